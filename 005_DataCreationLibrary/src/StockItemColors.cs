/*
 * Colour record exchanged with callers; StockItemColorService stores ColorName encoded in Tb40.R5.
 */
namespace DataCreation_Library
{
    public class StockItemColors : CommanFeilds
    {
        #region AreasPropertyForApps
        public string ColorName { get; set; } = string.Empty;
        #endregion
    }
}
