/*
 * Builds the opening-stock and closing-stock rows of a profit and loss breakup for one account
 * group, each as a list of ledger rows. Both methods follow the same path: clamp the date to the
 * company's books starting date, join the stock values for that date with the logged-in ledger
 * list, keep ledgers of the requested group, map each to a row and drop zero balances.
 */
using BusinessLogic_Library.AllBasicsTablesData;
using BusinessLogic_Library.Utility;
using System;
using System.Collections.Generic;
using System.Linq;

namespace BusinessLogic_Library.TablesLogic
{
    public partial class ProfitLoss_ReportService
    {
        public static List<ReportBalancesBreakup_D> GetAllOpeningStockLedgersValues(int AcgroupForLedgerID, DateTime FromDate)
        {
            var FromDate_II = LogginInformation.CompanayInfo.BooksStartingDate;
            // A date before the books starting date is raised to it, so stock values are never
            // requested for a date earlier than the books start.
            if (FromDate < FromDate_II) FromDate = FromDate_II;
            var reportlst = new List<ReportBalancesBreakup_D>();
            var ledLst = LogginInformation.LedgerList;

            // With no ledgers loaded, the empty list is returned and no stock values are fetched.
            if (ledLst.Count > 0)
            {
                // The inner join drops stock entries whose LedgerID matches no ledger; Balance is
                // Debit minus Credit, so Debit 500 and Credit 200 give 300, while 100 and 100 give
                // 0 and the row is removed.
                reportlst = AvtDataModel_Service
                .OpeningStockValues(FromDate)
                .Join(ledLst, avt => avt.LedgerID, l => l.ID, (avt, l) => new { avt, l })
                .Where(x => x.l.AcGroupID == AcgroupForLedgerID)
                .Select(x => x.avt)
                .ToList()
                .Select(x => new ReportBalancesBreakup_D
                {
                    ID = x.LedgerID,
                    Name = x.LedgerName,
                    Debit = x.DebitAmount,
                    Credit = x.CreditAmount,
                    Balance = x.DebitAmount - x.CreditAmount,
                    ISGroup = false,
                    ISLedger = true
                })
                .Where(r => r.Balance != 0m)
                .ToList();
            }
            return reportlst;
        }

        /// <summary>
        /// Mirrors the opening-stock method, but reads closing stock values as of ToDate, clamped
        /// the same way.
        /// </summary>
        public static List<ReportBalancesBreakup_D> GetAllClosingStockLedgersValues(int AcgroupForLedgerID, DateTime ToDate)
        {
            var ToDate_II = LogginInformation.CompanayInfo.BooksStartingDate;
            if (ToDate < ToDate_II) ToDate = ToDate_II;
            var reportlst = new List<ReportBalancesBreakup_D>();
            var ledLst = LogginInformation.LedgerList;
            if (ledLst.Count > 0)
            {
                reportlst = AvtDataModel_Service
                .ClosingStockValues(ToDate)
                .Join(ledLst, avt=>avt.LedgerID, l=>l.ID, (avt, l)=> new {avt,l})
                .Where(x=> x.l.AcGroupID == AcgroupForLedgerID)
                .Select(x=>x.avt)
                .ToList()
                .Select(x => new ReportBalancesBreakup_D()
                {
                    ID = x.LedgerID,
                    Name = x.LedgerName,
                    Debit = x.DebitAmount,
                    Credit = x.CreditAmount,
                    Balance = x.DebitAmount - x.CreditAmount,
                    ISGroup = false,
                    ISLedger = true
                })
                .Where(r => r.Balance != 0)
                .ToList();
            }
            return reportlst;
        }

    }

}
