namespace DorreLix.MyFormsScreen.FinacialStatments.LedgerDetail.LedgerReports
{
    /// <summary>
    /// One row of ledger detail layout 1 (LedgerDetail_CrystalReport1). The caller names its
    /// DataTable columns after these properties and adds the values by position, so the order
    /// is: date, ledger, debit, credit, interest for the day, running balance.
    /// </summary>
    public class LedgerDetail_D_Rpt
    {
        public string VoucherDate { get; set; }
        public string LedgerName { get; set; }
        public decimal DebitAmount { get; set; }
        public decimal CreditAmount { get; set; }
        public decimal InterstPerDay { get; set; }
        public decimal LastBalance { get; set; }
    }
}
