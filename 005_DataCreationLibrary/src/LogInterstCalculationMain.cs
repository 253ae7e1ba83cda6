/*
 * Decoded form of one Tbl31 log row: the InterstCalculationMain fields plus the LogCommanFeilds
 * base. The log service's Decrept fills that base with the source row's key and the insert, update
 * and delete flags.
 */
using System;

namespace DataCreation_Library
{
    public class LogInterstCalculationMain : LogCommanFeilds
    {
        public int VoucherNo { get; set; }

        public DateTime ToDateforInterst { get; set; }

        public decimal InterstRate { get; set; }

        public int Compaund_InterstRate { get; set; }

        public bool ISInterstMonthely { get; set; }

        public bool ISInterstYearly { get; set; }

        public int DayLess { get; set; }

        public bool DayLess_DrAmount { get; set; }


        public string NameofCustomer  { get; set; } = string.Empty;
        public string Address { get; set; } = string.Empty;



    }
}
