/*
 * Reads and writes stock-category log rows in the SQLite table mapped by Tbl36. Before any read or
 * insert, ISTablePresent compares the table's column count with the Tbl36 property count and, when
 * they differ, asks the table-creation routine to build the table, then counts again. Writes go
 * through Encrept, which encrypts the record key and the three operation flags and copies every
 * other column as given, while Decrept later decrypts those columns, so they are expected to
 * arrive already encrypted. Failures are swallowed and show up only as an empty list or an insert
 * that did not happen.
 */
using SQLite;
using System;
using System.Collections.Generic;
using System.Linq;

namespace DataCreation_Library
{

    class LogStockCategoryService
    {
        /// <summary>
        /// Counts the public properties of Tbl36, inherited ones included, once when the type
        /// loads; ISTablePresent treats a table with exactly this many columns as up to date.
        /// </summary>
        static int GetTotalPropertiesCount { get; } = new Tbl36().GetType().GetProperties().Length;
        /// <summary>
        /// The class name, passed to GetTableInfo as the table to inspect.
        /// </summary>
        static string TableName { get; } = new Tbl36().GetType().Name;
        #region  For Creating-StockCategory-Table/Service-class

        //Tbl36
        static Tbl36 Encrept(Tb36 item, LogEnumValue Value)
        {
            // A null item still yields a fresh Tbl36 holding only its initial values, and
            // InsertOnSubmit would insert that row.
            Tbl36 encrept = new Tbl36();
            if (item != null)
            {
                encrept.R2 = item.R2;
                encrept.R3 = item.R3;
                encrept.R4 = item.R4;
                encrept.E1 = item.E1;
                // The source item's R1 is kept as encrypted text in TbR1 and comes back through
                // Decrept as MainTableID.
                encrept.TbR1 = UtilityMethods.Encreipt(item.R1.ToString());
                // Exactly one of LI, LU and LD is set to encrypted True for Insert, Update or
                // Delete; any other value leaves all three as Tbl36 initialises them.
                switch (Value)
                {
                    case LogEnumValue.Insert:
                        encrept.LI = UtilityMethods.Encreipt(true.ToString());
                        encrept.LU = UtilityMethods.Encreipt(false.ToString());
                        encrept.LD = UtilityMethods.Encreipt(false.ToString());
                        break;
                    case LogEnumValue.Update:
                        encrept.LI = UtilityMethods.Encreipt(false.ToString());
                        encrept.LU = UtilityMethods.Encreipt(true.ToString());
                        encrept.LD = UtilityMethods.Encreipt(false.ToString());
                        break;
                    case LogEnumValue.Delete:
                        encrept.LI = UtilityMethods.Encreipt(false.ToString());
                        encrept.LU = UtilityMethods.Encreipt(false.ToString());
                        encrept.LD = UtilityMethods.Encreipt(true.ToString());
                        break;
                    default:
                        break;
                }
                // R2 to R4, E1 and R5 to E10 are copied unchanged, so they are stored in whatever
                // form the caller already gave them.
                encrept.R5 = item.R5;
                encrept.R6 = item.R6;
                encrept.E2 = item.E2;
                encrept.E3 = item.E3;
                encrept.E4 = item.E4;
                encrept.E5 = item.E5;
                encrept.E6 = item.E6;
                encrept.E7 = item.E7;
                encrept.E8 = item.E8;
                encrept.E9 = item.E9;
                encrept.E10 = item.E10;
            }
            return encrept;
        }

        /// <summary>
        /// Decrypts each column and converts it through UtilityMethods; a null row gives a
        /// LogStockCategory with default values.
        /// </summary>
        static LogStockCategory Decrept(Tbl36 item)
        {
            LogStockCategory decreipt = new LogStockCategory();
            if (item != null)
            {
                // R1 is the only column read without decryption.
                decreipt.ID = item.R1;
                decreipt.TableID = UtilityMethods.Convert_ToInt32(UtilityMethods.Decreipt(item.R2));
                decreipt.CreatedBy = UtilityMethods.Convert_ToString(UtilityMethods.Decreipt(item.R3));
                decreipt.CreatedDate = UtilityMethods.Convert_ToDateTime(UtilityMethods.Decreipt(item.R4));
                decreipt.CreatedByUserID = UtilityMethods.Convert_ToInt32(UtilityMethods.Decreipt(item.E1));
                decreipt.MainTableID = UtilityMethods.Convert_ToInt32(UtilityMethods.Decreipt(item.TbR1));
                decreipt.Insert = UtilityMethods.Convert_ToBoolean(UtilityMethods.Decreipt(item.LI));
                decreipt.Update = UtilityMethods.Convert_ToBoolean(UtilityMethods.Decreipt(item.LU));
                decreipt.Delete = UtilityMethods.Convert_ToBoolean(UtilityMethods.Decreipt(item.LD));
                decreipt.StockCategoryName = UtilityMethods.Convert_ToString(UtilityMethods.Decreipt(item.R5));
                decreipt.StockCategoryNamePrint = UtilityMethods.Convert_ToString(UtilityMethods.Decreipt(item.R6));
                decreipt.ParentID = UtilityMethods.Convert_ToInt32(UtilityMethods.Decreipt(item.E2));
            }
            return decreipt;
        }

        /// <summary>
        /// Example: if the table has fewer columns than Tbl36 has properties, CreateTable runs and
        /// the recount on this same connection decides the result, so a table that still mismatches
        /// yields false. An empty path returns false before any connection is opened.
        /// </summary>
        static bool ISTablePresent(string Database)
        {
            if (string.IsNullOrEmpty(Database))
            {
                return false;
            }
            using (SQLiteConnection conn = new SQLiteConnection(Database, true))
            {
                try
                {

                    // GetTableInfo returns one entry per column, so a missing table counts as
                    // zero.
                    int counts = conn.GetTableInfo(TableName).Count();
                    if (counts == GetTotalPropertiesCount)
                    {
                        return true;
                    }
                    else
                    {
                        CreateTable(Database);
                        int counts1 = conn.GetTableInfo(TableName).Count();
                        return counts1 == GetTotalPropertiesCount;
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
        }

        /// <summary>
        /// Schema creation is left entirely to CCLMETHODS.TBl36, called with the same path.
        /// </summary>
        public static void CreateTable(string DatabaseName_AndPath)
        {
            DataCreateLibrary.CCLMETHODS.TBl36(DatabaseName_AndPath);
        }

        /// <summary>
        /// Returns an empty list when the table check fails or an exception occurs; an exception
        /// partway through decoding returns the rows decoded up to that point.
        /// </summary>
        public static List<LogStockCategory> ReadData(string DatabaseName_AndPath)
        {
            List<LogStockCategory> finalresult = new List<LogStockCategory>();
            try
            {
                if (ISTablePresent(DatabaseName_AndPath))
                {
                    using (SQLiteConnection conn = new SQLiteConnection(DatabaseName_AndPath, true))
                    {
                        List<Tbl36> tbl = conn.Table<Tbl36>().ToList();
                        if (tbl != null)
                        {
                            foreach (var item in tbl)
                            {
                                finalresult.Add(Decrept(item));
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
            return finalresult;
        }

        /// <summary>
        /// The value decides which operation flag the stored row carries; when the table check
        /// fails or an error occurs, nothing is written and nothing is reported.
        /// </summary>
        public static void InsertOnSubmit(string DatabaseName_AndPath, Tb36 data, LogEnumValue value)
        {
            try
            {
                if (ISTablePresent(DatabaseName_AndPath))
                {
                    using (SQLiteConnection conn = new SQLiteConnection(DatabaseName_AndPath, true))
                    {
                        conn.Insert(Encrept(data, value));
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
        #endregion
    }
}
