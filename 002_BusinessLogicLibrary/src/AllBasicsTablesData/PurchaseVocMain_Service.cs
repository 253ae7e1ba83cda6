/*
 * Business-layer service for purchase vouchers. It caches main records and their detail rows in a
 * shared static UiCacheMemory, keyed by each table's ID, and it loads main records from the data
 * layer and adds ledger, city, state and registration-type names to them. For each insert, update
 * or delete it runs the matching IsDataOkfor check, converts the business objects to data-layer
 * objects stamped with the logged-in user and the current time, clears both cache entries and then
 * calls the data layer, so the next ReadData or ReadData_detail reloads from the database.
 * Permission checks, new voucher numbers and voucher lookups read
 * LogginInformation.PurchaseVoucher_MainList rather than this cache.
 */
using BusinessLogic_Library.AllInventoryTablesBAL;
using BusinessLogic_Library.Utility;
using DataAccess_Library.BacisTables;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;

namespace BusinessLogic_Library.AllBasicsTablesData
{
    public sealed class PurchaseVocMain_Service
    {
        /// <summary>
        /// Static cache shared by every caller of this class; its entries stay until RemoveData
        /// clears them.
        /// </summary>
        static UiCacheMemory cacheMemory = new UiCacheMemory();
        /// <summary>
        /// Cache key for main records, taken once from the data layer's table ID when the type is
        /// first used; static initializers run in textual order, so cacheMemory already exists when
        /// the keys are computed.
        /// </summary>
        static int Key { get; } = GetTableID();
        /// <summary>
        /// Cache key for detail rows, also taken from the data layer, so RemoveData can drop the
        /// detail list together with the main list.
        /// </summary>
        static int Keydetail { get; } = GetTableIDdetail();
        //for detail
        internal static List<PurchaseVocDetail_D> ReadData_detail()
        {
            try
            {
                // Returns the cached detail list; only when the key has no entry does it build the
                // list through PurchaseVocDetail_Service.LoadDatafromDatabase and store it under
                // Keydetail.
                return cacheMemory.GetOrAdd(Keydetail, () =>
                {
                    return PurchaseVocDetail_Service.LoadDatafromDatabase();
                });
            }
            catch (Exception)
            {
                throw;
            }
        }
        public static string GetTableNamedetail()
        {
            return PurchaseVocDetailService_Dal.GetTableName();
        }
        public static int GetTableIDdetail()
        {
            return PurchaseVocDetailService_Dal.GetTableID();
        }
        //for main
        public static string GetTableName()
        {
            return PurchaseVocMainService_Dal.GetTableName();
        }

        public static int GetTableID()
        {
            return PurchaseVocMainService_Dal.GetTableID();
        }

        private static void RemoveData()
        {
            try
            {
                // Both keys are dropped together because a write to a main record also writes its
                // detail rows, and neither list may be left stale.
                cacheMemory.RemoveData(Key);
                cacheMemory.RemoveData(Keydetail);
            }
            catch (Exception)
            {
                throw;
            }
        }


        /// <summary>
        /// Copies each data-layer row field by field into a business object; Narrattion maps to
        /// Narration, and InvoiceNumber and InvoiceDate map to SupplierInvoiceNumber and
        /// SupplierInvoiceDate.
        /// </summary>
        private static List<PurchaseVocMain_D> LoadDatafromDatabase()
        {
            List<PurchaseVocMain_D> listt = new List<PurchaseVocMain_D>();
            List<PurchaseVocMainDal> list = PurchaseVocMainService_Dal.ReadData();
            foreach (PurchaseVocMainDal item in list)
            {
                PurchaseVocMain_D d = new PurchaseVocMain_D
                {
                    ID = item.ID,
                    TableID = item.TableID,
                    CreatedBy = item.CreatedBy,
                    CreatedDate = item.CreatedDate,
                    CreatedByUserID = item.CreatedByUserID,
                    BillDiscountAmount = item.BillDiscountAmount,

                    VoucherNo = item.VoucherNo,
                    VoucherDate = item.VoucherDate,
                    PartyLedgerID = item.PartyLedgerID,
                    PurchaseLedgerID = item.PurchaseLedgerID,
                    Narration = item.Narrattion,
                    CrAmountParty = item.CrAmountParty,
                    ReceiptDocumentDetail = item.ReceiptDocumentDetail,
                    OtherReferences = item.OtherReferences,
                    DispatchedThrough = item.DispatchedThrough,
                    Destination = item.Destination,
                    TermsofDelivery = item.TermsofDelivery,
                    SupplierLedger_ID = item.SupplierLedger_ID,
                    SupplierBillfrom = item.SupplierBillfrom,
                    SupplierMailingName = item.SupplierMailingName,
                    SupplierCity_ID = item.SupplierCity_ID,
                    SupplierAddress = item.SupplierAddress,
                    SupplierRegistrationType_ID = item.SupplierRegistrationType_ID,
                    SupplierGSTIN = item.SupplierGSTIN,
                    PlaceofSupply_StateID = item.PlaceofSupply_StateID,
                    SupplierInvoiceNumber = item.InvoiceNumber,
                    SupplierInvoiceDate = item.InvoiceDate
                };

                // The three ledger IDs are resolved separately, so each voucher row makes three
                // GetLedgerName calls, then one lookup each for city, state and registration type.
                d.PartyLedgerName = Ledger_Service.GetLedgerName(item.PartyLedgerID);
                d.PurchaseLedgerName = Ledger_Service.GetLedgerName(item.PurchaseLedgerID);
                d.SuppliarLedgerName = Ledger_Service.GetLedgerName(item.SupplierLedger_ID);
                d.SuppliarCityName = City_Service.GetCityName(item.SupplierCity_ID);
                d.PlaceofSupply_StateName = State_Service.GetStateName(item.PlaceofSupply_StateID);
                d.SupplierRegistrationTypeName = UtilityMethods_BAL.GetRegistrationTypeName_Suppliar(item.SupplierRegistrationType_ID);
                listt.Add(d);
            }

            // The list is returned sorted in ascending order by the helper's date value, and
            // callers of ReadData receive it in that order.
            return UtilityMethods_BAL.GetSortedList_ByDateValue(listt, SortOrder.ASC);
        }

        /// <summary>
        /// The creation fields are not copied from the item. They are replaced with the current
        /// user name, the user ID and DateTime.Now, so an update or delete carries the user and
        /// time of that call. A null item yields an empty PurchaseVocMainDal.
        /// </summary>
        private static PurchaseVocMainDal GetConvertToMainData(PurchaseVocMain_D item)
        {
            if (item != null)
            {
                string User = LogginInformation.Default_UserName();
                DateTime dt = DateTime.Now;
                PurchaseVocMainDal thatdata = new PurchaseVocMainDal
                {
                    ID = item.ID,
                    TableID = item.TableID,
                    CreatedBy = User,
                    CreatedDate = dt,
                    CreatedByUserID = LogginInformation.UserID,
                    VoucherNo = item.VoucherNo,
                    VoucherDate = item.VoucherDate,
                    PartyLedgerID = item.PartyLedgerID,
                    PurchaseLedgerID = item.PurchaseLedgerID,
                    Narrattion = item.Narration,
                    CrAmountParty = item.CrAmountParty,
                    BillDiscountAmount = item.BillDiscountAmount,
                    ReceiptDocumentDetail = item.ReceiptDocumentDetail,
                    OtherReferences = item.OtherReferences,
                    DispatchedThrough = item.DispatchedThrough,
                    Destination = item.Destination,
                    TermsofDelivery = item.TermsofDelivery,
                    SupplierLedger_ID = item.SupplierLedger_ID,
                    SupplierBillfrom = item.SupplierBillfrom,
                    SupplierMailingName = item.SupplierMailingName,
                    SupplierCity_ID = item.SupplierCity_ID,
                    SupplierAddress = item.SupplierAddress,
                    SupplierRegistrationType_ID = item.SupplierRegistrationType_ID,
                    SupplierGSTIN = item.SupplierGSTIN,
                    PlaceofSupply_StateID = item.PlaceofSupply_StateID,
                    InvoiceNumber = item.SupplierInvoiceNumber,
                    InvoiceDate = item.SupplierInvoiceDate
                };
                return thatdata;
            }
            return new PurchaseVocMainDal();
        }

        private static List<PurchaseVocDetailDal> GetConvertThistoThat(List<PurchaseVocDetail_D> DataList)
        {
            try
            {
                List<PurchaseVocDetailDal> ListThat = new List<PurchaseVocDetailDal> { };
                // The user, time and user ID are read once before the loop, so every detail row in
                // one write gets the same stamp.
                string User = LogginInformation.Default_UserName();
                DateTime dt = DateTime.Now;
                int UserID = LogginInformation.UserID;
                foreach (PurchaseVocDetail_D item in DataList)
                {
                    // Field names differ between the layers: ItemNetAmount_Credit becomes
                    // CreditAmount, NarrationItem becomes Narration, and DiscountPercent becomes
                    // DiscountValue.
                    PurchaseVocDetailDal thatdata = new PurchaseVocDetailDal
                    {
                        ID = item.ID,
                        TableID = item.TableID,
                        CreatedBy = User,
                        CreatedDate = dt,
                        CreatedByUserID = UserID,
                        VoucherNo = item.VoucherNo,
                        VoucherDate = item.VoucherDate,
                        LedgerID = item.LedgerID,
                        ItemID = item.ItemID,
                        Quantity = item.Quantity,
                        Rate = item.Rate,
                        CreditAmount = item.ItemNetAmount_Credit,
                        Narration = item.NarrationItem,


                        Picture = item.Picture,
                        QuantityPerUnitID = item.QuantityPerUnitID,
                        RatePerUnitID = item.RatePerUnitID,
                        GodownID = item.GodownID,
                        GodownRackID = item.GodownRackID,
                        ItemSizeID = item.ItemSizeID,
                        ItemColorID = item.ItemColorID,
                        DiscountValue = item.DiscountPercent,
                        SaleRate = item.SaleRate,
                        MRPAmount = item.MRPAmount,
                        BarcodeMainNumber_ID = item.BarcodeMainNumber_ID,
                        UserBarcodeNumber = item.UserBarcodeNumber,

                        BatchNo = item.BatchNo,
                        SerialNo1 = item.SerialNo1,
                        SerialNo2 = item.SerialNo2,
                        MfgDate = item.MfgDate,
                        ExpDate = item.ExpDate
                    };

                    ListThat.Add(thatdata);
                }
                return ListThat;
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// Reads all stored barcodes once. The list is rejected if any row lacks a positive barcode
        /// main ID or user barcode, or if either number already exists in the database. An empty
        /// list passes here, but IsDataOkforAdd rejects it earlier.
        /// </summary>
        private static bool IsALlBarcodesOKforNewRecords(List<PurchaseVocDetail_D> list)
        {
            //all bar opnly for new records
            List<Barcode_D> barcodes = BarcodeService.ReadData();
            foreach (PurchaseVocDetail_D item in list)
            {
                if (item.BarcodeMainNumber_ID <= 0 || item.UserBarcodeNumber <= 0)
                {
                    return false;
                }
                if (BarcodeService.ISExist_BarcodeMainIDinDatabase(item.BarcodeMainNumber_ID, barcodes))
                {
                    return false;
                }
                if (BarcodeService.ISExist_UserBarcodeinDatabase(item.UserBarcodeNumber, barcodes))
                {
                    return false;
                }
            }
            return true;
        }

        /// <summary>
        /// Checks the rules for a new voucher in order and fails on the first miss. The header must
        /// be non-null, with a positive voucher number, both ledger IDs and a positive party credit
        /// amount. There must be at least one detail row. Each row must share the header's voucher
        /// number and have positive values for net credit, item, quantity, rate, godown, rack, both
        /// unit IDs and both barcode numbers. For example, a header with VoucherNo 7 and a row with
        /// VoucherNo 8 returns false.
        /// </summary>
        public static bool IsDataOkforAdd(PurchaseVocMain_D Data, List<PurchaseVocDetail_D> list, bool checkBarcodes = true)
        {
            if (Data == null)
            {
                return false;
            }
            if (Data.VoucherNo <= 0)
            {
                return false;
            }
            if (Data.PartyLedgerID <= 0)
            {
                return false;
            }
            if (Data.PurchaseLedgerID <= 0)
            {
                return false;
            }
            if (Data.CrAmountParty <= 0)
            {
                return false;
            }
            if (list.Count == 0)
            {
                return false;
            }
            foreach (PurchaseVocDetail_D item in list)
            {
                if (Data.VoucherNo != item.VoucherNo)
                {
                    return false;
                }
                if (item.ItemNetAmount_Credit <= 0)
                {
                    return false;
                }
                if (item.ItemID <= 0 || item.Quantity <= 0 || item.Rate <= 0 ||
                    item.GodownID <= 0 || item.GodownRackID <= 0 || item.QuantityPerUnitID <= 0 || item.RatePerUnitID <= 0)
                {
                    return false;
                }

                if (item.BarcodeMainNumber_ID <= 0 || item.UserBarcodeNumber <= 0)
                {
                    return false;
                }
            }
            // The database barcode check runs last because it loads every barcode; Update passes
            // false, so barcodes already stored for the voucher being edited do not fail this
            // check.
            if (checkBarcodes == true)
            {
                return IsALlBarcodesOKforNewRecords(list);
            }

            return true;
        }

        /// <summary>
        /// An update is allowed only when the ID argument equals Data.ID and a cached record with
        /// that ID exists with a positive ID and TableID. Its TableID and VoucherNo must match
        /// Data, the owner update permission must pass, and the add rules must hold without the
        /// barcode lookup.
        /// </summary>
        public static bool IsDataOkforUpdate(int Idforupdate, PurchaseVocMain_D Data, List<PurchaseVocDetail_D> list)
        {
            if (Idforupdate != Data.ID)
            {
                return false;
            }

            PurchaseVocMain_D? update = ReadData().Find(x => x.ID == Idforupdate);
            if (update == null || update.ID <= 0 || update.TableID <= 0)
            {
                return false;
            }

            if (update.TableID != Data.TableID)
            {
                return false;
            }

            if (update.VoucherNo != Data.VoucherNo)
            {
                return false;
            }

            if (ISUpdatePermition(Data) == false)
            {
                return false;
            }
            return IsDataOkforAdd(Data, list, false);
        }

        public static bool IsDataOkforDelete(PurchaseVocMain_D data)
        {
            if (data == null || data.ID <= 0)
            {
                return false;
            }

            // The record must still be in the cache with the same TableID and VoucherNo as the
            // caller's copy before the delete permission check runs.
            PurchaseVocMain_D? REData = ReadData().Find(x => x.ID == data.ID);
            if (REData == null || REData.ID <= 0 || REData.TableID <= 0)
            {
                return false;
            }

            if (REData.TableID != data.TableID)
            {
                return false;
            }

            if (REData.VoucherNo != data.VoucherNo)
            {
                return false;
            }

            if (ISDeletePermition(data) == false)
            {
                return false;
            }
            return true;
        }


        /// <summary>
        /// Clears both cache keys, then refills main and then detail on a thread-pool thread, so
        /// the caller awaits a full reload instead of a lazy one on the next read.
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


        public static List<PurchaseVocMain_D> ReadData()
        {
            try
            {
                // Returns the cached main list, and loads it from the database with its added
                // names only when Key has no entry.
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


        public static bool Insert(PurchaseVocMain_D Data, List<PurchaseVocDetail_D> DetailList)
        {
            try
            {
                // Conversion happens before the cache is cleared, and the cache is cleared before
                // the data-layer insert, so the next read reloads whether the insert returns true
                // or false; a failed validation returns false without touching the cache or the
                // database.
                if (IsDataOkforAdd(Data, DetailList, true) == true)
                {
                    PurchaseVocMainDal data = GetConvertToMainData(Data);
                    List<PurchaseVocDetailDal> detaildata = GetConvertThistoThat(DetailList);
                    RemoveData();
                    return PurchaseVocMainService_Dal.Insert(data, detaildata);
                }
            }
            catch (Exception)
            {
                throw;
            }
            return false;
        }

        public static bool Update(int IDforUpdate, PurchaseVocMain_D Data, List<PurchaseVocDetail_D> DetailList)
        {
            try
            {
                // Follows the same order as Insert but validates with IsDataOkforUpdate; the data
                // layer receives IDforUpdate together with the converted header and rows.
                if (IsDataOkforUpdate(IDforUpdate, Data, DetailList) == true)
                {
                    PurchaseVocMainDal data = GetConvertToMainData(Data);
                    List<PurchaseVocDetailDal> detaildata = GetConvertThistoThat(DetailList);
                    RemoveData();
                    return PurchaseVocMainService_Dal.Update(IDforUpdate, data, detaildata);
                }
            }
            catch (Exception)
            {
                throw;
            }
            return false;
        }

        public static bool Delete(PurchaseVocMain_D data)
        {
            try
            {
                if (IsDataOkforDelete(data) == true)
                {
                    // Only the header is converted for a delete; no detail list is passed to the
                    // data layer.
                    PurchaseVocMainDal data1 = GetConvertToMainData(data);
                    RemoveData();
                    return PurchaseVocMainService_Dal.Delete(data1);
                }
            }
            catch (Exception)
            {
                throw;
            }
            return false;
        }


        /// <summary>
        /// Requires a positive ID and voucher number, then finds the record with that ID in
        /// LogginInformation.PurchaseVoucher_MainList and lets the owner rule decide from that
        /// stored CreatedDate, not from the caller's copy.
        /// </summary>
        public static bool ISUpdatePermition(PurchaseVocMain_D maindata)
        {
            if (maindata == null)
            {
                return false;
            }
            if (maindata.ID <= 0)
            {
                return false;
            }
            if (maindata.VoucherNo <= 0)
            {
                return false;
            }
            PurchaseVocMain_D? data = LogginInformation.PurchaseVoucher_MainList.Find(x => x.ID == maindata.ID);
            if (data == null)
            {
                return false;
            }
            return LogginInformation.AllowAndCheck_ByOwner_UpdatePermit(data.CreatedDate);
        }

        /// <summary>
        /// Uses the same lookup as the update check, but the owner delete rule makes the decision.
        /// </summary>
        public static bool ISDeletePermition(PurchaseVocMain_D maindata)
        {
            if (maindata == null)
            {
                return false;
            }
            if (maindata.ID <= 0)
            {
                return false;
            }
            if (maindata.VoucherNo <= 0)
            {
                return false;
            }
            PurchaseVocMain_D? data = LogginInformation.PurchaseVoucher_MainList.Find(x => x.ID == maindata.ID);
            if (data == null)
            {
                return false;
            }
            return LogginInformation.AllowAndCheck_ByOwner_DeletePermit(data.CreatedDate);
        }


        public static int GetVoucherNo_New()
        {
            int newVocherno = 1; //this is our new voucher no , favet if first voucher then set 1 if foud new then set max value 
            // Casting to int? makes Max return null on an empty list instead of throwing, so the
            // first voucher gets 1; if the highest used number is 41, the result is 42.
            int? maxusedno = LogginInformation.PurchaseVoucher_MainList.Max(x => (int?)x.VoucherNo);

            if (maxusedno != null)
            {
                newVocherno = newVocherno + (Int32)maxusedno; // we found max used no then add 1 with this..
            }
            return newVocherno; // return it->
        }

        public static PurchaseVocMain_D GetaDataWithVocherNo(int voucherNo)
        {
            List<PurchaseVocMain_D> ls = new List<PurchaseVocMain_D> { };
            if (voucherNo > 0)
            {
                // Returns the first record with this voucher number from the logged-in list; a
                // non-positive or unknown number gives a new empty PurchaseVocMain_D, so callers
                // always get an object, never null.
                ls = LogginInformation.PurchaseVoucher_MainList.Where
                    (x => x.VoucherNo == voucherNo).ToList();
            }
            PurchaseVocMain_D data = new PurchaseVocMain_D();
            if (ls.Count > 0)
            {
                data = ls.First(x => x.VoucherNo == voucherNo);
            }
            return data;
        }

        public static List<PurchaseVocMain_D> SearchData(string SearchItem, List<PurchaseVocMain_D> DataList)
        {
            List<PurchaseVocMain_D> temp = new() { };
            foreach (PurchaseVocMain_D data in DataList)
            {
                // A record with any of these five text fields null is left out of the results
                // entirely, even if its voucher number would match.
                if (data.PartyLedgerName != null && data.PurchaseLedgerName != null && data.SupplierBillfrom != null && data.SupplierMailingName != null && data.SupplierInvoiceNumber != null)
                {
                    // The record is kept when any one of the seven fields contains the search
                    // text, as judged by UtilityMethods_BAL.Contains; voucher number and date are
                    // compared as their ToString text.
                    if (UtilityMethods_BAL.Contains(data.PartyLedgerName, SearchItem) == false &&
                        UtilityMethods_BAL.Contains(data.PurchaseLedgerName, SearchItem) == false &&
                        UtilityMethods_BAL.Contains(data.SupplierBillfrom, SearchItem) == false &&
                        UtilityMethods_BAL.Contains(data.SupplierMailingName, SearchItem) == false &&
                        UtilityMethods_BAL.Contains(data.SupplierInvoiceNumber, SearchItem) == false &&
                        UtilityMethods_BAL.Contains(data.VoucherNo.ToString(), SearchItem) == false &&
                        UtilityMethods_BAL.Contains(data.VoucherDate.ToString(), SearchItem) == false)
                    { continue; }
                    temp.Add(data);
                }
            }
            return temp;
        }

        public static decimal GetBillDiscountAmount(int voucherNo)
        {
            decimal amount = new decimal();
            // Returns zero unless a record with this voucher number is in the logged-in list with
            // a positive ID and a positive discount; only the first match is used.
            PurchaseVocMain_D? data = LogginInformation.PurchaseVoucher_MainList.Find(x => x.VoucherNo == voucherNo);
            if (data != null && data.ID > 0 && data.BillDiscountAmount > 0)
            {
                amount = data.BillDiscountAmount;
            }
            return amount;
        }

        /// <summary>
        /// A null row, or one with no positive barcode main ID, counts as sold and returns true;
        /// otherwise the sale detail service decides from the barcode main ID, the user barcode and
        /// the form ID.
        /// </summary>
        public static bool IsThisPurchaseitemSold(PurchaseVocDetail_D data)
        {
            if (data == null || data.BarcodeMainNumber_ID <= 0)
            {
                return true;
            }
            if (SaleVocDetail_Service.IsThis_BarcodeMainID_IsSoldOrNot(data.BarcodeMainNumber_ID, data.UserBarcodeNumber, data.BarcodeGenrateFormsID))
            {
                return true;
            }
            return false;
        }

    }
}
