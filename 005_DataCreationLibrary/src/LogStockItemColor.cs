/*
 * Decoded colour log entry: LogCommanFeilds plus ColorName, filled by
 * LogStockItemColorService.Decrept.
 */
namespace DataCreation_Library
{
    public class LogStockItemColor : LogCommanFeilds
    {
        #region ForXmlSaveRecord

        public string ColorName { get; set; } = string.Empty;
        #endregion
    }
}
