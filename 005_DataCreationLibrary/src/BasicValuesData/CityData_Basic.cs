/*
 * Gives the internal partial class an empty public parameterless constructor.
 */
namespace DataCreation_Library.BasicValuesData
{
    internal partial class CityData_Basic
    {
        public CityData_Basic() { }
    }
}
