/*
 * Adds two string properties, R5 and R6, to TBCommanFeilds; both start empty.
 */
using SQLite;


namespace DataCreateLibrary
{
    internal class Tb53: TBCommanFeilds
    {
       public string R5 {get;set;}=string.Empty;
       public string R6 {get;set;}=string.Empty;
       
    }
}
