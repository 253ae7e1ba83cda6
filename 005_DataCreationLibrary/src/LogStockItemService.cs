/*
 * Keeps an audit log of stock item changes in a separate table, where each entry is a copy of a
 * stored item row plus three encrypted flags that say whether the change was an insert, update or
 * delete. StockItemService hands over the row exactly as it sits in its own table, so the item
 * columns arrive already encrypted and are copied as they are; only the item's key and the flags
 * are encrypted here. Reads go the other way, decrypting every column of every log row into
 * LogStockItem objects. Both public calls first compare the table's column count with the model
 * and create the table when they differ, and both swallow every exception.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using SQLite;

namespace DataCreation_Library
{
    internal class LogStockItemService
    {
        /// <summary>
        /// Counts the public properties of Tbl20, inherited ones included; it is evaluated once,
        /// when the class is first used, and compared with the live table's column count.
        /// </summary>
        private static int GetTotalPropertiesCount { get; } = new Tbl20().GetType().GetProperties().Length;//THIS WILL STORE THE NO OF PROPERTIES IN THE MODEL
        /// <summary>
        /// The class name doubles as the table name passed to GetTableInfo.
        /// </summary>
        private static string TableName { get; } = new Tbl20().GetType().Name;//THIS WILL STORE THE NAME OF THE TABLE

        #region"Encryption"
        /// <summary>
        /// Builds a log row from a stored item row; for a null item the result is a Tbl20 holding
        /// only its defaults. R1 of the new row is never set here, so it keeps its default.
        /// </summary>
        private static Tbl20 Encrept(Tb20 item, LogEnumValue Value)
        {
            Tbl20 NewConvertedRecord = new();
            if (item != null)
            {
                NewConvertedRecord.R2 = item.R2;
                NewConvertedRecord.R3 = item.R3;
                NewConvertedRecord.R4 = item.R4;
                NewConvertedRecord.E1 = item.E1;
                // The item's own key is the one item column encrypted here, after the int is
                // turned into text; it goes into TbR1 so each log row records which item row it
                // describes.
                NewConvertedRecord.TbR1 = UtilityMethods.Encreipt(item.R1.ToString());

                // Exactly one of the three flags is encrypted as "True" and the other two as
                // "False"; a value outside these three cases leaves all three flags at their
                // defaults.
                switch (Value)
                {
                    case LogEnumValue.Insert:
                        NewConvertedRecord.LI = UtilityMethods.Encreipt(true.ToString());
                        NewConvertedRecord.LU = UtilityMethods.Encreipt(false.ToString());
                        NewConvertedRecord.LD = UtilityMethods.Encreipt(false.ToString());
                        break;
                    case LogEnumValue.Update:
                        NewConvertedRecord.LI = UtilityMethods.Encreipt(false.ToString());
                        NewConvertedRecord.LU = UtilityMethods.Encreipt(true.ToString());
                        NewConvertedRecord.LD = UtilityMethods.Encreipt(false.ToString());
                        break;
                    case LogEnumValue.Delete:
                        NewConvertedRecord.LI = UtilityMethods.Encreipt(false.ToString());
                        NewConvertedRecord.LU = UtilityMethods.Encreipt(false.ToString());
                        NewConvertedRecord.LD = UtilityMethods.Encreipt(true.ToString());
                        break;
                }
                // The remaining item columns, including the picture bytes in R12, are copied
                // unchanged, so they keep whatever encrypted form the item table holds.
                NewConvertedRecord.R5 = item.R5;
                NewConvertedRecord.R6 = item.R6;
                NewConvertedRecord.R7 = item.R7;
                NewConvertedRecord.R8 = item.R8;
                NewConvertedRecord.R9 = item.R9;
                NewConvertedRecord.R10 = item.R10;
                NewConvertedRecord.R11 = item.R11;

                NewConvertedRecord.R12 = item.R12;
                NewConvertedRecord.E2 = item.E2;
                NewConvertedRecord.E3 = item.E3;
                NewConvertedRecord.E4 = item.E4;
                NewConvertedRecord.E5 = item.E5;
                NewConvertedRecord.E6 = item.E6;
                NewConvertedRecord.E7 = item.E7;
                NewConvertedRecord.E8 = item.E8;
                NewConvertedRecord.E9 = item.E9;
                NewConvertedRecord.E10 = item.E10;
                NewConvertedRecord.E11 = item.E11;
                NewConvertedRecord.E12 = item.E12;
                NewConvertedRecord.E13 = item.E13;
                NewConvertedRecord.E14 = item.E14;
                NewConvertedRecord.E15 = item.E15;
                NewConvertedRecord.E16 = item.E16;
                NewConvertedRecord.E17 = item.E17;
                NewConvertedRecord.E18 = item.E18;
            }
            return NewConvertedRecord;
        }

        /// <summary>
        /// Turns a log row back into a LogStockItem by decrypting each text column and converting
        /// it to its target type; ID and Picture are copied without decryption. A null row gives a
        /// LogStockItem holding only its defaults.
        /// </summary>
        private static LogStockItem Decrept(Tbl20 item)
        {
            LogStockItem NewConvertedRecord = new();
            if (item != null)
            {
                NewConvertedRecord.ID = item.R1;
                NewConvertedRecord.TableID = UtilityMethods.Convert_ToInt32(UtilityMethods.Decreipt(item.R2));
                NewConvertedRecord.CreatedBy = UtilityMethods.Convert_ToString(UtilityMethods.Decreipt(item.R3));
                NewConvertedRecord.CreatedDate = UtilityMethods.Convert_ToDateTime(UtilityMethods.Decreipt(item.R4));
                NewConvertedRecord.CreatedByUserID = UtilityMethods.Convert_ToInt32(UtilityMethods.Decreipt(item.E1));
              
                // TbR1 holds the key of the item row, so MainTableID matches the item's ID as used
                // by StockItemService.
                NewConvertedRecord.MainTableID = UtilityMethods.Convert_ToInt32(UtilityMethods.Decreipt(item.TbR1));
                // The flags come back as booleans; for an entry written by InsertOnSubmit with one
                // of the three change kinds, exactly one of them is true.
                NewConvertedRecord.Insert = UtilityMethods.Convert_ToBoolean(UtilityMethods.Decreipt(item.LI));
                NewConvertedRecord.Update = UtilityMethods.Convert_ToBoolean(UtilityMethods.Decreipt(item.LU));
                NewConvertedRecord.Delete = UtilityMethods.Convert_ToBoolean(UtilityMethods.Decreipt(item.LD));
                NewConvertedRecord.ItemName = UtilityMethods.Convert_ToString(UtilityMethods.Decreipt(item.R5));
                NewConvertedRecord.ItemNamePrint = UtilityMethods.Convert_ToString(UtilityMethods.Decreipt(item.R6));
                NewConvertedRecord.StockGroupID = UtilityMethods.Convert_ToInt32(UtilityMethods.Decreipt(item.R7));
                NewConvertedRecord.StockUnitID = UtilityMethods.Convert_ToInt32(UtilityMethods.Decreipt(item.R8));
                NewConvertedRecord.Quantity = UtilityMethods.Convert_ToDecimal(UtilityMethods.Decreipt(item.R9));
                NewConvertedRecord.Rate = UtilityMethods.Convert_ToDecimal(UtilityMethods.Decreipt(item.R10));
                NewConvertedRecord.Amount = UtilityMethods.Convert_ToDecimal(UtilityMethods.Decreipt(item.R11));
                NewConvertedRecord.Picture = item.R12;
                NewConvertedRecord.BatchNo = UtilityMethods.Convert_ToString(UtilityMethods.Decreipt(item.E2));
                // Manufacture and expiry dates stay strings and are not parsed into DateTime.
                NewConvertedRecord.MfgDate = UtilityMethods.Convert_ToString(UtilityMethods.Decreipt(item.E3));
                NewConvertedRecord.ExpDate = UtilityMethods.Convert_ToString(UtilityMethods.Decreipt(item.E4));
                NewConvertedRecord.SerialNo1 = UtilityMethods.Convert_ToString(UtilityMethods.Decreipt(item.E5));
                NewConvertedRecord.SerialNo2 = UtilityMethods.Convert_ToString(UtilityMethods.Decreipt(item.E6));
                NewConvertedRecord.Narration = UtilityMethods.Convert_ToString(UtilityMethods.Decreipt(item.E7));
                NewConvertedRecord.StockCategoryID = UtilityMethods.Convert_ToInt32(UtilityMethods.Decreipt(item.E8));
                NewConvertedRecord.StockGodownID = UtilityMethods.Convert_ToInt32(UtilityMethods.Decreipt(item.E9));
                NewConvertedRecord.StockGodownRackID = UtilityMethods.Convert_ToInt32(UtilityMethods.Decreipt(item.E10));
                NewConvertedRecord.MainBarcodeNumberID = UtilityMethods.Convert_ToInt32(UtilityMethods.Decreipt(item.E11));
                NewConvertedRecord.UserBarcodeNumber = UtilityMethods.Convert_ToInt64(UtilityMethods.Decreipt(item.E12));
                NewConvertedRecord.PurchasePrice = UtilityMethods.Convert_ToDecimal(UtilityMethods.Decreipt(item.E13));
                NewConvertedRecord.SalePrice = UtilityMethods.Convert_ToDecimal(UtilityMethods.Decreipt(item.E14));
                NewConvertedRecord.MrpPrice = UtilityMethods.Convert_ToDecimal(UtilityMethods.Decreipt(item.E15));
                NewConvertedRecord.MinSaleQuantity = UtilityMethods.Convert_ToDecimal(UtilityMethods.Decreipt(item.E16));
                NewConvertedRecord.SizeStockItemID = UtilityMethods.Convert_ToInt32(UtilityMethods.Decreipt(item.E17));
                NewConvertedRecord.ColorStockItemID = UtilityMethods.Convert_ToInt32(UtilityMethods.Decreipt(item.E18));
            }
            return NewConvertedRecord;
        }
        #endregion
        /// <summary>
        /// Returns true when the log table has exactly as many columns as Tbl20 has properties. An
        /// empty path gives false; any other count, including 0 for a table that does not exist
        /// yet, calls CreateTable and then counts again on the same connection. Every exception
        /// gives false, so callers simply skip their work.
        /// </summary>
        private static bool ISTablePresent(string Database)
        {
            if (string.IsNullOrEmpty(Database))
                return false;
            using SQLiteConnection SQLDB = new(Database, true);
            try
            {
                int TotalColumnInDataBase = SQLDB.GetTableInfo(TableName).Count();
                if (TotalColumnInDataBase == GetTotalPropertiesCount)
                    return true;
                CreateTable(Database);
                // Example: a table reporting 0 columns triggers CreateTable, and the result is
                // true only if the new table now reports the expected count.
                return SQLDB.GetTableInfo(TableName).Count() == GetTotalPropertiesCount;
            }
            catch (SQLiteException)
            { return false; }
            catch (Exception)
            { return false; }
        }   

        /// <summary>
        /// Delegates table creation to the shared library; StockItemService also calls this
        /// whenever it rebuilds the item table.
        /// </summary>
        public static void CreateTable(string DatabaseName_AndPath)
        {
            DataCreateLibrary.CCLMETHODS.TBl20(DatabaseName_AndPath);
        }

        /// <summary>
        /// Returns the decrypted log entries, or an empty list when the table check fails. An
        /// exception while reading ends the call quietly and returns whatever rows were decrypted
        /// before it.
        /// </summary>
        public static List<LogStockItem> ReadData(string DatabaseName_AndPath)
        {
            List<LogStockItem> ListTB14 = new();
            try
            {
                if (ISTablePresent(DatabaseName_AndPath))
                {
                    using SQLiteConnection SQLDB = new(DatabaseName_AndPath, true);
                    List<Tbl20>? tb14s = SQLDB.Table<Tbl20>().ToList();
                    if (tb14s != null)
                        foreach (var item in tb14s)
                            ListTB14.Add(Decrept(item));
                }
            }
            catch (SQLiteException)
            { }
            catch (Exception)
            { }
            return ListTB14;
        }

        /// <summary>
        /// Appends one log entry for the given stored item row and change kind. Nothing is written
        /// when the table check fails, and every exception is swallowed, so a failed log write
        /// never reaches the item operation that called it.
        /// </summary>
        public static void InsertOnSubmit(string DatabaseName_AndPath, Tb20 data, LogEnumValue value)
        {
            try
            {
                if (ISTablePresent(DatabaseName_AndPath))
                {
                    using SQLiteConnection SQLDB = new(DatabaseName_AndPath, true);
                    // The row count returned by Insert is discarded.
                    var _ = SQLDB.Insert(Encrept(data, value));
                }
            }
            catch (SQLiteException)
            { }
            catch (Exception)
            { }
        }
    }
}
