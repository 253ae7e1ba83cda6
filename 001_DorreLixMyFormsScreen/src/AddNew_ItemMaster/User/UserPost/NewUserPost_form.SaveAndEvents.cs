/*
 * Runs the save and update paths for a user post and its permission list, and wires up the form's
 * events. A save or update click validates the name, builds a UserPost_D with GetData and a
 * permission list with GetPermitionsData, and passes both through the service's pre-check and a
 * confirmation prompt. The database write then runs on a worker thread while the buttons and the
 * cancel button are swapped out, and everything is restored in a finally block. UpdateMainRecord
 * is the state shared by these methods: it supplies ID and TableID to GetData and decides how the
 * duplicate-name check is called. Keyboard shortcuts, close logging and the select-all checkbox
 * handlers for four permission panels complete the form.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using BusinessLogic_Library.AllBasicsTablesData;
using BusinessLogic_Library.Utility;
using DorreLix.BasicUtility;

namespace DorreLix.MyFormsScreen.AddNew_ItemMaster.User.UserPost
{
    public partial class NewUserPost_form : MyFormsScreen.Basic_Foundation_Forms.TempleteSubformNewCreation_form
    {
        /// <summary>
        /// Returns true when the service reports that the given post name already exists.
        /// </summary>
        private Boolean IsExistUser(String v)
        {
            // Only an update of a record with a positive ID passes that record to the name check;
            // an update whose record still has ID 0 is checked like a new entry.
            if (this.IsUpdateRecord && this.UpdateMainRecord.ID > 0)
            {
                return UserPost_Service.CheckName_isExist(v, this.UpdateMainRecord);
            }
            else
            {
                return UserPost_Service.CheckName_isExist(v, null);
            }
        }

        /// <summary>
        /// Checks the post name in two steps, stopping at the first failure: it must not be blank,
        /// then it must not already exist. On a failure it moves focus to the textbox and shows the
        /// message next to it, so the user lands on the field to fix.
        /// </summary>
        private Boolean IsFormValid()
        {
            //check other Errors
            if (String.IsNullOrEmpty(TxtPostName.Text.Trim()))
            {
                // Select and Focus both run so the caret sits in the textbox when the error
                // appears.
                TxtPostName.Select();
                TxtPostName.Focus();
                this.errorProvider1.SetError(this.TxtPostName, "Please Enter User Post Name");
                return false;
            }
            else
            {
                // Clear removes every error on this provider, not just the one on TxtPostName, so
                // an earlier message does not linger once the name is valid.
                errorProvider1.Clear();
            }

            // The same trimmed text is checked again, so "  Admin  " is looked up as "Admin".
            if (IsExistUser(TxtPostName.Text.Trim()))
            {
                TxtPostName.Select();
                TxtPostName.Focus();
                this.errorProvider1.SetError(this.TxtPostName, "Already Exist this User Post !");
                return false;
            }
            else
            {
                errorProvider1.Clear();
            }

            return true;
        }

        /// <summary>
        /// Builds the record to save from UpdateMainRecord and the textbox. In insert mode ID and
        /// TableID come from whatever UpdateMainRecord holds at that point, which by default is a
        /// freshly constructed UserPost_D.
        /// </summary>
        private UserPost_D GetData()
        {
            UserPost_D Get_Data = new UserPost_D();

            // Copying the key fields lets the service match an update to the stored row; only the
            // name is taken from the UI.
            Get_Data.ID = UpdateMainRecord.ID;
            Get_Data.TableID = UpdateMainRecord.TableID;
            Get_Data.UserPostName = TxtPostName.Text.Trim();
            return Get_Data;
        }

        #region Main Methods

        #region Insert Record

        /// <summary>
        /// async void, so it cannot be awaited by the click handler. The outer try/catch is what
        /// keeps an exception from escaping onto the UI thread; it routes any failure to the shared
        /// exception message.
        /// </summary>
        private async void Inserfunction()
        {
            try
            {
                // The order below matters: the cheap local checks, then the service pre-check,
                // then the user's confirmation. Only after all of them does the UI get locked, so
                // returning early never leaves buttons disabled.
                System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.Default;
                //
                if (!this.IsNewRecord) return;
                //
                if (!IsFormValid()) return;
                //
                UserPost_D getdata = GetData();
                // Permissions are gathered on the UI thread, before Task.Run, because they are
                // read from form controls.
                List<UserPost_Permission_D> getpermissionlist = GetPermitionsData();
                //
                if (!UserPost_Service.IsDataOkforInsert(getdata, getpermissionlist)) { return; }
                //
                if (UsersUISettings_BAL.Message_SaveConfirmation("Do you Want To Save This User Post With their Default Permissions") == DialogResult.No)
                {
                    return;
                }

                #region ---All Disbale--------

                // The current cancel button is saved and replaced with a throwaway Button whose
                // DialogResult is None. Esc then does nothing while the insert is running, and the
                // finally block puts the original back.
                IButtonControl cancelbuttoncurrent = this.CancelButton;
                {
                    Button nobutton = new Button();
                    nobutton.DialogResult = DialogResult.None;
                    // The throwaway button is never added to Controls; it only occupies the
                    // CancelButton slot.
                    this.CancelButton = nobutton;
                }
                BtnDefaultValues.Enabled = false;
                BtnSave.Enabled = false;

                #endregion

                // Declared outside the lambda so the worker thread can set it and the code after
                // the await can read it.
                Boolean Isinsert = false;
                try
                {
                    // Both the activity entry and the insert run off the UI thread, one after the
                    // other, so the form stays responsive. The await resumes on the UI thread, so
                    // the finally block can safely touch controls.
                    await Task.Run(() =>
                    {
                        UsersCompanyFormsActivity_Service.Insert(this.Name, (int)AllTablesNameEnum.UserPost, UsersCompanyFormsActivity_EnumValues.NewFormOpen);
                        //
                        Isinsert = UserPost_Service.Insert(getdata, getpermissionlist);
                    });
                }
                finally
                {
                    #region ---All Enable--------
                    // Re-enabling in finally means a thrown insert still unlocks the form before
                    // the outer catch shows the error.
                    BtnSave.Enabled = true;
                    BtnDefaultValues.Enabled = true;
                    // Restores the saved cancel button, then sets its DialogResult to None, so
                    // pressing it afterwards does not close the form through a dialog result.
                    this.CancelButton = cancelbuttoncurrent;
                    this.CancelButton.DialogResult = DialogResult.None;
                    #endregion
                }


                // A false result leaves the form unchanged, so the entered name and checkboxes
                // stay in place for another try.
                if (Isinsert)
                {
                    UI_UtilityMethods_Erp.ShowNotification(NotifiValueEnum.Save);
                    this.ResetForm();
                }
            }
            catch (Exception exp)
            {
                UsersUISettings_BAL.ExceptionMessage(exp);
            }
        }

        #endregion

        /// <summary>
        /// Mirrors Inserfunction, with the same lock-and-restore of buttons and cancel button, but
        /// it calls the update service with UpdateMainRecord.ID. On success it closes the form
        /// instead of resetting it.
        /// </summary>
        private async void UpdateFunction()
        {
            try
            {
                System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.Default;

                // Runs only in update mode, for a record with a positive ID and a non-empty stored
                // name. For example, a record with ID 0, or one whose UserPostName is null,
                // returns silently.
                if (!this.IsUpdateRecord || this.UpdateMainRecord.ID <= 0 || string.IsNullOrEmpty(this.UpdateMainRecord.UserPostName)) { return; }
                //
                if (!IsFormValid()) return;
                //
                UserPost_D getdata = GetData();//update form getform data
                // The permission list is rebuilt from the checkboxes, so the update sends the full
                // current set and not just the changes.
                List<UserPost_Permission_D> getpermissionlist = GetPermitionsData();
                //
                if (!UserPost_Service.IsDataOkforUpdate(this.UpdateMainRecord.ID, getdata, getpermissionlist)) { return; }

                //
                if (UsersUISettings_BAL.Message_UpdateConfirmation("Do you Want To Update this User Post With all their Permissions") == DialogResult.No)
                {
                    return;
                }

                #region ---All Disbale--------

                // Same cancel-button swap as the insert path, so Esc is ignored during the
                // background update.
                IButtonControl cancelbuttoncurrent = this.CancelButton;
                {
                    Button nobutton = new Button();
                    nobutton.DialogResult = DialogResult.None;
                    this.CancelButton = nobutton;
                }
                // Only the update-side buttons are disabled here. The Enabled checks in
                // ProcessCmdKey then stop Ctrl+S and Ctrl+R from starting a second update while
                // this one runs.
                BtnUpdate.Enabled = false;
                BtnReload_UpdateValues.Enabled = false;

                #endregion

                Boolean isupdate = false;
                try
                {
                    // Logs a FormUpdate activity and then performs the update on a worker thread.
                    // The result is carried out through isupdate.
                    await Task.Run(() =>
                    {
                        UsersCompanyFormsActivity_Service.Insert(this.Name, (int)AllTablesNameEnum.UserPost, UsersCompanyFormsActivity_EnumValues.FormUpdate);
                        //
                        isupdate = UserPost_Service.Update(this.UpdateMainRecord.ID, getdata, getpermissionlist);
                    });
                }
                finally
                {
                    #region ---All Enable--------
                    BtnUpdate.Enabled = true;
                    BtnReload_UpdateValues.Enabled = true;
                    this.CancelButton = cancelbuttoncurrent;
                    this.CancelButton.DialogResult = DialogResult.None;
                    #endregion
                }

                if (isupdate)
                {
                    UI_UtilityMethods_Erp.ShowNotification(NotifiValueEnum.Update);
                    // Closing right after success ends the edit session; the notification is shown
                    // first so the user sees it.
                    this.Close();
                }
            }
            catch (Exception exp)
            {
                UsersUISettings_BAL.ExceptionMessage(exp);
            }
        }

        #endregion

        //Varibale

        //Classes
        public UserPost_D UpdateMainRecord { get; set; } = new UserPost_D();
        /// <summary>
        /// Initialised to an empty list so reading it never meets a null reference.
        /// </summary>
        private List<UserPost_Permission_D> UserPostPermitList { get; set; } = new List<UserPost_Permission_D>();

        private ToolTip TooltipText { get; set; } = new ToolTip();

        #region Events

        /// <summary>
        /// The designer-generated InitializeComponent builds the controls; the load logic runs
        /// later, in the Load handler.
        /// </summary>
        public NewUserPost_form()
        {
            InitializeComponent();
        }

        #region KeyBoardEvents

        /// <summary>
        /// Keyboard shortcuts: Ctrl+S clicks Save or else Update, Ctrl+D clicks the default-values
        /// button, and Ctrl+R clicks the reload button. A shortcut fires only when its button is
        /// both visible and enabled, so hidden buttons and buttons locked during a background save
        /// are skipped.
        /// </summary>
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            if (keyData == (Keys.S | Keys.Control))
            {
                // Save is tried first, so if both buttons were visible and enabled Ctrl+S would
                // insert rather than update.
                if (BtnSave.Visible && BtnSave.Enabled)
                {
                    BtnSave.PerformClick();
                    return true;
                }
                else if (BtnUpdate.Visible && BtnUpdate.Enabled)
                {
                    BtnUpdate.PerformClick();
                    return true;
                }
            }
            else if (keyData == (Keys.D | Keys.Control))
            {
                if (BtnDefaultValues.Visible && BtnDefaultValues.Enabled)
                {
                    BtnDefaultValues.PerformClick();
                    return true;
                }
            }
            else if (keyData == (Keys.R | Keys.Control))
            {
                if (BtnReload_UpdateValues.Visible && BtnReload_UpdateValues.Enabled)
                {
                    BtnReload_UpdateValues.PerformClick();
                    return true;
                }
            }

            // Returning true above consumes the key; any other key, or a shortcut whose button is
            // unavailable, goes to the base handler as usual.
            return base.ProcessCmdKey(ref msg, keyData);
        }
        #endregion

        /// <summary>
        /// Delegates all load-time setup to FormLoadFunction.
        /// </summary>
        private void NewUserGivrPermissions_User_Load(object sender, EventArgs e)
        {
            this.FormLoadFunction();
        }

        /// <summary>
        /// Records a FormClose activity on the UI thread every time the form closes, whichever path
        /// closes it, including the Close call after a successful update.
        /// </summary>
        private void NewUserGivrPermissions_User_FormClosing(object sender, FormClosingEventArgs e)
        {
            UsersCompanyFormsActivity_Service.Insert(this.Name, (int)AllTablesNameEnum.UserPost, UsersCompanyFormsActivity_EnumValues.FormClose);
        }

        private void NewUserGivrPermissions_User_BackColorChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// The form closes only if the user answers Yes to the confirmation.
        /// </summary>
        private void BtnClose_Click(object sender, EventArgs e)
        {
            if (UsersUISettings_BAL.Message_CloseConfirmation() == DialogResult.Yes)
            {
                this.Close();
            }
        }

        private void TxtPostName_Leave(object sender, EventArgs e)
        {

        }

        #region Save Update Default Methods

        /// <summary>
        /// Reloads the permission checkboxes for the post being updated, discarding the user's
        /// unsaved changes to them.
        /// </summary>
        private void BtnReload_UpdateValues_Click(object sender, EventArgs e)
        {
            LoadPermissions_forUpdateUserPost();
        }
        private void BtnUpdate_Click(object sender, EventArgs e)
        {
            UpdateFunction();
        }

        /// <summary>
        /// Resets the checkboxes to the default permissions for a new post; the post name is not
        /// touched.
        /// </summary>
        private void BtnDefaultValues_Click(object sender, EventArgs e)
        {
            SetDefaultPermissions_forNewUserPost();

        }

        /// <summary>
        /// Named handlers keep the button, PerformClick from the shortcuts, and the save logic on
        /// one path.
        /// </summary>
        private void BtnSave_Click(object sender, EventArgs e)
        {
            this.Inserfunction();
        }

        #endregion

        #region SelectAll Check Boxes

        /// <summary>
        /// Header checkboxes on tableLayoutPanel1 (the View, Save, Update, Delete and Print
        /// headers) each pass themselves and the panel to CheckBox_CheckedAllColumns.
        /// </summary>
        private void Master_SelectAll_View_CheckedChanged(object sender, EventArgs e)
        {
            UtilityMethods_BAL.CheckBox_CheckedAllColumns(this.Master_SelectAll_View, this.tableLayoutPanel1);
        }

        private void Master_SelectAll_Save_CheckedChanged(object sender, EventArgs e)
        {
            UtilityMethods_BAL.CheckBox_CheckedAllColumns(this.Master_SelectAll_Save, this.tableLayoutPanel1);
        }

        private void Master_SelectAll_Update_CheckedChanged(object sender, EventArgs e)
        {
            UtilityMethods_BAL.CheckBox_CheckedAllColumns(this.Master_SelectAll_Update, this.tableLayoutPanel1);
        }

        private void Master_SelectAll_Delete_CheckedChanged(object sender, EventArgs e)
        {
            UtilityMethods_BAL.CheckBox_CheckedAllColumns(this.Master_SelectAll_Delete, this.tableLayoutPanel1);
        }

        private void Master_SelectAll_Print_CheckedChanged(object sender, EventArgs e)
        {
            UtilityMethods_BAL.CheckBox_CheckedAllColumns(this.Master_SelectAll_Print, this.tableLayoutPanel1);
        }

        //Master ColumnWise
        private void Ledger_SelectAll_CheckedChanged(object sender, EventArgs e)
        {
            // Per-entity checkboxes in the same panel use CheckBox_CheckedAllRows instead; which
            // checkboxes each helper changes is decided by the helper from the sender and the
            // panel.
            UtilityMethods_BAL.CheckBox_CheckedAllRows(this.Ledger_SelectAll, this.tableLayoutPanel1);
        }

        private void AcGroup_SelectAll_CheckedChanged(object sender, EventArgs e)
        {
            UtilityMethods_BAL.CheckBox_CheckedAllRows(this.AcGroup_SelectAll, this.tableLayoutPanel1);
        }

        private void City_SelectAll_CheckedChanged(object sender, EventArgs e)
        {
            UtilityMethods_BAL.CheckBox_CheckedAllRows(this.City_SelectAll, this.tableLayoutPanel1);
        }

        private void District_SelectAll_CheckedChanged(object sender, EventArgs e)
        {
            UtilityMethods_BAL.CheckBox_CheckedAllRows(this.District_SelectAll, this.tableLayoutPanel1);
        }

        private void State_SelectAll_CheckedChanged(object sender, EventArgs e)
        {
            UtilityMethods_BAL.CheckBox_CheckedAllRows(this.State_SelectAll, this.tableLayoutPanel1);
        }

        private void StockGroup_SelectAll_CheckedChanged(object sender, EventArgs e)
        {
            UtilityMethods_BAL.CheckBox_CheckedAllRows(this.StockGroup_SelectAll, this.tableLayoutPanel1);
        }

        private void StockCategory_SelectAll_CheckedChanged(object sender, EventArgs e)
        {
            UtilityMethods_BAL.CheckBox_CheckedAllRows(this.StockCategory_SelectAll, this.tableLayoutPanel1);
        }

        private void StockLocation_SelectAll_CheckedChanged(object sender, EventArgs e)
        {
            UtilityMethods_BAL.CheckBox_CheckedAllRows(this.StockLocation_SelectAll, this.tableLayoutPanel1);
        }

        private void StockUnit_SelectAll_CheckedChanged(object sender, EventArgs e)
        {
            UtilityMethods_BAL.CheckBox_CheckedAllRows(this.StockUnit_SelectAll, this.tableLayoutPanel1);
        }

        private void StockItem_SelectAll_CheckedChanged(object sender, EventArgs e)
        {
            UtilityMethods_BAL.CheckBox_CheckedAllRows(this.StockItem_SelectAll, this.tableLayoutPanel1);
        }

        private void ClosingStock_SelectAll_CheckedChanged(object sender, EventArgs e)
        {
            UtilityMethods_BAL.CheckBox_CheckedAllRows(this.ClosingStock_SelectAll, this.tableLayoutPanel1);
        }

        //Voucher
        private void Voucher_SelectAll_View_CheckedChanged(object sender, EventArgs e)
        {
            // Voucher header checkboxes apply the same column helper to tableLayoutPanel2.
            UtilityMethods_BAL.CheckBox_CheckedAllColumns(this.Voucher_SelectAll_View, this.tableLayoutPanel2);
        }

        private void Voucher_SelectAll_Save_CheckedChanged(object sender, EventArgs e)
        {
            UtilityMethods_BAL.CheckBox_CheckedAllColumns(this.Voucher_SelectAll_Save, this.tableLayoutPanel2);
        }

        private void Voucher_SelectAll_Update_CheckedChanged(object sender, EventArgs e)
        {
            UtilityMethods_BAL.CheckBox_CheckedAllColumns(this.Voucher_SelectAll_Update, this.tableLayoutPanel2);
        }

        private void Voucher_SelectAll_Delete_CheckedChanged(object sender, EventArgs e)
        {
            UtilityMethods_BAL.CheckBox_CheckedAllColumns(this.Voucher_SelectAll_Delete, this.tableLayoutPanel2);
        }

        private void Voucher_SelectAll_Print_CheckedChanged(object sender, EventArgs e)
        {
            UtilityMethods_BAL.CheckBox_CheckedAllColumns(this.Voucher_SelectAll_Print, this.tableLayoutPanel2);
        }

        //Accountant Transaction ColumnWise
        private void Journal_SelectAll_CheckedChanged(object sender, EventArgs e)
        {
            // Voucher-type checkboxes apply the row helper to tableLayoutPanel2.
            UtilityMethods_BAL.CheckBox_CheckedAllRows(this.Journal_SelectAll, this.tableLayoutPanel2);
        }

        private void Contra_SelectAll_CheckedChanged(object sender, EventArgs e)
        {
            UtilityMethods_BAL.CheckBox_CheckedAllRows(this.Contra_SelectAll, this.tableLayoutPanel2);
        }

        private void Payment_SelectAll_CheckedChanged(object sender, EventArgs e)
        {
            UtilityMethods_BAL.CheckBox_CheckedAllRows(this.Payment_SelectAll, this.tableLayoutPanel2);
        }

        private void Receipt_SelectAll_CheckedChanged(object sender, EventArgs e)
        {
            UtilityMethods_BAL.CheckBox_CheckedAllRows(this.Receipt_SelectAll, this.tableLayoutPanel2);
        }

        private void Sale_SelectAll_CheckedChanged(object sender, EventArgs e)
        {
            UtilityMethods_BAL.CheckBox_CheckedAllRows(this.Sale_SelectAll, this.tableLayoutPanel2);
        }

        private void Purchase_SelectAll_CheckedChanged(object sender, EventArgs e)
        {
            UtilityMethods_BAL.CheckBox_CheckedAllRows(this.Purchase_SelectAll, this.tableLayoutPanel2);
        }

        private void OpeningStock_SelectAll_CheckedChanged(object sender, EventArgs e)
        {
            UtilityMethods_BAL.CheckBox_CheckedAllRows(this.OpeningStock_SelectAll, this.tableLayoutPanel2);
        }

        private void SaleReturn_SelectAll_CheckedChanged(object sender, EventArgs e)
        {
            UtilityMethods_BAL.CheckBox_CheckedAllRows(this.SaleReturn_SelectAll, this.tableLayoutPanel2);
        }

        private void PurchaseReturn_SelectAll_CheckedChanged(object sender, EventArgs e)
        {
            UtilityMethods_BAL.CheckBox_CheckedAllRows(this.PurchaseReturn_SelectAll, this.tableLayoutPanel2);
        }

        private void SaleReturnAddinStockVocher_SelectAll_CheckedChanged(object sender, EventArgs e)
        {
            UtilityMethods_BAL.CheckBox_CheckedAllRows(this.SaleReturnAddinStockVocher_SelectAll, this.tableLayoutPanel2);
        }

        private void PurchaseBulkItemsSplitVoucher_SelectAll_CheckedChanged(object sender, EventArgs e)
        {
            UtilityMethods_BAL.CheckBox_CheckedAllRows(this.PurchaseBulkItemsSplitVoucher_SelectAll, this.tableLayoutPanel2);
        }

        //Reports
        private void Reports_SelectAll_View_CheckedChanged(object sender, EventArgs e)
        {
            // The reports panel, tableLayoutPanel3, has only View and Print headers and no per-row
            // handlers.
            UtilityMethods_BAL.CheckBox_CheckedAllColumns(this.Reports_SelectAll_View, this.tableLayoutPanel3);
        }

        private void Reports_SelectAll_Print_CheckedChanged(object sender, EventArgs e)
        {
            UtilityMethods_BAL.CheckBox_CheckedAllColumns(this.Reports_SelectAll_Print, this.tableLayoutPanel3);
        }

        //Others

        private void Others_SelectAll_View_CheckedChanged(object sender, EventArgs e)
        {
            // The "Others" headers apply the column helper to tableLayoutPanel4.
            UtilityMethods_BAL.CheckBox_CheckedAllColumns(this.Others_SelectAll_View, this.tableLayoutPanel4);
        }

        private void Others_SelectAll_Save_CheckedChanged(object sender, EventArgs e)
        {
            UtilityMethods_BAL.CheckBox_CheckedAllColumns(this.Others_SelectAll_Save, this.tableLayoutPanel4);
        }

        private void Others_SelectAll_Update_CheckedChanged(object sender, EventArgs e)
        {
            UtilityMethods_BAL.CheckBox_CheckedAllColumns(this.Others_SelectAll_Update, this.tableLayoutPanel4);
        }

        private void Others_SelectAll_Delete_CheckedChanged(object sender, EventArgs e)
        {
            UtilityMethods_BAL.CheckBox_CheckedAllColumns(this.Others_SelectAll_Delete, this.tableLayoutPanel4);
        }

        private void Others_SelectAll_Print_CheckedChanged(object sender, EventArgs e)
        {
            UtilityMethods_BAL.CheckBox_CheckedAllColumns(this.Others_SelectAll_Print, this.tableLayoutPanel4);
        }

        //Others ColumnWise
        private void InterstCalculater_SelectAll_CheckedChanged(object sender, EventArgs e)
        {
            // The single row-wise handler for tableLayoutPanel4.
            UtilityMethods_BAL.CheckBox_CheckedAllRows(this.InterstCalculater_SelectAll, this.tableLayoutPanel4);
        }

        #endregion

        #endregion

        #region Additional

        /// <summary>
        /// Disposes the designer's component container only on an explicit dispose, not during
        /// finalization, then lets the base form release its own resources.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #endregion
    }
}
