/*
 * Purchase-return detail row built on CommanFeilds. It holds the voucher number and date, a
 * narration, decimal quantity and amounts, barcode references and a sale voucher number. Using
 * decimal avoids binary rounding in the money sums.
 */
using System;

namespace DataCreation_Library
{
    public class PurchaseReturnDetail : CommanFeilds
    {
        public int VoucherNo { get; set; }
        public DateTime VoucherDate { get; set; }
        public string Narration { get; set; } = string.Empty;
        public decimal Quantity { get; set; }
        public decimal ItemAmount { get; set; }
        public decimal DiscountAmount { get; set; }
        public decimal FinalAmountReturn { get; set; }
        public int BarcodeMainID { get; set; }
        public long UserBarcode { get; set; }
        public int SaleVoucher_VoucherNo { get; set; }
    }
}
