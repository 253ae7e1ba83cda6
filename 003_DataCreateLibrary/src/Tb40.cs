/*
 * Extends TBCommanFeilds with one string property, R5, preset to string.Empty.
 */
namespace DataCreateLibrary
{
    internal class Tb40 : TBCommanFeilds
    {
        public string R5 { get; set; } = string.Empty;
    }
}
