/*
 * Keeps contra voucher header records (voucher number and date, debit total, debit ledger) in a
 * SQLite table through sqlite-net, with every field but the key held as a string passed through
 * Encreipt. A second table holds log rows recording each insert, update or delete.
 * ContraVocMainService is the entry point: each operation first has ISTablePresent check Tb25's
 * column count, then reads or changes rows, and hands every changed Tb25 row to
 * LogContraVocMainService. The log service copies that row's stored strings into a Tbl25 row, adds
 * the source key and an action flag, and inserts it on its own connection. Most failures are
 * swallowed; a SQLiteException during insert is passed back to the caller.
 */
using SQLite;
using System;
using System.Collections.Generic;
using System.Linq;

namespace DataCreation_Library
{
    internal class ContraVocMainService : IDataAccessor<ContraVocMain>
    {
        /// <summary>
        /// Counts Tb25's public properties, inherited ones included: thirteen of its own plus at
        /// least R1–R4 and E1 from the base, so at least eighteen. A different column count in the
        /// stored table makes ISTablePresent rerun table creation.
        /// </summary>
        private static int GetTotalPropertiesCount { get; set; } = new Tb25().GetType().GetProperties().Length;
        private static string TableName { get; set; } = new Tb25().GetType().Name;

        /// <summary>
        /// Builds a Tb25 row from a header. R1 takes the primary key unchanged, and R2–R8 and E1
        /// take the fields as ToString text passed through Encreipt. E2–E10 each get the
        /// passed-through DefaultValue. A null item gives an all-default row.
        /// </summary>
        private static Tb25 Encrept(ContraVocMain item)
        {
            Tb25 model = new Tb25();
            if (item != null)
            {
                model.R1 = item.ID;
                model.R2 = UtilityMethods.Encreipt(item.TableID.ToString());
                model.R3 = UtilityMethods.Encreipt(item.CreatedBy);
                model.R4 = UtilityMethods.Encreipt(item.CreatedDate.ToString());
                model.E1 = UtilityMethods.Encreipt(item.CreatedByUserID.ToString());
                model.R5 = UtilityMethods.Encreipt(item.VoucherNo.ToString());
                model.R6 = UtilityMethods.Encreipt(item.VoucherDate.ToString());
                // R7 holds the debit total and R8 the debit ledger; Decrept, UpdateOnSubmit and
                // the log decoder all depend on this same order.
                model.R7 = UtilityMethods.Encreipt(item.DebitAmountTotal.ToString());
                model.R8 = UtilityMethods.Encreipt(item.LedgerIDDebit.ToString());
                model.E2 = UtilityMethods.Encreipt(BasicsFixValuesInformation.DefaultValue);
                model.E3 = UtilityMethods.Encreipt(BasicsFixValuesInformation.DefaultValue);
                model.E4 = UtilityMethods.Encreipt(BasicsFixValuesInformation.DefaultValue);
                model.E5 = UtilityMethods.Encreipt(BasicsFixValuesInformation.DefaultValue);
                model.E6 = UtilityMethods.Encreipt(BasicsFixValuesInformation.DefaultValue);
                model.E7 = UtilityMethods.Encreipt(BasicsFixValuesInformation.DefaultValue);
                model.E8 = UtilityMethods.Encreipt(BasicsFixValuesInformation.DefaultValue);
                model.E9 = UtilityMethods.Encreipt(BasicsFixValuesInformation.DefaultValue);
                model.E10 = UtilityMethods.Encreipt(BasicsFixValuesInformation.DefaultValue);
            }
            return model;
        }
        /// <summary>
        /// Inverse of Encrept: each column goes through Decreipt and then the matching Convert_To
        /// helper. E2–E10 are not read, and a null row yields a default header.
        /// </summary>
        private static ContraVocMain Decrept(Tb25 item)
        {
            ContraVocMain model = new ContraVocMain();
            if (item != null)
            {
                model.ID = item.R1;
                model.TableID = UtilityMethods.Convert_ToInt32(UtilityMethods.Decreipt(item.R2));
                model.CreatedBy = UtilityMethods.Convert_ToString(UtilityMethods.Decreipt(item.R3));
                model.CreatedDate = UtilityMethods.Convert_ToDateTime(UtilityMethods.Decreipt(item.R4));
                model.CreatedByUserID = UtilityMethods.Convert_ToInt32(UtilityMethods.Decreipt(item.E1));
                model.VoucherNo = UtilityMethods.Convert_ToInt32(UtilityMethods.Decreipt(item.R5));
                model.VoucherDate = UtilityMethods.Convert_ToDateTime(UtilityMethods.Decreipt(item.R6));
                model.DebitAmountTotal = UtilityMethods.Convert_ToDecimal(UtilityMethods.Decreipt(item.R7));
                model.LedgerIDDebit = UtilityMethods.Convert_ToInt32(UtilityMethods.Decreipt(item.R8));
            }
            return model;
        }
        /// <summary>
        /// Returns true when the database file exists and Tb25 is usable. If the column count from
        /// GetTableInfo differs from GetTotalPropertiesCount, including zero for a missing table,
        /// it runs the creation calls for Tb25 and its log table. It also calls
        /// UpdateTableDataWithDefaults when the table already had columns, then reports true
        /// without counting again. A missing file or any exception gives false.
        /// </summary>
        private static bool ISTablePresent(string DatabaseName_AndPath)
        {
            bool iscreated = false;
            if (UtilityMethods.IsDatabasePresent(DatabaseName_AndPath))
            {
                try
                {
                    using (var db = new SQLiteConnection(DatabaseName_AndPath, true))
                    {
                        int datacount = db.GetTableInfo(TableName).Count();
                        if (datacount == GetTotalPropertiesCount)
                        {
                            iscreated = true;
                        }
                        else
                        {
                            DataCreateLibrary.CCLMETHODS.TB25(DatabaseName_AndPath);
                            LogContraVocMainService.CreateTable(DatabaseName_AndPath);
                            if (datacount > 0)
                            {
                                UtilityMethods.UpdateTableDataWithDefaults<Tb25, Tbl25>(db);
                            }
                            iscreated = true;
                        }
                    }
                }
                catch (SQLiteException ex)
                {
                    _ = ex.Message;
                }
                catch (Exception ex)
                {
                    _ = ex.Message;
                }
            }
            return iscreated;
        }
        /// <summary>
        /// Runs the Tb25 and log-table creation calls whenever the database file exists, with no
        /// column check. Exceptions are swallowed, so the caller gets no sign of failure.
        /// </summary>
        public void CreateTable(string DatabaseName_AndPath, DateTime dateTime)
        {
            if (UtilityMethods.IsDatabasePresent(DatabaseName_AndPath))
            {
                try
                {
                    DataCreateLibrary.CCLMETHODS.TB25(DatabaseName_AndPath);
                    LogContraVocMainService.CreateTable(DatabaseName_AndPath);
                }
                catch (SQLiteException ex)
                {
                    _ = ex.Message;
                }
                catch (Exception ex)
                {
                    _ = ex.Message;
                }
            }
        }

        /// <summary>
        /// Returns all stored headers decoded through Decrept, or an empty list if the table check
        /// fails. An exception partway through leaves the rows decoded so far in the returned list.
        /// </summary>
        public List<ContraVocMain> ReadData(string DatabaseName_AndPath)
        {
            List<ContraVocMain> data = new List<ContraVocMain>();
            try
            {
                if (ISTablePresent(DatabaseName_AndPath))
                {
                    using (var db = new SQLiteConnection(DatabaseName_AndPath, true))
                    {
                        List<Tb25> models = db.Table<Tb25>().ToList();
                        if (models != null)
                        {
                            foreach (var model in models)
                            {
                                data.Add(Decrept(model));
                            }
                        }
                    }
                }
                // Applied to the decoded list even when it is empty; being inside the try, its
                // exceptions are swallowed too.
                UtilityMethods.RemoveDefaultValueInStringProperties(data);
            }
            catch (SQLiteException ex)
            {
                _ = ex.Message;
            }
            catch (Exception ex)
            {
                _ = ex.Message;
            }
            return data;
        }

        /// <summary>
        /// Silently does nothing unless the voucher number, debit total and debit ledger are all
        /// positive and the table can be confirmed or created; a database error is passed on.
        /// </summary>
        public void InsertOnSubmit(string DatabaseName_AndPath, ContraVocMain data)
        {
            try
            {
                // The conditions are evaluated left to right, so ISTablePresent, which may run
                // table creation, is called before the amount fields are examined. For example,
                // VoucherNo 12 with DebitAmountTotal 0 still touches the schema and then inserts
                // nothing.
                if (data != null &&
                    string.IsNullOrEmpty(DatabaseName_AndPath) == false &&
                    ISTablePresent(DatabaseName_AndPath) == true &&
                    data.VoucherNo > 0 &&
                    data.DebitAmountTotal > 0 &&
                    data.LedgerIDDebit > 0)
                {
                    using (var dbcon = new SQLiteConnection(DatabaseName_AndPath, true))
                    {
                        // Sets TableID on the caller's object to the hash code of
                        // AllTablesNameEnum.ContraVoucherMain before encoding, so the stored R2
                        // ignores any TableID the caller supplied.
                        data.TableID = AllTablesNameEnum.ContraVoucherMain.GetHashCode();
                        UtilityMethods.FillEmptyStringProperties(data);
                        _ = dbcon.Insert(Encrept(data));
                        var k = dbcon.FindWithQuery<Tb25>(UtilityMethods.LogQuery(TableName));   // Last Inter ID Value
                        // If the query finds no row, k is null and the log service still inserts a
                        // log row: an all-default Tbl25 with no action flag set.
                        LogContraVocMainService.InsertOnSubmit(DatabaseName_AndPath, k, LogEnumValue.Insert);
                    }
                }
            }
            catch (SQLiteException ex)
            {
                // A SQLiteException from the insert, the lookup or the log write is passed on to
                // the caller; any other exception is swallowed below.
                throw;
            }
            catch (Exception ex)
            {
                _ = ex.Message;
            }
        }
        /// <summary>
        /// Rewrites the row whose R1 equals primarykey under the same validity rules as
        /// InsertOnSubmit, but every failure, database errors included, is swallowed. Here
        /// ISTablePresent is checked last, so invalid amounts return before the schema is touched.
        /// </summary>
        public void UpdateOnSubmit(string DatabaseName_AndPath, int primarykey, ContraVocMain data)
        {
            try
            {
                if (data != null &&
                    primarykey > 0 &&
                    string.IsNullOrEmpty(DatabaseName_AndPath) == false &&
                    data.VoucherNo > 0 &&
                    data.DebitAmountTotal > 0 &&
                    data.LedgerIDDebit > 0 &&
                    ISTablePresent(DatabaseName_AndPath) == true)
                {
                    using (var dbcon = new SQLiteConnection(DatabaseName_AndPath, true))
                    {
                        var m = dbcon.Find<Tb25>(x => x.R1 == primarykey);
                        if (m != null)
                        {
                            UtilityMethods.FillEmptyStringProperties(data);
                            // Only R3, R4, E1 and R5–R8 are copied from the freshly encoded
                            // header; R1, the stored TableID in R2 and E2–E10 keep their existing
                            // values. For example, changing VoucherNo from 12 to 13 rewrites R5
                            // and leaves R2 as first written.
                            var d = Encrept(data);
                            m.R3 = d.R3;
                            m.R4 = d.R4;
                            m.E1 = d.E1;
                            m.R5 = d.R5;
                            m.R6 = d.R6;
                            m.R7 = d.R7;
                            m.R8 = d.R8;
                            // The log entry carries the row already holding the new values and is
                            // written before dbcon.Update, so a log row exists even if the update
                            // itself then fails.
                            LogContraVocMainService.InsertOnSubmit(DatabaseName_AndPath, m, LogEnumValue.Update);
                            _ = dbcon.Update(m);
                        }
                    }
                }
            }
            catch (SQLiteException ex)
            {
                _ = ex.Message;
            }
            catch (Exception ex)
            {
                _ = ex.Message;
            }
        }

        /// <summary>
        /// Logs and then deletes the row whose R1 equals primarykey. A non-positive key, an empty
        /// path, a failed table check or an absent row does nothing, and every exception is
        /// swallowed.
        /// </summary>
        public void DeleteOnSubmit(string DatabaseName_AndPath, int primarykey)
        {
            try
            {
                if (string.IsNullOrEmpty(DatabaseName_AndPath) == false &&
                    primarykey > 0 &&
                    ISTablePresent(DatabaseName_AndPath) == true)
                {
                    using (var dbcon = new SQLiteConnection(DatabaseName_AndPath, true))
                    {
                        var m = dbcon.Find<Tb25>(x => x.R1 == primarykey);
                        if (m != null)
                        {
                            // Logging comes first so the log keeps the removed row's content. If
                            // the log write throws, control jumps to the catch and the row is not
                            // deleted.
                            LogContraVocMainService.InsertOnSubmit(DatabaseName_AndPath, m, LogEnumValue.Delete);
                            _ = dbcon.Delete(m);
                        }
                    }
                }
            }
            catch (SQLiteException ex)
            {
                _ = ex.Message;
            }
            catch (Exception ex)
            {
                _ = ex.Message;
            }
        }
    }
    #region TABLES LOG
    /// <summary>
    /// Decoded form of a log row: the header fields declared here, plus inherited members that
    /// Decrept fills with the logged Tb25 row's key and the Insert, Update and Delete flags.
    /// </summary>
    public class LogContraVocMain : LogCommanFeilds
    {
        public int VoucherNo { get; set; }
        public DateTime VoucherDate { get; set; }
        public decimal DebitAmountTotal { get; set; }
        public int LedgerIDDebit { get; set; }
    }
    /// <summary>
    /// Log row shape with the same R5–R8 and E2–E10 columns as Tb25. The base supplies R1–R4, E1,
    /// TbR1, LI, LU and LD, which the log service reads or writes, so its public property count is
    /// at least twenty-two.
    /// </summary>
    internal class Tbl25 : TBLCommanFeilds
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
    /// <summary>
    /// Reads and writes the log table for Tb25 rows. It holds no state besides its two static
    /// schema values, and its InsertOnSubmit has no exception handling of its own.
    /// </summary>
    internal class LogContraVocMainService
    {
        #region PROPERTIES
        private static int GetTotalPropertiesCount { get; set; } = new Tbl25().GetType().GetProperties().Length;
        private static string TableName { get; set; } = new Tbl25().GetType().Name;
        #endregion
        /// <summary>
        /// Copies the already-encoded strings of a Tb25 row straight across without passing them
        /// through Encreipt again. It stores the source key R1 as passed-through text in TbR1 and
        /// sets one of LI, LU or LD to true for the given action; R1 of the log row is left at its
        /// default.
        /// </summary>
        private static Tbl25 Encrept(Tb25 item, LogEnumValue Value)
        {
            Tbl25 model = new Tbl25();
            if (item != null)
            {
                model.R2 = item.R2;
                model.R3 = item.R3;
                model.R4 = item.R4;
                model.E1 = item.E1;
                model.TbR1 = UtilityMethods.Encreipt(item.R1.ToString());
                // A LogEnumValue other than these three cases leaves LI, LU and LD as empty
                // strings.
                switch (Value)
                {
                    case LogEnumValue.Insert:
                        model.LI = UtilityMethods.Encreipt(true.ToString());
                        model.LU = UtilityMethods.Encreipt(false.ToString());
                        model.LD = UtilityMethods.Encreipt(false.ToString());
                        break;
                    case LogEnumValue.Update:
                        model.LI = UtilityMethods.Encreipt(false.ToString());
                        model.LU = UtilityMethods.Encreipt(true.ToString());
                        model.LD = UtilityMethods.Encreipt(false.ToString());
                        break;
                    case LogEnumValue.Delete:
                        model.LI = UtilityMethods.Encreipt(false.ToString());
                        model.LU = UtilityMethods.Encreipt(false.ToString());
                        model.LD = UtilityMethods.Encreipt(true.ToString());
                        break;
                }
                model.R5 = item.R5;
                model.R6 = item.R6;
                model.R7 = item.R7;
                model.R8 = item.R8;
                model.E2 = item.E2;
                model.E3 = item.E3;
                model.E4 = item.E4;
                model.E5 = item.E5;
                model.E6 = item.E6;
                model.E7 = item.E7;
                model.E8 = item.E8;
                model.E9 = item.E9;
                model.E10 = item.E10;
            }
            return model;
        }
        /// <summary>
        /// Decodes a log row: TbR1 becomes MainTableID, the key of the Tb25 row it records, and LI,
        /// LU and LD become the Insert, Update and Delete flags.
        /// </summary>
        private static LogContraVocMain Decrept(Tbl25 item)
        {
            LogContraVocMain model = new LogContraVocMain();
            if (item != null)
            {
                model.ID = item.R1;
                model.TableID = UtilityMethods.Convert_ToInt32(UtilityMethods.Decreipt(item.R2));
                model.CreatedBy = UtilityMethods.Convert_ToString(UtilityMethods.Decreipt(item.R3));
                model.CreatedDate = UtilityMethods.Convert_ToDateTime(UtilityMethods.Decreipt(item.R4));
                model.CreatedByUserID = UtilityMethods.Convert_ToInt32(UtilityMethods.Decreipt(item.E1));
                model.MainTableID = UtilityMethods.Convert_ToInt32(UtilityMethods.Decreipt(item.TbR1));
                model.Insert = UtilityMethods.Convert_ToBoolean(UtilityMethods.Decreipt(item.LI));
                model.Update = UtilityMethods.Convert_ToBoolean(UtilityMethods.Decreipt(item.LU));
                model.Delete = UtilityMethods.Convert_ToBoolean(UtilityMethods.Decreipt(item.LD));
                model.VoucherNo = UtilityMethods.Convert_ToInt32(UtilityMethods.Decreipt(item.R5));
                model.VoucherDate = UtilityMethods.Convert_ToDateTime(UtilityMethods.Decreipt(item.R6));
                model.DebitAmountTotal = UtilityMethods.Convert_ToDecimal(UtilityMethods.Decreipt(item.R7));
                model.LedgerIDDebit = UtilityMethods.Convert_ToInt32(UtilityMethods.Decreipt(item.R8));
            }
            return model;
        }
        /// <summary>
        /// Unlike ContraVocMainService.ISTablePresent, this needs only a non-empty path, with no
        /// check that the database file exists. After a mismatch it counts the columns again, so it
        /// returns true only when the table now matches.
        /// </summary>
        private static bool ISTablePresent(string Database)
        {
            bool iscreated = false;
            if (string.IsNullOrEmpty(Database) == false)
            {
                // The connection is opened outside the try, so an exception while opening it is
                // not caught here and reaches the caller.
                using (var db = new SQLiteConnection(Database, true))
                {
                    try
                    {
                        if (db.GetTableInfo(TableName).Count() == GetTotalPropertiesCount)
                        {
                            iscreated = true;
                        }
                        else
                        {
                            CreateTable(Database);
                            iscreated = db.GetTableInfo(TableName).Count() == GetTotalPropertiesCount;
                        }
                    }
                    catch (SQLiteException ex)
                    {
                        _ = ex.Message;
                    }
                    catch (Exception ex)
                    {
                        _ = ex.Message;
                    }
                }
            }
            return iscreated;
        }
        /// <summary>
        /// Runs the log table's creation call. ContraVocMainService calls it next to Tb25's
        /// creation, and ISTablePresent here calls it on a column mismatch.
        /// </summary>
        public static void CreateTable(string DatabaseName_AndPath)
        {
            DataCreateLibrary.CCLMETHODS.TBl25(DatabaseName_AndPath);
        }
        /// <summary>
        /// Returns all log rows decoded through Decrept, or an empty list if the table check fails.
        /// Exceptions are swallowed, and rows decoded before a failure are still returned.
        /// </summary>
        public static List<LogContraVocMain> ReadData(string DatabaseName_AndPath)
        {
            List<LogContraVocMain> data = new List<LogContraVocMain>();
            try
            {
                if (ISTablePresent(DatabaseName_AndPath))
                {
                    using (var db = new SQLiteConnection(DatabaseName_AndPath, true))
                    {
                        List<Tbl25> models = db.Table<Tbl25>().ToList();
                        if (models != null)
                        {
                            foreach (var model in models)
                            {
                                data.Add(Decrept(model));
                            }
                        }
                    }
                }
            }
            catch (SQLiteException ex)
            {
                _ = ex.Message;
            }
            catch (Exception ex)
            {
                _ = ex.Message;
            }
            return data;
        }

        /// <summary>
        /// Has no try, so any exception from the table check or the insert goes to the caller.
        /// ContraVocMainService.InsertOnSubmit passes a SQLiteException on, while UpdateOnSubmit
        /// and DeleteOnSubmit swallow it. When the table check returns false, the entry is dropped
        /// silently.
        /// </summary>
        public static void InsertOnSubmit(string DatabaseName_AndPath, Tb25 data, LogEnumValue value)
        {
            if (ISTablePresent(DatabaseName_AndPath))
            {
                // Opens a separate connection even though the calling method still holds its own
                // to the same file, and closes it after the single insert.
                var db = new SQLiteConnection(DatabaseName_AndPath, true);
                _ = db.Insert(Encrept(data, value));
                db.Close();
            }
        }
    }
    #endregion
}
