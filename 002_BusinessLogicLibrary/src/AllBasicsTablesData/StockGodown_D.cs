/*
 * Godown record in the business layer: ID gives its integer sort key and StockGodownName its
 * string sort key, with a null name sorting as an empty string; the rack service copies
 * StockGodownName into each rack.
 */
using BusinessLogic_Library.Utility;
using DataAccess_Library.BacisTables;

namespace BusinessLogic_Library.AllBasicsTablesData
{
    public sealed class StockGodown_D : CommanFeilds_BAL, ISortable_String, ISortable_Integer
    {
        public int Sortby_Integer()
        {
            return ID;
        }

        public string Sortby_String()
        {
            if (StockGodownName == null)
            {
                return "";
            }
            return StockGodownName;
        }
        public string StockGodownName { get; set; } = string.Empty;
        public string StockGodownPrintName { get; set; } = string.Empty;
        public int ParentID { get; set; }
        public string ParentGodownName { get; set; } = string.Empty;
    }
}
