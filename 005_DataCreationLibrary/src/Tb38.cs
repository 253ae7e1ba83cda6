namespace DataCreation_Library
{
    /// <summary>
    /// Represents a record in the Tb38 table, which inherits common fields
    /// Using Inheritance <see cref="TBCommanFeilds"/>
    /// </summary>
    internal class Tb38 : TBCommanFeilds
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
