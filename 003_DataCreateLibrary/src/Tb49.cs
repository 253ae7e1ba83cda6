/*
 * Data holder adding five string properties, R5 to R9, to TBCommanFeilds; each starts as an empty
 * string.
 */
using SQLite;

namespace DataCreateLibrary
{
    internal class Tb49: TBCommanFeilds
    {
       public string R5 {get;set;}=string.Empty;
       public string R6 {get;set;}=string.Empty;
       public string R7 {get;set;}=string.Empty;
       public string R8 {get;set;}=string.Empty;
       public string R9 {get;set;}=string.Empty;
    }
}
