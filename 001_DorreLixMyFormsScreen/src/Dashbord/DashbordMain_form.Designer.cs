namespace DorreLix.MyFormsScreen.Dashbord
{
    public partial class DashbordMain_form : DorreLix.MyFormsScreen.Basic_Foundation_Forms.TempleteMainform_form
    {
        #region GUI

        private void ContextShortcuts_Btn3_Click(object sender, System.EventArgs e)
        {
            BusinessLogic_Library.Utility.UtilityMethods_BAL.OnScreen_Keybord_Open_Any();
        }

        private void ContextShortcuts_Btn4_Click(object sender, System.EventArgs e)
        {
            Utility_ReloadAllData.PerformClick();
        }

        private void ContextShortcuts_Btn5_Click(object sender, System.EventArgs e)
        {
            LogoutFunction();
        }

        private void ContextShortcuts_Btn6_Click(object sender, System.EventArgs e)
        {
            Utility_CustomDomains.PerformClick();
        }

        private void UserPictureBox_DoubleClick(object sender, System.EventArgs e)
        {
            OpenPicture();
        }
        
        private void PanelTopMain_DragEnter(object sender, System.Windows.Forms.DragEventArgs e)
        {
            e.Effect = System.Windows.Forms.DragDropEffects.Copy;
        }

        private void PanelTopMain_DragDrop(object sender, System.Windows.Forms.DragEventArgs e)
        {
            PanelDragDropfunction(sender, e);
        }

        private void LinkClearPicture_LinkClicked(object sender, System.Windows.Forms.LinkLabelLinkClickedEventArgs e)
        {
            ClearPicturefunction();
        }

        private void LinkSavePicture_LinkClicked(object sender, System.Windows.Forms.LinkLabelLinkClickedEventArgs e)
        {
            SavePicturefunction();
        }

        #endregion GUI

        #region GUI Events

        private void BtnMenu_forHideShowRightButtonsPanel_Click(object sender, System.EventArgs e)
        {
            SideMenuBarHideShow_function();
        }

        #endregion GUI Events

        #region AccountingVoucherGUI Events

        private void BtnAllLedgers_Click(object sender, System.EventArgs e)
        {
            if (BusinessLogic_Library.Utility.LogginInformation.Ledger_Permit.ViewPermit)
                DorreLix.BasicUtility.OpenForms_inTabControl.OpenForm(new DorreLix.MyFormsScreen.AddNew_ItemMaster.Ledger.LedgerListData_form());
            else
                System.Windows.Forms.MessageBox.Show("You Don't Have the Permission", "Permission Denied",
                                  System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Hand);
        }

        private void BtnPayment_Click(object sender, System.EventArgs e)
        {
            if (BusinessLogic_Library.Utility.LogginInformation.PaymentVoucher_Permit.SavePermit)
                DorreLix.BasicUtility.OpenForms_inTabControl.ShowDialog_WithChanges(new MyFormsScreen.Vouchers.Payment.PaymentVoucherAddNew_form() { IsNewRecord = true });
            else
                System.Windows.Forms.MessageBox.Show("You Don't Have the Permission", "Permission Denied",
                                 System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Hand);
        }

        private void BtnReciept_Click(object sender, System.EventArgs e)
        {
            if (BusinessLogic_Library.Utility.LogginInformation.ReceiptVoucher_Permit.SavePermit)
                DorreLix.BasicUtility.OpenForms_inTabControl.ShowDialog_WithChanges(new MyFormsScreen.Vouchers.Reciept.RecieptVoucherAddNew_form() { IsNewRecord = true });
            else
                System.Windows.Forms.MessageBox.Show("You Don't Have the Permission", "Permission Denied",
                                System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Hand);
        }

        private void BtnVyaazCalculator_Click(object sender, System.EventArgs e)
        {
            if (BusinessLogic_Library.Utility.LogginInformation.IntersetCalculaterForm_Permit.ViewPermit)
                DorreLix.BasicUtility.OpenForms_inTabControl.OpenForm(new MyFormsScreen.Vouchers.InterstCalculater.InterstCalculaterList_form() { Text = "List of All " + BusinessLogic_Library.Utility.UI_Settings.UI_InterstCalculatorform.GetVoucherName() + " Entries" });
            else
                System.Windows.Forms.MessageBox.Show("You Don't Have the Permission", "Permission Denied",
                                 System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Hand);
        }

        #endregion AccountingVoucherGUI Events

        #region InventoryVoucherGUI Events

        #endregion InventoryVoucherGUI Events

        #region FinacialStatmentsGUI Events

        private void BtnDayBook_Click(object sender, System.EventArgs e)
        {
            if (BusinessLogic_Library.Utility.LogginInformation.DayBookReport_Permit.ViewPermit)
                DorreLix.BasicUtility.OpenForms_inTabControl.OpenForm(new MyFormsScreen.FinacialStatments.DayBook_form());
            else
                System.Windows.Forms.MessageBox.Show("You Don't Have the Permission", "Permission Denied",
                                System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Hand);
        }

        private void BtnLedgerDetail_Click(object sender, System.EventArgs e)
        {
            if (BusinessLogic_Library.Utility.LogginInformation.LedgerDetailReport_Permit.ViewPermit)
                DorreLix.BasicUtility.OpenForms_inTabControl.OpenForm(new MyFormsScreen.FinacialStatments.LedgerDetail.ShowOnlyLedgersforLedgerDetail_form());
            else
                System.Windows.Forms.MessageBox.Show("You Don't Have the Permission", "Permission Denied",
                                 System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Hand);
        }

        private void BtnTrialBalance_Click(object sender, System.EventArgs e)
        {
            if (BusinessLogic_Library.Utility.LogginInformation.TrialBalanceReport_Permit.ViewPermit)
                DorreLix.BasicUtility.OpenForms_inTabControl.OpenForm(new MyFormsScreen.FinacialStatments.TrialBalance_Form());
            else
                System.Windows.Forms.MessageBox.Show("You Don't Have the Permission", "Permission Denied",
                                 System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Hand);
        }

        #endregion FinacialStatmentsGUI Events

       

        #region TestSampleGUI Events

        private void BtnSampleForm_Click(object sender, System.EventArgs e)
        {
            DorreLix.BasicUtility.OpenForms_inTabControl.ShowDialog_Normal(new MyFormsScreen.UtilityForms.TestSampleForm());
        }

        #endregion TestSampleGUI Events

        #region ItemMasterGUI Events

      
        private void BtnSetCustomThemeColor_Click(object sender, System.EventArgs e)
        {
            System.Windows.Forms.Screen primary = System.Windows.Forms.Screen.PrimaryScreen;

            int maxwidth = primary.WorkingArea.Width;
            int maxheight = primary.WorkingArea.Height;
           System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.Default;
            DorreLix.BasicUtility.OpenForms_inTabControl.ShowDialog_Normal(new DashbordThemeColorConfigration_form()
            {
                FormBorderStyle = System.Windows.Forms.FormBorderStyle.None,
                WindowState = System.Windows.Forms.FormWindowState.Maximized,
                BackColor = System.Drawing.SystemColors.HighlightText,
                ForeColor = System.Drawing.SystemColors.ControlText,
                TopLevel = true,
                TopMost = false,
                Width = maxwidth,
                Height = maxheight,
                StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen
            });

            if (IsConfigration_Change_forColors)
            {
                IsConfigration_Change_forColors = false;
                this.SaveColor_Configrations();
            }
        }
  
        #endregion ItemMasterGUI Events
   
        #region NaamJamaEvents 

        private void BtnJamaNaam_Click(object sender, System.EventArgs e)
        {
            this.OpenNaamJamaVoucherForm();
        }

        #endregion

        #region AdminEvents

        private void Admin_UpdateCompany_Click(object sender, System.EventArgs e)
        {
            DorreLix.BasicUtility.OpenForms_inTabControl.ShowDialog_WithChanges(new MyFormsScreen.AddNew_ItemMaster.Company.CompanyUpdate_form());
        }
        
        private void Admin_NewUserCreate_Click(object sender, System.EventArgs e)
        {
            DorreLix.BasicUtility.OpenForms_inTabControl.ShowDialog_WithChanges(new MyFormsScreen.AddNew_ItemMaster.User.NewUserCreate_form() { IsNewRecord = true });
        }

        private void Admin_AllUsersList_Click(object sender, System.EventArgs e)
        {
            DorreLix.BasicUtility.OpenForms_inTabControl.OpenForm(new MyFormsScreen.AddNew_ItemMaster.User.UsersAllList_form());           
        }

        private void Admin_Users_newPostDesgnation_Click(object sender, System.EventArgs e)
        {

        }

        private void Admin_Users_allPostDesignation_Click(object sender, System.EventArgs e)
        {

        }

        private void Admin_New_UserPost_Click(object sender, System.EventArgs e)
        {
            DorreLix.BasicUtility.OpenForms_inTabControl.ShowDialog_FullScreen(new MyFormsScreen.AddNew_ItemMaster.User.UserPost.NewUserPost_form() { IsNewRecord = true });
        }

        private void Admin_AllPost_UserPost_Click(object sender, System.EventArgs e)
        {
            DorreLix.BasicUtility.OpenForms_inTabControl.OpenForm(new MyFormsScreen.AddNew_ItemMaster.User.UserPost.UserAllPost_form());            
        }                

        private void Admin_UpdateSettings_Click(object sender, System.EventArgs e)
        {
            DorreLix.BasicUtility.OpenForms_inTabControl.ShowDialog_FullScreen(new MyFormsScreen.Security.AdminSettingsConfigration_form());
            this.Show_Configration_Settings();
        }

        private void Admin_ImportData_TallyDayBook_Click(object sender, System.EventArgs e)
        {
            DorreLix.BasicUtility.OpenForms_inTabControl.ShowDialog_WithChanges(new MyFormsScreen.Security.ImportExcelData_form());
        }        

        #endregion AdminEvents

        #region MasterEvents

        private void Master_NewLedgerCreate_Click(object sender, System.EventArgs e)
        {
            if (BusinessLogic_Library.Utility.LogginInformation.Ledger_Permit.SavePermit)
                DorreLix.BasicUtility.OpenForms_inTabControl.ShowDialog_WithChanges(new MyFormsScreen.AddNew_ItemMaster.Ledger.NewLedgerCreate_form() { IsNewRecord = true });
            else
                System.Windows.Forms.MessageBox.Show("You Don't Have the Permission", "Permission Denied",
                                 System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Hand);
        }                

        private void Master_AllLedgers_Click(object sender, System.EventArgs e)
        {
            if (BusinessLogic_Library.Utility.LogginInformation.Ledger_Permit.ViewPermit)
                DorreLix.BasicUtility.OpenForms_inTabControl.OpenForm(new MyFormsScreen.AddNew_ItemMaster.Ledger.LedgerListData_form());
            else
                System.Windows.Forms.MessageBox.Show("You Don't Have the Permission", "Permission Denied",
                                 System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Hand);
        }

        private void Master_EditOpeningAmounts_Click(object sender, System.EventArgs e)
        {
            if (BusinessLogic_Library.Utility.LogginInformation.Ledger_Permit.ViewPermit)
            DorreLix.BasicUtility.OpenForms_inTabControl.ShowDialog_WithChanges(new MyFormsScreen.AddNew_ItemMaster.Ledger.LedgersOpeningAmountsUpdate_form());
            else
                System.Windows.Forms.MessageBox.Show("You Don't Have the Permission", "Permission Denied",
                                 System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Hand);
        }

        private void Master_OnlyStockLedgers_Click(object sender, System.EventArgs e)
        {
            if (BusinessLogic_Library.Utility.LogginInformation.Ledger_Permit.ViewPermit)
                DorreLix.BasicUtility.OpenForms_inTabControl.OpenForm(new MyFormsScreen.AddNew_ItemMaster.Ledger.ShowOnlyStockLedgers_form());
            else
                System.Windows.Forms.MessageBox.Show("You Don't Have the Permission", "Permission Denied",
                                 System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Hand);
        }

        private void Master_NewAcGroupCreate_Click(object sender, System.EventArgs e)
        {
            if (BusinessLogic_Library.Utility.LogginInformation.AcGroupforLedger_Permit.SavePermit)
                DorreLix.BasicUtility.OpenForms_inTabControl.ShowDialog_WithChanges(new MyFormsScreen.AddNew_ItemMaster.AcGroupforLedger.NewAcGroupforLedger_form() { IsNewRecord = true });
            else
                System.Windows.Forms.MessageBox.Show("You Don't Have the Permission", "Permission Denied",
                                 System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Hand);
        }

        private void Master_AllAcGroups_Click(object sender, System.EventArgs e)
        {
            if (BusinessLogic_Library.Utility.LogginInformation.AcGroupforLedger_Permit.ViewPermit)
                DorreLix.BasicUtility.OpenForms_inTabControl.OpenForm(new MyFormsScreen.AddNew_ItemMaster.AcGroupforLedger.AcGroupforLedgerList_form());
            else
                System.Windows.Forms.MessageBox.Show("You Don't Have the Permission", "Permission Denied",
                                 System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Hand);
        }

        private void Master_NewCityCreate_Click(object sender, System.EventArgs e)
        {
            if (BusinessLogic_Library.Utility.LogginInformation.City_Permit.SavePermit)
                DorreLix.BasicUtility.OpenForms_inTabControl.ShowDialog_WithChanges(new MyFormsScreen.AddNew_ItemMaster.City.NewCity_form() { IsNewRecord = true });
            else
                System.Windows.Forms.MessageBox.Show("You Don't Have the Permission", "Permission Denied",
                                 System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Hand);
        }

        private void Master_AllCitys_Click(object sender, System.EventArgs e)
        {
            if (BusinessLogic_Library.Utility.LogginInformation.City_Permit.ViewPermit)
                DorreLix.BasicUtility.OpenForms_inTabControl.OpenForm(new MyFormsScreen.AddNew_ItemMaster.City.CityList_form());
            else
                System.Windows.Forms.MessageBox.Show("You Don't Have the Permission", "Permission Denied",
                                 System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Hand);
        }

        private void Master_AllDistricts_Click(object sender, System.EventArgs e)
        {
            if (BusinessLogic_Library.Utility.LogginInformation.District_Permit.ViewPermit)
                DorreLix.BasicUtility.OpenForms_inTabControl.OpenForm(new MyFormsScreen.AddNew_ItemMaster.District.DistrictList_form());
            else
                System.Windows.Forms.MessageBox.Show("You Don't Have the Permission", "Permission Denied",
                                 System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Hand);
        }

        private void Master_AllStates_Click(object sender, System.EventArgs e)
        {
            if (BusinessLogic_Library.Utility.LogginInformation.State_Permit.ViewPermit)
                DorreLix.BasicUtility.OpenForms_inTabControl.OpenForm(new MyFormsScreen.AddNew_ItemMaster.State.StateList_form());
            else
                System.Windows.Forms.MessageBox.Show("You Don't Have the Permission", "Permission Denied",
                                 System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Hand);
        }

        private void Master_CreateNewStockItem_Click(object sender, System.EventArgs e)
        {
            if (BusinessLogic_Library.Utility.LogginInformation.StockItem_Permit.SavePermit)
                DorreLix.BasicUtility.OpenForms_inTabControl.ShowDialog_WithChanges(new MyFormsScreen.AddNew_ItemMaster.Inventery.StockItem.NewStockItem_Inventery_form() { IsNewRecord = true });
            else
                System.Windows.Forms.MessageBox.Show("You Don't Have the Permission", "Permission Denied",
                                 System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Hand);
        }

        private void Master_ViewAllStockItems_Click(object sender, System.EventArgs e)
        {
            if (BusinessLogic_Library.Utility.LogginInformation.StockItem_Permit.ViewPermit)
                DorreLix.BasicUtility.OpenForms_inTabControl.OpenForm(new MyFormsScreen.AddNew_ItemMaster.Inventery.StockItem.StockItemList_Inventery_form());
            else
                System.Windows.Forms.MessageBox.Show("You Don't Have the Permission", "Permission Denied",
                                 System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Hand);
        }

        private void Master_CreateNewStockGroup_Click(object sender, System.EventArgs e)
        {
            if (BusinessLogic_Library.Utility.LogginInformation.StockGroup_Permit.SavePermit)
                DorreLix.BasicUtility.OpenForms_inTabControl.ShowDialog_WithChanges(new MyFormsScreen.AddNew_ItemMaster.Inventery.StockGroup.NewStockGroup_Inventery_form() { IsNewRecord = true });
            else
                System.Windows.Forms.MessageBox.Show("You Don't Have the Permission", "Permission Denied",
                                 System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Hand);
        }

        private void Master_ViewAllStockGroups_Click(object sender, System.EventArgs e)
        {
            if (BusinessLogic_Library.Utility.LogginInformation.StockGroup_Permit.ViewPermit)
                DorreLix.BasicUtility.OpenForms_inTabControl.OpenForm(new MyFormsScreen.AddNew_ItemMaster.Inventery.StockGroup.StockGroupList_Inventery_form());
            else
                System.Windows.Forms.MessageBox.Show("You Don't Have the Permission", "Permission Denied",
                                 System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Hand);
        }
        
        private void Master_CreateNewStockUnit_Click(object sender, System.EventArgs e)
        {
            if (BusinessLogic_Library.Utility.LogginInformation.StockUnit_Permit.SavePermit)
                DorreLix.BasicUtility.OpenForms_inTabControl.ShowDialog_WithChanges(new MyFormsScreen.AddNew_ItemMaster.Inventery.StockUnit.NewStockUnit_Inventery_form() { IsNewRecord = true });
            else
                System.Windows.Forms.MessageBox.Show("You Don't Have the Permission", "Permission Denied",
                                 System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Hand);
        }

        private void Master_ViewAllStockUnits_Click(object sender, System.EventArgs e)
        {
            if (BusinessLogic_Library.Utility.LogginInformation.StockUnit_Permit.ViewPermit)
                DorreLix.BasicUtility.OpenForms_inTabControl.OpenForm(new MyFormsScreen.AddNew_ItemMaster.Inventery.StockUnit.StockUnitList_Inventery_form());
            else
                System.Windows.Forms.MessageBox.Show("You Don't Have the Permission", "Permission Denied",
                                 System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Hand);
        }


        private void Master_CreateNewStockCategory_Click(object sender, System.EventArgs e)
        {
            if (BusinessLogic_Library.Utility.LogginInformation.StockCategory_Permit.SavePermit)
                DorreLix.BasicUtility.OpenForms_inTabControl.ShowDialog_WithChanges(new MyFormsScreen.AddNew_ItemMaster.Inventery.StockCategory.NewStockCategory_Inventery_form() { IsNewRecord = true });
            else
                System.Windows.Forms.MessageBox.Show("You Don't Have the Permission", "Permission Denied",
                                 System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Hand);
        }

        private void Master_ViewAllStockCategory_Click(object sender, System.EventArgs e)
        {
            if (BusinessLogic_Library.Utility.LogginInformation.StockCategory_Permit.ViewPermit)
                DorreLix.BasicUtility.OpenForms_inTabControl.OpenForm(new MyFormsScreen.AddNew_ItemMaster.Inventery.StockCategory.StockCategoryList_Inventery_form());
            else
                System.Windows.Forms.MessageBox.Show("You Don't Have the Permission", "Permission Denied",
                                 System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Hand);
        }


        private void Master_CreateNewStockLocationGodown_Click(object sender, System.EventArgs e)
        {
            if (BusinessLogic_Library.Utility.LogginInformation.StockGodown_Permit.SavePermit)
                DorreLix.BasicUtility.OpenForms_inTabControl.ShowDialog_WithChanges(new MyFormsScreen.AddNew_ItemMaster.Inventery.StockLocation.NewStockLocation_Inventery_form() { IsNewRecord = true });
            else
                System.Windows.Forms.MessageBox.Show("You Don't Have the Permission", "Permission Denied",
                                 System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Hand);
        }

        private void Master_ViewAllStockLocationGodown_Click(object sender, System.EventArgs e)
        {
            if (BusinessLogic_Library.Utility.LogginInformation.StockGodown_Permit.ViewPermit)
                DorreLix.BasicUtility.OpenForms_inTabControl.OpenForm(new MyFormsScreen.AddNew_ItemMaster.Inventery.StockLocation.StockLocationList_Inventery_form());
            else
                System.Windows.Forms.MessageBox.Show("You Don't Have the Permission", "Permission Denied",
                                 System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Hand);
        }


        private void Master_AddNewOpeningStock_Click(object sender, System.EventArgs e)
        {
            if (BusinessLogic_Library.Utility.LogginInformation.OpeningStockAdd_Permit.SavePermit)
                DorreLix.BasicUtility.OpenForms_inTabControl.ShowDialog_WithChanges(new MyFormsScreen.AddNew_ItemMaster.Inventery.OpeningStock.Add_OpeningStock_form() { IsNewRecord = true });
            else
                System.Windows.Forms.MessageBox.Show("You Don't Have the Permission", "Permission Denied",
                                 System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Hand);
        }

        private void Master_ViewAllOpeningStocks_Click(object sender, System.EventArgs e)
        {
            if (BusinessLogic_Library.Utility.LogginInformation.OpeningStockAdd_Permit.ViewPermit)
                DorreLix.BasicUtility.OpenForms_inTabControl.OpenForm(new MyFormsScreen.AddNew_ItemMaster.Inventery.OpeningStock.OpeningStockList_form());
            else
                System.Windows.Forms.MessageBox.Show("You Don't Have the Permission", "Permission Denied",
                                 System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Hand);
        }

        private void Master_CreateNewStockItemSize_Click(object sender, System.EventArgs e)
        {
            if (BusinessLogic_Library.Utility.LogginInformation.StockItem_Permit.SavePermit)
                DorreLix.BasicUtility.OpenForms_inTabControl.ShowDialog_WithChanges(new MyFormsScreen.AddNew_ItemMaster.Inventery.StockItemSize.NewStockItemSize_form() { IsNewRecord = true });
            else
                System.Windows.Forms.MessageBox.Show("You Don't Have the Permission", "Permission Denied",
                                 System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Hand);
        }

        private void Master_ViewAllStockItemSize_Click(object sender, System.EventArgs e)
        {
            if (BusinessLogic_Library.Utility.LogginInformation.StockItem_Permit.ViewPermit)
                DorreLix.BasicUtility.OpenForms_inTabControl.OpenForm(new MyFormsScreen.AddNew_ItemMaster.Inventery.StockItemSize.StockItemSizeList_form());
            else
                System.Windows.Forms.MessageBox.Show("You Don't Have the Permission", "Permission Denied",
                                 System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Hand);
        }

        private void Master_CreateNewStockItemColor_Click(object sender, System.EventArgs e)
        {
            if (BusinessLogic_Library.Utility.LogginInformation.StockItem_Permit.SavePermit)
                DorreLix.BasicUtility.OpenForms_inTabControl.ShowDialog_WithChanges(new MyFormsScreen.AddNew_ItemMaster.Inventery.StockItemColor.NewStockItemColor_form() { IsNewRecord = true });
            else
                System.Windows.Forms.MessageBox.Show("You Don't Have the Permission", "Permission Denied",
                                 System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Hand);
        }

        private void Master_ViewStockItemColors_Click(object sender, System.EventArgs e)
        {
            if (BusinessLogic_Library.Utility.LogginInformation.StockItem_Permit.ViewPermit)
                DorreLix.BasicUtility.OpenForms_inTabControl.OpenForm(new MyFormsScreen.AddNew_ItemMaster.Inventery.StockItemColor.StockItemColorList_form());
            else
                System.Windows.Forms.MessageBox.Show("You Don't Have the Permission", "Permission Denied",
                                 System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Hand);
        }

        private void Master_CreateNewStockGodownRack_Click(object sender, System.EventArgs e)
        {
            if (BusinessLogic_Library.Utility.LogginInformation.StockGodown_Permit.SavePermit)
                DorreLix.BasicUtility.OpenForms_inTabControl.ShowDialog_WithChanges(new MyFormsScreen.AddNew_ItemMaster.Inventery.StockGodownRack.NewStockGodownRack_form() { IsNewRecord = true });
            else
                System.Windows.Forms.MessageBox.Show("You Don't Have the Permission", "Permission Denied",
                                 System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Hand);
        }

        private void Master_ViewAllStockGodownRacks_Click(object sender, System.EventArgs e)
        {
            if (BusinessLogic_Library.Utility.LogginInformation.StockGodown_Permit.ViewPermit)
                DorreLix.BasicUtility.OpenForms_inTabControl.OpenForm(new MyFormsScreen.AddNew_ItemMaster.Inventery.StockGodownRack.StockGodownRackList_form());
            else
                System.Windows.Forms.MessageBox.Show("You Don't Have the Permission", "Permission Denied",
                                 System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Hand);
        }


        private void Master_AddNewNarration_Click(object sender, System.EventArgs e)
        {
            DorreLix.BasicUtility.OpenForms_inTabControl.OpenForm(new MyFormsScreen.AddNew_ItemMaster.Narration_for_All.NarrationforAllVouchers_form() { Text = BusinessLogic_Library.Utility.UI_Settings.UI_NarrationforAllVouchers.GetVoucherName() });
        }

        #endregion MasterEvents     

        #region VoucherEvents

        private void VoucherMenu_Click(object sender, System.EventArgs e)
        {

        }

        private void Voucher_Journal_Click(object sender, System.EventArgs e)
        {
            if (BusinessLogic_Library.Utility.LogginInformation.JournalVoucher_Permit.SavePermit)
                DorreLix.BasicUtility.OpenForms_inTabControl.ShowDialog_WithChanges(new MyFormsScreen.Vouchers.Journal.JournalVoucherAddNew_form() { IsNewRecord = true });
            else
                System.Windows.Forms.MessageBox.Show("You Don't Have the Permission", "Permission Denied",
                                 System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Hand);
        }

        private void Voucher_Payment_Click(object sender, System.EventArgs e)
        {
            if (BusinessLogic_Library.Utility.LogginInformation.PaymentVoucher_Permit.SavePermit)
                DorreLix.BasicUtility.OpenForms_inTabControl.ShowDialog_WithChanges(new MyFormsScreen.Vouchers.Payment.PaymentVoucherAddNew_form() { IsNewRecord = true });
            else
                System.Windows.Forms.MessageBox.Show("You Don't Have the Permission", "Permission Denied",
                                 System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Hand);
        }

        private void Voucher_Receipt_Click(object sender, System.EventArgs e)
        {
            if (BusinessLogic_Library.Utility.LogginInformation.ReceiptVoucher_Permit.SavePermit)
                DorreLix.BasicUtility.OpenForms_inTabControl.ShowDialog_WithChanges(new MyFormsScreen.Vouchers.Reciept.RecieptVoucherAddNew_form() { IsNewRecord = true });
            else
                System.Windows.Forms.MessageBox.Show("You Don't Have the Permission", "Permission Denied",
                                 System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Hand);
        }

        private void Voucher_Sale_Click(object sender, System.EventArgs e)
        {
            if (BusinessLogic_Library.Utility.LogginInformation.SaleVoucher_Permit.SavePermit)
                DorreLix.BasicUtility.OpenForms_inTabControl.ShowDialog_WithChanges(new MyFormsScreen.Vouchers.Sale.SaleVoucherAddNew_form() { IsNewRecord = true });
            else
                System.Windows.Forms.MessageBox.Show("You Don't Have the Permission", "Permission Denied",
                                 System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Hand);
        }

        private void Voucher_Purchase_Click(object sender, System.EventArgs e)
        {
            if (BusinessLogic_Library.Utility.LogginInformation.PurchaseVoucher_Permit.SavePermit)
                DorreLix.BasicUtility.OpenForms_inTabControl.ShowDialog_WithChanges(new MyFormsScreen.Vouchers.Purchase.PurchaseVoucherAddNew_form() { IsNewRecord = true });
            else
                System.Windows.Forms.MessageBox.Show("You Don't Have the Permission", "Permission Denied",
                                 System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Hand);
        }

        #endregion VoucherEvents
       
    }
}
