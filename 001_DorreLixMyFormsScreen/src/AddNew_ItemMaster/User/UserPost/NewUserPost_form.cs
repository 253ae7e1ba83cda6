/*
 * Declares the fields and event wiring for a Windows Forms screen that names a user post and sets
 * its permissions. The permissions are a grid of checkboxes grouped under Master, Voucher, Reports
 * and Others tabs. Each checkbox is named as a row plus an action (View, Save, Update, Delete or
 * Print), and each row and tab also has SelectAll checkboxes. StopAllEvents detaches the
 * CheckedChanged handlers of those SelectAll boxes and StartAllEvents reattaches the same handlers
 * in the same order. Code that sets many Checked values at once is meant to sit between a Stop and
 * a Start call, and the two calls must stay paired.
 */
#nullable disable
namespace DorreLix.MyFormsScreen.AddNew_ItemMaster.User.UserPost;

using BusinessLogic_Library.Utility;
using System;
using System.ComponentModel;
using System.Windows.Forms;
using DorreLix.MyFormsScreen.Basic_Foundation_Forms;

public partial class NewUserPost_form : TempleteSubformNewCreation_form
{
    /// <summary>
    /// Container slot for designer-created components. Stays null unless something assigns it.
    /// </summary>
    private System.ComponentModel.IContainer components;
    /// <summary>
    /// The four theme panels are named for the edges of the form. Right, Left, Top and Bottam are
    /// used as they stand.
    /// </summary>
    private Panel PanelThemeRight;
    private Panel PanelThemeLeft;
    private Panel PanelThemeTop;
    private Panel PanelThemeBottam;
    /// <summary>
    /// Holds the four permission tab pages declared next: Master, Voucher, Reports and Others. Each
    /// page carries one block of the checkbox grid.
    /// </summary>
    private TabControl tabControl1;
    private TabPage tabPageMaster;
    private TabPage tabPageVoucher;
    private TabPage tabPageReports;
    private TabPage tabPageOthers;
    /// <summary>
    /// Top strip with the heading label and the close button.
    /// </summary>
    private Panel PanelButtonsTop;
    private Label LblText;
    private Panel PanelClose;
    private Button BtnClose;
    /// <summary>
    /// Bottom strip with the default values, update, save and reload buttons.
    /// </summary>
    private Panel PanelButtonsBottam;
    private Button BtnDefaultValues;
    private Button BtnUpdate;
    private Panel PaneSpace1;
    /// <summary>
    /// Centre area where the post name and the permission tables are laid out.
    /// </summary>
    private Panel PanelCenterMain;
    private TableLayoutPanel tableLayoutPanel1;
    private Label label28;
    private Panel PanelTop_CenterMain;
    /// <summary>
    /// Text box for the post's name, shown inside PanelTop_CenterMain and PanelPostName.
    /// </summary>
    private TextBox TxtPostName;
    private Label label32;
    private Label label29;
    private Label label30;
    private TableLayoutPanel tableLayoutPanel2;
    private TableLayoutPanel tableLayoutPanel3;
    private TableLayoutPanel tableLayoutPanel4;
    /// <summary>
    /// Every grid checkbox from here on is named row underscore action. A header box such as
    /// Master_SelectAll_Update covers one action column of a tab, while a row box such as
    /// Ledger_SelectAll covers every action of one row.
    /// </summary>
    private CheckBox Master_SelectAll_Update;
    private Label label1;
    private CheckBox StockItem_Delete;
    private CheckBox StockItem_View;
    private CheckBox StockUnit_Save;
    private CheckBox Master_SelectAll_Save;
    private CheckBox StockUnit_Update;
    private CheckBox StockUnit_SelectAll;
    private CheckBox Master_SelectAll_Delete;
    private CheckBox Ledger_SelectAll;
    private CheckBox Master_SelectAll_View;
    private CheckBox Ledger_Delete;
    private CheckBox Ledger_View;
    private CheckBox Ledger_Update;
    private CheckBox Ledger_Save;
    /// <summary>
    /// The numbered labels are row and column captions for the tables. Their text is not set in
    /// this code, so the number tells nothing about which row they head.
    /// </summary>
    private Label label7;
    private Label label8;
    private Label label6;
    private Label label5;
    private Label label4;
    private Label label3;
    private Label label2;
    private CheckBox StockItem_SelectAll;
    private CheckBox StockUnit_View;
    private CheckBox StockUnit_Delete;
    private CheckBox StockItem_Save;
    private CheckBox StockGroup_Delete;
    private CheckBox StockItem_Update;
    private CheckBox State_Delete;
    private Button BtnSave;
    private Button BtnReload_UpdateValues;
    private CheckBox StockGroup_View;
    private CheckBox StockGroup_Save;
    private CheckBox District_Delete;
    private CheckBox State_View;
    private CheckBox State_Save;
    private CheckBox State_Update;
    private CheckBox City_Delete;
    private CheckBox District_View;
    private CheckBox StockGroup_SelectAll;
    private CheckBox District_Save;
    private CheckBox District_Update;
    private CheckBox AcGroup_Delete;
    private CheckBox City_View;
    private CheckBox State_SelectAll;
    private CheckBox City_Save;
    private CheckBox City_Update;
    private CheckBox AcGroup_View;
    private CheckBox District_SelectAll;
    private CheckBox AcGroup_Save;
    private CheckBox AcGroup_Update;
    private CheckBox City_SelectAll;
    private CheckBox AcGroup_SelectAll;
    private CheckBox StockGroup_Update;
    private CheckBox Journal_SelectAll;
    private CheckBox Journal_View;
    private CheckBox Journal_Save;
    private CheckBox Journal_Delete;
    private CheckBox Journal_Update;
    private Label label9;
    private CheckBox Payment_SelectAll;
    private CheckBox Voucher_SelectAll_Delete;
    private CheckBox Voucher_SelectAll_View;
    private CheckBox Voucher_SelectAll_Update;
    private CheckBox Voucher_SelectAll_Save;
    private Label label14;
    private Label label15;
    private Label label13;
    private Label label12;
    private Label label10;
    /// <summary>
    /// ClosingStock is declared beside the voucher rows, but its SelectAll handler is detached and
    /// reattached together with the Master rows.
    /// </summary>
    private CheckBox ClosingStock_SelectAll;
    private CheckBox ClosingStock_View;
    private CheckBox ClosingStock_Save;
    private CheckBox ClosingStock_Delete;
    private CheckBox ClosingStock_Update;
    private Label label16;
    private CheckBox Contra_SelectAll;
    private CheckBox Contra_View;
    private CheckBox Contra_Save;
    private CheckBox Contra_Delete;
    private CheckBox Contra_Update;
    private CheckBox Payment_View;
    private CheckBox Payment_Save;
    private CheckBox Payment_Delete;
    private CheckBox Payment_Update;
    private CheckBox Purchase_SelectAll;
    private CheckBox Sale_SelectAll;
    private CheckBox Receipt_SelectAll;
    private CheckBox Purchase_View;
    private CheckBox Sale_View;
    private CheckBox Purchase_Save;
    private CheckBox Receipt_View;
    private CheckBox Purchase_Update;
    private CheckBox Purchase_Delete;
    private CheckBox Sale_Save;
    private CheckBox Sale_Update;
    private CheckBox Sale_Delete;
    private CheckBox Receipt_Save;
    private CheckBox Receipt_Update;
    private CheckBox Receipt_Delete;
    private Label label20;
    private Label label21;
    private Label label11;
    /// <summary>
    /// Report rows have only View and Print boxes, so the Reports tab has only
    /// Reports_SelectAll_View and Reports_SelectAll_Print as column headers.
    /// </summary>
    private CheckBox TrialBalance_View;
    private Label label17;
    private Label label18;
    private CheckBox ProfitLoss_View;
    private CheckBox BalanceSheet_View;
    private CheckBox DayBook_View;
    private CheckBox LedgerDetail_View;
    private CheckBox Reports_SelectAll_View;
    /// <summary>
    /// Others tab row for InterstCalculater, with its own five column headers named
    /// Others_SelectAll plus an action.
    /// </summary>
    private CheckBox InterstCalculater_Delete;
    private CheckBox Others_SelectAll_Delete;
    private CheckBox InterstCalculater_SelectAll;
    private CheckBox InterstCalculater_Update;
    private CheckBox Others_SelectAll_Update;
    private CheckBox InterstCalculater_View;
    private CheckBox InterstCalculater_Save;
    private CheckBox Others_SelectAll_Save;
    private CheckBox Others_SelectAll_View;
    private Label LblinterstCalculator;
    /// <summary>
    /// Print boxes for the report rows and the other tabs, declared after their View and Save
    /// boxes. A new action column needs a box for every row plus a header box.
    /// </summary>
    private CheckBox TrialBalance_Print;
    private CheckBox Reports_SelectAll_Print;
    private CheckBox JournalVoucherList_Print;
    private CheckBox JournalVoucherList_View;
    private CheckBox BalanceSheet_Print;
    private CheckBox ProfitLoss_Print;
    private CheckBox DayBook_Print;
    private CheckBox LedgerDetail_Print;
    private CheckBox ContraVoucherList_View;
    private CheckBox PurchaseVoucherList_View;
    private CheckBox ContraVoucherList_Print;
    private CheckBox ReceiptVoucherList_View;
    private CheckBox SaleVoucherList_View;
    private CheckBox PurchaseVoucherList_Print;
    private CheckBox ReceiptVoucherList_Print;
    private CheckBox PaymentVoucherList_View;
    private CheckBox PaymentVoucherList_Print;
    private CheckBox SaleVoucherList_Print;
    private Label label27;
    private Label label24;
    private Label label26;
    private Label label25;
    private Label label23;
    private Label label22;
    private CheckBox InterstCalculater_Print;
    private CheckBox Others_SelectAll_Print;
    private CheckBox Contra_Print;
    private CheckBox Purchase_Print;
    private CheckBox Payment_Print;
    private CheckBox Sale_Print;
    private CheckBox Receipt_Print;
    private CheckBox Voucher_SelectAll_Print;
    private CheckBox Journal_Print;
    private CheckBox Ledger_Print;
    private CheckBox AcGroup_Print;
    private CheckBox City_Print;
    private CheckBox Master_SelectAll_Print;
    private CheckBox StockGroup_Print;
    private CheckBox State_Print;
    private CheckBox District_Print;
    private CheckBox ClosingStock_Print;
    private CheckBox StockItem_Print;
    private CheckBox StockUnit_Print;

    /// <summary>
    /// One int property per permission row, each named after its row with an IDForUpdateDelete
    /// suffix. Each starts at 0 until code assigns it.
    /// </summary>
    private int Ledger_IDForUpdateDelete { get; set; }
    private int ClosingStock_IDForUpdateDelete { get; set; }
    private int AcGroup_IDForUpdateDelete { get; set; }
    private int City_IDForUpdateDelete { get; set; }
    private int District_IDForUpdateDelete { get; set; }
    private int State_IDForUpdateDelete { get; set; }
    private int StockItem_IDForUpdateDelete { get; set; }
    private int StockUnit_IDForUpdateDelete { get; set; }
    private int StockGroup_IDForUpdateDelete { get; set; }
    private int StockCategory_IDForUpdateDelete { get; set; }
    private int StockLocation_IDForUpdateDelete { get; set; }
    private int JournalVoc_IDForUpdateDelete { get; set; }
    private int ContraVoc_IDForUpdateDelete { get; set; }
    private int PaymentVoc_IDForUpdateDelete { get; set; }
    private int ReceiptVoc_IDForUpdateDelete { get; set; }
    private int SaleVoc_IDForUpdateDelete { get; set; }
    private int PurchaseVoc_IDForUpdateDelete { get; set; }
    private int OpeningStock_IDForUpdateDelete { get; set; }
    private int SaleReturn_IDForUpdateDelete { get; set; }
    private int PurchaseReturn_IDForUpdateDelete { get; set; }
    private int LedgerDetail_IDForUpdateDelete { get; set; }
    private int DayBook_IDForUpdateDelete { get; set; }
    private int TrialBalance_IDForUpdateDelete { get; set; }
    private int ProfitLoss_IDForUpdateDelete { get; set; }
    private int BalanceSheet_IDForUpdateDelete { get; set; }
    private int JournalVoucherReport_IDForUpdateDelete { get; set; }
    private int ContraVoucherReport_IDForUpdateDelete { get; set; }
    private int PaymentVoucherReport_IDForUpdateDelete { get; set; }
    private int ReceiptVoucherReport_IDForUpdateDelete { get; set; }
    private int SaleVoucherReport_IDForUpdateDelete { get; set; }
    private int PurchaseVoucherReport_IDForUpdateDelete { get; set; }
    private int SaleReturnReport_IDForUpdateDelete { get; set; }
    private int PurchaseReturnReport_IDForUpdateDelete { get; set; }
    /// <summary>
    /// Error provider for showing validation marks next to controls.
    /// </summary>
    private ErrorProvider errorProvider1;
    /// <summary>
    /// StockCategory and StockLocation rows follow the full pattern: a SelectAll box plus View,
    /// Save, Update, Delete and Print.
    /// </summary>
    private CheckBox StockCategory_SelectAll;
    private CheckBox StockCategory_View;
    private CheckBox StockCategory_Save;
    private CheckBox StockCategory_Update;
    private CheckBox StockCategory_Delete;
    private CheckBox StockCategory_Print;
    private Label label33;
    private Label label34;
    private CheckBox StockLocation_SelectAll;
    private CheckBox StockLocation_View;
    private CheckBox StockLocation_Save;
    private CheckBox StockLocation_Update;
    private CheckBox StockLocation_Delete;
    private CheckBox StockLocation_Print;
    /// <summary>
    /// Panel that holds the post name field.
    /// </summary>
    private Panel PanelPostName;
    /// <summary>
    /// OpeningStock, SaleReturn and PurchaseReturn rows, each with a SelectAll box and five action
    /// boxes.
    /// </summary>
    private CheckBox OpeningStock_SelectAll;
    private CheckBox SaleReturn_SelectAll;
    private CheckBox PurchaseReturn_SelectAll;
    private Label label35;
    private Label LblSaleReturn;
    private Label LblPurchaseReturn;
    private CheckBox OpeningStock_View;
    private CheckBox SaleReturn_View;
    private CheckBox PurchaseReturn_View;

    private CheckBox SaleReturn_Save;
    private CheckBox OpeningStock_Save;
    private CheckBox PurchaseReturn_Save;
    private CheckBox OpeningStock_Update;
    private CheckBox SaleReturn_Update;
    private CheckBox PurchaseReturn_Update;
    private CheckBox OpeningStock_Delete;
    private CheckBox SaleReturn_Delete;
    private CheckBox PurchaseReturn_Delete;
    private CheckBox OpeningStock_Print;
    private CheckBox SaleReturn_Print;
    private CheckBox PurchaseReturn_Print;
    /// <summary>
    /// Report-list rows for returns carry only View and Print, like the other report rows.
    /// </summary>
    private Label LblSaleReturnReport;
    private CheckBox SaleReturnList_View;
    private CheckBox SaleReturnList_Print;
    private CheckBox PurchaseReturnList_Print;
    private CheckBox PurchaseReturnList_View;
    private Label LblPurchaseReturnReport;
    private Label LblSaleReturnItemAddinStockReport;
    private CheckBox SaleReturnAddinStockReport_View;
    private CheckBox SaleReturnAddinStockReport_Print;
    /// <summary>
    /// Voucher rows for sale returns added into stock and purchase bulk item splits. Each has a
    /// SelectAll box and the five actions, and each has a matching report row with only View and
    /// Print.
    /// </summary>
    private CheckBox SaleReturnAddinStockVocher_SelectAll;
    private Label LblSaleReturnAddinStockVocher;
    private CheckBox SaleReturnAddinStockVocher_View;
    private CheckBox SaleReturnAddinStockVocher_Save;
    private CheckBox SaleReturnAddinStockVocher_Update;
    private CheckBox SaleReturnAddinStockVocher_Delete;
    private CheckBox SaleReturnAddinStockVocher_Print;
    private Label LblPurchaseBulkItemsSplitVoucher;
    private CheckBox PurchaseBulkItemsSplitVoucher_SelectAll;
    private CheckBox PurchaseBulkItemsSplitVoucher_View;
    private CheckBox PurchaseBulkItemsSplitVoucher_Save;
    private CheckBox PurchaseBulkItemsSplitVoucher_Update;
    private CheckBox PurchaseBulkItemsSplitVoucher_Delete;
    private CheckBox PurchaseBulkItemsSplitVoucher_Print;
    private Label LblPurchaseBulkItemsSplitReport;
    private CheckBox PurchaseBulkItemsSplitReport_View;
    private CheckBox PurchaseBulkItemsSplitReport_Print;
    private Label label31;
    /// <summary>
    /// ID properties for the rows added last, following the same naming as the block above. Each
    /// also starts at 0.
    /// </summary>
    private int PurchaseBulkItemSplit_Voucher_IDForUpdateDelete { get; set; }
    private int PurchaseBulkItemSplit_Report_IDForUpdateDelete { get; set; }
    private int InterstCalculater_IDForUpdateDelete { get; set; }
    private int SaleReturnAddinStock_Voucher_IDForUpdateDelete { get; set; }
    private int SaleReturnAddinStock_Report_IDForUpdateDelete { get; set; }
    /// <summary>
    /// Public mode flags that callers can set before showing the form. Both start false, and
    /// nothing in this code keeps them from both being true.
    /// </summary>
    public bool IsNewRecord { get; set; } = false;
    /// <summary>
    /// Second mode flag, for the update case.
    /// </summary>
    public bool IsUpdateRecord { get; set; } = false;

    #region ===================================== Functions ========================================

    /// <summary>
    /// Detaches the CheckedChanged handler from every SelectAll checkbox, so later Checked changes
    /// on those boxes run none of these handlers. The single action boxes such as Ledger_View are
    /// not in this list, so any handlers they have stay attached.
    /// </summary>
    private void StopAllEvents()
    {
        // Removing a delegate that is not attached does nothing in .NET, so an extra Stop call
        // does no harm. The new EventHandler still matches the attached one because delegates
        // compare by target and method.
        try
        {
            // Column headers of the Master tab, one per action: View, Save, Update, Delete and
            // Print.
            this.Master_SelectAll_View.CheckedChanged -= new System.EventHandler(this.Master_SelectAll_View_CheckedChanged);
            this.Master_SelectAll_Save.CheckedChanged -= new System.EventHandler(this.Master_SelectAll_Save_CheckedChanged);
            this.Master_SelectAll_Update.CheckedChanged -= new System.EventHandler(this.Master_SelectAll_Update_CheckedChanged);
            this.Master_SelectAll_Delete.CheckedChanged -= new System.EventHandler(this.Master_SelectAll_Delete_CheckedChanged);
            this.Master_SelectAll_Print.CheckedChanged -= new System.EventHandler(this.Master_SelectAll_Print_CheckedChanged);

            // Row-level SelectAll boxes of the Master tab, from Ledger through
            // PurchaseBulkItemsSplitVoucher, including ClosingStock.
            this.Ledger_SelectAll.CheckedChanged -= new System.EventHandler(this.Ledger_SelectAll_CheckedChanged);

            this.ClosingStock_SelectAll.CheckedChanged -= new System.EventHandler(this.ClosingStock_SelectAll_CheckedChanged);

            this.AcGroup_SelectAll.CheckedChanged -= new System.EventHandler(this.AcGroup_SelectAll_CheckedChanged);

            this.City_SelectAll.CheckedChanged -= new System.EventHandler(this.City_SelectAll_CheckedChanged);

            this.District_SelectAll.CheckedChanged -= new System.EventHandler(this.District_SelectAll_CheckedChanged);

            this.State_SelectAll.CheckedChanged -= new System.EventHandler(this.State_SelectAll_CheckedChanged);

            this.StockItem_SelectAll.CheckedChanged -= new System.EventHandler(this.StockItem_SelectAll_CheckedChanged);

            this.StockGroup_SelectAll.CheckedChanged -= new System.EventHandler(this.StockGroup_SelectAll_CheckedChanged);

            this.StockUnit_SelectAll.CheckedChanged -= new System.EventHandler(this.StockUnit_SelectAll_CheckedChanged);

            this.StockCategory_SelectAll.CheckedChanged -= new System.EventHandler(this.StockCategory_SelectAll_CheckedChanged);

            this.StockLocation_SelectAll.CheckedChanged -= new System.EventHandler(this.StockLocation_SelectAll_CheckedChanged);

            this.OpeningStock_SelectAll.CheckedChanged -= new System.EventHandler(this.OpeningStock_SelectAll_CheckedChanged);

            this.SaleReturn_SelectAll.CheckedChanged -= new System.EventHandler(this.SaleReturn_SelectAll_CheckedChanged);

            this.PurchaseReturn_SelectAll.CheckedChanged -= new System.EventHandler(this.PurchaseReturn_SelectAll_CheckedChanged);
            
            this.SaleReturnAddinStockVocher_SelectAll.CheckedChanged -= new System.EventHandler(this.SaleReturnAddinStockVocher_SelectAll_CheckedChanged);

            this.PurchaseBulkItemsSplitVoucher_SelectAll.CheckedChanged -= new System.EventHandler(this.PurchaseBulkItemsSplitVoucher_SelectAll_CheckedChanged);


            // Column headers of the Voucher tab, in the same action order as the Master tab.
            this.Voucher_SelectAll_View.CheckedChanged -= new System.EventHandler(this.Voucher_SelectAll_View_CheckedChanged);
            this.Voucher_SelectAll_Save.CheckedChanged -= new System.EventHandler(this.Voucher_SelectAll_Save_CheckedChanged);
            this.Voucher_SelectAll_Update.CheckedChanged -= new System.EventHandler(this.Voucher_SelectAll_Update_CheckedChanged);
            this.Voucher_SelectAll_Delete.CheckedChanged -= new System.EventHandler(this.Voucher_SelectAll_Delete_CheckedChanged);
            this.Voucher_SelectAll_Print.CheckedChanged -= new System.EventHandler(this.Voucher_SelectAll_Print_CheckedChanged);

            // Row-level SelectAll boxes of the Voucher tab: Journal, Payment, Receipt, Sale,
            // Purchase and Contra.
            this.Journal_SelectAll.CheckedChanged -= new System.EventHandler(this.Journal_SelectAll_CheckedChanged);

            this.Payment_SelectAll.CheckedChanged -= new System.EventHandler(this.Payment_SelectAll_CheckedChanged);

            this.Receipt_SelectAll.CheckedChanged -= new System.EventHandler(this.Receipt_SelectAll_CheckedChanged);

            this.Sale_SelectAll.CheckedChanged -= new System.EventHandler(this.Sale_SelectAll_CheckedChanged);

            this.Purchase_SelectAll.CheckedChanged -= new System.EventHandler(this.Purchase_SelectAll_CheckedChanged);

            this.Contra_SelectAll.CheckedChanged -= new System.EventHandler(this.Contra_SelectAll_CheckedChanged);

            // The Reports tab has only View and Print headers and no row-level SelectAll boxes.
            this.Reports_SelectAll_View.CheckedChanged -= new System.EventHandler(this.Reports_SelectAll_View_CheckedChanged);
            this.Reports_SelectAll_Print.CheckedChanged -= new System.EventHandler(this.Reports_SelectAll_Print_CheckedChanged);


            // Column headers of the Others tab.
            this.Others_SelectAll_View.CheckedChanged -= new System.EventHandler(this.Others_SelectAll_View_CheckedChanged);
            this.Others_SelectAll_Save.CheckedChanged -= new System.EventHandler(this.Others_SelectAll_Save_CheckedChanged);
            this.Others_SelectAll_Update.CheckedChanged -= new System.EventHandler(this.Others_SelectAll_Update_CheckedChanged);
            this.Others_SelectAll_Delete.CheckedChanged -= new System.EventHandler(this.Others_SelectAll_Delete_CheckedChanged);
            this.Others_SelectAll_Print.CheckedChanged -= new System.EventHandler(this.Others_SelectAll_Print_CheckedChanged);

            // The only row-level SelectAll box on the Others tab.
            this.InterstCalculater_SelectAll.CheckedChanged -= new System.EventHandler(this.InterstCalculater_SelectAll_CheckedChanged);
        }
        catch (Exception ex)
        {
            // An exception here stops the remaining removals. Some handlers may still be attached
            // while others are removed, and the error is passed to the shared exception message
            // routine rather than rethrown.
            UsersUISettings_BAL.ExceptionMessage(ex);
        }
    }

    /// <summary>
    /// Reattaches the handlers that StopAllEvents removed, using the same boxes in the same order.
    /// Adding does not check for duplicates, so two Start calls with no Stop between them attach
    /// each handler twice, and it then runs twice for each change.
    /// </summary>
    private void StartAllEvents()
    {
        // When changing this list, keep it matched entry for entry with the one in StopAllEvents.
        // A box added in only one of them ends up either never silenced or never rewired.
        try
        {
            // Master tab column headers come back first, then its row boxes.
            this.Master_SelectAll_View.CheckedChanged += new System.EventHandler(this.Master_SelectAll_View_CheckedChanged);
            this.Master_SelectAll_Save.CheckedChanged += new System.EventHandler(this.Master_SelectAll_Save_CheckedChanged);
            this.Master_SelectAll_Update.CheckedChanged += new System.EventHandler(this.Master_SelectAll_Update_CheckedChanged);
            this.Master_SelectAll_Delete.CheckedChanged += new System.EventHandler(this.Master_SelectAll_Delete_CheckedChanged);
            this.Master_SelectAll_Print.CheckedChanged += new System.EventHandler(this.Master_SelectAll_Print_CheckedChanged);


            this.Ledger_SelectAll.CheckedChanged += new System.EventHandler(this.Ledger_SelectAll_CheckedChanged);

            this.ClosingStock_SelectAll.CheckedChanged += new System.EventHandler(this.ClosingStock_SelectAll_CheckedChanged);

            this.AcGroup_SelectAll.CheckedChanged += new System.EventHandler(this.AcGroup_SelectAll_CheckedChanged);

            this.City_SelectAll.CheckedChanged += new System.EventHandler(this.City_SelectAll_CheckedChanged);

            this.District_SelectAll.CheckedChanged += new System.EventHandler(this.District_SelectAll_CheckedChanged);

            this.State_SelectAll.CheckedChanged += new System.EventHandler(this.State_SelectAll_CheckedChanged);

            this.StockItem_SelectAll.CheckedChanged += new System.EventHandler(this.StockItem_SelectAll_CheckedChanged);

            this.StockGroup_SelectAll.CheckedChanged += new System.EventHandler(this.StockGroup_SelectAll_CheckedChanged);

            this.StockUnit_SelectAll.CheckedChanged += new System.EventHandler(this.StockUnit_SelectAll_CheckedChanged);

            this.StockCategory_SelectAll.CheckedChanged += new System.EventHandler(this.StockCategory_SelectAll_CheckedChanged);

            this.StockLocation_SelectAll.CheckedChanged += new System.EventHandler(this.StockLocation_SelectAll_CheckedChanged);

            this.OpeningStock_SelectAll.CheckedChanged += new System.EventHandler(this.OpeningStock_SelectAll_CheckedChanged);

            this.SaleReturn_SelectAll.CheckedChanged += new System.EventHandler(this.SaleReturn_SelectAll_CheckedChanged);

            this.PurchaseReturn_SelectAll.CheckedChanged += new System.EventHandler(this.PurchaseReturn_SelectAll_CheckedChanged);
            
            this.SaleReturnAddinStockVocher_SelectAll.CheckedChanged += new System.EventHandler(this.SaleReturnAddinStockVocher_SelectAll_CheckedChanged);

            this.PurchaseBulkItemsSplitVoucher_SelectAll.CheckedChanged += new System.EventHandler(this.PurchaseBulkItemsSplitVoucher_SelectAll_CheckedChanged);

            // Voucher tab column headers, then the six voucher row boxes.
            this.Voucher_SelectAll_View.CheckedChanged += new System.EventHandler(this.Voucher_SelectAll_View_CheckedChanged);
            this.Voucher_SelectAll_Save.CheckedChanged += new System.EventHandler(this.Voucher_SelectAll_Save_CheckedChanged);
            this.Voucher_SelectAll_Update.CheckedChanged += new System.EventHandler(this.Voucher_SelectAll_Update_CheckedChanged);
            this.Voucher_SelectAll_Delete.CheckedChanged += new System.EventHandler(this.Voucher_SelectAll_Delete_CheckedChanged);
            this.Voucher_SelectAll_Print.CheckedChanged += new System.EventHandler(this.Voucher_SelectAll_Print_CheckedChanged);

            this.Journal_SelectAll.CheckedChanged += new System.EventHandler(this.Journal_SelectAll_CheckedChanged);

            this.Payment_SelectAll.CheckedChanged += new System.EventHandler(this.Payment_SelectAll_CheckedChanged);

            this.Receipt_SelectAll.CheckedChanged += new System.EventHandler(this.Receipt_SelectAll_CheckedChanged);

            this.Sale_SelectAll.CheckedChanged += new System.EventHandler(this.Sale_SelectAll_CheckedChanged);

            this.Purchase_SelectAll.CheckedChanged += new System.EventHandler(this.Purchase_SelectAll_CheckedChanged);

            this.Contra_SelectAll.CheckedChanged += new System.EventHandler(this.Contra_SelectAll_CheckedChanged);

            // Reports tab headers, View and Print only.
            this.Reports_SelectAll_View.CheckedChanged += new System.EventHandler(this.Reports_SelectAll_View_CheckedChanged);
            this.Reports_SelectAll_Print.CheckedChanged += new System.EventHandler(this.Reports_SelectAll_Print_CheckedChanged);

            // Others tab headers, followed by the InterstCalculater row box.
            this.Others_SelectAll_View.CheckedChanged += new System.EventHandler(this.Others_SelectAll_View_CheckedChanged);
            this.Others_SelectAll_Save.CheckedChanged += new System.EventHandler(this.Others_SelectAll_Save_CheckedChanged);
            this.Others_SelectAll_Update.CheckedChanged += new System.EventHandler(this.Others_SelectAll_Update_CheckedChanged);
            this.Others_SelectAll_Delete.CheckedChanged += new System.EventHandler(this.Others_SelectAll_Delete_CheckedChanged);
            this.Others_SelectAll_Print.CheckedChanged += new System.EventHandler(this.Others_SelectAll_Print_CheckedChanged);

            this.InterstCalculater_SelectAll.CheckedChanged += new System.EventHandler(this.InterstCalculater_SelectAll_CheckedChanged);
        }
        catch (Exception ex)
        {
            // As in StopAllEvents, a failure leaves only the handlers before the failing line
            // attached, and the error is shown through the shared routine.
            UsersUISettings_BAL.ExceptionMessage(ex);
        }
    }



    #endregion
}
