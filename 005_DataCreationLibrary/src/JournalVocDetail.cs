/*
 * Plain data model for one journal voucher line. JournalVocDetailService encrypts each property
 * into a Tb13 string column and decodes it back.
 */
using System;
namespace DataCreation_Library
{
    public class JournalVocDetail : CommanFeilds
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
