/*
 * Column model with twenty-two members on top of TBCommanFeilds: R5 to R25 as strings and R26 as a
 * byte array. The strings start empty and R26 starts as a zero-length array, so none of these
 * start null.
 */
namespace DataCreation_Library
{
    #region Tb50 Database Table model

    internal class Tb50 : TBCommanFeilds
    {
        public string R5 { get; set; } = string.Empty; 
        public string R6 { get; set; } = string.Empty; 
        public string R7 { get; set; } = string.Empty; 
        public string R8 { get; set; } = string.Empty; 
        public string R9 { get; set; } = string.Empty; 
        public string R10 { get; set; } = string.Empty; 
        public string R11 { get; set; } = string.Empty; 
        public string R12 { get; set; } = string.Empty; 
        public string R13 { get; set; } = string.Empty; 
        public string R14 { get; set; } = string.Empty; 
        public string R15 { get; set; } = string.Empty; 
        public string R16 { get; set; } = string.Empty; 
        public string R17 { get; set; } = string.Empty; 
        public string R18 { get; set; } = string.Empty; 
        public string R19 { get; set; } = string.Empty; 
        public string R20 { get; set; } = string.Empty; 
        public string R21 { get; set; } = string.Empty; 
        public string R22 { get; set; } = string.Empty; 
        public string R23 { get; set; } = string.Empty; 
        public string R24 { get; set; } = string.Empty; 
        public string R25 { get; set; } = string.Empty;
        /// <summary>
        /// The only member that is not a string, and reflection-based property counts like those in
        /// the services include it together with the twenty-one strings.
        /// </summary>
        public byte[] R26 { get; set; } = new byte[0];

    }
    #endregion


}
