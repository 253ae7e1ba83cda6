/*
 * Reads and appends user usage-timing records, converting between UsersCompanyUsageTimeDal and the
 * UsersCompanyUsageTime type handled by GetSet_DataBaseValues. Unlike the other table services
 * here, neither method uses the shared cache: ReadData queries the database on every call and
 * Insert writes directly.
 */
using DataCreation_Library;
using System;
using System.Collections.Generic;

namespace DataAccess_Library.BacisTables
{
    public class UsersCompanyUsageTimeService_Dal
    {
        /// <summary>
        /// Load the Data from Database
        /// </summary>
        /// <returns>Data List</returns>
        /// <exception cref="Exception">Throw Exception</exception>
        public static List<UsersCompanyUsageTimeDal> ReadData()
        {
            // Starts empty, so no stored timings gives an empty list rather than null.
            List<UsersCompanyUsageTimeDal> result = [];

            // Read straight from the database each time, so every call reflects the latest inserts
            // without any cache clearing.
            var list_data = GetSet_DataBaseValues.DatabaseUsedTimings();

            foreach (var item in list_data)
            {
                var item_rec = new UsersCompanyUsageTimeDal
                {
                    ID = item.ID,
                    TableID = item.TableID,
                    CreatedBy = item.CreatedBy,
                    CreatedDate = item.CreatedDate,
                    CreatedByUserID = item.CreatedByUserID,

                    UserID = item.UserID,
                    ISOpenTiming = item.ISOpenTiming,
                    ISCloseTiming = item.ISCloseTiming
                };
                result.Add(item_rec);
            }
            return result;
        }

        /// <summary>
        /// Insert the Recode
        /// </summary>
        /// <param name="data">Data Value</param>
        /// <exception cref="Exception">Throw Exceptions</exception>
        public static void Insert(UsersCompanyUsageTimeDal data)
        {
            // Copies every field of the caller's model with no checks; because the method returns
            // nothing, a failed write shows up only as an exception.
            UsersCompanyUsageTime item = new()
            {
                ID = data.ID,
                TableID = data.TableID,
                CreatedBy = data.CreatedBy,
                CreatedDate = data.CreatedDate,
                CreatedByUserID = data.CreatedByUserID,

                UserID = data.UserID,
                ISOpenTiming = data.ISOpenTiming,
                ISCloseTiming = data.ISCloseTiming
            };
            // With no cached list for this table, no cache entry needs clearing after the write.
            GetSet_DataBaseValues.Insert_UsersCompanyUsageTime(item);
        }

        /// <summary>
        /// Get table name for service
        /// </summary>
        /// <returns>Retrun table name</returns>
        public static string GetTableName()
        {
            // Enum member name for this table.
            return AllTablesNameEnum.UsersCompanyUsageTime.ToString();
        }
        public static int GetTableID()
        {
            // Numeric value of the UsersCompanyUsageTime enum member.
            return (int)AllTablesNameEnum.UsersCompanyUsageTime;
        }
    }
}
