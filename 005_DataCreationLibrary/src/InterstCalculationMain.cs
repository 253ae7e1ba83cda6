/*
 * Holds one interest calculation header in plain form: the voucher number, customer name and
 * address, end date, rate, compounding value, monthly and yearly flags, and the DayLess settings.
 */
using System;

namespace DataCreation_Library
{
    public class InterstCalculationMain : CommanFeilds
    {
        public int VoucherNo { get; set; }

        public DateTime ToDateforInterst { get; set; }

        public decimal InterstRate { get; set; }

        public int Compaund_InterstRate { get; set; }

        public bool ISInterstMonthely { get; set; }

        public bool ISInterstYearly { get; set; }

        public int DayLess { get; set; }
        public bool DayLess_DrAmount { get; set; }
        public string NameofCustomer { get; set; } = string.Empty;
        public string Address { get; set; } = string.Empty;

    }


}
