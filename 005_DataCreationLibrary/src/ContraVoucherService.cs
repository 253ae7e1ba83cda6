/*
 * Declares two data shapes. ContraVocMain is a typed model that adds a voucher number, voucher
 * date, debit total and debit ledger ID to the fields it inherits from CommanFeilds. Tb25 is an
 * internal row type whose extra columns, R5 to R8 and E2 to E10, are strings that start out empty.
 */
using System;

namespace DataCreation_Library
{
    public class ContraVocMain : CommanFeilds
    {
        public int VoucherNo { get; set; }
        public DateTime VoucherDate { get; set; }
        public decimal DebitAmountTotal { get; set; }
        public int LedgerIDDebit { get; set; }
    }
    internal class Tb25 : TBCommanFeilds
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
}
