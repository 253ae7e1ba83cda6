/*
 * Adds R5 and E2 to E10, ten string properties in all, to TBLCommanFeilds. This is the same member
 * list as Tbl6, with every value starting empty.
 */
using SQLite;

namespace DataCreateLibrary
{
    internal class Tbl7 : TBLCommanFeilds
    {

        public string R5 { get; set; } = string.Empty;

        /// <summary>
        /// E group, separated from R5 only by a blank line.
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
