/*
 * Data holder adding six string properties, R5 to R10, to TBCommanFeilds. Each defaults to an
 * empty string and has an unguarded setter.
 */
using SQLite;


namespace DataCreateLibrary
{
    internal class Tb57: TBCommanFeilds
    {
       public string R5 {get;set;}=string.Empty;
       public string R6 {get;set;}=string.Empty;
       public string R7 {get;set;}=string.Empty;
       public string R8 {get;set;}=string.Empty;
       public string R9 {get;set;}=string.Empty;
       public string R10 {get;set;}=string.Empty;

      
    }
}
