/*
 * Holds one stock unit: its names, its number of decimals and its conversion data. The integer
 * sort key is ID and the string sort key is UnitName.
 */
using BusinessLogic_Library.Utility;
using DataAccess_Library.BacisTables;

namespace BusinessLogic_Library.AllBasicsTablesData
{
    public sealed class StockUnit_D : CommanFeilds_BAL, ISortable_String, ISortable_Integer
    {
        public string UnitName { get; set; } = string.Empty;
        public string UnitNamePrint { get; set; } = string.Empty;
        public int NumberOfDecimal { get; set; }
        public int ConversionValue { get; set; }
        public string ConversionValue_Name { get; set; } = string.Empty;
        public int ChiledID { get; set; }

        public int Sortby_Integer()
        {
            return ID;
        }
        public string Sortby_String()
        {
            // Null is mapped to an empty string, so string sorting always receives a value.
            if (UnitName == null)
            {
                return "";
            }
            return UnitName;
        }
    }
}
