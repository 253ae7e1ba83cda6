namespace BusinessLogic_Library.Utility.ReportSetup_Related_Databases
{
    /// <summary>
    /// Print format codes of the accounting reports, numbered from 1 in declaration order.
    /// </summary>
    public enum DatabasesPrintFormatEnumAccounting
    {
        LedgerDetailTransactionReport_A4 = 1,
        LedgerDetailTransactionReport_DoubleA4
    }
}
