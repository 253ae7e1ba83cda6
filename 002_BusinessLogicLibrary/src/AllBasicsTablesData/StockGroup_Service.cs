/*
 * Business rules, caching and tree queries for stock groups, backed by the StockGroupService_Dal
 * data layer. ReadData is the shared entry point: it serves the list from cacheMemory under Key
 * and builds it through LoadDatafromDatabase, which also fills each ParentGroupName. The
 * validators (IsDataOkforInsert, IsDataOkforUpdate, IsDataOkforDelete) all read that list. Insert,
 * Update and Delete run their validator, clear the cache entry and then call the data layer, so
 * the next ReadData reloads. The tree helpers walk ParentID links, mostly over
 * LogginInformation.StockGroupList rather than the cached list.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using BusinessLogic_Library.Utility;

namespace BusinessLogic_Library.AllBasicsTablesData
{
    public sealed class StockGroup_Service
    {
        /// <summary>
        /// Static and shared by every caller, so a RemoveData in one method affects all later
        /// reads.
        /// </summary>
        private static readonly UiCacheMemory cacheMemory = new();
        /// <summary>
        /// Evaluated once at type initialisation, so the data layer's table ID is read only on
        /// first use of the class.
        /// </summary>
        private static int Key { get; } = GetTableID();
        /// <summary>
        /// IDs at or below this value count as system default records: they can never be deleted
        /// (IsDataOkforDelete) and are the only ones allowed ParentID 0 on update.
        /// </summary>
        internal static int Max_DefaultRecords { get; } = DataAccess_Library.BacisTables.StockGroupService_Dal.GetSystemDefaultRecords();
        public static string GetTableName() => DataAccess_Library.BacisTables.StockGroupService_Dal.GetTableName();

        public static int GetTableID() => DataAccess_Library.BacisTables.StockGroupService_Dal.GetTableID();

        /// <summary>
        /// Builds the list in one pass and resolves parent names against the same DAL list.
        /// Example: row 7 with ParentID 3 gets row 3's StockGroupName, and row 7 with ParentID 99
        /// and no row 99 gets "Not found".
        /// </summary>
        private static List<StockGroup_D> LoadDatafromDatabase()
        {
            List<StockGroup_D> list = [];
            List<DataAccess_Library.BacisTables.StockGroupDal> DalData = DataAccess_Library.BacisTables.StockGroupService_Dal.ReadData();
            foreach (DataAccess_Library.BacisTables.StockGroupDal item in DalData)
            {
                StockGroup_D groupmainData = new()
                {
                    ID = item.ID,
                    TableID = item.TableID,
                    CreatedBy = item.CreatedBy,
                    CreatedDate = item.CreatedDate,
                    CreatedByUserID = item.CreatedByUserID,
                    StockGroupName = item.StockGroupName,
                    StockGroupPrintName = item.StockGroupNamePrint,
                    ParentID = item.ParentID
                };
                // Only positive ParentIDs are looked up, so 0 or negative values take the
                // user-setting text.
                if (item.ParentID > 0)
                {
                    var result = DalData.Find(x => x.ID == item.ParentID);
                    if (result != null)
                    {
                        groupmainData.ParentGroupName = result.StockGroupName;
                    }
                    else
                    {
                        groupmainData.ParentGroupName = "Not found";
                    }
                }
                else
                {
                    groupmainData.ParentGroupName = UsersUISettings_BAL.ParentGroupNameValue();
                }
                list.Add(groupmainData);
            }
            // Sorted ascending by each item's integer sort key before it is cached.
            return UtilityMethods_BAL.GetSortedList_ByIntegerValue(list, SortOrder.ASC);
        }

        /// <summary>
        /// Every call stamps CreatedBy, CreatedDate and CreatedByUserID with the current login and
        /// DateTime.Now, so the values sent to Update and Delete do not carry the stored creation
        /// data.
        /// </summary>
        private static DataAccess_Library.BacisTables.StockGroupDal GetMainData(StockGroup_D item)
        {
            string addedby = LogginInformation.Default_UserName();
            DateTime addeddate = DateTime.Now;
            return new DataAccess_Library.BacisTables.StockGroupDal()
            {
                ID = item.ID,
                TableID = item.TableID,
                CreatedBy = addedby,
                CreatedDate = addeddate,
                CreatedByUserID = LogginInformation.UserID,
                StockGroupName = item.StockGroupName,
                StockGroupNamePrint = item.StockGroupPrintName,
                ParentID = item.ParentID
            };
        }

        /// <summary>
        /// Runs on a thread-pool thread and clears the cache entry before calling ReadData, so the
        /// list is rebuilt from the database rather than served from the cache.
        /// </summary>
        public static async Task ReloadDataAsync() => await Task.Run(() =>
                                                                     {
                                                                         cacheMemory.RemoveData(Key);
                                                                         _ = ReadData();
                                                                     });


        /// <summary>
        /// Matches on ID against the cached list and also requires a positive, equal TableID. An
        /// object with the right ID but a different TableID is treated as not existing.
        /// </summary>
        private static bool IsExistDataInDatabase(StockGroup_D data)
        {
            if (data == null || data.ID <= 0) { return false; }
            StockGroup_D? dbdata = ReadData().Find(x => x.ID == data.ID);
            if (dbdata == null || dbdata.ID <= 0) { return false; }
            if (dbdata.TableID <= 0 || dbdata.TableID != data.TableID) { return false; }
            return true;
        }
        /// <summary>
        /// Returns true when the name counts as taken; an empty name always counts as taken. When
        /// an existing group is passed, keeping its own current name (compared case-insensitively)
        /// is not a conflict. Example: group 4 named "Tools" saved as "TOOLS" returns false, but
        /// renamed to "Paint" when another group has "paint" returns true.
        /// </summary>
        public static bool CheckName_isExist(string name, StockGroup_D? group = null)
        {
            try
            {
                if (string.IsNullOrEmpty(name)) { return true; }
                List<StockGroup_D> listdata = ReadData();

                if (group != null && group.ID > 0 && !string.IsNullOrEmpty(group.StockGroupName))
                {
                    // An unknown or mismatched group makes the name count as taken, which blocks
                    // the update.
                    if (!IsExistDataInDatabase(group))
                    {
                        return true;
                    }

                    StockGroup_D? existingGroup = listdata.Find(x => x.ID == group.ID);
                    if (existingGroup == null || existingGroup.ID <= 0 || string.IsNullOrEmpty(existingGroup.StockGroupName))
                    {
                        return true;
                    }

                    if (existingGroup.StockGroupName.ToLower() == name.ToLower())
                    {
                        return false;
                    }
                }
                // Case-insensitive scan over every cached group, including the group being edited
                // when its name has changed.
                foreach (StockGroup_D item in listdata)
                {
                    if (!string.IsNullOrEmpty(item.StockGroupName))
                    {
                        if (item.StockGroupName.ToLower() == name.ToLower())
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
        /// The name check runs last, so it only reads the cache once the cheaper field checks have
        /// passed.
        /// </summary>
        public static bool IsDataOkforInsert(StockGroup_D data)
        {
            if (data == null) { return false; }
            if (string.IsNullOrEmpty(data.StockGroupName)) { return false; }
            if (string.IsNullOrEmpty(data.StockGroupPrintName)) { return false; }
            if (!UtilityMethods_BAL.IsContainsLetter(data.StockGroupName)) { return false; }
            if (!UtilityMethods_BAL.IsContainsLetter(data.StockGroupPrintName)) { return false; }
            // New groups must have a positive parent, so a root cannot be inserted here.
            if (data.ParentID <= 0) { return false; }
            if (CheckName_isExist(data.StockGroupName)) { return false; }
            return true;
        }
        /// <summary>
        /// The ID in the call must equal data.ID, and the record must already exist with the same
        /// TableID.
        /// </summary>
        public static bool IsDataOkforUpdate(int IDforupdate, StockGroup_D data)
        {
            if (data == null || IDforupdate <= 0 || IDforupdate != data.ID) { return false; }
            if (string.IsNullOrEmpty(data.StockGroupName)) { return false; }
            if (string.IsNullOrEmpty(data.StockGroupPrintName)) { return false; }
            if (!UtilityMethods_BAL.IsContainsLetter(data.StockGroupName)) { return false; }
            if (!UtilityMethods_BAL.IsContainsLetter(data.StockGroupPrintName)) { return false; }
            // Only default records (ID ≤ Max_DefaultRecords) may keep ParentID 0; others need a
            // parent.
            if (IDforupdate > Max_DefaultRecords && data.ParentID == 0) { return false; }
            if (!IsExistDataInDatabase(data)) { return false; }
            // A group may not become its own parent or the child of one of its descendants.
            if (data.ParentID == IDforupdate || GetChildrenById(IDforupdate, ReadData()).Any(x => x.ID == data.ParentID)) { return false; }
            // Permission is judged from the stored CreatedDate, not the one on the incoming
            // object.
            if (!ISUpdatePermition(data)) { return false; }
            if (CheckName_isExist(data.StockGroupName, data)) { return false; }
            return true;
        }
        /// <summary>
        /// Checks only defaults, existence and permission; a group that still has children is not
        /// rejected here.
        /// </summary>
        public static bool IsDataOkforDelete(StockGroup_D data)
        {
            if (data == null) { return false; }
            if (data.ID <= Max_DefaultRecords) { return false; }
            if (!IsExistDataInDatabase(data)) { return false; }
            if (!ISDeletePermition(data)) { return false; }
            return true;
        }

        //public functionality methods
        public static List<StockGroup_D> ReadData()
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
        /// The extra ParentID test repeats a check already made in IsDataOkforInsert.
        /// </summary>
        public static bool Insert(StockGroup_D Data)
        {
            try
            {
                if (IsDataOkforInsert(Data) && Data.ParentID > 0)
                {
                    DataAccess_Library.BacisTables.StockGroupDal MainData = GetMainData(Data);
                    // The cache is cleared before the data-layer call, so it is gone even if that
                    // call throws, and the exception is rethrown.
                    cacheMemory.RemoveData(Key);
                    DataAccess_Library.BacisTables.StockGroupService_Dal.Insert(MainData);
                    return true;
                }
            }
            catch (Exception)
            {
                throw;
            }
            return false;
        }
        public static bool Update(int IDforUpdate, StockGroup_D Data)
        {
            try
            {
                if (!IsDataOkforUpdate(IDforUpdate, Data)) { return false; }
                DataAccess_Library.BacisTables.StockGroupDal MainData = GetMainData(Data);
                cacheMemory.RemoveData(Key);
                DataAccess_Library.BacisTables.StockGroupService_Dal.Update(IDforUpdate, MainData);
                return true;
            }
            catch (Exception)
            {

                throw;
            }

        }
        /// <summary>
        /// The whole DAL object is passed to the data layer's Delete, built by GetMainData with the
        /// current login stamps.
        /// </summary>
        public static bool Delete(StockGroup_D data)
        {
            try
            {
                if (!IsDataOkforDelete(data)) { return false; }
                DataAccess_Library.BacisTables.StockGroupDal MainData = GetMainData(data);
                cacheMemory.RemoveData(Key);
                DataAccess_Library.BacisTables.StockGroupService_Dal.Delete(MainData);
                return true;
            }
            catch (Exception)
            {

                throw;
            }
        }
        /// <summary>
        /// Looks the group up in the cached list and passes its CreatedDate to the login's
        /// owner-based update check. A missing group yields false.
        /// </summary>
        public static bool ISUpdatePermition(StockGroup_D maindata)
        {
            if (maindata == null || maindata.ID <= 0 || maindata.TableID <= 0) { return false; }
            StockGroup_D? getmaindata = ReadData().Find(x => x.ID == maindata.ID);
            return getmaindata != null && LogginInformation.AllowAndCheck_ByOwner_UpdatePermit(getmaindata.CreatedDate);
        }
        public static bool ISDeletePermition(StockGroup_D maindata)
        {
            if (maindata == null || maindata.ID <= 0 || maindata.TableID <= 0) { return false; }
            StockGroup_D? getmaindata = ReadData().Find(x => x.ID == maindata.ID);
            return getmaindata != null && LogginInformation.AllowAndCheck_ByOwner_DeletePermit(getmaindata.CreatedDate);
        }
        /// <summary>
        /// Only entries with a non-null StockGroupName can match. The match test is
        /// UtilityMethods_BAL.Contains, applied to the caller's list rather than the cache.
        /// </summary>
        public static List<StockGroup_D> SearchData(string SearchValue, List<StockGroup_D> DataList)
        {
            List<StockGroup_D> ResultData = [];
            foreach (StockGroup_D item in DataList)
            {
                if (item.StockGroupName is not null)
                {
                    if (UtilityMethods_BAL.Contains(item.StockGroupName, SearchValue))
                    {
                        ResultData.Add(item);
                    }
                }
            }
            return ResultData;
        }
        /// <summary>
        /// Returns copies whose ParentGroupName holds the parent's print name. Entries without a
        /// positive ParentID, or whose parent is missing, keep the name already set at load.
        /// </summary>
        public static List<StockGroup_D> PrintData()
        {
            List<StockGroup_D> Resultdata = [];
            List<StockGroup_D> data = ReadData();
            foreach (StockGroup_D item in data)
            {
                // A copy is made so ParentGroupName is not overwritten on the cached instances.
                StockGroup_D dataprint = new()
                {
                    ID = item.ID,
                    TableID = item.TableID,
                    CreatedBy = item.CreatedBy,
                    CreatedDate = item.CreatedDate,
                    CreatedByUserID = item.CreatedByUserID,
                    StockGroupName = item.StockGroupName,
                    StockGroupPrintName = item.StockGroupPrintName,
                    ParentID = item.ParentID,
                    ParentGroupName = item.ParentGroupName
                };
                if (item.ParentID > 0)
                {
                    StockGroup_D? result = data.Find(x => x.ID == item.ParentID);
                    if (result != null)
                    {
                        dataprint.ParentGroupName = result.StockGroupPrintName;
                    }
                }
                Resultdata.Add(dataprint);
            }
            return Resultdata;
        }


        //According to Tree
        private static List<StockGroup_D> GetAllParents(int ParentID)
        {
            List<StockGroup_D> groups = LogginInformation.StockGroupList.Where(x => x.ID > 0).ToList();
            List<StockGroup_D> parents = [];
            try
            {
                StockGroup_D? currentGroup = groups.FirstOrDefault(g => g.ID == ParentID);
                while (currentGroup != null)
                {
                    parents.Add(currentGroup);
                    currentGroup = groups.FirstOrDefault(g => g.ID == currentGroup.ParentID);
                }
            }
            catch (Exception ex)
            {
                _ = ex.Message;
            }

            return UtilityMethods_BAL.GetSortedList_ByIntegerValue([.. parents.Where(x => x.ID != ParentID)], SortOrder.ASC);
        }
        /// <summary>
        /// Depth-first recursion that collects each direct child and then that child's descendants.
        /// The full result is sorted afterwards. Example: 5 and 9 have parent 2 and 7 has parent 5,
        /// so GetChildrenById(2, …) gathers 5, 7, 9.
        /// </summary>
        private static List<StockGroup_D> GetChildrenById(int parentId, List<StockGroup_D> allGroups)
        {
            var children = new List<StockGroup_D>();
            try
            {
                foreach (var group in allGroups)
                {
                    if (group.ParentID == parentId)
                    {
                        children.Add(group);
                        children.AddRange(GetChildrenById(group.ID, allGroups));
                    }
                }
            }
            catch (Exception ex)
            {
                _ = ex.Message;
            }
            return UtilityMethods_BAL.GetSortedList_ByIntegerValue(children, SortOrder.ASC);
        }

        /// <summary>
        /// Uses LogginInformation.StockGroupList (positive IDs only), not the cached ReadData list,
        /// as the tree source.
        /// </summary>
        private static List<StockGroup_D> FindAll_ChildNodes(int PrimarykeyGroupID)
        {

            List<StockGroup_D> allGroups = UtilityMethods_BAL.GetSortedList_ByIntegerValue([.. LogginInformation.StockGroupList.Where(x => x.ID > 0)], SortOrder.ASC);
            return GetChildrenById(PrimarykeyGroupID, allGroups);
        }

        private static List<int> FindAll_ChildNodes_IDList(int groupid)
        {
            List<int> IDList = [];
            foreach (var item in FindAll_ChildNodes(groupid))
            {
                IDList.Add(item.ID);
            }
            return IDList;
        }
        /// <summary>
        /// Keeps only the items that are not a descendant of any other item in the list. Example:
        /// for [2, 5, 7] with 5 under 2 and 7 under 5, only 2 remains.
        /// </summary>
        private static List<StockGroup_D> GetOnly_ParentNodes(List<StockGroup_D> MainDatalist)
        {
            List<StockGroup_D> data = [];

            foreach (var items in MainDatalist)
            {
                List<StockGroup_D> resultdata = FindAll_ChildNodes(items.ID);
                if (resultdata.Count > 0)
                {
                    data.AddRange(resultdata);
                }
            }

            // Create a HashSet from the second list of integers for efficient lookups
            HashSet<int> secondListIds = new(data.Select(item => item.ID));

            // Filter items in the first list that are not in the second list
            List<StockGroup_D> datalist = [.. MainDatalist.Where(item => !secondListIds.Contains(item.ID))];
            return datalist;
        }
        /// <summary>
        /// True when at least one descendant exists under Main_ID in
        /// LogginInformation.StockGroupList.
        /// </summary>
        private static bool IsTheirAnyChildNodeAvailable(int Main_ID)
        {
            if (FindAll_ChildNodes(Main_ID).Count > 0)
            {
                return true;
            }
            else
            {
                return false;
            }
        }
        /// <summary>
        /// Removes Main_ID itself and every descendant of it. This can be used to offer valid new
        /// parents without creating a cycle.
        /// </summary>
        public static List<StockGroup_D> AllData_Without_ItsChild(int Main_ID, List<StockGroup_D> MainListData)
        {
            // Descendants come from LogginInformation.StockGroupList, while the filtering applies
            // to MainListData. Example: Main_ID 2 with descendants 5 and 7 removes 2, 5 and 7.
            HashSet<int> secondListIds = FindAll_ChildNodes_IDList(Main_ID).ToHashSet();
            secondListIds.Add(Main_ID);
            return MainListData.Where(item => !secondListIds.Contains(item.ID)).ToList();
        }
    }
}
