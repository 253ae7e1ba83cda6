/*
 * District record with its state name and ID, sortable by district name (null read as empty text)
 * or by ID.
 */
using BusinessLogic_Library.Utility;
using DataAccess_Library.BacisTables;

namespace BusinessLogic_Library.AllBasicsTablesData
{
    public sealed class District_D : CommanFeilds_BAL, ISortable_String, ISortable_Integer
    {
        public string DistrictName { get; set; } = string.Empty;
        public string StateName { get; set; } = string.Empty;
        public int StateID { get; set; }

        public string Sortby_String()
        {
            if (DistrictName == null)
            {
                return "";
            }
            return DistrictName;
        }

        public int Sortby_Integer()
        {
            return ID;
        }
    }
}
