/*
 * Serves the stock item color table through a shared static cache keyed by table ID. ReadData
 * loads and sorts the rows once, while Insert, Update and Delete validate, clear the cached list,
 * then write through the data access layer with the current login and time stamped on the record.
 * Validation checks the name, whether the row exists in the cache, owner permissions from the
 * stored CreatedDate, and case-insensitive name clashes. StockItemColors_D is the row type: it
 * sorts by ColorName for string ordering and by ID for integer ordering, and LoadDatafromDatabase
 * relies on the string ordering.
 */
using BusinessLogic_Library.Utility;
using DataAccess_Library.BacisTables;
using System;
using System.Collections.Generic;
using System.Threading.Tasks;

namespace BusinessLogic_Library.AllBasicsTablesData
{
    public sealed class StockItemColors_Service
    {
        /// <summary>
        /// Static and private, so every caller in the process shares one color list.
        /// </summary>
        private static readonly UiCacheMemory cacheMemory = new UiCacheMemory();

        #region Declaring Propoerty Data

        /// <summary>
        /// Computed once at type initialization from the data access layer; this is the cache key
        /// for the color list.
        /// </summary>
        private static int Key { get; } = GetTableID();

        /// <summary>
        /// Read once. Rows with IDs at or below it can be neither updated nor deleted.
        /// </summary>
        internal static int Max_DefaultRecords
        { get; } = StockItemColorsService_Dal.GetSystemDefaultRecords();

        public static string GetTableName()
        {
            return StockItemColorsService_Dal.GetTableName();
        }
        public static int GetTableID()
        {
            return StockItemColorsService_Dal.GetTableID();
        }

        #endregion

        #region Load_Convert

        /// <summary>
        /// Maps each data access row field by field, then sorts ascending by ColorName through
        /// StockItemColors_D.Sortby_String.
        /// </summary>
        private static List<StockItemColors_D> LoadDatafromDatabase()
        {
            List<StockItemColors_D> outcomes = [];

            List<StockItemColors_Dal> dataList = StockItemColorsService_Dal.ReadData();

            foreach (StockItemColors_Dal item in dataList)
            {
                StockItemColors_D data = new()
                {
                    ID = item.ID,
                    TableID = item.TableID,

                    CreatedBy = item.CreatedBy,
                    CreatedDate = item.CreatedDate,
                    CreatedByUserID = item.CreatedByUserID,
                    ColorName = item.ColorName
                };

                outcomes.Add(data);
            }

            return UtilityMethods_BAL.GetSortedList_ByStringValue(outcomes, SortOrder.ASC);
        }

        /// <summary>
        /// The creator fields are overwritten with the acting user and DateTime.Now, for update and
        /// delete records too.
        /// </summary>
        private static StockItemColors_Dal GetMainData(StockItemColors_D item)
        {
            string createdBy = LogginInformation.Default_UserName();
            DateTime createdDate = DateTime.Now;

            StockItemColors_Dal mainData = new()
            {
                ID = item.ID,
                TableID = item.TableID,

                CreatedBy = createdBy,
                CreatedDate = createdDate,
                CreatedByUserID = LogginInformation.UserID,

                ColorName = item.ColorName
            };
            return mainData;
        }

        #endregion

        #region Cache Memory Task

        /// <summary>
        /// Drops and reloads the list on a thread pool thread, so later ReadData calls find it
        /// already loaded.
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
        /// True only for a positive ID that is found in the cache with a positive ID and TableID
        /// and the same TableID as the input.
        /// </summary>
        private static bool IsExistDataInDatabase(StockItemColors_D? data)
        {
            if (data != null && data.ID > 0)
            {
                int tableid = data.TableID;

                StockItemColors_D? ReadONlyData = ReadData().Find(x => x.ID == data.ID);

                if (ReadONlyData != null && ReadONlyData.ID > 0 && ReadONlyData.TableID > 0)
                {
                    return ReadONlyData.TableID == tableid;
                }
            }

            return false;
        }

        /// <summary>
        /// True means the name is refused; an empty name is refused outright. For a saved color,
        /// keeping its stored name passes regardless of case, while an ID missing from the cache is
        /// refused. Otherwise any cached row with the same lowercased name blocks it, so renaming
        /// Red to RED passes but renaming it to Blue fails when Blue exists.
        /// </summary>
        public static bool CheckName_isExist(string name, StockItemColors_D? colorobj = null)
        {
            try
            {
                if (string.IsNullOrEmpty(name))
                {
                    return true;
                }

                List<StockItemColors_D> nameList = ReadData();

                if (colorobj != null && colorobj.ID > 0 && !string.IsNullOrEmpty(colorobj.ColorName))
                {
                    if (!IsExistDataInDatabase(colorobj))
                    {
                        return true;
                    }

                    // with out update name
                    StockItemColors_D? readOnlyData = nameList.Find(x => x.ID == colorobj.ID);

                    if (readOnlyData != null && readOnlyData.ID > 0 && !string.IsNullOrEmpty(readOnlyData.ColorName))
                    {
                        if (readOnlyData.ColorName.ToLower() == name.ToLower())
                        {
                            return false;
                        }
                    }
                    else
                    {
                        return true;
                    }
                }

                foreach (StockItemColors_D? item in nameList)
                {
                    if (!string.IsNullOrEmpty(item.ColorName) && item.ColorName.ToLower() == name.ToLower())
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

        public static bool IsDataOkforInsert(StockItemColors_D data)
        {
            if (data == null)
            {
                return false;
            }


            if (string.IsNullOrEmpty(data.ColorName))
            {
                return false;
            }

            if (!UtilityMethods_BAL.IsContainsLetter(data.ColorName))
            {
                return false;
            }

            // The item itself is passed here. With ID 0 only the name scan runs, but a positive ID
            // that isn't cached makes the check return true and the insert fail.
            if (CheckName_isExist(data.ColorName, data))
            {
                return false;
            }

            return true;
        }

        public static bool IsDataOkforUpdate(int IDforupdate, StockItemColors_D data)
        {
            if (data == null || IDforupdate <= 0 || IDforupdate != data.ID)
            {
                return false;
            }

            if (string.IsNullOrEmpty(data.ColorName))
            {
                return false;
            }

            if (!UtilityMethods_BAL.IsContainsLetter(data.ColorName))
            {
                return false;
            }

            // Unlike categories, default color rows can't be updated at all.
            if (IDforupdate <= Max_DefaultRecords)
            {
                return false;
            }

            if (!IsExistDataInDatabase(data))
            {
                return false;
            }

            // Judged from the stored row's CreatedDate.
            if (!ISUpdatePermition(data))
            {
                return false;
            }

            // Passing data lets a color keep its own name while still clashing with other rows.
            if (CheckName_isExist(data.ColorName, data))
            {
                return false;
            }

            return true;
        }

        public static bool IsDataOkforDelete(StockItemColors_D? data)
        {
            if (data == null)
            {
                return false;
            }

            // Default rows are blocked before any cache lookup or permission check.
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
        /// On a miss the loader runs, and the result stays cached until a write or ReloadDataAsync
        /// removes it.
        /// </summary>
        public static List<StockItemColors_D> ReadData()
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

        public static bool Insert(StockItemColors_D Data)
        {
            try
            {
                if (IsDataOkforInsert(Data))
                {
                    StockItemColors_Dal mainData = GetMainData(Data);
                    // Removed before the write, so the next read reloads even if the write throws.
                    cacheMemory.RemoveData(Key);

                    StockItemColorsService_Dal.Insert(mainData);

                    return true;
                }

                return false;
            }
            catch (Exception)
            {
                throw;
            }

        }

        public static bool Update(int IDforUpdate, StockItemColors_D Data)
        {
            try
            {
                if (IsDataOkforUpdate(IDforUpdate, Data))
                {
                    StockItemColors_Dal mainData = GetMainData(Data);
                    cacheMemory.RemoveData(Key);

                    StockItemColorsService_Dal.Update(IDforUpdate, mainData);

                    return true;
                }

                return false;
            }
            catch (Exception)
            {
                throw;
            }
        }

        public static bool Delete(StockItemColors_D? data)
        {
            try
            {
                if (IsDataOkforDelete(data))
                {
                    StockItemColors_Dal mainData = GetMainData(data);
                    cacheMemory.RemoveData(Key);

                    StockItemColorsService_Dal.Delete(mainData);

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
        /// False for null, a nonpositive ID or TableID, or an uncached ID.
        /// </summary>
        public static bool ISUpdatePermition(StockItemColors_D? maindata)
        {
            if (maindata != null && maindata.ID > 0 && maindata.TableID > 0)
            {
                StockItemColors_D? readOnlyData = ReadData().Find(x => x.ID == maindata.ID);

                if (readOnlyData != null)
                {
                    return LogginInformation.AllowAndCheck_ByOwner_UpdatePermit(readOnlyData.CreatedDate);
                }
            }
            return false;
        }

        public static bool ISDeletePermition(StockItemColors_D? maindata)
        {
            if (maindata != null && maindata.ID > 0 && maindata.TableID > 0)
            {
                StockItemColors_D? readOnlyData = ReadData().Find(x => x.ID == maindata.ID);

                if (readOnlyData != null)
                {
                    return LogginInformation.AllowAndCheck_ByOwner_DeletePermit(readOnlyData.CreatedDate);
                }
            }

            return false;
        }

        /// <summary>
        /// Filters the passed list, not the cache; rows with a null name are skipped before
        /// UtilityMethods_BAL.Contains runs.
        /// </summary>
        public static List<StockItemColors_D> SearchData(string SearchValue, List<StockItemColors_D> DataList)
        {
            List<StockItemColors_D> outcome = [];

            foreach (StockItemColors_D item in DataList)
            {
                if (item.ColorName != null)
                {
                    if (UtilityMethods_BAL.Contains(item.ColorName, SearchValue))
                    {
                        outcome.Add(item);
                    }
                }
            }

            return outcome;
        }

        #endregion
    }

    public sealed class StockItemColors_D : CommanFeilds_BAL, ISortable_String, ISortable_Integer
    {
        #region declare property

        public string ColorName { get; set; } = string.Empty;

        #endregion

        public int Sortby_Integer()
        {
            return ID;
        }

        public string Sortby_String()
        {
            // A null name falls back to an empty string, so the string sort never receives null.
            return ColorName ?? "";
        }
    }
}
