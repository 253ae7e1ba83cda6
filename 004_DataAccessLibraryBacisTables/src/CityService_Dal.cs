/*
 * Provides cached read, insert, update and delete operations for city records, converting between
 * the CityDal model used by callers and the City type that GetSet_DataBaseValues stores. ReadData
 * serves the list kept in the shared cache under CacheKey, and LoadDatafromDatabase fills it by
 * copying every database row into a CityDal. Each write validates its input, clears the cache
 * entry and then calls the matching database method, so the next ReadData goes back to the loader.
 * Update and Delete also confirm the target ID exists in ReadData first, and Delete refuses IDs at
 * or below the system default record count.
 */
using DataCreation_Library;
using System;
using System.Collections.Generic;

namespace DataAccess_Library.BacisTables
{
    public class CityService_Dal
    {
        /// <summary>
        /// Load the Data from Database
        /// </summary>
        /// <returns>Data List</returns>
        /// <exception cref="Exception">Throw Exception</exception>
        private static List<CityDal> LoadDatafromDatabase()
        {
            // Starts empty, so a database call that returns no rows gives an empty list rather
            // than null.
            List<CityDal> list_rec_dal = [];

            try
            {
                var list_rec = GetSet_DataBaseValues.Citys();

                foreach (var item in list_rec)
                {
                    // Common fields and city fields are copied one by one; a new City column must
                    // be added here and in GetMainData to survive a read and write round trip.
                    var item_rec = new CityDal
                    {
                        ID = item.ID,
                        TableID = item.TableID,
                        CreatedBy = item.CreatedBy,
                        CreatedDate = item.CreatedDate,
                        CreatedByUserID = item.CreatedByUserID,

                        CityName = item.CityName,
                        DistrictID = item.DistrictID,
                        PinCode = item.PinCode,
                    };
                    list_rec_dal.Add(item_rec);
                }
            }
            catch (Exception)
            {
                // The bare throw rethrows the original exception with its stack trace, so database
                // errors reach whoever called ReadData.
                throw;
            }

            return list_rec_dal;
        }

        /// <summary>
        /// Check the Data before Insertion
        /// </summary>
        /// <param name="data">Data Model</param>
        /// <returns>true/false</returns>
        private static bool IsDataOk_forInsertion(CityDal data)
        {
            if (data == null)
                return false;

            // A DistrictID of 0 or less rejects the record; the null check above it lets Update
            // read Data.ID afterwards, because the && there stops on a false result.
            if (data.DistrictID <= 0)
                return false;

            // Null or empty names are rejected, but a name made only of spaces still passes.
            if (string.IsNullOrEmpty(data.CityName))
                return false;

            return true;
        }


        /// <summary>
        /// Copies a CityDal into the City type the database layer writes; callers validate first,
        /// so the item is never null here.
        /// </summary>
        private static City GetMainData(CityDal item)
        {
            return new City()
            {
                ID = item.ID,
                TableID = item.TableID,
                CreatedBy = item.CreatedBy,
                CreatedDate = item.CreatedDate,
                CreatedByUserID = item.CreatedByUserID,

                CityName = item.CityName,
                DistrictID = item.DistrictID,
                PinCode = item.PinCode,

            };

        }

        /// <summary>
        /// Read the Data Values
        /// </summary>
        /// <returns>Retrun the List</returns>
        /// <exception cref="Exception">Throw Exceptions</exception>
        public static List<CityDal> ReadData()
        {
            try
            {
                // The loader is passed as a delegate, so the database read runs only when the
                // cache helper invokes it for CacheKey.
                return CacheMemorySystem.CacheMemory_Service.GetOrAdd_inCache(CacheKey,
                    () => LoadDatafromDatabase());
            }
            catch (Exception)
            {
                throw;
            }

        }

        /// <summary>
        /// Insert the Recode
        /// </summary>
        /// <param name="Data">Data Value</param> 
        /// <returns>true if the data was saved</returns>
        /// <exception cref="Exception">Throw Exceptions</exception>
        public static bool Insert(CityDal Data)
        {
            try
            {
                if (IsDataOk_forInsertion(Data) == true)
                {
                    var item = GetMainData(Data);

                    // The cache entry is cleared before the database write, so even if Insert_City
                    // throws, the next ReadData reloads instead of returning the old list.
                    CacheMemorySystem.CacheMemory_Service.Remove_inCache(CacheKey);
                    GetSet_DataBaseValues.Insert_City(item);
                    return true;
                }
            }
            catch (Exception)
            {
                throw;
            }
            // Reached only when validation fails: invalid input returns false without touching the
            // cache or the database.
            return false;
        }


        /// <summary>
        /// Update the data
        /// </summary>
        /// <param name="IDforUpdateDal">Primary KEy ID</param>
        /// <param name="Data">Data to Update</param>
        /// <exception cref="Exception">Throw Exceptions</exception>
        public static bool Update(int IDforUpdateDal, CityDal Data)
        {
            try
            {
                // The argument ID must be positive and equal the record's own ID; for example
                // Update(7, data with ID 8) returns false with no write.
                if (IsDataOk_forInsertion(Data) == true
                    && IDforUpdateDal > 0 && IDforUpdateDal == Data.ID)
                {
                    // Looks the record up in the current list, so an update to an unknown ID
                    // returns false instead of reaching the database.
                    var item = ReadData().Find(x => x.ID == IDforUpdateDal);
                    if (item == null || item.ID <= 0)
                        return false;

                    var item_rec = GetMainData(Data);

                    CacheMemorySystem.CacheMemory_Service.Remove_inCache(CacheKey);
                    GetSet_DataBaseValues.Update_City(IDforUpdateDal, item_rec);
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
        /// Delete the Data 
        /// </summary>
        /// <param name="Data">Data to Delete</param>
        /// <exception cref="Exception">Throw Exceptions</exception>
        public static bool Delete(CityDal Data)
        {
            try
            {
                // IDs up to GetSystemDefaultRecords() are protected: if it returns 5, deleting ID
                // 5 returns false while ID 6 goes on to the existence check. Only Data.ID is used.
                if (Data != null && Data.ID > GetSystemDefaultRecords())
                {
                    var item = ReadData().Find(x => x.ID == Data.ID);
                    if (item == null || item.ID <= 0)
                        return false;

                    CacheMemorySystem.CacheMemory_Service.Remove_inCache(CacheKey);
                    GetSet_DataBaseValues.Delete_City(Data.ID);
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
        /// The enum member name, the same text GetTableName returns, keys this table's list in the
        /// shared cache.
        /// </summary>
        private static string CacheKey { get; } = AllTablesNameEnum.City.ToString();

        /// <summary>
        /// Get table name for service
        /// </summary>
        /// <returns>Retrun table name</returns>
        public static string GetTableName()
        {
            return AllTablesNameEnum.City.ToString();
        }

        public static int GetTableID()
        {
            // Numeric value of the City enum member, used as the table identifier.
            return (int)AllTablesNameEnum.City;
        }

        public static int GetSystemDefaultRecords()
        {
            // Highest ID of the seeded system rows; Delete refuses any ID at or below it.
            return ApplicationConstants.TablesConstants.NtCity.DefaultsystemRecords();
        }
    }



}
