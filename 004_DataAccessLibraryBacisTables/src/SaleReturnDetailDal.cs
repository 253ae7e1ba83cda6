/*
 * Plain data holder for one sale return line, tied to its header by VoucherNo and carrying
 * barcode, quantity, amounts and SaleVoucher_VoucherNo. Narration starts empty, not null.
 */
using System;

namespace DataAccess_Library.BacisTables
{
    public class SaleReturnDetailDal : CommanFeilds_Dal
    {
        public int VoucherNo { get; set; }

        public DateTime VoucherDate { get; set; }

        public int BarcodeMainID { get; set; }

        public long UserBarcode { get; set; }

        public decimal Quantity { get; set; }

        public decimal ItemAmount { get; set; }

        public decimal DiscountAmount { get; set; }

        public decimal FinalAmountReturn { get; set; }

        public string Narration { get; set; } = string.Empty;

        public int SaleVoucher_VoucherNo { get; set; }
    }
}
