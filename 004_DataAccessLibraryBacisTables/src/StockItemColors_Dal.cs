/*
 * Data object for one colour record: the shared CommanFeilds_Dal fields plus a ColorName.
 */
using System.Data.SqlClient;
using DataAccess_Library.CacheMemorySystem;
using DataCreation_Library;

namespace DataAccess_Library.BacisTables
{
    public class StockItemColors_Dal : CommanFeilds_Dal
    {
        public string ColorName { get; set; } = string.Empty; //DATA

    }
}
