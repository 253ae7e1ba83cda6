/*
 * Holds one decoded log entry for a purchase split-detail row.
 * LogPurchaseBulkItemsSplitDetailService.Decrept fills it from a stored Tbl50 row.
 */
using System;

namespace DataCreation_Library
{
    /// <summary>
    /// The base type supplies ID, TableID, MainTableID, the creation fields and the
    /// Insert/Update/Delete flags, which Decrept sets before the fields declared here.
    /// </summary>
    public class LogPurchaseBulkItemsSplitDetail : LogCommanFeilds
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
        public int Old_Purchase_BarcodeMainID { get; set; }
        public long Old_Purchase_UserBarcode { get; set; }
        /// <summary>
        /// Strings start empty and Picture starts as an empty array, so a record that was never
        /// decoded has no null fields.
        /// </summary>
        public string BatchNo { get; set; } = string.Empty;
        public string SerialNo1 { get; set; } = string.Empty;
        public string SerialNo2 { get; set; } = string.Empty;
        public string MfgDate { get; set; } = string.Empty;
        public string ExpDate { get; set; } = string.Empty;
        public string Narration { get; set; } = string.Empty;
        public byte[] Picture { get; set; } = Array.Empty<byte>();
    }
}
