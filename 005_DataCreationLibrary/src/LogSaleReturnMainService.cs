/*
 * Keeps an audit log of sale-return header rows in table Tbl43, mirroring the inserts, updates and
 * deletes that SaleReturnMainService makes on Tb43. Encrept copies the already encrypted Tb43
 * columns into a Tbl43 and adds the encrypted source key and the action flags. Decrept decrypts a
 * stored row into a LogSaleReturnMain for ReadData. Every entry point goes through ISTablePresent,
 * which may call CreateTable, and every exception is swallowed.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using DataCreateLibrary;
using SQLite;
namespace DataCreation_Library
{
    internal class LogSaleReturnMainService
    {
        /// <summary>
        /// This is the column count ISTablePresent expects, taken from the public properties of
        /// Tbl43 including inherited ones.
        /// </summary>
        private static int GetTotalPropertiesCount { get; } = new Tbl43().GetType().GetProperties().Length;
        private static string TableName { get; } = new Tbl43().GetType().Name;
        /// <summary>
        /// Only TbR1 and the three flags are encrypted here. R2 to R9 and E1 are already encrypted
        /// text from Tb43 and pass through unchanged.
        /// </summary>
        private static Tbl43 Encrept(Tb43 item, LogEnumValue Value)
        {
            Tbl43 row = new Tbl43();
            if (item != null)
            {
                row.R2 = item.R2; row.R3 = item.R3; row.R4 = item.R4; row.E1 = item.E1; row.TbR1 = UtilityMethods.Encreipt(item.R1.ToString());

                // Example: LogEnumValue.Update stores encrypted "False", "True" and "False" in LI,
                // LU and LD. Decrept then passes these through Convert_ToBoolean into Insert,
                // Update and Delete.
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
            }
            return row;
        }
        /// <summary>
        /// R1, the log row's own key, is not encrypted and is copied directly. MainTableID comes
        /// from TbR1 and identifies the Tb43 row the entry was made for.
        /// </summary>
        private static LogSaleReturnMain Decrept(Tbl43 item)
        {
            LogSaleReturnMain row = new LogSaleReturnMain();
            if (item != null)
            {
                row.ID = item.R1; row.TableID = UtilityMethods.Convert_ToInt32(UtilityMethods.Decreipt(item.R2)); row.CreatedBy = UtilityMethods.Convert_ToString(UtilityMethods.Decreipt(item.R3));
                row.CreatedDate = UtilityMethods.Convert_ToDateTime(UtilityMethods.Decreipt(item.R4)); row.CreatedByUserID = UtilityMethods.Convert_ToInt32(UtilityMethods.Decreipt(item.E1)); row.MainTableID = UtilityMethods.Convert_ToInt32(UtilityMethods.Decreipt(item.TbR1));
                row.Insert = UtilityMethods.Convert_ToBoolean(UtilityMethods.Decreipt(item.LI)); row.Update = UtilityMethods.Convert_ToBoolean(UtilityMethods.Decreipt(item.LU)); row.Delete = UtilityMethods.Convert_ToBoolean(UtilityMethods.Decreipt(item.LD));
                row.VoucherNo = UtilityMethods.Convert_ToInt32(UtilityMethods.Decreipt(item.R5)); row.VoucherDate = UtilityMethods.Convert_ToDateTime(UtilityMethods.Decreipt(item.R6));
                row.SaleVocMain_PrimaryKeyID = UtilityMethods.Convert_ToInt32(UtilityMethods.Decreipt(item.R7));
                row.ReturnAmountFinal = UtilityMethods.Convert_ToDecimal(UtilityMethods.Decreipt(item.R8));
                row.Narration = UtilityMethods.Convert_ToString(UtilityMethods.Decreipt(item.R9));

            }
            return row;
        }
        /// <summary>
        /// True only when the column count equals GetTotalPropertiesCount, either at once or after
        /// one CreateTable call. It does not try again if the recount still differs. A null or
        /// empty path and any exception give false.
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
                    LogSaleReturnMainService.CreateTable(Database);
                    return conn.GetTableInfo(TableName).Count() == GetTotalPropertiesCount;
                }
                catch (SQLiteException) { return false; }
                catch (Exception) { return false; }
            }
        }
        /// <summary>
        /// Called here when the column count is off, and by SaleReturnMainService when it builds
        /// Tb43.
        /// </summary>
        public static void CreateTable(string DatabaseName_AndPath)
        {
            CCLMETHODS.TBl43(DatabaseName_AndPath);
        }
        /// <summary>
        /// Returns an empty list when the table check fails. Unlike SaleReturnMainService.ReadData,
        /// it does not apply RemoveDefaultValueInStringProperties.
        /// </summary>
        public static List<LogSaleReturnMain> ReadData(string DatabaseName_AndPath)
        {
            List<LogSaleReturnMain> Detail = new List<LogSaleReturnMain>();
            try
            {
                if (ISTablePresent(DatabaseName_AndPath))
                {
                    using (var conn = new SQLiteConnection(DatabaseName_AndPath))
                    {
                        
                            List<Tbl43> tbl = conn.Table<Tbl43>().ToList();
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
        /// Called with either the Tb43 row read back after an insert or the row being updated or
        /// deleted, so each log entry holds that row's encrypted values.
        /// </summary>
        public static void InsertOnSubmit(string DatabaseName_AndPath, Tb43 data, LogEnumValue value)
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
