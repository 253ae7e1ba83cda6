/*
 * Adds two strings, R5 and R6, each defaulting to string.Empty.
 */
namespace DataCreateLibrary
{
    internal class Tb38 : TBCommanFeilds
    {
        public string R5 { get; set; } = string.Empty;
        public string R6 { get; set; } = string.Empty;
    }
}
