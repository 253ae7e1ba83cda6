/*
 * Stores sale-return detail lines in table Tb44 with every field encrypted as text, and mirrors
 * each insert and delete into the Tbl44 log through LogSaleReturnDetailService. Encrept turns a
 * SaleReturnDetail into a Tb44 row, and Decrept reverses it. Each data method first runs
 * ISTablePresent, which builds the table and its log table when the column count is wrong. When
 * the table already had columns, it also passes existing rows through UpdateTableDataWithDefaults.
 * Every exception is swallowed, so a failed call returns quietly.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using DataCreateLibrary;
using SQLite;
namespace DataCreation_Library
{
    internal class SaleReturnDetailService : IDataAccessor<SaleReturnDetail>
    {
        /// <summary>
        /// This is the expected column count of Tb44 used by ISTablePresent, with inherited public
        /// properties counted too.
        /// </summary>
        private static int GetTotalPropertiesCount { get; } = new Tb44().GetType().GetProperties().Length;
        private static string TableName { get; } = new Tb44().GetType().Name;
        /// <summary>
        /// R1 carries the ID unencrypted because DeleteOnSubmit matches on it with Find. Every
        /// other field is turned into text with parameterless ToString, which follows the current
        /// culture for dates and decimals, and then encrypted.
        /// </summary>
        private static Tb44 Encrept(SaleReturnDetail item)
        {
            Tb44 row = new Tb44();
            if (item != null)
            {
                row.R1 = item.ID; row.R2 = UtilityMethods.Encreipt(item.TableID.ToString()); row.R3 = UtilityMethods.Encreipt(item.CreatedBy); row.R4 = UtilityMethods.Encreipt(item.CreatedDate.ToString()); row.E1 = UtilityMethods.Encreipt(item.CreatedByUserID.ToString());
                row.R5 = UtilityMethods.Encreipt(item.VoucherNo.ToString()); row.R6 = UtilityMethods.Encreipt(item.VoucherDate.ToString()); row.R7 = UtilityMethods.Encreipt(item.Quantity.ToString()); row.R8 = UtilityMethods.Encreipt(item.ItemAmount.ToString()); row.R9 = UtilityMethods.Encreipt(item.DiscountAmount.ToString());
                row.R10 = UtilityMethods.Encreipt(item.FinalAmountReturn.ToString()); row.R11 = UtilityMethods.Encreipt(item.Narration.ToString()); row.R12 = UtilityMethods.Encreipt(item.BarcodeMainID.ToString()); row.R13 = UtilityMethods.Encreipt(item.UserBarcode.ToString()); row.R14 = UtilityMethods.Encreipt(item.SaleVoucher_VoucherNo.ToString());
            }
            return row;
        }
        /// <summary>
        /// Reverses Encrept: the plain R1 becomes ID, and each other column is decrypted and
        /// converted to its property's type.
        /// </summary>
        private static SaleReturnDetail Decrept(Tb44 item)
        {
            SaleReturnDetail row = new SaleReturnDetail();
            if (item != null)
            {
                row.ID = item.R1; row.TableID = UtilityMethods.Convert_ToInt32(UtilityMethods.Decreipt(item.R2)); row.CreatedBy = UtilityMethods.Convert_ToString(UtilityMethods.Decreipt(item.R3)); row.CreatedDate = UtilityMethods.Convert_ToDateTime(UtilityMethods.Decreipt(item.R4)); row.CreatedByUserID = UtilityMethods.Convert_ToInt32(UtilityMethods.Decreipt(item.E1));
                row.VoucherNo = UtilityMethods.Convert_ToInt32(UtilityMethods.Decreipt(item.R5)); row.VoucherDate = UtilityMethods.Convert_ToDateTime(UtilityMethods.Decreipt(item.R6)); row.Quantity = UtilityMethods.Convert_ToDecimal(UtilityMethods.Decreipt(item.R7)); row.ItemAmount = UtilityMethods.Convert_ToDecimal(UtilityMethods.Decreipt(item.R8)); row.DiscountAmount = UtilityMethods.Convert_ToDecimal(UtilityMethods.Decreipt(item.R9));
                row.FinalAmountReturn = UtilityMethods.Convert_ToDecimal(UtilityMethods.Decreipt(item.R10)); row.Narration = UtilityMethods.Convert_ToString(UtilityMethods.Decreipt(item.R11)); row.BarcodeMainID = UtilityMethods.Convert_ToInt32(UtilityMethods.Decreipt(item.R12)); row.UserBarcode = UtilityMethods.Convert_ToInt64(UtilityMethods.Decreipt(item.R13)); row.SaleVoucher_VoucherNo = UtilityMethods.Convert_ToInt32(UtilityMethods.Decreipt(item.R14));
            }
            return row;
        }
        /// <summary>
        /// Unlike the log service, this returns true after a rebuild without counting again. A
        /// wrong count runs CCLMETHODS.TB44 and then the log table's CreateTable. If the table
        /// already had some columns, UpdateTableDataWithDefaults then works on the open connection
        /// with Tb44 and Tbl44. Example: a missing table gives zero columns, so both tables are
        /// built, the data step is skipped and true is returned. A database that IsDatabasePresent
        /// rejects, or any exception, gives false.
        /// </summary>
        private static bool ISTablePresent(string DatabaseName_AndPath)
        {
            if (!UtilityMethods.IsDatabasePresent(DatabaseName_AndPath)) { return false; }
            try
            {
                using (var conn = new SQLiteConnection(DatabaseName_AndPath))
                {
                    int ExistingColumnCount = conn.GetTableInfo(TableName).Count();
                    if (ExistingColumnCount == GetTotalPropertiesCount)
                    {
                        return true;
                    }
                    else
                    {
                        CCLMETHODS.TB44(DatabaseName_AndPath);
                        LogSaleReturnDetailService.CreateTable(DatabaseName_AndPath);
                        if (ExistingColumnCount > 0)
                        {
                            UtilityMethods.UpdateTableDataWithDefaults<Tb44, Tbl44>(conn);
                        }
                    }
                    return true;
                }
            }
            catch (SQLiteException) { return false; }
            catch (Exception) { return false; }
        }
        /// <summary>
        /// When the database exists, builds the main table before the log table; a failure in
        /// either is ignored.
        /// </summary>
        public void CreateTable(string DatabaseName_AndPath, DateTime dateTime)
        {
            if (UtilityMethods.IsDatabasePresent(DatabaseName_AndPath))
            {
                try
                {
                    CCLMETHODS.TB44(DatabaseName_AndPath);
                    LogSaleReturnDetailService.CreateTable(DatabaseName_AndPath);
                }
                catch (SQLiteException) { }
                catch (Exception) { }
            }
        }
        public List<SaleReturnDetail> ReadData(string DatabaseName_AndPath)
        {
            List<SaleReturnDetail> Detail = new List<SaleReturnDetail>();
            try
            {
                if (ISTablePresent(DatabaseName_AndPath))
                {
                    using (var conn = new SQLiteConnection(DatabaseName_AndPath))
                    {
                        
                            List<Tb44> tbl = conn.Table<Tb44>().ToList();
                            if (tbl != null)
                            {
                                foreach (var item in tbl)
                                {
                                    Detail.Add(Decrept(item));
                                }
                            }
                        
                    }
                }
                // Runs over the whole list after the read, including when the list is empty.
                UtilityMethods.RemoveDefaultValueInStringProperties(Detail);
            }
            catch (SQLiteException) { }
            catch (Exception) { }
            return Detail;
        }
        /// <summary>
        /// A row is written only when all of these hold: data is non-null, the path is non-empty,
        /// the table check passes, VoucherNo is positive, and Quantity or FinalAmountReturn is
        /// positive. For example, Quantity 0 with FinalAmountReturn 150 is stored, while both at 0
        /// is skipped silently.
        /// </summary>
        public void InsertOnSubmit(string DatabaseName_AndPath, SaleReturnDetail data)
        {
            try
            {
                if (data != null && !string.IsNullOrEmpty(DatabaseName_AndPath) && ISTablePresent(DatabaseName_AndPath))
                {
                    bool QuanOrFinalAmout = data.Quantity > 0m || data.FinalAmountReturn > 0m;
                    if (data.VoucherNo > 0 && QuanOrFinalAmout)
                    {
                        using (var conn = new SQLiteConnection(DatabaseName_AndPath))
                        {
                            // TableID on the caller's object is overwritten with the enum value
                            // before encryption, replacing whatever the caller set.
                            data.TableID = (int)AllTablesNameEnum.SaleReturnDetail;
                            UtilityMethods.FillEmptyStringProperties(data);
                            conn.Insert(Encrept(data));
                            // Whatever row LogQuery's query finds on this table is logged as the
                            // Insert entry, and its R1 becomes the log's TbR1.
                            Tb44 x = conn.FindWithQuery<Tb44>(UtilityMethods.LogQuery(TableName));
                            LogSaleReturnDetailService.InsertOnSubmit(DatabaseName_AndPath, x, LogEnumValue.Insert);
                        }
                    }
                }
            }
            catch (SQLiteException) { }
            catch (Exception) { }
        }
        /// <summary>
        /// Logs the stored row before deleting it, so the log entry keeps its encrypted values. The
        /// log call swallows its own errors, so a failed log write does not stop the delete.
        /// </summary>
        public void DeleteOnSubmit(string DatabaseName_AndPath, int primarykey)
        {
            try
            {
                if (primarykey > 0 && !string.IsNullOrEmpty(DatabaseName_AndPath) && ISTablePresent(DatabaseName_AndPath))
                {
                    using (var conn = new SQLiteConnection(DatabaseName_AndPath))
                    {
                        Tb44 st = conn.Find<Tb44>((x) => x.R1 == primarykey);
                        if (st != null)
                        {
                            LogSaleReturnDetailService.InsertOnSubmit(DatabaseName_AndPath, st, LogEnumValue.Delete);
                            conn.Delete(st);
                        }
                    }
                }
            }
            catch (SQLiteException) { }
            catch (Exception) { }
        }
        public void UpdateOnSubmit(string DatabaseName_AndPath, int primarykey, SaleReturnDetail data)
        {
        }
    }
}
