/*
 * Data holder on TBLCommanFeilds with seven R-series strings (R5 to R11) and nine E-series strings
 * (E2 to E10), each initialized to an empty string.
 */
using SQLite;


namespace DataCreateLibrary
{
    internal class Tbl13 : TBLCommanFeilds
    {

        /// <summary>
        /// R group, R5 to R11, with no binary member, unlike Tbl11.
        /// </summary>
        public string R5 { get; set; } = string.Empty;
        public string R6 { get; set; } = string.Empty;
        public string R7 { get; set; } = string.Empty;
        public string R8 { get; set; } = string.Empty;
        public string R9 { get; set; } = string.Empty;
        public string R10 { get; set; } = string.Empty;
        public string R11 { get; set; } = string.Empty;

        /// <summary>
        /// E group, E2 to E10. The setters take any value, null included.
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
