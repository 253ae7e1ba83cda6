/*
 * Tbl12 is the stored log row for journal voucher headers and LogJournalVocMain its typed form,
 * filled by LogJournalVocMainService.Decrept.
 */
using SQLite;
using System;

namespace DataCreation_Library
{
    /// <summary>
    /// Its properties mirror Tb12's declared ones, so Encrept can copy each value across unchanged.
    /// </summary>
    internal class Tbl12 : TBLCommanFeilds
    {
        public string R5 { get; set; } = string.Empty;
        public string R6 { get; set; } = string.Empty;
        public string R7 { get; set; } = string.Empty;
        public string R8 { get; set; } = string.Empty;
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

    public class LogJournalVocMain : LogCommanFeilds
    {
        public int VoucherNo { get; set; }
        public DateTime VoucherDate { get; set; }
        public decimal DebitAmountTotal { get; set; }
        public decimal CreditAmountTotal { get; set; }
    }
}
