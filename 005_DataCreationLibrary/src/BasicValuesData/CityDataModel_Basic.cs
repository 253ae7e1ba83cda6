/*
 * Plain data holder pairing an integer Pinode and a district ID with a name that defaults to
 * empty.
 */
namespace DataCreation_Library.BasicValuesData
{
    internal class CityDataModel_Basic
    {
        public CityDataModel_Basic() { }
        public int Pinode { get; set; }
        public int DistrictID { get; set; }
        public string Name { get; set; } = string.Empty;
    }
}
