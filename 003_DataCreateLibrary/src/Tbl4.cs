/*
 * Adds two R strings (R5 and R6) and nine E strings (E2 to E10) to TBLCommanFeilds. All eleven
 * default to empty and carry no logic.
 */
using SQLite;


namespace DataCreateLibrary
{
    internal class Tbl4 : TBLCommanFeilds
    {
       public string R5 {get;set;}=string.Empty;
       public string R6 {get;set;}=string.Empty;
       public string E2 {get;set;}=string.Empty;
       public string E3 {get;set;}=string.Empty;
       public string E4 {get;set;}=string.Empty;
       public string E5 {get;set;}=string.Empty;
       public string E6 {get;set;}=string.Empty;
       public string E7 {get;set;}=string.Empty;
       public string E8 {get;set;}=string.Empty;
       public string E9 {get;set;}=string.Empty;
       public string E10 {get;set;}=string.Empty;
      
    }
}
