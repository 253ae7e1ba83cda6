/*
 * Manages sale-return add-in-stock vouchers. A header list and a detail list are each cached under
 * their table ID, loaded from the data layer on first read, and filled with names from the parent
 * sale return. Insert, Update and Delete first validate the header and lines, then convert them to
 * data-layer records stamped with the current user and time. They clear both cache entries before
 * handing the records to the data layer. Validation checks required IDs, matching voucher numbers,
 * unused barcodes for new records, and owner permission based on the stored record. Voucher
 * numbering and lookups read LogginInformation.SaleReturnAddinStock_MainList.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using BusinessLogic_Library.Utility;
using DataAccess_Library.BacisTables;
namespace BusinessLogic_Library.AllBasicsTablesData
{
    public sealed class SaleReturnAddinStockMain_Service
    {
        static readonly UiCacheMemory cacheMemory = new UiCacheMemory();
        /// <summary>
        /// Both cache keys are the data layer's table IDs, read once when the class is first used.
        /// RemoveData and the readers rely on these same keys.
        /// </summary>
        private static int Key { get; } = GetTableID();
        private static int Keydetail { get; } = GetTableIDdetail();
        internal static List<SaleReturnAddinStockDetail_D> ReadData_detail()
        {
            // The detail list is loaded through SaleReturnAddinStockDetail_Service only when the
            // cache has no entry under Keydetail.
            try { return cacheMemory.GetOrAdd(Keydetail, () => { return SaleReturnAddinStockDetail_Service.LoadDatafromDatabase(); }); }
            catch (Exception) { throw; }
        }
        public static string GetTableNamedetail() { return SaleReturnAddinStockDetailService_Dal.GetTableName(); }
        public static int GetTableIDdetail() { return SaleReturnAddinStockDetailService_Dal.GetTableID(); }
        public static string GetTableName() { return SaleReturnAddinStockMainService_Dal.GetTableName(); }
        public static int GetTableID() { return SaleReturnAddinStockMainService_Dal.GetTableID(); }
        /// <summary>
        /// Clears header and detail together, so a later ReadData or ReadData_detail reloads both
        /// from the database.
        /// </summary>
        private static void RemoveData() { try { cacheMemory.RemoveData(Key); cacheMemory.RemoveData(Keydetail); } catch (Exception) { throw; } }
        private static SaleReturnAddinStockMain_D GetUpdateUIValues(SaleReturnAddinStockMain_D data)
        {
            // Records whose ID or parent key is zero or below come back unchanged. When the parent
            // header is not in SaleReturn_MainList, a fresh empty object is returned instead.
            if (data.ID > 0 && data.SaleReturnMain_PKey_ID > 0)
            {
                SaleReturnMain_D var = LogginInformation.SaleReturn_MainList.Find(x => x.ID == data.SaleReturnMain_PKey_ID);
                if (var != null && var.ID > 0)
                {
                    // Copies the party and sales ledger names, the original bill number and date,
                    // and the sale return's own voucher number and date from the parent
                    // sale-return header.
                    data.PartyLedgerName = var.PartyLedgerName; data.SalesLedgerName = var.SalesLedgerName; data.SaleBillVoucherNo = var.SaleBillVoucherNo; data.SaleBillVoucherDate = var.SaleBillVoucherDate; data.SaleReturnVoucherNo = var.VoucherNo; data.SaleReturnVoucherDate = var.VoucherDate;
                }
                else { data = new SaleReturnAddinStockMain_D(); }
            }
            return data;
        }
        private static List<SaleReturnAddinStockMain_D> LoadDatafromDatabase()
        {
            List<SaleReturnAddinStockMain_D> list = new List<SaleReturnAddinStockMain_D>();
            List<SaleRetrunAddinStockMainlDal> DataDalList = SaleReturnAddinStockMainService_Dal.ReadData();
            foreach (var item in DataDalList)
            {
                var NewData = new SaleReturnAddinStockMain_D()
                {
                    ID = item.ID,
                    TableID = item.TableID,
                    CreatedBy = item.CreatedBy,
                    CreatedDate = item.CreatedDate,
                    CreatedByUserID = item.CreatedByUserID,
                    VoucherNo = item.VoucherNo,
                    VoucherDate = item.VoucherDate,
                    SaleReturnMain_PKey_ID = item.SaleReturnMain_PKey_ID,
                    Narration = item.Narration,
                };
                list.Add(NewData);
            }
            // The return value is discarded, so only the in-place copying takes effect. A record
            // whose parent is not found stays in the list with just its loaded fields.
            foreach (var item in list) { GetUpdateUIValues(item); }
            return UtilityMethods_BAL.GetSortedList_ByDateValue(list, SortOrder.ASC);
        }
        private static SaleRetrunAddinStockMainlDal GetConvertToMainData(SaleReturnAddinStockMain_D item)
        {
            if (item != null)
            {
                // CreatedBy, CreatedDate and CreatedByUserID come from the current login and the
                // current time, not from the item, so update and delete also send fresh values. A
                // null item yields an empty record.
                var createdBy = LogginInformation.Default_UserName();
                var createdDate = DateTime.Now;
                var data = new SaleRetrunAddinStockMainlDal
                {
                    ID = item.ID,
                    TableID = item.TableID,
                    CreatedBy = createdBy,
                    CreatedDate = createdDate,
                    CreatedByUserID = LogginInformation.UserID,
                    VoucherNo = item.VoucherNo,
                    VoucherDate = item.VoucherDate,
                    SaleReturnMain_PKey_ID = item.SaleReturnMain_PKey_ID,
                    Narration = item.Narration
                };
                return data;
            }
            else { return new SaleRetrunAddinStockMainlDal(); }
        }
        private static List<SaleRetrunAddinStockDetailDal> GetConvertThistoThat(List<SaleReturnAddinStockDetail_D> DataList)
        {
            try
            {
                List<SaleRetrunAddinStockDetailDal> DataDalList = new List<SaleRetrunAddinStockDetailDal>();
                // One timestamp is taken before the loop, so every detail record of a save carries
                // the same CreatedDate. A null DataList throws inside the try and is rethrown.
                var createdBy = LogginInformation.Default_UserName();
                var createdDate = DateTime.Now;
                var createdByUserid = LogginInformation.UserID;
                foreach (var item in DataList)
                {
                    // BarcodeMainID and UserBarcode are renamed to BarcodeMainNumber_ID and
                    // UserBarcodeNumber. Every other field, including the Old_SaleRetrun barcode
                    // pair, is copied under the same name.
                    var data = new SaleRetrunAddinStockDetailDal
                    {
                        ID = item.ID,
                        TableID = item.TableID,
                        CreatedBy = createdBy,
                        CreatedDate = createdDate,
                        CreatedByUserID = LogginInformation.UserID,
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
                        BarcodeMainNumber_ID = item.BarcodeMainID,
                        UserBarcodeNumber = item.UserBarcode,
                        BatchNo = item.BatchNo,
                        MfgDate = item.MfgDate,
                        ExpDate = item.ExpDate,
                        SerialNo1 = item.SerialNo1,
                        SerialNo2 = item.SerialNo2,
                        Narration = item.Narration,
                        Picture = item.Picture,
                        Old_SaleRetrun_BarcodeMainID= item.Old_SaleRetrun_BarcodeMainID,
                        Old_SaleRetrun_UserBarcode=item.Old_SaleRetrun_UserBarcode
                };
                    DataDalList.Add(data);
                }
                return DataDalList;
            }
            catch (Exception) { throw; }
        }
        private static bool IsALlBarcodesOKforNewRecords(List<SaleReturnAddinStockDetail_D> list)
        {
            // The stored barcode list is read once and every line is checked against it; an empty
            // list passes. Lines are not compared with each other, so two lines carrying the same
            // new barcode both pass here.
            var existList = BarcodeService.ReadData();
            foreach (var item in list)
            {
                // Any line with a non-positive barcode, or whose main ID or user barcode already
                // exists, fails the whole batch at once.
                if (item.BarcodeMainID <= 0 || item.UserBarcode <= 0) { return false; }
                if (BarcodeService.ISExist_BarcodeMainIDinDatabase(item.BarcodeMainID, existList)) { return false; }
                if (BarcodeService.ISExist_UserBarcodeinDatabase(item.UserBarcode, existList)) { return false; }
            }
            return true;
        }
        public static bool IsDataOkforAdd(SaleReturnAddinStockMain_D Data, List<SaleReturnAddinStockDetail_D> list, bool checkBarcodes = true)
        {
            // Checks run in order: the header, then each line, then the barcode lookup against the
            // database. A null list throws at list.Count.
            if (Data == null) { return false; }
            if (Data.VoucherNo <= 0) { return false; }
            if (Data.SaleReturnMain_PKey_ID <= 0) { return false; }
            if (list.Count == 0) { return false; }
            foreach (var item in list)
            {
                // Every line must carry the header's voucher number. It also needs a positive
                // item, godown, rack, quantity, rate and amount, plus positive new and old barcode
                // pairs.
                if (Data.VoucherNo != item.VoucherNo) { return false; }
                if (item.ItemID <= 0 || item.GodownID <= 0 || item.GodownRackID <= 0 || item.Quantity <= 0 || item.Rate <= 0 || item.ItemAmount <= 0) { return false; }
                if (item.BarcodeMainID <= 0 || item.UserBarcode <= 0 || item.Old_SaleRetrun_BarcodeMainID <= 0 || item.Old_SaleRetrun_UserBarcode <= 0) { return false; }
            }
            // Update passes false, so the existing barcodes of the voucher being edited do not
            // fail the uniqueness check.
            if (checkBarcodes) { return IsALlBarcodesOKforNewRecords(list); }
            return true;
        }
        public static bool IsDataOkforUpdate(int Idforupdate, SaleReturnAddinStockMain_D Data, List<SaleReturnAddinStockDetail_D> list)
        {
            // A null Data throws here before any other check. The stored record must exist with
            // the same TableID and VoucherNo, so an update cannot change the voucher number.
            if (Idforupdate != Data.ID) { return false; }
            SaleReturnAddinStockMain_D var = ReadData().Find(x => x.ID == Idforupdate);
            if (var == null || var.ID <= 0 || var.TableID <= 0 || var.TableID != Data.TableID || var.VoucherNo != Data.VoucherNo) { return false; }
            if (!ISUpdatePermition(Data)) { return false; }
            return IsDataOkforAdd(Data, list, false);
        }
        public static bool IsDataOkforDelete(SaleReturnAddinStockMain_D data)
        {
            if (data == null || data.ID <= 0) { return false; }
            SaleReturnAddinStockMain_D var = ReadData().Find(x => x.ID == data.ID);
            if (var == null || var.ID <= 0 || var.TableID <= 0 || var.TableID != data.TableID || var.VoucherNo != data.VoucherNo) { return false; }
            // Permission is judged from the stored record's creation date, looked up by ID.
            if (!ISDeletePermition(data)) { return false; }
            return true;
        }
        public static async Task ReloadDataAsync()
        {
            // Runs on the thread pool. Clearing and then reading both lists repopulates the cache,
            // so later calls find it already loaded.
            await Task.Run(() =>
            {
                RemoveData();
                ReadData();
                ReadData_detail();
            });
        }
        public static List<SaleReturnAddinStockMain_D> ReadData()
        { try { return cacheMemory.GetOrAdd(Key, () => { return LoadDatafromDatabase(); }); } catch (Exception) { throw; } }
        public static bool Insert(SaleReturnAddinStockMain_D Data, List<SaleReturnAddinStockDetail_D> DetailList)
        {
            try
            {
                if (IsDataOkforAdd(Data, DetailList))
                {
                    SaleRetrunAddinStockMainlDal MData = GetConvertToMainData(Data);
                    List<SaleRetrunAddinStockDetailDal> DataDalList = GetConvertThistoThat(DetailList);
                    // The cache is cleared before the data-layer call, so the next read reloads
                    // whether or not the insert succeeds. When validation fails, it returns false
                    // without touching the cache; exceptions are rethrown.
                    RemoveData();
                    return SaleReturnAddinStockMainService_Dal.Insert(MData, DataDalList);
                }
            }
            catch (Exception) { throw; }
            return false;
        }
        public static bool Update(int IDforUpdate, SaleReturnAddinStockMain_D Data, List<SaleReturnAddinStockDetail_D> DetailList)
        {
            try
            {
                if (IsDataOkforUpdate(IDforUpdate, Data, DetailList))
                {
                    SaleRetrunAddinStockMainlDal MData = GetConvertToMainData(Data);
                    List<SaleRetrunAddinStockDetailDal> DataDalList = GetConvertThistoThat(DetailList);
                    // Follows the same order as Insert: validate, convert, clear the cache, then
                    // write under IDforUpdate.
                    RemoveData();
                    return SaleReturnAddinStockMainService_Dal.Update(IDforUpdate, MData, DataDalList);
                }
            }
            catch (Exception) { throw; }
            return false;
        }
        public static bool Delete(SaleReturnAddinStockMain_D data)
        {
            try
            {
                if (IsDataOkforDelete(data))
                {
                    // Only the header record goes to the data layer; no detail list is passed.
                    SaleRetrunAddinStockMainlDal MData = GetConvertToMainData(data);
                    RemoveData();
                    return SaleReturnAddinStockMainService_Dal.Delete(MData);
                }
            }
            catch (Exception) { throw; }
            return false;
        }
        public static bool ISUpdatePermition(SaleReturnAddinStockMain_D maindata)
        {
            if (maindata == null || maindata.ID <= 0 || maindata.VoucherNo <= 0) { return false; }
            // The stored header is looked up by ID, and its CreatedDate, not the caller's, decides
            // the owner permission. A missing record means no permission.
            SaleReturnAddinStockMain_D var = LogginInformation.SaleReturnAddinStock_MainList.Find(x => x.ID == maindata.ID);
            if (var != null) { return LogginInformation.AllowAndCheck_ByOwner_UpdatePermit(var.CreatedDate); }
            return false;
        }
        public static bool ISDeletePermition(SaleReturnAddinStockMain_D maindata)
        {
            if (maindata == null || maindata.ID <= 0 || maindata.VoucherNo <= 0) { return false; }
            SaleReturnAddinStockMain_D var = LogginInformation.SaleReturnAddinStock_MainList.Find(x => x.ID == maindata.ID);
            if (var != null) { return LogginInformation.AllowAndCheck_ByOwner_DeletePermit(var.CreatedDate); }
            return false;
        }
        public static int GetVoucherNo_New()
        {
            int VoucherNoNew = 1;
            // Casting to int? makes Max return null on an empty list instead of throwing, so the
            // first voucher is 1. With vouchers 3 and 7 stored, the next is 8.
            var max = LogginInformation.SaleReturnAddinStock_MainList.Max(x => (int?)x.VoucherNo);
            if (max.HasValue) { VoucherNoNew = VoucherNoNew + max.Value; }
            return VoucherNoNew;
        }
        public static SaleReturnAddinStockMain_D GetaDataWithVocherNo(int voucherNo)
        {
            List<SaleReturnAddinStockMain_D> datalist = new List<SaleReturnAddinStockMain_D>();
            // A non-positive number or no match returns a new empty header rather than null;
            // otherwise the result is the first header with that voucher number.
            if (voucherNo > 0) { datalist = LogginInformation.SaleReturnAddinStock_MainList.Where(x => x.VoucherNo == voucherNo).ToList(); }
            SaleReturnAddinStockMain_D list = new SaleReturnAddinStockMain_D();
            if (datalist.Count > 0) { list = datalist.First(x => x.VoucherNo == voucherNo); }
            return list;
        }
        public static List<SaleReturnAddinStockMain_D> SearchData(string SearchItem, List<SaleReturnAddinStockMain_D> DataList)
        {
            // SearchItem is not consulted; the result is a new list holding every row of DataList
            // in order.
            List<SaleReturnAddinStockMain_D> temp = new List<SaleReturnAddinStockMain_D>();
            foreach (SaleReturnAddinStockMain_D data in DataList)
            {
                temp.Add(data);
            }
            return temp;
        }
    }
}
