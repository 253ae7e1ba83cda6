/*
 * Reads and writes stock categories through the shared cache, keyed by the StockCategory table
 * name. ReadData passes LoadDatafromDatabase to CacheMemory_Service as its loader. Insert, Update
 * and Delete each validate, remove the cache entry and then make one GetSet_DataBaseValues call.
 * The first GetSystemDefaultRecords IDs are treated as system rows: they cannot be deleted, and
 * only they may be saved by Update with ParentID 0. Failed checks return false, and exceptions are
 * rethrown.
 */
using System;
using System.Collections.Generic;
using DataCreation_Library;
using DataAccess_Library.CacheMemorySystem;

namespace DataAccess_Library.BacisTables
{
    public class StockCategoryService_Dal
    {
        #region "Private Methods"
        private static string CacheKey { get; } = DataCreation_Library.AllTablesNameEnum.StockCategory.ToString();
        private static List<StockCategoryDal> LoadDatafromDatabase()
        {
            var List = new List<StockCategoryDal>();
            try
            {
                foreach (StockCategory item in GetSet_DataBaseValues.StockCategorys())
                {
                    var Data = new StockCategoryDal
                    {
                        ID = item.ID,
                        TableID = item.TableID,
                        CreatedBy = item.CreatedBy,
                        CreatedDate = item.CreatedDate,
                        CreatedByUserID = item.CreatedByUserID,
                        StockCategoryName = item.StockCategoryName,
                        StockCategoryNamePrint = item.StockCategoryNamePrint,
                        ParentID = item.ParentID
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
        /// Both names must be non-null and non-empty; a name of only spaces passes because
        /// IsNullOrEmpty does not trim. ParentID is not checked here.
        /// </summary>
        private static bool IsDataOk_forInsertion(StockCategoryDal data)
        {
            if (data == null)
            {
                return false;
            }
            else if (String.IsNullOrEmpty(data.StockCategoryName))
            {
                return false;
            }
            else if (String.IsNullOrEmpty(data.StockCategoryNamePrint))
            {
                return false;
            }
            return true;
        }
        #endregion
        #region "Public Area"
        /// <summary>
        /// Copies the DAL object into the entity; item must not be null, and Insert and Update call
        /// it only after validation.
        /// </summary>
        private static StockCategory GetMainData(StockCategoryDal item)
        {
            var Data = new StockCategory
            {
                ID = item.ID,
                TableID = item.TableID,
                CreatedBy = item.CreatedBy,
                CreatedDate = item.CreatedDate,
                CreatedByUserID = item.CreatedByUserID,
                StockCategoryName = item.StockCategoryName,
                StockCategoryNamePrint = item.StockCategoryNamePrint,
                ParentID = item.ParentID
            };
            return Data;
        }
        /// <summary>
        /// Checks run in order: ID match, then the parent rule, then the insert checks. With
        /// GetSystemDefaultRecords at 5, ID 3 with ParentID 0 passes the parent rule, while ID 6
        /// with ParentID 0 fails it. ID 6 with ParentID 2 goes on to the name checks.
        /// </summary>
        public static Boolean IsDataOkforUpdate(int IDforupdate, StockCategoryDal data)
        {
            if (IDforupdate <= 0 || IDforupdate != data.ID)
            {
                return false;
            }
            else if (IDforupdate > GetSystemDefaultRecords() && data.ParentID == 0)
            {
                return false;
            }
            else
            {
                return IsDataOk_forInsertion(data);
            }
        }
        public static List<StockCategoryDal> ReadData()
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
        /// Insert does not apply the ParentID rule, so a new category may be stored with ParentID
        /// 0.
        /// </summary>
        public static Boolean Insert(StockCategoryDal Data)
        {
            try
            {
                if (IsDataOk_forInsertion(Data))
                {
                    StockCategory mm = GetMainData(Data);
                    CacheMemory_Service.Remove_inCache(CacheKey);
                    GetSet_DataBaseValues.Insert_StockCategory(mm);
                    return true;
                }
            }
            catch (Exception)
            {
                throw;
            }
            return false;
        }

        public static Boolean Update(int IDforUpdateDal, StockCategoryDal Data)
        {
            try
            {
                if (IsDataOkforUpdate(IDforUpdateDal, Data))
                {
                    // The record must already be in the cached list; otherwise false is returned
                    // and the cache entry is left in place.
                    var itemHold = ReadData().Find(x => x.ID == IDforUpdateDal);
                    if (itemHold == null || itemHold.ID <= 0) { return false; }
                    StockCategory mm = GetMainData(Data);
                    CacheMemory_Service.Remove_inCache(CacheKey);
                    GetSet_DataBaseValues.Update_StockCategory(IDforUpdateDal, mm);
                    return true;
                }
            }
            catch (Exception)
            {
                throw;
            }
            return false;
        }
        /// <summary>
        /// IDs up to GetSystemDefaultRecords cannot be deleted here: with a value of 5, IDs 1 to 5
        /// return false before any lookup. A null Data also returns false.
        /// </summary>
        public static Boolean Delete(StockCategoryDal Data)
        {
            try
            {
                if (Data != null && Data.ID > GetSystemDefaultRecords())
                {
                    var itemHold = ReadData().Find(x => x.ID == Data.ID);
                    if (itemHold == null || itemHold.ID <= 0) { return false; }
                    CacheMemory_Service.Remove_inCache(CacheKey);
                    GetSet_DataBaseValues.Delete_StockCategory(Data.ID);
                    return true;
                }
            }
            catch (Exception)
            {
                throw;
            }
            return false;
        }
        public static string GetTableName() { return AllTablesNameEnum.StockCategory.ToString(); }
        /// <summary>
        /// Hash code of the StockCategory enum member, not a stored value.
        /// </summary>
        public static int GetTableID() { return AllTablesNameEnum.StockCategory.GetHashCode(); }

        /// <summary>
        /// The system-row limit comes from ApplicationConstants and is read again on each call.
        /// </summary>
        public static int GetSystemDefaultRecords()
        {
            int SystemDefaultRecords = ApplicationConstants.TablesConstants.StCategory.DefaultsystemRecords();
            return SystemDefaultRecords;
        }
        #endregion
    }
}
