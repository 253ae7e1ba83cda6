/*
 * Holds one detail line of a SaleRetrunAddinStock voucher: the item and its godown, rack, size and
 * colour, quantity and amounts, barcode fields, batch, serial and date strings, narration,
 * picture, and the barcode of the returned item.
 */
namespace DataAccess_Library.BacisTables
{
    public class SaleRetrunAddinStockDetailDal : CommanFeilds_Dal
    {
        /// <summary>
        /// SaleReturnAddinStockMainService_Dal rejects a whole voucher when any line's VoucherNo
        /// differs from the header's.
        /// </summary>
        public int VoucherNo { get; set; }   // ✅ FK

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

        // ✅ Barcode traceability
        public int BarcodeMainNumber_ID { get; set; } = 0;
        public long UserBarcodeNumber { get; set; } = 0;

        public string BatchNo { get; set; } = string.Empty;
        public string SerialNo1 { get; set; } = string.Empty;
        public string SerialNo2 { get; set; } = string.Empty;
        public string MfgDate { get; set; } = string.Empty;
        public string ExpDate { get; set; } = string.Empty;
        public string Narration { get; set; } = string.Empty;

        public byte[] Picture { get; set; } = [];

        // AddinStock  String ( to identify old barcode )
        public int Old_SaleRetrun_BarcodeMainID { get; set; } = 0;
        public long Old_SaleRetrun_UserBarcode { get; set; } = 0;
    }
}
