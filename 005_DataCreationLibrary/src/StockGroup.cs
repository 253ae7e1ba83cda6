/*
 * Describes a stock group with a parent ID, a name and a print name, plus the shared fields from
 * CommanFeilds.
 */
using SQLite;


namespace DataCreation_Library
{
    public class StockGroup  : CommanFeilds
    {
        public int ParentID { get; set; }
        public string StockGroupName { get; set; } = string.Empty;
        public string StockGroupNamePrint { get; set; } = string.Empty;
    }
}
