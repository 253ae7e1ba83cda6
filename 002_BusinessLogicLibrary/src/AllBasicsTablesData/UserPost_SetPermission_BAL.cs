/*
 * Keeps post-level permission rows in a cache and maps them between the data-access type and
 * UserPost_Permission_D. Reads go through ReadData, which loads every row from
 * UserPost_SetPermission_Service_Dal on first use and then serves the cached list until its entry
 * is removed. Insert, update and delete each build a data-access item with GetMainData, drop the
 * cache entry, and then write, so the next read reloads from the database. GetUserPermitionsData
 * filters the cached rows by post, and User_Service uses it to copy a post's flags onto a user.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using BusinessLogic_Library.Utility;
using DataAccess_Library.BacisTables;

namespace BusinessLogic_Library.AllBasicsTablesData
{
    /// <summary>
    /// One post-permission row: the post, the voucher form it covers, and five action flags.
    /// </summary>
    public sealed class UserPost_Permission_D : CommanFeilds_BAL
    {
        public int UserPostID { get; set; }
        public int VoucherForm_ID { get; set; }
        public string VoucherForm_Name { get; set; } = string.Empty;
        public bool ViewPermit { get; set; }
        public bool SavePermit { get; set; }
        public bool UpdatePermit { get; set; }
        public bool DeletePermit { get; set; }
        public bool PrintPermit { get; set; }
    }
    public sealed class UserPostPermission_Service
    {
        /// <summary>
        /// Cache for this service; every load and removal uses the single slot named by Key.
        /// </summary>
        private static readonly UiCacheMemory cacheMemory = new UiCacheMemory();
        /// <summary>
        /// Set once when the type initializes, from the data layer's table ID.
        /// </summary>
        private static int Key { get; } = GetTableID();
        public static string GetTableName()
        {
            return UserPost_SetPermission_Service_Dal.GetTableName();
        }
        public static int GetTableID()
        {
            return UserPost_SetPermission_Service_Dal.GetTableID();
        }
        /// <summary>
        /// Builds a new list from the full data-layer read, copying the audit fields and permission
        /// flags one to one.
        /// </summary>
        internal static List<UserPost_Permission_D> LoadDatafromDatabase()
        {
            List<UserPost_Permission_D> returnDataList = new List<UserPost_Permission_D>();
            List<UserPost_SetPermission_Dal> rDataList = UserPost_SetPermission_Service_Dal.ReadData();
            foreach (var rItem in rDataList)
            {
                UserPost_Permission_D sData = new UserPost_Permission_D
                {
                    ID = rItem.ID,
                    TableID = rItem.TableID,
                    CreatedBy = rItem.CreatedBy,
                    CreatedDate = rItem.CreatedDate,
                    CreatedByUserID = rItem.CreatedByUserID,
                    UserPostID = rItem.UserPostID,
                    VoucherForm_ID = rItem.VoucherForm_ID,
                    VoucherForm_Name = rItem.VoucherForm_Name,
                    ViewPermit = rItem.ViewPermit,
                    SavePermit = rItem.SavePermit,
                    UpdatePermit = rItem.UpdatePermit,
                    DeletePermit = rItem.DeletePermit,
                    PrintPermit = rItem.PrintPermit,
                };
                returnDataList.Add(sData);
            }
            return returnDataList;
        }
        /// <summary>
        /// ID and TableID come from the item, but CreatedBy, CreatedDate and CreatedByUserID are
        /// replaced with the logged-in user and the current time on every write.
        /// </summary>
        private static UserPost_SetPermission_Dal GetMainData(UserPost_Permission_D item)
        {
            string userName = LogginInformation.Default_UserName();
            DateTime systemDateTime = DateTime.Now;
            UserPost_SetPermission_Dal vmItem = new UserPost_SetPermission_Dal
            {
                ID = item.ID,
                TableID = item.TableID,
                CreatedBy = userName,
                CreatedDate = systemDateTime,
                CreatedByUserID = LogginInformation.UserID,
                UserPostID = item.UserPostID,
                VoucherForm_ID = item.VoucherForm_ID,
                VoucherForm_Name = item.VoucherForm_Name,
                ViewPermit = item.ViewPermit,
                SavePermit = item.SavePermit,
                UpdatePermit = item.UpdatePermit,
                DeletePermit = item.DeletePermit,
                PrintPermit = item.PrintPermit,
            };
            return vmItem;
        }
        /// <summary>
        /// Runs on a thread-pool thread: removes the cache entry and reads again, so the cache is
        /// refilled before the task completes.
        /// </summary>
        public static async Task ReloadDataAsync()
        {
            await Task.Run(() =>
            {
                cacheMemory.RemoveData(Key);
                ReadData();
            });
        }
       
        /// <summary>
        /// Loads through LoadDatafromDatabase only when no entry exists for Key; the catch only
        /// rethrows, so load failures reach the caller unchanged.
        /// </summary>
        internal static List<UserPost_Permission_D> ReadData()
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
        /// <summary>
        /// A null item is skipped without any signal, so callers can't tell a skipped insert from a
        /// written one.
        /// </summary>
        internal static void InsertPostPermissions(UserPost_Permission_D item)
        {
            try
            {
                if (item != null)
                {
                    UserPost_SetPermission_Dal vmItem = GetMainData(item);
                    // The entry is cleared before the write, so even if the insert throws, the
                    // next read reloads from the database.
                    cacheMemory.RemoveData(Key);
                    UserPost_SetPermission_Service_Dal.Insert(vmItem);
                }
            }
            catch (Exception)
            {
                throw;
            }
        }
        internal static void UpdatePostPermissions(int Primarykey, UserPost_Permission_D item)
        {
            try
            {
                // The call writes only when the key is positive and the item is not null; the key
                // passed in, not item.ID, selects the row that is updated.
                if (Primarykey > 0 && item != null)
                {
                    UserPost_SetPermission_Dal vmItem = GetMainData(item);
                    cacheMemory.RemoveData(Key);
                    UserPost_SetPermission_Service_Dal.Update(Primarykey, vmItem);
                }
            }
            catch (Exception)
            {
                throw;
            }
        }
        internal static void Delete(UserPost_Permission_D item)
        {
            try
            {
                if (item != null)
                {
                    // Items with ID 0 or less are skipped because they have no stored row to
                    // delete.
                    if (item.ID > 0)
                    {
                        UserPost_SetPermission_Dal vmItem = GetMainData(item);
                        cacheMemory.RemoveData(Key);
                        UserPost_SetPermission_Service_Dal.Delete(vmItem);
                    }
                }
            }
            catch (Exception)
            {
                throw;
            }
        }
       
        /// <summary>
        /// Returns a new list of the cached rows for one post, and a post ID of 0 or less returns
        /// an empty list without reading the cache. For example, with rows for posts 2, 3 and 2,
        /// asking for 2 yields the two matching rows.
        /// </summary>
        public static List<UserPost_Permission_D> GetUserPermitionsData(int UserPostID)
        {
            List<UserPost_Permission_D> returnDataList = new List<UserPost_Permission_D>();
            if (UserPostID > 0)
            {
                var vmItemList = ReadData().Where(x => x.UserPostID == UserPostID).ToList();
                returnDataList = vmItemList.ToList();
            }
            return returnDataList;
        }
    }
}
