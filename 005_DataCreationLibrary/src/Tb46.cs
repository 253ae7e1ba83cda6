/*
 * Row type for purchase return detail lines. PurchaseReturnDetailService writes the ten detail
 * fields, voucher number through sale voucher number, into R5 to R14 as Encreipt output. The log
 * service copies them unchanged into Tbl46. Every column starts as an empty string.
 */
namespace DataCreation_Library
{
    class Tb46 : TBCommanFeilds
    {
        public string R5 { get; set; } = string.Empty;
        public string R6 { get; set; } = string.Empty;
        public string R7 { get; set; } = string.Empty;
        public string R8 { get; set; } = string.Empty;
        public string R9 { get; set; } = string.Empty;
        public string R10 { get; set; } = string.Empty;
        public string R11 { get; set; } = string.Empty;
        public string R12 { get; set; } = string.Empty;
        public string R13 { get; set; } = string.Empty;
        public string R14 { get; set; } = string.Empty;
    }
}
