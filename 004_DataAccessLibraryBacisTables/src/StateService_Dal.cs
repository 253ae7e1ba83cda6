namespace DataAccess_Library.BacisTables
{
    using System;
    using System.Collections.Generic;
    using DataAccess_Library.CacheMemorySystem;
    using DataCreation_Library;
    using static DataCreation_Library.ApplicationConstants.TablesConstants;

    /// <summary>
    /// Cached data access for states. IDs at or below GetSystemDefaultRecords are refused by Update
    /// and Delete.
    /// </summary>
    public class StateService_Dal
    {
        private static string CacheKey { get; } = AllTablesNameEnum.State.ToString();

        /// <summary>
        /// Loads every stored state. An empty table gives an empty list.
        /// </summary>
        private static List<StateDal> LoadDatafromDatabase()
        {
            try
            {
                var TableData = GetSet_DataBaseValues.Staets();

                List<StateDal> items = [];

                foreach (var item in TableData)
                {
                    var data = new StateDal()
                    {
                        ID = item.ID,
                        TableID = item.TableID,
                        CreatedBy = item.CreatedBy,
                        CreatedDate = item.CreatedDate,
                        CreatedByUserID = item.CreatedByUserID,

                        StateName = item.StateName
                    };

                    items.Add(data);
                }

                return items;
            }
            catch (Exception)
            {
                throw;
            }
        }

        #region Validations

        /// <summary>
        /// Rejects null and a null or empty StateName. A whitespace-only name passes.
        /// </summary>
        private static bool IsDataOk_forInsertion(StateDal data)
        {
            if (data == null)
            {
                return false;
            }

            if (string.IsNullOrEmpty(data.StateName))
            {
                return false;
            }

            return true;
        }

        /// <summary>
        /// Copies every field, including ID. There is no null check, so callers validate first.
        /// </summary>
        private static State GetMainData(StateDal data)
        {
            return new State()
            {
                ID = data.ID,
                TableID = data.TableID,
                CreatedBy = data.CreatedBy,
                CreatedDate = data.CreatedDate,
                CreatedByUserID = data.CreatedByUserID,

                StateName = data.StateName
            };
        }

        #endregion

        #region CRUD Opertaion

        /// <summary>
        /// All Records of State (From Cache Memory)
        /// </summary>
        public static List<StateDal> ReadData()
        {
            try
            {
                //Agar cache me hoga to return karega nahi to Load karega cahce me fir usko return karega.
                return CacheMemory_Service.GetOrAdd_inCache(CacheKey, () => LoadDatafromDatabase());
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// This function only Insert with Validation
        /// </summary>
        public static bool Insert(StateDal Data)
        {
            try
            {
                // Check Data is Correct or Not for Insertion (Validation Check)
                if (IsDataOk_forInsertion(Data))
                {
                    //Convert StateDal into State 
                    var InsertData = GetMainData(Data);

                    //Remove Cache Memory Data Because next time insert and cache load with data
                    CacheMemory_Service.Remove_inCache(CacheKey);

                    //Insert Data into Database
                    GetSet_DataBaseValues.Insert_State(InsertData);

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
        /// This function only Update with Validation
        /// </summary>
        public static bool Update(int IDforUpdateDal, StateDal Data)
        {
            // IDforUpdateDal must be above the default count: if GetSystemDefaultRecords returns
            // 5, IDs 1 to 5 return false. Data.ID is copied into the update but not compared with
            // IDforUpdateDal.
            try
            {
                // Check Data is Correct or Not for Insertion (Validation Check)
                if (IsDataOk_forInsertion(Data) && IDforUpdateDal > GetSystemDefaultRecords())
                {
                    // Previous Record (From Cache Memory)
                    var PreRecord = ReadData().Find(x => x.ID == IDforUpdateDal);

                    // If the ID is not in the cache, the method returns false and writes nothing.
                    if (PreRecord != null && PreRecord.ID > 0)
                    {
                        var UpdateData = GetMainData(Data);

                        //Remove Cache Memory Data Because next time insert and cache load with data
                        CacheMemory_Service.Remove_inCache(CacheKey);

                        GetSet_DataBaseValues.Update_State(IDforUpdateDal, UpdateData);

                        return true;
                    }
                }
            }
            catch (Exception)
            {
                throw;
            }

            return false;
        }

        /// <summary>
        /// This Function only Delete with Validation
        /// </summary>
        public static bool Delete(StateDal Data)
        {
            // Returns false for null Data, an ID at or below the default count, or an ID missing
            // from the cache.
            try
            {
                // Check Data is Correct or Not for Deletion (Validation Check)
                if (Data != null && Data.ID > GetSystemDefaultRecords())
                {
                    // Previous Record (From Cache Memory)
                    var PreRecord = ReadData().Find(x => x.ID == Data.ID);

                    if (PreRecord != null && PreRecord.ID > 0)
                    {
                        //Remove Cache Memory Data Because next time insert and cache load with data
                        CacheMemory_Service.Remove_inCache(CacheKey);

                        GetSet_DataBaseValues.Delete_State(Data.ID);

                        return true;
                    }
                }
            }
            catch (Exception)
            {
                throw;
            }


            return false;
        }

        #endregion

        #region Default Functions

        public static string GetTableName() => AllTablesNameEnum.State.ToString();

        public static int GetTableID() => AllTablesNameEnum.State.GetHashCode();

        /// <summary>
        /// Built-in state count from NtState. Update and Delete refuse IDs up to and including it.
        /// </summary>
        public static int GetSystemDefaultRecords() => NtState.DefaultsystemRecords();

        #endregion
    }
}
