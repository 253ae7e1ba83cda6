/*
 * Log row for Tb4: R5, R6 and E2 to E10 receive Tb4's encoded values unchanged, alongside
 * inherited columns that include TbR1 and the LI, LU and LD action flags.
 */
namespace DataCreation_Library
{
    internal class Tbl4 : TBLCommanFeilds
    {
        public string R5 { get; set; } = string.Empty;
        public string R6 { get; set; } = string.Empty;
        public string E2 { get; set; } = string.Empty;
        public string E3 { get; set; } = string.Empty;
        public string E4 { get; set; } = string.Empty;
        public string E5 { get; set; } = string.Empty;
        public string E6 { get; set; } = string.Empty;
        public string E7 { get; set; } = string.Empty;
        public string E8 { get; set; } = string.Empty;
        public string E9 { get; set; } = string.Empty;
        public string E10 { get; set; } = string.Empty;
    }
}
