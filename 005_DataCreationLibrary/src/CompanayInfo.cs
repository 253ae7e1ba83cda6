/*
 * Company profile model that CompanayInfoService reads and writes: names, phone, email, tax
 * numbers, four address lines, four bank detail lines, a logo image and the books starting date.
 * Every string starts as an empty string and the logo as an empty byte array, so a new instance
 * carries no nulls.
 */
using System;

namespace DataCreation_Library
{
    public class CompanayInfo : CommanFeilds
    {
        public string CompanayName { get; set; } = string.Empty;
        public string CompanayPrintName { get; set; } = string.Empty;
        public string PhoneNo { get; set; } = string.Empty;
        public string Email { get; set; } = string.Empty;
        public string GstNo { get; set; } = string.Empty;
        public string PanNo { get; set; } = string.Empty;
        public string Address_Line1 { get; set; } = string.Empty;
        public string Address_Line2 { get; set; } = string.Empty;
        public string Address_Line3 { get; set; } = string.Empty;
        public string Address_Line4 { get; set; } = string.Empty;
        public string BankDetail_Line1 { get; set; } = string.Empty;
        public string BankDetail_Line2 { get; set; } = string.Empty;
        public string BankDetail_Line3 { get; set; } = string.Empty;
        public string BankDetail_Line4 { get; set; } = string.Empty;
        /// <summary>
        /// Stored and read back as raw bytes in R14 without encryption, unlike every other field.
        /// </summary>
        public byte[] Logo { get; set; } = Array.Empty<byte>();
        public DateTime BooksStartingDate { get; set; }
        /// <summary>
        /// CompanayInfoService sets this to true on every insert and update, whatever the caller
        /// passed.
        /// </summary>
        public bool TermsAndConditions { get; set; }
    }
}
