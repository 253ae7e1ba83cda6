/*
 * Two empty-initialized string properties, R5 and R6, layered on TBCommanFeilds, with no logic.
 */
using SQLite;


namespace DataCreateLibrary
{
    internal class Tb56: TBCommanFeilds
    {
       public string R5 {get;set;}=string.Empty;
       public string R6 {get;set;}=string.Empty;
      
    }
}
