/*
 * Size record exchanged with callers; StockItemSizeService stores SizeName encoded in Tb39.R5.
 */
namespace DataCreation_Library
{
    public class StockItemSizes : CommanFeilds
    {
        #region AreasPropertyForApps
        public string SizeName { get; set; } = string.Empty;
        #endregion
    }
}
