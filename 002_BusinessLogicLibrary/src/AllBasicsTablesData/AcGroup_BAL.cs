/*
 * Builds the account-group list that the rest of the business layer reads. Rows from the data
 * layer are joined with group heads and natures, sorted by name, and kept in a per-table cache.
 * AcGroup_D carries both the stored IDs and the looked-up display names. AcGroup_Service.ReadData
 * is the entry point, and it fills the cache on demand.
 */
using System;
using System.Collections.Generic;

namespace BusinessLogic_Library.AllBasicsTablesData
{
    public class AcGroup_D : Utility.ISortable_String
    {
        public int ID { get; set; }
        public int AcGroupHeadID { get; set; }
        public int AcNatureID { get; set; }

        /// <summary>
        /// Sort key for the string sorter; a null name sorts as an empty string.
        /// </summary>
        public string Sortby_String()
        {
            string res = "";
            if (AcGroupName != null)
            {
                res = AcGroupName;
            }
            return res;
        }


        public string AcGroupName { get; set; } = string.Empty;
        public string AcGroupHeadName { get; set; } = string.Empty;

        public string AcNatureName { get; set; } = string.Empty;

    }
    public class AcGroup_Service
    {
        public static string GetTableName()
        {
            return DataAccess_Library.BacisTables.AcGroupService_Dal.GetTableName();
        }

        public static int GetTableID()
        {
            return DataAccess_Library.BacisTables.AcGroupService_Dal.GetTableID();
        }

        #region Read Data
        /// <summary>
        /// Reads groups, heads and natures, then fills each group's head name from the head lookup.
        /// The nature is taken from the matching head, not from the group row.
        /// </summary>
        private static List<AcGroup_D> LoadDatafromDatabase()
        {
            try
            {
                List<AcGroup_D> FinalList = new List<AcGroup_D>();
                List<DataAccess_Library.BacisTables.AcGroupDal> GetMainData = DataAccess_Library.BacisTables.AcGroupService_Dal.ReadData();
                List<AcGroupHead_D> AcgroupheadData = AcGroupHead_Service.ReadData();
                List<AcNature_D> AcNatureData = AcNature_Service.ReadData();

                foreach (DataAccess_Library.BacisTables.AcGroupDal item in GetMainData)
                {
                    AcGroup_D NewData = new()
                    {
                        ID = item.ID,
                        AcGroupName = item.AcGroupName,
                        AcGroupHeadID = item.AcGroupHeadID,
                    };
                    FinalList.Add(NewData);
                }
                foreach (AcGroup_D item in FinalList)
                {
                    // Stays 0 when the head is missing, so the nature lookup below is skipped and
                    // AcNatureID and AcNatureName keep their defaults.
                    int AcNatureID_temp = 0;
                    if (AcgroupheadData != null)
                    {
                        var FindData = AcgroupheadData.Find(x => x.ID == item.AcGroupHeadID);
                        if (FindData != null)
                        {
                            item.AcGroupHeadName = FindData.AcGroupHeadName;
                            AcNatureID_temp = FindData.AcNatureID;
                        }
                    }
                    if (AcNatureID_temp > 0 && AcNatureData != null)
                    {
                        var findAcNatureData = AcNatureData.Find(x => x.ID == AcNatureID_temp);
                        if (findAcNatureData != null)
                        {
                            item.AcNatureID = findAcNatureData.ID;
                            item.AcNatureName = findAcNatureData.AcNatureName;
                        }
                    }
                }
                // Sorts ascending by AcGroupName, through Sortby_String.
                return Utility.UtilityMethods_BAL.GetSortedList_ByStringValue(FinalList, Utility.SortOrder.ASC);
            }
            catch (Exception)
            {
                throw;
            }
        }
        /// <summary>
        /// ReadData hands LoadDatafromDatabase to this cache as the loader for the table-ID key.
        /// AcGroupforLedger_Service calls ReadData for its account-group lookups.
        /// </summary>
        private static readonly Utility.UiCacheMemory cacheMemory = new();
        private static int Key { get; } = GetTableID();
        public static List<AcGroup_D> ReadData()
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
        #endregion

    }
}
