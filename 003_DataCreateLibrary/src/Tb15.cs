/*
 * A plain data holder derived from TBCommanFeilds with fifteen string properties: R5 to R10 and E2
 * to E10. Nothing here checks or transforms values, and whatever a caller assigns is stored as it
 * is. The string.Empty initializers mean a new instance gives empty text, not null, for any field
 * left unset.
 */
namespace DataCreateLibrary
{
    internal class Tb15 : TBCommanFeilds
    {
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
    }
}
