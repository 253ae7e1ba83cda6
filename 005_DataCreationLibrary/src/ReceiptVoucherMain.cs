/*
 * Defines a receipt voucher header in two forms. ReceiptVocMain has a voucher number, date, debit
 * total and debit ledger, and Tb16 has string properties that start empty.
 */
using DataCreateLibrary;
using System;

namespace DataCreation_Library
{
    public class ReceiptVocMain : CommanFeilds
    {
        public int VoucherNo { get; set; }
        public DateTime VoucherDate { get; set; }
        public decimal DebitAmountTotal { get; set; }
        public int LedgerIDDebit { get; set; }
    }
    /// <summary>
    /// Beside the four columns R5 to R8, Tb16 carries the same E2 to E10 string columns as Tb17, on
    /// top of what TBCommanFeilds provides.
    /// </summary>
    internal class Tb16 : TBCommanFeilds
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
