namespace DorreLix.MyFormsScreen.FinacialStatments.LedgerDetail.LedgerReports
{
    /// <summary>
    /// One row of ledger detail layout 2 (LedgerDetail_CrystalReport2): layout 1's columns plus
    /// the day count after credit and the Dr/Cr mark last, in the order the caller adds them.
    /// </summary>
    public class LedgerDetail_2_D_Rpt
    {
        public string VoucherDate { get; set; }
        public string LedgerName { get; set; }
        public decimal DebitAmount { get; set; }
        public decimal CreditAmount { get; set; }
        public int InterstDayCount { get; set; }
        public decimal InterstPerDay { get; set; }
        public decimal LastBalance { get; set; }
        public string DrCr { get; set; }
    }
}
