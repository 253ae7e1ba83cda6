/*
 * Declares the decoded form of a sale-return detail log entry and Tbl44, the row type it is stored
 * in, whose payload columns are all strings. LogSaleReturnDetailService copies encrypted text into
 * Tbl44 and decrypts it back into LogSaleReturnDetail.
 */
using System;
namespace DataCreation_Library
{
    public class LogSaleReturnDetail : LogCommanFeilds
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
    /// <summary>
    /// R5 to R14 hold the encrypted values of the logged detail line, in order from VoucherNo
    /// through SaleVoucher_VoucherNo.
    /// </summary>
    internal class Tbl44 : TBLCommanFeilds
    {
        public string R5 { get; set; } = string.Empty;
        public string R6 { get; set; } = string.Empty;
        public string R7 { get; set; } = string.Empty;
        public string R8 { get; set; } = string.Empty;
        public string R9 { get; set; } = string.Empty;
        public string R10 { get; set; } = string.Empty;
        public string R11 { get; set; } = string.Empty;
        public string R12 { get; set; } = string.Empty;
        public string R13 { get; set; } = string.Empty;
        public string R14 { get; set; } = string.Empty;

    }
}
