using System;
using System.Drawing;
using System.Windows.Forms;

namespace DorreLix.MyFormsScreen.AddNew_ItemMaster.User.UserPermissions
{
    public partial class NewUserGivrPermissions_User : Basic_Foundation_Forms.TempleteSubformNewCreation_form
    {
        private void InitializeComponent()
        {
            this.PanelThemeRight = new System.Windows.Forms.Panel();
            this.PanelThemeLeft = new System.Windows.Forms.Panel();
            this.PanelThemeTop = new System.Windows.Forms.Panel();
            this.PanelThemeBottam = new System.Windows.Forms.Panel();
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.tabPageMaster = new System.Windows.Forms.TabPage();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.StockLocation_SelectAll = new System.Windows.Forms.CheckBox();
            this.label34 = new System.Windows.Forms.Label();
            this.StockLocation_Print = new System.Windows.Forms.CheckBox();
            this.label31 = new System.Windows.Forms.Label();
            this.StockLocation_View = new System.Windows.Forms.CheckBox();
            this.ClosingStock_SelectAll = new System.Windows.Forms.CheckBox();
            this.StockLocation_Save = new System.Windows.Forms.CheckBox();
            this.label16 = new System.Windows.Forms.Label();
            this.StockLocation_Update = new System.Windows.Forms.CheckBox();
            this.ClosingStock_Delete = new System.Windows.Forms.CheckBox();
            this.StockLocation_Delete = new System.Windows.Forms.CheckBox();
            this.Ledger_Print = new System.Windows.Forms.CheckBox();
            this.ClosingStock_View = new System.Windows.Forms.CheckBox();
            this.Master_SelectAll_Print = new System.Windows.Forms.CheckBox();
            this.StockCategory_Print = new System.Windows.Forms.CheckBox();
            this.StockCategory_Delete = new System.Windows.Forms.CheckBox();
            this.StockCategory_SelectAll = new System.Windows.Forms.CheckBox();
            this.StockCategory_Update = new System.Windows.Forms.CheckBox();
            this.StockCategory_Save = new System.Windows.Forms.CheckBox();
            this.StockCategory_View = new System.Windows.Forms.CheckBox();
            this.ClosingStock_Save = new System.Windows.Forms.CheckBox();
            this.Ledger_Delete = new System.Windows.Forms.CheckBox();
            this.ClosingStock_Update = new System.Windows.Forms.CheckBox();
            this.Ledger_SelectAll = new System.Windows.Forms.CheckBox();
            this.label33 = new System.Windows.Forms.Label();
            this.StockGroup_Print = new System.Windows.Forms.CheckBox();
            this.Master_SelectAll_View = new System.Windows.Forms.CheckBox();
            this.ClosingStock_Print = new System.Windows.Forms.CheckBox();
            this.Master_SelectAll_Save = new System.Windows.Forms.CheckBox();
            this.Ledger_Update = new System.Windows.Forms.CheckBox();
            this.Ledger_View = new System.Windows.Forms.CheckBox();
            this.StockGroup_Delete = new System.Windows.Forms.CheckBox();
            this.StockGroup_Update = new System.Windows.Forms.CheckBox();
            this.StockGroup_Save = new System.Windows.Forms.CheckBox();
            this.StockGroup_View = new System.Windows.Forms.CheckBox();
            this.label6 = new System.Windows.Forms.Label();
            this.Master_SelectAll_Update = new System.Windows.Forms.CheckBox();
            this.StockGroup_SelectAll = new System.Windows.Forms.CheckBox();
            this.Ledger_Save = new System.Windows.Forms.CheckBox();
            this.Master_SelectAll_Delete = new System.Windows.Forms.CheckBox();
            this.label1 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.StockItem_SelectAll = new System.Windows.Forms.CheckBox();
            this.StockItem_View = new System.Windows.Forms.CheckBox();
            this.StockItem_Save = new System.Windows.Forms.CheckBox();
            this.StockItem_Update = new System.Windows.Forms.CheckBox();
            this.StockItem_Delete = new System.Windows.Forms.CheckBox();
            this.StockItem_Print = new System.Windows.Forms.CheckBox();
            this.label5 = new System.Windows.Forms.Label();
            this.State_SelectAll = new System.Windows.Forms.CheckBox();
            this.label4 = new System.Windows.Forms.Label();
            this.District_SelectAll = new System.Windows.Forms.CheckBox();
            this.City_SelectAll = new System.Windows.Forms.CheckBox();
            this.label3 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.AcGroup_SelectAll = new System.Windows.Forms.CheckBox();
            this.State_View = new System.Windows.Forms.CheckBox();
            this.State_Save = new System.Windows.Forms.CheckBox();
            this.State_Update = new System.Windows.Forms.CheckBox();
            this.State_Delete = new System.Windows.Forms.CheckBox();
            this.State_Print = new System.Windows.Forms.CheckBox();
            this.District_Print = new System.Windows.Forms.CheckBox();
            this.District_Delete = new System.Windows.Forms.CheckBox();
            this.District_Update = new System.Windows.Forms.CheckBox();
            this.District_Save = new System.Windows.Forms.CheckBox();
            this.District_View = new System.Windows.Forms.CheckBox();
            this.City_View = new System.Windows.Forms.CheckBox();
            this.City_Save = new System.Windows.Forms.CheckBox();
            this.City_Update = new System.Windows.Forms.CheckBox();
            this.City_Delete = new System.Windows.Forms.CheckBox();
            this.City_Print = new System.Windows.Forms.CheckBox();
            this.AcGroup_Print = new System.Windows.Forms.CheckBox();
            this.AcGroup_Delete = new System.Windows.Forms.CheckBox();
            this.AcGroup_Update = new System.Windows.Forms.CheckBox();
            this.AcGroup_Save = new System.Windows.Forms.CheckBox();
            this.AcGroup_View = new System.Windows.Forms.CheckBox();
            this.label8 = new System.Windows.Forms.Label();
            this.StockUnit_SelectAll = new System.Windows.Forms.CheckBox();
            this.StockUnit_View = new System.Windows.Forms.CheckBox();
            this.StockUnit_Save = new System.Windows.Forms.CheckBox();
            this.StockUnit_Update = new System.Windows.Forms.CheckBox();
            this.StockUnit_Delete = new System.Windows.Forms.CheckBox();
            this.StockUnit_Print = new System.Windows.Forms.CheckBox();
            this.tabPageVoucher = new System.Windows.Forms.TabPage();
            this.tableLayoutPanel2 = new System.Windows.Forms.TableLayoutPanel();
            this.label30 = new System.Windows.Forms.Label();
            this.Contra_Print = new System.Windows.Forms.CheckBox();
            this.Purchase_Print = new System.Windows.Forms.CheckBox();
            this.Contra_Delete = new System.Windows.Forms.CheckBox();
            this.Payment_Print = new System.Windows.Forms.CheckBox();
            this.Sale_Print = new System.Windows.Forms.CheckBox();
            this.Contra_Save = new System.Windows.Forms.CheckBox();
            this.Receipt_Print = new System.Windows.Forms.CheckBox();
            this.Voucher_SelectAll_Print = new System.Windows.Forms.CheckBox();
            this.Contra_Update = new System.Windows.Forms.CheckBox();
            this.Contra_View = new System.Windows.Forms.CheckBox();
            this.Journal_Print = new System.Windows.Forms.CheckBox();
            this.Contra_SelectAll = new System.Windows.Forms.CheckBox();
            this.Purchase_SelectAll = new System.Windows.Forms.CheckBox();
            this.Sale_SelectAll = new System.Windows.Forms.CheckBox();
            this.Receipt_SelectAll = new System.Windows.Forms.CheckBox();
            this.Purchase_View = new System.Windows.Forms.CheckBox();
            this.Voucher_SelectAll_Delete = new System.Windows.Forms.CheckBox();
            this.Sale_View = new System.Windows.Forms.CheckBox();
            this.Purchase_Save = new System.Windows.Forms.CheckBox();
            this.Payment_View = new System.Windows.Forms.CheckBox();
            this.Receipt_View = new System.Windows.Forms.CheckBox();
            this.Purchase_Update = new System.Windows.Forms.CheckBox();
            this.Purchase_Delete = new System.Windows.Forms.CheckBox();
            this.Sale_Save = new System.Windows.Forms.CheckBox();
            this.Payment_Save = new System.Windows.Forms.CheckBox();
            this.Payment_Delete = new System.Windows.Forms.CheckBox();
            this.Sale_Update = new System.Windows.Forms.CheckBox();
            this.Sale_Delete = new System.Windows.Forms.CheckBox();
            this.Receipt_Save = new System.Windows.Forms.CheckBox();
            this.Payment_SelectAll = new System.Windows.Forms.CheckBox();
            this.Payment_Update = new System.Windows.Forms.CheckBox();
            this.Receipt_Update = new System.Windows.Forms.CheckBox();
            this.Receipt_Delete = new System.Windows.Forms.CheckBox();
            this.Journal_SelectAll = new System.Windows.Forms.CheckBox();
            this.Voucher_SelectAll_View = new System.Windows.Forms.CheckBox();
            this.Journal_View = new System.Windows.Forms.CheckBox();
            this.Voucher_SelectAll_Update = new System.Windows.Forms.CheckBox();
            this.Voucher_SelectAll_Save = new System.Windows.Forms.CheckBox();
            this.Journal_Save = new System.Windows.Forms.CheckBox();
            this.label9 = new System.Windows.Forms.Label();
            this.label10 = new System.Windows.Forms.Label();
            this.label12 = new System.Windows.Forms.Label();
            this.Journal_Update = new System.Windows.Forms.CheckBox();
            this.Journal_Delete = new System.Windows.Forms.CheckBox();
            this.label13 = new System.Windows.Forms.Label();
            this.label15 = new System.Windows.Forms.Label();
            this.label14 = new System.Windows.Forms.Label();
            this.label19 = new System.Windows.Forms.Label();
            this.LblSaleReturn = new System.Windows.Forms.Label();
            this.LblPurchaseReturn = new System.Windows.Forms.Label();
            this.OpeningStock_SelectAll = new System.Windows.Forms.CheckBox();
            this.SaleReturn_SelectAll = new System.Windows.Forms.CheckBox();
            this.PurchaseReturn_SelectAll = new System.Windows.Forms.CheckBox();
            this.OpeningStock_View = new System.Windows.Forms.CheckBox();
            this.SaleReturn_View = new System.Windows.Forms.CheckBox();
            this.PurchaseReturn_View = new System.Windows.Forms.CheckBox();
            this.OpeningStock_Save = new System.Windows.Forms.CheckBox();
            this.SaleReturn_Save = new System.Windows.Forms.CheckBox();
            this.PurchaseReturn_Save = new System.Windows.Forms.CheckBox();
            this.OpeningStock_Update = new System.Windows.Forms.CheckBox();
            this.SaleReturn_Update = new System.Windows.Forms.CheckBox();
            this.PurchaseReturn_Update = new System.Windows.Forms.CheckBox();
            this.OpeningStock_Delete = new System.Windows.Forms.CheckBox();
            this.SaleReturn_Delete = new System.Windows.Forms.CheckBox();
            this.PurchaseReturn_Delete = new System.Windows.Forms.CheckBox();
            this.OpeningStock_Print = new System.Windows.Forms.CheckBox();
            this.SaleReturn_Print = new System.Windows.Forms.CheckBox();
            this.PurchaseReturn_Print = new System.Windows.Forms.CheckBox();
            this.LblSaleReturnAddinStockVocher = new System.Windows.Forms.Label();
            this.SaleReturnAddinStockVocher_SelectAll = new System.Windows.Forms.CheckBox();
            this.SaleReturnAddinStockVocher_View = new System.Windows.Forms.CheckBox();
            this.SaleReturnAddinStockVocher_Save = new System.Windows.Forms.CheckBox();
            this.SaleReturnAddinStockVocher_Update = new System.Windows.Forms.CheckBox();
            this.SaleReturnAddinStockVocher_Delete = new System.Windows.Forms.CheckBox();
            this.SaleReturnAddinStockVocher_Print = new System.Windows.Forms.CheckBox();
            this.LblPurchaseBulkItemsSplitVoucher = new System.Windows.Forms.Label();
            this.PurchaseBulkItemsSplitVoucher_SelectAll = new System.Windows.Forms.CheckBox();
            this.PurchaseBulkItemsSplitVoucher_View = new System.Windows.Forms.CheckBox();
            this.PurchaseBulkItemsSplitVoucher_Save = new System.Windows.Forms.CheckBox();
            this.PurchaseBulkItemsSplitVoucher_Update = new System.Windows.Forms.CheckBox();
            this.PurchaseBulkItemsSplitVoucher_Delete = new System.Windows.Forms.CheckBox();
            this.PurchaseBulkItemsSplitVoucher_Print = new System.Windows.Forms.CheckBox();
            this.tabPageReports = new System.Windows.Forms.TabPage();
            this.tableLayoutPanel3 = new System.Windows.Forms.TableLayoutPanel();
            this.ContraVoucherList_View = new System.Windows.Forms.CheckBox();
            this.label23 = new System.Windows.Forms.Label();
            this.label24 = new System.Windows.Forms.Label();
            this.PurchaseVoucherList_View = new System.Windows.Forms.CheckBox();
            this.label26 = new System.Windows.Forms.Label();
            this.ContraVoucherList_Print = new System.Windows.Forms.CheckBox();
            this.ReceiptVoucherList_View = new System.Windows.Forms.CheckBox();
            this.SaleVoucherList_View = new System.Windows.Forms.CheckBox();
            this.label22 = new System.Windows.Forms.Label();
            this.BalanceSheet_Print = new System.Windows.Forms.CheckBox();
            this.PurchaseVoucherList_Print = new System.Windows.Forms.CheckBox();
            this.ReceiptVoucherList_Print = new System.Windows.Forms.CheckBox();
            this.ProfitLoss_Print = new System.Windows.Forms.CheckBox();
            this.PaymentVoucherList_View = new System.Windows.Forms.CheckBox();
            this.PaymentVoucherList_Print = new System.Windows.Forms.CheckBox();
            this.SaleVoucherList_Print = new System.Windows.Forms.CheckBox();
            this.JournalVoucherList_View = new System.Windows.Forms.CheckBox();
            this.DayBook_Print = new System.Windows.Forms.CheckBox();
            this.TrialBalance_Print = new System.Windows.Forms.CheckBox();
            this.JournalVoucherList_Print = new System.Windows.Forms.CheckBox();
            this.label21 = new System.Windows.Forms.Label();
            this.label11 = new System.Windows.Forms.Label();
            this.LedgerDetail_Print = new System.Windows.Forms.CheckBox();
            this.TrialBalance_View = new System.Windows.Forms.CheckBox();
            this.label17 = new System.Windows.Forms.Label();
            this.label18 = new System.Windows.Forms.Label();
            this.ProfitLoss_View = new System.Windows.Forms.CheckBox();
            this.BalanceSheet_View = new System.Windows.Forms.CheckBox();
            this.DayBook_View = new System.Windows.Forms.CheckBox();
            this.LedgerDetail_View = new System.Windows.Forms.CheckBox();
            this.Reports_SelectAll_View = new System.Windows.Forms.CheckBox();
            this.label20 = new System.Windows.Forms.Label();
            this.Reports_SelectAll_Print = new System.Windows.Forms.CheckBox();
            this.label25 = new System.Windows.Forms.Label();
            this.label27 = new System.Windows.Forms.Label();
            this.SaleReturnList_View = new System.Windows.Forms.CheckBox();
            this.PurchaseReturnList_View = new System.Windows.Forms.CheckBox();
            this.SaleReturnList_Print = new System.Windows.Forms.CheckBox();
            this.PurchaseReturnList_Print = new System.Windows.Forms.CheckBox();
            this.LblSaleReturnReport = new System.Windows.Forms.Label();
            this.LblPurchaseReturnReport = new System.Windows.Forms.Label();
            this.LblSaleReturnItemAddinStockReport = new System.Windows.Forms.Label();
            this.SaleReturnAddinStockReport_View = new System.Windows.Forms.CheckBox();
            this.SaleReturnAddinStockReport_Print = new System.Windows.Forms.CheckBox();
            this.LblPurchaseBulkItemsSplitReport = new System.Windows.Forms.Label();
            this.PurchaseBulkItemsSplitReport_View = new System.Windows.Forms.CheckBox();
            this.PurchaseBulkItemsSplitReport_Print = new System.Windows.Forms.CheckBox();
            this.tabPageOthers = new System.Windows.Forms.TabPage();
            this.tableLayoutPanel4 = new System.Windows.Forms.TableLayoutPanel();
            this.label29 = new System.Windows.Forms.Label();
            this.InterstCalculater_Delete = new System.Windows.Forms.CheckBox();
            this.InterstCalculater_Print = new System.Windows.Forms.CheckBox();
            this.Others_SelectAll_Delete = new System.Windows.Forms.CheckBox();
            this.Others_SelectAll_Print = new System.Windows.Forms.CheckBox();
            this.InterstCalculater_SelectAll = new System.Windows.Forms.CheckBox();
            this.InterstCalculater_Update = new System.Windows.Forms.CheckBox();
            this.Others_SelectAll_Update = new System.Windows.Forms.CheckBox();
            this.InterstCalculater_View = new System.Windows.Forms.CheckBox();
            this.InterstCalculater_Save = new System.Windows.Forms.CheckBox();
            this.Others_SelectAll_Save = new System.Windows.Forms.CheckBox();
            this.Others_SelectAll_View = new System.Windows.Forms.CheckBox();
            this.LblInterstCalculator = new System.Windows.Forms.Label();
            this.PanelButtonsTop = new System.Windows.Forms.Panel();
            this.LblText = new System.Windows.Forms.Label();
            this.PanelClose = new System.Windows.Forms.Panel();
            this.BtnClose = new System.Windows.Forms.Button();
            this.PanelButtonsBottam = new System.Windows.Forms.Panel();
            this.BtnDefaultValues = new System.Windows.Forms.Button();
            this.BtnUpdate = new System.Windows.Forms.Button();
            this.label28 = new System.Windows.Forms.Label();
            this.PaneSpace1 = new System.Windows.Forms.Panel();
            this.PanelCenterMain = new System.Windows.Forms.Panel();
            this.tabControl1.SuspendLayout();
            this.tabPageMaster.SuspendLayout();
            this.tableLayoutPanel1.SuspendLayout();
            this.tabPageVoucher.SuspendLayout();
            this.tableLayoutPanel2.SuspendLayout();
            this.tabPageReports.SuspendLayout();
            this.tableLayoutPanel3.SuspendLayout();
            this.tabPageOthers.SuspendLayout();
            this.tableLayoutPanel4.SuspendLayout();
            this.PanelButtonsTop.SuspendLayout();
            this.PanelClose.SuspendLayout();
            this.PanelButtonsBottam.SuspendLayout();
            this.PanelCenterMain.SuspendLayout();
            this.SuspendLayout();
            // 
            // PanelThemeRight
            // 
            this.PanelThemeRight.Dock = System.Windows.Forms.DockStyle.Right;
            this.PanelThemeRight.Location = new System.Drawing.Point(1357, 20);
            this.PanelThemeRight.Name = "PanelThemeRight";
            this.PanelThemeRight.Size = new System.Drawing.Size(20, 810);
            this.PanelThemeRight.TabIndex = 18;
            // 
            // PanelThemeLeft
            // 
            this.PanelThemeLeft.Dock = System.Windows.Forms.DockStyle.Left;
            this.PanelThemeLeft.Location = new System.Drawing.Point(0, 20);
            this.PanelThemeLeft.Name = "PanelThemeLeft";
            this.PanelThemeLeft.Size = new System.Drawing.Size(20, 810);
            this.PanelThemeLeft.TabIndex = 16;
            // 
            // PanelThemeTop
            // 
            this.PanelThemeTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.PanelThemeTop.Location = new System.Drawing.Point(0, 0);
            this.PanelThemeTop.Name = "PanelThemeTop";
            this.PanelThemeTop.Size = new System.Drawing.Size(1377, 20);
            this.PanelThemeTop.TabIndex = 17;
            // 
            // PanelThemeBottam
            // 
            this.PanelThemeBottam.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.PanelThemeBottam.Location = new System.Drawing.Point(0, 830);
            this.PanelThemeBottam.Name = "PanelThemeBottam";
            this.PanelThemeBottam.Size = new System.Drawing.Size(1377, 20);
            this.PanelThemeBottam.TabIndex = 19;
            // 
            // tabControl1
            // 
            this.tabControl1.Appearance = System.Windows.Forms.TabAppearance.Buttons;
            this.tabControl1.Controls.Add(this.tabPageMaster);
            this.tabControl1.Controls.Add(this.tabPageVoucher);
            this.tabControl1.Controls.Add(this.tabPageReports);
            this.tabControl1.Controls.Add(this.tabPageOthers);
            this.tabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControl1.Location = new System.Drawing.Point(0, 56);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Size = new System.Drawing.Size(1337, 706);
            this.tabControl1.TabIndex = 20;
            // 
            // tabPageMaster
            // 
            this.tabPageMaster.Controls.Add(this.tableLayoutPanel1);
            this.tabPageMaster.Location = new System.Drawing.Point(4, 33);
            this.tabPageMaster.Name = "tabPageMaster";
            this.tabPageMaster.Padding = new System.Windows.Forms.Padding(3);
            this.tabPageMaster.Size = new System.Drawing.Size(1329, 669);
            this.tabPageMaster.TabIndex = 0;
            this.tabPageMaster.Text = "Master";
            this.tabPageMaster.UseVisualStyleBackColor = true;
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.AutoScroll = true;
            this.tableLayoutPanel1.ColumnCount = 7;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 140F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 140F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 140F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 140F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 140F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 140F));
            this.tableLayoutPanel1.Controls.Add(this.StockLocation_SelectAll, 0, 11);
            this.tableLayoutPanel1.Controls.Add(this.label34, 1, 11);
            this.tableLayoutPanel1.Controls.Add(this.StockLocation_Print, 6, 11);
            this.tableLayoutPanel1.Controls.Add(this.label31, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.StockLocation_View, 2, 11);
            this.tableLayoutPanel1.Controls.Add(this.ClosingStock_SelectAll, 0, 2);
            this.tableLayoutPanel1.Controls.Add(this.StockLocation_Save, 3, 11);
            this.tableLayoutPanel1.Controls.Add(this.label16, 1, 2);
            this.tableLayoutPanel1.Controls.Add(this.StockLocation_Update, 4, 11);
            this.tableLayoutPanel1.Controls.Add(this.ClosingStock_Delete, 5, 2);
            this.tableLayoutPanel1.Controls.Add(this.StockLocation_Delete, 5, 11);
            this.tableLayoutPanel1.Controls.Add(this.Ledger_Print, 6, 1);
            this.tableLayoutPanel1.Controls.Add(this.ClosingStock_View, 2, 2);
            this.tableLayoutPanel1.Controls.Add(this.Master_SelectAll_Print, 6, 0);
            this.tableLayoutPanel1.Controls.Add(this.StockCategory_Print, 6, 10);
            this.tableLayoutPanel1.Controls.Add(this.StockCategory_Delete, 5, 10);
            this.tableLayoutPanel1.Controls.Add(this.StockCategory_SelectAll, 0, 10);
            this.tableLayoutPanel1.Controls.Add(this.StockCategory_Update, 4, 10);
            this.tableLayoutPanel1.Controls.Add(this.StockCategory_Save, 3, 10);
            this.tableLayoutPanel1.Controls.Add(this.StockCategory_View, 2, 10);
            this.tableLayoutPanel1.Controls.Add(this.ClosingStock_Save, 3, 2);
            this.tableLayoutPanel1.Controls.Add(this.Ledger_Delete, 5, 1);
            this.tableLayoutPanel1.Controls.Add(this.ClosingStock_Update, 4, 2);
            this.tableLayoutPanel1.Controls.Add(this.Ledger_SelectAll, 0, 1);
            this.tableLayoutPanel1.Controls.Add(this.label33, 1, 10);
            this.tableLayoutPanel1.Controls.Add(this.StockGroup_Print, 6, 8);
            this.tableLayoutPanel1.Controls.Add(this.Master_SelectAll_View, 2, 0);
            this.tableLayoutPanel1.Controls.Add(this.ClosingStock_Print, 6, 2);
            this.tableLayoutPanel1.Controls.Add(this.Master_SelectAll_Save, 3, 0);
            this.tableLayoutPanel1.Controls.Add(this.Ledger_Update, 4, 1);
            this.tableLayoutPanel1.Controls.Add(this.Ledger_View, 2, 1);
            this.tableLayoutPanel1.Controls.Add(this.StockGroup_Delete, 5, 8);
            this.tableLayoutPanel1.Controls.Add(this.StockGroup_Update, 4, 8);
            this.tableLayoutPanel1.Controls.Add(this.StockGroup_Save, 3, 8);
            this.tableLayoutPanel1.Controls.Add(this.StockGroup_View, 2, 8);
            this.tableLayoutPanel1.Controls.Add(this.label6, 1, 8);
            this.tableLayoutPanel1.Controls.Add(this.Master_SelectAll_Update, 4, 0);
            this.tableLayoutPanel1.Controls.Add(this.StockGroup_SelectAll, 0, 8);
            this.tableLayoutPanel1.Controls.Add(this.Ledger_Save, 3, 1);
            this.tableLayoutPanel1.Controls.Add(this.Master_SelectAll_Delete, 5, 0);
            this.tableLayoutPanel1.Controls.Add(this.label1, 1, 1);
            this.tableLayoutPanel1.Controls.Add(this.label7, 1, 7);
            this.tableLayoutPanel1.Controls.Add(this.StockItem_SelectAll, 0, 7);
            this.tableLayoutPanel1.Controls.Add(this.StockItem_View, 2, 7);
            this.tableLayoutPanel1.Controls.Add(this.StockItem_Save, 3, 7);
            this.tableLayoutPanel1.Controls.Add(this.StockItem_Update, 4, 7);
            this.tableLayoutPanel1.Controls.Add(this.StockItem_Delete, 5, 7);
            this.tableLayoutPanel1.Controls.Add(this.StockItem_Print, 6, 7);
            this.tableLayoutPanel1.Controls.Add(this.label5, 1, 6);
            this.tableLayoutPanel1.Controls.Add(this.State_SelectAll, 0, 6);
            this.tableLayoutPanel1.Controls.Add(this.label4, 1, 5);
            this.tableLayoutPanel1.Controls.Add(this.District_SelectAll, 0, 5);
            this.tableLayoutPanel1.Controls.Add(this.City_SelectAll, 0, 4);
            this.tableLayoutPanel1.Controls.Add(this.label3, 1, 4);
            this.tableLayoutPanel1.Controls.Add(this.label2, 1, 3);
            this.tableLayoutPanel1.Controls.Add(this.AcGroup_SelectAll, 0, 3);
            this.tableLayoutPanel1.Controls.Add(this.State_View, 2, 6);
            this.tableLayoutPanel1.Controls.Add(this.State_Save, 3, 6);
            this.tableLayoutPanel1.Controls.Add(this.State_Update, 4, 6);
            this.tableLayoutPanel1.Controls.Add(this.State_Delete, 5, 6);
            this.tableLayoutPanel1.Controls.Add(this.State_Print, 6, 6);
            this.tableLayoutPanel1.Controls.Add(this.District_Print, 6, 5);
            this.tableLayoutPanel1.Controls.Add(this.District_Delete, 5, 5);
            this.tableLayoutPanel1.Controls.Add(this.District_Update, 4, 5);
            this.tableLayoutPanel1.Controls.Add(this.District_Save, 3, 5);
            this.tableLayoutPanel1.Controls.Add(this.District_View, 2, 5);
            this.tableLayoutPanel1.Controls.Add(this.City_View, 2, 4);
            this.tableLayoutPanel1.Controls.Add(this.City_Save, 3, 4);
            this.tableLayoutPanel1.Controls.Add(this.City_Update, 4, 4);
            this.tableLayoutPanel1.Controls.Add(this.City_Delete, 5, 4);
            this.tableLayoutPanel1.Controls.Add(this.City_Print, 6, 4);
            this.tableLayoutPanel1.Controls.Add(this.AcGroup_Print, 6, 3);
            this.tableLayoutPanel1.Controls.Add(this.AcGroup_Delete, 5, 3);
            this.tableLayoutPanel1.Controls.Add(this.AcGroup_Update, 4, 3);
            this.tableLayoutPanel1.Controls.Add(this.AcGroup_Save, 3, 3);
            this.tableLayoutPanel1.Controls.Add(this.AcGroup_View, 2, 3);
            this.tableLayoutPanel1.Controls.Add(this.label8, 1, 9);
            this.tableLayoutPanel1.Controls.Add(this.StockUnit_SelectAll, 0, 9);
            this.tableLayoutPanel1.Controls.Add(this.StockUnit_View, 2, 9);
            this.tableLayoutPanel1.Controls.Add(this.StockUnit_Save, 3, 9);
            this.tableLayoutPanel1.Controls.Add(this.StockUnit_Update, 4, 9);
            this.tableLayoutPanel1.Controls.Add(this.StockUnit_Delete, 5, 9);
            this.tableLayoutPanel1.Controls.Add(this.StockUnit_Print, 6, 9);
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel1.Location = new System.Drawing.Point(3, 3);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 13;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 45F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 45F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 45F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 45F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 45F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 45F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 45F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 45F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 45F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 45F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 45F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 45F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 45F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(1323, 663);
            this.tableLayoutPanel1.TabIndex = 0;
            // 
            // StockLocation_SelectAll
            // 
            this.StockLocation_SelectAll.AutoSize = true;
            this.StockLocation_SelectAll.Location = new System.Drawing.Point(3, 498);
            this.StockLocation_SelectAll.Name = "StockLocation_SelectAll";
            this.StockLocation_SelectAll.Size = new System.Drawing.Size(99, 25);
            this.StockLocation_SelectAll.TabIndex = 24;
            this.StockLocation_SelectAll.Text = "Select All";
            this.StockLocation_SelectAll.UseVisualStyleBackColor = true;
            this.StockLocation_SelectAll.CheckedChanged += new System.EventHandler(this.StockLocation_SelectAll_CheckedChanged);
            // 
            // label34
            // 
            this.label34.AutoSize = true;
            this.label34.Location = new System.Drawing.Point(143, 495);
            this.label34.Name = "label34";
            this.label34.Size = new System.Drawing.Size(203, 21);
            this.label34.TabIndex = 22;
            this.label34.Text = "Stock Godown  ( Inventory )";
            // 
            // StockLocation_Print
            // 
            this.StockLocation_Print.AutoSize = true;
            this.StockLocation_Print.Location = new System.Drawing.Point(1186, 498);
            this.StockLocation_Print.Name = "StockLocation_Print";
            this.StockLocation_Print.Size = new System.Drawing.Size(69, 25);
            this.StockLocation_Print.TabIndex = 23;
            this.StockLocation_Print.Text = "Print";
            this.StockLocation_Print.UseVisualStyleBackColor = true;
            // 
            // label31
            // 
            this.tableLayoutPanel1.SetColumnSpan(this.label31, 2);
            this.label31.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label31.Location = new System.Drawing.Point(3, 0);
            this.label31.Name = "label31";
            this.label31.Size = new System.Drawing.Size(617, 45);
            this.label31.TabIndex = 1;
            // 
            // StockLocation_View
            // 
            this.StockLocation_View.AutoSize = true;
            this.StockLocation_View.Location = new System.Drawing.Point(626, 498);
            this.StockLocation_View.Name = "StockLocation_View";
            this.StockLocation_View.Size = new System.Drawing.Size(70, 25);
            this.StockLocation_View.TabIndex = 25;
            this.StockLocation_View.Text = "View";
            this.StockLocation_View.UseVisualStyleBackColor = true;
            // 
            // ClosingStock_SelectAll
            // 
            this.ClosingStock_SelectAll.AutoSize = true;
            this.ClosingStock_SelectAll.Location = new System.Drawing.Point(3, 93);
            this.ClosingStock_SelectAll.Name = "ClosingStock_SelectAll";
            this.ClosingStock_SelectAll.Size = new System.Drawing.Size(99, 25);
            this.ClosingStock_SelectAll.TabIndex = 10;
            this.ClosingStock_SelectAll.Text = "Select All";
            this.ClosingStock_SelectAll.UseVisualStyleBackColor = true;
            this.ClosingStock_SelectAll.CheckedChanged += new System.EventHandler(this.ClosingStock_SelectAll_CheckedChanged);
            // 
            // StockLocation_Save
            // 
            this.StockLocation_Save.AutoSize = true;
            this.StockLocation_Save.Location = new System.Drawing.Point(766, 498);
            this.StockLocation_Save.Name = "StockLocation_Save";
            this.StockLocation_Save.Size = new System.Drawing.Size(100, 25);
            this.StockLocation_Save.TabIndex = 26;
            this.StockLocation_Save.Text = "Add New";
            this.StockLocation_Save.UseVisualStyleBackColor = true;
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.Location = new System.Drawing.Point(143, 90);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(163, 21);
            this.label16.TabIndex = 9;
            this.label16.Text = "Closing Stock Ledgers";
            // 
            // StockLocation_Update
            // 
            this.StockLocation_Update.AutoSize = true;
            this.StockLocation_Update.Location = new System.Drawing.Point(906, 498);
            this.StockLocation_Update.Name = "StockLocation_Update";
            this.StockLocation_Update.Size = new System.Drawing.Size(86, 25);
            this.StockLocation_Update.TabIndex = 28;
            this.StockLocation_Update.Text = "Update";
            this.StockLocation_Update.UseVisualStyleBackColor = true;
            // 
            // ClosingStock_Delete
            // 
            this.ClosingStock_Delete.AutoSize = true;
            this.ClosingStock_Delete.Location = new System.Drawing.Point(1046, 93);
            this.ClosingStock_Delete.Name = "ClosingStock_Delete";
            this.ClosingStock_Delete.Size = new System.Drawing.Size(80, 25);
            this.ClosingStock_Delete.TabIndex = 13;
            this.ClosingStock_Delete.Text = "Delete";
            this.ClosingStock_Delete.UseVisualStyleBackColor = true;
            // 
            // StockLocation_Delete
            // 
            this.StockLocation_Delete.AutoSize = true;
            this.StockLocation_Delete.Location = new System.Drawing.Point(1046, 498);
            this.StockLocation_Delete.Name = "StockLocation_Delete";
            this.StockLocation_Delete.Size = new System.Drawing.Size(80, 25);
            this.StockLocation_Delete.TabIndex = 27;
            this.StockLocation_Delete.Text = "Delete";
            this.StockLocation_Delete.UseVisualStyleBackColor = true;
            // 
            // Ledger_Print
            // 
            this.Ledger_Print.AutoSize = true;
            this.Ledger_Print.Location = new System.Drawing.Point(1186, 48);
            this.Ledger_Print.Name = "Ledger_Print";
            this.Ledger_Print.Size = new System.Drawing.Size(69, 25);
            this.Ledger_Print.TabIndex = 10;
            this.Ledger_Print.Text = "Print";
            this.Ledger_Print.UseVisualStyleBackColor = true;
            // 
            // ClosingStock_View
            // 
            this.ClosingStock_View.AutoSize = true;
            this.ClosingStock_View.Location = new System.Drawing.Point(626, 93);
            this.ClosingStock_View.Name = "ClosingStock_View";
            this.ClosingStock_View.Size = new System.Drawing.Size(70, 25);
            this.ClosingStock_View.TabIndex = 11;
            this.ClosingStock_View.Text = "View";
            this.ClosingStock_View.UseVisualStyleBackColor = true;
            // 
            // Master_SelectAll_Print
            // 
            this.Master_SelectAll_Print.AutoSize = true;
            this.Master_SelectAll_Print.Location = new System.Drawing.Point(1186, 3);
            this.Master_SelectAll_Print.Name = "Master_SelectAll_Print";
            this.Master_SelectAll_Print.Size = new System.Drawing.Size(99, 25);
            this.Master_SelectAll_Print.TabIndex = 10;
            this.Master_SelectAll_Print.Text = "Select All";
            this.Master_SelectAll_Print.UseVisualStyleBackColor = true;
            this.Master_SelectAll_Print.CheckedChanged += new System.EventHandler(this.Master_SelectAll_Print_CheckedChanged);
            // 
            // StockCategory_Print
            // 
            this.StockCategory_Print.AutoSize = true;
            this.StockCategory_Print.Location = new System.Drawing.Point(1186, 453);
            this.StockCategory_Print.Name = "StockCategory_Print";
            this.StockCategory_Print.Size = new System.Drawing.Size(69, 25);
            this.StockCategory_Print.TabIndex = 16;
            this.StockCategory_Print.Text = "Print";
            this.StockCategory_Print.UseVisualStyleBackColor = true;
            // 
            // StockCategory_Delete
            // 
            this.StockCategory_Delete.AutoSize = true;
            this.StockCategory_Delete.Location = new System.Drawing.Point(1046, 453);
            this.StockCategory_Delete.Name = "StockCategory_Delete";
            this.StockCategory_Delete.Size = new System.Drawing.Size(80, 25);
            this.StockCategory_Delete.TabIndex = 20;
            this.StockCategory_Delete.Text = "Delete";
            this.StockCategory_Delete.UseVisualStyleBackColor = true;
            // 
            // StockCategory_SelectAll
            // 
            this.StockCategory_SelectAll.AutoSize = true;
            this.StockCategory_SelectAll.Location = new System.Drawing.Point(3, 453);
            this.StockCategory_SelectAll.Name = "StockCategory_SelectAll";
            this.StockCategory_SelectAll.Size = new System.Drawing.Size(99, 25);
            this.StockCategory_SelectAll.TabIndex = 17;
            this.StockCategory_SelectAll.Text = "Select All";
            this.StockCategory_SelectAll.UseVisualStyleBackColor = true;
            this.StockCategory_SelectAll.CheckedChanged += new System.EventHandler(this.StockCategory_SelectAll_CheckedChanged);
            // 
            // StockCategory_Update
            // 
            this.StockCategory_Update.AutoSize = true;
            this.StockCategory_Update.Location = new System.Drawing.Point(906, 453);
            this.StockCategory_Update.Name = "StockCategory_Update";
            this.StockCategory_Update.Size = new System.Drawing.Size(86, 25);
            this.StockCategory_Update.TabIndex = 21;
            this.StockCategory_Update.Text = "Update";
            this.StockCategory_Update.UseVisualStyleBackColor = true;
            // 
            // StockCategory_Save
            // 
            this.StockCategory_Save.AutoSize = true;
            this.StockCategory_Save.Location = new System.Drawing.Point(766, 453);
            this.StockCategory_Save.Name = "StockCategory_Save";
            this.StockCategory_Save.Size = new System.Drawing.Size(100, 25);
            this.StockCategory_Save.TabIndex = 19;
            this.StockCategory_Save.Text = "Add New";
            this.StockCategory_Save.UseVisualStyleBackColor = true;
            // 
            // StockCategory_View
            // 
            this.StockCategory_View.AutoSize = true;
            this.StockCategory_View.Location = new System.Drawing.Point(626, 453);
            this.StockCategory_View.Name = "StockCategory_View";
            this.StockCategory_View.Size = new System.Drawing.Size(70, 25);
            this.StockCategory_View.TabIndex = 18;
            this.StockCategory_View.Text = "View";
            this.StockCategory_View.UseVisualStyleBackColor = true;
            // 
            // ClosingStock_Save
            // 
            this.ClosingStock_Save.AutoSize = true;
            this.ClosingStock_Save.Location = new System.Drawing.Point(766, 93);
            this.ClosingStock_Save.Name = "ClosingStock_Save";
            this.ClosingStock_Save.Size = new System.Drawing.Size(100, 25);
            this.ClosingStock_Save.TabIndex = 12;
            this.ClosingStock_Save.Text = "Add New";
            this.ClosingStock_Save.UseVisualStyleBackColor = true;
            // 
            // Ledger_Delete
            // 
            this.Ledger_Delete.AutoSize = true;
            this.Ledger_Delete.Location = new System.Drawing.Point(1046, 48);
            this.Ledger_Delete.Name = "Ledger_Delete";
            this.Ledger_Delete.Size = new System.Drawing.Size(80, 25);
            this.Ledger_Delete.TabIndex = 2;
            this.Ledger_Delete.Text = "Delete";
            this.Ledger_Delete.UseVisualStyleBackColor = true;
            // 
            // ClosingStock_Update
            // 
            this.ClosingStock_Update.AutoSize = true;
            this.ClosingStock_Update.Location = new System.Drawing.Point(906, 93);
            this.ClosingStock_Update.Name = "ClosingStock_Update";
            this.ClosingStock_Update.Size = new System.Drawing.Size(86, 25);
            this.ClosingStock_Update.TabIndex = 14;
            this.ClosingStock_Update.Text = "Update";
            this.ClosingStock_Update.UseVisualStyleBackColor = true;
            // 
            // Ledger_SelectAll
            // 
            this.Ledger_SelectAll.AutoSize = true;
            this.Ledger_SelectAll.Location = new System.Drawing.Point(3, 48);
            this.Ledger_SelectAll.Name = "Ledger_SelectAll";
            this.Ledger_SelectAll.Size = new System.Drawing.Size(99, 25);
            this.Ledger_SelectAll.TabIndex = 2;
            this.Ledger_SelectAll.Text = "Select All";
            this.Ledger_SelectAll.UseVisualStyleBackColor = true;
            this.Ledger_SelectAll.CheckedChanged += new System.EventHandler(this.Ledger_SelectAll_CheckedChanged);
            // 
            // label33
            // 
            this.label33.AutoSize = true;
            this.label33.Location = new System.Drawing.Point(143, 450);
            this.label33.Name = "label33";
            this.label33.Size = new System.Drawing.Size(207, 21);
            this.label33.TabIndex = 15;
            this.label33.Text = "Stock Category  ( Inventory )";
            // 
            // StockGroup_Print
            // 
            this.StockGroup_Print.AutoSize = true;
            this.StockGroup_Print.Location = new System.Drawing.Point(1186, 363);
            this.StockGroup_Print.Name = "StockGroup_Print";
            this.StockGroup_Print.Size = new System.Drawing.Size(69, 25);
            this.StockGroup_Print.TabIndex = 10;
            this.StockGroup_Print.Text = "Print";
            this.StockGroup_Print.UseVisualStyleBackColor = true;
            // 
            // Master_SelectAll_View
            // 
            this.Master_SelectAll_View.AutoSize = true;
            this.Master_SelectAll_View.Location = new System.Drawing.Point(626, 3);
            this.Master_SelectAll_View.Name = "Master_SelectAll_View";
            this.Master_SelectAll_View.Size = new System.Drawing.Size(99, 25);
            this.Master_SelectAll_View.TabIndex = 2;
            this.Master_SelectAll_View.Text = "Select All";
            this.Master_SelectAll_View.UseVisualStyleBackColor = true;
            this.Master_SelectAll_View.CheckedChanged += new System.EventHandler(this.Master_SelectAll_View_CheckedChanged);
            // 
            // ClosingStock_Print
            // 
            this.ClosingStock_Print.AutoSize = true;
            this.ClosingStock_Print.Location = new System.Drawing.Point(1186, 93);
            this.ClosingStock_Print.Name = "ClosingStock_Print";
            this.ClosingStock_Print.Size = new System.Drawing.Size(69, 25);
            this.ClosingStock_Print.TabIndex = 10;
            this.ClosingStock_Print.Text = "Print";
            this.ClosingStock_Print.UseVisualStyleBackColor = true;
            // 
            // Master_SelectAll_Save
            // 
            this.Master_SelectAll_Save.AutoSize = true;
            this.Master_SelectAll_Save.Location = new System.Drawing.Point(766, 3);
            this.Master_SelectAll_Save.Name = "Master_SelectAll_Save";
            this.Master_SelectAll_Save.Size = new System.Drawing.Size(99, 25);
            this.Master_SelectAll_Save.TabIndex = 2;
            this.Master_SelectAll_Save.Text = "Select All";
            this.Master_SelectAll_Save.UseVisualStyleBackColor = true;
            this.Master_SelectAll_Save.CheckedChanged += new System.EventHandler(this.Master_SelectAll_Save_CheckedChanged);
            // 
            // Ledger_Update
            // 
            this.Ledger_Update.AutoSize = true;
            this.Ledger_Update.Location = new System.Drawing.Point(906, 48);
            this.Ledger_Update.Name = "Ledger_Update";
            this.Ledger_Update.Size = new System.Drawing.Size(86, 25);
            this.Ledger_Update.TabIndex = 2;
            this.Ledger_Update.Text = "Update";
            this.Ledger_Update.UseVisualStyleBackColor = true;
            // 
            // Ledger_View
            // 
            this.Ledger_View.AutoSize = true;
            this.Ledger_View.Location = new System.Drawing.Point(626, 48);
            this.Ledger_View.Name = "Ledger_View";
            this.Ledger_View.Size = new System.Drawing.Size(70, 25);
            this.Ledger_View.TabIndex = 2;
            this.Ledger_View.Text = "View";
            this.Ledger_View.UseVisualStyleBackColor = true;
            // 
            // StockGroup_Delete
            // 
            this.StockGroup_Delete.AutoSize = true;
            this.StockGroup_Delete.Location = new System.Drawing.Point(1046, 363);
            this.StockGroup_Delete.Name = "StockGroup_Delete";
            this.StockGroup_Delete.Size = new System.Drawing.Size(80, 25);
            this.StockGroup_Delete.TabIndex = 2;
            this.StockGroup_Delete.Text = "Delete";
            this.StockGroup_Delete.UseVisualStyleBackColor = true;
            // 
            // StockGroup_Update
            // 
            this.StockGroup_Update.AutoSize = true;
            this.StockGroup_Update.Location = new System.Drawing.Point(906, 363);
            this.StockGroup_Update.Name = "StockGroup_Update";
            this.StockGroup_Update.Size = new System.Drawing.Size(86, 25);
            this.StockGroup_Update.TabIndex = 2;
            this.StockGroup_Update.Text = "Update";
            this.StockGroup_Update.UseVisualStyleBackColor = true;
            // 
            // StockGroup_Save
            // 
            this.StockGroup_Save.AutoSize = true;
            this.StockGroup_Save.Location = new System.Drawing.Point(766, 363);
            this.StockGroup_Save.Name = "StockGroup_Save";
            this.StockGroup_Save.Size = new System.Drawing.Size(100, 25);
            this.StockGroup_Save.TabIndex = 2;
            this.StockGroup_Save.Text = "Add New";
            this.StockGroup_Save.UseVisualStyleBackColor = true;
            // 
            // StockGroup_View
            // 
            this.StockGroup_View.AutoSize = true;
            this.StockGroup_View.Location = new System.Drawing.Point(626, 363);
            this.StockGroup_View.Name = "StockGroup_View";
            this.StockGroup_View.Size = new System.Drawing.Size(70, 25);
            this.StockGroup_View.TabIndex = 2;
            this.StockGroup_View.Text = "View";
            this.StockGroup_View.UseVisualStyleBackColor = true;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(143, 360);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(188, 21);
            this.label6.TabIndex = 1;
            this.label6.Text = "Stock Group  ( Inventory )";
            // 
            // Master_SelectAll_Update
            // 
            this.Master_SelectAll_Update.AutoSize = true;
            this.Master_SelectAll_Update.Location = new System.Drawing.Point(906, 3);
            this.Master_SelectAll_Update.Name = "Master_SelectAll_Update";
            this.Master_SelectAll_Update.Size = new System.Drawing.Size(99, 25);
            this.Master_SelectAll_Update.TabIndex = 2;
            this.Master_SelectAll_Update.Text = "Select All";
            this.Master_SelectAll_Update.UseVisualStyleBackColor = true;
            this.Master_SelectAll_Update.CheckedChanged += new System.EventHandler(this.Master_SelectAll_Update_CheckedChanged);
            // 
            // StockGroup_SelectAll
            // 
            this.StockGroup_SelectAll.AutoSize = true;
            this.StockGroup_SelectAll.Location = new System.Drawing.Point(3, 363);
            this.StockGroup_SelectAll.Name = "StockGroup_SelectAll";
            this.StockGroup_SelectAll.Size = new System.Drawing.Size(99, 25);
            this.StockGroup_SelectAll.TabIndex = 2;
            this.StockGroup_SelectAll.Text = "Select All";
            this.StockGroup_SelectAll.UseVisualStyleBackColor = true;
            this.StockGroup_SelectAll.CheckedChanged += new System.EventHandler(this.StockGroup_SelectAll_CheckedChanged);
            // 
            // Ledger_Save
            // 
            this.Ledger_Save.AutoSize = true;
            this.Ledger_Save.Location = new System.Drawing.Point(766, 48);
            this.Ledger_Save.Name = "Ledger_Save";
            this.Ledger_Save.Size = new System.Drawing.Size(100, 25);
            this.Ledger_Save.TabIndex = 2;
            this.Ledger_Save.Text = "Add New";
            this.Ledger_Save.UseVisualStyleBackColor = true;
            // 
            // Master_SelectAll_Delete
            // 
            this.Master_SelectAll_Delete.AutoSize = true;
            this.Master_SelectAll_Delete.Location = new System.Drawing.Point(1046, 3);
            this.Master_SelectAll_Delete.Name = "Master_SelectAll_Delete";
            this.Master_SelectAll_Delete.Size = new System.Drawing.Size(99, 25);
            this.Master_SelectAll_Delete.TabIndex = 2;
            this.Master_SelectAll_Delete.Text = "Select All";
            this.Master_SelectAll_Delete.UseVisualStyleBackColor = true;
            this.Master_SelectAll_Delete.CheckedChanged += new System.EventHandler(this.Master_SelectAll_Delete_CheckedChanged);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(143, 45);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(65, 21);
            this.label1.TabIndex = 1;
            this.label1.Text = "Ledgers";
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(143, 315);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(175, 21);
            this.label7.TabIndex = 1;
            this.label7.Text = "Stock Item  ( Inventory )";
            // 
            // StockItem_SelectAll
            // 
            this.StockItem_SelectAll.AutoSize = true;
            this.StockItem_SelectAll.Location = new System.Drawing.Point(3, 318);
            this.StockItem_SelectAll.Name = "StockItem_SelectAll";
            this.StockItem_SelectAll.Size = new System.Drawing.Size(99, 25);
            this.StockItem_SelectAll.TabIndex = 2;
            this.StockItem_SelectAll.Text = "Select All";
            this.StockItem_SelectAll.UseVisualStyleBackColor = true;
            this.StockItem_SelectAll.CheckedChanged += new System.EventHandler(this.StockItem_SelectAll_CheckedChanged);
            // 
            // StockItem_View
            // 
            this.StockItem_View.AutoSize = true;
            this.StockItem_View.Location = new System.Drawing.Point(626, 318);
            this.StockItem_View.Name = "StockItem_View";
            this.StockItem_View.Size = new System.Drawing.Size(70, 25);
            this.StockItem_View.TabIndex = 2;
            this.StockItem_View.Text = "View";
            this.StockItem_View.UseVisualStyleBackColor = true;
            // 
            // StockItem_Save
            // 
            this.StockItem_Save.AutoSize = true;
            this.StockItem_Save.Location = new System.Drawing.Point(766, 318);
            this.StockItem_Save.Name = "StockItem_Save";
            this.StockItem_Save.Size = new System.Drawing.Size(100, 25);
            this.StockItem_Save.TabIndex = 2;
            this.StockItem_Save.Text = "Add New";
            this.StockItem_Save.UseVisualStyleBackColor = true;
            // 
            // StockItem_Update
            // 
            this.StockItem_Update.AutoSize = true;
            this.StockItem_Update.Location = new System.Drawing.Point(906, 318);
            this.StockItem_Update.Name = "StockItem_Update";
            this.StockItem_Update.Size = new System.Drawing.Size(86, 25);
            this.StockItem_Update.TabIndex = 2;
            this.StockItem_Update.Text = "Update";
            this.StockItem_Update.UseVisualStyleBackColor = true;
            // 
            // StockItem_Delete
            // 
            this.StockItem_Delete.AutoSize = true;
            this.StockItem_Delete.Location = new System.Drawing.Point(1046, 318);
            this.StockItem_Delete.Name = "StockItem_Delete";
            this.StockItem_Delete.Size = new System.Drawing.Size(80, 25);
            this.StockItem_Delete.TabIndex = 2;
            this.StockItem_Delete.Text = "Delete";
            this.StockItem_Delete.UseVisualStyleBackColor = true;
            // 
            // StockItem_Print
            // 
            this.StockItem_Print.AutoSize = true;
            this.StockItem_Print.Location = new System.Drawing.Point(1186, 318);
            this.StockItem_Print.Name = "StockItem_Print";
            this.StockItem_Print.Size = new System.Drawing.Size(69, 25);
            this.StockItem_Print.TabIndex = 10;
            this.StockItem_Print.Text = "Print";
            this.StockItem_Print.UseVisualStyleBackColor = true;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(143, 270);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(45, 21);
            this.label5.TabIndex = 1;
            this.label5.Text = "State";
            // 
            // State_SelectAll
            // 
            this.State_SelectAll.AutoSize = true;
            this.State_SelectAll.Location = new System.Drawing.Point(3, 273);
            this.State_SelectAll.Name = "State_SelectAll";
            this.State_SelectAll.Size = new System.Drawing.Size(99, 25);
            this.State_SelectAll.TabIndex = 2;
            this.State_SelectAll.Text = "Select All";
            this.State_SelectAll.UseVisualStyleBackColor = true;
            this.State_SelectAll.CheckedChanged += new System.EventHandler(this.State_SelectAll_CheckedChanged);
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(143, 225);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(59, 21);
            this.label4.TabIndex = 1;
            this.label4.Text = "District";
            // 
            // District_SelectAll
            // 
            this.District_SelectAll.AutoSize = true;
            this.District_SelectAll.Location = new System.Drawing.Point(3, 228);
            this.District_SelectAll.Name = "District_SelectAll";
            this.District_SelectAll.Size = new System.Drawing.Size(99, 25);
            this.District_SelectAll.TabIndex = 2;
            this.District_SelectAll.Text = "Select All";
            this.District_SelectAll.UseVisualStyleBackColor = true;
            this.District_SelectAll.CheckedChanged += new System.EventHandler(this.District_SelectAll_CheckedChanged);
            // 
            // City_SelectAll
            // 
            this.City_SelectAll.AutoSize = true;
            this.City_SelectAll.Location = new System.Drawing.Point(3, 183);
            this.City_SelectAll.Name = "City_SelectAll";
            this.City_SelectAll.Size = new System.Drawing.Size(99, 25);
            this.City_SelectAll.TabIndex = 2;
            this.City_SelectAll.Text = "Select All";
            this.City_SelectAll.UseVisualStyleBackColor = true;
            this.City_SelectAll.CheckedChanged += new System.EventHandler(this.City_SelectAll_CheckedChanged);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(143, 180);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(37, 21);
            this.label3.TabIndex = 1;
            this.label3.Text = "City";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(143, 135);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(114, 21);
            this.label2.TabIndex = 1;
            this.label2.Text = "Account Group";
            // 
            // AcGroup_SelectAll
            // 
            this.AcGroup_SelectAll.AutoSize = true;
            this.AcGroup_SelectAll.Location = new System.Drawing.Point(3, 138);
            this.AcGroup_SelectAll.Name = "AcGroup_SelectAll";
            this.AcGroup_SelectAll.Size = new System.Drawing.Size(99, 25);
            this.AcGroup_SelectAll.TabIndex = 2;
            this.AcGroup_SelectAll.Text = "Select All";
            this.AcGroup_SelectAll.UseVisualStyleBackColor = true;
            this.AcGroup_SelectAll.CheckedChanged += new System.EventHandler(this.AcGroup_SelectAll_CheckedChanged);
            // 
            // State_View
            // 
            this.State_View.AutoSize = true;
            this.State_View.Location = new System.Drawing.Point(626, 273);
            this.State_View.Name = "State_View";
            this.State_View.Size = new System.Drawing.Size(70, 25);
            this.State_View.TabIndex = 2;
            this.State_View.Text = "View";
            this.State_View.UseVisualStyleBackColor = true;
            // 
            // State_Save
            // 
            this.State_Save.AutoSize = true;
            this.State_Save.Location = new System.Drawing.Point(766, 273);
            this.State_Save.Name = "State_Save";
            this.State_Save.Size = new System.Drawing.Size(100, 25);
            this.State_Save.TabIndex = 2;
            this.State_Save.Text = "Add New";
            this.State_Save.UseVisualStyleBackColor = true;
            // 
            // State_Update
            // 
            this.State_Update.AutoSize = true;
            this.State_Update.Location = new System.Drawing.Point(906, 273);
            this.State_Update.Name = "State_Update";
            this.State_Update.Size = new System.Drawing.Size(86, 25);
            this.State_Update.TabIndex = 2;
            this.State_Update.Text = "Update";
            this.State_Update.UseVisualStyleBackColor = true;
            // 
            // State_Delete
            // 
            this.State_Delete.AutoSize = true;
            this.State_Delete.Location = new System.Drawing.Point(1046, 273);
            this.State_Delete.Name = "State_Delete";
            this.State_Delete.Size = new System.Drawing.Size(80, 25);
            this.State_Delete.TabIndex = 2;
            this.State_Delete.Text = "Delete";
            this.State_Delete.UseVisualStyleBackColor = true;
            // 
            // State_Print
            // 
            this.State_Print.AutoSize = true;
            this.State_Print.Location = new System.Drawing.Point(1186, 273);
            this.State_Print.Name = "State_Print";
            this.State_Print.Size = new System.Drawing.Size(69, 25);
            this.State_Print.TabIndex = 10;
            this.State_Print.Text = "Print";
            this.State_Print.UseVisualStyleBackColor = true;
            // 
            // District_Print
            // 
            this.District_Print.AutoSize = true;
            this.District_Print.Location = new System.Drawing.Point(1186, 228);
            this.District_Print.Name = "District_Print";
            this.District_Print.Size = new System.Drawing.Size(69, 25);
            this.District_Print.TabIndex = 10;
            this.District_Print.Text = "Print";
            this.District_Print.UseVisualStyleBackColor = true;
            // 
            // District_Delete
            // 
            this.District_Delete.AutoSize = true;
            this.District_Delete.Location = new System.Drawing.Point(1046, 228);
            this.District_Delete.Name = "District_Delete";
            this.District_Delete.Size = new System.Drawing.Size(80, 25);
            this.District_Delete.TabIndex = 2;
            this.District_Delete.Text = "Delete";
            this.District_Delete.UseVisualStyleBackColor = true;
            // 
            // District_Update
            // 
            this.District_Update.AutoSize = true;
            this.District_Update.Location = new System.Drawing.Point(906, 228);
            this.District_Update.Name = "District_Update";
            this.District_Update.Size = new System.Drawing.Size(86, 25);
            this.District_Update.TabIndex = 2;
            this.District_Update.Text = "Update";
            this.District_Update.UseVisualStyleBackColor = true;
            // 
            // District_Save
            // 
            this.District_Save.AutoSize = true;
            this.District_Save.Location = new System.Drawing.Point(766, 228);
            this.District_Save.Name = "District_Save";
            this.District_Save.Size = new System.Drawing.Size(100, 25);
            this.District_Save.TabIndex = 2;
            this.District_Save.Text = "Add New";
            this.District_Save.UseVisualStyleBackColor = true;
            // 
            // District_View
            // 
            this.District_View.AutoSize = true;
            this.District_View.Location = new System.Drawing.Point(626, 228);
            this.District_View.Name = "District_View";
            this.District_View.Size = new System.Drawing.Size(70, 25);
            this.District_View.TabIndex = 2;
            this.District_View.Text = "View";
            this.District_View.UseVisualStyleBackColor = true;
            // 
            // City_View
            // 
            this.City_View.AutoSize = true;
            this.City_View.Location = new System.Drawing.Point(626, 183);
            this.City_View.Name = "City_View";
            this.City_View.Size = new System.Drawing.Size(70, 25);
            this.City_View.TabIndex = 2;
            this.City_View.Text = "View";
            this.City_View.UseVisualStyleBackColor = true;
            // 
            // City_Save
            // 
            this.City_Save.AutoSize = true;
            this.City_Save.Location = new System.Drawing.Point(766, 183);
            this.City_Save.Name = "City_Save";
            this.City_Save.Size = new System.Drawing.Size(100, 25);
            this.City_Save.TabIndex = 2;
            this.City_Save.Text = "Add New";
            this.City_Save.UseVisualStyleBackColor = true;
            // 
            // City_Update
            // 
            this.City_Update.AutoSize = true;
            this.City_Update.Location = new System.Drawing.Point(906, 183);
            this.City_Update.Name = "City_Update";
            this.City_Update.Size = new System.Drawing.Size(86, 25);
            this.City_Update.TabIndex = 2;
            this.City_Update.Text = "Update";
            this.City_Update.UseVisualStyleBackColor = true;
            // 
            // City_Delete
            // 
            this.City_Delete.AutoSize = true;
            this.City_Delete.Location = new System.Drawing.Point(1046, 183);
            this.City_Delete.Name = "City_Delete";
            this.City_Delete.Size = new System.Drawing.Size(80, 25);
            this.City_Delete.TabIndex = 2;
            this.City_Delete.Text = "Delete";
            this.City_Delete.UseVisualStyleBackColor = true;
            // 
            // City_Print
            // 
            this.City_Print.AutoSize = true;
            this.City_Print.Location = new System.Drawing.Point(1186, 183);
            this.City_Print.Name = "City_Print";
            this.City_Print.Size = new System.Drawing.Size(69, 25);
            this.City_Print.TabIndex = 10;
            this.City_Print.Text = "Print";
            this.City_Print.UseVisualStyleBackColor = true;
            // 
            // AcGroup_Print
            // 
            this.AcGroup_Print.AutoSize = true;
            this.AcGroup_Print.Location = new System.Drawing.Point(1186, 138);
            this.AcGroup_Print.Name = "AcGroup_Print";
            this.AcGroup_Print.Size = new System.Drawing.Size(69, 25);
            this.AcGroup_Print.TabIndex = 10;
            this.AcGroup_Print.Text = "Print";
            this.AcGroup_Print.UseVisualStyleBackColor = true;
            // 
            // AcGroup_Delete
            // 
            this.AcGroup_Delete.AutoSize = true;
            this.AcGroup_Delete.Location = new System.Drawing.Point(1046, 138);
            this.AcGroup_Delete.Name = "AcGroup_Delete";
            this.AcGroup_Delete.Size = new System.Drawing.Size(80, 25);
            this.AcGroup_Delete.TabIndex = 2;
            this.AcGroup_Delete.Text = "Delete";
            this.AcGroup_Delete.UseVisualStyleBackColor = true;
            // 
            // AcGroup_Update
            // 
            this.AcGroup_Update.AutoSize = true;
            this.AcGroup_Update.Location = new System.Drawing.Point(906, 138);
            this.AcGroup_Update.Name = "AcGroup_Update";
            this.AcGroup_Update.Size = new System.Drawing.Size(86, 25);
            this.AcGroup_Update.TabIndex = 2;
            this.AcGroup_Update.Text = "Update";
            this.AcGroup_Update.UseVisualStyleBackColor = true;
            // 
            // AcGroup_Save
            // 
            this.AcGroup_Save.AutoSize = true;
            this.AcGroup_Save.Location = new System.Drawing.Point(766, 138);
            this.AcGroup_Save.Name = "AcGroup_Save";
            this.AcGroup_Save.Size = new System.Drawing.Size(100, 25);
            this.AcGroup_Save.TabIndex = 2;
            this.AcGroup_Save.Text = "Add New";
            this.AcGroup_Save.UseVisualStyleBackColor = true;
            // 
            // AcGroup_View
            // 
            this.AcGroup_View.AutoSize = true;
            this.AcGroup_View.Location = new System.Drawing.Point(626, 138);
            this.AcGroup_View.Name = "AcGroup_View";
            this.AcGroup_View.Size = new System.Drawing.Size(70, 25);
            this.AcGroup_View.TabIndex = 2;
            this.AcGroup_View.Text = "View";
            this.AcGroup_View.UseVisualStyleBackColor = true;
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(143, 405);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(173, 21);
            this.label8.TabIndex = 1;
            this.label8.Text = "Stock Unit  ( Inventory )";
            // 
            // StockUnit_SelectAll
            // 
            this.StockUnit_SelectAll.AutoSize = true;
            this.StockUnit_SelectAll.Location = new System.Drawing.Point(3, 408);
            this.StockUnit_SelectAll.Name = "StockUnit_SelectAll";
            this.StockUnit_SelectAll.Size = new System.Drawing.Size(99, 25);
            this.StockUnit_SelectAll.TabIndex = 2;
            this.StockUnit_SelectAll.Text = "Select All";
            this.StockUnit_SelectAll.UseVisualStyleBackColor = true;
            this.StockUnit_SelectAll.CheckedChanged += new System.EventHandler(this.StockUnit_SelectAll_CheckedChanged);
            // 
            // StockUnit_View
            // 
            this.StockUnit_View.AutoSize = true;
            this.StockUnit_View.Location = new System.Drawing.Point(626, 408);
            this.StockUnit_View.Name = "StockUnit_View";
            this.StockUnit_View.Size = new System.Drawing.Size(70, 25);
            this.StockUnit_View.TabIndex = 2;
            this.StockUnit_View.Text = "View";
            this.StockUnit_View.UseVisualStyleBackColor = true;
            // 
            // StockUnit_Save
            // 
            this.StockUnit_Save.AutoSize = true;
            this.StockUnit_Save.Location = new System.Drawing.Point(766, 408);
            this.StockUnit_Save.Name = "StockUnit_Save";
            this.StockUnit_Save.Size = new System.Drawing.Size(100, 25);
            this.StockUnit_Save.TabIndex = 2;
            this.StockUnit_Save.Text = "Add New";
            this.StockUnit_Save.UseVisualStyleBackColor = true;
            // 
            // StockUnit_Update
            // 
            this.StockUnit_Update.AutoSize = true;
            this.StockUnit_Update.Location = new System.Drawing.Point(906, 408);
            this.StockUnit_Update.Name = "StockUnit_Update";
            this.StockUnit_Update.Size = new System.Drawing.Size(86, 25);
            this.StockUnit_Update.TabIndex = 2;
            this.StockUnit_Update.Text = "Update";
            this.StockUnit_Update.UseVisualStyleBackColor = true;
            // 
            // StockUnit_Delete
            // 
            this.StockUnit_Delete.AutoSize = true;
            this.StockUnit_Delete.Location = new System.Drawing.Point(1046, 408);
            this.StockUnit_Delete.Name = "StockUnit_Delete";
            this.StockUnit_Delete.Size = new System.Drawing.Size(80, 25);
            this.StockUnit_Delete.TabIndex = 2;
            this.StockUnit_Delete.Text = "Delete";
            this.StockUnit_Delete.UseVisualStyleBackColor = true;
            // 
            // StockUnit_Print
            // 
            this.StockUnit_Print.AutoSize = true;
            this.StockUnit_Print.Location = new System.Drawing.Point(1186, 408);
            this.StockUnit_Print.Name = "StockUnit_Print";
            this.StockUnit_Print.Size = new System.Drawing.Size(69, 25);
            this.StockUnit_Print.TabIndex = 10;
            this.StockUnit_Print.Text = "Print";
            this.StockUnit_Print.UseVisualStyleBackColor = true;
            // 
            // tabPageVoucher
            // 
            this.tabPageVoucher.Controls.Add(this.tableLayoutPanel2);
            this.tabPageVoucher.Location = new System.Drawing.Point(4, 33);
            this.tabPageVoucher.Name = "tabPageVoucher";
            this.tabPageVoucher.Padding = new System.Windows.Forms.Padding(3);
            this.tabPageVoucher.Size = new System.Drawing.Size(1329, 669);
            this.tabPageVoucher.TabIndex = 1;
            this.tabPageVoucher.Text = "Vouchers";
            this.tabPageVoucher.UseVisualStyleBackColor = true;
            // 
            // tableLayoutPanel2
            // 
            this.tableLayoutPanel2.AutoScroll = true;
            this.tableLayoutPanel2.ColumnCount = 7;
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 140F));
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 140F));
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 140F));
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 140F));
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 140F));
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 140F));
            this.tableLayoutPanel2.Controls.Add(this.label30, 0, 0);
            this.tableLayoutPanel2.Controls.Add(this.Contra_Print, 6, 6);
            this.tableLayoutPanel2.Controls.Add(this.Purchase_Print, 6, 5);
            this.tableLayoutPanel2.Controls.Add(this.Contra_Delete, 5, 6);
            this.tableLayoutPanel2.Controls.Add(this.Payment_Print, 6, 2);
            this.tableLayoutPanel2.Controls.Add(this.Sale_Print, 6, 4);
            this.tableLayoutPanel2.Controls.Add(this.Contra_Save, 3, 6);
            this.tableLayoutPanel2.Controls.Add(this.Receipt_Print, 6, 3);
            this.tableLayoutPanel2.Controls.Add(this.Voucher_SelectAll_Print, 6, 0);
            this.tableLayoutPanel2.Controls.Add(this.Contra_Update, 4, 6);
            this.tableLayoutPanel2.Controls.Add(this.Contra_View, 2, 6);
            this.tableLayoutPanel2.Controls.Add(this.Journal_Print, 6, 1);
            this.tableLayoutPanel2.Controls.Add(this.Contra_SelectAll, 0, 6);
            this.tableLayoutPanel2.Controls.Add(this.Purchase_SelectAll, 0, 5);
            this.tableLayoutPanel2.Controls.Add(this.Sale_SelectAll, 0, 4);
            this.tableLayoutPanel2.Controls.Add(this.Receipt_SelectAll, 0, 3);
            this.tableLayoutPanel2.Controls.Add(this.Purchase_View, 2, 5);
            this.tableLayoutPanel2.Controls.Add(this.Voucher_SelectAll_Delete, 5, 0);
            this.tableLayoutPanel2.Controls.Add(this.Sale_View, 2, 4);
            this.tableLayoutPanel2.Controls.Add(this.Purchase_Save, 3, 5);
            this.tableLayoutPanel2.Controls.Add(this.Payment_View, 2, 2);
            this.tableLayoutPanel2.Controls.Add(this.Receipt_View, 2, 3);
            this.tableLayoutPanel2.Controls.Add(this.Purchase_Update, 4, 5);
            this.tableLayoutPanel2.Controls.Add(this.Purchase_Delete, 5, 5);
            this.tableLayoutPanel2.Controls.Add(this.Sale_Save, 3, 4);
            this.tableLayoutPanel2.Controls.Add(this.Payment_Save, 3, 2);
            this.tableLayoutPanel2.Controls.Add(this.Payment_Delete, 5, 2);
            this.tableLayoutPanel2.Controls.Add(this.Sale_Update, 4, 4);
            this.tableLayoutPanel2.Controls.Add(this.Sale_Delete, 5, 4);
            this.tableLayoutPanel2.Controls.Add(this.Receipt_Save, 3, 3);
            this.tableLayoutPanel2.Controls.Add(this.Payment_SelectAll, 0, 2);
            this.tableLayoutPanel2.Controls.Add(this.Payment_Update, 4, 2);
            this.tableLayoutPanel2.Controls.Add(this.Receipt_Update, 4, 3);
            this.tableLayoutPanel2.Controls.Add(this.Receipt_Delete, 5, 3);
            this.tableLayoutPanel2.Controls.Add(this.Journal_SelectAll, 0, 1);
            this.tableLayoutPanel2.Controls.Add(this.Voucher_SelectAll_View, 2, 0);
            this.tableLayoutPanel2.Controls.Add(this.Journal_View, 2, 1);
            this.tableLayoutPanel2.Controls.Add(this.Voucher_SelectAll_Update, 4, 0);
            this.tableLayoutPanel2.Controls.Add(this.Voucher_SelectAll_Save, 3, 0);
            this.tableLayoutPanel2.Controls.Add(this.Journal_Save, 3, 1);
            this.tableLayoutPanel2.Controls.Add(this.label9, 1, 1);
            this.tableLayoutPanel2.Controls.Add(this.label10, 1, 6);
            this.tableLayoutPanel2.Controls.Add(this.label12, 1, 2);
            this.tableLayoutPanel2.Controls.Add(this.Journal_Update, 4, 1);
            this.tableLayoutPanel2.Controls.Add(this.Journal_Delete, 5, 1);
            this.tableLayoutPanel2.Controls.Add(this.label13, 1, 3);
            this.tableLayoutPanel2.Controls.Add(this.label15, 1, 4);
            this.tableLayoutPanel2.Controls.Add(this.label14, 1, 5);
            this.tableLayoutPanel2.Controls.Add(this.label19, 1, 7);
            this.tableLayoutPanel2.Controls.Add(this.LblSaleReturn, 1, 8);
            this.tableLayoutPanel2.Controls.Add(this.LblPurchaseReturn, 1, 9);
            this.tableLayoutPanel2.Controls.Add(this.OpeningStock_SelectAll, 0, 7);
            this.tableLayoutPanel2.Controls.Add(this.SaleReturn_SelectAll, 0, 8);
            this.tableLayoutPanel2.Controls.Add(this.PurchaseReturn_SelectAll, 0, 9);
            this.tableLayoutPanel2.Controls.Add(this.OpeningStock_View, 2, 7);
            this.tableLayoutPanel2.Controls.Add(this.SaleReturn_View, 2, 8);
            this.tableLayoutPanel2.Controls.Add(this.PurchaseReturn_View, 2, 9);
            this.tableLayoutPanel2.Controls.Add(this.OpeningStock_Save, 3, 7);
            this.tableLayoutPanel2.Controls.Add(this.SaleReturn_Save, 3, 8);
            this.tableLayoutPanel2.Controls.Add(this.PurchaseReturn_Save, 3, 9);
            this.tableLayoutPanel2.Controls.Add(this.OpeningStock_Update, 4, 7);
            this.tableLayoutPanel2.Controls.Add(this.SaleReturn_Update, 4, 8);
            this.tableLayoutPanel2.Controls.Add(this.PurchaseReturn_Update, 4, 9);
            this.tableLayoutPanel2.Controls.Add(this.OpeningStock_Delete, 5, 7);
            this.tableLayoutPanel2.Controls.Add(this.SaleReturn_Delete, 5, 8);
            this.tableLayoutPanel2.Controls.Add(this.PurchaseReturn_Delete, 5, 9);
            this.tableLayoutPanel2.Controls.Add(this.OpeningStock_Print, 6, 7);
            this.tableLayoutPanel2.Controls.Add(this.SaleReturn_Print, 6, 8);
            this.tableLayoutPanel2.Controls.Add(this.PurchaseReturn_Print, 6, 9);
            this.tableLayoutPanel2.Controls.Add(this.LblSaleReturnAddinStockVocher, 1, 10);
            this.tableLayoutPanel2.Controls.Add(this.SaleReturnAddinStockVocher_SelectAll, 0, 10);
            this.tableLayoutPanel2.Controls.Add(this.SaleReturnAddinStockVocher_View, 2, 10);
            this.tableLayoutPanel2.Controls.Add(this.SaleReturnAddinStockVocher_Save, 3, 10);
            this.tableLayoutPanel2.Controls.Add(this.SaleReturnAddinStockVocher_Update, 4, 10);
            this.tableLayoutPanel2.Controls.Add(this.SaleReturnAddinStockVocher_Delete, 5, 10);
            this.tableLayoutPanel2.Controls.Add(this.SaleReturnAddinStockVocher_Print, 6, 10);
            this.tableLayoutPanel2.Controls.Add(this.LblPurchaseBulkItemsSplitVoucher, 1, 11);
            this.tableLayoutPanel2.Controls.Add(this.PurchaseBulkItemsSplitVoucher_SelectAll, 0, 11);
            this.tableLayoutPanel2.Controls.Add(this.PurchaseBulkItemsSplitVoucher_View, 2, 11);
            this.tableLayoutPanel2.Controls.Add(this.PurchaseBulkItemsSplitVoucher_Save, 3, 11);
            this.tableLayoutPanel2.Controls.Add(this.PurchaseBulkItemsSplitVoucher_Update, 4, 11);
            this.tableLayoutPanel2.Controls.Add(this.PurchaseBulkItemsSplitVoucher_Delete, 5, 11);
            this.tableLayoutPanel2.Controls.Add(this.PurchaseBulkItemsSplitVoucher_Print, 6, 11);
            this.tableLayoutPanel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel2.Location = new System.Drawing.Point(3, 3);
            this.tableLayoutPanel2.Name = "tableLayoutPanel2";
            this.tableLayoutPanel2.RowCount = 13;
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 45F));
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 45F));
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 45F));
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 45F));
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 45F));
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 45F));
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 45F));
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 45F));
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 45F));
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 45F));
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 45F));
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 45F));
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 45F));
            this.tableLayoutPanel2.Size = new System.Drawing.Size(1323, 663);
            this.tableLayoutPanel2.TabIndex = 0;
            // 
            // label30
            // 
            this.tableLayoutPanel2.SetColumnSpan(this.label30, 2);
            this.label30.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label30.Location = new System.Drawing.Point(3, 0);
            this.label30.Name = "label30";
            this.label30.Size = new System.Drawing.Size(617, 45);
            this.label30.TabIndex = 1;
            // 
            // Contra_Print
            // 
            this.Contra_Print.AutoSize = true;
            this.Contra_Print.Location = new System.Drawing.Point(1186, 273);
            this.Contra_Print.Name = "Contra_Print";
            this.Contra_Print.Size = new System.Drawing.Size(69, 25);
            this.Contra_Print.TabIndex = 7;
            this.Contra_Print.Text = "Print";
            this.Contra_Print.UseVisualStyleBackColor = true;
            // 
            // Purchase_Print
            // 
            this.Purchase_Print.AutoSize = true;
            this.Purchase_Print.Location = new System.Drawing.Point(1186, 228);
            this.Purchase_Print.Name = "Purchase_Print";
            this.Purchase_Print.Size = new System.Drawing.Size(69, 25);
            this.Purchase_Print.TabIndex = 7;
            this.Purchase_Print.Text = "Print";
            this.Purchase_Print.UseVisualStyleBackColor = true;
            // 
            // Contra_Delete
            // 
            this.Contra_Delete.AutoSize = true;
            this.Contra_Delete.Location = new System.Drawing.Point(1046, 273);
            this.Contra_Delete.Name = "Contra_Delete";
            this.Contra_Delete.Size = new System.Drawing.Size(80, 25);
            this.Contra_Delete.TabIndex = 7;
            this.Contra_Delete.Text = "Delete";
            this.Contra_Delete.UseVisualStyleBackColor = true;
            // 
            // Payment_Print
            // 
            this.Payment_Print.AutoSize = true;
            this.Payment_Print.Location = new System.Drawing.Point(1186, 93);
            this.Payment_Print.Name = "Payment_Print";
            this.Payment_Print.Size = new System.Drawing.Size(69, 25);
            this.Payment_Print.TabIndex = 7;
            this.Payment_Print.Text = "Print";
            this.Payment_Print.UseVisualStyleBackColor = true;
            // 
            // Sale_Print
            // 
            this.Sale_Print.AutoSize = true;
            this.Sale_Print.Location = new System.Drawing.Point(1186, 183);
            this.Sale_Print.Name = "Sale_Print";
            this.Sale_Print.Size = new System.Drawing.Size(69, 25);
            this.Sale_Print.TabIndex = 7;
            this.Sale_Print.Text = "Print";
            this.Sale_Print.UseVisualStyleBackColor = true;
            // 
            // Contra_Save
            // 
            this.Contra_Save.AutoSize = true;
            this.Contra_Save.Location = new System.Drawing.Point(766, 273);
            this.Contra_Save.Name = "Contra_Save";
            this.Contra_Save.Size = new System.Drawing.Size(100, 25);
            this.Contra_Save.TabIndex = 6;
            this.Contra_Save.Text = "Add New";
            this.Contra_Save.UseVisualStyleBackColor = true;
            // 
            // Receipt_Print
            // 
            this.Receipt_Print.AutoSize = true;
            this.Receipt_Print.Location = new System.Drawing.Point(1186, 138);
            this.Receipt_Print.Name = "Receipt_Print";
            this.Receipt_Print.Size = new System.Drawing.Size(69, 25);
            this.Receipt_Print.TabIndex = 7;
            this.Receipt_Print.Text = "Print";
            this.Receipt_Print.UseVisualStyleBackColor = true;
            // 
            // Voucher_SelectAll_Print
            // 
            this.Voucher_SelectAll_Print.AutoSize = true;
            this.Voucher_SelectAll_Print.Location = new System.Drawing.Point(1186, 3);
            this.Voucher_SelectAll_Print.Name = "Voucher_SelectAll_Print";
            this.Voucher_SelectAll_Print.Size = new System.Drawing.Size(99, 25);
            this.Voucher_SelectAll_Print.TabIndex = 4;
            this.Voucher_SelectAll_Print.Text = "Select All";
            this.Voucher_SelectAll_Print.UseVisualStyleBackColor = true;
            this.Voucher_SelectAll_Print.CheckedChanged += new System.EventHandler(this.Voucher_SelectAll_Print_CheckedChanged);
            // 
            // Contra_Update
            // 
            this.Contra_Update.AutoSize = true;
            this.Contra_Update.Location = new System.Drawing.Point(906, 273);
            this.Contra_Update.Name = "Contra_Update";
            this.Contra_Update.Size = new System.Drawing.Size(86, 25);
            this.Contra_Update.TabIndex = 8;
            this.Contra_Update.Text = "Update";
            this.Contra_Update.UseVisualStyleBackColor = true;
            // 
            // Contra_View
            // 
            this.Contra_View.AutoSize = true;
            this.Contra_View.Location = new System.Drawing.Point(626, 273);
            this.Contra_View.Name = "Contra_View";
            this.Contra_View.Size = new System.Drawing.Size(70, 25);
            this.Contra_View.TabIndex = 5;
            this.Contra_View.Text = "View";
            this.Contra_View.UseVisualStyleBackColor = true;
            // 
            // Journal_Print
            // 
            this.Journal_Print.AutoSize = true;
            this.Journal_Print.Location = new System.Drawing.Point(1186, 48);
            this.Journal_Print.Name = "Journal_Print";
            this.Journal_Print.Size = new System.Drawing.Size(69, 25);
            this.Journal_Print.TabIndex = 7;
            this.Journal_Print.Text = "Print";
            this.Journal_Print.UseVisualStyleBackColor = true;
            // 
            // Contra_SelectAll
            // 
            this.Contra_SelectAll.AutoSize = true;
            this.Contra_SelectAll.Location = new System.Drawing.Point(3, 273);
            this.Contra_SelectAll.Name = "Contra_SelectAll";
            this.Contra_SelectAll.Size = new System.Drawing.Size(99, 25);
            this.Contra_SelectAll.TabIndex = 4;
            this.Contra_SelectAll.Text = "Select All";
            this.Contra_SelectAll.UseVisualStyleBackColor = true;
            this.Contra_SelectAll.CheckedChanged += new System.EventHandler(this.Contra_SelectAll_CheckedChanged);
            // 
            // Purchase_SelectAll
            // 
            this.Purchase_SelectAll.AutoSize = true;
            this.Purchase_SelectAll.Location = new System.Drawing.Point(3, 228);
            this.Purchase_SelectAll.Name = "Purchase_SelectAll";
            this.Purchase_SelectAll.Size = new System.Drawing.Size(99, 25);
            this.Purchase_SelectAll.TabIndex = 4;
            this.Purchase_SelectAll.Text = "Select All";
            this.Purchase_SelectAll.UseVisualStyleBackColor = true;
            this.Purchase_SelectAll.CheckedChanged += new System.EventHandler(this.Purchase_SelectAll_CheckedChanged);
            // 
            // Sale_SelectAll
            // 
            this.Sale_SelectAll.AutoSize = true;
            this.Sale_SelectAll.Location = new System.Drawing.Point(3, 183);
            this.Sale_SelectAll.Name = "Sale_SelectAll";
            this.Sale_SelectAll.Size = new System.Drawing.Size(99, 25);
            this.Sale_SelectAll.TabIndex = 4;
            this.Sale_SelectAll.Text = "Select All";
            this.Sale_SelectAll.UseVisualStyleBackColor = true;
            this.Sale_SelectAll.CheckedChanged += new System.EventHandler(this.Sale_SelectAll_CheckedChanged);
            // 
            // Receipt_SelectAll
            // 
            this.Receipt_SelectAll.AutoSize = true;
            this.Receipt_SelectAll.Location = new System.Drawing.Point(3, 138);
            this.Receipt_SelectAll.Name = "Receipt_SelectAll";
            this.Receipt_SelectAll.Size = new System.Drawing.Size(99, 25);
            this.Receipt_SelectAll.TabIndex = 4;
            this.Receipt_SelectAll.Text = "Select All";
            this.Receipt_SelectAll.UseVisualStyleBackColor = true;
            this.Receipt_SelectAll.CheckedChanged += new System.EventHandler(this.Receipt_SelectAll_CheckedChanged);
            // 
            // Purchase_View
            // 
            this.Purchase_View.AutoSize = true;
            this.Purchase_View.Location = new System.Drawing.Point(626, 228);
            this.Purchase_View.Name = "Purchase_View";
            this.Purchase_View.Size = new System.Drawing.Size(70, 25);
            this.Purchase_View.TabIndex = 5;
            this.Purchase_View.Text = "View";
            this.Purchase_View.UseVisualStyleBackColor = true;
            // 
            // Voucher_SelectAll_Delete
            // 
            this.Voucher_SelectAll_Delete.AutoSize = true;
            this.Voucher_SelectAll_Delete.Location = new System.Drawing.Point(1046, 3);
            this.Voucher_SelectAll_Delete.Name = "Voucher_SelectAll_Delete";
            this.Voucher_SelectAll_Delete.Size = new System.Drawing.Size(99, 25);
            this.Voucher_SelectAll_Delete.TabIndex = 4;
            this.Voucher_SelectAll_Delete.Text = "Select All";
            this.Voucher_SelectAll_Delete.UseVisualStyleBackColor = true;
            this.Voucher_SelectAll_Delete.CheckedChanged += new System.EventHandler(this.Voucher_SelectAll_Delete_CheckedChanged);
            // 
            // Sale_View
            // 
            this.Sale_View.AutoSize = true;
            this.Sale_View.Location = new System.Drawing.Point(626, 183);
            this.Sale_View.Name = "Sale_View";
            this.Sale_View.Size = new System.Drawing.Size(70, 25);
            this.Sale_View.TabIndex = 5;
            this.Sale_View.Text = "View";
            this.Sale_View.UseVisualStyleBackColor = true;
            // 
            // Purchase_Save
            // 
            this.Purchase_Save.AutoSize = true;
            this.Purchase_Save.Location = new System.Drawing.Point(766, 228);
            this.Purchase_Save.Name = "Purchase_Save";
            this.Purchase_Save.Size = new System.Drawing.Size(100, 25);
            this.Purchase_Save.TabIndex = 6;
            this.Purchase_Save.Text = "Add New";
            this.Purchase_Save.UseVisualStyleBackColor = true;
            // 
            // Payment_View
            // 
            this.Payment_View.AutoSize = true;
            this.Payment_View.Location = new System.Drawing.Point(626, 93);
            this.Payment_View.Name = "Payment_View";
            this.Payment_View.Size = new System.Drawing.Size(70, 25);
            this.Payment_View.TabIndex = 5;
            this.Payment_View.Text = "View";
            this.Payment_View.UseVisualStyleBackColor = true;
            // 
            // Receipt_View
            // 
            this.Receipt_View.AutoSize = true;
            this.Receipt_View.Location = new System.Drawing.Point(626, 138);
            this.Receipt_View.Name = "Receipt_View";
            this.Receipt_View.Size = new System.Drawing.Size(70, 25);
            this.Receipt_View.TabIndex = 5;
            this.Receipt_View.Text = "View";
            this.Receipt_View.UseVisualStyleBackColor = true;
            // 
            // Purchase_Update
            // 
            this.Purchase_Update.AutoSize = true;
            this.Purchase_Update.Location = new System.Drawing.Point(906, 228);
            this.Purchase_Update.Name = "Purchase_Update";
            this.Purchase_Update.Size = new System.Drawing.Size(86, 25);
            this.Purchase_Update.TabIndex = 8;
            this.Purchase_Update.Text = "Update";
            this.Purchase_Update.UseVisualStyleBackColor = true;
            // 
            // Purchase_Delete
            // 
            this.Purchase_Delete.AutoSize = true;
            this.Purchase_Delete.Location = new System.Drawing.Point(1046, 228);
            this.Purchase_Delete.Name = "Purchase_Delete";
            this.Purchase_Delete.Size = new System.Drawing.Size(80, 25);
            this.Purchase_Delete.TabIndex = 7;
            this.Purchase_Delete.Text = "Delete";
            this.Purchase_Delete.UseVisualStyleBackColor = true;
            // 
            // Sale_Save
            // 
            this.Sale_Save.AutoSize = true;
            this.Sale_Save.Location = new System.Drawing.Point(766, 183);
            this.Sale_Save.Name = "Sale_Save";
            this.Sale_Save.Size = new System.Drawing.Size(100, 25);
            this.Sale_Save.TabIndex = 6;
            this.Sale_Save.Text = "Add New";
            this.Sale_Save.UseVisualStyleBackColor = true;
            // 
            // Payment_Save
            // 
            this.Payment_Save.AutoSize = true;
            this.Payment_Save.Location = new System.Drawing.Point(766, 93);
            this.Payment_Save.Name = "Payment_Save";
            this.Payment_Save.Size = new System.Drawing.Size(100, 25);
            this.Payment_Save.TabIndex = 6;
            this.Payment_Save.Text = "Add New";
            this.Payment_Save.UseVisualStyleBackColor = true;
            // 
            // Payment_Delete
            // 
            this.Payment_Delete.AutoSize = true;
            this.Payment_Delete.Location = new System.Drawing.Point(1046, 93);
            this.Payment_Delete.Name = "Payment_Delete";
            this.Payment_Delete.Size = new System.Drawing.Size(80, 25);
            this.Payment_Delete.TabIndex = 7;
            this.Payment_Delete.Text = "Delete";
            this.Payment_Delete.UseVisualStyleBackColor = true;
            // 
            // Sale_Update
            // 
            this.Sale_Update.AutoSize = true;
            this.Sale_Update.Location = new System.Drawing.Point(906, 183);
            this.Sale_Update.Name = "Sale_Update";
            this.Sale_Update.Size = new System.Drawing.Size(86, 25);
            this.Sale_Update.TabIndex = 8;
            this.Sale_Update.Text = "Update";
            this.Sale_Update.UseVisualStyleBackColor = true;
            // 
            // Sale_Delete
            // 
            this.Sale_Delete.AutoSize = true;
            this.Sale_Delete.Location = new System.Drawing.Point(1046, 183);
            this.Sale_Delete.Name = "Sale_Delete";
            this.Sale_Delete.Size = new System.Drawing.Size(80, 25);
            this.Sale_Delete.TabIndex = 7;
            this.Sale_Delete.Text = "Delete";
            this.Sale_Delete.UseVisualStyleBackColor = true;
            // 
            // Receipt_Save
            // 
            this.Receipt_Save.AutoSize = true;
            this.Receipt_Save.Location = new System.Drawing.Point(766, 138);
            this.Receipt_Save.Name = "Receipt_Save";
            this.Receipt_Save.Size = new System.Drawing.Size(100, 25);
            this.Receipt_Save.TabIndex = 6;
            this.Receipt_Save.Text = "Add New";
            this.Receipt_Save.UseVisualStyleBackColor = true;
            // 
            // Payment_SelectAll
            // 
            this.Payment_SelectAll.AutoSize = true;
            this.Payment_SelectAll.Location = new System.Drawing.Point(3, 93);
            this.Payment_SelectAll.Name = "Payment_SelectAll";
            this.Payment_SelectAll.Size = new System.Drawing.Size(99, 25);
            this.Payment_SelectAll.TabIndex = 4;
            this.Payment_SelectAll.Text = "Select All";
            this.Payment_SelectAll.UseVisualStyleBackColor = true;
            this.Payment_SelectAll.CheckedChanged += new System.EventHandler(this.Payment_SelectAll_CheckedChanged);
            // 
            // Payment_Update
            // 
            this.Payment_Update.AutoSize = true;
            this.Payment_Update.Location = new System.Drawing.Point(906, 93);
            this.Payment_Update.Name = "Payment_Update";
            this.Payment_Update.Size = new System.Drawing.Size(86, 25);
            this.Payment_Update.TabIndex = 8;
            this.Payment_Update.Text = "Update";
            this.Payment_Update.UseVisualStyleBackColor = true;
            // 
            // Receipt_Update
            // 
            this.Receipt_Update.AutoSize = true;
            this.Receipt_Update.Location = new System.Drawing.Point(906, 138);
            this.Receipt_Update.Name = "Receipt_Update";
            this.Receipt_Update.Size = new System.Drawing.Size(86, 25);
            this.Receipt_Update.TabIndex = 8;
            this.Receipt_Update.Text = "Update";
            this.Receipt_Update.UseVisualStyleBackColor = true;
            // 
            // Receipt_Delete
            // 
            this.Receipt_Delete.AutoSize = true;
            this.Receipt_Delete.Location = new System.Drawing.Point(1046, 138);
            this.Receipt_Delete.Name = "Receipt_Delete";
            this.Receipt_Delete.Size = new System.Drawing.Size(80, 25);
            this.Receipt_Delete.TabIndex = 7;
            this.Receipt_Delete.Text = "Delete";
            this.Receipt_Delete.UseVisualStyleBackColor = true;
            // 
            // Journal_SelectAll
            // 
            this.Journal_SelectAll.AutoSize = true;
            this.Journal_SelectAll.Location = new System.Drawing.Point(3, 48);
            this.Journal_SelectAll.Name = "Journal_SelectAll";
            this.Journal_SelectAll.Size = new System.Drawing.Size(99, 25);
            this.Journal_SelectAll.TabIndex = 4;
            this.Journal_SelectAll.Text = "Select All";
            this.Journal_SelectAll.UseVisualStyleBackColor = true;
            this.Journal_SelectAll.CheckedChanged += new System.EventHandler(this.Journal_SelectAll_CheckedChanged);
            // 
            // Voucher_SelectAll_View
            // 
            this.Voucher_SelectAll_View.AutoSize = true;
            this.Voucher_SelectAll_View.Location = new System.Drawing.Point(626, 3);
            this.Voucher_SelectAll_View.Name = "Voucher_SelectAll_View";
            this.Voucher_SelectAll_View.Size = new System.Drawing.Size(99, 25);
            this.Voucher_SelectAll_View.TabIndex = 4;
            this.Voucher_SelectAll_View.Text = "Select All";
            this.Voucher_SelectAll_View.UseVisualStyleBackColor = true;
            this.Voucher_SelectAll_View.CheckedChanged += new System.EventHandler(this.Voucher_SelectAll_View_CheckedChanged);
            // 
            // Journal_View
            // 
            this.Journal_View.AutoSize = true;
            this.Journal_View.Location = new System.Drawing.Point(626, 48);
            this.Journal_View.Name = "Journal_View";
            this.Journal_View.Size = new System.Drawing.Size(70, 25);
            this.Journal_View.TabIndex = 5;
            this.Journal_View.Text = "View";
            this.Journal_View.UseVisualStyleBackColor = true;
            // 
            // Voucher_SelectAll_Update
            // 
            this.Voucher_SelectAll_Update.AutoSize = true;
            this.Voucher_SelectAll_Update.Location = new System.Drawing.Point(906, 3);
            this.Voucher_SelectAll_Update.Name = "Voucher_SelectAll_Update";
            this.Voucher_SelectAll_Update.Size = new System.Drawing.Size(99, 25);
            this.Voucher_SelectAll_Update.TabIndex = 4;
            this.Voucher_SelectAll_Update.Text = "Select All";
            this.Voucher_SelectAll_Update.UseVisualStyleBackColor = true;
            this.Voucher_SelectAll_Update.CheckedChanged += new System.EventHandler(this.Voucher_SelectAll_Update_CheckedChanged);
            // 
            // Voucher_SelectAll_Save
            // 
            this.Voucher_SelectAll_Save.AutoSize = true;
            this.Voucher_SelectAll_Save.Location = new System.Drawing.Point(766, 3);
            this.Voucher_SelectAll_Save.Name = "Voucher_SelectAll_Save";
            this.Voucher_SelectAll_Save.Size = new System.Drawing.Size(99, 25);
            this.Voucher_SelectAll_Save.TabIndex = 4;
            this.Voucher_SelectAll_Save.Text = "Select All";
            this.Voucher_SelectAll_Save.UseVisualStyleBackColor = true;
            this.Voucher_SelectAll_Save.CheckedChanged += new System.EventHandler(this.Voucher_SelectAll_Save_CheckedChanged);
            // 
            // Journal_Save
            // 
            this.Journal_Save.AutoSize = true;
            this.Journal_Save.Location = new System.Drawing.Point(766, 48);
            this.Journal_Save.Name = "Journal_Save";
            this.Journal_Save.Size = new System.Drawing.Size(100, 25);
            this.Journal_Save.TabIndex = 6;
            this.Journal_Save.Text = "Add New";
            this.Journal_Save.UseVisualStyleBackColor = true;
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(143, 45);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(61, 21);
            this.label9.TabIndex = 3;
            this.label9.Text = "Journal";
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(143, 270);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(57, 21);
            this.label10.TabIndex = 3;
            this.label10.Text = "Contra";
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Location = new System.Drawing.Point(143, 90);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(71, 21);
            this.label12.TabIndex = 3;
            this.label12.Text = "Payment";
            // 
            // Journal_Update
            // 
            this.Journal_Update.AutoSize = true;
            this.Journal_Update.Location = new System.Drawing.Point(906, 48);
            this.Journal_Update.Name = "Journal_Update";
            this.Journal_Update.Size = new System.Drawing.Size(86, 25);
            this.Journal_Update.TabIndex = 8;
            this.Journal_Update.Text = "Update";
            this.Journal_Update.UseVisualStyleBackColor = true;
            // 
            // Journal_Delete
            // 
            this.Journal_Delete.AutoSize = true;
            this.Journal_Delete.Location = new System.Drawing.Point(1046, 48);
            this.Journal_Delete.Name = "Journal_Delete";
            this.Journal_Delete.Size = new System.Drawing.Size(80, 25);
            this.Journal_Delete.TabIndex = 7;
            this.Journal_Delete.Text = "Delete";
            this.Journal_Delete.UseVisualStyleBackColor = true;
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Location = new System.Drawing.Point(143, 135);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(61, 21);
            this.label13.TabIndex = 3;
            this.label13.Text = "Receipt";
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.Location = new System.Drawing.Point(143, 180);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(39, 21);
            this.label15.TabIndex = 3;
            this.label15.Text = "Sale";
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Location = new System.Drawing.Point(143, 225);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(73, 21);
            this.label14.TabIndex = 3;
            this.label14.Text = "Purchase";
            // 
            // label19
            // 
            this.label19.AutoSize = true;
            this.label19.Location = new System.Drawing.Point(143, 315);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(112, 21);
            this.label19.TabIndex = 3;
            this.label19.Text = "Opening Stock";
            // 
            // LblSaleReturn
            // 
            this.LblSaleReturn.AutoSize = true;
            this.LblSaleReturn.Location = new System.Drawing.Point(143, 360);
            this.LblSaleReturn.Name = "LblSaleReturn";
            this.LblSaleReturn.Size = new System.Drawing.Size(90, 21);
            this.LblSaleReturn.TabIndex = 3;
            this.LblSaleReturn.Text = "Sale Return";
            // 
            // LblPurchaseReturn
            // 
            this.LblPurchaseReturn.AutoSize = true;
            this.LblPurchaseReturn.Location = new System.Drawing.Point(143, 405);
            this.LblPurchaseReturn.Name = "LblPurchaseReturn";
            this.LblPurchaseReturn.Size = new System.Drawing.Size(124, 21);
            this.LblPurchaseReturn.TabIndex = 3;
            this.LblPurchaseReturn.Text = "Purchase Return";
            // 
            // OpeningStock_SelectAll
            // 
            this.OpeningStock_SelectAll.AutoSize = true;
            this.OpeningStock_SelectAll.Location = new System.Drawing.Point(3, 318);
            this.OpeningStock_SelectAll.Name = "OpeningStock_SelectAll";
            this.OpeningStock_SelectAll.Size = new System.Drawing.Size(99, 25);
            this.OpeningStock_SelectAll.TabIndex = 4;
            this.OpeningStock_SelectAll.Text = "Select All";
            this.OpeningStock_SelectAll.UseVisualStyleBackColor = true;
            this.OpeningStock_SelectAll.CheckedChanged += new System.EventHandler(this.OpeningStock_SelectAll_CheckedChanged);
            // 
            // SaleReturn_SelectAll
            // 
            this.SaleReturn_SelectAll.AutoSize = true;
            this.SaleReturn_SelectAll.Location = new System.Drawing.Point(3, 363);
            this.SaleReturn_SelectAll.Name = "SaleReturn_SelectAll";
            this.SaleReturn_SelectAll.Size = new System.Drawing.Size(99, 25);
            this.SaleReturn_SelectAll.TabIndex = 4;
            this.SaleReturn_SelectAll.Text = "Select All";
            this.SaleReturn_SelectAll.UseVisualStyleBackColor = true;
            this.SaleReturn_SelectAll.CheckedChanged += new System.EventHandler(this.SaleReturn_SelectAll_CheckedChanged);
            // 
            // PurchaseReturn_SelectAll
            // 
            this.PurchaseReturn_SelectAll.AutoSize = true;
            this.PurchaseReturn_SelectAll.Location = new System.Drawing.Point(3, 408);
            this.PurchaseReturn_SelectAll.Name = "PurchaseReturn_SelectAll";
            this.PurchaseReturn_SelectAll.Size = new System.Drawing.Size(99, 25);
            this.PurchaseReturn_SelectAll.TabIndex = 4;
            this.PurchaseReturn_SelectAll.Text = "Select All";
            this.PurchaseReturn_SelectAll.UseVisualStyleBackColor = true;
            this.PurchaseReturn_SelectAll.CheckedChanged += new System.EventHandler(this.PurchaseReturn_SelectAll_CheckedChanged);
            // 
            // OpeningStock_View
            // 
            this.OpeningStock_View.AutoSize = true;
            this.OpeningStock_View.Location = new System.Drawing.Point(626, 318);
            this.OpeningStock_View.Name = "OpeningStock_View";
            this.OpeningStock_View.Size = new System.Drawing.Size(70, 25);
            this.OpeningStock_View.TabIndex = 5;
            this.OpeningStock_View.Text = "View";
            this.OpeningStock_View.UseVisualStyleBackColor = true;
            // 
            // SaleReturn_View
            // 
            this.SaleReturn_View.AutoSize = true;
            this.SaleReturn_View.Location = new System.Drawing.Point(626, 363);
            this.SaleReturn_View.Name = "SaleReturn_View";
            this.SaleReturn_View.Size = new System.Drawing.Size(70, 25);
            this.SaleReturn_View.TabIndex = 5;
            this.SaleReturn_View.Text = "View";
            this.SaleReturn_View.UseVisualStyleBackColor = true;
            // 
            // PurchaseReturn_View
            // 
            this.PurchaseReturn_View.AutoSize = true;
            this.PurchaseReturn_View.Location = new System.Drawing.Point(626, 408);
            this.PurchaseReturn_View.Name = "PurchaseReturn_View";
            this.PurchaseReturn_View.Size = new System.Drawing.Size(70, 25);
            this.PurchaseReturn_View.TabIndex = 5;
            this.PurchaseReturn_View.Text = "View";
            this.PurchaseReturn_View.UseVisualStyleBackColor = true;
            // 
            // OpeningStock_Save
            // 
            this.OpeningStock_Save.AutoSize = true;
            this.OpeningStock_Save.Location = new System.Drawing.Point(766, 318);
            this.OpeningStock_Save.Name = "OpeningStock_Save";
            this.OpeningStock_Save.Size = new System.Drawing.Size(100, 25);
            this.OpeningStock_Save.TabIndex = 6;
            this.OpeningStock_Save.Text = "Add New";
            this.OpeningStock_Save.UseVisualStyleBackColor = true;
            // 
            // SaleReturn_Save
            // 
            this.SaleReturn_Save.AutoSize = true;
            this.SaleReturn_Save.Location = new System.Drawing.Point(766, 363);
            this.SaleReturn_Save.Name = "SaleReturn_Save";
            this.SaleReturn_Save.Size = new System.Drawing.Size(100, 25);
            this.SaleReturn_Save.TabIndex = 6;
            this.SaleReturn_Save.Text = "Add New";
            this.SaleReturn_Save.UseVisualStyleBackColor = true;
            // 
            // PurchaseReturn_Save
            // 
            this.PurchaseReturn_Save.AutoSize = true;
            this.PurchaseReturn_Save.Location = new System.Drawing.Point(766, 408);
            this.PurchaseReturn_Save.Name = "PurchaseReturn_Save";
            this.PurchaseReturn_Save.Size = new System.Drawing.Size(100, 25);
            this.PurchaseReturn_Save.TabIndex = 6;
            this.PurchaseReturn_Save.Text = "Add New";
            this.PurchaseReturn_Save.UseVisualStyleBackColor = true;
            // 
            // OpeningStock_Update
            // 
            this.OpeningStock_Update.AutoSize = true;
            this.OpeningStock_Update.Location = new System.Drawing.Point(906, 318);
            this.OpeningStock_Update.Name = "OpeningStock_Update";
            this.OpeningStock_Update.Size = new System.Drawing.Size(86, 25);
            this.OpeningStock_Update.TabIndex = 8;
            this.OpeningStock_Update.Text = "Update";
            this.OpeningStock_Update.UseVisualStyleBackColor = true;
            // 
            // SaleReturn_Update
            // 
            this.SaleReturn_Update.AutoSize = true;
            this.SaleReturn_Update.Location = new System.Drawing.Point(906, 363);
            this.SaleReturn_Update.Name = "SaleReturn_Update";
            this.SaleReturn_Update.Size = new System.Drawing.Size(86, 25);
            this.SaleReturn_Update.TabIndex = 8;
            this.SaleReturn_Update.Text = "Update";
            this.SaleReturn_Update.UseVisualStyleBackColor = true;
            // 
            // PurchaseReturn_Update
            // 
            this.PurchaseReturn_Update.AutoSize = true;
            this.PurchaseReturn_Update.Location = new System.Drawing.Point(906, 408);
            this.PurchaseReturn_Update.Name = "PurchaseReturn_Update";
            this.PurchaseReturn_Update.Size = new System.Drawing.Size(86, 25);
            this.PurchaseReturn_Update.TabIndex = 8;
            this.PurchaseReturn_Update.Text = "Update";
            this.PurchaseReturn_Update.UseVisualStyleBackColor = true;
            // 
            // OpeningStock_Delete
            // 
            this.OpeningStock_Delete.AutoSize = true;
            this.OpeningStock_Delete.Location = new System.Drawing.Point(1046, 318);
            this.OpeningStock_Delete.Name = "OpeningStock_Delete";
            this.OpeningStock_Delete.Size = new System.Drawing.Size(80, 25);
            this.OpeningStock_Delete.TabIndex = 7;
            this.OpeningStock_Delete.Text = "Delete";
            this.OpeningStock_Delete.UseVisualStyleBackColor = true;
            // 
            // SaleReturn_Delete
            // 
            this.SaleReturn_Delete.AutoSize = true;
            this.SaleReturn_Delete.Location = new System.Drawing.Point(1046, 363);
            this.SaleReturn_Delete.Name = "SaleReturn_Delete";
            this.SaleReturn_Delete.Size = new System.Drawing.Size(80, 25);
            this.SaleReturn_Delete.TabIndex = 7;
            this.SaleReturn_Delete.Text = "Delete";
            this.SaleReturn_Delete.UseVisualStyleBackColor = true;
            // 
            // PurchaseReturn_Delete
            // 
            this.PurchaseReturn_Delete.AutoSize = true;
            this.PurchaseReturn_Delete.Location = new System.Drawing.Point(1046, 408);
            this.PurchaseReturn_Delete.Name = "PurchaseReturn_Delete";
            this.PurchaseReturn_Delete.Size = new System.Drawing.Size(80, 25);
            this.PurchaseReturn_Delete.TabIndex = 7;
            this.PurchaseReturn_Delete.Text = "Delete";
            this.PurchaseReturn_Delete.UseVisualStyleBackColor = true;
            // 
            // OpeningStock_Print
            // 
            this.OpeningStock_Print.AutoSize = true;
            this.OpeningStock_Print.Location = new System.Drawing.Point(1186, 318);
            this.OpeningStock_Print.Name = "OpeningStock_Print";
            this.OpeningStock_Print.Size = new System.Drawing.Size(69, 25);
            this.OpeningStock_Print.TabIndex = 7;
            this.OpeningStock_Print.Text = "Print";
            this.OpeningStock_Print.UseVisualStyleBackColor = true;
            // 
            // SaleReturn_Print
            // 
            this.SaleReturn_Print.AutoSize = true;
            this.SaleReturn_Print.Location = new System.Drawing.Point(1186, 363);
            this.SaleReturn_Print.Name = "SaleReturn_Print";
            this.SaleReturn_Print.Size = new System.Drawing.Size(69, 25);
            this.SaleReturn_Print.TabIndex = 7;
            this.SaleReturn_Print.Text = "Print";
            this.SaleReturn_Print.UseVisualStyleBackColor = true;
            // 
            // PurchaseReturn_Print
            // 
            this.PurchaseReturn_Print.AutoSize = true;
            this.PurchaseReturn_Print.Location = new System.Drawing.Point(1186, 408);
            this.PurchaseReturn_Print.Name = "PurchaseReturn_Print";
            this.PurchaseReturn_Print.Size = new System.Drawing.Size(69, 25);
            this.PurchaseReturn_Print.TabIndex = 7;
            this.PurchaseReturn_Print.Text = "Print";
            this.PurchaseReturn_Print.UseVisualStyleBackColor = true;
            // 
            // LblSaleReturnAddinStockVocher
            // 
            this.LblSaleReturnAddinStockVocher.AutoSize = true;
            this.LblSaleReturnAddinStockVocher.Location = new System.Drawing.Point(143, 450);
            this.LblSaleReturnAddinStockVocher.Name = "LblSaleReturnAddinStockVocher";
            this.LblSaleReturnAddinStockVocher.Size = new System.Drawing.Size(181, 21);
            this.LblSaleReturnAddinStockVocher.TabIndex = 3;
            this.LblSaleReturnAddinStockVocher.Text = "Sale Return Add in Stock";
            // 
            // SaleReturnAddinStockVocher_SelectAll
            // 
            this.SaleReturnAddinStockVocher_SelectAll.AutoSize = true;
            this.SaleReturnAddinStockVocher_SelectAll.Location = new System.Drawing.Point(3, 453);
            this.SaleReturnAddinStockVocher_SelectAll.Name = "SaleReturnAddinStockVocher_SelectAll";
            this.SaleReturnAddinStockVocher_SelectAll.Size = new System.Drawing.Size(99, 25);
            this.SaleReturnAddinStockVocher_SelectAll.TabIndex = 4;
            this.SaleReturnAddinStockVocher_SelectAll.Text = "Select All";
            this.SaleReturnAddinStockVocher_SelectAll.UseVisualStyleBackColor = true;
            this.SaleReturnAddinStockVocher_SelectAll.CheckedChanged += new System.EventHandler(this.SaleReturnAddinStockVocher_SelectAll_CheckedChanged);
            // 
            // SaleReturnAddinStockVocher_View
            // 
            this.SaleReturnAddinStockVocher_View.AutoSize = true;
            this.SaleReturnAddinStockVocher_View.Location = new System.Drawing.Point(626, 453);
            this.SaleReturnAddinStockVocher_View.Name = "SaleReturnAddinStockVocher_View";
            this.SaleReturnAddinStockVocher_View.Size = new System.Drawing.Size(70, 25);
            this.SaleReturnAddinStockVocher_View.TabIndex = 5;
            this.SaleReturnAddinStockVocher_View.Text = "View";
            this.SaleReturnAddinStockVocher_View.UseVisualStyleBackColor = true;
            // 
            // SaleReturnAddinStockVocher_Save
            // 
            this.SaleReturnAddinStockVocher_Save.AutoSize = true;
            this.SaleReturnAddinStockVocher_Save.Location = new System.Drawing.Point(766, 453);
            this.SaleReturnAddinStockVocher_Save.Name = "SaleReturnAddinStockVocher_Save";
            this.SaleReturnAddinStockVocher_Save.Size = new System.Drawing.Size(100, 25);
            this.SaleReturnAddinStockVocher_Save.TabIndex = 6;
            this.SaleReturnAddinStockVocher_Save.Text = "Add New";
            this.SaleReturnAddinStockVocher_Save.UseVisualStyleBackColor = true;
            // 
            // SaleReturnAddinStockVocher_Update
            // 
            this.SaleReturnAddinStockVocher_Update.AutoSize = true;
            this.SaleReturnAddinStockVocher_Update.Location = new System.Drawing.Point(906, 453);
            this.SaleReturnAddinStockVocher_Update.Name = "SaleReturnAddinStockVocher_Update";
            this.SaleReturnAddinStockVocher_Update.Size = new System.Drawing.Size(86, 25);
            this.SaleReturnAddinStockVocher_Update.TabIndex = 8;
            this.SaleReturnAddinStockVocher_Update.Text = "Update";
            this.SaleReturnAddinStockVocher_Update.UseVisualStyleBackColor = true;
            // 
            // SaleReturnAddinStockVocher_Delete
            // 
            this.SaleReturnAddinStockVocher_Delete.AutoSize = true;
            this.SaleReturnAddinStockVocher_Delete.Location = new System.Drawing.Point(1046, 453);
            this.SaleReturnAddinStockVocher_Delete.Name = "SaleReturnAddinStockVocher_Delete";
            this.SaleReturnAddinStockVocher_Delete.Size = new System.Drawing.Size(80, 25);
            this.SaleReturnAddinStockVocher_Delete.TabIndex = 7;
            this.SaleReturnAddinStockVocher_Delete.Text = "Delete";
            this.SaleReturnAddinStockVocher_Delete.UseVisualStyleBackColor = true;
            // 
            // SaleReturnAddinStockVocher_Print
            // 
            this.SaleReturnAddinStockVocher_Print.AutoSize = true;
            this.SaleReturnAddinStockVocher_Print.Location = new System.Drawing.Point(1186, 453);
            this.SaleReturnAddinStockVocher_Print.Name = "SaleReturnAddinStockVocher_Print";
            this.SaleReturnAddinStockVocher_Print.Size = new System.Drawing.Size(69, 25);
            this.SaleReturnAddinStockVocher_Print.TabIndex = 7;
            this.SaleReturnAddinStockVocher_Print.Text = "Print";
            this.SaleReturnAddinStockVocher_Print.UseVisualStyleBackColor = true;
            // 
            // LblPurchaseBulkItemsSplitVoucher
            // 
            this.LblPurchaseBulkItemsSplitVoucher.AutoSize = true;
            this.LblPurchaseBulkItemsSplitVoucher.Location = new System.Drawing.Point(143, 495);
            this.LblPurchaseBulkItemsSplitVoucher.Name = "LblPurchaseBulkItemsSplitVoucher";
            this.LblPurchaseBulkItemsSplitVoucher.Size = new System.Drawing.Size(246, 21);
            this.LblPurchaseBulkItemsSplitVoucher.TabIndex = 3;
            this.LblPurchaseBulkItemsSplitVoucher.Text = "Purchase Bulk Items Split Voucher";
            // 
            // PurchaseBulkItemsSplitVoucher_SelectAll
            // 
            this.PurchaseBulkItemsSplitVoucher_SelectAll.AutoSize = true;
            this.PurchaseBulkItemsSplitVoucher_SelectAll.Location = new System.Drawing.Point(3, 498);
            this.PurchaseBulkItemsSplitVoucher_SelectAll.Name = "PurchaseBulkItemsSplitVoucher_SelectAll";
            this.PurchaseBulkItemsSplitVoucher_SelectAll.Size = new System.Drawing.Size(99, 25);
            this.PurchaseBulkItemsSplitVoucher_SelectAll.TabIndex = 4;
            this.PurchaseBulkItemsSplitVoucher_SelectAll.Text = "Select All";
            this.PurchaseBulkItemsSplitVoucher_SelectAll.UseVisualStyleBackColor = true;
            this.PurchaseBulkItemsSplitVoucher_SelectAll.CheckedChanged += new System.EventHandler(this.PurchaseBulkItemsSplitVoucher_SelectAll_CheckedChanged);
            // 
            // PurchaseBulkItemsSplitVoucher_View
            // 
            this.PurchaseBulkItemsSplitVoucher_View.AutoSize = true;
            this.PurchaseBulkItemsSplitVoucher_View.Location = new System.Drawing.Point(626, 498);
            this.PurchaseBulkItemsSplitVoucher_View.Name = "PurchaseBulkItemsSplitVoucher_View";
            this.PurchaseBulkItemsSplitVoucher_View.Size = new System.Drawing.Size(70, 25);
            this.PurchaseBulkItemsSplitVoucher_View.TabIndex = 5;
            this.PurchaseBulkItemsSplitVoucher_View.Text = "View";
            this.PurchaseBulkItemsSplitVoucher_View.UseVisualStyleBackColor = true;
            // 
            // PurchaseBulkItemsSplitVoucher_Save
            // 
            this.PurchaseBulkItemsSplitVoucher_Save.AutoSize = true;
            this.PurchaseBulkItemsSplitVoucher_Save.Location = new System.Drawing.Point(766, 498);
            this.PurchaseBulkItemsSplitVoucher_Save.Name = "PurchaseBulkItemsSplitVoucher_Save";
            this.PurchaseBulkItemsSplitVoucher_Save.Size = new System.Drawing.Size(100, 25);
            this.PurchaseBulkItemsSplitVoucher_Save.TabIndex = 6;
            this.PurchaseBulkItemsSplitVoucher_Save.Text = "Add New";
            this.PurchaseBulkItemsSplitVoucher_Save.UseVisualStyleBackColor = true;
            // 
            // PurchaseBulkItemsSplitVoucher_Update
            // 
            this.PurchaseBulkItemsSplitVoucher_Update.AutoSize = true;
            this.PurchaseBulkItemsSplitVoucher_Update.Location = new System.Drawing.Point(906, 498);
            this.PurchaseBulkItemsSplitVoucher_Update.Name = "PurchaseBulkItemsSplitVoucher_Update";
            this.PurchaseBulkItemsSplitVoucher_Update.Size = new System.Drawing.Size(86, 25);
            this.PurchaseBulkItemsSplitVoucher_Update.TabIndex = 8;
            this.PurchaseBulkItemsSplitVoucher_Update.Text = "Update";
            this.PurchaseBulkItemsSplitVoucher_Update.UseVisualStyleBackColor = true;
            // 
            // PurchaseBulkItemsSplitVoucher_Delete
            // 
            this.PurchaseBulkItemsSplitVoucher_Delete.AutoSize = true;
            this.PurchaseBulkItemsSplitVoucher_Delete.Location = new System.Drawing.Point(1046, 498);
            this.PurchaseBulkItemsSplitVoucher_Delete.Name = "PurchaseBulkItemsSplitVoucher_Delete";
            this.PurchaseBulkItemsSplitVoucher_Delete.Size = new System.Drawing.Size(80, 25);
            this.PurchaseBulkItemsSplitVoucher_Delete.TabIndex = 7;
            this.PurchaseBulkItemsSplitVoucher_Delete.Text = "Delete";
            this.PurchaseBulkItemsSplitVoucher_Delete.UseVisualStyleBackColor = true;
            // 
            // PurchaseBulkItemsSplitVoucher_Print
            // 
            this.PurchaseBulkItemsSplitVoucher_Print.AutoSize = true;
            this.PurchaseBulkItemsSplitVoucher_Print.Location = new System.Drawing.Point(1186, 498);
            this.PurchaseBulkItemsSplitVoucher_Print.Name = "PurchaseBulkItemsSplitVoucher_Print";
            this.PurchaseBulkItemsSplitVoucher_Print.Size = new System.Drawing.Size(69, 25);
            this.PurchaseBulkItemsSplitVoucher_Print.TabIndex = 7;
            this.PurchaseBulkItemsSplitVoucher_Print.Text = "Print";
            this.PurchaseBulkItemsSplitVoucher_Print.UseVisualStyleBackColor = true;
            // 
            // tabPageReports
            // 
            this.tabPageReports.Controls.Add(this.tableLayoutPanel3);
            this.tabPageReports.Location = new System.Drawing.Point(4, 33);
            this.tabPageReports.Name = "tabPageReports";
            this.tabPageReports.Padding = new System.Windows.Forms.Padding(3);
            this.tabPageReports.Size = new System.Drawing.Size(1329, 669);
            this.tabPageReports.TabIndex = 2;
            this.tabPageReports.Text = "Reports";
            this.tabPageReports.UseVisualStyleBackColor = true;
            // 
            // tableLayoutPanel3
            // 
            this.tableLayoutPanel3.AutoScroll = true;
            this.tableLayoutPanel3.ColumnCount = 3;
            this.tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 180F));
            this.tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 180F));
            this.tableLayoutPanel3.Controls.Add(this.ContraVoucherList_View, 1, 11);
            this.tableLayoutPanel3.Controls.Add(this.label23, 0, 11);
            this.tableLayoutPanel3.Controls.Add(this.label24, 0, 10);
            this.tableLayoutPanel3.Controls.Add(this.PurchaseVoucherList_View, 1, 10);
            this.tableLayoutPanel3.Controls.Add(this.label26, 0, 9);
            this.tableLayoutPanel3.Controls.Add(this.ContraVoucherList_Print, 2, 11);
            this.tableLayoutPanel3.Controls.Add(this.ReceiptVoucherList_View, 1, 8);
            this.tableLayoutPanel3.Controls.Add(this.SaleVoucherList_View, 1, 9);
            this.tableLayoutPanel3.Controls.Add(this.label22, 0, 6);
            this.tableLayoutPanel3.Controls.Add(this.BalanceSheet_Print, 2, 5);
            this.tableLayoutPanel3.Controls.Add(this.PurchaseVoucherList_Print, 2, 10);
            this.tableLayoutPanel3.Controls.Add(this.ReceiptVoucherList_Print, 2, 8);
            this.tableLayoutPanel3.Controls.Add(this.ProfitLoss_Print, 2, 4);
            this.tableLayoutPanel3.Controls.Add(this.PaymentVoucherList_View, 1, 7);
            this.tableLayoutPanel3.Controls.Add(this.PaymentVoucherList_Print, 2, 7);
            this.tableLayoutPanel3.Controls.Add(this.SaleVoucherList_Print, 2, 9);
            this.tableLayoutPanel3.Controls.Add(this.JournalVoucherList_View, 1, 6);
            this.tableLayoutPanel3.Controls.Add(this.DayBook_Print, 2, 2);
            this.tableLayoutPanel3.Controls.Add(this.TrialBalance_Print, 2, 3);
            this.tableLayoutPanel3.Controls.Add(this.JournalVoucherList_Print, 2, 6);
            this.tableLayoutPanel3.Controls.Add(this.label21, 0, 3);
            this.tableLayoutPanel3.Controls.Add(this.label11, 0, 5);
            this.tableLayoutPanel3.Controls.Add(this.LedgerDetail_Print, 2, 1);
            this.tableLayoutPanel3.Controls.Add(this.TrialBalance_View, 1, 3);
            this.tableLayoutPanel3.Controls.Add(this.label17, 0, 1);
            this.tableLayoutPanel3.Controls.Add(this.label18, 0, 2);
            this.tableLayoutPanel3.Controls.Add(this.ProfitLoss_View, 1, 4);
            this.tableLayoutPanel3.Controls.Add(this.BalanceSheet_View, 1, 5);
            this.tableLayoutPanel3.Controls.Add(this.DayBook_View, 1, 2);
            this.tableLayoutPanel3.Controls.Add(this.LedgerDetail_View, 1, 1);
            this.tableLayoutPanel3.Controls.Add(this.Reports_SelectAll_View, 1, 0);
            this.tableLayoutPanel3.Controls.Add(this.label20, 0, 4);
            this.tableLayoutPanel3.Controls.Add(this.Reports_SelectAll_Print, 2, 0);
            this.tableLayoutPanel3.Controls.Add(this.label25, 0, 7);
            this.tableLayoutPanel3.Controls.Add(this.label27, 0, 8);
            this.tableLayoutPanel3.Controls.Add(this.SaleReturnList_View, 1, 12);
            this.tableLayoutPanel3.Controls.Add(this.PurchaseReturnList_View, 1, 13);
            this.tableLayoutPanel3.Controls.Add(this.SaleReturnList_Print, 2, 12);
            this.tableLayoutPanel3.Controls.Add(this.PurchaseReturnList_Print, 2, 13);
            this.tableLayoutPanel3.Controls.Add(this.LblSaleReturnReport, 0, 12);
            this.tableLayoutPanel3.Controls.Add(this.LblPurchaseReturnReport, 0, 13);
            this.tableLayoutPanel3.Controls.Add(this.LblSaleReturnItemAddinStockReport, 0, 14);
            this.tableLayoutPanel3.Controls.Add(this.SaleReturnAddinStockReport_View, 1, 14);
            this.tableLayoutPanel3.Controls.Add(this.SaleReturnAddinStockReport_Print, 2, 14);
            this.tableLayoutPanel3.Controls.Add(this.LblPurchaseBulkItemsSplitReport, 0, 15);
            this.tableLayoutPanel3.Controls.Add(this.PurchaseBulkItemsSplitReport_View, 1, 15);
            this.tableLayoutPanel3.Controls.Add(this.PurchaseBulkItemsSplitReport_Print, 2, 15);
            this.tableLayoutPanel3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel3.Location = new System.Drawing.Point(3, 3);
            this.tableLayoutPanel3.Name = "tableLayoutPanel3";
            this.tableLayoutPanel3.RowCount = 17;
            this.tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 45F));
            this.tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 45F));
            this.tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 45F));
            this.tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 45F));
            this.tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 45F));
            this.tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 45F));
            this.tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 45F));
            this.tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 45F));
            this.tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 45F));
            this.tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 45F));
            this.tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 45F));
            this.tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 45F));
            this.tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 45F));
            this.tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 45F));
            this.tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 45F));
            this.tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 45F));
            this.tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 45F));
            this.tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 45F));
            this.tableLayoutPanel3.Size = new System.Drawing.Size(1323, 663);
            this.tableLayoutPanel3.TabIndex = 0;
            // 
            // ContraVoucherList_View
            // 
            this.ContraVoucherList_View.AutoSize = true;
            this.ContraVoucherList_View.Location = new System.Drawing.Point(966, 498);
            this.ContraVoucherList_View.Name = "ContraVoucherList_View";
            this.ContraVoucherList_View.Size = new System.Drawing.Size(70, 25);
            this.ContraVoucherList_View.TabIndex = 8;
            this.ContraVoucherList_View.Text = "View";
            this.ContraVoucherList_View.UseVisualStyleBackColor = true;
            // 
            // label23
            // 
            this.label23.AutoSize = true;
            this.label23.Location = new System.Drawing.Point(3, 495);
            this.label23.Name = "label23";
            this.label23.Size = new System.Drawing.Size(147, 21);
            this.label23.TabIndex = 2;
            this.label23.Text = "Contra Voucher List";
            // 
            // label24
            // 
            this.label24.AutoSize = true;
            this.label24.Location = new System.Drawing.Point(3, 450);
            this.label24.Name = "label24";
            this.label24.Size = new System.Drawing.Size(163, 21);
            this.label24.TabIndex = 2;
            this.label24.Text = "Purchase Voucher List";
            // 
            // PurchaseVoucherList_View
            // 
            this.PurchaseVoucherList_View.AutoSize = true;
            this.PurchaseVoucherList_View.Location = new System.Drawing.Point(966, 453);
            this.PurchaseVoucherList_View.Name = "PurchaseVoucherList_View";
            this.PurchaseVoucherList_View.Size = new System.Drawing.Size(70, 25);
            this.PurchaseVoucherList_View.TabIndex = 8;
            this.PurchaseVoucherList_View.Text = "View";
            this.PurchaseVoucherList_View.UseVisualStyleBackColor = true;
            // 
            // label26
            // 
            this.label26.AutoSize = true;
            this.label26.Location = new System.Drawing.Point(3, 405);
            this.label26.Name = "label26";
            this.label26.Size = new System.Drawing.Size(129, 21);
            this.label26.TabIndex = 2;
            this.label26.Text = "Sale Voucher List";
            // 
            // ContraVoucherList_Print
            // 
            this.ContraVoucherList_Print.AutoSize = true;
            this.ContraVoucherList_Print.Location = new System.Drawing.Point(1146, 498);
            this.ContraVoucherList_Print.Name = "ContraVoucherList_Print";
            this.ContraVoucherList_Print.Size = new System.Drawing.Size(69, 25);
            this.ContraVoucherList_Print.TabIndex = 8;
            this.ContraVoucherList_Print.Text = "Print";
            this.ContraVoucherList_Print.UseVisualStyleBackColor = true;
            // 
            // ReceiptVoucherList_View
            // 
            this.ReceiptVoucherList_View.AutoSize = true;
            this.ReceiptVoucherList_View.Location = new System.Drawing.Point(966, 363);
            this.ReceiptVoucherList_View.Name = "ReceiptVoucherList_View";
            this.ReceiptVoucherList_View.Size = new System.Drawing.Size(70, 25);
            this.ReceiptVoucherList_View.TabIndex = 8;
            this.ReceiptVoucherList_View.Text = "View";
            this.ReceiptVoucherList_View.UseVisualStyleBackColor = true;
            // 
            // SaleVoucherList_View
            // 
            this.SaleVoucherList_View.AutoSize = true;
            this.SaleVoucherList_View.Location = new System.Drawing.Point(966, 408);
            this.SaleVoucherList_View.Name = "SaleVoucherList_View";
            this.SaleVoucherList_View.Size = new System.Drawing.Size(70, 25);
            this.SaleVoucherList_View.TabIndex = 8;
            this.SaleVoucherList_View.Text = "View";
            this.SaleVoucherList_View.UseVisualStyleBackColor = true;
            // 
            // label22
            // 
            this.label22.AutoSize = true;
            this.label22.Location = new System.Drawing.Point(3, 270);
            this.label22.Name = "label22";
            this.label22.Size = new System.Drawing.Size(151, 21);
            this.label22.TabIndex = 2;
            this.label22.Text = "Journal Voucher List";
            // 
            // BalanceSheet_Print
            // 
            this.BalanceSheet_Print.AutoSize = true;
            this.BalanceSheet_Print.Location = new System.Drawing.Point(1146, 228);
            this.BalanceSheet_Print.Name = "BalanceSheet_Print";
            this.BalanceSheet_Print.Size = new System.Drawing.Size(69, 25);
            this.BalanceSheet_Print.TabIndex = 8;
            this.BalanceSheet_Print.Text = "Print";
            this.BalanceSheet_Print.UseVisualStyleBackColor = true;
            // 
            // PurchaseVoucherList_Print
            // 
            this.PurchaseVoucherList_Print.AutoSize = true;
            this.PurchaseVoucherList_Print.Location = new System.Drawing.Point(1146, 453);
            this.PurchaseVoucherList_Print.Name = "PurchaseVoucherList_Print";
            this.PurchaseVoucherList_Print.Size = new System.Drawing.Size(69, 25);
            this.PurchaseVoucherList_Print.TabIndex = 8;
            this.PurchaseVoucherList_Print.Text = "Print";
            this.PurchaseVoucherList_Print.UseVisualStyleBackColor = true;
            // 
            // ReceiptVoucherList_Print
            // 
            this.ReceiptVoucherList_Print.AutoSize = true;
            this.ReceiptVoucherList_Print.Location = new System.Drawing.Point(1146, 363);
            this.ReceiptVoucherList_Print.Name = "ReceiptVoucherList_Print";
            this.ReceiptVoucherList_Print.Size = new System.Drawing.Size(69, 25);
            this.ReceiptVoucherList_Print.TabIndex = 8;
            this.ReceiptVoucherList_Print.Text = "Print";
            this.ReceiptVoucherList_Print.UseVisualStyleBackColor = true;
            // 
            // ProfitLoss_Print
            // 
            this.ProfitLoss_Print.AutoSize = true;
            this.ProfitLoss_Print.Location = new System.Drawing.Point(1146, 183);
            this.ProfitLoss_Print.Name = "ProfitLoss_Print";
            this.ProfitLoss_Print.Size = new System.Drawing.Size(69, 25);
            this.ProfitLoss_Print.TabIndex = 8;
            this.ProfitLoss_Print.Text = "Print";
            this.ProfitLoss_Print.UseVisualStyleBackColor = true;
            // 
            // PaymentVoucherList_View
            // 
            this.PaymentVoucherList_View.AutoSize = true;
            this.PaymentVoucherList_View.Location = new System.Drawing.Point(966, 318);
            this.PaymentVoucherList_View.Name = "PaymentVoucherList_View";
            this.PaymentVoucherList_View.Size = new System.Drawing.Size(70, 25);
            this.PaymentVoucherList_View.TabIndex = 8;
            this.PaymentVoucherList_View.Text = "View";
            this.PaymentVoucherList_View.UseVisualStyleBackColor = true;
            // 
            // PaymentVoucherList_Print
            // 
            this.PaymentVoucherList_Print.AutoSize = true;
            this.PaymentVoucherList_Print.Location = new System.Drawing.Point(1146, 318);
            this.PaymentVoucherList_Print.Name = "PaymentVoucherList_Print";
            this.PaymentVoucherList_Print.Size = new System.Drawing.Size(69, 25);
            this.PaymentVoucherList_Print.TabIndex = 8;
            this.PaymentVoucherList_Print.Text = "Print";
            this.PaymentVoucherList_Print.UseVisualStyleBackColor = true;
            // 
            // SaleVoucherList_Print
            // 
            this.SaleVoucherList_Print.AutoSize = true;
            this.SaleVoucherList_Print.Location = new System.Drawing.Point(1146, 408);
            this.SaleVoucherList_Print.Name = "SaleVoucherList_Print";
            this.SaleVoucherList_Print.Size = new System.Drawing.Size(69, 25);
            this.SaleVoucherList_Print.TabIndex = 8;
            this.SaleVoucherList_Print.Text = "Print";
            this.SaleVoucherList_Print.UseVisualStyleBackColor = true;
            // 
            // JournalVoucherList_View
            // 
            this.JournalVoucherList_View.AutoSize = true;
            this.JournalVoucherList_View.Location = new System.Drawing.Point(966, 273);
            this.JournalVoucherList_View.Name = "JournalVoucherList_View";
            this.JournalVoucherList_View.Size = new System.Drawing.Size(70, 25);
            this.JournalVoucherList_View.TabIndex = 8;
            this.JournalVoucherList_View.Text = "View";
            this.JournalVoucherList_View.UseVisualStyleBackColor = true;
            // 
            // DayBook_Print
            // 
            this.DayBook_Print.AutoSize = true;
            this.DayBook_Print.Location = new System.Drawing.Point(1146, 93);
            this.DayBook_Print.Name = "DayBook_Print";
            this.DayBook_Print.Size = new System.Drawing.Size(69, 25);
            this.DayBook_Print.TabIndex = 8;
            this.DayBook_Print.Text = "Print";
            this.DayBook_Print.UseVisualStyleBackColor = true;
            // 
            // TrialBalance_Print
            // 
            this.TrialBalance_Print.AutoSize = true;
            this.TrialBalance_Print.Location = new System.Drawing.Point(1146, 138);
            this.TrialBalance_Print.Name = "TrialBalance_Print";
            this.TrialBalance_Print.Size = new System.Drawing.Size(69, 25);
            this.TrialBalance_Print.TabIndex = 8;
            this.TrialBalance_Print.Text = "Print";
            this.TrialBalance_Print.UseVisualStyleBackColor = true;
            // 
            // JournalVoucherList_Print
            // 
            this.JournalVoucherList_Print.AutoSize = true;
            this.JournalVoucherList_Print.Location = new System.Drawing.Point(1146, 273);
            this.JournalVoucherList_Print.Name = "JournalVoucherList_Print";
            this.JournalVoucherList_Print.Size = new System.Drawing.Size(69, 25);
            this.JournalVoucherList_Print.TabIndex = 8;
            this.JournalVoucherList_Print.Text = "Print";
            this.JournalVoucherList_Print.UseVisualStyleBackColor = true;
            // 
            // label21
            // 
            this.label21.AutoSize = true;
            this.label21.Location = new System.Drawing.Point(3, 135);
            this.label21.Name = "label21";
            this.label21.Size = new System.Drawing.Size(97, 21);
            this.label21.TabIndex = 6;
            this.label21.Text = "Trial Balance";
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(3, 225);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(106, 21);
            this.label11.TabIndex = 6;
            this.label11.Text = "Balance Sheet";
            // 
            // LedgerDetail_Print
            // 
            this.LedgerDetail_Print.AutoSize = true;
            this.LedgerDetail_Print.Location = new System.Drawing.Point(1146, 48);
            this.LedgerDetail_Print.Name = "LedgerDetail_Print";
            this.LedgerDetail_Print.Size = new System.Drawing.Size(69, 25);
            this.LedgerDetail_Print.TabIndex = 8;
            this.LedgerDetail_Print.Text = "Print";
            this.LedgerDetail_Print.UseVisualStyleBackColor = true;
            // 
            // TrialBalance_View
            // 
            this.TrialBalance_View.AutoSize = true;
            this.TrialBalance_View.Location = new System.Drawing.Point(966, 138);
            this.TrialBalance_View.Name = "TrialBalance_View";
            this.TrialBalance_View.Size = new System.Drawing.Size(70, 25);
            this.TrialBalance_View.TabIndex = 8;
            this.TrialBalance_View.Text = "View";
            this.TrialBalance_View.UseVisualStyleBackColor = true;
            // 
            // label17
            // 
            this.label17.AutoSize = true;
            this.label17.Location = new System.Drawing.Point(3, 45);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(102, 21);
            this.label17.TabIndex = 6;
            this.label17.Text = "Ledger Detail";
            // 
            // label18
            // 
            this.label18.AutoSize = true;
            this.label18.Location = new System.Drawing.Point(3, 90);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(76, 21);
            this.label18.TabIndex = 6;
            this.label18.Text = "Day Book";
            // 
            // ProfitLoss_View
            // 
            this.ProfitLoss_View.AutoSize = true;
            this.ProfitLoss_View.Location = new System.Drawing.Point(966, 183);
            this.ProfitLoss_View.Name = "ProfitLoss_View";
            this.ProfitLoss_View.Size = new System.Drawing.Size(70, 25);
            this.ProfitLoss_View.TabIndex = 8;
            this.ProfitLoss_View.Text = "View";
            this.ProfitLoss_View.UseVisualStyleBackColor = true;
            // 
            // BalanceSheet_View
            // 
            this.BalanceSheet_View.AutoSize = true;
            this.BalanceSheet_View.Location = new System.Drawing.Point(966, 228);
            this.BalanceSheet_View.Name = "BalanceSheet_View";
            this.BalanceSheet_View.Size = new System.Drawing.Size(70, 25);
            this.BalanceSheet_View.TabIndex = 8;
            this.BalanceSheet_View.Text = "View";
            this.BalanceSheet_View.UseVisualStyleBackColor = true;
            // 
            // DayBook_View
            // 
            this.DayBook_View.AutoSize = true;
            this.DayBook_View.Location = new System.Drawing.Point(966, 93);
            this.DayBook_View.Name = "DayBook_View";
            this.DayBook_View.Size = new System.Drawing.Size(70, 25);
            this.DayBook_View.TabIndex = 8;
            this.DayBook_View.Text = "View";
            this.DayBook_View.UseVisualStyleBackColor = true;
            // 
            // LedgerDetail_View
            // 
            this.LedgerDetail_View.AutoSize = true;
            this.LedgerDetail_View.Location = new System.Drawing.Point(966, 48);
            this.LedgerDetail_View.Name = "LedgerDetail_View";
            this.LedgerDetail_View.Size = new System.Drawing.Size(70, 25);
            this.LedgerDetail_View.TabIndex = 8;
            this.LedgerDetail_View.Text = "View";
            this.LedgerDetail_View.UseVisualStyleBackColor = true;
            // 
            // Reports_SelectAll_View
            // 
            this.Reports_SelectAll_View.AutoSize = true;
            this.Reports_SelectAll_View.Location = new System.Drawing.Point(966, 3);
            this.Reports_SelectAll_View.Name = "Reports_SelectAll_View";
            this.Reports_SelectAll_View.Size = new System.Drawing.Size(99, 25);
            this.Reports_SelectAll_View.TabIndex = 7;
            this.Reports_SelectAll_View.Text = "Select All";
            this.Reports_SelectAll_View.UseVisualStyleBackColor = true;
            this.Reports_SelectAll_View.CheckedChanged += new System.EventHandler(this.Reports_SelectAll_View_CheckedChanged);
            // 
            // label20
            // 
            this.label20.AutoSize = true;
            this.label20.Location = new System.Drawing.Point(3, 180);
            this.label20.Name = "label20";
            this.label20.Size = new System.Drawing.Size(113, 21);
            this.label20.TabIndex = 6;
            this.label20.Text = "Profit and Loss";
            // 
            // Reports_SelectAll_Print
            // 
            this.Reports_SelectAll_Print.AutoSize = true;
            this.Reports_SelectAll_Print.Location = new System.Drawing.Point(1146, 3);
            this.Reports_SelectAll_Print.Name = "Reports_SelectAll_Print";
            this.Reports_SelectAll_Print.Size = new System.Drawing.Size(99, 25);
            this.Reports_SelectAll_Print.TabIndex = 9;
            this.Reports_SelectAll_Print.Text = "Select All";
            this.Reports_SelectAll_Print.UseVisualStyleBackColor = true;
            this.Reports_SelectAll_Print.CheckedChanged += new System.EventHandler(this.Reports_SelectAll_Print_CheckedChanged);
            // 
            // label25
            // 
            this.label25.AutoSize = true;
            this.label25.Location = new System.Drawing.Point(3, 315);
            this.label25.Name = "label25";
            this.label25.Size = new System.Drawing.Size(161, 21);
            this.label25.TabIndex = 2;
            this.label25.Text = "Payment Voucher List";
            // 
            // label27
            // 
            this.label27.AutoSize = true;
            this.label27.Location = new System.Drawing.Point(3, 360);
            this.label27.Name = "label27";
            this.label27.Size = new System.Drawing.Size(151, 21);
            this.label27.TabIndex = 2;
            this.label27.Text = "Receipt Voucher List";
            // 
            // SaleReturnList_View
            // 
            this.SaleReturnList_View.AutoSize = true;
            this.SaleReturnList_View.Location = new System.Drawing.Point(966, 543);
            this.SaleReturnList_View.Name = "SaleReturnList_View";
            this.SaleReturnList_View.Size = new System.Drawing.Size(70, 25);
            this.SaleReturnList_View.TabIndex = 8;
            this.SaleReturnList_View.Text = "View";
            this.SaleReturnList_View.UseVisualStyleBackColor = true;
            // 
            // PurchaseReturnList_View
            // 
            this.PurchaseReturnList_View.AutoSize = true;
            this.PurchaseReturnList_View.Location = new System.Drawing.Point(966, 588);
            this.PurchaseReturnList_View.Name = "PurchaseReturnList_View";
            this.PurchaseReturnList_View.Size = new System.Drawing.Size(70, 25);
            this.PurchaseReturnList_View.TabIndex = 8;
            this.PurchaseReturnList_View.Text = "View";
            this.PurchaseReturnList_View.UseVisualStyleBackColor = true;
            // 
            // SaleReturnList_Print
            // 
            this.SaleReturnList_Print.AutoSize = true;
            this.SaleReturnList_Print.Location = new System.Drawing.Point(1146, 543);
            this.SaleReturnList_Print.Name = "SaleReturnList_Print";
            this.SaleReturnList_Print.Size = new System.Drawing.Size(69, 25);
            this.SaleReturnList_Print.TabIndex = 8;
            this.SaleReturnList_Print.Text = "Print";
            this.SaleReturnList_Print.UseVisualStyleBackColor = true;
            // 
            // PurchaseReturnList_Print
            // 
            this.PurchaseReturnList_Print.AutoSize = true;
            this.PurchaseReturnList_Print.Location = new System.Drawing.Point(1146, 588);
            this.PurchaseReturnList_Print.Name = "PurchaseReturnList_Print";
            this.PurchaseReturnList_Print.Size = new System.Drawing.Size(69, 25);
            this.PurchaseReturnList_Print.TabIndex = 8;
            this.PurchaseReturnList_Print.Text = "Print";
            this.PurchaseReturnList_Print.UseVisualStyleBackColor = true;
            // 
            // LblSaleReturnReport
            // 
            this.LblSaleReturnReport.AutoSize = true;
            this.LblSaleReturnReport.Location = new System.Drawing.Point(3, 540);
            this.LblSaleReturnReport.Name = "LblSaleReturnReport";
            this.LblSaleReturnReport.Size = new System.Drawing.Size(118, 21);
            this.LblSaleReturnReport.TabIndex = 2;
            this.LblSaleReturnReport.Text = "Sale Return List";
            // 
            // LblPurchaseReturnReport
            // 
            this.LblPurchaseReturnReport.AutoSize = true;
            this.LblPurchaseReturnReport.Location = new System.Drawing.Point(3, 585);
            this.LblPurchaseReturnReport.Name = "LblPurchaseReturnReport";
            this.LblPurchaseReturnReport.Size = new System.Drawing.Size(152, 21);
            this.LblPurchaseReturnReport.TabIndex = 2;
            this.LblPurchaseReturnReport.Text = "Purchase Return List";
            // 
            // LblSaleReturnItemAddinStockReport
            // 
            this.LblSaleReturnItemAddinStockReport.AutoSize = true;
            this.LblSaleReturnItemAddinStockReport.Location = new System.Drawing.Point(3, 630);
            this.LblSaleReturnItemAddinStockReport.Name = "LblSaleReturnItemAddinStockReport";
            this.LblSaleReturnItemAddinStockReport.Size = new System.Drawing.Size(236, 21);
            this.LblSaleReturnItemAddinStockReport.TabIndex = 2;
            this.LblSaleReturnItemAddinStockReport.Text = "Sale Return Item AddinStock List";
            // 
            // SaleReturnAddinStockReport_View
            // 
            this.SaleReturnAddinStockReport_View.AutoSize = true;
            this.SaleReturnAddinStockReport_View.Location = new System.Drawing.Point(966, 633);
            this.SaleReturnAddinStockReport_View.Name = "SaleReturnAddinStockReport_View";
            this.SaleReturnAddinStockReport_View.Size = new System.Drawing.Size(70, 25);
            this.SaleReturnAddinStockReport_View.TabIndex = 8;
            this.SaleReturnAddinStockReport_View.Text = "View";
            this.SaleReturnAddinStockReport_View.UseVisualStyleBackColor = true;
            // 
            // SaleReturnAddinStockReport_Print
            // 
            this.SaleReturnAddinStockReport_Print.AutoSize = true;
            this.SaleReturnAddinStockReport_Print.Location = new System.Drawing.Point(1146, 633);
            this.SaleReturnAddinStockReport_Print.Name = "SaleReturnAddinStockReport_Print";
            this.SaleReturnAddinStockReport_Print.Size = new System.Drawing.Size(69, 25);
            this.SaleReturnAddinStockReport_Print.TabIndex = 8;
            this.SaleReturnAddinStockReport_Print.Text = "Print";
            this.SaleReturnAddinStockReport_Print.UseVisualStyleBackColor = true;
            // 
            // LblPurchaseBulkItemsSplitReport
            // 
            this.LblPurchaseBulkItemsSplitReport.AutoSize = true;
            this.LblPurchaseBulkItemsSplitReport.Location = new System.Drawing.Point(3, 675);
            this.LblPurchaseBulkItemsSplitReport.Name = "LblPurchaseBulkItemsSplitReport";
            this.LblPurchaseBulkItemsSplitReport.Size = new System.Drawing.Size(212, 21);
            this.LblPurchaseBulkItemsSplitReport.TabIndex = 2;
            this.LblPurchaseBulkItemsSplitReport.Text = "Purchase Bulk Items Split List";
            // 
            // PurchaseBulkItemsSplitReport_View
            // 
            this.PurchaseBulkItemsSplitReport_View.AutoSize = true;
            this.PurchaseBulkItemsSplitReport_View.Location = new System.Drawing.Point(966, 678);
            this.PurchaseBulkItemsSplitReport_View.Name = "PurchaseBulkItemsSplitReport_View";
            this.PurchaseBulkItemsSplitReport_View.Size = new System.Drawing.Size(70, 25);
            this.PurchaseBulkItemsSplitReport_View.TabIndex = 8;
            this.PurchaseBulkItemsSplitReport_View.Text = "View";
            this.PurchaseBulkItemsSplitReport_View.UseVisualStyleBackColor = true;
            // 
            // PurchaseBulkItemsSplitReport_Print
            // 
            this.PurchaseBulkItemsSplitReport_Print.AutoSize = true;
            this.PurchaseBulkItemsSplitReport_Print.Location = new System.Drawing.Point(1146, 678);
            this.PurchaseBulkItemsSplitReport_Print.Name = "PurchaseBulkItemsSplitReport_Print";
            this.PurchaseBulkItemsSplitReport_Print.Size = new System.Drawing.Size(69, 25);
            this.PurchaseBulkItemsSplitReport_Print.TabIndex = 8;
            this.PurchaseBulkItemsSplitReport_Print.Text = "Print";
            this.PurchaseBulkItemsSplitReport_Print.UseVisualStyleBackColor = true;
            // 
            // tabPageOthers
            // 
            this.tabPageOthers.Controls.Add(this.tableLayoutPanel4);
            this.tabPageOthers.Location = new System.Drawing.Point(4, 33);
            this.tabPageOthers.Name = "tabPageOthers";
            this.tabPageOthers.Padding = new System.Windows.Forms.Padding(3);
            this.tabPageOthers.Size = new System.Drawing.Size(1329, 669);
            this.tabPageOthers.TabIndex = 3;
            this.tabPageOthers.Text = "Others";
            this.tabPageOthers.UseVisualStyleBackColor = true;
            // 
            // tableLayoutPanel4
            // 
            this.tableLayoutPanel4.AutoScroll = true;
            this.tableLayoutPanel4.ColumnCount = 7;
            this.tableLayoutPanel4.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 140F));
            this.tableLayoutPanel4.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel4.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 140F));
            this.tableLayoutPanel4.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 140F));
            this.tableLayoutPanel4.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 140F));
            this.tableLayoutPanel4.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 140F));
            this.tableLayoutPanel4.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 140F));
            this.tableLayoutPanel4.Controls.Add(this.label29, 0, 0);
            this.tableLayoutPanel4.Controls.Add(this.InterstCalculater_Delete, 5, 1);
            this.tableLayoutPanel4.Controls.Add(this.InterstCalculater_Print, 6, 1);
            this.tableLayoutPanel4.Controls.Add(this.Others_SelectAll_Delete, 5, 0);
            this.tableLayoutPanel4.Controls.Add(this.Others_SelectAll_Print, 6, 0);
            this.tableLayoutPanel4.Controls.Add(this.InterstCalculater_SelectAll, 0, 1);
            this.tableLayoutPanel4.Controls.Add(this.InterstCalculater_Update, 4, 1);
            this.tableLayoutPanel4.Controls.Add(this.Others_SelectAll_Update, 4, 0);
            this.tableLayoutPanel4.Controls.Add(this.InterstCalculater_View, 2, 1);
            this.tableLayoutPanel4.Controls.Add(this.InterstCalculater_Save, 3, 1);
            this.tableLayoutPanel4.Controls.Add(this.Others_SelectAll_Save, 3, 0);
            this.tableLayoutPanel4.Controls.Add(this.Others_SelectAll_View, 2, 0);
            this.tableLayoutPanel4.Controls.Add(this.LblInterstCalculator, 1, 1);
            this.tableLayoutPanel4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel4.Location = new System.Drawing.Point(3, 3);
            this.tableLayoutPanel4.Name = "tableLayoutPanel4";
            this.tableLayoutPanel4.RowCount = 3;
            this.tableLayoutPanel4.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 45F));
            this.tableLayoutPanel4.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 45F));
            this.tableLayoutPanel4.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 45F));
            this.tableLayoutPanel4.Size = new System.Drawing.Size(1323, 663);
            this.tableLayoutPanel4.TabIndex = 0;
            // 
            // label29
            // 
            this.tableLayoutPanel4.SetColumnSpan(this.label29, 2);
            this.label29.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label29.Location = new System.Drawing.Point(3, 0);
            this.label29.Name = "label29";
            this.label29.Size = new System.Drawing.Size(617, 45);
            this.label29.TabIndex = 1;
            // 
            // InterstCalculater_Delete
            // 
            this.InterstCalculater_Delete.AutoSize = true;
            this.InterstCalculater_Delete.Location = new System.Drawing.Point(1046, 48);
            this.InterstCalculater_Delete.Name = "InterstCalculater_Delete";
            this.InterstCalculater_Delete.Size = new System.Drawing.Size(80, 25);
            this.InterstCalculater_Delete.TabIndex = 17;
            this.InterstCalculater_Delete.Text = "Delete";
            this.InterstCalculater_Delete.UseVisualStyleBackColor = true;
            // 
            // InterstCalculater_Print
            // 
            this.InterstCalculater_Print.AutoSize = true;
            this.InterstCalculater_Print.Location = new System.Drawing.Point(1186, 48);
            this.InterstCalculater_Print.Name = "InterstCalculater_Print";
            this.InterstCalculater_Print.Size = new System.Drawing.Size(69, 25);
            this.InterstCalculater_Print.TabIndex = 11;
            this.InterstCalculater_Print.Text = "Print";
            this.InterstCalculater_Print.UseVisualStyleBackColor = true;
            // 
            // Others_SelectAll_Delete
            // 
            this.Others_SelectAll_Delete.AutoSize = true;
            this.Others_SelectAll_Delete.Location = new System.Drawing.Point(1046, 3);
            this.Others_SelectAll_Delete.Name = "Others_SelectAll_Delete";
            this.Others_SelectAll_Delete.Size = new System.Drawing.Size(99, 25);
            this.Others_SelectAll_Delete.TabIndex = 10;
            this.Others_SelectAll_Delete.Text = "Select All";
            this.Others_SelectAll_Delete.UseVisualStyleBackColor = true;
            this.Others_SelectAll_Delete.CheckedChanged += new System.EventHandler(this.Others_SelectAll_Delete_CheckedChanged);
            // 
            // Others_SelectAll_Print
            // 
            this.Others_SelectAll_Print.AutoSize = true;
            this.Others_SelectAll_Print.Location = new System.Drawing.Point(1186, 3);
            this.Others_SelectAll_Print.Name = "Others_SelectAll_Print";
            this.Others_SelectAll_Print.Size = new System.Drawing.Size(99, 25);
            this.Others_SelectAll_Print.TabIndex = 11;
            this.Others_SelectAll_Print.Text = "Select All";
            this.Others_SelectAll_Print.UseVisualStyleBackColor = true;
            this.Others_SelectAll_Print.CheckedChanged += new System.EventHandler(this.Others_SelectAll_Print_CheckedChanged);
            // 
            // InterstCalculater_SelectAll
            // 
            this.InterstCalculater_SelectAll.AutoSize = true;
            this.InterstCalculater_SelectAll.Location = new System.Drawing.Point(3, 48);
            this.InterstCalculater_SelectAll.Name = "InterstCalculater_SelectAll";
            this.InterstCalculater_SelectAll.Size = new System.Drawing.Size(99, 25);
            this.InterstCalculater_SelectAll.TabIndex = 11;
            this.InterstCalculater_SelectAll.Text = "Select All";
            this.InterstCalculater_SelectAll.UseVisualStyleBackColor = true;
            this.InterstCalculater_SelectAll.CheckedChanged += new System.EventHandler(this.InterstCalculater_SelectAll_CheckedChanged);
            // 
            // InterstCalculater_Update
            // 
            this.InterstCalculater_Update.AutoSize = true;
            this.InterstCalculater_Update.Location = new System.Drawing.Point(906, 48);
            this.InterstCalculater_Update.Name = "InterstCalculater_Update";
            this.InterstCalculater_Update.Size = new System.Drawing.Size(86, 25);
            this.InterstCalculater_Update.TabIndex = 18;
            this.InterstCalculater_Update.Text = "Update";
            this.InterstCalculater_Update.UseVisualStyleBackColor = true;
            // 
            // Others_SelectAll_Update
            // 
            this.Others_SelectAll_Update.AutoSize = true;
            this.Others_SelectAll_Update.Location = new System.Drawing.Point(906, 3);
            this.Others_SelectAll_Update.Name = "Others_SelectAll_Update";
            this.Others_SelectAll_Update.Size = new System.Drawing.Size(99, 25);
            this.Others_SelectAll_Update.TabIndex = 13;
            this.Others_SelectAll_Update.Text = "Select All";
            this.Others_SelectAll_Update.UseVisualStyleBackColor = true;
            this.Others_SelectAll_Update.CheckedChanged += new System.EventHandler(this.Others_SelectAll_Update_CheckedChanged);
            // 
            // InterstCalculater_View
            // 
            this.InterstCalculater_View.AutoSize = true;
            this.InterstCalculater_View.Location = new System.Drawing.Point(626, 48);
            this.InterstCalculater_View.Name = "InterstCalculater_View";
            this.InterstCalculater_View.Size = new System.Drawing.Size(70, 25);
            this.InterstCalculater_View.TabIndex = 15;
            this.InterstCalculater_View.Text = "View";
            this.InterstCalculater_View.UseVisualStyleBackColor = true;
            // 
            // InterstCalculater_Save
            // 
            this.InterstCalculater_Save.AutoSize = true;
            this.InterstCalculater_Save.Location = new System.Drawing.Point(766, 48);
            this.InterstCalculater_Save.Name = "InterstCalculater_Save";
            this.InterstCalculater_Save.Size = new System.Drawing.Size(100, 25);
            this.InterstCalculater_Save.TabIndex = 16;
            this.InterstCalculater_Save.Text = "Add New";
            this.InterstCalculater_Save.UseVisualStyleBackColor = true;
            // 
            // Others_SelectAll_Save
            // 
            this.Others_SelectAll_Save.AutoSize = true;
            this.Others_SelectAll_Save.Location = new System.Drawing.Point(766, 3);
            this.Others_SelectAll_Save.Name = "Others_SelectAll_Save";
            this.Others_SelectAll_Save.Size = new System.Drawing.Size(99, 25);
            this.Others_SelectAll_Save.TabIndex = 14;
            this.Others_SelectAll_Save.Text = "Select All";
            this.Others_SelectAll_Save.UseVisualStyleBackColor = true;
            this.Others_SelectAll_Save.CheckedChanged += new System.EventHandler(this.Others_SelectAll_Save_CheckedChanged);
            // 
            // Others_SelectAll_View
            // 
            this.Others_SelectAll_View.AutoSize = true;
            this.Others_SelectAll_View.Location = new System.Drawing.Point(626, 3);
            this.Others_SelectAll_View.Name = "Others_SelectAll_View";
            this.Others_SelectAll_View.Size = new System.Drawing.Size(99, 25);
            this.Others_SelectAll_View.TabIndex = 12;
            this.Others_SelectAll_View.Text = "Select All";
            this.Others_SelectAll_View.UseVisualStyleBackColor = true;
            this.Others_SelectAll_View.CheckedChanged += new System.EventHandler(this.Others_SelectAll_View_CheckedChanged);
            // 
            // LblInterstCalculator
            // 
            this.LblInterstCalculator.AutoSize = true;
            this.LblInterstCalculator.Location = new System.Drawing.Point(143, 45);
            this.LblInterstCalculator.Name = "LblInterstCalculator";
            this.LblInterstCalculator.Size = new System.Drawing.Size(125, 21);
            this.LblInterstCalculator.TabIndex = 9;
            this.LblInterstCalculator.Text = "Vayaz Calculator";
            // 
            // PanelButtonsTop
            // 
            this.PanelButtonsTop.Controls.Add(this.LblText);
            this.PanelButtonsTop.Controls.Add(this.PanelClose);
            this.PanelButtonsTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.PanelButtonsTop.Location = new System.Drawing.Point(0, 0);
            this.PanelButtonsTop.Name = "PanelButtonsTop";
            this.PanelButtonsTop.Size = new System.Drawing.Size(1337, 56);
            this.PanelButtonsTop.TabIndex = 22;
            // 
            // LblText
            // 
            this.LblText.AutoSize = true;
            this.LblText.Dock = System.Windows.Forms.DockStyle.Left;
            this.LblText.Location = new System.Drawing.Point(0, 0);
            this.LblText.Name = "LblText";
            this.LblText.Size = new System.Drawing.Size(38, 21);
            this.LblText.TabIndex = 3;
            this.LblText.Text = "Text";
            // 
            // PanelClose
            // 
            this.PanelClose.Controls.Add(this.BtnClose);
            this.PanelClose.Dock = System.Windows.Forms.DockStyle.Right;
            this.PanelClose.Location = new System.Drawing.Point(1281, 0);
            this.PanelClose.Name = "PanelClose";
            this.PanelClose.Size = new System.Drawing.Size(56, 56);
            this.PanelClose.TabIndex = 15;
            // 
            // BtnClose
            // 
            this.BtnClose.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.BtnClose.Dock = System.Windows.Forms.DockStyle.Fill;
            this.BtnClose.FlatAppearance.BorderSize = 0;
            this.BtnClose.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.BtnClose.Font = new System.Drawing.Font("Microsoft Tai Le", 8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.BtnClose.Location = new System.Drawing.Point(0, 0);
            this.BtnClose.Name = "BtnClose";
            this.BtnClose.Size = new System.Drawing.Size(56, 56);
            this.BtnClose.TabIndex = 0;
            this.BtnClose.TabStop = false;
            this.BtnClose.Text = "X";
            this.BtnClose.UseVisualStyleBackColor = true;
            this.BtnClose.Click += new System.EventHandler(this.BtnClose_Click);
            // 
            // PanelButtonsBottam
            // 
            this.PanelButtonsBottam.Controls.Add(this.BtnDefaultValues);
            this.PanelButtonsBottam.Controls.Add(this.BtnUpdate);
            this.PanelButtonsBottam.Controls.Add(this.label28);
            this.PanelButtonsBottam.Controls.Add(this.PaneSpace1);
            this.PanelButtonsBottam.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.PanelButtonsBottam.Location = new System.Drawing.Point(0, 762);
            this.PanelButtonsBottam.Name = "PanelButtonsBottam";
            this.PanelButtonsBottam.Size = new System.Drawing.Size(1337, 48);
            this.PanelButtonsBottam.TabIndex = 23;
            // 
            // BtnDefaultValues
            // 
            this.BtnDefaultValues.Dock = System.Windows.Forms.DockStyle.Right;
            this.BtnDefaultValues.FlatAppearance.BorderSize = 0;
            this.BtnDefaultValues.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.BtnDefaultValues.Image = global::DorreLix.Properties.Resources.Synchronize_16x16;
            this.BtnDefaultValues.Location = new System.Drawing.Point(1079, 0);
            this.BtnDefaultValues.Name = "BtnDefaultValues";
            this.BtnDefaultValues.Size = new System.Drawing.Size(120, 38);
            this.BtnDefaultValues.TabIndex = 0;
            this.BtnDefaultValues.TabStop = false;
            this.BtnDefaultValues.Text = " Reload";
            this.BtnDefaultValues.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.BtnDefaultValues.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.BtnDefaultValues.UseVisualStyleBackColor = true;
            this.BtnDefaultValues.Click += new System.EventHandler(this.BtnDefaultValues_Click);
            // 
            // BtnUpdate
            // 
            this.BtnUpdate.Dock = System.Windows.Forms.DockStyle.Right;
            this.BtnUpdate.FlatAppearance.BorderSize = 0;
            this.BtnUpdate.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.BtnUpdate.Image = global::DorreLix.Properties.Resources.Upload_16x16;
            this.BtnUpdate.Location = new System.Drawing.Point(1199, 0);
            this.BtnUpdate.Name = "BtnUpdate";
            this.BtnUpdate.Size = new System.Drawing.Size(120, 38);
            this.BtnUpdate.TabIndex = 2;
            this.BtnUpdate.TabStop = false;
            this.BtnUpdate.Text = " Update";
            this.BtnUpdate.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.BtnUpdate.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.BtnUpdate.UseVisualStyleBackColor = true;
            this.BtnUpdate.Click += new System.EventHandler(this.BtnUpdate_Click);
            // 
            // label28
            // 
            this.label28.AutoSize = true;
            this.label28.Dock = System.Windows.Forms.DockStyle.Right;
            this.label28.Location = new System.Drawing.Point(1319, 0);
            this.label28.Name = "label28";
            this.label28.Size = new System.Drawing.Size(18, 21);
            this.label28.TabIndex = 1;
            this.label28.Text = "  ";
            // 
            // PaneSpace1
            // 
            this.PaneSpace1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.PaneSpace1.Location = new System.Drawing.Point(0, 38);
            this.PaneSpace1.Name = "PaneSpace1";
            this.PaneSpace1.Size = new System.Drawing.Size(1337, 10);
            this.PaneSpace1.TabIndex = 5;
            // 
            // PanelCenterMain
            // 
            this.PanelCenterMain.Controls.Add(this.tabControl1);
            this.PanelCenterMain.Controls.Add(this.PanelButtonsTop);
            this.PanelCenterMain.Controls.Add(this.PanelButtonsBottam);
            this.PanelCenterMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.PanelCenterMain.Location = new System.Drawing.Point(20, 20);
            this.PanelCenterMain.Name = "PanelCenterMain";
            this.PanelCenterMain.Size = new System.Drawing.Size(1337, 810);
            this.PanelCenterMain.TabIndex = 24;
            // 
            // NewUserGivrPermissions_User
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(9F, 21F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.BtnClose;
            this.ClientSize = new System.Drawing.Size(1377, 850);
            this.Controls.Add(this.PanelCenterMain);
            this.Controls.Add(this.PanelThemeRight);
            this.Controls.Add(this.PanelThemeLeft);
            this.Controls.Add(this.PanelThemeTop);
            this.Controls.Add(this.PanelThemeBottam);
            this.Name = "NewUserGivrPermissions_User";
            this.Text = "Give User Permissions";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.NewUserGivrPermissions_User_FormClosing);
            this.Load += new System.EventHandler(this.NewUserGivrPermissions_User_Load);
            this.BackColorChanged += new System.EventHandler(this.NewUserGivrPermissions_User_BackColorChanged);
            this.tabControl1.ResumeLayout(false);
            this.tabPageMaster.ResumeLayout(false);
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel1.PerformLayout();
            this.tabPageVoucher.ResumeLayout(false);
            this.tableLayoutPanel2.ResumeLayout(false);
            this.tableLayoutPanel2.PerformLayout();
            this.tabPageReports.ResumeLayout(false);
            this.tableLayoutPanel3.ResumeLayout(false);
            this.tableLayoutPanel3.PerformLayout();
            this.tabPageOthers.ResumeLayout(false);
            this.tableLayoutPanel4.ResumeLayout(false);
            this.tableLayoutPanel4.PerformLayout();
            this.PanelButtonsTop.ResumeLayout(false);
            this.PanelButtonsTop.PerformLayout();
            this.PanelClose.ResumeLayout(false);
            this.PanelButtonsBottam.ResumeLayout(false);
            this.PanelButtonsBottam.PerformLayout();
            this.PanelCenterMain.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
