/*
 * Declares the decoded log record for a sale-return header and its stored row type Tbl43, whose
 * string columns R5 to R9 hold the encrypted VoucherNo, VoucherDate, SaleVocMain_PrimaryKeyID,
 * ReturnAmountFinal and Narration.
 */
using System;
namespace DataCreation_Library
{
    public class LogSaleReturnMain: LogCommanFeilds
    {
        public int VoucherNo { get; set;}
        public DateTime VoucherDate { get; set; }
        public int SaleVocMain_PrimaryKeyID { get; set; }
        public decimal ReturnAmountFinal {get;set;}
        public string Narration { get; set; } = string.Empty;
    }
    internal class Tbl43 : TBLCommanFeilds
    {
        public string R5 { get; set; } = string.Empty;
        public string R6 { get; set; } = string.Empty;
        public string R7 { get; set; } = string.Empty;
        public string R8 { get; set; } = string.Empty;
        public string R9 { get; set; } = string.Empty;
    }
}
