/*
 * Holds one decoded stock group log entry; the audit fields come from its base class.
 */
using SQLite;

namespace DataCreation_Library
{
    public class LogStockGroup:LogCommanFeilds
    {
        public int ParentID { get; set; }
        public string StockGroupName { get; set; } = string.Empty;
        public string StockGroupNamePrint { get; set; } = string.Empty;
    }
}
