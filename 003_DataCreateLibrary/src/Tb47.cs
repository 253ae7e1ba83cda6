/*
 * Adds four strings, R5 through R8, to TBCommanFeilds, each starting as string.Empty.
 */
namespace DataCreateLibrary
{
    internal class Tb47 : TBCommanFeilds
    {
        public string R5 { get; set; } = string.Empty;
        public string R6 { get; set; } = string.Empty;
        public string R7 { get; set; } = string.Empty;
        public string R8 { get; set; } = string.Empty;
    }
}
