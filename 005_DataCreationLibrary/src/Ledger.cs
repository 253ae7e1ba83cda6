/*
 * Defines the Ledger account model and Tb11, the row that stores it. LedgerService.Encrept and
 * Decrept map between the two: ID goes to R1, and LedgerName through Credit go in order to R5 to
 * R13 as encrypted text. Picture goes to R14 unchanged. R2 to R4 and E1 hold TableID, CreatedBy,
 * CreatedDate and CreatedByUserID. Debit and Credit are the only fields UpdateOnSubmit may change
 * on the seeded system ledgers.
 */
using DataCreateLibrary;
using System;

namespace DataCreation_Library
{
    public class Ledger : CommanFeilds
    {
        public string LedgerName { get; set; } = string.Empty;
        public string LedgerPrintName { get; set; } = string.Empty;
        public int AcGroupforLedgerID { get; set; }
        public string PhoneNo { get; set; } = string.Empty;
        public int CityID { get; set; }
        public bool IsActive { get; set; }
        public string Narration { get; set; } = string.Empty;
        /// <summary>
        /// Picture starts as an empty array rather than null, and seeded ledgers keep it that way.
        /// </summary>
        public byte[] Picture { get; set; } = Array.Empty<byte>();
        public decimal Debit { get; set; }
        public decimal Credit { get; set; }
    }
    /// <summary>
    /// The Tb11 property count is compared with the table's column count to decide whether the
    /// table needs rebuilding, so adding or removing a property here changes that check.
    /// </summary>
    internal class Tb11 : TBCommanFeilds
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
        /// R14 is the only Tb11 column that is not text. It receives Ledger.Picture without
        /// encryption.
        /// </summary>
        public byte[] R14 { get; set; } = Array.Empty<byte>();

        /// <summary>
        /// Ledger has no fields for E2 to E10. LedgerService.Encrept fills each of them with the
        /// encrypted BasicsFixValuesInformation.DefaultValue.
        /// </summary>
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
