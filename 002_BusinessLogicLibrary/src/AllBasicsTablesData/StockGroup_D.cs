/*
 * Holds a stock group record with its names, parent ID and parent label, and sorts by ID or by
 * group name through the two sort interfaces.
 */
using BusinessLogic_Library.Utility;

namespace BusinessLogic_Library.AllBasicsTablesData
{
    public sealed class StockGroup_D : CommanFeilds_BAL, ISortable_String, ISortable_Integer
    {
        public int ParentID { get; set; }


        public int Sortby_Integer()
        {
            return ID;
        }

        public string Sortby_String()
        {
            // A null name sorts as an empty string.
            if (StockGroupName == null)
            {
                return "";
            }
            return StockGroupName;
        }

        public string StockGroupName { get; set; } = string.Empty;
        public string StockGroupPrintName { get; set; } = string.Empty;
        public string ParentGroupName { get; set; } = string.Empty;


    }
}
