/*
 * Storage row for the company profile written and read by CompanayInfoService. Every column except
 * R14 is a string because the service stores each value as encrypted text. The number of public
 * properties, inherited ones included, is the column count ISTablePresent expects. Adding or
 * removing a property here makes the next call recreate the table.
 */
using System;
using SQLite;

namespace DataCreation_Library
{
    internal class Tb27 : TBCommanFeilds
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
        /// Holds the logo bytes unencrypted. It is the only non-string column declared here.
        /// </summary>
        public byte[] R14 { get; set; } = Array.Empty<byte>();
        public string R15 { get; set; } = string.Empty;

        public string E2 { get; set; } = string.Empty;
        public string E3 { get; set; } = string.Empty;
        public string E4 { get; set; } = string.Empty;
        public string E5 { get; set; } = string.Empty;
        public string E6 { get; set; } = string.Empty;
        public string E7 { get; set; } = string.Empty;
        /// <summary>
        /// E8 to E10 receive the encrypted DefaultValue on insert and are not mapped to any profile
        /// field.
        /// </summary>
        public string E8 { get; set; } = string.Empty;
        public string E9 { get; set; } = string.Empty;
        public string E10 { get; set; } = string.Empty;
    }
}
