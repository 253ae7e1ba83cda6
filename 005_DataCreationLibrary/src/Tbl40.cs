/*
 * Colour log row; R5 carries the Tb40.R5 string copied unchanged.
 */
namespace DataCreation_Library
{
    internal class Tbl40 : TBLCommanFeilds
    {
        #region AreasPropertyForApps
        public string R5 { get; set; } = string.Empty;
        #endregion
    }
}
