/*
 * Holds text values R5 through R11 and E2 through E10 on top of the TBCommanFeilds base, with no
 * behaviour of its own. All sixteen properties default to string.Empty. An instance built with new
 * and only partly filled therefore still returns non-null strings from every member it declares.
 */
namespace DataCreateLibrary
{
    internal class Tb13 : TBCommanFeilds
    {
        public string R5 { get; set; } = string.Empty;
        public string R6 { get; set; } = string.Empty;
        public string R7 { get; set; } = string.Empty;
        public string R8 { get; set; } = string.Empty;
        public string R9 { get; set; } = string.Empty;
        public string R10 { get; set; } = string.Empty;
        public string R11 { get; set; } = string.Empty;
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
