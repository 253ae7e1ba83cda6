/*
 * JournalVocMain header, accepted by its service only when DebitAmountTotal equals
 * CreditAmountTotal.
 */
using System;

namespace DataAccess_Library.BacisTables
{
    public class JournalVocMainDal : CommanFeilds_Dal
    {
        public int VoucherNo { get; set; }
        public DateTime VoucherDate { get; set; }
        public decimal DebitAmountTotal { get; set; }
        public decimal CreditAmountTotal { get; set; }
    }
}
