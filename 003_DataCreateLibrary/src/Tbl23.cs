/*
 * Data holder on TBLCommanFeilds with six R strings (R5 to R10) followed by sixteen E strings (E2
 * to E17). All twenty-two members are text and start empty; there is no binary member.
 */
using SQLite;



namespace DataCreateLibrary
{
    internal class Tbl23 : TBLCommanFeilds
    {

        /// <summary>
        /// R group with the same six names as in Tbl15, Tbl17, Tbl21 and Tbl26.
        /// </summary>
        public string R5 { get; set; } = string.Empty;
        public string R6 { get; set; } = string.Empty;
        public string R7 { get; set; } = string.Empty;
        public string R8 { get; set; } = string.Empty;
        public string R9 { get; set; } = string.Empty;
        public string R10 { get; set; } = string.Empty;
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
        /// E11 to E17 extend past E10; Tbl20 and Tbl24 go one further, to E18.
        /// </summary>
        public string E11 { get; set; } = string.Empty;
        public string E12 { get; set; } = string.Empty;
        public string E13 { get; set; } = string.Empty;
        public string E14 { get; set; } = string.Empty;
        public string E15 { get; set; } = string.Empty;
        public string E16 { get; set; } = string.Empty;
        public string E17 { get; set; } = string.Empty;
    }
}
