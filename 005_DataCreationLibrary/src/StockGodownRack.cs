namespace DataCreation_Library
{
    /// <summary>
    /// Represents a rack inside a godown,
    /// Using Inheritance <see cref="CommanFeilds"/>
    /// </summary>
    public class StockGodownRack : CommanFeilds
    {
        /// <summary>
        /// Rack Name 
        /// </summary>
        public string RackName { get; set; } = string.Empty;

        /// <summary>
        /// Godown ID
        /// </summary>
        public int GodownID { get; set; } = default;
    }

}
