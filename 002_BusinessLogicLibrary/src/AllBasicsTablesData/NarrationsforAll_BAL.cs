/*
 * Keeps reusable narration texts per voucher type, with validation, permission checks and a cache.
 * Reads go through ReadData, which fills the cache from the data layer. Each row gets a display
 * VoucherName from FindVoucherName, and the list is sorted on its ID key. Insert, Update and
 * Delete validate first, map the row to the data-layer type with fresh audit fields, clear the
 * cache entry, then write. Validation and permission checks compare against the cached list, so
 * they depend on the cache reflecting the database.
 */
using BusinessLogic_Library.Utility;
using UI_Settings = BusinessLogic_Library.Utility.UI_Settings;
using System;
using System.Collections.Generic;
using System.Linq;
using DataAccess_Library.BacisTables;
using System.Threading.Tasks;

namespace BusinessLogic_Library.AllBasicsTablesData
{
    /// <summary>
    /// One option in the voucher picker: VoucherID is the numeric table-enum value and VoucherName
    /// its display text.
    /// </summary>
    public sealed class VoucherDataList_forNarrations_D : ISortable_String, ISortable_Integer
    {
        public int VoucherID { get; set; }
        public string VoucherName { get; set; } = string.Empty;
        public int Sortby_Integer() { return VoucherID; }
        public string Sortby_String() { return VoucherName; }
    }

    /// <summary>
    /// VoucherName is not stored; LoadDatafromDatabase derives it from VoucherID on every load.
    /// </summary>
    public sealed class NarrationsforAll_D : CommanFeilds_BAL, ISortable_Integer, ISortable_String
    {
        public int VoucherID { get; set; }
        public string Narration { get; set; } = string.Empty;
        public string VoucherName { get; set; } = string.Empty;
        public int Sortby_Integer() { return ID; }
        public string Sortby_String() { return VoucherName; }
    }

    public sealed class NarrationforAll_Service
    {
        private static readonly UiCacheMemory cacheMemory = new UiCacheMemory();
        /// <summary>
        /// The cache key is the enum value for this table rather than a table ID read from the data
        /// layer.
        /// </summary>
        private static int Key { get; } = (int)AllTablesNameEnum.NarrationSforAllVoucherMAIN;

        /// <summary>
        /// Builds one row per data-layer record, then sorts them through
        /// GetSortedList_ByIntegerValue with SortOrder.DESC; the integer sort key of these rows is
        /// ID.
        /// </summary>
        private static List<NarrationsforAll_D> LoadDatafromDatabase()
        {
            var _rows = new List<NarrationsforAll_D> { };
            foreach (var res in NarrationForAllVoucherService_Dal.ReadData())
            {
                NarrationsforAll_D _maindata = new NarrationsforAll_D
                {
                    ID = res.ID,
                    TableID = res.TableID,
                    CreatedBy = res.CreatedBy,
                    CreatedDate = res.CreatedDate,
                    CreatedByUserID = res.CreatedByUserID,

                    VoucherID = res.VoucherID,
                    Narration = res.Narration,
                    VoucherName = FindVoucherName(res.VoucherID),
                };
                _rows.Add(_maindata);
            }
            return UtilityMethods_BAL.GetSortedList_ByIntegerValue(_rows, SortOrder.DESC);
        }
        /// <summary>
        /// ID, TableID, VoucherID and Narration come from the caller. CreatedBy, CreatedDate and
        /// CreatedByUserID are always replaced with the logged-in user and DateTime.Now. This
        /// applies equally to insert, update and delete objects.
        /// </summary>
        private static NarrationForAllVoucher_Dal GetMainData(NarrationsforAll_D Data)
        {
            NarrationForAllVoucher_Dal _MAINDATA = new NarrationForAllVoucher_Dal
            {
                ID = Data.ID,
                TableID = Data.TableID,
                CreatedBy = LogginInformation.Default_UserName(),
                CreatedDate = DateTime.Now,
                CreatedByUserID = LogginInformation.UserID,

                VoucherID = Data.VoucherID,
                Narration = Data.Narration,
            };
            return _MAINDATA;
        }
        /// <summary>
        /// Runs on the thread pool. The entry is removed before ReadData so the read cannot just
        /// return the old cached list; swapping the two steps would leave stale data in place.
        /// </summary>
        public static async Task ReloadDataAsync()
        {
            await Task.Run(() =>
            {
                cacheMemory.RemoveData(Key);
                ReadData();
            });
        }
        /// <summary>
        /// Despite the name, this checks the cached list. For input ID 5 and TableID 7, it is true
        /// only if a cached row with ID 5 also has TableID 7. An input TableID of 0 or less never
        /// matches, because the cached TableID must be positive.
        /// </summary>
        private static bool IsExistDataInDatabase(NarrationsforAll_D data)
        {
            if (data is null || data.ID <= 0) { return false; }
            var res = ReadData().Find(x => x.ID == data.ID);
            if (res is null || res.ID <= 0 || res.TableID <= 0 || res.TableID != data.TableID) { return false; }
            return true;
        }
        /// <summary>
        /// Insert checks only content: a positive VoucherID and a non-empty narration that passes
        /// IsContainsLetter. There is no existence or permission check for new rows.
        /// </summary>
        public static bool IsDataOkforInsert(NarrationsforAll_D data)
        {
            if (data is null) { return false; }
            if (data.VoucherID <= 0) { return false; }
            if (string.IsNullOrEmpty(data.Narration)) { return false; }
            if (!UtilityMethods_BAL.IsContainsLetter(data.Narration)) { return false; }
            return true;
        }
        /// <summary>
        /// The cheap field checks run before the two cache lookups. IDforupdate must equal data.ID,
        /// so a caller cannot update one row with another row's data.
        /// </summary>
        public static bool IsDataOkforUpdate(int IDforupdate, NarrationsforAll_D data)
        {
            if (data is null || IDforupdate <= 0 || IDforupdate != data.ID) { return false; }
            if (data.VoucherID <= 0) { return false; }
            if (string.IsNullOrEmpty(data.Narration)) { return false; }
            if (!UtilityMethods_BAL.IsContainsLetter(data.Narration)) { return false; }
            if (!IsExistDataInDatabase(data)) { return false; }
            if (!ISUpdatePermition(data)) { return false; }
            return true;
        }
        /// <summary>
        /// Delete needs only that the row exists with a matching TableID and that delete permission
        /// holds; narration content is not checked.
        /// </summary>
        public static bool IsDataOkforDelete(NarrationsforAll_D data)
        {
            if (data is null) { return false; }
            if (!IsExistDataInDatabase(data)) { return false; }
            if (!ISDeletePermition(data)) { return false; }
            return true;
        }

        public static List<NarrationsforAll_D> ReadData()
        {
            try
            {
                // Every read path in this class, including validation and permission checks, comes
                // through here.
                var data = cacheMemory.GetOrAdd(Key, () => LoadDatafromDatabase());
                return data;
            }
            catch (Exception) { throw; }
        }

        public static bool Insert(NarrationsforAll_D Data)
        {
            try
            {
                if (IsDataOkforInsert(Data))
                {
                    NarrationForAllVoucher_Dal _Maindata = GetMainData(Data);
                    // The cache entry is cleared before the write so the next ReadData reloads
                    // from the data layer. If the insert then throws, the only effect of the
                    // removal is a fresh reload.
                    cacheMemory.RemoveData(Key);
                    NarrationForAllVoucherService_Dal.Insert(_Maindata);
                    return true;
                }
            }
            catch (Exception) { throw; }
            // Reached only when validation fails; exceptions from validation or the data layer
            // propagate rather than returning false.
            return false;
        }
        public static bool Update(int IDforUpdate, NarrationsforAll_D Data)
        {
            try
            {
                if (IsDataOkforUpdate(IDforUpdate, Data))
                {
                    NarrationForAllVoucher_Dal _MAINDATA = GetMainData(Data);
                    cacheMemory.RemoveData(Key);
                    // The data layer is given IDforUpdate as the row to change, which
                    // IsDataOkforUpdate has already tied to Data.ID.
                    NarrationForAllVoucherService_Dal.Update(IDforUpdate, _MAINDATA);
                    return true;
                }
            }
            catch (Exception) { throw; }
            return false;
        }
        public static bool Delete(NarrationsforAll_D data)
        {
            try
            {
                if (IsDataOkforDelete(data))
                {
                    // The whole mapped object is sent, including the fresh audit fields from
                    // GetMainData.
                    NarrationForAllVoucher_Dal _MainData = GetMainData(data);
                    cacheMemory.RemoveData(Key);
                    NarrationForAllVoucherService_Dal.Delete(_MainData);
                    return true;
                }
            }
            catch (Exception) { throw; }
            return false;
        }
        /// <summary>
        /// Permission is judged from the stored row's CreatedDate, looked up by ID in the cache,
        /// not from the date on the caller's object.
        /// </summary>
        public static bool ISUpdatePermition(NarrationsforAll_D maindata)
        {
            if (maindata is null || maindata.ID <= 0 || maindata.TableID <= 0) { return false; }
            var res = ReadData().Find(x => x.ID == maindata.ID);
            if (res is null) { return false; }
            if (!LogginInformation.AllowAndCheck_ByOwner_UpdatePermit(res.CreatedDate)) { return false; }
            return true;
        }
        public static bool ISDeletePermition(NarrationsforAll_D maindata)
        {
            // Same shape as ISUpdatePermition, but asks LogginInformation for the delete rule on
            // the stored row's CreatedDate.
            if (maindata is null || maindata.ID <= 0 || maindata.TableID <= 0) { return false; }
            var res = ReadData().Find(x => x.ID == maindata.ID);
            if (res is null) { return false; }
            if (!LogginInformation.AllowAndCheck_ByOwner_DeletePermit(res.CreatedDate)) { return false; }
            return true;
        }
        private static string FindVoucherName(int voucherID)
        {
            try
            {
                // Casting an int to an enum never throws in C#, so any ID reaches the switch. An
                // ID matching no case falls to the default and yields "Voucher " followed by the
                // number.
                AllTablesNameEnum res = (AllTablesNameEnum)voucherID;
                switch (res)
                {
                    // For contra, journal, payment and receipt, the Main and Detail entries share
                    // one name. Later cases add " Main" / " Item Detail" or, for interest, "
                    // Description" / " Narration" so the two entries can be told apart.
                    case AllTablesNameEnum.ContraVoucherMain: return UI_Settings.UI_ContraVoucherAddNew.GetVoucherName();
                    case AllTablesNameEnum.ContraVoucherDetail: return UI_Settings.UI_ContraVoucherAddNew.GetVoucherName();
                    case AllTablesNameEnum.JournalVoucherMain: return UI_Settings.UI_JournalVoucherAddNew.GetVoucherName();
                    case AllTablesNameEnum.JournalVoucherDetail: return UI_Settings.UI_JournalVoucherAddNew.GetVoucherName();
                    case AllTablesNameEnum.PaymentVoucherMain: return UI_Settings.UI_PaymentVoucherAddNew.GetVoucherName();
                    case AllTablesNameEnum.PaymentVoucherDetail: return UI_Settings.UI_PaymentVoucherAddNew.GetVoucherName();
                    case AllTablesNameEnum.ReceiptVoucherMain: return UI_Settings.UI_ReceiptVoucherAddNew.GetVoucherName();
                    case AllTablesNameEnum.ReceiptVoucherDetail: return UI_Settings.UI_ReceiptVoucherAddNew.GetVoucherName();
                    case AllTablesNameEnum.SaleVoucherMain: return UI_Settings.UI_SaleVoc_AddNew.GetVoucherName() + " Main";
                    case AllTablesNameEnum.SaleVoucherDetail: return UI_Settings.UI_SaleVoc_AddNew.GetVoucherName() + " Item Detail";
                    case AllTablesNameEnum.PurchaseVoucherMain: return UI_Settings.UI_PurchaseVoc_AddNew.GetVoucherName() + " Main";
                    case AllTablesNameEnum.PurchaseVoucherDetail: return UI_Settings.UI_PurchaseVoc_AddNew.GetVoucherName() + " Item Detail";
                    case AllTablesNameEnum.SaleReturnMain: return UI_Settings.UI_SaleReturn_AddNew.GetVoucherName() + " Main";
                    case AllTablesNameEnum.SaleReturnDetail: return UI_Settings.UI_SaleReturn_AddNew.GetVoucherName() + " Item Detail";
                    case AllTablesNameEnum.PurchaseReturnMain: return UI_Settings.UI_PurchaseReturn_AddNew.GetVoucherName() + " Main";
                    case AllTablesNameEnum.PurchaseReturnDetail: return UI_Settings.UI_PurchaseReturn_AddNew.GetVoucherName() + " Item Detail";
                    case AllTablesNameEnum.SaleReturnItems_AddinStock_Main: return UI_Settings.UI_SaleReturnItemsAddinStock.GetVoucherName() + " Main";
                    case AllTablesNameEnum.SaleReturnItems_AddinStock_Detail: return UI_Settings.UI_SaleReturnItemsAddinStock.GetVoucherName() + " Item Detail";
                    case AllTablesNameEnum.PurchaseBulkItemsSplit_Main: return UI_Settings.UI_PurchaseBill_BulkStockItems_Split.GetVoucherName() + " Main";
                    case AllTablesNameEnum.PurchaseBulkItemsSplit_Detail: return UI_Settings.UI_PurchaseBill_BulkStockItems_Split.GetVoucherName() + " Item Detail";
                    case AllTablesNameEnum.InterstCalculationMain: return UI_Settings.UI_InterstCalculatorform.GetVoucherName() + " Description";
                    case AllTablesNameEnum.InterstCalculationDetail: return UI_Settings.UI_InterstCalculatorform.GetVoucherName() + " Narration";
                    default: return "Voucher " + voucherID;
                }
            }
            catch (Exception) { throw; }
        }
        /// <summary>
        /// The base ten entries are always listed. Contra, journal, payment and receipt appear only
        /// as Main; sale, purchase and interest appear with both entries. VoucherID uses
        /// GetHashCode, which for an int-backed enum equals the numeric value that FindVoucherName
        /// casts back.
        /// </summary>
        public static List<VoucherDataList_forNarrations_D> GetVoucherListData()
        {
            List<VoucherDataList_forNarrations_D> _voucherlist = new List<VoucherDataList_forNarrations_D> { };
            _voucherlist.AddRange(new List<VoucherDataList_forNarrations_D> {

                new VoucherDataList_forNarrations_D { VoucherID = AllTablesNameEnum.ContraVoucherMain.GetHashCode(), VoucherName = FindVoucherName(AllTablesNameEnum.ContraVoucherMain.GetHashCode()),},
                new VoucherDataList_forNarrations_D { VoucherID = AllTablesNameEnum.JournalVoucherMain.GetHashCode(), VoucherName = FindVoucherName(AllTablesNameEnum.JournalVoucherMain.GetHashCode()),},
                new VoucherDataList_forNarrations_D { VoucherID = AllTablesNameEnum.PaymentVoucherMain.GetHashCode(), VoucherName = FindVoucherName(AllTablesNameEnum.PaymentVoucherMain.GetHashCode()),},
                new VoucherDataList_forNarrations_D { VoucherID = AllTablesNameEnum.ReceiptVoucherMain.GetHashCode(), VoucherName = FindVoucherName(AllTablesNameEnum.ReceiptVoucherMain.GetHashCode()),},
                new VoucherDataList_forNarrations_D { VoucherID = AllTablesNameEnum.SaleVoucherMain.GetHashCode(), VoucherName = FindVoucherName(AllTablesNameEnum.SaleVoucherMain.GetHashCode()),},
                new VoucherDataList_forNarrations_D { VoucherID = AllTablesNameEnum.SaleVoucherDetail.GetHashCode(), VoucherName = FindVoucherName(AllTablesNameEnum.SaleVoucherDetail.GetHashCode()),},
                new VoucherDataList_forNarrations_D { VoucherID = AllTablesNameEnum.PurchaseVoucherMain.GetHashCode(), VoucherName = FindVoucherName(AllTablesNameEnum.PurchaseVoucherMain.GetHashCode()),},
                new VoucherDataList_forNarrations_D { VoucherID = AllTablesNameEnum.PurchaseVoucherDetail.GetHashCode(), VoucherName = FindVoucherName(AllTablesNameEnum.PurchaseVoucherDetail.GetHashCode()),},
                new VoucherDataList_forNarrations_D { VoucherID = AllTablesNameEnum.InterstCalculationMain.GetHashCode(), VoucherName = FindVoucherName(AllTablesNameEnum.InterstCalculationMain.GetHashCode()),},
                new VoucherDataList_forNarrations_D { VoucherID = AllTablesNameEnum.InterstCalculationDetail.GetHashCode(), VoucherName = FindVoucherName(AllTablesNameEnum.InterstCalculationDetail.GetHashCode()),},
            });
            // The eight return and bulk-split entries are added only when the dashboard setting to
            // show return buttons is on.
            if (UI_Settings.UI_DashbordMainForm.IsShowVouchersReturnButton())
            {
                var _Items = new List<VoucherDataList_forNarrations_D> {
                new VoucherDataList_forNarrations_D { VoucherID = AllTablesNameEnum.SaleReturnMain.GetHashCode(), VoucherName = FindVoucherName(AllTablesNameEnum.SaleReturnMain.GetHashCode()),},
                new VoucherDataList_forNarrations_D { VoucherID = AllTablesNameEnum.SaleReturnDetail.GetHashCode(), VoucherName = FindVoucherName(AllTablesNameEnum.SaleReturnDetail.GetHashCode()),},
                new VoucherDataList_forNarrations_D { VoucherID = AllTablesNameEnum.PurchaseReturnMain.GetHashCode(), VoucherName = FindVoucherName(AllTablesNameEnum.PurchaseReturnMain.GetHashCode()),},
                new VoucherDataList_forNarrations_D { VoucherID = AllTablesNameEnum.PurchaseReturnDetail.GetHashCode(), VoucherName = FindVoucherName(AllTablesNameEnum.PurchaseReturnDetail.GetHashCode()),},
                new VoucherDataList_forNarrations_D { VoucherID = AllTablesNameEnum.SaleReturnItems_AddinStock_Main.GetHashCode(), VoucherName = FindVoucherName(AllTablesNameEnum.SaleReturnItems_AddinStock_Main.GetHashCode()),},
                new VoucherDataList_forNarrations_D { VoucherID = AllTablesNameEnum.SaleReturnItems_AddinStock_Detail.GetHashCode(), VoucherName = FindVoucherName(AllTablesNameEnum.SaleReturnItems_AddinStock_Detail.GetHashCode()),},
                new VoucherDataList_forNarrations_D { VoucherID = AllTablesNameEnum.PurchaseBulkItemsSplit_Main.GetHashCode(), VoucherName = FindVoucherName(AllTablesNameEnum.PurchaseBulkItemsSplit_Main.GetHashCode()),},
                new VoucherDataList_forNarrations_D { VoucherID = AllTablesNameEnum.PurchaseBulkItemsSplit_Detail.GetHashCode(), VoucherName = FindVoucherName(AllTablesNameEnum.PurchaseBulkItemsSplit_Detail.GetHashCode()),},
            };
                _voucherlist.AddRange(_Items);
            }
            return _voucherlist;
        }
        /// <summary>
        /// A missing or incomplete row (ID, VoucherID or Narration not set) yields a new empty
        /// object rather than null, so callers test ID &gt; 0 instead of null.
        /// </summary>
        public static NarrationsforAll_D GetDatabyPrimaryKey(int primarykey)
        {
            NarrationsforAll_D data = ReadData().Find(x => x.ID == primarykey);
            if (data != null && data.ID > 0 && data.VoucherID > 0 && !string.IsNullOrEmpty(data.Narration))
            {
                return data;
            }
            else
            {
                return new NarrationsforAll_D();
            }
        }
        public static List<string> GetNarrationsList(int voucherID)
        {
            try
            {
                // Returns the narration texts in cached-list order; a voucher with no narrations
                // gives an empty list, not null.
                List<string> _list = ReadData().Where(x => x.VoucherID == voucherID).Select(x=>x.Narration).ToList();
                return _list;
            }
            catch (Exception) { throw; }
        }
        public static List<NarrationsforAll_D> FilterNarrationsListByVoucherID(int voucherID)
        {
            try
            {
                // Same filter as GetNarrationsList but returns whole rows, so callers keep ID and
                // TableID for updates or deletes.
                List<NarrationsforAll_D> _list = ReadData().Where(x => x.VoucherID == voucherID).ToList();
                return _list;
            }
            catch (Exception) { throw; }
        }
    }
}
