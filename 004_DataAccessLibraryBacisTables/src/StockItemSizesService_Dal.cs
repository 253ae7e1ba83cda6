/*
 * Gives cached, validated access to stock item size records. ReadData passes LoadDatafromDatabase
 * to CacheMemory_Service under CacheKey. LoadDatafromDatabase turns each GetSet_DataBaseValues row
 * into a StockItemSizes_Dal. Insert and Update validate the object, convert it with GetMainData,
 * drop the cache entry and then write. Delete checks the ID against the protected default rows,
 * drops the entry and deletes by ID. A failed check returns false and leaves cache and database as
 * they were. Update and Delete look the record up through ReadData first, and all exceptions are
 * rethrown as they are.
 */
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using DataAccess_Library.CacheMemorySystem;
using DataCreation_Library;

namespace DataAccess_Library.BacisTables
{
    public class StockItemSizesService_Dal
    {
        /// <summary>
        /// Uses the table's enum name as the cache key, matching GetTableName and differing from
        /// the colour and unit keys.
        /// </summary>
        private static string CacheKey { get; } = AllTablesNameEnum.StockItemSizes.ToString();


        /// <summary>
        /// An empty result produces an empty list rather than null; database errors pass straight
        /// through the rethrowing catch.
        /// </summary>
        private static List<StockItemSizes_Dal> LoadDatafromDatabase()
        {
            List<StockItemSizes_Dal> AllData = [];
            try
            {
                var dbData = GetSet_DataBaseValues.StockItemSizes();
                foreach (var item in dbData)
                {
                    var data = new StockItemSizes_Dal
                    {
                        ID = item.ID,
                        TableID = item.TableID,
                        CreatedBy = item.CreatedBy,
                        CreatedDate = item.CreatedDate,
                        CreatedByUserID = item.CreatedByUserID,
                        SizeName = item.SizeName,
                    };
                    AllData.Add(data);
                }
            }
            catch (Exception)
            {
                throw;
            }
            return AllData;
        }

        /// <summary>
        /// Rejects only null input and a null or empty SizeName; a name of spaces is accepted.
        /// </summary>
        private static bool IsDataOk_forInsertion(StockItemSizes_Dal? data)
        {
            if (data == null) return false;
            if (string.IsNullOrEmpty(data.SizeName)) return false;
            return true;
        }

        /// <summary>
        /// Copies every field, ID included, into the StockItemSizes type expected by the database
        /// methods.
        /// </summary>
        private static StockItemSizes GetMainData(StockItemSizes_Dal item)
        {
            StockItemSizes data = new()
            {
                ID = item.ID,
                TableID = item.TableID,
                CreatedBy = item.CreatedBy,
                CreatedDate = item.CreatedDate,
                CreatedByUserID = item.CreatedByUserID,
                SizeName = item.SizeName,
            };
            return data;
        }

        public static List<StockItemSizes_Dal> ReadData()
        {
            try
            {
                return CacheMemory_Service.GetOrAdd_inCache(CacheKey, LoadDatafromDatabase); // Main Data
            }
            catch (Exception)
            {
                throw;
            }
        }
        public static bool Insert(StockItemSizes_Dal Data)
        {
            try
            {
                if (IsDataOk_forInsertion(Data))
                {
                    StockItemSizes DataforInsert = GetMainData(Data);
                    // Removing the key before the database call means a later ReadData cannot
                    // return the pre-insert list, even when the insert throws.
                    CacheMemory_Service.Remove_inCache(CacheKey);
                    GetSet_DataBaseValues.Insert_StockItemSizes(DataforInsert);
                    return true;
                }
                return false;
            }
            catch (Exception)
            {
                throw;
            }
        }
        public static bool Update(int IDforUpdateDal, StockItemSizes_Dal Data)
        {
            try
            {
                // Both the argument ID and the object's ID must agree and be above zero; Update(7,
                // item with ID 0) fails here.
                if (IsDataOk_forInsertion(Data) && (IDforUpdateDal > 0) && IDforUpdateDal == Data.ID)
                {
                    // The existence check reads the cached list, or reloads it if an earlier write
                    // removed the entry.
                    StockItemSizes_Dal? _Data = ReadData().Find(x => x.ID == IDforUpdateDal);
                    if (_Data == null || _Data.ID <= 0) return false;

                    StockItemSizes DataforUpdate = GetMainData(Data);
                    CacheMemory_Service.Remove_inCache(CacheKey);
                    GetSet_DataBaseValues.Update_StockItemSizes(IDforUpdateDal, DataforUpdate);
                    return true;
                }
                return false;
            }
            catch (Exception)
            {
                throw;
            }
        }
        public static bool Delete(StockItemSizes_Dal Data)
        {
            try
            {
                // Records with IDs at or below GetSystemDefaultRecords are kept; with a value of
                // 2, deleting ID 2 returns false and ID 3 is allowed.
                if (Data != null && (Data.ID > GetSystemDefaultRecords()))
                {
                    StockItemSizes_Dal? dbData = ReadData().Find(x => x.ID == Data.ID);
                    if (dbData == null || dbData.ID <= 0) return false;

                    CacheMemory_Service.Remove_inCache(CacheKey);
                    GetSet_DataBaseValues.Delete_StockItemSizes(Data.ID);
                    return true;
                }
                return false;
            }
            catch (Exception)
            {
                throw;
            }
        }


        public static string GetTableName() => AllTablesNameEnum.StockItemSizes.ToString();
        /// <summary>
        /// Derived from the enum member's hash code, so this value follows the member's underlying
        /// value in AllTablesNameEnum.
        /// </summary>
        public static int GetTableID() => AllTablesNameEnum.StockItemSizes.GetHashCode(); //DONT CHAANGE THIS
        // SYSTEM CONSTANT VALUES AND LOGIC DEFAULT DATA
        public static int GetSystemDefaultRecords() => ApplicationConstants.TablesConstants.StItemSize.DefaultsystemRecords();
    }
}
