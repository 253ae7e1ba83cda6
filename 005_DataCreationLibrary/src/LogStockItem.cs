/*
 * Carries the logged state of one stock item as plain settable properties with no logic of its
 * own; its properties match StockItem's one for one in name, type and order.
 */
using System;

namespace DataCreation_Library
{
    /// <summary>
    /// Log view of a stock item change; ReadData fills it from a Tbl20 row.
    /// </summary>
    public class LogStockItem : LogCommanFeilds
    {
        /// <summary>
        /// Strings start as empty text rather than null, so a freshly made entry reads as blank
        /// until it is filled.
        /// </summary>
        public string ItemName { get; set; } = string.Empty;
        public string ItemNamePrint { get; set; } = string.Empty;
        public int StockGroupID { get; set; }
        public int StockUnitID { get; set; }
        public decimal Quantity { get; set; }
        public decimal Rate { get; set; }
        /// <summary>
        /// Amount is kept on its own; nothing here computes it from Quantity and Rate, so the three
        /// need not agree.
        /// </summary>
        public decimal Amount { get; set; }
        public byte[] Picture { get; set; } = Array.Empty<byte>();
        public string BatchNo { get; set; } = string.Empty;
        public string MfgDate { get; set; } = string.Empty;
        public string ExpDate { get; set; } = string.Empty;
        public string SerialNo1 { get; set; } = string.Empty;
        public string SerialNo2 { get; set; } = string.Empty;
        public string Narration { get; set; } = string.Empty;
        public int StockCategoryID { get; set; }
        public int StockGodownID { get; set; }
        public int StockGodownRackID { get; set; }
        public int MainBarcodeNumberID { get; set; }
        public long UserBarcodeNumber { get; set; }
        public decimal PurchasePrice { get; set; }
        public decimal SalePrice { get; set; }
        public decimal MrpPrice { get; set; }
        public decimal MinSaleQuantity { get; set; }
        public int SizeStockItemID { get; set; }
        public int ColorStockItemID { get; set; }
    }
}
