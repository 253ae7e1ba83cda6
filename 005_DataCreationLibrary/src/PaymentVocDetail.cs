/*
 * Tb15 is the all-string stored row for a payment voucher detail, and PaymentVocDetail is the
 * typed record with voucher number, date, ledger, debit and credit amounts and narration.
 */
using SQLite;
using System;

namespace DataCreation_Library
{
    /// <summary>
    /// Each declared column defaults to string.Empty, so a new row holds no nulls before values are
    /// assigned.
    /// </summary>
    internal class Tb15 : TBCommanFeilds
    {
        public string R5 { get; set; } = string.Empty;
        public string R6 { get; set; } = string.Empty;
        public string R7 { get; set; } = string.Empty;
        public string R8 { get; set; } = string.Empty;
        public string R9 { get; set; } = string.Empty;
        public string R10 { get; set; } = string.Empty;
        public string E2 { get; set; } = string.Empty;
        public string E3 { get; set; } = string.Empty;
        public string E4 { get; set; } = string.Empty;
        public string E5 { get; set; } = string.Empty;
        public string E6 { get; set; } = string.Empty;
        public string E7 { get; set; } = string.Empty;
        public string E8 { get; set; } = string.Empty;
        public string E9 { get; set; } = string.Empty;
        public string E10 { get; set; } = string.Empty;
    }
    /// <summary>
    /// Shares its common fields with JournalVocMain through CommanFeilds.
    /// </summary>
    public class PaymentVocDetail : CommanFeilds
    {
        public int VoucherNo { get; set; }
        public DateTime VoucherDate { get; set; }
        public int LedgerID { get; set; }
        public decimal DebitAmount { get; set; }
        public decimal CreditAmount { get; set; }
        public string Narration { get; set; } = string.Empty;
    }
}
