/*
 * A single city record that carries its own name plus the district and state names filled in by
 * the service. It offers the city name and the record ID as string and integer sort keys.
 */
using BusinessLogic_Library.Utility;

namespace BusinessLogic_Library.AllBasicsTablesData
{
    /// <summary>
    /// this class have all property and method for one record..
    /// </summary>
    public sealed class City_D : CommanFeilds_BAL, ISortable_String, ISortable_Integer
    {
        public string CityName { get; set; } = string.Empty;
        public int DistrictID { get; set; } = 0;
        public string DistrictName { get; set; } = string.Empty;
        public int StateID { get; set; } = 0;
        public string StateName { get; set; } = string.Empty;

        public string Sortby_String()
        {
            // A null CityName sorts as an empty string.
            if (CityName == null) { return ""; }
            return CityName;
        }
        public int Sortby_Integer()
        {
            return ID;
        }
    }
}
