/*
 * Holds one sale voucher detail row for the business layer. It combines stored IDs, amounts and
 * barcode keys with display names, computed amounts and barcode-source details that
 * SaleVocDetail_Service fills in after loading. The three Sortby methods expose ID, BarcodeMainID
 * and UserBarcode as keys for the sortable interfaces.
 */
using BusinessLogic_Library.Utility;
using System;

namespace BusinessLogic_Library.AllBasicsTablesData
{
    public sealed class SaleVocDetail_D : CommanFeilds_BAL, ISortable_Integer, ISortable_Integer2, ISortable_Long
    {
        public int VoucherNo { get; set; }
        public DateTime VoucherDate { get; set; }
        public int LedgerIDParty { get; set; }
        /// <summary>
        /// String fields start empty rather than null, so rows whose lookups fail still display and
        /// compare without null checks.
        /// </summary>
        public string LedgerName { get; set; } = string.Empty;
        public int BarcodeMainID { get; set; }
        public long UserBarcode { get; set; }
        public int BarcodeGenrateFormsID { get; set; }
        public int ItemID { get; set; }
        public string ItemName { get; set; } = string.Empty;
        public string CategoryName { get; set; } = string.Empty;
        public int GroupIDItem { get; set; }
        public int UnitIDItem { get; set; }
        public string GroupNameItem { get; set; } = string.Empty;
        public string UnitNameItem { get; set; } = string.Empty;
        /// <summary>
        /// Copied from the stock item's unit when the item is found; otherwise it stays 0.
        /// </summary>
        public int UnitDecimalValue_Item { get; set; }
        public decimal Quantity { get; set; }
        public decimal SaleRate { get; set; }
        public int RatePerUnitID { get; set; }
        /// <summary>
        /// Holds the stored discount value; DiscountAmount is computed from it when rows are
        /// loaded.
        /// </summary>
        public decimal DiscountPercent { get; set; }
        public decimal DiscountAmount { get; set; }
        public decimal ItemAmount { get; set; }
        public decimal DebitNetAmount { get; set; }
        public decimal MRPAmount { get; set; }
        public int GodownID { get; set; }
        public int GodownRackID { get; set; }
        public int ItemSizeID { get; set; }
        public int ItemColorID { get; set; }
        public string VoucherName_ThatGenrateBarcode { get; set; } = string.Empty;
        public string RatePerUnitName { get; set; } = string.Empty;
        public string GodownName { get; set; } = string.Empty;
        public string GodownRackName { get; set; } = string.Empty;
        public string BatchNo { get; set; } = string.Empty;
        public string SerialNo1 { get; set; } = string.Empty;
        public string SerialNo2 { get; set; } = string.Empty;
        public string ItemSizeName { get; set; } = string.Empty;
        public string ItemColorName { get; set; } = string.Empty;
        public string MfgDate { get; set; } = string.Empty;
        public string ExpDate { get; set; } = string.Empty;
        /// <summary>
        /// Filled from the stock, opening-stock or purchase record that generated the barcode, and
        /// only for barcoded rows.
        /// </summary>
        public decimal PurchaseRate { get; set; }
        public string Narration { get; set; } = string.Empty;
        /// <summary>
        /// Defaults to an empty array, so the picture is never null unless a caller sets it so.
        /// </summary>
        public byte[] Picture { get; set; } = Array.Empty<byte>();
        public int Sortby_Integer()
        {
            return ID;
        }
        public int Sortby_Integer2()
        {
            return BarcodeMainID;
        }
        public long Sortby_Long()
        {
            return UserBarcode;
        }
    }
}
