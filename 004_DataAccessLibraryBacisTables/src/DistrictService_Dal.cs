/*
 * Reads, validates and writes district records, keeping the whole list in a cache entry named
 * after the District table. ReadData fills that entry through LoadDatafromDatabase. Insert, Update
 * and Delete each check their input, remove the entry, and then call the matching
 * GetSet_DataBaseValues routine. Update and Delete first confirm that the record exists in the
 * list ReadData returns. Delete also refuses IDs at or below the count from
 * GetSystemDefaultRecords.
 */
using DataCreation_Library;
using static DataCreation_Library.ApplicationConstants;
using System;
using System.Collections.Generic;

namespace DataAccess_Library.BacisTables
{
    public class DistrictService_Dal
    {
        #region================ Properties ================
        /// <summary>
        /// The key text is the enum member's name, the same text GetTableName returns.
        /// </summary>
        private static string CacheKey { get; } = nameof(AllTablesNameEnum.District);
        #endregion
        #region================= Commun Functions ================
        /// <summary>
        /// Copies each row from GetSet_DataBaseValues.Districts into a new DistrictDal, field by
        /// field. An empty source gives an empty list, and any exception reaches the caller
        /// unchanged.
        /// </summary>
        private static List<DistrictDal> LoadDatafromDatabase()
        {
            List<DistrictDal> list = new();
            try
            {
                var data = GetSet_DataBaseValues.Districts();

                foreach (var item in data)
                {
                    DistrictDal dal = new DistrictDal()
                    {
                        ID = item.ID,
                        TableID = item.TableID,
                        CreatedBy = item.CreatedBy,
                        CreatedDate = item.CreatedDate,
                        CreatedByUserID = item.CreatedByUserID,
                        DistrictName = item.DistrictName,
                        StateID = item.StateID,
                    };
                    list.Add(dal);
                }
            }
            catch (Exception)
            {
                throw;
            }
            return list;
        }
        /// <summary>
        /// Shared by Insert and Update. It rejects null, a null or empty DistrictName, and a
        /// StateID of zero or below. For example, a named district with StateID 3 passes, and
        /// StateID 0 fails. A name of only spaces passes, because only IsNullOrEmpty is checked.
        /// </summary>
        private static bool IsDataOk_forInsertion(DistrictDal data)
        {
            if (data == null)
            {
                return false;
            }
            if (string.IsNullOrEmpty(data.DistrictName))
            {
                return false;
            }
            if (data.StateID <= 0)
            {
                return false;
            }
            return true;
        }
        /// <summary>
        /// Maps the DistrictDal onto the District type that the database routines take. Both
        /// callers validate first, so data is not null here.
        /// </summary>
        private static District GetMainData(DistrictDal data)
        {
            District get = new District()
            {
                ID = data.ID,
                TableID = data.TableID,
                CreatedBy = data.CreatedBy,
                CreatedDate = data.CreatedDate,
                CreatedByUserID = data.CreatedByUserID,

                DistrictName = data.DistrictName,
                StateID = data.StateID,
            };
            return get;
        }
        #endregion
        #region==================Main Functions ===============
        public static List<DistrictDal> ReadData()
        {
            try
            {
                // The lambda is the cache service's loader for CacheKey, so the database is
                // reached through LoadDatafromDatabase rather than queried directly here.
                return CacheMemorySystem.CacheMemory_Service.GetOrAdd_inCache(CacheKey, () =>
                {
                    return LoadDatafromDatabase();
                });
            }
            catch (Exception)
            {
                throw;
            }
        }
        public static bool Insert(DistrictDal Data)
        {
            try
            {
                // Invalid input falls through to return false without touching the cache or the
                // database.
                if (IsDataOk_forInsertion(Data))
                {
                    var dbase = GetMainData(Data);
                    // The cache entry is removed before the insert. If Insert_District then
                    // throws, the entry is already gone and the exception reaches the caller.
                    CacheMemorySystem.CacheMemory_Service.Remove_inCache(CacheKey);
                    GetSet_DataBaseValues.Insert_District(dbase);
                    return true;
                }
            }
            catch (Exception)
            {
                throw;
            }
            return false;
        }
        public static bool Update(int IDforUpdateDal, DistrictDal Data)
        {
            try
            {
                // The ID argument must be positive and equal to Data.ID, so a record cannot be
                // written under an ID other than the one it carries.
                if (IsDataOk_forInsertion(Data) && IDforUpdateDal > 0 && IDforUpdateDal == Data.ID)
                {
                    // Existence is checked against the list ReadData returns. A missing ID returns
                    // false before the cache or the database is touched.
                    var get = ReadData().Find(x => x.ID == IDforUpdateDal);
                    if (get == null || get.ID <= 0)
                    {
                        return false;
                    }
                    var dbase = GetMainData(Data);
                    CacheMemorySystem.CacheMemory_Service.Remove_inCache(CacheKey);
                    DataCreation_Library.GetSet_DataBaseValues.Update_District(IDforUpdateDal, dbase);
                    return true;
                }
            }
            catch (Exception)
            {
                throw;
            }
            return false;
        }
        public static bool Delete(DistrictDal Data)
        {
            try
            {
                // IDs up to GetSystemDefaultRecords are refused. If it returned 5, IDs 1 to 5
                // could not be deleted and ID 6 could. A null Data also returns false.
                if (Data != null && Data.ID > GetSystemDefaultRecords())
                {
                    var get = ReadData().Find(x => x.ID == Data.ID);
                    if (get == null || get.ID <= 0)
                    {
                        return false;
                    }
                    CacheMemorySystem.CacheMemory_Service.Remove_inCache(CacheKey);
                    DataCreation_Library.GetSet_DataBaseValues.Delete_District(Data.ID);
                    return true;
                }
            }
            catch (Exception)
            {
                throw;
            }
            return false;
        }
        #endregion
        #region=========Table ID and Name ======================
        public static string GetTableName()
        {
            return AllTablesNameEnum.District.ToString();
        }
        public static int GetTableID()
        {
            // An enum's GetHashCode is computed from the member's underlying value, so this ID
            // follows District's numeric value in AllTablesNameEnum.
            return AllTablesNameEnum.District.GetHashCode();
        }
        #endregion
        #region================= ADMIN SETTINGS ===============
        public static int GetSystemDefaultRecords()
        {
            // The count of reserved rows comes from TablesConstants.NtDistrict, not from the
            // table's contents.
            return TablesConstants.NtDistrict.DefaultsystemRecords();
        }
        #endregion
    }
}
