using System;
using System.Collections.Generic;
using DataCreation_Library;
using static DataCreation_Library.ApplicationConstants;
using DataAccess_Library.CacheMemorySystem;

namespace DataAccess_Library.BacisTables
{
    /// <summary>
    /// Cached data access for user posts; the system posts, up to MAXSystemDefaultRecords, are
    /// protected from deletion.
    /// </summary>
    public class UserPostService_Dal
    {
        /// <summary>
        /// These IDs and names are expected to match the system post rows, and those rows fall
        /// inside the range that Delete refuses.
        /// </summary>
        public const int GetAdmin_PostID = 1;
        public const int GetUser_PostID = 2;
        public const string GetAdmin_PostName = "Admin";
        public const string GetUser_PostName = "User";

        /// <summary>
        /// By default, the records of `UserPost` are set in memory.
        /// </summary>
        private static string CacheKey { get; } = nameof(AllTablesNameEnum.UserPost);
        #region Background Prepration
        // to Achieve Target Just Follow Below Instruction
        // THIS PART FOR GETTING DATA FROM DATABASE TO CONVERTIONS
        private static List<UserPostDal> LoadDatafromDatabase()
        {
            var listOfData = new List<UserPostDal>();
            try
            {
                foreach (var item in GetSet_DataBaseValues.UserPosts())
                {
                    var xapiData = new UserPostDal()
                    {
                        //  Tth Commanfeilds Are On Top Of commanfeilds _Dal
                        ID = item.ID,
                        TableID = item.TableID,
                        CreatedBy = item.CreatedBy,
                        CreatedDate = item.CreatedDate,
                        CreatedByUserID = item.CreatedByUserID,

                        UserPostName = item.UserPostName,
                    };
                    listOfData.Add(xapiData);
                }
            }
            catch (Exception)
            {
                throw;
            }
            return listOfData;
        }

        // THIS PART FOR DATA VALIDATION
        private static bool IsDataOk_forInsertion(UserPostDal data)
        {
            var flag = true;
            // A null or empty UserPostName is the only input rejected; a name of spaces alone
            // still passes.
            if (string.IsNullOrEmpty(data.UserPostName))
            {
                flag = false;
            }
            return flag;
        }

        // THIS PART FOR DATA CONVERTIONS
        private static UserPost GetMainData(UserPostDal data)
        {
            var item = new UserPost()
            {
                //  Tth Commanfeilds Are On Top Of Main Function
                ID = data.ID,
                TableID = data.TableID,
                CreatedByUserID = data.CreatedByUserID,
                CreatedBy = data.CreatedBy,
                CreatedDate = data.CreatedDate,
                UserPostName = data.UserPostName,
            };
            return item;
        }
        #endregion
        #region Operational Tasks
        /// <summary>
        /// THIS PART FETCHING DATA
        /// </summary>
        public static List<UserPostDal> ReadData()
        {
            List<UserPostDal> data;
            try
            {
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
        /// THIS PART FOR INSERTING DATA
        /// </summary>   
        public static bool Insert(UserPostDal Data)
        {
            try
            {
                if (IsDataOk_forInsertion(Data))
                {
                    var Main = GetMainData(Data);

                    // The cache is removed just before the insert, so the next ReadData loads the
                    // new post.
                    CacheMemory_Service.Remove_inCache(CacheKey);
                    GetSet_DataBaseValues.Insert_UserPost(Main);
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
        public static bool Update(int IDforUpdateDal, UserPostDal Data)
        {
            try
            {
                if (IsDataOk_forInsertion(Data))
                {
                    // Both IDs must agree; otherwise false is returned and no data changes.
                    if (IDforUpdateDal == Data.ID)
                    {
                        var _list = ReadData();
                        var _main = _list.Find(x => x.ID == IDforUpdateDal);
                        // A post missing from the cached list makes Update return false.
                        if (_main == null || _main.ID <= 0) { return false; }

                        var Main = GetMainData(Data);

                        CacheMemory_Service.Remove_inCache(CacheKey);
                        GetSet_DataBaseValues.Update_UserPost(IDforUpdateDal, Main);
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
        public static bool Delete(UserPostDal Data)
        {
            try
            {
                if (Data != null)
                {
                    // Posts with an ID at or below the system default count are never deleted; for
                    // example, with a limit of 2, IDs 1 and 2 return false.
                    if (Data.ID > MAXSystemDefaultRecords())
                    {
                        var _list = ReadData();
                        var _main = _list.Find(x => x.ID == Data.ID);
                        // The existence check runs on the cached list before the cache entry is
                        // cleared.
                        if (_main == null || _main.ID <= 0) { return false; }

                        CacheMemory_Service.Remove_inCache(CacheKey);
                        GetSet_DataBaseValues.Delete_UserPost(Data.ID);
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
            return AllTablesNameEnum.UserPost.ToString();
        }

        /// <summary>
        /// THIS PART FOR GETTING ID OF TABLE BASED ON ENUM
        /// </summary>
        public static int GetTableID()
        {
            return AllTablesNameEnum.UserPost.GetHashCode();
        }

        /// <summary>
        /// By default, the Post Records Can't be deleted which is by System
        /// </summary>
        public static int MAXSystemDefaultRecords()
        {
            // The protected-post limit is read from TablesConstants, so Delete's lower bound
            // depends on that value.
            return TablesConstants.NtUsersPost.DefaultsystemRecords();
        }
    }
}
