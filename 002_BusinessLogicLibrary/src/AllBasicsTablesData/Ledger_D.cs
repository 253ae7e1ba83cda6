/*
 * Carries one ledger account's data: its group, head, nature and city IDs with their display
 * names, plus voucher fields, amounts, active flag and a picture. It sorts by ledger name through
 * ISortable_String or by ID through ISortable_Integer.
 */
using System;
using DataAccess_Library.BacisTables;
using BusinessLogic_Library.Utility;

namespace BusinessLogic_Library.AllBasicsTablesData
{
    public sealed class Ledger_D : CommanFeilds_BAL, ISortable_String, ISortable_Integer
    {
        public int AcGroupforLedgerID { get; set; }

        // Interface ISortable_String Implemention
        public string Sortby_String()
        {
            // A null name sorts as an empty string, so string sorting never receives null.
            if (this.LedgerName == null)
            {
                return ("");
            }
            return this.LedgerName;
        }

        // Interface ISortable_Integer Implemention
        public int Sortby_Integer()
        {
            return this.ID;
        }

        public string LedgerName { get; set; } = string.Empty;
        public string LedgerPrintName { get; set; } = string.Empty;
        public string PhoneNo { get;  set; } = string.Empty;
        public DateTime VoucherDate { get; set; }
        public int VoucherNo { get; set; }
        public string Narration { get; set; } = string.Empty;

        /// <summary>
        /// Starts as an empty array rather than null, although the type allows null.
        /// </summary>
        public byte[]? Picture { get; set; } = new byte[0];

        public string VoucherName { get; set; } = string.Empty;
        public int AcGroupID { get; set; }
        public int AcGroupHeadID { get; set; }
        public int AcNatureID { get; set; }
        public int CityID { get; set; }
        public string CityName { get; set; } = string.Empty;
        public string Address { get; set; } = string.Empty;
        public bool IsActive { get; set; }
        public decimal DebitAmount { get; set; }
        public decimal CreditAmount { get; set; }
        public string AcGroupforLedgerName { get; set; } = string.Empty;

        /// <summary>
        /// Only Use for Showing on UI
        /// </summary>
        public string AcGroupName { get; set; } = string.Empty;
        public string AcGroupHeadName { get; set; } = string.Empty;
        public string AcNatureName { get; set; } = string.Empty;
    }
}
