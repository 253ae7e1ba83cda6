/*
 * Decoded log entry for a purchase return detail line. LogPurchaseReturnDetailService.Decrept
 * fills these ten fields from Tbl46 columns R5 to R14, along with the inherited key, source key
 * and operation flags.
 */
using System;

namespace DataCreation_Library
{
    public class LogPurchaseReturnDetail : LogCommanFeilds
    {
        public int VoucherNo { get; set; }
        public DateTime VoucherDate { get; set; }
        public decimal Quantity { get; set; }
        public decimal ItemAmount { get; set; }
        public decimal DiscountAmount { get; set; }
        public decimal FinalAmountReturn { get; set; }
        public string Narration { get; set; } = string.Empty;
        public int BarcodeMainID { get; set; }
        public long UserBarcode { get; set; }
        public int SaleVoucher_VoucherNo { get; set; }
    }
}
