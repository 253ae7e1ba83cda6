/*
 * Decoded audit-log entry for an account group, adding AcGroupID, name and ParentID.
 */
namespace DataCreation_Library
{
    public class LogAcGroupforLedger : LogCommanFeilds
    {
        public int AcGroupID { get; set; }
        public string AcGroupforLedgerName { get; set; } = string.Empty;
        public int ParentID { get; set; }
    }
}
