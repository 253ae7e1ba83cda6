/*
 * Carries one stock group record's names and ParentID on top of the shared CommanFeilds_Dal
 * fields.
 */
using System;
using DataCreation_Library;

namespace DataAccess_Library.BacisTables
{
    public class StockGroupDal : CommanFeilds_Dal
    {
        public string StockGroupName { get; set; } = String.Empty;

        public string StockGroupNamePrint { get; set; } = String.Empty;

        public int ParentID { get; set; }
    }
}
