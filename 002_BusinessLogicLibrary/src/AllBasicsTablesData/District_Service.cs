/*
 * Provides the business rules and a cached, sorted view of the district table on top of
 * DistrictService_Dal. ReadData is the single read path: it asks cacheMemory for the entry under
 * Key and supplies LoadDatafromDatabase, which maps DAL rows to District_D and fills StateName
 * from LogginInformation.StateList. Insert, Update and Delete each run their IsDataOkfor check
 * first. They then remove the Key entry before calling the DAL, so a later ReadData rebuilds the
 * list from the database. The validation methods, the permission checks and the name check all
 * read through ReadData, so they see the same cached list.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using DataAccess_Library.BacisTables;
using BusinessLogic_Library.Utility;

namespace BusinessLogic_Library.AllBasicsTablesData
{
    public sealed class District_Service
    {
        /// <summary>
        /// Evaluated once when the type is initialized. Delete refuses any ID up to and including
        /// this value, so with 10 an ID of 10 is kept and 11 may be deleted.
        /// </summary>
        internal static int Max_DefaultRecords { get; } = DistrictService_Dal.GetSystemDefaultRecords();
        private static readonly UiCacheMemory cacheMemory = new UiCacheMemory();
        /// <summary>
        /// Cache key for this table, taken from the DAL table ID once at type initialization. Every
        /// cache read and removal in this class uses it.
        /// </summary>
        private static int Key { get; } = GetTableID();

        public static string GetTableName()
        {
            return DistrictService_Dal.GetTableName();
        }
        public static int GetTableID()
        {
            return DistrictService_Dal.GetTableID();
        }

        /// <summary>
        /// Builds the list that ReadData caches. A row whose StateID has no match in StateList
        /// keeps whatever StateName District_D gives it by default. The result is sorted ascending
        /// by the string value District_D exposes to GetSortedList_ByStringValue.
        /// </summary>
        private static List<District_D> LoadDatafromDatabase()
        {
            var mainlist = new List<District_D>();
            var dataList = DistrictService_Dal.ReadData();
            var getStateList = LogginInformation.StateList;
            foreach (var item in dataList)
            {
                var bsItem = new District_D
                {
                    ID = item.ID,
                    TableID = item.TableID,
                    CreatedBy = item.CreatedBy,
                    CreatedDate = item.CreatedDate,
                    CreatedByUserID = item.CreatedByUserID,
                    DistrictName = item.DistrictName,
                    StateID = item.StateID,
                };
                var stateData = getStateList.Find(x => x.ID == item.StateID);
                if (stateData != null)
                {
                    bsItem.StateName = stateData.StateName;
                }
                mainlist.Add(bsItem);
            }
            return UtilityMethods_BAL.GetSortedList_ByStringValue(mainlist, SortOrder.ASC);
        }
        /// <summary>
        /// Converts a record to the DAL shape for every write, including Delete. The audit fields
        /// are not copied from Data: they are always stamped with the current user name, user ID
        /// and DateTime.Now.
        /// </summary>
        private static DistrictDal GetMainData(District_D Data)
        {
            var createdBy = LogginInformation.Default_UserName();
            var createdDate = DateTime.Now;
            var Dalvalue = new DistrictDal
            {
                ID = Data.ID,
                TableID = Data.TableID,
                CreatedBy = createdBy,
                CreatedDate = createdDate,
                CreatedByUserID = LogginInformation.UserID,
                DistrictName = Data.DistrictName,
                StateID = Data.StateID,
            };
            return Dalvalue;
        }

        /// <summary>
        /// Runs on the thread pool. Removing the entry and reading right after means the task
        /// leaves a freshly built list under Key, rather than leaving the rebuild to the next
        /// caller.
        /// </summary>
        public static async Task ReloadDataAsync()
        {
            await Task.Run(() =>
            {
                cacheMemory.RemoveData(Key);
                ReadData();
            });
        }
        /// <summary>
        /// True only when a cached row has the same positive ID and the same positive TableID. A
        /// record with ID 0, or with a TableID that differs from the stored one, counts as absent.
        /// </summary>
        private static bool IsExistDataInDatabase(District_D data)
        {
            if (data == null || data.ID <= 0)
            {
                return false;
            }
            var find = ReadData().Find(x => x.ID == data.ID);
            if (find == null || find.ID <= 0 || find.TableID <= 0 || find.TableID != data.TableID)
            {
                return false;
            }
            return true;
        }
        /// <summary>
        /// Returns true when the name must be rejected, so an empty name counts as taken. The
        /// comparison ignores case and spans all states, not only the district's own state.
        /// </summary>
        public static bool CheckName_isExist(string name, District_D district = null)
        {
            try
            {
                if (string.IsNullOrEmpty(name))
                {
                    return true;
                }
                var ReadData_IEnumeratorList = ReadData();
                // Edit path: when the stored record already holds this name, for example stored
                // "Pune" and name "pune", it returns false so a record can keep its own name.
                // Renaming to a name held by any other row still returns true in the loop below.
                if (district != null && district.ID > 0 && district.StateID > 0 && !string.IsNullOrEmpty(district.DistrictName))
                {
                    // An edited record that cannot be found with a matching ID and TableID is
                    // treated as a clash.
                    if (!IsExistDataInDatabase(district))
                    {
                        return true;
                    }
                    var dataSearching = ReadData_IEnumeratorList.Find(x => x.ID == district.ID);
                    if (dataSearching == null || dataSearching.ID <= 0 || dataSearching.StateID <= 0 || string.IsNullOrEmpty(dataSearching.DistrictName))
                    {
                        return true;
                    }
                    if (dataSearching.DistrictName.ToLower() == name.ToLower())
                    {
                        return false;
                    }
                }
                foreach (var item in ReadData_IEnumeratorList)
                {
                    if (!string.IsNullOrEmpty(item.DistrictName) && item.DistrictName.ToLower() == name.ToLower())
                    {
                        return true;
                    }
                }
                return false;
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// Insert runs every check in this order. The last one rejects a name that already exists
        /// anywhere in the table, in any state.
        /// </summary>
        public static bool IsDataOkforInsert(District_D data)
        {
            if (data == null)
            {
                return false;
            }
            if (string.IsNullOrEmpty(data.DistrictName))
            {
                return false;
            }
            if (!UtilityMethods_BAL.IsContainsLetter(data.DistrictName))
            {
                return false;
            }
            if (data.StateID <= 0)
            {
                return false;
            }
            if (CheckName_isExist(data.DistrictName))
            {
                return false;
            }
            return true;
        }

        /// <summary>
        /// IDforupdate must equal data.ID. Permission is checked against the stored CreatedDate,
        /// and the name check receives data itself so the record's own current name is not seen as
        /// a duplicate.
        /// </summary>
        public static bool IsDataOkforUpdate(int IDforupdate, District_D data)
        {
            if (data == null || IDforupdate <= 0 || IDforupdate != data.ID)
            {
                return false;
            }
            if (string.IsNullOrEmpty(data.DistrictName))
            {
                return false;
            }
            if (!UtilityMethods_BAL.IsContainsLetter(data.DistrictName))
            {
                return false;
            }
            if (data.StateID <= 0)
            {
                return false;
            }
            if (!IsExistDataInDatabase(data))
            {
                return false;
            }
            if (!ISUpdatePermition(data))
            {
                return false;
            }
            if (CheckName_isExist(data.DistrictName, data))
            {
                return false;
            }
            return true;
        }

        /// <summary>
        /// Protected default records are refused before any lookup. After that, the record must
        /// exist with a matching TableID and the owner-based delete permit must allow it.
        /// </summary>
        public static bool IsDataOkforDelete(District_D data)
        {
            if (data == null)
            {
                return false;
            }
            if (data.ID <= Max_DefaultRecords)
            {
                return false;
            }
            if (!IsExistDataInDatabase(data))
            {
                return false;
            }
            if (!ISDeletePermition(data))
            {
                return false;
            }
            return true;
        }

        public static List<District_D> ReadData()
        {
            try
            {
                // Every read goes through cacheMemory under Key, with LoadDatafromDatabase as the
                // factory that builds the list.
                return cacheMemory.GetOrAdd(Key, () => LoadDatafromDatabase());
            }
            catch (Exception)
            {
                throw;
            }
        }

        public static bool Insert(District_D Data)
        {
            try
            {
                if (IsDataOkforInsert(Data))
                {
                    var DalValue = GetMainData(Data);
                    // The entry is removed before the DAL write so that no later ReadData returns
                    // the list as it stood before this change. Update and Delete follow the same
                    // order.
                    cacheMemory.RemoveData(Key);
                    DistrictService_Dal.Insert(DalValue);
                    return true;
                }
            }
            catch (Exception)
            {
                throw;
            }
            return false;
        }
        public static bool Update(int IDforUpdate, District_D Data)
        {
            try
            {
                if (IsDataOkforUpdate(IDforUpdate, Data))
                {
                    var DalValue = GetMainData(Data);
                    cacheMemory.RemoveData(Key);
                    DistrictService_Dal.Update(IDforUpdate, DalValue);
                    return true;
                }
            }
            catch (Exception)
            {
                throw;
            }
            return false;
        }
        public static bool Delete(District_D data)
        {
            try
            {
                if (IsDataOkforDelete(data))
                {
                    var DalValue = GetMainData(data);
                    cacheMemory.RemoveData(Key);
                    DistrictService_Dal.Delete(DalValue);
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
        /// Permission depends on the CreatedDate of the stored row, not on the value in maindata.
        /// The result is false when no cached row has the ID.
        /// </summary>
        public static bool ISUpdatePermition(District_D maindata)
        {
            if (maindata == null || maindata.ID <= 0 || maindata.TableID <= 0)
            {
                return false;
            }
            var find = ReadData().Find(x => x.ID == maindata.ID);
            if (find != null)
            {
                if (LogginInformation.AllowAndCheck_ByOwner_UpdatePermit(find.CreatedDate))
                {
                    return true;
                }
            }
            return false;
        }
        public static bool ISDeletePermition(District_D maindata)
        {
            if (maindata == null || maindata.ID <= 0 || maindata.TableID <= 0)
            {
                return false;
            }
            var find = ReadData().Find(x => x.ID == maindata.ID);
            if (find != null)
            {
                if (LogginInformation.AllowAndCheck_ByOwner_DeletePermit(find.CreatedDate))
                {
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// Whether case matters is decided by UtilityMethods_BAL.Contains. Rows with a null
        /// DistrictName or StateName are never returned, even when the other field matches.
        /// </summary>
        public static List<District_D> SearchData(string SearchValue)
        {
            var SearchList = new List<District_D>();
            var data = ReadData();
            foreach (var dt in data)
            {
                if (dt.DistrictName != null && dt.StateName != null)
                {
                    if (UtilityMethods_BAL.Contains(dt.DistrictName, SearchValue) || UtilityMethods_BAL.Contains(dt.StateName, SearchValue))
                    {
                        SearchList.Add(dt);
                    }
                }
            }
            return SearchList;
        }
        /// <summary>
        /// Looks in LogginInformation.DistrictList rather than in this class's cache. Returns an
        /// empty string for a non-positive ID or when no match is found.
        /// </summary>
        public static string GetDistrictName(int districtID)
        {
            string Donote = "";
            if (districtID <= 0)
            {
                return Donote;
            }
            var result = LogginInformation.DistrictList.Find(x => x.ID == districtID);
            if (result != null && result.ID > 0)
            {
                Donote = result.DistrictName;
            }
            return Donote;
        }
        /// <summary>
        /// Filters the list passed in, not the cache, and returns a new list sorted the same way as
        /// ReadData. A StateID with no districts gives an empty list.
        /// </summary>
        public static List<District_D> ReadDataOnly_SelectedState(List<District_D> DistrictList, int StateID)
        {
            return UtilityMethods_BAL.GetSortedList_ByStringValue(DistrictList.Where(x => x.StateID == StateID).ToList(), SortOrder.ASC);
        }
    }
}
