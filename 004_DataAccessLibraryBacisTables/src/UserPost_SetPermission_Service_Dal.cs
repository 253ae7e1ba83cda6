/*
 * Reads and writes voucher-form permission rows held per user post (UserPostID) through a single
 * cache entry keyed by the UserPostPermissions table name. ReadData returns the cached list and
 * fills it from the database on demand. Insert, Update and Delete each clear that entry before
 * their database call, so the following read reloads. Validation accepts every record, so Insert
 * always proceeds, while Update and Delete first look the ID up in the cached list and return
 * false when it is absent.
 */
using System;
using System.Collections.Generic;
using DataAccess_Library.CacheMemorySystem;
using DataCreation_Library;


namespace DataAccess_Library.BacisTables
{
    public class UserPost_SetPermission_Service_Dal
    {
        /// <summary>
        /// By default, the records of `UserPost_SetPermission` are set in memory.
        /// </summary>
        private static string CacheKey { get; } = nameof(AllTablesNameEnum.UserPostPermissions);
        #region Background Prepration
        // to Achieve Target Just Follow Below Instruction
        // THIS PART FOR GETTING DATA FROM DATABASE TO CONVERTIONS
        private static List<UserPost_SetPermission_Dal> LoadDatafromDatabase()
        {
            var listOfData = new List<UserPost_SetPermission_Dal>();
            try
            {
                // Each database row is copied into a new UserPost_SetPermission_Dal, including
                // UserPostID, the form identity and all five permission flags.
                foreach (var item in GetSet_DataBaseValues.UserPostPermissions())
                {
                    var xapiData = new UserPost_SetPermission_Dal()
                    {
                        //  Tth Commanfeilds Are On Top Of commanfeilds _Dal
                        ID = item.ID,
                        TableID = item.TableID,
                        CreatedBy = item.CreatedBy,
                        CreatedDate = item.CreatedDate,
                        CreatedByUserID = item.CreatedByUserID,

                        UserPostID = item.UserPostID,
                        VoucherForm_ID = item.VoucherForm_ID,
                        VoucherForm_Name = item.VoucherForm_Name,
                        ViewPermit = item.ViewPermit,
                        SavePermit = item.SavePermit,
                        UpdatePermit = item.UpdatePermit,
                        DeletePermit = item.DeletePermit,
                        PrintPermit = item.PrintPermit,
                    };
                    listOfData.Add(xapiData);
                }
            }
            catch (Exception)
            {
                // Rethrows unchanged, so the caller sees the original exception and stack trace.
                throw;
            }
            return listOfData;
        }

        // THIS PART FOR DATA VALIDATION
        private static bool IsDataOk_forInsertion(UserPost_SetPermission_Dal data)
        {
            // No member is inspected, so this returns true for every input, including null.
            var flag = true;
            return flag;
        }

        // THIS PART FOR DATA CONVERTIONS
        private static UserPost_SetPermission GetMainData(UserPost_SetPermission_Dal item)
        {
            // Maps every field, including ID, into the database-layer UserPost_SetPermission type
            // that the write calls take.
            var data = new UserPost_SetPermission()
            {
                //  Tth Commanfeilds Are On Top Of Main Function
                ID = item.ID,
                TableID = item.TableID,
                CreatedByUserID = item.CreatedByUserID,
                CreatedBy = item.CreatedBy,
                CreatedDate = item.CreatedDate,
                UserPostID = item.UserPostID,
                VoucherForm_ID = item.VoucherForm_ID,
                VoucherForm_Name = item.VoucherForm_Name,
                ViewPermit = item.ViewPermit,
                SavePermit = item.SavePermit,
                UpdatePermit = item.UpdatePermit,
                DeletePermit = item.DeletePermit,
                PrintPermit = item.PrintPermit,
            };
            return data;
        }
        #endregion
        #region Operational Tasks
        /// <summary>
        /// THIS PART FETCHING DATA
        /// </summary>
        public static List<UserPost_SetPermission_Dal> ReadData()
        {
            List<UserPost_SetPermission_Dal> data;
            try
            {
                // The lambda is passed uncalled, so the database is read only when the cache
                // helper invokes it for this key.
                data = CacheMemory_Service.GetOrAdd_inCache(CacheKey, () =>
                {
                    return LoadDatafromDatabase();
                });
                return data;
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// THIS PART FOR INSERTING DATA INTO MEMORY OF DATABASE
        /// </summary>  
        public static bool Insert(UserPost_SetPermission_Dal Data)
        {
            try
            { 
                // Because validation always returns true, this branch is taken for every call, and
                // the result is true unless the conversion or write throws.
                if (IsDataOk_forInsertion(Data))
                {
                    var Main = GetMainData(Data);

                    // The cache is cleared before the insert, so the next ReadData reloads from
                    // the database and includes the new row.
                    CacheMemory_Service.Remove_inCache(CacheKey);

                    GetSet_DataBaseValues.Insert_UserPostPermissions(Main);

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
        /// THIS PART FOR UPDATING RECORDS
        /// </summary>     
        public static bool Update(int IDforUpdateDal, UserPost_SetPermission_Dal Data)
        {
            try
            {
                if (IsDataOk_forInsertion(Data))
                {
                    // The ID argument must match Data.ID; a mismatch returns false without reading
                    // the cache.
                    if (IDforUpdateDal == Data.ID)
                    {
                        var _list = ReadData();
                        // The record must already exist in the cached list, which ReadData may
                        // first load from the database; otherwise false is returned before
                        // anything is cleared.
                        var _main = _list.Find(x => x.ID == IDforUpdateDal);
                        if (_main == null || _main.ID <= 0) { return false; }

                        var Main = GetMainData(Data);

                        // The cache is cleared only once the update is certain to be attempted, so
                        // rejected calls keep the cached list.
                        CacheMemory_Service.Remove_inCache(CacheKey);
                        GetSet_DataBaseValues.Update_UserPostPermissions(IDforUpdateDal, Main);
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
        /// THIS PART FOR DELETING RECORDS
        /// </summary>
        public static bool Delete(UserPost_SetPermission_Dal Data)
        {
            try
            {
                // A null Data or a non-positive ID returns false without touching the cache.
                if (Data != null)
                {
                    if (Data.ID > 0)
                    {
                        var _list = ReadData();
                        // Existence is confirmed against the cached list by ID alone.
                        var _main = _list.Find(x => x.ID == Data.ID);
                        if (_main == null || _main.ID <= 0) { return false; }

                        CacheMemory_Service.Remove_inCache(CacheKey);
                        // Only Data.ID is used for the delete; the permission flags and other
                        // members of Data are not compared with the stored row.
                        GetSet_DataBaseValues.Delete_UserPostPermissions(Data.ID);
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

        /// <summary>
        /// THIS PART FOR GETTING NAME OF TABLE BASED ON ENUM
        /// </summary>
        public static string GetTableName()
        {
            // Returns the same member name that CacheKey is built from with nameof.
            return AllTablesNameEnum.UserPostPermissions.ToString();
        }

        /// <summary>
        /// THIS PART FOR GETTING ID OF TABLE BASED ON ENUM
        /// </summary>
        public static int GetTableID()
        {
            // GetHashCode on an enum member returns the hash of its underlying value, which for an
            // int-based enum is the value itself.
            return AllTablesNameEnum.UserPostPermissions.GetHashCode();
        }
    }
}
