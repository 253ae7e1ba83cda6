/*
 * Holds the state and event wiring of a user-permissions form built on
 * TempleteSubformNewCreation_form. The form has one checkbox per entry and right (View, Save,
 * Update, Delete, Print), spread over four tab pages, with select-all checkboxes per entry and per
 * right inside each group. StartAllEvents attaches the select-all CheckedChanged handlers and
 * StopAllEvents detaches them. Detaching them before setting Checked from code, then reattaching,
 * keeps those assignments from running the handlers. Next to the controls sits a block of private
 * int properties, one per permission entry. Both wiring methods catch every exception and pass it
 * to UsersUISettings_BAL.ExceptionMessage instead of letting it propagate.
 */
using System;
using BusinessLogic_Library.Utility;
namespace DorreLix.MyFormsScreen.AddNew_ItemMaster.User.UserPermissions
{
    public partial class NewUserGivrPermissions_User : DorreLix.MyFormsScreen.Basic_Foundation_Forms.TempleteSubformNewCreation_form
    {
        /// <summary>
        /// There is one private int per master and voucher entry, from Ledger through
        /// PurchaseReturn. As auto-properties they hold 0 on a freshly created form until something
        /// assigns them.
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

        /// <summary>
        /// These are the same kind of per-entry ints for the report entries: ledger detail, day
        /// book, trial balance, profit and loss, balance sheet and the six voucher lists. Among the
        /// controls declared below, these report entries have only View and Print checkboxes.
        /// </summary>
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

        /// <summary>
        /// These are report ints for the sale-return and purchase-return lists. They match the
        /// SaleReturnList and PurchaseReturnList View/Print checkbox pairs declared near the end.
        /// </summary>
        private int SaleReturnReport_IDForUpdateDelete { get; set; }
        private int PurchaseReturnReport_IDForUpdateDelete { get; set; }

        /// <summary>
        /// The add-in-stock entry is split into a voucher int and a report int, mirroring its two
        /// checkbox groups. The voucher group has a select-all plus all five rights, and the report
        /// group has View and Print only.
        /// </summary>
        private int SaleReturnAddinStock_Voucher_IDForUpdateDelete { get; set; }
        private int SaleReturnAddinStock_Report_IDForUpdateDelete { get; set; }

        /// <summary>
        /// The bulk items split entry has the same voucher/report split. Only the voucher half owns
        /// a select-all checkbox; the report half has just View and Print.
        /// </summary>
        private int PurchaseBulkItemsSplit_Voucher_IDForUpdateDelete { get; set; }
        private int PurchaseBulkItemsSplit_Report_IDForUpdateDelete { get; set; }

        /// <summary>
        /// This int belongs to the single entry in the Others group, whose checkboxes carry all
        /// five rights plus its own select-all.
        /// </summary>
        private int InterstCalculater_IDForUpdateDelete { get; set; }

        #region StopAllEvents
        /// <summary>
        /// Detaches every select-all CheckedChanged handler that StartAllEvents attaches, in the
        /// same order. Removing a handler that is not attached is a no-op for a C# event, so two
        /// calls in a row do no harm. Call it before setting Checked on these boxes from code so
        /// the assignments do not run the handlers.
        /// </summary>
        private void StopAllEvents()
        {
            // An exception stops the sequence at the line that threw, with no rollback. If a field
            // such as Ledger_SelectAll were still null, the five Master column handlers would
            // already be removed. The NullReferenceException would then go to ExceptionMessage,
            // and every handler after that line would stay attached.
            try
            {
                // These are the Master column select-alls, one for each of the five rights.
                Master_SelectAll_View.CheckedChanged -= Master_SelectAll_View_CheckedChanged;
                Master_SelectAll_Save.CheckedChanged -= Master_SelectAll_Save_CheckedChanged;
                Master_SelectAll_Update.CheckedChanged -= Master_SelectAll_Update_CheckedChanged;
                Master_SelectAll_Delete.CheckedChanged -= Master_SelectAll_Delete_CheckedChanged;
                Master_SelectAll_Print.CheckedChanged -= Master_SelectAll_Print_CheckedChanged;

                // These are the per-entry select-alls of the master group, fourteen in all. The
                // list includes stock category, stock location, opening stock and the two return
                // entries alongside Ledger and the geographic entries.
                Ledger_SelectAll.CheckedChanged -= Ledger_SelectAll_CheckedChanged;
                ClosingStock_SelectAll.CheckedChanged -= ClosingStock_SelectAll_CheckedChanged;
                AcGroup_SelectAll.CheckedChanged -= AcGroup_SelectAll_CheckedChanged;
                City_SelectAll.CheckedChanged -= City_SelectAll_CheckedChanged;
                District_SelectAll.CheckedChanged -= District_SelectAll_CheckedChanged;
                State_SelectAll.CheckedChanged -= State_SelectAll_CheckedChanged;
                StockItem_SelectAll.CheckedChanged -= StockItem_SelectAll_CheckedChanged;
                StockGroup_SelectAll.CheckedChanged -= StockGroup_SelectAll_CheckedChanged;
                StockUnit_SelectAll.CheckedChanged -= StockUnit_SelectAll_CheckedChanged;
                StockCategory_SelectAll.CheckedChanged -= StockCategory_SelectAll_CheckedChanged;
                StockLocation_SelectAll.CheckedChanged -= StockLocation_SelectAll_CheckedChanged;
                OpeningStock_SelectAll.CheckedChanged -= OpeningStock_SelectAll_CheckedChanged;
                SaleReturn_SelectAll.CheckedChanged -= SaleReturn_SelectAll_CheckedChanged;
                PurchaseReturn_SelectAll.CheckedChanged -= PurchaseReturn_SelectAll_CheckedChanged;

                // Of the add-in-stock and bulk split entries, only the voucher halves have a
                // select-all, so the report halves have nothing to detach.
                SaleReturnAddinStockVocher_SelectAll.CheckedChanged -= SaleReturnAddinStockVocher_SelectAll_CheckedChanged;
                PurchaseBulkItemsSplitVoucher_SelectAll.CheckedChanged -= PurchaseBulkItemsSplitVoucher_SelectAll_CheckedChanged;

                // The Voucher group first has its five per-right select-alls, then one per voucher
                // type: journal, payment, receipt, sale, purchase and contra.
                Voucher_SelectAll_View.CheckedChanged -= Voucher_SelectAll_View_CheckedChanged;
                Voucher_SelectAll_Save.CheckedChanged -= Voucher_SelectAll_Save_CheckedChanged;
                Voucher_SelectAll_Update.CheckedChanged -= Voucher_SelectAll_Update_CheckedChanged;
                Voucher_SelectAll_Delete.CheckedChanged -= Voucher_SelectAll_Delete_CheckedChanged;
                Voucher_SelectAll_Print.CheckedChanged -= Voucher_SelectAll_Print_CheckedChanged;
                Journal_SelectAll.CheckedChanged -= Journal_SelectAll_CheckedChanged;
                Payment_SelectAll.CheckedChanged -= Payment_SelectAll_CheckedChanged;
                Receipt_SelectAll.CheckedChanged -= Receipt_SelectAll_CheckedChanged;
                Sale_SelectAll.CheckedChanged -= Sale_SelectAll_CheckedChanged;
                Purchase_SelectAll.CheckedChanged -= Purchase_SelectAll_CheckedChanged;
                Contra_SelectAll.CheckedChanged -= Contra_SelectAll_CheckedChanged;

                // Reports have select-alls only for View and Print, matching the only two rights
                // their checkboxes offer. There is no per-report select-all.
                Reports_SelectAll_View.CheckedChanged -= Reports_SelectAll_View_CheckedChanged;
                Reports_SelectAll_Print.CheckedChanged -= Reports_SelectAll_Print_CheckedChanged;

                // The Others group has five per-right select-alls, and the interest entry's own
                // select-all follows as the last line of the list.
                Others_SelectAll_View.CheckedChanged -= Others_SelectAll_View_CheckedChanged;
                Others_SelectAll_Save.CheckedChanged -= Others_SelectAll_Save_CheckedChanged;
                Others_SelectAll_Update.CheckedChanged -= Others_SelectAll_Update_CheckedChanged;
                Others_SelectAll_Delete.CheckedChanged -= Others_SelectAll_Delete_CheckedChanged;
                Others_SelectAll_Print.CheckedChanged -= Others_SelectAll_Print_CheckedChanged;
                InterstCalculater_SelectAll.CheckedChanged -= InterstCalculater_SelectAll_CheckedChanged;
            }
            catch (Exception ex)
            {
                // Exceptions are passed to UsersUISettings_BAL.ExceptionMessage and not rethrown.
                // A caller therefore cannot tell whether every handler was actually detached.
                UsersUISettings_BAL.ExceptionMessage(ex);
            }
        }
        /// <summary>
        /// Reattaches the same 40 handlers that StopAllEvents removes, in the same order. Unlike
        /// removal, adding is not idempotent: a C# event keeps one entry per +=. Calling this twice
        /// without StopAllEvents in between makes each handler run twice per CheckedChanged. Pair
        /// every call with a preceding StopAllEvents.
        /// </summary>
        private void StartAllEvents()
        {
            // A failure part-way leaves a mix: handlers before the failing line are attached and
            // those after it are not. A later StopAllEvents still only removes what is attached,
            // because removing an absent handler does nothing.
            try
            {
                // Keeping this list line-for-line with StopAllEvents matters. A handler added here
                // but missing there would stay live while the form changes Checked values from
                // code.
                Master_SelectAll_View.CheckedChanged += Master_SelectAll_View_CheckedChanged;
                Master_SelectAll_Save.CheckedChanged += Master_SelectAll_Save_CheckedChanged;
                Master_SelectAll_Update.CheckedChanged += Master_SelectAll_Update_CheckedChanged;
                Master_SelectAll_Delete.CheckedChanged += Master_SelectAll_Delete_CheckedChanged;
                Master_SelectAll_Print.CheckedChanged += Master_SelectAll_Print_CheckedChanged;

                Ledger_SelectAll.CheckedChanged += Ledger_SelectAll_CheckedChanged;
                ClosingStock_SelectAll.CheckedChanged += ClosingStock_SelectAll_CheckedChanged;
                AcGroup_SelectAll.CheckedChanged += AcGroup_SelectAll_CheckedChanged;
                City_SelectAll.CheckedChanged += City_SelectAll_CheckedChanged;
                District_SelectAll.CheckedChanged += District_SelectAll_CheckedChanged;
                State_SelectAll.CheckedChanged += State_SelectAll_CheckedChanged;
                StockItem_SelectAll.CheckedChanged += StockItem_SelectAll_CheckedChanged;
                StockGroup_SelectAll.CheckedChanged += StockGroup_SelectAll_CheckedChanged;
                StockUnit_SelectAll.CheckedChanged += StockUnit_SelectAll_CheckedChanged;
                StockCategory_SelectAll.CheckedChanged += StockCategory_SelectAll_CheckedChanged;
                StockLocation_SelectAll.CheckedChanged += StockLocation_SelectAll_CheckedChanged;
                OpeningStock_SelectAll.CheckedChanged += OpeningStock_SelectAll_CheckedChanged;
                SaleReturn_SelectAll.CheckedChanged += SaleReturn_SelectAll_CheckedChanged;
                PurchaseReturn_SelectAll.CheckedChanged += PurchaseReturn_SelectAll_CheckedChanged;

                // The add-in-stock and bulk split voucher select-alls are wired between the master
                // and voucher groups, in the same position as in StopAllEvents.
                SaleReturnAddinStockVocher_SelectAll.CheckedChanged += SaleReturnAddinStockVocher_SelectAll_CheckedChanged;
                PurchaseBulkItemsSplitVoucher_SelectAll.CheckedChanged += PurchaseBulkItemsSplitVoucher_SelectAll_CheckedChanged;

                Voucher_SelectAll_View.CheckedChanged += Voucher_SelectAll_View_CheckedChanged;
                Voucher_SelectAll_Save.CheckedChanged += Voucher_SelectAll_Save_CheckedChanged;
                Voucher_SelectAll_Update.CheckedChanged += Voucher_SelectAll_Update_CheckedChanged;
                Voucher_SelectAll_Delete.CheckedChanged += Voucher_SelectAll_Delete_CheckedChanged;
                Voucher_SelectAll_Print.CheckedChanged += Voucher_SelectAll_Print_CheckedChanged;
                Journal_SelectAll.CheckedChanged += Journal_SelectAll_CheckedChanged;
                Payment_SelectAll.CheckedChanged += Payment_SelectAll_CheckedChanged;
                Receipt_SelectAll.CheckedChanged += Receipt_SelectAll_CheckedChanged;
                Sale_SelectAll.CheckedChanged += Sale_SelectAll_CheckedChanged;
                Purchase_SelectAll.CheckedChanged += Purchase_SelectAll_CheckedChanged;
                Contra_SelectAll.CheckedChanged += Contra_SelectAll_CheckedChanged;

                // Only View and Print are wired for reports, since no Save, Update or Delete
                // select-all exists for that group.
                Reports_SelectAll_View.CheckedChanged += Reports_SelectAll_View_CheckedChanged;
                Reports_SelectAll_Print.CheckedChanged += Reports_SelectAll_Print_CheckedChanged;

                Others_SelectAll_View.CheckedChanged += Others_SelectAll_View_CheckedChanged;
                Others_SelectAll_Save.CheckedChanged += Others_SelectAll_Save_CheckedChanged;
                Others_SelectAll_Update.CheckedChanged += Others_SelectAll_Update_CheckedChanged;
                Others_SelectAll_Delete.CheckedChanged += Others_SelectAll_Delete_CheckedChanged;
                Others_SelectAll_Print.CheckedChanged += Others_SelectAll_Print_CheckedChanged;
                // This is the last handler in the list. Any new select-all checkbox needs a
                // matching += here and -= in StopAllEvents, or the two methods stop being
                // symmetric.
                InterstCalculater_SelectAll.CheckedChanged += InterstCalculater_SelectAll_CheckedChanged;
            }
            catch (Exception ex)
            {
                // This uses the same reporting path as StopAllEvents: the exception is handed to
                // ExceptionMessage and not rethrown.
                UsersUISettings_BAL.ExceptionMessage(ex);
            }
        }

        #endregion StopAllEvents

        #region Variable Defination

        /// <summary>
        /// This is the container field for non-control components. It starts as null and is only
        /// non-null if code assigns a container.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        /// <summary>
        /// These are panels named for the right, left, top and bottom edges; only their names and
        /// types are declared here.
        /// </summary>
        private System.Windows.Forms.Panel PanelThemeRight;
        private System.Windows.Forms.Panel PanelThemeLeft;
        private System.Windows.Forms.Panel PanelThemeTop;
        private System.Windows.Forms.Panel PanelThemeBottam;
        /// <summary>
        /// The tab control holds four pages, Master, Voucher, Reports and Others. These match the
        /// four prefixes of the column select-all checkboxes wired above.
        /// </summary>
        private System.Windows.Forms.TabControl tabControl1;
        private System.Windows.Forms.TabPage tabPageMaster;
        private System.Windows.Forms.TabPage tabPageVoucher;
        private System.Windows.Forms.TabPage tabPageReports;
        private System.Windows.Forms.TabPage tabPageOthers;
        /// <summary>
        /// The top strip holds a caption label and a close button, with the close button on its own
        /// panel.
        /// </summary>
        private System.Windows.Forms.Panel PanelButtonsTop;
        private System.Windows.Forms.Label LblText;
        private System.Windows.Forms.Panel PanelClose;
        private System.Windows.Forms.Button BtnClose;
        /// <summary>
        /// The bottom strip holds the default-values and update buttons plus a spacer panel.
        /// </summary>
        private System.Windows.Forms.Panel PanelButtonsBottam;
        private System.Windows.Forms.Button BtnDefaultValues;
        private System.Windows.Forms.Button BtnUpdate;
        private System.Windows.Forms.Panel PaneSpace1;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel2;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel3;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel4;
        /// <summary>
        /// Checkbox fields follow an Entry_Right naming scheme. SelectAll acts as a per-entry
        /// right, and Group_SelectAll_Right names a whole column. The declaration order is mixed,
        /// so find a control by name, not by position.
        /// </summary>
        private System.Windows.Forms.CheckBox Master_SelectAll_Update;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.CheckBox StockItem_Delete;
        private System.Windows.Forms.CheckBox StockItem_View;
        private System.Windows.Forms.CheckBox StockUnit_Save;
        private System.Windows.Forms.CheckBox Master_SelectAll_Save;
        private System.Windows.Forms.CheckBox StockUnit_Update;
        private System.Windows.Forms.CheckBox StockUnit_SelectAll;
        private System.Windows.Forms.CheckBox Master_SelectAll_Delete;
        private System.Windows.Forms.CheckBox Ledger_SelectAll;
        private System.Windows.Forms.CheckBox Master_SelectAll_View;
        private System.Windows.Forms.CheckBox Ledger_Delete;
        private System.Windows.Forms.CheckBox Ledger_View;
        private System.Windows.Forms.CheckBox Ledger_Update;
        private System.Windows.Forms.CheckBox Ledger_Save;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.CheckBox StockItem_SelectAll;
        private System.Windows.Forms.CheckBox StockUnit_View;
        private System.Windows.Forms.CheckBox StockUnit_Delete;
        private System.Windows.Forms.CheckBox StockItem_Save;
        private System.Windows.Forms.CheckBox StockGroup_Delete;
        private System.Windows.Forms.CheckBox StockItem_Update;
        private System.Windows.Forms.CheckBox State_Delete;
        private System.Windows.Forms.CheckBox StockGroup_View;
        private System.Windows.Forms.CheckBox StockGroup_Save;
        private System.Windows.Forms.CheckBox District_Delete;
        private System.Windows.Forms.CheckBox State_View;
        private System.Windows.Forms.CheckBox State_Save;
        private System.Windows.Forms.CheckBox State_Update;
        private System.Windows.Forms.CheckBox City_Delete;
        private System.Windows.Forms.CheckBox District_View;
        private System.Windows.Forms.CheckBox StockGroup_SelectAll;
        private System.Windows.Forms.CheckBox District_Save;
        private System.Windows.Forms.CheckBox District_Update;
        private System.Windows.Forms.CheckBox AcGroup_Delete;
        private System.Windows.Forms.CheckBox City_View;
        private System.Windows.Forms.CheckBox State_SelectAll;
        private System.Windows.Forms.CheckBox City_Save;
        private System.Windows.Forms.CheckBox City_Update;
        private System.Windows.Forms.CheckBox AcGroup_View;
        private System.Windows.Forms.CheckBox District_SelectAll;
        private System.Windows.Forms.CheckBox AcGroup_Save;
        private System.Windows.Forms.CheckBox AcGroup_Update;
        private System.Windows.Forms.CheckBox City_SelectAll;
        private System.Windows.Forms.CheckBox AcGroup_SelectAll;
        private System.Windows.Forms.CheckBox StockGroup_Update;
        /// <summary>
        /// These are the journal voucher checkboxes. Each voucher type has SelectAll, View, Save,
        /// Update and Delete here, with its Print field declared further down.
        /// </summary>
        private System.Windows.Forms.CheckBox Journal_SelectAll;
        private System.Windows.Forms.CheckBox Journal_View;
        private System.Windows.Forms.CheckBox Journal_Save;
        private System.Windows.Forms.CheckBox Journal_Delete;
        private System.Windows.Forms.CheckBox Journal_Update;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.CheckBox Payment_SelectAll;
        private System.Windows.Forms.CheckBox Voucher_SelectAll_Delete;
        private System.Windows.Forms.CheckBox Voucher_SelectAll_View;
        private System.Windows.Forms.CheckBox Voucher_SelectAll_Update;
        private System.Windows.Forms.CheckBox Voucher_SelectAll_Save;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.CheckBox ClosingStock_SelectAll;
        private System.Windows.Forms.CheckBox ClosingStock_View;
        private System.Windows.Forms.CheckBox ClosingStock_Save;
        private System.Windows.Forms.CheckBox ClosingStock_Delete;
        private System.Windows.Forms.CheckBox ClosingStock_Update;
        private System.Windows.Forms.Label label16;
        private System.Windows.Forms.CheckBox Contra_SelectAll;
        private System.Windows.Forms.CheckBox Contra_View;
        private System.Windows.Forms.CheckBox Contra_Save;
        private System.Windows.Forms.CheckBox Contra_Delete;
        private System.Windows.Forms.CheckBox Contra_Update;
        private System.Windows.Forms.CheckBox Payment_View;
        private System.Windows.Forms.CheckBox Payment_Save;
        private System.Windows.Forms.CheckBox Payment_Delete;
        private System.Windows.Forms.CheckBox Payment_Update;
        private System.Windows.Forms.CheckBox Purchase_SelectAll;
        private System.Windows.Forms.CheckBox Sale_SelectAll;
        private System.Windows.Forms.CheckBox Receipt_SelectAll;
        private System.Windows.Forms.CheckBox Purchase_View;
        private System.Windows.Forms.CheckBox Sale_View;
        private System.Windows.Forms.CheckBox Purchase_Save;
        private System.Windows.Forms.CheckBox Receipt_View;
        private System.Windows.Forms.CheckBox Purchase_Update;
        private System.Windows.Forms.CheckBox Purchase_Delete;
        private System.Windows.Forms.CheckBox Sale_Save;
        private System.Windows.Forms.CheckBox Sale_Update;
        private System.Windows.Forms.CheckBox Sale_Delete;
        private System.Windows.Forms.CheckBox Receipt_Save;
        private System.Windows.Forms.CheckBox Receipt_Update;
        private System.Windows.Forms.CheckBox Receipt_Delete;
        private System.Windows.Forms.Label label20;
        private System.Windows.Forms.Label label21;
        private System.Windows.Forms.Label label11;
        /// <summary>
        /// TrialBalance, ProfitLoss, BalanceSheet, DayBook and LedgerDetail each get a View
        /// checkbox here and a Print checkbox later. None of them has a SelectAll checkbox.
        /// </summary>
        private System.Windows.Forms.CheckBox TrialBalance_View;
        private System.Windows.Forms.Label label17;
        private System.Windows.Forms.Label label18;
        private System.Windows.Forms.CheckBox ProfitLoss_View;
        private System.Windows.Forms.CheckBox BalanceSheet_View;
        private System.Windows.Forms.CheckBox DayBook_View;
        private System.Windows.Forms.CheckBox LedgerDetail_View;
        private System.Windows.Forms.CheckBox Reports_SelectAll_View;
        /// <summary>
        /// The interest entry's checkboxes are declared among the Others column select-alls. It is
        /// the only entry with per-right fields in that group.
        /// </summary>
        private System.Windows.Forms.CheckBox InterstCalculater_Delete;
        private System.Windows.Forms.CheckBox Others_SelectAll_Delete;
        private System.Windows.Forms.CheckBox InterstCalculater_SelectAll;
        private System.Windows.Forms.CheckBox InterstCalculater_Update;
        private System.Windows.Forms.CheckBox Others_SelectAll_Update;
        private System.Windows.Forms.CheckBox InterstCalculater_View;
        private System.Windows.Forms.CheckBox InterstCalculater_Save;
        private System.Windows.Forms.CheckBox Others_SelectAll_Save;
        private System.Windows.Forms.CheckBox Others_SelectAll_View;
        private System.Windows.Forms.Label LblInterstCalculator;
        private System.Windows.Forms.CheckBox TrialBalance_Print;
        private System.Windows.Forms.CheckBox Reports_SelectAll_Print;
        /// <summary>
        /// The voucher list reports come in View/Print pairs, one pair each for journal, contra,
        /// purchase, receipt, sale and payment.
        /// </summary>
        private System.Windows.Forms.CheckBox JournalVoucherList_Print;
        private System.Windows.Forms.CheckBox JournalVoucherList_View;
        private System.Windows.Forms.CheckBox BalanceSheet_Print;
        private System.Windows.Forms.CheckBox ProfitLoss_Print;
        private System.Windows.Forms.CheckBox DayBook_Print;
        private System.Windows.Forms.CheckBox LedgerDetail_Print;
        private System.Windows.Forms.CheckBox ContraVoucherList_View;
        private System.Windows.Forms.CheckBox PurchaseVoucherList_View;
        private System.Windows.Forms.CheckBox ContraVoucherList_Print;
        private System.Windows.Forms.CheckBox ReceiptVoucherList_View;
        private System.Windows.Forms.CheckBox SaleVoucherList_View;
        private System.Windows.Forms.CheckBox PurchaseVoucherList_Print;
        private System.Windows.Forms.CheckBox ReceiptVoucherList_Print;
        private System.Windows.Forms.CheckBox PaymentVoucherList_View;
        private System.Windows.Forms.CheckBox PaymentVoucherList_Print;
        private System.Windows.Forms.CheckBox SaleVoucherList_Print;
        private System.Windows.Forms.Label label27;
        private System.Windows.Forms.Label label24;
        private System.Windows.Forms.Label label26;
        private System.Windows.Forms.Label label25;
        private System.Windows.Forms.Label label23;
        private System.Windows.Forms.Label label22;
        /// <summary>
        /// This batch holds Print checkboxes for entries declared earlier. For example,
        /// Ledger_Print completes the five rights begun by Ledger_View, Ledger_Save, Ledger_Update
        /// and Ledger_Delete.
        /// </summary>
        private System.Windows.Forms.CheckBox InterstCalculater_Print;
        private System.Windows.Forms.CheckBox Others_SelectAll_Print;
        private System.Windows.Forms.CheckBox Contra_Print;
        private System.Windows.Forms.CheckBox Purchase_Print;
        private System.Windows.Forms.CheckBox Payment_Print;
        private System.Windows.Forms.CheckBox Sale_Print;
        private System.Windows.Forms.CheckBox Receipt_Print;
        private System.Windows.Forms.CheckBox Voucher_SelectAll_Print;
        private System.Windows.Forms.CheckBox Journal_Print;
        private System.Windows.Forms.CheckBox Ledger_Print;
        private System.Windows.Forms.CheckBox AcGroup_Print;
        private System.Windows.Forms.CheckBox City_Print;
        private System.Windows.Forms.CheckBox Master_SelectAll_Print;
        private System.Windows.Forms.CheckBox StockGroup_Print;
        private System.Windows.Forms.CheckBox State_Print;
        private System.Windows.Forms.CheckBox District_Print;
        private System.Windows.Forms.CheckBox ClosingStock_Print;
        private System.Windows.Forms.CheckBox StockItem_Print;
        private System.Windows.Forms.CheckBox StockUnit_Print;


        #endregion Variable Defination
        /// <summary>
        /// These fields are declared after the region. They cover the centre panel and the stock
        /// category, stock location, opening stock, return, add-in-stock and bulk split controls,
        /// all using the same naming scheme.
        /// </summary>
        private System.Windows.Forms.Panel PanelCenterMain;
        private System.Windows.Forms.Label label28;
        private System.Windows.Forms.Label label29;
        private System.Windows.Forms.Label label30;
        private System.Windows.Forms.Label label31;
        /// <summary>
        /// Stock category and stock location each have a SelectAll plus all five rights, the same
        /// set as Ledger.
        /// </summary>
        private System.Windows.Forms.CheckBox StockCategory_SelectAll;
        private System.Windows.Forms.CheckBox StockCategory_Delete;
        private System.Windows.Forms.CheckBox StockCategory_View;
        private System.Windows.Forms.CheckBox StockCategory_Save;
        private System.Windows.Forms.CheckBox StockCategory_Update;
        private System.Windows.Forms.CheckBox StockCategory_Print;
        private System.Windows.Forms.Label label33;
        private System.Windows.Forms.CheckBox StockLocation_Print;
        private System.Windows.Forms.Label label34;
        private System.Windows.Forms.CheckBox StockLocation_SelectAll;
        private System.Windows.Forms.CheckBox StockLocation_View;
        private System.Windows.Forms.CheckBox StockLocation_Save;
        private System.Windows.Forms.CheckBox StockLocation_Update;
        private System.Windows.Forms.CheckBox StockLocation_Delete;
        private System.Windows.Forms.Label label19;
        private System.Windows.Forms.Label LblSaleReturn;
        private System.Windows.Forms.Label LblPurchaseReturn;
        /// <summary>
        /// The opening stock, sale return and purchase return checkboxes are declared grouped by
        /// right, not by entry. There are three SelectAlls, then three Views, and so on through
        /// three Prints.
        /// </summary>
        private System.Windows.Forms.CheckBox OpeningStock_SelectAll;
        private System.Windows.Forms.CheckBox SaleReturn_SelectAll;
        private System.Windows.Forms.CheckBox PurchaseReturn_SelectAll;
        private System.Windows.Forms.CheckBox OpeningStock_View;
        private System.Windows.Forms.CheckBox SaleReturn_View;
        private System.Windows.Forms.CheckBox PurchaseReturn_View;
        private System.Windows.Forms.CheckBox OpeningStock_Save;
        private System.Windows.Forms.CheckBox SaleReturn_Save;
        private System.Windows.Forms.CheckBox PurchaseReturn_Save;
        private System.Windows.Forms.CheckBox OpeningStock_Update;
        private System.Windows.Forms.CheckBox SaleReturn_Update;
        private System.Windows.Forms.CheckBox PurchaseReturn_Update;
        private System.Windows.Forms.CheckBox OpeningStock_Delete;
        private System.Windows.Forms.CheckBox SaleReturn_Delete;
        private System.Windows.Forms.CheckBox PurchaseReturn_Delete;
        private System.Windows.Forms.CheckBox OpeningStock_Print;
        private System.Windows.Forms.CheckBox SaleReturn_Print;
        private System.Windows.Forms.CheckBox PurchaseReturn_Print;
        /// <summary>
        /// These are the list reports for the two return types, View and Print only. They pair with
        /// the SaleReturnReport and PurchaseReturnReport ints.
        /// </summary>
        private System.Windows.Forms.CheckBox SaleReturnList_View;
        private System.Windows.Forms.CheckBox PurchaseReturnList_View;
        private System.Windows.Forms.CheckBox SaleReturnList_Print;
        private System.Windows.Forms.CheckBox PurchaseReturnList_Print;
        private System.Windows.Forms.Label LblSaleReturnReport;
        private System.Windows.Forms.Label LblPurchaseReturnReport;
        /// <summary>
        /// The add-in-stock voucher has a select-all plus five rights. Its fields and its handler
        /// use the spelling Vocher, so search with that spelling.
        /// </summary>
        private System.Windows.Forms.Label LblSaleReturnAddinStockVocher;
        private System.Windows.Forms.CheckBox SaleReturnAddinStockVocher_SelectAll;
        private System.Windows.Forms.CheckBox SaleReturnAddinStockVocher_View;
        private System.Windows.Forms.CheckBox SaleReturnAddinStockVocher_Save;
        private System.Windows.Forms.CheckBox SaleReturnAddinStockVocher_Update;
        private System.Windows.Forms.CheckBox SaleReturnAddinStockVocher_Delete;
        private System.Windows.Forms.CheckBox SaleReturnAddinStockVocher_Print;
        /// <summary>
        /// The report half of add-in-stock has View and Print only, with no select-all checkbox.
        /// </summary>
        private System.Windows.Forms.Label LblSaleReturnItemAddinStockReport;
        private System.Windows.Forms.CheckBox SaleReturnAddinStockReport_View;
        private System.Windows.Forms.CheckBox SaleReturnAddinStockReport_Print;
        /// <summary>
        /// The bulk items split voucher has a select-all plus five rights, wired through
        /// PurchaseBulkItemsSplitVoucher_SelectAll_CheckedChanged in both wiring methods.
        /// </summary>
        private System.Windows.Forms.Label LblPurchaseBulkItemsSplitVoucher;
        private System.Windows.Forms.CheckBox PurchaseBulkItemsSplitVoucher_SelectAll;
        private System.Windows.Forms.CheckBox PurchaseBulkItemsSplitVoucher_View;
        private System.Windows.Forms.CheckBox PurchaseBulkItemsSplitVoucher_Save;
        private System.Windows.Forms.CheckBox PurchaseBulkItemsSplitVoucher_Update;
        private System.Windows.Forms.CheckBox PurchaseBulkItemsSplitVoucher_Delete;
        private System.Windows.Forms.CheckBox PurchaseBulkItemsSplitVoucher_Print;
        /// <summary>
        /// The report half of the bulk split entry has View and Print only, matching the
        /// PurchaseBulkItemsSplit_Report int.
        /// </summary>
        private System.Windows.Forms.Label LblPurchaseBulkItemsSplitReport;
        private System.Windows.Forms.CheckBox PurchaseBulkItemsSplitReport_View;
        private System.Windows.Forms.CheckBox PurchaseBulkItemsSplitReport_Print;
    }
}
