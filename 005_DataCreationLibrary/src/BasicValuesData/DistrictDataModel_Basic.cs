/*
 * Plain data holder pairing a district name with an integer state ID.
 */
namespace DataCreation_Library.BasicValuesData
{
    internal class DistrictDataModel_Basic
    {
        public int StateID { get; set; }
        /// <summary>
        /// Starts as an empty string rather than null until it is set.
        /// </summary>
        public string Name { get; set; } = string.Empty;
    }
}
