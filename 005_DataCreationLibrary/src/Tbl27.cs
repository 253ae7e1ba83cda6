/*
 * Company profile log row. Its R5 to R15 and E2 to E10 mirror Tb27 one for one and receive Tb27's
 * stored values unchanged. The inherited members carry the row key, the source row's ID in TbR1
 * and the LI, LU and LD flags. Changing a property here changes the count
 * LogCompanayInfoService.ISTablePresent compares, so the next call runs CreateTable again.
 */
using System;
using SQLite;

namespace DataCreation_Library
{
    internal class Tbl27 : TBLCommanFeilds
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
        /// <summary>
        /// Receives the logo bytes copied from Tb27.R14, unencrypted.
        /// </summary>
        public byte[] R14 { get; set; } = Array.Empty<byte>();
        public string R15 { get; set; } = string.Empty;

        public string E2 { get; set; } = string.Empty;
        public string E3 { get; set; } = string.Empty;
        public string E4 { get; set; } = string.Empty;
        public string E5 { get; set; } = string.Empty;
        public string E6 { get; set; } = string.Empty;
        public string E7 { get; set; } = string.Empty;
        public string E8 { get; set; } = string.Empty;
        public string E9 { get; set; } = string.Empty;
        public string E10 { get; set; } = string.Empty;

    }
}
