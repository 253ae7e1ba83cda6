/*
 * Adds a single string, R5, to TBCommanFeilds, defaulting to string.Empty.
 */
namespace DataCreateLibrary
{
    internal class Tb39 : TBCommanFeilds
    {
        public string R5 { get; set; } = string.Empty;
    }
}
