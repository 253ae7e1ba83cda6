using SQLite;
using System;
using System.Collections.Generic;
using System.Linq;

namespace DataCreation_Library
{
    /// <summary>
    /// Audit log writer and reader for header rows in Tbl47.
    /// </summary>
    internal class LogSaleReturnAddinStockMainService
    {
        static int GetTotalPropertiesCount { get; } = new Tbl47().GetType().GetProperties().Length;
        static string TableName { get; } = new Tbl47().GetType().Name;
        //===========================================================
        private static Tbl47 Encrept(Tb47 item, LogEnumValue Value)
        {
            Tbl47 result = new Tbl47();
            if (item != null)
            {
                result.R2 = item.R2; result.R3 = item.R3; result.R4 = item.R4; result.E1 = item.E1;
                // The source key goes to TbR1, leaving R1 free for the log row's own key.
                result.TbR1 = UtilityMethods.Encreipt(item.R1.ToString());
                //=============
                switch (Value)
                {
                    // Exactly one flag is true per row; readers use LI, LU and LD to tell the
                    // action apart.
                    case LogEnumValue.Insert:
                        {
                            result.LI = UtilityMethods.Encreipt(true.ToString());
                            result.LU = UtilityMethods.Encreipt(false.ToString());
                            result.LD = UtilityMethods.Encreipt(false.ToString());
                            break;
                        }
                    case LogEnumValue.Update:
                        {
                            result.LI = UtilityMethods.Encreipt(false.ToString());
                            result.LU = UtilityMethods.Encreipt(true.ToString());
                            result.LD = UtilityMethods.Encreipt(false.ToString());
                            break;
                        }
                    case LogEnumValue.Delete:
                        {
                            result.LI = UtilityMethods.Encreipt(false.ToString());
                            result.LU = UtilityMethods.Encreipt(false.ToString());
                            result.LD = UtilityMethods.Encreipt(true.ToString());
                            break;
                        }
                }
                //==================================
                result.R5 = item.R5;
                result.R6 = item.R6;
                result.R7 = item.R7;
                result.R8 = item.R8;
                //=============
            }
            return result;
        }
        private static LogSaleReturnAddinStockMain Decrept(Tbl47 item)
        {
            LogSaleReturnAddinStockMain result = new LogSaleReturnAddinStockMain();
            if (item != null)
            {
                result.ID = item.R1;
                result.TableID = UtilityMethods.Convert_ToInt32(UtilityMethods.Decreipt(item.R2));
                result.CreatedBy = UtilityMethods.Convert_ToString(UtilityMethods.Decreipt(item.R3));
                result.CreatedDate = UtilityMethods.Convert_ToDateTime(UtilityMethods.Decreipt(item.R4));
                result.CreatedByUserID = UtilityMethods.Convert_ToInt32(UtilityMethods.Decreipt(item.E1));
                result.MainTableID = UtilityMethods.Convert_ToInt32(UtilityMethods.Decreipt(item.TbR1));
                result.Insert = UtilityMethods.Convert_ToBoolean(UtilityMethods.Decreipt(item.LI));
                result.Update = UtilityMethods.Convert_ToBoolean(UtilityMethods.Decreipt(item.LU));
                result.Delete = UtilityMethods.Convert_ToBoolean(UtilityMethods.Decreipt(item.LD));
                //================
                result.VoucherNo = UtilityMethods.Convert_ToInt32(UtilityMethods.Decreipt(item.R5));
                result.VoucherDate = UtilityMethods.Convert_ToDateTime(UtilityMethods.Decreipt(item.R6));
                result.SaleReturnMain_PKey_ID = UtilityMethods.Convert_ToInt32(UtilityMethods.Decreipt(item.R7));
                result.Narration = UtilityMethods.Convert_ToString(UtilityMethods.Decreipt(item.R8));
            }
            return result;
        }
        //================================
        static bool ISTablePresent(string Database)
        {
            // An empty path fails fast; any other path opens or creates the file.
            if (string.IsNullOrEmpty(Database)) { return false; }
            string DatabaseName_AndPath = Database;
            using (var db = new SQLiteConnection(DatabaseName_AndPath, true))
            {
                try
                {
                    int columncount = db.GetTableInfo(TableName).Count();
                    if (columncount == GetTotalPropertiesCount) { return true; }
                    else { CreateTable(Database); return (db.GetTableInfo(TableName).Count() == GetTotalPropertiesCount); }
                }
                catch (SQLiteException) { return false; }
                catch (Exception) { return false; }
            }
        }
        //================================
        public static void CreateTable(string DatabaseName_AndPath) { DataCreateLibrary.CCLMETHODS.TBl47(DatabaseName_AndPath); }
        //===================================
        public static List<LogSaleReturnAddinStockMain> ReadData(string DatabaseName_AndPath)
        {
            List<LogSaleReturnAddinStockMain> Returelist = new List<LogSaleReturnAddinStockMain>();
            try
            {
                if (ISTablePresent(DatabaseName_AndPath))
                {
                    using (var db = new SQLiteConnection(DatabaseName_AndPath, true))
                    {
                        List<Tbl47> tbl = db.Table<Tbl47>().ToList();
                        if (tbl != null) { foreach (Tbl47 item in tbl) { Returelist.Add(Decrept(item)); } }
                    }
                }
            }
            catch (SQLiteException) { }
            catch (Exception) { }
            return Returelist;
        }

        /// <summary>
        /// A null row still inserts a log entry with empty fields, because Encrept returns an empty
        /// object.
        /// </summary>
        public static void InsertOnSubmit(string DatabaseName_AndPath, Tb47 data, LogEnumValue value)
        {
            try
            {
                if (ISTablePresent(DatabaseName_AndPath))
                {
                    using (var db = new SQLiteConnection(DatabaseName_AndPath, true))
                    {
                        db.Insert(Encrept(data, value));
                    }
                }
            }
            catch (SQLiteException) { }
            catch (Exception) { }
        }
    }
}
