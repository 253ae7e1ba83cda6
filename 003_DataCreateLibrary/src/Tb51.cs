/*
 * Data holder adding four string properties, R5 to R8, to TBCommanFeilds; all start empty.
 */
using SQLite;

namespace DataCreateLibrary
{
    internal class Tb51: TBCommanFeilds
    {
       public string R5 {get;set;}=string.Empty;
       public string R6 {get;set;}=string.Empty;
       public string R7 {get;set;}=string.Empty;
       public string R8 {get;set;}=string.Empty;
    }
}
