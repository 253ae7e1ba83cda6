/*
 * Adds four R strings (R5 to R8) and nine E strings (E2 to E10) to TBLCommanFeilds, each starting
 * as an empty string.
 */
using SQLite;


namespace DataCreateLibrary
{
    internal class Tbl28 : TBLCommanFeilds
    {
        public string R5 { get; set; } = string.Empty;
        public string R6 { get; set; } = string.Empty;
        public string R7 { get; set; } = string.Empty;
        public string R8 { get; set; } = string.Empty;
        /// <summary>
        /// E group. The setters accept any value, so the empty default holds only until a value is
        /// assigned.
        /// </summary>
        public string E2 { get; set; } = string.Empty;
        public string E3 { get; set; } = string.Empty;
        public string E4 { get; set; } = string.Empty;
        public string E5 { get; set; } = string.Empty;
        public string E6 { get; set; } = string.Empty;
        public string E7 { get; set; } = string.Empty;
        public string E8 { get; set; } = string.Empty;
        public string E9 { get; set; } = string.Empty;
        public string E10 { get; set; } = string.Empty;
    }
}
