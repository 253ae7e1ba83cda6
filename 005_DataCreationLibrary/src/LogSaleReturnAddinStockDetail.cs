/*
 * Decoded form of one detail log row, which LogSaleReturnAddinStockService.ReadData builds from
 * Tbl48. It has the same fields as a sale-return detail line, plus the source key and operation
 * flags that LogCommanFeilds supplies. Text fields start empty and Picture starts as a zero-length
 * array, so a freshly created object holds no nulls.
 */
using SQLite;

namespace DataCreation_Library
{
    public class LogSaleReturnAddinStockDetail : LogCommanFeilds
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
        public int BarcodeMainNumber_ID { get; set; }
        public long UserBarcodeNumber { get; set; }
        //Extra
        public string BatchNo { get; set; } = string.Empty;
        public string SerialNo1 { get; set; } = string.Empty;
        public string SerialNo2 { get; set; } = string.Empty;
        public string MfgDate { get; set; } = string.Empty;
        public string ExpDate { get; set; } = string.Empty;
        public string Narration { get; set; } = string.Empty;
        /// <summary>
        /// Filled straight from R24, which is never encrypted.
        /// </summary>
        public byte[] Picture { get; set; } = new byte[0];

        public int Old_SaleRetrun_BarcodeMainID { get; set; }
        public long Old_SaleRetrun_UserBarcode { get; set; }
    }
}
