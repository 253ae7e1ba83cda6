/*
 * Row layout of the encrypted sale-return header table: R5 to R8 hold encrypted text on top of
 * TBCommanFeilds.
 */
using SQLite;
namespace DataCreation_Library
{
    internal class Tb47 : TBCommanFeilds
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
