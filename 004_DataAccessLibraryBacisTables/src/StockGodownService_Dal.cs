/*
 * Serves cached reads and checked writes for godown records, converting between StockGodown_Dal
 * and StockLocation_Godown. ReadData passes LoadDatafromDatabase to CacheMemory_Service under
 * CacheKey. Each write validates the input, converts it with GetMainData, removes the cache entry
 * and then calls the GetSet_DataBaseValues method. The value from GetSystemDefaultRecords acts as
 * an ID threshold: IDs at or below it cannot be deleted, and updates to IDs above it need a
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
    public class StockGodownService_Dal
    {
        private static string CacheKey { get; } = AllTablesNameEnum.StockLocation_Godown.ToString();
        #region *Method- Load data from database
        /// <summary>
        /// Renames fields on the way in: StockLocation_GodownName becomes StockGodownName, and
        /// StockLocation_GodownNamePrint becomes StockGodownPrintName. GetMainData reverses this
        /// mapping.
        /// </summary>
        private static List<StockGodown_Dal> LoadDatafromDatabase()
        {
            var data_Riturn = new List<StockGodown_Dal>();
            try
            {
                var dbData = StockLocation_Godowns();
                foreach (var item in dbData)
                {
                    var serv = new StockGodown_Dal
                    {
                        ID = item.ID,
                        TableID = item.TableID,
                        CreatedBy = item.CreatedBy,
                        CreatedDate = item.CreatedDate,
                        CreatedByUserID = item.CreatedByUserID,
                        StockGodownName = item.StockLocation_GodownName,
                        StockGodownPrintName = item.StockLocation_GodownNamePrint,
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
        /// Requires only that both names are non-null and non-empty. A name of a single space
        /// passes, and ParentID and the ID fields are not checked.
        /// </summary>
        private static bool IsDataOk_forInsertion(StockGodown_Dal data)
        {
            if (data == null) { return false; }
            if (String.IsNullOrEmpty(data.StockGodownName)) { return false; }
            if (String.IsNullOrEmpty(data.StockGodownPrintName)) { return false; }
            return true;
        }
        #endregion
        #region *Method- get Main data
        private static StockLocation_Godown GetMainData(StockGodown_Dal item)
        {
            var inData = new StockLocation_Godown
            {
                ID = item.ID,
                TableID = item.TableID,
                CreatedBy = item.CreatedBy,
                CreatedDate = item.CreatedDate,
                CreatedByUserID = item.CreatedByUserID,
                StockLocation_GodownName = item.StockGodownName,
                StockLocation_GodownNamePrint = item.StockGodownPrintName,
                ParentID = item.ParentID
            };
            return inData;
        }
        #endregion
        #region *Method- IsDataOkForUpdate
        /// <summary>
        /// The checks run in order: positive ID, ID equal to data.ID, the ParentID rule, then the
        /// insert checks. With a threshold of 3, ID 2 with ParentID 0 goes on to the name checks,
        /// while ID 4 with ParentID 0 returns false.
        /// </summary>
        public static bool IsDataOkforUpdate(int IDforupdate, StockGodown_Dal data)
        {// default recordss or other records
            if (IDforupdate <= 0) { return false; }
            if (IDforupdate != data.ID) { return false; }
            if (IDforupdate > GetSystemDefaultRecords() && data.ParentID == 0) { return false; }
            return IsDataOk_forInsertion(data);
        }
        #endregion
        #region *Method- Read data
        public static List<StockGodown_Dal> ReadData()
        {
            try
            {
                // LoadDatafromDatabase is the factory given to the cache service and is not called
                // directly here.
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
        /// Failed validation returns false with nothing touched. Otherwise the cache entry is
        /// removed before the write, so a write that throws still leaves the entry dropped.
        /// </summary>
        public static bool Insert(StockGodown_Dal Data)
        {
            try
            {
                if (IsDataOk_forInsertion(Data))
                {// here checking data posible for database not
                    var item = GetMainData(Data);
                    CacheMemory_Service.Remove_inCache(CacheKey);
                    Insert_StockLocation_Godown(item);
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
        public static bool Update(int IDforUpdateDal, StockGodown_Dal Data)
        {//IDforUpdateDal- ukwa kwa record ni put kuni bu current // Data- data jo user dega record update krne k liya
            try
            {
                if (IsDataOkforUpdate(IDforUpdateDal, Data))
                {//Data main id bilkul IDforUpdateDal k equal hy
                    // A missing ID returns false before the cache is cleared or any write runs.
                    var getrecord = ReadData().Find(x => x.ID == IDforUpdateDal);
                    if (getrecord == null || getrecord.ID <= 0) { return false; }
                    var item = GetMainData(Data);
                    CacheMemory_Service.Remove_inCache(CacheKey);
                    Update_StockLocation_Godown(IDforUpdateDal, item);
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
        public static bool Delete(StockGodown_Dal Data)
        {
            try
            {
                // An ID not greater than the threshold returns false. With a threshold of 3, IDs 1
                // to 3 and any zero or negative ID are refused, and ID 4 goes ahead only if
                // ReadData holds it.
                if (Data != null && Data.ID > GetSystemDefaultRecords())
                {// ok
                    var getdata = ReadData().Find(x => x.ID == Data.ID);
                    if (getdata == null || getdata.ID <= 0) { return false; }// delete nhi ho kb get data hi ni h 
                    CacheMemory_Service.Remove_inCache(CacheKey);
                    Delete_StockLocation_Godown(Data.ID);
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
            return AllTablesNameEnum.StockLocation_Godown.ToString();
        }
        #endregion
        #region *Method- Get TableID
        public static int GetTableID()
        {
#pragma warning disable CS8604 // Possible null reference argument.
            // Equals the underlying value of AllTablesNameEnum.StockLocation_Godown, because the
            // member's own name is parsed back.
            return (int)Enum.Parse(typeof(AllTablesNameEnum), AllTablesNameEnum.StockLocation_Godown.ToString());
#pragma warning restore CS8604 // Possible null reference argument.
        }
        #endregion
        #region *Method- Get System DefaultRecords

        public static int GetSystemDefaultRecords()
        {
            return StGodown.DefaultsystemRecords();
        }
        #endregion

    }
}
