/*
 * Log row for sale-return headers, repeating Tb47's encrypted columns R5 to R8 on top of
 * TBLCommanFeilds.
 */
namespace DataCreation_Library
{
    internal class Tbl47 : TBLCommanFeilds
    {
        ///VoucherNo = 5;
        public string R5 { get; set; } = string.Empty;
        ///VoucherDate = 6;
        public string R6 { get; set; } = string.Empty;
        ///SaleReturnMain_PKey_ID = 7;
        public string R7 { get; set; } = string.Empty;
        ///Narration = 8;
        public string R8 { get; set; } = string.Empty;
    }
}
