/*
 * Size log row; R5 carries the Tb39.R5 string copied unchanged.
 */
namespace DataCreation_Library
{
    internal class Tbl39 : TBLCommanFeilds
    {
        #region AreasPropertyForApps
        public string R5 { get; set; } = string.Empty;
        #endregion
    }
}
