/*
 * Declares the stock category model that callers use and Tb36, the storage row
 * StockCategoryService writes with every value encrypted.
 */
using DataCreateLibrary;
using SQLite;

namespace DataCreation_Library
{
    public class StockCategory : CommanFeilds
    {
        public int ParentID { get; set; }
        public string StockCategoryName { get; set; } = string.Empty;
        public string StockCategoryNamePrint { get; set; } = string.Empty;
	}

    /// <summary>
    /// All columns are strings because each holds encrypted text; E3 to E10 receive only an
    /// encrypted default value.
    /// </summary>
    internal class Tb36 : TBCommanFeilds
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
