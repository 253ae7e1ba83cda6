/*
 * Decoded company profile log entry, as returned by LogCompanayInfoService.ReadData. It has the
 * same profile fields as CompanayInfo. The service fills the inherited ID, MainTableID and the
 * Insert, Update and Delete flags from the log row.
 */
using System;

namespace DataCreation_Library
{
    public class LogCompanayInfo : LogCommanFeilds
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
        /// Taken directly from the log row's R14 bytes with no decryption.
        /// </summary>
        public byte[] Logo { get; set; } = Array.Empty<byte>();
        public DateTime BooksStartingDate { get; set; }
        /// <summary>
        /// Decoded from R15 of the logged row.
        /// </summary>
        public bool TermsAndConditions { get; set; }
    }
}
