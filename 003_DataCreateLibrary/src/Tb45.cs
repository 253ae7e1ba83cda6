/*
 * Adds five strings, R5 to R9, to TBCommanFeilds. Each is preset to string.Empty, so unset ones
 * are not null.
 */
namespace DataCreateLibrary
{
    internal class Tb45 : TBCommanFeilds
    {
        public string R5 { get; set; } = string.Empty;
        public string R6 { get; set; } = string.Empty;
        public string R7 { get; set; } = string.Empty;
        public string R8 { get; set; } = string.Empty;
        public string R9 { get; set; } = string.Empty;
    }
}
