/*
 * Defines the stock-category log record used by the rest of the program, and Tbl36, the
 * string-only row shape that stores it in SQLite.
 */
namespace DataCreation_Library
{
    public class LogStockCategory : LogCommanFeilds
    {
        public int ParentID { get; set; }
        public string StockCategoryName { get; set; } = string.Empty;
        public string StockCategoryNamePrint { get; set; } = string.Empty;
    }

    //Stock Category Tables Field Store  
    class Tbl36 : TBLCommanFeilds
    {
        /// <summary>
        /// LogStockCategoryService.Decrept reads the category name from R5, the print name from R6
        /// and ParentID from E2; E3 to E10 are never read back.
        /// </summary>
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
