/*
 * Builds enriched sale voucher detail rows and answers lookups about sold barcodes.
 * LoadDatafromDatabase maps data-layer rows and fills ledger, item and unit names from
 * LogginInformation's lists. It also computes item and discount amounts, and for barcoded rows
 * copies godown, batch, serial and purchase-rate details from whichever record generated the
 * barcode. The query methods read LogginInformation.SaleVoucher_DetailList, so they see what that
 * list holds rather than a fresh database read.
 */
using BusinessLogic_Library.Utility;
using DataAccess_Library.BacisTables;
using System;
using System.Collections.Generic;
using System.Linq;

namespace BusinessLogic_Library.AllBasicsTablesData
{
    public sealed class SaleVocDetail_Service
    {
        /// <summary>
        /// Picks the source list by comparing formID with the hash code of each BarcodeComeFrom
        /// member. It then copies the matching record's location, variant, batch, serial, date and
        /// rate fields into saleData. The object is changed in place and returned; an unknown
        /// formID, or a missing record or one with ID 0 or below, leaves it unchanged.
        /// </summary>
        private static SaleVocDetail_D GetDataWithUpdation(int formID, int barcodeMainID, SaleVocDetail_D saleData)
        {
            if (formID == BarcodeComeFrom.StockItemCreate.GetHashCode())
            {
                StockItem_D stockItem_D = LogginInformation.StockItemList.Find((StockItem_D x) => x.BarcodeMainNumber_ID == barcodeMainID);
                if (stockItem_D == null || stockItem_D.ID <= 0)
                {
                    return saleData;
                }
                saleData.GodownID = stockItem_D.GodownID;
                saleData.GodownRackID = stockItem_D.GodownRackID;
                saleData.ItemSizeID = stockItem_D.ItemSizeID;
                saleData.ItemColorID = stockItem_D.ItemColorID;
                saleData.GodownName = stockItem_D.GodownName;
                saleData.GodownRackName = stockItem_D.GodownRackName;
                saleData.ItemSizeName = stockItem_D.ItemSizeName;
                saleData.ItemColorName = stockItem_D.ItemColorName;
                saleData.BatchNo = stockItem_D.BatchNo;
                saleData.SerialNo1 = stockItem_D.SerialNo1;
                saleData.SerialNo2 = stockItem_D.SerialNo2;
                saleData.MfgDate = stockItem_D.MfgDate;
                saleData.ExpDate = stockItem_D.ExpDate;
                saleData.PurchaseRate = Convert.ToDecimal(stockItem_D.Rate);
            }
            else if (formID == BarcodeComeFrom.OpeningStockEnter.GetHashCode())
            {
                OpeningStock_D openingStock_D = LogginInformation.OpeningStockList.Find((OpeningStock_D x) => x.BarcodeMainNumber_ID == barcodeMainID);
                if (openingStock_D == null || openingStock_D.ID <= 0)
                {
                    return saleData;
                }
                saleData.GodownID = openingStock_D.GodownID;
                saleData.GodownRackID = openingStock_D.GodownRackID;
                saleData.ItemSizeID = openingStock_D.ItemSizeID;
                saleData.ItemColorID = openingStock_D.ItemColorID;
                saleData.GodownName = openingStock_D.GodownName;
                saleData.GodownRackName = openingStock_D.GodownRackName;
                saleData.ItemSizeName = openingStock_D.ItemSizeName;
                saleData.ItemColorName = openingStock_D.ItemColorName;
                saleData.BatchNo = openingStock_D.BatchNo;
                saleData.SerialNo1 = openingStock_D.SerialNo1;
                saleData.SerialNo2 = openingStock_D.SerialNo2;
                saleData.MfgDate = openingStock_D.MfgDate;
                saleData.ExpDate = openingStock_D.ExpDate;
                saleData.PurchaseRate = Convert.ToDecimal(openingStock_D.Rate);
            }
            else if (formID == BarcodeComeFrom.PurchaseVoucher.GetHashCode())
            {
                PurchaseVocDetail_D purchaseVocDetail_D = LogginInformation.PurchaseVoucher_DetailList.Find((PurchaseVocDetail_D x) => x.BarcodeMainNumber_ID == barcodeMainID);
                if (purchaseVocDetail_D == null || purchaseVocDetail_D.ID <= 0)
                {
                    return saleData;
                }
                saleData.GodownID = purchaseVocDetail_D.GodownID;
                saleData.GodownRackID = purchaseVocDetail_D.GodownRackID;
                saleData.ItemSizeID = purchaseVocDetail_D.ItemSizeID;
                saleData.ItemColorID = purchaseVocDetail_D.ItemColorID;
                saleData.GodownName = purchaseVocDetail_D.GodownName;
                saleData.GodownRackName = purchaseVocDetail_D.GodownRackName;
                saleData.ItemSizeName = purchaseVocDetail_D.ItemSizeName;
                saleData.ItemColorName = purchaseVocDetail_D.ItemColorName;
                saleData.BatchNo = purchaseVocDetail_D.BatchNo;
                saleData.SerialNo1 = purchaseVocDetail_D.SerialNo1;
                saleData.SerialNo2 = purchaseVocDetail_D.SerialNo2;
                saleData.MfgDate = purchaseVocDetail_D.MfgDate;
                saleData.ExpDate = purchaseVocDetail_D.ExpDate;
                saleData.PurchaseRate = Convert.ToDecimal(purchaseVocDetail_D.Rate);
            }
            return saleData;
        }

        public static List<SaleVocDetail_D> LoadDatafromDatabase()
        {
            List<SaleVocDetailDal> list = SaleVocDetailService_Dal.ReadData();
            List<SaleVocDetail_D> list2 = new List<SaleVocDetail_D>();
            foreach (SaleVocDetailDal item in list)
            {
                // Some data-layer names differ here: LedgerID becomes LedgerIDParty, Rate becomes
                // SaleRate, DebitAmount becomes DebitNetAmount, and DiscountValue becomes
                // DiscountPercent.
                SaleVocDetail_D item2 = new SaleVocDetail_D
                {
                    ID = item.ID,
                    TableID = item.TableID,
                    CreatedBy = item.CreatedBy,
                    CreatedDate = item.CreatedDate,
                    CreatedByUserID = item.CreatedByUserID,
                    VoucherNo = item.VoucherNo,
                    VoucherDate = item.VoucherDate,
                    LedgerIDParty = item.LedgerID,
                    ItemID = item.ItemID,
                    Quantity = item.Quantity,
                    SaleRate = item.Rate,
                    DebitNetAmount = item.DebitAmount,
                    Narration = item.Narration,
                    BarcodeMainID = item.BarcodeMainID,
                    UserBarcode = item.UserBarcode,
                    BarcodeGenrateFormsID = item.BarcodeGenrateFormsID,
                    RatePerUnitID = item.RatePerUnitID,
                    DiscountPercent = item.DiscountValue,
                    MRPAmount = item.MRPAmount,
                    Picture = item.Picture
                };
                list2.Add(item2);
            }
            List<SaleVocDetail_D> list3 = new List<SaleVocDetail_D>();
            // Both lookup lists are read once before the loop instead of once per row.
            List<StockItem_D> stockItemList = LogginInformation.StockItemList;
            List<StockUnit_D> stockUnitList = LogginInformation.StockUnitList;
            foreach (SaleVocDetail_D sale in list2)
            {
                sale.LedgerName = Ledger_Service.GetLedgerName(sale.LedgerIDParty);
                // When no stock item matches, the item name, group and unit fields keep their
                // empty defaults.
                StockItem_D stockItem_D = stockItemList.Find((StockItem_D x) => x.ID == sale.ItemID);
                if (stockItem_D != null)
                {
                    sale.ItemName = stockItem_D.ItemName;
                    sale.CategoryName = stockItem_D.CategoryName;
                    sale.GroupIDItem = stockItem_D.GroupID;
                    sale.UnitIDItem = stockItem_D.UnitID;
                    sale.GroupNameItem = stockItem_D.GroupName;
                    sale.UnitNameItem = stockItem_D.UnitName;
                    sale.UnitDecimalValue_Item = stockItem_D.UnitDecimalValue;
                }
                // The sale rate is divided by the unit conversion value and rounded to 2 places,
                // then multiplied by quantity and rounded again. For example, rate 120 with
                // conversion 12 gives 10.00; quantity 3.5 gives 35.00; a 10 percent discount gives
                // 3.50.
                decimal num = Math.Round(sale.SaleRate / UtilityMethods_BAL.GetUnitConversionValue(sale.ItemID, sale.RatePerUnitID), 2);
                decimal num2 = Math.Round(sale.Quantity * num, 2);
                if (sale.DiscountPercent > 0m)
                {
                    decimal num3 = num2 * sale.DiscountPercent / 100m;
                    sale.DiscountAmount = Math.Round(num3, 2);
                }
                else
                {
                    // A zero or negative percent is copied as the amount itself, so 0 percent
                    // gives a discount amount of 0.
                    sale.DiscountAmount = sale.DiscountPercent;
                }
                // ItemAmount is the gross before discount; DebitNetAmount is kept as stored, not
                // recomputed here.
                sale.ItemAmount = num2;
                sale.VoucherName_ThatGenrateBarcode = BarcodeService.GetVoucherName(sale.BarcodeGenrateFormsID);
                StockUnit_D stockUnit_D = stockUnitList.Find((StockUnit_D x) => x.ID == sale.RatePerUnitID);
                if (stockUnit_D != null && stockUnit_D.ID > 0)
                {
                    sale.RatePerUnitName = stockUnit_D.UnitName;
                }
                // Only barcoded rows pull source details; the return value is not needed because
                // the row is changed in place.
                if (sale.BarcodeMainID > 0)
                {
                    GetDataWithUpdation(sale.BarcodeGenrateFormsID, sale.BarcodeMainID, sale);
                }
                list3.Add(sale);
            }
            return UtilityMethods_BAL.GetSortedList_ByIntegerValue(list3, SortOrder.ASC);
        }

        /// <summary>
        /// A non-positive number yields an empty list; otherwise a new list is filtered from the
        /// in-memory detail list.
        /// </summary>
        public static List<SaleVocDetail_D> GetaDataWithVocherNo(int VocherNo)
        {
            List<SaleVocDetail_D> result = new List<SaleVocDetail_D>();
            if (VocherNo > 0)
            {
                result = LogginInformation.SaleVoucher_DetailList.Where((SaleVocDetail_D x) => x.VoucherNo == VocherNo).ToList();
            }
            return result;
        }

        /// <summary>
        /// Returns true, treating the barcode as sold, whenever BarcodeService rejects the form ID.
        /// Otherwise it returns true only when a row matches all three values and that row's ID and
        /// three keys are all positive. For example, main ID 5, user barcode 1001 and a valid form
        /// with such a row gives true.
        /// </summary>
        public static bool IsThis_BarcodeMainID_IsSoldOrNot(int barcodeMainID, long userBarcode, int barcodeGenrateFormID)
        {
            if (!BarcodeService.IsBarcodeGenrateFormID_OK(barcodeGenrateFormID))
            {
                return true;
            }
            SaleVocDetail_D saleVocDetail_D = LogginInformation.SaleVoucher_DetailList.Find((SaleVocDetail_D x) => x.BarcodeMainID == barcodeMainID && x.UserBarcode == userBarcode && x.BarcodeGenrateFormsID == barcodeGenrateFormID);
            if (saleVocDetail_D != null && saleVocDetail_D.ID > 0 && saleVocDetail_D.BarcodeMainID > 0 && saleVocDetail_D.UserBarcode > 0 && saleVocDetail_D.BarcodeGenrateFormsID > 0)
            {
                return true;
            }
            return false;
        }
    }
}
