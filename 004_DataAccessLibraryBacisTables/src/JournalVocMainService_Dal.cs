/*
 * Manages JournalVocMain headers and their detail lines as one unit. Every write validates through
 * IsDataOk_forInsertion, finds stored lines through GetDataWithVoucherNo, and calls RemoveData to
 * remove the header and detail cache entries before writing. Insert adds the header and then the
 * lines. Update deletes the old lines, updates the header, then inserts the new lines. Delete
 * removes the lines before the header. Each database call is separate, so an exception partway
 * stops the sequence, and earlier calls are not undone here.
 */
using DataCreation_Library;
using System;
using System.Collections.Generic;
using System.Linq;

namespace DataAccess_Library.BacisTables
{
    public class JournalVocMainService_Dal
    {
        #region================ Properties ================
        private static string CacheKey { get; } = nameof(AllTablesNameEnum.JournalVoucherMain);
        #endregion
        #region================= Commun Functions ================
        /// <summary>
        /// Copies each header row from GetSet_DataBaseValues.JournalVoucherMains field by field. An
        /// empty source gives an empty list.
        /// </summary>
        private static List<JournalVocMainDal> LoadDatafromDatabase()
        {
            List<JournalVocMainDal> list = new();
            try
            {
                var data = GetSet_DataBaseValues.JournalVoucherMains();

                foreach (var item in data)
                {
                    JournalVocMainDal dal = new JournalVocMainDal()
                    {
                        ID = item.ID,
                        TableID = item.TableID,
                        CreatedBy = item.CreatedBy,
                        CreatedDate = item.CreatedDate,
                        CreatedByUserID = item.CreatedByUserID,
                        VoucherNo = item.VoucherNo,
                        VoucherDate = item.VoucherDate,
                        DebitAmountTotal = item.DebitAmountTotal,
                        CreditAmountTotal = item.CreditAmountTotal,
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
        /// Both entries are removed because each write here changes headers and lines.
        /// </summary>
        private static void RemoveData()
        {
            try
            {
                CacheMemorySystem.CacheMemory_Service.Remove_inCache(CacheKey);
                CacheMemorySystem.CacheMemory_Service.Remove_inCache(JournalVocDetailService_Dal.CacheKey);
            }
            catch (Exception)
            {
                throw;
            }
        }
        private static bool IsDataOk_forInsertion(JournalVocMainDal Data, List<JournalVocDetailDal> list)
        {
            // A header with DebitAmountTotal 500 and CreditAmountTotal 500 gives 0 and passes; 500
            // against 450 gives 50 and fails. A null Data sets 0 here, so the null check below
            // rejects it rather than this line. Only the header totals are compared; line amounts
            // are checked one at a time below, not summed against the totals.
            decimal difreAmt = Data == null ? 0 : Data.DebitAmountTotal -Data.CreditAmountTotal;
            if (Data == null || Data.VoucherNo <= 0 || difreAmt != 0 || list.Count <= 0)
            {
                return false;
            }
            // Each line must carry the header's VoucherNo, have no negative amount, and not have
            // both amounts zero. For example, with VoucherNo 7, the line (7, Dr 0, Cr 0) fails. A
            // null list throws at list.Count once the header checks pass.
            foreach (var item in list)
            {
                if (Data.VoucherNo != item.VoucherNo)
                {
                    return false;
                }
                if (item.DebitAmount < 0 || item.CreditAmount <0)
                {
                    return false;
                }
                if(item.DebitAmount==0 && item.CreditAmount == 0)
                {
                    return false;
                }
            }
            return true;
        }
        /// <summary>
        /// The empty fallback is not reached from Insert or Update, which validate VoucherNo above
        /// zero first.
        /// </summary>
        private static JournalVocMain Get_MainData(JournalVocMainDal item)
        {
            if (item != null && item.VoucherNo > 0)
            {
                JournalVocMain get = new JournalVocMain()
                {
                    ID = item.ID,
                    TableID = item.TableID,
                    CreatedBy = item.CreatedBy,
                    CreatedDate = item.CreatedDate,
                    CreatedByUserID = item.CreatedByUserID,
                    VoucherNo = item.VoucherNo,
                    VoucherDate = item.VoucherDate,
                    DebitAmountTotal = item.DebitAmountTotal,
                    CreditAmountTotal = item.CreditAmountTotal,
                };
                return get;
            }
            return new();
        }
        /// <summary>
        /// Validation gives every line the header's positive VoucherNo, so Insert and Update always
        /// get the mapped object.
        /// </summary>
        private static JournalVocDetail Get_DetailData(JournalVocDetailDal Data)
        {
            var item = Data;
            if (item != null && item.VoucherNo > 0)
            {
                JournalVocDetail get = new JournalVocDetail()
                {
                    ID = item.ID,
                    TableID = item.TableID,
                    CreatedBy = item.CreatedBy,
                    CreatedDate = item.CreatedDate,
                    VoucherNo = item.VoucherNo,
                    VoucherDate = item.VoucherDate,
                    CreatedByUserID = item.CreatedByUserID,
                    LedgerID = item.LedgerID,
                    DrCrValue =	item.DrCrValue,
                    DebitAmount =item.DebitAmount,
                    CreditAmount =item.CreditAmount,
                    Narration = item.Narration,
                };
                return get;
            }
            return new();
        }
        /// <summary>
        /// Filters the cached detail list by VoucherNo. Zero or below returns an empty list without
        /// reading the cache.
        /// </summary>
        private static List<JournalVocDetailDal> GetDataWithVoucherNo(int VoucherNo)
        {
            List<JournalVocDetailDal> list = new();
            if (VoucherNo > 0)
            {
               list = JournalVocDetailService_Dal.ReadData().Where(x=>x.VoucherNo == VoucherNo).ToList();
            }
            return list;
        }
        #endregion
        #region==================Main Functions ===============
        public static List<JournalVocMainDal> ReadData()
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
        public static bool Insert(JournalVocMainDal Data, List<JournalVocDetailDal> list)
        {
            try
            {
                // Invalid input returns false with the cache and database untouched.
                if (IsDataOk_forInsertion(Data, list))
                {
                    // Both caches are removed before the header insert, so a later exception still
                    // leaves them cleared.
                    RemoveData();

                    var dbase = Get_MainData(Data);
                    GetSet_DataBaseValues.Insert_JournalVocMain(dbase);

                    // The list was validated as non-empty, so reaching the return gives true. A
                    // throwing insert leaves through the catch, with earlier rows already written.
                    bool isok = false;
                    foreach (var item in list)
                    {
                        isok = false;
                        var d = Get_DetailData(item);
                        GetSet_DataBaseValues.Insert_JournalVocDetail(d);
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
        /// A null Data throws at the ID comparison. The old lines are found by the stored
        /// header's VoucherNo.
        /// </summary>
        public static bool Update(int IDforUpdateDal, JournalVocMainDal Data, List<JournalVocDetailDal> list)
        {
            try
            {
                // The ID argument must be positive and equal to Data.ID.
                if (IDforUpdateDal > 0 && IDforUpdateDal == Data.ID)
                {
                    if (IsDataOk_forInsertion(Data, list))
                    {
                        // The header must already be in the cached list; its stored VoucherNo
                        // selects the lines to remove.
                        var get = ReadData().Find(x => x.ID == IDforUpdateDal);
                        if (get == null || get.ID <= 0)
                        {
                            return false;
                        }
                        var getdet =GetDataWithVoucherNo(get.VoucherNo);
                        // A header with no stored lines returns false before anything changes.
                        if (getdet.Count ==0)
                        {
                            return false;
                        }
                        // The caches are removed only after every check has passed.
                        RemoveData();
                        bool isok = false;
                        // Old lines are deleted before the new lines go in, so new lines sharing
                        // the voucher number are never removed by this loop.
                        foreach (var item in getdet)
                        {
                            isok = false;
                            GetSet_DataBaseValues.Delete_JournalVocDetail(item.ID);
                            isok = true;
                        }
                        if (!isok)
                        {
                            return false;
                        }
                        var dbase = Get_MainData(Data);
                        // The header is rewritten after its old lines are gone and before the new
                        // ones are inserted.
                        GetSet_DataBaseValues.Update_JournalVocMain(IDforUpdateDal, dbase);

                        // The list is non-empty after validation, so true is returned once each
                        // new line is inserted.
                        bool isok1 = false;
                        foreach (var item in list)
                        {
                            isok1 = false;
                            var d = Get_DetailData(item);
                            GetSet_DataBaseValues.Insert_JournalVocDetail(d);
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

        public static bool Delete(JournalVocMainDal data)
        {
            try
            {
                // The lines to delete come from the stored header's VoucherNo, not data.VoucherNo.
                if (data != null && data.ID > 0 && data.VoucherNo > 0)
                {
                    var get = ReadData().Find(x => x.ID == data.ID);
                    if (get == null || get.ID <= 0)
                    {
                        return false;
                    }
                    var getdet = GetDataWithVoucherNo(get.VoucherNo);
                    // A header with no lines returns false and is left in the table.
                    if (getdet.Count == 0)
                    {
                        return false;
                    }
                    // Lines are removed before the header, so none remain pointing at a deleted
                    // header.
                    RemoveData();
                    bool isok = false;
                    foreach (var item in getdet)
                    {
                        isok = false;
                        GetSet_DataBaseValues.Delete_JournalVocDetail(item.ID);
                        isok = true;
                    }
                    if (!isok)
                    {
                        return false;
                    }
                    // The header is deleted by data.ID, confirmed present in the cached list
                    // above.
                    GetSet_DataBaseValues.Delete_JournalVocMain(data.ID);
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
            return AllTablesNameEnum.JournalVoucherMain.ToString();
        }
        public static int GetTableID()
        {
            // An enum's GetHashCode is computed from the member's underlying value.
            return AllTablesNameEnum.JournalVoucherMain.GetHashCode();
        }
        #endregion
    }
}
