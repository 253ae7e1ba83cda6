/*
 * Seeds, reads and edits per-post form permission rows in the Tb34 SQLite table, and stores every
 * field except the key as an encrypted string. BasicSystemData_Insert builds 76 default rows: 38
 * forms for post 1 with every flag on, and the same 38 forms for post 2 with narrower rights.
 * Encrept and Decrept convert between UserPost_SetPermission and the Tb34 column layout. ReadData,
 * InsertOnSubmit, UpdateOnSubmit and DeleteOnSubmit first call ISTablePresent, which can itself
 * run the table builder and then refresh or seed the data. Each public method swallows every
 * exception, and keys of 76 or lower are refused by update and delete.
 */
using SQLite;
using System;
using System.Collections.Generic;
using System.Linq;

namespace DataCreation_Library
{
    /// <summary>
    /// Implements IDataAccessor for UserPost_SetPermission and holds no instance state, so every
    /// instance works only through the static helpers and the database path passed into each call.
    /// </summary>
    internal class UserPost_SetPermission_Service : IDataAccessor<UserPost_SetPermission>
    {
        /// <summary>
        /// Builds the default permission set in memory and returns it already converted to Tb34
        /// rows; it never touches the database. All rows share one TableID, CreatedBy and
        /// CreatedDate, and CreatedByUserID is 1 throughout. The order is fixed: 38 post 1 rows
        /// first, then 38 post 2 rows. The total (76) also feeds DefaultSystemRecords, so adding or
        /// removing a row here moves the key boundary below which update and delete are refused.
        /// </summary>
        private static List<Tb34> BasicSystemData_Insert(DateTime dateTime)
        {
            // The enum member's GetHashCode result is the numeric table code written into every
            // row. InsertOnSubmit sets the same value on rows it adds, so seeded rows and later
            // rows carry one TableID.
            int TableID = AllTablesNameEnum.UserPostPermissions.GetHashCode();
            // Every seeded row records this fixed value as its creator name rather than any user's
            // name.
            string CreatedBy = BasicsFixValuesInformation.Valnevex_CompanayName;
            // The caller supplies the timestamp. CreateTable passes its own dateTime, while
            // ISTablePresent and the DefaultSystemRecords initializer pass DateTime.Now, so seed
            // rows written by different paths carry different dates.
            DateTime CreatedDate = dateTime;

            // Rows for post 1; each one grants view, save, update, delete and print on its form.
            List<UserPost_SetPermission> AdminPermissions = new List<UserPost_SetPermission>();

            // VoucherForm_ID takes the enum member's hash code and VoucherForm_Name its member
            // text from ToString, so the name always matches the id. Any code that matches rows by
            // name must use that exact member text. The same pattern repeats for every row in both
            // lists.
            AdminPermissions.Add(new UserPost_SetPermission
            {
                TableID = TableID,
                CreatedBy = CreatedBy,
                CreatedDate = CreatedDate,
                CreatedByUserID = 1,
                UserPostID = 1,
                VoucherForm_ID = UserPermissionVouchersFormsEnum.Add_Ledger.GetHashCode(),
                VoucherForm_Name = UserPermissionVouchersFormsEnum.Add_Ledger.ToString(),
                ViewPermit = true,
                SavePermit = true,
                UpdatePermit = true,
                DeletePermit = true,
                PrintPermit = true,
            });

            // Forms appear in the same order here and in the post 2 list, so the k-th row of each
            // list refers to the same form; this is the second of 38.
            AdminPermissions.Add(new UserPost_SetPermission
            {
                TableID = TableID,
                CreatedBy = CreatedBy,
                CreatedDate = CreatedDate,
                CreatedByUserID = 1,
                UserPostID = 1,
                VoucherForm_ID = UserPermissionVouchersFormsEnum.Add_AcGroup.GetHashCode(),
                VoucherForm_Name = UserPermissionVouchersFormsEnum.Add_AcGroup.ToString(),
                ViewPermit = true,
                SavePermit = true,
                UpdatePermit = true,
                DeletePermit = true,
                PrintPermit = true,
            });

            AdminPermissions.Add(new UserPost_SetPermission
            {
                TableID = TableID,
                CreatedBy = CreatedBy,
                CreatedDate = CreatedDate,
                CreatedByUserID = 1,
                UserPostID = 1,
                VoucherForm_ID = UserPermissionVouchersFormsEnum.Add_City.GetHashCode(),
                VoucherForm_Name = UserPermissionVouchersFormsEnum.Add_City.ToString(),
                ViewPermit = true,
                SavePermit = true,
                UpdatePermit = true,
                DeletePermit = true,
                PrintPermit = true,
            });

            AdminPermissions.Add(new UserPost_SetPermission
            {
                TableID = TableID,
                CreatedBy = CreatedBy,
                CreatedDate = CreatedDate,
                CreatedByUserID = 1,
                UserPostID = 1,
                VoucherForm_ID = UserPermissionVouchersFormsEnum.Add_District.GetHashCode(),
                VoucherForm_Name = UserPermissionVouchersFormsEnum.Add_District.ToString(),
                ViewPermit = true,
                SavePermit = true,
                UpdatePermit = true,
                DeletePermit = true,
                PrintPermit = true,
            });

            AdminPermissions.Add(new UserPost_SetPermission
            {
                TableID = TableID,
                CreatedBy = CreatedBy,
                CreatedDate = CreatedDate,
                CreatedByUserID = 1,
                UserPostID = 1,
                VoucherForm_ID = UserPermissionVouchersFormsEnum.Add_State.GetHashCode(),
                VoucherForm_Name = UserPermissionVouchersFormsEnum.Add_State.ToString(),
                ViewPermit = true,
                SavePermit = true,
                UpdatePermit = true,
                DeletePermit = true,
                PrintPermit = true,
            });

            // The stock entries begin here: group, category, location, unit and item, followed by
            // AddOpeningStock. Post 1 gets all five flags on each of them.
            AdminPermissions.Add(new UserPost_SetPermission
            {
                TableID = TableID,
                CreatedBy = CreatedBy,
                CreatedDate = CreatedDate,
                CreatedByUserID = 1,
                UserPostID = 1,
                VoucherForm_ID = UserPermissionVouchersFormsEnum.Add_StockGroup.GetHashCode(),
                VoucherForm_Name = UserPermissionVouchersFormsEnum.Add_StockGroup.ToString(),
                ViewPermit = true,
                SavePermit = true,
                UpdatePermit = true,
                DeletePermit = true,
                PrintPermit = true,
            });

            AdminPermissions.Add(new UserPost_SetPermission
            {
                TableID = TableID,
                CreatedBy = CreatedBy,
                CreatedDate = CreatedDate,
                CreatedByUserID = 1,
                UserPostID = 1,
                VoucherForm_ID = UserPermissionVouchersFormsEnum.AddStockCategory.GetHashCode(),
                VoucherForm_Name = UserPermissionVouchersFormsEnum.AddStockCategory.ToString(),
                ViewPermit = true,
                SavePermit = true,
                UpdatePermit = true,
                DeletePermit = true,
                PrintPermit = true,
            });

            AdminPermissions.Add(new UserPost_SetPermission
            {
                TableID = TableID,
                CreatedBy = CreatedBy,
                CreatedDate = CreatedDate,
                CreatedByUserID = 1,
                UserPostID = 1,
                VoucherForm_ID = UserPermissionVouchersFormsEnum.AddStockLocation_Godown.GetHashCode(),
                VoucherForm_Name = UserPermissionVouchersFormsEnum.AddStockLocation_Godown.ToString(),
                ViewPermit = true,
                SavePermit = true,
                UpdatePermit = true,
                DeletePermit = true,
                PrintPermit = true,
            });

            AdminPermissions.Add(new UserPost_SetPermission
            {
                TableID = TableID,
                CreatedBy = CreatedBy,
                CreatedDate = CreatedDate,
                CreatedByUserID = 1,
                UserPostID = 1,
                VoucherForm_ID = UserPermissionVouchersFormsEnum.Add_StockUnit.GetHashCode(),
                VoucherForm_Name = UserPermissionVouchersFormsEnum.Add_StockUnit.ToString(),
                ViewPermit = true,
                SavePermit = true,
                UpdatePermit = true,
                DeletePermit = true,
                PrintPermit = true,
            });

            AdminPermissions.Add(new UserPost_SetPermission
            {
                TableID = TableID,
                CreatedBy = CreatedBy,
                CreatedDate = CreatedDate,
                CreatedByUserID = 1,
                UserPostID = 1,
                VoucherForm_ID = UserPermissionVouchersFormsEnum.Add_StockItem.GetHashCode(),
                VoucherForm_Name = UserPermissionVouchersFormsEnum.Add_StockItem.ToString(),
                ViewPermit = true,
                SavePermit = true,
                UpdatePermit = true,
                DeletePermit = true,
                PrintPermit = true,
            });

            // Post 1 keeps full rights on AddOpeningStock, while the matching post 2 row further
            // down is view-only.
            AdminPermissions.Add(new UserPost_SetPermission
            {
                TableID = TableID,
                CreatedBy = CreatedBy,
                CreatedDate = CreatedDate,
                CreatedByUserID = 1,
                UserPostID = 1,
                VoucherForm_ID = UserPermissionVouchersFormsEnum.AddOpeningStock.GetHashCode(),
                VoucherForm_Name = UserPermissionVouchersFormsEnum.AddOpeningStock.ToString(),
                ViewPermit = true,
                SavePermit = true,
                UpdatePermit = true,
                DeletePermit = true,
                PrintPermit = true,
            });

            AdminPermissions.Add(new UserPost_SetPermission
            {
                TableID = TableID,
                CreatedBy = CreatedBy,
                CreatedDate = CreatedDate,
                CreatedByUserID = 1,
                UserPostID = 1,
                VoucherForm_ID = UserPermissionVouchersFormsEnum.InterstCalculater.GetHashCode(),
                VoucherForm_Name = UserPermissionVouchersFormsEnum.InterstCalculater.ToString(),
                ViewPermit = true,
                SavePermit = true,
                UpdatePermit = true,
                DeletePermit = true,
                PrintPermit = true,
            });

            // Five report entries follow. Here they receive the same five true flags as the
            // voucher entries; no post 1 row varies by kind of form.
            AdminPermissions.Add(new UserPost_SetPermission
            {
                TableID = TableID,
                CreatedBy = CreatedBy,
                CreatedDate = CreatedDate,
                CreatedByUserID = 1,
                UserPostID = 1,
                VoucherForm_ID = UserPermissionVouchersFormsEnum.LedgerDetail_Report.GetHashCode(),
                VoucherForm_Name = UserPermissionVouchersFormsEnum.LedgerDetail_Report.ToString(),
                ViewPermit = true,
                SavePermit = true,
                UpdatePermit = true,
                DeletePermit = true,
                PrintPermit = true,
            });


            AdminPermissions.Add(new UserPost_SetPermission
            {
                TableID = TableID,
                CreatedBy = CreatedBy,
                CreatedDate = CreatedDate,
                CreatedByUserID = 1,
                UserPostID = 1,
                VoucherForm_ID = UserPermissionVouchersFormsEnum.DayBook_Report.GetHashCode(),
                VoucherForm_Name = UserPermissionVouchersFormsEnum.DayBook_Report.ToString(),
                ViewPermit = true,
                SavePermit = true,
                UpdatePermit = true,
                DeletePermit = true,
                PrintPermit = true,
            });

            AdminPermissions.Add(new UserPost_SetPermission
            {
                TableID = TableID,
                CreatedBy = CreatedBy,
                CreatedDate = CreatedDate,
                CreatedByUserID = 1,
                UserPostID = 1,
                VoucherForm_ID = UserPermissionVouchersFormsEnum.TrialBalance_Report.GetHashCode(),
                VoucherForm_Name = UserPermissionVouchersFormsEnum.TrialBalance_Report.ToString(),
                ViewPermit = true,
                SavePermit = true,
                UpdatePermit = true,
                DeletePermit = true,
                PrintPermit = true,
            });

            AdminPermissions.Add(new UserPost_SetPermission
            {
                TableID = TableID,
                CreatedBy = CreatedBy,
                CreatedDate = CreatedDate,
                CreatedByUserID = 1,
                UserPostID = 1,
                VoucherForm_ID = UserPermissionVouchersFormsEnum.ProfitAndLoss_Report.GetHashCode(),
                VoucherForm_Name = UserPermissionVouchersFormsEnum.ProfitAndLoss_Report.ToString(),
                ViewPermit = true,
                SavePermit = true,
                UpdatePermit = true,
                DeletePermit = true,
                PrintPermit = true,
            });

            AdminPermissions.Add(new UserPost_SetPermission
            {
                TableID = TableID,
                CreatedBy = CreatedBy,
                CreatedDate = CreatedDate,
                CreatedByUserID = 1,
                UserPostID = 1,
                VoucherForm_ID = UserPermissionVouchersFormsEnum.BalanceSheet_Report.GetHashCode(),
                VoucherForm_Name = UserPermissionVouchersFormsEnum.BalanceSheet_Report.ToString(),
                ViewPermit = true,
                SavePermit = true,
                UpdatePermit = true,
                DeletePermit = true,
                PrintPermit = true,
            });

            // The voucher entries start here in the order journal, contra, payment, receipt, sale,
            // purchase, then ClosingStockVoucher; post 1 still gets every flag.
            AdminPermissions.Add(new UserPost_SetPermission
            {
                TableID = TableID,
                CreatedBy = CreatedBy,
                CreatedDate = CreatedDate,
                CreatedByUserID = 1,
                UserPostID = 1,
                VoucherForm_ID = UserPermissionVouchersFormsEnum.JournalVoucher.GetHashCode(),
                VoucherForm_Name = UserPermissionVouchersFormsEnum.JournalVoucher.ToString(),
                ViewPermit = true,
                SavePermit = true,
                UpdatePermit = true,
                DeletePermit = true,
                PrintPermit = true,
            });

            AdminPermissions.Add(new UserPost_SetPermission
            {
                TableID = TableID,
                CreatedBy = CreatedBy,
                CreatedDate = CreatedDate,
                CreatedByUserID = 1,
                UserPostID = 1,
                VoucherForm_ID = UserPermissionVouchersFormsEnum.ContraVoucher.GetHashCode(),
                VoucherForm_Name = UserPermissionVouchersFormsEnum.ContraVoucher.ToString(),
                ViewPermit = true,
                SavePermit = true,
                UpdatePermit = true,
                DeletePermit = true,
                PrintPermit = true,
            });

            AdminPermissions.Add(new UserPost_SetPermission
            {
                TableID = TableID,
                CreatedBy = CreatedBy,
                CreatedDate = CreatedDate,
                CreatedByUserID = 1,
                UserPostID = 1,
                VoucherForm_ID = UserPermissionVouchersFormsEnum.PaymentVoucher.GetHashCode(),
                VoucherForm_Name = UserPermissionVouchersFormsEnum.PaymentVoucher.ToString(),
                ViewPermit = true,
                SavePermit = true,
                UpdatePermit = true,
                DeletePermit = true,
                PrintPermit = true,
            });

            AdminPermissions.Add(new UserPost_SetPermission
            {
                TableID = TableID,
                CreatedBy = CreatedBy,
                CreatedDate = CreatedDate,
                CreatedByUserID = 1,
                UserPostID = 1,
                VoucherForm_ID = UserPermissionVouchersFormsEnum.ReceiptVoucher.GetHashCode(),
                VoucherForm_Name = UserPermissionVouchersFormsEnum.ReceiptVoucher.ToString(),
                ViewPermit = true,
                SavePermit = true,
                UpdatePermit = true,
                DeletePermit = true,
                PrintPermit = true,
            });

            AdminPermissions.Add(new UserPost_SetPermission
            {
                TableID = TableID,
                CreatedBy = CreatedBy,
                CreatedDate = CreatedDate,
                CreatedByUserID = 1,
                UserPostID = 1,
                VoucherForm_ID = UserPermissionVouchersFormsEnum.SaleVoucher.GetHashCode(),
                VoucherForm_Name = UserPermissionVouchersFormsEnum.SaleVoucher.ToString(),
                ViewPermit = true,
                SavePermit = true,
                UpdatePermit = true,
                DeletePermit = true,
                PrintPermit = true,
            });

            AdminPermissions.Add(new UserPost_SetPermission
            {
                TableID = TableID,
                CreatedBy = CreatedBy,
                CreatedDate = CreatedDate,
                CreatedByUserID = 1,
                UserPostID = 1,
                VoucherForm_ID = UserPermissionVouchersFormsEnum.PurchaseVoucher.GetHashCode(),
                VoucherForm_Name = UserPermissionVouchersFormsEnum.PurchaseVoucher.ToString(),
                ViewPermit = true,
                SavePermit = true,
                UpdatePermit = true,
                DeletePermit = true,
                PrintPermit = true,
            });

            AdminPermissions.Add(new UserPost_SetPermission
            {
                TableID = TableID,
                CreatedBy = CreatedBy,
                CreatedDate = CreatedDate,
                CreatedByUserID = 1,
                UserPostID = 1,
                VoucherForm_ID = UserPermissionVouchersFormsEnum.ClosingStockVoucher.GetHashCode(),
                VoucherForm_Name = UserPermissionVouchersFormsEnum.ClosingStockVoucher.ToString(),
                ViewPermit = true,
                SavePermit = true,
                UpdatePermit = true,
                DeletePermit = true,
                PrintPermit = true,
            });


            // A report entry for each voucher type follows, in the same order as the vouchers
            // above: journal, contra, payment, receipt, sale, purchase.
            AdminPermissions.Add(new UserPost_SetPermission
            {
                TableID = TableID,
                CreatedBy = CreatedBy,
                CreatedDate = CreatedDate,
                CreatedByUserID = 1,
                UserPostID = 1,
                VoucherForm_ID = UserPermissionVouchersFormsEnum.JournalVoucherReport.GetHashCode(),
                VoucherForm_Name = UserPermissionVouchersFormsEnum.JournalVoucherReport.ToString(),
                ViewPermit = true,
                SavePermit = true,
                UpdatePermit = true,
                DeletePermit = true,
                PrintPermit = true,
            });

            AdminPermissions.Add(new UserPost_SetPermission
            {
                TableID = TableID,
                CreatedBy = CreatedBy,
                CreatedDate = CreatedDate,
                CreatedByUserID = 1,
                UserPostID = 1,
                VoucherForm_ID = UserPermissionVouchersFormsEnum.ContraVoucherReport.GetHashCode(),
                VoucherForm_Name = UserPermissionVouchersFormsEnum.ContraVoucherReport.ToString(),
                ViewPermit = true,
                SavePermit = true,
                UpdatePermit = true,
                DeletePermit = true,
                PrintPermit = true,
            });
            AdminPermissions.Add(new UserPost_SetPermission
            {
                TableID = TableID,
                CreatedBy = CreatedBy,
                CreatedDate = CreatedDate,
                CreatedByUserID = 1,
                UserPostID = 1,
                VoucherForm_ID = UserPermissionVouchersFormsEnum.PaymentVoucherReport.GetHashCode(),
                VoucherForm_Name = UserPermissionVouchersFormsEnum.PaymentVoucherReport.ToString(),
                ViewPermit = true,
                SavePermit = true,
                UpdatePermit = true,
                DeletePermit = true,
                PrintPermit = true,
            });

            AdminPermissions.Add(new UserPost_SetPermission
            {
                TableID = TableID,
                CreatedBy = CreatedBy,
                CreatedDate = CreatedDate,
                CreatedByUserID = 1,
                UserPostID =1,
                VoucherForm_ID = UserPermissionVouchersFormsEnum.ReceiptVoucherReport.GetHashCode(),
                VoucherForm_Name = UserPermissionVouchersFormsEnum.ReceiptVoucherReport.ToString(),
                ViewPermit = true,
                SavePermit = true,
                UpdatePermit = true,
                DeletePermit = true,
                PrintPermit = true,
            });

            AdminPermissions.Add(new UserPost_SetPermission
            {
                TableID = TableID,
                CreatedBy = CreatedBy,
                CreatedDate = CreatedDate,
                CreatedByUserID = 1,
                UserPostID = 1,
                VoucherForm_ID = UserPermissionVouchersFormsEnum.SaleVoucherReport.GetHashCode(),
                VoucherForm_Name = UserPermissionVouchersFormsEnum.SaleVoucherReport.ToString(),
                ViewPermit = true,
                SavePermit = true,
                UpdatePermit = true,
                DeletePermit = true,
                PrintPermit = true,
            });

            AdminPermissions.Add(new UserPost_SetPermission
            {
                TableID = TableID,
                CreatedBy = CreatedBy,
                CreatedDate = CreatedDate,
                CreatedByUserID = 1,
                UserPostID = 1,
                VoucherForm_ID = UserPermissionVouchersFormsEnum.PurchaseVoucherReport.GetHashCode(),
                VoucherForm_Name = UserPermissionVouchersFormsEnum.PurchaseVoucherReport.ToString(),
                ViewPermit = true,
                SavePermit = true,
                UpdatePermit = true,
                DeletePermit = true,
                PrintPermit = true,
            });


            // The return entries follow: two return vouchers, then their two reports, then the
            // SaleReturn_AddinStock voucher and report. Post 1 keeps full rights on all six.
            AdminPermissions.Add(new UserPost_SetPermission
            {
                TableID = TableID,
                CreatedBy = CreatedBy,
                CreatedDate = CreatedDate,
                CreatedByUserID = 1,
                UserPostID = 1,
                VoucherForm_ID = UserPermissionVouchersFormsEnum.SaleVoucherReturn.GetHashCode(),
                VoucherForm_Name = UserPermissionVouchersFormsEnum.SaleVoucherReturn.ToString(),
                ViewPermit = true,
                SavePermit = true,
                UpdatePermit = true,
                DeletePermit = true,
                PrintPermit = true,
            });

            // Post 1 has full rights here, but the matching post 2 row for PurchaseVoucherReturn
            // is view-only.
            AdminPermissions.Add(new UserPost_SetPermission
            {
                TableID = TableID,
                CreatedBy = CreatedBy,
                CreatedDate = CreatedDate,
                CreatedByUserID = 1,
                UserPostID = 1,
                VoucherForm_ID = UserPermissionVouchersFormsEnum.PurchaseVoucherReturn.GetHashCode(),
                VoucherForm_Name = UserPermissionVouchersFormsEnum.PurchaseVoucherReturn.ToString(),
                ViewPermit = true,
                SavePermit = true,
                UpdatePermit = true,
                DeletePermit = true,
                PrintPermit = true,
            });

            AdminPermissions.Add(new UserPost_SetPermission
            {
                TableID = TableID,
                CreatedBy = CreatedBy,
                CreatedDate = CreatedDate,
                CreatedByUserID = 1,
                UserPostID= 1,
                VoucherForm_ID = UserPermissionVouchersFormsEnum.SaleReturnReport.GetHashCode(),
                VoucherForm_Name = UserPermissionVouchersFormsEnum.SaleReturnReport.ToString(),
                ViewPermit = true,
                SavePermit = true,
                UpdatePermit = true,
                DeletePermit = true,
                PrintPermit = true,
            });

            AdminPermissions.Add(new UserPost_SetPermission
            {
                TableID = TableID,
                CreatedBy = CreatedBy,
                CreatedDate = CreatedDate,
                CreatedByUserID = 1,
                UserPostID = 1,
                VoucherForm_ID = UserPermissionVouchersFormsEnum.PurchaseReturnReport.GetHashCode(),
                VoucherForm_Name = UserPermissionVouchersFormsEnum.PurchaseReturnReport.ToString(),
                ViewPermit = true,
                SavePermit = true,
                UpdatePermit = true,
                DeletePermit = true,
                PrintPermit = true,
            });

            // Both SaleReturn_AddinStock entries are fully granted for post 1 and view-only for
            // post 2.
            AdminPermissions.Add(new UserPost_SetPermission
            {
                TableID = TableID,
                CreatedBy = CreatedBy,
                CreatedDate = CreatedDate,
                CreatedByUserID = 1,
                UserPostID = 1,
                VoucherForm_ID = UserPermissionVouchersFormsEnum.SaleReturn_AddinStock_Voucher.GetHashCode(),
                VoucherForm_Name = UserPermissionVouchersFormsEnum.SaleReturn_AddinStock_Voucher.ToString(),
                ViewPermit = true,
                SavePermit = true,
                UpdatePermit = true,
                DeletePermit = true,
                PrintPermit = true,
            });

            AdminPermissions.Add(new UserPost_SetPermission
            {
                TableID = TableID,
                CreatedBy = CreatedBy,
                CreatedDate = CreatedDate,
                CreatedByUserID = 1,
                UserPostID = 1,
                VoucherForm_ID = UserPermissionVouchersFormsEnum.SaleReturn_AddinStock_Report.GetHashCode(),
                VoucherForm_Name = UserPermissionVouchersFormsEnum.SaleReturn_AddinStock_Report.ToString(),
                ViewPermit = true,
                SavePermit = true,
                UpdatePermit = true,
                DeletePermit = true,
                PrintPermit = true,
            });


            // This is the last pair of post 1 rows; AdminPermissions ends at 38 entries, the same
            // count as the post 2 list that follows.
            AdminPermissions.Add(new UserPost_SetPermission
            {
                TableID = TableID,
                CreatedBy = CreatedBy,
                CreatedDate = CreatedDate,
                CreatedByUserID = 1,
                UserPostID = 1,
                VoucherForm_ID = UserPermissionVouchersFormsEnum.PurchaseBulkItemsSplit_Voucher.GetHashCode(),
                VoucherForm_Name = UserPermissionVouchersFormsEnum.PurchaseBulkItemsSplit_Voucher.ToString(),
                ViewPermit = true,
                SavePermit = true,
                UpdatePermit = true,
                DeletePermit = true,
                PrintPermit = true,
            });

            AdminPermissions.Add(new UserPost_SetPermission
            {
                TableID = TableID,
                CreatedBy = CreatedBy,
                CreatedDate = CreatedDate,
                CreatedByUserID = 1,
                UserPostID = 1,
                VoucherForm_ID = UserPermissionVouchersFormsEnum.PurchaseBulkItemsSplit_Report.GetHashCode(),
                VoucherForm_Name = UserPermissionVouchersFormsEnum.PurchaseBulkItemsSplit_Report.ToString(),
                ViewPermit = true,
                SavePermit = true,
                UpdatePermit = true,
                DeletePermit = true,
                PrintPermit = true,
            });


            // Rows for post 2. View is granted on every form and delete and print on none. Save
            // and update are granted on all but five forms: AddOpeningStock,
            // PurchaseVoucherReturn, PurchaseReturnReport and the two SaleReturn_AddinStock
            // entries, which are view-only.
            List<UserPost_SetPermission> UserPermissions = new List<UserPost_SetPermission>();

            // This is the first post 2 row. UserPostID is 2, but CreatedByUserID stays 1, so the
            // creator id does not follow the post.
            UserPermissions.Add(new UserPost_SetPermission
            {
                TableID = TableID,
                CreatedBy = CreatedBy,
                CreatedDate = CreatedDate,
                CreatedByUserID = 1,
                UserPostID = 2,
                VoucherForm_ID = UserPermissionVouchersFormsEnum.Add_Ledger.GetHashCode(),
                VoucherForm_Name = UserPermissionVouchersFormsEnum.Add_Ledger.ToString(),
                ViewPermit = true,
                SavePermit = true,
                UpdatePermit = true,
                DeletePermit = false,
                PrintPermit = false,
            });

            UserPermissions.Add(new UserPost_SetPermission
            {
                TableID = TableID,
                CreatedBy = CreatedBy,
                CreatedDate = CreatedDate,
                CreatedByUserID = 1,
                UserPostID = 2,
                VoucherForm_ID = UserPermissionVouchersFormsEnum.Add_AcGroup.GetHashCode(),
                VoucherForm_Name = UserPermissionVouchersFormsEnum.Add_AcGroup.ToString(),
                ViewPermit = true,
                SavePermit = true,
                UpdatePermit = true,
                DeletePermit = false,
                PrintPermit = false,
            });

            UserPermissions.Add(new UserPost_SetPermission
            {
                TableID = TableID,
                CreatedBy = CreatedBy,
                CreatedDate = CreatedDate,
                CreatedByUserID = 1,
                UserPostID = 2,
                VoucherForm_ID = UserPermissionVouchersFormsEnum.Add_City.GetHashCode(),
                VoucherForm_Name = UserPermissionVouchersFormsEnum.Add_City.ToString(),
                ViewPermit = true,
                SavePermit = true,
                UpdatePermit = true,
                DeletePermit = false,
                PrintPermit = false,
            });

            UserPermissions.Add(new UserPost_SetPermission
            {
                TableID = TableID,
                CreatedBy = CreatedBy,
                CreatedDate = CreatedDate,
                CreatedByUserID = 1,
                UserPostID = 2,
                VoucherForm_ID = UserPermissionVouchersFormsEnum.Add_District.GetHashCode(),
                VoucherForm_Name = UserPermissionVouchersFormsEnum.Add_District.ToString(),
                ViewPermit = true,
                SavePermit = true,
                UpdatePermit = true,
                DeletePermit = false,
                PrintPermit = false,
            });

            UserPermissions.Add(new UserPost_SetPermission
            {
                TableID = TableID,
                CreatedBy = CreatedBy,
                CreatedDate = CreatedDate,
                CreatedByUserID = 1,
                UserPostID = 2,
                VoucherForm_ID = UserPermissionVouchersFormsEnum.Add_State.GetHashCode(),
                VoucherForm_Name = UserPermissionVouchersFormsEnum.Add_State.ToString(),
                ViewPermit = true,
                SavePermit = true,
                UpdatePermit = true,
                DeletePermit = false,
                PrintPermit = false,
            });

            UserPermissions.Add(new UserPost_SetPermission
            {
                TableID = TableID,
                CreatedBy = CreatedBy,
                CreatedDate = CreatedDate,
                CreatedByUserID = 1,
                UserPostID = 2,
                VoucherForm_ID = UserPermissionVouchersFormsEnum.Add_StockGroup.GetHashCode(),
                VoucherForm_Name = UserPermissionVouchersFormsEnum.Add_StockGroup.ToString(),
                ViewPermit = true,
                SavePermit = true,
                UpdatePermit = true,
                DeletePermit = false,
                PrintPermit = false,
            });

            UserPermissions.Add(new UserPost_SetPermission
            {
                TableID = TableID,
                CreatedBy = CreatedBy,
                CreatedDate = CreatedDate,
                CreatedByUserID = 1,
                UserPostID = 2,
                VoucherForm_ID = UserPermissionVouchersFormsEnum.AddStockCategory.GetHashCode(),
                VoucherForm_Name = UserPermissionVouchersFormsEnum.AddStockCategory.ToString(),
                ViewPermit = true,
                SavePermit = true,
                UpdatePermit = true,
                DeletePermit = false,
                PrintPermit = false,
            });

            UserPermissions.Add(new UserPost_SetPermission
            {
                TableID = TableID,
                CreatedBy = CreatedBy,
                CreatedDate = CreatedDate,
                CreatedByUserID = 1,
                UserPostID = 2,
                VoucherForm_ID = UserPermissionVouchersFormsEnum.AddStockLocation_Godown.GetHashCode(),
                VoucherForm_Name = UserPermissionVouchersFormsEnum.AddStockLocation_Godown.ToString(),
                ViewPermit = true,
                SavePermit = true,
                UpdatePermit = true,
                DeletePermit = false,
                PrintPermit = false,
            });

            UserPermissions.Add(new UserPost_SetPermission
            {
                TableID = TableID,
                CreatedBy = CreatedBy,
                CreatedDate = CreatedDate,
                CreatedByUserID = 1,
                UserPostID = 2,
                VoucherForm_ID = UserPermissionVouchersFormsEnum.Add_StockUnit.GetHashCode(),
                VoucherForm_Name = UserPermissionVouchersFormsEnum.Add_StockUnit.ToString(),
                ViewPermit = true,
                SavePermit = true,
                UpdatePermit = true,
                DeletePermit = false,
                PrintPermit = false,
            });

            UserPermissions.Add(new UserPost_SetPermission
            {
                TableID = TableID,
                CreatedBy = CreatedBy,
                CreatedDate = CreatedDate,
                CreatedByUserID = 1,
                UserPostID = 2,
                VoucherForm_ID = UserPermissionVouchersFormsEnum.Add_StockItem.GetHashCode(),
                VoucherForm_Name = UserPermissionVouchersFormsEnum.Add_StockItem.ToString(),
                ViewPermit = true,
                SavePermit = true,
                UpdatePermit = true,
                DeletePermit = false,
                PrintPermit = false,
            });

            // AddOpeningStock is one of the five view-only forms for post 2. Save and update are
            // off here, although they are on for the neighbouring rows.
            UserPermissions.Add(new UserPost_SetPermission
            {
                TableID = TableID,
                CreatedBy = CreatedBy,
                CreatedDate = CreatedDate,
                CreatedByUserID = 1,
                UserPostID = 2,
                VoucherForm_ID = UserPermissionVouchersFormsEnum.AddOpeningStock.GetHashCode(),
                VoucherForm_Name = UserPermissionVouchersFormsEnum.AddOpeningStock.ToString(),
                ViewPermit = true,
                SavePermit = false,
                UpdatePermit = false,
                DeletePermit = false,
                PrintPermit = false,
            });

            UserPermissions.Add(new UserPost_SetPermission
            {
                TableID = TableID,
                CreatedBy = CreatedBy,
                CreatedDate = CreatedDate,
                CreatedByUserID = 1,
                UserPostID = 2,
                VoucherForm_ID = UserPermissionVouchersFormsEnum.InterstCalculater.GetHashCode(),
                VoucherForm_Name = UserPermissionVouchersFormsEnum.InterstCalculater.ToString(),
                ViewPermit = true,
                SavePermit = true,
                UpdatePermit = true,
                DeletePermit = false,
                PrintPermit = false,
            });

            // Post 2 also gets save and update on report entries, with delete and print off, which
            // matches its usual pattern rather than being cut down to view only.
            UserPermissions.Add(new UserPost_SetPermission
            {
                TableID = TableID,
                CreatedBy = CreatedBy,
                CreatedDate = CreatedDate,
                CreatedByUserID = 1,
                UserPostID = 2,
                VoucherForm_ID = UserPermissionVouchersFormsEnum.LedgerDetail_Report.GetHashCode(),
                VoucherForm_Name = UserPermissionVouchersFormsEnum.LedgerDetail_Report.ToString(),
                ViewPermit = true,
                SavePermit = true,
                UpdatePermit = true,
                DeletePermit = false,
                PrintPermit = false,
            });


            UserPermissions.Add(new UserPost_SetPermission
            {
                TableID = TableID,
                CreatedBy = CreatedBy,
                CreatedDate = CreatedDate,
                CreatedByUserID = 1,
                UserPostID = 2,
                VoucherForm_ID = UserPermissionVouchersFormsEnum.DayBook_Report.GetHashCode(),
                VoucherForm_Name = UserPermissionVouchersFormsEnum.DayBook_Report.ToString(),
                ViewPermit = true,
                SavePermit = true,
                UpdatePermit = true,
                DeletePermit = false,
                PrintPermit = false,
            });

            UserPermissions.Add(new UserPost_SetPermission
            {
                TableID = TableID,
                CreatedBy = CreatedBy,
                CreatedDate = CreatedDate,
                CreatedByUserID = 1,
                UserPostID = 2,
                VoucherForm_ID = UserPermissionVouchersFormsEnum.TrialBalance_Report.GetHashCode(),
                VoucherForm_Name = UserPermissionVouchersFormsEnum.TrialBalance_Report.ToString(),
                ViewPermit = true,
                SavePermit = true,
                UpdatePermit = true,
                DeletePermit = false,
                PrintPermit = false,
            });

            UserPermissions.Add(new UserPost_SetPermission
            {
                TableID = TableID,
                CreatedBy = CreatedBy,
                CreatedDate = CreatedDate,
                CreatedByUserID = 1,
                UserPostID = 2,
                VoucherForm_ID = UserPermissionVouchersFormsEnum.ProfitAndLoss_Report.GetHashCode(),
                VoucherForm_Name = UserPermissionVouchersFormsEnum.ProfitAndLoss_Report.ToString(),
                ViewPermit = true,
                SavePermit = true,
                UpdatePermit = true,
                DeletePermit = false,
                PrintPermit = false,
            });

            UserPermissions.Add(new UserPost_SetPermission
            {
                TableID = TableID,
                CreatedBy = CreatedBy,
                CreatedDate = CreatedDate,
                CreatedByUserID = 1,
                UserPostID = 2,
                VoucherForm_ID = UserPermissionVouchersFormsEnum.BalanceSheet_Report.GetHashCode(),
                VoucherForm_Name = UserPermissionVouchersFormsEnum.BalanceSheet_Report.ToString(),
                ViewPermit = true,
                SavePermit = true,
                UpdatePermit = true,
                DeletePermit = false,
                PrintPermit = false,
            });

            UserPermissions.Add(new UserPost_SetPermission
            {
                TableID = TableID,
                CreatedBy = CreatedBy,
                CreatedDate = CreatedDate,
                CreatedByUserID = 1,
                UserPostID = 2,
                VoucherForm_ID = UserPermissionVouchersFormsEnum.JournalVoucher.GetHashCode(),
                VoucherForm_Name = UserPermissionVouchersFormsEnum.JournalVoucher.ToString(),
                ViewPermit = true,
                SavePermit = true,
                UpdatePermit = true,
                DeletePermit = false,
                PrintPermit = false,
            });

            UserPermissions.Add(new UserPost_SetPermission
            {
                TableID = TableID,
                CreatedBy = CreatedBy,
                CreatedDate = CreatedDate,
                CreatedByUserID = 1,
                UserPostID = 2,
                VoucherForm_ID = UserPermissionVouchersFormsEnum.ContraVoucher.GetHashCode(),
                VoucherForm_Name = UserPermissionVouchersFormsEnum.ContraVoucher.ToString(),
                ViewPermit = true,
                SavePermit = true,
                UpdatePermit = true,
                DeletePermit = false,
                PrintPermit = false,
            });

            UserPermissions.Add(new UserPost_SetPermission
            {
                TableID = TableID,
                CreatedBy = CreatedBy,
                CreatedDate = CreatedDate,
                CreatedByUserID = 1,
                UserPostID = 2,
                VoucherForm_ID = UserPermissionVouchersFormsEnum.PaymentVoucher.GetHashCode(),
                VoucherForm_Name = UserPermissionVouchersFormsEnum.PaymentVoucher.ToString(),
                ViewPermit = true,
                SavePermit = true,
                UpdatePermit = true,
                DeletePermit = false,
                PrintPermit = false,
            });

            UserPermissions.Add(new UserPost_SetPermission
            {
                TableID = TableID,
                CreatedBy = CreatedBy,
                CreatedDate = CreatedDate,
                CreatedByUserID = 1,
                UserPostID = 2,
                VoucherForm_ID = UserPermissionVouchersFormsEnum.ReceiptVoucher.GetHashCode(),
                VoucherForm_Name = UserPermissionVouchersFormsEnum.ReceiptVoucher.ToString(),
                ViewPermit = true,
                SavePermit = true,
                UpdatePermit = true,
                DeletePermit = false,
                PrintPermit = false,
            });

            UserPermissions.Add(new UserPost_SetPermission
            {
                TableID = TableID,
                CreatedBy = CreatedBy,
                CreatedDate = CreatedDate,
                CreatedByUserID = 1,
                UserPostID = 2,
                VoucherForm_ID = UserPermissionVouchersFormsEnum.SaleVoucher.GetHashCode(),
                VoucherForm_Name = UserPermissionVouchersFormsEnum.SaleVoucher.ToString(),
                ViewPermit = true,
                SavePermit = true,
                UpdatePermit = true,
                DeletePermit = false,
                PrintPermit = false,
            });

            UserPermissions.Add(new UserPost_SetPermission
            {
                TableID = TableID,
                CreatedBy = CreatedBy,
                CreatedDate = CreatedDate,
                CreatedByUserID = 1,
                UserPostID = 2,
                VoucherForm_ID = UserPermissionVouchersFormsEnum.PurchaseVoucher.GetHashCode(),
                VoucherForm_Name = UserPermissionVouchersFormsEnum.PurchaseVoucher.ToString(),
                ViewPermit = true,
                SavePermit = true,
                UpdatePermit = true,
                DeletePermit = false,
                PrintPermit = false,
            });

            UserPermissions.Add(new UserPost_SetPermission
            {
                TableID = TableID,
                CreatedBy = CreatedBy,
                CreatedDate = CreatedDate,
                CreatedByUserID = 1,
                UserPostID = 2,
                VoucherForm_ID = UserPermissionVouchersFormsEnum.ClosingStockVoucher.GetHashCode(),
                VoucherForm_Name = UserPermissionVouchersFormsEnum.ClosingStockVoucher.ToString(),
                ViewPermit = true,
                SavePermit = true,
                UpdatePermit = true,
                DeletePermit = false,
                PrintPermit = false,
            });


            UserPermissions.Add(new UserPost_SetPermission
            {
                TableID = TableID,
                CreatedBy = CreatedBy,
                CreatedDate = CreatedDate,
                CreatedByUserID = 1,
                UserPostID = 2,
                VoucherForm_ID = UserPermissionVouchersFormsEnum.JournalVoucherReport.GetHashCode(),
                VoucherForm_Name = UserPermissionVouchersFormsEnum.JournalVoucherReport.ToString(),
                ViewPermit = true,
                SavePermit = true,
                UpdatePermit = true,
                DeletePermit = false,
                PrintPermit = false,
            });

            UserPermissions.Add(new UserPost_SetPermission
            {
                TableID = TableID,
                CreatedBy = CreatedBy,
                CreatedDate = CreatedDate,
                CreatedByUserID = 1,
                UserPostID = 2,
                VoucherForm_ID = UserPermissionVouchersFormsEnum.ContraVoucherReport.GetHashCode(),
                VoucherForm_Name = UserPermissionVouchersFormsEnum.ContraVoucherReport.ToString(),
                ViewPermit = true,
                SavePermit = true,
                UpdatePermit = true,
                DeletePermit = false,
                PrintPermit = false,
            });
            UserPermissions.Add(new UserPost_SetPermission
            {
                TableID = TableID,
                CreatedBy = CreatedBy,
                CreatedDate = CreatedDate,
                CreatedByUserID = 1,
                UserPostID = 2,
                VoucherForm_ID = UserPermissionVouchersFormsEnum.PaymentVoucherReport.GetHashCode(),
                VoucherForm_Name = UserPermissionVouchersFormsEnum.PaymentVoucherReport.ToString(),
                ViewPermit = true,
                SavePermit = true,
                UpdatePermit = true,
                DeletePermit = false,
                PrintPermit = false,
            });

            UserPermissions.Add(new UserPost_SetPermission
            {
                TableID = TableID,
                CreatedBy = CreatedBy,
                CreatedDate = CreatedDate,
                CreatedByUserID = 1,
                UserPostID = 2,
                VoucherForm_ID = UserPermissionVouchersFormsEnum.ReceiptVoucherReport.GetHashCode(),
                VoucherForm_Name = UserPermissionVouchersFormsEnum.ReceiptVoucherReport.ToString(),
                ViewPermit = true,
                SavePermit = true,
                UpdatePermit = true,
                DeletePermit = false,
                PrintPermit = false,
            });

            UserPermissions.Add(new UserPost_SetPermission
            {
                TableID = TableID,
                CreatedBy = CreatedBy,
                CreatedDate = CreatedDate,
                CreatedByUserID = 1,
                UserPostID = 2,
                VoucherForm_ID = UserPermissionVouchersFormsEnum.SaleVoucherReport.GetHashCode(),
                VoucherForm_Name = UserPermissionVouchersFormsEnum.SaleVoucherReport.ToString(),
                ViewPermit = true,
                SavePermit = true,
                UpdatePermit = true,
                DeletePermit = false,
                PrintPermit = false,
            });

            UserPermissions.Add(new UserPost_SetPermission
            {
                TableID = TableID,
                CreatedBy = CreatedBy,
                CreatedDate = CreatedDate,
                CreatedByUserID = 1,
                UserPostID = 2,
                VoucherForm_ID = UserPermissionVouchersFormsEnum.PurchaseVoucherReport.GetHashCode(),
                VoucherForm_Name = UserPermissionVouchersFormsEnum.PurchaseVoucherReport.ToString(),
                ViewPermit = true,
                SavePermit = true,
                UpdatePermit = true,
                DeletePermit = false,
                PrintPermit = false,
            });


            // Among the return entries, post 2 keeps save and update only on SaleVoucherReturn and
            // SaleReturnReport. The purchase return rows and the SaleReturn_AddinStock rows below
            // are view-only.
            UserPermissions.Add(new UserPost_SetPermission
            {
                TableID = TableID,
                CreatedBy = CreatedBy,
                CreatedDate = CreatedDate,
                CreatedByUserID = 1,
                UserPostID = 2,
                VoucherForm_ID = UserPermissionVouchersFormsEnum.SaleVoucherReturn.GetHashCode(),
                VoucherForm_Name = UserPermissionVouchersFormsEnum.SaleVoucherReturn.ToString(),
                ViewPermit = true,
                SavePermit = true,
                UpdatePermit = true,
                DeletePermit = false,
                PrintPermit = false,
            });

            // This row is view-only for post 2: save, update, delete and print are all false.
            UserPermissions.Add(new UserPost_SetPermission
            {
                TableID = TableID,
                CreatedBy = CreatedBy,
                CreatedDate = CreatedDate,
                CreatedByUserID = 1,
                UserPostID = 2,
                VoucherForm_ID = UserPermissionVouchersFormsEnum.PurchaseVoucherReturn.GetHashCode(),
                VoucherForm_Name = UserPermissionVouchersFormsEnum.PurchaseVoucherReturn.ToString(),
                ViewPermit = true,
                SavePermit = false,
                UpdatePermit = false,
                DeletePermit = false,
                PrintPermit = false,
            });

            UserPermissions.Add(new UserPost_SetPermission
            {
                TableID = TableID,
                CreatedBy = CreatedBy,
                CreatedDate = CreatedDate,
                CreatedByUserID = 1,
                UserPostID = 2,
                VoucherForm_ID = UserPermissionVouchersFormsEnum.SaleReturnReport.GetHashCode(),
                VoucherForm_Name = UserPermissionVouchersFormsEnum.SaleReturnReport.ToString(),
                ViewPermit = true,
                SavePermit = true,
                UpdatePermit = true,
                DeletePermit = false,
                PrintPermit = false,
            });

            // This row is also view-only for post 2, which matches the PurchaseVoucherReturn row
            // above.
            UserPermissions.Add(new UserPost_SetPermission
            {
                TableID = TableID,
                CreatedBy = CreatedBy,
                CreatedDate = CreatedDate,
                CreatedByUserID = 1,
                UserPostID = 2,
                VoucherForm_ID = UserPermissionVouchersFormsEnum.PurchaseReturnReport.GetHashCode(),
                VoucherForm_Name = UserPermissionVouchersFormsEnum.PurchaseReturnReport.ToString(),
                ViewPermit = true,
                SavePermit = false,
                UpdatePermit = false,
                DeletePermit = false,
                PrintPermit = false,
            });

            // Both SaleReturn_AddinStock rows for post 2 allow viewing only.
            UserPermissions.Add(new UserPost_SetPermission
            {
                TableID = TableID,
                CreatedBy = CreatedBy,
                CreatedDate = CreatedDate,
                CreatedByUserID = 1,
                UserPostID = 2,
                VoucherForm_ID = UserPermissionVouchersFormsEnum.SaleReturn_AddinStock_Voucher.GetHashCode(),
                VoucherForm_Name = UserPermissionVouchersFormsEnum.SaleReturn_AddinStock_Voucher.ToString(),
                ViewPermit = true,
                SavePermit = false,
                UpdatePermit = false,
                DeletePermit = false,
                PrintPermit = false,
            });

            UserPermissions.Add(new UserPost_SetPermission
            {
                TableID = TableID,
                CreatedBy = CreatedBy,
                CreatedDate = CreatedDate,
                CreatedByUserID = 1,
                UserPostID = 2,
                VoucherForm_ID = UserPermissionVouchersFormsEnum.SaleReturn_AddinStock_Report.GetHashCode(),
                VoucherForm_Name = UserPermissionVouchersFormsEnum.SaleReturn_AddinStock_Report.ToString(),
                ViewPermit = true,
                SavePermit = false,
                UpdatePermit = false,
                DeletePermit = false,
                PrintPermit = false,
            });


            // Post 2 keeps save and update on both PurchaseBulkItemsSplit entries; the next row is
            // the last of the 38 post 2 rows.
            UserPermissions.Add(new UserPost_SetPermission
            {
                TableID = TableID,
                CreatedBy = CreatedBy,
                CreatedDate = CreatedDate,
                CreatedByUserID = 1,
                UserPostID = 2,
                VoucherForm_ID = UserPermissionVouchersFormsEnum.PurchaseBulkItemsSplit_Voucher.GetHashCode(),
                VoucherForm_Name = UserPermissionVouchersFormsEnum.PurchaseBulkItemsSplit_Voucher.ToString(),
                ViewPermit = true,
                SavePermit = true,
                UpdatePermit = true,
                DeletePermit = false,
                PrintPermit = false,
            });

            UserPermissions.Add(new UserPost_SetPermission
            {
                TableID = TableID,
                CreatedBy = CreatedBy,
                CreatedDate = CreatedDate,
                CreatedByUserID = 1,
                UserPostID = 2,
                VoucherForm_ID = UserPermissionVouchersFormsEnum.PurchaseBulkItemsSplit_Report.GetHashCode(),
                VoucherForm_Name = UserPermissionVouchersFormsEnum.PurchaseBulkItemsSplit_Report.ToString(),
                ViewPermit = true,
                SavePermit = true,
                UpdatePermit = true,
                DeletePermit = false,
                PrintPermit = false,
            });


            // Post 1 rows are added before post 2 rows, and this order becomes the order in which
            // the seed rows are inserted.
            List<UserPost_SetPermission> _All_users_permissions = new List<UserPost_SetPermission>();
            _All_users_permissions.AddRange(AdminPermissions);
            _All_users_permissions.AddRange(UserPermissions);


            List<Tb34> _uploadTable = new List<Tb34>();
            // With 38 + 38 entries, the returned list holds 76 Tb34 rows. ID is never set on these
            // models, so R1 carries whatever ID a new UserPost_SetPermission starts with.
            foreach (UserPost_SetPermission item in _All_users_permissions)
            {
                // Conversion happens here rather than at each Add, so every seed row goes through
                // the same Encrept mapping that InsertOnSubmit uses.
                _uploadTable.Add(Encrept(item));
            }

            // CreateTable hands this list straight to InsertAll without further processing.
            return _uploadTable;
        }
        /// <summary>
        /// Maps a model to the Tb34 column layout. R1 carries ID unchanged, and every other value
        /// is turned into a string and passed through UtilityMethods.Encreipt. The mapping is not
        /// positional: CreatedByUserID goes to E1, between R4 and R5, and Decrept reads it back
        /// from E1, so the two methods must change together.
        /// </summary>
        private static Tb34 Encrept(UserPost_SetPermission item)
        {
            // A fresh Tb34 is returned even for null input, so callers never receive null from
            // this method; a null model just yields a Tb34 with nothing assigned.
            Tb34 newItem = new Tb34();
            if (item != null)
            {
                // The key is left unencrypted, which lets UpdateOnSubmit and DeleteOnSubmit find
                // rows with a plain R1 comparison.
                newItem.R1 = item.ID;
                newItem.R2 = UtilityMethods.Encreipt(item.TableID.ToString());
                newItem.R3 = UtilityMethods.Encreipt(item.CreatedBy);
                // The date is stored as its ToString text, and Decrept relies on
                // Convert_ToDateTime being able to read that text back.
                newItem.R4 = UtilityMethods.Encreipt(item.CreatedDate.ToString());
                newItem.E1 = UtilityMethods.Encreipt(item.CreatedByUserID.ToString());
                newItem.R5 = UtilityMethods.Encreipt(item.UserPostID.ToString());
                newItem.R6 = UtilityMethods.Encreipt(item.VoucherForm_ID.ToString());
                newItem.R7 = UtilityMethods.Encreipt(item.VoucherForm_Name);
                // Booleans are stored as their ToString text, True or False, and Decrept turns
                // them back with Convert_ToBoolean.
                newItem.R8 = UtilityMethods.Encreipt(item.ViewPermit.ToString());
                newItem.R9 = UtilityMethods.Encreipt(item.SavePermit.ToString());
                newItem.R10 = UtilityMethods.Encreipt(item.UpdatePermit.ToString());
                newItem.R11 = UtilityMethods.Encreipt(item.DeletePermit.ToString());
                newItem.R12 = UtilityMethods.Encreipt(item.PrintPermit.ToString());

                // E2 to E10 hold no model data; each gets the encrypted DefaultValue, and Decrept
                // ignores them. UpdateOnSubmit never copies these columns, so on an existing row
                // they keep what was written when the row was inserted.
                newItem.E2 = UtilityMethods.Encreipt(BasicsFixValuesInformation.DefaultValue);
                newItem.E3 = UtilityMethods.Encreipt(BasicsFixValuesInformation.DefaultValue);
                newItem.E4 = UtilityMethods.Encreipt(BasicsFixValuesInformation.DefaultValue);
                newItem.E5 = UtilityMethods.Encreipt(BasicsFixValuesInformation.DefaultValue);
                newItem.E6 = UtilityMethods.Encreipt(BasicsFixValuesInformation.DefaultValue);

                newItem.E7 = UtilityMethods.Encreipt(BasicsFixValuesInformation.DefaultValue);
                newItem.E8 = UtilityMethods.Encreipt(BasicsFixValuesInformation.DefaultValue);
                newItem.E9 = UtilityMethods.Encreipt(BasicsFixValuesInformation.DefaultValue);
                newItem.E10 = UtilityMethods.Encreipt(BasicsFixValuesInformation.DefaultValue);
            }
            return newItem;
        }
        /// <summary>
        /// Reverses Encrept for one stored row. R1 is copied as the ID, and every other mapped
        /// column is decrypted and then converted with the matching UtilityMethods converter. E2 to
        /// E10 are not read, and a null row yields a model left at its defaults.
        /// </summary>
        private static UserPost_SetPermission Decrept(Tb34 item)
        {
            UserPost_SetPermission newItem = new UserPost_SetPermission();
            if (item != null)
            {
                // ID is read from R1 without decryption, which mirrors Encrept.
                newItem.ID = item.R1;
                // TableID comes back from R2, which UpdateOnSubmit never overwrites, so a row
                // keeps the TableID it was inserted with.
                newItem.TableID = UtilityMethods.Convert_ToInt32(UtilityMethods.Decreipt(item.R2));
                newItem.CreatedBy = UtilityMethods.Convert_ToString(UtilityMethods.Decreipt(item.R3));
                newItem.CreatedDate = UtilityMethods.Convert_ToDateTime(UtilityMethods.Decreipt(item.R4));
                newItem.CreatedByUserID = UtilityMethods.Convert_ToInt32(UtilityMethods.Decreipt(item.E1));
                newItem.UserPostID = UtilityMethods.Convert_ToInt32(UtilityMethods.Decreipt(item.R5));
                newItem.VoucherForm_ID = UtilityMethods.Convert_ToInt32(UtilityMethods.Decreipt(item.R6));
                newItem.VoucherForm_Name = UtilityMethods.Convert_ToString(UtilityMethods.Decreipt(item.R7));
                newItem.ViewPermit = UtilityMethods.Convert_ToBoolean(UtilityMethods.Decreipt(item.R8));
                newItem.SavePermit = UtilityMethods.Convert_ToBoolean(UtilityMethods.Decreipt(item.R9));
                newItem.UpdatePermit = UtilityMethods.Convert_ToBoolean(UtilityMethods.Decreipt(item.R10));
                newItem.DeletePermit = UtilityMethods.Convert_ToBoolean(UtilityMethods.Decreipt(item.R11));
                newItem.PrintPermit = UtilityMethods.Convert_ToBoolean(UtilityMethods.Decreipt(item.R12));

            }
            return newItem;
        }
        /// <summary>
        /// Returns true when the Tb34 table can be used. If its column count differs from the Tb34
        /// property count, it first runs the table builder and then refreshes or seeds the data. It
        /// returns false when the database file is absent or any exception occurs. Because the read
        /// and write methods call it first, even ReadData can cause the 76 default rows to be
        /// inserted into a fresh table.
        /// </summary>
        private static bool ISTablePresent(string DatabaseName_AndPath)
        {
            // No connection is opened for a path the utility reports as absent, so this method
            // does not create a database file.
            if (!UtilityMethods.IsDatabasePresent(DatabaseName_AndPath))
            {
                return false;
            }
            // firstly check for table present or not...
            // else try to recreate table using ccl function and default data generation.

            try
            {
                // The second constructor argument is sqlite-net's storeDateTimeAsTicks flag.
                using (SQLiteConnection conn = new SQLiteConnection(DatabaseName_AndPath, true))
                {
                    try
                    {
                        // GetTableInfo returns one entry per column, so RecordsCount holds the
                        // column count. For a table that does not exist, the list is empty and the
                        // count is 0.
                        int RecordsCount = conn.GetTableInfo(TableName).Count();
                        // A count equal to the number of public Tb34 properties is taken to mean
                        // the table is current. For example, if the class declares one more
                        // property than the table has columns, the counts differ and the rebuild
                        // branch runs.
                        if (RecordsCount == GetTotalPropertiesCount)
                        {
                            return true;
                        }
                        else
                        {
                            // The table builder runs before any data step, so the update or insert
                            // that follows works against whatever layout the builder leaves
                            // behind.
                            DataCreateLibrary.CCLMETHODS.TB34(DatabaseName_AndPath);

                            // A positive count means the table existed with a different column
                            // count, so its rows are refreshed with defaults instead of being
                            // reseeded. A count of 0 means the table was missing, so it receives
                            // the default rows.
                            if (RecordsCount > 0)
                            {
                                UtilityMethods.UpdateTableDataWithDefaults<Tb34>(conn);

                            }
                            else
                            {
                                // Seed rows inserted here are stamped with DateTime.Now rather
                                // than with a caller-supplied date.
                                UtilityMethods.InsertBasicData<Tb34>(conn,
                                    BasicSystemData_Insert(DateTime.Now)); // insert default data.
                            }

                            // Returns true after either repair path; a failure inside them is
                            // caught below and reported as false.
                            return true;
                        }

                    }
                    catch (SQLiteException)
                    {
                        // Database errors during the check or repair are reported as an unusable
                        // table, with no further detail.
                        return false;
                    }
                    catch (Exception)
                    {
                        return false;
                    }
                    finally
                    {
                        // The finally closes the connection on every path, including the returns
                        // inside the try and the catch blocks.
                        conn.Close();
                    }
                }
            }

            catch (SQLiteException)
            {
                // The outer catches cover failures while the connection is being created, which
                // happen outside the inner try.
                return false;
            }
            catch (Exception)
            {
                return false;
            }

        }
        /// <summary>
        /// Runs the table builder and inserts the 76 default rows stamped with the given dateTime.
        /// It does nothing if the database file is absent, it does not check for existing rows
        /// before inserting, and it swallows every exception.
        /// </summary>
        public void CreateTable(string DatabaseName_AndPath, DateTime dateTime)
        {
            if (!UtilityMethods.IsDatabasePresent(DatabaseName_AndPath))
            {
                // Returning here leaves the database untouched, and the caller gets no signal that
                // nothing was created.
                return;
            }
            try
            {
                // The builder is called without first comparing column counts as ISTablePresent
                // does.
                DataCreateLibrary.CCLMETHODS.TB34(DatabaseName_AndPath);
                using (SQLiteConnection conn = new SQLiteConnection(DatabaseName_AndPath, true))
                {
                    try
                    {
                        // The seed list is rebuilt on each call with the caller's dateTime, so all
                        // 76 rows share that creation date.
                        List<Tb34> _uploadTable = BasicSystemData_Insert(dateTime);
                        // The true argument runs all inserts in one transaction, so a failure part
                        // way through leaves none of the seed rows written.
                        conn.InsertAll(_uploadTable, true);
                    }
                    catch (SQLiteException)
                    {
                        return;
                    }
                    catch (Exception)
                    {
                        return;
                    }
                    finally
                    {
                        // The finally also runs on the returns in the catch blocks, so the
                        // connection is closed whether or not the insert succeeded.
                        conn.Close();
                    }
                    conn.Close();
                }
            }

            catch (SQLiteException)
            {
                return;
            }
            catch (Exception)
            {
                return;
            }
        }
        /// <summary>
        /// Returns every stored row for all posts, decrypted into models, with no filter by post or
        /// form. The list is empty when the database or table is unusable. After an error part way
        /// through, it holds the models decoded before the error.
        /// </summary>
        public List<UserPost_SetPermission> ReadData(string DatabaseName_AndPath)
        {
            // Created before the try, so every exit, including the catch blocks, returns this same
            // list instance.
            List<UserPost_SetPermission> _uploadTable = new List<UserPost_SetPermission>();

            try
            {
                // This check may first build or seed the table, so reading a fresh database can
                // return the default rows.
                if (ISTablePresent(DatabaseName_AndPath))
                {
                    using (SQLiteConnection conn = new SQLiteConnection(DatabaseName_AndPath, true))
                    {
                        try
                        {
                            // Reads the whole table into memory at once; rows are then decrypted
                            // one by one in the order the query returns them.
                            List<Tb34> primaryTables = conn.Table<Tb34>().ToList();

                            if (primaryTables != null)
                            {
                                foreach (var item in primaryTables)
                                {
                                    // Decrept never returns null, so the list gets one model per
                                    // stored row unless a conversion throws, which ends the loop.
                                    _uploadTable.Add(Decrept(item));
                                }
                            }
                        }
                        catch (SQLiteException)
                        {
                            // Errors during the read end the method with the models decoded so far
                            // and skip the final RemoveDefaultValueInStringProperties step.
                            return _uploadTable;
                        }
                        catch (Exception)
                        {
                            return _uploadTable;
                        }
                        finally
                        {
                            conn.Close();
                        }
                        conn.Close();
                    }
                }

                // Runs after the connection block, even when the table check failed and the list
                // is empty. The write methods call FillEmptyStringProperties before encrypting,
                // and this call is applied to the decoded models on the way out.
                UtilityMethods.RemoveDefaultValueInStringProperties<UserPost_SetPermission>(_uploadTable);
            }

            catch (SQLiteException)
            {
                return _uploadTable;
            }
            catch (Exception)
            {
                return _uploadTable;
            }
            return _uploadTable;
        }
        /// <summary>
        /// Adds one permission row for the given post and form. Calls with null data, an empty
        /// path, an unusable table, or a UserPostID or VoucherForm_ID of 0 or below are ignored
        /// silently. The method changes the caller's object (TableID and empty strings) before
        /// encrypting it, and it does not check whether a row for the same post and form already
        /// exists.
        /// </summary>
        public void InsertOnSubmit(string DatabaseName_AndPath, UserPost_SetPermission data)
        {
            try
            {
                // The conditions short-circuit from left to right, so ISTablePresent runs before
                // the id checks. A call with a valid path but UserPostID 0 can still build or seed
                // the table and then return without inserting.
                if (data == null || string.IsNullOrEmpty(DatabaseName_AndPath) || ISTablePresent(DatabaseName_AndPath) == false || data.UserPostID <= 0
                     || data.VoucherForm_ID <= 0)
                {
                    // Nothing is reported back for a rejected call, since the method has no return
                    // value.
                    return;
                }
                using (SQLiteConnection conn = new SQLiteConnection(DatabaseName_AndPath, true))
                {
                    try
                    {
                        // TableID is forced to the table code whatever the caller set, so inserted
                        // rows match the seeded ones.
                        data.TableID = AllTablesNameEnum.UserPostPermissions.GetHashCode();
                        // fill empty string properties here...
                        UtilityMethods.FillEmptyStringProperties<UserPost_SetPermission>(data);

                        //Inserting master here
                        conn.Insert(Encrept(data));
                    }
                    catch (SQLiteException)
                    {
                        // A failed insert is swallowed, and by then the caller's data object has
                        // already been modified.
                        return;
                    }
                    catch (Exception)
                    {
                        return;
                    }
                    finally
                    {
                        conn.Close();
                    }
                    conn.Close();
                }
            }

            catch (SQLiteException)
            {
                return;
            }
            catch (Exception)
            {
                return;
            }

        }
        /// <summary>
        /// Overwrites the stored row whose R1 equals primarykey with the values in data. Keys at or
        /// below DefaultSystemRecords are refused: with 76 seed rows, a key of 76 is ignored and 77
        /// is the lowest key that can change. Any ID in data is ignored, only primarykey chooses
        /// the row, and an unknown key changes nothing.
        /// </summary>
        public void UpdateOnSubmit(string DatabaseName_AndPath, int primarykey, UserPost_SetPermission data)
        {
            try
            {
                // Here the argument checks come first, so invalid input returns before
                // ISTablePresent can touch the database, unlike in InsertOnSubmit.
                if (data == null || primarykey <= DefaultSystemRecords || string.IsNullOrEmpty(DatabaseName_AndPath) ||
                    data.UserPostID <= 0 || data.VoucherForm_ID <= 0)
                {
                    return;
                }
                // Only after the argument checks pass can this call build or seed the table.
                if (ISTablePresent(DatabaseName_AndPath) == false)
                {
                    return;
                }
                using (SQLiteConnection conn = new SQLiteConnection(DatabaseName_AndPath, true))
                {
                    try
                    {
                        //Reading master here...
                        Tb34 primaryTables = conn.Find<Tb34>(x => x.R1 == primarykey);

                        // Find returns null when no row has this key, in which case nothing is
                        // written and no error is reported.
                        if (primaryTables != null)
                        {
                            // fill empty string properties here...
                            UtilityMethods.FillEmptyStringProperties<UserPost_SetPermission>(data);
                            // data is encrypted as a whole, but only some of its columns are
                            // copied into the stored row. R1 and R2 are never copied, so the key
                            // and the stored TableID stay as they were, and E2 to E10 keep their
                            // inserted values. R3 onward, including CreatedBy and CreatedDate,
                            // take the caller's values.
                            Tb34 newData = Encrept(data);
                            //Updating record here..
                            primaryTables.R3 = newData.R3;
                            primaryTables.R4 = newData.R4;
                            // CreatedByUserID lives in E1, so it is copied separately from the R
                            // columns.
                            primaryTables.E1 = newData.E1;
                            primaryTables.R5 = newData.R5;
                            primaryTables.R6 = newData.R6;
                            primaryTables.R7 = newData.R7;
                            primaryTables.R8 = newData.R8;
                            primaryTables.R9 = newData.R9;
                            primaryTables.R10 = newData.R10;
                            primaryTables.R11 = newData.R11;
                            primaryTables.R12 = newData.R12;


                            // Writes the modified object back; this happens only when the key was
                            // found and every earlier check passed.
                            conn.Update(primaryTables);
                        }
                    }
                    catch (SQLiteException)
                    {
                        return;
                    }
                    catch (Exception)
                    {
                        return;
                    }
                    finally
                    {
                        conn.Close();
                    }
                    conn.Close();
                }
            }

            catch (SQLiteException)
            {
                return;
            }
            catch (Exception)
            {
                return;
            }
        }
        /// <summary>
        /// Removes the row whose R1 equals primarykey. An empty path or any key of 76 or lower, the
        /// seed count held in DefaultSystemRecords, is ignored, and a key with no matching row
        /// deletes nothing.
        /// </summary>
        public void DeleteOnSubmit(string DatabaseName_AndPath, int primarykey)
        {
            try
            {
                if (string.IsNullOrEmpty(DatabaseName_AndPath) || primarykey <= DefaultSystemRecords)
                {
                    return;
                }
                // Runs after the argument checks, so a refused key never reaches the database.
                if (ISTablePresent(DatabaseName_AndPath) == false)
                {
                    return;
                }
                using (SQLiteConnection conn = new SQLiteConnection(DatabaseName_AndPath, true))
                {
                    try
                    {
                        //Reading master here...
                        Tb34 primaryTables = conn.Find<Tb34>(x => x.R1 == primarykey);

                        if (primaryTables != null)
                        {
                            // Delete receives the object Find returned, so the row removed is the
                            // one matched by key.
                            conn.Delete(primaryTables);
                        }
                    }
                    catch (SQLiteException)
                    {
                        return;
                    }
                    catch (Exception)
                    {
                        return;
                    }
                    finally
                    {
                        conn.Close();
                    }
                    conn.Close();
                }
            }

            catch (SQLiteException)
            {
                return;
            }
            catch (Exception)
            {
                return;
            }
        }

        /// <summary>
        /// Counts the public properties of Tb34 by reflection. ISTablePresent treats a table with
        /// exactly this many columns as current, so a public property that is not stored as a
        /// column would send every check down the rebuild path.
        /// </summary>
        private static int GetTotalPropertiesCount { get; } = new Tb34().GetType().GetProperties().Length;
        /// <summary>
        /// The class name is passed to GetTableInfo as the table name.
        /// </summary>
        private static string TableName { get; } = new Tb34().GetType().Name;
        /// <summary>
        /// Builds and encrypts the full seed list once just to count it. The count, 38 + 38 = 76,
        /// becomes the key threshold for UpdateOnSubmit and DeleteOnSubmit, and the DateTime.Now
        /// passed in has no effect on it.
        /// </summary>
        private static int DefaultSystemRecords { get; } = BasicSystemData_Insert(DateTime.Now).Count;
    }
}
