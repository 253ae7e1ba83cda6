/*
 * Keeps an audit log of sale-return detail rows in table Tbl44. InsertOnSubmit takes a Tb44 row
 * that is already encrypted, copies its columns into a Tbl44, adds the encrypted source key and
 * the action flags, and inserts it. ReadData loads every Tbl44 row and decrypts each into a
 * LogSaleReturnDetail. Both first call ISTablePresent, which runs CreateTable when the column
 * count does not match Tbl44. All exceptions are swallowed, so a failed write leaves no trace and
 * a failed read returns what was decoded so far.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using DataCreateLibrary;
using SQLite;
namespace DataCreation_Library
{
    internal class LogSaleReturnDetailService
    {
        /// <summary>
        /// This is the expected column count. GetProperties returns the public properties of Tbl44
        /// including inherited ones, so the check assumes one column per public property.
        /// </summary>
        private static int GetTotalPropertiesCount { get; } = new Tbl44().GetType().GetProperties().Length;
        private static string TableName { get; } = new Tbl44().GetType().Name;
        /// <summary>
        /// The Tb44 columns are copied unchanged because they already hold encrypted text. Only the
        /// source row's plain key R1 is turned into a string and encrypted into TbR1. A null item
        /// yields a new Tbl44 with none of these set.
        /// </summary>
        private static Tbl44 Encrept(Tb44 item, LogEnumValue Value)
        {
            Tbl44 row = new Tbl44();
            if (item != null)
            {
                row.R2 = item.R2; row.R3 = item.R3; row.R4 = item.R4; row.E1 = item.E1; row.TbR1 = UtilityMethods.Encreipt(item.R1.ToString());

                // Exactly one of LI, LU and LD gets an encrypted "True". Any other enum value
                // leaves all three as the new row had them.
                switch (Value)
                {
                    case LogEnumValue.Insert:
                        row.LI = UtilityMethods.Encreipt(true.ToString());
                        row.LU = UtilityMethods.Encreipt(false.ToString());
                        row.LD = UtilityMethods.Encreipt(false.ToString());
                        break;
                    case LogEnumValue.Update:
                        row.LI = UtilityMethods.Encreipt(false.ToString());
                        row.LU = UtilityMethods.Encreipt(true.ToString());
                        row.LD = UtilityMethods.Encreipt(false.ToString());
                        break;
                    case LogEnumValue.Delete:
                        row.LI = UtilityMethods.Encreipt(false.ToString());
                        row.LU = UtilityMethods.Encreipt(false.ToString());
                        row.LD = UtilityMethods.Encreipt(true.ToString());
                        break;
                }
                row.R5 = item.R5; row.R6 = item.R6; row.R7 = item.R7; row.R8 = item.R8; row.R9 = item.R9;
                row.R10 = item.R10; row.R11 = item.R11; row.R12 = item.R12; row.R13 = item.R13; row.R14 = item.R14;
            }
            return row;
        }
        /// <summary>
        /// R1 is this log row's own key and is copied as it is. Every other column is decrypted and
        /// converted, and TbR1 gives back the source row's key as MainTableID.
        /// </summary>
        private static LogSaleReturnDetail Decrept(Tbl44 item)
        {
            LogSaleReturnDetail row = new LogSaleReturnDetail();
            if (item != null)
            {
                row.ID = item.R1; row.TableID = UtilityMethods.Convert_ToInt32(UtilityMethods.Decreipt(item.R2)); row.CreatedBy = UtilityMethods.Convert_ToString(UtilityMethods.Decreipt(item.R3));
                row.CreatedDate = UtilityMethods.Convert_ToDateTime(UtilityMethods.Decreipt(item.R4)); row.CreatedByUserID = UtilityMethods.Convert_ToInt32(UtilityMethods.Decreipt(item.E1)); row.MainTableID = UtilityMethods.Convert_ToInt32(UtilityMethods.Decreipt(item.TbR1));
                row.Insert = UtilityMethods.Convert_ToBoolean(UtilityMethods.Decreipt(item.LI)); row.Update = UtilityMethods.Convert_ToBoolean(UtilityMethods.Decreipt(item.LU)); row.Delete = UtilityMethods.Convert_ToBoolean(UtilityMethods.Decreipt(item.LD));
                row.VoucherNo = UtilityMethods.Convert_ToInt32(UtilityMethods.Decreipt(item.R5)); row.VoucherDate = UtilityMethods.Convert_ToDateTime(UtilityMethods.Decreipt(item.R6));
                row.Quantity = UtilityMethods.Convert_ToDecimal(UtilityMethods.Decreipt(item.R7));
                row.ItemAmount = UtilityMethods.Convert_ToDecimal(UtilityMethods.Decreipt(item.R8));
                row.DiscountAmount = UtilityMethods.Convert_ToDecimal(UtilityMethods.Decreipt(item.R9));
                row.FinalAmountReturn = UtilityMethods.Convert_ToDecimal(UtilityMethods.Decreipt(item.R10));
                row.Narration = UtilityMethods.Convert_ToString(UtilityMethods.Decreipt(item.R11));
                row.BarcodeMainID = UtilityMethods.Convert_ToInt32(UtilityMethods.Decreipt(item.R12));
                row.UserBarcode = UtilityMethods.Convert_ToInt64(UtilityMethods.Decreipt(item.R13));
                row.SaleVoucher_VoucherNo = UtilityMethods.Convert_ToInt32(UtilityMethods.Decreipt(item.R14));

            }
            return row;
        }
        /// <summary>
        /// Reports whether Tbl44 has exactly the expected column count; if not, it tries
        /// CreateTable once and counts again. For example, a missing table gives zero columns from
        /// GetTableInfo, so CreateTable runs and the result comes from the recount. An empty path
        /// or any exception gives false.
        /// </summary>
        private static bool ISTablePresent(string Database)
        {
            if (string.IsNullOrEmpty(Database)) { return false; }
            using (var conn = new SQLiteConnection(Database))
            {
                try
                {
                    if (conn.GetTableInfo(TableName).Count() == GetTotalPropertiesCount)
                    {
                        return true;
                    }
                    LogSaleReturnDetailService.CreateTable(Database);
                    return conn.GetTableInfo(TableName).Count() == GetTotalPropertiesCount;
                }
                catch (SQLiteException) { return false; }
                catch (Exception) { return false; }
            }
        }
        /// <summary>
        /// SaleReturnDetailService also calls this when it builds or rebuilds the main table.
        /// </summary>
        public static void CreateTable(string DatabaseName_AndPath)
        {
            CCLMETHODS.TBl44(DatabaseName_AndPath);
        }
        /// <summary>
        /// Returns an empty list when the table check fails or the query throws. An exception
        /// during decryption returns only the rows decoded before it.
        /// </summary>
        public static List<LogSaleReturnDetail> ReadData(string DatabaseName_AndPath)
        {
            List<LogSaleReturnDetail> Detail = new List<LogSaleReturnDetail>();
            try
            {
                if (ISTablePresent(DatabaseName_AndPath))
                {
                    using (var conn = new SQLiteConnection(DatabaseName_AndPath))
                    {
                        
                            List<Tbl44> tbl = conn.Table<Tbl44>().ToList();
                            if (tbl != null)
                            {
                                foreach (var item in tbl)
                                {
                                    Detail.Add(Decrept(item));
                                }
                            }
                        
                    }
                }
            }
            catch (SQLiteException) { }
            catch (Exception) { }
            return Detail;
        }
        /// <summary>
        /// data is a row as stored in the main table: callers pass either the row read back after
        /// an insert or the row about to be deleted. Nothing is written when the table check fails.
        /// </summary>
        public static void InsertOnSubmit(string DatabaseName_AndPath, Tb44 data, LogEnumValue value)
        {
            try
            {
                if (ISTablePresent(DatabaseName_AndPath))
                {
                    using (var conn = new SQLiteConnection(DatabaseName_AndPath))
                    {
                        conn.Insert(Encrept(data, value));
                    }
                }
            }
            catch (SQLiteException) { }
            catch (Exception) { }

        }
    }
}
