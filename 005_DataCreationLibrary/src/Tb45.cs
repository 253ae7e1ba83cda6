/*
 * Row type for PurchaseReturnMain, whose R5 to R9 hold voucher number, date, linked key, amount
 * and narration as Encreipt text.
 */
namespace DataCreation_Library
{
    class Tb45 : TBCommanFeilds
    {
        public string R5 { get; set; } = string.Empty;
        public string R6 { get; set; } = string.Empty;
        public string R7 { get; set; } = string.Empty;
        public string R8 { get; set; } = string.Empty;
        public string R9 { get; set; } = string.Empty;
    }



}
