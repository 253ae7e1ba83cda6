/*
 * Holds the company profile: company and print names, phone, email, GST and PAN numbers, four
 * address lines, four bank detail lines, the books starting date, a logo and a
 * terms-and-conditions flag. Every string and the logo array start empty rather than null, so a
 * new record can be copied field by field.
 */
using System;

namespace DataAccess_Library.BacisTables
{
    public class CompanayInfoDal : CommanFeilds_Dal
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

        public DateTime BooksStartingDate { get; set; }
        /// <summary>
        /// Defaults to an empty byte array, so a record without a logo still carries a non-null
        /// value.
        /// </summary>
        public byte[] Logo { get; set; } = [];

        public bool TermsAndConditions { get; set; }
    }
}
