/*
 * Manages user accounts: it caches the user table, validates inserts, updates and deletes, and
 * keeps each user's permissions in step with that user's post. ReadDataAll loads every user
 * through UserService_Dal, fills UserPostName from UserPost_Service, sorts the list and caches it
 * under the table ID; each write removes that entry first so the next read reloads. Insert and
 * post-changing updates copy the post's permission rows from UserPostPermission_Service into
 * UserPermissions_Service, and Delete removes the user's permissions after the row. ReadData hides
 * IDs up to ZenraVia, and IDs up to Max_DefaultRecords can't be deleted.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using BusinessLogic_Library.Utility;
using DataAccess_Library.BacisTables;

namespace BusinessLogic_Library.AllBasicsTablesData
{
    public sealed class User_Service
    {
        private static readonly UiCacheMemory cacheMemory = new UiCacheMemory();
        private static int Key { get; } = GetTableID();
        /// <summary>
        /// Read once from the data layer at type initialization; IsDataOkforDelete refuses any ID
        /// at or below this value.
        /// </summary>
        internal static int Max_DefaultRecords { get; } = UserService_Dal.MAX_SystemDefaultRecords();
        /// <summary>
        /// Integer forms of the UserEnums_DefaultValues members that the methods below compare with
        /// user IDs.
        /// </summary>
        internal const int ZenraVia = (int)UserEnums_DefaultValues.ZenraVia;
        internal const int AdminDuplicate = (int)UserEnums_DefaultValues.AdminDuplicate;
        internal const int Admin = (int)UserEnums_DefaultValues.Admin;
        internal const int User = (int)UserEnums_DefaultValues.User;
        public static string GetTableName()
        {
            return UserService_Dal.GetTableName();
        }
        public static int GetTableID()
        {
            return UserService_Dal.GetTableID();
        }
        static List<User_D> LoadDatafromDatabase()
        {
            List<User_D> returnDataList = new List<User_D>();
            List<UserDal> rDataList = UserService_Dal.ReadData();
            foreach (var rItem in rDataList)
            {
                User_D sData = new User_D
                {
                    ID = rItem.ID,
                    TableID = rItem.TableID,
                    CreatedBy = rItem.CreatedBy,
                    CreatedDate = rItem.CreatedDate,
                    CreatedByUserID = rItem.CreatedByUserID,
                    UserName = rItem.UserName,
                    UserPrintName = rItem.UserPrintName,
                    UserPassword = rItem.UserPassword,
                    UserPostID = rItem.UserPostID,
                    IsActive = rItem.IsActive,
                    Narration = rItem.Narration,
                    Question1 = rItem.Question1,
                    Question2 = rItem.Question2,
                    Question3 = rItem.Question3,
                    Question4 = rItem.Question4,
                    Answer1 = rItem.Answer1,
                    Answer2 = rItem.Answer2,
                    Answer3 = rItem.Answer3,
                    Answer4 = rItem.Answer4,
                    Picture = rItem.Picture,
                };
                // Only users with a positive post ID get a post name; the rest keep the User_D
                // default.
                if (rItem.UserPostID > 0)
                {
                    sData.UserPostName = UserPost_Service.GetPostNameByID(rItem.UserPostID);
                }
                returnDataList.Add(sData);
            }
            // Cached reads come back in the order set by GetSortedList_ByStringValue, ascending,
            // not in database order.
            return UtilityMethods_BAL.GetSortedList_ByStringValue(returnDataList, SortOrder.ASC);
        }
        static List<User_D> ReadDataAll()
        {
            try
            {
                // Loads from the database only when the Key entry is missing; every user lookup in
                // this class goes through here.
                return cacheMemory.GetOrAdd(Key, () => LoadDatafromDatabase());
            }
            catch (Exception)
            {
                throw;
            }
        }
        /// <summary>
        /// Same mapping rule as the post-permission service: ID and TableID pass through, and the
        /// audit fields are restamped with the current login and time.
        /// </summary>
        static UserDal GetMainData(User_D Data)
        {
            string userName = LogginInformation.Default_UserName();
            DateTime systemDateTime = DateTime.Now;
            UserDal vmItem = new UserDal
            {
                ID = Data.ID,
                TableID = Data.TableID,
                CreatedBy = userName,
                CreatedDate = systemDateTime,
                CreatedByUserID = LogginInformation.UserID,
                UserName = Data.UserName,
                UserPrintName = Data.UserPrintName,
                UserPassword = Data.UserPassword,
                UserPostID = Data.UserPostID,
                IsActive = Data.IsActive,
                Narration = Data.Narration,
                Question1 = Data.Question1,
                Question2 = Data.Question2,
                Question3 = Data.Question3,
                Question4 = Data.Question4,
                Answer1 = Data.Answer1,
                Answer2 = Data.Answer2,
                Answer3 = Data.Answer3,
                Answer4 = Data.Answer4,
                Picture = Data.Picture,
            };
            return vmItem;
        }
        public static async Task ReloadDataAsync()
        {
            await Task.Run(() =>
            {
                cacheMemory.RemoveData(Key);
                ReadDataAll();
            });
        }
        /// <summary>
        /// True only when a cached user has the same ID and the same positive TableID. For example,
        /// {ID 7, TableID 3} against a cached {ID 7, TableID 3} is true, and against TableID 4 it
        /// is false.
        /// </summary>
        static bool IsExistDataInDatabase(User_D data)
        {
            if (data == null || data.ID <= 0) return false;
            var sTable = ReadDataAll(); User_D resultData = sTable.Find(x => x.ID == data.ID);
            if (!(resultData != null && resultData.ID > 0 && resultData.TableID > 0 && resultData.TableID == data.TableID))
            {
                return false;
            }
            return true;
        }
        /// <summary>
        /// Any record that can't be matched (null, ID 0 or less, a missing row, or a TableID
        /// mismatch) counts as a change, so Update will rebuild permissions. Otherwise the stored
        /// post ID is compared with the new one.
        /// </summary>
        public static bool IsPostIDChange(User_D data)
        {
            if (data == null || data.ID <= 0) return true;
            var sTable = ReadDataAll(); User_D resultData = sTable.Find(x => x.ID == data.ID);
            if (!(resultData != null && resultData.ID > 0 && resultData.TableID > 0 && resultData.TableID == data.TableID))
            {
                return true;
            }
            if (resultData.UserPostID == data.UserPostID)
            {
                return false;
            }
            return true;
        }
        /// <summary>
        /// Returns true when the name counts as taken, and an empty name always counts as taken.
        /// When user names an existing record, keeping that user's current name (ignoring case) is
        /// allowed, and a user that can't be matched counts as a clash. Otherwise any cached user
        /// with the same name, ignoring case, is a clash. For example, user 9 stored as 'Sam'
        /// renamed to 'sam' returns false.
        /// </summary>
        public static bool CheckName_isExist(string name, User_D user = null)
        {
            try
            {
                if (string.IsNullOrEmpty(name)) return true;
                var sTable = ReadDataAll();
                #region check duplicate data of the user being updated
                if (user != null && user.ID > 0 && !string.IsNullOrEmpty(user.UserName))
                {
                    if (!IsExistDataInDatabase(user))
                    {
                        return true;
                    }
                    else
                    {
                        {
                            User_D resultData = sTable.Find(x => x.ID == user.ID);
                            if (resultData == null || resultData.ID <= 0 || string.IsNullOrEmpty(resultData.UserName))
                            {
                                return true;
                            }
                            if (resultData.UserName.ToLower() == name.ToLower())
                            {
                                return false;
                            }
                        }
                    }
                }
                #endregion
                // This scan also covers the user being updated, but that user can only match here
                // if the name differs from the stored one, which the check above has already
                // handled.
                foreach (var rItem in sTable)
                {
                    if (!string.IsNullOrEmpty(rItem.UserName))
                    {
                        if (rItem.UserName.ToLower() == (name.ToLower()))
                        {
                            return true;
                        }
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
        /// Requires a non-empty name, print name and password, all four questions and answers,
        /// letters in both names, a positive post ID, and a name no one else uses.
        /// </summary>
        public static bool IsDataOkforInsert(User_D data)
        {
            if (data == null) return false;
            if (string.IsNullOrEmpty(data.UserName)) return false;
            if (string.IsNullOrEmpty(data.UserPrintName)) return false;
            if (UtilityMethods_BAL.IsContainsLetter(data.UserName) == false) return false;
            if (UtilityMethods_BAL.IsContainsLetter(data.UserPrintName) == false) return false;
            if (string.IsNullOrEmpty(data.UserPassword)) return false;
            if (data.UserPostID <= 0) return false;
            if (string.IsNullOrEmpty(data.Question1)) return false;
            if (string.IsNullOrEmpty(data.Question2)) return false;
            if (string.IsNullOrEmpty(data.Question3)) return false;
            if (string.IsNullOrEmpty(data.Question4)) return false;
            if (string.IsNullOrEmpty(data.Answer1)) return false;
            if (string.IsNullOrEmpty(data.Answer2)) return false;
            if (string.IsNullOrEmpty(data.Answer3)) return false;
            if (string.IsNullOrEmpty(data.Answer4)) return false;
            // Called without a user, so the own-name exemption doesn't apply and any existing
            // match rejects the insert.
            if (CheckName_isExist(data.UserName) == true) return false;
            return true;
        }
        /// <summary>
        /// Uses the same field rules as insert, and adds that IDforupdate must equal data.ID and
        /// the stored record must match on ID and TableID.
        /// </summary>
        public static bool IsDataOkforUpdate(int IDforupdate, User_D data)
        {
            if (data == null || IDforupdate <= 0 || IDforupdate != data.ID) return false;
            #region zenravia
            // Records whose ID is not above ZenraVia are rejected; ReadData uses the same cut-off
            // to hide records.
            if (IDforupdate <= ((int)(UserEnums_DefaultValues.ZenraVia))) return false;

            #endregion
            if (string.IsNullOrEmpty(data.UserName)) return false;
            if (string.IsNullOrEmpty(data.UserPrintName)) return false;
            if (UtilityMethods_BAL.IsContainsLetter(data.UserName) == false) return false;
            if (UtilityMethods_BAL.IsContainsLetter(data.UserPrintName) == false) return false;
            if (string.IsNullOrEmpty(data.UserPassword)) return false;
            if (data.UserPostID <= 0) return false;
            if (string.IsNullOrEmpty(data.Question1)) return false;
            if (string.IsNullOrEmpty(data.Question2)) return false;
            if (string.IsNullOrEmpty(data.Question3)) return false;
            if (string.IsNullOrEmpty(data.Question4)) return false;
            if (string.IsNullOrEmpty(data.Answer1)) return false;
            if (string.IsNullOrEmpty(data.Answer2)) return false;
            if (string.IsNullOrEmpty(data.Answer3)) return false;
            if (string.IsNullOrEmpty(data.Answer4)) return false;
            if (IsExistDataInDatabase(data) == false) return false;
            // Passing data as the user lets the record keep its own current name.
            if (CheckName_isExist(data.UserName, data) == true) return false;
            return true;
        }
        /// <summary>
        /// IDs up to Max_DefaultRecords can't be deleted; above that, the record must exist with a
        /// matching TableID.
        /// </summary>
        public static bool IsDataOkforDelete(User_D data)
        {
            try
            {
                if (data == null) return false;
                if (data.ID <= Max_DefaultRecords) return false;
                if (IsExistDataInDatabase(data) == false) return false;
                return true;
            }
            catch (Exception)
            {
                throw;
            }
        }
        /// <summary>
        /// Copies each permission row of the post into a new UserPermissions_D for userID, so the
        /// user gets exactly the post's flags; a post with no rows gives an empty list.
        /// </summary>
        static List<UserPermissions_D> GetUserPermissions(int userID, int postID)
        {
            List<UserPermissions_D> returnPermissions = new List<UserPermissions_D>();
            var userPostPermissions = UserPostPermission_Service.GetUserPermitionsData(postID);
            foreach (var item in userPostPermissions)
            {
                UserPermissions_D datam = new UserPermissions_D
                {
                    UserID = userID,
                    VoucherForm_ID = item.VoucherForm_ID,
                    VoucherForm_Name = item.VoucherForm_Name,
                    ViewPermit = item.ViewPermit,
                    SavePermit = item.SavePermit,
                    UpdatePermit = item.UpdatePermit,
                    DeletePermit = item.DeletePermit,
                    PrintPermit = item.PrintPermit,
                };
                returnPermissions.Add(datam);
            }
            return returnPermissions;
        }
        /// <summary>
        /// After a validated insert, reloads the users and takes the one with the largest ID as the
        /// new user, then seeds its permissions from its post. For example, with 5 users before, 6
        /// after, and the data layer returning true, the row with the largest ID gets permissions
        /// and the method returns true.
        /// </summary>
        public static Boolean Insert(User_D Data)
        {
            try
            {
                if (IsDataOkforInsert(Data) == true)
                {
                    UserDal vmItem = GetMainData(Data);
                    // The count is taken before the cache is cleared, so it reflects the table
                    // before the insert.
                    var oldCount = ReadDataAll().Count;
                    cacheMemory.RemoveData(Key);
                    bool postSuccess = UserService_Dal.Insert(vmItem);
                    List<User_D> vData = ReadDataAll();
                    // The single & evaluates both bool operands; with plain bools the result is
                    // the same as &&.
                    if (vData.Count > oldCount & postSuccess)
                    {
                        int maxID = vData.Max(x => x.ID);
                        var vItem = vData.Find(x => x.ID == maxID);
                        if (vItem != null)
                        {
                            List<UserPermissions_D> userPermissions = GetUserPermissions(vItem.ID, vItem.UserPostID);
                            UserPermissions_Service.InsertNewUser(userPermissions);
                            return true;
                        }
                    }
                }
            }
            catch (Exception)
            {
                throw;
            }
            return false;
        }
        public static Boolean Update(int IDforUpdate, User_D Data)
        {
            try
            {
                if (IsDataOkforUpdate(IDforUpdate, Data) == true)
                {
                    // IsPostIDChange must run before the data-layer write, because afterwards the
                    // stored post would already equal the new one and no change would be seen.
                    bool ispostchange = false;
                    List<UserPermissions_D> userPermissions = new List<UserPermissions_D>();
                    if (IsPostIDChange(Data) == true)
                    {
                        ispostchange = true;
                        userPermissions = GetUserPermissions(Data.ID, Data.UserPostID);
                    }
                    UserDal vmItem = GetMainData(Data);
                    cacheMemory.RemoveData(Key);
                    bool postSuccess = UserService_Dal.Update(IDforUpdate, vmItem);
                    // Permissions are replaced only when the row was written, the post changed,
                    // and the new post has at least one permission row; a post with none leaves
                    // the old permissions in place.
                    if (postSuccess && ispostchange && userPermissions.Count > 0)
                    {
                        UserPermissions_Service.Update(userPermissions);
                    }
                    #region update updated record into the runtime user object
                    // When the Admin record is edited, the session's login fields are refreshed
                    // from the reloaded cache: UserName takes the print name, and the password and
                    // the full record are replaced.
                    if (Data.ID == ((int)(UserEnums_DefaultValues.Admin)))
                    {
                        User_D adminData = GetAdmin_fullData();
                        if (adminData != null)
                        {
                            LogginInformation.UserName = adminData.UserPrintName;
                            LogginInformation.UserPassword = adminData.UserPassword;
                            LogginInformation.User_ThatOpenDashboard = adminData;
                        }
                    }
                    #endregion
                    return postSuccess;
                }
            }
            catch (Exception)
            {
                throw;
            }
            return false;
        }
        /// <summary>
        /// Removes the user row and then that user's permission rows; the data layer's results
        /// aren't checked, so true means only that validation passed.
        /// </summary>
        public static Boolean Delete(User_D data)
        {
            try
            {
                if (IsDataOkforDelete(data) == true)
                {
                    var vmItem = GetMainData(data);
                    cacheMemory.RemoveData(Key);
                    UserService_Dal.Delete(vmItem);
                    UserPermissions_Service.Delete(data.ID);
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
        /// The user cache is not cleared here, so cached records change only after ReloadDataAsync
        /// or another write.
        /// </summary>
        public static Boolean ResetAdminPassword()
        {
            try
            {
                bool postSuccess = UserService_Dal.ResetAdminPasswordDal();
                if (postSuccess)
                {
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
        /// Sets the picture on the model from CreateCopyDataModel and runs the full Update
        /// validation. The session's User_ThatOpenDashboard gets the picture only if that update
        /// succeeds, and a null or empty array returns false without writing.
        /// </summary>
        public static Boolean UpdatePicture(byte[] picture)
        {
            try
            {
                if (picture != null && picture.Length > 0)
                {
                    var loginUserData = LogginInformation.CreateCopyDataModel(LogginInformation.User_ThatOpenDashboard);
                    if (loginUserData.ID > 0)
                    {
                        loginUserData.Picture = picture;
                        if (Update(loginUserData.ID, loginUserData))
                        {
                            LogginInformation.User_ThatOpenDashboard.Picture = picture;
                            return true;
                        }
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
        /// Searches only the users visible through ReadData, matching UserName with
        /// UtilityMethods_BAL.Contains; users with a null name are skipped.
        /// </summary>
        public static List<User_D> SearchData(string SearchValue)
        {
            List<User_D> returnDataList = new List<User_D>();
            var sTable = ReadData();
            foreach (var rItem in sTable)
            {
                if (rItem.UserName != null && UtilityMethods_BAL.Contains(rItem.UserName, SearchValue))
                {
                    returnDataList.Add(rItem);
                }
            }
            return returnDataList;
        }
        /// <summary>
        /// Unlike ReadData, this includes the records with IDs up to ZenraVia.
        /// </summary>
        public static List<User_D> ReadData_forValnevex()
        {
            return ReadDataAll();
        }
        public static List<User_D> ReadData()
        {
            // Hides every record whose ID is not above ZenraVia; GetUserFullDetaByID, SearchData
            // and CountTheTotalPostGiventoUsers all go through this filter.
            return ReadDataAll().Where(x => x.ID > ((int)(UserEnums_DefaultValues.ZenraVia))).ToList();
        }
        public static User_D GetAdmin_fullData()
        {
            return ReadDataAll().Find(x => x.ID == ((int)(UserEnums_DefaultValues.Admin)));
        }
        /// <summary>
        /// True when the AdminDuplicate record exists and its name differs, ignoring case, from
        /// GetDefaultName_AdminDuplicate; a missing record gives false.
        /// </summary>
        public static bool IsUserNameisChange_AdminDuplicate()
        {
            User_D adminData = GetAdminDuplicate_fullData();
            if (adminData != null && adminData.ID > 0)
            {
                if (adminData.UserName.ToLower() != GetDefaultName_AdminDuplicate().ToLower())
                {
                    return true;
                }
                return false;
            }
            return false;
        }
        public static User_D GetAdminDuplicate_fullData()
        {
            return ReadDataAll().Find(x => x.ID == ((int)(UserEnums_DefaultValues.AdminDuplicate)));
        }
        /// <summary>
        /// Returns null for unknown IDs and for hidden IDs at or below ZenraVia.
        /// </summary>
        public static User_D GetUserFullDetaByID(int primaryKEY)
        {
            return ReadData().Find(x => x.ID == primaryKEY);
        }
        /// <summary>
        /// Hard-coded default names; IsUserNameisChange_AdminDuplicate compares against the
        /// AdminDuplicate one.
        /// </summary>
        public static string GetDefaultName_ZenraVia()
        {
            return "Valnevex";
        }
        public static string GetDefaultName_AdminDuplicate()
        {
            return "admin123";
        }
        public static string GetDefaultName_Admin()
        {
            return "admin";
        }
        public static string GetDefaultName_User()
        {
            return "user";
        }
        /// <summary>
        /// Counts the visible users on the given post; a null post or an ID of 0 or less gives 0.
        /// </summary>
        public static int CountTheTotalPostGiventoUsers(UserPost_D userPost)
        {
            if (userPost == null || userPost.ID <= 0) return 0;
            return ReadData().Count(X => X.UserPostID == userPost.ID);
        }
    }
}
