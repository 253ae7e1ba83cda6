/*
 * Holds one sale-return add-in-stock voucher header: its voucher number and date, the key of its
 * sale return, and display copies of the return's and sale bill's numbers, dates and ledger names.
 * Date sorting uses VoucherDate, and integer sorting uses ID.
 */
using BusinessLogic_Library.Utility;
using System;

namespace BusinessLogic_Library.AllBasicsTablesData
{
    public sealed class SaleReturnAddinStockMain_D : CommanFeilds_BAL, ISortable_Integer, ISortable_DateTime
    {
        public int VoucherNo { get; set; }
        public DateTime VoucherDate { get; set; }
        public int SaleReturnMain_PKey_ID { get; set; }
        public DateTime Sortby_DateTime()
        {
            return VoucherDate;
        }
        public int Sortby_Integer()
        {
            return ID;
        }

        public int SaleReturnVoucherNo { get; set; }
        public DateTime SaleReturnVoucherDate { get; set; }
        public int SaleBillVoucherNo { get; set; }
        public DateTime SaleBillVoucherDate { get; set; }

        public string Narration { get; set; } = string.Empty;
        public string PartyLedgerName { get; set; } = string.Empty;
        public string SalesLedgerName { get; set; } = string.Empty;

    }
}
