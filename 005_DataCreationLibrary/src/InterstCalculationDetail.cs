/*
 * Holds one interest calculation detail entry in plain form: a voucher number and date, debit and
 * credit amounts, and two text fields.
 */
using System;

namespace DataCreation_Library
{
    public class InterstCalculationDetail : CommanFeilds
    {
        public int VoucherNoMain { get; set; }

        public DateTime VoucherDate { get; set; }

        public decimal DebitAmount { get; set; }

        public decimal CreditAmount { get; set; }
        public string Narration { get; set; } = string.Empty;
        public string Descripition_Entery { get; set; } = string.Empty;

    }
}
