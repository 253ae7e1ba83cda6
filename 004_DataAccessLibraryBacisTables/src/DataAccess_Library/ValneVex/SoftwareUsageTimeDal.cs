/*
 * Records and reads software usage entries through the DataCreation_Library service. ReadData
 * converts service rows into SoftwareUsageTimeDal records, and InsertSoftwareUsed adds a new entry
 * whose contents the service decides. SoftwareUsed_ReadData builds on ReadData to return only the
 * entry dates, ordered by row ID.
 */
using DataCreation_Library.ValnevexSystem;
using System;
using System.Collections.Generic;
using System.Linq;

namespace DataAccess_Library.ValneVex
{
    #region Software Usage Time

    /// <summary>
    /// Adds the entry date to the inherited ID and creation fields.
    /// </summary>
    public class SoftwareUsageTimeDal: CommanFeilds_Dal
    {
        public DateTime EnterdDate { get; set; }
    }

    public class SoftwareUsageTimeService_Dal
    {
        // readdata
        public static List<SoftwareUsageTimeDal> ReadData()
        {
            List<SoftwareUsageTimeDal> result = new List<SoftwareUsageTimeDal>();
            // The catch only rethrows, so service failures reach the caller unchanged and no
            // partial list is returned.
            try
            {
                var data_list = SoftwareUsageTime_Service.ReadData();
                foreach (var item in data_list)
                {
                    var item_data = new SoftwareUsageTimeDal
                    {
                        ID = item.ID,
                        TableID = item.TableID,
                        CreatedBy = item.CreatedBy,
                        CreatedDate = item.CreatedDate,
                        CreatedByUserID = item.CreatedByUserID,
                        EnterdDate = item.EnterdDate
                    };
                    result.Add(item_data);
                }
            }
            catch (Exception)
            {
                throw;
            }
            return result;
        }

        // InsertSoftwareUsed
        public static void InsertSoftwareUsed()
        {
            // No values are passed, so the service supplies the entry's date and other fields.
            SoftwareUsageTime_Service.InsertOnSubmit();
        }
        /// <summary>
        /// Dates come back ordered by ascending ID, not by date value. For example, rows with IDs
        /// 3, 1 and 2 come back in the order 1, 2, 3. An empty table gives an empty list.
        /// </summary>
        public static List<DateTime> SoftwareUsed_ReadData()
        {
            var result = new List<DateTime>();
            var result_list = ReadData();
            if (result_list.Count > 0)
            {
                foreach (var item in result_list.OrderBy(x=>x.ID).ToList())
                {
                    result.Add(item.EnterdDate);
                }
            }
            return result;
        }
    }
    #endregion
}
