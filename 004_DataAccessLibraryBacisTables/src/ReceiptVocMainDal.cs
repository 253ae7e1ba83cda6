/*
 * Holds a receipt voucher header: its number, date, debit total and debit ledger ID, plus the
 * fields inherited from CommanFeilds_Dal.
 */
using System;

namespace DataAccess_Library.BacisTables
{
    public class ReceiptVocMainDal : CommanFeilds_Dal
    {
        public int VoucherNo { get; set; }

        public DateTime VoucherDate { get; set; }

        public decimal DebitAmountTotal { get; set; }

        public int LedgerIDDebit { get; set; }

    }
}
