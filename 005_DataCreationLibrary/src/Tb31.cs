/*
 * Row layout of the encrypted interest calculation header table. Each public string property is a
 * text column, and the class name Tb31 is also the table name. R1–R4 and E1 come from
 * TBCommanFeilds.
 */
using SQLite;

namespace DataCreation_Library
{
    internal class Tb31 : TBCommanFeilds
    {   

        /// <summary>
        /// R5–R12, E2 and E3 hold the encrypted header values, and E4–E10 only ever receive the
        /// encrypted default value.
        /// </summary>
        public string R5 { get; set; } = string.Empty;
        public string R6 { get; set; } = string.Empty;
        public string R7 { get; set; } = string.Empty;
        public string R8 { get; set; } = string.Empty;
        public string R9 { get; set; } = string.Empty;
        public string R10 { get; set; } = string.Empty;
        public string R11 { get; set; } = string.Empty;
        public string R12 { get; set; } = string.Empty;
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
