/*
 * Plain data for one split line, tied to a voucher by VoucherNo: item, godown, rack, size and
 * colour ids, decimal quantity and prices, batch and serial text, barcode numbers and a picture.
 * Every string starts empty and Picture starts as a zero-length array, so none of them start null.
 */
namespace DataCreation_Library
{
    public class PurchaseBulkItemsSplitDetail : CommanFeilds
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
        public string BatchNo { get; set; } = string.Empty;
        public string SerialNo1 { get; set; } = string.Empty;
        public string SerialNo2 { get; set; } = string.Empty;
        /// <summary>
        /// MfgDate and ExpDate are strings, unlike VoucherDate on the main record, so no date
        /// conversion applies to them.
        /// </summary>
        public string MfgDate { get; set; } = string.Empty;
        public string ExpDate { get; set; } = string.Empty;    

        public int BarcodeMainID { get; set; }
        public long UserBarcode { get; set; }
        public int Old_Purchase_BarcodeMainID { get; set; }
        public long Old_Purchase_UserBarcode { get; set; } 
        public string Narration { get; set; } = string.Empty;
        public byte[] Picture { get; set; } = new byte[0];
    }
}
