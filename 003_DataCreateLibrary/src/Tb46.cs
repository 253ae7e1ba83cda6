/*
 * Declares ten string properties, R5 to R14, beside the TBCommanFeilds members, with no methods.
 * All start as string.Empty, so any field a caller skips reads back as empty text, not null.
 */
namespace DataCreateLibrary
{
    internal class Tb46 : TBCommanFeilds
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
