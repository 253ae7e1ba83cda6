/*
 * Gives the rest of the program cached, validated access to stock item colour records. ReadData
 * hands LoadDatafromDatabase to CacheMemory_Service under CacheKey, and LoadDatafromDatabase
 * copies each row from GetSet_DataBaseValues into a StockItemColors_Dal. Insert, Update and Delete
 * first check their input, then remove the CacheKey entry, then call the matching
 * GetSet_DataBaseValues method. Insert and Update first convert the object with GetMainData. When
 * a check fails they return false without touching the cache or the database. Update and Delete
 * confirm the record exists through ReadData before writing, and every catch simply rethrows, so
 * exceptions reach the caller unchanged.
 */
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using DataAccess_Library.CacheMemorySystem;
using DataCreation_Library;

namespace DataAccess_Library.BacisTables
{
    public class StockItemColorsService_Dal
    {
        /// <summary>
        /// Keyed by the table's enum name, the same text GetTableName returns, so this entry is
        /// separate from the sizes and unit services' entries.
        /// </summary>
        private static string CacheKey { get; } = AllTablesNameEnum.StockItemColors.ToString();


        /// <summary>
        /// Builds a new list on every call; an empty table gives an empty list, and a failing query
        /// propagates because the catch only rethrows.
        /// </summary>
        private static List<StockItemColors_Dal> LoadDatafromDatabase()
        {
            List<StockItemColors_Dal> AllData = [];
            try
            {
                var dbData = GetSet_DataBaseValues.StockItemColors();
                foreach (var item in dbData)
                {
                    var data = new StockItemColors_Dal
                    {
                        ID = item.ID,
                        TableID = item.TableID,
                        CreatedBy = item.CreatedBy,
                        CreatedDate = item.CreatedDate,
                        CreatedByUserID = item.CreatedByUserID,
                        ColorName = item.ColorName,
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
        /// Only a null object or a null or empty ColorName is rejected; a whitespace-only name such
        /// as " " passes.
        /// </summary>
        private static bool IsDataOk_forInsertion(StockItemColors_Dal? data)
        {
            if (data == null) return false;
            if (string.IsNullOrEmpty(data.ColorName)) return false;

            return true;
        }

        /// <summary>
        /// Field-for-field copy into the DataCreation_Library type that the database insert and
        /// update calls take.
        /// </summary>
        private static StockItemColors GetMainData(StockItemColors_Dal item)
        {
            StockItemColors data = new()
            {
                ID = item.ID,
                TableID = item.TableID,
                CreatedBy = item.CreatedBy,
                CreatedDate = item.CreatedDate,
                CreatedByUserID = item.CreatedByUserID,
                ColorName = item.ColorName,
            };
            return data;
        }

        public static List<StockItemColors_Dal> ReadData()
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
        public static bool Insert(StockItemColors_Dal Data)
        {
            try
            {
                if (IsDataOk_forInsertion(Data))
                {
                    StockItemColors DataforInsert = GetMainData(Data);
                    // The entry is removed before the write, so even if the database call throws,
                    // the list cached before this change is already gone.
                    CacheMemory_Service.Remove_inCache(CacheKey);
                    GetSet_DataBaseValues.Insert_StockItemColors(DataforInsert);
                    return true;
                }
                return false;
            }
            catch (Exception)
            {
                throw;
            }
        }
        public static bool Update(int IDforUpdateDal, StockItemColors_Dal Data)
        {
            try
            {
                // IDforUpdateDal must be positive and equal Data.ID; for example Update(5, item
                // with ID 6) returns false before any lookup.
                if (IsDataOk_forInsertion(Data) && (IDforUpdateDal > 0) && IDforUpdateDal == Data.ID)
                {
                    // Searches the list from ReadData, which is the cached copy or a fresh load if
                    // the entry was removed.
                    StockItemColors_Dal? _Data = ReadData().Find(x => x.ID == IDforUpdateDal);
                    if (_Data == null || _Data.ID <= 0) return false;

                    StockItemColors DataforUpdate = GetMainData(Data);
                    CacheMemory_Service.Remove_inCache(CacheKey);
                    GetSet_DataBaseValues.Update_StockItemColors(IDforUpdateDal, DataforUpdate);
                    return true;
                }
                return false;
            }
            catch (Exception)
            {
                throw;
            }
        }
        public static bool Delete(StockItemColors_Dal Data)
        {
            try
            {
                // IDs up to GetSystemDefaultRecords are protected from deletion; if it returned 3,
                // IDs 1 to 3 give false and ID 4 goes on to the lookup.
                if (Data != null && (Data.ID > GetSystemDefaultRecords()))
                {
                    StockItemColors_Dal? dbData = ReadData().Find(x => x.ID == Data.ID);
                    if (dbData == null || dbData.ID <= 0) return false;

                    CacheMemory_Service.Remove_inCache(CacheKey);
                    GetSet_DataBaseValues.Delete_StockItemColors(Data.ID);
                    return true;
                }
                return false;
            }
            catch (Exception)
            {
                throw;
            }
        }


        public static string GetTableName() => AllTablesNameEnum.StockItemColors.ToString();
        /// <summary>
        /// The table ID is the enum member's hash code, so changing that member's underlying value
        /// in AllTablesNameEnum changes this ID.
        /// </summary>
        public static int GetTableID() => AllTablesNameEnum.StockItemColors.GetHashCode(); //DONT CHAANGE THIS
        // SYSTEM CONSTANT VALUES AND LOGIC DEFAULT DATA
        public static int GetSystemDefaultRecords() => ApplicationConstants.TablesConstants.StItemColor.DefaultsystemRecords();
    }
}
