/*
 * Header log model with the same four fields as SaleReturnAddinStockMain, built on
 * LogCommanFeilds.
 */
using System;

namespace DataCreation_Library
{
    public class LogSaleReturnAddinStockMain : LogCommanFeilds
    {
        public int VoucherNo { get; set; }
        public DateTime VoucherDate { get; set; }
        public int SaleReturnMain_PKey_ID { get; set; }
        public string Narration { get; set; } = string.Empty;
    }
}
