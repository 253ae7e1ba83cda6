/*
 * Builds the permission rows for a user post from the form's View, Save, Update, Delete and Print
 * check controls. GetPermitionsData creates a new list of 38 UserPost_Permission_D entries in a
 * fixed order. Every entry gets the same post ID, read from UpdateMainRecord, plus the enum value
 * and member name of the screen it covers. Each entry also gets a row ID copied from a matching
 * _IDForUpdateDelete field on the form. Master and voucher screens take all five flags from their
 * controls; report, list and statement screens take only View and Print, and their Save, Update
 * and Delete flags are fixed at false.
 */
using System.Collections.Generic;
using System.Windows.Forms;

using BusinessLogic_Library.AllBasicsTablesData;

namespace DorreLix.MyFormsScreen.AddNew_ItemMaster.User.UserPost
{
    public partial class NewUserPost_form : DorreLix.MyFormsScreen.Basic_Foundation_Forms.TempleteSubformNewCreation_form
    {
        /// <summary>
        /// Returns one entry per permissioned screen, 38 in all, in the order of the blocks below.
        /// It reads check controls and form fields but never writes to them. Two calls with no
        /// change on the form in between give two separate lists with equal contents.
        /// </summary>
        private List<UserPost_Permission_D> GetPermitionsData()
        {
            // A new list is made on every call and entries are only appended. So index 0 is always
            // Ledger and index 37 is always the bulk-item split report, whatever the controls
            // show.
            List<UserPost_Permission_D> li = new List<UserPost_Permission_D>();

            // The post ID is read once, through the CommanFeilds_BAL view of UpdateMainRecord, and
            // copied into every entry, so all 38 rows name the same post. UpdateMainRecord has to
            // hold the post record before this method is called, because nothing here sets it.
            int PostID = ((BusinessLogic_Library.Utility.CommanFeilds_BAL)UpdateMainRecord).ID;

            // This is the full-permission shape used for master and voucher screens. Each of the
            // five flags copies the Checked state of its own control, VoucherForm_ID is the enum's
            // integer value, and VoucherForm_Name is the enum member's name, here the text Ledger.
            // The row ID is set after the initializer through the CommanFeilds_BAL view, taking
            // the value of Ledger_IDForUpdateDelete as it stands at call time.
            UserPost_Permission_D Ledger_d = new UserPost_Permission_D()
            {
                UserPostID = PostID,
                VoucherForm_ID = (int)BusinessLogic_Library.Utility.UserPermissionEnumValues.Ledger,
                VoucherForm_Name = BusinessLogic_Library.Utility.UserPermissionEnumValues.Ledger.ToString(),
                ViewPermit = Ledger_View.Checked,
                SavePermit = Ledger_Save.Checked,
                UpdatePermit = Ledger_Update.Checked,
                DeletePermit = Ledger_Delete.Checked,
                PrintPermit = Ledger_Print.Checked,
            };
            ((BusinessLogic_Library.Utility.CommanFeilds_BAL)Ledger_d).ID = Ledger_IDForUpdateDelete;
            // Ledger is added first. Every later block repeats the same steps in the same order:
            // build the entry, tag it with the enum, set its ID, then append it.
            li.Add(Ledger_d);

            // Account groups use the full shape. The five AcGroup_ controls map one to one onto
            // View, Save, Update, Delete and Print.
            UserPost_Permission_D AcGroup_d = new UserPost_Permission_D()
            {
                UserPostID = PostID,
                VoucherForm_ID = (int)BusinessLogic_Library.Utility.UserPermissionEnumValues.AcGroup,
                VoucherForm_Name = BusinessLogic_Library.Utility.UserPermissionEnumValues.AcGroup.ToString(),
                ViewPermit = AcGroup_View.Checked,
                SavePermit = AcGroup_Save.Checked,
                UpdatePermit = AcGroup_Update.Checked,
                DeletePermit = AcGroup_Delete.Checked,
                PrintPermit = AcGroup_Print.Checked,
            };
            ((BusinessLogic_Library.Utility.CommanFeilds_BAL)AcGroup_d).ID = AcGroup_IDForUpdateDelete;
            // The list now holds two entries.
            li.Add(AcGroup_d);

            // City, District and State come next in that order. Each block reads only controls and
            // an ID field that share its own prefix, so renaming one of them affects only its own
            // block.
            UserPost_Permission_D City_d = new UserPost_Permission_D()
            {
                UserPostID = PostID,
                VoucherForm_ID = (int)BusinessLogic_Library.Utility.UserPermissionEnumValues.City,
                VoucherForm_Name = BusinessLogic_Library.Utility.UserPermissionEnumValues.City.ToString(),
                ViewPermit = City_View.Checked,
                SavePermit = City_Save.Checked,
                UpdatePermit = City_Update.Checked,
                DeletePermit = City_Delete.Checked,
                PrintPermit = City_Print.Checked,
            };
            ((BusinessLogic_Library.Utility.CommanFeilds_BAL)City_d).ID = City_IDForUpdateDelete;
            // City is entry index 2.
            li.Add(City_d);

            // District gets its row ID from District_IDForUpdateDelete. That pairs this entry with
            // whatever row ID the form holds for District at the moment of the call.
            UserPost_Permission_D District_d = new UserPost_Permission_D()
            {
                UserPostID = PostID,
                VoucherForm_ID = (int)BusinessLogic_Library.Utility.UserPermissionEnumValues.District,
                VoucherForm_Name = BusinessLogic_Library.Utility.UserPermissionEnumValues.District.ToString(),
                ViewPermit = District_View.Checked,
                SavePermit = District_Save.Checked,
                UpdatePermit = District_Update.Checked,
                DeletePermit = District_Delete.Checked,
                PrintPermit = District_Print.Checked,
            };
            ((BusinessLogic_Library.Utility.CommanFeilds_BAL)District_d).ID = District_IDForUpdateDelete;
            // District is entry index 3.
            li.Add(District_d);

            // State uses the same full shape. VoucherForm_Name is the enum member's name, the text
            // State.
            UserPost_Permission_D State_d = new UserPost_Permission_D()
            {
                UserPostID = PostID,
                VoucherForm_ID = (int)BusinessLogic_Library.Utility.UserPermissionEnumValues.State,
                VoucherForm_Name = BusinessLogic_Library.Utility.UserPermissionEnumValues.State.ToString(),
                ViewPermit = State_View.Checked,
                SavePermit = State_Save.Checked,
                UpdatePermit = State_Update.Checked,
                DeletePermit = State_Delete.Checked,
                PrintPermit = State_Print.Checked,
            };
            ((BusinessLogic_Library.Utility.CommanFeilds_BAL)State_d).ID = State_IDForUpdateDelete;
            // The list now holds five entries, all from location and account masters.
            li.Add(State_d);

            // The stock masters follow: group, unit and item. All three take every flag from their
            // own controls.
            UserPost_Permission_D StockGroup_d = new UserPost_Permission_D()
            {
                UserPostID = PostID,
                VoucherForm_ID = (int)BusinessLogic_Library.Utility.UserPermissionEnumValues.StockGroup,
                VoucherForm_Name = BusinessLogic_Library.Utility.UserPermissionEnumValues.StockGroup.ToString(),
                ViewPermit = StockGroup_View.Checked,
                SavePermit = StockGroup_Save.Checked,
                UpdatePermit = StockGroup_Update.Checked,
                DeletePermit = StockGroup_Delete.Checked,
                PrintPermit = StockGroup_Print.Checked,
            };
            ((BusinessLogic_Library.Utility.CommanFeilds_BAL)StockGroup_d).ID = StockGroup_IDForUpdateDelete;
            // StockGroup is entry index 5.
            li.Add(StockGroup_d);

            // Stock units use the full shape. The ID comes from StockUnit_IDForUpdateDelete.
            UserPost_Permission_D StockUnit_d = new UserPost_Permission_D()
            {
                UserPostID = PostID,
                VoucherForm_ID = (int)BusinessLogic_Library.Utility.UserPermissionEnumValues.StockUnit,
                VoucherForm_Name = BusinessLogic_Library.Utility.UserPermissionEnumValues.StockUnit.ToString(),
                ViewPermit = StockUnit_View.Checked,
                SavePermit = StockUnit_Save.Checked,
                UpdatePermit = StockUnit_Update.Checked,
                DeletePermit = StockUnit_Delete.Checked,
                PrintPermit = StockUnit_Print.Checked,
            };
            ((BusinessLogic_Library.Utility.CommanFeilds_BAL)StockUnit_d).ID = StockUnit_IDForUpdateDelete;
            // StockUnit is entry index 6.
            li.Add(StockUnit_d);

            // Stock items use the full shape. They are the last of the first run of master
            // screens.
            UserPost_Permission_D StockItem_d = new UserPost_Permission_D()
            {
                UserPostID = PostID,
                VoucherForm_ID = (int)BusinessLogic_Library.Utility.UserPermissionEnumValues.StockItem,
                VoucherForm_Name = BusinessLogic_Library.Utility.UserPermissionEnumValues.StockItem.ToString(),
                ViewPermit = StockItem_View.Checked,
                SavePermit = StockItem_Save.Checked,
                UpdatePermit = StockItem_Update.Checked,
                DeletePermit = StockItem_Delete.Checked,
                PrintPermit = StockItem_Print.Checked,
            };
            ((BusinessLogic_Library.Utility.CommanFeilds_BAL)StockItem_d).ID = StockItem_IDForUpdateDelete;
            // StockItem is entry index 7.
            li.Add(StockItem_d);

            // The local variable is called InterestCalc_d, but the enum member, all five controls
            // and the ID field are spelled InterstCalculater. VoucherForm_Name is therefore the
            // text InterstCalculater.
            UserPost_Permission_D InterestCalc_d = new UserPost_Permission_D()
            {
                UserPostID = PostID,
                VoucherForm_ID = (int)BusinessLogic_Library.Utility.UserPermissionEnumValues.InterstCalculater,
                VoucherForm_Name = BusinessLogic_Library.Utility.UserPermissionEnumValues.InterstCalculater.ToString(),
                ViewPermit = InterstCalculater_View.Checked,
                SavePermit = InterstCalculater_Save.Checked,
                UpdatePermit = InterstCalculater_Update.Checked,
                DeletePermit = InterstCalculater_Delete.Checked,
                PrintPermit = InterstCalculater_Print.Checked,
            };
            ((BusinessLogic_Library.Utility.CommanFeilds_BAL)InterestCalc_d).ID = InterstCalculater_IDForUpdateDelete;
            // The list now holds nine entries, all with the full shape.
            li.Add(InterestCalc_d);

            // This is the first view-and-print-only entry. Save, Update and Delete are fixed at
            // false whatever the form shows, and only LedgerDetail_View and LedgerDetail_Print are
            // read. The same shape is used for DayBook, TrialBalance, ProfitLoss, BalanceSheet and
            // every report or list entry further down.
            UserPost_Permission_D LedgerDetail_d = new UserPost_Permission_D()
            {
                UserPostID = PostID,
                VoucherForm_ID = (int)BusinessLogic_Library.Utility.UserPermissionEnumValues.LedgerDetails,
                VoucherForm_Name = BusinessLogic_Library.Utility.UserPermissionEnumValues.LedgerDetails.ToString(),
                ViewPermit = LedgerDetail_View.Checked,
                SavePermit = false,
                UpdatePermit = false,
                DeletePermit = false,
                PrintPermit = LedgerDetail_Print.Checked,
            };
            ((BusinessLogic_Library.Utility.CommanFeilds_BAL)LedgerDetail_d).ID = LedgerDetail_IDForUpdateDelete;
            // LedgerDetail is entry index 9.
            li.Add(LedgerDetail_d);

            // DayBook takes View and Print from its controls. Its other three flags are always
            // false.
            UserPost_Permission_D DayBook_d = new UserPost_Permission_D()
            {
                UserPostID = PostID,
                VoucherForm_ID = (int)BusinessLogic_Library.Utility.UserPermissionEnumValues.DayBook,
                VoucherForm_Name = BusinessLogic_Library.Utility.UserPermissionEnumValues.DayBook.ToString(),
                ViewPermit = DayBook_View.Checked,
                SavePermit = false,
                UpdatePermit = false,
                DeletePermit = false,
                PrintPermit = DayBook_Print.Checked,
            };
            ((BusinessLogic_Library.Utility.CommanFeilds_BAL)DayBook_d).ID = DayBook_IDForUpdateDelete;
            // DayBook is entry index 10.
            li.Add(DayBook_d);

            // TrialBalance has the same view-and-print shape. The ID comes from
            // TrialBalance_IDForUpdateDelete.
            UserPost_Permission_D TrialBalance_d = new UserPost_Permission_D()
            {
                UserPostID = PostID,
                VoucherForm_ID = (int)BusinessLogic_Library.Utility.UserPermissionEnumValues.TrialBalance,
                VoucherForm_Name = BusinessLogic_Library.Utility.UserPermissionEnumValues.TrialBalance.ToString(),
                ViewPermit = TrialBalance_View.Checked,
                SavePermit = false,
                UpdatePermit = false,
                DeletePermit = false,
                PrintPermit = TrialBalance_Print.Checked,
            };
            ((BusinessLogic_Library.Utility.CommanFeilds_BAL)TrialBalance_d).ID = TrialBalance_IDForUpdateDelete;
            // TrialBalance is entry index 11.
            li.Add(TrialBalance_d);

            // ProfitLoss has the same view-and-print shape. Its Save, Update and Delete stay false
            // even if matching controls exist elsewhere on the form, because none are read here.
            UserPost_Permission_D ProfitLoss_d = new UserPost_Permission_D()
            {
                UserPostID = PostID,
                VoucherForm_ID = (int)BusinessLogic_Library.Utility.UserPermissionEnumValues.ProfitLoss,
                VoucherForm_Name = BusinessLogic_Library.Utility.UserPermissionEnumValues.ProfitLoss.ToString(),
                ViewPermit = ProfitLoss_View.Checked,
                SavePermit = false,
                UpdatePermit = false,
                DeletePermit = false,
                PrintPermit = ProfitLoss_Print.Checked,
            };
            ((BusinessLogic_Library.Utility.CommanFeilds_BAL)ProfitLoss_d).ID = ProfitLoss_IDForUpdateDelete;
            // ProfitLoss is entry index 12.
            li.Add(ProfitLoss_d);

            // BalanceSheet is the last of the five statement screens that use the view-and-print
            // shape.
            UserPost_Permission_D BalanceSheet_d = new UserPost_Permission_D()
            {
                UserPostID = PostID,
                VoucherForm_ID = (int)BusinessLogic_Library.Utility.UserPermissionEnumValues.BalanceSheet,
                VoucherForm_Name = BusinessLogic_Library.Utility.UserPermissionEnumValues.BalanceSheet.ToString(),
                ViewPermit = BalanceSheet_View.Checked,
                SavePermit = false,
                UpdatePermit = false,
                DeletePermit = false,
                PrintPermit = BalanceSheet_Print.Checked,
            };
            ((BusinessLogic_Library.Utility.CommanFeilds_BAL)BalanceSheet_d).ID = BalanceSheet_IDForUpdateDelete;
            // After this append the list holds 14 entries: nine full-permission masters and five
            // view-and-print screens.
            li.Add(BalanceSheet_d);

            // The voucher screens go back to the full shape. The control prefix is Journal, the
            // enum member is JournalVoucher and the ID field is JournalVoc_IDForUpdateDelete, so
            // all three names must be kept together when editing this block.
            UserPost_Permission_D JournalVoc_d = new UserPost_Permission_D()
            {
                UserPostID = PostID,
                VoucherForm_ID = (int)BusinessLogic_Library.Utility.UserPermissionEnumValues.JournalVoucher,
                VoucherForm_Name = BusinessLogic_Library.Utility.UserPermissionEnumValues.JournalVoucher.ToString(),
                ViewPermit = Journal_View.Checked,
                SavePermit = Journal_Save.Checked,
                UpdatePermit = Journal_Update.Checked,
                DeletePermit = Journal_Delete.Checked,
                PrintPermit = Journal_Print.Checked,
            };
            ((BusinessLogic_Library.Utility.CommanFeilds_BAL)JournalVoc_d).ID = JournalVoc_IDForUpdateDelete;
            // JournalVoucher is entry index 14.
            li.Add(JournalVoc_d);

            // The contra voucher reads the Contra_ controls and takes its ID from
            // ContraVoc_IDForUpdateDelete.
            UserPost_Permission_D ContraVoc_d = new UserPost_Permission_D()
            {
                UserPostID = PostID,
                VoucherForm_ID = (int)BusinessLogic_Library.Utility.UserPermissionEnumValues.ContraVoucher,
                VoucherForm_Name = BusinessLogic_Library.Utility.UserPermissionEnumValues.ContraVoucher.ToString(),
                ViewPermit = Contra_View.Checked,
                SavePermit = Contra_Save.Checked,
                UpdatePermit = Contra_Update.Checked,
                DeletePermit = Contra_Delete.Checked,
                PrintPermit = Contra_Print.Checked,
            };
            ((BusinessLogic_Library.Utility.CommanFeilds_BAL)ContraVoc_d).ID = ContraVoc_IDForUpdateDelete;
            // ContraVoucher is entry index 15.
            li.Add(ContraVoc_d);

            // The payment voucher reads the Payment_ controls, with the enum member PaymentVoucher
            // and the ID field PaymentVoc_IDForUpdateDelete.
            UserPost_Permission_D PaymentVoc_d = new UserPost_Permission_D()
            {
                UserPostID = PostID,
                VoucherForm_ID = (int)BusinessLogic_Library.Utility.UserPermissionEnumValues.PaymentVoucher,
                VoucherForm_Name = BusinessLogic_Library.Utility.UserPermissionEnumValues.PaymentVoucher.ToString(),
                ViewPermit = Payment_View.Checked,
                SavePermit = Payment_Save.Checked,
                UpdatePermit = Payment_Update.Checked,
                DeletePermit = Payment_Delete.Checked,
                PrintPermit = Payment_Print.Checked,
            };
            ((BusinessLogic_Library.Utility.CommanFeilds_BAL)PaymentVoc_d).ID = PaymentVoc_IDForUpdateDelete;
            // PaymentVoucher is entry index 16.
            li.Add(PaymentVoc_d);

            // The receipt voucher reads the Receipt_ controls, with the enum member ReceiptVoucher
            // and the ID field ReceiptVoc_IDForUpdateDelete.
            UserPost_Permission_D ReceiptVoc_d = new UserPost_Permission_D()
            {
                UserPostID = PostID,
                VoucherForm_ID = (int)BusinessLogic_Library.Utility.UserPermissionEnumValues.ReceiptVoucher,
                VoucherForm_Name = BusinessLogic_Library.Utility.UserPermissionEnumValues.ReceiptVoucher.ToString(),
                ViewPermit = Receipt_View.Checked,
                SavePermit = Receipt_Save.Checked,
                UpdatePermit = Receipt_Update.Checked,
                DeletePermit = Receipt_Delete.Checked,
                PrintPermit = Receipt_Print.Checked,
            };
            ((BusinessLogic_Library.Utility.CommanFeilds_BAL)ReceiptVoc_d).ID = ReceiptVoc_IDForUpdateDelete;
            // ReceiptVoucher is entry index 17.
            li.Add(ReceiptVoc_d);

            // The sale voucher reads the Sale_ controls, with the enum member SaleVoucher and the
            // ID field SaleVoc_IDForUpdateDelete.
            UserPost_Permission_D SaleVoc_d = new UserPost_Permission_D()
            {
                UserPostID = PostID,
                VoucherForm_ID = (int)BusinessLogic_Library.Utility.UserPermissionEnumValues.SaleVoucher,
                VoucherForm_Name = BusinessLogic_Library.Utility.UserPermissionEnumValues.SaleVoucher.ToString(),
                ViewPermit = Sale_View.Checked,
                SavePermit = Sale_Save.Checked,
                UpdatePermit = Sale_Update.Checked,
                DeletePermit = Sale_Delete.Checked,
                PrintPermit = Sale_Print.Checked,
            };
            ((BusinessLogic_Library.Utility.CommanFeilds_BAL)SaleVoc_d).ID = SaleVoc_IDForUpdateDelete;
            // SaleVoucher is entry index 18.
            li.Add(SaleVoc_d);

            // The purchase voucher reads the Purchase_ controls, with the enum member
            // PurchaseVoucher and the ID field PurchaseVoc_IDForUpdateDelete.
            UserPost_Permission_D PurchaseVoc_d = new UserPost_Permission_D()
            {
                UserPostID = PostID,
                VoucherForm_ID = (int)BusinessLogic_Library.Utility.UserPermissionEnumValues.PurchaseVoucher,
                VoucherForm_Name = BusinessLogic_Library.Utility.UserPermissionEnumValues.PurchaseVoucher.ToString(),
                ViewPermit = Purchase_View.Checked,
                SavePermit = Purchase_Save.Checked,
                UpdatePermit = Purchase_Update.Checked,
                DeletePermit = Purchase_Delete.Checked,
                PrintPermit = Purchase_Print.Checked,
            };
            ((BusinessLogic_Library.Utility.CommanFeilds_BAL)PurchaseVoc_d).ID = PurchaseVoc_IDForUpdateDelete;
            // PurchaseVoucher is entry index 19.
            li.Add(PurchaseVoc_d);

            // ClosingStock uses the full shape. All five flags come from the ClosingStock_
            // controls.
            UserPost_Permission_D ClosingStock_d = new UserPost_Permission_D()
            {
                UserPostID = PostID,
                VoucherForm_ID = (int)BusinessLogic_Library.Utility.UserPermissionEnumValues.ClosingStock,
                VoucherForm_Name = BusinessLogic_Library.Utility.UserPermissionEnumValues.ClosingStock.ToString(),
                ViewPermit = ClosingStock_View.Checked,
                SavePermit = ClosingStock_Save.Checked,
                UpdatePermit = ClosingStock_Update.Checked,
                DeletePermit = ClosingStock_Delete.Checked,
                PrintPermit = ClosingStock_Print.Checked,
            };
            ((BusinessLogic_Library.Utility.CommanFeilds_BAL)ClosingStock_d).ID = ClosingStock_IDForUpdateDelete;
            // The list now holds 21 entries.
            li.Add(ClosingStock_d);

            // The voucher report entries use three different name forms. They read the
            // ...VoucherList_ controls, take the ...VoucherReport enum member, and get their ID
            // from a ...VoucherReport_IDForUpdateDelete field. Only View and Print come from the
            // form.
            UserPost_Permission_D JournalVoc_Report_d = new UserPost_Permission_D()
            {
                UserPostID = PostID,
                VoucherForm_ID = (int)BusinessLogic_Library.Utility.UserPermissionEnumValues.JournalVoucherReport,
                VoucherForm_Name = BusinessLogic_Library.Utility.UserPermissionEnumValues.JournalVoucherReport.ToString(),
                ViewPermit = JournalVoucherList_View.Checked,
                SavePermit = false,
                UpdatePermit = false,
                DeletePermit = false,
                PrintPermit = JournalVoucherList_Print.Checked,
            };
            ((BusinessLogic_Library.Utility.CommanFeilds_BAL)JournalVoc_Report_d).ID = JournalVoucherReport_IDForUpdateDelete;
            // The journal voucher report is entry index 21.
            li.Add(JournalVoc_Report_d);

            // The contra report pairs the ContraVoucherList_ controls with ContraVoucherReport and
            // ContraVoucherReport_IDForUpdateDelete.
            UserPost_Permission_D ContraVoc_Report_d = new UserPost_Permission_D()
            {
                UserPostID = PostID,
                VoucherForm_ID = (int)BusinessLogic_Library.Utility.UserPermissionEnumValues.ContraVoucherReport,
                VoucherForm_Name = BusinessLogic_Library.Utility.UserPermissionEnumValues.ContraVoucherReport.ToString(),
                ViewPermit = ContraVoucherList_View.Checked,
                SavePermit = false,
                UpdatePermit = false,
                DeletePermit = false,
                PrintPermit = ContraVoucherList_Print.Checked,
            };
            ((BusinessLogic_Library.Utility.CommanFeilds_BAL)ContraVoc_Report_d).ID = ContraVoucherReport_IDForUpdateDelete;
            // The contra report is entry index 22.
            li.Add(ContraVoc_Report_d);

            // The payment report pairs the PaymentVoucherList_ controls with PaymentVoucherReport.
            // Its Save, Update and Delete are always false.
            UserPost_Permission_D PaymentVoc_Report_d = new UserPost_Permission_D()
            {
                UserPostID = PostID,
                VoucherForm_ID = (int)BusinessLogic_Library.Utility.UserPermissionEnumValues.PaymentVoucherReport,
                VoucherForm_Name = BusinessLogic_Library.Utility.UserPermissionEnumValues.PaymentVoucherReport.ToString(),
                ViewPermit = PaymentVoucherList_View.Checked,
                SavePermit = false,
                UpdatePermit = false,
                DeletePermit = false,
                PrintPermit = PaymentVoucherList_Print.Checked,
            };
            ((BusinessLogic_Library.Utility.CommanFeilds_BAL)PaymentVoc_Report_d).ID = PaymentVoucherReport_IDForUpdateDelete;
            // The payment report is entry index 23.
            li.Add(PaymentVoc_Report_d);

            // The receipt report pairs the ReceiptVoucherList_ controls with ReceiptVoucherReport
            // and ReceiptVoucherReport_IDForUpdateDelete.
            UserPost_Permission_D ReceiptVoc_Report_d = new UserPost_Permission_D()
            {
                UserPostID = PostID,
                VoucherForm_ID = (int)BusinessLogic_Library.Utility.UserPermissionEnumValues.ReceiptVoucherReport,
                VoucherForm_Name = BusinessLogic_Library.Utility.UserPermissionEnumValues.ReceiptVoucherReport.ToString(),
                ViewPermit = ReceiptVoucherList_View.Checked,
                SavePermit = false,
                UpdatePermit = false,
                DeletePermit = false,
                PrintPermit = ReceiptVoucherList_Print.Checked,
            };
            ((BusinessLogic_Library.Utility.CommanFeilds_BAL)ReceiptVoc_Report_d).ID = ReceiptVoucherReport_IDForUpdateDelete;
            // The receipt report is entry index 24.
            li.Add(ReceiptVoc_Report_d);

            // The sale report pairs the SaleVoucherList_ controls with SaleVoucherReport. Only
            // View and Print are read.
            UserPost_Permission_D SaleVoc_Report_d = new UserPost_Permission_D()
            {
                UserPostID = PostID,
                VoucherForm_ID = (int)BusinessLogic_Library.Utility.UserPermissionEnumValues.SaleVoucherReport,
                VoucherForm_Name = BusinessLogic_Library.Utility.UserPermissionEnumValues.SaleVoucherReport.ToString(),
                ViewPermit = SaleVoucherList_View.Checked,
                SavePermit = false,
                UpdatePermit = false,
                DeletePermit = false,
                PrintPermit = SaleVoucherList_Print.Checked,
            };
            ((BusinessLogic_Library.Utility.CommanFeilds_BAL)SaleVoc_Report_d).ID = SaleVoucherReport_IDForUpdateDelete;
            // The sale report is entry index 25.
            li.Add(SaleVoc_Report_d);

            // The purchase report pairs the PurchaseVoucherList_ controls with
            // PurchaseVoucherReport and closes the run of six voucher reports.
            UserPost_Permission_D PurchaseVoc_Report_d = new UserPost_Permission_D()
            {
                UserPostID = PostID,
                VoucherForm_ID = (int)BusinessLogic_Library.Utility.UserPermissionEnumValues.PurchaseVoucherReport,
                VoucherForm_Name = BusinessLogic_Library.Utility.UserPermissionEnumValues.PurchaseVoucherReport.ToString(),
                ViewPermit = PurchaseVoucherList_View.Checked,
                SavePermit = false,
                UpdatePermit = false,
                DeletePermit = false,
                PrintPermit = PurchaseVoucherList_Print.Checked,
            };
            ((BusinessLogic_Library.Utility.CommanFeilds_BAL)PurchaseVoc_Report_d).ID = PurchaseVoucherReport_IDForUpdateDelete;
            // The list now holds 27 entries: 21 from earlier and 6 voucher reports.
            li.Add(PurchaseVoc_Report_d);

            // The second run of full-permission screens starts with StockCategory, which reads the
            // StockCategory_ controls for all five flags.
            UserPost_Permission_D StockCategory_d = new UserPost_Permission_D()
            {
                UserPostID = PostID,
                VoucherForm_ID = (int)BusinessLogic_Library.Utility.UserPermissionEnumValues.StockCategory,
                VoucherForm_Name = BusinessLogic_Library.Utility.UserPermissionEnumValues.StockCategory.ToString(),
                ViewPermit = StockCategory_View.Checked,
                SavePermit = StockCategory_Save.Checked,
                UpdatePermit = StockCategory_Update.Checked,
                DeletePermit = StockCategory_Delete.Checked,
                PrintPermit = StockCategory_Print.Checked,
            };
            ((BusinessLogic_Library.Utility.CommanFeilds_BAL)StockCategory_d).ID = StockCategory_IDForUpdateDelete;
            // StockCategory is entry index 27.
            li.Add(StockCategory_d);

            // StockLocation uses the full shape. The ID comes from
            // StockLocation_IDForUpdateDelete.
            UserPost_Permission_D StockLocation_d = new UserPost_Permission_D()
            {
                UserPostID = PostID,
                VoucherForm_ID = (int)BusinessLogic_Library.Utility.UserPermissionEnumValues.StockLocation,
                VoucherForm_Name = BusinessLogic_Library.Utility.UserPermissionEnumValues.StockLocation.ToString(),
                ViewPermit = StockLocation_View.Checked,
                SavePermit = StockLocation_Save.Checked,
                UpdatePermit = StockLocation_Update.Checked,
                DeletePermit = StockLocation_Delete.Checked,
                PrintPermit = StockLocation_Print.Checked,
            };
            ((BusinessLogic_Library.Utility.CommanFeilds_BAL)StockLocation_d).ID = StockLocation_IDForUpdateDelete;
            // StockLocation is entry index 28.
            li.Add(StockLocation_d);

            // OpeningStock uses the full shape, with every flag taken from the OpeningStock_
            // controls.
            UserPost_Permission_D OpeningStock_d = new UserPost_Permission_D()
            {
                UserPostID = PostID,
                VoucherForm_ID = (int)BusinessLogic_Library.Utility.UserPermissionEnumValues.OpeningStock,
                VoucherForm_Name = BusinessLogic_Library.Utility.UserPermissionEnumValues.OpeningStock.ToString(),
                ViewPermit = OpeningStock_View.Checked,
                SavePermit = OpeningStock_Save.Checked,
                UpdatePermit = OpeningStock_Update.Checked,
                DeletePermit = OpeningStock_Delete.Checked,
                PrintPermit = OpeningStock_Print.Checked,
            };
            ((BusinessLogic_Library.Utility.CommanFeilds_BAL)OpeningStock_d).ID = OpeningStock_IDForUpdateDelete;
            // OpeningStock is entry index 29.
            li.Add(OpeningStock_d);

            // SaleReturn uses the full shape. Its matching list screen follows two blocks later.
            UserPost_Permission_D SaleReturn_d = new UserPost_Permission_D()
            {
                UserPostID = PostID,
                VoucherForm_ID = (int)BusinessLogic_Library.Utility.UserPermissionEnumValues.SaleReturn,
                VoucherForm_Name = BusinessLogic_Library.Utility.UserPermissionEnumValues.SaleReturn.ToString(),
                ViewPermit = SaleReturn_View.Checked,
                SavePermit = SaleReturn_Save.Checked,
                UpdatePermit = SaleReturn_Update.Checked,
                DeletePermit = SaleReturn_Delete.Checked,
                PrintPermit = SaleReturn_Print.Checked,
            };
            ((BusinessLogic_Library.Utility.CommanFeilds_BAL)SaleReturn_d).ID = SaleReturn_IDForUpdateDelete;
            // SaleReturn is entry index 30.
            li.Add(SaleReturn_d);

            // PurchaseReturn uses the full shape. It is the last full-permission entry before the
            // return lists.
            UserPost_Permission_D PurchaseReturn_d = new UserPost_Permission_D()
            {
                UserPostID = PostID,
                VoucherForm_ID = (int)BusinessLogic_Library.Utility.UserPermissionEnumValues.PurchaseReturn,
                VoucherForm_Name = BusinessLogic_Library.Utility.UserPermissionEnumValues.PurchaseReturn.ToString(),
                ViewPermit = PurchaseReturn_View.Checked,
                SavePermit = PurchaseReturn_Save.Checked,
                UpdatePermit = PurchaseReturn_Update.Checked,
                DeletePermit = PurchaseReturn_Delete.Checked,
                PrintPermit = PurchaseReturn_Print.Checked,
            };
            ((BusinessLogic_Library.Utility.CommanFeilds_BAL)PurchaseReturn_d).ID = PurchaseReturn_IDForUpdateDelete;
            // The list now holds 32 entries.
            li.Add(PurchaseReturn_d);

            // The enum member and the controls use the name SaleReturnList, but the ID comes from
            // SaleReturnReport_IDForUpdateDelete. A rename on either side has to keep this
            // pairing. Only View and Print are read.
            UserPost_Permission_D SaleReturnList_d = new UserPost_Permission_D()
            {
                UserPostID = PostID,
                VoucherForm_ID = (int)BusinessLogic_Library.Utility.UserPermissionEnumValues.SaleReturnList,
                VoucherForm_Name = BusinessLogic_Library.Utility.UserPermissionEnumValues.SaleReturnList.ToString(),
                ViewPermit = SaleReturnList_View.Checked,
                SavePermit = false,
                UpdatePermit = false,
                DeletePermit = false,
                PrintPermit = SaleReturnList_Print.Checked,
            };
            ((BusinessLogic_Library.Utility.CommanFeilds_BAL)SaleReturnList_d).ID = SaleReturnReport_IDForUpdateDelete;
            // SaleReturnList is entry index 32.
            li.Add(SaleReturnList_d);

            // PurchaseReturnList follows the same naming split. Its ID comes from
            // PurchaseReturnReport_IDForUpdateDelete, and Save, Update and Delete are false.
            UserPost_Permission_D PurchaseReturnList_d = new UserPost_Permission_D()
            {
                UserPostID = PostID,
                VoucherForm_ID = (int)BusinessLogic_Library.Utility.UserPermissionEnumValues.PurchaseReturnList,
                VoucherForm_Name = BusinessLogic_Library.Utility.UserPermissionEnumValues.PurchaseReturnList.ToString(),
                ViewPermit = PurchaseReturnList_View.Checked,
                SavePermit = false,
                UpdatePermit = false,
                DeletePermit = false,
                PrintPermit = PurchaseReturnList_Print.Checked,
            };
            ((BusinessLogic_Library.Utility.CommanFeilds_BAL)PurchaseReturnList_d).ID = PurchaseReturnReport_IDForUpdateDelete;
            // PurchaseReturnList is entry index 33.
            li.Add(PurchaseReturnList_d);

            // This voucher uses the full shape. The enum member and controls are named
            // SaleReturnAddinStockVocher, while the ID field adds underscores:
            // SaleReturnAddinStock_Voucher_IDForUpdateDelete.
            UserPost_Permission_D SaleReturnAddinStockVocher_d = new UserPost_Permission_D()
            {
                UserPostID = PostID,
                VoucherForm_ID = (int)BusinessLogic_Library.Utility.UserPermissionEnumValues.SaleReturnAddinStockVocher,
                VoucherForm_Name = BusinessLogic_Library.Utility.UserPermissionEnumValues.SaleReturnAddinStockVocher.ToString(),
                ViewPermit = SaleReturnAddinStockVocher_View.Checked,
                SavePermit = SaleReturnAddinStockVocher_Save.Checked,
                UpdatePermit = SaleReturnAddinStockVocher_Update.Checked,
                DeletePermit = SaleReturnAddinStockVocher_Delete.Checked,
                PrintPermit = SaleReturnAddinStockVocher_Print.Checked,
            };
            ((BusinessLogic_Library.Utility.CommanFeilds_BAL)SaleReturnAddinStockVocher_d).ID = SaleReturnAddinStock_Voucher_IDForUpdateDelete;
            // The voucher is entry index 34.
            li.Add(SaleReturnAddinStockVocher_d);

            // The matching report uses the view-and-print shape. Its ID comes from
            // SaleReturnAddinStock_Report_IDForUpdateDelete.
            UserPost_Permission_D SaleReturnAddinStockReport_d = new UserPost_Permission_D()
            {
                UserPostID = PostID,
                VoucherForm_ID = (int)BusinessLogic_Library.Utility.UserPermissionEnumValues.SaleReturnAddinStockReport,
                VoucherForm_Name = BusinessLogic_Library.Utility.UserPermissionEnumValues.SaleReturnAddinStockReport.ToString(),
                ViewPermit = SaleReturnAddinStockReport_View.Checked,
                SavePermit = false,
                UpdatePermit = false,
                DeletePermit = false,
                PrintPermit = SaleReturnAddinStockReport_Print.Checked,
            };
            ((BusinessLogic_Library.Utility.CommanFeilds_BAL)SaleReturnAddinStockReport_d).ID = SaleReturnAddinStock_Report_IDForUpdateDelete;
            // The report is entry index 35.
            li.Add(SaleReturnAddinStockReport_d);

            // This voucher uses the full shape. The enum member and controls use
            // PurchaseBulkItemsSplitVoucher, with a plural Items, while the ID field is
            // PurchaseBulkItemSplit_Voucher_IDForUpdateDelete and the local variable is named
            // PurchaseBulkItemSplitVochser_d.
            UserPost_Permission_D PurchaseBulkItemSplitVochser_d = new UserPost_Permission_D()
            {
                UserPostID = PostID,
                VoucherForm_ID = (int)BusinessLogic_Library.Utility.UserPermissionEnumValues.PurchaseBulkItemsSplitVoucher,
                VoucherForm_Name = BusinessLogic_Library.Utility.UserPermissionEnumValues.PurchaseBulkItemsSplitVoucher.ToString(),
                ViewPermit = PurchaseBulkItemsSplitVoucher_View.Checked,
                SavePermit = PurchaseBulkItemsSplitVoucher_Save.Checked,
                UpdatePermit = PurchaseBulkItemsSplitVoucher_Update.Checked,
                DeletePermit = PurchaseBulkItemsSplitVoucher_Delete.Checked,
                PrintPermit = PurchaseBulkItemsSplitVoucher_Print.Checked,
            };
            ((BusinessLogic_Library.Utility.CommanFeilds_BAL)PurchaseBulkItemSplitVochser_d).ID = PurchaseBulkItemSplit_Voucher_IDForUpdateDelete;
            // The bulk split voucher is entry index 36.
            li.Add(PurchaseBulkItemSplitVochser_d);

            // The bulk split report is the last entry and uses the view-and-print shape. It reads
            // PurchaseBulkItemsSplitReport_View and PurchaseBulkItemsSplitReport_Print.
            UserPost_Permission_D PurchaseBulkItemSplitReport_d = new UserPost_Permission_D()
            {
                UserPostID = PostID,
                VoucherForm_ID = (int)BusinessLogic_Library.Utility.UserPermissionEnumValues.PurchaseBulkItemsSplitReport,
                VoucherForm_Name = BusinessLogic_Library.Utility.UserPermissionEnumValues.PurchaseBulkItemsSplitReport.ToString(),
                ViewPermit = PurchaseBulkItemsSplitReport_View.Checked,
                SavePermit = false,
                UpdatePermit = false,
                DeletePermit = false,
                PrintPermit = PurchaseBulkItemsSplitReport_Print.Checked,
            };
            ((BusinessLogic_Library.Utility.CommanFeilds_BAL)PurchaseBulkItemSplitReport_d).ID = PurchaseBulkItemSplit_Report_IDForUpdateDelete;
            // This entry lands at index 37, which makes the total 38.
            li.Add(PurchaseBulkItemSplitReport_d);

            // The result has 38 entries: 23 take all five flags from the form and 15 fix Save,
            // Update and Delete at false. Nothing in this method counts or indexes the list, so
            // adding a screen only needs one more block in the chosen position.
            return li;
        }
    }
}
