/*
 * Stored colour row: R5 holds Encreipt output of ColorName, beside TBCommanFeilds columns.
 */
namespace DataCreation_Library
{
    internal class Tb40 : TBCommanFeilds
    {
        #region AreasPropertyForApps
        public string R5 { get; set; } = string.Empty;
        #endregion
    }
}
