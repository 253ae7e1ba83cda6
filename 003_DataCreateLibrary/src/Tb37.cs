/*
 * A TBCommanFeilds subclass with eleven string properties, R5 and R6 and E2 to E10, and no
 * behaviour. Every one defaults to string.Empty, so fields left unset come back empty, not null.
 */
namespace DataCreateLibrary
{
    internal class Tb37 : TBCommanFeilds
    {
        public string R5 { get; set; } = string.Empty;
        public string R6 { get; set; } = string.Empty;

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
