/*
 * Header model for a sale return, which SaleReturnAddinStockMainService encrypts into Tb47 rows.
 */
using System;

namespace DataCreation_Library
{
    public class SaleReturnAddinStockMain : CommanFeilds
    {
        public int VoucherNo { get; set; }
        public DateTime VoucherDate { get; set; }
        public int SaleReturnMain_PKey_ID { get; set; }
        public string Narration { get; set; } = string.Empty;
    }
}
