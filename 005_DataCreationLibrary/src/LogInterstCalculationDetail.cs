/*
 * Log-entry counterpart of InterstCalculationDetail, with the same voucher, amount and text fields
 * on top of the shared LogCommanFeilds base.
 */
using System;

namespace DataCreation_Library
{
    public class LogInterstCalculationDetail : LogCommanFeilds
    {
        public int VoucherNoMain { get; set; }

        public DateTime VoucherDate { get; set; }

        public decimal DebitAmount { get; set; }

        public decimal CreditAmount { get; set; }

        public string Narration { get; set; } = string.Empty;
        public string Descripition_Entery { get; set; } = string.Empty;
    }
}
