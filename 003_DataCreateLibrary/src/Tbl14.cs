/*
 * Four R strings (R5 to R8) and nine E strings (E2 to E10) on top of TBLCommanFeilds, all starting
 * empty; these are the same members as Tbl12.
 */
using SQLite;


namespace DataCreateLibrary
{
    internal class Tbl14 : TBLCommanFeilds
    {
        public string R5 { get; set; } = string.Empty;
        public string R6 { get; set; } = string.Empty;
        public string R7 { get; set; } = string.Empty;
        public string R8 { get; set; } = string.Empty;
        /// <summary>
        /// The E group starts at E2, not E1, here and in every other Tbl class shown.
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
