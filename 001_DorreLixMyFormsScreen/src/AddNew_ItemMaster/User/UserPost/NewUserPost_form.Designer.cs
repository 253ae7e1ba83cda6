using System;
using System.Windows.Forms;
using DorreLix.BasicUtility;



namespace DorreLix.MyFormsScreen.AddNew_ItemMaster.User.UserPost
{
    public partial class NewUserPost_form : DorreLix.MyFormsScreen.Basic_Foundation_Forms.TempleteSubformNewCreation_form
    {
        //==============================================================================
        //====================== Set Starting Position Method... =======================
        //==============================================================================
        
        private void SetStartingPositions()
        {
            TooltipText.SetToolTip(BtnSave, "Save User Post With their Permissions... (Ctrl + S)");
            TooltipText.SetToolTip(BtnDefaultValues, "Set Default User Post Permissions...  (Ctrl + D)");
            TooltipText.SetToolTip(BtnUpdate, "Update User Post With their Permissions...  (Ctrl + S)");
            TooltipText.SetToolTip(BtnReload_UpdateValues, "Reload this User Post Permissions...  (Ctrl + R)");
            

            LblinterstCalculator.Text = BusinessLogic_Library.Utility.UI_Settings.UI_InterstCalculatorform.GetVoucherName();
            LblSaleReturn.Text = BusinessLogic_Library.Utility.UI_Settings.UI_SaleReturn_AddNew.GetVoucherName();
            LblPurchaseReturn.Text = BusinessLogic_Library.Utility.UI_Settings.UI_PurchaseReturn_AddNew.GetVoucherName();
            LblSaleReturnAddinStockVocher.Text = BusinessLogic_Library.Utility.UI_Settings.UI_SaleReturnItemsAddinStock.GetVoucherName();
            LblPurchaseBulkItemsSplitVoucher.Text = BusinessLogic_Library.Utility.UI_Settings.UI_PurchaseBill_BulkStockItems_Split.GetVoucherName();


            LblSaleReturnReport.Text = BusinessLogic_Library.Utility.UI_Settings.UI_SaleReturn_AddNew.GetVoucherName() + " List";
            LblPurchaseReturnReport.Text = BusinessLogic_Library.Utility.UI_Settings.UI_PurchaseReturn_AddNew.GetVoucherName() + " List";
            LblSaleReturnItemAddinStockReport.Text = BusinessLogic_Library.Utility.UI_Settings.UI_SaleReturnItemsAddinStock.GetVoucherName() + " List";
            LblPurchaseBulkItemsSplitReport.Text = BusinessLogic_Library.Utility.UI_Settings.UI_PurchaseBill_BulkStockItems_Split.GetVoucherName() + " List";


            TxtPostName.MaxLength = BusinessLogic_Library.Utility.UsersUISettings_BAL.TxtMaxLength_15;
            
            this.tabPageMaster.BackColor = this.BackColor;
            this.tabPageVoucher.BackColor = this.BackColor;
            this.tabPageReports.BackColor = this.BackColor;
            this.tabPageOthers.BackColor = this.BackColor;


            BtnClose.TabStop = false;
            this.BtnClose.DialogResult = DialogResult.None;
            this.BtnDefaultValues.DialogResult = DialogResult.None;
            this.BtnSave.DialogResult = DialogResult.None;
            this.BtnUpdate.DialogResult = DialogResult.None;
            this.BtnReload_UpdateValues.DialogResult = DialogResult.None;
            this.LblText.Text = string.Empty;


            BtnDefaultValues.Visible = false;
            BtnSave.Visible = false;
            BtnReload_UpdateValues.Visible = false;
            BtnUpdate.Visible = false;


            PanelCenterMain.BorderStyle = BorderStyle.Fixed3D;
            PanelCenterMain.Dock = DockStyle.Fill;

            
            this.tableLayoutPanel1.BorderStyle = BorderStyle.FixedSingle;
            this.tableLayoutPanel2.BorderStyle = BorderStyle.FixedSingle;
            this.tableLayoutPanel3.BorderStyle = BorderStyle.FixedSingle;
            this.tableLayoutPanel4.BorderStyle = BorderStyle.FixedSingle;
            
            if (this.tabControl1.Dock != System.Windows.Forms.DockStyle.Fill)
            {
                this.tabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
                tabControl1.BringToFront();
            }

            if (this.tableLayoutPanel1.Dock != System.Windows.Forms.DockStyle.Fill)
            {
                this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
                tableLayoutPanel1.BringToFront();
            }

            if (this.tableLayoutPanel2.Dock != System.Windows.Forms.DockStyle.Fill)
            {
                this.tableLayoutPanel2.Dock = System.Windows.Forms.DockStyle.Fill;
                this.tableLayoutPanel2.BringToFront();
            }

            if (this.tableLayoutPanel3.Dock != System.Windows.Forms.DockStyle.Fill)
            {
                this.tableLayoutPanel3.Dock = System.Windows.Forms.DockStyle.Fill;
                this.tableLayoutPanel3.BringToFront();
            }

            if (this.tableLayoutPanel4.Dock != System.Windows.Forms.DockStyle.Fill)
            {
                this.tableLayoutPanel4.Dock = System.Windows.Forms.DockStyle.Fill;
                this.tableLayoutPanel4.BringToFront();
            }

            foreach (Control ctrl in tableLayoutPanel1.Controls)
            {
                if (ctrl.GetType() == typeof(System.Windows.Forms.CheckBox))
                {
                    System.Windows.Forms.CheckBox C1 = ctrl as System.Windows.Forms.CheckBox;
                    if (C1 != null)
                    {
                        C1.TabStop = false;
                        C1.Dock = DockStyle.Fill;
                        C1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
                    }
                }

                else if (ctrl.GetType() == typeof(System.Windows.Forms.Label))
                {
                    System.Windows.Forms.Label L1 = ctrl as System.Windows.Forms.Label;
                    if (L1 != null)
                    {
                        L1.TabStop = false;
                        L1.Dock = DockStyle.Fill;
                        L1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
                    }
                }
            }



            foreach (Control ctrl in tableLayoutPanel2.Controls)
            {
                if (ctrl.GetType() == typeof(System.Windows.Forms.CheckBox))
                {
                    System.Windows.Forms.CheckBox C1 = ctrl as System.Windows.Forms.CheckBox;
                    if (C1 != null)
                    {
                        C1.TabStop = false;
                        C1.Dock = DockStyle.Fill;
                        C1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
                    }
                }

                else if (ctrl.GetType() == typeof(System.Windows.Forms.Label))
                {
                    System.Windows.Forms.Label L1 = ctrl as System.Windows.Forms.Label;
                    if (L1 != null)
                    {
                        L1.TabStop = false;
                        L1.Dock = DockStyle.Fill;
                        L1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
                    }
                }
            }



            foreach (Control ctrl in tableLayoutPanel3.Controls)
            {
                if (ctrl.GetType() == typeof(System.Windows.Forms.CheckBox))
                {
                    System.Windows.Forms.CheckBox C1 = ctrl as System.Windows.Forms.CheckBox;
                    if (C1 != null)
                    {
                        C1.TabStop = false;
                        C1.Dock = DockStyle.Fill;
                        C1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
                    }
                }

                else if (ctrl.GetType() == typeof(System.Windows.Forms.Label))
                {
                    System.Windows.Forms.Label L1 = ctrl as System.Windows.Forms.Label;
                    if (L1 != null)
                    {
                        L1.TabStop = false;
                        L1.Dock = DockStyle.Fill;
                        L1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
                    }
                }
            }



            foreach (Control ctrl in tableLayoutPanel4.Controls)
            {
                if (ctrl.GetType() == typeof(System.Windows.Forms.CheckBox))
                {
                    System.Windows.Forms.CheckBox C1 = ctrl as System.Windows.Forms.CheckBox;
                    if (C1 != null)
                    {
                        C1.TabStop = false;
                        C1.Dock = DockStyle.Fill;
                        C1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
                    }
                }

                else if (ctrl.GetType() == typeof(System.Windows.Forms.Label))
                {
                    System.Windows.Forms.Label L1 = ctrl as System.Windows.Forms.Label;
                    if (L1 != null)
                    {
                        L1.TabStop = false;
                        L1.Dock = DockStyle.Fill;
                        L1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
                    }
                }
            }
        }



        //==============================================================================
        //======================== Form Load Event Function ============================
        //==============================================================================
        
        private void FormLoadFunction()
        {
            try
            {
                this.Text = "User Post";
                PanelCenterMain.Visible = false;

                BusinessLogic_Library.AllBasicsTablesData.UsersCompanyFormsActivity_Service.Insert(this.Name, (int)BusinessLogic_Library.Utility.AllTablesNameEnum.Add_ItemMaster_User_Post,
                    BusinessLogic_Library.AllBasicsTablesData.UsersCompanyFormsActivity_EnumValues.OpenForm);

                SetStartingPositions();
                OpenForms_inTabControl.SetThemeColors_forSettingsConfigration(PanelThemeLeft, PanelThemeRight, PanelThemeTop, PanelThemeBottam);

                if (this.IsNewRecord == true)
                {
                    LblText.Text = "Create New User Post and Set the Default Permissions that You Want... ";

                    BtnSave.Visible = true;
                    BtnDefaultValues.Visible = true;

                    SetDefaultPermissions_forNewUserPost();
                }

                else if(this.IsUpdateRecord == true && this.UpdateMainRecord.ID > 0)
                {
                    LblText.Text = "Update the " + UpdateMainRecord.UserPostName + " Post and Set the Default Permissions that You Want... ";

                    BtnReload_UpdateValues.Visible = true;
                    BtnUpdate.Visible = true;

                    UserPostPermitList = BusinessLogic_Library.AllBasicsTablesData.UserPostPermission_Service.GetUserPermitionsData(UpdateMainRecord.ID);
                    LoadPermissions_forUpdateUserPost();

                    TxtPostName.Text = UpdateMainRecord.UserPostName; 
                }

                PanelCenterMain.Visible = true;
            }
            catch (Exception ex)
            {

                BusinessLogic_Library.Utility.UsersUISettings_BAL.ExceptionMessage(ex);
            }
        }



        //==============================================================================
        //============= Reset All Control for New Form Record Function =================
        //==============================================================================
        
        private void ResetForm()
        {
            this.TxtPostName.Clear();

            SetDefaultPermissions_forNewUserPost();
            this.TxtPostName.Select();
            this.TxtPostName.Focus();
        }

    }
}
