/*
 * Tbl13 is the stored log row for journal voucher details, with only string columns declared here,
 * and LogJournalVocDetail is the typed form that LogJournalVocDetailService.Decrept builds from
 * it.
 */
using SQLite;
using System;

namespace DataCreation_Library
{
    /// <summary>
    /// Decrept reads R5 to R11 as voucher number, date, ledger, debit or credit marker, debit
    /// amount, credit amount and narration; E2 to E10 are copied but never decoded.
    /// </summary>
    internal class Tbl13 : TBLCommanFeilds
    {
        public string R5 { get; set; } = string.Empty;
        public string R6 { get; set; } = string.Empty;
        public string R7 { get; set; } = string.Empty;
        public string R8 { get; set; } = string.Empty;
        public string R9 { get; set; } = string.Empty;
        public string R10 { get; set; } = string.Empty;
        public string R11 { get; set; } = string.Empty;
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
    /// Log fields such as MainTableID and the Insert, Update and Delete flags come from
    /// LogCommanFeilds.
    /// </summary>
    public class LogJournalVocDetail : LogCommanFeilds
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
