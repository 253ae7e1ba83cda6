/*
 * Log-table counterpart of Tb18 with the same R5, R6 and E2 to E10 columns, so
 * LogStockGroupService copies their encoded values across unchanged; its base supplies the log
 * columns TbR1, LI, LU and LD.
 */
namespace DataCreation_Library
{
    internal class Tbl18 : TBLCommanFeilds
    {
        public string R5 { get; set; } = string.Empty;
        public string R6 { get; set; } = string.Empty;
        public string E2 { get; set; } = string.Empty;   //for parentID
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
