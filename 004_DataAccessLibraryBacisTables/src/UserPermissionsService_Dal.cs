/*
 * Reads and writes per-user voucher-form permission rows through a single cache entry keyed by the
 * UserPermissions table name. ReadData returns the cached list and fills it from the database on
 * demand. Insert, Update and Delete each clear that entry before writing, so the next read reloads
 * from the database. Validation accepts every record, so Insert writes whatever it is given, while
 * Update and Delete first confirm by ID that the record exists in the cached list.
 */
using System;
using System.Collections.Generic;
using DataAccess_Library.CacheMemorySystem;
using DataCreation_Library;

namespace DataAccess_Library.BacisTables
{
    public class UserPermissionsService_Dal
    {
        /// <summary>
        /// By default, the records of `Users_Permissions` are set in memory.
        /// </summary>
        private static string CacheKey { get; } = nameof(AllTablesNameEnum.UserPermissions);
        #region Background Prepration
        // to Achieve Target Just Follow Below Instruction
        // THIS PART FOR GETTING DATA FROM DATABASE TO CONVERTIONS
        private static List<UserPermissionsDal> LoadDatafromDatabase()
        {
            var listOfData = new List<UserPermissionsDal>();
            try
            {
                // Each database row becomes a new UserPermissionsDal with the common fields, the
                // form identity and all five permission flags copied.
                foreach (var item in GetSet_DataBaseValues.UserPermissions())
                {
                    var xapiData = new UserPermissionsDal()
                    {
                        //  Tth Commanfeilds Are On Top Of commanfeilds _Dal
                        ID = item.ID,
                        TableID = item.TableID,
                        CreatedBy = item.CreatedBy,
                        CreatedDate = item.CreatedDate,
                        CreatedByUserID = item.CreatedByUserID,

                        UserID = item.UserID,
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
                // Rethrows unchanged, keeping the original stack trace.
                throw;
            }
            return listOfData;
        }

        // THIS PART FOR DATA VALIDATION
        private static bool IsDataOk_forInsertion(UserPermissionsDal data)
        {
            // No field is examined, so this returns true for every input and the callers' later
            // checks decide.
            var flag = true;
            return flag;
        }

        // THIS PART FOR DATA CONVERTIONS
        private static UserPermissions GetMainData(UserPermissionsDal item)
        {
            // Maps every field, including ID, back to the database-layer UserPermissions type.
            var data = new UserPermissions()
            {
                //  Tth Commanfeilds Are On Top Of Main Function
                ID = item.ID,
                TableID = item.TableID,
                CreatedByUserID = item.CreatedByUserID,
                CreatedBy = item.CreatedBy,
                CreatedDate = item.CreatedDate,
                UserID = item.UserID,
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
        public static List<UserPermissionsDal> ReadData()
        {
            List<UserPermissionsDal> data;
            try
            {
                // The lambda defers the database load until the cache helper calls it for this
                // key.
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
        public static bool Insert(UserPermissionsDal Data)
        {
            try
            { 
                // Validation always passes, so any input that does not throw reaches the write and
                // returns true.
                if (IsDataOk_forInsertion(Data))
                {
                    var Main = GetMainData(Data);

                    // The cache is cleared before the insert, so the next ReadData reloads and
                    // includes the new row.
                    CacheMemory_Service.Remove_inCache(CacheKey);

                    GetSet_DataBaseValues.Insert_UserPermissions(Main);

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
        public static bool Update(int IDforUpdateDal, UserPermissionsDal Data)
        {
            try
            {
                if (IsDataOk_forInsertion(Data))
                {
                    // The target ID must equal Data.ID, so the ID argument cannot redirect one
                    // record's values onto another.
                    if (IDforUpdateDal == Data.ID)
                    {
                        var _list = ReadData();
                        // Existence is checked against the cached list; a missing ID returns false
                        // before the cache is cleared.
                        var _main = _list.Find(x => x.ID == IDforUpdateDal);
                        if (_main == null || _main.ID <= 0) { return false; }

                        var Main = GetMainData(Data);

                        // The cache is cleared only after the record was found, so a rejected
                        // update leaves it untouched.
                        CacheMemory_Service.Remove_inCache(CacheKey);
                        GetSet_DataBaseValues.Update_UserPermissions(IDforUpdateDal, Main);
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
        public static bool Delete(UserPermissionsDal Data)
        {
            try
            {
                if (Data != null)
                {
                    // A non-positive ID returns false without reading the cache.
                    if (Data.ID > 0)
                    {
                        var _list = ReadData();
                        var _main = _list.Find(x => x.ID == Data.ID);
                        if (_main == null || _main.ID <= 0) { return false; }

                        // Only Data.ID is used for the delete; the other members of Data are
                        // ignored.
                        CacheMemory_Service.Remove_inCache(CacheKey);
                        GetSet_DataBaseValues.Delete_UserPermissions(Data.ID);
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
            return AllTablesNameEnum.UserPermissions.ToString();
        }

        /// <summary>
        /// THIS PART FOR GETTING ID OF TABLE BASED ON ENUM
        /// </summary>
        public static int GetTableID()
        {
            // For an int-based enum, GetHashCode yields the member's numeric value.
            return AllTablesNameEnum.UserPermissions.GetHashCode();
        }
    }
}
