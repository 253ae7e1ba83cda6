/*
 * Keeps a cached list of city records, read through the data layer and joined with district and
 * state names, and checks and applies inserts, updates and deletes. Every read goes through
 * ReadData, which fills the cache on first use by calling LoadDatafromDatabase. Each successful
 * write removes the cache entry before calling the data layer, so the next read reloads.
 * Existence, name uniqueness and owner permission are all judged against that cached list, not a
 * fresh query. Rows sent to the data layer take the current user and time, not the caller's
 * values.
 */
using BusinessLogic_Library.Utility;
using DataAccess_Library.BacisTables;
using System;
using System.Collections.Generic;
using System.Threading.Tasks;

namespace BusinessLogic_Library.AllBasicsTablesData
{
    /// <summary>
    /// this class used to handle all bussiness logic of single table "Basic Table CityName"
    /// </summary>
    public sealed class City_Service
    {
        /// <summary>
        /// One cache shared by every caller of this static class; the only entry used here is
        /// stored under Key, this table's ID.
        /// </summary>
        private static readonly UiCacheMemory cacheMemory = new UiCacheMemory();
        private static int Key { get; } = GetTableID();

        /// <summary>
        /// Records whose ID is at or below this value count as system defaults, and
        /// IsDataOkforDelete refuses them.
        /// </summary>
        internal static int Max_DefaultRecords { get; } = CityService_Dal.GetSystemDefaultRecords();

        public static string GetTableName() { return CityService_Dal.GetTableName(); }
        public static int GetTableID() { return CityService_Dal.GetTableID(); }

        private static List<City_D> LoadDatafromDatabase()
        {
            var list = new List<City_D>();
            List<CityDal> rdata = CityService_Dal.ReadData();
            // District and state names come from the logged-in session's district list, not from a
            // database join. A city whose district is missing from that list keeps empty district
            // and state names.
            var districtlist = LogginInformation.DistrictList;
            foreach (CityDal item in rdata)
            {
                var data1 = new City_D
                {
                    ID = item.ID,
                    TableID = item.TableID,
                    CreatedBy = item.CreatedBy,
                    CreatedDate = item.CreatedDate,
                    CreatedByUserID = item.CreatedByUserID,
                    CityName = item.CityName,
                    DistrictID = item.DistrictID
                };
                // A DistrictID of 0 or less skips the lookup, leaving DistrictName, StateID and
                // StateName at their defaults.
                if (item.DistrictID > 0)
                {
                    var data2 = districtlist.Find(x => x.ID == item.DistrictID);
                    if (data2 != null)
                    {
                        data1.DistrictName = data2.DistrictName;
                        data1.StateID = data2.StateID;
                        data1.StateName = data2.StateName;
                    }
                }
                list.Add(data1);
            }
            // Sorted ascending by the string sort key, which City_D takes from CityName.
            return UtilityMethods_BAL.GetSortedList_ByStringValue(list, SortOrder.ASC);
        }

        /// <summary>
        /// Builds the data-layer row for a write. CreatedBy, CreatedDate and CreatedByUserID are
        /// always replaced with the current user and the time of the call, and PinCode is always 0,
        /// so those values on the passed record are not used.
        /// </summary>
        private static CityDal GetMainData(City_D Data)
        {
            string username = LogginInformation.Default_UserName();
            DateTime datetime = DateTime.Now;
            var data = new CityDal()
            {
                ID = Data.ID,
                TableID = Data.TableID,
                CreatedBy = username,
                CreatedDate = datetime,
                CreatedByUserID = LogginInformation.UserID,
                CityName = Data.CityName,
                DistrictID = Data.DistrictID,
                PinCode = 0
            };
            return data;
        }
        public static async Task ReloadDataAsync()
        {
            // Drops the cached list and reloads it on a thread-pool thread, so the next ReadData
            // call can find fresh data already cached.
            await Task.Run(() => { cacheMemory.RemoveData(Key); _ = ReadData(); });
        }

        /// <summary>
        /// True only when a cached record has the same ID as the given one and the same positive
        /// TableID. An ID of 0 or less marks an unsaved record and returns false without reading
        /// the cache.
        /// </summary>
        private static bool IsExistDataInDatabase(City_D data)
        {
            if (data == null || data.ID <= 0) { return false; }
            var data1 = ReadData().Find(x => x.ID == data.ID);
            if (data1 == null) { return false; }
            if (data1.ID <= 0) { return false; }
            if (data1.TableID <= 0) { return false; }
            if (data1.TableID != data.TableID) { return false; }
            return true;
        }
        /// <summary>
        /// Returns true when the name must be rejected. A null or empty name returns true, and so
        /// does a complete city record that is not in the cache. If the cached copy of city already
        /// has this name, ignoring case, it returns false, so an update may keep its own name.
        /// Otherwise any cached city with this name, in any district, makes it true. Example:
        /// renaming city 7 from "Pune" to "PUNE" returns false, but renaming it to an existing
        /// "Nagpur" returns true.
        /// </summary>
        public static bool CheckName_isExist(string name, City_D city = null)
        {
            try
            {
                if (string.IsNullOrEmpty(name)) { return true; }
                var list = ReadData();
                if (city != null && city.ID > 0 && city.DistrictID > 0 && !string.IsNullOrEmpty(city.CityName)
                    && !IsExistDataInDatabase(city))
                {
                    return true;
                }
                if (city != null && city.ID > 0 && city.DistrictID > 0 && !string.IsNullOrEmpty(city.CityName)
                   && IsExistDataInDatabase(city))
                {
                    // The record is looked up again in the same cached list, and the checks below
                    // guard against cached rows with missing fields.
                    var data = list.Find(x => x.ID == city.ID);
                    if (data == null) { return true; }
                    if (data.ID <= 0) { return true; }
                    if (data.DistrictID <= 0) { return true; }
                    if (string.IsNullOrEmpty(data.CityName)) { return true; }
                    if (data.CityName.ToLower() == name.ToLower()) { return false; }
                }
                foreach (City_D item in list)
                {
                    if (string.IsNullOrEmpty(item.CityName)) { continue; }
                    if (item.CityName.ToLower() == name.ToLower())
                    {
                        return true;
                    }
                }
                return false;
            }
            catch (Exception) { throw; }
        }
        /// <summary>
        /// Insert needs a positive DistrictID and a non-empty name that passes IsContainsLetter.
        /// That name must not already be used by any cached city, compared ignoring case.
        /// </summary>
        public static bool IsDataOkforInsert(City_D data)
        {
            if (data == null) { return false; }
            if (data.DistrictID <= 0) { return false; }
            if (string.IsNullOrEmpty(data.CityName)) { return false; }
            if (!UtilityMethods_BAL.IsContainsLetter(data.CityName)) { return false; }
            if (CheckName_isExist(data.CityName)) { return false; }
            return true;//its mean we can insert data..
        }
        /// <summary>
        /// The ID passed in must equal data.ID. Field checks run first, then existence and owner
        /// permission. The name check passes data itself, so keeping the record's own name does not
        /// count as a duplicate.
        /// </summary>
        public static bool IsDataOkforUpdate(int IDforupdate, City_D data)
        {
            if (data == null || IDforupdate <= 0 || IDforupdate != data.ID) { return false; }
            if (data.DistrictID <= 0) { return false; }
            if (string.IsNullOrEmpty(data.CityName)) { return false; }
            if (!UtilityMethods_BAL.IsContainsLetter(data.CityName)) { return false; }
            if (!IsExistDataInDatabase(data)) { return false; }
            if (!ISUpdatePermition(data)) { return false; }
            if (CheckName_isExist(data.CityName, data)) { return false; }
            return true;//its mean we can update data..
        }
        public static bool IsDataOkforDelete(City_D data)
        {
            if (data == null) { return false; }
            // Default records, with an ID up to Max_DefaultRecords, and IDs of 0 or less are
            // refused before any cache lookup.
            if (data.ID <= Max_DefaultRecords) { return false; }
            if (!IsExistDataInDatabase(data)) { return false; }
            if (!ISDeletePermition(data)) { return false; }
            return true;//its mean we can Delete data..
        }

        public static List<City_D> ReadData()
        {
            try
            {
                // Loads from the database only when the cache has no entry under Key.
                return cacheMemory.GetOrAdd(Key, () => LoadDatafromDatabase());
            }
            catch (Exception) { throw; }
        }
        public static bool Insert(City_D Data)
        {
            try
            {
                if (IsDataOkforInsert(Data))
                {
                    CityDal data1 = GetMainData(Data);
                    // The cache is cleared before the data-layer write, so even if the write
                    // throws, the next read reloads from the database.
                    cacheMemory.RemoveData(Key);
                    CityService_Dal.Insert(data1);
                    return true;
                }
            }
            catch (Exception) { throw; }
            return false;
        }
        public static bool Update(int IDforUpdate, City_D Data)
        {
            try
            {
                if (IsDataOkforUpdate(IDforUpdate, Data))
                {
                    // Both the checked ID and the rebuilt row go to the data layer; validation has
                    // already ensured they carry the same ID.
                    CityDal data1 = GetMainData(Data);
                    cacheMemory.RemoveData(Key);
                    CityService_Dal.Update(IDforUpdate, data1);
                    return true;
                }
            }
            catch (Exception) { throw; }
            return false;
        }
        public static bool Delete(City_D data)
        {
            try
            {
                if (IsDataOkforDelete(data))
                {
                    // The record is rebuilt through GetMainData before deletion, so the row passed
                    // down carries the current user and time.
                    CityDal data1 = GetMainData(data);
                    cacheMemory.RemoveData(Key);
                    CityService_Dal.Delete(data1);
                    return true;
                }
            }
            catch (Exception) { throw; }
            return false;
        }

        /// <summary>
        /// Looks the record up in the cache by ID and passes its stored CreatedDate, not the
        /// caller's, to the session's owner-based update check.
        /// </summary>
        public static bool ISUpdatePermition(City_D maindata)
        {
            if (maindata == null || maindata.ID <= 0 || maindata.TableID <= 0) { return false; }
            var Data = ReadData().Find(x => x.ID == maindata.ID);
            if (Data == null) { return false; }
            if (!LogginInformation.AllowAndCheck_ByOwner_UpdatePermit(Data.CreatedDate))
            {
                return false;
            }
            return true;
        }
        /// <summary>
        /// Same lookup as ISUpdatePermition, but it uses the session's delete check.
        /// </summary>
        public static bool ISDeletePermition(City_D maindata)
        {
            if (maindata == null || maindata.ID <= 0 || maindata.TableID <= 0) { return false; }
            var Data = ReadData().Find(x => x.ID == maindata.ID);
            if (Data == null) { return false; }
            if (!LogginInformation.AllowAndCheck_ByOwner_DeletePermit(Data.CreatedDate))
            {
                return false;
            }
            return true;
        }

        /// <summary>
        /// Matches SearchValue against city, district and state names. A record with any of those
        /// three names null is skipped, even if another of its names would match.
        /// </summary>
        public static List<City_D> SearchData(string SearchValue)
        {
            //string SearchValue, should be change to lower case before call this function..
            var finaldata = new List<City_D>();
            var datalist = ReadData();
            foreach (City_D item in datalist)
            {
                if (item.CityName == null || item.DistrictName == null || item.StateName == null)
                {
                    continue;
                }
                else if (UtilityMethods_BAL.Contains(item.CityName, SearchValue) || UtilityMethods_BAL.Contains(item.DistrictName, SearchValue) || UtilityMethods_BAL.Contains(item.StateName, SearchValue))
                {
                    finaldata.Add(item);
                }
            }
            return finaldata;
        }
        /// <summary>
        /// Reads LogginInformation.CityList, not this service's cache. An ID of 0 or less, or one
        /// not found there, returns an empty string.
        /// </summary>
        public static string GetCityName(int cityid)
        {
            string cityname = "";
            if (cityid <= 0) { return cityname; }
            var data = LogginInformation.CityList.Find(x => x.ID == cityid);
            if (data != null)
            {
                if (data.ID > 0)
                {
                    cityname = data.CityName;
                }
            }
            return cityname;
        }
    }
}
