/*
 * Keeps the list of states in a static cache and guards inserts, updates and deletes with
 * validation. ReadData loads from StateService_Dal on a miss and sorts by name in ascending order.
 * Each write validates, clears the cache, then calls the data-access method, and returns true as
 * long as that call does not throw. Records whose ID is at or below Max_DefaultRecords are system
 * defaults and cannot be updated or deleted. GetStateName resolves names from
 * Utility.LogginInformation.StateList, not from this cache.
 */
using DataAccess_Library.BacisTables;
using System;
using System.Collections.Generic;
using System.Threading.Tasks;

namespace BusinessLogic_Library.AllBasicsTablesData
{
    public sealed class State_Service
    {
        #region " Cache memory"
        private static readonly Utility.UiCacheMemory cacheMemory = new Utility.UiCacheMemory();
        private static int Key { get; } = GetTableID();
        /// <summary>
        /// Read once, during type initialization. Every ID up to and including this value is
        /// treated as a locked default. For example, if it is 36, ID 36 is rejected for update and
        /// delete while ID 37 can be changed.
        /// </summary>
        internal static int Max_DefaultRecords { get; } = StateService_Dal.GetSystemDefaultRecords();
        #endregion

        public static string GetTableName()
        {
            return StateService_Dal.GetTableName();
        }

        public static int GetTableID()
        {
            return StateService_Dal.GetTableID();
        }
        private static List<State_D> LoadDatafromDatabase()
        {

            List<State_D> DataList = new List<State_D>();
            List<StateDal> maindatalist = StateService_Dal.ReadData();
            foreach (StateDal sd in maindatalist)
            {
                State_D data = new State_D()// to convert 
                {
                    ID = sd.ID,
                    TableID = sd.TableID,
                    CreatedBy = sd.CreatedBy,
                    CreatedDate = sd.CreatedDate,
                    CreatedByUserID = sd.CreatedByUserID,
                    StateName = sd.StateName,
                };

                DataList.Add(data);
            }

            return Utility.UtilityMethods_BAL.GetSortedList_ByStringValue(DataList, Utility.SortOrder.ASC);
        }
        /// <summary>
        /// Does no null check, so callers validate first. The creation fields are stamped with the
        /// current login name, the login's user ID and DateTime.Now instead of being copied from
        /// Data.
        /// </summary>
        private static StateDal GetMainData(State_D Data)
        {
            string username = Utility.LogginInformation.Default_UserName();
            DateTime timedate = DateTime.Now;
            StateDal data = new StateDal();
            data.ID = Data.ID;
            data.TableID = Data.TableID;

            data.CreatedBy = username;
            data.CreatedDate = timedate;
            data.CreatedByUserID = Utility.LogginInformation.UserID;
            data.StateName = Data.StateName;

            return data;


        }
        /// <summary>
        /// Drops the cached list and reloads it on a thread-pool thread, so the cache is populated
        /// again once the await completes.
        /// </summary>
        public static async Task ReloadDataAsync()
        {
            await Task.Run(() =>
            {
                cacheMemory.RemoveData(Key);
                _ = ReadData();
            });
        }
        /// <summary>
        /// Existence is checked against the cached list, not the database itself. The record must
        /// be found by ID and must also carry the same positive TableID.
        /// </summary>
        private static bool IsExistDataInDatabase(State_D data)
        {
            if (data == null || data.ID <= 0)
            {
                return false;
            }
            State_D maindata = ReadData().Find(x => x.ID == data.ID);
            if (maindata == null || maindata.ID <= 0 || maindata.TableID <= 0 || maindata.TableID != data.TableID)
            {
                return false;
            }
            return true;
        }
        /// <summary>
        /// Returns true to mean that the name cannot be used, so an empty name also returns true.
        /// When an existing state is passed and the new name equals its stored name ignoring case,
        /// the result is false. This lets an update keep the same name or change only its letter
        /// case: "Goa" to "GOA" is allowed. Otherwise any cached state with the same lowercased
        /// name, including the passed state itself, makes the result true.
        /// </summary>
        public static bool CheckName_isExist(string name, State_D state = null)
        {
            try
            {
                if (string.IsNullOrEmpty(name))
                {
                    return true;
                }
                List<State_D> DataList = ReadData();
                if (state != null && state.ID > 0 && !string.IsNullOrEmpty(state.StateName))
                {
                    if (!IsExistDataInDatabase(state))
                    {
                        return true;
                    }
                    else
                    {
                        State_D maindata = DataList.Find(x => x.ID == state.ID);
                        if (maindata == null || maindata.ID <= 0 || string.IsNullOrEmpty(maindata.StateName))
                        {
                            return true;
                        }
                        if (maindata.StateName.ToLower() == name.ToLower())
                        {
                            return false;
                        }
                    }
                }
                foreach (State_D item in DataList)
                {
                    if (string.IsNullOrEmpty(item.StateName))
                    {
                        continue;
                    }
                    if (item.StateName.ToLower() == name.ToLower())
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
        /// The name must be non-empty, contain at least one letter, and not match any cached name
        /// ignoring case. For example, "123" is rejected because it has no letters.
        /// </summary>
        public static bool IsDataOkforInsert(State_D data)
        {
            if (data == null)
            {
                return false;
            }
            if (string.IsNullOrEmpty(data.StateName))
            {
                return false;
            }
            if (!Utility.UtilityMethods_BAL.IsContainsLetter(data.StateName))
            {
                return false;
            }
            if (CheckName_isExist(data.StateName))
            {
                return false;
            }

            return true;
        }

        /// <summary>
        /// The cheap field checks run first. Then come the default-record lock, the cache existence
        /// check and the owner permission. Name uniqueness runs last, and it excludes the record's
        /// own stored name.
        /// </summary>
        public static bool IsDataOkforUpdate(int IDforupdate, State_D data)
        {
            if (data == null || IDforupdate <= 0 || IDforupdate != data.ID)
            {
                return false;
            }
            if (string.IsNullOrEmpty(data.StateName))
            {
                return false;
            }
            if (!Utility.UtilityMethods_BAL.IsContainsLetter(data.StateName))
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
            if (!ISUpdatePermition(data))
            {
                return false;
            }
            if (CheckName_isExist(data.StateName, data))
            {
                return false;
            }

            return true;
        }
        /// <summary>
        /// Rejects null, locked default IDs, records not found in the cache, and records the
        /// current user may not delete.
        /// </summary>
        public static bool IsDataOkforDelete(State_D data)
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
            if (!ISDeletePermition(data))
            {
                return false;
            }
            return true;
        }
        public static List<State_D> ReadData()
        {
            try
            {
                return cacheMemory.GetOrAdd(Key, () => { return LoadDatafromDatabase(); });
            }
            catch (Exception)
            {
                throw;
            }
        }
        /// <summary>
        /// The data-access Insert's return value is not used. Success means validation passed and
        /// the call did not throw. The cache is cleared before the call.
        /// </summary>
        public static bool Insert(State_D Data)
        {
            try
            {
                if (IsDataOkforInsert(Data))
                {
                    StateDal data = GetMainData(Data);
                    cacheMemory.RemoveData(Key);
                    StateService_Dal.Insert(data);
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
        /// Follows the same pattern as Insert. IDforUpdate is passed through to the data-access
        /// update.
        /// </summary>
        public static bool Update(int IDforUpdate, State_D Data)
        {
            try
            {
                if (IsDataOkforUpdate(IDforUpdate, Data))
                {
                    StateDal data = GetMainData(Data);
                    cacheMemory.RemoveData(Key);
                    StateService_Dal.Update(IDforUpdate, data);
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
        /// The full converted row, including the fresh creation stamp, is what gets passed to the
        /// data-access delete.
        /// </summary>
        public static bool Delete(State_D data)
        {
            try
            {
                if (IsDataOkforDelete(data))
                {
                    StateDal maindata = GetMainData(data);
                    cacheMemory.RemoveData(Key);
                    StateService_Dal.Delete(maindata);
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
        /// Requires a positive ID and TableID. Permission is then judged from the cached record's
        /// CreatedDate.
        /// </summary>
        public static bool ISUpdatePermition(State_D maindata)
        {
            if (maindata == null || maindata.ID <= 0 || maindata.TableID <= 0)
            {
                return false;
            }
            State_D user = ReadData().Find(x => x.ID == maindata.ID);
            if (user == null)
            {
                return false;
            }
            if (!Utility.LogginInformation.AllowAndCheck_ByOwner_UpdatePermit(user.CreatedDate))
            {
                return false;
            }

            return true;
        }
        /// <summary>
        /// Mirrors ISUpdatePermition, but uses the owner delete permit.
        /// </summary>
        public static bool ISDeletePermition(State_D maindata)
        {
            if (maindata == null || maindata.ID <= 0 || maindata.TableID <= 0)
            {
                return false;
            }
            State_D user = ReadData().Find(x => x.ID == maindata.ID);
            if (user == null)
            {
                return false;
            }
            if (!Utility.LogginInformation.AllowAndCheck_ByOwner_DeletePermit(user.CreatedDate))
            {
                return false;
            }

            return true;
        }
        /// <summary>
        /// Matches against every cached state, using UtilityMethods_BAL.Contains on the name.
        /// States with a null name are skipped.
        /// </summary>
        public static List<State_D> SearchData(string SearchValue)
        {
            List<State_D> Li = new List<State_D>();


            foreach (State_D item in ReadData())
            {
                if (item.StateName == null)
                {
                    continue;
                }
                if (Utility.UtilityMethods_BAL.Contains(item.StateName, SearchValue))
                {
                    Li.Add(item);
                }


            }
            return Li;


        }

        /// <summary>
        /// Returns an empty string when stateID is not positive or no entry in
        /// LogginInformation.StateList has that ID. Otherwise it returns that entry's name.
        /// </summary>
        public static string GetStateName(int stateID)
        {
            string StateName = "";
            if (stateID <= 0)
            {
                return StateName;
            }
            State_D login = Utility.LogginInformation.StateList.Find(x => x.ID == stateID);
            if (login != null)
            {
                if (login.ID > 0)
                {
                    StateName = login.StateName;
                }
            }

            return StateName;

        }
    }
}
