/*
 * Header of an InterstCalculationMain voucher. Each detail row's VoucherNoMain must equal its
 * VoucherNo, and the service requires that number above zero along with a non-empty
 * NameofCustomer.
 */
using System;

namespace DataAccess_Library.BacisTables
{
    public class InterstCalculationMainDal : CommanFeilds_Dal
    {
        public int VoucherNo { get; set; }
        public string NameofCustomer { get; set; } = string.Empty;
        public string Address { get; set; } = string.Empty;
        public DateTime ToDateforInterst { get; set; }
        public decimal InterstRate { get; set; }
        public int Compaund_InterstRate { get; set; }
        public bool ISInterstMonthely { get; set; }
        public bool ISInterstYearly { get; set; }
        public int DayLess { get; set; }
        public bool DayLess_DrAmount { get; set; }
    }
}
