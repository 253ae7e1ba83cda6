/*
 * Defines the log form of a receipt voucher detail. LogReceiptVocDetail is what
 * LogReceiptVocDetailService.Decrept returns, and Tbl17 is the stored log row it reads from.
 */
using DataCreateLibrary;
using System;

namespace DataCreation_Library
{
    public class LogReceiptVocDetail : LogCommanFeilds
    {
        public int VoucherNo { get; set; }
        public DateTime VoucherDate { get; set; }
        public int LedgerID { get; set; }
        public decimal DebitAmount { get; set; }
        public decimal CreditAmount { get; set; }
        public string Narration { get; set; } = string.Empty;
    }
    /// <summary>
    /// Tbl17 repeats the R5 to R10 and E2 to E10 columns of Tb17; the matching names let the log's
    /// Encrept copy them one to one. The TbR1, LI, LU and LD columns that the log service also sets
    /// come from TBLCommanFeilds.
    /// </summary>
    internal class Tbl17 : TBLCommanFeilds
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
}
