/*
 * Holds the same five header fields as PurchaseReturnMain, placed on the LogCommanFeilds base
 * instead of CommanFeilds.
 */
using System;

namespace DataCreation_Library
{
    public class LogPurchaseReturnMain : LogCommanFeilds
    {
        public int VoucherNo { get; set; }
        public DateTime VoucherDate { get; set; }
        public int PurchaseVocMain_PrimaryKeyID { get; set; }
        public decimal ReturnAmountFinal { get; set; }
        public string Narration { get; set; } = string.Empty;
    }

}
