/*
 * Manages InterstCalculationMain headers and their detail rows as one unit. Insert, Update and
 * Delete validate with IsDataOk_forInsertion and find stored lines by voucher number through
 * GetDataWithVoucherNo. Before any database write, each calls RemoveData to remove both the header
 * and the detail cache entries. Writes run in a fixed order: Insert adds the header and then each
 * line; Update deletes the old lines, updates the header, then inserts the new lines; Delete
 * removes the lines before the header. Each database call is separate, so an exception partway
 * stops the sequence, and earlier calls are not undone here.
 */
using DataCreation_Library;
using System;
using System.Collections.Generic;
using System.Linq;

namespace DataAccess_Library.BacisTables
{
    public class InterstCalculationMainService_Dal
    {
        #region================ Properties ================
        /// <summary>
        /// Private, unlike the detail service's key, since nothing outside this class removes the
        /// header entry.
        /// </summary>
        private static string CacheKey { get; } = nameof(AllTablesNameEnum.InterstCalculationMain);
        #endregion
        #region================= Commun Functions ================
        /// <summary>
        /// Copies each header row from GetSet_DataBaseValues.InterstCalculationMains field by
        /// field. An empty source gives an empty list.
        /// </summary>
        private static List<InterstCalculationMainDal> LoadDatafromDatabase()
        {
            List<InterstCalculationMainDal> list = new();
            try
            {
                var data = GetSet_DataBaseValues.InterstCalculationMains();

                foreach (var item in data)
                {
                    InterstCalculationMainDal dal = new InterstCalculationMainDal()
                    {
                        ID = item.ID,
                        TableID = item.TableID,
                        CreatedBy = item.CreatedBy,
                        CreatedDate = item.CreatedDate,
                        CreatedByUserID = item.CreatedByUserID,
                        VoucherNo = item.VoucherNo,
                        NameofCustomer = item.NameofCustomer,
                        Address = item.Address,
                        ToDateforInterst = item.ToDateforInterst,
                        InterstRate = item.InterstRate,
                        Compaund_InterstRate = item.Compaund_InterstRate,
                        ISInterstMonthely = item.ISInterstMonthely,
                        ISInterstYearly = item.ISInterstYearly,
                        DayLess = item.DayLess,
                        DayLess_DrAmount = item.DayLess_DrAmount,
                    };
                    list.Add(dal);
                }
            }
            catch (Exception)
            {
                throw;
            }
            return list;
        }
        /// <summary>
        /// Both keys are removed because every write here changes header rows and detail rows, and
        /// each service's ReadData reads through its own key.
        /// </summary>
        private static void RemoveData()
        {
            try
            {
                CacheMemorySystem.CacheMemory_Service.Remove_inCache(CacheKey);
                CacheMemorySystem.CacheMemory_Service.Remove_inCache(InterstCalculationDetailService_Dal.CacheKey);
            }
            catch (Exception)
            {
                throw;
            }
        }
        /// <summary>
        /// Rejects a null header, a VoucherNo of zero or below, an empty NameofCustomer, or an
        /// empty list. Each line must then carry VoucherNoMain equal to the header's VoucherNo,
        /// have no negative amount, and not have both amounts zero. With header VoucherNo 12, lines
        /// (12, Dr 100, Cr 0) and (12, Dr 0, Cr 100) pass, while (12, 0, 0) or (13, 50, 0) fails. A
        /// null list throws once the header checks pass, when list.Count is read.
        /// </summary>
        private static bool IsDataOk_forInsertion(InterstCalculationMainDal Data, List<InterstCalculationDetailDal> list)
        {
            if (Data == null || Data.VoucherNo <= 0 || string.IsNullOrEmpty(Data.NameofCustomer) || list.Count <= 0)
            {
                return false;
            }
            foreach (var item in list)
            {
                if (Data.VoucherNo != item.VoucherNoMain)
                {
                    return false;
                }
                if (item.DebitAmount < 0 || item.CreditAmount < 0)
                {
                    return false;
                }
                if (item.DebitAmount == 0 && item.CreditAmount == 0)
                {
                    return false;
                }
            }
            return true;
        }
        /// <summary>
        /// Maps to the database type. The empty fallback for null or VoucherNo at or below zero is
        /// not reached from Insert or Update, because both validate VoucherNo first.
        /// </summary>
        private static InterstCalculationMain Get_MainData(InterstCalculationMainDal item)
        {
            if (item != null && item.VoucherNo > 0)
            {
                InterstCalculationMain get = new InterstCalculationMain()
                {
                    ID = item.ID,
                    TableID = item.TableID,
                    CreatedBy = item.CreatedBy,
                    CreatedDate = item.CreatedDate,
                    CreatedByUserID = item.CreatedByUserID,
                    VoucherNo = item.VoucherNo,
                    NameofCustomer = item.NameofCustomer,
                    Address = item.Address,
                    ToDateforInterst = item.ToDateforInterst,
                    InterstRate = item.InterstRate,
                    Compaund_InterstRate = item.Compaund_InterstRate,
                    ISInterstMonthely = item.ISInterstMonthely,
                    ISInterstYearly = item.ISInterstYearly,
                    DayLess = item.DayLess,
                    DayLess_DrAmount = item.DayLess_DrAmount,
                };
                return get;
            }
            return new();
        }
        /// <summary>
        /// Validation makes every line's VoucherNoMain equal the positive header number, so Insert
        /// and Update always get the mapped object, not the empty fallback.
        /// </summary>
        private static InterstCalculationDetail Get_DetailData(InterstCalculationDetailDal Data)
        {
            var item = Data;
            if (item != null && item.VoucherNoMain > 0)
            {
                InterstCalculationDetail get = new InterstCalculationDetail()
                {
                    ID = item.ID,
                    TableID = item.TableID,
                    CreatedBy = item.CreatedBy,
                    CreatedDate = item.CreatedDate,
                    CreatedByUserID = item.CreatedByUserID,
                    VoucherNoMain = item.VoucherNoMain,
                    VoucherDate = item.VoucherDate,
                    DebitAmount = item.DebitAmount,
                    CreditAmount = item.CreditAmount,
                    Narration = item.Narration,
                    Descripition_Entery = item.Descripition_Entery,
                };
                return get;
            }
            return new();
        }
        /// <summary>
        /// Filters the cached detail list by VoucherNoMain. A voucher number of zero or below
        /// returns an empty list without reading the cache.
        /// </summary>
        private static List<InterstCalculationDetailDal> GetDataWithVoucherNo(int VoucherNo)
        {
            List<InterstCalculationDetailDal> list = new();
            if (VoucherNo > 0)
            {
                list = InterstCalculationDetailService_Dal.ReadData().Where(x => x.VoucherNoMain == VoucherNo).ToList();
            }
            return list;
        }
        #endregion
        #region==================Main Functions ===============
        public static List<InterstCalculationMainDal> ReadData()
        {
            try
            {
                return CacheMemorySystem.CacheMemory_Service.GetOrAdd_inCache(CacheKey, () =>
                {
                    return LoadDatafromDatabase();
                });
            }
            catch (Exception)
            {
                throw;
            }
        }
        public static bool Insert(InterstCalculationMainDal Data, List<InterstCalculationDetailDal> list)
        {
            try
            {
                // Invalid input returns false with the cache and database untouched.
                if (IsDataOk_forInsertion(Data, list))
                {
                    // Both cache entries are removed before the first write, so a later exception
                    // still leaves them cleared.
                    RemoveData();

                    var dbase = Get_MainData(Data);
                    GetSet_DataBaseValues.Insert_InterstCalculationMain(dbase);

                    // Validation guarantees at least one line, so true is returned once every line
                    // is inserted. A throwing insert leaves through the catch, with the header and
                    // earlier lines already written.
                    bool isok = false;
                    foreach (var item in list)
                    {
                        isok = false;
                        var d = Get_DetailData(item);
                        GetSet_DataBaseValues.Insert_InterstCalculationDetail(d);
                        isok = true;
                    }
                    return isok;
                }
            }
            catch (Exception)
            {
                throw;
            }
            return false;
        }
        /// <summary>
        /// A null Data throws at the ID comparison before validation runs. The old entries are
        /// found by the stored header's voucher number, so the new entries may carry a changed
        /// voucher number.
        /// </summary>
        public static bool Update(int IDforUpdateDal, InterstCalculationMainDal Data, List<InterstCalculationDetailDal> list)
        {
            try
            {
                // The ID argument must be positive and equal to Data.ID. Otherwise the method
                // returns false.
                if (IDforUpdateDal > 0 && IDforUpdateDal == Data.ID)
                {
                    if (IsDataOk_forInsertion(Data, list))
                    {
                        // The header must already exist in the cached list, and its stored
                        // VoucherNo, not Data's, selects the lines to remove.
                        var get = ReadData().Find(x => x.ID == IDforUpdateDal);
                        if (get == null || get.ID <= 0)
                        {
                            return false;
                        }
                        var getdet = GetDataWithVoucherNo(get.VoucherNo);
                        // A header with no stored lines returns false before anything is changed.
                        if (getdet.Count == 0)
                        {
                            return false;
                        }
                        // The caches are removed only after every check has passed.
                        RemoveData();
                        bool isok = false;
                        // Old lines are deleted by ID before the new lines go in, so a new line
                        // sharing a voucher number with an old one is never caught by this loop.
                        foreach (var item in getdet)
                        {
                            isok = false;
                            GetSet_DataBaseValues.Delete_InterstCalculationDetail(item.ID);
                            isok = true;
                        }
                        if (!isok)
                        {
                            return false;
                        }
                        var dbase = Get_MainData(Data);
                        // The header is rewritten under IDforUpdateDal after its old lines are
                        // gone and before the new ones are inserted.
                        GetSet_DataBaseValues.Update_InterstCalculationMain(IDforUpdateDal, dbase);

                        bool isok1 = false;
                        // The list was validated as non-empty, so true is returned once each new
                        // line is inserted.
                        foreach (var item in list)
                        {
                            isok1 = false;
                            var d = Get_DetailData(item);
                            GetSet_DataBaseValues.Insert_InterstCalculationDetail(d);
                            isok1 = true;
                        }
                        return isok1;
                    }
                }
            }
            catch (Exception)
            {
                throw;
            }
            return false;
        }

        public static bool Delete(InterstCalculationMainDal data)
        {
            try
            {
                // The lines to delete are found through the stored header's VoucherNo, not
                // data.VoucherNo.
                if (data != null && data.ID > 0 && data.VoucherNo > 0)
                {
                    var get = ReadData().Find(x => x.ID == data.ID);
                    if (get == null || get.ID <= 0)
                    {
                        return false;
                    }
                    var getdet = GetDataWithVoucherNo(get.VoucherNo);
                    // A header with no lines returns false and stays in the table.
                    if (getdet.Count == 0)
                    {
                        return false;
                    }
                    // Lines are removed before the header, so they never remain pointing at a
                    // header that has already been deleted.
                    RemoveData();
                    bool isok = false;
                    foreach (var item in getdet)
                    {
                        isok = false;
                        GetSet_DataBaseValues.Delete_InterstCalculationDetail(item.ID);
                        isok = true;
                    }
                    if (!isok)
                    {
                        return false;
                    }
                    // The header is deleted by data.ID, which the lookup above confirmed is
                    // present in the cached list.
                    GetSet_DataBaseValues.Delete_InterstCalculationMain(data.ID);
                    return true;
                }
            }
            catch (Exception)
            {
                throw;
            }
            return false;
        }
        #endregion
        #region=========Table ID and Name ======================
        public static string GetTableName()
        {
            return AllTablesNameEnum.InterstCalculationMain.ToString();
        }
        public static int GetTableID()
        {
            // An enum's GetHashCode is computed from the member's underlying value.
            return AllTablesNameEnum.InterstCalculationMain.GetHashCode();
        }
        #endregion
    }
}
