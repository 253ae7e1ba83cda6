/*
 * Declares District, an integer StateID and a name added to the fields inherited from
 * CommanFeilds.
 */
using DataCreation_Library.BasicValuesData;
using SQLite;

namespace DataCreation_Library
{
    public class District : CommanFeilds
    {
        public int StateID { get;  set; }
        public string DistrictName { get; set; } = string.Empty;


    }
}
