/*
 * Manages ledger groups: a cached, name-sorted list read from the data layer and enriched with
 * account-group, head, nature and parent names. It also provides validation, insert, update,
 * delete, search and tree queries over the parent links. ReadData feeds the checks and lookups.
 * Each write first validates against that cached list, clears the cache entry, then calls the data
 * layer, so the next ReadData reloads. Rows with IDs up to Max_DefaultRecords are system defaults,
 * which update and delete refuse. The parent/child helpers walk ParentID links over
 * LogginInformation.AcGroupforLedgerList rather than the cache.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Threading.Tasks;
using BusinessLogic_Library.Utility;
using DataAccess_Library.BacisTables;

namespace BusinessLogic_Library.AllBasicsTablesData
{
    /// <summary>
    /// Log-row shape: the shared log fields plus the stored name, group ID and parent ID, with
    /// display names filled in by LogReadData.
    /// </summary>
    internal class LogAcGroupforLedger_D : Utility.LogCommanFeilds_BAL, Utility.ISortable_String
    {
        public string AcGroupforLedgerName { get; set; } = string.Empty;
        public int AcGroupID { get; set; }
        public int ParentID { get; set; }
        public string AcGroupName { get; set; } = string.Empty;
        public string AcGroupHeadName { get; set; } = string.Empty;
        public string AcNatureName { get; set; } = string.Empty;

        public string Sortby_String()
        {
            if (AcGroupforLedgerName == null)
            {
                return "";
            }
            return AcGroupforLedgerName;
        }
        public int AcGroupHeadID { get; set; }
        public int AcNatureID { get; set; }
    }
    /// <summary>
    /// Ledger group as shown to the UI. ParentGroupName, AcGroupName and the head and nature fields
    /// are not stored; UpdateUIVales fills them.
    /// </summary>
    public sealed class AcGroupforLedger_D : Utility.CommanFeilds_BAL, Utility.ISortable_String, Utility.ISortable_Integer
    {
        public string AcGroupforLedgerName { get; set; } = string.Empty;
        public int AcGroupID { get; set; }
        public int ParentID { get; set; }
        public string ParentGroupName { get; set; } = string.Empty;
        public string AcGroupName { get; set; } = string.Empty;
        public string AcGroupHeadName { get; set; } = string.Empty;
        public string AcNatureName { get; set; } = string.Empty;

        /// <summary>
        /// The integer sort key is the ID, so the integer-sorted lists in the tree helpers come out
        /// in ID order.
        /// </summary>
        public int Sortby_Integer()
        {
            return ID;
        }
        public string Sortby_String()
        {
            if (AcGroupforLedgerName == null)
            {
                return "";
            }
            return AcGroupforLedgerName;
        }
        public int AcGroupHeadID { get; set; }
        public int AcNatureID { get; set; }
    }
    public sealed class AcGroupforLedger_Service
    {

        #region Configarable Zone

        #region Basic Common info

        public static string GetTableName()
        {
            return AcGroupforLedgerService_Dal.GetTableName();
        }
        public static int GetTableID()
        {
            return AcGroupforLedgerService_Dal.GetTableID();
        }


        #endregion

        #region Update UI Changes Zone

        /// <summary>
        /// Fills display fields in place and returns the same list. Head and nature come from the
        /// matching account group when one is found, but rows with ID up to
        /// AcGroupforLedger_EndValue show "Primary" as their group name. Parent names are looked up
        /// only within this list.
        /// </summary>
        private static List<AcGroupforLedger_D> UpdateUIVales(List<AcGroupforLedger_D> list)
        {
            List<AcGroup_D> FetchAcGroupData = AcGroup_Service.ReadData();
            foreach (var item in list)
            {
                if (item.AcGroupID > 0)
                {
                    AcGroup_D Findaccountgroup = FetchAcGroupData.Find(x => x.ID == item.AcGroupID);
                    if (Findaccountgroup != null)
                    {
                        if (item.ID <= TabelsDefaultValues.AcGroupforLedger_EndValue)
                        {
                            item.AcGroupName = "Primary";
                        }
                        else
                        {
                            item.AcGroupName = Findaccountgroup.AcGroupName;
                        }
                        item.AcGroupHeadID = Findaccountgroup.AcGroupHeadID;
                        item.AcGroupHeadName = Findaccountgroup.AcGroupHeadName;
                        item.AcNatureID = Findaccountgroup.AcNatureID;
                        item.AcNatureName = Findaccountgroup.AcNatureName;
                    }
                }
                // A positive ParentID must match a row in this list, otherwise the parent name is
                // "Error". With no parent, default rows show "Primary" and other rows reuse their
                // AcGroupName, which is still empty if the account group was not found.
                if (item.ParentID > 0)
                {
                    AcGroupforLedger_D? FindAcGroupforLedgerName = list.Find(x => x.ID == item.ParentID);
                    if (FindAcGroupforLedgerName != null)
                    {
                        item.ParentGroupName = FindAcGroupforLedgerName.AcGroupforLedgerName;
                    }
                    else
                    {
                        item.ParentGroupName = "Error";
                    }
                }
                else
                {
                    if (item.ID <= TabelsDefaultValues.AcGroupforLedger_EndValue)
                    {
                        item.ParentGroupName = "Primary";
                    }
                    else
                    {
                        item.ParentGroupName = item.AcGroupName;
                    }
                }

            }
            return list;
        }
        #endregion

        #region Read Data
        /// <summary>
        /// Maps data-layer rows, copying only the stored columns, then enriches them through
        /// UpdateUIVales and sorts ascending by ledger group name. The whole list must exist before
        /// enrichment because parent names are looked up among its rows.
        /// </summary>
        private static List<AcGroupforLedger_D> LoadDatafromDatabase()
        {

            List<AcGroupforLedger_D> FinalList = [];
            List<AcGroupforLedgerDal> GetMainData = AcGroupforLedgerService_Dal.ReadData();
            foreach (AcGroupforLedgerDal item in GetMainData)
            {
                AcGroupforLedger_D NewData = new()
                {
                    ID = item.ID,
                    TableID = item.TableID,
                    CreatedBy = item.CreatedBy,
                    CreatedDate = item.CreatedDate,
                    CreatedByUserID = item.CreatedByUserID,
                    AcGroupforLedgerName = item.AcGroupforLedgerName,
                    AcGroupID = item.AcGroupID,
                    ParentID = item.ParentID,
                };
                FinalList.Add(NewData);
            }
            return Utility.UtilityMethods_BAL.GetSortedList_ByStringValue(UpdateUIVales(FinalList), Utility.SortOrder.ASC);
        }
        #endregion

        #region Write Data


        /// <summary>
        /// Builds the data-layer row from Data, but CreatedBy, CreatedDate and CreatedByUserID come
        /// from the current login and DateTime.Now, not from Data. Insert, Update and Delete all
        /// send rows built here.
        /// </summary>
        private static AcGroupforLedgerDal GetMainData(AcGroupforLedger_D Data)
        {
            string CreatedBy = Utility.LogginInformation.Default_UserName();
            DateTime CreatedDate = DateTime.Now;
            AcGroupforLedgerDal maindata = new()
            {
                ID = Data.ID,
                TableID = Data.TableID,
                CreatedBy = CreatedBy,
                CreatedDate = CreatedDate,
                CreatedByUserID = Utility.LogginInformation.UserID,
                AcGroupforLedgerName = Data.AcGroupforLedgerName,
                AcGroupID = Data.AcGroupID,
                ParentID = Data.ParentID,
            };
            return maindata;
        }
        /// <summary>
        /// Drops the cached list and reads again on a thread-pool task, so the cache is refilled
        /// from the database before the returned task completes.
        /// </summary>
        public static async Task ReloadDataAsync()
        {
            await Task.Run(() =>
            {
                cacheMemory.RemoveData(Key);
                _ = ReadData();
            });
        }
        #endregion

        #endregion

        #region Other useful Functions
        /// <summary>
        /// One cache per service, keyed by this table's ID. Every write removes the entry so that
        /// the next ReadData reloads.
        /// </summary>
        private static readonly Utility.UiCacheMemory cacheMemory = new();
        private static int Key { get; } = GetTableID();
        /// <summary>
        /// Read once when the type is initialised. IDs at or below this value are system default
        /// records, which update and delete reject.
        /// </summary>
        internal static int Max_DefaultRecords { get; } = AcGroupforLedgerService_Dal.GetSystemDefaultRecords();

        /// <summary>
        /// True only when the ID is in the cached list with a positive TableID equal to the
        /// caller's TableID.
        /// </summary>
        private static bool IsExistDataInDatabase(AcGroupforLedger_D data)
        {
            if (data == null && data.ID <= 0)
            {
                return false;
            }
            var All_data = ReadData();
            AcGroupforLedger_D? findData = All_data.Find(x => x.ID == data.ID);
            if (findData == null || findData.ID <= 0 || findData.TableID <= 0 || findData.TableID != data.TableID)
            {
                return false;
            }
            return true;
        }
        /// <summary>
        /// Returns true when the name must be rejected, and an empty name always returns true. With
        /// no ledgergroup, any cached group whose name matches ignoring case counts, e.g. "cash"
        /// against "Cash". With a saved ledgergroup, an unknown record returns true, keeping its
        /// current stored name returns false, and any other name goes on to the scan below.
        /// </summary>
        public static bool CheckName_isExist(string name, AcGroupforLedger_D? ledgergroup = null)
        {
            try
            {
                if (string.IsNullOrEmpty(name))
                {
                    return true;
                }
                var AlData = ReadData();
                if (ledgergroup != null && ledgergroup.ID > 0 && !string.IsNullOrEmpty(ledgergroup.AcGroupforLedgerName))
                {

                    if (!IsExistDataInDatabase(ledgergroup))
                    {
                        return true;
                    }

                    AcGroupforLedger_D? findData = AlData.Find(x => x.ID == ledgergroup.ID);
                    if (findData == null || findData.ID <= 0 || string.IsNullOrEmpty(findData.AcGroupforLedgerName))
                    {
                        return true;
                    }
                    else if (findData.AcGroupforLedgerName.ToLower() == name.ToLower())
                    {
                        return false;
                    }

                }
                // When a saved record is being checked, this is reached only if the new name
                // differs from its stored name, so any match here is another group.
                foreach (AcGroupforLedger_D item in AlData)
                {
                    if (!string.IsNullOrEmpty(item.AcGroupforLedgerName))
                    {
                        if (item.AcGroupforLedgerName.ToLower() == name.ToLower())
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
        /// A new group needs a name that passes IsContainsLetter, positive AcGroupID and ParentID,
        /// and a name no cached group uses. ID and TableID are not checked.
        /// </summary>
        public static bool IsDataOkforInsert(AcGroupforLedger_D data)
        {
            if (data == null)
            {
                return false;
            }
            if (string.IsNullOrEmpty(data.AcGroupforLedgerName))
            {
                return false;
            }
            if (!UtilityMethods_BAL.IsContainsLetter(data.AcGroupforLedgerName))
            {
                return false;
            }
            if (data.AcGroupID <= 0)
            {
                return false;
            }
            if (data.ParentID <= 0)
            {
                return false;
            }
            if (CheckName_isExist(data.AcGroupforLedgerName))
            {
                return false;
            }
            return true;
        }
        /// <summary>
        /// The record must not be a default row, must exist with the same TableID, and must pass
        /// the owner's update permission. It may keep its own name but not take another group's
        /// name. A ParentID equal to the ID is refused, so a group cannot be its own parent.
        /// </summary>
        public static bool IsDataOkforUpdate(int IDforupdate, AcGroupforLedger_D data)
        {
            if (data == null || IDforupdate <= 0 || IDforupdate != data.ID)
            {
                return false;
            }
            if (string.IsNullOrEmpty(data.AcGroupforLedgerName))
            {
                return false;
            }
            if (!UtilityMethods_BAL.IsContainsLetter(data.AcGroupforLedgerName))
            {
                return false;
            }
            if (data.AcGroupID <= 0)
            {
                return false;
            }
            if (data.ParentID <= 0 || data.ParentID == data.ID)
            {
                return false;
            }
            if (IDforupdate <= Max_DefaultRecords)
            {
                return false;
            }
            if (!IsExistDataInDatabase(data))
            {
                return false;
            }
            else if (!ISUpdatePermition(data))
            {
                return false;
            }
            else if (CheckName_isExist(data.AcGroupforLedgerName, data))
            {
                return false;
            }
            return true;
        }
        /// <summary>
        /// Delete needs only a non-default ID, an existing record with matching TableID, and the
        /// owner's delete permission. Whether the group has children is not checked here.
        /// </summary>
        public static bool IsDataOkforDelete(AcGroupforLedger_D data)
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
            else if (!ISDeletePermition(data))
            {
                return false;
            }
            return true;
        }
        #endregion
        #region MyRegion
        /// <summary>
        /// The single read path: the cache gets LoadDatafromDatabase as the loader for this table's
        /// key.
        /// </summary>
        public static List<AcGroupforLedger_D> ReadData()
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
        /// Validates, clears the cache entry, then inserts. False means validation failed, while
        /// data-layer exceptions propagate.
        /// </summary>
        public static bool Insert(AcGroupforLedger_D Data)
        {
            try
            {

                if (IsDataOkforInsert(Data))
                {
                    AcGroupforLedgerDal MainData = GetMainData(Data);
                    cacheMemory.RemoveData(Key);
                    AcGroupforLedgerService_Dal.Insert(MainData);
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
        /// IDforUpdate must equal Data.ID, which IsDataOkforUpdate checks, and it is the key passed
        /// to the data layer.
        /// </summary>
        public static bool Update(int IDforUpdate, AcGroupforLedger_D Data)
        {

            try
            {

                if (IsDataOkforUpdate(IDforUpdate, Data))
                {
                    AcGroupforLedgerDal MainData = GetMainData(Data);
                    cacheMemory.RemoveData(Key);
                    AcGroupforLedgerService_Dal.Update(IDforUpdate, MainData);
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
        /// The row sent for deletion is built by GetMainData, so its created fields carry the
        /// current user and time.
        /// </summary>
        public static bool Delete(AcGroupforLedger_D data)
        {

            try
            {
                if (IsDataOkforDelete(data))
                {
                    AcGroupforLedgerDal MainData = GetMainData(data);
                    cacheMemory.RemoveData(Key);
                    AcGroupforLedgerService_Dal.Delete(MainData);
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

        #region Private Use Zone
        /// <summary>
        /// Permission is judged on the CreatedDate of the cached copy, not on the passed object. An
        /// unknown ID gives false.
        /// </summary>
        public static bool ISUpdatePermition(AcGroupforLedger_D? maindata)
        {
            if (maindata == null || maindata.ID <= 0 || maindata.TableID <= 0)
            {
                return false;
            }
            var data = ReadData().Find(x => x.ID == maindata.ID);
            return data != null && LogginInformation.AllowAndCheck_ByOwner_UpdatePermit(data.CreatedDate);
        }
        /// <summary>
        /// Same rule as ISUpdatePermition, using the delete check.
        /// </summary>
        public static bool ISDeletePermition(AcGroupforLedger_D? maindata)
        {
            if (maindata == null || maindata.ID <= 0 || maindata.TableID <= 0)
            {
                return false;
            }
            var data = ReadData().Find(x => x.ID == maindata.ID);
            return data != null && LogginInformation.AllowAndCheck_ByOwner_DeletePermit(data.CreatedDate);
        }
        #endregion


        #region Search

        /// <summary>
        /// Keeps input order and skips rows with a null name; the match itself is done by
        /// UtilityMethods_BAL.Contains.
        /// </summary>
        public static List<AcGroupforLedger_D> SearchData(string SearchValue, List<AcGroupforLedger_D> DataList)
        {
            List<AcGroupforLedger_D> Result = [];
            foreach (AcGroupforLedger_D item in DataList)
            {
                if (item.AcGroupforLedgerName != null)
                {
                    if (Utility.UtilityMethods_BAL.Contains(item.AcGroupforLedgerName, SearchValue))
                    {
                        Result.Add(item);

                    }
                }
            }
            return Result;
        }
        #endregion

        #region Log Read
        /// <summary>
        /// Reads log rows and adds account group, head and nature names from AcGroup_Service.
        /// Unlike UpdateUIVales, it sets no "Primary" defaults and no parent names.
        /// </summary>
        private List<LogAcGroupforLedger_D> LogReadData()
        {
            List<LogAcGroupforLedger_D> FinalList = [];
            List<LogAcGroupforLedgerDal> GetMainData = AcGroupforLedgerService_Dal.LogReadData();
            var AcgroupData = AcGroup_Service.ReadData();
            foreach (var item in GetMainData)
            {
                LogAcGroupforLedger_D NewData = new()
                {
                    ID = item.ID,
                    TableID = item.TableID,
                    CreatedBy = item.CreatedBy,
                    CreatedDate = item.CreatedDate,
                    CreatedByUserID = item.CreatedByUserID,
                    MainTableID = item.MainTableID,
                    Insert = item.Insert,
                    Update = item.Update,
                    Delete = item.Delete,
                    AcGroupforLedgerName = item.AcGroupforLedgerName,
                    AcGroupID = item.AcGroupID,
                    ParentID = item.ParentID,
                };
                if (item.AcGroupID > 0)
                {
                    var acgroup = AcgroupData.Find(x => x.ID == item.AcGroupID);
                    if (acgroup != null)
                    {
                        NewData.AcGroupName = acgroup.AcGroupName;
                        NewData.AcGroupHeadID = acgroup.AcGroupHeadID;
                        NewData.AcGroupHeadName = acgroup.AcGroupHeadName;
                        NewData.AcNatureID = acgroup.AcNatureID;
                        NewData.AcNatureName = acgroup.AcNatureName;
                    }
                }
                FinalList.Add(NewData);
            }
            return FinalList;
        }
        #endregion
        #region find Parents and Chilldren

        /// <summary>
        /// Walks up ParentID links from the group whose ID equals ParentID, collecting each group
        /// it meets, then drops that starting group and sorts by ID. E.g. 7 → 3 → 1, where parent 0
        /// ends the walk, yields [1, 3].
        /// </summary>
        public static List<AcGroupforLedger_D> GetAllParents(int ParentID)
        {
            // Entries with ID 0 or less are dropped, so a ParentID of 0 finds no group and ends
            // the walk.
            List<AcGroupforLedger_D> GetList = LogginInformation.AcGroupforLedgerList.Where(x => x.ID > 0).ToList();
            List<AcGroupforLedger_D> parents = new();
            try
            {
                AcGroupforLedger_D? currentGroup = GetList.FirstOrDefault(g => g.ID == ParentID);
                while (currentGroup != null)
                {
                    parents.Add(currentGroup);
                    currentGroup = GetList.FirstOrDefault(g => g.ID == currentGroup.ParentID);
                }
            }
            catch (Exception ex)
            {
                // Exceptions are caught here, and the groups collected so far are still returned.
                string show = ex.Message;
            }
            return UtilityMethods_BAL.GetSortedList_ByIntegerValue(parents.Where(x => x.ID != ParentID).ToList());
        }

        // Recursive function to get all children nodes based on the parent ID
        private static List<AcGroupforLedger_D> GetChildrenById(int parentId, List<AcGroupforLedger_D> allGroups)
        {
            // Depth-first: each child is followed at once by its own descendants, and the final
            // sort puts the whole result in ID order. E.g. if 1 has children 4 and 2, and 5 sits
            // under 4, the result is [2, 4, 5].
            List<AcGroupforLedger_D> children = [];
            try
            {
                foreach (AcGroupforLedger_D node in allGroups)
                {
                    if (node.ParentID == parentId)
                    {
                        children.Add(node);
                        children.AddRange(GetChildrenById(node.ID, allGroups)); // Recursively add descendants
                    }
                }
            }
            catch (Exception ex)
            {
                string show = ex.Message;
            }
            return UtilityMethods_BAL.GetSortedList_ByIntegerValue(children);
        }

        /// <summary>
        /// Returns the descendants of PrimarykeyGroupID, excluding the group itself, taken from the
        /// login-held list rather than the cache.
        /// </summary>
        public static List<AcGroupforLedger_D> FindAll_ChildNodes(int PrimarykeyGroupID)
        {
            List<AcGroupforLedger_D> GetList = LogginInformation.AcGroupforLedgerList.Where(x => x.ID > 0).ToList();
            List<AcGroupforLedger_D> sortedGroups = UtilityMethods_BAL.GetSortedList_ByIntegerValue(GetList);
            return GetChildrenById(PrimarykeyGroupID, sortedGroups);
        }
        public static List<int> FindAll_ChildNodes_ID(int groupid)
        {
            List<int> ids = [];
            var GetChilds = FindAll_ChildNodes(groupid);
            foreach (var child in GetChilds)
            {
                ids.Add(child.ID);
            }
            return ids;
        }


        /// <summary>
        /// Finds the same descendant set with an explicit stack instead of recursion, using a
        /// ParentID-to-children map. The result follows MainData order, not ID order.
        /// </summary>
        private static List<AcGroupforLedger_D> FindAll_ChildNodes_OLDfunction(int Acgroupledger_ID, List<AcGroupforLedger_D> MainData)
        {
            List<int> ChildIDs = [];

            Stack<int> stack = new();
            stack.Push(Acgroupledger_ID);

            var groupedData = MainData
                .GroupBy(x => x.ParentID)
                .ToDictionary(x => x.Key, y => y.OrderBy(x => x.ID).ToList());

            do
            {
                int currentID = stack.Pop();
                if (groupedData.ContainsKey(currentID))
                {
                    var children = groupedData[currentID];
                    foreach (var child in children)
                    {
                        ChildIDs.Add(child.ID);
                        stack.Push(child.ID);
                    }
                }
            } while (stack.Count > 0);
            List<AcGroupforLedger_D> finalresult = [];
            foreach (var item in MainData)
            {
                if (ChildIDs.Contains(item.ID))
                {
                    finalresult.Add(item);
                    // Removing the matched ID means each collected ID adds at most one row, even
                    // if MainData repeats that ID.
                    ChildIDs.Remove(item.ID);
                }
            }
            return finalresult;
        }

        /// <summary>
        /// Keeps only rows that are not descendants of another row in the list, according to the
        /// login-held hierarchy. E.g. given 5 and 9, with 9 under 5, only 5 remains.
        /// </summary>
        public static List<AcGroupforLedger_D> GetOnly_ParentNodes(List<AcGroupforLedger_D> MainDatalist)
        {
            List<AcGroupforLedger_D> FindAllChilds = [];
            foreach (var item in MainDatalist)
            {
                List<AcGroupforLedger_D> arg = FindAll_ChildNodes(item.ID);
                if (arg.Count > 0)
                {
                    FindAllChilds.AddRange(arg);
                }
            }
            var secondListIds = new HashSet<int>(FindAllChilds.Select(item => item.ID));
            List<AcGroupforLedger_D> GetResult = MainDatalist.Where(item => !secondListIds.Contains(item.ID)).ToList();
            return GetResult;
        }

        /// <summary>
        /// Removes Main_ID itself and its descendants, for example as the choices when picking a
        /// new parent, so a group cannot be placed under itself or its own child.
        /// </summary>
        public static List<AcGroupforLedger_D> AllData_Without_ItsChild(int Main_ID, List<AcGroupforLedger_D> MainListData)
        {
            List<AcGroupforLedger_D> FindAllChilds = FindAll_ChildNodes(Main_ID);
            var secondListIds = new HashSet<int>(FindAllChilds.Select(item => item.ID));
            // FindAll_ChildNodes excludes the start node, so Main_ID is added separately.
            secondListIds.Add(Main_ID);
            List<AcGroupforLedger_D> GetResult = MainListData.Where(item => !secondListIds.Contains(item.ID)).ToList();
            return GetResult;
        }

        /// <summary>
        /// True when any group in the login-held list has Main_ID as an ancestor.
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
    }
    /// <summary>
    /// Holds a list and finds the descendants of a given ID depth-first over it, like
    /// GetChildrenById but without the ID sort.
    /// </summary>
    internal class LedgerGroupManager(List<AcGroupforLedger_D> ledgerGroups)
    {
        private readonly List<AcGroupforLedger_D> _ledgerGroups = ledgerGroups;

        public List<AcGroupforLedger_D> GetChildrenById(int parentId)
        {
            List<AcGroupforLedger_D> children = [];
            foreach (AcGroupforLedger_D node in _ledgerGroups)
            {
                if (node.ParentID == parentId)
                {
                    children.Add(node);
                    children.AddRange(GetChildrenById(node.ID)); // Recursively add descendants
                }
            }
            return children;
        }
    }
}
