/*
 * Holds one state record, which is just a name. The two sortable interfaces let it sort by name,
 * with null treated as an empty string, or by ID.
 */
using BusinessLogic_Library.Utility;

namespace BusinessLogic_Library.AllBasicsTablesData
{
    public sealed class State_D : CommanFeilds_BAL,  ISortable_String, ISortable_Integer
    {
        public string StateName { get; set; } = string.Empty;

        public int Sortby_Integer()
        {
            return ID;
        }

        public string Sortby_String()
        {
            if (StateName == null)
            {
                return "";
            }
            else
            {
                return StateName;
            }
        }

        
    }
}
