/*
 * Ledger record with names, the AcGroupforLedgerID and CityID links, contact and note text, a
 * picture, an active flag, and debit and credit amounts.
 */
using System;

namespace DataAccess_Library.BacisTables
{
    public class LedgerDal : CommanFeilds_Dal
    {
        public string LedgerName { get; set; } = string.Empty;
        public string LedgerPrintName { get; set; } = string.Empty;
        public int AcGroupforLedgerID { get; set; }
        public int CityID { get; set; }
        public string PhoneNo { get; set; } = string.Empty;
        public string Narration { get; set; } = string.Empty;
        /// <summary>
        /// Defaults to an empty array rather than null, so a new instance has a Picture with Length
        /// 0.
        /// </summary>
        public byte[] Picture { get; set; } = Array.Empty<byte>();
        public bool IsActive { get; set; }
        public decimal Debit { get; set; }
        public decimal Credit { get; set; }
    }
}
