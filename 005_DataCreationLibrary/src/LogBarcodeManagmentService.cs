/*
 * Keeps a history of BarcodeManagment changes in the table mapped to Tbl41, one row per insert,
 * update or delete handed over by BarcodeManagmentService. Encrept copies the already encrypted
 * columns of a Tb41 row and adds the main row's key plus three encrypted flags that mark the
 * operation. Decrept turns log rows back into LogBarcodeManagment objects. ISTablePresent
 * recreates the table when its column count differs from Tbl41 and then checks the count again.
 * Every public method swallows exceptions, so a failed log write never stops the calling
 * operation.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using DataCreateLibrary;
using SQLite; // Provides SQLite database connectivity and functions

namespace DataCreation_Library
{
    internal class LogBarcodeManagmentService
    {
        /// <summary>
        /// Total properties count - from model data table -  like table name any there
        /// </summary>
        public static int GetTotalPropertiesCount => new Tbl41().GetType().GetProperties().Length;

        /// <summary>
        /// Total properties Name - like table name any there
        /// </summary>
        public static string TableName => new Tbl41().GetType().Name;

        /// <summary>
        /// R2, R3, R4, E1, R5 and R6 are copied without re-encrypting, so log and main table must
        /// share one encryption. Only the key and the flags are encrypted here. R1 of the log row
        /// is not set.
        /// </summary>
        private static Tbl41 Encrept(Tb41 item, LogEnumValue Value)
        {
            Tbl41 X = new Tbl41();
            if (item != null)
            {
                X.R2 = item.R2;//tableID
                X.R3 = item.R3;//CreatedBy
                X.R4 = item.R4;//CreatedDate
                X.E1 = item.E1;//CreatedByUserID
                // The main row's integer key is stored as encrypted text, and Decrept reads it
                // back as MainTableID.
                X.TbR1 = item.R1.ToString().Encreipt();
                // Exactly one flag is true for each of Insert, Update and Delete. A value outside
                // these cases leaves all three as Tbl41 created them.
                switch (Value)
                {
                    case LogEnumValue.Insert:
                        X.LI = true.ToString().Encreipt();
                        X.LU = false.ToString().Encreipt();
                        X.LD = false.ToString().Encreipt();
                        break;
                    case LogEnumValue.Update:
                        X.LI = false.ToString().Encreipt();
                        X.LU = true.ToString().Encreipt();
                        X.LD = false.ToString().Encreipt();
                        break;
                    case LogEnumValue.Delete:
                        X.LI = false.ToString().Encreipt();
                        X.LU = false.ToString().Encreipt();
                        X.LD = true.ToString().Encreipt();
                        break;
                }
                X.R5 = item.R5;
                X.R6 = item.R6;
            }
            return X;
        }

        /// <summary>
        /// Besides the copied columns, TbR1 becomes MainTableID and the three flags become the
        /// Insert, Update and Delete booleans.
        /// </summary>
        private static LogBarcodeManagment Decrept(Tbl41 item)
        {
            LogBarcodeManagment X = new LogBarcodeManagment();
            if (item != null)
            {
                X.ID = item.R1;
                X.TableID = item.R2.Decreipt().Convert_ToInt32();//tableID
                X.CreatedBy = item.R3.Decreipt().Convert_ToString();//CreatedBy
                X.CreatedDate = item.R4.Decreipt().Convert_ToDateTime();//CreatedDate
                X.CreatedByUserID = item.E1.Decreipt().Convert_ToInt32();//CreatedByUserID
                X.MainTableID = item.TbR1.Decreipt().Convert_ToInt32();
                X.Insert = item.LI.Decreipt().Convert_ToBoolean();
                X.Update = item.LU.Decreipt().Convert_ToBoolean();
                X.Delete = item.LD.Decreipt().Convert_ToBoolean();
                X.UserBarcodeNumber = item.R5.Decreipt().Convert_ToInt64();
                X.BarcodeGenrateFormsID = item.R6.Decreipt().Convert_ToInt32();
            }
            return X;
        }

        private static bool ISTablePresent(string Database)
        {
            if (string.IsNullOrEmpty(Database)) return false;
            // The connection is opened outside the try, so an exception while opening it reaches
            // the caller, whose own catch blocks discard it.
            using (var conn = new SQLiteConnection(Database, true))
            {
                try
                {
                    var X = conn.GetTableInfo(TableName).Count();
                    if (X == GetTotalPropertiesCount) return true;

                    CreateTable(Database);
                    // The count is read again after CreateTable, so the result is true only when
                    // the table now has the expected columns. Unlike the main services, no rows
                    // are migrated.
                    return conn.GetTableInfo(TableName).Count() == GetTotalPropertiesCount;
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
        /// Public so that the main service can prepare this log table together with its own.
        /// </summary>
        public static void CreateTable(string DatabaseName_AndPath)
        {
            CCLMETHODS.TBl41(DatabaseName_AndPath);
        }

        /// <summary>
        /// Reads data from Tbl41 and decrypts it into a list of LogBarcodeManagment objects.
        /// </summary>
        /// <param name="DatabaseName_AndPath">.</param>
        /// <returns>List of decrypted <see cref="LogBarcodeManagment"/></returns>
        public static List<LogBarcodeManagment> ReadData(string DatabaseName_AndPath)
        {
            List<LogBarcodeManagment> demolist = new List<LogBarcodeManagment>();
            try
            {
                if (ISTablePresent(DatabaseName_AndPath))
                {
                    using (var conn = new SQLiteConnection(DatabaseName_AndPath, true))
                    {
                        var myCompany = conn.Table<Tbl41>().ToList();
                        if (myCompany != null)
                        {
                            foreach (var FXD in myCompany)
                            {
                                LogBarcodeManagment item = Decrept(FXD); demolist.Add(item);
                            }
                        }
                    }
                }
            }
            catch (SQLiteException ex) { }
            catch (Exception ex) { }
            return demolist;
        }

        /// <summary>
        /// Copies a barcode record and inserts it into Tbl41 as a log entry.
        /// </summary>
        /// <param name="DatabaseName_AndPath">.</param>
        public static void InsertOnSubmit(string DatabaseName_AndPath, Tb41 data, LogEnumValue value)
        {
            try
            {
                if (ISTablePresent(DatabaseName_AndPath))
                {
                    using (var conn = new SQLiteConnection(DatabaseName_AndPath, true))
                    {
                        conn.Insert(Encrept(data, value));
                    }
                }
            }
            catch (SQLiteException ex) { }
            catch (Exception ex) { }
        }
    }
}
