/*
 * Model for one line of a contra voucher: voucher number and date, ledger, debit and credit
 * amounts, and a narration.
 */
using System;

namespace DataAccess_Library.BacisTables
{
    public class ContraVocDetailDal : CommanFeilds_Dal
    {
        public int VoucherNo { get; set; }
        public DateTime VoucherDate { get; set; }
        public int LedgerID { get; set; }
        public decimal DebitAmount { get; set; }
        public decimal CreditAmount { get; set; }

        public string Narration { get; set; } = string.Empty;
    }
}
