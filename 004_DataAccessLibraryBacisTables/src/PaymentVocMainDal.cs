/*
 * Holds a payment voucher header: voucher number and date, the credited total and the credited
 * ledger's ID.
 */
using System;

namespace DataAccess_Library.BacisTables
{
    public class PaymentVocMainDal : CommanFeilds_Dal
    {
        public int VoucherNo { get; set; }
        public DateTime VoucherDate { get; set; }
        public decimal CreditAmountTotal { get; set; }
        public int LedgerIDCredit { get; set; }
    }
}
