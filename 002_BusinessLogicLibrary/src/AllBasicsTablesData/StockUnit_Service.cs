/*
 * Keeps the stock units in a cache keyed by this table's ID and checks every insert, update and
 * delete before passing it to StockUnitService_Dal. A stock unit has a name, a print name, a
 * decimal count and an optional conversion into one child unit. ReadData fills the cache from the
 * data layer on first use, and each write that passes its checks removes the entry so the next
 * read reloads. Validation is layered: Isdataok checks the fields, then the insert, update or
 * delete check adds name uniqueness, the default-record limit, existence and owner permission. The
 * chain helpers walk the child links in LogginInformation.StockUnitList to find a unit's children,
 * its parents and the units that may become its child.
 */
using BusinessLogic_Library.Utility;
using DataAccess_Library.BacisTables;

using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;


namespace BusinessLogic_Library.AllBasicsTablesData
{
    public sealed class StockUnit_Service
    {
        public static string GetTableName()
        {
            return StockUnitService_Dal.GetTableName();
        }
        public static int GetTableID()
        {
            return StockUnitService_Dal.GetTableID();
        }
        /// <summary>
        /// This value is read once from the data layer when the class is first used; Isdataok
        /// accepts decimal counts from 0 up to it.
        /// </summary>
        public static int Max_UnitDeimals { get; } = StockUnitService_Dal.GetSystemMaxDecimals();
        /// <summary>
        /// Records whose ID is at or below this value are the default units, and the update and
        /// delete checks refuse them.
        /// </summary>
        internal static int Max_DefaultRecords { get; } = StockUnitService_Dal.GetSystemDefaultRecords();
        /// <summary>
        /// Only Key is stored in this cache, and its entry holds the list that ReadData returns.
        /// </summary>
        private static readonly UiCacheMemory cacheMemory = new UiCacheMemory();
        private static int Key { get; } = GetTableID();
        /// <summary>
        /// Maps each data-layer row to a StockUnit_D and builds a conversion label when the unit
        /// has a child, then sorts the result ascending with GetSortedList_ByStringValue.
        /// </summary>
        private static List<StockUnit_D> LoadDatafromDatabase()
        {
            List<StockUnit_D> newlist = [];

            List<StockUnitDal> getlist = StockUnitService_Dal.ReadData();

            foreach (StockUnitDal stockitem in getlist)
            {
                StockUnit_D item = new StockUnit_D
                {
                    ID = stockitem.ID,
                    TableID = stockitem.TableID,
                    CreatedBy = stockitem.CreatedBy,
                    CreatedDate = stockitem.CreatedDate,
                    CreatedByUserID = stockitem.CreatedByUserID,
                    UnitName = stockitem.UnitName,
                    UnitNamePrint = stockitem.UnitNamePrint,
                    NumberOfDecimal = stockitem.NumberOfDecimal,
                    ConversionValue = stockitem.ConversionValue,
                    ChiledID = stockitem.ChiledID
                };
                // If either the conversion value or the child ID is zero, the unit has no
                // conversion and no label is built.
                if (stockitem.ConversionValue > 0 && stockitem.ChiledID > 0)
                {
                    // If the child ID is not in the list, Find returns null and the child name is
                    // left empty.
                    string? unitname = getlist.Find(x => x.ID == stockitem.ChiledID)?.UnitName;
                    // For example, a unit Box with value 12 and child Pcs gives "1Box  =  12Pcs".
                    // The child name is looked up in the raw rows, so a child listed later in the
                    // rows is still found.
                    item.ConversionValue_Name = "1" + stockitem.UnitName + "  =  " + stockitem.ConversionValue + unitname;
                }
                newlist.Add(item);

            }

            return UtilityMethods_BAL.GetSortedList_ByStringValue(newlist, SortOrder.ASC);
        }
        /// <summary>
        /// Copies the unit's own fields but writes the current login user name, the user ID and the
        /// present time as the creator, so an update or delete sends these values instead of the
        /// stored ones.
        /// </summary>
        private static StockUnitDal GetMainData(StockUnit_D item)
        {
            string createdby = LogginInformation.Default_UserName();
            DateTime createddate = DateTime.Now;
            StockUnitDal data = new StockUnitDal
            {
                ID = item.ID,
                TableID = item.TableID,
                CreatedBy = createdby,
                CreatedDate = createddate,
                CreatedByUserID = LogginInformation.UserID,
                UnitName = item.UnitName,
                UnitNamePrint = item.UnitNamePrint,
                NumberOfDecimal = item.NumberOfDecimal,
                ConversionValue = item.ConversionValue,
                ChiledID = item.ChiledID
            };
            return data;
        }

        /// <summary>
        /// Drops the cached list and reloads it on a thread-pool thread, so the next ReadData
        /// returns fresh rows without the load running on the calling thread.
        /// </summary>
        public static async Task ReloadDataAsync()
        {
            await Task.Run(() =>
            {
                cacheMemory.RemoveData(Key);
                _ = ReadData();
            });
        }
        /// <summary>
        /// This checks the cached list, not the database itself. The unit must be found by ID with
        /// a positive ID and TableID, and its TableID must equal the caller's.
        /// </summary>
        private static bool IsExistDataInDatabase(StockUnit_D data)
        {
            if (data == null || data.ID <= 0)
            {
                return false;
            }
            var Data = ReadData().Find(x => x.ID == data.ID);
            return Data is { ID: > 0, TableID: > 0 } && Data.TableID == data.TableID;
        }
        /// <summary>
        /// Returns true when the name is taken, comparing lower-cased names. An empty name also
        /// counts as taken.
        /// </summary>
        public static bool CheckName_isExist(string name, StockUnit_D? stockunit = null)
        {
            try
            {
                if (string.IsNullOrEmpty(name))
                {
                    return true;
                }

                List<StockUnit_D> list = ReadData();

                // If editing, exclude the current stockunit being edited
                if (stockunit != null && stockunit.ID > 0)
                {
                    // When editing, a unit missing from the cache or stored without a name is
                    // reported as taken. Keeping the unit's own stored name in any letter case is
                    // allowed: editing ID 7 from "Box" to "BOX" returns false here.
                    if (!string.IsNullOrEmpty(stockunit.UnitName))
                    {
                        if (!IsExistDataInDatabase(stockunit))
                        {
                            return true;
                        }
                        var find = list.Find(x => x.ID == stockunit.ID);
                        if (find is not { ID: > 0 } || string.IsNullOrEmpty(find.UnitName))
                        {
                            return true;
                        }
                        else if (find.UnitName.ToLower() == name.ToLower())
                        {
                            return false;
                        }
                    }
                }

                // In all other cases, any unit with the same lower-cased name makes the name
                // taken. When editing, the unit's own stored name differs from the new one by this
                // point, so the unit cannot match itself.
                foreach (StockUnit_D item in list)
                {
                    if (!string.IsNullOrEmpty(item.UnitName))
                    {
                        if (item.UnitName.ToLower() == name.ToLower())
                        {
                            return true;
                        }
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
        /// Field rules shared by insert and update: both names must be non-empty and pass
        /// IsContainsLetter, the decimal count must lie between 0 and Max_UnitDeimals, and the
        /// conversion value and child ID may be zero but not negative.
        /// </summary>
        private static bool Isdataok(StockUnit_D data)
        {
            if (data == null)
            {
                return false;
            }
            //Name Letter check
            if (string.IsNullOrEmpty(data.UnitName))
            {
                return false;
            }
            if (string.IsNullOrEmpty(data.UnitNamePrint))
            {
                return false;
            }
            if (!UtilityMethods_BAL.IsContainsLetter(data.UnitName))
            {
                return false;
            }
            if (!UtilityMethods_BAL.IsContainsLetter(data.UnitNamePrint))
            {
                return false;
            }
            if (data.NumberOfDecimal > Max_UnitDeimals)
            {
                return false;
            }
            if (data.NumberOfDecimal < 0)
            {
                return false;
            }
            if (data.ConversionValue < 0)
            {
                return false;
            }
            if (data.ChiledID < 0)
            {
                return false;
            }
            return true;
        }
        /// <summary>
        /// An insert also needs a name that no other unit has, ignoring letter case.
        /// </summary>
        public static bool IsDataOkforInsert(StockUnit_D data)
        {
            if (!Isdataok(data))
            {
                return false;
            }
            if (CheckName_isExist(data.UnitName))
            {
                return false;
            }
            return true;
        }
        /// <summary>
        /// The checks run in order and the first failure returns false. The cache is read only
        /// after the ID, its match with data.ID, the fields and the default-record limit have all
        /// passed.
        /// </summary>
        public static bool IsDataOkforUpdate(int IDforupdate, StockUnit_D data)
        {

            if (IDforupdate <= 0)
            {
                return false;
            }
            if (data == null)
            {
                return false;
            }
            if (IDforupdate != data.ID)
            {
                return false;
            }
            if (!Isdataok(data))
            {
                return false;
            }
            // Default units are locked: if Max_DefaultRecords were 5, IDs 1 to 5 could not be
            // updated.
            if (IDforupdate <= Max_DefaultRecords)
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
            if (CheckName_isExist(data.UnitName, data))
            {
                return false;
            }
            return true;

        }
        /// <summary>
        /// A delete needs no field or name check, only an ID above the defaults, a matching cached
        /// record and delete permission. IsExistDataInDatabase refuses an ID of zero or less.
        /// </summary>
        public static bool IsDataOkforDelete(StockUnit_D data)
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
        /// <summary>
        /// Returns the cached list, building it with LoadDatafromDatabase on the first call or
        /// after the entry has been removed.
        /// </summary>
        public static List<StockUnit_D> ReadData()
        {
            try
            {
                return cacheMemory.GetOrAdd(Key, LoadDatafromDatabase);

            }
            catch (Exception)
            {
                throw;
            }
        }
        /// <summary>
        /// The cache entry is removed before the data-layer write, so the next ReadData reloads
        /// even if the write throws. A failed check returns false and writes nothing.
        /// </summary>
        public static bool Insert(StockUnit_D Data)
        {
            try
            {
                if (IsDataOkforInsert(Data))
                {
                    StockUnitDal maindata = GetMainData(Data);
                    cacheMemory.RemoveData(Key);
                    StockUnitService_Dal.Insert(maindata);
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
        /// Writes under IDforUpdate, which IsDataOkforUpdate has already required to equal Data.ID.
        /// </summary>
        public static bool Update(int IDforUpdate, StockUnit_D Data)
        {
            try
            {
                if (IsDataOkforUpdate(IDforUpdate, Data))
                {
                    StockUnitDal maindata = GetMainData(Data);
                    cacheMemory.RemoveData(Key);
                    StockUnitService_Dal.Update(IDforUpdate, maindata);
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
        /// The row comes from GetMainData, so the data layer receives the current user and time as
        /// the creator, as it does for an insert.
        /// </summary>
        public static bool Delete(StockUnit_D data)
        {
            try
            {
                if (IsDataOkforDelete(data))
                {
                    StockUnitDal maindata = GetMainData(data);
                    cacheMemory.RemoveData(Key);
                    StockUnitService_Dal.Delete(maindata);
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
        /// Permission is judged from the stored record's CreatedDate, not the caller's copy,
        /// through LogginInformation.AllowAndCheck_ByOwner_UpdatePermit. A unit missing from the
        /// cache is refused.
        /// </summary>
        public static bool ISUpdatePermition(StockUnit_D maindata)
        {
            if (maindata == null || maindata.ID <= 0 || maindata.TableID <= 0)
            {
                return false;
            }
            StockUnit_D? finddata = ReadData().Find(x => x.ID == maindata.ID);
            if (finddata != null && LogginInformation.AllowAndCheck_ByOwner_UpdatePermit(finddata.CreatedDate))
            {
                return true;
            }
            return false;
        }
        /// <summary>
        /// This works like the update check but asks AllowAndCheck_ByOwner_DeletePermit.
        /// </summary>
        public static bool ISDeletePermition(StockUnit_D maindata)
        {
            if (maindata == null || maindata.ID <= 0 || maindata.TableID <= 0)
            {
                return false;
            }
            StockUnit_D? finddata = ReadData().Find(x => x.ID == maindata.ID);
            if (finddata != null && LogginInformation.AllowAndCheck_ByOwner_DeletePermit(finddata.CreatedDate))
            {
                return true;
            }
            return false;
        }
        /// <summary>
        /// Keeps the units of DataList whose name matches SearchValue under
        /// UtilityMethods_BAL.Contains, in DataList's order. Units with a null name are skipped.
        /// </summary>
        public static List<StockUnit_D> SearchData(string SearchValue, List<StockUnit_D> DataList)
        {
            List<StockUnit_D> filteredData = [];

            foreach (StockUnit_D item in DataList)
            {
                //Name fillter
                if (item.UnitName != null && UtilityMethods_BAL.Contains(item.UnitName, SearchValue))
                {
                    filteredData.Add(item);
                    continue;
                }
            }
            return filteredData; // Return the list of matched search results
        }
        /// <summary>
        /// Follows the ChiledID links down from MainID in LogginInformation.StockUnitList and
        /// returns every unit below it, sorted ascending by integer value. For example, Box (ID 5,
        /// child 8), Pack (ID 8, child 3) and Pcs (ID 3, child 0) give 5, 8, 3; dropping MainID 5
        /// and sorting leaves 3, 8.
        /// </summary>
        public static List<StockUnit_D> GetAllChildren(int MainID)
        {
            List<StockUnit_D> clildren = [];
            if (MainID > 0)
            {
                List<StockUnit_D> allgroups = LogginInformation.StockUnitList.Where(x => x.ID > 0).ToList();

                try
                {
                    StockUnit_D? currentGroup = allgroups.FirstOrDefault(g => g.ID == MainID);
                    // A chain that loops back on itself stops at the first repeated unit.
                    while (currentGroup != null && !clildren.Exists(c => c.ID == currentGroup.ID))
                    {
                        clildren.Add(currentGroup);
                        // A ChiledID of 0 finds nothing, because units with an ID of 0 or less
                        // were filtered out, so the walk ends at a unit without a child.
                        currentGroup = allgroups.FirstOrDefault(g => g.ID == currentGroup.ChiledID);
                    }
                }
                catch (Exception ex)
                {
                    // An exception ends the walk, and the units collected so far are still
                    // returned.
                    _ = ex.Message;
                }


            }
            return UtilityMethods_BAL.GetSortedList_ByIntegerValue(clildren.Where(x => x.ID != MainID).ToList(), SortOrder.ASC);
        }
        /// <summary>
        /// Collects every unit whose chain leads down to MainID, following each branch recursively.
        /// Each unit is added once, and a cycle stops at the first unit already visited.
        /// </summary>
        public static List<StockUnit_D> GetAllParents(int MainID)
        {
            return GetAllParents(MainID, []);
        }
        /// <summary>
        /// Works depth-first: each unit that names MainID as its child is added, followed by its
        /// own parents. The shared visited set adds a unit reached by two branches only once.
        /// MainID is not placed in visited at the start, so on a loop it can appear in the result.
        /// </summary>
        private static List<StockUnit_D> GetAllParents(int MainID, HashSet<int> visited)
        {
            List<StockUnit_D> getparents = [];
            if (MainID > 0)
            {
                try
                {
                    List<StockUnit_D> allgroups = LogginInformation.StockUnitList.Where(x => x.ChiledID == MainID).ToList();

                    foreach (StockUnit_D group in allgroups.ToList())
                    {
                        if (group != null && visited.Add(group.ID))
                        {
                            getparents.Add(group);
                            List<StockUnit_D> allgroups2 = GetAllParents(group.ID, visited);
                            getparents.AddRange(allgroups2);
                        }
                    }
                }
                catch (Exception ex)
                {
                    _ = ex.Message;
                }
            }
            return getparents;
        }
        /// <summary>
        /// Follows a single line upward: the first unit whose child is MainID, then the first unit
        /// whose child is that one, and so on. Where several units share a child, only the first is
        /// taken, unlike GetAllParents.
        /// </summary>
        public static List<StockUnit_D> GetAllParents2(int MainID)
        {
            List<StockUnit_D> clildren = [];
            if (MainID > 0)
            {
                List<StockUnit_D> allgroups = LogginInformation.StockUnitList.Where(x => x.ID > 0).ToList();

                try
                {
                    StockUnit_D? currentGroup = allgroups.FirstOrDefault(g => g.ChiledID == MainID);
                    while (currentGroup != null)
                    {
                        clildren.Add(currentGroup);
                        currentGroup = allgroups.FirstOrDefault(g => g.ChiledID == currentGroup.ID);
                    }
                }
                catch (Exception ex)
                {
                    _ = ex.Message;
                }


            }
            return clildren;
        }
        /// <summary>
        /// Returns every unit except MainID and all units whose chain leads down to it, sorted
        /// ascending by string value. None of the units left can reach MainID through its own
        /// children, so making any of them MainID's child cannot close a loop. A MainID of zero or
        /// less gives an empty list.
        /// </summary>
        public static List<StockUnit_D> GetAllData_Without_ItsParents(int MainID)
        {
            List<StockUnit_D> stock = [];

            if (MainID > 0)
            {
                // Convert secondList to a HashSet for faster lookups
                HashSet<int> secondListIds = GetAllParents(MainID).GetListAll_PrimaryKeysID().ToHashSet();

                // Filter the first list
                stock = LogginInformation.StockUnitList.Where(item => !secondListIds.Contains(item.ID)).ToList();

                // Exclude this unit itself
                stock = stock.Where(x => x.ID != MainID).ToList();
            }

            return UtilityMethods_BAL.GetSortedList_ByStringValue(stock, SortOrder.ASC);
        }
        /// <summary>
        /// Returns true when any unit in LogginInformation.StockUnitList has MainID as its child.
        /// For a MainID of 0, this is true whenever some unit has no child.
        /// </summary>
        public static bool IsTheirAnyParent(int MainID)
        {

            if (LogginInformation.StockUnitList.Where(x => x.ChiledID == MainID).ToList().Count > 0)
            {
                return true;
            }
            return false;
        }

    }
}
