/*
 * Keeps payment voucher headers and their detail lines in a shared UiCacheMemory, keyed by table
 * IDs that the data layer reports, and checks and converts them before passing writes to the data
 * layer. Each write checks its input first, then converts it, clears both cache entries, and
 * finally calls the data layer, so the next ReadData or ReadData_detail reloads from the database.
 * Update and delete checks compare the incoming header with the cached copy. They also look it up
 * in LogginInformation.PaymentVoucher_MainList for the owner-permission test. Smaller helpers work
 * out the next voucher number, filter headers by text and join a voucher's ledger names.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using BusinessLogic_Library.Utility;
using DataAccess_Library.BacisTables;

namespace BusinessLogic_Library.AllBasicsTablesData;

public sealed class PaymentVocMain_Service
{
    /// <summary>
    /// One static cache serves every caller in the process; headers and details sit in it under
    /// separate keys.
    /// </summary>
    private static readonly UiCacheMemory cacheMemory = new UiCacheMemory();
    /// <summary>
    /// Both keys are read once during type initialization, so the data layer must be able to report
    /// its table IDs before any member of this class is first used.
    /// </summary>
    private static int Key { get; } = GetTableID();
    private static int Keydetail { get; } = GetTableIDdetail();
    /// <summary>
    /// Detail lines load through PaymentVocDetail_Service but are cached here under Keydetail, so
    /// clearing the cache in this class drops them as well.
    /// </summary>
    internal static List<PaymentVocDetail_D> ReadData_detail()
    {
        try
        {
            return cacheMemory.GetOrAdd(Keydetail, () => PaymentVocDetail_Service.LoadDatafromDatabase());
        }
        catch (Exception)
        {
            throw;
        }
    }

    public static string GetTableNamedetail()
    {
        return PaymentVocDetailService_Dal.GetTableName();
    }

    public static int GetTableIDdetail()
    {
        return PaymentVocDetailService_Dal.GetTableID();
    }

    public static string GetTableName()
    {
        return PaymentVocMainService_Dal.GetTableName();
    }

    public static int GetTableID()
    {
        return PaymentVocMainService_Dal.GetTableID();
    }

    /// <summary>
    /// Header and detail entries are always cleared together, so neither is left holding a stale
    /// copy after a write to the other.
    /// </summary>
    private static void RemoveData()
    {
        try
        {
            cacheMemory.RemoveData(Key);
            cacheMemory.RemoveData(Keydetail);
        }
        catch (Exception)
        {
            throw;
        }
    }

    /// <summary>
    /// LedgerName is looked up only for a positive LedgerIDCredit. The finished list is sorted
    /// ascending by date through the shared utility before it is cached.
    /// </summary>
    private static List<PaymentVocMain_D> LoadDatafromDatabase()
    {
        List<PaymentVocMain_D> list = new List<PaymentVocMain_D>();
        foreach (PaymentVocMainDal item2 in PaymentVocMainService_Dal.ReadData())
        {
            PaymentVocMain_D paymentVocMain_D = new PaymentVocMain_D
            {
                ID = item2.ID,
                TableID = item2.TableID,
                CreatedBy = item2.CreatedBy,
                CreatedDate = item2.CreatedDate,
                CreatedByUserID = item2.CreatedByUserID,
                VoucherNo = item2.VoucherNo,
                VoucherDate = item2.VoucherDate,
                CreditAmountTotal = item2.CreditAmountTotal,
                LedgerIDCredit = item2.LedgerIDCredit
            };
            if (item2.LedgerIDCredit > 0)
            {
                paymentVocMain_D.LedgerName = Ledger_Service.GetLedgerName(item2.LedgerIDCredit);
            }
            list.Add(paymentVocMain_D);
        }
        return UtilityMethods_BAL.GetSortedList_ByDateValue(list, SortOrder.ASC);
    }

    /// <summary>
    /// The audit fields come from the current login and clock, not from the item, so update and
    /// delete restamp them too. A null item yields an empty PaymentVocMainDal instead of null.
    /// </summary>
    private static PaymentVocMainDal GetConvertToMainData(PaymentVocMain_D item)
    {
        if (item != null)
        {
            string createdBy = LogginInformation.Default_UserName();
            DateTime createdDate = DateTime.Now;
            PaymentVocMainDal obj = new PaymentVocMainDal
            {
                ID = item.ID,
                TableID = item.TableID,
                CreatedBy = createdBy,
                CreatedDate = createdDate,
                CreatedByUserID = LogginInformation.UserID,
                VoucherNo = item.VoucherNo,
                VoucherDate = item.VoucherDate,
                CreditAmountTotal = item.CreditAmountTotal,
                LedgerIDCredit = item.LedgerIDCredit
            };
            return obj;
        }
        return new PaymentVocMainDal();
    }

    /// <summary>
    /// The user and timestamp are read once before the loop, so every detail row in one call
    /// carries the same CreatedDate.
    /// </summary>
    private static List<PaymentVocDetailDal> GetConvertThistoThat(List<PaymentVocDetail_D> DataList)
    {
        try
        {
            List<PaymentVocDetailDal> list = new List<PaymentVocDetailDal>();
            string createdBy = LogginInformation.Default_UserName();
            DateTime createdDate = DateTime.Now;
            int createdByUserID = LogginInformation.UserID;
            foreach (PaymentVocDetail_D Data in DataList)
            {
                PaymentVocDetailDal item = new PaymentVocDetailDal
                {
                    ID = Data.ID,
                    TableID = Data.TableID,
                    CreatedBy = createdBy,
                    CreatedDate = createdDate,
                    CreatedByUserID = createdByUserID,
                    VoucherNo = Data.VoucherNo,
                    VoucherDate = Data.VoucherDate,
                    LedgerID = Data.LedgerID,
                    DebitAmount = Data.DebitAmount,
                    Narration = Data.Narration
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
    /// A header passes only with a positive VoucherNo, LedgerIDCredit and CreditAmountTotal and at
    /// least one detail line; list must not be null. Each line must repeat the header's VoucherNo,
    /// have a non-zero LedgerID and a positive DebitAmount. For example, header voucher 5 with
    /// lines for vouchers 5 and 6 fails on the second line.
    /// </summary>
    public static bool IsDataOkforAdd(PaymentVocMain_D Data, List<PaymentVocDetail_D> list)
    {
        if (Data == null)
        {
            return false;
        }
        if (Data.VoucherNo <= 0)
        {
            return false;
        }
        if (Data.LedgerIDCredit <= 0)
        {
            return false;
        }
        if (Data.CreditAmountTotal <= 0m)
        {
            return false;
        }
        if (list.Count <= 0)
        {
            return false;
        }
        foreach (PaymentVocDetail_D item in list)
        {
            if (Data.VoucherNo != item.VoucherNo)
            {
                return false;
            }
            if (item.LedgerID == 0)
            {
                return false;
            }
            if (item.DebitAmount <= 0m)
            {
                return false;
            }
        }
        return true;
    }

    /// <summary>
    /// Data must not be null, because Data.ID is read before any null check. TableID and VoucherNo
    /// must match the cached record, so an update cannot change them.
    /// </summary>
    public static bool IsDataOkforUpdate(int Idforupdate, PaymentVocMain_D Data, List<PaymentVocDetail_D> list)
    {
        if (Idforupdate != Data.ID)
        {
            return false;
        }
        PaymentVocMain_D paymentVocMain_D = ReadData().Find((PaymentVocMain_D x) => x.ID == Idforupdate);
        if (paymentVocMain_D == null || paymentVocMain_D.ID <= 0 || paymentVocMain_D.TableID <= 0 || paymentVocMain_D.TableID != Data.TableID || paymentVocMain_D.VoucherNo != Data.VoucherNo)
        {
            return false;
        }
        // The permission test searches LogginInformation.PaymentVoucher_MainList, not this cache,
        // so the record must be present in both.
        if (!ISUpdatePermition(Data))
        {
            return false;
        }
        return IsDataOkforAdd(Data, list);
    }

    /// <summary>
    /// Same identity and permission rules as update, but detail lines are not checked.
    /// </summary>
    public static bool IsDataOkforDelete(PaymentVocMain_D data)
    {
        if (data == null || data.ID <= 0)
        {
            return false;
        }
        PaymentVocMain_D paymentVocMain_D = ReadData().Find((PaymentVocMain_D x) => x.ID == data.ID);
        if (paymentVocMain_D == null || paymentVocMain_D.ID <= 0 || paymentVocMain_D.TableID <= 0 || paymentVocMain_D.TableID != data.TableID || paymentVocMain_D.VoucherNo != data.VoucherNo)
        {
            return false;
        }
        if (!ISDeletePermition(data))
        {
            return false;
        }
        return true;
    }

    /// <summary>
    /// Runs on the thread pool: it clears both entries and then reloads them at once, so later
    /// reads find the cache already filled.
    /// </summary>
    public static async Task ReloadDataAsync()
    {
        await Task.Run(delegate
        {
            RemoveData();
            ReadData();
            ReadData_detail();
        });
    }

    public static List<PaymentVocMain_D> ReadData()
    {
        try
        {
            return cacheMemory.GetOrAdd(Key, () => LoadDatafromDatabase());
        }
        catch (Exception)
        {
            throw;
        }
    }

    public static bool Insert(PaymentVocMain_D Data, List<PaymentVocDetail_D> DetailList)
    {
        try
        {
            // A failed check leaves the cache untouched and the method returns false.
            if (IsDataOkforAdd(Data, DetailList))
            {
                PaymentVocMainDal mainData = GetConvertToMainData(Data);
                List<PaymentVocDetailDal> detailDataList = GetConvertThistoThat(DetailList);
                // The cache is cleared before the database write; if the write throws, the entries
                // stay empty and reload on the next read.
                RemoveData();
                return PaymentVocMainService_Dal.Insert(mainData, detailDataList);
            }
        }
        catch (Exception)
        {
            throw;
        }
        return false;
    }

    public static bool Update(int IDforUpdate, PaymentVocMain_D Data, List<PaymentVocDetail_D> DetailList)
    {
        try
        {
            if (IsDataOkforUpdate(IDforUpdate, Data, DetailList))
            {
                PaymentVocMainDal mainData = GetConvertToMainData(Data);
                List<PaymentVocDetailDal> detailDataList = GetConvertThistoThat(DetailList);
                RemoveData();
                return PaymentVocMainService_Dal.Update(IDforUpdate, mainData, detailDataList);
            }
        }
        catch (Exception)
        {
            throw;
        }
        return false;
    }

    public static bool Delete(PaymentVocMain_D data)
    {
        try
        {
            if (IsDataOkforDelete(data))
            {
                // Only the header is converted; no detail list is passed to the data layer's
                // Delete.
                PaymentVocMainDal dal = GetConvertToMainData(data);
                RemoveData();
                return PaymentVocMainService_Dal.Delete(dal);
            }
        }
        catch (Exception)
        {
            throw;
        }
        return false;
    }

    public static bool ISUpdatePermition(PaymentVocMain_D maindata)
    {
        if (maindata == null || maindata.ID <= 0 || maindata.VoucherNo <= 0)
        {
            return false;
        }
        PaymentVocMain_D paymentVocMain_D = LogginInformation.PaymentVoucher_MainList.Find((PaymentVocMain_D x) => x.ID == maindata.ID);
        // The decision rests on the CreatedDate stored in the login list, not on the date sent by
        // the caller.
        return paymentVocMain_D != null && LogginInformation.AllowAndCheck_ByOwner_UpdatePermit(paymentVocMain_D.CreatedDate);
    }

    public static bool ISDeletePermition(PaymentVocMain_D maindata)
    {
        if (maindata == null || maindata.ID <= 0 || maindata.VoucherNo <= 0)
        {
            return false;
        }
        PaymentVocMain_D paymentVocMain_D = LogginInformation.PaymentVoucher_MainList.Find((PaymentVocMain_D x) => x.ID == maindata.ID);
        return paymentVocMain_D != null && LogginInformation.AllowAndCheck_ByOwner_DeletePermit(paymentVocMain_D.CreatedDate);
    }

    /// <summary>
    /// The next number is one past the highest VoucherNo in the login list. For example, a highest
    /// value of 41 gives 42, and an empty list makes Max return null, giving 1. Gaps left by
    /// deletes are not reused.
    /// </summary>
    public static int GetVoucherNo_New()
    {
        int result = 1;
        int? num = LogginInformation.PaymentVoucher_MainList.Max((PaymentVocMain_D x) => (int?)x.VoucherNo);
        if (num.HasValue)
        {
            result = result + num.Value;
        }
        return result;
    }

    public static PaymentVocMain_D GetaDataWithVocherNo(int voucherNo)
    {
        try
        {
            // A non-positive number returns a new empty object, while an unmatched positive number
            // returns null from Find, so callers see two different "not found" results.
            return (voucherNo <= 0) ? new PaymentVocMain_D() : ReadData().Find((PaymentVocMain_D x) => x.VoucherNo == voucherNo);
        }
        catch (Exception)
        {
            throw;
        }
    }

    public static List<PaymentVocMain_D> SearchData(string SearchItem, List<PaymentVocMain_D> DataList)
    {
        List<PaymentVocMain_D> list = new List<PaymentVocMain_D>();
        foreach (PaymentVocMain_D Data in DataList)
        {
            // Records with a null LedgerName are skipped even when their voucher number matches.
            // The date is matched through its ToString() text, which follows the current culture's
            // format.
            if (Data.LedgerName != null && (UtilityMethods_BAL.Contains(Data.LedgerName, SearchItem) || UtilityMethods_BAL.Contains(Data.VoucherNo.ToString(), SearchItem) || UtilityMethods_BAL.Contains(Data.VoucherDate.ToString(), SearchItem)))
            {
                list.Add(Data);
            }
        }
        return list;
    }

    /// <summary>
    /// Appends the ledger names of every cached detail line for the voucher after the main name.
    /// For example, main "Cash" with details "Rent" and "Power" builds "Rent, Power, ", trims the
    /// final two characters and returns "Cash, Rent, Power".
    /// </summary>
    public static string GetLedgerAllNames_WithDetail(int voucherNo, string mainledgerName)
    {
        if (voucherNo <= 0)
        {
            return mainledgerName;
        }
        IEnumerable<PaymentVocDetail_D> enumerable = from x in ReadData_detail()
                                                     where x.VoucherNo == voucherNo
                                                     select x;
        string text = string.Empty;
        foreach (PaymentVocDetail_D item in enumerable)
        {
            text = text + item.LedgerName + ", ";
        }
        // An empty text means no detail lines matched, and the main name comes back unchanged.
        if (text.Length > 0)
        {
            return mainledgerName = mainledgerName + ", " + text.Remove(text.Length - 2);
        }
        return mainledgerName;
    }
}
