/*
 * Stores user form activity entries and reads them back. ReadData serves the full list from the
 * cache, which is filled on a miss from GetSet_DataBaseValues.UserActivitySaves and mapped field
 * by field into UsersCompanyFormsActivityDal. Insert maps an entry back with GetMainData, drops
 * the cache entry, then writes the row, so the next ReadData reloads with the new entry. The class
 * offers reading and inserting only.
 */
namespace DataAccess_Library.BacisTables
{
    using System;
    using System.Collections.Generic;
    using DataAccess_Library.CacheMemorySystem;
    using DataCreation_Library;

    public class UsersCompanyFormsActivityService_Dal
    {
        /// <summary>
        /// Cache entry name, the same enum text that GetTableName returns.
        /// </summary>
        private static string CacheKey { get; } = AllTablesNameEnum.UsersCompanyFormsActivity.ToString();

        /// <summary>
        /// Copies every database entry into the DAL type with identical field names; no rows gives
        /// an empty list, and a failed read is rethrown to the caller of ReadData.
        /// </summary>
        private static List<UsersCompanyFormsActivityDal> LoadDatafromDatabase()
        {
            List<UsersCompanyFormsActivityDal> list_of_basic_table = [];

            try
            {
                List<UsersCompanyFormsActivity> TableData = GetSet_DataBaseValues.UserActivitySaves();

                foreach (var item in TableData)
                {
                    UsersCompanyFormsActivityDal tb = new()
                    {
                        ID = item.ID,
                        TableID = item.TableID,
                        CreatedBy = item.CreatedBy,
                        CreatedDate = item.CreatedDate,
                        CreatedByUserID = item.CreatedByUserID,

                        UserID = item.UserID,
                        FormName = item.FormName,
                        ISOpenTime = item.ISOpenTime,
                        ISCloseTime = item.ISCloseTime,

                        VoucherTableID = item.VoucherTableID,
                        VoucherSave = item.VoucherSave,
                        VoucherUpdate = item.VoucherUpdate,
                        VoucherDelete = item.VoucherDelete,
                    };

                    list_of_basic_table.Add(tb);
                }
            }
            catch (Exception)
            {
                throw;
            }

            return list_of_basic_table;
        }
        private static bool IsDataOk_forInsertion(UsersCompanyFormsActivityDal data)
        {
            return true;
        }

        /// <summary>
        /// Mirror of the mapping in LoadDatafromDatabase, with the ID and common fields included;
        /// Insert uses it to build the database entry.
        /// </summary>
        private static UsersCompanyFormsActivity GetMainData(UsersCompanyFormsActivityDal item)
        {
            return new UsersCompanyFormsActivity
            {
                ID = item.ID,
                TableID = item.TableID,
                CreatedBy = item.CreatedBy,
                CreatedDate = item.CreatedDate,
                CreatedByUserID = item.CreatedByUserID,

                UserID = item.UserID,
                FormName = item.FormName,
                ISOpenTime = item.ISOpenTime,
                ISCloseTime = item.ISCloseTime,

                VoucherTableID = item.VoucherTableID,
                VoucherSave = item.VoucherSave,
                VoucherUpdate = item.VoucherUpdate,
                VoucherDelete = item.VoucherDelete,
            };
        }

        /// <summary>
        /// All Records of Users Company Forms Activities (From Cache Memory)
        /// </summary>
        public static List<UsersCompanyFormsActivityDal> ReadData()
        {
            // Callers get the cached list; after an Insert drops the entry, the next call reloads
            // it from the database.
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
        public static bool Insert(UsersCompanyFormsActivityDal Data)
        {
            // The cache is cleared before the write, so a write that throws still leaves the next
            // ReadData to reload; true means the insert call returned.
            try
            {
                // Check Data is Correct or Not for Insertion (Validation Check)
                if (IsDataOk_forInsertion(Data))
                {
                    //Convert UsersCompanyFormsActivityDal into UsersCompanyFormsActivity 
                    var InsertData = GetMainData(Data);

                    //Remove Cache Memory Data Because next time insert and cache load with data
                    CacheMemory_Service.Remove_inCache(CacheKey);

                    //Insert Data into Database
                    GetSet_DataBaseValues.Insert_UsersCompanyFormsActivity(InsertData);

                    return true;
                }
            }
            catch (Exception)
            {
                throw;
            }

            return false;
        }

        public static string GetTableName() => AllTablesNameEnum.UsersCompanyFormsActivity.ToString();

        /// <summary>
        /// The table ID is taken from the enum member's hash code, as in the other services.
        /// </summary>
        public static int GetTableID() => AllTablesNameEnum.UsersCompanyFormsActivity.GetHashCode();

    }
}
