/*
 * Validates and writes user post records, and keeps each post's permission rows in step through
 * UserPostPermission_Service. Reads go through a static cache keyed by the table ID and filled by
 * LoadDatafromDatabase. Each write clears that entry, so the next ReadData reloads. Insert, Update
 * and Delete first run the matching IsDataOkfor check, then write the post row, then write or
 * delete its permission rows. Names are compared case-insensitively by CheckName_isExist, and a
 * post whose ID is at or below Max_DefaultRecords is refused for deletion.
 */
using BusinessLogic_Library.Utility;
using DataAccess_Library.BacisTables;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;

namespace BusinessLogic_Library.AllBasicsTablesData
{
    public sealed class UserPost_Service
    {
        private static readonly BusinessLogic_Library.Utility.UiCacheMemory cacheMemory = new BusinessLogic_Library.Utility.UiCacheMemory();
        private static readonly int Key = GetTableID();
      
        /// <summary>
        /// Read once from the data layer when the class is first used; IsDataOkforDelete refuses
        /// any post whose ID is at or below this value.
        /// </summary>
        internal static int Max_DefaultRecords = UserPostService_Dal.MAXSystemDefaultRecords();
        internal const int AdminPostID = 1;

        internal const int UserPostID = 2;

        public static string GetTableName() { return DataAccess_Library.BacisTables.UserPostService_Dal.GetTableName(); }
        public static int GetTableID() { return DataAccess_Library.BacisTables.UserPostService_Dal.GetTableID(); }

        /// <summary>
        /// Public, so a caller can read straight from the database past the cache; ReadData uses it
        /// as the cache factory.
        /// </summary>
        public static List<UserPost_D> LoadDatafromDatabase()
        {
            List<UserPost_D> mainlist = new List<UserPost_D>();
            foreach (UserPostDal item in UserPostService_Dal.ReadData())
            {
                UserPost_D info = new UserPost_D
                {
                    ID = item.ID,
                    TableID = item.TableID,
                    CreatedBy = item.CreatedBy,
                    CreatedDate = item.CreatedDate,

                    CreatedByUserID = item.CreatedByUserID, 

                    UserPostName = item.UserPostName,            
                };

                mainlist.Add(info);
            }
            return mainlist;
        }

        /// <summary>
        /// The creator name, user ID and time come from the current login and clock rather than
        /// from Data.
        /// </summary>
        private static UserPostDal GetMainData(UserPost_D Data)
        {
            string createdby = BusinessLogic_Library.Utility.LogginInformation.Default_UserName();
            DateTime createdDate = DateTime.Now;
          

            UserPostDal obj = new UserPostDal
            {
                ID = Data.ID,
                TableID = Data.TableID,
                CreatedBy = createdby,
                CreatedDate = createdDate,
                CreatedByUserID = BusinessLogic_Library.Utility.LogginInformation.UserID,

                UserPostName = Data.UserPostName,
              
          
            };
            return obj;
        }

        public static async Task ReloadDataAsync()
        {
            await Task.Run(() =>
            {
                cacheMemory.RemoveData(Key);
                ReadData();
            });
        }

        /// <summary>
        /// A post counts as stored only when a cached row with the same ID has a positive ID and
        /// TableID, and that TableID equals data's.
        /// </summary>
        private static bool IsExistDataInDatabase(UserPost_D data)
        {
            if (data == null && data.ID <= 0)
            {
                return false;
            }

            UserPost_D existingdata = ReadData().Find(x => x.ID == data.ID);
            if (existingdata == null || existingdata.ID <= 0 || existingdata.TableID <= 0 || existingdata.TableID != data.TableID) { return false; }

            return true;
        }
        /// <summary>
        /// True means the name is treated as taken. When user is given and already stored, the
        /// user's own current name is not a clash. Renaming post 4 from "Manager" to "MANAGER"
        /// returns false at the comparison below. Renaming it to "Clerk" while another post is
        /// named "clerk" returns true from the scan.
        /// </summary>
        public static bool CheckName_isExist(string name, UserPost_D user = null)
        {
            try
            {
                // An empty or null name reports true, which makes the insert and update checks
                // fail.
                if (string.IsNullOrEmpty(name))
                {
                    return true;
                }

                List<UserPost_D> list = ReadData();

                if (user != null && user.ID > 0 && !string.IsNullOrEmpty(user.UserPostName))
                {
                    // A user that is not found as stored also reports true, which fails
                    // validation.
                    if (!IsExistDataInDatabase(user)) {  return true; }

                    //find the name in list using ID for that user
                    UserPost_D existingName = list.Find(x => x.ID == user.ID);

                    //check if result is not null

                    if (existingName == null || existingName.ID <= 0 || string.IsNullOrEmpty(existingName.UserPostName)) { return true; }

                    //if find data first time or list contains the name, and name is same as existing name .. then go for further

                    if (existingName.UserPostName.ToLower() == name.ToLower()) { return false; }

                }

                // Reached when no usable user was given or when the name differs from the post's
                // stored one; any case-insensitive match anywhere in the list then counts as
                // taken.
                foreach (UserPost_D data in list)
                {
                    if (!string.IsNullOrEmpty(data.UserPostName) && data.UserPostName.ToLower() == name.ToLower())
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
        /// The permission list must have at least one row, though its contents are not checked
        /// here. The name must be non-empty, contain a letter according to IsContainsLetter, and
        /// not match any stored name.
        /// </summary>
        public static bool IsDataOkforInsert(UserPost_D data, List<UserPost_Permission_D> list)
        {

            if (data == null || list.Count == 0)
            {
                return false;
            }
            //check item name  is not empty or not letter string
            if (string.IsNullOrEmpty(data.UserPostName))
            {
                return false;
            }

            if (!BusinessLogic_Library.Utility.UtilityMethods_BAL.IsContainsLetter(data.UserPostName))
            {
                return false;
            }

            //check unique name exist or not
            if (CheckName_isExist(data.UserPostName)) { return false; }

            return true;
        }

        /// <summary>
        /// IDforupdate must be positive and equal data.ID, the post must already be stored, and the
        /// new name may match only the post's own current name.
        /// </summary>
        public static bool IsDataOkforUpdate(int IDforupdate, UserPost_D data, List<UserPost_Permission_D> list)
        {
            if (data == null || IDforupdate <= 0 || IDforupdate != data.ID || list.Count <= 0)
            {
                return false;
            }

            //check item name  is not empty or not letter string
            if (string.IsNullOrEmpty(data.UserPostName)) { return false; }

            if (!BusinessLogic_Library.Utility.UtilityMethods_BAL.IsContainsLetter(data.UserPostName)) { return false; }

            //check if this ID is already exist
            if (!IsExistDataInDatabase(data)) { return false; }

            //check unique name is exist or not ,, if yes then give error
            if (CheckName_isExist(data.UserPostName, data)) { return false; }
            return true;
        }

        public static bool IsDataOkforDelete(UserPost_D data)
        {
            if (data == null) { return false; }
            //we dont want to delet default given by system
            if (data.ID <= Max_DefaultRecords) { return false; }
            //if not exist in list then cant deleted also ,, go back
            if (!IsExistDataInDatabase(data)) { return false; }

            return true;
        }
        public static  List<UserPost_D> ReadData()
        {
            try
            {
                // Every read of posts passes through this cache entry, including the validation
                // methods above.
                return cacheMemory.GetOrAdd(Key, () => LoadDatafromDatabase());
            }
            catch (Exception)
            {
                throw;
            }
        }
        //post data is on the form so use bool
        public static bool Insert(UserPost_D data, List<UserPost_Permission_D> PermissionsList)
        {
            try
            {
                if (IsDataOkforInsert(data,PermissionsList))
                {
                    UserPostDal obj = GetMainData(data);
                    // The count is taken while the old list is still cached, before clearing. The
                    // permission step runs only if the list reloaded after the insert is larger.
                    int oldcount = ReadData().Count;
                    cacheMemory.RemoveData(Key);

                    //insert user post data
                    bool result = UserPostService_Dal.Insert(obj);
                    List<UserPost_D> listdataafterInsert = ReadData();
                    if (result && listdataafterInsert.Count > oldcount)
                    {
                        //get latest added ID
                        int LatestAddedPostID = listdataafterInsert.Max(x => x.ID);
                        UserPost_D myuser = listdataafterInsert.Find(x => x.ID == LatestAddedPostID);
                        if (myuser == null && myuser.ID <= 0)
                        {
                            return false;
                        }

                        //using latest added ID , insert the data in permissions , which is comming from ui
                        foreach (UserPost_Permission_D Permissiondata in PermissionsList)
                        {
                            //each row has voucherform and name , then store it in database
                            if (Permissiondata.VoucherForm_ID > 0 && !string.IsNullOrEmpty(Permissiondata.VoucherForm_Name))
                            {
                                // Each qualifying permission row is changed in place to point at
                                // the new post before it is stored, so the caller's objects carry
                                // the new post ID afterwards.
                                Permissiondata.UserPostID = LatestAddedPostID;
                                UserPostPermission_Service.InsertPostPermissions(Permissiondata);
                            }

                        }
                        // True is returned only when the post was inserted and the reloaded list
                        // grew; every other path ends in the false at the end of the method.
                        return result;
                    }
                }
            }
            catch (Exception)
            {
                throw;
            }
            return false;
        }
        
        public static bool Update(int IDforUpdate, UserPost_D Data, List<UserPost_Permission_D> PermissionsList)
        {
            try
            {
                if (IsDataOkforUpdate(IDforUpdate, Data, PermissionsList))
                {
                    UserPostDal obj = GetMainData(Data);

                    // Cleared before the write, so later reads see the updated name.
                    cacheMemory.RemoveData(Key);
                    bool result = UserPostService_Dal.Update(IDforUpdate, obj);
                    if (result)
                    {
                        // Only permission rows with a positive ID are updated here; rows with ID
                        // zero are neither updated nor inserted.
                        foreach (UserPost_Permission_D Permissiondata in PermissionsList)
                        {
                            //if all is well, then update updata in permission table
                           if (Permissiondata.ID > 0 && Permissiondata.VoucherForm_ID > 0 && !string.IsNullOrEmpty(Permissiondata.VoucherForm_Name))
                            {
                                //update/update database only of no error is found for this row
                                UserPostPermission_Service.UpdatePostPermissions(Permissiondata.ID, Permissiondata);
                            }
                        }
                        // The result reflects only the post row's update; the permission updates
                        // return nothing that is checked.
                        return result;
                    }

                }
            }
            catch (Exception)
            {
                throw;
            }
            return false;
        }
        
        public static bool Delete(UserPost_D data)
        {
            try
            {
                if (IsDataOkforDelete(data))
                {
                    UserPostDal obj = GetMainData(data);
                    cacheMemory.RemoveData(Key);
                    // The permission rows are looked up by the post's ID after the post row's
                    // delete call.
                    bool result = UserPostService_Dal.Delete(obj);

                    //get permission data as well and delete
                    List<UserPost_Permission_D> PostPermissiondata = UserPostPermission_Service.GetUserPermitionsData(data.ID);
                    // True comes back only when the post delete succeeded and at least one
                    // permission row was found; with no permission rows the method falls through
                    // to false.
                    if (result && PostPermissiondata.Count > 0)
                    {
                      
                        foreach (UserPost_Permission_D row in PostPermissiondata)
                        {

                            UserPostPermission_Service.Delete(row);
                        }

                        return result;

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
        /// Fixed display names for the two default posts, returned without reading the table.
        /// </summary>
        public static string GetDefaultPostName_Admin() { return "Admin"; }
        public static string GetDefaultPostName_User() { return "User"; }     
       
        /// <summary>
        /// Rows with a null name are skipped; how the match is made is left to
        /// UtilityMethods_BAL.Contains.
        /// </summary>
        public static List<UserPost_D> SearchData(string SearchValue)
        {
            List<UserPost_D> list = new List<UserPost_D>();

            foreach (UserPost_D data in ReadData())
            {
                if (data.UserPostName != null && UtilityMethods_BAL.Contains(data.UserPostName, SearchValue))
                {
                    list.Add(data);
                }
            }
            return list;
        }
    
        //for aotocomplete or getname or getdesignation using key
        public static string GetPostNameByID(int ID)
        {         
            // Returns null when no cached post has that ID.
            return ReadData().Find(x=>x.ID == ID)?.UserPostName;
        }

        public static UserPost_D GetUserPostFullDetaByID(int primaryKEY)
        {
            // Returns null when no cached post matches primaryKEY.
            return ReadData().Find(x => x.ID == primaryKEY);
        }  
        
    }
}
