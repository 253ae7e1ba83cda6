/*
 * Keeps an audit log of receipt-voucher rows in its own SQLite table. Encrept copies a stored Tb16
 * row into a Tbl16 log row. It keeps the already-encrypted columns as they are, encrypts the
 * source key into TbR1, and sets one of the LI/LU/LD flags from the LogEnumValue. Decrept turns a
 * Tbl16 row back into a readable LogReceiptVocMain. InsertOnSubmit and ReadData each call
 * ISTablePresent first, which may create the log table, and then open their own connection. Every
 * exception is caught inside, so a failed log write or read never reaches the caller; ReadData
 * returns whatever rows it had collected.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using SQLite;
using DataCreateLibrary;
namespace DataCreation_Library
{
    /// <summary>
    /// Readable form of one log row: the voucher values plus the common log fields Decrept fills,
    /// such as MainTableID and the Insert, Update and Delete flags.
    /// </summary>
    public class LogReceiptVocMain : LogCommanFeilds
    {
        public int VoucherNo { get; set; }
        public DateTime VoucherDate { get; set; }
        public decimal DebitAmountTotal { get; set; }
        public int LedgerIDDebit { get; set; }

    }

    /// <summary>
    /// Stored log row whose value columns carry the encrypted text taken from Tb16; R5–R8 and
    /// E2–E10 have the same names as in Tb16 so Encrept can copy them one to one.
    /// </summary>
    internal class Tbl16 : TBLCommanFeilds
    {
        public string R5 { get; set; } = string.Empty;
        public string R6 { get; set; } = string.Empty;
        public string R7 { get; set; } = string.Empty;
        public string R8 { get; set; } = string.Empty;
        public string E2 { get; set; } = string.Empty;
        public string E3 { get; set; } = string.Empty;
        public string E4 { get; set; } = string.Empty;
        public string E5 { get; set; } = string.Empty;
        public string E6 { get; set; } = string.Empty;
        public string E7 { get; set; } = string.Empty;
        public string E8 { get; set; } = string.Empty;
        public string E9 { get; set; } = string.Empty;
        public string E10 { get; set; } = string.Empty;
    }
    internal class LogReceiptVocMainService
    {
        #region --------------SqliteTable methods-------------

        /// <summary>
        /// Builds a log row from a stored Tb16 row. R2–R4, E1, R5–R8 and E2–E10 are copied
        /// unchanged because they are already encrypted in Tb16. Only the Tb16 key R1, a plain int,
        /// is encrypted here, into TbR1. A null item gives back a new Tbl16 with none of these
        /// steps applied.
        /// </summary>
        private static Tbl16 Encrept(Tb16 item, LogEnumValue Value)
        {
            Tbl16 o = new Tbl16();
            if (item != null)
            {
                o.R2 = item.R2;
                o.R3 = item.R3;
                o.R4 = item.R4;
                o.E1 = item.E1;
                // TbR1 records which receipt row the entry is about; Decrept turns it back into
                // MainTableID.
                o.TbR1 = UtilityMethods.Encreipt(item.R1.ToString());
                // One flag is encrypted as True and the other two as False; a LogEnumValue outside
                // these three cases leaves LI, LU and LD as the new Tbl16 holds them.
                switch (Value)
                {
                    case LogEnumValue.Insert:
                        o.LI = UtilityMethods.Encreipt(true.ToString());
                        o.LU = UtilityMethods.Encreipt(false.ToString());
                        o.LD = UtilityMethods.Encreipt(false.ToString());
                        break;
                    case LogEnumValue.Update:
                        o.LI = UtilityMethods.Encreipt(false.ToString());
                        o.LU = UtilityMethods.Encreipt(true.ToString());
                        o.LD = UtilityMethods.Encreipt(false.ToString());
                        break;
                    case LogEnumValue.Delete:
                        o.LI = UtilityMethods.Encreipt(false.ToString());
                        o.LU = UtilityMethods.Encreipt(false.ToString());
                        o.LD = UtilityMethods.Encreipt(true.ToString());
                        break;
                }
                o.R5 = item.R5;
                o.R6 = item.R6;
                o.R7 = item.R7;
                o.R8 = item.R8;
                o.E2 = item.E2;
                o.E3 = item.E3;
                o.E4 = item.E4;
                o.E5 = item.E5;
                o.E6 = item.E6;
                o.E7 = item.E7;
                o.E8 = item.E8;
                o.E9 = item.E9;
                o.E10 = item.E10;

            }

            return o;

        }
        /// <summary>
        /// Decrypts each log column and converts it with the UtilityMethods converters, while ID is
        /// taken from R1 without decryption. R7 holds LedgerIDDebit and R8 DebitAmountTotal, the
        /// same crossed order ReceiptVocMainService.Encrept writes, so the two must change
        /// together. E2–E10 are not read back.
        /// </summary>
        private static LogReceiptVocMain Decrept(Tbl16 item)
        {
            LogReceiptVocMain o = new LogReceiptVocMain();
            if (item != null)
            {
                o.ID = item.R1;
                o.TableID = UtilityMethods.Convert_ToInt32(UtilityMethods.Decreipt(item.R2));
                o.CreatedBy = UtilityMethods.Convert_ToString(UtilityMethods.Decreipt(item.R3));
                o.CreatedDate = UtilityMethods.Convert_ToDateTime(UtilityMethods.Decreipt(item.R4));
                o.CreatedByUserID = UtilityMethods.Convert_ToInt32(UtilityMethods.Decreipt(item.E1));
                o.MainTableID = UtilityMethods.Convert_ToInt32(UtilityMethods.Decreipt(item.TbR1));
                o.Insert = UtilityMethods.Convert_ToBoolean(UtilityMethods.Decreipt(item.LI));
                o.Update = UtilityMethods.Convert_ToBoolean(UtilityMethods.Decreipt(item.LU));
                o.Delete = UtilityMethods.Convert_ToBoolean(UtilityMethods.Decreipt(item.LD));
                o.VoucherNo = UtilityMethods.Convert_ToInt32(UtilityMethods.Decreipt(item.R5));
                o.VoucherDate = UtilityMethods.Convert_ToDateTime(UtilityMethods.Decreipt(item.R6));
                o.DebitAmountTotal = UtilityMethods.Convert_ToDecimal(UtilityMethods.Decreipt(item.R8));
                o.LedgerIDDebit = UtilityMethods.Convert_ToInt32(UtilityMethods.Decreipt(item.R7));

            }

            return o;
        }
        #endregion
        #region ---------------DatabaseConfig------------

        //////////////////////////////////////////////////////////////////////////////////////////////
        //////////////////////////////Database Configration///////////////////////////////////////////
        //////////////////////////////////////////////////////////////////////////////////////////////

        static int GetTotalPropertiesCount { get; } = new Tbl16().GetType().GetProperties().Length;
        /// <summary>
        /// GetTotalPropertiesCount counts every public property of Tbl16, inherited ones included.
        /// ISTablePresent treats the table as current only when it has exactly that many columns.
        /// </summary>
        static string TableName { get; } = new Tbl16().GetType().Name;
        /////////////////Table///////////////////
        private static bool ISTablePresent(string Database)
        {
            if (string.IsNullOrEmpty(Database)) { return false; }
            using (SQLiteConnection database = new SQLiteConnection(Database, true))
            {
                try
                {
                    // GetTableInfo returns no columns for a missing table, so both a count of 0
                    // and an older column set fall through to CreateTable.
                    int TotalColumnnumber = database.GetTableInfo(TableName).Count();
                    if (TotalColumnnumber == GetTotalPropertiesCount) { return true; }
                    CreateTable(Database);
                    // Unlike ReceiptVocMainService.ISTablePresent, this re-reads the column count
                    // after creation, so it returns true only if the table now matches Tbl16.
                    return database.GetTableInfo(TableName).Count() == GetTotalPropertiesCount;
                }
                catch (SQLiteException) { return false; }
                catch (Exception) { return false; }
            }
        }
        /// <summary>
        /// Public so ReceiptVocMainService can create the log table alongside Tb16; the work itself
        /// is done by CCLMETHODS.TBl16.
        /// </summary>
        public static void CreateTable(string DatabaseName_AndPath)
        {
            CCLMETHODS.TBl16(DatabaseName_AndPath);
            
        }
        #endregion
        #region ----------iDataOperation-----methods-----------

        /// <summary>
        /// Returns every log row decrypted. A table that fails the check gives an empty list, and
        /// any exception gives the rows collected so far rather than an error.
        /// </summary>
        public static List<LogReceiptVocMain> ReadData(string DatabaseName_AndPath)
        {
            List<LogReceiptVocMain> list = new List<LogReceiptVocMain>();
            try
            {
                if (ISTablePresent(DatabaseName_AndPath))
                {
                    using (SQLiteConnection database = new SQLiteConnection(DatabaseName_AndPath, true))
                    {
                        List<Tbl16> dt = database.Table<Tbl16>().ToList();
                        if (dt != null) foreach (Tbl16 item in dt) { list.Add(Decrept(item)); }
                    }
                }
            }
            catch (SQLiteException) { }
            catch (Exception) { }
            return list;

        }

        /// <summary>
        /// Called by ReceiptVocMainService after an insert, update or delete, with the affected
        /// Tb16 row and the matching flag. It opens a second connection while the caller's may
        /// still be open and swallows every exception, so the caller's change stands even if no log
        /// entry is written.
        /// </summary>
        public static void InsertOnSubmit(string DatabaseName_AndPath, Tb16 data, LogEnumValue value)
        {
            try
            {
                if (ISTablePresent(DatabaseName_AndPath))
                {
                    using (SQLiteConnection database = new SQLiteConnection(DatabaseName_AndPath, true))
                    {
                        database.Insert(Encrept(data, value));
                    }
                }
            }
            catch (SQLiteException) { }
            catch (Exception) { }
        }

        #endregion
    }
}
