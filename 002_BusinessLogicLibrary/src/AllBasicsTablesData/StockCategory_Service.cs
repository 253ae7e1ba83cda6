/*
 * Serves the stock category table to the UI through a process-wide cache. ReadData loads every row
 * once through the data access layer, resolves each row's parent name, sorts the result and keeps
 * it under the table ID until something removes it. Insert, Update and Delete each run a chain of
 * validators, build a data access record stamped with the current login and time, clear the cached
 * list and then write, so the next ReadData reloads. The tree helpers at the end walk parents and
 * descendants through LogginInformation.StockCategoryList instead of the cache, so they see
 * whatever that list holds.
 */
using BusinessLogic_Library.Utility;
using DataAccess_Library.BacisTables;
using System;
using System.Linq;
using System.Collections.Generic;
using System.Threading.Tasks;

namespace BusinessLogic_Library.AllBasicsTablesData
{
    public sealed class StockCategory_Service
    {
        /// <summary>
        /// Static, so every caller in the process shares one cache. This class stores only the
        /// category list in it, under Key.
        /// </summary>
        private static readonly UiCacheMemory cacheMemory = new UiCacheMemory();

        #region Declaring Propoerty Data

        /// <summary>
        /// Evaluated once when the type initializes, by asking the data access layer for the table
        /// ID, and used as the cache key.
        /// </summary>
        private static int Key { get; } = GetTableID();

        /// <summary>
        /// Read once from the data access layer and compared against IDs. Rows with IDs at or below
        /// it can't be deleted, and only rows above it are refused a ParentID of 0 on update.
        /// </summary>
        internal static int Max_DefaultRecords
        { get; } = StockCategoryService_Dal.GetSystemDefaultRecords();

        public static string GetTableName()
        {
            return StockCategoryService_Dal.GetTableName();
        }
        public static int GetTableID()
        {
            return StockCategoryService_Dal.GetTableID();
        }

        #endregion

        #region Load_Convert

        /// <summary>
        /// Builds the cached list. Parent names are looked up in the same raw row list, so no
        /// second query is made. Example: rows {1, Root, parent 0} and {5, Shoes, parent 1} give
        /// Shoes the parent name Root, while Root gets the UI setting value used for top-level
        /// groups.
        /// </summary>
        private static List<StockCategory_D> LoadDatafromDatabase()
        {
            List<StockCategory_D> outcomes = [];

            List<StockCategoryDal> dataList = StockCategoryService_Dal.ReadData();

            foreach (StockCategoryDal item in dataList)
            {

                StockCategory_D data = new()
                {
                    ID = item.ID,
                    TableID = item.TableID,

                    CreatedBy = item.CreatedBy,
                    CreatedDate = item.CreatedDate,
                    CreatedByUserID = item.CreatedByUserID,

                    StockCategoryName = item.StockCategoryName,

                    StockCategoryPrintName = item.StockCategoryNamePrint,

                    ParentID = item.ParentID
                };

                // A positive ParentID that isn't among the rows yields the literal Not found
                // instead of a blank name.
                if (item.ParentID > 0)
                {
                    StockCategoryDal? readONlyItem = dataList.Find(x => x.ID == item.ParentID);
                    if (readONlyItem != null)
                    {
                        data.ParentCategoryName = readONlyItem.StockCategoryName;
                    }
                    else
                    {
                        data.ParentCategoryName = "Not found";
                    }
                }
                else
                {
                    data.ParentCategoryName = UsersUISettings_BAL.ParentGroupNameValue();
                }

                outcomes.Add(data);
            }

            // Sorted ascending by each item's string sort key, so ReadData hands out the list in
            // that order.
            return UtilityMethods_BAL.GetSortedList_ByStringValue(outcomes, SortOrder.ASC);
        }

        /// <summary>
        /// Copies the editable fields, but the creator fields come from the current login and
        /// DateTime.Now rather than from the item. The records sent for insert, update and delete
        /// therefore all carry the acting user and the moment of the call.
        /// </summary>
        private static StockCategoryDal GetMainData(StockCategory_D item)
        {
            string createdBy = LogginInformation.Default_UserName();
            DateTime createdDate = DateTime.Now;

            StockCategoryDal mainData = new()
            {
                ID = item.ID,
                TableID = item.TableID,

                CreatedBy = createdBy,
                CreatedDate = createdDate,
                CreatedByUserID = LogginInformation.UserID,

                StockCategoryName = item.StockCategoryName,

                StockCategoryNamePrint = item.StockCategoryPrintName,

                ParentID = item.ParentID
            };
            return mainData;
        }

        #endregion

        #region Cache Memory Task

        /// <summary>
        /// Runs on a thread pool thread. Dropping the entry and then reading again leaves a freshly
        /// loaded list in the cache, so later ReadData calls don't pay the database cost.
        /// </summary>
        public static async Task ReloadDataAsync()
        {
            await Task.Run(() =>
            {
                cacheMemory.RemoveData(Key);

                ReadData();
            });
        }

        #endregion

        #region Insert Update Delete Verify

        /// <summary>
        /// True only when the ID is positive, the cached row with that ID has a positive ID and
        /// TableID, and its TableID equals the one the caller passed. Null input, an unknown ID or
        /// a different TableID all give false.
        /// </summary>
        private static bool IsExistDataInDatabase(StockCategory_D? data)
        {
            if (data != null && data.ID > 0)
            {
                int tableid = data.TableID;

                StockCategory_D? ReadONlyData = ReadData().Find(x => x.ID == data.ID);

                if (ReadONlyData != null && ReadONlyData.ID > 0 && ReadONlyData.TableID > 0)
                {
                    return ReadONlyData.TableID == tableid;
                }
            }

            return false;
        }

        /// <summary>
        /// Returns true when the name must be refused: either it is empty or another row already
        /// uses it, compared after lowercasing both sides. For a saved category, keeping its stored
        /// name passes, so renaming ID 5 from Shoes to SHOES returns false. Renaming it to Root
        /// when ID 1 is Root returns true. A category that isn't found in the cache returns true,
        /// which makes update validation fail.
        /// </summary>
        public static bool CheckName_isExist(string name, StockCategory_D? category = null)
        {
            try
            {
                if (string.IsNullOrEmpty(name))
                {
                    return true;
                }

                List<StockCategory_D> nameList = ReadData();

                if (category != null && category.ID > 0 && !string.IsNullOrEmpty(category.StockCategoryName))
                {
                    if (!IsExistDataInDatabase(category))
                    {
                        return true;
                    }

                    // with out update name
                    StockCategory_D? readOnlyData = nameList.Find(x => x.ID == category.ID);

                    if (readOnlyData != null && readOnlyData.ID > 0 && !string.IsNullOrEmpty(readOnlyData.StockCategoryName))
                    {
                        if (readOnlyData.StockCategoryName.ToLower() == name.ToLower())
                        {
                            return false;
                        }
                    }
                    else
                    {
                        return true;
                    }
                }

                // Scans every cached row for a case-insensitive match; the first hit ends the
                // scan.
                foreach (StockCategory_D item in nameList)
                {
                    if (!string.IsNullOrEmpty(item.StockCategoryName) && item.StockCategoryName.ToLower() == name.ToLower())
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
        /// Every check must pass. The name check is called without a category, so any existing row
        /// with the same name blocks the insert.
        /// </summary>
        public static bool IsDataOkforInsert(StockCategory_D data)
        {
            if (data == null)
            {
                return false;
            }


            if (string.IsNullOrEmpty(data.StockCategoryName))
            {
                return false;
            }

            if (string.IsNullOrEmpty(data.StockCategoryPrintName))
            {
                return false;
            }

            if (!UtilityMethods_BAL.IsContainsLetter(data.StockCategoryName))
            {
                return false;
            }

            if (!UtilityMethods_BAL.IsContainsLetter(data.StockCategoryPrintName))
            {
                return false;
            }


            // A new category must name a positive parent ID, so an insert can't create a top-level
            // group.
            if (data.ParentID <= 0)
            {
                return false;
            }


            if (CheckName_isExist(data.StockCategoryName))
            {
                return false;
            }

            return true;
        }

        public static bool IsDataOkforUpdate(int IDforupdate, StockCategory_D data)
        {
            // The ID argument must match the item's own ID, so one row can't be updated with
            // another row's data.
            if (data == null || IDforupdate <= 0 || IDforupdate != data.ID)
            {
                return false;
            }

            if (string.IsNullOrEmpty(data.StockCategoryName))
            {
                return false;
            }

            if (string.IsNullOrEmpty(data.StockCategoryPrintName))
            {
                return false;
            }

            if (!UtilityMethods_BAL.IsContainsLetter(data.StockCategoryName))
            {
                return false;
            }

            if (!UtilityMethods_BAL.IsContainsLetter(data.StockCategoryPrintName))
            {
                return false;
            }

            // Only rows above Max_DefaultRecords are refused a ParentID of 0. Example with
            // Max_DefaultRecords of 3: ID 2 may stay top level, but ID 7 with ParentID 0 fails.
            if (IDforupdate > Max_DefaultRecords && data.ParentID == 0)
            {
                return false;
            }

            if (!IsExistDataInDatabase(data))
            {
                return false;
            }

            // Permission is judged from the stored row's CreatedDate, not from the incoming item.
            if (!ISUpdatePermition(data))
            {
                return false;
            }

            // Passing data lets the row keep its own name while a clash with any other row is
            // still caught.
            if (CheckName_isExist(data.StockCategoryName, data))
            {
                return false;
            }

            return true;
        }

        public static bool IsDataOkforDelete(StockCategory_D? data)
        {
            if (data == null)
            {
                return false;
            }

            // System default rows can't be deleted, whatever the permission says.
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
        #endregion

        #region CRUD Operations

        /// <summary>
        /// On a miss, LoadDatafromDatabase builds the list and the cache keeps it under Key until a
        /// write or ReloadDataAsync removes it.
        /// </summary>
        public static List<StockCategory_D> ReadData()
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

        public static bool Insert(StockCategory_D data)
        {
            try
            {
                if (IsDataOkforInsert(data))
                {
                    StockCategoryDal mainData = GetMainData(data);
                    // The cache entry is removed before the write, so the next ReadData reloads
                    // from the database even if the data access call throws.
                    cacheMemory.RemoveData(Key);

                    StockCategoryService_Dal.Insert(mainData);

                    return true;
                }

                return false;
            }
            catch (Exception)
            {
                throw;
            }
        }

        public static bool Update(int IDforUpdate, StockCategory_D Data)
        {
            try
            {
                if (IsDataOkforUpdate(IDforUpdate, Data))
                {
                    StockCategoryDal mainData = GetMainData(Data);
                    // Same order as Insert: clear the cache, then write.
                    cacheMemory.RemoveData(Key);

                    StockCategoryService_Dal.Update(IDforUpdate, mainData);

                    return true;
                }

                return false;
            }
            catch (Exception)
            {
                throw;
            }
        }

        public static bool Delete(StockCategory_D? data)
        {
            try
            {
                if (IsDataOkforDelete(data))
                {
                    // The record sent for deletion carries the current user and time from
                    // GetMainData, not the stored creator fields.
                    StockCategoryDal mainData = GetMainData(data);
                    cacheMemory.RemoveData(Key);

                    StockCategoryService_Dal.Delete(mainData);

                    return true;
                }

                return false;
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// False for null input, a nonpositive ID or TableID, or an ID not in the cache. Otherwise
        /// the decision rests on the stored row's CreatedDate.
        /// </summary>
        public static bool ISUpdatePermition(StockCategory_D? maindata)
        {
            if (maindata != null && maindata.ID > 0 && maindata.TableID > 0)
            {
                StockCategory_D? readOnlyData = ReadData().Find(x => x.ID == maindata.ID);

                if (readOnlyData != null)
                {
                    return LogginInformation.AllowAndCheck_ByOwner_UpdatePermit(readOnlyData.CreatedDate);
                }
            }
            return false;
        }

        /// <summary>
        /// Same lookup as ISUpdatePermition, but it applies the delete rule.
        /// </summary>
        public static bool ISDeletePermition(StockCategory_D? maindata)
        {
            if (maindata != null && maindata.ID > 0 && maindata.TableID > 0)
            {
                StockCategory_D? readOnlyData = ReadData().Find(x => x.ID == maindata.ID);

                if (readOnlyData != null)
                {
                    return LogginInformation.AllowAndCheck_ByOwner_DeletePermit(readOnlyData.CreatedDate);
                }
            }

            return false;
        }

        /// <summary>
        /// Filters the list the caller passes, not the cache. An item is kept when its name or
        /// print name contains the search value according to UtilityMethods_BAL.Contains; rows with
        /// both names null are skipped.
        /// </summary>
        public static List<StockCategory_D> SearchData(string SearchValue, List<StockCategory_D> DataList)
        {
            List<StockCategory_D> outcome = [];

            foreach (StockCategory_D item in DataList)
            {
                if (item.StockCategoryName != null || item.StockCategoryPrintName != null)
                {
                    if (UtilityMethods_BAL.Contains(item.StockCategoryName, SearchValue) || UtilityMethods_BAL.Contains(item.StockCategoryPrintName, SearchValue))
                    {
                        outcome.Add(item);
                    }
                }
            }

            return outcome;
        }

        /// <summary>
        /// Each item is copied, so ParentCategoryName is set to the parent's print name on the
        /// copies only. Later readers of ReadData still see the parent's name.
        /// </summary>
        public static List<StockCategory_D> PrintData()
        {
            List<StockCategory_D> outcomes = [];

            List<StockCategory_D> ReadONlylist = ReadData();

            foreach (StockCategory_D item in ReadONlylist)
            {
                StockCategory_D catobj = new()
                {
                    ID = item.ID,
                    TableID = item.TableID,

                    CreatedBy = item.CreatedBy,
                    CreatedDate = item.CreatedDate,
                    CreatedByUserID = item.CreatedByUserID,

                    StockCategoryName = item.StockCategoryName,

                    StockCategoryPrintName = item.StockCategoryPrintName,

                    ParentID = item.ParentID,

                    ParentCategoryName = item.ParentCategoryName
                };

                // When the parent isn't in the list, the copy keeps the name ReadData gave it,
                // such as Not found. Top-level rows keep the UI setting value.
                if (item.ParentID > 0)
                {
                    StockCategory_D? readONlyItem = ReadONlylist.Find(x => x.ID == item.ParentID);
                    if (readONlyItem != null)
                    {
                        catobj.ParentCategoryName = readONlyItem.StockCategoryPrintName;
                    }
                }

                outcomes.Add(catobj);
            }

            return outcomes;
        }

        #region Search Category list

        /// <summary>
        /// Walks upward from ParentID through its ancestors, then drops ParentID itself. Example: 9
        /// under 5 under 1, with 1 at ParentID 0, so GetAllParents(9) collects 9, 5 and 1 and
        /// returns 1 and 5 in ascending integer sort order. The walk stops when a ParentID isn't in
        /// the list, which includes 0 because the list keeps only positive IDs.
        /// </summary>
        public static List<StockCategory_D> GetAllParents(int ParentID)
        {
            List<StockCategory_D> list = LogginInformation.StockCategoryList.Where(x => x.ID > 0).ToList();

            List<StockCategory_D> parentGroupList = [];

            try
            {
                StockCategory_D? currentCategory = list.FirstOrDefault(g => g.ID == ParentID);

                while (currentCategory != null)
                {
                    parentGroupList.Add(currentCategory);

                    currentCategory = list.FirstOrDefault(g => g.ID == currentCategory.ParentID);
                }

            }
            catch (Exception ex)
            {
                string m = ex.Message;
            }

            return UtilityMethods_BAL.GetSortedList_ByIntegerValue(parentGroupList.Where(x => x.ID != ParentID).ToList(), SortOrder.ASC);
        }

        /// <summary>
        /// Depth-first: each direct child is added and followed by all of its descendants, and each
        /// level's result is sorted again. Example: 1 has children 5 and 6, and 5 has child 9, so
        /// GetChildrenById(1) gathers 5, 9 and 6 and returns them sorted by integer key.
        /// </summary>
        private static List<StockCategory_D> GetChildrenById(int parentId, List<StockCategory_D> allCategorys)
        {
            List<StockCategory_D> children = [];

            try
            {
                foreach (StockCategory_D category in allCategorys)
                {
                    if (category.ParentID == parentId)
                    {
                        children.Add(category);
                        children.AddRange(GetChildrenById(category.ID, allCategorys));
                    }
                }
            }
            catch (Exception ex)
            {
                string m = ex.Message;
            }

            return UtilityMethods_BAL.GetSortedList_ByIntegerValue(children, SortOrder.ASC);
        }

        public static List<StockCategory_D> FindAll_ChildNodes(int PrimarykeyCategoryID)
        {
            // Only positive IDs take part, sorted before the recursive walk.
            List<StockCategory_D> categoryMainList = UtilityMethods_BAL.GetSortedList_ByIntegerValue(LogginInformation.StockCategoryList.Where(x => x.ID > 0).ToList(), SortOrder.ASC);

            return GetChildrenById(PrimarykeyCategoryID, categoryMainList);
        }

        /// <summary>
        /// IDs come out in the order FindAll_ChildNodes returns them.
        /// </summary>
        public static List<int> FindAll_ChildNodes_IDList(int Categoryid)
        {
            List<int> newlist = [];

            List<StockCategory_D> ItsOwnChildList = FindAll_ChildNodes(Categoryid);

            foreach (StockCategory_D item in ItsOwnChildList)
            {
                newlist.Add(item.ID);
            }

            return newlist;
        }

        /// <summary>
        /// Keeps the items of MainDatalist that aren't a descendant of any other item in it.
        /// Example: given 1, 5, 9 and 20, with 5 under 1 and 9 under 5, the descendants 5 and 9 are
        /// removed and 1 and 20 remain. Each item triggers a full tree walk over
        /// LogginInformation.StockCategoryList.
        /// </summary>
        public static List<StockCategory_D> GetOnly_ParentNodes(List<StockCategory_D> MainDatalist)
        {
            List<StockCategory_D> result = [];

            foreach (StockCategory_D item in MainDatalist)
            {
                List<StockCategory_D> ItsChildrenlist = FindAll_ChildNodes(item.ID);

                if (ItsChildrenlist.Count > 0)
                {
                    result.AddRange(ItsChildrenlist);
                }
            }

            HashSet<int> secondListIds = new(result.Select(item => item.ID));

            List<StockCategory_D> onlyParentsItems = MainDatalist.Where(item => !secondListIds.Contains(item.ID)).ToList();

            return onlyParentsItems;
        }

        /// <summary>
        /// Removes Main_ID itself and its descendants. This is useful for building a list of
        /// possible parents that cannot form a loop.
        /// </summary>
        public static List<StockCategory_D> AllData_Without_ItsChild(int Main_ID, List<StockCategory_D> MainListData)
        {
            HashSet<int> onlyChildSets = FindAll_ChildNodes_IDList(Main_ID).ToHashSet();
            onlyChildSets.Add(Main_ID);

            List<StockCategory_D> AllData_except_ItsChildItems = MainListData.Where(item => !onlyChildSets.Contains(item.ID)).ToList();

            return AllData_except_ItsChildItems;
        }

        /// <summary>
        /// Any descendant implies a direct child, so this amounts to asking whether any positive-ID
        /// row has Main_ID as its ParentID.
        /// </summary>
        public static bool IsTheirAnyChildNodeAvailable(int Main_ID)
        {
            if (FindAll_ChildNodes(Main_ID).Count > 0)
            {
                return true;
            }
            return false;
        }

        #endregion

        #endregion
    }
}
