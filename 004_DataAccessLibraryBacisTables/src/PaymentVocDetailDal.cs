/*
 * Holds one payment voucher line: voucher number and date, the ledger it posts to, debit and
 * credit amounts and a narration, plus inherited common fields.
 */
using System;

namespace DataAccess_Library.BacisTables
{
    public class PaymentVocDetailDal : CommanFeilds_Dal
    {
        public int VoucherNo { get; set; }
        public DateTime VoucherDate { get; set; }
        public int LedgerID { get; set; }
        public decimal DebitAmount { get; set; }
        public decimal CreditAmount { get; set; }
        public string Narration { get; set; } = string.Empty;


    }
}
