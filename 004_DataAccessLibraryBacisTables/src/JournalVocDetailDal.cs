/*
 * One line of a JournalVocMain voucher, tied to its header by VoucherNo and carrying a LedgerID
 * with its debit and credit amounts.
 */
using System;

namespace DataAccess_Library.BacisTables
{
    public class JournalVocDetailDal : CommanFeilds_Dal
    {
        public int VoucherNo { get; set; }
        public DateTime VoucherDate { get; set; }
        public int LedgerID { get; set; }
        public string DrCrValue { get; set; } = string.Empty;
        public decimal DebitAmount { get; set; }
        public decimal CreditAmount { get; set; }
        public string Narration { get; set; } = string.Empty;
    }
}
