/*
 * Holds the header of a receipt voucher: its number, date, total debit amount and debit ledger
 * with that ledger's name; it exposes VoucherDate and ID to the shared date and integer sorting
 * helpers.
 */
using System;

namespace BusinessLogic_Library.AllBasicsTablesData
{
    public sealed class ReceiptVocMain_D : Utility.CommanFeilds_BAL, Utility.ISortable_DateTime, Utility.ISortable_Integer
    {
        public int VoucherNo { get; set; }
        public DateTime VoucherDate { get; set; }
        public decimal DebitAmountTotal { get; set; }
        public int LedgerIDDebit { get; set; }
        public DateTime Sortby_DateTime()
        {
            return VoucherDate;
        }
        public int Sortby_Integer()
        {
            return ID;
        }
        public string LedgerName { get; set; } = string.Empty;
    }
}
