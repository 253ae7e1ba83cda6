using DataCreateLibrary;
using System;
using System.Collections.Generic;
using System.Linq;

namespace DataCreation_Library
{
    /// <summary>
    /// Keeps the change log for payment-voucher headers: each row is a copy of a stored Tb14 row
    /// plus the operation that produced it.
    /// </summary>
    internal class LogPaymentVocMainService
    {
        /// <summary>
        /// The source row's fields are already encrypted, so they are copied as they stand; only
        /// the source key and the operation flags are encrypted here. A null item yields an empty
        /// row.
        /// </summary>
        static Tbl14 Encrept(Tb14 item, LogEnumValue Value)
        {
            Tbl14 obj = new Tbl14();
            if (item != null)
            {

                obj.R2 = item.R2;
                obj.R3 = item.R3;
                obj.R4 = item.R4;
                obj.E1 = item.E1;
                // The source row's key goes into TbR1 so that each log entry points back to the
                // row it describes, while the log row gets its own key.
                obj.TbR1 = UtilityMethods.Encreipt(item.R1.ToString());
                // Exactly one of the three flags is set true; any other enum value leaves all
                // three at their empty defaults.
                switch (Value)
                {
                    case LogEnumValue.Insert:
                        obj.LI = UtilityMethods.Encreipt(true.ToString());
                        obj.LU = UtilityMethods.Encreipt(false.ToString());
                        obj.LD = UtilityMethods.Encreipt(false.ToString());
                        break;
                    case LogEnumValue.Update:
                        obj.LI = UtilityMethods.Encreipt(false.ToString());
                        obj.LU = UtilityMethods.Encreipt(true.ToString());
                        obj.LD = UtilityMethods.Encreipt(false.ToString());
                        break;
                    case LogEnumValue.Delete:
                        obj.LI = UtilityMethods.Encreipt(false.ToString());
                        obj.LU = UtilityMethods.Encreipt(false.ToString());
                        obj.LD = UtilityMethods.Encreipt(true.ToString());
                        break;
                }
                obj.R5 = item.R5;
                obj.R6 = item.R6;
                obj.R7 = item.R7;
                obj.R8 = item.R8;
                obj.E2 = item.E2;
                obj.E3 = item.E3;
                obj.E4 = item.E4;
                obj.E5 = item.E5;
                obj.E6 = item.E6;
                obj.E7 = item.E7;
                obj.E8 = item.E8;
                obj.E9 = item.E9;
                obj.E10 = item.E10;


            }
            return obj;
        }

        /// <summary>
        /// Only the columns that LogPaymentVocMain has properties for are read back; the E2 to E10
        /// columns are copied on write but never returned here.
        /// </summary>
        static LogPaymentVocMain Decrept(Tbl14 item)
        {
            LogPaymentVocMain obj = new LogPaymentVocMain();
            if (item != null)
            {
                obj.ID = item.R1;
                obj.TableID = UtilityMethods.Convert_ToInt32(UtilityMethods.Decreipt(item.R2));
                obj.CreatedBy = UtilityMethods.Convert_ToString(UtilityMethods.Decreipt(item.R3));
                obj.CreatedDate = UtilityMethods.Convert_ToDateTime(UtilityMethods.Decreipt(item.R4));
                obj.CreatedByUserID = UtilityMethods.Convert_ToInt32(UtilityMethods.Decreipt(item.E1));
                obj.MainTableID = UtilityMethods.Convert_ToInt32(UtilityMethods.Decreipt(item.TbR1));
                obj.Insert = UtilityMethods.Convert_ToBoolean(UtilityMethods.Decreipt(item.LI));
                obj.Update = UtilityMethods.Convert_ToBoolean(UtilityMethods.Decreipt(item.LU));
                obj.Delete = UtilityMethods.Convert_ToBoolean(UtilityMethods.Decreipt(item.LD));
                obj.VoucherNo = UtilityMethods.Convert_ToInt32(UtilityMethods.Decreipt(item.R5));
                obj.VoucherDate = UtilityMethods.Convert_ToDateTime(UtilityMethods.Decreipt(item.R6));
                obj.CreditAmountTotal = UtilityMethods.Convert_ToDecimal(UtilityMethods.Decreipt(item.R7));
                obj.LedgerIDCredit = UtilityMethods.Convert_ToInt32(UtilityMethods.Decreipt(item.R8));

            }
            return obj;
        }

        /// <summary>
        /// The table counts as current only when its column count matches this property count, so
        /// adding a property to Tbl14 makes the next check rebuild the table.
        /// </summary>
        static int GetTotalPropertiesCount { get; } = new Tbl14().GetType().GetProperties().Length;
        static string TableName { get; } = new Tbl14().GetType().Name;
        static bool ISTablePresent(string Database)
        {
            if (string.IsNullOrEmpty(Database)) { return false; }
            using (SQLite.SQLiteConnection db = new SQLite.SQLiteConnection(Database))
            {

                try
                {
                    int t = db.GetTableInfo(TableName).Count();
                    // When the column count differs, the table is created or upgraded once and
                    // then measured again; a second mismatch returns false and the caller writes
                    // nothing.
                    if (t == GetTotalPropertiesCount) { return true; }
                    CreateTable(Database);
                    int m = db.GetTableInfo(TableName).Count();
                    return m == GetTotalPropertiesCount;
                }
                catch (SQLite.SQLiteException) { return false; }
                catch (Exception) { return false; }
            }
        }
        public static void CreateTable(string DatabaseName_AndPath)
        {
            CCLMETHODS.TBl14(DatabaseName_AndPath);
        }
        /// <summary>
        /// Returns an empty list when the table cannot be made current or when reading fails,
        /// because every error is swallowed.
        /// </summary>
        public static List<LogPaymentVocMain> ReadData(string DatabaseName_AndPath)
        {
            List<LogPaymentVocMain> Lst = new List<LogPaymentVocMain>();
            try
            {
                if (ISTablePresent(DatabaseName_AndPath))
                {
                    using (SQLite.SQLiteConnection db = new SQLite.SQLiteConnection(DatabaseName_AndPath))
                    {
                        List<Tbl14> data = db.Table<Tbl14>().ToList();
                        if (data != null) { foreach (Tbl14 item in data) { Lst.Add(Decrept(item)); } }
                    }
                }
            }
            catch (SQLite.SQLiteException)
            {
            }
            catch (Exception)
            {
            }
            return Lst;
        }
        /// <summary>
        /// Log writes fail without telling the caller, so a main-table change can be saved without
        /// its log row.
        /// </summary>
        public static void InsertOnSubmit(string DatabaseName_AndPath, Tb14 data, LogEnumValue value)
        {
            try
            {
                if (ISTablePresent(DatabaseName_AndPath))
                {
                    using (SQLite.SQLiteConnection db = new SQLite.SQLiteConnection(DatabaseName_AndPath))
                    {
                        db.Insert(Encrept(data, value));
                    }
                }
            }
            catch (SQLite.SQLiteException)
            {
            }
            catch (Exception)
            {
            }
        }
    }
}
