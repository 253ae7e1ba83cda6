/*
 * Business-layer service for contra vouchers, which pair one header (a debit ledger and its total)
 * with detail lines (credit ledgers and amounts) that share its voucher number. Header and detail
 * lists are read through one static cache, keyed by each table's ID and filled from the data layer
 * on first read. The cache is cleared before each insert, update or delete, so the next read
 * reloads. Writes first validate, then convert to data-layer objects stamped with the signed-in
 * user and the current time. Voucher numbering, single-voucher lookup and the permission checks
 * read LogginInformation.ContraVoucher_MainList, not the cache.
 */
using BusinessLogic_Library.Utility;
using DataAccess_Library.BacisTables;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;

namespace BusinessLogic_Library.AllBasicsTablesData
{
    public sealed class ContraVocMain_Service
    {
        /// <summary>
        /// One cache instance holds both lists, the header list under Key and the detail list under
        /// Keydetail, so RemoveData can clear them together.
        /// </summary>
        static readonly UiCacheMemory cacheMemory = new UiCacheMemory();

        static int Key { get; } = GetTableID();

        static int Keydetail { get; } = GetTableIDdetail();

        /// <summary>
        /// Loads through ContraVocDetail_Service on first use or after RemoveData, but stores the
        /// lines under this class's key, so writes made here invalidate the detail list too.
        /// </summary>
        internal static List<ContraVocDetail_D> ReadData_detail()
        {
            try
            {
                return cacheMemory.GetOrAdd(Keydetail, () => { return ContraVocDetail_Service.LoadDatafromDatabase(); });
            }
            catch (Exception)
            {
                throw;
            }
        }

        public static string GetTableNamedetail()
        {
            return ContraVocDetailService_Dal.GetTableName();
        }

        public static int GetTableIDdetail()
        {
            return ContraVocDetailService_Dal.GetTableID();
        }

        public static string GetTableName()
        {
            return ContraVocMainService_Dal.GetTableName();
        }

        public static int GetTableID()
        {
            return ContraVocMainService_Dal.GetTableID();
        }

        /// <summary>
        /// Called before every write so that later ReadData and ReadData_detail calls reload from
        /// the database instead of returning stale lists.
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
        /// Rows whose LedgerIDDebit is zero or less keep the default LedgerName, and SearchData
        /// skips rows whose LedgerName is null. The result is returned sorted ascending by
        /// GetSortedList_ByDateValue.
        /// </summary>
        private static List<ContraVocMain_D> LoadDatafromDatabase()
        {
            List<ContraVocMain_D> list = new List<ContraVocMain_D>();
            List<ContraVocMainDal> dalaList = ContraVocMainService_Dal.ReadData();
            foreach (ContraVocMainDal item in dalaList)
            {
                ContraVocMain_D data = new ContraVocMain_D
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
                if (item.LedgerIDDebit > 0)
                {
                    data.LedgerName = Ledger_Service.GetLedgerName(item.LedgerIDDebit);
                }
                list.Add(data);
            }
            return UtilityMethods_BAL.GetSortedList_ByDateValue(list, SortOrder.ASC);
        }

        /// <summary>
        /// Replaces CreatedBy, CreatedDate and CreatedByUserID with the signed-in user and the
        /// current time, so updates and deletes carry the acting user rather than the original
        /// creator. A null input yields an empty data-layer object.
        /// </summary>
        private static ContraVocMainDal GetConvertToMainData(ContraVocMain_D item)
        {
            if (item != null)
            {
                string CreatedBy = LogginInformation.Default_UserName();
                DateTime CreatedDate = DateTime.Now;
                int CreatedByUserID = LogginInformation.UserID;

                ContraVocMainDal data = new ContraVocMainDal
                {
                    ID = item.ID,
                    TableID = item.TableID,
                    CreatedBy = CreatedBy,
                    CreatedDate = CreatedDate,
                    CreatedByUserID = CreatedByUserID,
                    VoucherNo = item.VoucherNo,
                    VoucherDate = item.VoucherDate,
                    DebitAmountTotal = item.DebitAmountTotal,
                    LedgerIDDebit = item.LedgerIDDebit
                };
                return data;
            }
            return new ContraVocMainDal();
        }

        /// <summary>
        /// The user and timestamp are read once before the loop, so every line in one batch gets
        /// the same CreatedDate.
        /// </summary>
        private static List<ContraVocDetailDal> GetConvertThistoThat(List<ContraVocDetail_D> DataList)
        {
            try
            {
                List<ContraVocDetailDal> rList = new List<ContraVocDetailDal>();
                string CreatedBy = LogginInformation.Default_UserName();
                DateTime CreatedDate = DateTime.Now;
                int CreatedByUserID = LogginInformation.UserID;
                foreach (ContraVocDetail_D item in DataList)
                {
                    ContraVocDetailDal itemdal = new ContraVocDetailDal
                    {
                        ID = item.ID,
                        TableID = item.TableID,
                        CreatedBy = CreatedBy,
                        CreatedDate = CreatedDate,
                        CreatedByUserID = CreatedByUserID,
                        VoucherNo = item.VoucherNo,
                        VoucherDate = item.VoucherDate,
                        LedgerID = item.LedgerID,
                        CreditAmount = item.CreditAmount,
                        Narration = item.Narration                       
                    };
                    rList.Add(itemdal);
                }
                return rList;
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// Returns false for a null header, a voucher number or debit total of zero or less, an
        /// empty detail list, any line whose voucher number differs from the header's, or any line
        /// with a credit of zero or less. The list must not be null, because its Count is read.
        /// </summary>
        public static bool IsDataOkforAdd(ContraVocMain_D Data, List<ContraVocDetail_D> list)
        {
            if (Data == null)
            {
                return false;
            }
            if (Data.VoucherNo <= 0)
            {
                return false;
            }
            if (Data.DebitAmountTotal <= 0)
            {
                return false;
            }
            if (list.Count <= 0)
            {
                return false;
            }
            foreach (ContraVocDetail_D item in list)
            {
                if (Data.VoucherNo != item.VoucherNo)
                {
                    return false;
                }
                if (item.CreditAmount <= 0)
                {
                    return false;
                }
                if (item.CreditAmount == 0)
                {
                    return false;
                }
            }
            return true;
        }

        /// <summary>
        /// Data must not be null. The method also requires a cached record with this ID whose
        /// TableID and VoucherNo match the incoming data, so neither can change through an update.
        /// It then checks update permission and applies the add rules.
        /// </summary>
        public static bool IsDataOkforUpdate(int Idforupdate, ContraVocMain_D Data, List<ContraVocDetail_D> list)
        {
            if (Idforupdate != Data.ID)
            {
                return false;
            }
            //---Check this data is available or not
            ContraVocMain_D data = ReadData().Find(x => x.ID == Idforupdate);
            if (data == null || data.ID <= 0 || data.TableID <= 0 || data.TableID != Data.TableID || data.VoucherNo != Data.VoucherNo)
            {
                return false;
            }
            //--check Update permition
            if (!ISUpdatePermition(Data))
            {
                return false;
            }
            return IsDataOkforAdd(Data, list);
        }

        /// <summary>
        /// Detail lines are not checked here; only the header's existence in the cache and the
        /// delete permission decide the result.
        /// </summary>
        public static bool IsDataOkforDelete(ContraVocMain_D data)
        {
            if (data == null || data.ID <= 0)
            {
                return false;
            }
            //---Check this data is available or not
            ContraVocMain_D data_check = ReadData().Find(x => x.ID == data.ID);
            if (data_check == null || data_check.ID <= 0 || data_check.TableID <= 0 || data_check.TableID != data.TableID || data_check.VoucherNo != data.VoucherNo)
            {
                return false;
            }
            //--check Delete permition
            if (!ISDeletePermition(data))
            {
                return false;
            }
            return true;
        }

        /// <summary>
        /// Runs on a thread-pool thread so callers can await the reload; the header list is loaded
        /// before the detail list.
        /// </summary>
        public static async Task ReloadDataAsync()
        {
            await Task.Run(() =>
            {
                RemoveData();
                ReadData();
                ReadData_detail();
            });
        }

        public static List<ContraVocMain_D> ReadData()
        {
            try
            {
                return cacheMemory.GetOrAdd(Key, () => { return LoadDatafromDatabase(); });
            }
            catch (Exception)
            {
                throw;
            }
        }
        /// <summary>
        /// When validation fails, the method returns false and leaves the cache alone. Otherwise it
        /// clears the cache before the data-layer insert, so the cache stays cleared even if that
        /// insert returns false or throws.
        /// </summary>
        public static bool Insert(ContraVocMain_D Data, List<ContraVocDetail_D> DetailList)
        {
            try
            {
                if (IsDataOkforAdd(Data, DetailList))
                {
                    ContraVocMainDal MainData = GetConvertToMainData(Data);
                    List<ContraVocDetailDal> SubDatalist = GetConvertThistoThat(DetailList);
                    RemoveData();
                    return ContraVocMainService_Dal.Insert(MainData, SubDatalist);
                }
            }
            catch (Exception)
            {
                throw;
            }
            return false;
        }

        /// <summary>
        /// Same flow as Insert, validated by IsDataOkforUpdate, with IDforUpdate passed to the data
        /// layer.
        /// </summary>
        public static bool Update(int IDforUpdate, ContraVocMain_D Data, List<ContraVocDetail_D> DetailList)
        {
            try
            {
                if (IsDataOkforUpdate(IDforUpdate, Data, DetailList))
                {
                    ContraVocMainDal MainData = GetConvertToMainData(Data);
                    List<ContraVocDetailDal> SubDatalist = GetConvertThistoThat(DetailList);
                    RemoveData();
                    return ContraVocMainService_Dal.Update(IDforUpdate, MainData, SubDatalist);
                }
            }
            catch (Exception)
            {
                throw;
            }
            return false;
        }

        /// <summary>
        /// Only the header goes to the data layer.
        /// </summary>
        public static bool Delete(ContraVocMain_D data)
        {
            try
            {
                if (IsDataOkforDelete(data))
                {
                    ContraVocMainDal Data = GetConvertToMainData(data);
                    RemoveData();
                    return ContraVocMainService_Dal.Delete(Data);
                }
            }
            catch (Exception)
            {
                throw;
            }
            return false;
        }

        /// <summary>
        /// Checks whether the signed-in user may update this voucher
        /// </summary>
        /// <param name="maindata"></param>
        /// <returns></returns>
        public static bool ISUpdatePermition(ContraVocMain_D maindata)
        {
            if (maindata == null || maindata.ID <= 0 || maindata.VoucherNo <= 0)
            {
                return false;
            }
            // The stored CreatedDate is found by ID in the login's voucher list and passed to the
            // owner-based permit check; an ID missing from that list is refused.
            ContraVocMain_D dataCheck = LogginInformation.ContraVoucher_MainList.Find(x => x.ID == maindata.ID);
            if (dataCheck != null && LogginInformation.AllowAndCheck_ByOwner_UpdatePermit(dataCheck.CreatedDate))
            {
                return true;
            }
            return false;
        }

        /// <summary>
        /// Checks whether the signed-in user may delete this voucher
        /// </summary>
        /// <param name="maindata"></param>
        /// <returns></returns>
        public static bool ISDeletePermition(ContraVocMain_D maindata)
        {
            if (maindata == null || maindata.ID <= 0 || maindata.VoucherNo <= 0)
            {
                return false;
            }
            ContraVocMain_D dataCheck = LogginInformation.ContraVoucher_MainList.Find(x => x.ID == maindata.ID);
            if (dataCheck != null && LogginInformation.AllowAndCheck_ByOwner_DeletePermit(dataCheck.CreatedDate))
            {
                return true;
            }
            return false;
        }

        /// <summary>
        /// Adds one to the highest VoucherNo, so a highest of 7 gives 8. The int? cast makes Max
        /// return null on an empty list instead of throwing, so the first voucher gets 1.
        /// </summary>
        public static int GetVoucherNo_New()
        {
            int _number = 1;
            int? Maxid = LogginInformation.ContraVoucher_MainList.Max(x => (int?)x.VoucherNo);
            if (Maxid != null)
            {
                _number += (int)Maxid;
            }
            return _number;
        }

        /// <summary>
        /// Returns a new empty object, never null, when the number is zero or less or has no match.
        /// </summary>
        public static ContraVocMain_D GetaDataWithVocherNo(int voucherNo)
        {
            List<ContraVocMain_D> datalist = new List<ContraVocMain_D>();
            if (voucherNo > 0)
            {
                datalist = LogginInformation.ContraVoucher_MainList.Where(x => x.VoucherNo == voucherNo).ToList();
            }
            ContraVocMain_D data = new ContraVocMain_D();
            if (datalist.Count > 0)
            {
                data = datalist.First(x => x.VoucherNo == voucherNo);
            }
            return data;
        }

        //----------------- Search Code--------------------------
        //------Data from data page will search here
        public static List<ContraVocMain_D> SearchData(string SearchItem, List<ContraVocMain_D> DataList)
        {
            // A match on the ledger name, voucher number or voucher date text is enough, but items
            // with a null LedgerName are excluded whatever else matches.
            List<ContraVocMain_D> list = new List<ContraVocMain_D>();
            foreach (ContraVocMain_D item in DataList)
            {
                if (item.LedgerName != null)
                {
                    if (UtilityMethods_BAL.Contains(item.LedgerName, SearchItem) ||
                        UtilityMethods_BAL.Contains(item.VoucherNo.ToString(), SearchItem) ||
                        UtilityMethods_BAL.Contains(item.VoucherDate.ToString(), SearchItem))
                    {
                        list.Add(item);
                    }
                }
            }
            return list;
        }

        /// <summary>
        /// For example, header "Cash" with lines "Bank A" and "Bank B" gives "Cash, Bank A, Bank
        /// B". A voucher number of zero or less, or a voucher with no lines, returns mainledgerName
        /// unchanged.
        /// </summary>
        public static string GetLedgerAllNames_WithDetail(int voucherNo, string mainledgerName)
        {
            if (voucherNo <= 0)
            {
                return mainledgerName;
            }
            var detailList = from item in ReadData_detail() where item.VoucherNo == voucherNo select item;
            string _alldetailBanks = string.Empty;
            foreach (ContraVocDetail_D item in detailList)
            {
                _alldetailBanks += item.LedgerName + ", ";
            }
            if (_alldetailBanks.Length > 0)
            {
                // Remove drops the trailing ", " added after the last detail name.
                return mainledgerName += ", " + _alldetailBanks.Remove(_alldetailBanks.Length - 2);
            }
            return mainledgerName;
        }
    }
}
