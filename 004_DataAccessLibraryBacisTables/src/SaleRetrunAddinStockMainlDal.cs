/*
 * Holds a SaleRetrunAddinStock voucher header: voucher number and date, the SaleReturnMain_PKey_ID
 * it links to, and a narration.
 */
using System;

namespace DataAccess_Library.BacisTables
{
    public class SaleRetrunAddinStockMainlDal : CommanFeilds_Dal
    {
        public int VoucherNo { get; set; }
        public DateTime VoucherDate { get; set; }
        public int SaleReturnMain_PKey_ID { get; set; }
        public string Narration { get; set; } = string.Empty;
    }
}
