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

        //==============================================================================
        //============= Default Permissions for a New User Post Function ===============
        //==============================================================================

        /// <summary>
        /// A new post starts with the rights of the default User post: view, save and update on
        /// every screen, never delete or print; opening stock, purchase return and sale return
        /// stock are viewed only, as are the report screens. No row is stored yet, so every ID is
        /// 0 and the save inserts all rows.
        /// </summary>
        private void SetDefaultPermissions_forNewUserPost()
        {
            StopAllEvents();
            try
            {
                Master_SelectAll_View.Checked = false; Master_SelectAll_Save.Checked = false; Master_SelectAll_Update.Checked = false;
                Master_SelectAll_Delete.Checked = false; Master_SelectAll_Print.Checked = false;

                Voucher_SelectAll_View.Checked = false; Voucher_SelectAll_Save.Checked = false; Voucher_SelectAll_Update.Checked = false;
                Voucher_SelectAll_Delete.Checked = false; Voucher_SelectAll_Print.Checked = false;

                Reports_SelectAll_View.Checked = false; Reports_SelectAll_Print.Checked = false;

                Others_SelectAll_View.Checked = false; Others_SelectAll_Save.Checked = false; Others_SelectAll_Update.Checked = false;
                Others_SelectAll_Delete.Checked = false; Others_SelectAll_Print.Checked = false;

                Ledger_SelectAll.Checked = false; ClosingStock_SelectAll.Checked = false; AcGroup_SelectAll.Checked = false; City_SelectAll.Checked = false;
                District_SelectAll.Checked = false; State_SelectAll.Checked = false; StockItem_SelectAll.Checked = false; StockGroup_SelectAll.Checked = false;
                StockUnit_SelectAll.Checked = false; StockCategory_SelectAll.Checked = false; StockLocation_SelectAll.Checked = false; Journal_SelectAll.Checked = false;
                Contra_SelectAll.Checked = false; Payment_SelectAll.Checked = false; Receipt_SelectAll.Checked = false; Sale_SelectAll.Checked = false; Purchase_SelectAll.Checked = false;
                OpeningStock_SelectAll.Checked = false; SaleReturn_SelectAll.Checked = false; PurchaseReturn_SelectAll.Checked = false;
                SaleReturnAddinStockVocher_SelectAll.Checked = false; PurchaseBulkItemsSplitVoucher_SelectAll.Checked = false; InterstCalculater_SelectAll.Checked = false;

                Ledger_View.Checked = true; Ledger_Save.Checked = true; Ledger_Update.Checked = true;
                Ledger_Delete.Checked = false; Ledger_Print.Checked = false;
                Ledger_IDForUpdateDelete = 0;

                AcGroup_View.Checked = true; AcGroup_Save.Checked = true; AcGroup_Update.Checked = true;
                AcGroup_Delete.Checked = false; AcGroup_Print.Checked = false;
                AcGroup_IDForUpdateDelete = 0;

                City_View.Checked = true; City_Save.Checked = true; City_Update.Checked = true;
                City_Delete.Checked = false; City_Print.Checked = false;
                City_IDForUpdateDelete = 0;

                District_View.Checked = true; District_Save.Checked = true; District_Update.Checked = true;
                District_Delete.Checked = false; District_Print.Checked = false;
                District_IDForUpdateDelete = 0;

                State_View.Checked = true; State_Save.Checked = true; State_Update.Checked = true;
                State_Delete.Checked = false; State_Print.Checked = false;
                State_IDForUpdateDelete = 0;

                StockGroup_View.Checked = true; StockGroup_Save.Checked = true; StockGroup_Update.Checked = true;
                StockGroup_Delete.Checked = false; StockGroup_Print.Checked = false;
                StockGroup_IDForUpdateDelete = 0;

                StockUnit_View.Checked = true; StockUnit_Save.Checked = true; StockUnit_Update.Checked = true;
                StockUnit_Delete.Checked = false; StockUnit_Print.Checked = false;
                StockUnit_IDForUpdateDelete = 0;

                StockItem_View.Checked = true; StockItem_Save.Checked = true; StockItem_Update.Checked = true;
                StockItem_Delete.Checked = false; StockItem_Print.Checked = false;
                StockItem_IDForUpdateDelete = 0;

                InterstCalculater_View.Checked = true; InterstCalculater_Save.Checked = true; InterstCalculater_Update.Checked = true;
                InterstCalculater_Delete.Checked = false; InterstCalculater_Print.Checked = false;
                InterstCalculater_IDForUpdateDelete = 0;

                LedgerDetail_View.Checked = true; LedgerDetail_Print.Checked = false;
                LedgerDetail_IDForUpdateDelete = 0;

                DayBook_View.Checked = true; DayBook_Print.Checked = false;
                DayBook_IDForUpdateDelete = 0;

                TrialBalance_View.Checked = true; TrialBalance_Print.Checked = false;
                TrialBalance_IDForUpdateDelete = 0;

                ProfitLoss_View.Checked = true; ProfitLoss_Print.Checked = false;
                ProfitLoss_IDForUpdateDelete = 0;

                BalanceSheet_View.Checked = true; BalanceSheet_Print.Checked = false;
                BalanceSheet_IDForUpdateDelete = 0;

                Journal_View.Checked = true; Journal_Save.Checked = true; Journal_Update.Checked = true;
                Journal_Delete.Checked = false; Journal_Print.Checked = false;
                JournalVoc_IDForUpdateDelete = 0;

                Contra_View.Checked = true; Contra_Save.Checked = true; Contra_Update.Checked = true;
                Contra_Delete.Checked = false; Contra_Print.Checked = false;
                ContraVoc_IDForUpdateDelete = 0;

                Payment_View.Checked = true; Payment_Save.Checked = true; Payment_Update.Checked = true;
                Payment_Delete.Checked = false; Payment_Print.Checked = false;
                PaymentVoc_IDForUpdateDelete = 0;

                Receipt_View.Checked = true; Receipt_Save.Checked = true; Receipt_Update.Checked = true;
                Receipt_Delete.Checked = false; Receipt_Print.Checked = false;
                ReceiptVoc_IDForUpdateDelete = 0;

                Sale_View.Checked = true; Sale_Save.Checked = true; Sale_Update.Checked = true;
                Sale_Delete.Checked = false; Sale_Print.Checked = false;
                SaleVoc_IDForUpdateDelete = 0;

                Purchase_View.Checked = true; Purchase_Save.Checked = true; Purchase_Update.Checked = true;
                Purchase_Delete.Checked = false; Purchase_Print.Checked = false;
                PurchaseVoc_IDForUpdateDelete = 0;

                ClosingStock_View.Checked = true; ClosingStock_Save.Checked = true; ClosingStock_Update.Checked = true;
                ClosingStock_Delete.Checked = false; ClosingStock_Print.Checked = false;
                ClosingStock_IDForUpdateDelete = 0;

                JournalVoucherList_View.Checked = true; JournalVoucherList_Print.Checked = false;
                JournalVoucherReport_IDForUpdateDelete = 0;

                ContraVoucherList_View.Checked = true; ContraVoucherList_Print.Checked = false;
                ContraVoucherReport_IDForUpdateDelete = 0;

                PaymentVoucherList_View.Checked = true; PaymentVoucherList_Print.Checked = false;
                PaymentVoucherReport_IDForUpdateDelete = 0;

                ReceiptVoucherList_View.Checked = true; ReceiptVoucherList_Print.Checked = false;
                ReceiptVoucherReport_IDForUpdateDelete = 0;

                SaleVoucherList_View.Checked = true; SaleVoucherList_Print.Checked = false;
                SaleVoucherReport_IDForUpdateDelete = 0;

                PurchaseVoucherList_View.Checked = true; PurchaseVoucherList_Print.Checked = false;
                PurchaseVoucherReport_IDForUpdateDelete = 0;

                StockCategory_View.Checked = true; StockCategory_Save.Checked = true; StockCategory_Update.Checked = true;
                StockCategory_Delete.Checked = false; StockCategory_Print.Checked = false;
                StockCategory_IDForUpdateDelete = 0;

                StockLocation_View.Checked = true; StockLocation_Save.Checked = true; StockLocation_Update.Checked = true;
                StockLocation_Delete.Checked = false; StockLocation_Print.Checked = false;
                StockLocation_IDForUpdateDelete = 0;

                OpeningStock_View.Checked = true; OpeningStock_Save.Checked = false; OpeningStock_Update.Checked = false;
                OpeningStock_Delete.Checked = false; OpeningStock_Print.Checked = false;
                OpeningStock_IDForUpdateDelete = 0;

                SaleReturn_View.Checked = true; SaleReturn_Save.Checked = true; SaleReturn_Update.Checked = true;
                SaleReturn_Delete.Checked = false; SaleReturn_Print.Checked = false;
                SaleReturn_IDForUpdateDelete = 0;

                PurchaseReturn_View.Checked = true; PurchaseReturn_Save.Checked = false; PurchaseReturn_Update.Checked = false;
                PurchaseReturn_Delete.Checked = false; PurchaseReturn_Print.Checked = false;
                PurchaseReturn_IDForUpdateDelete = 0;

                SaleReturnList_View.Checked = true; SaleReturnList_Print.Checked = false;
                SaleReturnReport_IDForUpdateDelete = 0;

                PurchaseReturnList_View.Checked = true; PurchaseReturnList_Print.Checked = false;
                PurchaseReturnReport_IDForUpdateDelete = 0;

                SaleReturnAddinStockVocher_View.Checked = true; SaleReturnAddinStockVocher_Save.Checked = false; SaleReturnAddinStockVocher_Update.Checked = false;
                SaleReturnAddinStockVocher_Delete.Checked = false; SaleReturnAddinStockVocher_Print.Checked = false;
                SaleReturnAddinStock_Voucher_IDForUpdateDelete = 0;

                SaleReturnAddinStockReport_View.Checked = true; SaleReturnAddinStockReport_Print.Checked = false;
                SaleReturnAddinStock_Report_IDForUpdateDelete = 0;

                PurchaseBulkItemsSplitVoucher_View.Checked = true; PurchaseBulkItemsSplitVoucher_Save.Checked = true; PurchaseBulkItemsSplitVoucher_Update.Checked = true;
                PurchaseBulkItemsSplitVoucher_Delete.Checked = false; PurchaseBulkItemsSplitVoucher_Print.Checked = false;
                PurchaseBulkItemSplit_Voucher_IDForUpdateDelete = 0;

                PurchaseBulkItemsSplitReport_View.Checked = true; PurchaseBulkItemsSplitReport_Print.Checked = false;
                PurchaseBulkItemSplit_Report_IDForUpdateDelete = 0;
            }
            catch (Exception ex)
            {
                BusinessLogic_Library.Utility.UsersUISettings_BAL.ExceptionMessage(ex);
            }

            StartAllEvents();
            tabControl1.SelectedTab = tabPageMaster;
        }

        //==============================================================================
        //============= Load Permissions of the Post to Update Function ================
        //==============================================================================

        /// <summary>
        /// Puts the stored rows of UserPostPermitList into the check boxes and keeps each row's ID,
        /// so the update writes over those rows. A screen with no stored row keeps its boxes.
        /// </summary>
        private void LoadPermissions_forUpdateUserPost()
        {
            StopAllEvents();
            try
            {
                Master_SelectAll_View.Checked = false; Master_SelectAll_Save.Checked = false; Master_SelectAll_Update.Checked = false;
                Master_SelectAll_Delete.Checked = false; Master_SelectAll_Print.Checked = false;

                Voucher_SelectAll_View.Checked = false; Voucher_SelectAll_Save.Checked = false; Voucher_SelectAll_Update.Checked = false;
                Voucher_SelectAll_Delete.Checked = false; Voucher_SelectAll_Print.Checked = false;

                Reports_SelectAll_View.Checked = false; Reports_SelectAll_Print.Checked = false;

                Others_SelectAll_View.Checked = false; Others_SelectAll_Save.Checked = false; Others_SelectAll_Update.Checked = false;
                Others_SelectAll_Delete.Checked = false; Others_SelectAll_Print.Checked = false;

                Ledger_SelectAll.Checked = false; ClosingStock_SelectAll.Checked = false; AcGroup_SelectAll.Checked = false; City_SelectAll.Checked = false;
                District_SelectAll.Checked = false; State_SelectAll.Checked = false; StockItem_SelectAll.Checked = false; StockGroup_SelectAll.Checked = false;
                StockUnit_SelectAll.Checked = false; StockCategory_SelectAll.Checked = false; StockLocation_SelectAll.Checked = false; Journal_SelectAll.Checked = false;
                Contra_SelectAll.Checked = false; Payment_SelectAll.Checked = false; Receipt_SelectAll.Checked = false; Sale_SelectAll.Checked = false; Purchase_SelectAll.Checked = false;
                OpeningStock_SelectAll.Checked = false; SaleReturn_SelectAll.Checked = false; PurchaseReturn_SelectAll.Checked = false;
                SaleReturnAddinStockVocher_SelectAll.Checked = false; PurchaseBulkItemsSplitVoucher_SelectAll.Checked = false; InterstCalculater_SelectAll.Checked = false;


                foreach (BusinessLogic_Library.AllBasicsTablesData.UserPost_Permission_D CurrentRow in UserPostPermitList)
                {
                    if (CurrentRow.VoucherForm_ID == (int)BusinessLogic_Library.Utility.UserPermissionEnumValues.Ledger)
                    {
                        Ledger_View.Checked = CurrentRow.ViewPermit; Ledger_Save.Checked = CurrentRow.SavePermit; Ledger_Update.Checked = CurrentRow.UpdatePermit;
                        Ledger_Delete.Checked = CurrentRow.DeletePermit; Ledger_Print.Checked = CurrentRow.PrintPermit;
                        Ledger_IDForUpdateDelete = CurrentRow.ID;
                    }
                    else if (CurrentRow.VoucherForm_ID == (int)BusinessLogic_Library.Utility.UserPermissionEnumValues.AcGroup)
                    {
                        AcGroup_View.Checked = CurrentRow.ViewPermit; AcGroup_Save.Checked = CurrentRow.SavePermit; AcGroup_Update.Checked = CurrentRow.UpdatePermit;
                        AcGroup_Delete.Checked = CurrentRow.DeletePermit; AcGroup_Print.Checked = CurrentRow.PrintPermit;
                        AcGroup_IDForUpdateDelete = CurrentRow.ID;
                    }
                    else if (CurrentRow.VoucherForm_ID == (int)BusinessLogic_Library.Utility.UserPermissionEnumValues.City)
                    {
                        City_View.Checked = CurrentRow.ViewPermit; City_Save.Checked = CurrentRow.SavePermit; City_Update.Checked = CurrentRow.UpdatePermit;
                        City_Delete.Checked = CurrentRow.DeletePermit; City_Print.Checked = CurrentRow.PrintPermit;
                        City_IDForUpdateDelete = CurrentRow.ID;
                    }
                    else if (CurrentRow.VoucherForm_ID == (int)BusinessLogic_Library.Utility.UserPermissionEnumValues.District)
                    {
                        District_View.Checked = CurrentRow.ViewPermit; District_Save.Checked = CurrentRow.SavePermit; District_Update.Checked = CurrentRow.UpdatePermit;
                        District_Delete.Checked = CurrentRow.DeletePermit; District_Print.Checked = CurrentRow.PrintPermit;
                        District_IDForUpdateDelete = CurrentRow.ID;
                    }
                    else if (CurrentRow.VoucherForm_ID == (int)BusinessLogic_Library.Utility.UserPermissionEnumValues.State)
                    {
                        State_View.Checked = CurrentRow.ViewPermit; State_Save.Checked = CurrentRow.SavePermit; State_Update.Checked = CurrentRow.UpdatePermit;
                        State_Delete.Checked = CurrentRow.DeletePermit; State_Print.Checked = CurrentRow.PrintPermit;
                        State_IDForUpdateDelete = CurrentRow.ID;
                    }
                    else if (CurrentRow.VoucherForm_ID == (int)BusinessLogic_Library.Utility.UserPermissionEnumValues.StockGroup)
                    {
                        StockGroup_View.Checked = CurrentRow.ViewPermit; StockGroup_Save.Checked = CurrentRow.SavePermit; StockGroup_Update.Checked = CurrentRow.UpdatePermit;
                        StockGroup_Delete.Checked = CurrentRow.DeletePermit; StockGroup_Print.Checked = CurrentRow.PrintPermit;
                        StockGroup_IDForUpdateDelete = CurrentRow.ID;
                    }
                    else if (CurrentRow.VoucherForm_ID == (int)BusinessLogic_Library.Utility.UserPermissionEnumValues.StockUnit)
                    {
                        StockUnit_View.Checked = CurrentRow.ViewPermit; StockUnit_Save.Checked = CurrentRow.SavePermit; StockUnit_Update.Checked = CurrentRow.UpdatePermit;
                        StockUnit_Delete.Checked = CurrentRow.DeletePermit; StockUnit_Print.Checked = CurrentRow.PrintPermit;
                        StockUnit_IDForUpdateDelete = CurrentRow.ID;
                    }
                    else if (CurrentRow.VoucherForm_ID == (int)BusinessLogic_Library.Utility.UserPermissionEnumValues.StockItem)
                    {
                        StockItem_View.Checked = CurrentRow.ViewPermit; StockItem_Save.Checked = CurrentRow.SavePermit; StockItem_Update.Checked = CurrentRow.UpdatePermit;
                        StockItem_Delete.Checked = CurrentRow.DeletePermit; StockItem_Print.Checked = CurrentRow.PrintPermit;
                        StockItem_IDForUpdateDelete = CurrentRow.ID;
                    }
                    else if (CurrentRow.VoucherForm_ID == (int)BusinessLogic_Library.Utility.UserPermissionEnumValues.InterstCalculater)
                    {
                        InterstCalculater_View.Checked = CurrentRow.ViewPermit; InterstCalculater_Save.Checked = CurrentRow.SavePermit; InterstCalculater_Update.Checked = CurrentRow.UpdatePermit;
                        InterstCalculater_Delete.Checked = CurrentRow.DeletePermit; InterstCalculater_Print.Checked = CurrentRow.PrintPermit;
                        InterstCalculater_IDForUpdateDelete = CurrentRow.ID;
                    }
                    else if (CurrentRow.VoucherForm_ID == (int)BusinessLogic_Library.Utility.UserPermissionEnumValues.LedgerDetails)
                    {
                        LedgerDetail_View.Checked = CurrentRow.ViewPermit; LedgerDetail_Print.Checked = CurrentRow.PrintPermit;
                        LedgerDetail_IDForUpdateDelete = CurrentRow.ID;
                    }
                    else if (CurrentRow.VoucherForm_ID == (int)BusinessLogic_Library.Utility.UserPermissionEnumValues.DayBook)
                    {
                        DayBook_View.Checked = CurrentRow.ViewPermit; DayBook_Print.Checked = CurrentRow.PrintPermit;
                        DayBook_IDForUpdateDelete = CurrentRow.ID;
                    }
                    else if (CurrentRow.VoucherForm_ID == (int)BusinessLogic_Library.Utility.UserPermissionEnumValues.TrialBalance)
                    {
                        TrialBalance_View.Checked = CurrentRow.ViewPermit; TrialBalance_Print.Checked = CurrentRow.PrintPermit;
                        TrialBalance_IDForUpdateDelete = CurrentRow.ID;
                    }
                    else if (CurrentRow.VoucherForm_ID == (int)BusinessLogic_Library.Utility.UserPermissionEnumValues.ProfitLoss)
                    {
                        ProfitLoss_View.Checked = CurrentRow.ViewPermit; ProfitLoss_Print.Checked = CurrentRow.PrintPermit;
                        ProfitLoss_IDForUpdateDelete = CurrentRow.ID;
                    }
                    else if (CurrentRow.VoucherForm_ID == (int)BusinessLogic_Library.Utility.UserPermissionEnumValues.BalanceSheet)
                    {
                        BalanceSheet_View.Checked = CurrentRow.ViewPermit; BalanceSheet_Print.Checked = CurrentRow.PrintPermit;
                        BalanceSheet_IDForUpdateDelete = CurrentRow.ID;
                    }
                    else if (CurrentRow.VoucherForm_ID == (int)BusinessLogic_Library.Utility.UserPermissionEnumValues.JournalVoucher)
                    {
                        Journal_View.Checked = CurrentRow.ViewPermit; Journal_Save.Checked = CurrentRow.SavePermit; Journal_Update.Checked = CurrentRow.UpdatePermit;
                        Journal_Delete.Checked = CurrentRow.DeletePermit; Journal_Print.Checked = CurrentRow.PrintPermit;
                        JournalVoc_IDForUpdateDelete = CurrentRow.ID;
                    }
                    else if (CurrentRow.VoucherForm_ID == (int)BusinessLogic_Library.Utility.UserPermissionEnumValues.ContraVoucher)
                    {
                        Contra_View.Checked = CurrentRow.ViewPermit; Contra_Save.Checked = CurrentRow.SavePermit; Contra_Update.Checked = CurrentRow.UpdatePermit;
                        Contra_Delete.Checked = CurrentRow.DeletePermit; Contra_Print.Checked = CurrentRow.PrintPermit;
                        ContraVoc_IDForUpdateDelete = CurrentRow.ID;
                    }
                    else if (CurrentRow.VoucherForm_ID == (int)BusinessLogic_Library.Utility.UserPermissionEnumValues.PaymentVoucher)
                    {
                        Payment_View.Checked = CurrentRow.ViewPermit; Payment_Save.Checked = CurrentRow.SavePermit; Payment_Update.Checked = CurrentRow.UpdatePermit;
                        Payment_Delete.Checked = CurrentRow.DeletePermit; Payment_Print.Checked = CurrentRow.PrintPermit;
                        PaymentVoc_IDForUpdateDelete = CurrentRow.ID;
                    }
                    else if (CurrentRow.VoucherForm_ID == (int)BusinessLogic_Library.Utility.UserPermissionEnumValues.ReceiptVoucher)
                    {
                        Receipt_View.Checked = CurrentRow.ViewPermit; Receipt_Save.Checked = CurrentRow.SavePermit; Receipt_Update.Checked = CurrentRow.UpdatePermit;
                        Receipt_Delete.Checked = CurrentRow.DeletePermit; Receipt_Print.Checked = CurrentRow.PrintPermit;
                        ReceiptVoc_IDForUpdateDelete = CurrentRow.ID;
                    }
                    else if (CurrentRow.VoucherForm_ID == (int)BusinessLogic_Library.Utility.UserPermissionEnumValues.SaleVoucher)
                    {
                        Sale_View.Checked = CurrentRow.ViewPermit; Sale_Save.Checked = CurrentRow.SavePermit; Sale_Update.Checked = CurrentRow.UpdatePermit;
                        Sale_Delete.Checked = CurrentRow.DeletePermit; Sale_Print.Checked = CurrentRow.PrintPermit;
                        SaleVoc_IDForUpdateDelete = CurrentRow.ID;
                    }
                    else if (CurrentRow.VoucherForm_ID == (int)BusinessLogic_Library.Utility.UserPermissionEnumValues.PurchaseVoucher)
                    {
                        Purchase_View.Checked = CurrentRow.ViewPermit; Purchase_Save.Checked = CurrentRow.SavePermit; Purchase_Update.Checked = CurrentRow.UpdatePermit;
                        Purchase_Delete.Checked = CurrentRow.DeletePermit; Purchase_Print.Checked = CurrentRow.PrintPermit;
                        PurchaseVoc_IDForUpdateDelete = CurrentRow.ID;
                    }
                    else if (CurrentRow.VoucherForm_ID == (int)BusinessLogic_Library.Utility.UserPermissionEnumValues.ClosingStock)
                    {
                        ClosingStock_View.Checked = CurrentRow.ViewPermit; ClosingStock_Save.Checked = CurrentRow.SavePermit; ClosingStock_Update.Checked = CurrentRow.UpdatePermit;
                        ClosingStock_Delete.Checked = CurrentRow.DeletePermit; ClosingStock_Print.Checked = CurrentRow.PrintPermit;
                        ClosingStock_IDForUpdateDelete = CurrentRow.ID;
                    }
                    else if (CurrentRow.VoucherForm_ID == (int)BusinessLogic_Library.Utility.UserPermissionEnumValues.JournalVoucherReport)
                    {
                        JournalVoucherList_View.Checked = CurrentRow.ViewPermit; JournalVoucherList_Print.Checked = CurrentRow.PrintPermit;
                        JournalVoucherReport_IDForUpdateDelete = CurrentRow.ID;
                    }
                    else if (CurrentRow.VoucherForm_ID == (int)BusinessLogic_Library.Utility.UserPermissionEnumValues.ContraVoucherReport)
                    {
                        ContraVoucherList_View.Checked = CurrentRow.ViewPermit; ContraVoucherList_Print.Checked = CurrentRow.PrintPermit;
                        ContraVoucherReport_IDForUpdateDelete = CurrentRow.ID;
                    }
                    else if (CurrentRow.VoucherForm_ID == (int)BusinessLogic_Library.Utility.UserPermissionEnumValues.PaymentVoucherReport)
                    {
                        PaymentVoucherList_View.Checked = CurrentRow.ViewPermit; PaymentVoucherList_Print.Checked = CurrentRow.PrintPermit;
                        PaymentVoucherReport_IDForUpdateDelete = CurrentRow.ID;
                    }
                    else if (CurrentRow.VoucherForm_ID == (int)BusinessLogic_Library.Utility.UserPermissionEnumValues.ReceiptVoucherReport)
                    {
                        ReceiptVoucherList_View.Checked = CurrentRow.ViewPermit; ReceiptVoucherList_Print.Checked = CurrentRow.PrintPermit;
                        ReceiptVoucherReport_IDForUpdateDelete = CurrentRow.ID;
                    }
                    else if (CurrentRow.VoucherForm_ID == (int)BusinessLogic_Library.Utility.UserPermissionEnumValues.SaleVoucherReport)
                    {
                        SaleVoucherList_View.Checked = CurrentRow.ViewPermit; SaleVoucherList_Print.Checked = CurrentRow.PrintPermit;
                        SaleVoucherReport_IDForUpdateDelete = CurrentRow.ID;
                    }
                    else if (CurrentRow.VoucherForm_ID == (int)BusinessLogic_Library.Utility.UserPermissionEnumValues.PurchaseVoucherReport)
                    {
                        PurchaseVoucherList_View.Checked = CurrentRow.ViewPermit; PurchaseVoucherList_Print.Checked = CurrentRow.PrintPermit;
                        PurchaseVoucherReport_IDForUpdateDelete = CurrentRow.ID;
                    }
                    else if (CurrentRow.VoucherForm_ID == (int)BusinessLogic_Library.Utility.UserPermissionEnumValues.StockCategory)
                    {
                        StockCategory_View.Checked = CurrentRow.ViewPermit; StockCategory_Save.Checked = CurrentRow.SavePermit; StockCategory_Update.Checked = CurrentRow.UpdatePermit;
                        StockCategory_Delete.Checked = CurrentRow.DeletePermit; StockCategory_Print.Checked = CurrentRow.PrintPermit;
                        StockCategory_IDForUpdateDelete = CurrentRow.ID;
                    }
                    else if (CurrentRow.VoucherForm_ID == (int)BusinessLogic_Library.Utility.UserPermissionEnumValues.StockLocation)
                    {
                        StockLocation_View.Checked = CurrentRow.ViewPermit; StockLocation_Save.Checked = CurrentRow.SavePermit; StockLocation_Update.Checked = CurrentRow.UpdatePermit;
                        StockLocation_Delete.Checked = CurrentRow.DeletePermit; StockLocation_Print.Checked = CurrentRow.PrintPermit;
                        StockLocation_IDForUpdateDelete = CurrentRow.ID;
                    }
                    else if (CurrentRow.VoucherForm_ID == (int)BusinessLogic_Library.Utility.UserPermissionEnumValues.OpeningStock)
                    {
                        OpeningStock_View.Checked = CurrentRow.ViewPermit; OpeningStock_Save.Checked = CurrentRow.SavePermit; OpeningStock_Update.Checked = CurrentRow.UpdatePermit;
                        OpeningStock_Delete.Checked = CurrentRow.DeletePermit; OpeningStock_Print.Checked = CurrentRow.PrintPermit;
                        OpeningStock_IDForUpdateDelete = CurrentRow.ID;
                    }
                    else if (CurrentRow.VoucherForm_ID == (int)BusinessLogic_Library.Utility.UserPermissionEnumValues.SaleReturn)
                    {
                        SaleReturn_View.Checked = CurrentRow.ViewPermit; SaleReturn_Save.Checked = CurrentRow.SavePermit; SaleReturn_Update.Checked = CurrentRow.UpdatePermit;
                        SaleReturn_Delete.Checked = CurrentRow.DeletePermit; SaleReturn_Print.Checked = CurrentRow.PrintPermit;
                        SaleReturn_IDForUpdateDelete = CurrentRow.ID;
                    }
                    else if (CurrentRow.VoucherForm_ID == (int)BusinessLogic_Library.Utility.UserPermissionEnumValues.PurchaseReturn)
                    {
                        PurchaseReturn_View.Checked = CurrentRow.ViewPermit; PurchaseReturn_Save.Checked = CurrentRow.SavePermit; PurchaseReturn_Update.Checked = CurrentRow.UpdatePermit;
                        PurchaseReturn_Delete.Checked = CurrentRow.DeletePermit; PurchaseReturn_Print.Checked = CurrentRow.PrintPermit;
                        PurchaseReturn_IDForUpdateDelete = CurrentRow.ID;
                    }
                    else if (CurrentRow.VoucherForm_ID == (int)BusinessLogic_Library.Utility.UserPermissionEnumValues.SaleReturnList)
                    {
                        SaleReturnList_View.Checked = CurrentRow.ViewPermit; SaleReturnList_Print.Checked = CurrentRow.PrintPermit;
                        SaleReturnReport_IDForUpdateDelete = CurrentRow.ID;
                    }
                    else if (CurrentRow.VoucherForm_ID == (int)BusinessLogic_Library.Utility.UserPermissionEnumValues.PurchaseReturnList)
                    {
                        PurchaseReturnList_View.Checked = CurrentRow.ViewPermit; PurchaseReturnList_Print.Checked = CurrentRow.PrintPermit;
                        PurchaseReturnReport_IDForUpdateDelete = CurrentRow.ID;
                    }
                    else if (CurrentRow.VoucherForm_ID == (int)BusinessLogic_Library.Utility.UserPermissionEnumValues.SaleReturnAddinStockVocher)
                    {
                        SaleReturnAddinStockVocher_View.Checked = CurrentRow.ViewPermit; SaleReturnAddinStockVocher_Save.Checked = CurrentRow.SavePermit; SaleReturnAddinStockVocher_Update.Checked = CurrentRow.UpdatePermit;
                        SaleReturnAddinStockVocher_Delete.Checked = CurrentRow.DeletePermit; SaleReturnAddinStockVocher_Print.Checked = CurrentRow.PrintPermit;
                        SaleReturnAddinStock_Voucher_IDForUpdateDelete = CurrentRow.ID;
                    }
                    else if (CurrentRow.VoucherForm_ID == (int)BusinessLogic_Library.Utility.UserPermissionEnumValues.SaleReturnAddinStockReport)
                    {
                        SaleReturnAddinStockReport_View.Checked = CurrentRow.ViewPermit; SaleReturnAddinStockReport_Print.Checked = CurrentRow.PrintPermit;
                        SaleReturnAddinStock_Report_IDForUpdateDelete = CurrentRow.ID;
                    }
                    else if (CurrentRow.VoucherForm_ID == (int)BusinessLogic_Library.Utility.UserPermissionEnumValues.PurchaseBulkItemsSplitVoucher)
                    {
                        PurchaseBulkItemsSplitVoucher_View.Checked = CurrentRow.ViewPermit; PurchaseBulkItemsSplitVoucher_Save.Checked = CurrentRow.SavePermit; PurchaseBulkItemsSplitVoucher_Update.Checked = CurrentRow.UpdatePermit;
                        PurchaseBulkItemsSplitVoucher_Delete.Checked = CurrentRow.DeletePermit; PurchaseBulkItemsSplitVoucher_Print.Checked = CurrentRow.PrintPermit;
                        PurchaseBulkItemSplit_Voucher_IDForUpdateDelete = CurrentRow.ID;
                    }
                    else if (CurrentRow.VoucherForm_ID == (int)BusinessLogic_Library.Utility.UserPermissionEnumValues.PurchaseBulkItemsSplitReport)
                    {
                        PurchaseBulkItemsSplitReport_View.Checked = CurrentRow.ViewPermit; PurchaseBulkItemsSplitReport_Print.Checked = CurrentRow.PrintPermit;
                        PurchaseBulkItemSplit_Report_IDForUpdateDelete = CurrentRow.ID;
                    }
                }
            }
            catch (Exception ex)
            {
                BusinessLogic_Library.Utility.UsersUISettings_BAL.ExceptionMessage(ex);
            }

            StartAllEvents();
            tabControl1.SelectedTab = tabPageMaster;
        }

    }
}
