namespace DataCreation_Library
{
    /// <summary>
    /// Represents a record in the Tbl38 table within LogStockGodownRack, which inherits <see cref="TBLCommanFeilds"/>.
    /// Using Inheritance <see cref="TBLCommanFeilds"/>
    /// </summary>
    internal class Tbl38 : TBLCommanFeilds
    {
        /// <summary>
        /// Rack Name
        /// </summary>
        public string R5 { get; set; } = string.Empty;

        /// <summary>
        /// Godown ID
        /// </summary>
        public string R6 { get; set; } = string.Empty;
    }
}
