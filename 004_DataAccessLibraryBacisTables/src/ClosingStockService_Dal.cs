/*
 * Provides cached read, insert, update and delete for closing-stock entries, converting between
 * ClosingStockDal and the ClosingStock type stored by GetSet_DataBaseValues. ReadData returns the
 * list held in the shared cache under CacheKey, which LoadDatafromDatabase fills by copying each
 * database row. Every write clears that cache entry before calling the database layer, so the next
 * ReadData reloads from the database. Update and Delete first confirm the target ID exists in
 * ReadData; unlike the city service, Delete needs only a positive ID and protects no system rows.
 */
using DataCreation_Library;
using System;
using System.Collections.Generic;
using System.Linq;

namespace DataAccess_Library.BacisTables
{
    public class ClosingStockService_Dal
    {
        /// <summary>
        /// Load the Data from Database
        /// </summary>
        /// <returns>Data List</returns>
        /// <exception cref="Exception">Throw Exception</exception>
        private static List<ClosingStockDal> LoadDatafromDatabase()
        {
            // An empty result list is returned when the database has no closing-stock rows.
            List<ClosingStockDal> list_rec_dal = [];

            try
            {
                var list_rec = GetSet_DataBaseValues.ClosingStocks();

                foreach (var item in list_rec)
                {
                    // Each field is copied by hand; a new ClosingStock column must also be added
                    // in GetMainData to round-trip.
                    var item_rec = new ClosingStockDal
                    {
                        ID = item.ID,
                        TableID = item.TableID,
                        CreatedBy = item.CreatedBy,
                        CreatedDate = item.CreatedDate,
                        CreatedByUserID = item.CreatedByUserID,

                        VoucherDate = item.VoucherDate,
                        LedgerID = item.LedgerID,
                        Debit = item.Debit,
                        Credit = item.Credit
                    };
                    list_rec_dal.Add(item_rec);
                }
            }
            catch (Exception)
            {
                // Rethrows unchanged, keeping the original stack trace for the caller.
                throw;
            }

            return list_rec_dal;
        }


        /// <summary>
        /// Check the Data before Insertion
        /// </summary>
        /// <param name="data">Data Model</param>
        /// <returns>true/false</returns>
        private static bool IsDataOk_forInsertion(ClosingStockDal data)
        {
            return true;
        }


        /// <summary>
        /// Builds the database-layer ClosingStock from the caller's model; the ID is carried over
        /// so Update can target the stored row.
        /// </summary>
        private static ClosingStock GetMainData(ClosingStockDal data)
        {
            return new ClosingStock
            {
                ID = data.ID,
                TableID = data.TableID,
                CreatedBy = data.CreatedBy,
                CreatedDate = data.CreatedDate,
                CreatedByUserID = data.CreatedByUserID,

                VoucherDate = data.VoucherDate,
                LedgerID = data.LedgerID,
                Debit = data.Debit,
                Credit = data.Credit

            };

        }

        /// <summary>
        /// Read the Data Values
        /// </summary>
        /// <returns>Retrun the List</returns>
        /// <exception cref="Exception">Throw Exceptions</exception>
        public static List<ClosingStockDal> ReadData()
        {
            try
            {
                // Passing the loader as a delegate means the database is read only when the cache
                // helper invokes it.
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
        public static bool Insert(ClosingStockDal Data)
        {
            try
            {
                if (IsDataOk_forInsertion(Data) == true)
                {
                    var item = GetMainData(Data);

                    // The cache is cleared before the insert, so a later ReadData picks up the new
                    // row.
                    CacheMemorySystem.CacheMemory_Service.Remove_inCache(CacheKey);
                    GetSet_DataBaseValues.Insert_ClosingStock(item);
                    return true;
                }
            }
            catch (Exception)
            {
                throw;
            }
            // Returned only when the validation check fails.
            return false;
        }

        /// <summary>
        /// Update the data
        /// </summary>
        /// <param name="IDforUpdateDal">Primary KEy ID</param>
        /// <param name="Data">Data to Update</param>
        /// <exception cref="Exception">Throw Exceptions</exception>
        public static bool Update(int IDforUpdateDal, ClosingStockDal Data)
        {
            try
            {
                // Any ID equal to Data.ID is accepted here; a non-positive ID such as Update(0,
                // data with ID 0) still ends at the existence check, which rejects items with ID 0
                // or less.
                if (IsDataOk_forInsertion(Data) == true
                    && IDforUpdateDal == Data.ID)
                {
                    // Only IDs already present in the current list can be updated; others return
                    // false with no write.
                    var item = ReadData().Find(x => x.ID == IDforUpdateDal);
                    if (item == null || item.ID <= 0)
                        return false;

                    var item_rec = GetMainData(Data);

                    // Clearing before Update_ClosingStock makes the next ReadData reload the
                    // changed row.
                    CacheMemorySystem.CacheMemory_Service.Remove_inCache(CacheKey);
                    GetSet_DataBaseValues.Update_ClosingStock(IDforUpdateDal, item_rec);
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
        public static bool Delete(ClosingStockDal Data)
        {
            try
            {
                // Only Data.ID matters; the other fields of the passed record are not compared
                // with the stored row.
                if (Data != null && Data.ID > 0)
                {
                    var item = ReadData().Find(x => x.ID == Data.ID);
                    if (item == null || item.ID <= 0)
                        return false;


                    CacheMemorySystem.CacheMemory_Service.Remove_inCache(CacheKey);
                    // The delete is keyed by ID alone, after the existence check above has found
                    // the row.
                    GetSet_DataBaseValues.Delete_ClosingStock(Data.ID);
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
        /// Enum member name used as this table's cache key; it matches GetTableName.
        /// </summary>
        private static string CacheKey { get; } = AllTablesNameEnum.ClosingStock.ToString();

        /// <summary>
        /// Get table name for service
        /// </summary>
        /// <returns>Retrun table name</returns>
        public static string GetTableName()
        {
            return AllTablesNameEnum.ClosingStock.ToString();
        }

        public static int GetTableID()
        {
            // Numeric value of the ClosingStock enum member.
            return (int)AllTablesNameEnum.ClosingStock;
        }

    }

}
