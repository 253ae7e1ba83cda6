/*
 * Serves cached reads and checked writes for stock groups, converting between StockGroupDal and
 * the StockGroup database type. ReadData hands LoadDatafromDatabase to CacheMemory_Service under
 * CacheKey. Each write validates the input, converts it with GetMainData, removes that cache entry
 * and then calls the GetSet_DataBaseValues method. The value from StGroup.DefaultsystemRecords
 * acts as an ID threshold: IDs at or below it cannot be deleted, and updates above it need a
 * nonzero ParentID.
 */
using System;
using System.Linq;
using System.Collections.Generic;
using DataAccess_Library.CacheMemorySystem;
using DataCreation_Library;
using static DataCreation_Library.GetSet_DataBaseValues;
using static DataCreation_Library.ApplicationConstants.TablesConstants;

namespace DataAccess_Library.BacisTables
{
    public class StockGroupService_Dal
    {
        private static string CacheKey { get; } = AllTablesNameEnum.StockGroup.ToString();

        #region *Method- Load data from database

        /// <summary>
        /// Field names match on both sides here. An empty source gives an empty list, and any
        /// exception from StockGroups is rethrown unchanged.
        /// </summary>
        private static List<StockGroupDal> LoadDatafromDatabase()
        {
            var data_Riturn = new List<StockGroupDal>();
            try
            {
                var dbData = StockGroups();
                foreach (var item in dbData)
                {
                    var serv = new StockGroupDal
                    {
                        ID = item.ID,
                        TableID = item.TableID,
                        CreatedBy = item.CreatedBy,
                        CreatedDate = item.CreatedDate,
                        CreatedByUserID = item.CreatedByUserID,
                        StockGroupName = item.StockGroupName,
                        StockGroupNamePrint = item.StockGroupNamePrint,
                        ParentID = item.ParentID
                    };
                    data_Riturn.Add(serv);
                }
            }
            catch (Exception)
            {
                throw;
            }
            return data_Riturn;
        }
        #endregion
        #region *Method- Is data ok for insertion
        /// <summary>
        /// Requires only non-null data and non-empty StockGroupName and StockGroupNamePrint.
        /// ParentID is not checked, so a new group with ParentID 0 can be inserted.
        /// </summary>
        private static bool IsDataOk_forInsertion(StockGroupDal data)
        {
            if (data == null) { return false; }
            if (String.IsNullOrEmpty(data.StockGroupName)) { return false; }
            if (String.IsNullOrEmpty(data.StockGroupNamePrint)) { return false; }
            return true;
        }
        #endregion
        #region *Method- get Main data
        /// <summary>
        /// Copies the same fields as LoadDatafromDatabase in reverse, including ID, so Insert
        /// passes on whatever ID the caller supplied.
        /// </summary>
        private static StockGroup GetMainData(StockGroupDal item)
        {
            var inData = new StockGroup
            {
                ID = item.ID,
                TableID = item.TableID,
                CreatedBy = item.CreatedBy,
                CreatedDate = item.CreatedDate,
                CreatedByUserID = item.CreatedByUserID,
                StockGroupName = item.StockGroupName,
                StockGroupNamePrint = item.StockGroupNamePrint,
                ParentID = item.ParentID
            };
            return inData;
        }
        #endregion
        #region *Method- IsDataOkForUpdate
        /// <summary>
        /// Runs in order: positive ID, ID equal to data.ID, the ParentID rule, then the insert
        /// checks. With a threshold of 5, ID 3 with ParentID 0 can pass, while ID 6 with ParentID 0
        /// returns false.
        /// </summary>
        public static bool IsDataOkforUpdate(int IDforupdate, StockGroupDal data)
        {// default recordss or other records
            if (IDforupdate <= 0) { return false; }
            if (IDforupdate != data.ID) { return false; }
            if (IDforupdate > GetSystemDefaultRecords() && data.ParentID == 0) { return false; }
            return IsDataOk_forInsertion(data);
        }
        #endregion
        #region *Method- Read data
        public static List<StockGroupDal> ReadData()
        {
            try
            {
                // The cache service receives LoadDatafromDatabase as the factory, and this method
                // returns whatever list it gives back.
                return CacheMemory_Service.GetOrAdd_inCache(CacheKey, () => LoadDatafromDatabase());
            }
            catch (Exception)
            {
                throw;
            }

        }
        #endregion
        #region *Method- Insert
        /// <summary>
        /// Failed validation returns false with no side effects. On success the cache entry is
        /// removed before Insert_StockGroup, so an exception from the write propagates after the
        /// entry is gone.
        /// </summary>
        public static bool Insert(StockGroupDal Data)
        {
            try
            {
                if (IsDataOk_forInsertion(Data))
                {// here checking data posible for database not
                    var item = GetMainData(Data);
                    CacheMemory_Service.Remove_inCache(CacheKey);
                    Insert_StockGroup(item);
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
        #region *Method- Update
        public static bool Update(int IDforUpdateDal, StockGroupDal Data)
        {//IDforUpdateDal- ukwa kwa record ni put kuni bu current // Data- data jo user dega record update krne k liya
            try
            {
                if (IsDataOkforUpdate(IDforUpdateDal, Data))
                {//Data main id bilkul IDforUpdateDal k equal hy
                    // Existence check against the cached list. A missing ID returns false with no
                    // write.
                    var getrecord = ReadData().Find(x => x.ID == IDforUpdateDal);
                    if (getrecord == null || getrecord.ID <= 0) { return false; }
                    var item = GetMainData(Data);
                    CacheMemory_Service.Remove_inCache(CacheKey);
                    Update_StockGroup(IDforUpdateDal, item);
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
        #region *Method- Delete
        public static bool Delete(StockGroupDal Data)
        {
            try
            {
                // Only IDs above the threshold are deleted. With a threshold of 5, IDs 1 to 5 and
                // any zero or negative ID return false, and ID 6 is deleted only if ReadData
                // contains it.
                if (Data != null && Data.ID > GetSystemDefaultRecords())
                {// ok
                    var getdata = ReadData().Find(x => x.ID == Data.ID);
                    if (getdata == null || getdata.ID <= 0) { return false; }// delete nhi ho kb get data hi ni h 
                    CacheMemory_Service.Remove_inCache(CacheKey);
                    Delete_StockGroup(Data.ID);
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
        #region *Method- Get table name
        public static string GetTableName()
        {
            return AllTablesNameEnum.StockGroup.ToString();
        }
        #endregion
        #region *Method- Get TableID
        public static int GetTableID()
        {
#pragma warning disable CS8604 // Possible null reference argument.
            // Gives the underlying value of AllTablesNameEnum.StockGroup, because the member's own
            // name is parsed back.
            return (int)Enum.Parse(typeof(AllTablesNameEnum), AllTablesNameEnum.StockGroup.ToString());
#pragma warning restore CS8604 // Possible null reference argument.
        }
        #endregion
        #region *Method- Get System DefaultRecords
        public static int GetSystemDefaultRecords()
        {

            return StGroup.DefaultsystemRecords();
        }
        #endregion

    }
}
