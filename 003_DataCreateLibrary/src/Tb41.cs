/*
 * Adds strings R5 and R6 to TBCommanFeilds, both starting as string.Empty.
 */
namespace DataCreateLibrary
{
    internal class Tb41 : TBCommanFeilds
    {
        public string R5 { get; set; } = string.Empty;
        public string R6 { get; set; } = string.Empty;
    }
}
