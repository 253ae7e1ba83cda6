/*
 * Manages contra vouchers as one master record plus its detail lines, keeping both tables and
 * their cache entries in step. Reads go through the shared cache: ReadData for masters, and
 * GetDataWithVoucherNo filters ContraVocDetailService_Dal.ReadData by voucher number to find a
 * voucher's lines. Every write validates the master and its lines together, then RemoveAllData
 * clears both cache entries before any database call. Insert writes the master and then each line;
 * Update deletes the stored lines, updates the master and inserts the new lines; Delete removes
 * the lines before the master. Lines are tied to their master only through VoucherNo.
 */
using DataCreation_Library;
using System;
using System.Collections.Generic;
using System.Linq;


namespace DataAccess_Library.BacisTables
{
    public class ContraVocMainService_Dal
    {
        /// <summary>
        /// Load the Data from Database
        /// </summary>
        /// <returns>Data List</returns>
        /// <exception cref="Exception">Throw Exception</exception>
        private static List<ContraVocMainDal> LoadDatafromDatabase()
        {
            // An empty list results when no master rows exist.
            List<ContraVocMainDal> list_rec_dal = [];

            try
            {
                var list_rec = GetSet_DataBaseValues.ContraVoucherMains();

                foreach (var item in list_rec)
                {
                    // A new master column must be copied here and in Get_MainData to round-trip.
                    var item_rec = new ContraVocMainDal
                    {
                        ID = item.ID,
                        TableID = item.TableID,
                        CreatedBy = item.CreatedBy,
                        CreatedDate = item.CreatedDate,
                        CreatedByUserID = item.CreatedByUserID,

                        VoucherNo = item.VoucherNo,
                        VoucherDate = item.VoucherDate,
                        DebitAmountTotal = item.DebitAmountTotal,
                        LedgerIDDebit = item.LedgerIDDebit,
                    };
                    list_rec_dal.Add(item_rec);
                }
            }
            catch (Exception)
            {
                // Rethrows with the original stack trace.
                throw;
            }

            return list_rec_dal;
        }

       
        /// <summary>
        /// Read the Data Values of the Master Records
        /// </summary>
        /// <returns>Retrun the List</returns>
        /// <exception cref="Exception">Throw Exceptions</exception>
        public static List<ContraVocMainDal> ReadData()
        {
            try
            {
                // The loader delegate runs only when the cache helper invokes it.
                return CacheMemorySystem.CacheMemory_Service.GetOrAdd_inCache(CacheKey,
                    () => LoadDatafromDatabase());
            }
            catch (Exception)
            {
                throw;
            }
        }


        /// <summary>
        /// Remove All Data form Cache
        /// </summary>
        private static void RemoveAllData()
        {
            try
            {
                // Both entries must go because every write here changes the master and the detail
                // tables; clearing only the master would leave ContraVocDetailService_Dal.ReadData
                // returning old lines.
                CacheMemorySystem.CacheMemory_Service.Remove_inCache(CacheKey);
                CacheMemorySystem.CacheMemory_Service.Remove_inCache(ContraVocDetailService_Dal.CacheKey);
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// Chek All data before Insert
        /// </summary>
        /// <param name="Data">Master Record</param>
        /// <param name="list">Detail Records</param>
        /// <returns>true/false</returns>
        private static bool IsDataOk_forInsertion(ContraVocMainDal Data, List<ContraVocDetailDal> list)
        {
            // A voucher needs a positive number, a positive debit total and at least one line;
            // Data is checked for null before its properties are read.
            if (Data == null || Data.VoucherNo <= 0 || Data.DebitAmountTotal <= 0
                || list.Count <= 0)
                return false;

            foreach (var item in list)
            {
                // Every line must carry the master's voucher number, since that number is the only
                // link used later to find and delete lines.
                if (Data.VoucherNo != item.VoucherNo)
                    return false;

                // Amounts may not be negative and a line may not be all zero: debit 500 with
                // credit 0 passes, 0 and 0 fails, and debit -1 fails.
                if (item.DebitAmount < 0 || item.CreditAmount < 0)
                    return false;

                if (item.DebitAmount == 0 && item.CreditAmount == 0)
                    return false;

            }
            return true;
        }

        /// <summary>
        /// Convert Data into Data GetSet Formate
        /// </summary>
        /// <param name="item">Data value</param>
        /// <returns>Retrun Value</returns>
        private static ContraVocMain Get_MainData(ContraVocMainDal item)
        {
            // Null or unnumbered input gives an empty record; on the write paths validation has
            // already rejected such input, so the full copy below is what gets stored.
            if (item == null || item.VoucherNo <= 0)
                return new ContraVocMain();

            return new ContraVocMain()
            {
                ID = item.ID,
                TableID = item.TableID,
                CreatedBy = item.CreatedBy,
                CreatedDate = item.CreatedDate,
                CreatedByUserID = item.CreatedByUserID,

                VoucherNo = item.VoucherNo,
                VoucherDate = item.VoucherDate,
                DebitAmountTotal = item.DebitAmountTotal,
                LedgerIDDebit = item.LedgerIDDebit,                
            };

        }

        /// <summary>
        /// Convert Data into Data GetSet Formate
        /// </summary>
        /// <param name="Data">Data value</param>
        /// <returns>Retrun Value</returns>
        private static ContraVocDetail Get_DetailData(ContraVocDetailDal Data)
        {
            ContraVocDetailDal item = Data;

            // Same guard as Get_MainData: validated lines always have a positive voucher number,
            // so the full copy is used on write paths.
            if (item == null || item.VoucherNo <= 0)
                return new ContraVocDetail();

            return new ContraVocDetail()
            {
                ID = item.ID,
                TableID = item.TableID,
                CreatedBy = item.CreatedBy,
                CreatedDate = item.CreatedDate,
                CreatedByUserID = item.CreatedByUserID,

                VoucherNo = item.VoucherNo,
                VoucherDate =item.VoucherDate,
                LedgerID = item.LedgerID,
                DebitAmount = item.DebitAmount,
                CreditAmount = item.CreditAmount,
                Narration = item.Narration

            };

        }

        /// <summary>
        /// Returns the cached lines of one voucher; a voucher number of 0 or less yields an empty
        /// list without reading the cache.
        /// </summary>
        private static List<ContraVocDetailDal> GetDataWithVoucherNo(int VoucherNo)
        {
            List<ContraVocDetailDal> list = [];

            if (VoucherNo > 0)
            {
                list = ContraVocDetailService_Dal.ReadData()
                    .Where(x => x.VoucherNo == VoucherNo).ToList();
            }

            return list;
        }

        /// <summary>
        /// Insert the Recode
        /// </summary>
        /// <param name="Data">Master Record</param>
        /// <param name="list">Detail Records</param>
        /// <returns>true if the data was saved</returns>
        /// <exception cref="Exception">Throw Exceptions</exception>
        public static bool Insert(ContraVocMainDal Data, List<ContraVocDetailDal> list)
        {
            try
            {
                if (IsDataOk_forInsertion(Data, list) == true)
                {

                    // Both cache entries are cleared before the first write, so later reads reload
                    // the master and the detail tables.
                    RemoveAllData();

                    // The master is written first, then each line in list order.
                    GetSet_DataBaseValues.Insert_ContraVocMain(Get_MainData(Data));
                    bool Isdone = false;
                    foreach (var item in list)
                    {
                        Isdone = false;
                        GetSet_DataBaseValues.Insert_ContraVocDetail(Get_DetailData(item));
                        Isdone = true;
                    }

                    // Validation guarantees at least one line, so Isdone is true once the loop
                    // ends; a failing insert throws rather than returning false.
                    return Isdone;
                }
            }
            catch (Exception)
            {
                throw;
            }
            return false;
        }

        /// <summary>
        /// Update the Multiple Records
        /// </summary>
        /// <param name="IDforUpdateDal">Find the Primary KEy ID</param>
        /// <param name="Data">Master Record</param>
        /// <param name="list">Detail Records</param>
        /// <exception cref="Exception">Throw Exceptions</exception>
        public static bool Update(int IDforUpdateDal, ContraVocMainDal Data, List<ContraVocDetailDal> list)
        {
            try
            {
                // The ID argument must be positive and equal Data.ID; for example Update(4, master
                // with ID 5, lines) returns false with no writes.
                if (IDforUpdateDal > 0 && IDforUpdateDal == Data.ID &&
                    IsDataOk_forInsertion(Data, list) == true)
                {
                    // Only masters already in the current list can be updated.
                    var item = ReadData().Find(x => x.ID == IDforUpdateDal);
                    if (item == null || item.ID <= 0)
                        return false;


                    // The update looks up old lines by the stored record's voucher number; if that
                    // number has no lines, the update stops.
                    var Existinglist = GetDataWithVoucherNo(item.VoucherNo);
                    if (Existinglist.Count == 0)
                        return false;

                    // Cleared only after the stored lines were read from the cache, and only once
                    // every early return has passed.
                    RemoveAllData();


                    bool Isdone = false;
                    // Example: a stored voucher 12 with three lines updated with two new lines
                    // gives three line deletes, one master update and two line inserts.
                    foreach (var items in Existinglist)
                    {
                        Isdone = false;
                        GetSet_DataBaseValues.Delete_ContraVocDetail(items.ID);
                        Isdone = true;

                    }
                    if (!Isdone)
                        return false;


                    // The master takes the new data, so a changed voucher number is stored here
                    // and carried by the new lines, while the old lines were found under the
                    // stored number.
                    ContraVocMain get_item = Get_MainData(Data);
                    GetSet_DataBaseValues.Update_ContraVocMain(IDforUpdateDal, get_item);

                    Isdone = false;
                    foreach (var items in list)
                    {
                        Isdone = false;
                        GetSet_DataBaseValues.Insert_ContraVocDetail(Get_DetailData(items));
                        Isdone = true;

                    }

                    // True after the last new line is inserted; validation ensures the list is not
                    // empty.
                    return Isdone;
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
        /// <param name="data">Data to Delete</param>
        /// <exception cref="Exception">Throw Exceptions</exception>
        public static bool Delete(ContraVocMainDal data)
        {
            try
            {
                // The passed record needs a positive ID and voucher number before the stored
                // master is looked up.
                if (data != null && data.ID > 0 && data.VoucherNo > 0)
                {
                    var item = ReadData().Find(x => x.ID == data.ID);
                    if (item == null || item.ID <= 0)
                        return false;

                    // Lines are found by the stored voucher number, not the argument's; a voucher
                    // with no lines returns false and its master is left in place.
                    var items = GetDataWithVoucherNo(item.VoucherNo);
                    if (items.Count == 0)
                        return false;

                    RemoveAllData();

                    bool Isdone = false;
                    // Each stored line is deleted by its own ID before the master is removed.
                    foreach (var itm in items)
                    {
                        Isdone = false;
                        GetSet_DataBaseValues.Delete_ContraVocDetail(itm.ID);
                        Isdone = true;
                    }

                    if (!Isdone)
                        return false;


                    // data.ID equals the stored master's ID here, because the Find above matched
                    // on it.
                    GetSet_DataBaseValues.Delete_ContraVocMain(data.ID);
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
        /// Enum member name used as the master table's cache key; RemoveAllData clears it together
        /// with the detail key.
        /// </summary>
        private static string CacheKey { get; } = AllTablesNameEnum.ContraVoucherMain.ToString();


        /// <summary>
        /// Get table name for service
        /// </summary>
        /// <returns>Retrun table name</returns>
        public static string GetTableName()
        {
            return AllTablesNameEnum.ContraVoucherMain.ToString();
        }
        public static int GetTableID()
        {
            // Numeric value of the ContraVoucherMain enum member.
            return (int)AllTablesNameEnum.ContraVoucherMain;
        }
    }
}
