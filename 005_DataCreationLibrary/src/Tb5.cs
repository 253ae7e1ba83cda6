using System;

namespace DataCreation_Library
{
    /// <summary>
    /// Represents a record in the Tb5 table, which inherits common fields
    /// Using Inheritance <see cref="TBCommanFeilds"/>
    /// </summary>
    internal class Tb5 : TBCommanFeilds
    {
        /// <summary>
        /// Each public property here is one column, and the columns R5 to R18 are all stored as
        /// text.
        /// </summary>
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

        /// <summary>
        /// Like R5 to R17, this is text. Values written to it must be strings, and numbers or flags
        /// need converting first.
        /// </summary>
        public string R18 { get; set; } = string.Empty;

        /// <summary>
        /// Binary data as bytes.
        /// </summary>
        public byte[] R19 { get; set; } = Array.Empty<byte>();

        /// <summary>
        /// extrastring1 as a string.
        /// </summary>
        public string E2 { get; set; } = string.Empty;

        /// <summary>
        /// extrastring2 as a string.
        /// </summary>
        public string E3 { get; set; } = string.Empty;

        /// <summary>
        /// extrastring3 as a string.
        /// </summary>
        public string E4 { get; set; } = string.Empty;

        /// <summary>
        /// extrastring4 as a string.
        /// </summary>
        public string E5 { get; set; } = string.Empty;

        /// <summary>
        /// extrastring5 as a string.
        /// </summary>
        public string E6 { get; set; } = string.Empty;

        /// <summary>
        /// extrastring6 as a string.
        /// </summary>
        public string E7 { get; set; } = string.Empty;

        /// <summary>
        /// extrastring7 as a string.
        /// </summary>
        public string E8 { get; set; } = string.Empty;

        /// <summary>
        /// extrastring8 as a string.
        /// </summary>
        public string E9 { get; set; } = string.Empty;

        /// <summary>
        /// extrastring9 as a string.
        /// </summary>
        public string E10 { get; set; } = string.Empty;
    }

}
