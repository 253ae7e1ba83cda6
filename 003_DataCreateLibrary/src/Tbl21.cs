/*
 * Data holder on TBLCommanFeilds with six R strings (R5 to R10) and fourteen E strings (E2 to
 * E15), twenty in all, each initialized to an empty string. No binary member is declared.
 */
using SQLite;



namespace DataCreateLibrary
{
    internal class Tbl21 : TBLCommanFeilds
    {
        public string R5 { get; set; } = string.Empty;
        public string R6 { get; set; } = string.Empty;
        public string R7 { get; set; } = string.Empty;
        public string R8 { get; set; } = string.Empty;
        public string R9 { get; set; } = string.Empty;
        public string R10 { get; set; } = string.Empty;
        /// <summary>
        /// This E group is longer than the E2 to E10 run in most Tbl classes.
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
        /// <summary>
        /// E11 to E15 continue the group and, like the rest, default to empty.
        /// </summary>
        public string E11 { get; set; } = string.Empty;
        public string E12 { get; set; } = string.Empty;
        public string E13 { get; set; } = string.Empty;
        public string E14 { get; set; } = string.Empty;
        public string E15 { get; set; } = string.Empty;
    }
}
