/*
 * Adds a single string property, R5, to TBCommanFeilds, defaulting to an empty string.
 */
using SQLite;


namespace DataCreateLibrary
{
    internal class Tb55: TBCommanFeilds
    {
       public string R5 {get;set;}=string.Empty;

      
    }
}
