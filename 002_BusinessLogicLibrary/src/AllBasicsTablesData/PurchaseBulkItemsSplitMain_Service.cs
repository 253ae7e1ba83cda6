/*
 * Caches, validates and saves bulk-item split vouchers, each a header linked to a purchase voucher
 * plus detail lines carrying new and old barcodes. Reads go through one shared UiCacheMemory,
 * keyed by the main and detail table IDs. A cache miss loads rows from the DAL, fills in
 * purchase-voucher display fields and sorts them. Insert, Update and Delete all validate first,
 * convert to DAL objects stamped with the current user and time, and clear both cache entries
 * before calling the DAL. Permission checks, voucher numbering and voucher lookup read
 * LogginInformation.PurchaseBulkItemsSplit_MainList rather than the cache.
 */
using BusinessLogic_Library.Utility;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;

namespace BusinessLogic_Library.AllBasicsTablesData
{

    public sealed class PurchaseBulkItemsSplitMain_Service
    {
        /// <summary>
        /// Returns the cached detail lines stored under Keydetail, loading them through
        /// PurchaseBulkItemsSplitDetail_Service on a cache miss; the catch only rethrows.
        /// </summary>
        internal static List<PurchaseBulkItemsSplitDetail_D> ReadData_detail()
        {
            try
            {
                return cacheMemory.GetOrAdd(Keydetail, () =>
                {
                    return PurchaseBulkItemsSplitDetail_Service.LoadDatafromDatabase();
                });
            }
            catch (Exception)
            {
                throw;
            }
        }

        public static string GetTableNamedetail()
        {
            return DataAccess_Library.BacisTables.PurchaseBulkItemsSplitDetailService_Dal.GetTableName();
        }

        public static int GetTableIDdetail()
        {
            return DataAccess_Library.BacisTables.PurchaseBulkItemsSplitDetailService_Dal.GetTableID();
        }


        public static string GetTableName()
        {
            return DataAccess_Library.BacisTables.PurchaseBulkItemsSplitMainService_Dal.GetTableName();
        }

        public static int GetTableID()
        {
            return DataAccess_Library.BacisTables.PurchaseBulkItemsSplitMainService_Dal.GetTableID();
        }


        /// <summary>
        /// One cache instance is shared by all callers; main and detail lists each live in it under
        /// their own table ID.
        /// </summary>
        static readonly UiCacheMemory cacheMemory = new UiCacheMemory();
        /// <summary>
        /// Key and Keydetail are read once from the DAL when the class is first initialised, and
        /// never change after that.
        /// </summary>
        static int Key { get; } = GetTableID();
        static int Keydetail { get; } = GetTableIDdetail();

        /// <summary>
        /// Drops both cached lists so that the next ReadData or ReadData_detail goes back to the
        /// database. Every write calls this, so readers never keep seeing lists from before the
        /// write.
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
        /// Copies voucher number, date, ledgers and supplier fields from the purchase voucher found
        /// by PurchaseVocMain_PKey_ID in LogginInformation.PurchaseVoucher_MainList. A record whose
        /// ID or link is zero or negative comes back untouched.
        /// </summary>
        static PurchaseBulkItemsSplitMain_D GetUpdateUIValues(PurchaseBulkItemsSplitMain_D data)
        {
            if (data.ID > 0 && data.PurchaseVocMain_PKey_ID > 0)
            {
               PurchaseVocMain_D? item = LogginInformation.PurchaseVoucher_MainList.Find(x => x.ID == data.PurchaseVocMain_PKey_ID);
                if (item != null && item.ID > 0)
                {
                    data.PurchaseBill_VoucherNo = item.VoucherNo;
                    data.PurchaseBill_VoucherDate = item.VoucherDate;
                    data.PartyLedgerID = item.PartyLedgerID;
                    data.PurchaseLedgerID = item.PurchaseLedgerID;
                    data.PartyLedgerName = item.PartyLedgerName;
                    data.PurchaseLedgerName = item.PurchaseLedgerName;
                    data.SupplierInvoiceNumber = item.SupplierInvoiceNumber;
                    data.SupplierBillfrom = item.SupplierBillfrom;
                    data.SupplierMailingName = item.SupplierMailingName;
                }
                else
                {
                    // Reassigning the parameter only changes what is returned; the object the
                    // caller passed in keeps its own values.
                    data = new PurchaseBulkItemsSplitMain_D();
                }
            }
            return data;
        }

        /// <summary>
        /// Maps each DAL row to a business object and fills in its purchase-voucher fields, then
        /// returns the list sorted ascending through GetSortedList_ByDateValue.
        /// </summary>
        static List<PurchaseBulkItemsSplitMain_D> LoadDatafromDatabase()
        {
            List<PurchaseBulkItemsSplitMain_D> list = new List<PurchaseBulkItemsSplitMain_D>();
            foreach (var item in DataAccess_Library.BacisTables.PurchaseBulkItemsSplitMainService_Dal.ReadData())
            {
                PurchaseBulkItemsSplitMain_D data = new PurchaseBulkItemsSplitMain_D
                {
                    ID = item.ID,
                    TableID = item.TableID,
                    CreatedBy = item.CreatedBy,
                    CreatedDate = item.CreatedDate,
                    CreatedByUserID = item.CreatedByUserID,
                    VoucherNo = item.VoucherNo,
                    VoucherDate = item.VoucherDate,
                    PurchaseVocMain_PKey_ID = item.PurchaseVocMain_PKey_ID,
                    TotalAmount_Splitted = item.TotalAmount_Splitted,
                    Narration = item.Narration,
                };
                list.Add(data);
            }

            foreach (var item in list)
            {
                // The return value is discarded, so the fill-in works only through in-place
                // changes; where the voucher is missing, the list entry stays as loaded.
                GetUpdateUIValues(item);
            }
            return UtilityMethods_BAL.GetSortedList_ByDateValue(list, SortOrder.ASC);
        }

        /// <summary>
        /// Creator fields are not copied from item; they take the logged-in user name, user ID and
        /// DateTime.Now. On Update and Delete the DAL object therefore carries the acting user and
        /// time, not the original creator. A null item yields an empty DAL object.
        /// </summary>
        static DataAccess_Library.BacisTables.PurchaseBulkItemsSplitMainDal GetConvertToMainData(PurchaseBulkItemsSplitMain_D item)
        {
            if (item != null)
            {
                string userName = LogginInformation.Default_UserName();
                DateTime date = DateTime.Now;
                DataAccess_Library.BacisTables.PurchaseBulkItemsSplitMainDal data = new DataAccess_Library.BacisTables.PurchaseBulkItemsSplitMainDal
                {
                    ID = item.ID,
                    TableID = item.TableID,
                    CreatedBy = userName,
                    CreatedDate = date,
                    CreatedByUserID = LogginInformation.UserID,
                    VoucherNo = item.VoucherNo,
                    VoucherDate = item.VoucherDate,
                    PurchaseVocMain_PKey_ID = item.PurchaseVocMain_PKey_ID,
                    TotalAmount_Splitted = item.TotalAmount_Splitted,
                    Narration = item.Narration,
                };
                return data;
            }
            return new DataAccess_Library.BacisTables.PurchaseBulkItemsSplitMainDal();
        }
        /// <summary>
        /// Converts detail lines one-to-one into DAL lines. User name, user ID and time are
        /// captured once before the loop, so every line gets the same stamp. An empty list gives an
        /// empty list.
        /// </summary>
        static List<DataAccess_Library.BacisTables.PurchaseBulkItemsSplitDetailDal> GetConvertThistoThat(List<PurchaseBulkItemsSplitDetail_D> DataList)
        {
            try
            {
                List<DataAccess_Library.BacisTables.PurchaseBulkItemsSplitDetailDal> list = new List<DataAccess_Library.BacisTables.PurchaseBulkItemsSplitDetailDal>();
                string userName = LogginInformation.Default_UserName();
                DateTime date = DateTime.Now;
                int userID = LogginInformation.UserID;

                foreach (var item in DataList)
                {
                    DataAccess_Library.BacisTables.PurchaseBulkItemsSplitDetailDal data = new DataAccess_Library.BacisTables.PurchaseBulkItemsSplitDetailDal
                    {
                        ID = item.ID,
                        TableID = item.TableID,
                        CreatedBy = userName,
                        CreatedDate = date,
                        CreatedByUserID = userID,
                        VoucherNo = item.VoucherNo,
                        ItemID = item.ItemID,
                        GodownID = item.GodownID,
                        GodownRackID = item.GodownRackID,
                        ItemSizeID = item.ItemSizeID,
                        ItemColorID = item.ItemColorID,
                        Quantity = item.Quantity,
                        Rate = item.Rate,
                        ItemAmount = item.ItemAmount,
                        SaleRate = item.SaleRate,
                        MRPAmount = item.MRPAmount,
                        BarcodeMainID = item.BarcodeMainID,
                        UserBarcode = item.UserBarcode,
                        Old_Purchase_BarcodeMainID = item.Old_Purchase_BarcodeMainID,
                        Old_Purchase_UserBarcode = item.Old_Purchase_UserBarcode,
                        BatchNo = item.BatchNo,
                        MfgDate = item.MfgDate,
                        ExpDate = item.ExpDate,
                        SerialNo1 = item.SerialNo1,
                        SerialNo2 = item.SerialNo2,
                        Narration = item.Narration,
                        Picture = item.Picture,
                    };
                    list.Add(data);
                }
                return list;
            }
            catch (Exception)
            {
                throw;
            }
        }
        /// <summary>
        /// Reads the whole barcode table once and passes it to both existence checks, instead of
        /// querying once per line. Returns false at the first line whose barcode values are not
        /// positive, or whose BarcodeMainID or UserBarcode already exists; an empty list passes.
        /// </summary>
        static bool IsALlBarcodesOKforNewRecords(List<PurchaseBulkItemsSplitDetail_D> list)
        {
            var barcodeList = BarcodeService.ReadData(); //d/b barcode large data reduce once db call method

            foreach (PurchaseBulkItemsSplitDetail_D item in list)
            {
                if (item.BarcodeMainID <= 0 || item.UserBarcode <= 0) return false;
                if (BarcodeService.ISExist_BarcodeMainIDinDatabase(item.BarcodeMainID, barcodeList)) return false; 
                if (BarcodeService.ISExist_UserBarcodeinDatabase(item.UserBarcode, barcodeList)) return false; 
            }
            return true;
        }
        /// <summary>
        /// The header needs a positive voucher number, purchase link and split total, and there
        /// must be at least one line. Every line must carry the header's voucher number and
        /// positive item, godown, rack, quantity, rate, amount and all four barcode values; size
        /// and colour are not checked. For example, header VoucherNo 5 with one line at VoucherNo 4
        /// fails. Barcode uniqueness is checked only when checkBarcodes is true.
        /// </summary>
        public static bool IsDataOkforAdd(PurchaseBulkItemsSplitMain_D Data, List<PurchaseBulkItemsSplitDetail_D> list, bool checkBarcodes = true)
        {
            if (Data == null) return false;
            if (Data.VoucherNo <= 0) return false;
            if (Data.PurchaseVocMain_PKey_ID <= 0) return false;

            if (Data.TotalAmount_Splitted <= 0) return false;
            if (list.Count <= 0) return false;
            foreach (var item in list)
            {
                if (Data.VoucherNo != item.VoucherNo) return false;

                if (item.ItemID <= 0 || item.GodownID <= 0 || item.GodownRackID <= 0)return false;

                if (item.Quantity <= 0 || item.Rate <= 0 || item.ItemAmount <= 0) return false;
                if (item.BarcodeMainID <= 0 || item.UserBarcode <= 0 || item.Old_Purchase_BarcodeMainID <= 0 || item.Old_Purchase_UserBarcode <= 0) return false;
            }
            if(checkBarcodes)
            {
                return IsALlBarcodesOKforNewRecords(list);
            }
            else
            {
                return true;
            }
        }
        /// <summary>
        /// The ID must match, and the cached record must exist with the same TableID and VoucherNo,
        /// so an update cannot change the voucher number. After the update-permission check, the
        /// add rules run with the barcode-uniqueness check turned off.
        /// </summary>
        public static bool IsDataOkforUpdate(int Idforupdate, PurchaseBulkItemsSplitMain_D Data, List<PurchaseBulkItemsSplitDetail_D> list)
        {
            if (Idforupdate != Data.ID) return false;

            PurchaseBulkItemsSplitMain_D? exitdata = ReadData().Find(x => x.ID == Idforupdate);
            if (exitdata == null || exitdata.ID <= 0 || exitdata.TableID <= 0 || exitdata.TableID != Data.TableID || exitdata.VoucherNo != Data.VoucherNo)
            {
                return false;
            }
            if (!ISUpdatePermition(Data))
            {
                return false;
            }
            return IsDataOkforAdd(Data, list, false);
        }
        /// <summary>
        /// The record must exist in the cached list with matching TableID and VoucherNo, and the
        /// logged-in owner must be allowed to delete it.
        /// </summary>
        public static bool IsDataOkforDelete(PurchaseBulkItemsSplitMain_D data)
        {
            if (data == null || data.ID <= 0)
            {
                return false;
            }
            PurchaseBulkItemsSplitMain_D? exitdata = ReadData().Find(x => x.ID == data.ID);
            if (exitdata == null || exitdata.ID <= 0 || exitdata.TableID <= 0 || exitdata.TableID != data.TableID || exitdata.VoucherNo != data.VoucherNo)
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
        /// Runs on the thread pool. Clearing comes first; otherwise GetOrAdd would simply hand back
        /// the old lists instead of reloading.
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
        /// <summary>
        /// Returns the cached header list, built by LoadDatafromDatabase on a cache miss.
        /// </summary>
        public static List<PurchaseBulkItemsSplitMain_D> ReadData()
        {
            try
            {
                return cacheMemory.GetOrAdd(Key, () =>
                {
                    return LoadDatafromDatabase();
                });
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// Returns false when validation fails, and otherwise whatever the DAL insert reports.
        /// </summary>
        public static bool Insert(PurchaseBulkItemsSplitMain_D Data, List<PurchaseBulkItemsSplitDetail_D> DetailList)
        {
            try
            {
                if (IsDataOkforAdd(Data, DetailList))
                {
                    DataAccess_Library.BacisTables.PurchaseBulkItemsSplitMainDal MaindataDal = GetConvertToMainData(Data);
                    List<DataAccess_Library.BacisTables.PurchaseBulkItemsSplitDetailDal> DatalistDal = GetConvertThistoThat(DetailList);
                    // The cache is cleared before the DAL call, so the next read reloads even if
                    // the insert then fails or throws.
                    RemoveData();

                    return DataAccess_Library.BacisTables.PurchaseBulkItemsSplitMainService_Dal.Insert(MaindataDal, DatalistDal);
                }
            }
            catch (Exception)
            {
                throw;
            }
            return false;
        }
        /// <summary>
        /// Uses the update rules, then sends the header and all lines to the DAL under IDforUpdate;
        /// the cache is cleared first, as in Insert.
        /// </summary>
        public static bool Update(int IDforUpdate, PurchaseBulkItemsSplitMain_D Data, List<PurchaseBulkItemsSplitDetail_D> DetailList)
        {
            try
            {
                if (IsDataOkforUpdate(IDforUpdate, Data, DetailList))
                {
                    DataAccess_Library.BacisTables.PurchaseBulkItemsSplitMainDal MaindataDal = GetConvertToMainData(Data);
                    List<DataAccess_Library.BacisTables.PurchaseBulkItemsSplitDetailDal> DatalistDal = GetConvertThistoThat(DetailList);
                    RemoveData();

                    return DataAccess_Library.BacisTables.PurchaseBulkItemsSplitMainService_Dal.Update(IDforUpdate, MaindataDal, DatalistDal);
                }
            }
            catch (Exception)
            {
                throw;
            }
            return false;
        }
        /// <summary>
        /// Only the header is converted and passed on; no detail list goes to the DAL Delete call.
        /// </summary>
        public static bool Delete(PurchaseBulkItemsSplitMain_D data)
        {
            try
            {
                if (IsDataOkforDelete(data))
                {
                    DataAccess_Library.BacisTables.PurchaseBulkItemsSplitMainDal itemDal = GetConvertToMainData(data);

                    RemoveData();
                    return DataAccess_Library.BacisTables.PurchaseBulkItemsSplitMainService_Dal.Delete(itemDal);
                }
            }
            catch (Exception)
            {
                throw;
            }
            return false;

        }

        /// <summary>
        /// Looks the record up by ID in LogginInformation.PurchaseBulkItemsSplit_MainList and
        /// passes that stored CreatedDate to the owner update check; the caller's own CreatedDate
        /// is ignored. It returns false if the record is not found.
        /// </summary>
        public static bool ISUpdatePermition(PurchaseBulkItemsSplitMain_D maindata)
        {
            if (maindata == null || maindata.ID <= 0 || maindata.VoucherNo <= 0)
            {
                return false;
            }
            var item = LogginInformation.PurchaseBulkItemsSplit_MainList.Find(x => x.ID == maindata.ID);
            if (item == null)
            {
                return false;
            }
            return LogginInformation.AllowAndCheck_ByOwner_UpdatePermit(item.CreatedDate);
        }
        /// <summary>
        /// Same as ISUpdatePermition, but it ends with the owner delete check instead.
        /// </summary>
        public static bool ISDeletePermition(PurchaseBulkItemsSplitMain_D maindata)
        {
            if (maindata == null || maindata.ID <= 0 || maindata.VoucherNo <= 0)
            {
                return false;
            }
            var item = LogginInformation.PurchaseBulkItemsSplit_MainList.Find(x => x.ID == maindata.ID);
            if (item == null)
            {
                return false;
            }
            return LogginInformation.AllowAndCheck_ByOwner_DeletePermit(item.CreatedDate);
        }
        /// <summary>
        /// Returns the highest voucher number plus one. The cast to int? makes Max return null on
        /// an empty list instead of throwing, so the first voucher is 1; for example, existing
        /// numbers 3 and 7 give 8.
        /// </summary>
        public static int GetVoucherNo_New()
        {
            int VoucherNo = 1;

            int? mxVoucherNo = LogginInformation.PurchaseBulkItemsSplit_MainList.Max(x => (int?)x.VoucherNo);

            if (mxVoucherNo != null)
            {
                VoucherNo += (int)mxVoucherNo;
            }
            return VoucherNo;
        }

        /// <summary>
        /// Returns the first record in LogginInformation.PurchaseBulkItemsSplit_MainList with this
        /// voucher number. A number of zero or less, or no match, gives a new empty object, never
        /// null.
        /// </summary>
        public static PurchaseBulkItemsSplitMain_D GetaDataWithVocherNo(int voucherNo)
        {
            List<PurchaseBulkItemsSplitMain_D> data = new List<PurchaseBulkItemsSplitMain_D>();
            if (voucherNo > 0)
            {
                data = LogginInformation.PurchaseBulkItemsSplit_MainList.Where(x => x.VoucherNo == voucherNo).ToList();
            }

            PurchaseBulkItemsSplitMain_D item = new PurchaseBulkItemsSplitMain_D();
            if (data.Count <= 0)
            {
                return item;
            }

            return data.First(x => x.VoucherNo == voucherNo);
        }

        /// <summary>
        /// Skips records whose party or purchase ledger name is null. A record matches on party
        /// ledger, purchase ledger, voucher number text or VoucherDate.ToString(); the date text
        /// follows the current culture's format. Narration is not searched.
        /// </summary>
        public static List<PurchaseBulkItemsSplitMain_D> SearchData(string SearchItem, List<PurchaseBulkItemsSplitMain_D> DataList)
        {
            List<PurchaseBulkItemsSplitMain_D> data = new List<PurchaseBulkItemsSplitMain_D>();

            foreach (var item in DataList)
            {
                if (item.PartyLedgerName == null || item.PurchaseLedgerName == null)
                {
                    continue;
                }
                if (UtilityMethods_BAL.Contains(item.PartyLedgerName, SearchItem) || UtilityMethods_BAL.Contains(item.PurchaseLedgerName, SearchItem) ||
                    UtilityMethods_BAL.Contains(item.VoucherNo.ToString(), SearchItem) || UtilityMethods_BAL.Contains(item.VoucherDate.ToString(), SearchItem))
                {
                    data.Add(item);
                }
            }
            return data;
        }

        /// <summary>
        /// Builds a purchase detail line with ID 0 from a split line, so that the purchase and
        /// return services can test it. The split's new barcode goes into BarcodeMainNumber_ID and
        /// UserBarcodeNumber, and the voucher number and date come from PurchaseVocVoucherNo and
        /// PurchaseVocVoucherDate. Item ID, rate and amounts are left at their defaults.
        /// </summary>
        private static PurchaseVocDetail_D ConvertSplit_to_PurchaseDetail(PurchaseBulkItemsSplitDetail_D data)
        {
            try
            {
                PurchaseVocDetail_D innerdata = new PurchaseVocDetail_D();
                innerdata.ID = 0;
                innerdata.TableID = data.TableID;
                innerdata.CreatedBy = data.CreatedBy;
                innerdata.CreatedByUserID = data.CreatedByUserID;
                innerdata.CreatedDate = data.CreatedDate;

                innerdata.GodownID = data.GodownID;
                innerdata.GodownRackID = data.GodownRackID;
                innerdata.ItemSizeID = data.ItemSizeID;
                innerdata.ItemColorID = data.ItemColorID;

                innerdata.Quantity = data.Quantity;
                innerdata.BarcodeMainNumber_ID = data.BarcodeMainID;
                innerdata.UserBarcodeNumber = data.UserBarcode;

                innerdata.VoucherNo = data.PurchaseVocVoucherNo;
                innerdata.VoucherDate = data.PurchaseVocVoucherDate;
                innerdata.BatchNo = data.BatchNo;

                innerdata.SerialNo1 = data.SerialNo1;
                innerdata.SerialNo2 = data.SerialNo2;
                innerdata.MfgDate = data.MfgDate;
                innerdata.ExpDate = data.ExpDate;

                innerdata.NarrationItem = data.Narration;
                innerdata.Picture = data.Picture;
                innerdata.IsBarcodeUserGenrated = data.IsBarcodeUserGenrated;

                innerdata.GodownName = data.GodownName;
                innerdata.GodownRackName = data.GodownRackName;
                innerdata.ItemSizeName = data.ItemSizeName;
                innerdata.ItemColorName = data.ItemColorName;
                innerdata.BarcodeGenrateFormsID = data.BarcodeGenrateFormsID;
                innerdata.VoucherName_ThatGenrateBarcode = data.VoucherName_ThatGenrateBarcode;

                return innerdata;
            }
            catch (Exception)
            {
                throw;
            }
        }
        /// <summary>
        /// A null line, or one without positive barcode values, counts as returned; any other line
        /// is checked by PurchaseReturnMain_Service.
        /// </summary>
        public static bool IsThisSplitItem_Retrun(PurchaseBulkItemsSplitDetail_D data)
        {
            if(data == null || data.BarcodeMainID <= 0 || data.UserBarcode <= 0)
            {
                return true;
            }
            if(PurchaseReturnMain_Service.IsThisPurchaseitem_ReturnOrNot(ConvertSplit_to_PurchaseDetail(data)))
            {
                return true;
            }
            return false;
        }
        /// <summary>
        /// A null line, or one without positive barcode values, counts as sold; any other line is
        /// checked by PurchaseVocMain_Service.
        /// </summary>
        public static bool IsThisSplitItem_Sold(PurchaseBulkItemsSplitDetail_D data)
        {
             if(data == null || data.BarcodeMainID <= 0 || data.UserBarcode <= 0)
            {
                return true;
            }
            if(PurchaseVocMain_Service.IsThisPurchaseitemSold(ConvertSplit_to_PurchaseDetail(data)))
            {
                return true;
            }
            return false;
        }
    }
}
