/*
 * Manages stock item size names. StockItemSizes_Service reads rows through
 * StockItemSizesService_Dal into StockItemSizes_D records and keeps them in a static cacheMemory
 * under the table ID. It validates each insert, update and delete against that cached list before
 * writing. Duplicate checks compare SizeName case-insensitively across the whole table. Each write
 * clears the cache entry before calling the DAL, so the next ReadData loads from the database.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using DataAccess_Library.BacisTables;
using BusinessLogic_Library.Utility;
namespace BusinessLogic_Library.AllBasicsTablesData
{
    public sealed class StockItemSizes_Service
    {
        public static string GetTableName()
        {
            return StockItemSizesService_Dal.GetTableName();
        }
        public static int GetTableID()
        {
            return StockItemSizesService_Dal.GetTableID();
        }
        /// <summary>
        /// One instance shared by every static method here; the size list is stored under the
        /// single entry Key, the table ID.
        /// </summary>
        static readonly UiCacheMemory cacheMemory = new UiCacheMemory();
        static int Key { get; } = GetTableID();
        /// <summary>
        /// Count of system default sizes, read once; IDs at or below it are refused by both
        /// IsDataOkforUpdate and IsDataOkforDelete.
        /// </summary>
        internal static int Max_DefaultRecords { get; } = StockItemSizesService_Dal.GetSystemDefaultRecords();
        /// <summary>
        /// Converts each DAL row into a StockItemSizes_D and returns them sorted ascending through
        /// GetSortedList_ByStringValue; ReadData passes it to cacheMemory as the loader.
        /// </summary>
        private static List<StockItemSizes_D> LoadDatafromDatabase()
        {
            List<StockItemSizes_D> dataList = new List<StockItemSizes_D>();

            List<StockItemSizes_Dal> dallist = StockItemSizesService_Dal.ReadData();

            foreach (var item in dallist)
            {
                StockItemSizes_D data = new StockItemSizes_D
                {
                    ID = item.ID,
                    TableID = item.TableID,
                    CreatedBy = item.CreatedBy,
                    CreatedDate = item.CreatedDate,
                    CreatedByUserID = item.CreatedByUserID,
                    SizeName = item.SizeName,
                };
                dataList.Add(data);
            }
            return dataList.GetSortedList_ByStringValue(SortOrder.ASC);
        }
        /// <summary>
        /// ID, TableID and SizeName come from Data, while the created fields are set to the current
        /// user name, user ID and DateTime.Now for every insert, update and delete.
        /// </summary>
        private static StockItemSizes_Dal GetMainData(StockItemSizes_D Data)
        {
            string thisUsername = LogginInformation.Default_UserName();
            DateTime now = DateTime.Now;
            StockItemSizes_Dal maindata = new StockItemSizes_Dal();
            maindata.ID = Data.ID;
            maindata.TableID = Data.TableID;
            maindata.CreatedBy = thisUsername;
            maindata.CreatedDate = now;
            maindata.CreatedByUserID = LogginInformation.UserID;
            maindata.SizeName = Data.SizeName;
            return maindata;
        }

        /// <summary>
        /// Clears the cached list and reads it again inside Task.Run, keeping the database load off
        /// the caller's thread.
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
        /// True only when the cached list has a record with this ID, positive ID and TableID, and
        /// the same TableID as the caller's object.
        /// </summary>
        private static bool IsExistDataInDatabase(StockItemSizes_D data)
        {
            if (data == null && data.ID <= 0)
            {
                return false;
            }
            StockItemSizes_D? thisdata = ReadData().Find(x => x.ID == data.ID);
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
        /// Reports whether name is already used by any size, ignoring case; an empty name counts as
        /// taken. When colorobj is the saved record being edited, keeping its own name returns
        /// false, e.g. size 12 "xl" saved as "XL" passes, while renaming it to "Large" when another
        /// size is "large" returns true.
        /// </summary>
        public static bool CheckName_isExist(string name, StockItemSizes_D? colorobj = null)
        {
            try
            {
                if (string.IsNullOrEmpty(name))
                {
                    return true;
                }
                List<StockItemSizes_D> dataList = ReadData();
                // Edit path only; each failed lookup below returns true, which makes the update
                // fail.
                if (colorobj != null && colorobj.ID > 0 && !string.IsNullOrEmpty(colorobj.SizeName))
                {
                    bool check = IsExistDataInDatabase(colorobj);
                    if (check == false)
                    {
                        return true;
                    }
                    StockItemSizes_D? editDataFromList = dataList.Find(x => x.ID == colorobj.ID);
                    if (editDataFromList == null)
                    {
                        return true;
                    }
                    if (editDataFromList.ID <= 0)
                    {
                        return true;
                    }
                    if (string.IsNullOrEmpty(editDataFromList.SizeName))
                    {
                        return true;
                    }
                    // Same name as the stored record, ignoring case; skips the loop, which would
                    // otherwise find the record itself.
                    if (editDataFromList.SizeName.ToLower() == name.ToLower())
                    {
                        return false;
                    }
                }
                foreach (var item in dataList)
                {
                    if (!string.IsNullOrEmpty(item.SizeName) && item.SizeName.ToLower() == name.ToLower())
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
        /// Insert needs a name that passes IsContainsLetter and is not already used by another
        /// size.
        /// </summary>
        public static bool IsDataOkforInsert(StockItemSizes_D data)
        {
            if (data == null)
            {
                return false;
            }
            if (string.IsNullOrEmpty(data.SizeName))
            {
                return false;
            }
            if (data.SizeName.IsContainsLetter() == false)
            {
                return false;
            }
            if (CheckName_isExist(data.SizeName) == true)
            {
                return false;
            }
            return true;
        }
        /// <summary>
        /// Update checks run cheapest first: ID match and name rules, then the default-record
        /// limit, then cache lookups for existence, permit and duplicate name.
        /// </summary>
        public static bool IsDataOkforUpdate(int IDforupdate, StockItemSizes_D data)
        {
            if (data == null)
            {
                return false;
            }
            if (IDforupdate <= 0 || IDforupdate != data.ID)
            {
                return false;
            }
            if (string.IsNullOrEmpty(data.SizeName))
            {
                return false;
            }
            if (data.SizeName.IsContainsLetter() == false)
            {
                return false;
            }
            // Default sizes can't be edited: with Max_DefaultRecords of 4, IDs 1 to 4 are refused
            // here before any lookup.
            if (IDforupdate <= Max_DefaultRecords)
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
            if (CheckName_isExist(data.SizeName, data) == true)
            {
                return false;
            }
            return true;
        }
        /// <summary>
        /// Delete needs an ID above Max_DefaultRecords, a cached record with the same TableID, and
        /// the owner delete permit.
        /// </summary>
        public static bool IsDataOkforDelete(StockItemSizes_D data)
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
        /// The validation and permission methods read through here; cacheMemory.GetOrAdd gets Key
        /// and LoadDatafromDatabase as the loader, and exceptions pass through unchanged.
        /// </summary>
        public static List<StockItemSizes_D> ReadData()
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
        /// before the DAL insert so the next read includes the new size.
        /// </summary>
        public static bool Insert(StockItemSizes_D Data)
        {
            try
            {
                if (IsDataOkforInsert(Data) == true)
                {
                    StockItemSizes_Dal maindata = GetMainData(Data);
                    cacheMemory.RemoveData(Key);
                    StockItemSizesService_Dal.Insert(maindata);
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
        /// IDforUpdate is the row the DAL changes; validation has already required it to equal
        /// Data.ID.
        /// </summary>
        public static bool Update(int IDforUpdate, StockItemSizes_D Data)
        {
            try
            {
                if (IsDataOkforUpdate(IDforUpdate, Data) == true)
                {
                    StockItemSizes_Dal maindata = GetMainData(Data);
                    cacheMemory.RemoveData(Key);
                    StockItemSizesService_Dal.Update(IDforUpdate, maindata);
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
        /// GetMainData builds the full row passed to the DAL delete; refused validation returns
        /// false.
        /// </summary>
        public static bool Delete(StockItemSizes_D data)
        {
            try
            {
                if (IsDataOkforDelete(data) == true)
                {
                    StockItemSizes_Dal maindata = GetMainData(data);
                    cacheMemory.RemoveData(Key);
                    StockItemSizesService_Dal.Delete(maindata);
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
        /// Passes the cached record's CreatedDate, not the caller's, to the update permit check; a
        /// missing record gives false.
        /// </summary>
        public static bool ISUpdatePermition(StockItemSizes_D maindata)
        {
            if (maindata == null || maindata.ID <= 0 || maindata.TableID <= 0)
            {
                return false;
            }
            StockItemSizes_D? item = ReadData().Find(x => x.ID == maindata.ID);
            return item != null && LogginInformation.AllowAndCheck_ByOwner_UpdatePermit(item.CreatedDate);
        }
        public static bool ISDeletePermition(StockItemSizes_D maindata)
        {
            if (maindata == null || maindata.ID <= 0 || maindata.TableID <= 0)
            {
                return false;
            }
            StockItemSizes_D? item = ReadData().Find(x => x.ID == maindata.ID);
            return item != null && LogginInformation.AllowAndCheck_ByOwner_DeletePermit(item.CreatedDate);
        }

        /// <summary>
        /// Keeps sizes whose name matches SearchValue through UtilityMethods_BAL.Contains; items
        /// with a null SizeName are skipped.
        /// </summary>
        public static List<StockItemSizes_D> SearchData(string SearchValue, List<StockItemSizes_D> DataList)
        {
            List<StockItemSizes_D> FilterData = new List<StockItemSizes_D>();

            foreach (var item in DataList)
            {
                if (item.SizeName != null && UtilityMethods_BAL.Contains(item.SizeName, SearchValue))
                {
                    FilterData.Add(item);
                }
            }
            return FilterData;
        }
    }
}
