using System;
using System.Drawing;
using System.Windows.Forms;

namespace DorreLix.MyFormsScreen.AddNew_ItemMaster.User.UserPermissions
{
    public partial class NewUserGivrPermissions_User : DorreLix.MyFormsScreen.Basic_Foundation_Forms.TempleteSubformNewCreation_form
    {


        private void SetPermissions_thisUser()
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


                foreach (BusinessLogic_Library.AllBasicsTablesData.UserPermissions_D CurrentRow in UserPermissions_Data)
                {

                    if (CurrentRow.VoucherForm_ID == BusinessLogic_Library.Utility.UserPermissionEnumValues.ItemMaster_Ledger.GetHashCode())
                    {
                        Ledger_View.Checked = CurrentRow.ViewPermit; Ledger_Save.Checked = CurrentRow.SavePermit; Ledger_Update.Checked = CurrentRow.UpdatePermit;
                        Ledger_Delete.Checked = CurrentRow.DeletePermit; Ledger_Print.Checked = CurrentRow.PrintPermit;
                        Ledger_IDForUpdateDelete = CurrentRow.ID;
                    }
                    else if (CurrentRow.VoucherForm_ID == BusinessLogic_Library.Utility.UserPermissionEnumValues.ItemMaster_ClosingStock_Setup.GetHashCode())
                    {
                        ClosingStock_View.Checked = CurrentRow.ViewPermit; ClosingStock_Save.Checked = CurrentRow.SavePermit; ClosingStock_Update.Checked = CurrentRow.UpdatePermit;
                        ClosingStock_Delete.Checked = CurrentRow.DeletePermit; ClosingStock_Print.Checked = CurrentRow.PrintPermit;
                        ClosingStock_IDForUpdateDelete = CurrentRow.ID;
                    }
                    else if (CurrentRow.VoucherForm_ID == BusinessLogic_Library.Utility.UserPermissionEnumValues.ItemMaster_AcGroup.GetHashCode())
                    {
                        AcGroup_View.Checked = CurrentRow.ViewPermit; AcGroup_Save.Checked = CurrentRow.SavePermit; AcGroup_Update.Checked = CurrentRow.UpdatePermit;
                        AcGroup_Delete.Checked = CurrentRow.DeletePermit; AcGroup_Print.Checked = CurrentRow.PrintPermit;
                        AcGroup_IDForUpdateDelete = CurrentRow.ID;
                    }
                    else if (CurrentRow.VoucherForm_ID == BusinessLogic_Library.Utility.UserPermissionEnumValues.ItemMaster_City.GetHashCode())
                    {
                        City_View.Checked = CurrentRow.ViewPermit; City_Save.Checked = CurrentRow.SavePermit; City_Update.Checked = CurrentRow.UpdatePermit;
                        City_Delete.Checked = CurrentRow.DeletePermit; City_Print.Checked = CurrentRow.PrintPermit;
                        City_IDForUpdateDelete = CurrentRow.ID;
                    }
                    else if (CurrentRow.VoucherForm_ID == BusinessLogic_Library.Utility.UserPermissionEnumValues.ItemMaster_District.GetHashCode())
                    {
                        District_View.Checked = CurrentRow.ViewPermit; District_Save.Checked = CurrentRow.SavePermit; District_Update.Checked = CurrentRow.UpdatePermit;
                        District_Delete.Checked = CurrentRow.DeletePermit; District_Print.Checked = CurrentRow.PrintPermit;
                        District_IDForUpdateDelete = CurrentRow.ID;
                    }
                    else if (CurrentRow.VoucherForm_ID == BusinessLogic_Library.Utility.UserPermissionEnumValues.ItemMaster_State.GetHashCode())
                    {
                        State_View.Checked = CurrentRow.ViewPermit; State_Save.Checked = CurrentRow.SavePermit; State_Update.Checked = CurrentRow.UpdatePermit;
                        State_Delete.Checked = CurrentRow.DeletePermit; State_Print.Checked = CurrentRow.PrintPermit;
                        State_IDForUpdateDelete = CurrentRow.ID;
                    }
                    else if (CurrentRow.VoucherForm_ID == BusinessLogic_Library.Utility.UserPermissionEnumValues.ItemMaster_StockItem.GetHashCode())
                    {
                        StockItem_View.Checked = CurrentRow.ViewPermit; StockItem_Save.Checked = CurrentRow.SavePermit; StockItem_Update.Checked = CurrentRow.UpdatePermit;
                        StockItem_Delete.Checked = CurrentRow.DeletePermit; StockItem_Print.Checked = CurrentRow.PrintPermit;
                        StockItem_IDForUpdateDelete = CurrentRow.ID;
                    }
                    else if (CurrentRow.VoucherForm_ID == BusinessLogic_Library.Utility.UserPermissionEnumValues.ItemMaster_StockUnit.GetHashCode())
                    {
                        StockUnit_View.Checked = CurrentRow.ViewPermit; StockUnit_Save.Checked = CurrentRow.SavePermit; StockUnit_Update.Checked = CurrentRow.UpdatePermit;
                        StockUnit_Delete.Checked = CurrentRow.DeletePermit; StockUnit_Print.Checked = CurrentRow.PrintPermit;
                        StockUnit_IDForUpdateDelete = CurrentRow.ID;
                    }
                    else if (CurrentRow.VoucherForm_ID == BusinessLogic_Library.Utility.UserPermissionEnumValues.ItemMaster_StockGroup.GetHashCode())
                    {
                        StockGroup_View.Checked = CurrentRow.ViewPermit; StockGroup_Save.Checked = CurrentRow.SavePermit; StockGroup_Update.Checked = CurrentRow.UpdatePermit;
                        StockGroup_Delete.Checked = CurrentRow.DeletePermit; StockGroup_Print.Checked = CurrentRow.PrintPermit;
                        StockGroup_IDForUpdateDelete = CurrentRow.ID;
                    }
                    else if (CurrentRow.VoucherForm_ID == BusinessLogic_Library.Utility.UserPermissionEnumValues.ItemMaster_StockCategory.GetHashCode())
                    {
                        StockCategory_View.Checked = CurrentRow.ViewPermit; StockCategory_Save.Checked = CurrentRow.SavePermit; StockCategory_Update.Checked = CurrentRow.UpdatePermit;
                        StockCategory_Delete.Checked = CurrentRow.DeletePermit; StockCategory_Print.Checked = CurrentRow.PrintPermit;
                        StockCategory_IDForUpdateDelete = CurrentRow.ID;
                    }
                    else if (CurrentRow.VoucherForm_ID == BusinessLogic_Library.Utility.UserPermissionEnumValues.ItemMaster_StockLocation.GetHashCode())
                    {
                        StockLocation_View.Checked = CurrentRow.ViewPermit; StockLocation_Save.Checked = CurrentRow.SavePermit; StockLocation_Update.Checked = CurrentRow.UpdatePermit;
                        StockLocation_Delete.Checked = CurrentRow.DeletePermit; StockLocation_Print.Checked = CurrentRow.PrintPermit;
                        StockLocation_IDForUpdateDelete = CurrentRow.ID;
                    }
                    else if (CurrentRow.VoucherForm_ID == BusinessLogic_Library.Utility.UserPermissionEnumValues.Voucher_Journal.GetHashCode())
                    {
                        Journal_View.Checked = CurrentRow.ViewPermit; Journal_Save.Checked = CurrentRow.SavePermit; Journal_Update.Checked = CurrentRow.UpdatePermit;
                        Journal_Delete.Checked = CurrentRow.DeletePermit; Journal_Print.Checked = CurrentRow.PrintPermit;
                        JournalVoc_IDForUpdateDelete = CurrentRow.ID;
                    }
                    else if (CurrentRow.VoucherForm_ID == BusinessLogic_Library.Utility.UserPermissionEnumValues.Voucher_Contra.GetHashCode())
                    {
                        Contra_View.Checked = CurrentRow.ViewPermit; Contra_Save.Checked = CurrentRow.SavePermit; Contra_Update.Checked = CurrentRow.UpdatePermit;
                        Contra_Delete.Checked = CurrentRow.DeletePermit; Contra_Print.Checked = CurrentRow.PrintPermit;
                        ContraVoc_IDForUpdateDelete = CurrentRow.ID;
                    }
                    else if (CurrentRow.VoucherForm_ID == BusinessLogic_Library.Utility.UserPermissionEnumValues.Voucher_Payment.GetHashCode())
                    {
                        Payment_View.Checked = CurrentRow.ViewPermit; Payment_Save.Checked = CurrentRow.SavePermit; Payment_Update.Checked = CurrentRow.UpdatePermit;
                        Payment_Delete.Checked = CurrentRow.DeletePermit; Payment_Print.Checked = CurrentRow.PrintPermit;
                        PaymentVoc_IDForUpdateDelete = CurrentRow.ID;
                    }
                    else if (CurrentRow.VoucherForm_ID == BusinessLogic_Library.Utility.UserPermissionEnumValues.Voucher_Receipt.GetHashCode())
                    {
                        Receipt_View.Checked = CurrentRow.ViewPermit; Receipt_Save.Checked = CurrentRow.SavePermit; Receipt_Update.Checked = CurrentRow.UpdatePermit;
                        Receipt_Delete.Checked = CurrentRow.DeletePermit; Receipt_Print.Checked = CurrentRow.PrintPermit;
                        ReceiptVoc_IDForUpdateDelete = CurrentRow.ID;
                    }
                    else if (CurrentRow.VoucherForm_ID == BusinessLogic_Library.Utility.UserPermissionEnumValues.Voucher_Sale.GetHashCode())
                    {
                        Sale_View.Checked = CurrentRow.ViewPermit; Sale_Save.Checked = CurrentRow.SavePermit; Sale_Update.Checked = CurrentRow.UpdatePermit;
                        Sale_Delete.Checked = CurrentRow.DeletePermit; Sale_Print.Checked = CurrentRow.PrintPermit;
                        SaleVoc_IDForUpdateDelete = CurrentRow.ID;
                    }
                    else if (CurrentRow.VoucherForm_ID == BusinessLogic_Library.Utility.UserPermissionEnumValues.Voucher_Purchase.GetHashCode())
                    {
                        Purchase_View.Checked = CurrentRow.ViewPermit; Purchase_Save.Checked = CurrentRow.SavePermit; Purchase_Update.Checked = CurrentRow.UpdatePermit;
                        Purchase_Delete.Checked = CurrentRow.DeletePermit; Purchase_Print.Checked = CurrentRow.PrintPermit;
                        PurchaseVoc_IDForUpdateDelete = CurrentRow.ID;
                    }
                    else if (CurrentRow.VoucherForm_ID == BusinessLogic_Library.Utility.UserPermissionEnumValues.Voucher_OpeningStock_OpeningBalance.GetHashCode())
                    {
                        OpeningStock_View.Checked = CurrentRow.ViewPermit; OpeningStock_Save.Checked = CurrentRow.SavePermit;
                        OpeningStock_Update.Checked = CurrentRow.UpdatePermit; OpeningStock_Delete.Checked = CurrentRow.DeletePermit;
                        OpeningStock_Print.Checked = CurrentRow.PrintPermit; OpeningStock_IDForUpdateDelete = CurrentRow.ID;
                    }
                    else if (CurrentRow.VoucherForm_ID == BusinessLogic_Library.Utility.UserPermissionEnumValues.ItemMaster_SaleReturn.GetHashCode())
                    {
                        SaleReturn_View.Checked = CurrentRow.ViewPermit; SaleReturn_Save.Checked = CurrentRow.SavePermit;
                        SaleReturn_Update.Checked = CurrentRow.UpdatePermit; SaleReturn_Delete.Checked = CurrentRow.DeletePermit;
                        SaleReturn_Print.Checked = CurrentRow.PrintPermit; SaleReturn_IDForUpdateDelete = CurrentRow.ID;
                    }
                    else if (CurrentRow.VoucherForm_ID == BusinessLogic_Library.Utility.UserPermissionEnumValues.ItemMaster_PurchaseReturn.GetHashCode())
                    {
                        PurchaseReturn_View.Checked = CurrentRow.ViewPermit; PurchaseReturn_Save.Checked = CurrentRow.SavePermit;
                        PurchaseReturn_Update.Checked = CurrentRow.UpdatePermit; PurchaseReturn_Delete.Checked = CurrentRow.DeletePermit;
                        PurchaseReturn_Print.Checked = CurrentRow.PrintPermit; PurchaseReturn_IDForUpdateDelete = CurrentRow.ID;
                    }
                    else if (CurrentRow.VoucherForm_ID == BusinessLogic_Library.Utility.UserPermissionEnumValues.Voucher_SaleReturnItemAddinStock.GetHashCode())
                    {
                        SaleReturnAddinStockVocher_View.Checked = CurrentRow.ViewPermit; SaleReturnAddinStockVocher_Save.Checked = CurrentRow.SavePermit;
                        SaleReturnAddinStockVocher_Update.Checked = CurrentRow.UpdatePermit; SaleReturnAddinStockVocher_Delete.Checked = CurrentRow.DeletePermit;
                        SaleReturnAddinStockVocher_Print.Checked = CurrentRow.PrintPermit; SaleReturnAddinStock_Voucher_IDForUpdateDelete = CurrentRow.ID;
                    }
                    else if (CurrentRow.VoucherForm_ID == BusinessLogic_Library.Utility.UserPermissionEnumValues.Voucher_PurchaseBillBulkStockItemsSplit.GetHashCode())
                    {
                        PurchaseBulkItemsSplitVoucher_View.Checked = CurrentRow.ViewPermit; PurchaseBulkItemsSplitVoucher_Save.Checked = CurrentRow.SavePermit;
                        PurchaseBulkItemsSplitVoucher_Update.Checked = CurrentRow.UpdatePermit; PurchaseBulkItemsSplitVoucher_Delete.Checked = CurrentRow.DeletePermit;
                        PurchaseBulkItemsSplitVoucher_Print.Checked = CurrentRow.PrintPermit; PurchaseBulkItemsSplit_Voucher_IDForUpdateDelete = CurrentRow.ID;
                    }


                    else if (CurrentRow.VoucherForm_ID == BusinessLogic_Library.Utility.UserPermissionEnumValues.Report_JournalVoucherList.GetHashCode())
                    {
                        JournalVoucherList_View.Checked = CurrentRow.ViewPermit; JournalVoucherList_Print.Checked = CurrentRow.PrintPermit;
                        JournalVoucherReport_IDForUpdateDelete = CurrentRow.ID;
                    }
                    else if (CurrentRow.VoucherForm_ID == BusinessLogic_Library.Utility.UserPermissionEnumValues.Report_ContraVoucherList.GetHashCode())
                    {
                        ContraVoucherList_View.Checked = CurrentRow.ViewPermit; ContraVoucherList_Print.Checked = CurrentRow.PrintPermit;
                        ContraVoucherReport_IDForUpdateDelete = CurrentRow.ID;
                    }
                    else if (CurrentRow.VoucherForm_ID == BusinessLogic_Library.Utility.UserPermissionEnumValues.Report_PaymentVoucherList.GetHashCode())
                    {
                        PaymentVoucherList_View.Checked = CurrentRow.ViewPermit; PaymentVoucherList_Print.Checked = CurrentRow.PrintPermit;
                        PaymentVoucherReport_IDForUpdateDelete = CurrentRow.ID;
                    }
                    else if (CurrentRow.VoucherForm_ID == BusinessLogic_Library.Utility.UserPermissionEnumValues.Report_RecieptVoucherList.GetHashCode())
                    {
                        ReceiptVoucherList_View.Checked = CurrentRow.ViewPermit; ReceiptVoucherList_Print.Checked = CurrentRow.PrintPermit;
                        ReceiptVoucherReport_IDForUpdateDelete = CurrentRow.ID;
                    }
                    else if (CurrentRow.VoucherForm_ID == BusinessLogic_Library.Utility.UserPermissionEnumValues.Report_SaleVoucherList.GetHashCode())
                    {
                        SaleVoucherList_View.Checked = CurrentRow.ViewPermit; SaleVoucherList_Print.Checked = CurrentRow.PrintPermit;
                        SaleVoucherReport_IDForUpdateDelete = CurrentRow.ID;
                    }
                    else if (CurrentRow.VoucherForm_ID == BusinessLogic_Library.Utility.UserPermissionEnumValues.Report_PurchaseVoucherList.GetHashCode())
                    {
                        PurchaseVoucherList_View.Checked = CurrentRow.ViewPermit; PurchaseVoucherList_Print.Checked = CurrentRow.PrintPermit;
                        PurchaseVoucherReport_IDForUpdateDelete = CurrentRow.ID;
                    }

                    else if (CurrentRow.VoucherForm_ID == BusinessLogic_Library.Utility.UserPermissionEnumValues.Report_LedgerDetails.GetHashCode())
                    {
                        LedgerDetail_View.Checked = CurrentRow.ViewPermit; LedgerDetail_Print.Checked = CurrentRow.PrintPermit;
                        LedgerDetail_IDForUpdateDelete = CurrentRow.ID;
                    }
                    else if (CurrentRow.VoucherForm_ID == BusinessLogic_Library.Utility.UserPermissionEnumValues.Report_DayBook.GetHashCode())
                    {
                        DayBook_View.Checked = CurrentRow.ViewPermit; DayBook_Print.Checked = CurrentRow.PrintPermit;
                        DayBook_IDForUpdateDelete = CurrentRow.ID;
                    }
                    else if (CurrentRow.VoucherForm_ID == BusinessLogic_Library.Utility.UserPermissionEnumValues.Report_TrialBalance.GetHashCode())
                    {
                        TrialBalance_View.Checked = CurrentRow.ViewPermit; TrialBalance_Print.Checked = CurrentRow.PrintPermit;
                        TrialBalance_IDForUpdateDelete = CurrentRow.ID;
                    }
                    else if (CurrentRow.VoucherForm_ID == BusinessLogic_Library.Utility.UserPermissionEnumValues.Report_ProfitLoss.GetHashCode())
                    {
                        ProfitLoss_View.Checked = CurrentRow.ViewPermit; ProfitLoss_Print.Checked = CurrentRow.PrintPermit;
                        ProfitLoss_IDForUpdateDelete = CurrentRow.ID;
                    }
                    else if (CurrentRow.VoucherForm_ID == BusinessLogic_Library.Utility.UserPermissionEnumValues.Report_BalanceSheet.GetHashCode())
                    {
                        BalanceSheet_View.Checked = CurrentRow.ViewPermit; BalanceSheet_Print.Checked = CurrentRow.PrintPermit;
                        BalanceSheet_IDForUpdateDelete = CurrentRow.ID;
                    }
                    else if (CurrentRow.VoucherForm_ID == BusinessLogic_Library.Utility.UserPermissionEnumValues.Report_SaleReturnList.GetHashCode())
                    {
                        SaleReturnList_View.Checked = CurrentRow.ViewPermit; SaleReturnList_Print.Checked = CurrentRow.PrintPermit;
                        SaleReturnReport_IDForUpdateDelete = CurrentRow.ID;
                    }
                    else if (CurrentRow.VoucherForm_ID == BusinessLogic_Library.Utility.UserPermissionEnumValues.Report_PurchaseReturnList.GetHashCode())
                    {
                        PurchaseReturnList_View.Checked = CurrentRow.ViewPermit; PurchaseReturnList_Print.Checked = CurrentRow.PrintPermit;
                        PurchaseReturnReport_IDForUpdateDelete = CurrentRow.ID;
                    }
                    else if (CurrentRow.VoucherForm_ID == BusinessLogic_Library.Utility.UserPermissionEnumValues.Report_SaleReturnItemAddinStock.GetHashCode())
                    {
                        SaleReturnAddinStockReport_View.Checked = CurrentRow.ViewPermit; SaleReturnAddinStockReport_Print.Checked = CurrentRow.PrintPermit;
                        SaleReturnAddinStock_Report_IDForUpdateDelete = CurrentRow.ID;
                    }
                    else if (CurrentRow.VoucherForm_ID == BusinessLogic_Library.Utility.UserPermissionEnumValues.Report_PurchaseBillBulkStockItemsSplit.GetHashCode())
                    {
                        PurchaseBulkItemsSplitReport_View.Checked = CurrentRow.ViewPermit; PurchaseBulkItemsSplitReport_Print.Checked = CurrentRow.PrintPermit;
                        PurchaseBulkItemsSplit_Report_IDForUpdateDelete = CurrentRow.ID;
                    }




                    else if (CurrentRow.VoucherForm_ID == BusinessLogic_Library.Utility.UserPermissionEnumValues.Other_InstallmentCalculater.GetHashCode())
                    {
                        InterstCalculater_View.Checked = CurrentRow.ViewPermit; InterstCalculater_Save.Checked = CurrentRow.SavePermit; InterstCalculater_Update.Checked = CurrentRow.UpdatePermit;
                        InterstCalculater_Delete.Checked = CurrentRow.DeletePermit; InterstCalculater_Print.Checked = CurrentRow.PrintPermit;
                        InterstCalculater_IDForUpdateDelete = CurrentRow.ID;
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



        private void SetStartingPositions()
        {
            DorreLix.BasicUtility.OpenForms_inTabControl.SetThemeColors_forSettingsConfigration(PanelThemeLeft, PanelThemeRight, PanelThemeTop, PanelThemeBottam);

            ToolTip_BtnReload_Update.SetToolTip(BtnDefaultValues, "Reload User Permissions...  (Ctrl + R)");
            ToolTip_BtnUpdate.SetToolTip(BtnUpdate, "Update User's Permissions...  (Ctrl + S)");

            tabPageMaster.BackColor = this.BackColor;
            tabPageVoucher.BackColor = this.BackColor;
            tabPageReports.BackColor = this.BackColor;
            tabPageOthers.BackColor = this.BackColor;

            BtnClose.TabStop = false; BtnClose.DialogResult = DialogResult.None; BtnDefaultValues.DialogResult = DialogResult.None; BtnUpdate.DialogResult = DialogResult.None;

            LblText.Text = string.Empty;

            PanelCenterMain.BorderStyle = BorderStyle.Fixed3D;
            PanelCenterMain.Dock = DockStyle.Fill;



            LblInterstCalculator.Text = BusinessLogic_Library.Utility.UI_Settings.UI_InterstCalculatorform.GetVoucherName();
            LblSaleReturn.Text = BusinessLogic_Library.Utility.UI_Settings.UI_SaleReturn_AddNew.GetVoucherName();
            LblPurchaseReturn.Text = BusinessLogic_Library.Utility.UI_Settings.UI_PurchaseReturn_AddNew.GetVoucherName();
            LblSaleReturnAddinStockVocher.Text = BusinessLogic_Library.Utility.UI_Settings.UI_SaleReturnItemsAddinStock.GetVoucherName();
            LblPurchaseBulkItemsSplitVoucher.Text = BusinessLogic_Library.Utility.UI_Settings.UI_PurchaseBill_BulkStockItems_Split.GetVoucherName();


            LblSaleReturnReport.Text = BusinessLogic_Library.Utility.UI_Settings.UI_SaleReturn_AddNew.GetVoucherName() + " List";
            LblPurchaseReturnReport.Text = BusinessLogic_Library.Utility.UI_Settings.UI_PurchaseReturn_AddNew.GetVoucherName() + " List";
            LblSaleReturnItemAddinStockReport.Text = BusinessLogic_Library.Utility.UI_Settings.UI_SaleReturnItemsAddinStock.GetVoucherName() + " List";
            LblPurchaseBulkItemsSplitReport.Text = BusinessLogic_Library.Utility.UI_Settings.UI_PurchaseBill_BulkStockItems_Split.GetVoucherName() + " List";







            tableLayoutPanel1.BorderStyle = BorderStyle.FixedSingle;
            tableLayoutPanel2.BorderStyle = BorderStyle.FixedSingle;
            tableLayoutPanel3.BorderStyle = BorderStyle.FixedSingle;
            tableLayoutPanel4.BorderStyle = BorderStyle.FixedSingle;


            if (tabControl1.Dock != DockStyle.Fill)
            {
                tabControl1.Dock = DockStyle.Fill; tabControl1.BringToFront();
            }


            foreach (Control CurrentControl in tableLayoutPanel1.Controls)
            {
                if (CurrentControl.GetType() == typeof(CheckBox))
                {
                    CheckBox CurrentCheckBox = CurrentControl as CheckBox;
                    if (CurrentCheckBox != null)
                    {
                        CurrentCheckBox.TabStop = false; CurrentCheckBox.Dock = DockStyle.Fill;
                        CurrentCheckBox.TextAlign = ContentAlignment.MiddleLeft;
                    }
                }
                else if (CurrentControl.GetType() == typeof(Label))
                {
                    Label CurrentLabel = CurrentControl as Label;
                    if (CurrentLabel != null)
                    {
                        CurrentLabel.TabStop = false; CurrentLabel.Dock = DockStyle.Fill;
                        CurrentLabel.TextAlign = ContentAlignment.MiddleLeft;
                    }
                }
            }
            foreach (Control CurrentControl in tableLayoutPanel2.Controls)
            {
                if (CurrentControl.GetType() == typeof(CheckBox))
                {
                    CheckBox CurrentCheckBox = CurrentControl as CheckBox;
                    if (CurrentCheckBox != null)
                    {
                        CurrentCheckBox.TabStop = false; CurrentCheckBox.Dock = DockStyle.Fill;
                        CurrentCheckBox.TextAlign = ContentAlignment.MiddleLeft;
                    }
                }
                else if (CurrentControl.GetType() == typeof(Label))
                {
                    Label CurrentLabel = CurrentControl as Label;
                    if (CurrentLabel != null)
                    {
                        CurrentLabel.TabStop = false; CurrentLabel.Dock = DockStyle.Fill;
                        CurrentLabel.TextAlign = ContentAlignment.MiddleLeft;
                    }
                }
            }

            foreach (Control CurrentControl in tableLayoutPanel3.Controls)
            {
                if (CurrentControl.GetType() == typeof(CheckBox))
                {
                    CheckBox CurrentCheckBox = CurrentControl as CheckBox;
                    if (CurrentCheckBox != null)
                    {
                        CurrentCheckBox.TabStop = false;
                        CurrentCheckBox.Dock = DockStyle.Fill;
                        CurrentCheckBox.TextAlign = ContentAlignment.MiddleLeft;
                    }
                }
                else if (CurrentControl.GetType() == typeof(Label))
                {
                    Label CurrentLabel = CurrentControl as Label;
                    if (CurrentLabel != null)
                    {
                        CurrentLabel.TabStop = false;
                        CurrentLabel.Dock = DockStyle.Fill;
                        CurrentLabel.TextAlign = ContentAlignment.MiddleLeft;
                    }
                }
            }
            foreach (Control CurrentControl in tableLayoutPanel4.Controls)
            {
                if (CurrentControl.GetType() == typeof(CheckBox))
                {
                    CheckBox CurrentCheckBox = CurrentControl as CheckBox;
                    if (CurrentCheckBox != null)
                    {
                        CurrentCheckBox.TabStop = false;
                        CurrentCheckBox.Dock = DockStyle.Fill;
                        CurrentCheckBox.TextAlign = ContentAlignment.MiddleLeft;
                    }
                }
                else if (CurrentControl.GetType() == typeof(Label))
                {
                    Label CurrentLabel = CurrentControl as Label;
                    if (CurrentLabel != null)
                    {
                        CurrentLabel.TabStop = false;
                        CurrentLabel.Dock = DockStyle.Fill;
                        CurrentLabel.TextAlign = ContentAlignment.MiddleLeft;
                    }
                }
            }

        }

        private void FormLoadFunction()
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                PanelCenterMain.Visible = false;
                SetStartingPositions();
                UserPermissions_Data = BusinessLogic_Library.AllBasicsTablesData.UserPermissions_Service.GetUserPermitionsData(PermitUser.ID);
                BusinessLogic_Library.AllBasicsTablesData.UsersCompanyFormsActivity_Service.Insert(this.Name,
                    BusinessLogic_Library.Utility.AllTablesNameEnum.tCompany_Users.GetHashCode(), BusinessLogic_Library.AllBasicsTablesData.UsersCompanyFormsActivity_EnumValues.Access);
                SetPermissions_thisUser();

                this.LblText.Text = ("Gives the Permissions Carefully...    to  ( User Name :  " + PermitUser.UserName + "  |  Print Name :  " + PermitUser.UserPrintName + " )  And His Post is :-  " + PermitUser.UserPostName);

                PanelCenterMain.Visible = true;
                Cursor.Current = Cursors.Default;
            }
            catch (Exception ex)
            {
                BusinessLogic_Library.Utility.UsersUISettings_BAL.ExceptionMessage(ex);
            }
        }


    }
}
