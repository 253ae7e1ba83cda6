/*
 * Log row for a detail line. LogPurchaseReturnDetailService.Encrept copies R5 to R14 from a Tb46
 * row unchanged, and Decrept decodes them into LogPurchaseReturnDetail. Its property count sets
 * the log table's expected column count.
 */
namespace DataCreation_Library
{
    class Tbl46 : TBLCommanFeilds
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
