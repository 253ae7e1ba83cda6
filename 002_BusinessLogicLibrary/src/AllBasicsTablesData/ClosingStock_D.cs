/*
 * One closing-stock ledger line holding a voucher date, ledger and debit/credit amounts, sortable
 * by VoucherDate or by LedgerName.
 */
using BusinessLogic_Library.Utility;
using System;

namespace BusinessLogic_Library.AllBasicsTablesData
{
    /// <summary>
    /// this class have all property and method for one record..
    /// </summary>
    public class ClosingStock_D : CommanFeilds_BAL, ISortable_DateTime, ISortable_String
    {
        public DateTime VoucherDate { get; set; }
        public int LedgerID { get; set; } = 0;
        public string LedgerName { get; set; } = string.Empty;
        public decimal Debit { get; set; } = 0;
        public decimal Credit { get; set; } = 0;

        /// <summary>
        /// A null LedgerName yields an empty string, so string sorting never gets a null key.
        /// </summary>
        public string Sortby_String()
        {
            string value = string.Empty;
            if (LedgerName != null)
            {
                value = LedgerName;
            }
            return value;
        }

        public DateTime Sortby_DateTime()
        {
            return VoucherDate;
        }
    }
}
