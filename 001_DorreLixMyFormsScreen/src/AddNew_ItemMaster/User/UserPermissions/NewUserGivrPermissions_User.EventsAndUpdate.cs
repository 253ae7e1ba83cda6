/*
 * Edits the stored permissions of one user, passed in through the constructor. The operator ticks
 * checkboxes laid out in four table panels, and "select all" boxes set a whole column or a whole
 * row of their own panel through UtilityMethods_BAL helpers. Loading is delegated to
 * FormLoadFunction. The default-values button and Ctrl+R call SetPermissions_thisUser. The update
 * button and Ctrl+S run UpdateFunction, which asks for confirmation, saves what GetPermissionsData
 * returns, records an Update activity, shows a notification and closes. Each time FormClosing
 * fires it also records a Close activity.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using BusinessLogic_Library.AllBasicsTablesData;
using BusinessLogic_Library.Utility;
using DorreLix.BasicUtility;
using DorreLix.MyFormsScreen.Basic_Foundation_Forms;

namespace DorreLix.MyFormsScreen.AddNew_ItemMaster.User.UserPermissions
{
    public partial class NewUserGivrPermissions_User : TempleteSubformNewCreation_form
    {
        /// <summary>
        /// Holds the user whose permissions are edited. The default instance is replaced by the
        /// constructor argument, and UpdateFunction saves only when this user's ID is above zero.
        /// </summary>
        public User_D PermitUser { get; set; } = new User_D();
        /// <summary>
        /// Starts as an empty list, so code that reads it before it is filled sees no entries
        /// rather than null.
        /// </summary>
        private List<UserPermissions_D> UserPermissions_Data { get; set; } = new List<UserPermissions_D>();
        private ToolTip ToolTip_BtnReload_Update { get; set; } = new ToolTip();
        private ToolTip ToolTip_BtnUpdate { get; set; } = new ToolTip();

        /// <summary>
        /// InitializeComponent must run first so the designer-created panels and checkboxes exist
        /// before anything else touches them. If null is passed, the later PermitUser.ID check in
        /// UpdateFunction throws and ends up in its catch block.
        /// </summary>
        public NewUserGivrPermissions_User(User_D user)
        {
            InitializeComponent();
            PermitUser = user;
        }


        private void NewUserGivrPermissions_User_Load(object sender, EventArgs e)
        {
            FormLoadFunction();
        }
        /// <summary>
        /// Logs a Close activity under the form's Name, with the User enum's hash code as the table
        /// value. It fires for each close that reaches FormClosing, including the Close() after a
        /// successful update, so a saved edit records both Update and Close.
        /// </summary>
        private void NewUserGivrPermissions_User_FormClosing(object sender, FormClosingEventArgs e)
        {
            UsersCompanyFormsActivity_Service.Insert(Name, AllTablesNameEnum.User.GetHashCode(), UsersCompanyFormsActivity_EnumValues.Close);
        }
        private void NewUserGivrPermissions_User_BackColorChanged(object sender, EventArgs e)
        {

        }

        #region Button Function
        private void BtnClose_Click(object sender, EventArgs e)
        {
            // The form closes only on Yes. Any other answer leaves it open with its unsaved
            // checkbox state.
            if (UsersUISettings_BAL.Message_CloseConfirmation("",MessageBoxIcon.Question,MessageBoxDefaultButton.Button1,true)== DialogResult.Yes)
            {
                Close();
            }
        }
        private void BtnUpdate_Click(object sender, EventArgs e)
        {
            UpdateFunction();
        }
        private void BtnDefaultValues_Click(object sender, EventArgs e)
        {
            // Lets the operator discard manual ticks and reapply the permission set that
            // SetPermissions_thisUser builds for this user.
            SetPermissions_thisUser();
        }
        #endregion

        #region Master CheckBox

        /// <summary>
        /// Column header boxes for the first panel. Each handler passes its own checkbox and
        /// tableLayoutPanel1, so CheckBox_CheckedAllColumns acts only on that panel.
        /// </summary>
        private void Master_SelectAll_View_CheckedChanged(object sender, EventArgs e)
        {
            UtilityMethods_BAL.CheckBox_CheckedAllColumns(Master_SelectAll_View, tableLayoutPanel1);
        }
        private void Master_SelectAll_Save_CheckedChanged(object sender, EventArgs e)
        {
            UtilityMethods_BAL.CheckBox_CheckedAllColumns(Master_SelectAll_Save, tableLayoutPanel1);
        }
        private void Master_SelectAll_Update_CheckedChanged(object sender, EventArgs e)
        {
            UtilityMethods_BAL.CheckBox_CheckedAllColumns(Master_SelectAll_Update, tableLayoutPanel1);
        }
        private void Master_SelectAll_Delete_CheckedChanged(object sender, EventArgs e)
        {
            UtilityMethods_BAL.CheckBox_CheckedAllColumns(Master_SelectAll_Delete, tableLayoutPanel1);
        }
        private void Master_SelectAll_Print_CheckedChanged(object sender, EventArgs e)
        {
            UtilityMethods_BAL.CheckBox_CheckedAllColumns(Master_SelectAll_Print, tableLayoutPanel1);
        }

        /// <summary>
        /// Row header boxes use CheckBox_CheckedAllRows on the same panel, so one row's boxes
        /// follow its header, for example every action on Ledger.
        /// </summary>
        private void Ledger_SelectAll_CheckedChanged(object sender, EventArgs e)
        {
            UtilityMethods_BAL.CheckBox_CheckedAllRows(Ledger_SelectAll, tableLayoutPanel1);
        }
        private void AcGroup_SelectAll_CheckedChanged(object sender, EventArgs e)
        {
            UtilityMethods_BAL.CheckBox_CheckedAllRows(AcGroup_SelectAll, tableLayoutPanel1);
        }
        private void City_SelectAll_CheckedChanged(object sender, EventArgs e)
        {
            UtilityMethods_BAL.CheckBox_CheckedAllRows(City_SelectAll, tableLayoutPanel1);
        }
        private void District_SelectAll_CheckedChanged(object sender, EventArgs e)
        {
            UtilityMethods_BAL.CheckBox_CheckedAllRows(District_SelectAll, tableLayoutPanel1);
        }
        private void State_SelectAll_CheckedChanged(object sender, EventArgs e)
        {
            UtilityMethods_BAL.CheckBox_CheckedAllRows(State_SelectAll, tableLayoutPanel1);
        }
        private void StockGroup_SelectAll_CheckedChanged(object sender, EventArgs e)
        {
            UtilityMethods_BAL.CheckBox_CheckedAllRows(StockGroup_SelectAll, tableLayoutPanel1);
        }
        private void StockCategory_SelectAll_CheckedChanged(object sender, EventArgs e)
        {
            UtilityMethods_BAL.CheckBox_CheckedAllRows(StockCategory_SelectAll, tableLayoutPanel1);
        }
        private void StockLocation_SelectAll_CheckedChanged(object sender, EventArgs e)
        {
            UtilityMethods_BAL.CheckBox_CheckedAllRows(StockLocation_SelectAll, tableLayoutPanel1);
        }
        private void StockUnit_SelectAll_CheckedChanged(object sender, EventArgs e)
        {
            UtilityMethods_BAL.CheckBox_CheckedAllRows(StockUnit_SelectAll, tableLayoutPanel1);
        }
        private void StockItem_SelectAll_CheckedChanged(object sender, EventArgs e)
        {
            UtilityMethods_BAL.CheckBox_CheckedAllRows(StockItem_SelectAll, tableLayoutPanel1);
        }
        private void ClosingStock_SelectAll_CheckedChanged(object sender, EventArgs e)
        {
            UtilityMethods_BAL.CheckBox_CheckedAllRows(ClosingStock_SelectAll, tableLayoutPanel1);
        }
        #endregion

        #region Vouchers CheckBox

        /// <summary>
        /// The voucher section repeats the column-and-row pattern on tableLayoutPanel2. Each
        /// handler is bound to that panel only, so toggling here never changes the other sections.
        /// </summary>
        private void Voucher_SelectAll_View_CheckedChanged(object sender, EventArgs e)
        {
            UtilityMethods_BAL.CheckBox_CheckedAllColumns(Voucher_SelectAll_View, tableLayoutPanel2);
        }
        private void Voucher_SelectAll_Save_CheckedChanged(object sender, EventArgs e)
        {
            UtilityMethods_BAL.CheckBox_CheckedAllColumns(Voucher_SelectAll_Save, tableLayoutPanel2);
        }
        private void Voucher_SelectAll_Update_CheckedChanged(object sender, EventArgs e)
        {
            UtilityMethods_BAL.CheckBox_CheckedAllColumns(Voucher_SelectAll_Update, tableLayoutPanel2);
        }
        private void Voucher_SelectAll_Delete_CheckedChanged(object sender, EventArgs e)
        {
            UtilityMethods_BAL.CheckBox_CheckedAllColumns(Voucher_SelectAll_Delete, tableLayoutPanel2);
        }
        private void Voucher_SelectAll_Print_CheckedChanged(object sender, EventArgs e)
        {
            UtilityMethods_BAL.CheckBox_CheckedAllColumns(Voucher_SelectAll_Print, tableLayoutPanel2);
        }

        /// <summary>
        /// One header per voucher type. Ticking it sets that voucher's row through
        /// CheckBox_CheckedAllRows.
        /// </summary>
        private void Journal_SelectAll_CheckedChanged(object sender, EventArgs e)
        {
            UtilityMethods_BAL.CheckBox_CheckedAllRows(Journal_SelectAll, tableLayoutPanel2);
        }
        private void Contra_SelectAll_CheckedChanged(object sender, EventArgs e)
        {
            UtilityMethods_BAL.CheckBox_CheckedAllRows(Contra_SelectAll, tableLayoutPanel2);
        }
        private void Payment_SelectAll_CheckedChanged(object sender, EventArgs e)
        {
            UtilityMethods_BAL.CheckBox_CheckedAllRows(Payment_SelectAll, tableLayoutPanel2);
        }
        private void Receipt_SelectAll_CheckedChanged(object sender, EventArgs e)
        {
            UtilityMethods_BAL.CheckBox_CheckedAllRows(Receipt_SelectAll, tableLayoutPanel2);
        }
        private void Sale_SelectAll_CheckedChanged(object sender, EventArgs e)
        {
            UtilityMethods_BAL.CheckBox_CheckedAllRows(Sale_SelectAll, tableLayoutPanel2);
        }
        private void Purchase_SelectAll_CheckedChanged(object sender, EventArgs e)
        {
            UtilityMethods_BAL.CheckBox_CheckedAllRows(Purchase_SelectAll, tableLayoutPanel2);
        }
        private void OpeningStock_SelectAll_CheckedChanged(object sender, EventArgs e)
        {
            UtilityMethods_BAL.CheckBox_CheckedAllRows(OpeningStock_SelectAll, tableLayoutPanel2);
        }
        private void SaleReturn_SelectAll_CheckedChanged(object sender, EventArgs e)
        {
            UtilityMethods_BAL.CheckBox_CheckedAllRows(SaleReturn_SelectAll, tableLayoutPanel2);
        }
        private void PurchaseReturn_SelectAll_CheckedChanged(object sender, EventArgs e)
        {
            UtilityMethods_BAL.CheckBox_CheckedAllRows(PurchaseReturn_SelectAll, tableLayoutPanel2);
        }
        private void SaleReturnAddinStockVocher_SelectAll_CheckedChanged(object sender, EventArgs e)
        {
            UtilityMethods_BAL.CheckBox_CheckedAllRows(SaleReturnAddinStockVocher_SelectAll, tableLayoutPanel2);
        }
        private void PurchaseBulkItemsSplitVoucher_SelectAll_CheckedChanged(object sender, EventArgs e)
        {
            UtilityMethods_BAL.CheckBox_CheckedAllRows(PurchaseBulkItemsSplitVoucher_SelectAll, tableLayoutPanel2);
        }

        #endregion
        
        #region Reports CheckBox
        
        /// <summary>
        /// The reports panel has only View and Print column headers, so it has no Save, Update or
        /// Delete select-all.
        /// </summary>
        private void Reports_SelectAll_View_CheckedChanged(object sender, EventArgs e)
        {
            UtilityMethods_BAL.CheckBox_CheckedAllColumns(Reports_SelectAll_View, tableLayoutPanel3);
        }
        private void Reports_SelectAll_Print_CheckedChanged(object sender, EventArgs e)
        {
            UtilityMethods_BAL.CheckBox_CheckedAllColumns(Reports_SelectAll_Print, tableLayoutPanel3);
        }

        #endregion

        #region Other CheckBox
        /// <summary>
        /// The other-features section uses tableLayoutPanel4 with all five column headers, plus the
        /// single row header below.
        /// </summary>
        private void Others_SelectAll_View_CheckedChanged(object sender, EventArgs e)
        {
            UtilityMethods_BAL.CheckBox_CheckedAllColumns(Others_SelectAll_View, tableLayoutPanel4);
        }
        private void Others_SelectAll_Save_CheckedChanged(object sender, EventArgs e)
        {
            UtilityMethods_BAL.CheckBox_CheckedAllColumns(Others_SelectAll_Save, tableLayoutPanel4);
        }
        private void Others_SelectAll_Update_CheckedChanged(object sender, EventArgs e)
        {
            UtilityMethods_BAL.CheckBox_CheckedAllColumns(Others_SelectAll_Update, tableLayoutPanel4);
        }
        private void Others_SelectAll_Delete_CheckedChanged(object sender, EventArgs e)
        {
            UtilityMethods_BAL.CheckBox_CheckedAllColumns(Others_SelectAll_Delete, tableLayoutPanel4);
        }
        private void Others_SelectAll_Print_CheckedChanged(object sender, EventArgs e)
        {
            UtilityMethods_BAL.CheckBox_CheckedAllColumns(Others_SelectAll_Print, tableLayoutPanel4);
        }

        private void InterstCalculater_SelectAll_CheckedChanged(object sender, EventArgs e)
        {
            UtilityMethods_BAL.CheckBox_CheckedAllRows(InterstCalculater_SelectAll, tableLayoutPanel4);
        }

        #endregion

        /// <summary>
        /// Runs before the focused control sees the key. A shortcut counts as handled (true) only
        /// when its button is both visible and enabled. Otherwise the key falls through to base,
        /// for example Ctrl+S while BtnUpdate is disabled. The comparison is exact, so Ctrl+Shift+S
        /// does not match.
        /// </summary>
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            if (keyData == (Keys.Control | Keys.S))
            {
                if (BtnUpdate.Visible && BtnUpdate.Enabled)
                {
                    // PerformClick goes through BtnUpdate_Click, so the shortcut takes the same
                    // path as a mouse click, confirmation dialog included.
                    BtnUpdate.PerformClick();
                    return true;
                }
            }
            else if (keyData == (Keys.Control | Keys.R))
            {
                if (BtnDefaultValues.Visible && BtnDefaultValues.Enabled)
                {
                    BtnDefaultValues.PerformClick();
                    return true;
                }
            }
            return base.ProcessCmdKey(ref msg, keyData);
        }
        /// <summary>
        /// Saves only for a user with a positive ID. For ID 0 or below, nothing happens and no
        /// message is shown.
        /// </summary>
        private void UpdateFunction()
        {
            try
            {
                if (PermitUser.ID > 0)
                {
                    // Resets the cursor so the confirmation dialog is not shown under a wait
                    // cursor.
                    Cursor.Current = Cursors.Default;

                    if (MessageBox.Show("Do you Want To Update this User Permissions", "Confirmation", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                    {
                        Cursor.Current = Cursors.WaitCursor;
                        // The title change and the disabled buttons keep a second update or reset
                        // from starting while the save runs, because the Ctrl+S and Ctrl+R
                        // shortcuts also check Enabled. If a later step throws, the catch block
                        // does not restore the title, the buttons or the cursor.
                        Text = "Please Wait...";
                        
                        BtnUpdate.Enabled = false;
                        BtnDefaultValues.Enabled = false;
                        
                        // Permissions are gathered from the checkboxes at this moment and saved
                        // before the activity entry is written. If Update throws, no Update
                        // activity is logged.
                        UserPermissions_Service.Update(GetPermissionsData());
                        UsersCompanyFormsActivity_Service.Insert(Name, AllTablesNameEnum.User.GetHashCode(), UsersCompanyFormsActivity_EnumValues.Update);

                        UI_UtilityMethods_Erp.ShowNotification(NotifiValueEnum.Update);

                        Cursor.Current = Cursors.Default;
                        // Closing here raises FormClosing, which adds the Close activity after the
                        // Update one.
                        Close();
                    }
                }
            }
            catch (Exception exception)
            {
                // Any exception from the check, the save, the logging or the notification ends
                // here. The form stays open.
                UsersUISettings_BAL.ExceptionMessage(exception);
            }
        }

        /// <summary>
        /// Disposes the designer's components container when disposing managed resources, then lets
        /// the base form release its own resources.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
