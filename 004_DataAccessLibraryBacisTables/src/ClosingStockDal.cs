/*
 * Model for one closing-stock entry: voucher date, ledger ID, and debit and credit amounts.
 */
using System;

namespace DataAccess_Library.BacisTables
{
    public class ClosingStockDal : CommanFeilds_Dal
    {
        public DateTime VoucherDate { get; set; }
        public int LedgerID { get; set; }
        public decimal Debit { get; set; }
        public decimal Credit { get; set; }

    }
}
