/*
 * Maps ledger records between DataCreation_Library.Ledger and LedgerDal. It reads through a cache
 * keyed by the table name and writes inserts, updates and deletes through GetSet_DataBaseValues.
 * ReadData fills the cache through LoadDatafromDatabase, and every write path removes the cache
 * entry just before its database call, so the next ReadData reloads. Insert and Update share
 * IsDataOk_forInsertion. Update and Delete first confirm the record exists in the cached list, and
 * Delete also refuses IDs at or below the system default record count.
 */
using System;
using System.Collections.Generic;

namespace DataAccess_Library.BacisTables
{
    // 3️ CONVERSION: DataCreation_Library.Ledger → DataAccess_Library.LedgerDal
    public class LedgerService_Dal
    {
        public static string GetTableName()
        {
            return DataCreation_Library.AllTablesNameEnum.Ledger.ToString();
        }

        public static int GetTableID()
        {
            // The table ID is the enum member's hash code, which for an int-based enum equals the
            // member's numeric value.
            return DataCreation_Library.AllTablesNameEnum.Ledger.GetHashCode();
        }

        public static int GetSystemDefaultRecords()
        {
            // Delete uses this count as a floor: IDs at or below it are treated as built-in
            // records and are never deleted.
            return DataCreation_Library.ApplicationConstants.TablesConstants.NtLedgers.DefaultsystemRecords();
        }

        /// <summary>
        /// Same string as GetTableName, so every read and every cache removal in this class targets
        /// one cache entry.
        /// </summary>
        private static string CacheKey { get; } = DataCreation_Library.AllTablesNameEnum.Ledger.ToString();

        // 3️⃣ CONVERSION: Load → DataCreation_Library.Ledger to LedgerDal
        private static List<LedgerDal> LoadDatafromDatabase()
        {
            List<LedgerDal> list = new List<LedgerDal>();
            try
            {
                // Each database row is copied field by field, so a field added to Ledger must be
                // added here and in GetMainData or it is silently dropped.
                foreach (var item in DataCreation_Library.GetSet_DataBaseValues.Ledgers())
                {
                    LedgerDal data = new LedgerDal
                    {
                        // CommanFeilds
                        ID = item.ID,
                        TableID = item.TableID,
                        CreatedBy = item.CreatedBy,
                        CreatedDate = item.CreatedDate,
                        CreatedByUserID = item.CreatedByUserID,

                        // Ledger specific properties
                        LedgerName = item.LedgerName,
                        LedgerPrintName = item.LedgerPrintName,
                        AcGroupforLedgerID = item.AcGroupforLedgerID,
                        PhoneNo = item.PhoneNo,
                        CityID = item.CityID,
                        IsActive = item.IsActive,
                        Narration = item.Narration,
                        Picture = item.Picture,
                        Debit = item.Debit,
                        Credit = item.Credit
                    };
                    list.Add(data);
                }
            }
            catch (Exception)
            {
                // Rethrowing means a failed load never returns a partial list; the caller sees the
                // original exception.
                throw;
            }
            return list;
        }

        /// <summary>
        /// Shared by Insert and Update: the record needs a non-empty LedgerName and LedgerPrintName
        /// and a positive AcGroupforLedgerID; PhoneNo, CityID and the amounts are not checked.
        /// </summary>
        private static bool IsDataOk_forInsertion(LedgerDal Data)
        {
            if (Data == null)
                return false;
            if (string.IsNullOrEmpty(Data.LedgerName))
                return false;

            if (string.IsNullOrEmpty(Data.LedgerPrintName))
                return false;

            if (Data.AcGroupforLedgerID <= 0)
                return false;

            return true;
        }

        /// <summary>
        /// Reverse of the mapping in LoadDatafromDatabase, producing the type the database calls
        /// accept.
        /// </summary>
        private static DataCreation_Library.Ledger GetMainData(LedgerDal item)
        {
            DataCreation_Library.Ledger data = new DataCreation_Library.Ledger
            {
                // CommanFeilds
                ID = item.ID,
                TableID = item.TableID,
                CreatedBy = item.CreatedBy,
                CreatedDate = item.CreatedDate,
                CreatedByUserID = item.CreatedByUserID,

                // Ledger specific properties
                LedgerName = item.LedgerName,
                LedgerPrintName = item.LedgerPrintName,
                AcGroupforLedgerID = item.AcGroupforLedgerID,
                PhoneNo = item.PhoneNo,
                CityID = item.CityID,
                IsActive = item.IsActive,
                Narration = item.Narration,
                Picture = item.Picture,
                Debit = item.Debit,
                Credit = item.Credit
            };
            return data;
        }

        public static List<LedgerDal> ReadData()
        {
            try
            {
                // The lambda defers LoadDatafromDatabase, so the database is read only when the
                // cache service invokes the loader.
                return CacheMemorySystem.CacheMemory_Service
                    .GetOrAdd_inCache(CacheKey, () => LoadDatafromDatabase());
            }
            catch (Exception)
            {
                throw;
            }
        }

        public static bool Insert(LedgerDal Data)
        {
            try
            {
                // Invalid data returns false without clearing the cache or touching the database.
                if (IsDataOk_forInsertion(Data))
                {
                    DataCreation_Library.Ledger data = GetMainData(Data);
                    // Clearing before the write means the next ReadData reloads and includes the
                    // new row; if the insert throws, the cache is still cleared and simply
                    // reloads.
                    CacheMemorySystem.CacheMemory_Service.Remove_inCache(CacheKey);
                    DataCreation_Library.GetSet_DataBaseValues.Insert_Ledger(data);
                    return true;
                }
            }
            catch (Exception)
            {
                throw;
            }
            return false;
        }

        public static bool Update(int IDforUpdateDal, LedgerDal Data)
        {
            try
            {
                // Update succeeds only if the data is valid, the ID is positive, matches Data.ID
                // and exists in the cached list; for example Update(5, record with ID 7) returns
                // false.
                if (IsDataOk_forInsertion(Data))
                {
                    if (IDforUpdateDal > 0)
                    {
                        if (IDforUpdateDal == Data.ID)
                        {
                            // The existence check goes through ReadData, so it may trigger a cache
                            // load before the write.
                            LedgerDal itemtofind = ReadData().Find(x => x.ID == IDforUpdateDal);
                            if (itemtofind != null && itemtofind.ID > 0)
                            {
                                DataCreation_Library.Ledger data = GetMainData(Data);
                                CacheMemorySystem.CacheMemory_Service.Remove_inCache(CacheKey);
                                DataCreation_Library.GetSet_DataBaseValues.Update_Ledger(IDforUpdateDal, data);
                                return true;
                            }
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

        public static bool Delete(LedgerDal Data)
        {
            try
            {
                if (Data != null)
                {
                    // Example: if GetSystemDefaultRecords returns 3, IDs 1 to 3 are refused and ID
                    // 4 can be deleted when it exists in the cached list.
                    if (Data.ID > GetSystemDefaultRecords())
                    {
                        LedgerDal itemtofind = ReadData().Find(x => x.ID == Data.ID);
                        if (itemtofind != null && itemtofind.ID > 0)
                        {
                            CacheMemorySystem.CacheMemory_Service.Remove_inCache(CacheKey);
                            DataCreation_Library.GetSet_DataBaseValues.Delete_Ledger(Data.ID);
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

    }
}
