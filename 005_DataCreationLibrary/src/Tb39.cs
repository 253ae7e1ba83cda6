/*
 * Stored size row: R5 holds Encreipt output of SizeName, beside TBCommanFeilds columns.
 */
namespace DataCreation_Library
{
    internal class Tb39 : TBCommanFeilds
    {
        #region AreasPropertyForApps
        public string R5 { get; set; } = string.Empty;
        #endregion
    }
}
