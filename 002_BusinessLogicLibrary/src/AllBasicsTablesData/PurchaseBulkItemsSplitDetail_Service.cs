/*
 * Builds and queries the in-memory list of bulk-purchase split detail rows. LoadDatafromDatabase
 * reads raw rows through the data-access layer and copies each into a
 * PurchaseBulkItemsSplitDetail_D. It then passes every row to GetUpdateUIValuesAll, which fills
 * display fields by looking up the row's IDs in lists cached on LogginInformation. Those cached
 * lists, including the split main list, must be filled before loading, because rows with no match
 * keep their unset names. GetaDataWithVocherNo and SearchData only filter rows already in memory.
 */
using System.Collections.Generic;
using System.Linq;

using BusinessLogic_Library.Utility;
using DataAccess_Library.BacisTables;

namespace BusinessLogic_Library.AllBasicsTablesData
{

    public sealed class PurchaseBulkItemsSplitDetail_Service
    {

        /// <summary>
        /// Fills the display-only fields of one row in place and returns that same instance. It
        /// reads the LogginInformation lists at call time, so later changes to those lists reach
        /// only rows enriched afterwards.
        /// </summary>
        private static PurchaseBulkItemsSplitDetail_D GetUpdateUIValuesAll(PurchaseBulkItemsSplitDetail_D datavalue)
        {
            // A row lacking any of item, barcode or voucher number comes back untouched: no names
            // are filled and SaleAmount is not recomputed.
            if (datavalue.ItemID > 0 && datavalue.BarcodeMainID > 0 && datavalue.VoucherNo > 0)
            {
                List<PurchaseBulkItemsSplitMain_D> mainList = LogginInformation.PurchaseBulkItemsSplit_MainList;

                List<StockItem_D> itemlist = LogginInformation.StockItemList;

                List<StockGodown_D> GodownList = LogginInformation.StockGodownList;
                List<StockGodownRack_D> RackList = LogginInformation.StockGodownRackList;
 
                List<StockItemSizes_D> ItemSizesList = LogginInformation.StockItemSizesList;
 
                List<StockItemColors_D> ItemColorsList = LogginInformation.StockItemColorsList;

 
                // Find returns the first header with this voucher number, or null. VoucherNo is
                // the only link to the header, whose ID is then copied into
                // PurchaseBulkItemsSplitMain_PKey_ID.
                PurchaseBulkItemsSplitMain_D Maindetail = mainList.Find(x => x.VoucherNo == datavalue.VoucherNo);

                var itemdata = itemlist.Find(x => x.ID == datavalue.ItemID);
                // Each lookup gives null for a zero or unknown ID, and only that one name is left
                // unset, so a row with no rack still gets its item, size and colour names.
                var Godowndata = GodownList.Find(x => x.ID == datavalue.GodownID);
                var RackData = RackList.Find(x => x.ID == datavalue.GodownRackID);
                var SizeData = ItemSizesList.Find(x => x.ID == datavalue.ItemSizeID);
                var ColorData = ItemColorsList.Find(x => x.ID == datavalue.ItemColorID);

                // A header whose ID is 0 counts as missing, so the voucher date and purchase-bill
                // fields stay unset.
                if (Maindetail != null && Maindetail.ID > 0)
                {
                    datavalue.VoucherDate = Maindetail.VoucherDate;

                    datavalue.PurchaseVocMain_PKey_ID = Maindetail.PurchaseVocMain_PKey_ID;
                    datavalue.PurchaseVocVoucherNo = Maindetail.PurchaseBill_VoucherNo;
                    datavalue.PurchaseVocVoucherDate = Maindetail.PurchaseBill_VoucherDate;

                    datavalue.PurchaseBulkItemsSplitMain_PKey_ID = Maindetail.ID;

                }
                if (itemdata != null)
                {
                    datavalue.ItemName = itemdata.ItemName;
                    datavalue.UnitName = itemdata.UnitName;

                    datavalue.UnitIDItem = itemdata.UnitID;
                    datavalue.UnitDecimalValue = itemdata.UnitDecimalValue;

                    datavalue.StockGroupID_Item = itemdata.GroupID;
                    datavalue.StockGroupName_Item = itemdata.GroupName;
                    datavalue.CategoryName = itemdata.CategoryName;

                }
                if (Godowndata != null)
                {
                    datavalue.GodownName = Godowndata.StockGodownName;

                }

                if (RackData != null)
                {
                    datavalue.GodownRackName = RackData.RackName;
                }
                if (SizeData != null)
                {
                    datavalue.ItemSizeName = SizeData.SizeName;
                }
                if (ColorData != null)
                {
                    datavalue.ItemColorName = ColorData.ColorName;
                }



                if (datavalue.BarcodeMainID > 0)
                {
                    datavalue.IsBarcodeUserGenrated = BarcodeService.IsBarcodeUserGenrated(datavalue.BarcodeMainID, datavalue.UserBarcode);
                }


                // Decimal rounding to two places uses midpoint-to-even. For example, 2.5 × 1.01 =
                // 2.525 gives 2.52, while 3 × 1.345 = 4.035 gives 4.04.
                datavalue.SaleAmount = System.Math.Round(datavalue.Quantity * datavalue.SaleRate, 2);

                // Each enriched row is stamped with the form ID and voucher name that
                // BarcodeService returns for barcodes made by splitting bulk purchase items.
                datavalue.BarcodeGenrateFormsID = BarcodeService.GetVoucherFormID(BarcodeComeFrom.PurchaseBulkItems_Splitin_ManyBarcode);
                datavalue.VoucherName_ThatGenrateBarcode = BarcodeService.GetVoucherName(BarcodeComeFrom.PurchaseBulkItems_Splitin_ManyBarcode);

            }

            return datavalue;
        }


        //LOAD DATA FROM DATABASE
        internal static List<PurchaseBulkItemsSplitDetail_D> LoadDatafromDatabase()
        {
            List<PurchaseBulkItemsSplitDetail_D> NewList = new List<PurchaseBulkItemsSplitDetail_D>();

            // The mapping loop copies stored columns only, so the names and header fields are
            // filled in a second pass.
            List<PurchaseBulkItemsSplitDetailDal> DataList = PurchaseBulkItemsSplitDetailService_Dal.ReadData();
            foreach (var data in DataList)
            {
                var item = new PurchaseBulkItemsSplitDetail_D()
                {
                    #region Table Feilds
                    ID = data.ID,
                    TableID = data.TableID,
                    CreatedBy = data.CreatedBy,
                    CreatedDate = data.CreatedDate,
                    CreatedByUserID = data.CreatedByUserID,

                    VoucherNo = data.VoucherNo,
                    ItemID = data.ItemID,

                    GodownID = data.GodownID,
                    GodownRackID = data.GodownRackID,
                    ItemSizeID = data.ItemSizeID,
                    ItemColorID = data.ItemColorID,

                    Quantity = data.Quantity,
                    Rate = data.Rate,

                    ItemAmount = data.ItemAmount,

                    SaleRate = data.SaleRate,
                    MRPAmount = data.MRPAmount,
                    BarcodeMainID = data.BarcodeMainID,
                    UserBarcode = data.UserBarcode,
                    Old_Purchase_BarcodeMainID= data.Old_Purchase_BarcodeMainID,
                    Old_Purchase_UserBarcode= data.Old_Purchase_UserBarcode,
                    BatchNo = data.BatchNo,
                    MfgDate = data.MfgDate,
                    ExpDate = data.ExpDate,
                    SerialNo1 = data.SerialNo1,
                    SerialNo2 = data.SerialNo2,

                    Narration = data.Narration,
                    Picture = data.Picture
                    #endregion


                };

                NewList.Add(item);

            }

            // This pass runs only after every row is mapped. Its return value is discarded because
            // the rows change in place.
            foreach (var datavalue in NewList)
            {
                _ = GetUpdateUIValuesAll(datavalue);
            }
            return UtilityMethods_BAL.GetSortedList_ByIntegerValue<PurchaseBulkItemsSplitDetail_D>(NewList, SortOrder.ASC);
        }

        // VOUCHER WISE DATA GETTING
        public static  List<PurchaseBulkItemsSplitDetail_D> GetaDataWithVocherNo(int VocherNo)
        {
            List<PurchaseBulkItemsSplitDetail_D> detailList = new List<PurchaseBulkItemsSplitDetail_D>();
            // A voucher number of zero or less yields an empty list, not null. Otherwise, matching
            // rows are taken in order from the cached detail list.
            if (VocherNo > 0)
            {
                detailList = LogginInformation.PurchaseBulkItemsSplit_DetailList.Where(x => x.VoucherNo == VocherNo).ToList();
            }

            return detailList;
        }



        ////SEARCH DATA
        public static List<PurchaseBulkItemsSplitDetail_D> SearchData(string SearchItem, List<PurchaseBulkItemsSplitDetail_D> DataList)
        {
            List<PurchaseBulkItemsSplitDetail_D> mlist = new List<PurchaseBulkItemsSplitDetail_D>();

            foreach (var data in DataList)
            {
                // A row is skipped when any of the eight looked-up names is null, even if its
                // voucher number would match.
                if (data.StockGroupName_Item != null && data.ItemName != null &&
                    data.UnitName != null && data.CategoryName != null &&
                    data.GodownName != null && data.GodownRackName != null &&
                    data.ItemSizeName != null && data.ItemColorName != null)
                {
                    // A row is kept if any of the ten fields contains SearchItem according to
                    // UtilityMethods_BAL.Contains. The date is tested as the text produced by
                    // DateTime.ToString under the current culture.
                    if (
                        UtilityMethods_BAL.Contains(data.ItemName, SearchItem) ||
                        UtilityMethods_BAL.Contains(data.StockGroupName_Item, SearchItem) ||
                        UtilityMethods_BAL.Contains(data.UnitName, SearchItem) ||
                        UtilityMethods_BAL.Contains(data.GodownName, SearchItem) ||
                        UtilityMethods_BAL.Contains(data.GodownRackName, SearchItem) ||
                        UtilityMethods_BAL.Contains(data.CategoryName, SearchItem) ||
                        UtilityMethods_BAL.Contains(data.ItemSizeName, SearchItem) ||
                        UtilityMethods_BAL.Contains(data.ItemColorName, SearchItem)
                        || UtilityMethods_BAL.Contains(data.VoucherNo.ToString(), SearchItem) ||
                        UtilityMethods_BAL.Contains(data.VoucherDate.ToString(), SearchItem))
                    {
                        mlist.Add(data);
                    }

                }
            }

            // The result holds the same row objects as DataList, in their original order.
            return mlist;
        }
    }
}
