/*
 * Keeps an audit log of stock group changes in the Tbl18 table. StockGroupService passes a stored
 * Tb18 row and an action to InsertOnSubmit, which copies the row's already-encoded fields, encodes
 * the row key into TbR1 and sets one of the encoded LI, LU or LD flags. ReadData decodes the log
 * back into LogStockGroup objects. Both first call ISTablePresent, which asks CCLMETHODS to build
 * the table when its column count differs from Tbl18's property count; failures give an empty list
 * or a skipped log entry instead of an exception.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using DataCreateLibrary;
using SQLite;

namespace DataCreation_Library
{
    internal class LogStockGroupService
    {
        /// <summary>
        /// The expected column count for the log table, used to tell whether the table exists with
        /// the current shape.
        /// </summary>
        private static int GetTotalPropertiesCount { get; } = new Tbl18().GetType().GetProperties().Length;
        private static string TableName { get; } = new Tbl18().GetType().Name;
        /// <summary>
        /// Fields from Tb18 are already encoded by StockGroupService, so they are copied as they
        /// are; only the integer key R1 needs encoding before it goes into TbR1.
        /// </summary>
        private static Tbl18 Encrept(Tb18 item, LogEnumValue Value)
        {
            Tbl18 data = new();
            if (item != null)
            {
                data.R2 = item.R2;
                data.R3 = item.R3;
                data.R4 = item.R4;
                data.E1 = item.E1;
                data.TbR1 = item.R1.ToString().Encreipt();
                // Exactly one flag is true for each of the three handled actions; any other action
                // value leaves the flags as the new Tbl18 holds them.
                switch (Value)
                {
                    case LogEnumValue.Insert:
                        data.LI = true.ToString().Encreipt();
                        data.LU = false.ToString().Encreipt();
                        data.LD = false.ToString().Encreipt();
                        break;
                    case LogEnumValue.Update:
                        data.LI = false.ToString().Encreipt();
                        data.LU = true.ToString().Encreipt();
                        data.LD = false.ToString().Encreipt();
                        break;
                    case LogEnumValue.Delete:
                        data.LI = false.ToString().Encreipt();
                        data.LU = false.ToString().Encreipt();
                        data.LD = true.ToString().Encreipt();
                        break;
                }
                data.R5 = item.R5;
                data.R6 = item.R6;
                data.E2 = item.E2;
                data.E3 = item.E3;
                data.E4 = item.E4;
                data.E5 = item.E5;
                data.E6 = item.E6;
                data.E7 = item.E7;
                data.E8 = item.E8;
                data.E9 = item.E9;
                data.E10 = item.E10;
            }
            return data;
        }

        /// <summary>
        /// Reads only the columns StockGroupService fills with real data; E3 to E10 hold encoded
        /// filler and are ignored. ID is the log row's own key, while MainTableID is the stock
        /// group key it refers to.
        /// </summary>
        private static LogStockGroup Decrept(Tbl18 item)
        {
            LogStockGroup data = new();
            if (item != null)
            {
                data.ID = item.R1;
                data.TableID = item.R2.Decreipt().Convert_ToInt32();
                data.CreatedBy = item.R3.Decreipt().Convert_ToString();
                data.CreatedDate = item.R4.Decreipt().Convert_ToDateTime();
                data.CreatedByUserID = item.E1.Decreipt().Convert_ToInt32();

                data.MainTableID = item.TbR1.Decreipt().Convert_ToInt32();
                data.Insert = item.LI.Decreipt().Convert_ToBoolean();
                data.Update = item.LU.Decreipt().Convert_ToBoolean();
                data.Delete = item.LD.Decreipt().Convert_ToBoolean();
                data.StockGroupName = item.R5.Decreipt().Convert_ToString();
                data.StockGroupNamePrint = item.R6.Decreipt().Convert_ToString();
                data.ParentID = item.E2.Decreipt().Convert_ToInt32();
            }
            return data;
        }

        private static bool ISTablePresent(string Database)
        {
            // A null or empty path is rejected before a connection is opened; an error while
            // opening is outside the try and reaches the caller, whose own catch blocks swallow
            // it.
            if (string.IsNullOrEmpty(Database))
                return false;
            using SQLiteConnection connection = new(Database, true);
            try
            {
                // A missing table reports zero columns, so it fails the match just like a table
                // with an older column layout.
                int count = connection.GetTableInfo(TableName).Count;
                if (count == GetTotalPropertiesCount)
                    return true;
                CreateTable(Database);
                // Recounts after creation so true means the table now has the expected shape.
                return connection.GetTableInfo(TableName).Count == GetTotalPropertiesCount;
            }
            catch (SQLiteException)
            {
                return false;
            }
            catch (Exception)
            {
                return false;
            }
        }

        public static void CreateTable(string DatabaseName_AndPath)
        {
            CCLMETHODS.TBl18(DatabaseName_AndPath);
        }

        /// <summary>
        /// Returns an empty list when the table cannot be confirmed or any read or decode fails.
        /// </summary>
        public static List<LogStockGroup> ReadData(string DatabaseName_AndPath)
        {
            List<LogStockGroup> data = new();
            try
            {
                if (ISTablePresent(DatabaseName_AndPath))
                {
                    using SQLiteConnection db = new(DatabaseName_AndPath, true);
                    List<Tbl18>? tbdata = db.Table<Tbl18>().ToList();
                    if (tbdata != null)
                    {
                        foreach (Tbl18 item in tbdata)
                        {
                            data.Add(Decrept(item));
                        }
                    }
                }
            }
            catch (SQLiteException)
            {
            }
            catch (Exception)
            {
            }
            return data;
        }

        /// <summary>
        /// Errors are swallowed, so a failed log write never interrupts the stock group operation
        /// that called it.
        /// </summary>
        public static void InsertOnSubmit(string DatabaseName_AndPath, Tb18 data, LogEnumValue value)
        {
            try
            {
                if (ISTablePresent(DatabaseName_AndPath))
                {
                    using SQLiteConnection db = new(DatabaseName_AndPath);
                    db.Insert(Encrept(data, value));
                }
            }
            catch (SQLiteException)
            {
            }
            catch (Exception)
            {
            }
        }
    }
}
