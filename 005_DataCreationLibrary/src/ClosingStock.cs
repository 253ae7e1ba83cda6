/*
 * Closing-stock entry holding a voucher date, ledger ID, and decimal debit and credit amounts.
 */
using System;

namespace DataCreation_Library
{
    public class ClosingStock : CommanFeilds
    {
        public DateTime VoucherDate { get; set; }
        public int LedgerID { get; set; }
        public decimal Debit { get; set; }
        public decimal Credit { get; set; }

    }
}
