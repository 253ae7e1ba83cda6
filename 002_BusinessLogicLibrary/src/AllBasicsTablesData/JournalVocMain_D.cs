/*
 * Holds journal voucher headers and the service that caches, validates and writes them together
 * with their detail rows. Header and detail lists load lazily into one static UiCacheMemory, keyed
 * by the two table IDs read from the data-access layer. Insert, Update and Delete first validate
 * the data, then convert it into data-access rows stamped with the current user and time. They
 * then clear both cache entries and pass the rows to JournalVocMainService_Dal, so the next
 * ReadData or ReadData_detail reloads from the database. Permission checks and voucher-number
 * helpers read the lists held in LogginInformation rather than this cache.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using DataAccess_Library.BacisTables;
using BusinessLogic_Library.Utility;

namespace BusinessLogic_Library.AllBasicsTablesData
{
    public sealed class JournalVocMain_D : CommanFeilds_BAL, ISortable_DateTime, ISortable_Integer
    {
        public int VoucherNo { get; set; }
        public DateTime VoucherDate { get; set; }
        public decimal DebitAmountTotal { get; set; }
        public decimal CreditAmountTotal { get; set; }

        // Interface ISortable_DateTime Implemention
        public DateTime Sortby_DateTime()
        {
            return this.VoucherDate;
        }

        // Interface ISortable_Integer Implemention
        public int Sortby_Integer()
        {
            return this.ID;
        }

        /// <summary>
        /// LoadDatafromDatabase leaves this empty; SearchData matches on it.
        /// </summary>
        public string LedgerName { get; set; } = string.Empty;
    }


    public class JournalVocMain_Service
    {
        #region   Tables Info and cachlinng        
        /// <summary>
        /// One cache shared by every call, holding both the header list and the detail list.
        /// </summary>
        private static readonly UiCacheMemory cacheMemory = new UiCacheMemory();
        /// <summary>
        /// Both keys are read once, when the type is first used, and stay fixed after that.
        /// </summary>
        private static int Key { get; } = GetTableID();
        private static int Keydetail { get; } = GetTableIDdetail();

        internal static List<JournalVocDetail_D> ReadData_detail()
        {
            try
            {
                // Loads from the database on the first read or after RemoveData; later calls
                // return the cached list.
                return cacheMemory.GetOrAdd(Keydetail, () => { return JournalVocDetail_Service.LoadDatafromDatabase(); });

            }
            catch (Exception) { throw; }
        }

        public static string GetTableNamedetail()
        {
            return JournalVocDetailService_Dal.GetTableName();
        }

        public static int GetTableIDdetail()
        {
            return JournalVocDetailService_Dal.GetTableID();
        }

        public static string GetTableName()
        {
            return JournalVocMainService_Dal.GetTableName();
        }

        public static int GetTableID()
        {
            return JournalVocMainService_Dal.GetTableID();
        }
        #endregion

        private static void RemoveData()
        {
            try
            {
                // Both entries are dropped because every write changes the header and its details
                // together.
                cacheMemory.RemoveData(Key);
                cacheMemory.RemoveData(Keydetail);
            }
            catch (Exception ) { throw; }
        }

        private static List<JournalVocMain_D> LoadDatafromDatabase()
        {
            List<JournalVocMain_D> list = new List<JournalVocMain_D>();
            List<JournalVocMainDal> dal_list = JournalVocMainService_Dal.ReadData();
            foreach (JournalVocMainDal item in dal_list)
            {
                JournalVocMain_D data = new JournalVocMain_D
                {
                    ID = item.ID,
                    TableID = item.TableID,
                    CreatedBy = item.CreatedBy,
                    CreatedDate = item.CreatedDate,
                    CreatedByUserID = item.CreatedByUserID,

                    VoucherNo = item.VoucherNo, VoucherDate = item.VoucherDate, DebitAmountTotal = item.DebitAmountTotal,
                    CreditAmountTotal = item.CreditAmountTotal

                };

                list.Add(data);
            }
            // Headers are ordered ascending by VoucherDate through ISortable_DateTime.
            return UtilityMethods_BAL.GetSortedList_ByDateValue(list, SortOrder.ASC);
        }




        //Localised From DB to Main
        private static JournalVocMainDal GetConvertToMainData(JournalVocMain_D item)
        {
            if (item != null)
            {
                string userName = LogginInformation.Default_UserName();
                DateTime cdate = DateTime.Now;
                JournalVocMainDal data = new JournalVocMainDal
                {
                    ID = item.ID,
                    TableID = item.TableID,
                    CreatedBy = userName,
                    CreatedDate = cdate,
                    CreatedByUserID = LogginInformation.UserID,
                    VoucherNo = item.VoucherNo,
                    VoucherDate = item.VoucherDate,
                    DebitAmountTotal = item.DebitAmountTotal,
                    CreditAmountTotal = item.CreditAmountTotal,


                };
                return data;
            }
            else { return new JournalVocMainDal(); }
        }
        /// <summary>
        /// Every row in one call gets the same user and the same timestamp, read once before the
        /// loop.
        /// </summary>
        private static List<JournalVocDetailDal> GetConvertThistoThat(List<JournalVocDetail_D> DataList)
        {
            try
            {
                List<JournalVocDetailDal> list = new List<JournalVocDetailDal>();

                string userName = LogginInformation.Default_UserName();
                DateTime cdate = DateTime.Now;
                int userID = LogginInformation.UserID;
                foreach (JournalVocDetail_D item in DataList)
                {
                    JournalVocDetailDal data = new JournalVocDetailDal
                    {
                        ID = item.ID,
                        TableID = item.TableID,
                        CreatedBy = userName,
                        CreatedDate = cdate,
                        CreatedByUserID = userID,

                        VoucherNo = item.VoucherNo,
                        VoucherDate = item.VoucherDate,
                        LedgerID = item.LedgerID,
                        DrCrValue = item.DrCrValue, DebitAmount = item.DebitAmount, CreditAmount = item.CreditAmount,
                        Narration = item.Narration,
                    };

                    list.Add(data);
                }

                return list;
            }
            catch (Exception ) { throw; }
        }


        /// <summary>
        /// A null header fails. Otherwise the voucher number must be positive and the header totals
        /// must balance, so 500 against 500 passes and 500 against 499 fails. Every detail must
        /// carry the header's voucher number, have no negative amount, and not have both amounts 0.
        /// An empty detail list passes if the header checks pass.
        /// </summary>
        public static bool IsDataOkforAdd(JournalVocMain_D Data, List<JournalVocDetail_D> list)
        {
            if (Data != null)
            {
                if (Data.VoucherNo <= 0) { return false; }
                if ((Data.DebitAmountTotal - Data.CreditAmountTotal) != 0) { return false; }


                foreach (JournalVocDetail_D item in list)
                {
                    if (Data.VoucherNo != item.VoucherNo) { return false; }

                    if (item.DebitAmount < 0 || item.CreditAmount < 0) { return false; }
                    if (item.DebitAmount == 0 && item.CreditAmount == 0) { return false; }
                }


                return true;
            }

            return false;
        }

        /// <summary>
        /// Checks run in this order: the ID matches the header's ID, a cached record exists with
        /// positive IDs, the TableID matches, the voucher number is unchanged, update permission is
        /// granted, and finally the add rules hold.
        /// </summary>
        public static bool IsDataOkforUpdate(int Idforupdate, JournalVocMain_D Data, List<JournalVocDetail_D> list)
        {
            if (Idforupdate == Data.ID)
            {
                JournalVocMain_D? dataBaseData = ReadData().Find(x => x.ID == Idforupdate);

                if (dataBaseData != null && dataBaseData.ID > 0 && dataBaseData.TableID > 0)
                {
                    if (dataBaseData.TableID == Data.TableID)
                    {
                        if (dataBaseData.VoucherNo != Data.VoucherNo) { return false; }

                        if (ISUpdatePermition(Data))
                        {
                            return IsDataOkforAdd(Data, list);
                        }

                    }
                }
            }
            return false;
        }

        /// <summary>
        /// Same record, table and voucher-number checks as for an update, followed by delete
        /// permission; details are not checked.
        /// </summary>
        public static bool IsDataOkforDelete(JournalVocMain_D data)
        {
            if (data != null && data.ID > 0)
            {
                JournalVocMain_D? dataBaseData = ReadData().Find(x => x.ID == data.ID);

                if (dataBaseData != null && dataBaseData.ID > 0 && dataBaseData.TableID > 0)
                {
                    if (dataBaseData.TableID == data.TableID)
                    {
                        if (dataBaseData.VoucherNo != data.VoucherNo) { return false; }

                        if (ISDeletePermition(data)) { return true; }
                    }
                }
            }
            return false;
        }



        public static async Task ReloadDataAsync()
        {
            // The cache is cleared first so that both reads that follow reload from the database;
            // the work runs on a thread-pool thread.
            await  Task.Run((() => { RemoveData(); ReadData(); ReadData_detail(); } ));
        }
        public static List<JournalVocMain_D> ReadData()
        {
            try
            {
                return cacheMemory.GetOrAdd(Key, () => { return LoadDatafromDatabase(); });

            }
            catch (Exception ) { throw; }

        }

        public static bool Insert(JournalVocMain_D Data, List<JournalVocDetail_D> DetailList)
        {

            try
            {

                // Failed validation returns false without touching the cache. The cache is cleared
                // before the data-access call, so it is already empty even if that call returns
                // false or throws.
                if (IsDataOkforAdd(Data, DetailList))
                {
                    JournalVocMainDal itemdata = GetConvertToMainData(Data);
                    List<JournalVocDetailDal> list = GetConvertThistoThat(DetailList);

                    RemoveData();
                    return JournalVocMainService_Dal.Insert(itemdata, list);
                }
            }
            catch (Exception ) { throw; }
            return false;
        }


        public static bool Update(int IDforUpdate, JournalVocMain_D Data, List<JournalVocDetail_D> DetailList)
        {

            try
            {
                if (IsDataOkforUpdate(IDforUpdate, Data, DetailList))
                {
                    JournalVocMainDal data = GetConvertToMainData(Data);
                    List<JournalVocDetailDal> list = GetConvertThistoThat(DetailList);

                    RemoveData();
                    return JournalVocMainService_Dal.Update(IDforUpdate, data, list);
                }
            }
            catch (Exception ) { throw; }
            return false;
        }




        public static bool Delete(JournalVocMain_D data)
        {
            try
            {
                // Only the header is converted and passed on; no detail list goes to the
                // data-access delete.
                if (IsDataOkforDelete(data))
                {
                    JournalVocMainDal data2 = GetConvertToMainData(data);

                    RemoveData(); return JournalVocMainService_Dal.Delete(data2);
                }
            }
            catch (Exception ) { throw; }
            return false;
        }


        /// <summary>
        /// Uses the CreatedDate of the copy in LogginInformation, not the caller's object. A header
        /// missing from that list is refused.
        /// </summary>
        public static bool ISUpdatePermition(JournalVocMain_D? maindata)
        {
            if (maindata != null && maindata.ID > 0 && maindata.VoucherNo > 0)
            {
                JournalVocMain_D? maindata1 = LogginInformation.JournalVoucher_MainList.Find(x => x.ID == maindata.ID);
                return maindata1 != null ? LogginInformation.AllowAndCheck_ByOwner_UpdatePermit(maindata1.CreatedDate) : false;
            }

            return false;
        }

        public static bool ISDeletePermition(JournalVocMain_D? maindata)
        {
            if (maindata != null && maindata.ID > 0 && maindata.VoucherNo > 0)
            {
                JournalVocMain_D? maindata1 = LogginInformation.JournalVoucher_MainList.Find(x => x.ID == maindata.ID);
                return maindata1 != null ? LogginInformation.AllowAndCheck_ByOwner_DeletePermit(maindata1.CreatedDate) : false;
            }

            return false;
        }

        public static int GetVoucherNo_New()
        {

            int vouchernoSart = 1;
            // Next number is the highest plus one: existing numbers 3 and 7 give 8. On an empty
            // list, Max over int? returns null, so the result stays 1.
            int? abc = LogginInformation.JournalVoucher_MainList.Max(x => (int?)x.VoucherNo);
            if (abc.HasValue) { vouchernoSart = vouchernoSart + abc.Value; }

            return vouchernoSart;
        }


        /// <summary>
        /// Returns the first matching header, or a new empty header with ID 0 and VoucherNo 0,
        /// never null.
        /// </summary>
        public static JournalVocMain_D GetaDataWithVocherNo(int voucherNo)
        {

            List<JournalVocMain_D> records = new List<JournalVocMain_D>();
            if (voucherNo > 0)
            {
                records = LogginInformation.JournalVoucher_MainList.Where(x => x.VoucherNo == voucherNo).ToList();
            }
            JournalVocMain_D tempData = new JournalVocMain_D();
            if (records.Count > 0)
            {
                tempData = records.First(x => x.VoucherNo == voucherNo);
            }
            return tempData;

        }

        /// <summary>
        /// An item matches on its ledger name, its voucher number as text, or its date's ToString
        /// text, which follows the current culture. Items with a null LedgerName are skipped.
        /// </summary>
        public static List<JournalVocMain_D> SearchData(string SearchItem, List<JournalVocMain_D> DataList)
        {

            List<JournalVocMain_D> list = new List<JournalVocMain_D>();
            foreach (var item in DataList)
            {
                if (item.LedgerName != null)
                {
                    if (
                        UtilityMethods_BAL.Contains(item.LedgerName, SearchItem) ||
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
        /// Joins the ledger names of the voucher's details with ", " and removes the trailing
        /// separator: Cash and Bank give "Cash, Bank". A zero or negative number, or no details,
        /// gives an empty string.
        /// </summary>
        public static string GetLedgerNameforDayBook( int voucherNo)
        {
            if (voucherNo <= 0) { return String.Empty; }

            IEnumerable<JournalVocDetail_D> Detail_list = JournalVocMain_Service.ReadData_detail().Where(x => x.VoucherNo == voucherNo);
            string ledgerNames = string.Empty;

            foreach (var detail in Detail_list)
            {
                ledgerNames = ledgerNames + detail.LedgerName + ", ";
            }
            if (ledgerNames.Length > 0)
            {
                return ledgerNames.Remove((ledgerNames.Length - 2));
            }
            else
            {
                return ledgerNames;
            }

        }

    }
}
