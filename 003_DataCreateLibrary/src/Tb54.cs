/*
 * Same shape as Tb53: two empty-initialized strings, R5 and R6, on top of TBCommanFeilds.
 */
using SQLite;


namespace DataCreateLibrary
{
    internal class Tb54: TBCommanFeilds
    {
       public string R5 {get;set;}=string.Empty;
       public string R6 {get;set;}=string.Empty;
      
    }
}
