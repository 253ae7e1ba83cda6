/*
 * Defines a receipt voucher detail in two forms. ReceiptVocDetail has typed fields for callers,
 * and Tb17 is the row that ReceiptVocDetailService stores, with all of its own columns as strings
 * that start empty.
 */
using System;
using DataCreateLibrary;

namespace DataCreation_Library
{
    public class ReceiptVocDetail : CommanFeilds
    {

        public int VoucherNo { get; set; }
        public DateTime VoucherDate { get; set; }
        public int LedgerID { get; set; }
        public decimal DebitAmount { get; set; }
        public decimal CreditAmount { get; set; }
        public string Narration { get; set; } = string.Empty;
    }
    /// <summary>
    /// R5 to R10 hold VoucherNo, VoucherDate, LedgerID, DebitAmount, CreditAmount and Narration in
    /// that order, and E2 to E10 hold a default value. Adding a property changes the count that
    /// ISTablePresent compares with the table's columns.
    /// </summary>
    internal class Tb17 : TBCommanFeilds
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
