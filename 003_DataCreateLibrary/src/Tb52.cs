/*
 * Data holder adding one string property, R5, to TBCommanFeilds; it starts empty.
 */
using SQLite;


namespace DataCreateLibrary
{
    internal class Tb52: TBCommanFeilds
    {
       public string R5 {get;set; }=string.Empty;
      
    }
}
