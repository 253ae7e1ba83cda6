/*
 * Serves user accounts from the cache, checks and writes them through GetSet_DataBaseValues, and
 * exposes the built-in user rows. Database rows become UserDal objects through GetUserDalByUser
 * and go back through GetMainData, which copy the same field set in opposite directions. Insert,
 * Update and Delete each drop the user cache entry before the database call, so the next ReadData
 * reloads. ResetAdminPasswordDal takes the built-in admin row from NtUsers and passes it through
 * Update, so it meets the same checks as any edit.
 */
namespace DataAccess_Library.BacisTables
{
    using System;
    using System.Collections.Generic;
    using DataAccess_Library.CacheMemorySystem;
    using DataCreation_Library;
    using static DataCreation_Library.ApplicationConstants.TablesConstants;

    public static class UserService_Dal
    {
        private static string CacheKey { get; } = AllTablesNameEnum.User.ToString();

        /// <summary>
        /// Fixed IDs of the built-in users; ResetAdminPasswordDal uses GetUser_Admin both to pick
        /// the default row and as the row to update.
        /// </summary>
        public const int GetUser_Zenravia = 1;
        public const int GetUser_AdminDuplicate = 2;
        public const int GetUser_Admin = 3;
        public const int GetUser_User = 4;

        /// <summary>
        /// Login names matched to those IDs by the trailing comments.
        /// </summary>
        public const string GetUserName_1 = "Valnevex"; //GetUser_Zenravia
        public const string GetUserName_2 = "admin123";    //GetUser_AdminDuplicate
        public const string GetUserName_3 = "admin";       //GetUser_Admin
        public const string GetUserName_4 = "user";        //GetUser_User

        /// <summary>
        /// Passwords matched to the same IDs in the same way.
        /// </summary>
        public const string GetUserPass_1 = "<DEFAULT_PASSWORD>"; //GetUser_Zenravia
        public const string GetUserPass_2 = "admin123";                //GetUser_AdminDuplicate
        public const string GetUserPass_3 = "admin";                   //GetUser_Admin
        public const string GetUserPass_4 = "user";                    //GetUser_User

        /// <summary>
        /// Copies a database User into a UserDal; LoadDatafromDatabase and
        /// GetSystemDefaultRecordsAll both use it, so cached users and built-in users come out with
        /// the same fields.
        /// </summary>
        private static UserDal GetUserDalByUser(User item)
        {
            return new UserDal()
            {
                ID = item.ID,
                TableID = item.TableID,
                CreatedBy = item.CreatedBy,
                CreatedDate = item.CreatedDate,
                CreatedByUserID = item.CreatedByUserID,

                UserName = item.UserName,
                UserPrintName = item.UserPrintName,
                UserPassword = item.UserPassword,
                UserPostID = item.UserPostID,
                IsActive = item.IsActive,
                Narration = item.Narration,

                Question1 = item.Question1,
                Question2 = item.Question2,
                Question3 = item.Question3,
                Question4 = item.Question4,
                Answer1 = item.Answer1,
                Answer2 = item.Answer2,
                Answer3 = item.Answer3,
                Answer4 = item.Answer4,

                Picture = item.Picture
            };
        }

        /// <summary>
        /// Builds the cache list from every user row in the database; an empty table gives an empty
        /// list, and any failure is rethrown unchanged.
        /// </summary>
        private static List<UserDal> LoadDatafromDatabase()
        {
            List<UserDal> list_of_basic_table = [];

            try
            {
                List<User> TableData = GetSet_DataBaseValues.Users();

                foreach (var item in TableData)
                {
                    list_of_basic_table.Add(GetUserDalByUser(item));
                }
            }
            catch (Exception)
            {
                throw;
            }

            return list_of_basic_table;
        }

        #region Validations

        /// <summary>
        /// Rejects null, an empty login name, print name or password, a post ID of zero or less,
        /// and any empty recovery question or answer. IsActive, Narration and Picture are not
        /// checked, so an inactive user with no picture passes. Example: a user with every text
        /// filled but Answer3 empty returns false at the Answer3 check.
        /// </summary>
        private static bool IsDataOk_forInsertion(UserDal data)
        {
            if (data == null)
            {
                return false;
            }

            if (string.IsNullOrEmpty(data.UserName))
            {
                return false;
            }

            if (string.IsNullOrEmpty(data.UserPrintName))
            {
                return false;
            }

            if (string.IsNullOrEmpty(data.UserPassword))
            {
                return false;
            }

            if (data.UserPostID <= 0)
            {
                return false;
            }

            if (string.IsNullOrEmpty(data.Question1))
            {
                return false;
            }

            if (string.IsNullOrEmpty(data.Question2))
            {
                return false;
            }

            if (string.IsNullOrEmpty(data.Question3))
            {
                return false;
            }

            if (string.IsNullOrEmpty(data.Question4))
            {
                return false;
            }

            if (string.IsNullOrEmpty(data.Answer1))
            {
                return false;
            }

            if (string.IsNullOrEmpty(data.Answer2))
            {
                return false;
            }

            if (string.IsNullOrEmpty(data.Answer3))
            {
                return false;
            }

            if (string.IsNullOrEmpty(data.Answer4))
            {
                return false;
            }

            return true;
        }

        /// <summary>
        /// Reverse of GetUserDalByUser; the ID is carried across as well, alongside the ID that
        /// Update passes separately.
        /// </summary>
        private static User GetMainData(UserDal data)
        {
            return new User()
            {
                ID = data.ID,
                TableID = data.TableID,
                CreatedBy = data.CreatedBy,
                CreatedDate = data.CreatedDate,
                CreatedByUserID = data.CreatedByUserID,

                UserName = data.UserName,
                UserPrintName = data.UserPrintName,
                UserPassword = data.UserPassword,
                UserPostID = data.UserPostID,
                IsActive = data.IsActive,
                Narration = data.Narration,

                Question1 = data.Question1,
                Question2 = data.Question2,
                Question3 = data.Question3,
                Question4 = data.Question4,
                Answer1 = data.Answer1,
                Answer2 = data.Answer2,
                Answer3 = data.Answer3,
                Answer4 = data.Answer4,

                Picture = data.Picture
            };
        }

        #endregion

        #region CRUD Opertaion

        /// <summary>
        /// All Records of User And Password Data (From Cache Memory)
        /// </summary>
        public static List<UserDal> ReadData()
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
        public static bool Insert(UserDal Data)
        {
            // Only a user that passes validation causes the cache to be dropped and the row
            // written; true means the insert call returned without throwing.
            try
            {
                // Check Data is Correct or Not for Insertion (Validation Check)
                if (IsDataOk_forInsertion(Data))
                {
                    //Convert UserDal into User 
                    var InsertData = GetMainData(Data);

                    //Remove Cache Memory Data Because next time insert and cache load with data
                    CacheMemory_Service.Remove_inCache(CacheKey);

                    //Insert Data into Database
                    GetSet_DataBaseValues.Insert_User(InsertData);

                    return true;
                }
            }
            catch (Exception)
            {
                throw;
            }

            // Returned for data that fails validation; cache and database are unchanged.
            return false;
        }

        /// <summary>
        /// This function only Update with Validation
        /// </summary>
        public static bool Update(int IDforUpdateDal, UserDal Data)
        {
            // Needs valid data whose ID equals IDforUpdateDal; because && stops at the failed
            // validation, a null Data is refused before Data.ID is read. Example: Update(5, a user
            // with ID 5) on an existing row clears the cache, writes and returns true, while
            // Update(5, a user with ID 6) returns false with no write.
            try
            {
                // Check Data is Correct or Not for Insertion (Validation Check)
                if (IsDataOk_forInsertion(Data) && IDforUpdateDal == Data.ID)
                {
                    // Previous Record (From Cache Memory)
                    var PreRecord = ReadData().Find(x => x.ID == IDforUpdateDal);

                    // The row must exist in the cached list; an unknown ID returns false without
                    // touching the cache or the database.
                    if (PreRecord != null && PreRecord.ID > 0)
                    {
                        var UpdateData = GetMainData(Data);

                        //Remove Cache Memory Data Because next time insert and cache load with data
                        CacheMemory_Service.Remove_inCache(CacheKey);

                        GetSet_DataBaseValues.Update_User(IDforUpdateDal, UpdateData);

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
        public static bool Delete(UserDal Data)
        {
            // Any positive ID present in the cached list is accepted: the cache is dropped and the
            // row deleted. Otherwise false is returned and nothing changes.
            try
            {
                // Check Data is Correct or Not for Deletion (Validation Check)
                if (Data != null && Data.ID > 0)
                {
                    // Previous Record (From Cache Memory)
                    var PreRecord = ReadData().Find(x => x.ID == Data.ID);

                    if (PreRecord != null && PreRecord.ID > 0)
                    {
                        //Remove Cache Memory Data Because next time insert and cache load with data
                        CacheMemory_Service.Remove_inCache(CacheKey);

                        GetSet_DataBaseValues.Delete_User(Data.ID);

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

        public static string GetTableName() => AllTablesNameEnum.User.ToString();

        /// <summary>
        /// Same hash-code-as-ID rule as the other table services: for an int-based enum this is the
        /// member's numeric value.
        /// </summary>
        public static int GetTableID() => AllTablesNameEnum.User.GetHashCode();

        public static int MAX_SystemDefaultRecords() => NtUsers.DefaultsystemRecords();

        /// <summary>
        /// Builds UserDal objects from the built-in user list in NtUsers rather than from the
        /// database, and does not touch the cache.
        /// </summary>
        public static List<UserDal> GetSystemDefaultRecordsAll()
        {
            List<UserDal> list_of_basic_table = [];

            try
            {
                List<User> TableData = NtUsers.GetSystemGefaultRecordsAll();

                foreach (var item in TableData)
                {
                    list_of_basic_table.Add(GetUserDalByUser(item));
                }
            }
            catch (Exception)
            {
                throw;
            }

            return list_of_basic_table;
        }

        /// <summary>
        /// Looks up the built-in admin by GetUser_Admin and writes it over the stored admin row
        /// through Update. Because every field is copied, the names, post, questions and answers
        /// return to their defaults along with the password. If the default list has no such row,
        /// Find gives null, validation rejects it, and the method returns false; it also returns
        /// false when the stored user list has no admin row.
        /// </summary>
        public static bool ResetAdminPasswordDal()
        {
            try
            {
                UserDal? defaultuser = GetSystemDefaultRecordsAll().Find(x => x.ID == GetUser_Admin);

                return Update(GetUser_Admin, defaultuser);
            }
            catch (Exception)
            {

                throw;
            }
        }

        #endregion
    }
}
