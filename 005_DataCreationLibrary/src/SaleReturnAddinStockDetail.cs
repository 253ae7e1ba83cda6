/*
 * Carries one stock line of item, godown, rack, size, colour, pricing and barcode values. String
 * fields start empty and Picture starts as an empty array, so none of them start null.
 */
using System;

namespace DataCreation_Library
{
    public class SaleReturnAddinStockDetail : CommanFeilds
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
        /// <summary>
        /// The barcode fields are named BarcodeMainNumber_ID, UserBarcodeNumber and
        /// Old_SaleRetrun_*, unlike LogPurchaseBulkItemsSplitDetail, so mapping code written for
        /// that class does not match these names.
        /// </summary>
        public int BarcodeMainNumber_ID { get; set; }
        public long UserBarcodeNumber { get; set; }
        public int Old_SaleRetrun_BarcodeMainID { get; set; }
        public long Old_SaleRetrun_UserBarcode { get; set; }
        public string BatchNo { get; set; } = string.Empty;
        public string SerialNo1 { get; set; } = string.Empty;
        public string SerialNo2 { get; set; } = string.Empty;
        public string MfgDate { get; set; } = string.Empty;
        public string ExpDate { get; set; } = string.Empty;
        public string Narration { get; set; } = string.Empty;
        public byte[] Picture { get; set; } = Array.Empty<byte>();
    }
}
