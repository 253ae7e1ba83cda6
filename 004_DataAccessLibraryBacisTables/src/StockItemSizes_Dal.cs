/*
 * Data object for one size record: the shared CommanFeilds_Dal fields plus a SizeName that starts
 * empty.
 */
using System.Data.SqlClient;
using DataAccess_Library.CacheMemorySystem;
using DataCreation_Library;

// ACCOUNTING SYSTEM
// NAME SPACE
namespace DataAccess_Library.BacisTables
{
    public class StockItemSizes_Dal : CommanFeilds_Dal
    {
        public string SizeName { get; set; } = string.Empty; //DATA

    }
}
