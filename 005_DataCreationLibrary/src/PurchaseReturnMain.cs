/*
 * Purchase return header that PurchaseReturnMainService encodes into Tb45 columns R5 to R9;
 * Narration starts as an empty string.
 */
using System;

namespace DataCreation_Library
{
    public class PurchaseReturnMain : CommanFeilds
    {
        public int VoucherNo { get; set; }
        public DateTime VoucherDate { get; set; }
        public int PurchaseVocMain_PrimaryKeyID { get; set; }
        public decimal ReturnAmountFinal { get; set; }
        public string Narration { get; set; } = string.Empty;
    }

}
