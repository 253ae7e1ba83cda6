/*
 * Loads purchase return headers from the data layer, fills each one with ledger and supplier
 * details from the matching purchase voucher held in LogginInformation, and keeps the result in a
 * static cache. The main and detail lists are cached under separate table-ID keys. Insert, Update
 * and Delete each validate first, convert the business objects to data-layer rows stamped with the
 * current user and time, and clear both cached lists before writing. The next ReadData or
 * ReadData_detail call then reloads from the database. Lookup, numbering, permission and search
 * helpers work against the lists exposed by LogginInformation.
 */
using BusinessLogic_Library.Utility;
using DataAccess_Library.BacisTables;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;

namespace BusinessLogic_Library.AllBasicsTablesData
{
    /// <summary>
    /// Purchase return header: the first five properties map to stored columns, while the
    /// properties from PartyLedgerID down are filled only in memory, from the linked purchase
    /// voucher, when the list is loaded.
    /// </summary>
    public sealed class PurchaseReturnMain_D : CommanFeilds_BAL, ISortable_Integer, ISortable_DateTime
    {
        public int VoucherNo { get; set; }
        public DateTime VoucherDate { get; set; }
        public int PurchaseVocMain_PKeyID { get; set; }
        public decimal ReturnAmountFinal { get; set; }
        public string Narration { get; set; } = string.Empty;

        /// <summary>
        /// The integer sort key is the record ID.
        /// </summary>
        public int Sortby_Integer()
        {
            return ID;
        }

        /// <summary>
        /// The date sort key is the return's own VoucherDate, not the date of the linked purchase
        /// voucher.
        /// </summary>
        public DateTime Sortby_DateTime()
        {
            return VoucherDate;
        }
        //from code 
        public int PartyLedgerID { get; set; }
        public int PurchaseLedgerID { get; set; }
        public string PartyLedgerName { get; set; } = string.Empty;
        public string PurchaseLedgerName { get; set; } = string.Empty;

        public int PurchaseVoucherNo { get; set; }
        public DateTime PurchaseVoucherDate { get; set; }
        public decimal PurchaseVoucherAmount { get; set; }
        public decimal BillDiscount { get; set; }
        public string SupplierBillfrom { get; set; } = string.Empty;
        public string SupplierMailingName { get; set; } = string.Empty;
        public string SupplierCityName { get; set; } = string.Empty;
        public string SupplierAddress { get; set; } = string.Empty;
        public string SupplierInvoiceNo { get; set; } = string.Empty;
    }

    public sealed class PurchaseReturnMain_Service
    {
        /// <summary>
        /// One cache instance is shared by every call; the header list sits under Key and the
        /// detail list under Keydetail, and both keys are table IDs read once from the data layer.
        /// </summary>
        static readonly UiCacheMemory cacheMemory = new UiCacheMemory();
        static int Key { get; } = PurchaseReturnMain_Service.GetTableID();
        static int Keydetail { get; } = PurchaseReturnMain_Service.GetTableIDdetail();



        /// <summary>
        /// Returns the cached detail list, building it through PurchaseReturnDetail_Service the
        /// first time or after RemoveData has cleared its key.
        /// </summary>
        internal static List<PurchaseReturnDetail_D> ReadData_detail()
        {
            try
            {
                return cacheMemory.GetOrAdd(Keydetail, () => PurchaseReturnDetail_Service.LoadDatafromDatabase());// Load and cache
            }
            catch (Exception)
            {

                throw;
            }

        }

        #region "Table ID TableName"
        public static string GetTableNamedetail()
        {
            return PurchaseReturnDetailService_Dal.GetTableName();
        }
        public static int GetTableIDdetail()
        {
            return PurchaseReturnDetailService_Dal.GetTableID();
        }
        public static string GetTableName()
        {

            return PurchaseReturnMainService_Dal.GetTableName();
        }
        public static int GetTableID()
        {

            return PurchaseReturnMainService_Dal.GetTableID();
        }
        #endregion/////////////////////////////////



        /// <summary>
        /// Clears the header and detail lists together so they stay in step; the next read of
        /// either rebuilds it from the database.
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
        /// Maps every data-layer row to a header object, copies fields from the purchase voucher
        /// whose ID equals PurchaseVocMain_PKeyID, and returns the list in ascending date order.
        /// </summary>
        private static List<PurchaseReturnMain_D> LoadDatafromDatabase()
        {
            List<PurchaseReturnMain_D> maindatalist = [];
            List<PurchaseReturnMainDal> list = PurchaseReturnMainService_Dal.ReadData();

            foreach (var item in list)
            {
                PurchaseReturnMain_D main = new()
                {
                    ID = item.ID,
                    TableID = item.TableID,
                    CreatedBy = item.CreatedBy,
                    CreatedDate = item.CreatedDate,
                    CreatedByUserID = item.CreatedByUserID,

                    VoucherNo = item.VoucherNo,
                    VoucherDate = item.VoucherDate,
                    PurchaseVocMain_PKeyID = item.PurchaseVocMain_PrimaryKeyID,
                    ReturnAmountFinal = item.ReturnAmountFinal,
                    Narration = item.Narration
                };
                maindatalist.Add(main);
            }
            // The enrichment source is LogginInformation's purchase voucher list, not the
            // database, so the supplier and ledger fields only fill when that list holds the
            // referenced voucher.
            List<PurchaseVocMain_D> prchseDataList = LogginInformation.PurchaseVoucher_MainList;



            foreach (var item in maindatalist)
            {
                // A return with no matching voucher, or a match with ID 0, keeps the empty-string
                // and zero defaults for every field set below.
                PurchaseVocMain_D gma = prchseDataList.Find(x => x.ID == item.PurchaseVocMain_PKeyID);
                //Extra tips for update.......
                if (gma != null && gma.ID > 0)
                {
                    item.PartyLedgerID = gma.PartyLedgerID;
                    item.PurchaseLedgerID = gma.PurchaseLedgerID;
                    item.PartyLedgerName = gma.PartyLedgerName;
                    item.PurchaseLedgerName = gma.PurchaseLedgerName;
                    item.PurchaseVoucherNo = gma.VoucherNo;
                    // Only the date part is kept, so a voucher stamped 14:30 on a day shows as
                    // midnight of that day.
                    item.PurchaseVoucherDate = gma.VoucherDate.Date;
                    // The purchase amount shown is the party's credit amount on the voucher.
                    item.PurchaseVoucherAmount = gma.CrAmountParty;
                    item.BillDiscount = gma.BillDiscountAmount;
                    item.SupplierBillfrom = gma.SupplierBillfrom;
                    item.SupplierMailingName = gma.SupplierMailingName;
                    item.SupplierCityName = gma.SuppliarCityName;
                    item.SupplierAddress = gma.SupplierAddress;
                    item.SupplierInvoiceNo = gma.SupplierInvoiceNumber;

                }

            }



            // Ascending order through the shared date-sorting helper.
            return UtilityMethods_BAL.GetSortedList_ByDateValue(maindatalist, SortOrder.ASC);
        }
        /// <summary>
        /// Builds the data-layer header; CreatedBy, CreatedDate and CreatedByUserID come from the
        /// logged-in user and the current clock rather than from the item.
        /// </summary>
        private static PurchaseReturnMainDal GetConvertToMainData(PurchaseReturnMain_D item)
        {
            if (item != null)
            {


                string Createby = LogginInformation.Default_UserName();
                DateTime CreateDate = DateTime.Now;
                int UserID_ = LogginInformation.UserID;

                PurchaseReturnMainDal newdata = new()
                {
                    ID = item.ID,
                    TableID = item.TableID,
                    CreatedBy = Createby,
                    CreatedDate = CreateDate,
                    CreatedByUserID = UserID_,

                    VoucherNo = item.VoucherNo,
                    VoucherDate = item.VoucherDate,
                    PurchaseVocMain_PrimaryKeyID = item.PurchaseVocMain_PKeyID,
                    ReturnAmountFinal = item.ReturnAmountFinal,
                    Narration = item.Narration


                };

                return newdata;
            }
            // A null item yields an empty data-layer object with default values.
            return new PurchaseReturnMainDal();
        }

        /// <summary>
        /// Converts detail rows for saving; NetAmount_Return is written to FinalAmountReturn, and
        /// all rows in one call share the same user and timestamp.
        /// </summary>
        private static List<PurchaseReturnDetailDal> GetConvertThistoThat(List<PurchaseReturnDetail_D> DataList)
        {
            try
            {
                List<PurchaseReturnDetailDal> list = new();

                string Createby = LogginInformation.Default_UserName();
                DateTime CreateDate = DateTime.Now;
                int UserID_ = LogginInformation.UserID;

                foreach (var item in DataList)
                {
                    PurchaseReturnDetailDal newdata = new()
                    {
                        ID = item.ID,
                        TableID = item.TableID,
                        CreatedBy = Createby,
                        CreatedDate = CreateDate,
                        CreatedByUserID = UserID_,

                        VoucherNo = item.VoucherNo,
                        VoucherDate = item.VoucherDate,
                        BarcodeMainID = item.BarcodeMainID,
                        UserBarcode = item.UserBarcode,
                        Purchase_VoucherNo = item.Purchase_VoucherNo,
                        Quantity = item.Quantity,
                        ItemAmount = item.ItemAmount,
                        DiscountAmount = item.DiscountAmount,
                        FinalAmountReturn = item.NetAmount_Return,
                        Narration = item.Narration




                    };

                    list.Add(newdata);
                }

                return list;
            }
            catch (Exception)
            {

                throw;
            }
        }

        /// <summary>
        /// Rejects the entry unless the header has a positive voucher number, purchase voucher key
        /// and return amount, and the detail list is non-empty with every row tied to this voucher
        /// and carrying positive amounts and identifiers.
        /// </summary>
        public static bool IsDataOkforAdd(PurchaseReturnMain_D Data, List<PurchaseReturnDetail_D> list)
        {
            //Add main AND Detial Information
            if (Data == null)
            { return false; }
            if (Data.VoucherNo <= 0)
            { return false; }

            if (Data.PurchaseVocMain_PKeyID <= 0)
            { return false; }

            if (Data.ReturnAmountFinal <= 0)
            { return false; }

            if (list.Count == 0)
            { return false; }

            //Try here to check if anyone data give zero quantity then surely gave an error.
            //or if list count >0 but all item value Qty zero then error...

            bool checkquantity = false;
            if (list.Count > 0)
            {
                // Example: quantities 2 and 3 sum to 5, so this step passes and each row is then
                // checked on its own.
                decimal totalqty = list.Sum(x => x.Quantity);
                decimal totalamount = list.Sum(x => x.NetAmount_Return);
                if (totalqty > 0 || totalamount > 0)
                {
                    checkquantity = true;

                }
            }

            if (checkquantity == false)
            { return false; }


            foreach (PurchaseReturnDetail_D item in list)
            {
                // Every detail row must carry the header's voucher number; a single mismatch fails
                // the whole entry.
                if (Data.VoucherNo != item.VoucherNo)
                { return false; }

                if (item.Quantity <= 0 || item.ItemAmount <= 0 || item.NetAmount_Return <= 0)
                { return false; }
                if (item.BarcodeMainID <= 0 || item.UserBarcode <= 0 || item.Purchase_VoucherNo <= 0)
                { return false; }

            }

            


            return true;
        }

        /// <summary>
        /// The ID argument must equal Data.ID, and the record must exist in the cached list with
        /// the same TableID and VoucherNo. The owner update permission must also allow the change,
        /// and the add rules must hold.
        /// </summary>
        public static bool IsDataOkforUpdate(int Idforupdate, PurchaseReturnMain_D Data, List<PurchaseReturnDetail_D> list)
        {
            if (Idforupdate != Data.ID)
            {
                return false;
            }

            //Extra check here if did't get right data for update or delete
            PurchaseReturnMain_D Dat = ReadData().Find(x => x.ID == Idforupdate);
            // The comparison uses the cached copy, so a changed TableID or voucher number is
            // refused as a different record.
            if (Dat == null || Dat.ID <= 0 || Dat.TableID <= 0 || Dat.TableID != Data.TableID || Dat.VoucherNo != Data.VoucherNo)
            {
                return false;
            }

            if (ISUpdatePermition(Data) == false)
            {
                return false;
            }

            return IsDataOkforAdd(Data, list);
        }
        /// <summary>
        /// Deletion needs a positive ID, a cached record with the same TableID and VoucherNo, and
        /// the owner delete permission.
        /// </summary>
        public static bool IsDataOkforDelete(PurchaseReturnMain_D data)
        {
            if (data == null || data.ID <= 0)
            { return false; }

            PurchaseReturnMain_D Dat = ReadData().Find(x => x.ID == data.ID);
            if (Dat == null || Dat.ID <= 0 || Dat.TableID <= 0 || Dat.TableID != data.TableID || Dat.VoucherNo != data.VoucherNo)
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
        /// Runs on a thread-pool thread: both cache entries are cleared first, then the header and
        /// detail lists are reloaded in that order.
        /// </summary>
        public static async Task ReloadDataAsync()
        {

            await Task.Run(() =>
            {
                PurchaseReturnMain_Service.RemoveData();
                PurchaseReturnMain_Service.ReadData();
                PurchaseReturnMain_Service.ReadData_detail();
            });
        }
        public static List<PurchaseReturnMain_D> ReadData()
        {
            try
            {
                return cacheMemory.GetOrAdd(Key, () => LoadDatafromDatabase());// Load and cache
            }
            catch (Exception)
            {

                throw;
            }

        }
        /// <summary>
        /// Order is validate, convert, clear cache, write. The cache is cleared before the write,
        /// so the next read reloads whatever the database holds even if the insert returns false.
        /// </summary>
        public static bool Insert(PurchaseReturnMain_D Data, List<PurchaseReturnDetail_D> DetailList)
        {
            try
            {

                bool check = IsDataOkforAdd(Data, DetailList);
                if (check == true)
                {
                    PurchaseReturnMainDal maindata = GetConvertToMainData(Data);
                    List<PurchaseReturnDetailDal> childdata = GetConvertThistoThat(DetailList);

                    RemoveData();

                    bool issy = PurchaseReturnMainService_Dal.Insert(maindata, childdata);

                    return issy;

                }


            }
            catch (Exception)
            {

                throw;
            }
            return false;

        }
        /// <summary>
        /// Same sequence as Insert, but validated with the update rules and written under
        /// IDforUpdate.
        /// </summary>
        public static bool Update(int IDforUpdate, PurchaseReturnMain_D Data, List<PurchaseReturnDetail_D> DetailList)
        {
            try
            {


                bool check = IsDataOkforUpdate(IDforUpdate, Data, DetailList);
                if (check == true)
                {
                    PurchaseReturnMainDal maindata = GetConvertToMainData(Data);
                    List<PurchaseReturnDetailDal> childdata = GetConvertThistoThat(DetailList);

                    RemoveData();

                    bool issy = PurchaseReturnMainService_Dal.Update(IDforUpdate, maindata, childdata);

                    return issy;

                }


            }
            catch (Exception)
            {

                throw;
            }
            return false;

        }

        /// <summary>
        /// Only the header is converted and passed to the data layer; no detail list is supplied.
        /// </summary>
        public static bool Delete(PurchaseReturnMain_D data)
        {
            try
            {


                bool check = IsDataOkforDelete(data);
                if (check == true)
                {
                    PurchaseReturnMainDal maindata = GetConvertToMainData(data);

                    RemoveData();


                    return PurchaseReturnMainService_Dal.Delete(maindata);


                }


            }
            catch (Exception)
            {
                throw;
            }
            return false;
        }

        /// <summary>
        /// Looks the record up in LogginInformation's return list and passes the stored
        /// CreatedDate, not the one on the argument, to the owner update check.
        /// </summary>
        public static bool ISUpdatePermition(PurchaseReturnMain_D maindata)
        {
            if (maindata == null || maindata.ID <= 0 || maindata.VoucherNo <= 0)
            {
                return false;
            }

            PurchaseReturnMain_D main = LogginInformation.PurchaseReturn_MainList.Find(x => x.ID == maindata.ID);

            return main != null && LogginInformation.AllowAndCheck_ByOwner_UpdatePermit(main.CreatedDate);

        }
        /// <summary>
        /// Same lookup as the update check, but with the owner delete rule.
        /// </summary>
        public static bool ISDeletePermition(PurchaseReturnMain_D maindata)
        {
            if (maindata == null || maindata.ID <= 0 || maindata.VoucherNo <= 0)
            {
                return false;
            }

            PurchaseReturnMain_D rs = LogginInformation.PurchaseReturn_MainList.Find(x => x.ID == maindata.ID);

            return rs != null && LogginInformation.AllowAndCheck_ByOwner_DeletePermit(rs.CreatedDate);
        }
        /// <summary>
        /// The next number is the highest existing voucher number plus one; for example, 1, 4 and 7
        /// give 8. The nullable selector makes Max return null on an empty list, so the first
        /// voucher is 1.
        /// </summary>
        public static int GetVoucherNo_New()
        {
            int num = 1;
            int? max = LogginInformation.PurchaseReturn_MainList.Max(x => (int?)x.VoucherNo);

            if (max != null)
            {
                num = num + max.Value;
                return num;
            }
            return num;
        }

        /// <summary>
        /// Returns the first return with this voucher number, or a new empty object when the number
        /// is not positive or not found, so callers get no null.
        /// </summary>
        public static PurchaseReturnMain_D GetaDataWithVocherNo(int voucherNo)
        {
            List<PurchaseReturnMain_D> list = [];
            if (voucherNo > 0)
            {

                list = LogginInformation.PurchaseReturn_MainList.Where(x => x.VoucherNo == voucherNo).ToList();


            }

            PurchaseReturnMain_D newdata = new();
            if (list.Count > 0)
            {
                newdata = list.First(x => x.VoucherNo == voucherNo);
            }
            return newdata;
        }

        /// <summary>
        /// Keeps an item when its party ledger name, purchase ledger name, voucher number text or
        /// voucher date text contains the search text. Items with a null ledger name are dropped
        /// outright.
        /// </summary>
        public static List<PurchaseReturnMain_D> SearchData(string SearchItem, List<PurchaseReturnMain_D> DataList)
        {
            List<PurchaseReturnMain_D> newList = [];
            foreach (var item in DataList)
            {
                if (item.PartyLedgerName != null && item.PurchaseLedgerName != null)
                {
                    if (UtilityMethods_BAL.Contains(item.PartyLedgerName, SearchItem) == false
                        && UtilityMethods_BAL.Contains(item.PurchaseLedgerName, SearchItem) == false)
                    {
                        if (UtilityMethods_BAL.Contains(item.VoucherNo.ToString(), SearchItem) == false)
                        {
                            if (UtilityMethods_BAL.Contains(item.VoucherDate.ToString(), SearchItem) == false)
                            {

                                continue;

                            }
                        }


                    }



                    newList.Add(item);

                }

            }

            return newList;
        }


        /// <summary>
        /// True when any cached return detail has the same barcode main ID, user barcode and
        /// purchase voucher number as the given purchase line. Invalid or non-positive identifiers
        /// give false without searching.
        /// </summary>
        public static bool IsThisPurchaseitem_ReturnOrNot(PurchaseVocDetail_D data)
        {
            if (data == null || data.BarcodeMainNumber_ID <= 0 ||
                data.UserBarcodeNumber <= 0 || data.VoucherNo <= 0)
            {
                return false;
            }
            List<PurchaseReturnDetail_D> retrnlist = LogginInformation.PurchaseReturn_DetailList;

            if (retrnlist.Count == 0)
            { return false; }

            foreach (var item in retrnlist)
            {
                if (item.BarcodeMainID == data.BarcodeMainNumber_ID &&
                    item.UserBarcode == data.UserBarcodeNumber && item.Purchase_VoucherNo == data.VoucherNo)
                { return true; }
            }

            return false;

        }
    }
}
