/*
 * Manages the audit log for account groups in the Tbl4 table. Each entry copies an already-encoded
 * Tb4 row column for column, stores that row's key, encoded, in TbR1, and marks the action with
 * three encoded flags. ReadData decodes the entries into LogAcGroupforLedger. Reads and writes go
 * through ISTablePresent, which creates the table when its column count does not match Tbl4.
 * Errors are dropped, so a failed log write never stops the caller's own change.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using SQLite;
using static DataCreateLibrary.CCLMETHODS;

namespace DataCreation_Library
{
    internal class LogAcGroupforLedgerService
    {

        private static int GetTotalPropertiesCount { get; } = new Tbl4().GetType().GetProperties().Length;
        private static string TableName { get; } = new Tbl4().GetType().Name;
        /// <summary>
        /// Values are copied without re-encoding because AcGroupforLedgerService.Encrept has
        /// already encoded them. Only the source key R1, which Tb4 stores raw, is encoded here,
        /// into TbR1. The entry's own R1 is not set, and a null row gives a blank Tbl4.
        /// </summary>
        private static Tbl4 Encrept(Tb4 item, LogEnumValue Value)
        {
            Tbl4 retuenvalue = new Tbl4();
            if (item != null)
            {
                retuenvalue.R2 = item.R2;
                retuenvalue.R3 = item.R3;
                retuenvalue.R4 = item.R4;
                retuenvalue.E1 = item.E1;
                retuenvalue.TbR1 = UtilityMethods.Encreipt(item.R1.ToString());
                // Exactly one of LI, LU and LD holds the encoded "True" for each of the three
                // actions; for example, Update gives LI "False", LU "True" and LD "False". A value
                // outside these three leaves all three flags at their defaults.
                switch (Value)
                {
                    case LogEnumValue.Insert:
                        retuenvalue.LI = UtilityMethods.Encreipt(true.ToString());
                        retuenvalue.LU = UtilityMethods.Encreipt(false.ToString());
                        retuenvalue.LD = UtilityMethods.Encreipt(false.ToString());
                        break;
                    case LogEnumValue.Update:
                        retuenvalue.LI = UtilityMethods.Encreipt(false.ToString());
                        retuenvalue.LU = UtilityMethods.Encreipt(true.ToString());
                        retuenvalue.LD = UtilityMethods.Encreipt(false.ToString());
                        break;
                    case LogEnumValue.Delete:
                        retuenvalue.LI = UtilityMethods.Encreipt(false.ToString());
                        retuenvalue.LU = UtilityMethods.Encreipt(false.ToString());
                        retuenvalue.LD = UtilityMethods.Encreipt(true.ToString());
                        break;
                }

                retuenvalue.R5 = item.R5;
                retuenvalue.R6 = item.R6;
                retuenvalue.E2 = item.E2;
                retuenvalue.E3 = item.E3;
                retuenvalue.E4 = item.E4;
                retuenvalue.E5 = item.E5;
                retuenvalue.E6 = item.E6;
                retuenvalue.E7 = item.E7;
                retuenvalue.E8 = item.E8;
                retuenvalue.E9 = item.E9;
                retuenvalue.E10 = item.E10;
            }
            return retuenvalue;
        }
        /// <summary>
        /// MainTableID comes from TbR1 and the three flags from LI, LU and LD; E3 to E10 are stored
        /// in the entry but not read back here.
        /// </summary>
        private static LogAcGroupforLedger Decrept(Tbl4 item)
        {
            LogAcGroupforLedger retuenvalue = new LogAcGroupforLedger();
            if (item != null)
            {
                retuenvalue.ID = item.R1;
                retuenvalue.TableID = UtilityMethods.Convert_ToInt32(UtilityMethods.Decreipt(item.R2));
                retuenvalue.CreatedBy = UtilityMethods.Convert_ToString(UtilityMethods.Decreipt(item.R3));
                retuenvalue.CreatedDate = UtilityMethods.Convert_ToDateTime(UtilityMethods.Decreipt(item.R4));
                retuenvalue.CreatedByUserID = UtilityMethods.Convert_ToInt32(UtilityMethods.Decreipt(item.E1));
                retuenvalue.MainTableID = UtilityMethods.Convert_ToInt32(UtilityMethods.Decreipt(item.TbR1));
                retuenvalue.Insert = UtilityMethods.Convert_ToBoolean(UtilityMethods.Decreipt(item.LI));
                retuenvalue.Update = UtilityMethods.Convert_ToBoolean(UtilityMethods.Decreipt(item.LU));
                retuenvalue.Delete = UtilityMethods.Convert_ToBoolean(UtilityMethods.Decreipt(item.LD));
                retuenvalue.AcGroupforLedgerName = UtilityMethods.Convert_ToString(UtilityMethods.Decreipt(item.R5));
                retuenvalue.AcGroupID = UtilityMethods.Convert_ToInt32(UtilityMethods.Decreipt(item.R6));
                retuenvalue.ParentID = UtilityMethods.Convert_ToInt32(UtilityMethods.Decreipt(item.E2));
            }
            return retuenvalue;
        }
        /// <summary>
        /// A null or empty path gives false. On a column-count mismatch it creates the table and
        /// checks again on the same connection, returning true only if the counts now match. Unlike
        /// the group service, it neither seeds nor migrates rows.
        /// </summary>
        private static bool ISTablePresent(string Database)
        {
            if (string.IsNullOrEmpty(Database))
            {
                return false;
            }
            using (var connection = new SQLiteConnection(Database, true))
            {
                try
                {
                    var tableInfo = connection.GetTableInfo(TableName);
                    int existingPropertyCount = tableInfo.Count();
                    if (existingPropertyCount == GetTotalPropertiesCount)
                    {
                        return true;
                    }
                    else // Create Table If Not Created
                    {
                        CreateTable(Database);
                        tableInfo = connection.GetTableInfo(TableName); // Re-check after creation
                        return tableInfo.Count() == GetTotalPropertiesCount; // Ensure it's created
                    }
                }
                catch (SQLiteException)
                {
                    // Table Not Created In Past
                    return false;
                }
                catch (Exception)
                {
                    return false;
                }
            }
        }


        /// <summary>
        /// Creates the Tbl4 table through TBl4; AcGroupforLedgerService also calls this when it
        /// builds its own table.
        /// </summary>
        public static void CreateTable(string DatabaseName_AndPath)
        {
            TBl4(DatabaseName_AndPath);
        }

        /// <summary>
        /// Returns every log entry decoded, in table order; the list is empty if the table check
        /// fails or an error comes before any row is read.
        /// </summary>
        public static List<LogAcGroupforLedger> ReadData(string DatabaseName_AndPath)
        {
            List<LogAcGroupforLedger> retuenvalue = new List<LogAcGroupforLedger>();
            try
            {
                if (ISTablePresent(DatabaseName_AndPath))
                {
                    using (var connection = new SQLiteConnection(DatabaseName_AndPath, true))
                    {

                        List<Tbl4> tableData = connection.Table<Tbl4>().ToList();
                        if (tableData != null)
                        {
                            foreach (var item in tableData)
                            {
                                retuenvalue.Add(Decrept(item));
                            }
                        }
                    }
                }
            }
            catch (SQLiteException)
            {
                //Table Not Created In Past
            }
            catch (Exception)
            {
            }
            return retuenvalue;
        }

        /// <summary>
        /// Adds one entry for the given row and action. data must be a row as stored in Tb4,
        /// because its columns are copied as they are.
        /// </summary>
        public static void InsertOnSubmit(string DatabaseName_AndPath, Tb4 data, LogEnumValue value)
        {
            try
            {
                if (ISTablePresent(DatabaseName_AndPath))
                {
                    using (var connection = new SQLiteConnection(DatabaseName_AndPath, true))
                    {
                        connection.Insert(Encrept(data, value));
                    }
                }
            }
            catch (SQLiteException)
            {
                // Table Not Created In Past
            }
            catch (Exception)
            {
            }
        }
    }
}
