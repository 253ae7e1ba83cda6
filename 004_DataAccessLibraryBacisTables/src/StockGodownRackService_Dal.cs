/*
 * Reads and writes godown racks through the shared cache, keyed by the StockGodownRack table name.
 * Each rack must name a godown by a positive GodownID and have a non-empty RackName. Writes
 * validate first, remove the cache entry, and then make a single GetSet_DataBaseValues call. Racks
 * with IDs up to GetSystemDefaultRecords cannot be deleted. Unlike stock categories, Update
 * applies no rule based on that limit.
 */
using System;
using System.Collections.Generic;
using DataCreation_Library;
using DataAccess_Library.CacheMemorySystem;

namespace DataAccess_Library.BacisTables
{
    public class StockGodownRackService_Dal
    {
        #region "Private Methods"
        private static string CacheKey { get; } = DataCreation_Library.AllTablesNameEnum.StockGodownRack.ToString();
        /// <summary>
        /// Copies each stored rack into a StockGodownRack_Dal; it is run only as ReadData's cache
        /// loader.
        /// </summary>
        private static List<StockGodownRack_Dal> LoadDatafromDatabase()
        {
            var List = new List<StockGodownRack_Dal>();
            try
            {
                foreach (StockGodownRack item in GetSet_DataBaseValues.StockGodownRacks())
                {
                    var Data = new StockGodownRack_Dal
                    {
                        ID = item.ID,
                        TableID = item.TableID,
                        CreatedBy = item.CreatedBy,
                        CreatedDate = item.CreatedDate,
                        CreatedByUserID = item.CreatedByUserID,
                        RackName = item.RackName,
                        GodownID = item.GodownID
                    };
                    List.Add(Data);
                }
            }
            catch (Exception)
            {
                throw;
            }
            return List;
        }
        /// <summary>
        /// A rack is valid only with a non-empty name and a positive GodownID. The godown itself is
        /// not looked up, so an ID with no matching godown still passes.
        /// </summary>
        private static bool IsDataOk_forInsertion(StockGodownRack_Dal data)
        {
            if (data == null)
            {
                return false;
            }
            else if (string.IsNullOrEmpty(data.RackName))
            {
                return false;
            }
            else if (data.GodownID <= 0)
            {
                return false;
            }
            return true;
        }
        #endregion
        #region "Public Area"
        /// <summary>
        /// item must not be null; Insert and Update call this only after validation.
        /// </summary>
        private static StockGodownRack GetMainData(StockGodownRack_Dal item)
        {
            var Data = new StockGodownRack
            {
                ID = item.ID,
                TableID = item.TableID,
                CreatedBy = item.CreatedBy,
                CreatedDate = item.CreatedDate,
                CreatedByUserID = item.CreatedByUserID,
                RackName = item.RackName,
                GodownID = item.GodownID
            };
            return Data;
        }

  
        public static List<StockGodownRack_Dal> ReadData()
        {
            try
            {
                return CacheMemory_Service.GetOrAdd_inCache(CacheKey, () =>
                {
                    return LoadDatafromDatabase();

                });
            }
            catch (Exception)
            {
                throw;
            }
        }
        /// <summary>
        /// No system-row limit applies here, and ID is copied from Data as given.
        /// </summary>
        public static bool Insert(StockGodownRack_Dal Data)
        {
            try
            {
                if (IsDataOk_forInsertion(Data))
                {
                    StockGodownRack mm = GetMainData(Data);
                    CacheMemory_Service.Remove_inCache(CacheKey);
                    GetSet_DataBaseValues.Insert_StockGodownRack(mm);
                    return true;
                }
            }
            catch (Exception)
            {
                throw;
            }
            return false;
        }

        public static bool Update(int IDforUpdateDal, StockGodownRack_Dal Data)
        {
            try
            {
                // Validation runs first, so a null Data returns false before Data.ID is read; the
                // ID must then be positive and equal Data.ID.
                if (IsDataOk_forInsertion(Data) && IDforUpdateDal > 0 && IDforUpdateDal == Data.ID)
                {
                    // A rack missing from the cached list returns false without touching the cache
                    // or the database.
                    var itemHold = ReadData().Find(x => x.ID == IDforUpdateDal);
                    if (itemHold == null || itemHold.ID <= 0) { return false; }
                    StockGodownRack mm = GetMainData(Data);
                    CacheMemory_Service.Remove_inCache(CacheKey);
                    GetSet_DataBaseValues.Update_StockGodownRack(IDforUpdateDal, mm);
                    return true;
                }
            }
            catch (Exception)
            {
                throw;
            }
            return false;
        }
        public static bool Delete(StockGodownRack_Dal Data)
        {
            try
            {
                // With GetSystemDefaultRecords at 3, racks 1 to 3 are refused and rack 4 goes on
                // to the lookup.
                if (Data != null && Data.ID > GetSystemDefaultRecords())
                {
                    var itemHold = ReadData().Find(x => x.ID == Data.ID);
                    if (itemHold == null || itemHold.ID <= 0) { return false; }
                    CacheMemory_Service.Remove_inCache(CacheKey);
                    GetSet_DataBaseValues.Delete_StockGodownRack(Data.ID);
                    return true;
                }
            }
            catch (Exception)
            {
                throw;
            }
            return false;
        }
        public static string GetTableName() { return AllTablesNameEnum.StockGodownRack.ToString(); }
        /// <summary>
        /// Hash code of the enum member, not a database value.
        /// </summary>
        public static int GetTableID() { return AllTablesNameEnum.StockGodownRack.GetHashCode(); }

        /// <summary>
        /// The limit comes from ApplicationConstants and is read again on each call.
        /// </summary>
        public static int GetSystemDefaultRecords()
        {
            int SystemDefaultRecords = ApplicationConstants.TablesConstants.StGodownRack.DefaultsystemRecords();
            return SystemDefaultRecords;
        }
        #endregion
    }
}
