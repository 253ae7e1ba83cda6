/*
 * Records a history of StockGodownRack changes in the table mapped to Tbl38, with one row for each
 * insert, update or delete passed in by StockGodownRackService. Encrept copies the encrypted
 * columns of a Tb38 row unchanged and adds the rack's key and three encrypted operation flags.
 * Decrept decodes those rows into LogStockGodownRack objects. ISTablePresent checks the column
 * count, recreates the table on a mismatch and then checks the count again. All public methods
 * discard exceptions, so logging problems never interrupt the rack operation.
 */
using System;
using System.Collections.Generic;
using System.Linq; // Provides LINQ functionality for querying collections.
using DataCreateLibrary;
using SQLite; // Provides SQLite database connectivity and functions.

namespace DataCreation_Library
{
    internal class LogStockGodownRackService
    {
        /// <summary>
        /// Total properties count - from model data table -  like table name any there
        /// </summary>
        private static int GetTotalPropertiesCount => new Tbl38().GetType().GetProperties().Length;

        /// <summary>
        /// Total properties Name - like table name any there
        /// </summary>
        private static string TableName => new Tbl38().GetType().Name;

        /// <summary>
        /// Only TbR1 and the flags are encrypted here. The other columns are taken from the rack
        /// row as stored, so both tables rely on the same encryption. The log's own R1 is not
        /// assigned.
        /// </summary>
        private static Tbl38 Encrept(Tb38 item, LogEnumValue Value)
        {
            Tbl38 X = new Tbl38();
            if (item != null)
            {
                X.R2 = item.R2;//tableID
                X.R3 = item.R3;//CreatedBy
                X.R4 = item.R4;//CreatedDate
                X.E1 = item.E1;//CreatedByUserID
                X.TbR1 = item.R1.ToString().Encreipt();
                // One flag is true per operation, for example Update gives LI false, LU true and
                // LD false. Values outside the three cases leave the flags as constructed.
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
        /// TbR1 decodes to MainTableID, linking the entry to the rack row it describes, and R5 and
        /// R6 decode to RackName and GodownID.
        /// </summary>
        private static LogStockGodownRack Decrept(Tbl38 item)
        {
            LogStockGodownRack X = new LogStockGodownRack();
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
                X.RackName = item.R5.Decreipt().Convert_ToString();
                X.GodownID = item.R6.Decreipt().Convert_ToInt32();
            }
            return X;
        }

        private static bool ISTablePresent(string Database)
        {
            if (string.IsNullOrEmpty(Database)) return false;
            // Opening the connection happens outside the try, so that exception escapes to
            // ReadData or InsertOnSubmit, which discard it.
            using (var conn = new SQLiteConnection(Database, true))
            {
                try
                {
                    var X = conn.GetTableInfo(TableName).Count();
                    if (X == GetTotalPropertiesCount) return true;

                    CreateTable(Database);
                    // Returns true only if the table has the expected column count after
                    // CreateTable. Existing log rows are not migrated.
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
        /// Public so that StockGodownRackService can prepare the log table alongside the rack
        /// table.
        /// </summary>
        public static void CreateTable(string DatabaseName_AndPath)
        {
            CCLMETHODS.TBl38(DatabaseName_AndPath);
        }

        /// <summary>
        /// Reads data from Tbl38 and decrypts it into a list of LogStockGodownRack objects.
        /// </summary>
        /// <param name="DatabaseName_AndPath">.</param>
        /// <returns>List of decrypted <see cref="LogStockGodownRack"/></returns>
        public static List<LogStockGodownRack> ReadData(string DatabaseName_AndPath)
        {
            List<LogStockGodownRack> demolist = new List<LogStockGodownRack>();
            try
            {
                if (ISTablePresent(DatabaseName_AndPath))
                {
                    using (var conn = new SQLiteConnection(DatabaseName_AndPath, true))
                    {
                        var myCompany = conn.Table<Tbl38>().ToList();
                        if (myCompany != null)
                        {
                            foreach (var FXD in myCompany)
                            {
                                LogStockGodownRack item = Decrept(FXD); demolist.Add(item);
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
        /// Copies a rack record and inserts it into Tbl38 as a log entry.
        /// </summary>
        /// <param name="DatabaseName_AndPath">.</param>
        public static void InsertOnSubmit(string DatabaseName_AndPath, Tb38 data, LogEnumValue value)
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
