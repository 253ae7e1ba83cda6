/*
 * Adds five strings, R5 through R9, to TBCommanFeilds. Each starts as string.Empty, so any left
 * unset read as empty.
 */
namespace DataCreateLibrary
{
    internal class Tb43 : TBCommanFeilds
    {
        public string R5 { get; set; } = string.Empty;
        public string R6 { get; set; } = string.Empty;
        public string R7 { get; set; } = string.Empty;
        public string R8 { get; set; } = string.Empty;
        public string R9 { get; set; } = string.Empty;
    }
}
