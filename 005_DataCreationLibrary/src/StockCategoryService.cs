/*
 * Keeps the stock category table Tb36, storing every field encrypted, and mirrors each insert,
 * update and delete into the category log through LogStockCategoryService. Each public call first
 * runs ISTablePresent, which creates the table on first use and seeds the single Primary root, or
 * upgrades it when its column count no longer matches Tb36. Rows whose key does not exceed
 * SystemRecordsValues count as system records: they cannot be deleted, and an update leaves their
 * parent unchanged. Reads swallow errors and return what was collected, while insert, update and
 * delete rethrow them.
 */
using SQLite;
using System;
using System.Collections.Generic;
using System.Linq;

namespace DataCreation_Library
{
    //Stock Category Table ID : 36
    class StockCategoryService : IDataAccessor<StockCategory>
    {
        /// <summary>
        /// Number of public properties on Tb36, used as the column count a current table must have.
        /// </summary>
        static int GetTotalPropertiesCount { get; } = new Tb36().GetType().GetProperties().Length;
        static string TableName { get; } = new Tb36().GetType().Name;
        /// <summary>
        /// Number of seeded records, one here. It is computed once when the class is first used,
        /// and primary keys up to it are treated as system rows.
        /// </summary>
        internal static int SystemRecordsValues { get; set; } = GetSystemBasicData().Count;
        /// <summary>
        /// With no argument the timestamp is DateTime.Now. The single seed is the root category
        /// with ParentID 0 and user ID 1. An exception yields an empty list, which would make
        /// SystemRecordsValues zero.
        /// </summary>
        static List<StockCategory> GetSystemBasicData(DateTime provideddateTime = default(DateTime))
        {
            try
            {
                DateTime dateTime = (provideddateTime == default(DateTime)) ? DateTime.Now : provideddateTime;
                int tableID = AllTablesNameEnum.StockCategory.GetHashCode();
                string CompanayNames = BasicsFixValuesInformation.Valnevex_CompanayName;
                List<StockCategory> Stockcategories =
                new List<StockCategory>() 
                {

                    new StockCategory() { TableID = tableID, CreatedBy= CompanayNames,CreatedDate= dateTime,CreatedByUserID=1,
                    StockCategoryName="Primary", StockCategoryNamePrint="Main Category", ParentID=0 }
                };
                return Stockcategories;
            }
            catch (Exception ex)
            {
                return new List<StockCategory>();
            }
        }

        /// <summary>
        /// Encrypts the seed records with one shared timestamp, for CreateTable and for the
        /// first-use path of ISTablePresent.
        /// </summary>
        static List<Tb36> BasicSystemData_Insert(DateTime dateTime)
        {
            List<StockCategory> data = GetSystemBasicData(dateTime);
            List<Tb36> tbls = new List<Tb36>();
            foreach (var item in data)
            {
                tbls.Add(Encrept(item));
            }
            return tbls;
        }


        #region  For Creating-StockCategory-Table/Service-class
        //Tb36
        static Tb36 Encrept(StockCategory item)
        {
            // R1 keeps the plain ID, while every other value is turned into text and encrypted. E3
            // to E10 get the encrypted default value, so no stored column is left empty. A null
            // item gives a row with only default values.
            Tb36 encrept = new Tb36();
            if (item != null)
            {
                encrept.R1 = item.ID;
                encrept.R2 = UtilityMethods.Encreipt(item.TableID.ToString());
                encrept.R3 = UtilityMethods.Encreipt(item.CreatedBy);
                encrept.R4 = UtilityMethods.Encreipt(item.CreatedDate.ToString());
                encrept.E1 = UtilityMethods.Encreipt(item.CreatedByUserID.ToString());
                encrept.R5 = UtilityMethods.Encreipt(item.StockCategoryName);
                encrept.R6 = UtilityMethods.Encreipt(item.StockCategoryNamePrint);
                encrept.E2 = UtilityMethods.Encreipt(item.ParentID.ToString());
                encrept.E3 = UtilityMethods.Encreipt(BasicsFixValuesInformation.DefaultValue);
                encrept.E4 = UtilityMethods.Encreipt(BasicsFixValuesInformation.DefaultValue);
                encrept.E5 = UtilityMethods.Encreipt(BasicsFixValuesInformation.DefaultValue);
                encrept.E6 = UtilityMethods.Encreipt(BasicsFixValuesInformation.DefaultValue);
                encrept.E7 = UtilityMethods.Encreipt(BasicsFixValuesInformation.DefaultValue);
                encrept.E8 = UtilityMethods.Encreipt(BasicsFixValuesInformation.DefaultValue);
                encrept.E9 = UtilityMethods.Encreipt(BasicsFixValuesInformation.DefaultValue);
                encrept.E10 = UtilityMethods.Encreipt(BasicsFixValuesInformation.DefaultValue);
            }
            return encrept;
        }

        /// <summary>
        /// Decrypts each column and converts it back to its property. E3 to E10 are not read, and a
        /// null row gives an empty category.
        /// </summary>
        static StockCategory Decrept(Tb36 item)
        {
            StockCategory decreipt = new StockCategory();
            if (item != null)
            {
                decreipt.ID = item.R1;
                decreipt.TableID = UtilityMethods.Convert_ToInt32(UtilityMethods.Decreipt(item.R2));
                decreipt.CreatedBy = UtilityMethods.Convert_ToString(UtilityMethods.Decreipt(item.R3));
                decreipt.CreatedDate = UtilityMethods.Convert_ToDateTime(UtilityMethods.Decreipt(item.R4));
                decreipt.CreatedByUserID = UtilityMethods.Convert_ToInt32(UtilityMethods.Decreipt(item.E1));
                decreipt.StockCategoryName = UtilityMethods.Convert_ToString(UtilityMethods.Decreipt(item.R5));
                decreipt.StockCategoryNamePrint = UtilityMethods.Convert_ToString(UtilityMethods.Decreipt(item.R6));
                decreipt.ParentID = UtilityMethods.Convert_ToInt32(UtilityMethods.Decreipt(item.E2));
            }
            return decreipt;
        }

        /// <summary>
        /// Returns false when the database file is absent or any error occurs. When the column
        /// count differs, it creates the category and log tables. It then either passes the
        /// existing rows to UpdateTableDataWithDefaults with the log type Tbl36, or seeds the
        /// Primary row. It returns true after that without counting again.
        /// </summary>
        static bool ISTablePresent(string DatabaseName_AndPath)
        {
            if (!UtilityMethods.IsDatabasePresent(DatabaseName_AndPath))
            {
                return false;
            }
            try
            {
                using (SQLiteConnection conn = new SQLiteConnection(DatabaseName_AndPath, true))
                {
                    int counts = conn.GetTableInfo(TableName).Count();
                    if (counts == GetTotalPropertiesCount)
                    {
                        return true;
                    }
                    else
                    {

                        DataCreateLibrary.CCLMETHODS.TB36(DatabaseName_AndPath);
                        LogStockCategoryService.CreateTable(DatabaseName_AndPath);
                        // A count above zero means a table with different columns already exists.
                        // Zero means the table was missing, as on a fresh database, so only then
                        // is the seed inserted.
                        if (counts > 0)
                        {
                            UtilityMethods.UpdateTableDataWithDefaults<Tb36, Tbl36>(conn);
                        }
                        else
                        {
                            UtilityMethods.InsertBasicData<Tb36>(conn, BasicSystemData_Insert(DateTime.Now));
                        }
                        return true;
                    }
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
        /// Builds both tables and inserts the seed rows with the given timestamp in one
        /// transaction, without checking for rows already present. Errors are swallowed, and
        /// nothing happens when the database file is absent.
        /// </summary>
        public void CreateTable(string DatabaseName_AndPath, DateTime dateTime)
        {
            if (UtilityMethods.IsDatabasePresent(DatabaseName_AndPath))
            {
                try
                {
                    DataCreateLibrary.CCLMETHODS.TB36(DatabaseName_AndPath);
                    LogStockCategoryService.CreateTable(DatabaseName_AndPath);
                    using (SQLiteConnection conn = new SQLiteConnection(DatabaseName_AndPath, true))
                    {
                        conn.InsertAll(BasicSystemData_Insert(dateTime), true);

                    }
                }
                catch (SQLiteException ex)
                { }
                catch (Exception ex)
                { }
            }
        }

        /// <summary>
        /// Decrypts every stored row; the list stays empty when the table check fails, and
        /// RemoveDefaultValueInStringProperties runs on it either way.
        /// </summary>
        public List<StockCategory> ReadData(string DatabaseName_AndPath)
        {
            List<StockCategory> finalresult = new List<StockCategory>();
            try
            {
                if (ISTablePresent(DatabaseName_AndPath))
                {
                    using (SQLiteConnection conn = new SQLiteConnection(DatabaseName_AndPath, true))
                    {
                        List<Tb36> tbl = conn.Table<Tb36>().ToList();
                        if (tbl != null)
                        {
                            foreach (var item in tbl)
                            {
                                finalresult.Add(Decrept(item));
                            }
                        }
                    }
                }
                UtilityMethods.RemoveDefaultValueInStringProperties(finalresult);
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
        /// Accepts only a category with both names and a positive ParentID, so only the seed can
        /// have ParentID 0. TableID is overwritten with the category table's ID before encrypting,
        /// and errors are rethrown to the caller.
        /// </summary>
        public void InsertOnSubmit(string DatabaseName_AndPath, StockCategory data)
        {
            try
            {
                if (data != null && !string.IsNullOrEmpty(DatabaseName_AndPath)
                    && !string.IsNullOrEmpty(data.StockCategoryName) && !string.IsNullOrEmpty(data.StockCategoryNamePrint) && data.ParentID > 0 && ISTablePresent(DatabaseName_AndPath))
                {
                    using (SQLiteConnection conn = new SQLiteConnection(DatabaseName_AndPath, true))
                    {
                        data.TableID = AllTablesNameEnum.StockCategory.GetHashCode();
                        UtilityMethods.FillEmptyStringProperties(data);
                        conn.Insert(Encrept(data));
                        // The row found through the LogQuery query for this table, not the
                        // in-memory data, is what the log receives as the Insert entry.
                        var result = conn.FindWithQuery<Tb36>(UtilityMethods.LogQuery(TableName));
                        LogStockCategoryService.InsertOnSubmit(DatabaseName_AndPath, result, LogEnumValue.Insert);
                    }
                }
            }
            catch (SQLiteException ex)
            {
                throw;
            }
            catch (Exception ex)
            {
                throw;
            }
        }

        /// <summary>
        /// Nothing happens when the key is not positive, a name is empty or no row has that key.
        /// </summary>
        public void UpdateOnSubmit(string DatabaseName_AndPath, int primarykey, StockCategory data)
        {
            try
            {
                if (data != null && primarykey > 0 && !string.IsNullOrEmpty(DatabaseName_AndPath)
                    && !string.IsNullOrEmpty(data.StockCategoryName) && !string.IsNullOrEmpty(data.StockCategoryNamePrint) && ISTablePresent(DatabaseName_AndPath))
                {
                    using (SQLiteConnection conn = new SQLiteConnection(DatabaseName_AndPath, true))
                    {
                        Tb36 MainDataFromDatabase = conn.Find<Tb36>(x => x.R1 == primarykey);
                        if (MainDataFromDatabase != null)
                        {
                            UtilityMethods.FillEmptyStringProperties(data);
                            var updatedvalue = Encrept(data);
                            // For a system row (key 1, with one seed), the creator fields and both
                            // names change but E2, the parent, does not. For any other row
                            // ParentID must be positive, so key 5 with ParentID 0 is silently
                            // ignored. R2, the table ID, is never changed.
                            if (primarykey <= SystemRecordsValues)
                            {
                                MainDataFromDatabase.R3 = updatedvalue.R3;
                                MainDataFromDatabase.R4 = updatedvalue.R4;
                                MainDataFromDatabase.E1 = updatedvalue.E1;
                                MainDataFromDatabase.R5 = updatedvalue.R5;
                                MainDataFromDatabase.R6 = updatedvalue.R6;
                                // The log row is written after the update, so a failed update
                                // leaves no Update entry in the log.
                                conn.Update(MainDataFromDatabase);
                                LogStockCategoryService.InsertOnSubmit(DatabaseName_AndPath, MainDataFromDatabase, LogEnumValue.Update);
                            }
                            else if (data.ParentID > 0)
                            {
                                MainDataFromDatabase.R3 = updatedvalue.R3;
                                MainDataFromDatabase.R4 = updatedvalue.R4;
                                MainDataFromDatabase.E1 = updatedvalue.E1;
                                MainDataFromDatabase.R5 = updatedvalue.R5;
                                MainDataFromDatabase.R6 = updatedvalue.R6;
                                MainDataFromDatabase.E2 = updatedvalue.E2;
                                conn.Update(MainDataFromDatabase);
                                LogStockCategoryService.InsertOnSubmit(DatabaseName_AndPath, MainDataFromDatabase, LogEnumValue.Update);
                            }
                        }
                    }
                }
            }
            catch (SQLiteException ex)
            {
                throw;
            }
            catch (Exception ex)
            {
                throw;
            }
        }

        /// <summary>
        /// Keys up to SystemRecordsValues are refused, so the seeded root can never be deleted.
        /// </summary>
        public void DeleteOnSubmit(string DatabaseName_AndPath, int primarykey)
        {
            try
            {
                if (primarykey > SystemRecordsValues && !string.IsNullOrEmpty(DatabaseName_AndPath)
                    && ISTablePresent(DatabaseName_AndPath))
                {

                    using (SQLiteConnection conn = new SQLiteConnection(DatabaseName_AndPath, true))
                    {
                        Tb36 dataFromDatabase = conn.Find<Tb36>(x => x.R1 == primarykey);
                        if (dataFromDatabase != null)
                        {
                            // The log entry is written first, while the row still exists to be
                            // copied.
                            LogStockCategoryService.InsertOnSubmit(DatabaseName_AndPath, dataFromDatabase, LogEnumValue.Delete);
                            conn.Delete(dataFromDatabase);
                        }
                    }
                }
            }
            catch (SQLiteException ex)
            {
                throw;
            }
            catch (Exception ex)
            {
                throw;
            }
        }
        #endregion
    }
}
