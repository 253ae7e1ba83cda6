/*
 * Holds one ledger-statement row: the voucher it came from, its debit, credit and balance amounts,
 * and interest values, along with ledger-wide totals and opening and closing figures on the same
 * object.
 */
using BusinessLogic_Library.Utility;
using System;

namespace BusinessLogic_Library.TablesLogic
{
    /// <summary>
    /// Implements ISortable_DateTime so lists of rows can be ordered through Sortby_DateTime, which
    /// returns VoucherDate.
    /// </summary>
    public class LedgerDetail_D : ISortable_DateTime
    {
        public int SrNo { get; set; } = 0;

        public int VoucherTableID { get; set; } = 0;

        public int VoucherNo { get; set; } = 0;
        public string VoucherName { get; set; } = string.Empty;
        /// <summary>
        /// Has no initializer, so an unset row carries DateTime.MinValue and sorts as the earliest
        /// date.
        /// </summary>
        public DateTime VoucherDate { get; set; }

        public string LedgerName { get; set; } = string.Empty;
        public int LedgerID { get; set; } = 0;

        public string Narration { get; set; } = string.Empty;

        public decimal DebitAmount { get; set; } = 0;
        public decimal CreditAmount { get; set; } = 0;
        public decimal BalanceAmount { get; set; } = 0;

        public decimal InterstAmount { get; set; } = 0;

        public string DrCrValue { get; set; } = string.Empty;

        public int DaysCount { get; set; } = 0;
        public decimal Balance_WithInterst { get; set; } = 0;

        //LEDGER TOTALS
        public decimal DebitAmt_Total { get; set; } = 0;
        public decimal CreditAmt_Total { get; set; } = 0;
        public decimal BalanceAmt_Total { get; set; } = 0;
        public decimal InterstAmount_Total { get; set; } = 0;

        /// <summary>
        /// Closing_DrCrType below has no initializer and stays null until set, unlike the other
        /// string properties, which default to empty.
        /// </summary>
        public decimal Closing_AmountTotal { get; set; } = 0;

        //CLOSING
        public string Closing_DrCrType { get; set; }

        //OPENING
        public decimal Opening_DebitAmount { get; set; } = 0;
        public decimal Opening_CreditAmount { get; set; } = 0;

        public DateTime Sortby_DateTime()
        {
            return VoucherDate;
        }
    }
}
