/*
 * Builds the dashboard window: menu strip, shared right-click shortcut menu, tabbed centre with
 * side buttons, status bar and timers, each wired to class event handlers.
 */
using DorreLix.MyFormsScreen.UtilityForms;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Security.Cryptography;
using System.Windows.Forms;
using DorreLix.MyFormsScreen.Basic_Foundation_Forms;

namespace DorreLix.MyFormsScreen.Dashbord
{
    public partial class DashbordMain_form : TempleteMainform_form
    {
        /// <summary>
        /// Layout is suspended before controls are configured and resumed at the end, so docking
        /// settles in a single pass.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new Container();
            this.MenuStrip1_Dashbord = new MenuStrip();
            this.AdminMenu = new ToolStripMenuItem();
            this.compnayToolStripMenuItem = new ToolStripMenuItem();
            this.Admin_UpdateCompany = new ToolStripMenuItem();
            this.toolStripSeparator9 = new ToolStripSeparator();
            this.UserPostToolStripMenuItem = new ToolStripMenuItem();
            this.Admin_New_UserPost = new ToolStripMenuItem();
            this.Admin_AllPost_UserPost = new ToolStripMenuItem();
            this.UsersToolStripMenuItem = new ToolStripMenuItem();
            this.Admin_NewUserCreate = new ToolStripMenuItem();
            this.Admin_AllUsersList = new ToolStripMenuItem();
            this.userPostDesignationToolStripMenuItem = new ToolStripMenuItem();
            this.Admin_Users_newPostDesgnation = new ToolStripMenuItem();
            this.Admin_Users_allPostDesignation = new ToolStripMenuItem();
            this.toolStripSeparator21 = new ToolStripSeparator();
            this.settingsToolStripMenuItem = new ToolStripMenuItem();
            this.Admin_UpdateSettings = new ToolStripMenuItem();
            this.toolStripSeparator25 = new ToolStripSeparator();
            this.Admin_ImportData = new ToolStripMenuItem();
            this.Admin_ImportData_TallyDayBook = new ToolStripMenuItem();
            this.MasterMenu = new ToolStripMenuItem();
            this.ledgerToolStripMenuItem = new ToolStripMenuItem();
            this.Master_NewLedgerCreate = new ToolStripMenuItem();
            this.Master_AllLedgers = new ToolStripMenuItem();
            this.Master_OnlyStockLedgers = new ToolStripMenuItem();
            this.toolStripSeparator10 = new ToolStripSeparator();
            this.Master_EditOpeningAmounts = new ToolStripMenuItem();
            this.toolStripSeparator1 = new ToolStripSeparator();
            this.acGroupToolStripMenuItem = new ToolStripMenuItem();
            this.Master_NewAcGroupCreate = new ToolStripMenuItem();
            this.Master_AllAcGroups = new ToolStripMenuItem();
            this.toolStripSeparator16 = new ToolStripSeparator();
            this.cityToolStripMenuItem = new ToolStripMenuItem();
            this.Master_NewCityCreate = new ToolStripMenuItem();
            this.Master_AllCitys = new ToolStripMenuItem();
            this.toolStripSeparator3 = new ToolStripSeparator();
            this.Master_AllDistricts = new ToolStripMenuItem();
            this.toolStripSeparator19 = new ToolStripSeparator();
            this.Master_AllStates = new ToolStripMenuItem();
            this.toolStripSeparator26 = new ToolStripSeparator();
            this.inventeryToolStripMenuItem = new ToolStripMenuItem();
            this.Master_StockItemMenu = new ToolStripMenuItem();
            this.Master_CreateNewStockItem = new ToolStripMenuItem();
            this.Master_ViewAllStockItems = new ToolStripMenuItem();
            this.toolStripSeparator2 = new ToolStripSeparator();
            this.Master_StockGroupMenu = new ToolStripMenuItem();
            this.Master_CreateNewStockGroup = new ToolStripMenuItem();
            this.Master_ViewAllStockGroups = new ToolStripMenuItem();
            this.toolStripSeparator17 = new ToolStripSeparator();
            this.Master_StockUnitMenu = new ToolStripMenuItem();
            this.Master_CreateNewStockUnit = new ToolStripMenuItem();
            this.Master_ViewAllStockUnits = new ToolStripMenuItem();
            this.toolStripSeparator27 = new ToolStripSeparator();
            this.Master_StockCategory = new ToolStripMenuItem();
            this.Master_CreateNewStockCategory = new ToolStripMenuItem();
            this.Master_ViewAllStockCategory = new ToolStripMenuItem();
            this.toolStripSeparator28 = new ToolStripSeparator();
            this.Master_StockLocationGodown = new ToolStripMenuItem();
            this.Master_CreateNewStockLocationGodown = new ToolStripMenuItem();
            this.Master_ViewAllStockLocationGodown = new ToolStripMenuItem();
            this.toolStripSeparator32 = new ToolStripSeparator();
            this.Master_CreateNewStockGodownRack = new ToolStripMenuItem();
            this.Master_ViewAllStockGodownRacks = new ToolStripMenuItem();
            this.toolStripSeparator29 = new ToolStripSeparator();
            this.Master_OpeningStockMenu = new ToolStripMenuItem();
            this.Master_AddNewOpeningStock = new ToolStripMenuItem();
            this.Master_ViewAllOpeningStocks = new ToolStripMenuItem();
            this.toolStripSeparator30 = new ToolStripSeparator();
            this.Master_StockItemSizeMenu = new ToolStripMenuItem();
            this.Master_CreateNewStockItemSize = new ToolStripMenuItem();
            this.Master_ViewAllStockItemSize = new ToolStripMenuItem();
            this.toolStripSeparator31 = new ToolStripSeparator();
            this.Master_StockItemColorMenu = new ToolStripMenuItem();
            this.Master_CreateNewStockItemColor = new ToolStripMenuItem();
            this.Master_ViewStockItemColors = new ToolStripMenuItem();
            this.toolStripSeparator40 = new ToolStripSeparator();
            this.NarrationToolStripMenuItem = new ToolStripMenuItem();
            this.Master_AddNewNarration = new ToolStripMenuItem();
            this.VoucherMenu = new ToolStripMenuItem();
            this.Voucher_Contra = new ToolStripMenuItem();
            this.toolStripSeparator6 = new ToolStripSeparator();
            this.Voucher_Payment = new ToolStripMenuItem();
            this.Voucher_Receipt = new ToolStripMenuItem();
            this.toolStripSeparator8 = new ToolStripSeparator();
            this.Voucher_Journal = new ToolStripMenuItem();
            this.toolStripSeparator7 = new ToolStripSeparator();
            this.Voucher_Sale = new ToolStripMenuItem();
            this.Voucher_Purchase = new ToolStripMenuItem();
            this.VoucherSeparator_Retrun1 = new ToolStripSeparator();
            this.Voucher_SaleReturn = new ToolStripMenuItem();
            this.Voucher_PurchaseReturn = new ToolStripMenuItem();
            this.VoucherSeparator_Retrun2 = new ToolStripSeparator();
            this.Voucher_SaleReturnAddinStock = new ToolStripMenuItem();
            this.Voucher_PurchaseBill_BulkStockSplit = new ToolStripMenuItem();
            this.ReportsMenu = new ToolStripMenuItem();
            this.Reports_DayBook = new ToolStripMenuItem();
            this.Reports_LedgerDetail = new ToolStripMenuItem();
            this.Reports_TrialBalance = new ToolStripMenuItem();
            this.toolStripSeparator5 = new ToolStripSeparator();
            this.Reports_ProfitAndLoss = new ToolStripMenuItem();
            this.Reports_BalanceSheet = new ToolStripMenuItem();
            this.toolStripSeparator18 = new ToolStripSeparator();
            this.toolStripMenuItem1 = new ToolStripMenuItem();
            this.ReportVoucher_Contra = new ToolStripMenuItem();
            this.toolStripSeparator13 = new ToolStripSeparator();
            this.ReportVoucher_Payment = new ToolStripMenuItem();
            this.ReportVoucher_Reciept = new ToolStripMenuItem();
            this.toolStripSeparator14 = new ToolStripSeparator();
            this.ReportVoucher_Journal = new ToolStripMenuItem();
            this.toolStripSeparator15 = new ToolStripSeparator();
            this.ReportVoucher_Sale = new ToolStripMenuItem();
            this.ReportVoucher_Purchase = new ToolStripMenuItem();
            this.toolStripSeparator34 = new ToolStripSeparator();
            this.ReportVoucher_SaleReturn = new ToolStripMenuItem();
            this.ReportVoucher_PurchaseReturn = new ToolStripMenuItem();
            this.toolStripSeparator11 = new ToolStripSeparator();
            this.ReportVoucher_SaleReturnAddinStock = new ToolStripMenuItem();
            this.ReportVoucher_PurchaseBillData_Split_toMany = new ToolStripMenuItem();
            this.toolStripSeparator24 = new ToolStripSeparator();
            this.othersToolStripMenuItem = new ToolStripMenuItem();
            this.Reports_Others_Btn1 = new ToolStripMenuItem();
            this.toolStripSeparator22 = new ToolStripSeparator();
            this.Reports_Others_Btn2 = new ToolStripMenuItem();
            this.toolStripMenuItem2 = new ToolStripMenuItem();
            this.toolStripSeparator35 = new ToolStripSeparator();
            this.toolStripMenuItem3 = new ToolStripMenuItem();
            this.toolStripSeparator23 = new ToolStripSeparator();
            this.Reports_Others_Btn3 = new ToolStripMenuItem();
            this.UtilityMenu = new ToolStripMenuItem();
            this.Utility_CloseAllOpenWindows = new ToolStripMenuItem();
            this.toolStripSeparator4 = new ToolStripSeparator();
            this.Utility_InterestCalculator = new ToolStripMenuItem();
            this.Utility_InterestCalculator_CreateNew = new ToolStripMenuItem();
            this.Utility_InterestCalculator_ViewAllEnteries = new ToolStripMenuItem();
            this.Utility_NaamJamaVoucher = new ToolStripMenuItem();
            this.toolStripSeparator33 = new ToolStripSeparator();
            this.Utility_LetterPad = new ToolStripMenuItem();
            this.toolStripSeparator12 = new ToolStripSeparator();
            this.Utility_Configuration = new ToolStripMenuItem();
            this.Utility_ChangePassword = new ToolStripMenuItem();
            this.toolStripSeparator48 = new ToolStripSeparator();
            this.Utility_CustomDomains = new ToolStripMenuItem();
            this.Utility_ReloadAllData = new ToolStripMenuItem();
            this.toolStripSeparator20 = new ToolStripSeparator();
            this.Utility_Logout = new ToolStripMenuItem();
            this.HelpMenu = new ToolStripMenuItem();
            this.sendFeedbackToolStripMenuItem = new ToolStripMenuItem();
            this.MyFeedback_HelpMenu = new ToolStripMenuItem();
            this.ReportAProblem_HelpMenu = new ToolStripMenuItem();
            this.toolStripSeparator43 = new ToolStripSeparator();
            this.joinUsOnSocialMediaToolStripMenuItem = new ToolStripMenuItem();
            this.SoftwareBlog_HelpMenu = new ToolStripMenuItem();
            this.Youtube_HelpMenu = new ToolStripMenuItem();
            this.Facebook_HelpMenu = new ToolStripMenuItem();
            this.Instagram_HelpMenu = new ToolStripMenuItem();
            this.toolStripSeparator44 = new ToolStripSeparator();
            this.mySubscriptionToolStripMenuItem = new ToolStripMenuItem();
            this.LicenseKey_HelpMenu = new ToolStripMenuItem();
            this.SoftwareVersion_HelpMenu = new ToolStripMenuItem();
            this.toolStripSeparator45 = new ToolStripSeparator();
            this.ExtraTools_HelpMenu = new ToolStripMenuItem();
            this.GoogleSearch_HelpMenu = new ToolStripMenuItem();
            this.Calculator_HelpMenu = new ToolStripMenuItem();
            this.Notepad_HelpMenu = new ToolStripMenuItem();
            this.MsWord_HelpMenu = new ToolStripMenuItem();
            this.MsExcel_HelpMenu = new ToolStripMenuItem();
            this.toolStripSeparator46 = new ToolStripSeparator();
            this.KeyboardShortcuts_HelpMenu = new ToolStripMenuItem();
            this.toolStripSeparator42 = new ToolStripSeparator();
            this.CheckForUpdates_HelpMenu = new ToolStripMenuItem();
            this.TecnicalSupport_HelpMenu = new ToolStripMenuItem();
            this.toolStripSeparator47 = new ToolStripSeparator();
            this.AboutYourSoftware_HelpMenu = new ToolStripMenuItem();
            this.AboutUs_HelpMenu = new ToolStripMenuItem();
            this.FavoritesToolStripMenuItem = new ToolStripMenuItem();
            this.ContextShortcutsButtons = new ContextMenuStrip(this.components);
            this.ContextShortcuts_Btn1 = new ToolStripMenuItem();
            this.toolStripSeparator36 = new ToolStripSeparator();
            this.ContextShortcuts_Btn2 = new ToolStripMenuItem();
            this.toolStripSeparator37 = new ToolStripSeparator();
            this.ContextShortcuts_Btn3 = new ToolStripMenuItem();
            this.toolStripSeparator38 = new ToolStripSeparator();
            this.ContextShortcuts_Btn4 = new ToolStripMenuItem();
            this.toolStripSeparator39 = new ToolStripSeparator();
            this.ContextShortcuts_Btn6 = new ToolStripMenuItem();
            this.toolStripSeparator41 = new ToolStripSeparator();
            this.ContextShortcuts_Btn5 = new ToolStripMenuItem();
            this.Timer1_Dashbord = new Timer(this.components);
            this.Timer2_Dashbord = new Timer(this.components);
            this.TabControlMain = new TabControl();
            this.Home_TabPage1 = new TabPage();
            this.LinkLabel_LargeData_NowSplitDatabase = new LinkLabel();
            this.LblSpace_forLinkLabel_DataTooLarge = new Label();
            this.PanelTime = new Panel();
            this.CompanyPictureBox = new PictureBox();
            this.LblOnlyTimeShow = new Label();
            this.LblOnlyDateShow = new Label();
            this.LblWarningMessage_forWaitingData_initializing = new Label();
            this.User_TabPage2 = new TabPage();
            this.PanelTopMain = new Panel();
            this.LinkAPIHello = new LinkLabel();
            this.groupBox1 = new GroupBox();
            this.TableLayout_forUserdetail = new TableLayoutPanel();
            this.label5 = new Label();
            this.label3 = new Label();
            this.label1 = new Label();
            this.LblUserLastLoginDate = new Label();
            this.LblUserNarration = new Label();
            this.LblUserName = new Label();
            this.PanelPictureBox = new Panel();
            this.UserPictureBox = new PictureBox();
            this.PanelPictureBox_LinkButtons = new Panel();
            this.LinkSavePicture = new LinkLabel();
            this.LinkClearPicture = new LinkLabel();
            this.LblGoodMornig = new Label();
            this.StattusStripPanel = new Panel();
            this.BtnSetCustomThemeColor = new Button();
            this.PanelSpace2 = new Panel();
            this.CmbThemeColor = new ComboBox();
            this.PanelSpace1 = new Panel();
            this.LinkLabelLicenseInfo = new LinkLabel();
            this.LinkCopyrightMessage = new LinkLabel();
            this.LinkCustomarReview = new LinkLabel();
            this.PanelButtonsMain = new Panel();
            this.BtnSampleForm = new Button();
            this.BtnJamaNaam = new Button();
            this.BtnVyaazCalculator = new Button();
            this.BtnReciept = new Button();
            this.BtnPayment = new Button();
            this.BtnLogout = new Button();
            this.BtnExit = new Button();
            this.BtnDayBook = new Button();
            this.BtnTrialBalance = new Button();
            this.BtnLedgerDetail = new Button();
            this.BtnAllLedgers = new Button();
            this.Panel_MainTopMenuStrip = new Panel();
            this.Panel_MenuStripSetteled = new Panel();
            this.Panel_BtnMenu_HideShow = new Panel();
            this.LblActiveTabInfo = new Label();
            this.Panel_CloseAllTabsHome_Main = new Panel();
            this.LinkLabelHomeButton = new LinkLabel();
            this.LinkLabelCloseAllTabs = new LinkLabel();
            this.PanelTxtSearch = new Panel();
            this.TxtSearch = new TextBox();
            this.BtnMenuHideShowRightButtonsPanel = new Button();
            this.PanelCenterMain = new Panel();
            this.PanelCenterTabsButtons = new Panel();
            this.PanelThemeRight = new Panel();
            this.PanelThemeBottam = new Panel();
            this.PanelThemeLeft = new Panel();
            this.PanelThemeTop = new Panel();
            this.Timer3UserTab = new Timer(this.components);
            this.MenuStrip1_Dashbord.SuspendLayout();
            this.ContextShortcutsButtons.SuspendLayout();
            this.TabControlMain.SuspendLayout();
            this.Home_TabPage1.SuspendLayout();
            this.PanelTime.SuspendLayout();
            ((ISupportInitialize)(this.CompanyPictureBox)).BeginInit();
            this.User_TabPage2.SuspendLayout();
            this.PanelTopMain.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.TableLayout_forUserdetail.SuspendLayout();
            this.PanelPictureBox.SuspendLayout();
            ((ISupportInitialize)(this.UserPictureBox)).BeginInit();
            this.PanelPictureBox_LinkButtons.SuspendLayout();
            this.StattusStripPanel.SuspendLayout();
            this.PanelSpace1.SuspendLayout();
            this.PanelButtonsMain.SuspendLayout();
            this.Panel_MainTopMenuStrip.SuspendLayout();
            this.Panel_MenuStripSetteled.SuspendLayout();
            this.Panel_BtnMenu_HideShow.SuspendLayout();
            this.Panel_CloseAllTabsHome_Main.SuspendLayout();
            this.PanelTxtSearch.SuspendLayout();
            this.PanelCenterMain.SuspendLayout();
            this.PanelCenterTabsButtons.SuspendLayout();
            this.SuspendLayout();
            // 
            // MenuStrip1_Dashbord
            // 
            this.MenuStrip1_Dashbord.BackColor = SystemColors.MenuBar;
            this.MenuStrip1_Dashbord.Font = new Font("Arial", 8F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.MenuStrip1_Dashbord.GripMargin = new Padding(2, 2, 0, 2);
            this.MenuStrip1_Dashbord.ImageScalingSize = new Size(24, 24);
            this.MenuStrip1_Dashbord.Items.AddRange(new ToolStripItem[] {
            this.AdminMenu,
            this.MasterMenu,
            this.VoucherMenu,
            this.ReportsMenu,
            this.UtilityMenu,
            this.HelpMenu,
            this.FavoritesToolStripMenuItem});
            this.MenuStrip1_Dashbord.Location = new Point(0, 0);
            this.MenuStrip1_Dashbord.Name = "MenuStrip1_Dashbord";
            this.MenuStrip1_Dashbord.Padding = new Padding(4, 2, 0, 2);
            this.MenuStrip1_Dashbord.RightToLeft = RightToLeft.No;
            this.MenuStrip1_Dashbord.ShowItemToolTips = true;
            this.MenuStrip1_Dashbord.Size = new Size(616, 32);
            this.MenuStrip1_Dashbord.TabIndex = 0;
            this.MenuStrip1_Dashbord.Text = "menuStrip1";
            // 
            // AdminMenu
            // 
            this.AdminMenu.DropDownItems.AddRange(new ToolStripItem[] {
            this.compnayToolStripMenuItem,
            this.toolStripSeparator9,
            this.UserPostToolStripMenuItem,
            this.UsersToolStripMenuItem,
            this.toolStripSeparator21,
            this.settingsToolStripMenuItem,
            this.toolStripSeparator25,
            this.Admin_ImportData});
            this.AdminMenu.Name = "AdminMenu";
            this.AdminMenu.Size = new Size(69, 28);
            this.AdminMenu.Text = "Admin";
            // 
            // compnayToolStripMenuItem
            // 
            this.compnayToolStripMenuItem.DropDownItems.AddRange(new ToolStripItem[] {
            this.Admin_UpdateCompany});
            this.compnayToolStripMenuItem.ImageScaling = ToolStripItemImageScaling.None;
            this.compnayToolStripMenuItem.Name = "compnayToolStripMenuItem";
            this.compnayToolStripMenuItem.Size = new Size(250, 34);
            this.compnayToolStripMenuItem.Text = "Company Info";
            // 
            // Admin_UpdateCompany
            // 
            this.Admin_UpdateCompany.Image = global::DorreLix.Properties.Resources.EditNew_10x10;
            this.Admin_UpdateCompany.ImageScaling = ToolStripItemImageScaling.None;
            this.Admin_UpdateCompany.Name = "Admin_UpdateCompany";
            this.Admin_UpdateCompany.ShortcutKeyDisplayString = "";
            this.Admin_UpdateCompany.Size = new Size(233, 34);
            this.Admin_UpdateCompany.Text = "Edit Company Info";
            this.Admin_UpdateCompany.Click += new EventHandler(this.Admin_UpdateCompany_Click);
            // 
            // toolStripSeparator9
            // 
            this.toolStripSeparator9.Name = "toolStripSeparator9";
            this.toolStripSeparator9.Size = new Size(247, 6);
            // 
            // UserPostToolStripMenuItem
            // 
            this.UserPostToolStripMenuItem.DropDownItems.AddRange(new ToolStripItem[] {
            this.Admin_New_UserPost,
            this.Admin_AllPost_UserPost});
            this.UserPostToolStripMenuItem.ImageScaling = ToolStripItemImageScaling.None;
            this.UserPostToolStripMenuItem.Name = "UserPostToolStripMenuItem";
            this.UserPostToolStripMenuItem.Size = new Size(250, 34);
            this.UserPostToolStripMenuItem.Text = "Roles / Designations";
            // 
            // Admin_New_UserPost
            // 
            this.Admin_New_UserPost.Image = global::DorreLix.Properties.Resources.CreateNewDocument_10x10;
            this.Admin_New_UserPost.ImageScaling = ToolStripItemImageScaling.None;
            this.Admin_New_UserPost.Name = "Admin_New_UserPost";
            this.Admin_New_UserPost.Size = new Size(309, 34);
            this.Admin_New_UserPost.Text = "New";
            this.Admin_New_UserPost.Click += new EventHandler(this.Admin_New_UserPost_Click);
            // 
            // Admin_AllPost_UserPost
            // 
            this.Admin_AllPost_UserPost.Image = global::DorreLix.Properties.Resources.UserPost_10x10;
            this.Admin_AllPost_UserPost.ImageScaling = ToolStripItemImageScaling.None;
            this.Admin_AllPost_UserPost.Name = "Admin_AllPost_UserPost";
            this.Admin_AllPost_UserPost.Size = new Size(309, 34);
            this.Admin_AllPost_UserPost.Text = "User Roles and Designations";
            this.Admin_AllPost_UserPost.Click += new EventHandler(this.Admin_AllPost_UserPost_Click);
            // 
            // UsersToolStripMenuItem
            // 
            this.UsersToolStripMenuItem.DropDownItems.AddRange(new ToolStripItem[] {
            this.Admin_NewUserCreate,
            this.Admin_AllUsersList,
            this.userPostDesignationToolStripMenuItem});
            this.UsersToolStripMenuItem.ImageScaling = ToolStripItemImageScaling.None;
            this.UsersToolStripMenuItem.Name = "UsersToolStripMenuItem";
            this.UsersToolStripMenuItem.Size = new Size(250, 34);
            this.UsersToolStripMenuItem.Text = "Users";
            // 
            // Admin_NewUserCreate
            // 
            this.Admin_NewUserCreate.Image = global::DorreLix.Properties.Resources.UserNew_10x10;
            this.Admin_NewUserCreate.ImageScaling = ToolStripItemImageScaling.None;
            this.Admin_NewUserCreate.Name = "Admin_NewUserCreate";
            this.Admin_NewUserCreate.Size = new Size(281, 34);
            this.Admin_NewUserCreate.Text = "New";
            this.Admin_NewUserCreate.Click += new EventHandler(this.Admin_NewUserCreate_Click);
            // 
            // Admin_AllUsersList
            // 
            this.Admin_AllUsersList.Image = global::DorreLix.Properties.Resources.UserGroupNew_10x10;
            this.Admin_AllUsersList.ImageScaling = ToolStripItemImageScaling.None;
            this.Admin_AllUsersList.Name = "Admin_AllUsersList";
            this.Admin_AllUsersList.Size = new Size(281, 34);
            this.Admin_AllUsersList.Text = "All Users";
            this.Admin_AllUsersList.Click += new EventHandler(this.Admin_AllUsersList_Click);
            // 
            // userPostDesignationToolStripMenuItem
            // 
            this.userPostDesignationToolStripMenuItem.DropDownItems.AddRange(new ToolStripItem[] {
            this.Admin_Users_newPostDesgnation,
            this.Admin_Users_allPostDesignation});
            this.userPostDesignationToolStripMenuItem.Name = "userPostDesignationToolStripMenuItem";
            this.userPostDesignationToolStripMenuItem.Size = new Size(281, 34);
            this.userPostDesignationToolStripMenuItem.Text = "User Roles (Designation)";
            this.userPostDesignationToolStripMenuItem.Visible = false;
            // 
            // Admin_Users_newPostDesgnation
            // 
            this.Admin_Users_newPostDesgnation.Name = "Admin_Users_newPostDesgnation";
            this.Admin_Users_newPostDesgnation.Size = new Size(309, 34);
            this.Admin_Users_newPostDesgnation.Text = "New";
            this.Admin_Users_newPostDesgnation.Click += new EventHandler(this.Admin_Users_newPostDesgnation_Click);
            // 
            // Admin_Users_allPostDesignation
            // 
            this.Admin_Users_allPostDesignation.Name = "Admin_Users_allPostDesignation";
            this.Admin_Users_allPostDesignation.Size = new Size(309, 34);
            this.Admin_Users_allPostDesignation.Text = "All Post/Roles (Designations)";
            this.Admin_Users_allPostDesignation.Click += new EventHandler(this.Admin_Users_allPostDesignation_Click);
            // 
            // toolStripSeparator21
            // 
            this.toolStripSeparator21.Name = "toolStripSeparator21";
            this.toolStripSeparator21.Size = new Size(247, 6);
            // 
            // settingsToolStripMenuItem
            // 
            this.settingsToolStripMenuItem.DropDownItems.AddRange(new ToolStripItem[] {
            this.Admin_UpdateSettings});
            this.settingsToolStripMenuItem.ImageScaling = ToolStripItemImageScaling.None;
            this.settingsToolStripMenuItem.Name = "settingsToolStripMenuItem";
            this.settingsToolStripMenuItem.Size = new Size(250, 34);
            this.settingsToolStripMenuItem.Text = "Settings";
            // 
            // Admin_UpdateSettings
            // 
            this.Admin_UpdateSettings.Image = global::DorreLix.Properties.Resources.SettingsNew_10x10;
            this.Admin_UpdateSettings.ImageScaling = ToolStripItemImageScaling.None;
            this.Admin_UpdateSettings.Name = "Admin_UpdateSettings";
            this.Admin_UpdateSettings.Size = new Size(260, 34);
            this.Admin_UpdateSettings.Text = "User Security Settings";
            this.Admin_UpdateSettings.Click += new EventHandler(this.Admin_UpdateSettings_Click);
            // 
            // toolStripSeparator25
            // 
            this.toolStripSeparator25.Name = "toolStripSeparator25";
            this.toolStripSeparator25.Size = new Size(247, 6);
            this.toolStripSeparator25.Visible = false;
            // 
            // Admin_ImportData
            // 
            this.Admin_ImportData.DropDownItems.AddRange(new ToolStripItem[] {
            this.Admin_ImportData_TallyDayBook});
            this.Admin_ImportData.ImageScaling = ToolStripItemImageScaling.None;
            this.Admin_ImportData.Name = "Admin_ImportData";
            this.Admin_ImportData.Size = new Size(250, 34);
            this.Admin_ImportData.Text = "Import Data";
            this.Admin_ImportData.Visible = false;
            // 
            // Admin_ImportData_TallyDayBook
            // 
            this.Admin_ImportData_TallyDayBook.Image = global::DorreLix.Properties.Resources.Excel_10x10;
            this.Admin_ImportData_TallyDayBook.ImageScaling = ToolStripItemImageScaling.None;
            this.Admin_ImportData_TallyDayBook.Name = "Admin_ImportData_TallyDayBook";
            this.Admin_ImportData_TallyDayBook.Size = new Size(208, 34);
            this.Admin_ImportData_TallyDayBook.Text = "Tally Day Book";
            this.Admin_ImportData_TallyDayBook.ToolTipText = "import the Data from Tally's Software Day Book excel file";
            this.Admin_ImportData_TallyDayBook.Click += new EventHandler(this.Admin_ImportData_TallyDayBook_Click);
            // 
            // MasterMenu
            // 
            this.MasterMenu.DropDownItems.AddRange(new ToolStripItem[] {
            this.ledgerToolStripMenuItem,
            this.toolStripSeparator1,
            this.acGroupToolStripMenuItem,
            this.toolStripSeparator16,
            this.cityToolStripMenuItem,
            this.toolStripSeparator26,
            this.inventeryToolStripMenuItem,
            this.toolStripSeparator40,
            this.NarrationToolStripMenuItem});
            this.MasterMenu.Name = "MasterMenu";
            this.MasterMenu.Size = new Size(72, 28);
            this.MasterMenu.Text = "Master";
            // 
            // ledgerToolStripMenuItem
            // 
            this.ledgerToolStripMenuItem.DropDownItems.AddRange(new ToolStripItem[] {
            this.Master_NewLedgerCreate,
            this.Master_AllLedgers,
            this.Master_OnlyStockLedgers,
            this.toolStripSeparator10,
            this.Master_EditOpeningAmounts});
            this.ledgerToolStripMenuItem.ImageScaling = ToolStripItemImageScaling.None;
            this.ledgerToolStripMenuItem.Name = "ledgerToolStripMenuItem";
            this.ledgerToolStripMenuItem.Size = new Size(211, 34);
            this.ledgerToolStripMenuItem.Text = "Ledger";
            // 
            // Master_NewLedgerCreate
            // 
            this.Master_NewLedgerCreate.Image = global::DorreLix.Properties.Resources.LedgerNew_10x10;
            this.Master_NewLedgerCreate.ImageScaling = ToolStripItemImageScaling.None;
            this.Master_NewLedgerCreate.Name = "Master_NewLedgerCreate";
            this.Master_NewLedgerCreate.ShortcutKeys = Keys.Control | Keys.L;
            this.Master_NewLedgerCreate.Size = new Size(320, 34);
            this.Master_NewLedgerCreate.Text = "New";
            this.Master_NewLedgerCreate.Click += new EventHandler(this.Master_NewLedgerCreate_Click);
            // 
            // Master_AllLedgers
            // 
            this.Master_AllLedgers.Image = global::DorreLix.Properties.Resources.LedgerGroup_10x10;
            this.Master_AllLedgers.ImageScaling = ToolStripItemImageScaling.None;
            this.Master_AllLedgers.Name = "Master_AllLedgers";
            this.Master_AllLedgers.Size = new Size(320, 34);
            this.Master_AllLedgers.Text = "All Ledgers";
            this.Master_AllLedgers.Click += new EventHandler(this.Master_AllLedgers_Click);
            // 
            // Master_OnlyStockLedgers
            // 
            this.Master_OnlyStockLedgers.Image = global::DorreLix.Properties.Resources.All_10x10;
            this.Master_OnlyStockLedgers.ImageScaling = ToolStripItemImageScaling.None;
            this.Master_OnlyStockLedgers.Name = "Master_OnlyStockLedgers";
            this.Master_OnlyStockLedgers.Size = new Size(320, 34);
            this.Master_OnlyStockLedgers.Text = "Stock Ledgers";
            this.Master_OnlyStockLedgers.Click += new EventHandler(this.Master_OnlyStockLedgers_Click);
            // 
            // toolStripSeparator10
            // 
            this.toolStripSeparator10.Name = "toolStripSeparator10";
            this.toolStripSeparator10.Size = new Size(317, 6);
            // 
            // Master_EditOpeningAmounts
            // 
            this.Master_EditOpeningAmounts.Image = global::DorreLix.Properties.Resources.EditNew_10x10;
            this.Master_EditOpeningAmounts.ImageScaling = ToolStripItemImageScaling.None;
            this.Master_EditOpeningAmounts.Name = "Master_EditOpeningAmounts";
            this.Master_EditOpeningAmounts.Size = new Size(320, 34);
            this.Master_EditOpeningAmounts.Text = "Edit Ledger Opening Balances";
            this.Master_EditOpeningAmounts.Click += new EventHandler(this.Master_EditOpeningAmounts_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new Size(208, 6);
            // 
            // acGroupToolStripMenuItem
            // 
            this.acGroupToolStripMenuItem.DropDownItems.AddRange(new ToolStripItem[] {
            this.Master_NewAcGroupCreate,
            this.Master_AllAcGroups});
            this.acGroupToolStripMenuItem.ImageScaling = ToolStripItemImageScaling.None;
            this.acGroupToolStripMenuItem.Name = "acGroupToolStripMenuItem";
            this.acGroupToolStripMenuItem.Size = new Size(211, 34);
            this.acGroupToolStripMenuItem.Text = "Ledger Groups";
            // 
            // Master_NewAcGroupCreate
            // 
            this.Master_NewAcGroupCreate.Image = global::DorreLix.Properties.Resources.CreateNewDocument_10x10;
            this.Master_NewAcGroupCreate.ImageScaling = ToolStripItemImageScaling.None;
            this.Master_NewAcGroupCreate.Name = "Master_NewAcGroupCreate";
            this.Master_NewAcGroupCreate.Size = new Size(232, 34);
            this.Master_NewAcGroupCreate.Text = "New ";
            this.Master_NewAcGroupCreate.Click += new EventHandler(this.Master_NewAcGroupCreate_Click);
            // 
            // Master_AllAcGroups
            // 
            this.Master_AllAcGroups.Image = global::DorreLix.Properties.Resources.All_10x10;
            this.Master_AllAcGroups.ImageScaling = ToolStripItemImageScaling.None;
            this.Master_AllAcGroups.Name = "Master_AllAcGroups";
            this.Master_AllAcGroups.Size = new Size(232, 34);
            this.Master_AllAcGroups.Text = "All Ledger Groups";
            this.Master_AllAcGroups.Click += new EventHandler(this.Master_AllAcGroups_Click);
            // 
            // toolStripSeparator16
            // 
            this.toolStripSeparator16.Name = "toolStripSeparator16";
            this.toolStripSeparator16.Size = new Size(208, 6);
            // 
            // cityToolStripMenuItem
            // 
            this.cityToolStripMenuItem.DropDownItems.AddRange(new ToolStripItem[] {
            this.Master_NewCityCreate,
            this.Master_AllCitys,
            this.toolStripSeparator3,
            this.Master_AllDistricts,
            this.toolStripSeparator19,
            this.Master_AllStates});
            this.cityToolStripMenuItem.ImageScaling = ToolStripItemImageScaling.None;
            this.cityToolStripMenuItem.Name = "cityToolStripMenuItem";
            this.cityToolStripMenuItem.Size = new Size(211, 34);
            this.cityToolStripMenuItem.Text = "City";
            // 
            // Master_NewCityCreate
            // 
            this.Master_NewCityCreate.Image = global::DorreLix.Properties.Resources.CreateNewDocument_10x10;
            this.Master_NewCityCreate.ImageScaling = ToolStripItemImageScaling.None;
            this.Master_NewCityCreate.Name = "Master_NewCityCreate";
            this.Master_NewCityCreate.Size = new Size(184, 34);
            this.Master_NewCityCreate.Text = "New";
            this.Master_NewCityCreate.Click += new EventHandler(this.Master_NewCityCreate_Click);
            // 
            // Master_AllCitys
            // 
            this.Master_AllCitys.Image = global::DorreLix.Properties.Resources.All_10x10;
            this.Master_AllCitys.ImageScaling = ToolStripItemImageScaling.None;
            this.Master_AllCitys.Name = "Master_AllCitys";
            this.Master_AllCitys.Size = new Size(184, 34);
            this.Master_AllCitys.Text = "All Cities";
            this.Master_AllCitys.Click += new EventHandler(this.Master_AllCitys_Click);
            // 
            // toolStripSeparator3
            // 
            this.toolStripSeparator3.Name = "toolStripSeparator3";
            this.toolStripSeparator3.Size = new Size(181, 6);
            // 
            // Master_AllDistricts
            // 
            this.Master_AllDistricts.Image = global::DorreLix.Properties.Resources.All_10x10;
            this.Master_AllDistricts.ImageScaling = ToolStripItemImageScaling.None;
            this.Master_AllDistricts.Name = "Master_AllDistricts";
            this.Master_AllDistricts.Size = new Size(184, 34);
            this.Master_AllDistricts.Text = "All Districts";
            this.Master_AllDistricts.Click += new EventHandler(this.Master_AllDistricts_Click);
            // 
            // toolStripSeparator19
            // 
            this.toolStripSeparator19.Name = "toolStripSeparator19";
            this.toolStripSeparator19.Size = new Size(181, 6);
            // 
            // Master_AllStates
            // 
            this.Master_AllStates.Image = global::DorreLix.Properties.Resources.All_10x10;
            this.Master_AllStates.ImageScaling = ToolStripItemImageScaling.None;
            this.Master_AllStates.Name = "Master_AllStates";
            this.Master_AllStates.Size = new Size(184, 34);
            this.Master_AllStates.Text = "All States";
            this.Master_AllStates.Click += new EventHandler(this.Master_AllStates_Click);
            // 
            // toolStripSeparator26
            // 
            this.toolStripSeparator26.Name = "toolStripSeparator26";
            this.toolStripSeparator26.Size = new Size(208, 6);
            // 
            // inventeryToolStripMenuItem
            // 
            this.inventeryToolStripMenuItem.DropDownItems.AddRange(new ToolStripItem[] {
            this.Master_StockItemMenu,
            this.toolStripSeparator2,
            this.Master_StockGroupMenu,
            this.toolStripSeparator17,
            this.Master_StockUnitMenu,
            this.toolStripSeparator27,
            this.Master_StockCategory,
            this.toolStripSeparator28,
            this.Master_StockLocationGodown,
            this.toolStripSeparator29,
            this.Master_OpeningStockMenu,
            this.toolStripSeparator30,
            this.Master_StockItemSizeMenu,
            this.toolStripSeparator31,
            this.Master_StockItemColorMenu});
            this.inventeryToolStripMenuItem.ImageScaling = ToolStripItemImageScaling.None;
            this.inventeryToolStripMenuItem.Name = "inventeryToolStripMenuItem";
            this.inventeryToolStripMenuItem.Size = new Size(211, 34);
            this.inventeryToolStripMenuItem.Text = "Inventory";
            // 
            // Master_StockItemMenu
            // 
            this.Master_StockItemMenu.DropDownItems.AddRange(new ToolStripItem[] {
            this.Master_CreateNewStockItem,
            this.Master_ViewAllStockItems});
            this.Master_StockItemMenu.Image = global::DorreLix.Properties.Resources.All_10x10;
            this.Master_StockItemMenu.ImageScaling = ToolStripItemImageScaling.None;
            this.Master_StockItemMenu.Name = "Master_StockItemMenu";
            this.Master_StockItemMenu.Size = new Size(214, 34);
            this.Master_StockItemMenu.Text = "Stock Items";
            // 
            // Master_CreateNewStockItem
            // 
            this.Master_CreateNewStockItem.Name = "Master_CreateNewStockItem";
            this.Master_CreateNewStockItem.Size = new Size(208, 34);
            this.Master_CreateNewStockItem.Text = "New";
            this.Master_CreateNewStockItem.Click += new EventHandler(this.Master_CreateNewStockItem_Click);
            // 
            // Master_ViewAllStockItems
            // 
            this.Master_ViewAllStockItems.Name = "Master_ViewAllStockItems";
            this.Master_ViewAllStockItems.Size = new Size(208, 34);
            this.Master_ViewAllStockItems.Text = "All Stock Items";
            this.Master_ViewAllStockItems.Click += new EventHandler(this.Master_ViewAllStockItems_Click);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new Size(211, 6);
            // 
            // Master_StockGroupMenu
            // 
            this.Master_StockGroupMenu.DropDownItems.AddRange(new ToolStripItem[] {
            this.Master_CreateNewStockGroup,
            this.Master_ViewAllStockGroups});
            this.Master_StockGroupMenu.Image = global::DorreLix.Properties.Resources.All_10x10;
            this.Master_StockGroupMenu.ImageScaling = ToolStripItemImageScaling.None;
            this.Master_StockGroupMenu.Name = "Master_StockGroupMenu";
            this.Master_StockGroupMenu.Size = new Size(214, 34);
            this.Master_StockGroupMenu.Text = "Stock Groups";
            // 
            // Master_CreateNewStockGroup
            // 
            this.Master_CreateNewStockGroup.Name = "Master_CreateNewStockGroup";
            this.Master_CreateNewStockGroup.Size = new Size(222, 34);
            this.Master_CreateNewStockGroup.Text = "New";
            this.Master_CreateNewStockGroup.Click += new EventHandler(this.Master_CreateNewStockGroup_Click);
            // 
            // Master_ViewAllStockGroups
            // 
            this.Master_ViewAllStockGroups.Name = "Master_ViewAllStockGroups";
            this.Master_ViewAllStockGroups.Size = new Size(222, 34);
            this.Master_ViewAllStockGroups.Text = "All Stock Groups";
            this.Master_ViewAllStockGroups.Click += new EventHandler(this.Master_ViewAllStockGroups_Click);
            // 
            // toolStripSeparator17
            // 
            this.toolStripSeparator17.Name = "toolStripSeparator17";
            this.toolStripSeparator17.Size = new Size(211, 6);
            // 
            // Master_StockUnitMenu
            // 
            this.Master_StockUnitMenu.DropDownItems.AddRange(new ToolStripItem[] {
            this.Master_CreateNewStockUnit,
            this.Master_ViewAllStockUnits});
            this.Master_StockUnitMenu.Image = global::DorreLix.Properties.Resources.All_10x10;
            this.Master_StockUnitMenu.ImageScaling = ToolStripItemImageScaling.None;
            this.Master_StockUnitMenu.Name = "Master_StockUnitMenu";
            this.Master_StockUnitMenu.Size = new Size(214, 34);
            this.Master_StockUnitMenu.Text = "Stock Units";
            // 
            // Master_CreateNewStockUnit
            // 
            this.Master_CreateNewStockUnit.Name = "Master_CreateNewStockUnit";
            this.Master_CreateNewStockUnit.Size = new Size(206, 34);
            this.Master_CreateNewStockUnit.Text = "New";
            this.Master_CreateNewStockUnit.Click += new EventHandler(this.Master_CreateNewStockUnit_Click);
            // 
            // Master_ViewAllStockUnits
            // 
            this.Master_ViewAllStockUnits.Name = "Master_ViewAllStockUnits";
            this.Master_ViewAllStockUnits.Size = new Size(206, 34);
            this.Master_ViewAllStockUnits.Text = "All Stock Untis";
            this.Master_ViewAllStockUnits.Click += new EventHandler(this.Master_ViewAllStockUnits_Click);
            // 
            // toolStripSeparator27
            // 
            this.toolStripSeparator27.Name = "toolStripSeparator27";
            this.toolStripSeparator27.Size = new Size(211, 6);
            // 
            // Master_StockCategory
            // 
            this.Master_StockCategory.DropDownItems.AddRange(new ToolStripItem[] {
            this.Master_CreateNewStockCategory,
            this.Master_ViewAllStockCategory});
            this.Master_StockCategory.Image = global::DorreLix.Properties.Resources.All_10x10;
            this.Master_StockCategory.ImageScaling = ToolStripItemImageScaling.None;
            this.Master_StockCategory.Name = "Master_StockCategory";
            this.Master_StockCategory.Size = new Size(214, 34);
            this.Master_StockCategory.Text = "Stock Category";
            // 
            // Master_CreateNewStockCategory
            // 
            this.Master_CreateNewStockCategory.Name = "Master_CreateNewStockCategory";
            this.Master_CreateNewStockCategory.Size = new Size(249, 34);
            this.Master_CreateNewStockCategory.Text = "New";
            this.Master_CreateNewStockCategory.Click += new EventHandler(this.Master_CreateNewStockCategory_Click);
            // 
            // Master_ViewAllStockCategory
            // 
            this.Master_ViewAllStockCategory.Name = "Master_ViewAllStockCategory";
            this.Master_ViewAllStockCategory.Size = new Size(249, 34);
            this.Master_ViewAllStockCategory.Text = "All Stock Categories";
            this.Master_ViewAllStockCategory.Click += new EventHandler(this.Master_ViewAllStockCategory_Click);
            // 
            // toolStripSeparator28
            // 
            this.toolStripSeparator28.Name = "toolStripSeparator28";
            this.toolStripSeparator28.Size = new Size(211, 6);
            // 
            // Master_StockLocationGodown
            // 
            this.Master_StockLocationGodown.DropDownItems.AddRange(new ToolStripItem[] {
            this.Master_CreateNewStockLocationGodown,
            this.Master_ViewAllStockLocationGodown,
            this.toolStripSeparator32,
            this.Master_CreateNewStockGodownRack,
            this.Master_ViewAllStockGodownRacks});
            this.Master_StockLocationGodown.Image = global::DorreLix.Properties.Resources.All_10x10;
            this.Master_StockLocationGodown.ImageScaling = ToolStripItemImageScaling.None;
            this.Master_StockLocationGodown.Name = "Master_StockLocationGodown";
            this.Master_StockLocationGodown.Size = new Size(214, 34);
            this.Master_StockLocationGodown.Text = "Stock Godown";
            // 
            // Master_CreateNewStockLocationGodown
            // 
            this.Master_CreateNewStockLocationGodown.Name = "Master_CreateNewStockLocationGodown";
            this.Master_CreateNewStockLocationGodown.Size = new Size(233, 34);
            this.Master_CreateNewStockLocationGodown.Text = "New";
            this.Master_CreateNewStockLocationGodown.Click += new EventHandler(this.Master_CreateNewStockLocationGodown_Click);
            // 
            // Master_ViewAllStockLocationGodown
            // 
            this.Master_ViewAllStockLocationGodown.Name = "Master_ViewAllStockLocationGodown";
            this.Master_ViewAllStockLocationGodown.Size = new Size(233, 34);
            this.Master_ViewAllStockLocationGodown.Text = "All Stock Godown";
            this.Master_ViewAllStockLocationGodown.Click += new EventHandler(this.Master_ViewAllStockLocationGodown_Click);
            // 
            // toolStripSeparator32
            // 
            this.toolStripSeparator32.Margin = new Padding(0, 5, 0, 5);
            this.toolStripSeparator32.Name = "toolStripSeparator32";
            this.toolStripSeparator32.Size = new Size(230, 6);
            // 
            // Master_CreateNewStockGodownRack
            // 
            this.Master_CreateNewStockGodownRack.Name = "Master_CreateNewStockGodownRack";
            this.Master_CreateNewStockGodownRack.Size = new Size(233, 34);
            this.Master_CreateNewStockGodownRack.Text = "New Rack";
            this.Master_CreateNewStockGodownRack.Click += new EventHandler(this.Master_CreateNewStockGodownRack_Click);
            // 
            // Master_ViewAllStockGodownRacks
            // 
            this.Master_ViewAllStockGodownRacks.Name = "Master_ViewAllStockGodownRacks";
            this.Master_ViewAllStockGodownRacks.Size = new Size(233, 34);
            this.Master_ViewAllStockGodownRacks.Text = "All Godown Racks";
            this.Master_ViewAllStockGodownRacks.Click += new EventHandler(this.Master_ViewAllStockGodownRacks_Click);
            // 
            // toolStripSeparator29
            // 
            this.toolStripSeparator29.Name = "toolStripSeparator29";
            this.toolStripSeparator29.Size = new Size(211, 6);
            // 
            // Master_OpeningStockMenu
            // 
            this.Master_OpeningStockMenu.DropDownItems.AddRange(new ToolStripItem[] {
            this.Master_AddNewOpeningStock,
            this.Master_ViewAllOpeningStocks});
            this.Master_OpeningStockMenu.Image = global::DorreLix.Properties.Resources.All_10x10;
            this.Master_OpeningStockMenu.ImageScaling = ToolStripItemImageScaling.None;
            this.Master_OpeningStockMenu.Name = "Master_OpeningStockMenu";
            this.Master_OpeningStockMenu.Size = new Size(214, 34);
            this.Master_OpeningStockMenu.Text = "Opening Stock";
            // 
            // Master_AddNewOpeningStock
            // 
            this.Master_AddNewOpeningStock.Name = "Master_AddNewOpeningStock";
            this.Master_AddNewOpeningStock.Size = new Size(238, 34);
            this.Master_AddNewOpeningStock.Text = "New";
            this.Master_AddNewOpeningStock.Click += new EventHandler(this.Master_AddNewOpeningStock_Click);
            // 
            // Master_ViewAllOpeningStocks
            // 
            this.Master_ViewAllOpeningStocks.Name = "Master_ViewAllOpeningStocks";
            this.Master_ViewAllOpeningStocks.Size = new Size(238, 34);
            this.Master_ViewAllOpeningStocks.Text = "All Opening Stocks";
            this.Master_ViewAllOpeningStocks.Click += new EventHandler(this.Master_ViewAllOpeningStocks_Click);
            // 
            // toolStripSeparator30
            // 
            this.toolStripSeparator30.Name = "toolStripSeparator30";
            this.toolStripSeparator30.Size = new Size(211, 6);
            // 
            // Master_StockItemSizeMenu
            // 
            this.Master_StockItemSizeMenu.DropDownItems.AddRange(new ToolStripItem[] {
            this.Master_CreateNewStockItemSize,
            this.Master_ViewAllStockItemSize});
            this.Master_StockItemSizeMenu.Image = global::DorreLix.Properties.Resources.All_10x10;
            this.Master_StockItemSizeMenu.ImageScaling = ToolStripItemImageScaling.None;
            this.Master_StockItemSizeMenu.Name = "Master_StockItemSizeMenu";
            this.Master_StockItemSizeMenu.Size = new Size(214, 34);
            this.Master_StockItemSizeMenu.Text = "Stock Sizes";
            // 
            // Master_CreateNewStockItemSize
            // 
            this.Master_CreateNewStockItemSize.Name = "Master_CreateNewStockItemSize";
            this.Master_CreateNewStockItemSize.Size = new Size(243, 34);
            this.Master_CreateNewStockItemSize.Text = "New";
            this.Master_CreateNewStockItemSize.Click += new EventHandler(this.Master_CreateNewStockItemSize_Click);
            // 
            // Master_ViewAllStockItemSize
            // 
            this.Master_ViewAllStockItemSize.Name = "Master_ViewAllStockItemSize";
            this.Master_ViewAllStockItemSize.Size = new Size(243, 34);
            this.Master_ViewAllStockItemSize.Text = "All Stock Item Sizes";
            this.Master_ViewAllStockItemSize.Click += new EventHandler(this.Master_ViewAllStockItemSize_Click);
            // 
            // toolStripSeparator31
            // 
            this.toolStripSeparator31.Name = "toolStripSeparator31";
            this.toolStripSeparator31.Size = new Size(211, 6);
            // 
            // Master_StockItemColorMenu
            // 
            this.Master_StockItemColorMenu.DropDownItems.AddRange(new ToolStripItem[] {
            this.Master_CreateNewStockItemColor,
            this.Master_ViewStockItemColors});
            this.Master_StockItemColorMenu.Image = global::DorreLix.Properties.Resources.All_10x10;
            this.Master_StockItemColorMenu.ImageScaling = ToolStripItemImageScaling.None;
            this.Master_StockItemColorMenu.Name = "Master_StockItemColorMenu";
            this.Master_StockItemColorMenu.Size = new Size(214, 34);
            this.Master_StockItemColorMenu.Text = "Stock Colors";
            // 
            // Master_CreateNewStockItemColor
            // 
            this.Master_CreateNewStockItemColor.Name = "Master_CreateNewStockItemColor";
            this.Master_CreateNewStockItemColor.Size = new Size(250, 34);
            this.Master_CreateNewStockItemColor.Text = "New";
            this.Master_CreateNewStockItemColor.Click += new EventHandler(this.Master_CreateNewStockItemColor_Click);
            // 
            // Master_ViewStockItemColors
            // 
            this.Master_ViewStockItemColors.Name = "Master_ViewStockItemColors";
            this.Master_ViewStockItemColors.Size = new Size(250, 34);
            this.Master_ViewStockItemColors.Text = "All Stock Item Colors";
            this.Master_ViewStockItemColors.Click += new EventHandler(this.Master_ViewStockItemColors_Click);
            // 
            // toolStripSeparator40
            // 
            this.toolStripSeparator40.Name = "toolStripSeparator40";
            this.toolStripSeparator40.Size = new Size(208, 6);
            // 
            // NarrationToolStripMenuItem
            // 
            this.NarrationToolStripMenuItem.DropDownItems.AddRange(new ToolStripItem[] {
            this.Master_AddNewNarration});
            this.NarrationToolStripMenuItem.Name = "NarrationToolStripMenuItem";
            this.NarrationToolStripMenuItem.Size = new Size(211, 34);
            this.NarrationToolStripMenuItem.Text = "Narrations";
            // 
            // Master_AddNewNarration
            // 
            this.Master_AddNewNarration.Name = "Master_AddNewNarration";
            this.Master_AddNewNarration.Size = new Size(261, 34);
            this.Master_AddNewNarration.Text = "Add or Edit Narrations";
            this.Master_AddNewNarration.Click += new EventHandler(this.Master_AddNewNarration_Click);
            // 
            // VoucherMenu
            // 
            this.VoucherMenu.DropDownItems.AddRange(new ToolStripItem[] {
            this.Voucher_Contra,
            this.toolStripSeparator6,
            this.Voucher_Payment,
            this.Voucher_Receipt,
            this.toolStripSeparator8,
            this.Voucher_Journal,
            this.toolStripSeparator7,
            this.Voucher_Sale,
            this.Voucher_Purchase,
            this.VoucherSeparator_Retrun1,
            this.Voucher_SaleReturn,
            this.Voucher_PurchaseReturn,
            this.VoucherSeparator_Retrun2,
            this.Voucher_SaleReturnAddinStock,
            this.Voucher_PurchaseBill_BulkStockSplit});
            this.VoucherMenu.Name = "VoucherMenu";
            this.VoucherMenu.ShortcutKeys = Keys.Control | Keys.V;
            this.VoucherMenu.Size = new Size(89, 28);
            this.VoucherMenu.Text = "Vouchers";
            this.VoucherMenu.Click += new EventHandler(this.VoucherMenu_Click);
            // 
            // Voucher_Contra
            // 
            this.Voucher_Contra.ImageScaling = ToolStripItemImageScaling.None;
            this.Voucher_Contra.Name = "Voucher_Contra";
            this.Voucher_Contra.ShortcutKeys = Keys.F4;
            this.Voucher_Contra.Size = new Size(306, 34);
            this.Voucher_Contra.Text = "Contra";
            this.Voucher_Contra.Click += new EventHandler(this.Voucher_Contra_Click);
            // 
            // toolStripSeparator6
            // 
            this.toolStripSeparator6.Name = "toolStripSeparator6";
            this.toolStripSeparator6.Size = new Size(303, 6);
            // 
            // Voucher_Payment
            // 
            this.Voucher_Payment.ImageScaling = ToolStripItemImageScaling.None;
            this.Voucher_Payment.Name = "Voucher_Payment";
            this.Voucher_Payment.ShortcutKeys = Keys.F5;
            this.Voucher_Payment.Size = new Size(306, 34);
            this.Voucher_Payment.Text = "Payment";
            this.Voucher_Payment.Click += new EventHandler(this.Voucher_Payment_Click);
            // 
            // Voucher_Receipt
            // 
            this.Voucher_Receipt.ImageScaling = ToolStripItemImageScaling.None;
            this.Voucher_Receipt.Name = "Voucher_Receipt";
            this.Voucher_Receipt.ShortcutKeys = Keys.F6;
            this.Voucher_Receipt.Size = new Size(306, 34);
            this.Voucher_Receipt.Text = "Receipt";
            this.Voucher_Receipt.Click += new EventHandler(this.Voucher_Receipt_Click);
            // 
            // toolStripSeparator8
            // 
            this.toolStripSeparator8.Name = "toolStripSeparator8";
            this.toolStripSeparator8.Size = new Size(303, 6);
            // 
            // Voucher_Journal
            // 
            this.Voucher_Journal.ImageScaling = ToolStripItemImageScaling.None;
            this.Voucher_Journal.Name = "Voucher_Journal";
            this.Voucher_Journal.ShortcutKeys = Keys.F7;
            this.Voucher_Journal.Size = new Size(306, 34);
            this.Voucher_Journal.Text = "Journal";
            this.Voucher_Journal.Click += new EventHandler(this.Voucher_Journal_Click);
            // 
            // toolStripSeparator7
            // 
            this.toolStripSeparator7.Name = "toolStripSeparator7";
            this.toolStripSeparator7.Size = new Size(303, 6);
            // 
            // Voucher_Sale
            // 
            this.Voucher_Sale.ImageScaling = ToolStripItemImageScaling.None;
            this.Voucher_Sale.Name = "Voucher_Sale";
            this.Voucher_Sale.ShortcutKeys = Keys.F8;
            this.Voucher_Sale.Size = new Size(306, 34);
            this.Voucher_Sale.Text = "Sale";
            this.Voucher_Sale.Click += new EventHandler(this.Voucher_Sale_Click);
            // 
            // Voucher_Purchase
            // 
            this.Voucher_Purchase.ImageScaling = ToolStripItemImageScaling.None;
            this.Voucher_Purchase.Name = "Voucher_Purchase";
            this.Voucher_Purchase.ShortcutKeys = Keys.F9;
            this.Voucher_Purchase.Size = new Size(306, 34);
            this.Voucher_Purchase.Text = "Purchase";
            this.Voucher_Purchase.Click += new EventHandler(this.Voucher_Purchase_Click);
            // 
            // VoucherSeparator_Retrun1
            // 
            this.VoucherSeparator_Retrun1.Name = "VoucherSeparator_Retrun1";
            this.VoucherSeparator_Retrun1.Size = new Size(303, 6);
            // 
            // Voucher_SaleReturn
            // 
            this.Voucher_SaleReturn.Name = "Voucher_SaleReturn";
            this.Voucher_SaleReturn.ShortcutKeys = Keys.Control | Keys.F8;
            this.Voucher_SaleReturn.Size = new Size(306, 34);
            this.Voucher_SaleReturn.Text = "Sale Return";
            this.Voucher_SaleReturn.Click += new EventHandler(this.Voucher_SaleReturn_Click);
            // 
            // Voucher_PurchaseReturn
            // 
            this.Voucher_PurchaseReturn.Name = "Voucher_PurchaseReturn";
            this.Voucher_PurchaseReturn.ShortcutKeys = Keys.Control | Keys.F9;
            this.Voucher_PurchaseReturn.Size = new Size(306, 34);
            this.Voucher_PurchaseReturn.Text = "Purchase Return";
            this.Voucher_PurchaseReturn.Click += new EventHandler(this.Voucher_PurchaseReturn_Click);
            // 
            // VoucherSeparator_Retrun2
            // 
            this.VoucherSeparator_Retrun2.Name = "VoucherSeparator_Retrun2";
            this.VoucherSeparator_Retrun2.Size = new Size(303, 6);
            // 
            // Voucher_SaleReturnAddinStock
            // 
            this.Voucher_SaleReturnAddinStock.Name = "Voucher_SaleReturnAddinStock";
            this.Voucher_SaleReturnAddinStock.Size = new Size(306, 34);
            this.Voucher_SaleReturnAddinStock.Text = "Sale Return Add in Stock";
            this.Voucher_SaleReturnAddinStock.Click += new EventHandler(this.Voucher_SaleReturnAddinStock_Click);
            // 
            // Voucher_PurchaseBill_BulkStockSplit
            // 
            this.Voucher_PurchaseBill_BulkStockSplit.Name = "Voucher_PurchaseBill_BulkStockSplit";
            this.Voucher_PurchaseBill_BulkStockSplit.Size = new Size(306, 34);
            this.Voucher_PurchaseBill_BulkStockSplit.Text = "Purchase Bulk Stock Spliting";
            this.Voucher_PurchaseBill_BulkStockSplit.Click += new EventHandler(this.Voucher_PurchaseBill_BulkStock_DivideInManyBarcodes_Click);
            // 
            // ReportsMenu
            // 
            this.ReportsMenu.DropDownItems.AddRange(new ToolStripItem[] {
            this.Reports_DayBook,
            this.Reports_LedgerDetail,
            this.Reports_TrialBalance,
            this.toolStripSeparator5,
            this.Reports_ProfitAndLoss,
            this.Reports_BalanceSheet,
            this.toolStripSeparator18,
            this.toolStripMenuItem1,
            this.toolStripSeparator24,
            this.othersToolStripMenuItem});
            this.ReportsMenu.Name = "ReportsMenu";
            this.ReportsMenu.Size = new Size(79, 28);
            this.ReportsMenu.Text = "Reports";
            // 
            // Reports_DayBook
            // 
            this.Reports_DayBook.Image = global::DorreLix.Properties.Resources.DayBookNew_10x10;
            this.Reports_DayBook.ImageScaling = ToolStripItemImageScaling.None;
            this.Reports_DayBook.Name = "Reports_DayBook";
            this.Reports_DayBook.Size = new Size(239, 34);
            this.Reports_DayBook.Text = "Day Book";
            this.Reports_DayBook.Click += new EventHandler(this.Reports_DayBook_Click);
            // 
            // Reports_LedgerDetail
            // 
            this.Reports_LedgerDetail.Image = global::DorreLix.Properties.Resources.UserGroupNew_10x10;
            this.Reports_LedgerDetail.ImageScaling = ToolStripItemImageScaling.None;
            this.Reports_LedgerDetail.Name = "Reports_LedgerDetail";
            this.Reports_LedgerDetail.Size = new Size(239, 34);
            this.Reports_LedgerDetail.Text = "Ledgers Statement";
            this.Reports_LedgerDetail.Click += new EventHandler(this.Reports_LedgerDetail_Click);
            // 
            // Reports_TrialBalance
            // 
            this.Reports_TrialBalance.Image = global::DorreLix.Properties.Resources.TrialBalanceNew10x10;
            this.Reports_TrialBalance.ImageScaling = ToolStripItemImageScaling.None;
            this.Reports_TrialBalance.Name = "Reports_TrialBalance";
            this.Reports_TrialBalance.Size = new Size(239, 34);
            this.Reports_TrialBalance.Text = "Trial Balance";
            this.Reports_TrialBalance.Click += new EventHandler(this.Reports_TrialBalance_Click);
            // 
            // toolStripSeparator5
            // 
            this.toolStripSeparator5.Name = "toolStripSeparator5";
            this.toolStripSeparator5.Size = new Size(236, 6);
            // 
            // Reports_ProfitAndLoss
            // 
            this.Reports_ProfitAndLoss.Image = global::DorreLix.Properties.Resources.ProfitLossNew_10x10;
            this.Reports_ProfitAndLoss.ImageScaling = ToolStripItemImageScaling.None;
            this.Reports_ProfitAndLoss.Name = "Reports_ProfitAndLoss";
            this.Reports_ProfitAndLoss.Size = new Size(239, 34);
            this.Reports_ProfitAndLoss.Text = "Profit and Loss";
            this.Reports_ProfitAndLoss.Click += new EventHandler(this.Reports_ProfitAndLoss_Click);
            // 
            // Reports_BalanceSheet
            // 
            this.Reports_BalanceSheet.Image = global::DorreLix.Properties.Resources.BalanceSheetNew10x10;
            this.Reports_BalanceSheet.ImageScaling = ToolStripItemImageScaling.None;
            this.Reports_BalanceSheet.Name = "Reports_BalanceSheet";
            this.Reports_BalanceSheet.Size = new Size(239, 34);
            this.Reports_BalanceSheet.Text = "Balance Sheet";
            this.Reports_BalanceSheet.Click += new EventHandler(this.Reports_BalanceSheet_Click);
            // 
            // toolStripSeparator18
            // 
            this.toolStripSeparator18.Name = "toolStripSeparator18";
            this.toolStripSeparator18.Size = new Size(236, 6);
            // 
            // toolStripMenuItem1
            // 
            this.toolStripMenuItem1.DropDownItems.AddRange(new ToolStripItem[] {
            this.ReportVoucher_Contra,
            this.toolStripSeparator13,
            this.ReportVoucher_Payment,
            this.ReportVoucher_Reciept,
            this.toolStripSeparator14,
            this.ReportVoucher_Journal,
            this.toolStripSeparator15,
            this.ReportVoucher_Sale,
            this.ReportVoucher_Purchase,
            this.toolStripSeparator34,
            this.ReportVoucher_SaleReturn,
            this.ReportVoucher_PurchaseReturn,
            this.toolStripSeparator11,
            this.ReportVoucher_SaleReturnAddinStock,
            this.ReportVoucher_PurchaseBillData_Split_toMany});
            this.toolStripMenuItem1.ImageScaling = ToolStripItemImageScaling.None;
            this.toolStripMenuItem1.Name = "toolStripMenuItem1";
            this.toolStripMenuItem1.Size = new Size(239, 34);
            this.toolStripMenuItem1.Text = "Vouchers";
            // 
            // ReportVoucher_Contra
            // 
            this.ReportVoucher_Contra.ImageScaling = ToolStripItemImageScaling.None;
            this.ReportVoucher_Contra.Name = "ReportVoucher_Contra";
            this.ReportVoucher_Contra.Size = new Size(353, 34);
            this.ReportVoucher_Contra.Text = "Contra";
            this.ReportVoucher_Contra.Click += new EventHandler(this.ReportVoucher_Contra_Click);
            // 
            // toolStripSeparator13
            // 
            this.toolStripSeparator13.Name = "toolStripSeparator13";
            this.toolStripSeparator13.Size = new Size(350, 6);
            // 
            // ReportVoucher_Payment
            // 
            this.ReportVoucher_Payment.ImageScaling = ToolStripItemImageScaling.None;
            this.ReportVoucher_Payment.Name = "ReportVoucher_Payment";
            this.ReportVoucher_Payment.Size = new Size(353, 34);
            this.ReportVoucher_Payment.Text = "Payment";
            this.ReportVoucher_Payment.Click += new EventHandler(this.ReportVoucher_Payment_Click);
            // 
            // ReportVoucher_Reciept
            // 
            this.ReportVoucher_Reciept.ImageScaling = ToolStripItemImageScaling.None;
            this.ReportVoucher_Reciept.Name = "ReportVoucher_Reciept";
            this.ReportVoucher_Reciept.Size = new Size(353, 34);
            this.ReportVoucher_Reciept.Text = "Receipt";
            this.ReportVoucher_Reciept.Click += new EventHandler(this.ReportVoucher_Reciept_Click);
            // 
            // toolStripSeparator14
            // 
            this.toolStripSeparator14.Name = "toolStripSeparator14";
            this.toolStripSeparator14.Size = new Size(350, 6);
            // 
            // ReportVoucher_Journal
            // 
            this.ReportVoucher_Journal.ImageScaling = ToolStripItemImageScaling.None;
            this.ReportVoucher_Journal.Name = "ReportVoucher_Journal";
            this.ReportVoucher_Journal.Size = new Size(353, 34);
            this.ReportVoucher_Journal.Text = "Journal";
            this.ReportVoucher_Journal.Click += new EventHandler(this.ReportVoucher_Journal_Click);
            // 
            // toolStripSeparator15
            // 
            this.toolStripSeparator15.Name = "toolStripSeparator15";
            this.toolStripSeparator15.Size = new Size(350, 6);
            // 
            // ReportVoucher_Sale
            // 
            this.ReportVoucher_Sale.ImageScaling = ToolStripItemImageScaling.None;
            this.ReportVoucher_Sale.Name = "ReportVoucher_Sale";
            this.ReportVoucher_Sale.Size = new Size(353, 34);
            this.ReportVoucher_Sale.Text = "Sale";
            this.ReportVoucher_Sale.Click += new EventHandler(this.ReportVoucher_Sale_Click);
            // 
            // ReportVoucher_Purchase
            // 
            this.ReportVoucher_Purchase.ImageScaling = ToolStripItemImageScaling.None;
            this.ReportVoucher_Purchase.Name = "ReportVoucher_Purchase";
            this.ReportVoucher_Purchase.Size = new Size(353, 34);
            this.ReportVoucher_Purchase.Text = "Purchase";
            this.ReportVoucher_Purchase.Click += new EventHandler(this.ReportVoucher_Purchase_Click);
            // 
            // toolStripSeparator34
            // 
            this.toolStripSeparator34.Name = "toolStripSeparator34";
            this.toolStripSeparator34.Size = new Size(350, 6);
            // 
            // ReportVoucher_SaleReturn
            // 
            this.ReportVoucher_SaleReturn.Name = "ReportVoucher_SaleReturn";
            this.ReportVoucher_SaleReturn.Size = new Size(353, 34);
            this.ReportVoucher_SaleReturn.Text = "Sale Return";
            this.ReportVoucher_SaleReturn.Click += new EventHandler(this.ReportVoucher_SaleReturn_Click);
            // 
            // ReportVoucher_PurchaseReturn
            // 
            this.ReportVoucher_PurchaseReturn.Name = "ReportVoucher_PurchaseReturn";
            this.ReportVoucher_PurchaseReturn.Size = new Size(353, 34);
            this.ReportVoucher_PurchaseReturn.Text = "Purchase Return";
            this.ReportVoucher_PurchaseReturn.Click += new EventHandler(this.ReportVoucher_PurchaseReturn_Click);
            // 
            // toolStripSeparator11
            // 
            this.toolStripSeparator11.Name = "toolStripSeparator11";
            this.toolStripSeparator11.Size = new Size(350, 6);
            // 
            // ReportVoucher_SaleReturnAddinStock
            // 
            this.ReportVoucher_SaleReturnAddinStock.Name = "ReportVoucher_SaleReturnAddinStock";
            this.ReportVoucher_SaleReturnAddinStock.Size = new Size(353, 34);
            this.ReportVoucher_SaleReturnAddinStock.Text = "Sale Return Add In Stock";
            this.ReportVoucher_SaleReturnAddinStock.Click += new EventHandler(this.ReportVoucher_SaleReturnAddinStock_Click);
            // 
            // ReportVoucher_PurchaseBillData_Split_toMany
            // 
            this.ReportVoucher_PurchaseBillData_Split_toMany.Name = "ReportVoucher_PurchaseBillData_Split_toMany";
            this.ReportVoucher_PurchaseBillData_Split_toMany.Size = new Size(353, 34);
            this.ReportVoucher_PurchaseBillData_Split_toMany.Text = "Purchase Bill Split in Many Barcode";
            this.ReportVoucher_PurchaseBillData_Split_toMany.Click += new EventHandler(this.ReportVoucher_PurchaseBillData_Split_toMany_Click);
            // 
            // toolStripSeparator24
            // 
            this.toolStripSeparator24.Name = "toolStripSeparator24";
            this.toolStripSeparator24.Size = new Size(236, 6);
            // 
            // othersToolStripMenuItem
            // 
            this.othersToolStripMenuItem.DropDownItems.AddRange(new ToolStripItem[] {
            this.Reports_Others_Btn1,
            this.toolStripSeparator22,
            this.Reports_Others_Btn2,
            this.toolStripSeparator23,
            this.Reports_Others_Btn3});
            this.othersToolStripMenuItem.Name = "othersToolStripMenuItem";
            this.othersToolStripMenuItem.Size = new Size(239, 34);
            this.othersToolStripMenuItem.Text = "Others";
            // 
            // Reports_Others_Btn1
            // 
            this.Reports_Others_Btn1.ImageScaling = ToolStripItemImageScaling.None;
            this.Reports_Others_Btn1.Name = "Reports_Others_Btn1";
            this.Reports_Others_Btn1.Size = new Size(174, 34);
            this.Reports_Others_Btn1.Text = "Barcodes";
            this.Reports_Others_Btn1.Click += new EventHandler(this.Reports_Others_Btn1_Click);
            // 
            // toolStripSeparator22
            // 
            this.toolStripSeparator22.Name = "toolStripSeparator22";
            this.toolStripSeparator22.Size = new Size(171, 6);
            this.toolStripSeparator22.Visible = false;
            // 
            // Reports_Others_Btn2
            // 
            this.Reports_Others_Btn2.DropDownItems.AddRange(new ToolStripItem[] {
            this.toolStripMenuItem2,
            this.toolStripSeparator35,
            this.toolStripMenuItem3});
            this.Reports_Others_Btn2.Name = "Reports_Others_Btn2";
            this.Reports_Others_Btn2.Size = new Size(174, 34);
            this.Reports_Others_Btn2.Text = "X";
            this.Reports_Others_Btn2.Visible = false;
            // 
            // toolStripMenuItem2
            // 
            this.toolStripMenuItem2.Name = "toolStripMenuItem2";
            this.toolStripMenuItem2.Size = new Size(240, 34);
            this.toolStripMenuItem2.Text = "toolStripMenuItem2";
            // 
            // toolStripSeparator35
            // 
            this.toolStripSeparator35.AutoSize = false;
            this.toolStripSeparator35.BackColor = Color.Sienna;
            this.toolStripSeparator35.ForeColor = SystemColors.ActiveBorder;
            this.toolStripSeparator35.Name = "toolStripSeparator35";
            this.toolStripSeparator35.Size = new Size(237, 16);
            // 
            // toolStripMenuItem3
            // 
            this.toolStripMenuItem3.Name = "toolStripMenuItem3";
            this.toolStripMenuItem3.Size = new Size(240, 34);
            this.toolStripMenuItem3.Text = "toolStripMenuItem3";
            // 
            // toolStripSeparator23
            // 
            this.toolStripSeparator23.Name = "toolStripSeparator23";
            this.toolStripSeparator23.Size = new Size(171, 6);
            this.toolStripSeparator23.Visible = false;
            // 
            // Reports_Others_Btn3
            // 
            this.Reports_Others_Btn3.Name = "Reports_Others_Btn3";
            this.Reports_Others_Btn3.Size = new Size(174, 34);
            this.Reports_Others_Btn3.Text = "X";
            this.Reports_Others_Btn3.Visible = false;
            // 
            // UtilityMenu
            // 
            this.UtilityMenu.DropDownItems.AddRange(new ToolStripItem[] {
            this.Utility_CloseAllOpenWindows,
            this.toolStripSeparator4,
            this.Utility_InterestCalculator,
            this.Utility_NaamJamaVoucher,
            this.toolStripSeparator33,
            this.Utility_LetterPad,
            this.toolStripSeparator12,
            this.Utility_Configuration,
            this.Utility_ChangePassword,
            this.toolStripSeparator48,
            this.Utility_CustomDomains,
            this.Utility_ReloadAllData,
            this.toolStripSeparator20,
            this.Utility_Logout});
            this.UtilityMenu.Name = "UtilityMenu";
            this.UtilityMenu.Size = new Size(61, 28);
            this.UtilityMenu.Text = "Utility";
            // 
            // Utility_CloseAllOpenWindows
            // 
            this.Utility_CloseAllOpenWindows.Image = global::DorreLix.Properties.Resources.Close_10x10;
            this.Utility_CloseAllOpenWindows.ImageScaling = ToolStripItemImageScaling.None;
            this.Utility_CloseAllOpenWindows.Name = "Utility_CloseAllOpenWindows";
            this.Utility_CloseAllOpenWindows.Size = new Size(235, 34);
            this.Utility_CloseAllOpenWindows.Text = "Close All Tabs";
            this.Utility_CloseAllOpenWindows.Click += new EventHandler(this.Utility_CloseAllOpenWindows_Click);
            // 
            // toolStripSeparator4
            // 
            this.toolStripSeparator4.Name = "toolStripSeparator4";
            this.toolStripSeparator4.Size = new Size(232, 6);
            // 
            // Utility_InterestCalculator
            // 
            this.Utility_InterestCalculator.DropDownItems.AddRange(new ToolStripItem[] {
            this.Utility_InterestCalculator_CreateNew,
            this.Utility_InterestCalculator_ViewAllEnteries});
            this.Utility_InterestCalculator.Image = global::DorreLix.Properties.Resources.Calculator_10x10;
            this.Utility_InterestCalculator.ImageScaling = ToolStripItemImageScaling.None;
            this.Utility_InterestCalculator.Name = "Utility_InterestCalculator";
            this.Utility_InterestCalculator.Size = new Size(235, 34);
            this.Utility_InterestCalculator.Text = "Interest Calculator";
            // 
            // Utility_InterestCalculator_CreateNew
            // 
            this.Utility_InterestCalculator_CreateNew.Image = global::DorreLix.Properties.Resources.EditNew_10x10;
            this.Utility_InterestCalculator_CreateNew.ImageScaling = ToolStripItemImageScaling.None;
            this.Utility_InterestCalculator_CreateNew.Name = "Utility_InterestCalculator_CreateNew";
            this.Utility_InterestCalculator_CreateNew.Size = new Size(189, 34);
            this.Utility_InterestCalculator_CreateNew.Text = "Create New";
            this.Utility_InterestCalculator_CreateNew.Click += new EventHandler(this.Utility_InterestCalculator_CreateNew_Click);
            // 
            // Utility_InterestCalculator_ViewAllEnteries
            // 
            this.Utility_InterestCalculator_ViewAllEnteries.Image = global::DorreLix.Properties.Resources.FolderNew_10x10;
            this.Utility_InterestCalculator_ViewAllEnteries.ImageScaling = ToolStripItemImageScaling.None;
            this.Utility_InterestCalculator_ViewAllEnteries.Name = "Utility_InterestCalculator_ViewAllEnteries";
            this.Utility_InterestCalculator_ViewAllEnteries.Size = new Size(189, 34);
            this.Utility_InterestCalculator_ViewAllEnteries.Text = "All Entries";
            this.Utility_InterestCalculator_ViewAllEnteries.Click += new EventHandler(this.Utility_InterestCalculator_ViewAllEnteries_Click);
            // 
            // Utility_NaamJamaVoucher
            // 
            this.Utility_NaamJamaVoucher.Image = global::DorreLix.Properties.Resources.DayBookNew_10x10;
            this.Utility_NaamJamaVoucher.ImageScaling = ToolStripItemImageScaling.None;
            this.Utility_NaamJamaVoucher.Name = "Utility_NaamJamaVoucher";
            this.Utility_NaamJamaVoucher.Size = new Size(235, 34);
            this.Utility_NaamJamaVoucher.Text = "Pay / Rec";
            this.Utility_NaamJamaVoucher.Click += new EventHandler(this.Utility_NaamJamaVoucher_Click);
            // 
            // toolStripSeparator33
            // 
            this.toolStripSeparator33.Name = "toolStripSeparator33";
            this.toolStripSeparator33.Size = new Size(232, 6);
            // 
            // Utility_LetterPad
            // 
            this.Utility_LetterPad.Image = global::DorreLix.Properties.Resources.Print_10x10;
            this.Utility_LetterPad.ImageScaling = ToolStripItemImageScaling.None;
            this.Utility_LetterPad.Name = "Utility_LetterPad";
            this.Utility_LetterPad.Size = new Size(235, 34);
            this.Utility_LetterPad.Text = "Letter Pad";
            this.Utility_LetterPad.Click += new EventHandler(this.Utility_LetterPad_Click);
            // 
            // toolStripSeparator12
            // 
            this.toolStripSeparator12.Name = "toolStripSeparator12";
            this.toolStripSeparator12.Size = new Size(232, 6);
            // 
            // Utility_Configuration
            // 
            this.Utility_Configuration.Image = global::DorreLix.Properties.Resources.SettingsNew_10x10;
            this.Utility_Configuration.ImageScaling = ToolStripItemImageScaling.None;
            this.Utility_Configuration.Name = "Utility_Configuration";
            this.Utility_Configuration.Size = new Size(235, 34);
            this.Utility_Configuration.Text = "Configuration";
            this.Utility_Configuration.Click += new EventHandler(this.Configuration_UtilityToolStrip_Click);
            // 
            // Utility_ChangePassword
            // 
            this.Utility_ChangePassword.Image = global::DorreLix.Properties.Resources.Key_10x10;
            this.Utility_ChangePassword.ImageScaling = ToolStripItemImageScaling.None;
            this.Utility_ChangePassword.Name = "Utility_ChangePassword";
            this.Utility_ChangePassword.Size = new Size(235, 34);
            this.Utility_ChangePassword.Text = "Change Password";
            this.Utility_ChangePassword.Click += new EventHandler(this.Utility_ChangePassword_Click);
            // 
            // toolStripSeparator48
            // 
            this.toolStripSeparator48.Name = "toolStripSeparator48";
            this.toolStripSeparator48.Size = new Size(232, 6);
            // 
            // Utility_CustomDomains
            // 
            this.Utility_CustomDomains.ImageScaling = ToolStripItemImageScaling.None;
            this.Utility_CustomDomains.Name = "Utility_CustomDomains";
            this.Utility_CustomDomains.Size = new Size(235, 34);
            this.Utility_CustomDomains.Text = "Custom Domains";
            this.Utility_CustomDomains.Click += new EventHandler(this.Utility_CustomDomains_Click);
            // 
            // Utility_ReloadAllData
            // 
            this.Utility_ReloadAllData.ImageScaling = ToolStripItemImageScaling.None;
            this.Utility_ReloadAllData.Name = "Utility_ReloadAllData";
            this.Utility_ReloadAllData.Size = new Size(235, 34);
            this.Utility_ReloadAllData.Text = "Reload All Data";
            this.Utility_ReloadAllData.Click += new EventHandler(this.Utility_ReloadAllData_Click);
            // 
            // toolStripSeparator20
            // 
            this.toolStripSeparator20.Name = "toolStripSeparator20";
            this.toolStripSeparator20.Size = new Size(232, 6);
            // 
            // Utility_Logout
            // 
            this.Utility_Logout.Image = global::DorreLix.Properties.Resources.Logout_10x10;
            this.Utility_Logout.ImageScaling = ToolStripItemImageScaling.None;
            this.Utility_Logout.Name = "Utility_Logout";
            this.Utility_Logout.Size = new Size(235, 34);
            this.Utility_Logout.Text = "Exit";
            this.Utility_Logout.Click += new EventHandler(this.Utility_Logout_Click);
            // 
            // HelpMenu
            // 
            this.HelpMenu.DropDownItems.AddRange(new ToolStripItem[] {
            this.sendFeedbackToolStripMenuItem,
            this.toolStripSeparator43,
            this.joinUsOnSocialMediaToolStripMenuItem,
            this.toolStripSeparator44,
            this.mySubscriptionToolStripMenuItem,
            this.toolStripSeparator45,
            this.ExtraTools_HelpMenu,
            this.toolStripSeparator46,
            this.KeyboardShortcuts_HelpMenu,
            this.toolStripSeparator42,
            this.CheckForUpdates_HelpMenu,
            this.TecnicalSupport_HelpMenu,
            this.toolStripSeparator47,
            this.AboutYourSoftware_HelpMenu,
            this.AboutUs_HelpMenu});
            this.HelpMenu.Name = "HelpMenu";
            this.HelpMenu.Size = new Size(56, 28);
            this.HelpMenu.Text = "Help";
            // 
            // sendFeedbackToolStripMenuItem
            // 
            this.sendFeedbackToolStripMenuItem.DropDownItems.AddRange(new ToolStripItem[] {
            this.MyFeedback_HelpMenu,
            this.ReportAProblem_HelpMenu});
            this.sendFeedbackToolStripMenuItem.Name = "sendFeedbackToolStripMenuItem";
            this.sendFeedbackToolStripMenuItem.Size = new Size(275, 34);
            this.sendFeedbackToolStripMenuItem.Text = "Send Feedback";
            // 
            // MyFeedback_HelpMenu
            // 
            this.MyFeedback_HelpMenu.Name = "MyFeedback_HelpMenu";
            this.MyFeedback_HelpMenu.Size = new Size(241, 34);
            this.MyFeedback_HelpMenu.Text = "My Feedback...";
            this.MyFeedback_HelpMenu.Click += new EventHandler(this.MyFeedback_HelpMenu_Click);
            // 
            // ReportAProblem_HelpMenu
            // 
            this.ReportAProblem_HelpMenu.ImageScaling = ToolStripItemImageScaling.None;
            this.ReportAProblem_HelpMenu.Name = "ReportAProblem_HelpMenu";
            this.ReportAProblem_HelpMenu.Size = new Size(241, 34);
            this.ReportAProblem_HelpMenu.Text = "Report a Problem...";
            this.ReportAProblem_HelpMenu.Click += new EventHandler(this.ReportAProblem_HelpMenu_Click);
            // 
            // toolStripSeparator43
            // 
            this.toolStripSeparator43.Name = "toolStripSeparator43";
            this.toolStripSeparator43.Size = new Size(272, 6);
            // 
            // joinUsOnSocialMediaToolStripMenuItem
            // 
            this.joinUsOnSocialMediaToolStripMenuItem.DropDownItems.AddRange(new ToolStripItem[] {
            this.SoftwareBlog_HelpMenu,
            this.Youtube_HelpMenu,
            this.Facebook_HelpMenu,
            this.Instagram_HelpMenu});
            this.joinUsOnSocialMediaToolStripMenuItem.Name = "joinUsOnSocialMediaToolStripMenuItem";
            this.joinUsOnSocialMediaToolStripMenuItem.Size = new Size(275, 34);
            this.joinUsOnSocialMediaToolStripMenuItem.Text = "Join Us on Social Media";
            // 
            // SoftwareBlog_HelpMenu
            // 
            this.SoftwareBlog_HelpMenu.Name = "SoftwareBlog_HelpMenu";
            this.SoftwareBlog_HelpMenu.Size = new Size(204, 34);
            this.SoftwareBlog_HelpMenu.Text = "Software Blog";
            this.SoftwareBlog_HelpMenu.Click += new EventHandler(this.SoftwareBlog_HelpMenu_Click);
            // 
            // Youtube_HelpMenu
            // 
            this.Youtube_HelpMenu.Name = "Youtube_HelpMenu";
            this.Youtube_HelpMenu.Size = new Size(204, 34);
            this.Youtube_HelpMenu.Text = "Youtube";
            this.Youtube_HelpMenu.Click += new EventHandler(this.Youtube_HelpMenu_Click);
            // 
            // Facebook_HelpMenu
            // 
            this.Facebook_HelpMenu.Name = "Facebook_HelpMenu";
            this.Facebook_HelpMenu.Size = new Size(204, 34);
            this.Facebook_HelpMenu.Text = "Facebook";
            this.Facebook_HelpMenu.Click += new EventHandler(this.Facebook_HelpMenu_Click);
            // 
            // Instagram_HelpMenu
            // 
            this.Instagram_HelpMenu.Name = "Instagram_HelpMenu";
            this.Instagram_HelpMenu.Size = new Size(204, 34);
            this.Instagram_HelpMenu.Text = "Instagram";
            this.Instagram_HelpMenu.Click += new EventHandler(this.Instagram_HelpMenu_Click);
            // 
            // toolStripSeparator44
            // 
            this.toolStripSeparator44.Name = "toolStripSeparator44";
            this.toolStripSeparator44.Size = new Size(272, 6);
            // 
            // mySubscriptionToolStripMenuItem
            // 
            this.mySubscriptionToolStripMenuItem.DropDownItems.AddRange(new ToolStripItem[] {
            this.LicenseKey_HelpMenu,
            this.SoftwareVersion_HelpMenu});
            this.mySubscriptionToolStripMenuItem.Name = "mySubscriptionToolStripMenuItem";
            this.mySubscriptionToolStripMenuItem.Size = new Size(275, 34);
            this.mySubscriptionToolStripMenuItem.Text = "My Subscription";
            // 
            // LicenseKey_HelpMenu
            // 
            this.LicenseKey_HelpMenu.Name = "LicenseKey_HelpMenu";
            this.LicenseKey_HelpMenu.Size = new Size(270, 34);
            this.LicenseKey_HelpMenu.Text = "License Key";
            this.LicenseKey_HelpMenu.Click += new EventHandler(this.LicenseKey_HelpMenu_Click);
            // 
            // SoftwareVersion_HelpMenu
            // 
            this.SoftwareVersion_HelpMenu.Name = "SoftwareVersion_HelpMenu";
            this.SoftwareVersion_HelpMenu.Size = new Size(270, 34);
            this.SoftwareVersion_HelpMenu.Text = "Software Version";
            this.SoftwareVersion_HelpMenu.Click += new EventHandler(this.SoftwareVersion_HelpMenu_Click);
            // 
            // toolStripSeparator45
            // 
            this.toolStripSeparator45.Name = "toolStripSeparator45";
            this.toolStripSeparator45.Size = new Size(272, 6);
            // 
            // ExtraTools_HelpMenu
            // 
            this.ExtraTools_HelpMenu.DropDownItems.AddRange(new ToolStripItem[] {
            this.GoogleSearch_HelpMenu,
            this.Calculator_HelpMenu,
            this.Notepad_HelpMenu,
            this.MsWord_HelpMenu,
            this.MsExcel_HelpMenu});
            this.ExtraTools_HelpMenu.Name = "ExtraTools_HelpMenu";
            this.ExtraTools_HelpMenu.Size = new Size(275, 34);
            this.ExtraTools_HelpMenu.Text = "Support Tools";
            // 
            // GoogleSearch_HelpMenu
            // 
            this.GoogleSearch_HelpMenu.Name = "GoogleSearch_HelpMenu";
            this.GoogleSearch_HelpMenu.Size = new Size(270, 34);
            this.GoogleSearch_HelpMenu.Text = "Google Search";
            this.GoogleSearch_HelpMenu.Click += new EventHandler(this.GoogleSearch_HelpMenu_Click);
            // 
            // Calculator_HelpMenu
            // 
            this.Calculator_HelpMenu.Name = "Calculator_HelpMenu";
            this.Calculator_HelpMenu.Size = new Size(270, 34);
            this.Calculator_HelpMenu.Text = "Calculator";
            this.Calculator_HelpMenu.Click += new EventHandler(this.Calculator_UtilityToolStrip_Click);
            // 
            // Notepad_HelpMenu
            // 
            this.Notepad_HelpMenu.Name = "Notepad_HelpMenu";
            this.Notepad_HelpMenu.Size = new Size(270, 34);
            this.Notepad_HelpMenu.Text = "Notepad";
            this.Notepad_HelpMenu.Click += new EventHandler(this.Notepad_HelpMenu_Click);
            // 
            // MsWord_HelpMenu
            // 
            this.MsWord_HelpMenu.Name = "MsWord_HelpMenu";
            this.MsWord_HelpMenu.Size = new Size(270, 34);
            this.MsWord_HelpMenu.Text = "Ms Word";
            this.MsWord_HelpMenu.Click += new EventHandler(this.MsWord_HelpMenu_Click);
            // 
            // MsExcel_HelpMenu
            // 
            this.MsExcel_HelpMenu.Name = "MsExcel_HelpMenu";
            this.MsExcel_HelpMenu.Size = new Size(270, 34);
            this.MsExcel_HelpMenu.Text = "Ms Excel";
            this.MsExcel_HelpMenu.Click += new EventHandler(this.MsExcel_HelpMenu_Click);
            // 
            // toolStripSeparator46
            // 
            this.toolStripSeparator46.Name = "toolStripSeparator46";
            this.toolStripSeparator46.Size = new Size(272, 6);
            // 
            // KeyboardShortcuts_HelpMenu
            // 
            this.KeyboardShortcuts_HelpMenu.Name = "KeyboardShortcuts_HelpMenu";
            this.KeyboardShortcuts_HelpMenu.Size = new Size(275, 34);
            this.KeyboardShortcuts_HelpMenu.Text = "Keyboard Shortcuts";
            this.KeyboardShortcuts_HelpMenu.Click += new EventHandler(this.KeyboardShortcuts_HelpMenu_Click);
            // 
            // toolStripSeparator42
            // 
            this.toolStripSeparator42.Name = "toolStripSeparator42";
            this.toolStripSeparator42.Size = new Size(272, 6);
            // 
            // CheckForUpdates_HelpMenu
            // 
            this.CheckForUpdates_HelpMenu.Name = "CheckForUpdates_HelpMenu";
            this.CheckForUpdates_HelpMenu.Size = new Size(275, 34);
            this.CheckForUpdates_HelpMenu.Text = "Check for Updates";
            this.CheckForUpdates_HelpMenu.Click += new EventHandler(this.CheckForUpdates_HelpMenu_Click);
            // 
            // TecnicalSupport_HelpMenu
            // 
            this.TecnicalSupport_HelpMenu.Name = "TecnicalSupport_HelpMenu";
            this.TecnicalSupport_HelpMenu.Size = new Size(275, 34);
            this.TecnicalSupport_HelpMenu.Text = "Tecnical Support";
            this.TecnicalSupport_HelpMenu.Click += new EventHandler(this.TecnicalSupport_HelpMenu_Click);
            // 
            // toolStripSeparator47
            // 
            this.toolStripSeparator47.Name = "toolStripSeparator47";
            this.toolStripSeparator47.Size = new Size(272, 6);
            // 
            // AboutYourSoftware_HelpMenu
            // 
            this.AboutYourSoftware_HelpMenu.Name = "AboutYourSoftware_HelpMenu";
            this.AboutYourSoftware_HelpMenu.Size = new Size(275, 34);
            this.AboutYourSoftware_HelpMenu.Text = "Know Your Software";
            this.AboutYourSoftware_HelpMenu.Click += new EventHandler(this.AboutYourSoftware_HelpMenu_Click);
            // 
            // AboutUs_HelpMenu
            // 
            this.AboutUs_HelpMenu.Name = "AboutUs_HelpMenu";
            this.AboutUs_HelpMenu.Size = new Size(275, 34);
            this.AboutUs_HelpMenu.Text = "About us";
            this.AboutUs_HelpMenu.Click += new EventHandler(this.AboutUs_HelpMenu_Click);
            // 
            // FavoritesToolStripMenuItem
            // 
            this.FavoritesToolStripMenuItem.Name = "FavoritesToolStripMenuItem";
            this.FavoritesToolStripMenuItem.Size = new Size(89, 28);
            this.FavoritesToolStripMenuItem.Text = "Favorites";
            // 
            // ContextShortcutsButtons
            // 
            this.ContextShortcutsButtons.ImageScalingSize = new Size(24, 24);
            this.ContextShortcutsButtons.Items.AddRange(new ToolStripItem[] {
            this.ContextShortcuts_Btn1,
            this.toolStripSeparator36,
            this.ContextShortcuts_Btn2,
            this.toolStripSeparator37,
            this.ContextShortcuts_Btn3,
            this.toolStripSeparator38,
            this.ContextShortcuts_Btn4,
            this.toolStripSeparator39,
            this.ContextShortcuts_Btn6,
            this.toolStripSeparator41,
            this.ContextShortcuts_Btn5});
            this.ContextShortcutsButtons.Name = "ContextShortcutsButtons";
            this.ContextShortcutsButtons.Size = new Size(264, 226);
            // 
            // ContextShortcuts_Btn1
            // 
            this.ContextShortcuts_Btn1.Name = "ContextShortcuts_Btn1";
            this.ContextShortcuts_Btn1.Size = new Size(263, 32);
            this.ContextShortcuts_Btn1.Text = "ContextShortcuts_Btn1";
            this.ContextShortcuts_Btn1.Click += new EventHandler(this.ContextShortcuts_Btn1_Click);
            // 
            // toolStripSeparator36
            // 
            this.toolStripSeparator36.Name = "toolStripSeparator36";
            this.toolStripSeparator36.Size = new Size(260, 6);
            // 
            // ContextShortcuts_Btn2
            // 
            this.ContextShortcuts_Btn2.Name = "ContextShortcuts_Btn2";
            this.ContextShortcuts_Btn2.Size = new Size(263, 32);
            this.ContextShortcuts_Btn2.Text = "ContextShortcuts_Btn2";
            this.ContextShortcuts_Btn2.Click += new EventHandler(this.ContextShortcuts_Btn2_Click);
            // 
            // toolStripSeparator37
            // 
            this.toolStripSeparator37.Name = "toolStripSeparator37";
            this.toolStripSeparator37.Size = new Size(260, 6);
            // 
            // ContextShortcuts_Btn3
            // 
            this.ContextShortcuts_Btn3.Name = "ContextShortcuts_Btn3";
            this.ContextShortcuts_Btn3.Size = new Size(263, 32);
            this.ContextShortcuts_Btn3.Text = "ContextShortcuts_Btn3";
            this.ContextShortcuts_Btn3.Visible = false;
            this.ContextShortcuts_Btn3.Click += new EventHandler(this.ContextShortcuts_Btn3_Click);
            // 
            // toolStripSeparator38
            // 
            this.toolStripSeparator38.Name = "toolStripSeparator38";
            this.toolStripSeparator38.Size = new Size(260, 6);
            this.toolStripSeparator38.Visible = false;
            // 
            // ContextShortcuts_Btn4
            // 
            this.ContextShortcuts_Btn4.Name = "ContextShortcuts_Btn4";
            this.ContextShortcuts_Btn4.Size = new Size(263, 32);
            this.ContextShortcuts_Btn4.Text = "ContextShortcuts_Btn4";
            this.ContextShortcuts_Btn4.Click += new EventHandler(this.ContextShortcuts_Btn4_Click);
            // 
            // toolStripSeparator39
            // 
            this.toolStripSeparator39.Name = "toolStripSeparator39";
            this.toolStripSeparator39.Size = new Size(260, 6);
            // 
            // ContextShortcuts_Btn6
            // 
            this.ContextShortcuts_Btn6.Name = "ContextShortcuts_Btn6";
            this.ContextShortcuts_Btn6.Size = new Size(263, 32);
            this.ContextShortcuts_Btn6.Text = "ContextShortcuts_Btn6";
            this.ContextShortcuts_Btn6.Click += new EventHandler(this.ContextShortcuts_Btn6_Click);
            // 
            // toolStripSeparator41
            // 
            this.toolStripSeparator41.Name = "toolStripSeparator41";
            this.toolStripSeparator41.Size = new Size(260, 6);
            // 
            // ContextShortcuts_Btn5
            // 
            this.ContextShortcuts_Btn5.Name = "ContextShortcuts_Btn5";
            this.ContextShortcuts_Btn5.Size = new Size(263, 32);
            this.ContextShortcuts_Btn5.Text = "ContextShortcuts_Btn5";
            this.ContextShortcuts_Btn5.Click += new EventHandler(this.ContextShortcuts_Btn5_Click);
            // 
            // Timer1_Dashbord
            // 
            this.Timer1_Dashbord.Tick += new EventHandler(this.Timer1_Dashbord_Tick);
            // 
            // Timer2_Dashbord
            // 
            this.Timer2_Dashbord.Interval = 10000;
            this.Timer2_Dashbord.Tick += new EventHandler(this.Timer2_Dashbord_Tick);
            // 
            // TabControlMain
            // 
            this.TabControlMain.Appearance = TabAppearance.Buttons;
            this.TabControlMain.ContextMenuStrip = this.ContextShortcutsButtons;
            this.TabControlMain.Controls.Add(this.Home_TabPage1);
            this.TabControlMain.Controls.Add(this.User_TabPage2);
            this.TabControlMain.Dock = DockStyle.Fill;
            this.TabControlMain.DrawMode = TabDrawMode.OwnerDrawFixed;
            this.TabControlMain.Location = new Point(0, 0);
            this.TabControlMain.Margin = new Padding(0);
            this.TabControlMain.Name = "TabControlMain";
            this.TabControlMain.Padding = new Point(20, 4);
            this.TabControlMain.SelectedIndex = 0;
            this.TabControlMain.ShowToolTips = true;
            this.TabControlMain.Size = new Size(1102, 660);
            this.TabControlMain.TabIndex = 2;
            this.TabControlMain.DrawItem += new DrawItemEventHandler(this.TabControlMain_DrawItem);
            this.TabControlMain.SelectedIndexChanged += new EventHandler(this.TabControlMain_SelectedIndexChanged);
            this.TabControlMain.MouseClick += new MouseEventHandler(this.TabControlMain_MouseClick);
            // 
            // Home_TabPage1
            // 
            this.Home_TabPage1.BackColor = SystemColors.MenuBar;
            this.Home_TabPage1.ContextMenuStrip = this.ContextShortcutsButtons;
            this.Home_TabPage1.Controls.Add(this.LinkLabel_LargeData_NowSplitDatabase);
            this.Home_TabPage1.Controls.Add(this.LblSpace_forLinkLabel_DataTooLarge);
            this.Home_TabPage1.Controls.Add(this.PanelTime);
            this.Home_TabPage1.Controls.Add(this.LblWarningMessage_forWaitingData_initializing);
            this.Home_TabPage1.Location = new Point(4, 35);
            this.Home_TabPage1.Name = "Home_TabPage1";
            this.Home_TabPage1.Padding = new Padding(3);
            this.Home_TabPage1.Size = new Size(1094, 621);
            this.Home_TabPage1.TabIndex = 1;
            this.Home_TabPage1.Text = "Home";
            this.Home_TabPage1.UseVisualStyleBackColor = true;
            // 
            // LinkLabel_LargeData_NowSplitDatabase
            // 
            this.LinkLabel_LargeData_NowSplitDatabase.ContextMenuStrip = this.ContextShortcutsButtons;
            this.LinkLabel_LargeData_NowSplitDatabase.Dock = DockStyle.Bottom;
            this.LinkLabel_LargeData_NowSplitDatabase.Font = new Font("Bookman Old Style", 8F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.LinkLabel_LargeData_NowSplitDatabase.LinkBehavior = LinkBehavior.HoverUnderline;
            this.LinkLabel_LargeData_NowSplitDatabase.Location = new Point(3, 547);
            this.LinkLabel_LargeData_NowSplitDatabase.Name = "LinkLabel_LargeData_NowSplitDatabase";
            this.LinkLabel_LargeData_NowSplitDatabase.Size = new Size(1088, 31);
            this.LinkLabel_LargeData_NowSplitDatabase.TabIndex = 4;
            this.LinkLabel_LargeData_NowSplitDatabase.TabStop = true;
            this.LinkLabel_LargeData_NowSplitDatabase.Text = "Click Me";
            this.LinkLabel_LargeData_NowSplitDatabase.TextAlign = ContentAlignment.TopCenter;
            this.LinkLabel_LargeData_NowSplitDatabase.LinkClicked += new LinkLabelLinkClickedEventHandler(this.LinkLabel_LargeData_NowSplitDatabase_LinkClicked);
            // 
            // LblSpace_forLinkLabel_DataTooLarge
            // 
            this.LblSpace_forLinkLabel_DataTooLarge.ContextMenuStrip = this.ContextShortcutsButtons;
            this.LblSpace_forLinkLabel_DataTooLarge.Dock = DockStyle.Bottom;
            this.LblSpace_forLinkLabel_DataTooLarge.Font = new Font("Bookman Old Style", 8F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.LblSpace_forLinkLabel_DataTooLarge.Location = new Point(3, 578);
            this.LblSpace_forLinkLabel_DataTooLarge.Name = "LblSpace_forLinkLabel_DataTooLarge";
            this.LblSpace_forLinkLabel_DataTooLarge.Size = new Size(1088, 40);
            this.LblSpace_forLinkLabel_DataTooLarge.TabIndex = 5;
            this.LblSpace_forLinkLabel_DataTooLarge.Text = "Your Running Company Data is too large it take so much time for give you Response, Please Split this Data";
            this.LblSpace_forLinkLabel_DataTooLarge.TextAlign = ContentAlignment.TopCenter;
            // 
            // PanelTime
            // 
            this.PanelTime.BorderStyle = BorderStyle.FixedSingle;
            this.PanelTime.ContextMenuStrip = this.ContextShortcutsButtons;
            this.PanelTime.Controls.Add(this.CompanyPictureBox);
            this.PanelTime.Controls.Add(this.LblOnlyTimeShow);
            this.PanelTime.Controls.Add(this.LblOnlyDateShow);
            this.PanelTime.Dock = DockStyle.Top;
            this.PanelTime.Location = new Point(3, 59);
            this.PanelTime.Name = "PanelTime";
            this.PanelTime.Size = new Size(1088, 452);
            this.PanelTime.TabIndex = 3;
            // 
            // CompanyPictureBox
            // 
            this.CompanyPictureBox.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.CompanyPictureBox.BorderStyle = BorderStyle.Fixed3D;
            this.CompanyPictureBox.Location = new Point(918, 12);
            this.CompanyPictureBox.Name = "CompanyPictureBox";
            this.CompanyPictureBox.Size = new Size(150, 150);
            this.CompanyPictureBox.SizeMode = PictureBoxSizeMode.StretchImage;
            this.CompanyPictureBox.TabIndex = 3;
            this.CompanyPictureBox.TabStop = false;
            // 
            // LblOnlyTimeShow
            // 
            this.LblOnlyTimeShow.Anchor = AnchorStyles.None;
            this.LblOnlyTimeShow.Font = new Font("Imprint MT Shadow", 26F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.LblOnlyTimeShow.Location = new Point(354, 368);
            this.LblOnlyTimeShow.Name = "LblOnlyTimeShow";
            this.LblOnlyTimeShow.Size = new Size(378, 66);
            this.LblOnlyTimeShow.TabIndex = 2;
            this.LblOnlyTimeShow.Text = "09:10:45 Am";
            this.LblOnlyTimeShow.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // LblOnlyDateShow
            // 
            this.LblOnlyDateShow.ContextMenuStrip = this.ContextShortcutsButtons;
            this.LblOnlyDateShow.Dock = DockStyle.Top;
            this.LblOnlyDateShow.Font = new Font("Imprint MT Shadow", 20F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.LblOnlyDateShow.Location = new Point(0, 0);
            this.LblOnlyDateShow.Name = "LblOnlyDateShow";
            this.LblOnlyDateShow.Size = new Size(1086, 355);
            this.LblOnlyDateShow.TabIndex = 2;
            this.LblOnlyDateShow.Text = "Sunday : 23 Novemver 2023";
            this.LblOnlyDateShow.TextAlign = ContentAlignment.BottomCenter;
            // 
            // LblWarningMessage_forWaitingData_initializing
            // 
            this.LblWarningMessage_forWaitingData_initializing.ContextMenuStrip = this.ContextShortcutsButtons;
            this.LblWarningMessage_forWaitingData_initializing.Dock = DockStyle.Top;
            this.LblWarningMessage_forWaitingData_initializing.Font = new Font("Bookman Old Style", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.LblWarningMessage_forWaitingData_initializing.ForeColor = SystemColors.WindowFrame;
            this.LblWarningMessage_forWaitingData_initializing.Location = new Point(3, 3);
            this.LblWarningMessage_forWaitingData_initializing.Name = "LblWarningMessage_forWaitingData_initializing";
            this.LblWarningMessage_forWaitingData_initializing.Size = new Size(1088, 56);
            this.LblWarningMessage_forWaitingData_initializing.TabIndex = 6;
            this.LblWarningMessage_forWaitingData_initializing.Text = "Please  Wait  System Data is  initializing.... ";
            this.LblWarningMessage_forWaitingData_initializing.TextAlign = ContentAlignment.MiddleCenter;
            this.LblWarningMessage_forWaitingData_initializing.Visible = false;
            // 
            // User_TabPage2
            // 
            this.User_TabPage2.AllowDrop = true;
            this.User_TabPage2.ContextMenuStrip = this.ContextShortcutsButtons;
            this.User_TabPage2.Controls.Add(this.PanelTopMain);
            this.User_TabPage2.Location = new Point(4, 35);
            this.User_TabPage2.Name = "User_TabPage2";
            this.User_TabPage2.Padding = new Padding(3);
            this.User_TabPage2.Size = new Size(1094, 621);
            this.User_TabPage2.TabIndex = 2;
            this.User_TabPage2.Text = "Users info";
            this.User_TabPage2.UseVisualStyleBackColor = true;
            // 
            // PanelTopMain
            // 
            this.PanelTopMain.AllowDrop = true;
            this.PanelTopMain.Controls.Add(this.LinkAPIHello);
            this.PanelTopMain.Controls.Add(this.groupBox1);
            this.PanelTopMain.Dock = DockStyle.Top;
            this.PanelTopMain.Location = new Point(3, 3);
            this.PanelTopMain.Name = "PanelTopMain";
            this.PanelTopMain.Size = new Size(1088, 483);
            this.PanelTopMain.TabIndex = 4;
            this.PanelTopMain.DragDrop += new DragEventHandler(this.PanelTopMain_DragDrop);
            this.PanelTopMain.DragEnter += new DragEventHandler(this.PanelTopMain_DragEnter);
            // 
            // LinkAPIHello
            // 
            this.LinkAPIHello.AutoSize = true;
            this.LinkAPIHello.Cursor = Cursors.Hand;
            this.LinkAPIHello.Dock = DockStyle.Bottom;
            this.LinkAPIHello.Font = new Font("Arial", 8F, FontStyle.Italic, GraphicsUnit.Point, ((byte)(0)));
            this.LinkAPIHello.LinkBehavior = LinkBehavior.HoverUnderline;
            this.LinkAPIHello.LinkColor = Color.Black;
            this.LinkAPIHello.Location = new Point(0, 464);
            this.LinkAPIHello.Name = "LinkAPIHello";
            this.LinkAPIHello.Size = new Size(89, 19);
            this.LinkAPIHello.TabIndex = 5;
            this.LinkAPIHello.TabStop = true;
            this.LinkAPIHello.Text = "HelloUsers";
            this.LinkAPIHello.TextAlign = ContentAlignment.TopCenter;
            this.LinkAPIHello.LinkClicked += new LinkLabelLinkClickedEventHandler(this.LinkAPIHello_LinkClicked);
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.TableLayout_forUserdetail);
            this.groupBox1.Controls.Add(this.PanelPictureBox);
            this.groupBox1.Dock = DockStyle.Top;
            this.groupBox1.Location = new Point(0, 0);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new Size(1088, 300);
            this.groupBox1.TabIndex = 3;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Login Details...";
            // 
            // TableLayout_forUserdetail
            // 
            this.TableLayout_forUserdetail.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.TableLayout_forUserdetail.ColumnCount = 2;
            this.TableLayout_forUserdetail.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 158F));
            this.TableLayout_forUserdetail.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 671F));
            this.TableLayout_forUserdetail.Controls.Add(this.label5, 0, 1);
            this.TableLayout_forUserdetail.Controls.Add(this.label3, 0, 2);
            this.TableLayout_forUserdetail.Controls.Add(this.label1, 0, 0);
            this.TableLayout_forUserdetail.Controls.Add(this.LblUserLastLoginDate, 1, 2);
            this.TableLayout_forUserdetail.Controls.Add(this.LblUserNarration, 1, 1);
            this.TableLayout_forUserdetail.Controls.Add(this.LblUserName, 1, 0);
            this.TableLayout_forUserdetail.Location = new Point(22, 57);
            this.TableLayout_forUserdetail.Name = "TableLayout_forUserdetail";
            this.TableLayout_forUserdetail.RowCount = 3;
            this.TableLayout_forUserdetail.RowStyles.Add(new RowStyle(SizeType.Percent, 33.33333F));
            this.TableLayout_forUserdetail.RowStyles.Add(new RowStyle(SizeType.Percent, 33.33333F));
            this.TableLayout_forUserdetail.RowStyles.Add(new RowStyle(SizeType.Percent, 33.33333F));
            this.TableLayout_forUserdetail.Size = new Size(829, 210);
            this.TableLayout_forUserdetail.TabIndex = 2;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Font = new Font("Bookman Old Style", 8F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.label5.Location = new Point(3, 70);
            this.label5.Name = "label5";
            this.label5.Size = new Size(97, 20);
            this.label5.TabIndex = 1;
            this.label5.Text = "About User";
            this.label5.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Font = new Font("Bookman Old Style", 8F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.label3.Location = new Point(3, 140);
            this.label3.Name = "label3";
            this.label3.Size = new Size(91, 20);
            this.label3.TabIndex = 1;
            this.label3.Text = "Last Login";
            this.label3.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new Font("Bookman Old Style", 8F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.label1.Location = new Point(3, 0);
            this.label1.Name = "label1";
            this.label1.Size = new Size(98, 20);
            this.label1.TabIndex = 1;
            this.label1.Text = "Print Name";
            this.label1.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // LblUserLastLoginDate
            // 
            this.LblUserLastLoginDate.AutoSize = true;
            this.LblUserLastLoginDate.Font = new Font("Microsoft YaHei", 8F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.LblUserLastLoginDate.Location = new Point(161, 140);
            this.LblUserLastLoginDate.Name = "LblUserLastLoginDate";
            this.LblUserLastLoginDate.Size = new Size(60, 21);
            this.LblUserLastLoginDate.TabIndex = 1;
            this.LblUserLastLoginDate.Text = "1-4-23";
            this.LblUserLastLoginDate.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // LblUserNarration
            // 
            this.LblUserNarration.AutoSize = true;
            this.LblUserNarration.Font = new Font("Microsoft YaHei", 8F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.LblUserNarration.Location = new Point(161, 70);
            this.LblUserNarration.Name = "LblUserNarration";
            this.LblUserNarration.Size = new Size(83, 21);
            this.LblUserNarration.TabIndex = 1;
            this.LblUserNarration.Text = "Narration";
            this.LblUserNarration.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // LblUserName
            // 
            this.LblUserName.AutoSize = true;
            this.LblUserName.Font = new Font("Microsoft YaHei", 8F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.LblUserName.Location = new Point(161, 0);
            this.LblUserName.Name = "LblUserName";
            this.LblUserName.Size = new Size(49, 21);
            this.LblUserName.TabIndex = 1;
            this.LblUserName.Text = "Alex";
            this.LblUserName.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // PanelPictureBox
            // 
            this.PanelPictureBox.AllowDrop = true;
            this.PanelPictureBox.Controls.Add(this.UserPictureBox);
            this.PanelPictureBox.Controls.Add(this.PanelPictureBox_LinkButtons);
            this.PanelPictureBox.Dock = DockStyle.Right;
            this.PanelPictureBox.Location = new Point(865, 24);
            this.PanelPictureBox.Name = "PanelPictureBox";
            this.PanelPictureBox.Size = new Size(220, 273);
            this.PanelPictureBox.TabIndex = 0;
            // 
            // UserPictureBox
            // 
            this.UserPictureBox.BorderStyle = BorderStyle.Fixed3D;
            this.UserPictureBox.Dock = DockStyle.Fill;
            this.UserPictureBox.Location = new Point(0, 0);
            this.UserPictureBox.Name = "UserPictureBox";
            this.UserPictureBox.Size = new Size(220, 223);
            this.UserPictureBox.SizeMode = PictureBoxSizeMode.StretchImage;
            this.UserPictureBox.TabIndex = 0;
            this.UserPictureBox.TabStop = false;
            this.UserPictureBox.DoubleClick += new EventHandler(this.UserPictureBox_DoubleClick);
            // 
            // PanelPictureBox_LinkButtons
            // 
            this.PanelPictureBox_LinkButtons.Controls.Add(this.LinkSavePicture);
            this.PanelPictureBox_LinkButtons.Controls.Add(this.LinkClearPicture);
            this.PanelPictureBox_LinkButtons.Dock = DockStyle.Bottom;
            this.PanelPictureBox_LinkButtons.Location = new Point(0, 223);
            this.PanelPictureBox_LinkButtons.Name = "PanelPictureBox_LinkButtons";
            this.PanelPictureBox_LinkButtons.Size = new Size(220, 50);
            this.PanelPictureBox_LinkButtons.TabIndex = 0;
            // 
            // LinkSavePicture
            // 
            this.LinkSavePicture.AutoSize = true;
            this.LinkSavePicture.Dock = DockStyle.Right;
            this.LinkSavePicture.Font = new Font("Book Antiqua", 8F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.LinkSavePicture.LinkBehavior = LinkBehavior.HoverUnderline;
            this.LinkSavePicture.LinkColor = Color.Black;
            this.LinkSavePicture.Location = new Point(178, 0);
            this.LinkSavePicture.Name = "LinkSavePicture";
            this.LinkSavePicture.Size = new Size(42, 20);
            this.LinkSavePicture.TabIndex = 1;
            this.LinkSavePicture.TabStop = true;
            this.LinkSavePicture.Text = "Save";
            this.LinkSavePicture.LinkClicked += new LinkLabelLinkClickedEventHandler(this.LinkSavePicture_LinkClicked);
            // 
            // LinkClearPicture
            // 
            this.LinkClearPicture.AutoSize = true;
            this.LinkClearPicture.Dock = DockStyle.Left;
            this.LinkClearPicture.Font = new Font("Book Antiqua", 8F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.LinkClearPicture.LinkBehavior = LinkBehavior.HoverUnderline;
            this.LinkClearPicture.LinkColor = Color.Black;
            this.LinkClearPicture.Location = new Point(0, 0);
            this.LinkClearPicture.Name = "LinkClearPicture";
            this.LinkClearPicture.Size = new Size(47, 20);
            this.LinkClearPicture.TabIndex = 0;
            this.LinkClearPicture.TabStop = true;
            this.LinkClearPicture.Text = "Clear";
            this.LinkClearPicture.LinkClicked += new LinkLabelLinkClickedEventHandler(this.LinkClearPicture_LinkClicked);
            // 
            // LblGoodMornig
            // 
            this.LblGoodMornig.AutoSize = true;
            this.LblGoodMornig.Dock = DockStyle.Left;
            this.LblGoodMornig.Font = new Font("Bookman Old Style", 10F, FontStyle.Italic, GraphicsUnit.Point, ((byte)(0)));
            this.LblGoodMornig.Location = new Point(378, 0);
            this.LblGoodMornig.Name = "LblGoodMornig";
            this.LblGoodMornig.Size = new Size(143, 22);
            this.LblGoodMornig.TabIndex = 0;
            this.LblGoodMornig.Text = "Good Morning";
            this.LblGoodMornig.TextAlign = ContentAlignment.BottomCenter;
            // 
            // StattusStripPanel
            // 
            this.StattusStripPanel.ContextMenuStrip = this.ContextShortcutsButtons;
            this.StattusStripPanel.Controls.Add(this.LblGoodMornig);
            this.StattusStripPanel.Controls.Add(this.BtnSetCustomThemeColor);
            this.StattusStripPanel.Controls.Add(this.PanelSpace2);
            this.StattusStripPanel.Controls.Add(this.CmbThemeColor);
            this.StattusStripPanel.Controls.Add(this.PanelSpace1);
            this.StattusStripPanel.Controls.Add(this.LinkCopyrightMessage);
            this.StattusStripPanel.Controls.Add(this.LinkCustomarReview);
            this.StattusStripPanel.Dock = DockStyle.Bottom;
            this.StattusStripPanel.Location = new Point(0, 898);
            this.StattusStripPanel.Margin = new Padding(0);
            this.StattusStripPanel.Name = "StattusStripPanel";
            this.StattusStripPanel.Size = new Size(1411, 34);
            this.StattusStripPanel.TabIndex = 3;
            // 
            // BtnSetCustomThemeColor
            // 
            this.BtnSetCustomThemeColor.AutoSize = true;
            this.BtnSetCustomThemeColor.Dock = DockStyle.Right;
            this.BtnSetCustomThemeColor.FlatAppearance.BorderSize = 0;
            this.BtnSetCustomThemeColor.Location = new Point(920, 0);
            this.BtnSetCustomThemeColor.Margin = new Padding(0);
            this.BtnSetCustomThemeColor.Name = "BtnSetCustomThemeColor";
            this.BtnSetCustomThemeColor.Size = new Size(76, 34);
            this.BtnSetCustomThemeColor.TabIndex = 5;
            this.BtnSetCustomThemeColor.Text = "Themes";
            this.BtnSetCustomThemeColor.UseVisualStyleBackColor = true;
            this.BtnSetCustomThemeColor.Visible = false;
            this.BtnSetCustomThemeColor.Click += new EventHandler(this.BtnSetCustomThemeColor_Click);
            // 
            // PanelSpace2
            // 
            this.PanelSpace2.Dock = DockStyle.Left;
            this.PanelSpace2.Location = new Point(252, 0);
            this.PanelSpace2.Name = "PanelSpace2";
            this.PanelSpace2.Size = new Size(126, 34);
            this.PanelSpace2.TabIndex = 4;
            // 
            // CmbThemeColor
            // 
            this.CmbThemeColor.Dock = DockStyle.Right;
            this.CmbThemeColor.Font = new Font("Microsoft Tai Le", 8F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.CmbThemeColor.FormattingEnabled = true;
            this.CmbThemeColor.Location = new Point(996, 0);
            this.CmbThemeColor.Margin = new Padding(0);
            this.CmbThemeColor.Name = "CmbThemeColor";
            this.CmbThemeColor.Size = new Size(150, 29);
            this.CmbThemeColor.TabIndex = 2;
            this.CmbThemeColor.TabStop = false;
            this.CmbThemeColor.SelectedIndexChanged += new EventHandler(this.CmbThemeColor_SelectedIndexChanged);
            // 
            // PanelSpace1
            // 
            this.PanelSpace1.ContextMenuStrip = this.ContextShortcutsButtons;
            this.PanelSpace1.Controls.Add(this.LinkLabelLicenseInfo);
            this.PanelSpace1.Dock = DockStyle.Right;
            this.PanelSpace1.Location = new Point(1146, 0);
            this.PanelSpace1.Name = "PanelSpace1";
            this.PanelSpace1.Size = new Size(265, 34);
            this.PanelSpace1.TabIndex = 3;
            // 
            // LinkLabelLicenseInfo
            // 
            this.LinkLabelLicenseInfo.AutoSize = true;
            this.LinkLabelLicenseInfo.Cursor = Cursors.Hand;
            this.LinkLabelLicenseInfo.Dock = DockStyle.Left;
            this.LinkLabelLicenseInfo.Font = new Font("Segoe UI", 8F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.LinkLabelLicenseInfo.ForeColor = Color.Black;
            this.LinkLabelLicenseInfo.LinkBehavior = LinkBehavior.HoverUnderline;
            this.LinkLabelLicenseInfo.LinkColor = Color.Black;
            this.LinkLabelLicenseInfo.Location = new Point(0, 0);
            this.LinkLabelLicenseInfo.Name = "LinkLabelLicenseInfo";
            this.LinkLabelLicenseInfo.Size = new Size(92, 21);
            this.LinkLabelLicenseInfo.TabIndex = 5;
            this.LinkLabelLicenseInfo.TabStop = true;
            this.LinkLabelLicenseInfo.Text = "License Info";
            this.LinkLabelLicenseInfo.LinkClicked += new LinkLabelLinkClickedEventHandler(this.LinkLabelLicenseInfo_LinkClicked);
            // 
            // LinkCopyrightMessage
            // 
            this.LinkCopyrightMessage.AutoSize = true;
            this.LinkCopyrightMessage.Cursor = Cursors.Hand;
            this.LinkCopyrightMessage.Dock = DockStyle.Left;
            this.LinkCopyrightMessage.Font = new Font("Arial", 8F, FontStyle.Italic, GraphicsUnit.Point, ((byte)(0)));
            this.LinkCopyrightMessage.LinkBehavior = LinkBehavior.HoverUnderline;
            this.LinkCopyrightMessage.LinkColor = Color.Black;
            this.LinkCopyrightMessage.Location = new Point(166, 0);
            this.LinkCopyrightMessage.Name = "LinkCopyrightMessage";
            this.LinkCopyrightMessage.Size = new Size(86, 19);
            this.LinkCopyrightMessage.TabIndex = 1;
            this.LinkCopyrightMessage.TabStop = true;
            this.LinkCopyrightMessage.Text = "Copyrights";
            this.LinkCopyrightMessage.LinkClicked += new LinkLabelLinkClickedEventHandler(this.LinkCopyrightMessage_LinkClicked);
            // 
            // LinkCustomarReview
            // 
            this.LinkCustomarReview.AutoSize = true;
            this.LinkCustomarReview.Cursor = Cursors.Hand;
            this.LinkCustomarReview.Dock = DockStyle.Left;
            this.LinkCustomarReview.Font = new Font("Arial", 8F, FontStyle.Italic, GraphicsUnit.Point, ((byte)(0)));
            this.LinkCustomarReview.LinkBehavior = LinkBehavior.HoverUnderline;
            this.LinkCustomarReview.LinkColor = Color.Black;
            this.LinkCustomarReview.Location = new Point(0, 0);
            this.LinkCustomarReview.Name = "LinkCustomarReview";
            this.LinkCustomarReview.Size = new Size(166, 19);
            this.LinkCustomarReview.TabIndex = 0;
            this.LinkCustomarReview.TabStop = true;
            this.LinkCustomarReview.Text = "Give Your Reviews...   ";
            this.LinkCustomarReview.LinkClicked += new LinkLabelLinkClickedEventHandler(this.LinkCustomarReview_LinkClicked);
            // 
            // PanelButtonsMain
            // 
            this.PanelButtonsMain.BorderStyle = BorderStyle.Fixed3D;
            this.PanelButtonsMain.ContextMenuStrip = this.ContextShortcutsButtons;
            this.PanelButtonsMain.Controls.Add(this.BtnSampleForm);
            this.PanelButtonsMain.Controls.Add(this.BtnJamaNaam);
            this.PanelButtonsMain.Controls.Add(this.BtnVyaazCalculator);
            this.PanelButtonsMain.Controls.Add(this.BtnReciept);
            this.PanelButtonsMain.Controls.Add(this.BtnPayment);
            this.PanelButtonsMain.Controls.Add(this.BtnLogout);
            this.PanelButtonsMain.Controls.Add(this.BtnExit);
            this.PanelButtonsMain.Controls.Add(this.BtnDayBook);
            this.PanelButtonsMain.Controls.Add(this.BtnTrialBalance);
            this.PanelButtonsMain.Controls.Add(this.BtnLedgerDetail);
            this.PanelButtonsMain.Controls.Add(this.BtnAllLedgers);
            this.PanelButtonsMain.Dock = DockStyle.Right;
            this.PanelButtonsMain.Location = new Point(1102, 0);
            this.PanelButtonsMain.Margin = new Padding(0);
            this.PanelButtonsMain.Name = "PanelButtonsMain";
            this.PanelButtonsMain.Size = new Size(245, 660);
            this.PanelButtonsMain.TabIndex = 4;
            // 
            // BtnSampleForm
            // 
            this.BtnSampleForm.Dock = DockStyle.Bottom;
            this.BtnSampleForm.Font = new Font("Arial", 8F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.BtnSampleForm.Location = new Point(0, 527);
            this.BtnSampleForm.Name = "BtnSampleForm";
            this.BtnSampleForm.Padding = new Padding(18, 4, 4, 4);
            this.BtnSampleForm.Size = new Size(241, 52);
            this.BtnSampleForm.TabIndex = 8;
            this.BtnSampleForm.Text = "Sample Form";
            this.BtnSampleForm.TextImageRelation = TextImageRelation.ImageBeforeText;
            this.BtnSampleForm.UseVisualStyleBackColor = true;
            this.BtnSampleForm.Visible = false;
            this.BtnSampleForm.Click += new EventHandler(this.BtnSampleForm_Click);
            // 
            // BtnJamaNaam
            // 
            this.BtnJamaNaam.Dock = DockStyle.Top;
            this.BtnJamaNaam.Font = new Font("Arial", 8F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.BtnJamaNaam.Image = global::DorreLix.Properties.Resources.Text_Document_16x16;
            this.BtnJamaNaam.Location = new Point(0, 392);
            this.BtnJamaNaam.Name = "BtnJamaNaam";
            this.BtnJamaNaam.Padding = new Padding(18, 4, 4, 4);
            this.BtnJamaNaam.Size = new Size(241, 56);
            this.BtnJamaNaam.TabIndex = 7;
            this.BtnJamaNaam.Text = "  Pay / Rec";
            this.BtnJamaNaam.TextImageRelation = TextImageRelation.ImageBeforeText;
            this.BtnJamaNaam.UseVisualStyleBackColor = true;
            this.BtnJamaNaam.Click += new EventHandler(this.BtnJamaNaam_Click);
            // 
            // BtnVyaazCalculator
            // 
            this.BtnVyaazCalculator.Dock = DockStyle.Top;
            this.BtnVyaazCalculator.Font = new Font("Arial", 8F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.BtnVyaazCalculator.Image = global::DorreLix.Properties.Resources.Calculator_24x24;
            this.BtnVyaazCalculator.Location = new Point(0, 336);
            this.BtnVyaazCalculator.Name = "BtnVyaazCalculator";
            this.BtnVyaazCalculator.Padding = new Padding(18, 4, 4, 4);
            this.BtnVyaazCalculator.Size = new Size(241, 56);
            this.BtnVyaazCalculator.TabIndex = 6;
            this.BtnVyaazCalculator.Text = " Interest Calculator";
            this.BtnVyaazCalculator.TextImageRelation = TextImageRelation.ImageBeforeText;
            this.BtnVyaazCalculator.UseVisualStyleBackColor = true;
            this.BtnVyaazCalculator.Click += new EventHandler(this.BtnVyaazCalculator_Click);
            // 
            // BtnReciept
            // 
            this.BtnReciept.Dock = DockStyle.Top;
            this.BtnReciept.Font = new Font("Arial", 8F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.BtnReciept.Image = global::DorreLix.Properties.Resources.RecieveCash_24x24;
            this.BtnReciept.Location = new Point(0, 280);
            this.BtnReciept.Name = "BtnReciept";
            this.BtnReciept.Padding = new Padding(18, 4, 4, 4);
            this.BtnReciept.Size = new Size(241, 56);
            this.BtnReciept.TabIndex = 5;
            this.BtnReciept.Text = "  Receipt";
            this.BtnReciept.TextImageRelation = TextImageRelation.ImageBeforeText;
            this.BtnReciept.UseVisualStyleBackColor = true;
            this.BtnReciept.Click += new EventHandler(this.BtnReciept_Click);
            // 
            // BtnPayment
            // 
            this.BtnPayment.Dock = DockStyle.Top;
            this.BtnPayment.Font = new Font("Arial", 8F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.BtnPayment.Image = global::DorreLix.Properties.Resources.PaymentCash_24x24;
            this.BtnPayment.Location = new Point(0, 224);
            this.BtnPayment.Name = "BtnPayment";
            this.BtnPayment.Padding = new Padding(18, 4, 4, 4);
            this.BtnPayment.Size = new Size(241, 56);
            this.BtnPayment.TabIndex = 4;
            this.BtnPayment.Text = "  Payment";
            this.BtnPayment.TextImageRelation = TextImageRelation.ImageBeforeText;
            this.BtnPayment.UseVisualStyleBackColor = true;
            this.BtnPayment.Click += new EventHandler(this.BtnPayment_Click);
            // 
            // BtnLogout
            // 
            this.BtnLogout.DialogResult = DialogResult.Cancel;
            this.BtnLogout.Dock = DockStyle.Bottom;
            this.BtnLogout.Font = new Font("Arial", 8F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.BtnLogout.Image = global::DorreLix.Properties.Resources.Log_Out_24x24;
            this.BtnLogout.Location = new Point(0, 579);
            this.BtnLogout.Name = "BtnLogout";
            this.BtnLogout.Padding = new Padding(18, 4, 4, 4);
            this.BtnLogout.Size = new Size(241, 56);
            this.BtnLogout.TabIndex = 0;
            this.BtnLogout.TabStop = false;
            this.BtnLogout.Text = "   Exit";
            this.BtnLogout.TextImageRelation = TextImageRelation.ImageBeforeText;
            this.BtnLogout.UseVisualStyleBackColor = true;
            this.BtnLogout.Click += new EventHandler(this.BtnLogout_Click);
            // 
            // BtnExit
            // 
            this.BtnExit.DialogResult = DialogResult.Cancel;
            this.BtnExit.Dock = DockStyle.Bottom;
            this.BtnExit.Font = new Font("Arial", 8F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.BtnExit.Location = new Point(0, 635);
            this.BtnExit.Name = "BtnExit";
            this.BtnExit.Size = new Size(241, 21);
            this.BtnExit.TabIndex = 3;
            this.BtnExit.TabStop = false;
            this.BtnExit.Text = "BtnExit Cancel Button";
            this.BtnExit.TextImageRelation = TextImageRelation.ImageBeforeText;
            this.BtnExit.UseVisualStyleBackColor = true;
            this.BtnExit.Click += new EventHandler(this.BtnExit_Click);
            // 
            // BtnDayBook
            // 
            this.BtnDayBook.Dock = DockStyle.Top;
            this.BtnDayBook.Font = new Font("Arial", 8F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.BtnDayBook.Image = global::DorreLix.Properties.Resources.List2_24x24;
            this.BtnDayBook.Location = new Point(0, 168);
            this.BtnDayBook.Name = "BtnDayBook";
            this.BtnDayBook.Padding = new Padding(18, 4, 4, 4);
            this.BtnDayBook.Size = new Size(241, 56);
            this.BtnDayBook.TabIndex = 3;
            this.BtnDayBook.Text = " Day Book";
            this.BtnDayBook.TextImageRelation = TextImageRelation.ImageBeforeText;
            this.BtnDayBook.UseVisualStyleBackColor = true;
            this.BtnDayBook.Click += new EventHandler(this.BtnDayBook_Click);
            // 
            // BtnTrialBalance
            // 
            this.BtnTrialBalance.Dock = DockStyle.Top;
            this.BtnTrialBalance.Font = new Font("Arial", 8F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.BtnTrialBalance.Image = global::DorreLix.Properties.Resources.List3_24x24;
            this.BtnTrialBalance.Location = new Point(0, 112);
            this.BtnTrialBalance.Name = "BtnTrialBalance";
            this.BtnTrialBalance.Padding = new Padding(18, 4, 4, 4);
            this.BtnTrialBalance.Size = new Size(241, 56);
            this.BtnTrialBalance.TabIndex = 2;
            this.BtnTrialBalance.Text = " Trial Balance";
            this.BtnTrialBalance.TextImageRelation = TextImageRelation.ImageBeforeText;
            this.BtnTrialBalance.UseVisualStyleBackColor = true;
            this.BtnTrialBalance.Click += new EventHandler(this.BtnTrialBalance_Click);
            // 
            // BtnLedgerDetail
            // 
            this.BtnLedgerDetail.Dock = DockStyle.Top;
            this.BtnLedgerDetail.Font = new Font("Arial", 8F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.BtnLedgerDetail.Image = global::DorreLix.Properties.Resources.Ledger_24x24;
            this.BtnLedgerDetail.ImageAlign = ContentAlignment.MiddleLeft;
            this.BtnLedgerDetail.Location = new Point(0, 56);
            this.BtnLedgerDetail.Name = "BtnLedgerDetail";
            this.BtnLedgerDetail.Padding = new Padding(18, 4, 4, 4);
            this.BtnLedgerDetail.Size = new Size(241, 56);
            this.BtnLedgerDetail.TabIndex = 1;
            this.BtnLedgerDetail.Text = "  Ledgers Statement";
            this.BtnLedgerDetail.TextImageRelation = TextImageRelation.ImageBeforeText;
            this.BtnLedgerDetail.UseVisualStyleBackColor = true;
            this.BtnLedgerDetail.Click += new EventHandler(this.BtnLedgerDetail_Click);
            // 
            // BtnAllLedgers
            // 
            this.BtnAllLedgers.Dock = DockStyle.Top;
            this.BtnAllLedgers.Font = new Font("Arial", 8F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.BtnAllLedgers.Image = global::DorreLix.Properties.Resources.User_group;
            this.BtnAllLedgers.Location = new Point(0, 0);
            this.BtnAllLedgers.Name = "BtnAllLedgers";
            this.BtnAllLedgers.Padding = new Padding(18, 4, 4, 4);
            this.BtnAllLedgers.Size = new Size(241, 56);
            this.BtnAllLedgers.TabIndex = 0;
            this.BtnAllLedgers.Text = "  Opening Ledgers";
            this.BtnAllLedgers.TextImageRelation = TextImageRelation.ImageBeforeText;
            this.BtnAllLedgers.UseVisualStyleBackColor = true;
            this.BtnAllLedgers.Click += new EventHandler(this.BtnAllLedgers_Click);
            // 
            // Panel_MainTopMenuStrip
            // 
            this.Panel_MainTopMenuStrip.BorderStyle = BorderStyle.FixedSingle;
            this.Panel_MainTopMenuStrip.Controls.Add(this.Panel_MenuStripSetteled);
            this.Panel_MainTopMenuStrip.Controls.Add(this.Panel_BtnMenu_HideShow);
            this.Panel_MainTopMenuStrip.Dock = DockStyle.Top;
            this.Panel_MainTopMenuStrip.Location = new Point(0, 0);
            this.Panel_MainTopMenuStrip.Name = "Panel_MainTopMenuStrip";
            this.Panel_MainTopMenuStrip.Size = new Size(1411, 38);
            this.Panel_MainTopMenuStrip.TabIndex = 6;
            // 
            // Panel_MenuStripSetteled
            // 
            this.Panel_MenuStripSetteled.BorderStyle = BorderStyle.Fixed3D;
            this.Panel_MenuStripSetteled.Controls.Add(this.MenuStrip1_Dashbord);
            this.Panel_MenuStripSetteled.Dock = DockStyle.Left;
            this.Panel_MenuStripSetteled.Location = new Point(0, 0);
            this.Panel_MenuStripSetteled.Name = "Panel_MenuStripSetteled";
            this.Panel_MenuStripSetteled.Size = new Size(620, 36);
            this.Panel_MenuStripSetteled.TabIndex = 9;
            // 
            // Panel_BtnMenu_HideShow
            // 
            this.Panel_BtnMenu_HideShow.BorderStyle = BorderStyle.Fixed3D;
            this.Panel_BtnMenu_HideShow.Controls.Add(this.LblActiveTabInfo);
            this.Panel_BtnMenu_HideShow.Controls.Add(this.Panel_CloseAllTabsHome_Main);
            this.Panel_BtnMenu_HideShow.Controls.Add(this.PanelTxtSearch);
            this.Panel_BtnMenu_HideShow.Controls.Add(this.BtnMenuHideShowRightButtonsPanel);
            this.Panel_BtnMenu_HideShow.Dock = DockStyle.Right;
            this.Panel_BtnMenu_HideShow.Location = new Point(644, 0);
            this.Panel_BtnMenu_HideShow.Name = "Panel_BtnMenu_HideShow";
            this.Panel_BtnMenu_HideShow.Size = new Size(765, 36);
            this.Panel_BtnMenu_HideShow.TabIndex = 8;
            // 
            // LblActiveTabInfo
            // 
            this.LblActiveTabInfo.AutoSize = true;
            this.LblActiveTabInfo.Dock = DockStyle.Right;
            this.LblActiveTabInfo.Location = new Point(74, 0);
            this.LblActiveTabInfo.Name = "LblActiveTabInfo";
            this.LblActiveTabInfo.Size = new Size(73, 21);
            this.LblActiveTabInfo.TabIndex = 3;
            this.LblActiveTabInfo.Text = "Activ Tab";
            // 
            // Panel_CloseAllTabsHome_Main
            // 
            this.Panel_CloseAllTabsHome_Main.Controls.Add(this.LinkLabelHomeButton);
            this.Panel_CloseAllTabsHome_Main.Controls.Add(this.LinkLabelCloseAllTabs);
            this.Panel_CloseAllTabsHome_Main.Dock = DockStyle.Right;
            this.Panel_CloseAllTabsHome_Main.Location = new Point(147, 0);
            this.Panel_CloseAllTabsHome_Main.Name = "Panel_CloseAllTabsHome_Main";
            this.Panel_CloseAllTabsHome_Main.Size = new Size(221, 32);
            this.Panel_CloseAllTabsHome_Main.TabIndex = 9;
            // 
            // LinkLabelHomeButton
            // 
            this.LinkLabelHomeButton.AutoSize = true;
            this.LinkLabelHomeButton.Cursor = Cursors.Default;
            this.LinkLabelHomeButton.Dock = DockStyle.Right;
            this.LinkLabelHomeButton.Font = new Font("Arial", 8F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.LinkLabelHomeButton.LinkBehavior = LinkBehavior.NeverUnderline;
            this.LinkLabelHomeButton.LinkColor = Color.Black;
            this.LinkLabelHomeButton.Location = new Point(20, 0);
            this.LinkLabelHomeButton.Name = "LinkLabelHomeButton";
            this.LinkLabelHomeButton.Size = new Size(87, 18);
            this.LinkLabelHomeButton.TabIndex = 9;
            this.LinkLabelHomeButton.TabStop = true;
            this.LinkLabelHomeButton.Text = "Home Tab  ";
            this.LinkLabelHomeButton.TextAlign = ContentAlignment.TopCenter;
            this.LinkLabelHomeButton.LinkClicked += new LinkLabelLinkClickedEventHandler(this.LinkLabelHomeButton_LinkClicked);
            // 
            // LinkLabelCloseAllTabs
            // 
            this.LinkLabelCloseAllTabs.AutoSize = true;
            this.LinkLabelCloseAllTabs.Cursor = Cursors.Default;
            this.LinkLabelCloseAllTabs.Dock = DockStyle.Right;
            this.LinkLabelCloseAllTabs.Font = new Font("Arial", 8F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.LinkLabelCloseAllTabs.LinkBehavior = LinkBehavior.NeverUnderline;
            this.LinkLabelCloseAllTabs.LinkColor = Color.Black;
            this.LinkLabelCloseAllTabs.Location = new Point(107, 0);
            this.LinkLabelCloseAllTabs.Name = "LinkLabelCloseAllTabs";
            this.LinkLabelCloseAllTabs.Size = new Size(114, 18);
            this.LinkLabelCloseAllTabs.TabIndex = 10;
            this.LinkLabelCloseAllTabs.TabStop = true;
            this.LinkLabelCloseAllTabs.Text = "Close All Tabs  ";
            this.LinkLabelCloseAllTabs.TextAlign = ContentAlignment.TopCenter;
            this.LinkLabelCloseAllTabs.LinkClicked += new LinkLabelLinkClickedEventHandler(this.LinkLabelCloseAllTabs_LinkClicked);
            // 
            // PanelTxtSearch
            // 
            this.PanelTxtSearch.BorderStyle = BorderStyle.Fixed3D;
            this.PanelTxtSearch.Controls.Add(this.TxtSearch);
            this.PanelTxtSearch.Dock = DockStyle.Right;
            this.PanelTxtSearch.Location = new Point(368, 0);
            this.PanelTxtSearch.Name = "PanelTxtSearch";
            this.PanelTxtSearch.Size = new Size(355, 32);
            this.PanelTxtSearch.TabIndex = 8;
            // 
            // TxtSearch
            // 
            this.TxtSearch.BorderStyle = BorderStyle.FixedSingle;
            this.TxtSearch.Dock = DockStyle.Fill;
            this.TxtSearch.Font = new Font("Microsoft Tai Le", 8F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.TxtSearch.ForeColor = Color.DarkGray;
            this.TxtSearch.Location = new Point(0, 0);
            this.TxtSearch.Name = "TxtSearch";
            this.TxtSearch.ShortcutsEnabled = false;
            this.TxtSearch.Size = new Size(351, 28);
            this.TxtSearch.TabIndex = 8;
            this.TxtSearch.TabStop = false;
            this.TxtSearch.Text = Searchbox_Const;
            this.TxtSearch.Enter += new EventHandler(this.TxtSearch_Enter);
            this.TxtSearch.KeyDown += new KeyEventHandler(this.TxtSearch_KeyDown);
            this.TxtSearch.Leave += new EventHandler(this.TxtSearch_Leave);
            // 
            // BtnMenuHideShowRightButtonsPanel
            // 
            this.BtnMenuHideShowRightButtonsPanel.Dock = DockStyle.Right;
            this.BtnMenuHideShowRightButtonsPanel.FlatAppearance.BorderSize = 0;
            this.BtnMenuHideShowRightButtonsPanel.FlatStyle = FlatStyle.Flat;
            this.BtnMenuHideShowRightButtonsPanel.Font = new Font("Microsoft Tai Le", 8F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.BtnMenuHideShowRightButtonsPanel.Image = global::DorreLix.Properties.Resources.Right_Arrow2_16x16;
            this.BtnMenuHideShowRightButtonsPanel.Location = new Point(723, 0);
            this.BtnMenuHideShowRightButtonsPanel.Name = "BtnMenuHideShowRightButtonsPanel";
            this.BtnMenuHideShowRightButtonsPanel.Size = new Size(38, 32);
            this.BtnMenuHideShowRightButtonsPanel.TabIndex = 7;
            this.BtnMenuHideShowRightButtonsPanel.TabStop = false;
            this.BtnMenuHideShowRightButtonsPanel.UseVisualStyleBackColor = false;
            this.BtnMenuHideShowRightButtonsPanel.Click += new EventHandler(this.BtnMenu_forHideShowRightButtonsPanel_Click);
            // 
            // PanelCenterMain
            // 
            this.PanelCenterMain.BorderStyle = BorderStyle.FixedSingle;
            this.PanelCenterMain.ContextMenuStrip = this.ContextShortcutsButtons;
            this.PanelCenterMain.Controls.Add(this.PanelCenterTabsButtons);
            this.PanelCenterMain.Controls.Add(this.PanelThemeRight);
            this.PanelCenterMain.Controls.Add(this.PanelThemeBottam);
            this.PanelCenterMain.Controls.Add(this.PanelThemeLeft);
            this.PanelCenterMain.Controls.Add(this.PanelThemeTop);
            this.PanelCenterMain.Dock = DockStyle.Bottom;
            this.PanelCenterMain.Location = new Point(0, 139);
            this.PanelCenterMain.Margin = new Padding(0);
            this.PanelCenterMain.Name = "PanelCenterMain";
            this.PanelCenterMain.Size = new Size(1411, 759);
            this.PanelCenterMain.TabIndex = 5;
            // 
            // PanelCenterTabsButtons
            // 
            this.PanelCenterTabsButtons.BorderStyle = BorderStyle.FixedSingle;
            this.PanelCenterTabsButtons.Controls.Add(this.TabControlMain);
            this.PanelCenterTabsButtons.Controls.Add(this.PanelButtonsMain);
            this.PanelCenterTabsButtons.Dock = DockStyle.Bottom;
            this.PanelCenterTabsButtons.Location = new Point(30, 65);
            this.PanelCenterTabsButtons.Margin = new Padding(0);
            this.PanelCenterTabsButtons.Name = "PanelCenterTabsButtons";
            this.PanelCenterTabsButtons.Size = new Size(1349, 662);
            this.PanelCenterTabsButtons.TabIndex = 6;
            // 
            // PanelThemeRight
            // 
            this.PanelThemeRight.Dock = DockStyle.Right;
            this.PanelThemeRight.Location = new Point(1379, 30);
            this.PanelThemeRight.Margin = new Padding(0);
            this.PanelThemeRight.Name = "PanelThemeRight";
            this.PanelThemeRight.Size = new Size(30, 697);
            this.PanelThemeRight.TabIndex = 5;
            // 
            // PanelThemeBottam
            // 
            this.PanelThemeBottam.ContextMenuStrip = this.ContextShortcutsButtons;
            this.PanelThemeBottam.Dock = DockStyle.Bottom;
            this.PanelThemeBottam.Location = new Point(30, 727);
            this.PanelThemeBottam.Margin = new Padding(0);
            this.PanelThemeBottam.Name = "PanelThemeBottam";
            this.PanelThemeBottam.Size = new Size(1379, 30);
            this.PanelThemeBottam.TabIndex = 5;
            // 
            // PanelThemeLeft
            // 
            this.PanelThemeLeft.Dock = DockStyle.Left;
            this.PanelThemeLeft.Location = new Point(0, 30);
            this.PanelThemeLeft.Margin = new Padding(0);
            this.PanelThemeLeft.Name = "PanelThemeLeft";
            this.PanelThemeLeft.Size = new Size(30, 727);
            this.PanelThemeLeft.TabIndex = 5;
            // 
            // PanelThemeTop
            // 
            this.PanelThemeTop.ContextMenuStrip = this.ContextShortcutsButtons;
            this.PanelThemeTop.Dock = DockStyle.Top;
            this.PanelThemeTop.Location = new Point(0, 0);
            this.PanelThemeTop.Margin = new Padding(0);
            this.PanelThemeTop.Name = "PanelThemeTop";
            this.PanelThemeTop.Size = new Size(1409, 30);
            this.PanelThemeTop.TabIndex = 5;
            // 
            // Timer3UserTab
            // 
            this.Timer3UserTab.Interval = 1000;
            this.Timer3UserTab.Tick += new EventHandler(this.Timer3UserTab_Tick);
            // 
            // DashbordMain_form
            // 
            this.AutoScaleDimensions = new SizeF(9F, 21F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.AutoSize = true;
            this.ClientSize = new Size(1411, 932);
            this.ContextMenuStrip = this.ContextShortcutsButtons;
            this.Controls.Add(this.Panel_MainTopMenuStrip);
            this.Controls.Add(this.PanelCenterMain);
            this.Controls.Add(this.StattusStripPanel);
            this.MainMenuStrip = this.MenuStrip1_Dashbord;
            this.MaximizeBox = true;
            this.MinimizeBox = true;
            this.Name = "DashbordMain_form";
            this.Text = " Dashboard...";
            this.WindowState = FormWindowState.Maximized;
            this.FormClosing += new FormClosingEventHandler(this.DashbordMain_form_FormClosing);
            this.FormClosed += new FormClosedEventHandler(this.DashbordMain_form_FormClosed);
            this.Load += new EventHandler(this.DashbordMain_form_Load);
            this.KeyDown += new KeyEventHandler(this.DashbordMain_form_KeyDown);
            this.MenuStrip1_Dashbord.ResumeLayout(false);
            this.MenuStrip1_Dashbord.PerformLayout();
            this.ContextShortcutsButtons.ResumeLayout(false);
            this.TabControlMain.ResumeLayout(false);
            this.Home_TabPage1.ResumeLayout(false);
            this.PanelTime.ResumeLayout(false);
            ((ISupportInitialize)(this.CompanyPictureBox)).EndInit();
            this.User_TabPage2.ResumeLayout(false);
            this.PanelTopMain.ResumeLayout(false);
            this.PanelTopMain.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            this.TableLayout_forUserdetail.ResumeLayout(false);
            this.TableLayout_forUserdetail.PerformLayout();
            this.PanelPictureBox.ResumeLayout(false);
            ((ISupportInitialize)(this.UserPictureBox)).EndInit();
            this.PanelPictureBox_LinkButtons.ResumeLayout(false);
            this.PanelPictureBox_LinkButtons.PerformLayout();
            this.StattusStripPanel.ResumeLayout(false);
            this.StattusStripPanel.PerformLayout();
            this.PanelSpace1.ResumeLayout(false);
            this.PanelSpace1.PerformLayout();
            this.PanelButtonsMain.ResumeLayout(false);
            this.Panel_MainTopMenuStrip.ResumeLayout(false);
            this.Panel_MenuStripSetteled.ResumeLayout(false);
            this.Panel_MenuStripSetteled.PerformLayout();
            this.Panel_BtnMenu_HideShow.ResumeLayout(false);
            this.Panel_BtnMenu_HideShow.PerformLayout();
            this.Panel_CloseAllTabsHome_Main.ResumeLayout(false);
            this.Panel_CloseAllTabsHome_Main.PerformLayout();
            this.PanelTxtSearch.ResumeLayout(false);
            this.PanelTxtSearch.PerformLayout();
            this.PanelCenterMain.ResumeLayout(false);
            this.PanelCenterTabsButtons.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
