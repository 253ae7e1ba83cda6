/*
 * Carries one detail row of an InterstCalculationMain voucher, tied to its header only by
 * VoucherNoMain matching the header's VoucherNo.
 */
using System;

namespace DataAccess_Library.BacisTables
{
    public class InterstCalculationDetailDal : CommanFeilds_Dal
    {
        public int VoucherNoMain { get; set; }
        public DateTime VoucherDate { get; set; }
        public decimal DebitAmount { get; set; }
        public decimal CreditAmount { get; set; }
        public string Descripition_Entery { get; set; } = string.Empty;
        public string Narration { get; set; } = string.Empty;
    }
}
