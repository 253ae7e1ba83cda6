/*
 * Row type adding ten text properties, R5 to R14, each starting empty, to the shared fields from
 * TBCommanFeilds.
 */
using DataCreateLibrary;
using SQLite;

namespace DataCreation_Library
{
    internal class Tb44 : TBCommanFeilds
    {
        public string R5 { get; set; } = string.Empty;
        public string R6 { get; set; } = string.Empty;
        public string R7 { get; set; } = string.Empty;
        public string R8 { get; set; } = string.Empty;
        public string R9 { get; set; } = string.Empty;
        public string R10 { get; set; } = string.Empty;
        public string R11 { get; set; } = string.Empty;
        public string R12 { get; set; } = string.Empty;
        public string R13 { get; set; } = string.Empty;
        public string R14 { get; set; } = string.Empty;

    }
}
