/*
 * Keeps an in-memory copy of the user permission table and writes changes through to the
 * data-access layer. Reads go through ReadData, which fills a static cache entry keyed by the
 * table ID from LoadDatafromDatabase when the entry is absent. Each write method clears that entry
 * before writing, so the next read reloads from the database. GetMainData turns business rows into
 * data rows for writing and stamps the current login's name, user ID and time on them.
 * GetUserPermitionsData filters the cached rows for one user, and Delete uses it to remove all of
 * that user's rows.
 */
using DataAccess_Library.BacisTables;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace BusinessLogic_Library.AllBasicsTablesData
{
    public class UserPermissions_Service
    {
        /// <summary>
        /// One cache instance shared by every call of this class; together with Key it holds the
        /// whole permission table as a single list.
        /// </summary>
        private static readonly BusinessLogic_Library.Utility.UiCacheMemory cacheMemory = new BusinessLogic_Library.Utility.UiCacheMemory();
        /// <summary>
        /// Declared after cacheMemory, so the static initializers run in that order; the table ID
        /// from the data layer serves as the cache key.
        /// </summary>
        private static readonly int Key = GetTableID();

        public static string GetTableName() { return DataAccess_Library.BacisTables.UserPermissionsService_Dal.GetTableName(); }
        public static int GetTableID() { return DataAccess_Library.BacisTables.UserPermissionsService_Dal.GetTableID(); }

        /// <summary>
        /// Copies each data-layer row into a business object field by field; ReadData uses it as
        /// the cache factory, so it runs only when the cache entry is missing.
        /// </summary>
        private static List<UserPermissions_D> LoadDatafromDatabase()
        {
            List<UserPermissions_D> mainlist = new List<UserPermissions_D>();
            foreach (UserPermissionsDal item in UserPermissionsService_Dal.ReadData())
            {
                UserPermissions_D info = new UserPermissions_D
                {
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
                   UpdatePermit= item.UpdatePermit,
                   DeletePermit= item.DeletePermit,
                   PrintPermit= item.PrintPermit,
                };

                mainlist.Add(info);
            }
            return mainlist;
        }

        /// <summary>
        /// The audit fields come from the current login and DateTime.Now rather than from item, so
        /// every row written carries the saving user's name, user ID and time.
        /// </summary>
        private static UserPermissionsDal GetMainData(UserPermissions_D item)
        {
            string createdby = BusinessLogic_Library.Utility.LogginInformation.Default_UserName();
            DateTime createdDate = DateTime.Now;

            UserPermissionsDal obj = new UserPermissionsDal
            {
                ID = item.ID,
                TableID = item.TableID,
                CreatedBy = createdby,
                CreatedDate = createdDate,
                CreatedByUserID = BusinessLogic_Library.Utility.LogginInformation.UserID,

                 UserID = item.UserID,
                 VoucherForm_ID = item.VoucherForm_ID,
                 VoucherForm_Name = item.VoucherForm_Name,
                 ViewPermit =item.ViewPermit,
                 SavePermit= item.SavePermit,
                 UpdatePermit= item.UpdatePermit,
                 DeletePermit= item.DeletePermit,
                 PrintPermit= item.PrintPermit,
            };
            return obj;
        }

        public static async Task ReloadDataAsync()
        {
            // Runs on a thread-pool thread; removing the entry and then reading forces
            // LoadDatafromDatabase to run, so a fresh list is cached when the task completes.
            await Task.Run(() =>
            {
                cacheMemory.RemoveData(Key);
                ReadData();
            });
        }
        private static List<UserPermissions_D> ReadData()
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

        

        internal static void InsertNewUser(List<UserPermissions_D> PermissionListData)
        {
            try
            {
                // The cache is cleared before the writes, so a read after this method returns
                // reloads the rows just inserted.
                cacheMemory.RemoveData(Key);
                foreach (UserPermissions_D item in PermissionListData)
                {
                    // Null entries are skipped; an empty list performs no inserts but still clears
                    // the cache.
                    if (item != null)
                    {
                       
                        UserPermissionsService_Dal.Insert(GetMainData(item));
                    }

                    
                }
            }
            catch (Exception)
            {
                throw;
            }
        }

       
        public static void Update(List<UserPermissions_D> DataList)
        {
            try
            {
                cacheMemory.RemoveData(Key);
                foreach (UserPermissions_D item in DataList)
                {
                    // Rows without a positive VoucherForm_ID or without a form name are skipped
                    // rather than failing the call.
                    if (item != null && item.VoucherForm_ID > 0 && !string.IsNullOrEmpty(item.VoucherForm_Name))
                    {
                        UserPermissionsDal userPermission= GetMainData(item);

                        //page is already exist then update it
                        if (item.ID > 0)                      
                        {                            
                            UserPermissionsService_Dal.Update(item.ID, userPermission);
                        }
                        //this is new page then insert 
                        else 
                        {                          
                            UserPermissionsService_Dal.Insert(userPermission);
                        }
                       
                    }
                }
            }
            catch (Exception)
            {
                throw;
            }
        }

        internal static void Delete(int userID)
        {
            try
            {
                // A userID of zero or less does nothing.
                if(userID > 0)
                {
                    //get the list of all permitions for delete , beacuse use is deleted
                    List<UserPermissions_D> allUserPermissionsList = GetUserPermitionsData(userID);
                    // The list was fetched from the cached data before this clear, and clearing
                    // now makes the next read reflect the deletions.
                    cacheMemory.RemoveData(Key);

                    foreach (UserPermissions_D item in allUserPermissionsList)
                    {
                        // Each row goes through GetMainData, so the object passed to the data
                        // layer carries the current user's audit fields rather than the stored
                        // ones.
                        UserPermissionsService_Dal.Delete(GetMainData(item));
                    }

                }                
            }
            catch (Exception)
            {
                throw;
            }
        }
       
        //get Permissions for particular User
        public static List<UserPermissions_D> GetUserPermitionsData(int UserID)
        {
            List<UserPermissions_D> filterdata = new List<UserPermissions_D>();
            // For a UserID of 0 or less the empty list is returned without touching the cache;
            // otherwise, for example, UserID 3 yields every cached row whose UserID is 3, gathered
            // into a new list.
            if (UserID > 0)
            {
                filterdata = ReadData().Where(x => x.UserID == UserID).ToList();
            }

            return filterdata;
        }

    }
}
