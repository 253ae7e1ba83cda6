/*
 * Declares a storage row with columns R5 to R26 on top of those inherited from TBCommanFeilds.
 * Every one of them is a string starting empty, except R24.
 */
using System;

namespace DataCreation_Library
{
    internal class Tb48 : TBCommanFeilds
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
        /// <summary>
        /// R24 is the only binary column, with text columns R25 and R26 after it. In Tbl50 the
        /// binary column is R26, so code mapping onto Tb48 must put bytes here instead.
        /// </summary>
        public byte[] R24 { get; set; } = Array.Empty<byte>();
        public string R25 { get; set; } = string.Empty;
        public string R26 { get; set; } = string.Empty;
    }
}
