/*
 * Defines LogLedger, the decrypted form of one ledger log entry, and Tbl11, the stored row that
 * holds it. LogLedger repeats Ledger's fields on LogCommanFeilds, which carries MainTableID and
 * the Insert, Update and Delete flags that LogLedgerService.Decrept fills. Tbl11 repeats Tb11's R5
 * to R14 and E2 to E10. Its base class TBLCommanFeilds supplies TbR1, LI, LU and LD, which hold
 * the source key and flags in encrypted form.
 */
using DataCreateLibrary;
using SQLite;
using System;

namespace DataCreation_Library
{
    /// <summary>
    /// Each log entry holds a copy of the ledger's values as they were stored at the time of the
    /// logged insert, update or delete.
    /// </summary>
    public class LogLedger : LogCommanFeilds
    {
        public string LedgerName { get; set; } = string.Empty;
        public string LedgerPrintName { get; set; } = string.Empty;
        public int AcGroupforLedgerID { get; set; }
        public string PhoneNo { get; set; } = string.Empty;
        public int CityID { get; set; }
        public bool IsActive { get; set; }
        public string Narration { get; set; } = string.Empty;
        public byte[] Picture { get; set; } = Array.Empty<byte>();
        public decimal Debit { get; set; }
        public decimal Credit { get; set; }
    }
    /// <summary>
    /// The property count of Tbl11 must match the log table's column count, or
    /// LogLedgerService.ISTablePresent rebuilds the table.
    /// </summary>
    internal class Tbl11 : TBLCommanFeilds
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
        /// R14 holds the ledger picture bytes exactly as they are copied from Tb11.R14.
        /// </summary>
        public byte[] R14 { get; set; } = Array.Empty<byte>();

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
