/*
 * Loads and queries sale-return add-in-stock detail rows. LoadDatafromDatabase maps each
 * data-access row into a SaleReturnAddinStockDetail_D and enriches it through
 * GetUpdateUIValuesAll. That method joins the row to its header by VoucherNo and to the stock
 * item, godown, rack, size and colour lists cached on LogginInformation, so those lists must be
 * filled before loading. GetaDataWithVocherNo and SearchData filter rows already held in memory.
 */
using BusinessLogic_Library.Utility;
using DataAccess_Library.BacisTables;
using System.Collections.Generic;
using System.Linq;

namespace BusinessLogic_Library.AllBasicsTablesData
{
    public sealed class SaleReturnAddinStockDetail_Service
    {

        //LOAD DATA FROM DATABASE
        internal static List<SaleReturnAddinStockDetail_D> LoadDatafromDatabase()
        {
            List<SaleReturnAddinStockDetail_D> NewList = new List<SaleReturnAddinStockDetail_D>();

            List<SaleRetrunAddinStockDetailDal> DataList = SaleReturnAddinStockDetailService_Dal.ReadData();
            foreach (var data in DataList)
            {
                // The data-access barcode columns have different names: BarcodeMainNumber_ID
                // becomes BarcodeMainID and UserBarcodeNumber becomes UserBarcode.
                var item = new SaleReturnAddinStockDetail_D()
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
                    BarcodeMainID = data.BarcodeMainNumber_ID,
                    UserBarcode = data.UserBarcodeNumber,
                    BatchNo = data.BatchNo,
                    MfgDate = data.MfgDate,
                    ExpDate = data.ExpDate,
                    SerialNo1 = data.SerialNo1,
                    SerialNo2 = data.SerialNo2,

                    Narration = data.Narration,
                    Picture = data.Picture,
                    Old_SaleRetrun_BarcodeMainID = data.Old_SaleRetrun_BarcodeMainID,
                    Old_SaleRetrun_UserBarcode = data.Old_SaleRetrun_UserBarcode
                    #endregion


                };

                NewList.Add(item);

            }

            // Enrichment runs after all rows are mapped and changes each row in place, so its
            // return value is dropped.
            foreach (var datavalue in NewList)
            {
                _ = GetUpdateUIValuesAll(datavalue);
            }
            // The list is returned ascending by the integer sort key, which for this type is ID
            // according to Sortby_Integer.
            return UtilityMethods_BAL.GetSortedList_ByIntegerValue<SaleReturnAddinStockDetail_D>(NewList, SortOrder.ASC);
        }

        /// <summary>
        /// This method is public, so a row built outside the loader can be enriched too. It returns
        /// the same instance it was given.
        /// </summary>
        public static SaleReturnAddinStockDetail_D GetUpdateUIValuesAll(SaleReturnAddinStockDetail_D datavalue)
        {
            // If item, barcode or voucher number is missing, the row is returned unchanged and
            // SaleAmount is left as it was.
            if (datavalue.ItemID > 0 && datavalue.BarcodeMainID > 0 && datavalue.VoucherNo > 0)
            {
                List<SaleReturnAddinStockMain_D> mainList = LogginInformation.SaleReturnAddinStock_MainList;

                List<StockItem_D> itemlist = LogginInformation.StockItemList;

                List<StockGodown_D> GodownList = LogginInformation.StockGodownList;
                List<StockGodownRack_D> RackList = LogginInformation.StockGodownRackList;

                List<StockItemSizes_D> ItemSizesList = LogginInformation.StockItemSizesList;

                List<StockItemColors_D> ItemColorsList = LogginInformation.StockItemColorsList;


                // The first header with a matching VoucherNo is used, or null if there is none.
                SaleReturnAddinStockMain_D Maindetail = mainList.Find(x => x.VoucherNo == datavalue.VoucherNo);

                var itemdata = itemlist.Find(x => x.ID == datavalue.ItemID);
                var Godowndata = GodownList.Find(x => x.ID == datavalue.GodownID);
                var RackData = RackList.Find(x => x.ID == datavalue.GodownRackID);
                var SizeData = ItemSizesList.Find(x => x.ID == datavalue.ItemSizeID);
                var ColorData = ItemColorsList.Find(x => x.ID == datavalue.ItemColorID);

                // A header with ID 0 is ignored, which leaves the date and sale-return link fields
                // unset.
                if (Maindetail != null && Maindetail.ID > 0)
                {
                    datavalue.VoucherDate = Maindetail.VoucherDate;

                    // SaleReturnMainPKeyID comes from the header's SaleReturnMain_PKey_ID, while
                    // SaleReturnAddinStockPKey_ID takes the header's own ID.
                    datavalue.SaleReturnMainPKeyID = Maindetail.SaleReturnMain_PKey_ID;
                    datavalue.SaleReturnVoucherNo = Maindetail.SaleReturnVoucherNo;
                    datavalue.SaleReturnVoucherDate = Maindetail.SaleReturnVoucherDate;

                    datavalue.SaleReturnAddinStockPKey_ID = Maindetail.ID;

                }
                // Each name block runs only when its lookup found a record, so one missing rack or
                // colour does not stop the other names from being filled.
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


                // The product is rounded to two places, midpoint-to-even. For example, 1.5 × 0.35
                // = 0.525 gives 0.52, and 7 × 0.005 = 0.035 gives 0.04.
                datavalue.SaleAmount = System.Math.Round(datavalue.Quantity * datavalue.SaleRate, 2);

             

            }

            return datavalue;
        }
        // VOUCHER WISE DATA GETTING
        public static List<SaleReturnAddinStockDetail_D> GetaDataWithVocherNo(int VocherNo)
        {
            List<SaleReturnAddinStockDetail_D> detailList = new List<SaleReturnAddinStockDetail_D>();
            // Zero or negative voucher numbers give an empty list, not null.
            if (VocherNo > 0)
            {
                detailList = LogginInformation.SaleReturnAddinStock_DetailList.Where(x => x.VoucherNo == VocherNo).ToList();
            }

            return detailList;
        }



        ////SEARCH DATA
        public static List<SaleReturnAddinStockDetail_D> SearchData(string SearchItem, List<SaleReturnAddinStockDetail_D> DataList)
        {
            List<SaleReturnAddinStockDetail_D> mlist = new List<SaleReturnAddinStockDetail_D>();

            foreach (var data in DataList)
            {
                // Rows with any null looked-up name are excluded before matching.
                if (data.StockGroupName_Item != null && data.ItemName != null &&
                    data.UnitName != null && data.CategoryName != null &&
                    data.GodownName != null && data.GodownRackName != null &&
                    data.ItemSizeName != null && data.ItemColorName != null)
                {
                    // Any one of the ten fields containing SearchItem is enough to keep the row.
                    // The voucher date is compared as current-culture DateTime.ToString text.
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

            // The matches are the same objects as in DataList and keep their input order.
            return mlist;
        }
    }
}
