/*
 * Keeps an audit trail for narration rows in table Tbl56. Each entry copies the already encrypted
 * columns of a Tb56 row and adds the encrypted source key in TbR1. It also adds three encrypted
 * flags, LI, LU and LD; each of the Insert, Update and Delete actions sets exactly one of them to
 * true. NarrationForAllVoucherService calls InsertOnSubmit on its writes and CreateTable when it
 * sets up its own table. ReadData decodes the entries into LogNarrationForAllVoucher objects, and
 * each public read or write checks the table's column count first.
 */
using DataCreateLibrary;
using SQLite;
using System;
using System.Collections.Generic;
using System.Linq;

namespace DataCreation_Library
{
    /// <summary>
    /// Decoded log entry: the inherited fields carry the source key and the Insert, Update and
    /// Delete flags, and VoucherID and Narration mirror the narration row.
    /// </summary>
    public class LogNarrationForAllVoucher : LogCommanFeilds
    {
        public int VoucherID { get; set; }
        public string Narration { get; set; } = string.Empty;
    }
    /// <summary>
    /// Stored log row; R5 and R6 receive the narration row's encrypted VoucherID and Narration
    /// unchanged.
    /// </summary>
    internal class Tbl56 : TBLCommanFeilds
    {
        public string R5 { get; set; } = string.Empty;
        public string R6 { get; set; } = string.Empty;
    }
    internal class LogNarrationForAllVoucherService
    {
        private static int GetTotalPropertiesCount { get; } = new Tbl56().GetType().GetProperties().Length;
        private static string TableName { get; } = new Tbl56().GetType().Name;

        /// <summary>
        /// Builds a log row without decrypting: R2 to R6 and E1 are copied as encrypted text from
        /// the narration row, while the narration row's plain R1 is encrypted into TbR1. The log
        /// row's own R1 is not assigned. For Update, the flags become the encryptions of "False",
        /// "True" and "False". A null item gives an unassigned Tbl56.
        /// </summary>
        private static Tbl56 Encrept(Tb56 item, LogEnumValue Value)
        {
            Tbl56 Tbl = new Tbl56();
            if (item != null)
            {
                Tbl.R2 = item.R2;
                Tbl.R3 = item.R3;
                Tbl.R4 = item.R4;
                Tbl.E1 = item.E1;
                Tbl.TbR1 = UtilityMethods.Encreipt(item.R1.ToString());
                // An enum value other than Insert, Update or Delete leaves all three flag columns
                // unassigned.
                switch (Value)
                {
                    case LogEnumValue.Insert:
                        {
                            Tbl.LI = UtilityMethods.Encreipt(true.ToString());
                            Tbl.LU = UtilityMethods.Encreipt(false.ToString());
                            Tbl.LD = UtilityMethods.Encreipt(false.ToString());
                            break;
                        }
                    case LogEnumValue.Update:
                        {
                            Tbl.LI = UtilityMethods.Encreipt(false.ToString());
                            Tbl.LU = UtilityMethods.Encreipt(true.ToString());
                            Tbl.LD = UtilityMethods.Encreipt(false.ToString());
                            break;
                        }
                    case LogEnumValue.Delete:
                        {
                            Tbl.LI = UtilityMethods.Encreipt(false.ToString());
                            Tbl.LU = UtilityMethods.Encreipt(false.ToString());
                            Tbl.LD = UtilityMethods.Encreipt(true.ToString());
                            break;
                        }
                }
                Tbl.R5 = item.R5;
                Tbl.R6 = item.R6;
            }
            return Tbl;
        }
        /// <summary>
        /// Decrypts each column and converts it: TbR1 becomes MainTableID, the key of the narration
        /// row the entry refers to, and the three flag columns become the Insert, Update and Delete
        /// booleans.
        /// </summary>
        private static LogNarrationForAllVoucher Decrept(Tbl56 item)
        {
            LogNarrationForAllVoucher Tbl = new LogNarrationForAllVoucher();
            if (item != null)
            {
                Tbl.ID = item.R1;
                Tbl.TableID = UtilityMethods.Convert_ToInt32(UtilityMethods.Decreipt(item.R2));
                Tbl.CreatedBy = UtilityMethods.Convert_ToString(UtilityMethods.Decreipt(item.R3));
                Tbl.CreatedDate = UtilityMethods.Convert_ToDateTime(UtilityMethods.Decreipt(item.R4));
                Tbl.CreatedByUserID = UtilityMethods.Convert_ToInt32(UtilityMethods.Decreipt(item.E1));
                Tbl.MainTableID = UtilityMethods.Convert_ToInt32(UtilityMethods.Decreipt(item.TbR1));
                Tbl.Insert = UtilityMethods.Convert_ToBoolean(UtilityMethods.Decreipt(item.LI));
                Tbl.Update = UtilityMethods.Convert_ToBoolean(UtilityMethods.Decreipt(item.LU));
                Tbl.Delete = UtilityMethods.Convert_ToBoolean(UtilityMethods.Decreipt(item.LD));
                Tbl.VoucherID = UtilityMethods.Convert_ToInt32(UtilityMethods.Decreipt(item.R5));
                Tbl.Narration = UtilityMethods.Convert_ToString(UtilityMethods.Decreipt(item.R6));
            }
            return Tbl;
        }
        /// <summary>
        /// This check only rejects an empty path and does not test that the file exists. When the
        /// column count differs, it runs CreateTable and re-reads the columns, returning true only
        /// if the count now equals GetTotalPropertiesCount. Any exception inside the try returns
        /// false.
        /// </summary>
        private static bool ISTablePresent(string Database)
        {
            if (string.IsNullOrEmpty(Database))
            {
                return false;
            }
            // The connection is opened outside the try, so a failure to open it propagates; both
            // callers in this class catch it.
            using (var Db = new SQLiteConnection(Database, SQLiteOpenFlags.ReadWrite))
            {
                try
                {
                    var cols = Db.GetTableInfo(TableName);
                    var count = cols.Count();
                    if (count == GetTotalPropertiesCount)
                    {
                        return true;
                    }
                    CreateTable(Database);
                    cols = Db.GetTableInfo(TableName);
                    count = cols.Count();
                    return count == GetTotalPropertiesCount;
                }
                catch (SQLiteException ex)
                {
                    return false;
                }
                catch (Exception ex)
                {
                    return false;
                }
            }
        }
        public static void CreateTable(string DatabaseName_AndPath)
        {
            CCLMETHODS.TBl56(DatabaseName_AndPath);
        }
        /// <summary>
        /// Returns all log entries decoded, or an empty list when the check fails or an exception
        /// occurs before any row is read.
        /// </summary>
        public static List<LogNarrationForAllVoucher> ReadData(string DatabaseName_AndPath)
        {
            var lst = new List<LogNarrationForAllVoucher>();
            try
            {
                if (ISTablePresent(DatabaseName_AndPath))
                {
                    using (var conn = new SQLiteConnection(DatabaseName_AndPath, SQLiteOpenFlags.ReadWrite))
                    {
                        var data = conn.Table<Tbl56>().ToList();
                        if (data != null)
                        {
                            foreach (var item in data)
                            {
                                lst.Add(Decrept(item));
                            }
                        }
                    }
                }
            }
            catch (SQLiteException ex)
            {
            }
            catch (Exception ex)
            {
            }
            return lst;
        }
        /// <summary>
        /// Encodes the given narration row with its action flag and inserts it on its own
        /// connection. Any exception is caught and discarded, so a failed log write never reaches
        /// NarrationForAllVoucherService.
        /// </summary>
        public static void InsertOnSubmit(string DatabaseName_AndPath, Tb56 data, LogEnumValue value)
        {
            try
            {
                if (ISTablePresent(DatabaseName_AndPath))
                {
                    using (var conn = new SQLiteConnection(DatabaseName_AndPath, SQLiteOpenFlags.ReadWrite))
                    {
                        var t = Encrept(data, value);
                        conn.Insert(t);
                    }
                }
            }
            catch (SQLiteException ex)
            {
            }
            catch (Exception ex)
            {
            }
        }
    }
}
