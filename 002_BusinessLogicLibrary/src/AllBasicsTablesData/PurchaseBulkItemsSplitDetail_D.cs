/*
 * Holds one detail line of a purchase bulk-items split as a plain data object. It carries item,
 * godown, rack, size and colour IDs, quantity, rates and amounts, barcode identifiers, batch and
 * serial text, and display names set next to the IDs. It inherits the common fields from
 * CommanFeilds_BAL. Four sortable interfaces expose ID, VoucherDate, BarcodeMainID and UserBarcode
 * as keys for shared sorting helpers.
 */
using BusinessLogic_Library.Utility;
using System;

namespace BusinessLogic_Library.AllBasicsTablesData
{
    public sealed class PurchaseBulkItemsSplitDetail_D : CommanFeilds_BAL, ISortable_Integer, ISortable_DateTime, ISortable_Integer2, ISortable_Long
    {
        public int VoucherNo { get; set; }
        public int ItemID { get; set; }
        public int GodownID { get; set; }
        public int GodownRackID { get; set; }
        public int ItemSizeID { get; set; }
        public int ItemColorID { get; set; }
        public decimal Quantity { get; set; }
        public decimal Rate { get; set; }
        public decimal ItemAmount { get; set; }
        public decimal SaleRate { get; set; }
        public decimal MRPAmount { get; set; }
        public int BarcodeMainID { get; set; }
        public long UserBarcode { get; set; }
        /// <summary>
        /// Mirrors the BarcodeMainID / UserBarcode pair as a second, separate pair of values.
        /// Neither of these two is a sort key.
        /// </summary>
        public int Old_Purchase_BarcodeMainID { get; set; }
        public long Old_Purchase_UserBarcode { get; set; }

        public int Sortby_Integer() { return ID; }
        /// <summary>
        /// An unset VoucherDate is default(DateTime), DateTime.MinValue, so such rows sort as the
        /// earliest.
        /// </summary>
        public DateTime Sortby_DateTime() { return VoucherDate; }
        public int Sortby_Integer2() { return BarcodeMainID; }
        public long Sortby_Long() { return UserBarcode; }

        public int UnitDecimalValue { get; set; }
        public int UnitIDItem { get; set; }
        public int StockGroupID_Item { get; set; }
        public decimal SaleAmount { get; set; }
        /// <summary>
        /// Every string here defaults to empty and Picture to Array.Empty, so none starts null and
        /// length checks work without null guards.
        /// </summary>
        public string BatchNo { get; set; } = string.Empty;
        public string SerialNo1 { get; set; } = string.Empty;
        public string SerialNo2 { get; set; } = string.Empty;
        public string MfgDate { get; set; } = string.Empty;
        public string ExpDate { get; set; } = string.Empty;
        public string Narration { get; set; } = string.Empty;
        public byte[] Picture { get; set; } = Array.Empty<byte>();
        public bool IsBarcodeUserGenrated { get; set; }
        public DateTime VoucherDate { get; set; }



        /// <summary>
        /// From here on the properties hold linked voucher references and display names; none of
        /// them feeds any of the sort keys.
        /// </summary>
        public int PurchaseVocMain_PKey_ID { get; set; }
        public DateTime PurchaseVocVoucherDate { get; set; }
        public int PurchaseVocVoucherNo { get; set; }
        public int PurchaseBulkItemsSplitMain_PKey_ID { get; set; }
        public int BarcodeGenrateFormsID { get; set; }
        public string ItemName { get; set; } = string.Empty;
        public string UnitName { get; set; } = string.Empty;
        public string StockGroupName_Item { get; set; } = string.Empty;
        public string CategoryName { get; set; } = string.Empty;
        public string GodownName { get; set; } = string.Empty;
        public string GodownRackName { get; set; } = string.Empty;
        public string ItemSizeName { get; set; } = string.Empty;
        public string ItemColorName { get; set; } = string.Empty;

        public string VoucherName_ThatGenrateBarcode { get; set; } = string.Empty;
    }
}
