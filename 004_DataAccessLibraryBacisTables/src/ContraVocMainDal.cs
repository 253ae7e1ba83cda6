/*
 * Model for a contra voucher's master record: voucher number, date, total debit and debited
 * ledger.
 */
using System;

namespace DataAccess_Library.BacisTables
{
    public class ContraVocMainDal : CommanFeilds_Dal
    {        
        public int VoucherNo { get; set; }
        public DateTime VoucherDate { get; set; }
        public decimal DebitAmountTotal { get; set; }
        public int LedgerIDDebit { get; set; }
    }
}
