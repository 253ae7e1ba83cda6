/*
 * Row type for the Tb51 table: it inherits the shared columns from TBCommanFeilds and adds four
 * string columns, R5 to R8, that hold encrypted hardware text.
 */
using SQLite;

using DataCreateLibrary;

namespace DataCreation_Library.ValnevexSystem
{
    internal class Tb51 : TBCommanFeilds
    {
        public Tb51()
        {
        }

        public string R5 { get; set; } = string.Empty;
        public string R6 { get; set; } = string.Empty;
        public string R7 { get; set; } = string.Empty;
        public string R8 { get; set; } = string.Empty;
    }
}
