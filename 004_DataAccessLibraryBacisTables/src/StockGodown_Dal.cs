/*
 * Carries one godown record's names and ParentID on top of the shared CommanFeilds_Dal fields.
 */
using System;
using DataCreation_Library;

namespace DataAccess_Library.BacisTables
{
    public class StockGodown_Dal : CommanFeilds_Dal
    {
        public string StockGodownName { get; set; } = String.Empty;

        public string StockGodownPrintName { get; set; } = String.Empty;

        public int ParentID { get; set; }
    }
}
