/*
 * Ledger account group record that AcGroupforLedgerService encodes into Tb4 rows.
 */
namespace DataCreation_Library
{
    public class AcGroupforLedger : CommanFeilds
    {
        public int AcGroupID { get; set; }
        public int ParentID { get; set; }
        public string AcGroupforLedgerName { get; set; } = string.Empty;
    }
}
