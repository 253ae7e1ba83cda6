/*
 * Carries thirteen string properties, R5 to R8 and E2 to E10, beside what TBCommanFeilds provides,
 * and does no work itself. Each defaults to string.Empty, so fields that are never assigned read
 * as empty text instead of null.
 */
namespace DataCreateLibrary
{
    internal class Tb14 : TBCommanFeilds
    {
        public string R5 { get; set; } = string.Empty;
        public string R6 { get; set; } = string.Empty;
        public string R7 { get; set; } = string.Empty;
        public string R8 { get; set; } = string.Empty;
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
