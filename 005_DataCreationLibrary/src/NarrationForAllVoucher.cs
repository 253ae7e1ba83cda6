/*
 * Stores voucher narrations in the encrypted table Tb56 and writes an audit entry to the log table
 * Tbl56 through LogNarrationForAllVoucherService for each insert, update and delete.
 * ISTablePresent checks Tb56's column count before every operation and also prepares the log
 * table. Encrept and Decrept convert between the model and the encrypted row, and ReadData decodes
 * all rows. Writes run without a transaction. Log writes use their own connection and swallow
 * their own errors, so a failed log write does not stop the main write.
 */
using DataCreateLibrary;
using SQLite;
using System;
using System.Collections.Generic;
using System.Linq;

namespace DataCreation_Library
{
    public class NarrationForAllVoucher : CommanFeilds
    {
        public int VoucherID { get; set; }
        public string Narration { get; set; } = string.Empty;
    }

    /// <summary>
    /// Row shape for a narration: R5 holds the encrypted VoucherID text and R6 the encrypted
    /// narration, alongside the inherited common columns.
    /// </summary>
    internal class Tb56 : TBCommanFeilds
    {
        public string R5 { get; set; } = string.Empty;//VoucherID
        public string R6 { get; set; } = string.Empty;//Narration
    }

    internal class NarrationForAllVoucherService : IDataAccessor<NarrationForAllVoucher>
    {
        private static int GetTotalPropertiesCount { get; } = new Tb56().GetType().GetProperties().Length;
        private static string TableName { get; } = new Tb56().GetType().Name;
        /// <summary>
        /// R1 is copied as a plain int; VoucherID and Narration are encrypted as text, so a
        /// VoucherID of 42 is stored as the encryption of "42". A null item gives an unassigned
        /// Tb56.
        /// </summary>
        private static Tb56 Encrept(NarrationForAllVoucher item)
        {
            Tb56 Tbl = new Tb56();
            if (item != null)
            {
                Tbl.R1 = item.ID;
                Tbl.R2 = UtilityMethods.Encreipt(item.TableID.ToString());
                Tbl.R3 = UtilityMethods.Encreipt(item.CreatedBy);
                Tbl.R4 = UtilityMethods.Encreipt(item.CreatedDate.ToString());
                Tbl.E1 = UtilityMethods.Encreipt(item.CreatedByUserID.ToString());
                Tbl.R5 = UtilityMethods.Encreipt(item.VoucherID.ToString());
                Tbl.R6 = UtilityMethods.Encreipt(item.Narration);
            }
            return Tbl;
        }
        /// <summary>
        /// Decrypts each column and converts it back to the model type; R1 is taken as is.
        /// </summary>
        private static NarrationForAllVoucher Decrept(Tb56 item)
        {
            NarrationForAllVoucher Tbl = new NarrationForAllVoucher();
            if (item != null)
            {
                Tbl.ID = item.R1;
                Tbl.TableID = UtilityMethods.Convert_ToInt32(UtilityMethods.Decreipt(item.R2));
                Tbl.CreatedBy = UtilityMethods.Convert_ToString(UtilityMethods.Decreipt(item.R3));
                Tbl.CreatedDate = UtilityMethods.Convert_ToDateTime(UtilityMethods.Decreipt(item.R4));
                Tbl.CreatedByUserID = UtilityMethods.Convert_ToInt32(UtilityMethods.Decreipt(item.E1));
                Tbl.VoucherID = UtilityMethods.Convert_ToInt32(UtilityMethods.Decreipt(item.R5));
                Tbl.Narration = UtilityMethods.Convert_ToString(UtilityMethods.Decreipt(item.R6));
            }
            return Tbl;
        }
        /// <summary>
        /// Works like the configuration table check, but an outdated Tb56 also triggers
        /// LogNarrationForAllVoucherService.CreateTable. Existing rows are passed to
        /// UpdateTableDataWithDefaults with both Tb56 and the log row type Tbl56. Returns true
        /// after the rebuild without re-reading the columns; a missing file or any exception
        /// returns false.
        /// </summary>
        private static bool ISTablePresent(string DatabaseName_AndPath)
        {
            if (!UtilityMethods.IsDatabasePresent(DatabaseName_AndPath))
            {
                return false;
            }
            try
            {
                using (var Db = new SQLiteConnection(DatabaseName_AndPath, SQLiteOpenFlags.ReadWrite))
                {
                    var cols = Db.GetTableInfo(TableName);
                    var count = cols.Count();
                    if (count == GetTotalPropertiesCount)
                    {
                        return true;
                    }
                    CCLMETHODS.TB56(DatabaseName_AndPath);
                    LogNarrationForAllVoucherService.CreateTable(DatabaseName_AndPath);
                    if (count > 0)
                    {
                        UtilityMethods.UpdateTableDataWithDefaults<Tb56, Tbl56>(Db);
                    }
                    return true;
                }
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
        /// <summary>
        /// Sets up both the narration table and its log table for an existing database file;
        /// exceptions are caught and discarded.
        /// </summary>
        public void CreateTable(string DatabaseName_AndPath, DateTime dateTime)
        {
            if (UtilityMethods.IsDatabasePresent(DatabaseName_AndPath))
            {
                try
                {
                    CCLMETHODS.TB56(DatabaseName_AndPath);
                    LogNarrationForAllVoucherService.CreateTable(DatabaseName_AndPath);
                }
                catch (SQLiteException ex)
                {
                }
                catch (Exception ex)
                {
                }
            }
        }
        /// <summary>
        /// Returns every narration row decoded. The list is empty when the table check fails or an
        /// exception occurs before any row is read.
        /// </summary>
        public List<NarrationForAllVoucher> ReadData(string DatabaseName_AndPath)
        {
            var lst = new List<NarrationForAllVoucher>();
            try
            {
                if (ISTablePresent(DatabaseName_AndPath))
                {
                    using (var conn = new SQLiteConnection(DatabaseName_AndPath, SQLiteOpenFlags.ReadWrite))
                    {
                        var data = conn.Table<Tb56>().ToList();
                        if (data != null)
                        {
                            foreach (var item in data)
                            {
                                lst.Add(Decrept(item));
                            }
                        }
                    }
                }
                UtilityMethods.RemoveDefaultValueInStringProperties(lst);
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
        /// Rejects a null item, an empty path, an empty narration or a VoucherID &lt;= 0, so a
        /// blank narration is never stored.
        /// </summary>
        public void InsertOnSubmit(string DatabaseName_AndPath, NarrationForAllVoucher data)
        {
            if (data == null || string.IsNullOrEmpty(DatabaseName_AndPath) || string.IsNullOrEmpty(data.Narration) || data.VoucherID <= 0)
            {
                return;
            }
            if(!ISTablePresent(DatabaseName_AndPath))
                return;
            using (var conn = new SQLiteConnection(DatabaseName_AndPath, SQLiteOpenFlags.ReadWrite))
            {
                // TableID is the hash code of the NarrationsforAllVoucher enum member. This
                // mutates the caller's object, as does FillEmptyStringProperties below.
                data.TableID = AllTablesNameEnum.NarrationsforAllVoucher.GetHashCode();
                UtilityMethods.FillEmptyStringProperties(data);
                var tb = Encrept(data);
                conn.Insert(tb);
                // After the insert, a Tb56 row is read back with the query UtilityMethods.LogQuery
                // builds for this table, and that row, not tb, is written to the log as an Insert.
                var tb1 = conn.FindWithQuery<Tb56>(UtilityMethods.LogQuery(TableName));
                LogNarrationForAllVoucherService.InsertOnSubmit(DatabaseName_AndPath, tb1, LogEnumValue.Insert);
            }
        }
        /// <summary>
        /// Overwrites the row whose R1 equals primarykey. The same argument checks as the insert
        /// apply, so a narration cannot be cleared through this method. R1 and R2 of the stored row
        /// are kept.
        /// </summary>
        public void UpdateOnSubmit(string DatabaseName_AndPath, int primarykey, NarrationForAllVoucher data)
        {
            if (data == null || string.IsNullOrEmpty(DatabaseName_AndPath) || string.IsNullOrEmpty(data.Narration) || data.VoucherID <= 0 || primarykey <= 0)
            {
                return;
            }
            if (!ISTablePresent(DatabaseName_AndPath))
                return;
            using (var conn = new SQLiteConnection(DatabaseName_AndPath, SQLiteOpenFlags.ReadWrite))
            {
                var old = conn.Find<Tb56>(x => x.R1 == primarykey);
                if (old != null)
                {
                    UtilityMethods.FillEmptyStringProperties(data);
                    var tb = Encrept(data);
                    old.R3 = tb.R3;
                    old.R4 = tb.R4;
                    old.E1 = tb.E1;
                    old.R5 = tb.R5;
                    old.R6 = tb.R6;
                    // The log entry is taken from old after the new values were copied in, so it
                    // records the new narration with the Update flag. It is written on a separate
                    // connection before conn.Update runs.
                    LogNarrationForAllVoucherService.InsertOnSubmit(DatabaseName_AndPath, old, LogEnumValue.Update);
                    conn.Update(old);
                }
            }
        }
        /// <summary>
        /// Deletes the row whose R1 equals primarykey; a key that matches no row does nothing.
        /// </summary>
        public void DeleteOnSubmit(string DatabaseName_AndPath, int primarykey)
        {
            if (primarykey <= 0 || string.IsNullOrEmpty(DatabaseName_AndPath))
            {
                return;
            }
            if (!ISTablePresent(DatabaseName_AndPath))
                return;
            using (var conn = new SQLiteConnection(DatabaseName_AndPath, SQLiteOpenFlags.ReadWrite))
            {
                var old = conn.Find<Tb56>(x => x.R1 == primarykey);
                if (old != null)
                {
                    // Logging before the delete keeps a copy of the removed row's values in the
                    // log table.
                    LogNarrationForAllVoucherService.InsertOnSubmit(DatabaseName_AndPath, old, LogEnumValue.Delete);
                    conn.Delete(old);
                }
            }
        }
    }
}
