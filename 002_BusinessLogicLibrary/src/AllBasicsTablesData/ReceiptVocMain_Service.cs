/*
 * Keeps receipt vouchers, each a main record with a debit ledger plus detail rows that carry
 * credit lines, and serves them to callers through a static cache. ReadData and ReadData_detail
 * fill the cache on first use from the data layer, keyed by the table IDs that layer reports.
 * Insert, Update and Delete each validate first, then convert the business objects to data-layer
 * objects, then clear both cache entries, and only then call the data layer, so the next read
 * reloads fresh rows. Permission checks, the next voucher number and the display-name helper read
 * LogginInformation's lists instead of this cache.
 */
using BusinessLogic_Library.Utility;
using DataAccess_Library.BacisTables;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
namespace BusinessLogic_Library.AllBasicsTablesData;

public sealed class ReceiptVocMain_Service
{
    /// <summary>
    /// One cache instance is shared by every static method here; main and detail lists live in it
    /// under separate keys.
    /// </summary>
    private static readonly UiCacheMemory cacheMemory = new UiCacheMemory();

    /// <summary>
    /// Computed once, when the type is first used, from the data layer's table ID; it stays fixed
    /// for the life of the type.
    /// </summary>
    private static int Key { get; } = GetTableID();

    /// <summary>
    /// Detail rows are cached under their own table ID so they can be dropped together with the
    /// main list.
    /// </summary>
    private static int Keydetail { get; } = GetTableIDdetail();

    internal static List<ReceiptVocDetail_D> ReadData_detail()
    {
        try
        {
            // On a cache miss the detail rows are loaded by ReceiptVocDetail_Service; later calls
            // return the cached list until RemoveData runs.
            return cacheMemory.GetOrAdd(Keydetail, () => ReceiptVocDetail_Service.LoadDatafromDatabase());
        }
        catch (Exception)
        {
            throw;
        }
    }

    public static string GetTableNamedetail()
    {
        return ReceiptVocDetailService_Dal.GetTableName();
    }

    public static int GetTableIDdetail()
    {
        return ReceiptVocDetailService_Dal.GetTableID();
    }

    public static string GetTableName()
    {
        return ReceiptVocMainService_Dal.GetTableName();
    }

    public static int GetTableID()
    {
        return ReceiptVocMainService_Dal.GetTableID();
    }

    private static void RemoveData()
    {
        try
        {
            // Both keys are dropped together so main and detail lists are always reloaded as a
            // pair and never drift apart after a write.
            cacheMemory.RemoveData(Key);
            cacheMemory.RemoveData(Keydetail);
        }
        catch (Exception)
        {
            throw;
        }
    }

    /// <summary>
    /// Maps each data-layer row to a business object, adds the debit ledger's name, and returns the
    /// list in ascending date order.
    /// </summary>
    private static List<ReceiptVocMain_D> LoadDatafromDatabase()
    {
        List<ReceiptVocMain_D> list = new List<ReceiptVocMain_D>();
        foreach (ReceiptVocMainDal item in ReceiptVocMainService_Dal.ReadData())
        {
            ReceiptVocMain_D receiptVocMain_D = new ReceiptVocMain_D
            {
                ID = item.ID,
                TableID = item.TableID,
                CreatedBy = item.CreatedBy,
                CreatedDate = item.CreatedDate,
                CreatedByUserID = item.CreatedByUserID,
                VoucherNo = item.VoucherNo,
                VoucherDate = item.VoucherDate,
                DebitAmountTotal = item.DebitAmountTotal,
                LedgerIDDebit = item.LedgerIDDebit
            };
            // A ledger name is looked up only for positive IDs; otherwise LedgerName keeps the
            // type's own default.
            if (item.LedgerIDDebit > 0)
            {
                receiptVocMain_D.LedgerName = Ledger_Service.GetLedgerName(item.LedgerIDDebit);
            }
            list.Add(receiptVocMain_D);
        }
        return UtilityMethods_BAL.GetSortedList_ByDateValue(list, SortOrder.ASC);
    }

    /// <summary>
    /// The created-by name, user ID and timestamp come from the current login and clock, not from
    /// the item, so every write records who saved it and when. A null item gives an empty data
    /// object.
    /// </summary>
    private static ReceiptVocMainDal GetConvertToMainData(ReceiptVocMain_D item)
    {
        if (item != null)
        {
            string created_byName = LogginInformation.Default_UserName();
            DateTime createdDate = DateTime.Now;
            return new ReceiptVocMainDal
            {
                ID = item.ID,
                TableID = item.TableID,
                CreatedBy = created_byName,
                CreatedDate = createdDate,
                CreatedByUserID = LogginInformation.UserID,
                VoucherNo = item.VoucherNo,
                VoucherDate = item.VoucherDate,
                DebitAmountTotal = item.DebitAmountTotal,
                LedgerIDDebit = item.LedgerIDDebit
            };
        }
        return new ReceiptVocMainDal();
    }

    private static List<ReceiptVocDetailDal> GetConvertThistoThat(List<ReceiptVocDetail_D> DataList)
    {
        try
        {
            List<ReceiptVocDetailDal> list = new List<ReceiptVocDetailDal>();
            // User and time are read once before the loop, so every detail row written in one call
            // carries the same stamp.
            string created_byName = LogginInformation.Default_UserName();
            DateTime createdDate = DateTime.Now;
            int userID = LogginInformation.UserID;
            foreach (ReceiptVocDetail_D Data in DataList)
            {
                ReceiptVocDetailDal receiptVocDetailDal = new ReceiptVocDetailDal();
                receiptVocDetailDal.ID = Data.ID;
                receiptVocDetailDal.TableID = Data.TableID;
                receiptVocDetailDal.CreatedBy = created_byName;
                receiptVocDetailDal.CreatedDate = createdDate;
                receiptVocDetailDal.CreatedByUserID = userID;
                receiptVocDetailDal.VoucherNo = Data.VoucherNo;
                receiptVocDetailDal.VoucherDate = Data.VoucherDate;
                receiptVocDetailDal.LedgerID = Data.LedgerID;
                receiptVocDetailDal.CreditAmount = Data.CreditAmount;
                receiptVocDetailDal.Narration = Data.Narration;
                ReceiptVocDetailDal item = receiptVocDetailDal;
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
    /// Accepts only a non-null main record with positive voucher number, debit ledger and total,
    /// plus at least one detail row. Each detail must share the main voucher number, have a
    /// non-zero ledger and a positive credit. For example, main voucher 7 with one detail on
    /// voucher 8 returns false.
    /// </summary>
    public static bool IsDataOkforAdd(ReceiptVocMain_D Data, List<ReceiptVocDetail_D> list)
    {
        if (Data == null)
        {
            return false;
        }
        if (Data.VoucherNo <= 0)
        {
            return false;
        }
        if (Data.LedgerIDDebit <= 0)
        {
            return false;
        }
        if (Data.DebitAmountTotal <= 0m)
        {
            return false;
        }
        if (list.Count <= 0)
        {
            return false;
        }
        foreach (ReceiptVocDetail_D item in list)
        {
            if (Data.VoucherNo != item.VoucherNo)
            {
                return false;
            }
            // Only a zero ledger ID is rejected here, while the main record's check rejects
            // anything not above zero.
            if (item.LedgerID == 0)
            {
                return false;
            }
            if (item.CreditAmount <= 0m)
            {
                return false;
            }
        }
        return true;
    }

    /// <summary>
    /// The ID argument must equal Data.ID, and the stored record with that ID must have the same
    /// TableID and VoucherNo. This means an update can never move a record to another voucher
    /// number. After the permission check, the full add rules apply to the new values.
    /// </summary>
    public static bool IsDataOkforUpdate(int Idforupdate, ReceiptVocMain_D Data, List<ReceiptVocDetail_D> list)
    {
        if (Idforupdate != Data.ID)
        {
            return false;
        }
        ReceiptVocMain_D receiptVocMain_D = ReadData().Find((ReceiptVocMain_D x) => x.ID == Idforupdate);
        if (receiptVocMain_D == null || receiptVocMain_D.ID <= 0 || receiptVocMain_D.TableID <= 0 || receiptVocMain_D.TableID != Data.TableID || receiptVocMain_D.VoucherNo != Data.VoucherNo)
        {
            return false;
        }
        if (!ISUpdatePermition(Data))
        {
            return false;
        }
        return IsDataOkforAdd(Data, list);
    }

    public static bool IsDataOkforDelete(ReceiptVocMain_D data)
    {
        if (data == null || data.ID <= 0)
        {
            return false;
        }
        // The stored copy comes from the cache; the caller's object must still match it on TableID
        // and VoucherNo.
        ReceiptVocMain_D receiptVocMain_D = ReadData().Find((ReceiptVocMain_D x) => x.ID == data.ID);
        if (receiptVocMain_D == null || receiptVocMain_D.ID <= 0 || receiptVocMain_D.TableID <= 0 || receiptVocMain_D.TableID != data.TableID || receiptVocMain_D.VoucherNo != data.VoucherNo)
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
    /// Runs on the thread pool: it clears both entries, then reloads main before detail, so callers
    /// afterwards find a warm cache.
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

    public static List<ReceiptVocMain_D> ReadData()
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

    /// <summary>
    /// Returns false without touching the cache when validation fails. The cache is cleared before
    /// the data-layer insert, so the next read reloads even if the insert throws.
    /// </summary>
    public static bool Insert(ReceiptVocMain_D Data, List<ReceiptVocDetail_D> DetailList)
    {
        try
        {
            if (IsDataOkforAdd(Data, DetailList))
            {
                ReceiptVocMainDal mainData = GetConvertToMainData(Data);
                List<ReceiptVocDetailDal> item = GetConvertThistoThat(DetailList);
                RemoveData();
                return ReceiptVocMainService_Dal.Insert(mainData, item);
            }
        }
        catch (Exception)
        {
            throw;
        }
        return false;
    }

    public static bool Update(int IDforUpdate, ReceiptVocMain_D Data, List<ReceiptVocDetail_D> DetailList)
    {
        try
        {
            if (IsDataOkforUpdate(IDforUpdate, Data, DetailList))
            {
                ReceiptVocMainDal mainData = GetConvertToMainData(Data);
                List<ReceiptVocDetailDal> item = GetConvertThistoThat(DetailList);
                RemoveData();
                return ReceiptVocMainService_Dal.Update(IDforUpdate, mainData, item);
            }
        }
        catch (Exception)
        {
            throw;
        }
        return false;
    }

    public static bool Delete(ReceiptVocMain_D data)
    {
        try
        {
            if (IsDataOkforDelete(data))
            {
                // Only the main record is converted and sent; no detail list is passed to the data
                // layer's Delete.
                ReceiptVocMainDal mainData = GetConvertToMainData(data);
                RemoveData();
                return ReceiptVocMainService_Dal.Delete(mainData);
            }
        }
        catch (Exception)
        {
            throw;
        }
        return false;
    }

    /// <summary>
    /// The stored record is looked up in LogginInformation.ReceiptVoucher_MainList, and its stored
    /// CreatedDate, not the caller's, decides the owner and date permission.
    /// </summary>
    public static bool ISUpdatePermition(ReceiptVocMain_D maindata)
    {
        if (maindata == null || maindata.ID <= 0 || maindata.VoucherNo <= 0)
        {
            return false;
        }
        ReceiptVocMain_D receiptVocMain_D = LogginInformation.ReceiptVoucher_MainList.Find((ReceiptVocMain_D x) => x.ID == maindata.ID);
        if (receiptVocMain_D == null)
        {
            return false;
        }
        return LogginInformation.AllowAndCheck_ByOwner_UpdatePermit(receiptVocMain_D.CreatedDate);
    }

    public static bool ISDeletePermition(ReceiptVocMain_D maindata)
    {
        if (maindata == null || maindata.ID <= 0 || maindata.VoucherNo <= 0)
        {
            return false;
        }
        ReceiptVocMain_D receiptVocMain_D = LogginInformation.ReceiptVoucher_MainList.Find((ReceiptVocMain_D x) => x.ID == maindata.ID);
        if (receiptVocMain_D == null)
        {
            return false;
        }
        return LogginInformation.AllowAndCheck_ByOwner_DeletePermit(receiptVocMain_D.CreatedDate);
    }

    /// <summary>
    /// Returns one more than the highest voucher number. The nullable cast makes Max yield null on
    /// an empty list instead of throwing, so the first voucher is 1. For example, a highest number
    /// of 41 gives 42.
    /// </summary>
    public static int GetVoucherNo_New()
    {
        int num = 1;
        int? num2 = LogginInformation.ReceiptVoucher_MainList.Max((ReceiptVocMain_D x) => (int?)x.VoucherNo);
        if (num2.HasValue)
        {
            num += num2.Value;
        }
        return num;
    }

    public static ReceiptVocMain_D GetaDataWithVocherNo(int voucherNo)
    {
        try
        {
            // A non-positive number gives a new empty object, but a positive number with no match
            // gives null, so callers must handle both.
            if (voucherNo <= 0)
            {
                return new ReceiptVocMain_D();
            }
            return ReadData().Find((ReceiptVocMain_D x) => x.VoucherNo == voucherNo);
        }
        catch (Exception)
        {
            throw;
        }
    }

    /// <summary>
    /// Matches the search text against the ledger name, the voucher number and the date text. A
    /// record with a null LedgerName is skipped entirely, even if its number would match.
    /// </summary>
    public static List<ReceiptVocMain_D> SearchData(string SearchItem, List<ReceiptVocMain_D> DataList)
    {
        List<ReceiptVocMain_D> list = new List<ReceiptVocMain_D>();
        foreach (ReceiptVocMain_D Data in DataList)
        {
            if (Data.LedgerName != null && (UtilityMethods_BAL.Contains(Data.LedgerName, SearchItem) || UtilityMethods_BAL.Contains(Data.VoucherNo.ToString(), SearchItem) || UtilityMethods_BAL.Contains(Data.VoucherDate.ToString(), SearchItem)))
            {
                list.Add(Data);
            }
        }
        return list;
    }

    /// <summary>
    /// Groups detail rows by voucher number and finds each group's main record and debit ledger. It
    /// joins the names of detail ledgers that differ from the debit ledger and sets the main
    /// LedgerName to "A, B       By  C". First throws when a detail voucher has no main record or
    /// its ledger is missing from LedgerList.
    /// </summary>
    private static List<ReceiptVocMain_D> GetListValues_WithTheirRespectiveLedger()
    {
        List<ReceiptVocMain_D> list = UtilityMethods_BAL.GetSortedList_ByDateValue(LogginInformation.ReceiptVoucher_MainList, SortOrder.ASC);
        List<ReceiptVocDetail_D> receiptVoucher_DetailList = LogginInformation.ReceiptVoucher_DetailList;
        if (receiptVoucher_DetailList.Count > 0 && list.Count > 0)
        {
            foreach (IGrouping<int, ReceiptVocDetail_D> item in receiptVoucher_DetailList.GroupBy((ReceiptVocDetail_D x) => x.VoucherNo))
            {
                int LedgerIDMain = list.First((ReceiptVocMain_D x) => x.VoucherNo == item.Key).LedgerIDDebit;
                string ledgerNameMain = LogginInformation.LedgerList.First((Ledger_D x) => x.ID == LedgerIDMain).LedgerName;
                string allNames = "";
                foreach (ReceiptVocDetail_D item2 in item)
                {
                    if (item2.LedgerID != LedgerIDMain)
                    {
                        allNames = allNames + item2.LedgerName + ", ";
                    }
                }
                if (allNames.Length > 0)
                {
                    // Drops the trailing ", " left after the last name.
                    string finalnames = allNames.Remove(allNames.Length - 2);
                    list.First((ReceiptVocMain_D x) => x.VoucherNo == item.Key).LedgerName = finalnames + "       By  " + ledgerNameMain;
                }
            }
        }
        return list;
    }

    /// <summary>
    /// Builds "main, detail1, detail2" from cached detail rows with this voucher number. Unlike the
    /// grouped helper, detail ledgers equal to the main one are not filtered out. With main "M" and
    /// details "A" and "B", the result is "M, A, B"; with no details it is just "M".
    /// </summary>
    public static string GetLedgerAllNames_WithDetail(int voucherNo, string mainledgerName)
    {
        try
        {
            if (voucherNo <= 0)
            {
                return mainledgerName;
            }
            IEnumerable<ReceiptVocDetail_D> source = ReadData_detail().Where((ReceiptVocDetail_D x) => x.VoucherNo == voucherNo);
            string allnames = string.Empty;
            foreach (ReceiptVocDetail_D item in source)
            {
                allnames = allnames + item.LedgerName + ", ";
            }
            if (allnames.Length > 0)
            {
                return mainledgerName = mainledgerName + ", " + allnames.Remove(allnames.Length - 2);
            }
            return mainledgerName;
        }
        catch (Exception)
        {
            throw;
        }
    }
}
