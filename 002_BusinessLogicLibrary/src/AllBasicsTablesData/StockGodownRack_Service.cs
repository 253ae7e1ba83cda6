/*
 * Keeps the list of stock godown racks for the business layer. StockGodownRack_D is the record
 * handed to callers. StockGodownRack_Service reads, validates and writes these records through
 * StockGodownRackService_Dal. Reads go through a static cacheMemory keyed by the table ID, and
 * LoadDatafromDatabase fills it, copying each rack's godown name from
 * LogginInformation.StockGodownList. Insert, Update and Delete first run the matching IsDataOkfor
 * check, which combines existence, permission and duplicate-name tests against that cached list.
 * They then clear the cache entry before writing, so the next ReadData reloads. A rack name only
 * counts as a duplicate within the same godown.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using BusinessLogic_Library.Utility;
using DataAccess_Library.BacisTables;

namespace BusinessLogic_Library.AllBasicsTablesData
{
    /// <summary>
    /// Rack record built from a database row plus the looked-up godown name; ID is its integer sort
    /// key and RackName its string sort key, with a null name sorting as an empty string.
    /// </summary>
    public sealed class StockGodownRack_D : CommanFeilds_BAL, ISortable_String, ISortable_Integer
    {
        public string RackName { get; set; } = string.Empty;
        public int GodownID { get; set; }
        /// <summary>
        /// Not read from the rack row but filled at load time: it stays empty when GodownID is 0 or
        /// less, and becomes "Error" when no godown in the list has that ID.
        /// </summary>
        public string GodownName { get; set; } = string.Empty;

        public int Sortby_Integer()
        {
            return ID;
        }

        public string Sortby_String()
        {
            if (RackName == null)
            {
                return "";
            }
            return RackName;
        }

    }
    public sealed class StockGodownRack_Service
    {
        public static string GetTableName()
        {
            return StockGodownRackService_Dal.GetTableName();
        }
        public static int GetTableID()
        {
            return StockGodownRackService_Dal.GetTableID();
        }
        /// <summary>
        /// One instance shared by every static method here; the whole rack list lives under the
        /// single entry Key, which is the table ID.
        /// </summary>
        static readonly UiCacheMemory cacheMemory = new UiCacheMemory();
        static int Key { get; } = GetTableID();
        /// <summary>
        /// Count of system default rows, read once; IDs at or below it fail IsDataOkforDelete, e.g.
        /// with a value of 3, racks 1 to 3 can't be deleted.
        /// </summary>
        internal static int Max_DefaultRecords { get; } = StockGodownRackService_Dal.GetSystemDefaultRecords();
        /// <summary>
        /// Converts each DAL row into a StockGodownRack_D and returns them sorted ascending through
        /// GetSortedList_ByStringValue; ReadData passes it to cacheMemory as the loader.
        /// </summary>
        private static List<StockGodownRack_D> LoadDatafromDatabase()
        {
            List<StockGodownRack_D> dataList = new List<StockGodownRack_D>();

            List<StockGodownRack_Dal> dallist = StockGodownRackService_Dal.ReadData();

            List<StockGodown_D> godownList = LogginInformation.StockGodownList;

            foreach (var item in dallist)
            {
                StockGodownRack_D data = new StockGodownRack_D
                {
                    ID = item.ID,
                    TableID = item.TableID,
                    CreatedBy = item.CreatedBy,
                    CreatedDate = item.CreatedDate,
                    CreatedByUserID = item.CreatedByUserID,
                    RackName = item.RackName,
                    GodownID = item.GodownID,
                };
                // A GodownID of 0 or less skips the lookup and leaves GodownName as its empty
                // default.
                if (item.GodownID > 0)
                {
                    StockGodown_D? _godownName = godownList.Find(x => x.ID == item.GodownID);
                    if (_godownName != null)
                    {
                        data.GodownName = _godownName.StockGodownName;
                    }
                    else
                    {
                        data.GodownName = "Error";
                    }
                }
                dataList.Add(data);
            }
            return dataList.GetSortedList_ByStringValue(SortOrder.ASC);
        }
        /// <summary>
        /// Builds the row given to the DAL: ID, TableID, RackName and GodownID come from the item,
        /// but the three created fields are replaced by the current user name, user ID and
        /// DateTime.Now on every insert, update and delete.
        /// </summary>
        private static StockGodownRack_Dal GetMainData(StockGodownRack_D item)
        {
            string thisUsername = LogginInformation.Default_UserName();
            DateTime now = DateTime.Now;
            StockGodownRack_Dal maindata = new StockGodownRack_Dal
            {
                ID = item.ID,
                TableID = item.TableID,
                CreatedBy = thisUsername,
                CreatedDate = now,
                CreatedByUserID = LogginInformation.UserID,
                RackName = item.RackName,
                GodownID = item.GodownID,
            };
            return maindata;
        }
        /// <summary>
        /// Drops the cached list and reads it again inside Task.Run, so the database load runs on a
        /// thread-pool thread rather than the caller's.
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
        /// True only when the cached list holds a record with the same ID, that record has positive
        /// ID and TableID, and its TableID equals the caller's; a matching ID with a different
        /// TableID is rejected.
        /// </summary>
        private static bool IsExistDataInDatabase(StockGodownRack_D data)
        {
            if (data == null && data.ID <= 0)
            {
                return false;
            }
            StockGodownRack_D? thisdata = ReadData().Find(x => x.ID == data.ID);
            if (thisdata == null)
            {
                return false;
            }
            if (thisdata.ID <= 0)
            {
                return false;
            }
            if (thisdata.TableID <= 0)
            {
                return false;
            }
            if (thisdata.TableID != data.TableID)
            {
                return false;
            }
            return true;
        }

        /// <summary>
        /// Answers whether name is taken in godownID, comparing case-insensitively via ToLower; an
        /// empty name counts as taken. For an edit, keeping the record's own name and godown
        /// returns false: rack 7 "Top" in godown 2 saved as "TOP" in godown 2 passes, while
        /// renaming it to "Shelf" when another rack "shelf" is in godown 2 returns true. The same
        /// name in another godown is no clash.
        /// </summary>
        public static bool CheckName_isExist(string name, int godownID, StockGodownRack_D? godownrack = null)
        {
            try
            {
                if (string.IsNullOrEmpty(name))
                {
                    return true;
                }
                List<StockGodownRack_D> dataList = ReadData();
                // Edit path only, for a saved record; each failed lookup below answers true so the
                // update is refused.
                if (godownrack != null && godownrack.ID > 0 && godownrack.GodownID > 0 && !string.IsNullOrEmpty(godownrack.RackName))
                {
                    bool check = IsExistDataInDatabase(godownrack);
                    if (check == false)
                    {
                        return true;
                    }
                    StockGodownRack_D? editDataFromList = dataList.Find(x => x.ID == godownrack.ID);
                    if (editDataFromList == null)
                    {
                        return true;
                    }
                    if (editDataFromList.ID <= 0)
                    {
                        return true;
                    }
                    if (editDataFromList.GodownID <= 0)
                    {
                        return true;
                    }
                    if (string.IsNullOrEmpty(editDataFromList.RackName))
                    {
                        return true;
                    }
                    // Unchanged name and godown on the edited record; without this it would match
                    // itself in the loop below.
                    if (editDataFromList.RackName.ToLower() == name.ToLower() && editDataFromList.GodownID == godownID)
                    {
                        return false;
                    }
                }
                // Any rack with this name in this godown, including the edited one after a name or
                // godown change, makes it a duplicate.
                foreach (var item in dataList)
                {
                    if (!string.IsNullOrEmpty(item.RackName) && item.RackName.ToLower() == name.ToLower() && item.GodownID == godownID)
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
        /// Insert needs a name that passes IsContainsLetter, a positive GodownID, and no rack of
        /// that name already in that godown.
        /// </summary>
        public static bool IsDataOkforInsert(StockGodownRack_D data)
        {
            if (data == null)
            {
                return false;
            }
            if (string.IsNullOrEmpty(data.RackName))
            {
                return false;
            }
            if (data.RackName.IsContainsLetter() == false)
            {
                return false;
            }
            if (data.GodownID <= 0)
            {
                return false;
            }
            if (CheckName_isExist(data.RackName, data.GodownID) == true)
            {
                return false;
            }
            return true;
        }
        /// <summary>
        /// Update also needs the ID argument to be positive and equal to data.ID. The record must
        /// exist with the same TableID, and the owner update permit must allow it. The name may
        /// only clash with the record itself.
        /// </summary>
        public static bool IsDataOkforUpdate(int IDforupdate, StockGodownRack_D data)
        {
            if (data == null)
            {
                return false;
            }
            if (IDforupdate <= 0 || IDforupdate != data.ID)
            {
                return false;
            }
            if (string.IsNullOrEmpty(data.RackName))
            {
                return false;
            }
            if (data.RackName.IsContainsLetter() == false)
            {
                return false;
            }
            if (data.GodownID <= 0)
            {
                return false;
            }
            if (IsExistDataInDatabase(data) == false)
            {
                return false;
            }
            if (ISUpdatePermition(data) == false)
            {
                return false;
            }
            if (CheckName_isExist(data.RackName, data.GodownID, data) == true)
            {
                return false;
            }
            return true;
        }
        /// <summary>
        /// Delete needs an ID above Max_DefaultRecords, a cached record with the same TableID, and
        /// the owner delete permit.
        /// </summary>
        public static bool IsDataOkforDelete(StockGodownRack_D data)
        {
            if (data == null)
            {
                return false;
            }
            if (data.ID <= Max_DefaultRecords)
            {
                return false;
            }
            if (IsExistDataInDatabase(data) == false)
            {
                return false;
            }
            if (ISDeletePermition(data) == false)
            {
                return false;
            }
            return true;
        }
        /// <summary>
        /// The existence, duplicate and permission checks all read through here;
        /// cacheMemory.GetOrAdd gets Key and LoadDatafromDatabase as the loader, and exceptions
        /// pass to the caller unchanged.
        /// </summary>
        public static List<StockGodownRack_D> ReadData()
        {
            try
            {
                return cacheMemory.GetOrAdd(Key, () => LoadDatafromDatabase());
            }
            catch (Exception)
            {
                throw;
            }
        }
        /// <summary>
        /// Returns false without writing when validation fails; otherwise clears the cache entry
        /// before the DAL insert, so the next ReadData loads from the database and includes the new
        /// rack.
        /// </summary>
        public static bool Insert(StockGodownRack_D Data)
        {
            try
            {
                if (IsDataOkforInsert(Data) == true)
                {
                    StockGodownRack_Dal maindata = GetMainData(Data);
                    cacheMemory.RemoveData(Key);
                    StockGodownRackService_Dal.Insert(maindata);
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
        /// IDforUpdate goes to the DAL as the row to change; validation has already required it to
        /// equal Data.ID.
        /// </summary>
        public static bool Update(int IDforUpdate, StockGodownRack_D Data)
        {
            try
            {
                if (IsDataOkforUpdate(IDforUpdate, Data) == true)
                {
                    StockGodownRack_Dal maindata = GetMainData(Data);
                    cacheMemory.RemoveData(Key);
                    StockGodownRackService_Dal.Update(IDforUpdate, maindata);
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
        /// Builds a full row with GetMainData to hand the DAL the record to delete.
        /// </summary>
        public static bool Delete(StockGodownRack_D data)
        {
            try
            {
                if (IsDataOkforDelete(data) == true)
                {
                    StockGodownRack_Dal maindata = GetMainData(data);
                    cacheMemory.RemoveData(Key);
                    StockGodownRackService_Dal.Delete(maindata);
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
        /// Uses the CreatedDate of the cached copy, not of the caller's object, for the permit
        /// decision; a record missing from the cache returns false.
        /// </summary>
        public static bool ISUpdatePermition(StockGodownRack_D maindata)
        {
            if (maindata == null || maindata.ID <= 0 || maindata.TableID <= 0)
            {
                return false;
            }
            StockGodownRack_D? item = ReadData().Find(x => x.ID == maindata.ID);
            return item != null && LogginInformation.AllowAndCheck_ByOwner_UpdatePermit(item.CreatedDate);
        }
        public static bool ISDeletePermition(StockGodownRack_D maindata)
        {
            if (maindata == null || maindata.ID <= 0 || maindata.TableID <= 0)
            {
                return false;
            }
            StockGodownRack_D? item = ReadData().Find(x => x.ID == maindata.ID);
            return item != null && LogginInformation.AllowAndCheck_ByOwner_DeletePermit(item.CreatedDate);
        }
        /// <summary>
        /// Filters the rack list held by LogginInformation, not the list from ReadData; an empty
        /// source or no match gives an empty list.
        /// </summary>
        public static List<StockGodownRack_D> GetDataBYGodownID(int Godownid)
        {
            List<StockGodownRack_D> DataList = new List<StockGodownRack_D>();

            if (LogginInformation.StockGodownRackList.Count > 0)
            {
                DataList = (from x in LogginInformation.StockGodownRackList
                            where x.GodownID == Godownid
                            select x).ToList();
            }
            return DataList;
        }
        /// <summary>
        /// Keeps items whose rack name or godown name matches SearchValue through
        /// UtilityMethods_BAL.Contains; an item with either name null is left out even if the other
        /// would match.
        /// </summary>
        public static List<StockGodownRack_D> SearchData(string SearchValue, List<StockGodownRack_D> DataList)
        {
            List<StockGodownRack_D> FilterData = new List<StockGodownRack_D>();

            foreach (var item in DataList)
            {
                if (item.RackName != null && item.GodownName != null)
                {
                    if (UtilityMethods_BAL.Contains(item.RackName, SearchValue) || UtilityMethods_BAL.Contains(item.GodownName, SearchValue))
                    {
                        FilterData.Add(item);
                    }
                }
            }
            return FilterData;
        }
    }
}
