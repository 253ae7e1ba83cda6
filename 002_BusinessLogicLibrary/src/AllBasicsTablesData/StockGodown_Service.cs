/*
 * Manages stock godown records. It loads them through StockGodownService_Dal, fills in each
 * record's parent name, and serves the list from a static cache stored under the table ID. Insert,
 * Update and Delete each run their validation method first, convert the record with GetMainData,
 * clear the cache and then call the data layer, so the next ReadData call reloads the data.
 * Validation reads the cached list to check existence, name uniqueness and owner-based
 * permissions. The tree helpers walk parent links in LogginInformation.StockGodownList instead of
 * the cache to find ancestors and descendants.
 */
using BusinessLogic_Library.Utility;
using DataAccess_Library.BacisTables;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;

namespace BusinessLogic_Library.AllBasicsTablesData
{
    public sealed class StockGodown_Service
    {
        /// <summary>
        /// Shared by all callers: ReadData fills it under Key, and every write clears that entry
        /// before calling the data layer.
        /// </summary>
        private static readonly UiCacheMemory cacheMemory = new UiCacheMemory();
        /// <summary>
        /// Computed once from the table ID, so the godown list always sits under the same cache
        /// key.
        /// </summary>
        private static int Key { get; } = GetTableID();

        public static string GetTableName()
        {
            return StockGodownService_Dal.GetTableName();
        }
        public static int GetTableID()
        {
            return StockGodownService_Dal.GetTableID();
        }

        private static List<StockGodown_D> LoadDatafromDatabase()
        {
            var MainData = new List<StockGodown_D>();

            List<StockGodown_Dal> dalList = StockGodownService_Dal.ReadData();

            foreach (var item in dalList)
            {
                var Data = new StockGodown_D
                {
                    ID = item.ID,
                    TableID = item.TableID,
                    CreatedBy = item.CreatedBy,
                    CreatedDate = item.CreatedDate,
                    CreatedByUserID = item.CreatedByUserID,
                    StockGodownName = item.StockGodownName,
                    StockGodownPrintName = item.StockGodownPrintName,
                    ParentID = item.ParentID
                };


                // Parent names are resolved within the same loaded list. A ParentID that points to
                // an ID missing from the list gives "Not found", and a zero or negative ParentID
                // takes the configured root label.
                if (item.ParentID > 0)
                {

                    StockGodown_Dal? parent = dalList.Find(x => x.ID == item.ParentID);
                    if (parent != null)
                    {
                        Data.ParentGodownName = parent.StockGodownName;
                    }
                    else
                    {
                        Data.ParentGodownName = "Not found";
                    }
                }
                else
                {
                    Data.ParentGodownName = UsersUISettings_BAL.ParentGroupNameValue();
                }


                MainData.Add(Data);
            }


            // The list is sorted ascending through the string sort helper before it is returned
            // for caching.
            return UtilityMethods_BAL.GetSortedList_ByStringValue<StockGodown_D>(MainData, SortOrder.ASC);
        }

        private static StockGodown_Dal GetMainData(StockGodown_D item)
        {
            // The creator fields come from the current login and the clock, not from item, so
            // every insert, update and delete sends the acting user and the time of the call.
            var createdby = LogginInformation.Default_UserName();
            var createddate = DateTime.Now;


            var dataObject = new StockGodown_Dal
            {
                ID = item.ID,
                TableID = item.TableID,
                CreatedBy = createdby,
                CreatedDate = createddate,
                CreatedByUserID = LogginInformation.UserID,
                StockGodownName = item.StockGodownName,
                StockGodownPrintName = item.StockGodownPrintName,
                ParentID = item.ParentID
            };


            return dataObject;
        }


        public static async Task ReloadDataAsync()
        {
            // Runs on the thread pool: the cache entry is dropped and ReadData then refills it
            // from the database.
            await Task.Run(() =>
            {
                cacheMemory.RemoveData(Key);
                ReadData();

            });
        }


        /// <summary>
        /// Checks the cached list, not the database directly. A record counts as existing only when
        /// its ID is found and the stored TableID is positive and equal to the one given.
        /// </summary>
        private static bool IsExistDataInDatabase(StockGodown_D data)
        {
            if (data == null || data.ID <= 0)
            {
                return false;
            }
            StockGodown_D record1 = ReadData().Find(x => x.ID == data.ID);

            if (record1 == null || record1.ID <= 0 || record1.TableID <= 0 || record1.TableID != data.TableID)
            {
                return false;
            }
            return true;
        }

        /// <summary>
        /// Returns true when the name cannot be used. An empty name counts as taken, so callers
        /// reject it.
        /// </summary>
        public static bool CheckName_isExist(string name, StockGodown_D godown = null)
        {
            try
            {
                if (string.IsNullOrEmpty(name))
                {
                    return true;
                }

                var LoadedData = ReadData();

                // When the record being edited is passed in, it must exist in the cache, and it
                // may keep its own name.
                if (godown != null && godown.ID > 0 && !string.IsNullOrEmpty(godown.StockGodownName))
                {
                    if (!IsExistDataInDatabase(godown))
                    {
                        return true;
                    }

                    var exsit = LoadedData.Find(x => x.ID == godown.ID);

                    if (exsit == null || exsit.ID <= 0 || string.IsNullOrEmpty(exsit.StockGodownName))
                    {
                        return true;
                    }

                    // Comparison ignores case through ToLower: renaming ID 5 from "Main" to "MAIN"
                    // returns false here, so the update is allowed.
                    if (exsit.StockGodownName.ToLower() == name.ToLower())
                    {
                        return false;
                    }
                }


                // Otherwise any record with the same lower-cased name blocks the name; for
                // example, "Store" is taken if ID 7 is named "store".
                foreach (StockGodown_D item in LoadedData)
                {
                    if (!string.IsNullOrEmpty(item.StockGodownName) && item.StockGodownName.ToLower() == name.ToLower())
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
        /// Insert needs both names set and each containing a letter. It also needs a positive
        /// ParentID, so a new godown never becomes a root, and a name that no cached record uses.
        /// </summary>
        public static bool IsDataOkforInsert(StockGodown_D data)
        {
            if (data == null)
            {
                return false;
            }

            if (string.IsNullOrEmpty(data.StockGodownName))
            {
                return false;
            }

            if (string.IsNullOrEmpty(data.StockGodownPrintName))
            {
                return false;
            }


            if (!UtilityMethods_BAL.IsContainsLetter(data.StockGodownName))
            {
                return false;
            }

            if (!UtilityMethods_BAL.IsContainsLetter(data.StockGodownPrintName))
            {
                return false;
            }


            if (data.ParentID <= 0)
            {
                return false;
            }

            if (CheckName_isExist(data.StockGodownName))
            {
                return false;
            }



            return true;
        }

        public static bool IsDataOkforUpdate(int IDforupdate, StockGodown_D data)
        {


            // The ID argument must be positive and equal to the record's own ID.
            if (data == null || IDforupdate <= 0 || IDforupdate != data.ID)
            {
                return false;
            }

            if (string.IsNullOrEmpty(data.StockGodownName))
            {
                return false;
            }

            if (string.IsNullOrEmpty(data.StockGodownPrintName))
            {
                return false;
            }


            if (!UtilityMethods_BAL.IsContainsLetter(data.StockGodownName))
            {
                return false;
            }

            if (!UtilityMethods_BAL.IsContainsLetter(data.StockGodownPrintName))
            {
                return false;
            }


            // Only records within the system default range may have ParentID 0. For example, if
            // Max_DefaultRecords is 3, ID 4 with ParentID 0 is rejected while ID 2 passes.
            if (IDforupdate > Max_DefaultRecords && data.ParentID == 0)
            {
                return false;
            }
            if (!IsExistDataInDatabase(data))
            {
                return false;
            }

            // Permission is judged from the stored record's creation date, not from the caller's
            // copy.
            if (!ISUpdatePermition(data))
            {
                return false;
            }

            // Passing data as the second argument lets the record keep its current name without
            // counting as a duplicate of itself.
            if (CheckName_isExist(data.StockGodownName, data))
            {
                return false;
            }


            return true;
        }

        public static bool IsDataOkforDelete(StockGodown_D data)
        {
            if (data == null)
            {
                return false;
            }

            // Default records cannot be deleted: with Max_DefaultRecords at 3, IDs 1 to 3 are
            // rejected.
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


        public static List<StockGodown_D> ReadData()
        {
            try
            {
                // LoadDatafromDatabase is passed as the factory for the cache entry under Key.
                return cacheMemory.GetOrAdd(Key, () => LoadDatafromDatabase());

            }
            catch (Exception)
            {
                throw;
            }

        }

        public static bool Insert(StockGodown_D data)
        {
            try
            {
                if (IsDataOkforInsert(data))
                {

                    var setdata = GetMainData(data);

                    // The cache is cleared before the write, so the next ReadData loads a list
                    // that includes this change.
                    cacheMemory.RemoveData(Key);
                    StockGodownService_Dal.Insert(setdata);

                    return true;
                }
            }
            catch (Exception)
            {
                throw;
            }
            return false;
        }


        public static bool Update(int IDforUpdate, StockGodown_D Data)
        {
            try
            {
                if (IsDataOkforUpdate(IDforUpdate, Data))
                {

                    var setdata = GetMainData(Data);

                    cacheMemory.RemoveData(Key);
                    StockGodownService_Dal.Update(IDforUpdate, setdata);

                    return true;
                }
            }
            catch (Exception)
            {
                throw;
            }
            return false;
        }

        public static bool Delete(StockGodown_D data)
        {
            try
            {
                if (IsDataOkforDelete(data))
                {

                    // Delete also goes through GetMainData, so the data layer receives the current
                    // user and time together with the ID.
                    var setdata = GetMainData(data);

                    cacheMemory.RemoveData(Key);
                    StockGodownService_Dal.Delete(setdata);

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
        /// Finds the cached record and passes its stored CreatedDate to the owner-based update
        /// check in LogginInformation.
        /// </summary>
        public static bool ISUpdatePermition(StockGodown_D maindata)
        {
            if (maindata == null || maindata.ID <= 0 || maindata.TableID <= 0)
            {
                return false;
            }
            StockGodown_D exist = ReadData().Find(x => x.ID == maindata.ID);

            if (exist == null)
            {
                return false;
            }

            return LogginInformation.AllowAndCheck_ByOwner_UpdatePermit(exist.CreatedDate);
        }
        /// <summary>
        /// Same lookup as ISUpdatePermition, checked against the delete permission instead.
        /// </summary>
        public static bool ISDeletePermition(StockGodown_D maindata)
        {
            if (maindata == null || maindata.ID <= 0 || maindata.TableID <= 0)
            {
                return false;
            }
            StockGodown_D exist = ReadData().Find(x => x.ID == maindata.ID);

            if (exist == null)
            {
                return false;
            }

            return LogginInformation.AllowAndCheck_ByOwner_DeletePermit(exist.CreatedDate);
        }

        /// <summary>
        /// Filters the given list, not the cache. Records with a null name are skipped, and the
        /// matching rule is left to UtilityMethods_BAL.Contains.
        /// </summary>
        public static List<StockGodown_D> SearchData(string SearchValue, List<StockGodown_D> DataList)
        {
            var resultData = new List<StockGodown_D>();

            foreach (StockGodown_D item in DataList)
            {
                if (item.StockGodownName != null)
                {
                    if (UtilityMethods_BAL.Contains(item.StockGodownName, SearchValue))
                    {
                        resultData.Add(item);
                    }
                }


            }

            return resultData;
        }

        public static List<StockGodown_D> PrintData()
        {
            var MainData = new List<StockGodown_D>();
            var resultData = ReadData();

            foreach (var item in resultData)
            {
                // A copy is made so ParentGodownName is not overwritten on the cached objects.
                var godown = new StockGodown_D
                {
                    ID = item.ID,
                    TableID = item.TableID,
                    CreatedBy = item.CreatedBy,
                    CreatedDate = item.CreatedDate,
                    CreatedByUserID = item.CreatedByUserID,
                    StockGodownName = item.StockGodownName,
                    StockGodownPrintName = item.StockGodownPrintName,
                    ParentID = item.ParentID,
                    ParentGodownName = item.ParentGodownName
                };
                // For printing, the parent's print name replaces its display name. When ParentID
                // is zero or negative, or the parent is missing, the name set at load time stays,
                // such as the root label or "Not found".
                if ((item.ParentID) > 0)
                {
                    var parent = resultData.Find(x => x.ID == item.ParentID);
                    if (parent != null)
                    {
                        godown.ParentGodownName = parent.StockGodownPrintName;
                    }
                }
                MainData.Add(godown);
            }

            return MainData;
        }

        /// <summary>
        /// Walks upward from ParentID, following each record's ParentID until no match is found.
        /// Example: with 9 under 4 and 4 under 1, GetAllParents(9) collects 9, 4 and 1, drops 9,
        /// and returns [1, 4] sorted by ID.
        /// </summary>
        public static List<StockGodown_D> GetAllParents(int ParentID)
        {

            // IDs of zero or less are excluded, so a ParentID of 0 ends the walk.
            var Locationlist = LogginInformation.StockGodownList.Where(x => x.ID > 0).ToList();
            List<StockGodown_D> parentLocations = new List<StockGodown_D>();

            try
            {
                StockGodown_D? currentLocation = Locationlist.FirstOrDefault(g => g.ID == ParentID);

                while (currentLocation != null)
                {
                    parentLocations.Add(currentLocation);
                    currentLocation = Locationlist.FirstOrDefault(g => g.ID == currentLocation.ParentID);
                }
            }
            catch (Exception ex)
            {

                // An exception ends the walk, and the ancestors gathered so far are still
                // returned.
                string error = ex.Message;
            }

            return UtilityMethods_BAL.GetSortedList_ByIntegerValue(parentLocations.Where(x => x.ID != ParentID).ToList(), SortOrder.ASC);
        }

        /// <summary>
        /// Depth-first recursion: each direct child is added, followed by all of its descendants,
        /// and then the whole result is sorted by ID. Example: with 4 and 6 under 1 and 9 under 4,
        /// parentId 1 gives [4, 6, 9]. The starting ID itself is never included.
        /// </summary>
        private static List<StockGodown_D> GetChildrenById(int parentId, List<StockGodown_D> allLocations)
        {
            List<StockGodown_D> childrenLocations = new List<StockGodown_D>();
            try
            {
                foreach (var location in allLocations)
                {
                    if (location.ParentID == parentId)
                    {
                        childrenLocations.Add(location);
                        childrenLocations.AddRange(GetChildrenById(location.ID, allLocations));
                    }
                }
            }
            catch (Exception ex)
            {
                string error = ex.Message;
            }

            return UtilityMethods_BAL.GetSortedList_ByIntegerValue(childrenLocations, SortOrder.ASC);
        }

        public static List<StockGodown_D> FindAll_ChildNodes(int PrimarykeyLocationID)
        {
            // Uses the session godown list instead of the cache, leaves out IDs of zero or less,
            // and sorts by ID.
            var Locationlist = UtilityMethods_BAL.GetSortedList_ByIntegerValue(LogginInformation.StockGodownList.Where(x => x.ID > 0).ToList(), SortOrder.ASC);

            return GetChildrenById(PrimarykeyLocationID, Locationlist);
        }

        /// <summary>
        /// Returns the same descendants as FindAll_ChildNodes, reduced to their IDs in ascending
        /// order.
        /// </summary>
        public static List<int> FindAll_ChildNodes_IDList(int Locationid)
        {

            List<int> IDList = new List<int>();

            var gglist = FindAll_ChildNodes(Locationid);

            foreach (StockGodown_D item in gglist)
            {
                IDList.Add(item.ID);

            }

            return IDList;
        }

        /// <summary>
        /// Keeps only the items that are not a descendant of another item in the list, with
        /// descendants looked up in the full session list. Example: from [1, 4, 9, 7], with 4 and 9
        /// under 1 and 7 a root, only 1 and 7 remain.
        /// </summary>
        public static List<StockGodown_D> GetOnly_ParentNodes(List<StockGodown_D> MainDatalist)
        {

            List<StockGodown_D> secondList = new List<StockGodown_D>();
            foreach (StockGodown_D item in MainDatalist)
            {
                List<StockGodown_D> getchild = FindAll_ChildNodes(item.ID);
                if (getchild.Count > 0)
                {
                    secondList.AddRange(getchild);
                }

            }


            HashSet<int> secondListIds = new HashSet<int>(secondList.Select(item => item.ID));

            return MainDatalist.Where(item => !secondListIds.Contains(item.ID)).ToList();
        }

        public static List<StockGodown_D> AllData_Without_ItsChild(int Main_ID, List<StockGodown_D> MainListData)
        {
            // Descendants come from the session list, so MainListData only supplies the items to
            // filter.
            var childrens = FindAll_ChildNodes_IDList(Main_ID);

            HashSet<int> secondListIds = childrens.ToHashSet();
            secondListIds.Add(Main_ID);

            // The main ID itself and all its descendants are removed from the result.
            return MainListData.Where(item => !secondListIds.Contains(item.ID)).ToList();
        }

        /// <summary>
        /// True when the session list has at least one record whose ParentID is Main_ID.
        /// </summary>
        public static bool IsTheirAnyChildNodeAvailable(int Main_ID)
        {
            var childrens = FindAll_ChildNodes(Main_ID);

            if (childrens.Count > 0)
            {
                return true;
            }
            return false;
        }

        /// <summary>
        /// Read once from the data layer. IDs up to this value are system defaults: they cannot be
        /// deleted and may be saved with ParentID 0.
        /// </summary>
        internal static int Max_DefaultRecords { get; } = StockGodownService_Dal.GetSystemDefaultRecords();
    }
}
