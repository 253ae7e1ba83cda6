/*
 * Stores one timestamped row each time a user opens or closes the software, and derives login and
 * usage figures from these rows. The row type sorts by CreatedDate. The service caches rows under
 * a key taken from AllTablesNameEnum.SoftwareUseageTime, clears that key before each insert and
 * reloads it on the next read. The usage totals walk the current user's rows in list order,
 * pairing each close row with the latest open row before it.
 */
using BusinessLogic_Library.Utility;
using DataAccess_Library.BacisTables;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;

namespace BusinessLogic_Library.AllBasicsTablesData
{
    public class UsersCompanyUsageTime_D : CommanFeilds_BAL, ISortable_DateTime
    {
        public int UserID { get; set; }
        public bool ISOpenTime { get; set; }
        public bool ISCloseTime { get; set; }

        /// <summary>
        /// Lets GetSortedList_ByDateValue order rows by creation time.
        /// </summary>
        public DateTime Sortby_DateTime()
        {
            return CreatedDate;
        }
    }

    public sealed class UsersCompanyUsageTime_Service
    {
        static readonly UiCacheMemory cacheMemory = new UiCacheMemory();
        /// <summary>
        /// The key comes from the enum member's GetHashCode, not from the table ID the data layer
        /// reports.
        /// </summary>
        static int Key { get; } = AllTablesNameEnum.SoftwareUseageTime.GetHashCode();

        public static string GetTableName()
        {
            return UsersCompanyUsageTimeService_Dal.GetTableName();
        }

        public static int GetTableID()
        {
            return UsersCompanyUsageTimeService_Dal.GetTableID();
        }

        /// <summary>
        /// Maps rows one to one, renaming ISOpenTiming and ISCloseTiming; no sorting is applied.
        /// </summary>
        public static List<UsersCompanyUsageTime_D> LoadDatafromDatabase()
        {
            List<UsersCompanyUsageTime_D> list = new List<UsersCompanyUsageTime_D>();
            List<UsersCompanyUsageTimeDal> dalaList = UsersCompanyUsageTimeService_Dal.ReadData();
            foreach (UsersCompanyUsageTimeDal item in dalaList)
            {
                UsersCompanyUsageTime_D data = new UsersCompanyUsageTime_D
                {
                    ID = item.ID,
                    TableID = item.TableID,
                    CreatedBy = item.CreatedBy,
                    CreatedDate = item.CreatedDate,
                    CreatedByUserID = item.CreatedByUserID,
                    UserID = item.UserID,
                    ISOpenTime = item.ISOpenTiming,
                    ISCloseTime = item.ISCloseTiming
                };
                list.Add(data);
            }
            return list;
        }

        public static async Task ReloadDataAsync()
        {
            // Clears and refills the cache on a thread-pool thread.
            await Task.Run(() =>
            {
                cacheMemory.RemoveData(Key);
                ReadData();
            });
        }
        public static List<UsersCompanyUsageTime_D> ReadData()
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
        /// Stamps the signed-in user as both creator and UserID. Open and Close each set exactly
        /// one flag, and any other value leaves both false. The cache is cleared before the
        /// data-layer insert.
        /// </summary>
        public static void Insert(UsersCompanyUsageTime_Enum_BAL Value)
        {
            try
            {
                string CreatedBy = LogginInformation.Default_UserName();
                DateTime CreatedDate = DateTime.Now;
                int CreatedByUserID = LogginInformation.UserID;

                UsersCompanyUsageTimeDal data = new UsersCompanyUsageTimeDal
                {
                    CreatedBy = CreatedBy,
                    CreatedDate = CreatedDate,
                    CreatedByUserID = CreatedByUserID,
                    UserID = CreatedByUserID
                };
                switch (Value)
                {
                    case UsersCompanyUsageTime_Enum_BAL.Open:
                        data.ISOpenTiming = true;
                        data.ISCloseTiming = false;
                        break;

                    case UsersCompanyUsageTime_Enum_BAL.Close:
                        data.ISOpenTiming = false;
                        data.ISCloseTiming = true;
                        break;

                    default:
                        break;
                }
                cacheMemory.RemoveData(Key);
                UsersCompanyUsageTimeService_Dal.Insert(data);
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// Picks the earliest row of the default Admin user. It returns an empty object when there
        /// are no such rows or that row's ID is zero or less.
        /// </summary>
        public static UsersCompanyUsageTime_D GetFirstLoginDetail()
        {
            UsersCompanyUsageTime_D data = new UsersCompanyUsageTime_D();
            List<UsersCompanyUsageTime_D> list = (from item in ReadData() where item.UserID == (int)UserEnums_DefaultValues.Admin select item).ToList();
            if (list.Count > 0)
            {
                var sortedlist = UtilityMethods_BAL.GetSortedList_ByDateValue(list, SortOrder.ASC).First();
                if (sortedlist.ID > 0)
                {
                    data = sortedlist;
                }
            }
            return data;
        }

        /// <summary>
        /// Takes the signed-in user's second-latest row by date, so five sorted rows give index 3.
        /// With fewer than two rows, or an ID of zero or less, it returns an empty object.
        /// </summary>
        public static UsersCompanyUsageTime_D GetLastLoginDetail()
        {
            UsersCompanyUsageTime_D data = new UsersCompanyUsageTime_D();
            List<UsersCompanyUsageTime_D> list = (from item in ReadData() where item.UserID == LogginInformation.UserID select item).ToList();
            if (list.Count >= 2)
            {
                List<UsersCompanyUsageTime_D> sortedlist;
                sortedlist = UtilityMethods_BAL.GetSortedList_ByDateValue(list, SortOrder.ASC);
                UsersCompanyUsageTime_D newdata = sortedlist[sortedlist.Count - 2];
                if (newdata.ID > 0)
                {
                    data = newdata;
                }
            }
            return data;
        }

        /// <summary>
        /// Gathers the creation dates of every user's rows and returns them sorted ascending.
        /// </summary>
        private static List<DateTime> GetAllDates()
        {
            List<DateTime> list = new List<DateTime>();
            foreach (UsersCompanyUsageTime_D item in ReadData())
            {
                list.Add(item.CreatedDate);
            }
            list.Sort();
            return list;
        }

        /// <summary>
        /// Adds the time from each open row to the next close row, in ReadData order. openTime
        /// starts at the current time, so a close row met before any open row is measured from now.
        /// The overload below does the same on a given list.
        /// </summary>
        private static double GetTotalMIllisecondsUsed()
        {
            List<UsersCompanyUsageTime_D> userdata = (from item in ReadData() where item.UserID == LogginInformation.UserID select item).ToList();
            double milliSeconds = 0.0;
            DateTime openTime = DateTime.Now;
            foreach (UsersCompanyUsageTime_D item in userdata)
            {
                if (item.ISOpenTime)
                {
                    openTime = item.CreatedDate;
                }
                else if (item.ISCloseTime)
                {
                    milliSeconds += (item.CreatedDate - openTime).TotalMilliseconds;
                }
            }
            return milliSeconds;
        }

        private static double GetTotalMIllisecondsUsed(List<UsersCompanyUsageTime_D> list)
        {
            List<UsersCompanyUsageTime_D> userdata = (from item in list where item.UserID == LogginInformation.UserID select item).ToList();
            double milliSeconds = 0.0;
            DateTime openTime = DateTime.Now;
            foreach (UsersCompanyUsageTime_D item in userdata)
            {
                if (item.ISOpenTime)
                {
                    openTime = item.CreatedDate;
                }
                else if (item.ISCloseTime)
                {
                    milliSeconds += (item.CreatedDate - openTime).TotalMilliseconds;
                }
            }
            return milliSeconds;
        }

        /// <summary>
        /// Converts milliseconds to seconds, so 90000 gives 90.
        /// </summary>
        private static double GetTotalSecondsUsed_ThisUser()
        {
            double milliSeconds = GetTotalMIllisecondsUsed();
            TimeSpan timeSpan = TimeSpan.FromMilliseconds(milliSeconds);
            return timeSpan.TotalSeconds;
        }

        private static double GetTotalSecondsUsed_ThisUser(List<UsersCompanyUsageTime_D> list)
        {
            double milliSeconds = GetTotalMIllisecondsUsed(list);
            TimeSpan timeSpan = TimeSpan.FromMilliseconds(milliSeconds);
            return timeSpan.TotalSeconds;
        }

        /// <summary>
        /// Counting starts at 1, so two open rows give 3.
        /// </summary>
        private static int GetOpenSoftwareCount_ThisUser()
        {
            List<UsersCompanyUsageTime_D> userdata = (from item in ReadData() where item.UserID == LogginInformation.UserID select item).ToList();
            int count = 1;
            foreach (UsersCompanyUsageTime_D item in userdata)
            {
                if (item.ISOpenTime)
                {
                    count++;
                }
            }
            return count;
        }

        private static int GetOpenSoftwareCount_ThisUser(List<UsersCompanyUsageTime_D> list)
        {
            List<UsersCompanyUsageTime_D> userdata = (from item in list where item.UserID == LogginInformation.UserID select item).ToList();
            int count = 1;
            foreach (UsersCompanyUsageTime_D item in userdata)
            {
                if (item.ISOpenTime)
                {
                    count++;
                }
            }
            return count;
        }

        /// <summary>
        /// Turns the open count for the given list into words.
        /// </summary>
        private static String OpenSoftwareCounting_ThisUser(List<UsersCompanyUsageTime_D> list)
        {
            return UtilityMethods_BAL.ConvertNumberToWords(GetOpenSoftwareCount_ThisUser(list));
        }
    }
}
