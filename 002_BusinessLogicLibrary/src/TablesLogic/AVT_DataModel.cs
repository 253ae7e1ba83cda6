/*
 * Holds one voucher line for a ledger: voucher and ledger identity, debit, credit and balance
 * amounts, narration and a list of other ledger names. It implements ISortable_DateTime, using the
 * voucher date as its sort key.
 */
using System;
using System.Collections.Generic;
using BusinessLogic_Library.Utility;

namespace BusinessLogic_Library.TablesLogic
{
    public class AVT_DataModel:ISortable_DateTime
    {
        public int VoucherTableID { get; set; }
        public string VoucherName { get; set; } = string.Empty;
        public int VoucherNo { get; set; }
        public DateTime VoucherDate { get; set; }

        public int LedgerID { get; set; }
        public string LedgerName { get; set; } = string.Empty;

        public decimal DebitAmount { get; set; }
        public decimal CreditAmount { get; set; }
        public decimal BalanceAmount { get; set; }
        public string Narration { get; set; } = string.Empty;
        public List<string> OtherLedgers { get; set; } = new List<string>();



        /// <summary>
        /// The sort key is the voucher date alone, so lines on the same date carry no further order
        /// from this method.
        /// </summary>
        public DateTime Sortby_DateTime()
        {
            return VoucherDate;
        }

        /// <summary>
        /// Copies every field except BalanceAmount and OtherLedgers, which keep their current
        /// values. A null argument throws NullReferenceException.
        /// </summary>
        public void CopyFrom(AVT_DataModel other)
        {
            VoucherTableID = other.VoucherTableID;
            VoucherName = other.VoucherName;
            VoucherNo = other.VoucherNo;
            VoucherDate = other.VoucherDate;
            LedgerID = other.LedgerID;
            LedgerName = other.LedgerName;
            DebitAmount = other.DebitAmount;
            CreditAmount = other.CreditAmount;
            Narration = other.Narration;
        }
    }
}
