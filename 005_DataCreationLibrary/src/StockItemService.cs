/*
 * Stores, reads, updates and deletes stock items in an SQLite table whose columns hold encrypted
 * text, and records each change in the log table run by LogStockItemService. Encrept turns a
 * StockItem into a Tb20 row by converting each value to text and encrypting it, and Decrept
 * reverses that on the way out. Before any read or write, ISTablePresent compares the table's
 * column count with the Tb20 model and rebuilds both the item and the log table when they differ.
 * Insert, update and delete pass the stored, encrypted row to the log and rethrow their
 * exceptions, while ReadData and CreateTable swallow them.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using SQLite;

namespace DataCreation_Library
{
    internal class StockItemService : IDataAccessor<StockItem>
    {
        /// <summary>
        /// Number of public properties on Tb20, inherited ones included, computed once; adding or
        /// removing a property on Tb20 changes this value, and the next call then finds a mismatch
        /// and rebuilds the table.
        /// </summary>
        private static int GetTotalPropertiesCount { get; } = new Tb20().GetType().GetProperties().Length;//THIS WILL STORE THE NO OF PROPERTIES IN THE MODEL
        /// <summary>
        /// The class name Tb20 serves as the table name for GetTableInfo and for the query that
        /// re-reads an inserted row.
        /// </summary>
        private static string TableName { get; } = new Tb20().GetType().Name;//THIS WILL STORE THE NAME OF THE TABLE


        /// <summary>
        /// Keys at or below this value are refused by UpdateOnSubmit and DeleteOnSubmit. It is
        /// static, so a change made through any instance applies to all; with the default 0 every
        /// positive key passes.
        /// </summary>
        internal static int SystemRecordsValues { get; set; } = 0;

        #region"Encryption"
        /// <summary>
        /// Builds the stored row from a StockItem: ID goes into R1 and Picture into R12 unchanged,
        /// and every other value is turned into text and encrypted. A null item gives a Tb20
        /// holding only its defaults. InsertOnSubmit and UpdateOnSubmit run
        /// FillEmptyStringProperties on the item before calling this.
        /// </summary>
        private static Tb20 Encrept(StockItem item)
        {
            Tb20 NewConvertedRecord = new();
            if (item != null)
            {
                NewConvertedRecord.R1 = item.ID;
                NewConvertedRecord.R2 = UtilityMethods.Encreipt(item.TableID.ToString());
                NewConvertedRecord.R3 = UtilityMethods.Encreipt(item.CreatedBy);
                // CreatedDate is stored as its ToString text and read back through
                // Convert_ToDateTime in Decrept, so the two must agree on the text format.
                NewConvertedRecord.R4 = UtilityMethods.Encreipt(item.CreatedDate.ToString());
                NewConvertedRecord.E1 = UtilityMethods.Encreipt(item.CreatedByUserID.ToString());

                NewConvertedRecord.R5 = UtilityMethods.Encreipt(item.ItemName);
                NewConvertedRecord.R6 = UtilityMethods.Encreipt(item.ItemNamePrint);
                NewConvertedRecord.R7 = UtilityMethods.Encreipt(item.StockGroupID.ToString());
                NewConvertedRecord.R8 = UtilityMethods.Encreipt(item.StockUnitID.ToString());
                NewConvertedRecord.R9 = UtilityMethods.Encreipt(item.Quantity.ToString());
                NewConvertedRecord.R10 = UtilityMethods.Encreipt(item.Rate.ToString());
                NewConvertedRecord.R11 = UtilityMethods.Encreipt(item.Amount.ToString());
                // Picture bytes go into R12 as they are, without encryption.
                NewConvertedRecord.R12 = item.Picture;
                NewConvertedRecord.E2 = UtilityMethods.Encreipt(item.BatchNo.ToString());
                NewConvertedRecord.E3 = UtilityMethods.Encreipt(item.MfgDate.ToString());
                NewConvertedRecord.E4 = UtilityMethods.Encreipt(item.ExpDate.ToString());
                NewConvertedRecord.E5 = UtilityMethods.Encreipt(item.SerialNo1.ToString());
                NewConvertedRecord.E6 = UtilityMethods.Encreipt(item.SerialNo2.ToString());
                NewConvertedRecord.E7 = UtilityMethods.Encreipt(item.Narration.ToString());
                NewConvertedRecord.E8 = UtilityMethods.Encreipt(item.StockCategoryID.ToString());
                NewConvertedRecord.E9 = UtilityMethods.Encreipt(item.StockGodownID.ToString());
                NewConvertedRecord.E10 = UtilityMethods.Encreipt(item.StockGodownRackID.ToString());
                NewConvertedRecord.E11 = UtilityMethods.Encreipt(item.MainBarcodeNumberID.ToString());
                NewConvertedRecord.E12 = UtilityMethods.Encreipt(item.UserBarcodeNumber.ToString());
                NewConvertedRecord.E13 = UtilityMethods.Encreipt(item.PurchasePrice.ToString());
                NewConvertedRecord.E14 = UtilityMethods.Encreipt(item.SalePrice.ToString());
                NewConvertedRecord.E15 = UtilityMethods.Encreipt(item.MrpPrice.ToString());
                NewConvertedRecord.E16 = UtilityMethods.Encreipt(item.MinSaleQuantity.ToString());
                NewConvertedRecord.E17 = UtilityMethods.Encreipt(item.SizeStockItemID.ToString());
                NewConvertedRecord.E18 = UtilityMethods.Encreipt(item.ColorStockItemID.ToString());
            }
            return NewConvertedRecord;
        }

        /// <summary>
        /// Reverses Encrept column by column, decrypting each text column and converting it to the
        /// StockItem property type, while R1 and R12 are copied directly. A null row gives a
        /// StockItem holding only its defaults.
        /// </summary>
        private static StockItem Decrept(Tb20 item)
        {
            StockItem NewConvertedRecord = new();
            if (item != null)
            {
                NewConvertedRecord.ID = item.R1;
                NewConvertedRecord.TableID = UtilityMethods.Convert_ToInt32(UtilityMethods.Decreipt(item.R2));
                NewConvertedRecord.CreatedBy = UtilityMethods.Convert_ToString(UtilityMethods.Decreipt(item.R3));
                NewConvertedRecord.CreatedDate = UtilityMethods.Convert_ToDateTime(UtilityMethods.Decreipt(item.R4));
                NewConvertedRecord.CreatedByUserID = UtilityMethods.Convert_ToInt32(UtilityMethods.Decreipt(item.E1));


                NewConvertedRecord.ItemName = UtilityMethods.Convert_ToString(UtilityMethods.Decreipt(item.R5));
                NewConvertedRecord.ItemNamePrint = UtilityMethods.Convert_ToString(UtilityMethods.Decreipt(item.R6));
                NewConvertedRecord.StockGroupID = UtilityMethods.Convert_ToInt32(UtilityMethods.Decreipt(item.R7));
                NewConvertedRecord.StockUnitID = UtilityMethods.Convert_ToInt32(UtilityMethods.Decreipt(item.R8));
                NewConvertedRecord.Quantity = UtilityMethods.Convert_ToDecimal(UtilityMethods.Decreipt(item.R9));
                NewConvertedRecord.Rate = UtilityMethods.Convert_ToDecimal(UtilityMethods.Decreipt(item.R10));
                NewConvertedRecord.Amount = UtilityMethods.Convert_ToDecimal(UtilityMethods.Decreipt(item.R11));
                NewConvertedRecord.Picture = item.R12;
                NewConvertedRecord.BatchNo = UtilityMethods.Convert_ToString(UtilityMethods.Decreipt(item.E2));
                // MfgDate and ExpDate are stored and returned as strings, so no date parsing
                // happens for them.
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
        /// Returns true only if the table exists with exactly as many columns as the model has
        /// properties. Any other count rebuilds the store and log tables, and existing rows are
        /// then refilled with defaults. A missing database returns false; any other failure is
        /// passed on to the caller.
        /// </summary>
        private static bool ISTablePresent(string DatabaseName_AndPath)
        {
            // When IsDatabasePresent reports false, the method returns false before any connection
            // is opened.
            if (!UtilityMethods.IsDatabasePresent(DatabaseName_AndPath))
                return false;
            try
            {
                using SQLiteConnection SQLDB = new(DatabaseName_AndPath, true);
                // A table that does not exist reports 0 columns here.
                int TotalColumnInDataBase = SQLDB.GetTableInfo(TableName).Count();
                if (TotalColumnInDataBase == GetTotalPropertiesCount)
                    return true;
                // The item table is rebuilt first and the log table second, so both match their
                // models before the refill below uses the connection.
                DataCreateLibrary.CCLMETHODS.TB20(DatabaseName_AndPath);//StoreTable
                LogStockItemService.CreateTable(DatabaseName_AndPath);//StoreLogTable
                // A count of 0 means the table was only just created and holds no rows, so the
                // refill is skipped; any positive count means rows in the old layout may exist and
                // get refilled.
                if (TotalColumnInDataBase > 0)
                    UtilityMethods.UpdateTableDataWithDefaults<Tb20, Tbl20>(SQLDB);
                // True is returned after a rebuild without counting the columns again.
                return true;
            }
            catch (SQLiteException)
            { throw; }
            catch (Exception)
            { throw; }
        }


        /// <summary>
        /// Creates the item table and then the log table, but only when the database exists; any
        /// exception is swallowed.
        /// </summary>
        public void CreateTable(string DatabaseName_AndPath, DateTime dateTime)
        {
            if (UtilityMethods.IsDatabasePresent(DatabaseName_AndPath))
            {
                try
                {
                    DataCreateLibrary.CCLMETHODS.TB20(DatabaseName_AndPath);
                    LogStockItemService.CreateTable(DatabaseName_AndPath);
                }
                catch (SQLiteException)
                { }
                catch (Exception)
                { }
            }
        }

        /// <summary>
        /// Returns every stored item decrypted, or an empty list when there is no database or
        /// table. Exceptions from ISTablePresent and from reading are swallowed, so a failure
        /// mid-read returns only the rows already decrypted.
        /// </summary>
        public List<StockItem> ReadData(string DatabaseName_AndPath)
        {
            List<StockItem> ListTB1 = new();
            try
            {
                if (ISTablePresent(DatabaseName_AndPath))
                {
                    using SQLiteConnection SQLDB = new(DatabaseName_AndPath, true);
                    List<Tb20>? tb1s = SQLDB.Table<Tb20>().ToList();
                    if (tb1s != null)
                        foreach (var item in tb1s)
                            ListTB1.Add(Decrept(item));
                }
                // Runs whether or not the list was filled; an empty list simply passes through.
                UtilityMethods.RemoveDefaultValueInStringProperties(ListTB1);
            }
            catch (SQLiteException)
            { }
            catch (Exception)
            { }
            return ListTB1;
        }

        /// <summary>
        /// Adds a new item and a matching Insert log entry. Invalid data, an empty path or a
        /// missing database make the call do nothing without an error, while database errors are
        /// rethrown to the caller.
        /// </summary>
        public void InsertOnSubmit(string DatabaseName_AndPath, StockItem data)
        {
            try
            {
                // Both names must be non-empty and every listed ID above 0; ISTablePresent comes
                // last, so because && stops at the first false, the table is only inspected or
                // rebuilt when the data is valid.
                if (data != null &&
                    !string.IsNullOrEmpty(DatabaseName_AndPath) &&
                    !string.IsNullOrEmpty(data.ItemName) &&
                    !string.IsNullOrEmpty(data.ItemNamePrint) &&
                    data.StockGroupID > 0 &&
                    data.StockCategoryID > 0 &&
                    data.MainBarcodeNumberID > 0 &&
                    data.UserBarcodeNumber > 0L &&
                    data.StockGodownID > 0 &&
                    data.StockGodownRackID > 0 &&
                    data.StockUnitID > 0 &&
                    ISTablePresent(DatabaseName_AndPath))
                {
                    using SQLiteConnection SQLDB = new(DatabaseName_AndPath, true);
                    // TableID is always overwritten with the hash code of
                    // AllTablesNameEnum.StockItem, whatever the caller set.
                    data.TableID = AllTablesNameEnum.StockItem.GetHashCode();
                    // Must run before Encrept, which calls ToString on the string properties.
                    UtilityMethods.FillEmptyStringProperties(data);
                    _ = SQLDB.Insert(Encrept(data));
                    // The row is read back with the query built from the table name rather than
                    // reusing data, because the log copies the stored columns as they are and
                    // needs them in their encrypted form.
                    Tb20 RecentEnterdData = SQLDB.FindWithQuery<Tb20>(UtilityMethods.LogQuery(TableName));
                    //..................................Insert In Log.................................
                    LogStockItemService.InsertOnSubmit(DatabaseName_AndPath, RecentEnterdData, LogEnumValue.Insert);
                    //...............................................................................
                }
            }
            catch (SQLiteException)
            { throw; }
            catch (Exception)
            { throw; }
        }

        /// <summary>
        /// Replaces the stored values of the item with the given key and logs an Update entry. Keys
        /// at or below SystemRecordsValues, invalid data or an unknown key make it do nothing;
        /// database errors are rethrown.
        /// </summary>
        public void UpdateOnSubmit(string DatabaseName_AndPath, int primarykey, StockItem data)
        {
            try
            {
                if (data != null && primarykey > SystemRecordsValues &&
                    !string.IsNullOrEmpty(DatabaseName_AndPath) &&
                    !string.IsNullOrEmpty(data.ItemName) &&
                    !string.IsNullOrEmpty(data.ItemNamePrint) &&
                    data.StockGroupID > 0 &&
                    data.StockCategoryID > 0 &&
                    data.MainBarcodeNumberID > 0 &&
                    data.UserBarcodeNumber > 0L &&
                    data.StockGodownID > 0 &&
                    data.StockGodownRackID > 0 &&
                    data.StockUnitID > 0 &&
                    ISTablePresent(DatabaseName_AndPath))
                {
                    using SQLiteConnection SQLDB = new(DatabaseName_AndPath, true);
                    // Only the row whose R1 equals the key is changed; when no row is found,
                    // nothing is written and nothing is logged.
                    Tb20? thisrecord = SQLDB.Find<Tb20>(x => x.R1 == primarykey);
                    if (thisrecord != null)
                    {
                        UtilityMethods.FillEmptyStringProperties(data);
                        // SINCE ID AND TABLEID CANNOT BE CHANGED THEY ARE KEPT FROM THE STORED RECORD
                        Tb20 UpdatedWOStaticValue = Encrept(data);
                        // R3, R4 and E1 are taken from data as well, so the created-by and
                        // created-date values are replaced by whatever the caller supplies.
                        thisrecord.R3 = UpdatedWOStaticValue.R3;
                        thisrecord.R4 = UpdatedWOStaticValue.R4;
                        thisrecord.E1 = UpdatedWOStaticValue.E1;

                        thisrecord.R5 = UpdatedWOStaticValue.R5;
                        thisrecord.R6 = UpdatedWOStaticValue.R6;
                        thisrecord.R7 = UpdatedWOStaticValue.R7;
                        thisrecord.R8 = UpdatedWOStaticValue.R8;
                        thisrecord.R9 = UpdatedWOStaticValue.R9;
                        thisrecord.R10 = UpdatedWOStaticValue.R10;
                        thisrecord.R11 = UpdatedWOStaticValue.R11;
                        thisrecord.R12 = UpdatedWOStaticValue.R12;
                        thisrecord.E2 = UpdatedWOStaticValue.E2;
                        thisrecord.E3 = UpdatedWOStaticValue.E3;
                        thisrecord.E4 = UpdatedWOStaticValue.E4;
                        thisrecord.E5 = UpdatedWOStaticValue.E5;
                        thisrecord.E6 = UpdatedWOStaticValue.E6;
                        thisrecord.E7 = UpdatedWOStaticValue.E7;
                        thisrecord.E8 = UpdatedWOStaticValue.E8;
                        thisrecord.E9 = UpdatedWOStaticValue.E9;
                        thisrecord.E10 = UpdatedWOStaticValue.E10;
                        thisrecord.E11 = UpdatedWOStaticValue.E11;
                        thisrecord.E12 = UpdatedWOStaticValue.E12;
                        thisrecord.E13 = UpdatedWOStaticValue.E13;
                        thisrecord.E14 = UpdatedWOStaticValue.E14;
                        thisrecord.E15 = UpdatedWOStaticValue.E15;
                        thisrecord.E16 = UpdatedWOStaticValue.E16;
                        thisrecord.E17 = UpdatedWOStaticValue.E17;
                        thisrecord.E18 = UpdatedWOStaticValue.E18;
                        // The log receives thisrecord after the update, so the entry holds the new
                        // values.
                        _ = SQLDB.Update(thisrecord);
                        //..................................Insert In Log.................................
                        LogStockItemService.InsertOnSubmit(DatabaseName_AndPath, thisrecord, LogEnumValue.Update);
                        //...............................................................................
                    }
                }
            }
            catch (SQLiteException)
            { throw; }
            catch (Exception)
            { throw; }
        }

        /// <summary>
        /// Removes the item with the given key after logging it as a Delete entry. Keys at or below
        /// SystemRecordsValues, an empty path or an unknown key make it do nothing; database errors
        /// are rethrown.
        /// </summary>
        public void DeleteOnSubmit(string DatabaseName_AndPath, int primarykey)
        {
            try
            {
                if (primarykey > SystemRecordsValues && !string.IsNullOrEmpty(DatabaseName_AndPath))
                {
                    if (ISTablePresent(DatabaseName_AndPath))
                    {
                        using SQLiteConnection SQLDB = new(DatabaseName_AndPath, true);
                        Tb20? thisrecord = SQLDB.Find<Tb20>(x => x.R1 == primarykey);
                        // The log entry is written before the row is deleted, so it records the
                        // full row; because the log swallows its own errors, a failed log write
                        // does not stop the delete, and a failed delete still leaves the Delete
                        // entry behind.
                        if (thisrecord != null)
                        {
                            //..................................Insert In Log.................................
                            LogStockItemService.InsertOnSubmit(DatabaseName_AndPath, thisrecord, LogEnumValue.Delete);
                            //...............................................................................
                            _ = SQLDB.Delete(thisrecord);
                        }
                    }
                }
            }
            catch (SQLiteException)
            { throw; }
            catch (Exception)
            { throw; }
        }
    }
}
