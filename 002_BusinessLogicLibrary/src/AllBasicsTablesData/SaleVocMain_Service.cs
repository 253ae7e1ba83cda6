/*
 * Keeps sale voucher headers and their detail lines in a static in-process cache, keyed by the
 * table IDs the data-access layer reports. It validates, converts and writes them. Reads go
 * through ReadData and ReadData_detail, which load from the database on a cache miss. Loading maps
 * each row, resolves ledger, city, state and registration-type names, and sorts by voucher date in
 * ascending order. Every write first validates and converts the data, then clears both cache
 * entries, then calls SaleVocMainService_Dal, so the next read reloads fresh data. Update and
 * delete validation compare the caller's record against the cached copy and check owner permission
 * against the stored creation date.
 */
using DataAccess_Library.BacisTables;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace BusinessLogic_Library.AllBasicsTablesData
{
    public class SaleVocMain_Service
    {
        #region " Cache memory"
        /// <summary>
        /// Shared by every caller in the process. Key and Keydetail are computed once, during type
        /// initialization. An exception from the data-access calls there therefore surfaces as a
        /// type-initialization failure on first use of this class.
        /// </summary>
        private static readonly Utility.UiCacheMemory cacheMemory = new Utility.UiCacheMemory();
        private static int Key { get; } = GetTableID();
        private static int Keydetail { get; } = GetTableIDdetail();
        /// <summary>
        /// Detail lines are cached under their own table key and loaded through
        /// SaleVocDetail_Service.LoadDatafromDatabase on a miss. The catch rethrows the exception
        /// unchanged.
        /// </summary>
        internal static List<SaleVocDetail_D> ReadData_detail()
        {
            try
            {
                return cacheMemory.GetOrAdd(Keydetail, () => { return SaleVocDetail_Service.LoadDatafromDatabase(); });
            }
            catch (Exception)
            {
                throw;
            }
        }

        #endregion


        public static string GetTableNamedetail()
        {
            return SaleVocDetailService_Dal.GetTableName();
        }

        public static int GetTableIDdetail()
        {
            return SaleVocDetailService_Dal.GetTableID();
        }

        public static string GetTableName()
        {
            return SaleVocMainService_Dal.GetTableName();
        }

        public static int GetTableID()
        {
            return SaleVocMainService_Dal.GetTableID();
        }
        /// <summary>
        /// Clears both the header and the detail entries, because one voucher save touches both
        /// tables. The following ReadData or ReadData_detail call then reloads that data from the
        /// database.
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
        /// Maps each data-access row to a SaleVocMain_D. The column names differ in two places:
        /// Narrattion becomes Narration, and DrAmountParty_Total becomes DrAmountParty. Each row
        /// costs five name lookups plus a registration-type lookup, and the result is sorted by
        /// VoucherDate in ascending order.
        /// </summary>
        private static List<SaleVocMain_D> LoadDatafromDatabase()
        {

            List<SaleVocMain_D> DataList = new List<SaleVocMain_D>();
            List<SaleVocMainDal> maindatalist = SaleVocMainService_Dal.ReadData();
            foreach (SaleVocMainDal sd in maindatalist)
            {
                SaleVocMain_D data = new SaleVocMain_D()// to convert 
                {
                    ID = sd.ID,
                    TableID = sd.TableID,
                    CreatedBy = sd.CreatedBy,
                    CreatedDate = sd.CreatedDate,
                    CreatedByUserID = sd.CreatedByUserID,
                    VoucherNo = sd.VoucherNo,
                    VoucherDate = sd.VoucherDate,
                    PartyLedgerID = sd.PartyLedgerID,
                    SalesLedgerID = sd.SalesLedgerID,
                    Narration = sd.Narrattion,
                    DrAmountParty = sd.DrAmountParty_Total,
                    BillDiscountAmount = sd.BillDiscountAmount,
                    DispatchDocumentDetail = sd.DispatchDocumentDetail,
                    OtherReferences = sd.OtherReferences,
                    DispatchedThrough = sd.DispatchedThrough,
                    Destination = sd.Destination,
                    TermsofDelivery = sd.TermsofDelivery,
                    BuyerLedger_ID = sd.BuyerLedger_ID,
                    BuyerBillfrom = sd.BuyerBillfrom,
                    BuyerMailingName = sd.BuyerMailingName,
                    BuyerCity_ID = sd.BuyerCity_ID,
                    BuyerAddress = sd.BuyerAddress,
                    BuyerRegistrationType_ID = sd.BuyerRegistrationType_ID,
                    BuyerGSTIN = sd.BuyerGSTIN,
                    PlaceofSupply_StateID = sd.PlaceofSupply_StateID,


                };
                data.PartyLedgerName = Ledger_Service.GetLedgerName(sd.PartyLedgerID);
                data.SalesLedgerName = Ledger_Service.GetLedgerName(sd.SalesLedgerID);
                data.BuyerLedgerName = Ledger_Service.GetLedgerName(sd.BuyerLedger_ID);
                data.BuyerCityName = City_Service.GetCityName(sd.BuyerCity_ID);
                data.PlaceofSupply_StateName = State_Service.GetStateName(sd.PlaceofSupply_StateID);

                // The buyer's registration type name comes from the _Suppliar variant of the
                // lookup.
                data.BuyerRegistrationTypeName = Utility.UtilityMethods_BAL.GetRegistrationTypeName_Suppliar(sd.BuyerRegistrationType_ID);
                DataList.Add(data);
            }

            return Utility.UtilityMethods_BAL.GetSortedList_ByDateValue(DataList, Utility.SortOrder.ASC);
        }
        /// <summary>
        /// The creation fields are not taken from item. They are overwritten with the current login
        /// name, the login's user ID and DateTime.Now. Display names are not copied. A null item
        /// yields an empty SaleVocMainDal.
        /// </summary>
        private static SaleVocMainDal GetConvertToMainData(SaleVocMain_D item)
        {
            if (item != null)
            {
                string username = Utility.LogginInformation.Default_UserName();
                DateTime timedate = DateTime.Now;
                SaleVocMainDal data = new SaleVocMainDal();
                data.ID = item.ID;
                data.TableID = item.TableID;

                data.CreatedBy = username;
                data.CreatedDate = timedate;
                data.CreatedByUserID = Utility.LogginInformation.UserID;

                data.VoucherNo = item.VoucherNo;
                data.VoucherDate = item.VoucherDate;
                data.PartyLedgerID = item.PartyLedgerID;
                data.SalesLedgerID = item.SalesLedgerID;
                data.Narrattion = item.Narration;
                data.DrAmountParty_Total = item.DrAmountParty;
                data.BillDiscountAmount = item.BillDiscountAmount;
                data.DispatchDocumentDetail = item.DispatchDocumentDetail;
                data.OtherReferences = item.OtherReferences;
                data.DispatchedThrough = item.DispatchedThrough;
                data.Destination = item.Destination;
                data.TermsofDelivery = item.TermsofDelivery;
                data.BuyerLedger_ID = item.BuyerLedger_ID;
                data.BuyerBillfrom = item.BuyerBillfrom;
                data.BuyerMailingName = item.BuyerMailingName;
                data.BuyerCity_ID = item.BuyerCity_ID;
                data.BuyerAddress = item.BuyerAddress;
                data.BuyerRegistrationType_ID = item.BuyerRegistrationType_ID;
                data.BuyerGSTIN = item.BuyerGSTIN;
                data.PlaceofSupply_StateID = item.PlaceofSupply_StateID;
                return data;

            }

            return new SaleVocMainDal();
        }
        /// <summary>
        /// The user name, timestamp and user ID are read once, so every converted line carries the
        /// same creation stamp. Several fields change name on the way: LedgerIDParty becomes
        /// LedgerID, SaleRate becomes Rate, DebitNetAmount becomes DebitAmount, and DiscountPercent
        /// becomes DiscountValue. DataList must not be null.
        /// </summary>
        private static List<SaleVocDetailDal> GetConvertThistoThat(List<SaleVocDetail_D> DataList)
        {
            try
            {
                List<SaleVocDetailDal> list = new List<SaleVocDetailDal>();

                string username = Utility.LogginInformation.Default_UserName();
                DateTime Dtime = DateTime.Now;
                int UserID = Utility.LogginInformation.UserID;

                foreach (SaleVocDetail_D data in DataList)
                {
                    SaleVocDetailDal NewData = new SaleVocDetailDal();

                    NewData.ID = data.ID;
                    NewData.TableID = data.TableID;

                    NewData.CreatedBy = username;
                    NewData.CreatedDate = Dtime;
                    NewData.CreatedByUserID = UserID;

                    NewData.VoucherNo = data.VoucherNo;
                    NewData.VoucherDate = data.VoucherDate;
                    NewData.LedgerID = data.LedgerIDParty;
                    NewData.ItemID = data.ItemID;
                    NewData.Quantity = data.Quantity;
                    NewData.Rate = data.SaleRate;

                    NewData.DebitAmount = data.DebitNetAmount;
                    NewData.Narration = data.Narration;
                    NewData.BarcodeMainID = data.BarcodeMainID;
                    NewData.UserBarcode = data.UserBarcode;
                    NewData.BarcodeGenrateFormsID = data.BarcodeGenrateFormsID;
                    NewData.RatePerUnitID = data.RatePerUnitID;
                    NewData.DiscountValue = data.DiscountPercent;
                    NewData.MRPAmount = data.MRPAmount;


                    NewData.Picture = data.Picture;



                    list.Add(NewData);
                }

                return list;

            }
            catch (Exception)
            {

                throw;
            }
        }

        /// <summary>
        /// The header needs a positive voucher number, both ledger IDs and the party amount, plus
        /// at least one detail line. Each line must carry the header's VoucherNo and positive
        /// barcode, item, quantity, rate, unit and net amount values. For example, header VoucherNo
        /// 5 with one line whose VoucherNo is 4 returns false. BillDiscountAmount and the text
        /// fields are not checked. Data is null-checked before list, so list must be non-null
        /// whenever Data passes its checks.
        /// </summary>
        public static bool IsDataOkforAdd(SaleVocMain_D Data, List<SaleVocDetail_D> list)
        {
            if (Data == null || Data.VoucherNo <= 0 || Data.PartyLedgerID <= 0 || Data.SalesLedgerID <= 0 || Data.DrAmountParty <= 0 || list.Count <= 0)
            {
                return false;
            }
            foreach (SaleVocDetail_D item in list)
            {
                if (Data.VoucherNo != item.VoucherNo)
                {
                    return false;
                }
                if (item.BarcodeMainID <= 0 || item.UserBarcode <= 0 || item.BarcodeGenrateFormsID <= 0)
                {
                    return false;
                }
                if (item.ItemID <= 0 || item.Quantity <= 0 || item.SaleRate <= 0 || item.RatePerUnitID <= 0)
                {
                    return false;
                }
                if (item.DebitNetAmount <= 0)
                {
                    return false;
                }
            }
            return true;
        }

        /// <summary>
        /// Data must be non-null, because Data.ID is read before any null check. The checks run in
        /// this order: the ID matches, a cached record with the same TableID exists, the voucher
        /// number is unchanged, the owner may update, and the add rules still hold. Because of the
        /// voucher number check, an update cannot renumber a voucher.
        /// </summary>
        public static bool IsDataOkforUpdate(int Idforupdate, SaleVocMain_D Data, List<SaleVocDetail_D> list)
        {
            if (Idforupdate != Data.ID)
            {
                return false;
            }
            SaleVocMain_D maindata = ReadData().Find(x => x.ID == Idforupdate);
            if (maindata == null || maindata.ID <= 0 || maindata.TableID <= 0 || maindata.TableID != Data.TableID)
            {
                return false;
            }
            if (maindata.VoucherNo != Data.VoucherNo)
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
        /// Uses the same existence and voucher-number checks as update, plus the owner delete
        /// permit. Detail lines are not examined.
        /// </summary>
        public static bool IsDataOkforDelete(SaleVocMain_D data)
        {
            if (data == null || data.ID <= 0)
            {
                return false;
            }
            SaleVocMain_D maindata = ReadData().Find(x => x.ID == data.ID);
            if (maindata == null || maindata.ID <= 0 || maindata.TableID <= 0 || maindata.TableID != data.TableID)
            {
                return false;
            }
            if (maindata.VoucherNo != data.VoucherNo)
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
        /// Clears both entries and then repopulates both on a thread-pool thread, so once the await
        /// finishes the header and detail caches are loaded again.
        /// </summary>
        public static async Task ReloadDataAsync()
        {

            await Task.Run(() =>
            {
                RemoveData();
                _ = ReadData();
                _ = ReadData_detail();

            });

        }
        /// <summary>
        /// Returns the cached header list. LoadDatafromDatabase runs only on the first call, or
        /// after RemoveData or a write has cleared the key.
        /// </summary>
        public static List<SaleVocMain_D> ReadData()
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
        /// Returns false without touching the cache when validation fails. Otherwise the cache is
        /// cleared before the data-access insert, so it is reloaded on the next read even if the
        /// insert fails or throws. The method returns the data-access result.
        /// </summary>
        public static bool Insert(SaleVocMain_D Data, List<SaleVocDetail_D> DetailList)
        {
            try
            {
                if (IsDataOkforAdd(Data, DetailList))
                {
                    SaleVocMainDal MainData = GetConvertToMainData(Data);
                    List<SaleVocDetailDal> DetailData = GetConvertThistoThat(DetailList);

                    RemoveData();

                    return SaleVocMainService_Dal.Insert(MainData, DetailData);

                }
            }
            catch (Exception)
            {
                throw;
            }
            return false;
        }
        /// <summary>
        /// Follows the same sequence as Insert, with IsDataOkforUpdate as the validation step.
        /// IDforUpdate is passed through to the data-access update.
        /// </summary>
        public static bool Update(int IDforUpdate, SaleVocMain_D Data, List<SaleVocDetail_D> DetailList)
        {
            try
            {
                if (IsDataOkforUpdate(IDforUpdate, Data, DetailList))
                {
                    SaleVocMainDal MainData = GetConvertToMainData(Data);
                    List<SaleVocDetailDal> DetailData = GetConvertThistoThat(DetailList);

                    RemoveData();

                    return SaleVocMainService_Dal.Update(IDforUpdate, MainData, DetailData);

                }
            }
            catch (Exception)
            {
                throw;
            }
            return false;
        }
        /// <summary>
        /// Only the converted header row is passed to the data-access delete. The cache is cleared
        /// before that call.
        /// </summary>
        public static bool Delete(SaleVocMain_D data)
        {
            try
            {
                if (IsDataOkforDelete(data))
                {
                    SaleVocMainDal Dd = GetConvertToMainData(data);
                    RemoveData();
                    return SaleVocMainService_Dal.Delete(Dd);


                }
            }
            catch (Exception)
            {
                throw;
            }
            return false;
        }

        /// <summary>
        /// Permission is judged from the cached record's CreatedDate, not from the date on the
        /// caller's object, so a caller cannot change the outcome by altering that field.
        /// </summary>
        public static bool ISUpdatePermition(SaleVocMain_D maindata)
        {
            if (maindata == null || maindata.ID <= 0 || maindata.VoucherNo <= 0)
            {
                return false;
            }
            SaleVocMain_D data = ReadData().Find(x => x.ID == maindata.ID);
            if (data == null)
            {
                return false;
            }
            if (!Utility.LogginInformation.AllowAndCheck_ByOwner_UpdatePermit(data.CreatedDate))
            {
                return false;
            }

            return true;
        }
        /// <summary>
        /// Mirrors ISUpdatePermition, but uses the owner delete permit.
        /// </summary>
        public static bool ISDeletePermition(SaleVocMain_D maindata)
        {
            if (maindata == null || maindata.ID <= 0 || maindata.VoucherNo <= 0)
            {
                return false;
            }
            SaleVocMain_D data = ReadData().Find(x => x.ID == maindata.ID);
            if (data == null)
            {
                return false;
            }
            if (!Utility.LogginInformation.AllowAndCheck_ByOwner_DeletePermit(data.CreatedDate))
            {
                return false;
            }

            return true;
        }
        /// <summary>
        /// The next number is the highest cached VoucherNo plus 1, or 1 when there are no vouchers.
        /// The cast to int? makes Max return null on an empty list instead of throwing. For
        /// example, cached numbers 3, 7 and 5 give 8. The number is not reserved, so two callers
        /// that ask before either saves get the same value.
        /// </summary>
        public static int GetVoucherNo_New()
        {
            int voucherValueNew = 1;

            int? maxFrequency = ReadData().Max(x => (int?)x.VoucherNo);
            if (maxFrequency != null)
            {
                voucherValueNew = voucherValueNew + (int)maxFrequency;
            }
            return voucherValueNew;
        }
        /// <summary>
        /// Never returns null. It returns the first cached voucher with that number, or a new
        /// default instance with ID 0 when voucherNo is not positive or no voucher matches.
        /// </summary>
        public static SaleVocMain_D GetaDataWithVocherNo(int voucherNo)
        {
            List<SaleVocMain_D> Values = new List<SaleVocMain_D>();
            if (voucherNo > 0)
            {
                Values = ReadData().Where(x => x.VoucherNo == voucherNo).ToList();
            }
            SaleVocMain_D p = new SaleVocMain_D();
            if (Values.Count > 0)
            {
                p = Values.First(x => x.VoucherNo == voucherNo);
            }
            return p;
        }
        /// <summary>
        /// Filters the list it is given rather than the cache. A voucher matches when the search
        /// text is found in the party name, the sales name, the voucher number or the date text.
        /// VoucherDate.ToString uses the current culture's format, so matching by date depends on
        /// that format. Items with a null party or sales name are skipped.
        /// </summary>
        public static List<SaleVocMain_D> SearchData(string SearchItem, List<SaleVocMain_D> DataList)
        {
            List<SaleVocMain_D> li = new List<SaleVocMain_D>();


            foreach (SaleVocMain_D item in DataList)
            {
                if (item.PartyLedgerName != null && item.SalesLedgerName != null)
                {
                    if (Utility.UtilityMethods_BAL.Contains(item.PartyLedgerName, SearchItem) ||
                        Utility.UtilityMethods_BAL.Contains(item.SalesLedgerName, SearchItem) ||
                        Utility.UtilityMethods_BAL.Contains(item.VoucherNo.ToString(), SearchItem) ||
                        Utility.UtilityMethods_BAL.Contains(item.VoucherDate.ToString(), SearchItem)
                        )
                    {
                        li.Add(item);

                    }
                }

            }

            return li;
        }

        /// <summary>
        /// Takes the first cached voucher with that number. It returns 0 when there is none, when
        /// its ID is not positive, or when its discount is zero or negative.
        /// </summary>
        public static decimal GetBillDiscountAmount(int voucherNo)
        {
            decimal amt = 0;
            SaleVocMain_D data = ReadData().Find(x => x.VoucherNo == voucherNo);
            if (data != null)
            {
                if (data.ID > 0 && data.BillDiscountAmount > 0)
                {
                    amt = data.BillDiscountAmount;
                }
            }
            return amt;
        }
    }
}
