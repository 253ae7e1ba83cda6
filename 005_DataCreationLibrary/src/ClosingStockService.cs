/*
 * Stores closing-stock entries as encrypted Tb28 rows in SQLite and records each successful
 * insert, update and delete as a Tbl28 row in a separate log table. ClosingStockService turns a
 * ClosingStock into a Tb28 whose ID stays plain in R1; every other value is stringified and passed
 * through UtilityMethods.Encreipt, and reads reverse that. Each CRUD call first runs
 * ISTablePresent, which compares the table's column count with Tb28's property count and re-runs
 * table creation on a mismatch. After the main table changes, the affected Tb28 goes to
 * LogClosingStockService, which copies its encrypted strings into a Tbl28 flagged as insert,
 * update or delete.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Linq.Expressions;

namespace DataCreation_Library
{
    #region Classes

    /// <summary>
    /// Every method opens its own SQLiteConnection on the given path and disposes it before
    /// returning. Calls share only the two static values derived from Tb28.
    /// </summary>
    internal class ClosingStockService : IDataAccessor<ClosingStock>
    {
        #region Properties

        /// <summary>
        /// Reflection runs once, when the class is first used. ISTablePresent treats the table as
        /// current only when GetTableInfo reports exactly this many columns. For example, 20 stored
        /// columns against 21 properties sends it down the re-creation path.
        /// </summary>
        private static int GetTotalPropertiesCount { get; } = new Tb28().GetType().GetProperties().Length;
        /// <summary>
        /// Both the column lookup in ISTablePresent and the last-row query in InsertOnSubmit use
        /// this name.
        /// </summary>
        private static string TableName { get; } = new Tb28().GetType().Name;

        #endregion Properties


        #region Encreipt And  Decreipt

        /// <summary>
        /// R1 takes ID unchanged so that Find can match it against an int key. TableID, the creator
        /// fields and the four voucher values go through ToString and are then encrypted. E2 to E10
        /// hold no entity data, and each receives the encrypted DefaultValue. A null item yields a
        /// bare Tb28, but the callers here check for null first.
        /// </summary>
        private static Tb28 Encrept(ClosingStock item)
        {
            Tb28 Tb = new Tb28();

            if (item != null)
            {
                Tb.R1 = item.ID;
                Tb.R2 = UtilityMethods.Encreipt(item.TableID.ToString());
                Tb.R3 = UtilityMethods.Encreipt(item.CreatedBy);
                Tb.R4 = UtilityMethods.Encreipt(item.CreatedDate.ToString());
                Tb.E1 = UtilityMethods.Encreipt(item.CreatedByUserID.ToString());

                Tb.R5 = UtilityMethods.Encreipt(item.VoucherDate.ToString());
                Tb.R6 = UtilityMethods.Encreipt(item.LedgerID.ToString());
                Tb.R7 = UtilityMethods.Encreipt(item.Debit.ToString());
                Tb.R8 = UtilityMethods.Encreipt(item.Credit.ToString());

                Tb.E2 = UtilityMethods.Encreipt(BasicsFixValuesInformation.DefaultValue);
                Tb.E3 = UtilityMethods.Encreipt(BasicsFixValuesInformation.DefaultValue);
                Tb.E4 = UtilityMethods.Encreipt(BasicsFixValuesInformation.DefaultValue);
                Tb.E5 = UtilityMethods.Encreipt(BasicsFixValuesInformation.DefaultValue);
                Tb.E6 = UtilityMethods.Encreipt(BasicsFixValuesInformation.DefaultValue);
                Tb.E7 = UtilityMethods.Encreipt(BasicsFixValuesInformation.DefaultValue);
                Tb.E8 = UtilityMethods.Encreipt(BasicsFixValuesInformation.DefaultValue);
                Tb.E9 = UtilityMethods.Encreipt(BasicsFixValuesInformation.DefaultValue);
                Tb.E10 = UtilityMethods.Encreipt(BasicsFixValuesInformation.DefaultValue);
            }
            return Tb;
        }
        /// <summary>
        /// Reverses Encrept: R1 is copied straight into ID, and each other column is decrypted and
        /// then parsed with the matching UtilityMethods converter. E2 to E10 are not read. A null
        /// row gives an empty ClosingStock, never null.
        /// </summary>
        private static ClosingStock Decrept(Tb28 item)
        {
            ClosingStock Tb = new ClosingStock();

            if (item != null)
            {
                Tb.ID = item.R1;
                Tb.TableID = UtilityMethods.Convert_ToInt32(UtilityMethods.Decreipt(item.R2));
                Tb.CreatedBy = UtilityMethods.Convert_ToString(UtilityMethods.Decreipt(item.R3));
                Tb.CreatedDate = UtilityMethods.Convert_ToDateTime(UtilityMethods.Decreipt(item.R4));
                Tb.CreatedByUserID = UtilityMethods.Convert_ToInt32(UtilityMethods.Decreipt(item.E1));

                Tb.VoucherDate = UtilityMethods.Convert_ToDateTime(UtilityMethods.Decreipt(item.R5));
                Tb.LedgerID = UtilityMethods.Convert_ToInt32(UtilityMethods.Decreipt(item.R6));
                Tb.Debit = UtilityMethods.Convert_ToDecimal(UtilityMethods.Decreipt(item.R7));
                Tb.Credit = UtilityMethods.Convert_ToDecimal(UtilityMethods.Decreipt(item.R8));
            }
            return Tb;
        }
        #endregion Encreipt And  Decreipt

        #region IS Table Present OR Not

        /// <summary>
        /// Returns false without opening SQLite when IsDatabasePresent rejects the path. A column
        /// count other than the expected one re-runs creation of both the main and the log table.
        /// The count includes 0, which GetTableInfo returns for a table that does not exist. After
        /// that, the method returns true without counting again. Any exception returns false, and
        /// every caller then skips its work.
        /// </summary>
        private static bool ISTablePresent(string DatabaseName_AndPath)
        {
            if (!UtilityMethods.IsDatabasePresent(DatabaseName_AndPath)) return false;
            try
            {
                using (SQLite.SQLiteConnection DataBase = new SQLite.SQLiteConnection(DatabaseName_AndPath, true))
                {
                    int TotalExistTableCount = DataBase.GetTableInfo(TableName).Count();
                    if (TotalExistTableCount == GetTotalPropertiesCount)
                    {
                        return true;
                    }
                    else
                    {
                        DataCreateLibrary.CCLMETHODS.TB28(DatabaseName_AndPath);
                        LogClosingStockService.CreateTable(DatabaseName_AndPath);
                        // This Below Method Set Deafult Value If The Particular Table Has Some Data.
                        if (TotalExistTableCount > 0)
                        {
                            // A positive count means the table already existed with a different
                            // column set, so its rows need defaults for the changed columns. A
                            // count of 0 means the table was only now created, with no rows to
                            // touch.
                            UtilityMethods.UpdateTableDataWithDefaults<Tb28, Tbl28>(DataBase);
                        }
                        return true;
                    }
                }
            }
            catch (SQLite.SQLiteException ex)
            {
                return false;

            }
            catch (Exception ex)
            {
                return false;
            }
        }

        #endregion IS Table Present OR Not

        /// <summary>
        /// Creates the main and log tables directly, with no column comparison. Nothing happens if
        /// the database file is absent, and exceptions stop here.
        /// </summary>
        public void CreateTable(string DatabaseName_AndPath, DateTime dateTime)
        {
            if (!UtilityMethods.IsDatabasePresent(DatabaseName_AndPath)) return;

            try
            {
                DataCreateLibrary.CCLMETHODS.TB28(DatabaseName_AndPath);
                LogClosingStockService.CreateTable(DatabaseName_AndPath);
            }
            catch (SQLite.SQLiteException ex)
            {
            }
            catch (Exception ex)
            {
            }
        }

        #region CRUD OPERATION

        /// <summary>
        /// Decrypts every Tb28 row into a ClosingStock. When the table check fails the list stays
        /// empty. If an exception occurs mid-loop, the caller gets the rows decoded so far, never
        /// null.
        /// </summary>
        public List<ClosingStock> ReadData(string DatabaseName_AndPath)
        {
            List<ClosingStock> tB = new List<ClosingStock>();

            try
            {
                if (ISTablePresent(DatabaseName_AndPath))
                {
                    using (SQLite.SQLiteConnection DataBase = new SQLite.SQLiteConnection(DatabaseName_AndPath, true))
                    {
                        List<Tb28> ListTB = DataBase.Table<Tb28>().ToList();
                        if (ListTB != null)
                        {
                            foreach (Tb28 item in ListTB)
                            {
                                tB.Add(Decrept(item));
                            }
                        }

                    }
                }
                // This method is use for font issues. before we save the whitespace with defaultvalue.
                UtilityMethods.RemoveDefaultValueInStringProperties(tB);
            }
            catch (SQLite.SQLiteException ex)
            {
            }
            catch (Exception ex)
            {
            }


            return tB;
        }

        public void InsertOnSubmit(string DatabaseName_AndPath, ClosingStock data)
        {
            try
            {
                // The method silently does nothing unless the entry is non-null, the path is
                // non-empty and LedgerID is above 0.
                if (data != null && !string.IsNullOrEmpty(DatabaseName_AndPath) && data.LedgerID > 0)
                {
                    if (ISTablePresent(DatabaseName_AndPath))
                    {
                        using (SQLite.SQLiteConnection DataBase = new SQLite.SQLiteConnection(DatabaseName_AndPath, true))
                        {
                            // TableID is overwritten whatever the caller set, and
                            // FillEmptyStringProperties also mutates the caller's object. Then
                            // come the insert, the read-back of the stored row and the log write,
                            // in that order. The log call opens a second connection to the same
                            // file while this one is still open.
                            data.TableID = AllTablesNameEnum.ClosingStock.GetHashCode();
                            // This method is use for font issues. This method convert Null and Whitespace element into a DeafultValue.
                            UtilityMethods.FillEmptyStringProperties(data);

                            // Insert data into the main table
                            DataBase.Insert(Encrept(data));

                            // Retrieve the last inserted row from the main table to log it
                            Tb28 lastInsertedRow = DataBase.FindWithQuery<Tb28>(UtilityMethods.LogQuery(TableName));

                            // Log the inserted row
                            LogClosingStockService.InsertOnSubmit(DatabaseName_AndPath, lastInsertedRow, LogEnumValue.Insert);
                        }
                    }
                }

            }
            catch (SQLite.SQLiteException ex)
            {
                // Unlike ReadData, failures reach the caller. If the insert succeeded before a
                // later step threw, the new row stays in the table.
                throw;
            }
            catch (Exception ex)
            {
                throw;
            }
        }

        /// <summary>
        /// Besides the null and empty-path checks, both primarykey and LedgerID must be above 0. If
        /// any check fails or no row has that R1, nothing is written or logged.
        /// </summary>
        public void UpdateOnSubmit(string DatabaseName_AndPath, int primarykey, ClosingStock data)
        {
            try
            {

                if (data != null && primarykey > 0 && !string.IsNullOrEmpty(DatabaseName_AndPath) && data.LedgerID > 0)
                {

                    if (ISTablePresent(DatabaseName_AndPath))
                    {
                        using (SQLite.SQLiteConnection DataBase = new SQLite.SQLiteConnection(DatabaseName_AndPath, true))
                        {

                            // Retrieve the existing record from the database
                            Tb28 existingEntry = DataBase.Find<Tb28>(x => x.R1 == primarykey);


                            if (existingEntry != null)
                            {
                                // This method is use for font issues. This method convert Null and Whitespace element into a DeafultValue.
                                UtilityMethods.FillEmptyStringProperties(data);

                                // Update the existing record with the new data
                                Tb28 tb28 = Encrept(data);
                                // Only R3, R4, E1 and R5 to R8 are copied. The stored R1 and R2
                                // (ID and TableID) and the E2 to E10 columns keep their values
                                // whatever data carries. CreatedBy and CreatedDate do take the
                                // caller's values.
                                existingEntry.R3 = tb28.R3;
                                existingEntry.R4 = tb28.R4;
                                existingEntry.E1 = tb28.E1;

                                existingEntry.R5 = tb28.R5;
                                existingEntry.R6 = tb28.R6;
                                existingEntry.R7 = tb28.R7;
                                existingEntry.R8 = tb28.R8;

                                // Save the updated data to the database
                                DataBase.Update(existingEntry);

                                // Log the Update
                                LogClosingStockService.InsertOnSubmit(DatabaseName_AndPath, existingEntry, LogEnumValue.Update);
                            }
                        }
                    }
                }
            }
            catch (SQLite.SQLiteException ex)
            {
                throw;
            }
            catch (Exception ex)
            {
                throw;
            }
        }

        /// <summary>
        /// Deletes by key. The row's last content is logged after removal, so it survives in the
        /// log.
        /// </summary>
        public void DeleteOnSubmit(string DatabaseName_AndPath, int primarykey)
        {
            try
            {

                // The table check comes last in the condition, so an empty path or a key of 0 or
                // less returns before any database access.
                if (!string.IsNullOrEmpty(DatabaseName_AndPath) && primarykey > 0 && ISTablePresent(DatabaseName_AndPath))
                {
                    using (SQLite.SQLiteConnection DataBase = new SQLite.SQLiteConnection(DatabaseName_AndPath, true))
                    {
                        // Retrieve the existing record from the database 
                        Tb28 existingEntry = DataBase.Find<Tb28>(x => x.R1 == primarykey);

                        // With no matching row the call does nothing and logs nothing. The Delete
                        // flag sets LD, which separates this log entry from the insert and update
                        // entries for the same TbR1.
                        if (existingEntry != null)
                        {
                            // Delete the old data from the database 
                            DataBase.Delete(existingEntry);

                            // Log the Delete
                            LogClosingStockService.InsertOnSubmit(DatabaseName_AndPath, existingEntry, LogEnumValue.Delete);
                        }
                    }
                }

            }
            catch (SQLite.SQLiteException ex)
            {
                throw;
            }
            catch (Exception ex)
            {
                throw;
            }
        }

        #endregion CRUD OPERATION


    }

    // This Table is use For Storing Log Value

    // This Table Not Inherit TBCommanFeilds. This Table Inherit LogCommanFeilds. Bcz we dont need final voucher Rendring When we opting logTasks.
    public class LogClosingStock : LogCommanFeilds
    {
        #region Properties

        /// <summary>
        /// These mirror the four voucher fields of ClosingStock. ID, MainTableID and the Insert,
        /// Update and Delete flags filled by Decrept come from LogCommanFeilds.
        /// </summary>
        public DateTime VoucherDate { get; set; }
        public int LedgerID { get; set; }
        public decimal Debit { get; set; }
        public decimal Credit { get; set; }

        #endregion Properties
    }

    // THIS CLASS INHERIT TBLCOMMANFIELDS NOT LOGCOMMANFIELDS. BECZ IT IS USE FOR ENCREPT PROPERTY WHICH CONVERT INT TO STRING AN STORE IN DATABASE.

    internal class Tbl28 : TBLCommanFeilds
    {
        #region Properties

        // This Attributes Automatically Change and Make Sense Based On TabelName.

        // ADD_TB_WITH_EIDT_TB_HERE_BY_[Save]_Value
        public string R5 { get; set; } = string.Empty;  //VoucherDate
        /// <summary>
        /// R5 to R8 and E2 to E10 receive the Tb28 strings unchanged. At logging time they hold the
        /// same encrypted text as the main row. TbR1, LI, LU and LD are not declared here, so they
        /// come from TBLCommanFeilds.
        /// </summary>
        public string R6 { get; set; } = string.Empty;  // LedgerID
        public string R7 { get; set; } = string.Empty; // Debit
        public string R8 { get; set; } = string.Empty; // Credit

        public string E2 { get; set; } = string.Empty;
        public string E3 { get; set; } = string.Empty;
        public string E4 { get; set; } = string.Empty;
        public string E5 { get; set; } = string.Empty;
        public string E6 { get; set; } = string.Empty;
        public string E7 { get; set; } = string.Empty;
        public string E8 { get; set; } = string.Empty;
        public string E9 { get; set; } = string.Empty;
        public string E10 { get; set; } = string.Empty;

        #endregion Properties
    }

    // This class is use for storing Log value.
    // CRUD
    // C- Create
    // R- Read
    // U- Update
    // D- Delete

    internal class LogClosingStockService
    {
        #region Properties

        private static int GetTotalPropertiesCount { get; } = new Tbl28().GetType().GetProperties().Length;
        private static string TableName { get; } = new Tbl28().GetType().Name;

        #endregion Properties

        #region Encreipt And  Decreipt

        // This class is use to avoid adding temporary values that subsequently save in the database.
        private static Tbl28 Encrept(Tb28 item, LogEnumValue Value)
        {
            // Nothing is decrypted. R2 to R8 and E1 to E10 are copied as the same encrypted
            // strings. The main row's plain R1 is stringified and encrypted into TbR1, so each log
            // row points back to its source row. The log row's own R1 is not set here.
            Tbl28 Tb = new Tbl28();

            if (item != null)
            {
                Tb.R2 = item.R2;
                Tb.R3 = item.R3;
                Tb.R4 = item.R4;
                Tb.E1 = item.E1;

                Tb.TbR1 = UtilityMethods.Encreipt(item.R1.ToString());

                // Based On  Mode we Need To Create string Value.
                switch (Value)
                {
                    // Exactly one flag is true per mode. For an Update, LI, LU and LD hold the
                    // encrypted text of "False", "True" and "False". A value outside these three
                    // cases leaves all three as Tbl28 initialises them.
                    case LogEnumValue.Insert:
                        Tb.LI = UtilityMethods.Encreipt(true.ToString());
                        Tb.LU = UtilityMethods.Encreipt(false.ToString());
                        Tb.LD = UtilityMethods.Encreipt(false.ToString());
                        break;

                    case LogEnumValue.Update:
                        Tb.LI = UtilityMethods.Encreipt(false.ToString());
                        Tb.LU = UtilityMethods.Encreipt(true.ToString());
                        Tb.LD = UtilityMethods.Encreipt(false.ToString());
                        break;

                    case LogEnumValue.Delete:
                        Tb.LI = UtilityMethods.Encreipt(false.ToString());
                        Tb.LU = UtilityMethods.Encreipt(false.ToString());
                        Tb.LD = UtilityMethods.Encreipt(true.ToString());
                        break;
                }

                Tb.R5 = item.R5;
                Tb.R6 = item.R6;
                Tb.R7 = item.R7;
                Tb.R8 = item.R8;

                Tb.E2 = item.E2;
                Tb.E3 = item.E3;
                Tb.E4 = item.E4;
                Tb.E5 = item.E5;
                Tb.E6 = item.E6;
                Tb.E7 = item.E7;
                Tb.E8 = item.E8;
                Tb.E9 = item.E9;
                Tb.E10 = item.E10;
            }
            return Tb;
        }

        /// <summary>
        /// ID comes from the log row's own R1, and MainTableID from the decrypted TbR1. The voucher
        /// columns decode exactly as in ClosingStockService.Decrept, since they carry the same
        /// text.
        /// </summary>
        private static LogClosingStock Decrept(Tbl28 item)
        {
            LogClosingStock Tb = new LogClosingStock();



            if (item != null)
            {
                Tb.ID = item.R1;
                Tb.TableID = UtilityMethods.Convert_ToInt32(UtilityMethods.Decreipt(item.R2));
                Tb.CreatedBy = UtilityMethods.Convert_ToString(UtilityMethods.Decreipt(item.R3));
                Tb.CreatedDate = UtilityMethods.Convert_ToDateTime(UtilityMethods.Decreipt(item.R4));
                Tb.CreatedByUserID = UtilityMethods.Convert_ToInt32(UtilityMethods.Decreipt(item.E1));

                Tb.MainTableID = UtilityMethods.Convert_ToInt32(UtilityMethods.Decreipt(item.TbR1));
                Tb.Insert = UtilityMethods.Convert_ToBoolean(UtilityMethods.Decreipt(item.LI));
                Tb.Update = UtilityMethods.Convert_ToBoolean(UtilityMethods.Decreipt(item.LU));
                Tb.Delete = UtilityMethods.Convert_ToBoolean(UtilityMethods.Decreipt(item.LD));

                Tb.VoucherDate = UtilityMethods.Convert_ToDateTime(UtilityMethods.Decreipt(item.R5));
                Tb.LedgerID = UtilityMethods.Convert_ToInt32(UtilityMethods.Decreipt(item.R6));
                Tb.Debit = UtilityMethods.Convert_ToDecimal(UtilityMethods.Decreipt(item.R7));
                Tb.Credit = UtilityMethods.Convert_ToDecimal(UtilityMethods.Decreipt(item.R8));
            }
            return Tb;
        }


        #endregion Encreipt And  Decreipt

        #region IS Table Present OR Not

        /// <summary>
        /// Rejects only a null or empty path and does not call IsDatabasePresent. On a count
        /// mismatch it runs CreateTable and re-reads the columns. It returns true only if the count
        /// now matches, and it has no default-filling step. An exception while opening the
        /// connection is thrown outside the try, so the calling method catches it.
        /// </summary>
        private static bool ISTablePresent(string Database)
        {
            if (string.IsNullOrEmpty(Database))
            {
                return false;
            }


            using (SQLite.SQLiteConnection DataBase = new SQLite.SQLiteConnection(Database, true))
            {
                try
                {
                    var tableInfo = DataBase.GetTableInfo(TableName);
                    int TotalExistTableCount = tableInfo.Count();

                    if (TotalExistTableCount == GetTotalPropertiesCount)
                    {
                        return true;
                    }
                    else
                    {
                        CreateTable(Database);

                        // Refresh the table info after creating the table
                        tableInfo = DataBase.GetTableInfo(TableName);
                        int NewTotalExistTableCount = tableInfo.Count();
                        return NewTotalExistTableCount == GetTotalPropertiesCount;
                    }
                }
                catch (SQLite.SQLiteException ex)
                {
                    return false;
                }
                catch (Exception ex)
                {
                    return false;
                }
            }

        }

        /// <summary>
        /// ClosingStockService calls this too. It has no checks or exception handling of its own.
        /// </summary>
        public static void CreateTable(string DatabaseName_AndPath)
        {
            DataCreateLibrary.CCLMETHODS.TBl28(DatabaseName_AndPath);
        }
        #endregion IS Table Present OR Not

        #region CRUD OPERATION

        /// <summary>
        /// Every exception is caught and dropped, so a failed log write never interrupts the
        /// main-table change, which has already been written.
        /// </summary>
        public static void InsertOnSubmit(string DatabaseName_AndPath, Tb28 data, LogEnumValue value)
        {
            try
            {
                if (ISTablePresent(DatabaseName_AndPath))
                {
                    using (SQLite.SQLiteConnection DataBase = new SQLite.SQLiteConnection(DatabaseName_AndPath, true))
                    {

                        DataBase.Insert(Encrept(data, value));
                    }
                }

            }
            catch (SQLite.SQLiteException ex)
            {

            }
            catch (Exception ex)
            {
            }
        }
        /// <summary>
        /// Returns decoded log rows, or an empty list on failure. Strings are not passed through
        /// RemoveDefaultValueInStringProperties here.
        /// </summary>
        public static List<LogClosingStock> ReadData(string DatabaseName_AndPath)
        {
            List<LogClosingStock> tB = new List<LogClosingStock>();

            try
            {
                if (ISTablePresent(DatabaseName_AndPath))
                {
                    using (SQLite.SQLiteConnection DataBase = new SQLite.SQLiteConnection(DatabaseName_AndPath, true))
                    {
                        List<Tbl28> ListTB = DataBase.Table<Tbl28>().ToList();
                        if (ListTB != null)
                        {
                            foreach (Tbl28 item in ListTB)
                            {
                                tB.Add(Decrept(item));
                            }
                        }

                    }
                }
            }
            catch (SQLite.SQLiteException ex)
            {
            }
            catch (Exception ex)
            {
            }


            return tB;
        }
        #endregion CRUD OPERATION


    }
    #endregion Classes
}
