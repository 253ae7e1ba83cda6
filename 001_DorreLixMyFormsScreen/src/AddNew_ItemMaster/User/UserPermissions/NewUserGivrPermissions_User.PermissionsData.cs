/*
 * Turns the checkbox grid of the user-permissions form into a list of permission records for the
 * user held in PermitUser. For each of 38 screens and reports, the single method reads the View,
 * Save, Update, Delete and Print checkboxes. It tags each record with the screen's enum code and
 * name, and copies in an ID value kept in a per-screen field of this form. Report-style entries
 * take only View and Print from the form, with Save, Update and Delete fixed to false. The
 * checkbox state and the ID fields are read as they stand when the method runs, so they must be
 * set before it is called.
 */
using BusinessLogic_Library.AllBasicsTablesData;
using BusinessLogic_Library.Utility;
using System.Collections.Generic;
using System.Windows.Forms;
using static BusinessLogic_Library.Utility.CommanFeilds_BAL;

namespace DorreLix.MyFormsScreen.AddNew_ItemMaster.User.UserPermissions
{
    public partial class NewUserGivrPermissions_User : Basic_Foundation_Forms.TempleteSubformNewCreation_form
    {
        
        #region Get All Checkbox Values
        /// <summary>
        /// Builds one record per screen in a fixed order and never returns null or an empty list.
        /// The count is always 38 whatever is ticked, so an unticked screen still yields a record
        /// with every flag false. Nothing is filtered or deduplicated. Adding a screen means adding
        /// a block with its enum member, its checkboxes and its ID field. A block copied without
        /// changing all three ties one screen's ticks to another screen's code or ID.
        /// </summary>
        private List<UserPermissions_D> GetPermissionsData()
        {
            // The list grows as the 38 Add calls run. Its order is the order of the blocks below,
            // not the numeric order of the enum members.
            List<UserPermissions_D> userPermissionsData = new List<UserPermissions_D>();

            // The user ID is read once, through the CommanFeilds_BAL view of PermitUser, before
            // any record is built. Every record therefore carries the same UserID, even if
            // PermitUser changes afterwards.
            int UserID = ((CommanFeilds_BAL)PermitUser).ID;

            // Ledger entry, a full entry: all five flags come straight from the Ledger checkboxes.
            // For example, if only Ledger_View and Ledger_Print are ticked, ViewPermit and
            // PrintPermit are true and the other three false. VoucherForm_ID is the enum member's
            // GetHashCode, which for an int-backed enum equals its numeric value. VoucherForm_Name
            // is the member name from ToString, here "Ledger_Form".
            UserPermissions_D userPermissionsRecord1 = new UserPermissions_D()
            {
                UserID = UserID,
                VoucherForm_ID = UserPermissionEnumValues.Ledger_Form.GetHashCode(),
                VoucherForm_Name = UserPermissionEnumValues.Ledger_Form.ToString(),
                ViewPermit = this.Ledger_View.Checked,
                SavePermit = this.Ledger_Save.Checked,
                UpdatePermit = this.Ledger_Update.Checked,
                DeletePermit = this.Ledger_Delete.Checked,
                PrintPermit = this.Ledger_Print.Checked
            };
            ((CommanFeilds_BAL)userPermissionsRecord1).ID = Ledger_IDForUpdateDelete;
            // The ID is set after the initializer through a cast to CommanFeilds_BAL, the same
            // view used to read UserID above, so it goes to the ID member as seen on that type.
            // The value is whatever Ledger_IDForUpdateDelete holds at call time.
            userPermissionsData.Add(userPermissionsRecord1);

            // Account group entry, built like the ledger one. Its code and name come from
            // AcGroup_Form and its ID from AcGroup_IDForUpdateDelete.
            UserPermissions_D userPermissionsRecord2 = new UserPermissions_D()
            {
                UserID = UserID,
                VoucherForm_ID = UserPermissionEnumValues.AcGroup_Form.GetHashCode(),
                VoucherForm_Name = UserPermissionEnumValues.AcGroup_Form.ToString(),
                ViewPermit = this.AcGroup_View.Checked,
                SavePermit = this.AcGroup_Save.Checked,
                UpdatePermit = this.AcGroup_Update.Checked,
                DeletePermit = this.AcGroup_Delete.Checked,
                PrintPermit = this.AcGroup_Print.Checked
            };
            ((CommanFeilds_BAL)userPermissionsRecord2).ID = AcGroup_IDForUpdateDelete;
            userPermissionsData.Add(userPermissionsRecord2);

            // City, District and State entries follow the same five-flag pattern, each pairing its
            // own checkboxes, enum member and ID field.
            UserPermissions_D userPermissionsRecord3 = new UserPermissions_D()
            {
                UserID = UserID,
                VoucherForm_ID = UserPermissionEnumValues.City_Form.GetHashCode(),
                VoucherForm_Name = UserPermissionEnumValues.City_Form.ToString(),
                ViewPermit = this.City_View.Checked,
                SavePermit = this.City_Save.Checked,
                UpdatePermit = this.City_Update.Checked,
                DeletePermit = this.City_Delete.Checked,
                PrintPermit = this.City_Print.Checked
            };
            ((CommanFeilds_BAL)userPermissionsRecord3).ID = City_IDForUpdateDelete;
            userPermissionsData.Add(userPermissionsRecord3);

            // District_IDForUpdateDelete is separate from the City field, so each screen's record
            // keeps its own ID while all share one UserID.
            UserPermissions_D userPermissionsRecord4 = new UserPermissions_D()
            {
                UserID = UserID,
                VoucherForm_ID = UserPermissionEnumValues.District_Form.GetHashCode(),
                VoucherForm_Name = UserPermissionEnumValues.District_Form.ToString(),
                ViewPermit = this.District_View.Checked,
                SavePermit = this.District_Save.Checked,
                UpdatePermit = this.District_Update.Checked,
                DeletePermit = this.District_Delete.Checked,
                PrintPermit = this.District_Print.Checked
            };
            ((CommanFeilds_BAL)userPermissionsRecord4).ID = District_IDForUpdateDelete;
            userPermissionsData.Add(userPermissionsRecord4);

            UserPermissions_D userPermissionsRecord5 = new UserPermissions_D()
            {
                UserID = UserID,
                VoucherForm_ID = UserPermissionEnumValues.State_Form.GetHashCode(),
                VoucherForm_Name = UserPermissionEnumValues.State_Form.ToString(),
                ViewPermit = this.State_View.Checked,
                SavePermit = this.State_Save.Checked,
                UpdatePermit = this.State_Update.Checked,
                DeletePermit = this.State_Delete.Checked,
                PrintPermit = this.State_Print.Checked
            };
            ((CommanFeilds_BAL)userPermissionsRecord5).ID = State_IDForUpdateDelete;
            userPermissionsData.Add(userPermissionsRecord5);

            // Stock group, stock unit and stock item entries follow, again with all five flags
            // read from their checkboxes.
            UserPermissions_D userPermissionsRecord6 = new UserPermissions_D()
            {
                UserID = UserID,
                VoucherForm_ID = UserPermissionEnumValues.StockGroup_Form.GetHashCode(),
                VoucherForm_Name = UserPermissionEnumValues.StockGroup_Form.ToString(),
                ViewPermit = this.StockGroup_View.Checked,
                SavePermit = this.StockGroup_Save.Checked,
                UpdatePermit = this.StockGroup_Update.Checked,
                DeletePermit = this.StockGroup_Delete.Checked,
                PrintPermit = this.StockGroup_Print.Checked
            };
            ((CommanFeilds_BAL)userPermissionsRecord6).ID = StockGroup_IDForUpdateDelete;
            userPermissionsData.Add(userPermissionsRecord6);

            UserPermissions_D userPermissionsRecord7 = new UserPermissions_D()
            {
                UserID = UserID,
                VoucherForm_ID = UserPermissionEnumValues.StockUnit_Form.GetHashCode(),
                VoucherForm_Name = UserPermissionEnumValues.StockUnit_Form.ToString(),
                ViewPermit = this.StockUnit_View.Checked,
                SavePermit = this.StockUnit_Save.Checked,
                UpdatePermit = this.StockUnit_Update.Checked,
                DeletePermit = this.StockUnit_Delete.Checked,
                PrintPermit = this.StockUnit_Print.Checked
            };
            ((CommanFeilds_BAL)userPermissionsRecord7).ID = StockUnit_IDForUpdateDelete;
            userPermissionsData.Add(userPermissionsRecord7);

            UserPermissions_D userPermissionsRecord8 = new UserPermissions_D()
            {
                UserID = UserID,
                VoucherForm_ID = UserPermissionEnumValues.StockItem_Form.GetHashCode(),
                VoucherForm_Name = UserPermissionEnumValues.StockItem_Form.ToString(),
                ViewPermit = this.StockItem_View.Checked,
                SavePermit = this.StockItem_Save.Checked,
                UpdatePermit = this.StockItem_Update.Checked,
                DeletePermit = this.StockItem_Delete.Checked,
                PrintPermit = this.StockItem_Print.Checked
            };
            ((CommanFeilds_BAL)userPermissionsRecord8).ID = StockItem_IDForUpdateDelete;
            userPermissionsData.Add(userPermissionsRecord8);

            // The interest calculator entry is the last full entry before the run of report-style
            // entries. Its VoucherForm_Name is the member name exactly as the enum declares it,
            // "InterstCalculater_Form".
            UserPermissions_D userPermissionsRecord9 = new UserPermissions_D()
            {
                UserID = UserID,
                VoucherForm_ID = UserPermissionEnumValues.InterstCalculater_Form.GetHashCode(),
                VoucherForm_Name = UserPermissionEnumValues.InterstCalculater_Form.ToString(),
                ViewPermit = this.InterstCalculater_View.Checked,
                SavePermit = this.InterstCalculater_Save.Checked,
                UpdatePermit = this.InterstCalculater_Update.Checked,
                DeletePermit = this.InterstCalculater_Delete.Checked,
                PrintPermit = this.InterstCalculater_Print.Checked
            };
            ((CommanFeilds_BAL)userPermissionsRecord9).ID = InterstCalculater_IDForUpdateDelete;
            userPermissionsData.Add(userPermissionsRecord9);

            // First view-and-print-only entry. Save, Update and Delete are written as false
            // constants rather than read from checkboxes, so the record built here never grants
            // them, whatever else the form shows. Only LedgerDetail_View and LedgerDetail_Print
            // are read, and Print is not tied to View: Print ticked with View unticked is stored
            // as given.
            UserPermissions_D userPermissionsRecord10 = new UserPermissions_D()
            {
                UserID = UserID,
                VoucherForm_ID = UserPermissionEnumValues.LedgerDetail_Form.GetHashCode(),
                VoucherForm_Name = UserPermissionEnumValues.LedgerDetail_Form.ToString(),
                ViewPermit = this.LedgerDetail_View.Checked,
                SavePermit = false,
                UpdatePermit = false,
                DeletePermit = false,
                PrintPermit = this.LedgerDetail_Print.Checked
            };
            ((CommanFeilds_BAL)userPermissionsRecord10).ID = LedgerDetail_IDForUpdateDelete;
            userPermissionsData.Add(userPermissionsRecord10);

            // Day book entry, view and print only like the ledger detail one. The parentheses
            // around the View read change nothing.
            UserPermissions_D userPermissionsRecord11 = new UserPermissions_D()
            {
                UserID = UserID,
                VoucherForm_ID = UserPermissionEnumValues.DayBook.GetHashCode(),
                VoucherForm_Name = UserPermissionEnumValues.DayBook.ToString(),
                ViewPermit = (this.DayBook_View.Checked),
                SavePermit = false,
                UpdatePermit = false,
                DeletePermit = false,
                PrintPermit = this.DayBook_Print.Checked

            };
            ((CommanFeilds_BAL)userPermissionsRecord11).ID = DayBook_IDForUpdateDelete;
            userPermissionsData.Add(userPermissionsRecord11);

            // Trial balance, profit and loss, and balance sheet keep the same view-and-print-only
            // shape, read from their own _View and _Print checkboxes.
            UserPermissions_D userPermissionsRecord12 = new UserPermissions_D()
            {
                UserID = UserID,
                VoucherForm_ID = UserPermissionEnumValues.TrialBalance.GetHashCode(),
                VoucherForm_Name = UserPermissionEnumValues.TrialBalance.ToString(),
                ViewPermit = this.TrialBalance_View.Checked,
                SavePermit = false,
                UpdatePermit = false,
                DeletePermit = false,
                PrintPermit = this.TrialBalance_Print.Checked

            };
            ((CommanFeilds_BAL)userPermissionsRecord12).ID = TrialBalance_IDForUpdateDelete;
            userPermissionsData.Add(userPermissionsRecord12);

            UserPermissions_D userPermissionsRecord13 = new UserPermissions_D()
            {
                UserID = UserID,
                VoucherForm_ID = UserPermissionEnumValues.ProfitLoss.GetHashCode(),
                VoucherForm_Name = UserPermissionEnumValues.ProfitLoss.ToString(),
                ViewPermit = this.ProfitLoss_View.Checked,
                SavePermit = false,
                UpdatePermit = false,
                DeletePermit = false,
                PrintPermit = this.ProfitLoss_Print.Checked
            };
            ((CommanFeilds_BAL)userPermissionsRecord13).ID = ProfitLoss_IDForUpdateDelete;
            userPermissionsData.Add(userPermissionsRecord13);


            // Balance sheet closes the group of five view-and-print-only entries, records 10 to
            // 14.
            UserPermissions_D userPermissionsRecord14 = new UserPermissions_D()
            {
                UserID = UserID,
                VoucherForm_ID = UserPermissionEnumValues.BalanceSheet.GetHashCode(),
                VoucherForm_Name = UserPermissionEnumValues.BalanceSheet.ToString(),
                ViewPermit = this.BalanceSheet_View.Checked,
                SavePermit = false,
                UpdatePermit = false,
                DeletePermit = false,
                PrintPermit = this.BalanceSheet_Print.Checked

            };
            ((CommanFeilds_BAL)userPermissionsRecord14).ID = BalanceSheet_IDForUpdateDelete;
            userPermissionsData.Add(userPermissionsRecord14);

            // Full voucher entries start here again. The checkboxes use the Journal_ prefix, while
            // the enum member is Journal_Vouchers and the ID field is
            // JournalVoc_IDForUpdateDelete. The three are paired by hand, not by a shared name.
            UserPermissions_D userPermissionsRecord15 = new UserPermissions_D()
            {
                UserID = UserID,
                VoucherForm_ID = UserPermissionEnumValues.Journal_Vouchers.GetHashCode(),
                VoucherForm_Name = UserPermissionEnumValues.Journal_Vouchers.ToString(),
                ViewPermit = this.Journal_View.Checked,
                SavePermit = this.Journal_Save.Checked,
                UpdatePermit = this.Journal_Update.Checked,
                DeletePermit = this.Journal_Delete.Checked,
                PrintPermit = this.Journal_Print.Checked

            };
            ((CommanFeilds_BAL)userPermissionsRecord15).ID = JournalVoc_IDForUpdateDelete;
            userPermissionsData.Add(userPermissionsRecord15);

            // Contra, Payment, Receipt, Sale and Purchase voucher entries repeat this hand
            // pairing. Each takes its ID from a matching Voc_IDForUpdateDelete field.
            UserPermissions_D userPermissionsRecord16 = new UserPermissions_D()
            {
                UserID = UserID,
                VoucherForm_ID = UserPermissionEnumValues.Contra_Vouchers.GetHashCode(),
                VoucherForm_Name = UserPermissionEnumValues.Contra_Vouchers.ToString(),
                ViewPermit = this.Contra_View.Checked,
                SavePermit = this.Contra_Save.Checked,
                UpdatePermit = this.Contra_Update.Checked,
                DeletePermit = this.Contra_Delete.Checked,
                PrintPermit = this.Contra_Print.Checked
            };
            ((CommanFeilds_BAL)userPermissionsRecord16).ID = ContraVoc_IDForUpdateDelete;
            userPermissionsData.Add(userPermissionsRecord16);

            // Payment voucher entry. Each flag is copied independently, so a ticked Payment_Delete
            // with an unticked Payment_View is stored exactly as ticked.
            UserPermissions_D userPermissionsRecord17 = new UserPermissions_D()
            {
                UserID = UserID,
                VoucherForm_ID = UserPermissionEnumValues.Payment_Vouchers.GetHashCode(),
                VoucherForm_Name = UserPermissionEnumValues.Payment_Vouchers.ToString(),
                ViewPermit = this.Payment_View.Checked,
                SavePermit = this.Payment_Save.Checked,
                UpdatePermit = this.Payment_Update.Checked,
                DeletePermit = this.Payment_Delete.Checked,
                PrintPermit = this.Payment_Print.Checked
            };
            ((CommanFeilds_BAL)userPermissionsRecord17).ID = PaymentVoc_IDForUpdateDelete;
            userPermissionsData.Add(userPermissionsRecord17);

            UserPermissions_D userPermissionsRecord18 = new UserPermissions_D()
            {
                UserID = UserID,
                VoucherForm_ID = UserPermissionEnumValues.Receipt_Vouchers.GetHashCode(),
                VoucherForm_Name = UserPermissionEnumValues.Receipt_Vouchers.ToString(),
                ViewPermit = this.Receipt_View.Checked,
                SavePermit = this.Receipt_Save.Checked,
                UpdatePermit = this.Receipt_Update.Checked,
                DeletePermit = this.Receipt_Delete.Checked,
                PrintPermit = this.Receipt_Print.Checked
            };
            ((CommanFeilds_BAL)userPermissionsRecord18).ID = ReceiptVoc_IDForUpdateDelete;
            userPermissionsData.Add(userPermissionsRecord18);

            UserPermissions_D userPermissionsRecord19 = new UserPermissions_D()
            {
                UserID = UserID,
                VoucherForm_ID = UserPermissionEnumValues.Sale_Vouchers.GetHashCode(),
                VoucherForm_Name = UserPermissionEnumValues.Sale_Vouchers.ToString(),
                ViewPermit = this.Sale_View.Checked,
                SavePermit = this.Sale_Save.Checked,
                UpdatePermit = this.Sale_Update.Checked,
                DeletePermit = this.Sale_Delete.Checked,
                PrintPermit = this.Sale_Print.Checked
            };
            ((CommanFeilds_BAL)userPermissionsRecord19).ID = SaleVoc_IDForUpdateDelete;
            userPermissionsData.Add(userPermissionsRecord19);

            UserPermissions_D userPermissionsRecord20 = new UserPermissions_D()
            {
                UserID = UserID,
                VoucherForm_ID = UserPermissionEnumValues.Purchase_Vouchers.GetHashCode(),
                VoucherForm_Name = UserPermissionEnumValues.Purchase_Vouchers.ToString(),
                ViewPermit = this.Purchase_View.Checked,
                SavePermit = this.Purchase_Save.Checked,
                UpdatePermit = this.Purchase_Update.Checked,
                DeletePermit = this.Purchase_Delete.Checked,
                PrintPermit = this.Purchase_Print.Checked
            };
            ((CommanFeilds_BAL)userPermissionsRecord20).ID = PurchaseVoc_IDForUpdateDelete;
            userPermissionsData.Add(userPermissionsRecord20);


            // Closing stock is a full five-flag entry. It is the last of the seven full entries
            // that start at the journal voucher.
            UserPermissions_D userPermissionsRecord21 = new UserPermissions_D()
            {
                UserID = UserID,
                VoucherForm_ID = UserPermissionEnumValues.ClosingStock.GetHashCode(),
                VoucherForm_Name = UserPermissionEnumValues.ClosingStock.ToString(),
                ViewPermit = this.ClosingStock_View.Checked,
                SavePermit = this.ClosingStock_Save.Checked,
                UpdatePermit = this.ClosingStock_Update.Checked,
                DeletePermit = this.ClosingStock_Delete.Checked,
                PrintPermit = this.ClosingStock_Print.Checked
            };
            ((CommanFeilds_BAL)userPermissionsRecord21).ID = ClosingStock_IDForUpdateDelete;
            userPermissionsData.Add(userPermissionsRecord21);

            // Voucher report entries begin. The enum members end in Report but the checkboxes end
            // in List, so JournalVoucherList_View and JournalVoucherList_Print feed the
            // JournalVoucherReport record. As with the other reports, Save, Update and Delete are
            // fixed to false.
            UserPermissions_D userPermissionsRecord22 = new UserPermissions_D()
            {
                UserID = UserID,
                VoucherForm_ID = UserPermissionEnumValues.JournalVoucherReport.GetHashCode(),
                VoucherForm_Name = UserPermissionEnumValues.JournalVoucherReport.ToString(),
                ViewPermit = this.JournalVoucherList_View.Checked,
                SavePermit = false,
                UpdatePermit = false,
                DeletePermit = false,
                PrintPermit = this.JournalVoucherList_Print.Checked

            };
            ((CommanFeilds_BAL)userPermissionsRecord22).ID = JournalVoucherReport_IDForUpdateDelete;
            userPermissionsData.Add(userPermissionsRecord22);

            // Contra, payment, receipt, sale and purchase voucher reports follow the same
            // List-checkbox to Report-enum mapping, each with its own Report_IDForUpdateDelete
            // field.
            UserPermissions_D userPermissionsRecord23 = new UserPermissions_D()
            {
                UserID = UserID,
                VoucherForm_ID = UserPermissionEnumValues.ContraVoucherReport.GetHashCode(),
                VoucherForm_Name = UserPermissionEnumValues.ContraVoucherReport.ToString(),
                ViewPermit = this.ContraVoucherList_View.Checked,
                SavePermit = false,
                UpdatePermit = false,
                DeletePermit = false,
                PrintPermit = this.ContraVoucherList_Print.Checked

            };
            ((CommanFeilds_BAL)userPermissionsRecord23).ID = ContraVoucherReport_IDForUpdateDelete;
            userPermissionsData.Add(userPermissionsRecord23);

            UserPermissions_D userPermissionsRecord24 = new UserPermissions_D()
            {
                UserID = UserID,
                VoucherForm_ID = UserPermissionEnumValues.PaymentVoucherReport.GetHashCode(),
                VoucherForm_Name = UserPermissionEnumValues.PaymentVoucherReport.ToString(),
                ViewPermit = this.PaymentVoucherList_View.Checked,
                SavePermit = false,
                UpdatePermit = false,
                DeletePermit = false,
                PrintPermit = this.PaymentVoucherList_Print.Checked
            };
            ((CommanFeilds_BAL)userPermissionsRecord24).ID = PaymentVoucherReport_IDForUpdateDelete;
            userPermissionsData.Add(userPermissionsRecord24);

            UserPermissions_D userPermissionsRecord25 = new UserPermissions_D()
            {
                UserID = UserID,
                VoucherForm_ID = UserPermissionEnumValues.ReceiptVoucherReport.GetHashCode(),
                VoucherForm_Name = UserPermissionEnumValues.ReceiptVoucherReport.ToString(),
                ViewPermit = this.ReceiptVoucherList_View.Checked,
                SavePermit = false,
                UpdatePermit = false,
                DeletePermit = false,
                PrintPermit = this.ReceiptVoucherList_Print.Checked
            };
            ((CommanFeilds_BAL)userPermissionsRecord25).ID = ReceiptVoucherReport_IDForUpdateDelete;
            userPermissionsData.Add(userPermissionsRecord25);

            UserPermissions_D userPermissionsRecord26 = new UserPermissions_D()
            {
                UserID = UserID,
                VoucherForm_ID = UserPermissionEnumValues.SaleVoucherReport.GetHashCode(),
                VoucherForm_Name = UserPermissionEnumValues.SaleVoucherReport.ToString(),
                ViewPermit = this.SaleVoucherList_View.Checked,
                SavePermit = false,
                UpdatePermit = false,
                DeletePermit = false,
                PrintPermit = this.SaleVoucherList_Print.Checked
            };
            ((CommanFeilds_BAL)userPermissionsRecord26).ID = SaleVoucherReport_IDForUpdateDelete;
            userPermissionsData.Add(userPermissionsRecord26);

            // Purchase voucher report ends this run of six report entries, records 22 to 27. The
            // next block returns to full entries.
            UserPermissions_D userPermissionsRecord27 = new UserPermissions_D()
            {
                UserID = UserID,
                VoucherForm_ID = UserPermissionEnumValues.PurchaseVoucherReport.GetHashCode(),
                VoucherForm_Name = UserPermissionEnumValues.PurchaseVoucherReport.ToString(),
                ViewPermit = this.PurchaseVoucherList_View.Checked,
                SavePermit = false,
                UpdatePermit = false,
                DeletePermit = false,
                PrintPermit = this.PurchaseVoucherList_Print.Checked
            };
            ((CommanFeilds_BAL)userPermissionsRecord27).ID = PurchaseVoucherReport_IDForUpdateDelete;
            userPermissionsData.Add(userPermissionsRecord27);

            // Stock category, stock location, opening stock, sale return and purchase return are
            // full five-flag entries, records 28 to 32.
            UserPermissions_D userPermissionsRecord28 = new UserPermissions_D()
            {
                UserID = UserID,
                VoucherForm_ID = UserPermissionEnumValues.StockCategory.GetHashCode(),
                VoucherForm_Name = UserPermissionEnumValues.StockCategory.ToString(),
                ViewPermit = this.StockCategory_View.Checked,
                SavePermit = this.StockCategory_Save.Checked,
                UpdatePermit = this.StockCategory_Update.Checked,
                DeletePermit = this.StockCategory_Delete.Checked,
                PrintPermit = this.StockCategory_Print.Checked
            };
            ((CommanFeilds_BAL)userPermissionsRecord28).ID = StockCategory_IDForUpdateDelete;
            userPermissionsData.Add(userPermissionsRecord28);

            UserPermissions_D userPermissionsRecord29 = new UserPermissions_D()
            {
                UserID = UserID,
                VoucherForm_ID = UserPermissionEnumValues.StockLocation.GetHashCode(),
                VoucherForm_Name = UserPermissionEnumValues.StockLocation.ToString(),
                ViewPermit = this.StockLocation_View.Checked,
                SavePermit = this.StockLocation_Save.Checked,
                UpdatePermit = this.StockLocation_Update.Checked,
                DeletePermit = this.StockLocation_Delete.Checked,
                PrintPermit = this.StockLocation_Print.Checked
            };
            ((CommanFeilds_BAL)userPermissionsRecord29).ID = StockLocation_IDForUpdateDelete;
            userPermissionsData.Add(userPermissionsRecord29);

            UserPermissions_D userPermissionsRecord30 = new UserPermissions_D()
            {
                UserID = UserID,
                VoucherForm_ID = UserPermissionEnumValues.OpeningStock.GetHashCode(),
                VoucherForm_Name = UserPermissionEnumValues.OpeningStock.ToString(),
                ViewPermit = this.OpeningStock_View.Checked,
                SavePermit = this.OpeningStock_Save.Checked,
                UpdatePermit = this.OpeningStock_Update.Checked,
                DeletePermit = this.OpeningStock_Delete.Checked,
                PrintPermit = this.OpeningStock_Print.Checked
            };
            ((CommanFeilds_BAL)userPermissionsRecord30).ID = OpeningStock_IDForUpdateDelete;
            userPermissionsData.Add(userPermissionsRecord30);

            UserPermissions_D userPermissionsRecord31 = new UserPermissions_D()
            {
                UserID = UserID,
                VoucherForm_ID = UserPermissionEnumValues.SaleReturn.GetHashCode(),
                VoucherForm_Name = UserPermissionEnumValues.SaleReturn.ToString(),
                ViewPermit = this.SaleReturn_View.Checked,
                SavePermit = this.SaleReturn_Save.Checked,
                UpdatePermit = this.SaleReturn_Update.Checked,
                DeletePermit = this.SaleReturn_Delete.Checked,
                PrintPermit = this.SaleReturn_Print.Checked
            };
            ((CommanFeilds_BAL)userPermissionsRecord31).ID = SaleReturn_IDForUpdateDelete;
            userPermissionsData.Add(userPermissionsRecord31);

            UserPermissions_D userPermissionsRecord32 = new UserPermissions_D()
            {
                UserID = UserID,
                VoucherForm_ID = UserPermissionEnumValues.PurchaseReturn.GetHashCode(),
                VoucherForm_Name = UserPermissionEnumValues.PurchaseReturn.ToString(),
                ViewPermit = this.PurchaseReturn_View.Checked,
                SavePermit = this.PurchaseReturn_Save.Checked,
                UpdatePermit = this.PurchaseReturn_Update.Checked,
                DeletePermit = this.PurchaseReturn_Delete.Checked,
                PrintPermit = this.PurchaseReturn_Print.Checked
            };
            ((CommanFeilds_BAL)userPermissionsRecord32).ID = PurchaseReturn_IDForUpdateDelete;
            userPermissionsData.Add(userPermissionsRecord32);

            // Return list entries are view and print only. The enum member and checkboxes here
            // both use SaleReturnList, but the ID field is named
            // SaleReturnReport_IDForUpdateDelete, so a search by one name will not find the other.
            UserPermissions_D userPermissionsRecord33 = new UserPermissions_D()
            {
                UserID = UserID,
                VoucherForm_ID = UserPermissionEnumValues.SaleReturnList.GetHashCode(),
                VoucherForm_Name = UserPermissionEnumValues.SaleReturnList.ToString(),
                ViewPermit = this.SaleReturnList_View.Checked,
                SavePermit = false,
                UpdatePermit = false,
                DeletePermit = false,
                PrintPermit = this.SaleReturnList_Print.Checked
            };
            ((CommanFeilds_BAL)userPermissionsRecord33).ID = SaleReturnReport_IDForUpdateDelete;
            userPermissionsData.Add(userPermissionsRecord33);

            // Purchase return list mirrors the sale return list and takes its ID from
            // PurchaseReturnReport_IDForUpdateDelete.
            UserPermissions_D userPermissionsRecord34 = new UserPermissions_D()
            {
                UserID = UserID,
                VoucherForm_ID = UserPermissionEnumValues.PurchaseReturnList.GetHashCode(),
                VoucherForm_Name = UserPermissionEnumValues.PurchaseReturnList.ToString(),
                ViewPermit = this.PurchaseReturnList_View.Checked,
                SavePermit = false,
                UpdatePermit = false,
                DeletePermit = false,
                PrintPermit = this.PurchaseReturnList_Print.Checked
            };
            ((CommanFeilds_BAL)userPermissionsRecord34).ID = PurchaseReturnReport_IDForUpdateDelete;
            userPermissionsData.Add(userPermissionsRecord34);

            // The last four entries alternate a full voucher entry with a view-and-print-only
            // report entry: add-in-stock voucher then report, and bulk split voucher then report.
            // The enum member and checkboxes use SaleReturnAddinStockVocher, while the ID field is
            // SaleReturnAddinStock_Voucher_IDForUpdateDelete.
            UserPermissions_D userPermissionsRecord35 = new UserPermissions_D()
            {
                UserID = UserID,
                VoucherForm_ID = UserPermissionEnumValues.SaleReturnAddinStockVocher.GetHashCode(),
                VoucherForm_Name = UserPermissionEnumValues.SaleReturnAddinStockVocher.ToString(),
                ViewPermit = this.SaleReturnAddinStockVocher_View.Checked,
                SavePermit = this.SaleReturnAddinStockVocher_Save.Checked,
                UpdatePermit = this.SaleReturnAddinStockVocher_Update.Checked,
                DeletePermit = this.SaleReturnAddinStockVocher_Delete.Checked,
                PrintPermit = this.SaleReturnAddinStockVocher_Print.Checked
            };
            ((CommanFeilds_BAL)userPermissionsRecord35).ID = SaleReturnAddinStock_Voucher_IDForUpdateDelete;
            userPermissionsData.Add(userPermissionsRecord35);

            // Report counterpart of the entry above. Only View and Print are read, from the
            // SaleReturnAddinStockReport checkboxes.
            UserPermissions_D userPermissionsRecord36 = new UserPermissions_D()
            {
                UserID = UserID,
                VoucherForm_ID = UserPermissionEnumValues.SaleReturnAddinStockReport.GetHashCode(),
                VoucherForm_Name = UserPermissionEnumValues.SaleReturnAddinStockReport.ToString(),
                ViewPermit = this.SaleReturnAddinStockReport_View.Checked,
                SavePermit = false,
                UpdatePermit = false,
                DeletePermit = false,
                PrintPermit = this.SaleReturnAddinStockReport_Print.Checked
            };
            ((CommanFeilds_BAL)userPermissionsRecord36).ID = SaleReturnAddinStock_Report_IDForUpdateDelete;
            userPermissionsData.Add(userPermissionsRecord36);

            // Full entry for PurchaseBulkItemsSplitVoucher. Its ID comes from
            // PurchaseBulkItemsSplit_Voucher_IDForUpdateDelete, whose name has an underscore the
            // enum member lacks.
            UserPermissions_D userPermissionsRecord37 = new UserPermissions_D()
            {
                UserID = UserID,
                VoucherForm_ID = UserPermissionEnumValues.PurchaseBulkItemsSplitVoucher.GetHashCode(),
                VoucherForm_Name = UserPermissionEnumValues.PurchaseBulkItemsSplitVoucher.ToString(),
                ViewPermit = this.PurchaseBulkItemsSplitVoucher_View.Checked,
                SavePermit = this.PurchaseBulkItemsSplitVoucher_Save.Checked,
                UpdatePermit = this.PurchaseBulkItemsSplitVoucher_Update.Checked,
                DeletePermit = this.PurchaseBulkItemsSplitVoucher_Delete.Checked,
                PrintPermit = this.PurchaseBulkItemsSplitVoucher_Print.Checked
            };
            ((CommanFeilds_BAL)userPermissionsRecord37).ID = PurchaseBulkItemsSplit_Voucher_IDForUpdateDelete;
            userPermissionsData.Add(userPermissionsRecord37);

            // Final entry, view and print only. It brings the list to 15 view-and-print-only
            // records and 23 full ones, 38 in all.
            UserPermissions_D userPermissionsRecord38 = new UserPermissions_D()
            {
                UserID = UserID,
                VoucherForm_ID = UserPermissionEnumValues.PurchaseBulkItemsSplitReport.GetHashCode(),
                VoucherForm_Name = UserPermissionEnumValues.PurchaseBulkItemsSplitReport.ToString(),
                ViewPermit = this.PurchaseBulkItemsSplitReport_View.Checked,
                SavePermit = false,
                UpdatePermit = false,
                DeletePermit = false,
                PrintPermit = this.PurchaseBulkItemsSplitReport_Print.Checked
            };
            ((CommanFeilds_BAL)userPermissionsRecord38).ID = PurchaseBulkItemsSplit_Report_IDForUpdateDelete;
            userPermissionsData.Add(userPermissionsRecord38);

            // Hands the new list to the caller. The method writes no field of the form and keeps
            // no reference to the list. Two calls therefore give two separate lists, each built
            // from the checkboxes and ID fields as they stand at that moment.
            return userPermissionsData;
        }
        #endregion

    }

}
