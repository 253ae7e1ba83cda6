/*
 * Reads payment voucher headers into a cache and writes a header together with its detail lines.
 * ReadData copies each stored PaymentVocMain into a PaymentVocMainDal and caches the list under
 * CacheKey. Insert, Update and Delete validate or look up first, then call RemoveData to evict
 * both the header and detail caches, then write through GetSet_DataBaseValues. VoucherNo ties a
 * header to its lines: validation requires every line to repeat it, and Update and Delete find the
 * stored lines by it.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using DataAccess_Library.CacheMemorySystem;
using DataCreation_Library;



namespace DataAccess_Library.BacisTables
{
    public class PaymentVocMainService_Dal
    {
        /// <summary>
        /// The name of the PaymentVoucherMain enum member, the same text GetTableName returns.
        /// </summary>
        private static string CacheKey { get; } = AllTablesNameEnum.PaymentVoucherMain.ToString();

        /// <summary>
        /// Copies each stored header field by field into a new list, so the cache holds
        /// PaymentVocMainDal objects and not the database entities. A failure is rethrown
        /// unchanged, keeping its stack trace.
        /// </summary>
        private static List<PaymentVocMainDal> LoadDatafromDatabase()
        {
            List<PaymentVocMainDal> list = new List<PaymentVocMainDal>();
            try
            {
                foreach (PaymentVocMain paymentVoucherMain in GetSet_DataBaseValues.PaymentVoucherMains())
                {
                    PaymentVocMainDal item = new PaymentVocMainDal
                    {
                        ID = paymentVoucherMain.ID,
                        TableID = paymentVoucherMain.TableID,
                        CreatedBy = paymentVoucherMain.CreatedBy,
                        CreatedDate = paymentVoucherMain.CreatedDate,
                        CreatedByUserID = paymentVoucherMain.CreatedByUserID,
                        VoucherNo = paymentVoucherMain.VoucherNo,
                        VoucherDate = paymentVoucherMain.VoucherDate,
                        CreditAmountTotal = paymentVoucherMain.CreditAmountTotal,
                        LedgerIDCredit = paymentVoucherMain.LedgerIDCredit
                    };
                    list.Add(item);
                }

                return list;
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// The lambda defers LoadDatafromDatabase, so the database is read only when the cache
        /// service invokes it. Update and Delete search this list before they evict it, so they see
        /// what was cached when they were called.
        /// </summary>
        public static List<PaymentVocMainDal> ReadData()
        {
            try
            {
                return CacheMemory_Service.GetOrAdd_inCache(CacheKey, () => LoadDatafromDatabase());
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// Clears the header and detail keys together because every write here touches both tables.
        /// A key left in place could serve rows from before the write.
        /// </summary>
        private static void RemoveData()
        {
            try
            {
                CacheMemory_Service.Remove_inCache(CacheKey);
                CacheMemory_Service.Remove_inCache(PaymentVocDetailService_Dal.CacheKey);
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// Shared by Insert and Update. The header needs a positive VoucherNo, a positive
        /// LedgerIDCredit, a CreditAmountTotal above zero and at least one line. A null Data
        /// returns false, but a null list throws at list.Count. Each line must repeat the header's
        /// VoucherNo and use a nonzero LedgerID.
        /// </summary>
        private static bool IsDataOk_forInsertion(PaymentVocMainDal Data, List<PaymentVocDetailDal> list)
        {
            if (Data == null || Data.VoucherNo <= 0 || Data.LedgerIDCredit <= 0 || !(Data.CreditAmountTotal > 0m) || list.Count <= 0)
            {
                return false;
            }

            foreach (PaymentVocDetailDal item in list)
            {
                // One line from another voucher rejects the whole batch, because the lines are
                // later found again by the header's number.
                if (Data.VoucherNo != item.VoucherNo)
                {
                    return false;
                }

                if (item.LedgerID == 0)
                {
                    return false;
                }

                if (item.DebitAmount < 0m || item.CreditAmount < 0m)
                {
                    return false;
                }

                // For example, Debit 0 with Credit 250 passes. Debit 0 with Credit 0 fails here,
                // and Debit -5 with Credit 10 already failed on the check above.
                if (item.DebitAmount == 0m && item.CreditAmount == 0m)
                {
                    return false;
                }
            }

            return true;
        }

        /// <summary>
        /// Returns a default-constructed PaymentVocMain when item is null or its VoucherNo is not
        /// positive. Validation has already required VoucherNo above zero, so Insert and Update
        /// always get the filled copy.
        /// </summary>
        private static PaymentVocMain Get_MainData(PaymentVocMainDal? item)
        {
            if (item != null && item.VoucherNo > 0)
            {
                return new PaymentVocMain
                {
                    ID = item.ID,
                    TableID = item.TableID,
                    CreatedBy = item.CreatedBy,
                    CreatedDate = item.CreatedDate,
                    CreatedByUserID = item.CreatedByUserID,
                    VoucherNo = item.VoucherNo,
                    VoucherDate = item.VoucherDate,
                    CreditAmountTotal = item.CreditAmountTotal,
                    LedgerIDCredit = item.LedgerIDCredit
                };
            }

            return new PaymentVocMain();
        }

        /// <summary>
        /// Validated lines carry the header's positive VoucherNo, so calls from Insert and Update
        /// take the filled branch.
        /// </summary>
        private static PaymentVocDetail Get_DetailData(PaymentVocDetailDal? Data)
        {
            PaymentVocDetailDal item = Data;
            if (item != null && item.VoucherNo > 0)
            {
                return new PaymentVocDetail
                {
                    ID = item.ID,
                    TableID = item.TableID,
                    CreatedBy = item.CreatedBy,
                    CreatedDate = item.CreatedDate,
                    CreatedByUserID = item.CreatedByUserID,
                    VoucherNo = item.VoucherNo,
                    VoucherDate = item.VoucherDate,
                    LedgerID = item.LedgerID,
                    DebitAmount = item.DebitAmount,
                    CreditAmount = item.CreditAmount,
                    Narration = item.Narration
                };
            }

            return new PaymentVocDetail();
        }

        /// <summary>
        /// A zero or negative number returns an empty list without reading the detail cache.
        /// Otherwise the cached detail lines are filtered by VoucherNo. Update and Delete treat an
        /// empty result as failure.
        /// </summary>
        private static List<PaymentVocDetailDal> GetDataWithVoucherNo(int VoucherNo)
        {
            List<PaymentVocDetailDal> list = new List<PaymentVocDetailDal>();
            if (VoucherNo > 0)
            {
                list = PaymentVocDetailService_Dal.ReadData().Where(x => x.VoucherNo == VoucherNo).ToList();
            }

            return list;
        }

        /// <summary>
        /// When validation fails, it returns false and touches neither the cache nor the database.
        /// Otherwise it evicts the caches, writes the header, then writes each line in list order.
        /// With two lines, flag goes false, true, false, true, so the result is true. A write that
        /// throws reaches the caller instead of producing false.
        /// </summary>
        public static bool Insert(PaymentVocMainDal Data, List<PaymentVocDetailDal> list)
        {
            try
            {
                if (IsDataOk_forInsertion(Data, list))
                {
                    RemoveData();
                    GetSet_DataBaseValues.Insert_PaymentVocMain(Get_MainData(Data));
                    bool flag = false;
                    foreach (PaymentVocDetailDal item in list)
                    {
                        flag = false;
                        GetSet_DataBaseValues.Insert_PaymentVocDetail(Get_DetailData(item));
                        flag = true;
                    }

                    return flag;
                }
            }
            catch (Exception)
            {
                throw;
            }

            return false;
        }

        /// <summary>
        /// Replaces all detail lines. The old lines are found by the stored header's voucher number,
        /// not by the new Data.VoucherNo, so changing the voucher number during an update replaces
        /// the lines stored under the old number.
        /// </summary>
        public static bool Update(int IDforUpdateDal, PaymentVocMainDal Data, List<PaymentVocDetailDal> list)
        {
            try
            {
                // A null Data throws here on Data.ID before validation runs. The ID argument must
                // equal Data.ID, as in Update(7, a header with ID 7, its lines).
                if (IDforUpdateDal <= 0 || IDforUpdateDal != Data.ID || !IsDataOk_forInsertion(Data, list))
                {
                    return false;
                }

                // An unknown ID or a non-positive stored ID returns false before anything is
                // evicted or written.
                PaymentVocMainDal paymentVocMainDal = ReadData().Find((PaymentVocMainDal x) => x.ID == IDforUpdateDal);
                if (paymentVocMainDal == null || paymentVocMainDal.ID <= 0)
                {
                    return false;
                }

                // The old lines are captured before eviction because the deletion loop still needs
                // their IDs after the caches are cleared.
                List<PaymentVocDetailDal> dataWithVoucherNo = GetDataWithVoucherNo(paymentVocMainDal.VoucherNo);
                if (dataWithVoucherNo.Count == 0)
                {
                    return false;
                }

                // This runs only after every check has passed, so a call that returns false leaves
                // the caches as they were.
                RemoveData();
                bool flag = false;
                foreach (PaymentVocDetailDal item in dataWithVoucherNo)
                {
                    flag = false;
                    GetSet_DataBaseValues.Delete_PaymentVocDetail(item.ID);
                    flag = true;
                }

                if (!flag)
                {
                    return false;
                }

                // The header row is overwritten by IDforUpdateDal, then the new lines are
                // inserted. As in Insert, flag is true once the last line is written.
                PaymentVocMain data = Get_MainData(Data);
                GetSet_DataBaseValues.Update_PaymentVocMain(IDforUpdateDal, data);
                flag = false;
                foreach (PaymentVocDetailDal item2 in list)
                {
                    flag = false;
                    GetSet_DataBaseValues.Insert_PaymentVocDetail(Get_DetailData(item2));
                    flag = true;
                }

                return flag;
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// The header is matched by ID, and the lines are found by the stored header's VoucherNo. The
        /// lines are deleted before the header, and the method fails when no lines exist.
        /// </summary>
        public static bool Delete(PaymentVocMainDal data)
        {
            try
            {
                // data.VoucherNo only has to be positive here; it is not used to find the lines.
                if (data == null || data.ID <= 0 || data.VoucherNo <= 0)
                {
                    return false;
                }

                PaymentVocMainDal paymentVocMainDal = ReadData().Find((PaymentVocMainDal x) => x.ID == data.ID);
                if (paymentVocMainDal == null || paymentVocMainDal.ID <= 0)
                {
                    return false;
                }

                List<PaymentVocDetailDal> dataWithVoucherNo = GetDataWithVoucherNo(paymentVocMainDal.VoucherNo);
                if (dataWithVoucherNo.Count == 0)
                {
                    return false;
                }

                RemoveData();
                bool flag = false;
                foreach (PaymentVocDetailDal item in dataWithVoucherNo)
                {
                    flag = false;
                    GetSet_DataBaseValues.Delete_PaymentVocDetail(item.ID);
                    flag = true;
                }

                if (!flag)
                {
                    return false;
                }

                GetSet_DataBaseValues.Delete_PaymentVocMain(data.ID);
                return true;
            }
            catch (Exception)
            {
                throw;
            }
        }

        public static string GetTableName()
        {
            return AllTablesNameEnum.PaymentVoucherMain.ToString();
        }

        /// <summary>
        /// Derives the number from GetHashCode on the PaymentVoucherMain enum member, not from a
        /// stored value.
        /// </summary>
        public static int GetTableID()
        {
            return AllTablesNameEnum.PaymentVoucherMain.GetHashCode();
        }
    }
}
