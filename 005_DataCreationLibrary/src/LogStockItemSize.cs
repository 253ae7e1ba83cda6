/*
 * Decoded size log entry: LogCommanFeilds plus SizeName, filled by
 * LogStockItemSizeService.Decrept.
 */
namespace DataCreation_Library
{
    public class LogStockItemSize : LogCommanFeilds
    {
        #region ForXmlSaveRecord

        public string SizeName { get; set; } = string.Empty;
        #endregion
    }
}
