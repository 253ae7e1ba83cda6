/*
 * Defines the log table row for sale voucher details. Each property counts toward the column total
 * that ISTablePresent checks, so adding or removing one changes the shape it expects. R5–R13 and
 * E2–E10 hold encrypted strings copied from Tb22.
 */
using System;

namespace DataCreation_Library
{
    internal class Tbl22 : TBLCommanFeilds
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
        public string E2 { get; set; } = string.Empty;
        public string E3 { get; set; } = string.Empty;
        public string E4 { get; set; } = string.Empty;
        public string E5 { get; set; } = string.Empty;
        public string E6 { get; set; } = string.Empty;
        public string E7 { get; set; } = string.Empty;
        /// <summary>
        /// Copied from Tb22.E8 by the log Encrept, but never read back by Decrept.
        /// </summary>
        public string E8 { get; set; } = string.Empty;
        public string E9 { get; set; } = string.Empty;
        public string E10 { get; set; } = string.Empty;
        /// <summary>
        /// Raw picture bytes, starting as an empty array rather than null.
        /// </summary>
        public byte[] E11 { get; set; } = Array.Empty<byte>();
    }
}
