namespace DataCreation_Library
{
    /// <summary>
    /// Represents a log entry for StockGodownRack operations.
    /// </summary>
    //MasterTable - StockGodownRack
    public class LogStockGodownRack : LogCommanFeilds
    {
        /// <summary>
        /// Gets or sets the rack name.
        /// <br/><see cref="AllTablesNameEnum"/>.<see cref="StockGodownRack"/>
        /// </summary>
        public string RackName { get; set; } = string.Empty;

        /// <summary>
        /// Gets or sets the Godown ID.
        /// <br/><see cref="AllTablesNameEnum"/>.<see cref="StockGodownRack"/>
        /// </summary>
        public int GodownID { get; set; } = default;
    }
}
