/*
 * Defines a contra voucher detail line and Tb26, the shape in which such a line is stored, with
 * every column declared here a string. ContraVocDetailService writes VoucherNo through Narration
 * into R5–R10 and fills E2–E10 with a default value.
 */
using System;

namespace DataCreation_Library
{
    public class ContraVocDetail : CommanFeilds
    {
        public int VoucherNo { get; set; }
        public DateTime VoucherDate { get; set; }
        public int LedgerID { get; set; }
        public decimal DebitAmount { get; set; }
        public decimal CreditAmount { get; set; }
        public string Narration { get; set; } = string.Empty;
    }
    /// <summary>
    /// ISTablePresent compares the stored table's column count with this class's public property
    /// count, so adding or removing a property here decides whether the table is treated as
    /// current.
    /// </summary>
    internal class Tb26 : TBCommanFeilds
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
