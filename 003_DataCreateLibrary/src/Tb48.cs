/*
 * Plain data holder with no methods, adding twenty-one string properties (R5 to R26) and one
 * byte-array property (R24) to TBCommanFeilds. Under sqlite-net, each public get/set property maps
 * to a column of the same name, with strings stored as text and byte[] as a blob.
 */
using SQLite;

namespace DataCreateLibrary
{
    internal class Tb48: TBCommanFeilds
    {
       public  string R5 {get;set;}=string.Empty;
       public  string R6 {get;set;}=string.Empty;
       public  string R7 {get;set;}=string.Empty;
       public  string R8 {get;set;}=string.Empty;
       public  string R9 {get;set;}=string.Empty;
       public  string R10 {get;set;}=string.Empty;
       public  string R11 {get;set;}=string.Empty;
       public  string R12 {get;set;}=string.Empty;
       public  string R13 {get;set;}=string.Empty;
       public  string R14 {get;set;}=string.Empty;
       public  string R15 {get;set;}=string.Empty;
       public  string R16 {get;set;}=string.Empty;
       public  string R17 {get;set;}=string.Empty;
       public  string R18 {get;set;}=string.Empty;
       public  string R19 {get;set;}=string.Empty;
       public  string R20 {get;set;}=string.Empty;
       public  string R21 {get;set;}=string.Empty;
       public  string R22 {get;set;}=string.Empty;
       public  string R23 {get;set;}=string.Empty;
       /// <summary>
       /// Starts as an empty array rather than null. The `!` only silences the nullable check.
       /// </summary>
       public  byte[] R24 {get;set;}= []!;
       public  string R25 {get;set;}=string.Empty;
       public  string R26 {get;set;}=string.Empty;
    }
}
