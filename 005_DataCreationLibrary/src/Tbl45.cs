/*
 * Text columns R5 to R9 mirroring Tb45, each starting empty; PurchaseReturnMainService pairs it
 * with Tb45 when rebuilding.
 */
namespace DataCreation_Library
{
    class Tbl45 : TBLCommanFeilds
    {
        public string R5 { get; set; } = string.Empty;
        public string R6 { get; set; } = string.Empty;
        public string R7 { get; set; } = string.Empty;
        public string R8 { get; set; } = string.Empty;
        public string R9 { get; set; } = string.Empty;
    }



    
}
