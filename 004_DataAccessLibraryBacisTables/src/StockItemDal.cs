/*
 * Holds one stock item record for callers of StockItemService_Dal, adding item details to the
 * shared CommanFeilds_Dal fields. The service requires both names to be non-empty and the group,
 * category, unit, godown, rack and both barcode fields to be positive before it writes.
 */
using System;
using DataCreation_Library;
namespace DataAccess_Library.BacisTables
{
    public class StockItemDal : CommanFeilds_Dal
    {
        public string ItemName { get; set; } = String.Empty;

        public string ItemNamePrint { get; set; } = String.Empty;

        public int StockGroupID { get; set; }

        public int StockUnitID { get; set; }

        public decimal Quantity { get; set; }

        public decimal Rate { get; set; }

        public decimal Amount { get; set; }

        public int StockCategoryID { get; set; }

        public int StockGodownID { get; set; }

        public int StockGodownRackID { get; set; }

        /// <summary>
        /// Maps to MainBarcodeNumberID on StockItem. Mrp_Price, SizeStockItem_ID and
        /// ColorStockItem_ID are renamed the same way by the service.
        /// </summary>
        public int MainBarcodeNumber_ID { get; set; }

        public long UserBarcodeNumber { get; set; }

        public decimal PurchasePrice { get; set; }

        public decimal SalePrice { get; set; }

        public decimal Mrp_Price { get; set; }

        public decimal MinSaleQuantity { get; set; }

        public string BatchNo { get; set; } = String.Empty;

        /// <summary>
        /// MfgDate and ExpDate are plain strings, and the service checks neither their format nor
        /// their content.
        /// </summary>
        public string MfgDate { get; set; } = String.Empty;

        public string ExpDate { get; set; } = String.Empty;

        public string SerialNo1 { get; set; } = String.Empty;

        public string SerialNo2 { get; set; } = String.Empty;

        public int SizeStockItem_ID { get; set; }

        public int ColorStockItem_ID { get; set; }

        public string Narration { get; set; } = String.Empty;

        /// <summary>
        /// Defaults to an empty array rather than null.
        /// </summary>
        public byte[] Picture { get; set; } = Array.Empty<byte>();

    }
}
