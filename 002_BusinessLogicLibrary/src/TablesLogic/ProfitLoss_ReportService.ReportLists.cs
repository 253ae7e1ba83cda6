/*
 * Produces the lists behind profit-and-loss and related statements: date filter strings,
 * per-ledger balances, per-group totals and top-ten ledger rankings. Every list starts either from
 * CalculateLedgerBalancesList_Report (voucher entries plus opening balances up to a date) or from
 * the in-memory purchase and sale voucher lists. Each is then joined against the shared ledger and
 * account-group lists held in LogginInformation. Several public methods accept precomputed
 * balances, so one calculation can serve more than one list. In the profit-and-loss lists, amounts
 * are net debit-minus-credit figures, with purchase and sale voucher totals added on as positive
 * amounts.
 */
using BusinessLogic_Library.AllBasicsTablesData;
using BusinessLogic_Library.Utility;
using System;
using System.Collections.Generic;
using System.Linq;
using static BusinessLogic_Library.BAL_Methods;


namespace BusinessLogic_Library.TablesLogic
{
    public partial class ProfitLoss_ReportService
    {
        /// <summary>
        /// Builds a row filter on the Date column of the form "Date&lt;=#dd-MMM-yyyy#". A null date
        /// means the current date.
        /// </summary>
        public static string AsOnDateRange(DateTime? AsOnDate)
        {


            // A null date becomes the current date and time. The format below keeps only the day,
            // month and year, so the time part never reaches the filter string.
            if (AsOnDate == null)
            { AsOnDate = DateTime.Now; }

            // The month is written as an abbreviated name from the current culture, because
            // string.Format is given no format provider.
            string AsOnDateRange = "Date<=#" + string.Format("{0:dd-MMM-yyyy}", AsOnDate) + "#";
            return AsOnDateRange;
        }
        /// <summary>
        /// Builds an inclusive range "Date&gt;=#from# AND Date&lt;=#to#". A missing start date
        /// is the company's books starting date.
        /// </summary>
        public static string AsOnDateRange_Between(DateTime? AsOnDate, DateTime? FromDate = null)
        {


            // Each end defaults on its own: a null AsOnDate becomes now even when FromDate is
            // given.
            if (AsOnDate == null)
            { AsOnDate = DateTime.Now; }
            if (FromDate == null)
            {
                // Read from the shared company information, so that information must be set before
                // this runs with a null FromDate.
                FromDate = LogginInformation.CompanayInfo.BooksStartingDate;
            }

            // As in AsOnDateRange, only the date part of each bound is written into the string.
            string AsOnDateRange = "Date>=#" + string.Format("{0:dd-MMM-yyyy}", FromDate) + "# AND Date<=#" + string.Format("{0:dd-MMM-yyyy}", AsOnDate) + "#";
            return AsOnDateRange;
        }


        /// <summary>
        /// One row per ledger with its debit and credit totals up to the as-on date, opening
        /// balances included, from the voucher entries every statement reads. A filter array
        /// names the column first ("LedgerID", or a group ID column with filterBy 2) and then the
        /// IDs to keep; without one every ledger is listed.
        /// </summary>
        private static List<AVT_DataModel> CalculateLedgerBalancesList_Report(DateTime? AsOnDate, string[] whereclause = null, int filterBy = 1)
        {
            // A null date becomes now. The comparison below keeps entries up to and including this
            // instant, time of day included.
            if (AsOnDate == null)
            { AsOnDate = DateTime.Now; }
            // The first array element is the column label and is skipped. It is never read, so
            // filterBy alone decides which ID is compared. A null array leaves filterIDs null and
            // keeps every ledger, while an array holding only the label gives an empty list and so
            // an empty result.
            List<int> filterIDs = whereclause?.Skip(1).Select(id => UtilityMethods_BAL.Convert_ToInt32(id)).ToList();

            // Opening balances come in as entries through IsaddOpening. Entries whose LedgerID
            // matches no ledger in LedgerList are dropped by the inner join. With filterBy 2 the
            // ledger's group ID is tested, and any other value tests the ledger ID. Grouping on
            // the ledger gives one row per ledger, and fields other than the four set here keep
            // their defaults.
            return AvtDataModel_Service.GetAllVoucherEnteries(IsaddOpening: true)
                .Where(entry => entry.VoucherDate <= AsOnDate)
                .Join(LogginInformation.LedgerList, entry => entry.LedgerID, ledger => ledger.ID, (entry, ledger) => new { entry, ledger })
                .Where(a => filterIDs == null || filterIDs.Contains(filterBy == 2 ? a.ledger.AcGroupforLedgerID : a.ledger.ID))
                .GroupBy(a => a.ledger)
                .Select(g => new AVT_DataModel
                {
                    LedgerID = g.Key.ID,
                    LedgerName = g.Key.LedgerName,
                    DebitAmount = g.Sum(a => a.entry.DebitAmount),
                    CreditAmount = g.Sum(a => a.entry.CreditAmount),
                }).ToList();
        }


        /// <summary>
        /// Groups income and expense accounts into one total per account group. The totals combine
        /// ledger balances, purchase vouchers and sale vouchers dated before the
        /// as-on date. A caller may pass precomputed balances so they are not calculated again.
        /// </summary>
        public static List<ReportBalancesBreakup_D> Report_ProfitLossIncomExpenses(DateTime? AsOnDate, List<AVT_DataModel> _ledgerBalances_results = null)
        {

            // A null date becomes now. It sets both the balance cutoff and the strict voucher
            // cutoffs below.
            if (AsOnDate == null)
            { AsOnDate = DateTime.Now; }
            // The result is re-sorted by group ID at the end, so this order mainly decides which
            // ledger First() meets first in each group below.
            string ordderby = "AG_No, LedgerName";
            var _finalReportViewData = new List<ReportBalancesBreakup_D>();



            // Balances are computed only when the caller passes none. A passed list is read but
            // never changed.
            if (_ledgerBalances_results == null)
            {
                _ledgerBalances_results = CalculateLedgerBalancesList_Report(AsOnDate);
            }

            // This is an inner join, so a balance row whose LedgerID is not in LedgerList is
            // dropped here.
            var innerjoinAR2 = (from columns in _ledgerBalances_results.OrderBy(ordderby)
                                join ledger in LogginInformation.LedgerList on columns.LedgerID equals ledger.ID

                                select new
                                {
                                    columns,
                                    ledger
                                }).ToList();

            // One entry per group, so the later join takes each balance row once.
            var updateSerialNo_ForAglist = innerjoinAR2.Select(a => a.ledger).GroupBy(ledger => ledger.AcGroupforLedgerID).Select(group => group.First()).Select(cloumn => new AcGroupforLedger_D { ID = cloumn.AcGroupforLedgerID, AcGroupforLedgerName = cloumn.AcGroupforLedgerName }).ToList();

            // Only groups of income or expense nature are kept. Balance-sheet groups never reach
            // this report.
            var IncomeExpense_lst = updateSerialNo_ForAglist.Join(LogginInformation.AcGroupforLedgerList, column => column.ID, r => r.ID, (column, r) => new { column, r }).Where(a => (a.r.AcNatureID == (int)AcNatureValuesEnum.Income || a.r.AcNatureID == (int)AcNatureValuesEnum.Expenses)).Select(a => a.column).ToList();




            // This is an inner join: each income or expense group is paired with every balance row
            // of its ledgers, and rows of other groups fall away.
            var leftjoinDatas1 = IncomeExpense_lst.Join(innerjoinAR2, p => p.ID, r => r.ledger.AcGroupforLedgerID, (p, r) => new { p, r = r.columns });

            // Each tuple is (ledger ID, debit minus credit, 0). For a ledger with debits of 900
            // and credits of 250, the tuple is (ID, 650, 0).
            var totalRptBalances = leftjoinDatas1.Select(a => a.r).GroupBy(i => i.LedgerID).Select(a => new Tuple<int, decimal, decimal>(a.Key, a.Sum(p => p.DebitAmount - p.CreditAmount), 0)).ToList();






            // The "<" operator leaves out vouchers dated on the as-on date itself. Only
            // vouchers on income-and-expense ledgers are counted.
            var totalRptBalances_fromPvoc = (from p in LogginInformation.PurchaseVoucher_MainList.Where(x => x.VoucherDate < AsOnDate)
                                             join l_p in LogginInformation.LedgerList on p.PurchaseLedgerID equals l_p.ID
                                             where (l_p.AcNatureID == (int)AcNatureValuesEnum.Income || l_p.AcNatureID == (int)AcNatureValuesEnum.Expenses)



                                             select new
                                             {
                                                 p,
                                                 l_p

                                             }).ToList();




            // Purchases are summed per purchase ledger into the third slot, so two vouchers of 120
            // and 80 on one ledger give (ID, 0, 200). Here the ledger's own nature is tested,
            // while the balance rows above were filtered by their group's nature.
            var groupby_totalRptBalances_fromPvoc = totalRptBalances_fromPvoc.Select(a => a.p).GroupBy(a => a.PurchaseLedgerID).Select(a =>
            new Tuple<int, decimal, decimal>(a.Key, 0, a.Sum(p => p.CrAmountParty))).ToList();

            // A ledger can now have two tuples, one from its balance and one from purchases. They
            // are not merged here; they are summed together at group level.
            totalRptBalances.AddRange(groupby_totalRptBalances_fromPvoc);










            // This query is deferred. It runs when AddRange below enumerates it, reading the sale
            // list as it stands at that moment.
            var totalsalesData = from p in LogginInformation.SaleVoucher_MainList.Where(x => x.VoucherDate < AsOnDate)
                                 join l in LogginInformation.LedgerList on p.SalesLedgerID equals l.ID
                                 where (l.AcNatureID == (int)AcNatureValuesEnum.Income || l.AcNatureID == (int)AcNatureValuesEnum.Expenses)
                                 select new
                                 {
                                     p,
                                     l

                                 };


            // Sales are summed per sales ledger into the second slot, with the same positive sign
            // as purchases.
            var totalsalesGroupByData = totalsalesData.Select(a => a.p).GroupBy(a => a.SalesLedgerID).Select(a => new Tuple<int, decimal, decimal>(a.Key, a.Sum(p => p.DrAmountParty), 0));

            totalRptBalances.AddRange(totalsalesGroupByData);









            var FinaliRptBalances = new List<AVT_DataModel>();

            // Only positive ledger IDs are kept, so tuples keyed by zero or a negative ID never
            // reach the report. The join then drops IDs that are missing from LedgerList.
            var inner_totalRptBalances = totalRptBalances.Where(a => a.Item1 > 0).Join(LogginInformation.LedgerList, r => r.Item1, c => c.ID, (r, c) => new { r, c }).ToList();

            // Item2 and Item3 are added into DebitAmount as one signed figure, so the slot a figure
            // sits in does not change the group sum. For example, a balance of 500 plus a purchase
            // of 200 gives a group figure of 700.
            FinaliRptBalances = inner_totalRptBalances.Select(a => new AVT_DataModel
            {
                LedgerID = a.c.ID,
                LedgerName = a.c.LedgerName,
                DebitAmount = a.r.Item2 + a.r.Item3,



            }).ToList();

            // CreditAmount was not set above, so the Balance sum works from DebitAmount and the
            // model's default credit. A ledger whose group is missing from AcGroupforLedgerList is
            // dropped by the second join. A group holding a balance of −300 and sales of 100 ends
            // with −200.
            var balancesList_grp_AcGroups = FinaliRptBalances.Join(LogginInformation.LedgerList,
                r => r.LedgerID, a => a.ID, (r, a) => new { r, a })
                .Join(LogginInformation.AcGroupforLedgerList,
                ra => ra.a.AcGroupforLedgerID, ag => ag.ID, (ra, ag) => new { ra, ag }).GroupBy(ra => new { ra.ag.ID, ra.ra.a.AcGroupforLedgerName }).Select(rag => new ReportBalancesBreakup_D
                {
                    ID = rag.Key.ID,
                    Name = rag.Key.AcGroupforLedgerName,

                    Balance = rag.Sum(rags => (rags.ra.r.DebitAmount - rags.ra.r.CreditAmount)),
                }).ToList();

            // The string-based OrderBy extension from BAL_Methods sorts the result by group number.
            _finalReportViewData = balancesList_grp_AcGroups.OrderBy("ID").ToList();
            return _finalReportViewData;

        }




        /// <summary>
        /// Lists the ten purchase ledgers with the largest totals between the dates. FilterStatus
        /// is not read here.
        /// </summary>
        public static List<ReportBalancesBreakup_D> Report_GetDataList_Purchase(DateTime? FromDate, DateTime? ToDate, byte FilterStatus = 0)
        {


            // Used only to order the voucher list before the joins; the returned list is sorted by
            // balance at the end.
            string ordderby = "AG_No, LedgerName";
            var _finalReportViewData = new List<ReportBalancesBreakup_D>();







            // Both bounds are inclusive. If either date is null, the lifted comparison is false
            // for every voucher, so the result is empty.
            var pvList = LogginInformation.PurchaseVoucher_MainList.Where(x => x.VoucherDate >= FromDate && x.VoucherDate <= ToDate);


            // Vouchers whose purchase ledger is missing from LedgerList are dropped by this inner
            // join.
            var innerjoinAR2 = (from columns in pvList.OrderBy(ordderby)
                                join ledger in LogginInformation.LedgerList on columns.PurchaseLedgerID equals ledger.ID

                                select new
                                {
                                    columns,
                                    ledger
                                }).ToList();

            // Builds one entry per account group of the purchase ledgers, taking the group name
            // from the first ledger met.
            var updateSerialNo_ForAglist = innerjoinAR2.Select(a => a.ledger).GroupBy(ledger => ledger.AcGroupforLedgerID).Select(group => group.First()).Select(cloumn => new AcGroupforLedger_D { ID = cloumn.AcGroupforLedgerID, AcGroupforLedgerName = cloumn.AcGroupforLedgerName }).ToList();

            // Only groups whose own nature is income or expense pass, so purchases posted to
            // ledgers in other groups are left out of the ranking.
            var incomejoinAR = updateSerialNo_ForAglist.Join(LogginInformation.AcGroupforLedgerList, column => column.ID, r => r.ID, (column, r) => new { column, r }).Where(a => (a.r.AcNatureID == (int)AcNatureValuesEnum.Income || a.r.AcNatureID == (int)AcNatureValuesEnum.Expenses)).Select(a => a.column).ToList();




            // This inner join goes back to the vouchers and keeps only those whose ledger sits in
            // a surviving group.
            var leftjoin2 = incomejoinAR.Join(innerjoinAR2, p => p.ID, r => r.ledger.AcGroupforLedgerID, (p, r) => new { p, r = r.columns });

            // The voucher totals are summed per purchase ledger. The sum is ranked in descending
            // order, and only the first ten are kept before any ledger or group join.
            var FinaliRptBalances = leftjoin2.Select(a => a.r).GroupBy(i => i.PurchaseLedgerID).Select(a => new Tuple<int, decimal, decimal>(a.Key, a.Sum(p => p.CrAmountParty), 0)).OrderByDescending(a => a.Item2).Take(10);

            // Rows lost in these joins are not replaced by the eleventh and later ledgers, so
            // fewer than ten rows can come out. ISLedger marks each row as a ledger rather than a
            // group total. Balance equals Item2, because Item3 is always 0 here.
            var finlFrmRpt = FinaliRptBalances.Join(LogginInformation.LedgerList,
                r => r.Item1, l => l.ID, (r, l) => new { r, l }).Join(LogginInformation.AcGroupforLedgerList,
                rl => rl.l.AcGroupforLedgerID, ag => ag.ID, (rl, ag) => new { rl, ag }).ToList().Select(finaldata => new ReportBalancesBreakup_D
                {
                    ID = finaldata.rl.l.ID,
                    Name = finaldata.rl.l.LedgerName,
                    Balance = finaldata.rl.r.Item2 + finaldata.rl.r.Item3,
                    ISLedger = true
                }).ToList();




            _finalReportViewData = finlFrmRpt.OrderBy("Balance desc");
            return _finalReportViewData;

        }


        /// <summary>
        /// Lists the ten sales ledgers with the largest totals between the dates. It follows the
        /// same steps as the purchase list.
        /// </summary>
        public static List<ReportBalancesBreakup_D> Report_GetDataList_Sales(DateTime? FromDate, DateTime? ToDate, byte FilterStatus = 0)
        {


            string ordderby = "AG_No, LedgerName";
            var _finalReportViewData = new List<ReportBalancesBreakup_D>();







            // The bounds are inclusive, as in the purchase list, and a null bound again gives an
            // empty result.
            var SVList = LogginInformation.SaleVoucher_MainList.Where(x => x.VoucherDate >= FromDate && x.VoucherDate <= ToDate);


            var innerjoinAR2 = (from columns in SVList.OrderBy(ordderby)
                                join ledger in LogginInformation.LedgerList on columns.SalesLedgerID equals ledger.ID

                                select new
                                {
                                    columns,
                                    ledger
                                }).ToList();

            var updateSerialNo_ForAglist = innerjoinAR2.Select(a => a.ledger).GroupBy(ledger => ledger.AcGroupforLedgerID).Select(group => group.First()).Select(cloumn => new AcGroupforLedger_D { ID = cloumn.AcGroupforLedgerID, AcGroupforLedgerName = cloumn.AcGroupforLedgerName }).ToList();

            var incomejoinAR = updateSerialNo_ForAglist.Join(LogginInformation.AcGroupforLedgerList, column => column.ID, r => r.ID, (column, r) => new { column, r }).Where(a => (a.r.AcNatureID == (int)AcNatureValuesEnum.Income || a.r.AcNatureID == (int)AcNatureValuesEnum.Expenses)).Select(a => a.column).ToList();




            var leftjoin2 = incomejoinAR.Join(innerjoinAR2, p => p.ID, r => r.ledger.AcGroupforLedgerID, (p, r) => new { p, r = r.columns });

            // Sale totals come from DrAmountParty. They are summed per sales ledger and ranked,
            // and the top ten are kept.
            var FinaliRptBalances = leftjoin2.Select(a => a.r).GroupBy(i => i.SalesLedgerID).Select(a => new Tuple<int, decimal, decimal>(a.Key, a.Sum(p => p.DrAmountParty), 0)).OrderByDescending(a => a.Item2).Take(10);

            // Balance equals Item2, since Item3 is 0. Ledgers dropped by these joins are not
            // backfilled.
            var finlFrmRpt = FinaliRptBalances.Join(LogginInformation.LedgerList,
                r => r.Item1, l => l.ID, (r, l) => new { r, l }).Join(LogginInformation.AcGroupforLedgerList,
                rl => rl.l.AcGroupforLedgerID, ag => ag.ID, (rl, ag) => new { rl, ag }).ToList().Select(finaldata => new ReportBalancesBreakup_D
                {
                    ID = finaldata.rl.l.ID,
                    Name = finaldata.rl.l.LedgerName,
                    Balance = finaldata.rl.r.Item2 + finaldata.rl.r.Item3,
                    ISLedger = true
                }).ToList();




            _finalReportViewData = finlFrmRpt.OrderBy("Balance desc");
            return _finalReportViewData;

        }



        /// <summary>
        /// Lists the ten ledgers with the largest debit-minus-credit balances among expense groups,
        /// or among income groups when isIncomeAGonly is true. FromDate and FilterStatus are not
        /// read, so the balances cover every entry up to ToDate, opening balances included.
        /// </summary>
        public static List<ReportBalancesBreakup_D> Report_GetDataList_ExpenseAGAgaisnt(DateTime? FromDate, DateTime? ToDate, byte FilterStatus = 0, bool isIncomeAGonly = false)
        {


            string ordderby = "AG_No, LedgerName";
            var _finalReportViewData = new List<ReportBalancesBreakup_D>();







            // A null ToDate is replaced by now inside the balance calculation.
            var TrialBalanacesList = CalculateLedgerBalancesList_Report(ToDate);


            var joinAR12 = TrialBalanacesList.OrderBy(ordderby).Join(LogginInformation.LedgerList
            , column => column.LedgerID, ledger => ledger.ID, (column, ledger) => new { column, ledger }).ToList();

            var updateSerialNo_ForAglist = joinAR12.Select(a => a.ledger).GroupBy(ledger => ledger.AcGroupforLedgerID).Select(group => group.First()).Select(cloumn => new AcGroupforLedger_D { ID = cloumn.AcGroupforLedgerID, AcGroupforLedgerName = cloumn.AcGroupforLedgerName }).ToList();



            // After the income-or-expense filter, the second test keeps income groups when
            // isIncomeAGonly is true and expense groups when it is false, so the two lists never
            // overlap.
            var incomejoinAR = updateSerialNo_ForAglist.Join(LogginInformation.AcGroupforLedgerList, column => column.ID, r => r.ID, (column, r) => new { column, r }).Where(a => (a.r.AcNatureID == (int)AcNatureValuesEnum.Income || a.r.AcNatureID == (int)AcNatureValuesEnum.Expenses)).Where(a => isIncomeAGonly == (a.r.AcNatureID == (int)AcNatureValuesEnum.Income)).Select(a => a.column).ToList();




            var leftjoin2 = incomejoinAR.Join(joinAR12, p => p.ID, r => r.ledger.AcGroupforLedgerID, (p, r) => new { p, r = r.column });

            // The balance goes into the third slot, so ranking uses Item3 here,
            // unlike the purchase and sales lists.
            var FinaliRptBalances = leftjoin2.Select(a => a.r).GroupBy(i => i.LedgerID).Select(a => new Tuple<int, decimal, decimal>(a.Key, 0, a.Sum(p => p.DebitAmount - p.CreditAmount))).OrderByDescending(a => a.Item3).Take(10);

            // Ranking uses the raw signed figure, so a ledger at 800 comes before one at −1,000
            // and credit balances sink to the bottom. Balance is Item2 + Item3, which equals Item3
            // because Item2 is 0.
            var finlFrmRpt = FinaliRptBalances.Join(LogginInformation.LedgerList,
                r => r.Item1, l => l.ID, (r, l) => new { r, l }).Join(LogginInformation.AcGroupforLedgerList,
                rl => rl.l.AcGroupforLedgerID, ag => ag.ID, (rl, ag) => new { rl, ag }).ToList().Select(finaldata => new ReportBalancesBreakup_D
                {
                    ID = finaldata.rl.l.ID,
                    Name = finaldata.rl.l.LedgerName,
                    Balance = finaldata.rl.r.Item2 + finaldata.rl.r.Item3,
                    ISLedger = true
                }).ToList();





            _finalReportViewData = finlFrmRpt.OrderBy("Balance desc");
            return _finalReportViewData;

        }



        /// <summary>
        /// Computes the same group totals as Report_ProfitLossIncomExpenses, then narrows them by
        /// each ledger's own nature: expense ledgers when isNetProfitExpense is true, income
        /// ledgers otherwise. FilterStatus is not read.
        /// </summary>
        public static List<ReportBalancesBreakup_D> Report_GetDataList_ProfitLoss(DateTime? AsOnDate, byte FilterStatus = 0, List<AVT_DataModel> _ledgerBalances_results = null, bool isNetProfitExpense = false)
        {

            if (AsOnDate == null)
            { AsOnDate = DateTime.Now; }
            string ordderby = "AG_No, LedgerName";
            var _finalReportViewData = new List<ReportBalancesBreakup_D>();



            // Passed balances are reused as they are, while the voucher cutoffs below always use
            // AsOnDate.
            if (_ledgerBalances_results == null)
            {
                _ledgerBalances_results = CalculateLedgerBalancesList_Report(AsOnDate);
            }
            var innerjoinAR2 = (from columns in _ledgerBalances_results.OrderBy(ordderby)
                                join ledger in LogginInformation.LedgerList on columns.LedgerID equals ledger.ID

                                select new
                                {
                                    columns,
                                    ledger
                                }).ToList();

            var updateSerialNo_ForAglist = innerjoinAR2.Select(a => a.ledger).GroupBy(ledger => ledger.AcGroupforLedgerID).Select(group => group.First()).Select(cloumn => new AcGroupforLedger_D { ID = cloumn.AcGroupforLedgerID, AcGroupforLedgerName = cloumn.AcGroupforLedgerName }).ToList();

            var incomejoinAR = updateSerialNo_ForAglist.Join(LogginInformation.AcGroupforLedgerList, column => column.ID, r => r.ID, (column, r) => new { column, r }).Where(a => (a.r.AcNatureID == (int)AcNatureValuesEnum.Income || a.r.AcNatureID == (int)AcNatureValuesEnum.Expenses)).Select(a => a.column).ToList();




            var leftjoin2 = incomejoinAR.Join(innerjoinAR2, p => p.ID, r => r.ledger.AcGroupforLedgerID, (p, r) => new { p, r = r.columns });
            // Produces one (ledger ID, debit minus credit, 0) tuple per ledger in an income or
            // expense group.
            var totalRptBalances = leftjoin2.Select(a => a.r).GroupBy(i => i.LedgerID).Select(a => new Tuple<int, decimal, decimal>(a.Key, a.Sum(p => p.DebitAmount - p.CreditAmount), 0)).ToList();






            // Vouchers are counted only when dated strictly before AsOnDate, while the balances
            // above include the as-on date.
            var totalRptBalances_fromPvoc = (from p in LogginInformation.PurchaseVoucher_MainList.Where(x => x.VoucherDate < AsOnDate)
                                             join l_p in LogginInformation.LedgerList on p.PurchaseLedgerID equals l_p.ID
                                             where (l_p.AcNatureID == (int)AcNatureValuesEnum.Income || l_p.AcNatureID == (int)AcNatureValuesEnum.Expenses)



                                             select new
                                             {
                                                 p,
                                                 l_p

                                             }).ToList();




            // Purchase totals go in the third slot and sale totals in the second, and both are
            // added as positive amounts.
            var groupby_totalRptBalances_fromPvoc = totalRptBalances_fromPvoc.Select(a => a.p).GroupBy(a => a.PurchaseLedgerID).Select(a =>
            new Tuple<int, decimal, decimal>(a.Key, 0, a.Sum(p => p.CrAmountParty))).ToList();

            totalRptBalances.AddRange(groupby_totalRptBalances_fromPvoc);










            var totalsalesData = from p in LogginInformation.SaleVoucher_MainList.Where(x => x.VoucherDate < AsOnDate)
                                 join l in LogginInformation.LedgerList on p.SalesLedgerID equals l.ID
                                 where (l.AcNatureID == (int)AcNatureValuesEnum.Income || l.AcNatureID == (int)AcNatureValuesEnum.Expenses)

                                 select new
                                 {
                                     p,
                                     l

                                 };


            var totalsalesGroupByData = totalsalesData.Select(a => a.p).GroupBy(a => a.SalesLedgerID).Select(a => new Tuple<int, decimal, decimal>(a.Key, a.Sum(p => p.DrAmountParty), 0));

            totalRptBalances.AddRange(totalsalesGroupByData);









            var FinaliRptBalances = new List<AVT_DataModel>();

            // Tuples with a ledger ID of zero or less are dropped before the ledger join.
            var inner_totalRptBalances = totalRptBalances.Where(a => a.Item1 > 0).Join(LogginInformation.LedgerList, r => r.Item1, c => c.ID, (r, c) => new { r, c }).ToList();

            FinaliRptBalances = inner_totalRptBalances.Select(a => new AVT_DataModel
            {
                LedgerID = a.c.ID,
                LedgerName = a.c.LedgerName,
                DebitAmount = a.r.Item2 + a.r.Item3,



            }).ToList();

            // This join chain stays lazy. The Where calls below are stacked onto it, and
            // everything runs once, at the ToList in the grouping.
            var ag_income_ledgers = FinaliRptBalances.Join(LogginInformation.LedgerList,
                r => r.LedgerID, a => a.ID, (r, a) => new { r, a })
                .Join(LogginInformation.AcGroupforLedgerList,
                ra => ra.a.AcGroupforLedgerID, ag => ag.ID, (ra, ag) => new { ra, ag }).Where(a => (a.ag.AcNatureID == (int)AcNatureValuesEnum.Income || a.ag.AcNatureID == (int)AcNatureValuesEnum.Expenses));



            // The group's nature was tested above, and this tests the ledger's own AcNatureID. A
            // ledger whose nature differs from its group's can therefore be left out of both
            // lists.
            if (isNetProfitExpense)
            {
                ag_income_ledgers = ag_income_ledgers.Where(a => a.ra.a.AcNatureID == (int)AcNatureValuesEnum.Expenses);
            }
            else
            {
                ag_income_ledgers = ag_income_ledgers.Where(a => a.ra.a.AcNatureID == (int)AcNatureValuesEnum.Income);
            }

            // Groups are keyed by ID and name together.
            var balancesList_grp_AcGroups = ag_income_ledgers.GroupBy(ra => new { ra.ag.ID, ra.ra.a.AcGroupforLedgerName }).Select(rag => new ReportBalancesBreakup_D
            {
                ID = rag.Key.ID,
                Name = rag.Key.AcGroupforLedgerName,

                Balance = rag.Sum(rags => (rags.ra.r.DebitAmount - rags.ra.r.CreditAmount)),
            }).ToList();

            // Groups come out in the order they are first met, not sorted by ID as in
            // Report_ProfitLossIncomExpenses.
            _finalReportViewData = balancesList_grp_AcGroups;
            return _finalReportViewData;

        }



        /// <summary>
        /// Builds the gross profit transfer side. It uses balances of the ledgers tied to the
        /// special gross profit entry, filtered to income ledgers.
        /// </summary>
        public static List<ReportBalancesBreakup_D> Report_GrossProfitTransferList(DateTime? AsOnDate, List<AVT_DataModel> _ledgerBalances_results = null)
        {




            // A null date becomes now and is used for both balance calculations below.
            if (AsOnDate == null)
            { AsOnDate = DateTime.Now; }
            // A passed list is used only to find the gross profit rows; the reported balances are
            // always recalculated.
            if (_ledgerBalances_results == null)
            {
                _ledgerBalances_results = CalculateLedgerBalancesList_Report(AsOnDate);
            }

            var _finalReportViewData = new List<ReportBalancesBreakup_D>();

            var FinaliRptBalances = new List<AVT_DataModel>();


            // The gross profit entry is stored under the negated reserved ID. Each matching row's ID
            // is kept in that negated form.
            var totalsalesGroupByData = _ledgerBalances_results.Where(a => a.LedgerID == (0 - GrossProfitID)).Select(a => new Tuple<int, decimal, decimal>(0 - GrossProfitID, a.DebitAmount, 0 - a.CreditAmount));










            // The IDs become the filter after the "LedgerID" label. If no row carried the negated
            // ID, the filter holds only the label, the recalculation returns nothing and the
            // method returns an empty list. Repeated IDs change nothing, since the filter tests
            // membership.
            var whereclauseLedger = totalsalesGroupByData.Select(a => a.Item1.ToString()).ToArray();
            var balancesList1 = CalculateLedgerBalancesList_Report(AsOnDate, (new string[] { "LedgerID" }).Concat(whereclauseLedger).ToArray());
            var balancesList = balancesList1.Where(a => a.LedgerID != GrossProfitID).ToList();



            FinaliRptBalances.AddRange(balancesList);



            // Keeps only ledgers whose own nature is income, rebuilding each row with the ledger's
            // name from LedgerList.
            var joinsALes = FinaliRptBalances.Join(LogginInformation.LedgerList, a => a.LedgerID, r => r.ID, (a, r) => new { a, r }).Where(top => top.r.AcNatureID == (int)AcNatureValuesEnum.Income).Select(cloumn => new AVT_DataModel
            {
                LedgerID = cloumn.r.ID,
                LedgerName = cloumn.r.LedgerName,
                DebitAmount = cloumn.a.DebitAmount,
                CreditAmount = cloumn.a.CreditAmount,


            }).ToList();



            // The list is cleared and refilled, so only the filtered rows go on to grouping.
            FinaliRptBalances.Clear();

            FinaliRptBalances.AddRange(joinsALes);


            // Debit minus credit is taken per ledger, so debits of 300 and credits of 1,100 give
            // −800. The income test at the end repeats the ledger-nature test above.
            var jonAR1 = FinaliRptBalances.Join(LogginInformation.LedgerList,
                 r => r.LedgerID, a => a.ID, (r, a) => new { r, a })
                 .Join(LogginInformation.AcGroupforLedgerList,
                 ra => ra.a.AcGroupforLedgerID, ag => ag.ID, (ra, ag) => new { ra, ag })
                 .Select(a => new
                 {
                     AcGroupID = a.ag.ID,
                     AcGroup_Name = a.ag.AcGroupforLedgerName,
                     SerialNo = a.ag.ID,
                     SideAmountComputing = a.ra.r.DebitAmount - a.ra.r.CreditAmount,

                     ra = a.ra,

                 }).Where(a => a.ra.a.AcNatureID == (int)AcNatureValuesEnum.Income).ToList();




            // SerialNo equals the group ID, so the three-part key groups exactly as the ID and
            // name would.
            var balancesList_grp_AcGroups = jonAR1.GroupBy(ra => new { ra.AcGroupID, ra.AcGroup_Name, ra.SerialNo }).Select(rag => new ReportBalancesBreakup_D
            {
                ID = rag.Key.AcGroupID,
                Name = rag.Key.AcGroup_Name,

                Balance = rag.Sum(rags => rags.SideAmountComputing),
            }).ToList();

            _finalReportViewData = balancesList_grp_AcGroups;
            return _finalReportViewData;

        }



        /// <summary>
        /// Builds group totals for the net profit side. These are balance-sheet groups (capital,
        /// current assets, current liabilities, secured and unsecured loans), or income and expense
        /// groups when ShowBalanceSheet is false. Rows whose total is exactly 0 are dropped.
        /// </summary>
        public static List<ReportBalancesBreakup_D> Report_NetProfitBalances(DateTime? AsOnDate, List<AVT_DataModel> _ledgerBalances_results = null, bool ShowBalanceSheet = true)
        {

            // This runs before the null check below, so a null AsOnDate reaches the calculation,
            // which replaces it with now itself.
            if (_ledgerBalances_results == null)
            {
                _ledgerBalances_results = CalculateLedgerBalancesList_Report(AsOnDate);
            }
            string ordderby = "ID";
            var _finalReportViewData = new List<ReportBalancesBreakup_D>();

            var _currentDateTime = DateTime.Now;
            // From here on AsOnDate is set, so the two filtered recalculations below share one
            // cutoff.
            if (AsOnDate == null)
                AsOnDate = _currentDateTime;


            var FinaliRptBalances = new List<AVT_DataModel>();

            // A row counts as a gross profit entry only if it has the positive GrossProfitID and
            // its VoucherTableID names the journal voucher table.
            var grosVoucherList_ = _ledgerBalances_results.Where(a => a.LedgerID == (GrossProfitID) && a.VoucherTableID == (int)AllTablesNameEnum.JournalVoucherMain).ToList();

            // Credit is negated so that Item2 + Item3 later gives the net figure: debit 1,000 and
            // credit 400 make (ID, 1000, −400), which sums to 600. The query is deferred and is
            // enumerated at each later use.
            var grosVoucherList = grosVoucherList_.Select(a => new Tuple<int, decimal, decimal>(a.LedgerID, a.DebitAmount, 0 - a.CreditAmount));

            // When gross profit vouchers exist, balances are rebuilt for the matching ledgers and
            // groups. Otherwise the given balances are taken directly.
            if (grosVoucherList_.Count > 0)
            {



                // The gross profit ID serves here as a ledger filter and below as a group filter.
                // Both the ledger with that ID and the ledgers of the group with that ID are
                // therefore added.
                var whereclauseLedger = grosVoucherList.Select(a => a.Item1.ToString()).ToArray();
                var balancesList = CalculateLedgerBalancesList_Report(AsOnDate, new string[] { "LedgerID" }.Concat(whereclauseLedger).ToArray());



                var ledgersgrpList = balancesList.Join(LogginInformation.LedgerList, a => a.LedgerID, r => r.ID, (a, r) => new { a, r }).Select(cloumn => new AVT_DataModel
                {
                    LedgerID = cloumn.r.ID,
                    LedgerName = cloumn.r.LedgerName,
                    DebitAmount = cloumn.a.DebitAmount,
                    CreditAmount = cloumn.a.CreditAmount,


                }).ToList();


                FinaliRptBalances.AddRange(ledgersgrpList);



                var whereclauseAG = grosVoucherList.Select(a => a.Item1.ToString()).ToArray();
                // filterBy 2 tests each ledger's group ID; the "AG_Id" label is skipped and never
                // read.
                var balancesListag = CalculateLedgerBalancesList_Report(AsOnDate, ((new string[] { "AG_Id" }).Concat(whereclauseAG)).ToArray(), 2);



                var ledgersgrpListag = balancesListag.Join(LogginInformation.LedgerList, a => a.LedgerID, r => r.ID, (a, r) => new { a, r }).Select(cloumn => new AVT_DataModel
                {
                    LedgerID = cloumn.r.ID,
                    LedgerName = cloumn.r.LedgerName,
                    DebitAmount = cloumn.a.DebitAmount,
                    CreditAmount = cloumn.a.CreditAmount,


                }).ToList();




                FinaliRptBalances.AddRange(ledgersgrpListag);
            }
            else
            {


                // Without gross profit entries, every passed balance row is copied, keeping only
                // its ID, name, debit and credit.
                FinaliRptBalances = _ledgerBalances_results.Select(cloumn => new AVT_DataModel
                {
                    LedgerID = cloumn.LedgerID,
                    LedgerName = cloumn.LedgerName,
                    DebitAmount = cloumn.DebitAmount,
                    CreditAmount = cloumn.CreditAmount,

                }).ToList();
            }






            // Each row is paired with its ledger and that ledger's group, and rows missing either
            // are dropped.
            var balancesList_grp_AcGroups = FinaliRptBalances.Join(LogginInformation.LedgerList,
                 r => r.LedgerID, a => a.ID, (r, a) => new { r, a })
                .Join(LogginInformation.AcGroupforLedgerList,
                ra => ra.a.AcGroupforLedgerID, ag => ag.ID, (ra, ag) => new { ra, ag }).Select(a => new
                {
                    r = a.ra.r,
                    ledger = a.ra.a,
                    AG = a.ag,
                }).ToList();


            // The join is on the group's primary group (AcGroupID), so only groups whose primary
            // group is in the group list survive.
            var jonAR1 = balancesList_grp_AcGroups.Join(LogginInformation.AcGroupforLedgerList.Where(a => a.AcGroupID > 0),
            a => a.AG.AcGroupID, ag => ag.ID, (a, ag) => new { a, ag }).Where(a => ShowBalanceSheet ? (a.a.AG.AcGroupID == (int)AcGroupEnumValues.Capital_Account || a.a.AG.AcGroupID == (int)AcGroupEnumValues.Current_Assets || a.a.AG.AcGroupID == (int)AcGroupEnumValues.Current_Liabilities
            || a.a.AG.AcGroupID == (int)AcGroupEnumValues.Secured_Loans || a.a.AG.AcGroupID == (int)AcGroupEnumValues.Unsecured_Loans) : ((a.a.AG.AcNatureID == (int)AcNatureValuesEnum.Income || a.a.AG.AcNatureID == (int)AcNatureValuesEnum.Expenses))).Select(ar => new
            {
                AcGroupID = ar.a.AG.ID,
                AcGroup_Name = ar.a.AG.AcGroupforLedgerName,
                SerialNo = ar.a.AG.ID,
                SideAmountComputing = ar.a.r.DebitAmount - ar.a.r.CreditAmount,

                r = ar.a.r,
                ledger = ar.a.ledger,
                AG = ar.a.AG,
                ag = ar.ag,
            }).ToList();


            // Totals are per ledger group, not per parent group, and groups whose total is exactly
            // 0 are left out.
            var balancesList_grp_AcGroups1 = jonAR1.GroupBy(ra => new { ra.AcGroupID, ra.AcGroup_Name, ra.SerialNo }).Select(rag => new ReportBalancesBreakup_D
            {
                ID = rag.Key.AcGroupID,
                Name = rag.Key.AcGroup_Name,

                Balance = rag.Sum(rags => (rags.r.DebitAmount - rags.r.CreditAmount)),
            }).Where(a => a.Balance != 0).ToList();



            // This second part reports the gross profit tuples themselves, joined to the ledger
            // with that ID, and tuples with an ID of zero or less are skipped. When no gross
            // profit entry exists, this part is empty.
            var inner_totalRptBalances1 = grosVoucherList.Where(a => a.Item1 > 0).Join(LogginInformation.LedgerList, r => r.Item1, c => c.ID, (r, c) => new { r, c }).ToList();



            // This join is on the ledger's own group, not its parent, while the filter still tests
            // that group's AcGroupID against the balance-sheet list.
            var jonAR11 = inner_totalRptBalances1.Join(LogginInformation.AcGroupforLedgerList.Where(a => a.AcGroupID > 0),
                a => a.c.AcGroupforLedgerID, ag => ag.ID, (a, ag) => new { a, ag }).Where(ar => ShowBalanceSheet ? (ar.ag.AcGroupID == (int)AcGroupEnumValues.Capital_Account || ar.ag.AcGroupID == (int)AcGroupEnumValues.Current_Assets || ar.ag.AcGroupID == (int)AcGroupEnumValues.Current_Liabilities
            || ar.ag.AcGroupID == (int)AcGroupEnumValues.Secured_Loans || ar.ag.AcGroupID == (int)AcGroupEnumValues.Unsecured_Loans) : ((ar.ag.AcNatureID == (int)AcNatureValuesEnum.Income || ar.ag.AcNatureID == (int)AcNatureValuesEnum.Expenses))).Select(ar => new
            {
                AcGroupID = ar.ag.ID,
                AcGroup_Name = ar.ag.AcGroupforLedgerName,
                SerialNo = ar.ag.ID,
                SideAmountComputing = ar.a.r.Item2 + ar.a.r.Item3,

            }).ToList();


            var balancesList_grp_AcGroups2 = jonAR11.GroupBy(ra => new { ra.AcGroupID, ra.AcGroup_Name, ra.SerialNo }).Select(rag => new ReportBalancesBreakup_D
            {
                ID = rag.Key.AcGroupID,
                Name = rag.Key.AcGroup_Name,

                Balance = rag.Sum(rags => (rags.SideAmountComputing)),
            }).Where(a => a.Balance != 0).ToList();


            // Concat keeps both lists as they are, so a group present in each appears twice rather
            // than as one summed row.
            var balancesList_grp_AcGroups3 = balancesList_grp_AcGroups1.Concat(balancesList_grp_AcGroups2);


            // Results are sorted by group ID.
            _finalReportViewData = balancesList_grp_AcGroups3.OrderBy(ordderby);
            return _finalReportViewData;

        }

    }



}
