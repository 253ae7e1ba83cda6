/*
 * Stores interest-calculation vouchers, each made of a main row plus detail entries, and computes
 * per-voucher totals while loading them. InterstCalculationMain_D carries both the stored fields
 * and summary fields that only LoadDatafromDatabase fills; the summary fields are never written
 * back. The service keeps the main and detail lists in one cacheMemory, under Key and Keydetail.
 * Loading the main list reads the detail list, groups entries by VoucherNoMain and runs
 * InterstCalculationDetail_Service.Get_InterestCalculation2 for each voucher. Every write
 * validates first, clears both cache entries, then hands the main value, and for insert and update
 * the detail values, to InterstCalculationMainService_Dal in one call.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using BusinessLogic_Library.Utility;
using DataAccess_Library.BacisTables;

namespace BusinessLogic_Library.AllBasicsTablesData
{
    /// <summary>
    /// The ISortable methods expose ToDateforInterst, NameofCustomer and BalanceWithInterst as the
    /// date, string and decimal sort keys.
    /// </summary>
    public sealed class InterstCalculationMain_D : CommanFeilds_BAL, ISortable_DateTime, ISortable_String, ISortable_Decimal
    {
        public int VoucherNo { set; get; }
        public string NameofCustomer { set; get; } = string.Empty;
        public string Address { set; get; } = string.Empty;
        public DateTime ToDateforInterst { set; get; }
        public decimal InterstRate { set; get; }
        /// <summary>
        /// Read from and written to the DAL field Compaund_InterstRate, and passed on as the
        /// compounding argument of Get_InterestCalculation2.
        /// </summary>
        public int Compaunding_Month_InterstRate { set; get; }
        public bool ISInterstMonthely { set; get; }
        public bool ISInterstYearly { set; get; }
        public int DayLess { set; get; }
        /// <summary>
        /// Chooses the DrCrEnum passed to the calculation: true gives Dr and false gives Cr.
        /// </summary>
        public bool DayLess_DrAmount { set; get; }
        public DateTime Sortby_DateTime()
        {
            return ToDateforInterst;
        }
        public string Sortby_String()
        {
            // A null NameofCustomer sorts as an empty string.
            string retunitem = string.Empty;
            if (NameofCustomer != null)
            {
                retunitem = NameofCustomer;
            }
            return retunitem;
        }
        public decimal Sortby_Decimal()
        {
            return BalanceWithInterst;
        }
        /// <summary>
        /// From here on, the values are computed by LoadDatafromDatabase from the detail entries.
        /// They stay at their defaults (zero, default DateTime, empty DrCrValue) for a voucher with
        /// no entries.
        /// </summary>
        public int TotalEnteries { set; get; }
        public DateTime StartDateEntery { set; get; }
        public DateTime EndDateEntery { set; get; }
        public decimal TotalDebitAmount { set; get; }
        public decimal TotalCreditAmount { set; get; }
        public decimal BalanceAmount { set; get; }
        public string DrCrValue { set; get; } = string.Empty;
        public decimal TotalInterstAmount { set; get; }
        public decimal BalanceWithInterst { set; get; }
    }
}
////////////////////////////////////////////////////////Main Service////////////////////////////////////////////////////////////
namespace BusinessLogic_Library.AllBasicsTablesData
{
    public sealed class InterstCalculationMain_Service
    {
        //Detail Table
        private static readonly UiCacheMemory cacheMemory = new UiCacheMemory();
        /// <summary>
        /// Holds the detail entries of all vouchers under Keydetail. The main loader calls it, so
        /// building the main list also fills the detail entry.
        /// </summary>
        internal static List<InterstCalculationDetail_D> ReadData_detail()
        {
            try
            {
                return cacheMemory.GetOrAdd(Keydetail, () => InterstCalculationDetail_Service.LoadDatafromDatabase());
            }
            catch (Exception)
            {
                throw;
            }
        }

        public static string GetTableNamedetail()
        {
            return InterstCalculationDetailService_Dal.GetTableName();
        }
        public static int GetTableIDdetail()
        {
            return InterstCalculationDetailService_Dal.GetTableID();
        }
        // Main Table
        private static int Key { get; } = GetTableID();
        /// <summary>
        /// Both keys are read once from the DAL table IDs at type initialization, and both share
        /// the one cacheMemory instance.
        /// </summary>
        private static int Keydetail { get; } = GetTableIDdetail();
        public static string GetTableName()
        {
            return InterstCalculationMainService_Dal.GetTableName();
        }
        public static int GetTableID()
        {
            return InterstCalculationMainService_Dal.GetTableID();
        }

        /// <summary>
        /// Both entries are removed together because the main list embeds totals computed from the
        /// details. Dropping only one would leave the other out of step after a write.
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
        /// Builds the list that ReadData caches. First it maps the stored main rows, then it
        /// enriches each row with totals computed from its detail entries.
        /// </summary>
        private static List<InterstCalculationMain_D> LoadDatafromDatabase()
        {
            var MasterList = new List<InterstCalculationMain_D>();
            foreach (var item in InterstCalculationMainService_Dal.ReadData())
            {
                var bsItem = new InterstCalculationMain_D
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
                    Compaunding_Month_InterstRate = item.Compaund_InterstRate,
                    ISInterstMonthely = item.ISInterstMonthely,
                    ISInterstYearly = item.ISInterstYearly,
                    DayLess = item.DayLess,
                    DayLess_DrAmount = item.DayLess_DrAmount
                };
                MasterList.Add(bsItem);
            }

            //Addig Detail
            var allDetail = ReadData_detail();
            foreach (var item in MasterList)
            {
                // Entries are matched to a voucher by VoucherNoMain equal to VoucherNo, searching
                // the whole detail list for each voucher.
                var detailList = allDetail.Where(x => x.VoucherNoMain == item.VoucherNo).ToList();
                if (detailList.Count > 0)
                {
                    var drCrvalue = item.DayLess_DrAmount ? DrCrEnum.Dr : DrCrEnum.Cr;
                    // A monthly flag passes InterstRate unchanged. A yearly flag divides it by 12,
                    // so 12 becomes 1. With neither flag set the calculation receives 0, and when
                    // both are set the monthly flag wins.
                    decimal interstPerAnum = 0;
                    if (item.ISInterstMonthely)
                    {
                        interstPerAnum = item.InterstRate;
                    }
                    else if (item.ISInterstYearly)
                    {
                        interstPerAnum = item.InterstRate / 12;
                    }

                    var getList = InterstCalculationDetail_Service.Get_InterestCalculation2(detailList, interstPerAnum, item.Compaunding_Month_InterstRate, item.ToDateforInterst, item.DayLess, drCrvalue);
                    // The first and last returned rows supply the start and end dates and the
                    // closing balance, balance with interest and Dr/Cr text. The totals are sums
                    // over all rows: debits 100 and 50 with a credit of 30 give TotalDebitAmount
                    // 150 and TotalCreditAmount 30.
                    if (getList.Count > 0)
                    {
                        var first = getList.First();
                        var last = getList.Last();
                        item.StartDateEntery = first.VoucherDate;
                        item.TotalEnteries = getList.Count;
                        item.EndDateEntery = last.VoucherDate;
                        item.BalanceAmount = last.BalanceAmount;
                        item.BalanceWithInterst = last.BalanceWithInterst;
                        item.DrCrValue = last.DrCrValue;
                        item.TotalDebitAmount = getList.Sum(x => x.DebitAmount);
                        item.TotalCreditAmount = getList.Sum(x => x.CreditAmount);
                        item.TotalInterstAmount = getList.Sum(x => x.Interst_PerDay_Amount);
                    }
                }
            }

            // Sorted ascending by ToDateforInterst, the value that Sortby_DateTime returns.
            return UtilityMethods_BAL.GetSortedList_ByDateValue(MasterList, SortOrder.ASC);
        }
        /// <summary>
        /// A null item gives an empty InterstCalculationMainDal rather than null. The audit fields
        /// are always set to the current user and DateTime.Now, not copied from item.
        /// </summary>
        private static InterstCalculationMainDal GetConvertToMainData(InterstCalculationMain_D item)
        {
            if (item != null)
            {
                var createdBy = LogginInformation.Default_UserName();
                var createdDate = DateTime.Now;
                var Dalvalue = new InterstCalculationMainDal
                {
                    ID = item.ID,
                    TableID = item.TableID,
                    CreatedBy = createdBy,
                    CreatedDate = createdDate,
                    CreatedByUserID = LogginInformation.UserID,
                    VoucherNo = item.VoucherNo,
                    NameofCustomer = item.NameofCustomer,
                    Address = item.Address,
                    ToDateforInterst = item.ToDateforInterst,
                    InterstRate = item.InterstRate,
                    Compaund_InterstRate = item.Compaunding_Month_InterstRate,
                    ISInterstMonthely = item.ISInterstMonthely,
                    ISInterstYearly = item.ISInterstYearly,
                    DayLess = item.DayLess,
                    DayLess_DrAmount = item.DayLess_DrAmount
                };
                return Dalvalue;
            }
            return new InterstCalculationMainDal();
        }
        /// <summary>
        /// The audit values are taken once before the loop, so every detail row of a single write
        /// carries the same user and timestamp.
        /// </summary>
        private static List<InterstCalculationDetailDal> GetConvertThistoThat(List<InterstCalculationDetail_D> DataList)
        {
            try
            {
                var newdataList = new List<InterstCalculationDetailDal>();
                var createdBy = LogginInformation.Default_UserName();
                var createdDate = DateTime.Now;
                var createdbyUserId = LogginInformation.UserID;
                foreach (var item in DataList)
                {
                    var Dalvalue = new InterstCalculationDetailDal
                    {
                        ID = item.ID,
                        TableID = item.TableID,
                        CreatedBy = createdBy,
                        CreatedDate = createdDate,
                        CreatedByUserID = createdbyUserId,
                        VoucherNoMain = item.VoucherNoMain,
                        VoucherDate = item.VoucherDate,
                        DebitAmount = item.DebitAmount,
                        CreditAmount = item.CreditAmount,
                        Narration = item.Narration,
                        Descripition_Entery = item.Descripition_Entery,
                    };
                    newdataList.Add(Dalvalue);
                }
                return newdataList;
            }
            catch (Exception)
            {
                throw;
            }
        }
        /// <summary>
        /// These rules serve both insert and update: a positive voucher number, a customer name
        /// that passes IsContainsLetter, at least one detail entry, and every entry tied to this
        /// voucher number.
        /// </summary>
        public static bool IsDataOkforAdd(InterstCalculationMain_D Data, List<InterstCalculationDetail_D> DetailList)
        {
            if (Data == null)
            {
                return false;
            }
            if (Data.VoucherNo <= 0)
            {
                return false;
            }
            if (string.IsNullOrEmpty(Data.NameofCustomer))
            {
                return false;
            }
            if (!UtilityMethods_BAL.IsContainsLetter(Data.NameofCustomer))
            {
                return false;
            }
            if (DetailList.Count <= 0)
            {
                return false;
            }
            foreach (var item in DetailList)
            {
                if (Data.VoucherNo != item.VoucherNoMain)
                {
                    return false;
                }
                // Amounts may not be negative, and an entry must carry at least one non-zero side.
                // Debit 0 with credit 0 is refused, while debit 100 with credit 20 passes.
                if (item.DebitAmount < 0 || item.CreditAmount < 0)
                {
                    return false;
                }
                else if (item.DebitAmount == 0 && item.CreditAmount == 0)
                {
                    return false;
                }
            }
            return true;
        }
        /// <summary>
        /// The stored row must match on ID, TableID and VoucherNo, so an update cannot move a
        /// voucher to another number. After that, the owner permit and all insert rules are applied
        /// to the new data.
        /// </summary>
        public static bool IsDataOkforUpdate(int Idforupdate, InterstCalculationMain_D Data, List<InterstCalculationDetail_D> list)
        {
            if (Idforupdate != Data.ID)
            {
                return false;
            }
            var findthis = ReadData().Find(x => x.ID == Idforupdate);
            if (findthis == null || findthis.ID <= 0 || findthis.TableID <= 0 || findthis.TableID != Data.TableID || findthis.VoucherNo != Data.VoucherNo)
            {
                return false;
            }
            if (!ISUpdatePermition(Data))
            {
                return false;
            }
            if (!IsDataOkforAdd(Data, list))
            {
                return false;
            }
            return true;
        }
        /// <summary>
        /// Uses the same identity match as update, followed by the owner-based delete permit.
        /// Detail entries are not checked, since only the main value goes to the DAL delete.
        /// </summary>
        public static bool IsDataOkforDelete(InterstCalculationMain_D data)
        {
            if (data == null || data.ID <= 0)
            {
                return false;
            }
            var findthis = ReadData().Find(x => x.ID == data.ID);
            if (findthis == null || findthis.ID <= 0 || findthis.TableID <= 0 || findthis.TableID != data.TableID || findthis.VoucherNo != data.VoucherNo)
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
        /// Clears both entries and rebuilds them on the thread pool, detail first, before the main
        /// list, whose loader also reads details through ReadData_detail.
        /// </summary>
        public static async Task ReloadDataAsync()
        {
            await Task.Run(() =>
            {
                RemoveData();
                ReadData_detail();
                ReadData();
            });
        }
        public static List<InterstCalculationMain_D> ReadData()
        {
            try
            {
                // The permission checks, the validity checks and GetVoucherNo_New all read this
                // main entry.
                return cacheMemory.GetOrAdd(Key, () => LoadDatafromDatabase());
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// Returns the DAL result rather than a fixed true. Both cache entries are cleared before
        /// the DAL call, whatever that call returns.
        /// </summary>
        public static bool Insert(InterstCalculationMain_D Data, List<InterstCalculationDetail_D> DetailList)
        {
            try
            {
                if (IsDataOkforAdd(Data, DetailList))
                {
                    var DalValue = GetConvertToMainData(Data);
                    var DetailDalValue = GetConvertThistoThat(DetailList);
                    RemoveData();
                    return InterstCalculationMainService_Dal.Insert(DalValue, DetailDalValue);
                }
            }
            catch (Exception)
            {
                throw;
            }
            return false;
        }
        /// <summary>
        /// The main and detail values go to the DAL together in one Update call, keyed by
        /// IDforUpdate.
        /// </summary>
        public static bool Update(int IDforUpdate, InterstCalculationMain_D Data, List<InterstCalculationDetail_D> DetailList)
        {
            try
            {
                if (IsDataOkforUpdate(IDforUpdate, Data, DetailList))
                {
                    var MaindalValue = GetConvertToMainData(Data);
                    var detaildalvalue = GetConvertThistoThat(DetailList);
                    RemoveData();
                    return InterstCalculationMainService_Dal.Update(IDforUpdate, MaindalValue, detaildalvalue);
                }
            }
            catch (Exception)
            {
                throw;
            }
            return false;
        }
        /// <summary>
        /// Only the main value is passed to the DAL delete.
        /// </summary>
        public static bool Delete(InterstCalculationMain_D data)
        {
            try
            {
                if (IsDataOkforDelete(data))
                {
                    var DalValue = GetConvertToMainData(data);
                    RemoveData();
                    return InterstCalculationMainService_Dal.Delete(DalValue);
                }
            }
            catch (Exception)
            {
                throw;
            }
            return false;
        }

        /// <summary>
        /// Unlike the validity checks, this requires a positive VoucherNo rather than a positive
        /// TableID. The permit is judged on the stored row's CreatedDate, and no stored row with
        /// the ID gives false.
        /// </summary>
        public static bool ISUpdatePermition(InterstCalculationMain_D maindata)
        {
            if (maindata == null || maindata.ID <= 0 || maindata.VoucherNo <= 0)
            {
                return false;
            }
            var find = ReadData().Find(x => x.ID == maindata.ID);
            if (find != null)
            {
                if (LogginInformation.AllowAndCheck_ByOwner_UpdatePermit(find.CreatedDate))
                {
                    return true;
                }
            }
            return false;
        }
        public static bool ISDeletePermition(InterstCalculationMain_D maindata)
        {
            if (maindata == null || maindata.ID <= 0 || maindata.VoucherNo <= 0)
            {
                return false;
            }
            var find = ReadData().Find(x => x.ID == maindata.ID);
            if (find != null)
            {
                if (LogginInformation.AllowAndCheck_ByOwner_DeletePermit(find.CreatedDate))
                {
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// The cast to int? makes Max return null on an empty list, so the first voucher number is
        /// 1. With a highest number of 41 the next is 42, and numbers below the highest are not
        /// reused.
        /// </summary>
        public static int GetVoucherNo_New()
        {
            int newNo = 1;
            var Maxnumber = ReadData().Max(x => (int?)x.VoucherNo);
            if (Maxnumber != null)
            {
                newNo += Maxnumber.Value;
            }
            return newNo;
        }
        /// <summary>
        /// Searches the list passed in, not the cache, and skips rows with a null name, address or
        /// DrCrValue. Decimals are matched on their value rounded to two places, so 12.3456 is
        /// searched as "12.35". Dates are matched on their long date text, and both are formatted
        /// in the current culture.
        /// </summary>
        public static List<InterstCalculationMain_D> SearchData(string SearchValue, List<InterstCalculationMain_D> DataList)
        {
            var SearchList = new List<InterstCalculationMain_D>();
            foreach (var dt in DataList)
            {
                if (dt.NameofCustomer != null && dt.Address != null && dt.DrCrValue != null)
                {
                    if (UtilityMethods_BAL.Contains(dt.NameofCustomer, SearchValue) || UtilityMethods_BAL.Contains(dt.Address, SearchValue) || UtilityMethods_BAL.Contains(dt.DrCrValue, SearchValue) || UtilityMethods_BAL.Contains(Math.Round(dt.InterstRate, 2).ToString(), SearchValue) || UtilityMethods_BAL.Contains(Math.Round(dt.TotalInterstAmount, 2).ToString(), SearchValue) || UtilityMethods_BAL.Contains(Math.Round(dt.TotalDebitAmount, 2).ToString(), SearchValue) || UtilityMethods_BAL.Contains(Math.Round(dt.TotalCreditAmount, 2).ToString(), SearchValue) || UtilityMethods_BAL.Contains(Math.Round(dt.BalanceAmount, 2).ToString(), SearchValue) || UtilityMethods_BAL.Contains(Math.Round(dt.BalanceWithInterst, 2).ToString(), SearchValue) || UtilityMethods_BAL.Contains(dt.StartDateEntery.ToLongDateString(), SearchValue) || UtilityMethods_BAL.Contains(dt.EndDateEntery.ToLongDateString(), SearchValue) || UtilityMethods_BAL.Contains(dt.ToDateforInterst.ToLongDateString(), SearchValue))
                    {
                        SearchList.Add(dt);
                    }
                }
            }
            return SearchList;
        }

        /// <summary>
        /// Never returns null. A new, empty InterstCalculationMain_D with ID 0 comes back when
        /// voucherNo is not positive or no row has it. When several rows share the number, the
        /// first in list order is returned.
        /// </summary>
        public static InterstCalculationMain_D GetaDataWithVocherNo(int voucherNo)
        {
            var getlist = new List<InterstCalculationMain_D>();
            if (voucherNo > 0)
            {
                getlist = ReadData().Where(x => x.VoucherNo == voucherNo).ToList();
            }
            var getThis = new InterstCalculationMain_D();
            if (getlist.Count > 0)
            {
                getThis = getlist.First(x => x.VoucherNo == voucherNo);
            }
            return getThis;
        }
    }
}
