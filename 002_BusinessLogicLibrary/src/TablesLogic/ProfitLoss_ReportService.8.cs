using DataAccessLayer;
using BusinessLogic_Library.AllBasicsTablesData;
using BusinessLogic_Library.TablesLogic;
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
        /// means the current date from Student_BL.
        /// </summary>
        public static string AsOnDateRange(DateTime? AsOnDate)
        {


            if (AsOnDate == null)
            { AsOnDate = Student_BL.CurrentDateTime; }

            string AsOnDateRange = "Date<=#" + string.Format("{0:dd-MMM-yyyy}", AsOnDate) + "#";
            return AsOnDateRange;
        }
        /// <summary>
        /// Builds an inclusive range "Date&gt;=#from# AND Date&lt;=#to#". A missing start date
        /// comes from the report-balances option, worked out from the as-on date after that date
        /// has been defaulted.
        /// </summary>
        public static string AsOnDateRange_Between(DateTime? AsOnDate, DateTime? FromDate = null)
        {


            if (AsOnDate == null)
            { AsOnDate = Student_BL.CurrentDateTime; }
            if (FromDate == null)
            {
                FromDate = Generally_SiteStatic_ItemField.Options_ReportBalances_From_DateOption(AsOnDate);
            }

            string AsOnDateRange = "Date>=#" + string.Format("{0:dd-MMM-yyyy}", FromDate) + "# AND Date<=#" + string.Format("{0:dd-MMM-yyyy}", AsOnDate) + "#";
            return AsOnDateRange;
        }


        /// <summary>
        /// Groups income and expense accounts into one total per account group. The totals combine
        /// ledger balances, active purchase vouchers and active sale vouchers dated before the
        /// as-on date. A caller may pass precomputed balances so they are not calculated again.
        /// </summary>
        public static List<ReportBalancesBreakup_D> Report_ProfitLossIncomExpenses(DateTime? AsOnDate, List<AVT_DataModel> _ledgerBalances_results = null)
        {

            if (AsOnDate == null)
            { AsOnDate = Student_BL.CurrentDateTime; }
            string ordderby = "AG_No, LedgerName";
            var _finalReportViewData = new List<ReportBalancesBreakup_D>();



            if (_ledgerBalances_results == null)
            {
                _ledgerBalances_results = ReportDS_Ledger.CalculateLedgerBalancesList_Report(AsOnDate);
            }

            // The join with the ledger table drops any balance row whose LedgerID has no ledger
            // record. Rows keep the "AG_No, LedgerName" order because the balances are sorted
            // before the join.
            var innerjoinAR2 = (from columns in _ledgerBalances_results.OrderBy(ordderby)
                                join ledger in new Ledger_DL().GetDataFull() on columns.LedgerID equals ledger.ID

                                select new
                                {
                                    columns,
                                    ledger
                                }).ToList();


            var innerjoinAR = innerjoinAR2.Select(a => a.columns).ToList();

            // Each distinct ledger gives one group entry, so a group can appear several times
            // here. The later join then repeats that group's balance rows once per copy.
            var updateSerialNo_ForAglist = innerjoinAR2.Select(a => a.ledger).Distinct().Select(cloumn => new AcGroupforLedger_D { ID = cloumn.AG_ID, Name = cloumn.AG_Name }).ToList();

            // Only groups whose MasterID is the income-and-expense master are kept. Balance-sheet
            // groups never reach this report.
            var IncomeExpense_lst = updateSerialNo_ForAglist.Join(new AcGroup_DL().GetDataFull(), column => column.ID, r => r.ID, (column, r) => new { column, r }).Where(a => a.r.MasterID == (long)AcGroup_Enum.IncomeExpense).Select(a => a.column).ToList();




            var leftjoinDatas1 = IncomeExpense_lst.Join(innerjoinAR, p => p.ID, r => r.AG_ID, (p, r) => new { p, r });

            // Each tuple holds the ledger ID, a Dr/Cr amount and an opening amount. Ledger
            // balances go into the second slot as opening plus movement, and the third slot is
            // zero.
            var totalRptBalances = leftjoinDatas1.Select(a => a.r).GroupBy(i => i.LedgerID).Select(a => new Tuple<int, decimal, decimal>(a.Key, a.Sum(p => p.OpeningDrCr + p.DrCrAmount), 0)).ToList();






            // The "<" operator leaves out vouchers dated on the as-on date itself. Only active
            // vouchers on income-and-expense ledgers are counted.
            var totalRptBalances_fromPvoc = (from p in new PurchaseVoc_BL().GetData_SaleVocMains_AsOn(AsOnDate, AsOnDateOperator: "<", RecordStatus: (byte)RecordStatus_ENUM.Active)
                                             join l_p in new Ledger_DL().GetDataFull() on p.LedgerID equals l_p.ID
                                             where l_p.AG_MasterID == (long)AcGroup_Enum.IncomeExpense



                                             select new
                                             {
                                                 p,
                                                 l_p

                                             }).ToList();




            // Purchase totals go into the third slot, so a ledger can now have several tuples. One
            // may hold its balance and another its purchase total.
            var groupby_totalRptBalances_fromPvoc = totalRptBalances_fromPvoc.Select(a => a.p).GroupBy(a => a.LedgerID).Select(a =>
            new Tuple<int, decimal, decimal>(a.Key, 0, a.Sum(p => p.NetAmount))).ToList();

            totalRptBalances.AddRange(groupby_totalRptBalances_fromPvoc);










            var totalsalesData = from p in new SaleVoc_BL().GetData_SaleVocMains_AsOn(AsOnDate, AsOnDateOperator: "<", RecordStatus: (byte)RecordStatus_ENUM.Active)
                                 join l in new Ledger_DL().GetDataFull() on p.LedgerID equals l.ID
                                 where l.AG_MasterID == (long)AcGroup_Enum.IncomeExpense
                                 select new
                                 {
                                     p,
                                     l

                                 };


            // Sales totals go into the second slot. The query runs lazily, only when AddRange
            // enumerates it.
            var totalsalesGroupByData = totalsalesData.Select(a => a.p).GroupBy(a => a.LedgerID).Select(a => new Tuple<int, decimal, decimal>(a.Key, a.Sum(p => p.NetAmount), 0));

            totalRptBalances.AddRange(totalsalesGroupByData);









            var FinaliRptBalances = new List<AVT_DataModel>();

            // Tuples with a ledger ID of zero or less are dropped before the ledger join. Negative
            // IDs used for special ledgers therefore never reach this report.
            var inner_totalRptBalances = totalRptBalances.Where(a => a.Item1 > 0).Join(new Ledger_DL().GetDataFull(), r => r.Item1, c => c.ID, (r, c) => new { r, c }).ToList();

            // Item2 maps to DrCrAmount and Item3 to OpeningDrCr. Every total below adds the two,
            // so the slot a figure sits in does not change the group sum. For example, a balance
            // of 500 plus a purchase of 200 gives a group figure of 700.
            FinaliRptBalances = inner_totalRptBalances.Select(a => new AVT_DataModel
            {
                LedgerID = a.c.ID,
                LedgerName = a.c.LedgerName,
                DrCrAmount = a.r.Item2,
                OpeningDrCr = a.r.Item3,



            }).ToList();


            // The counter is raised inside Select, so group numbers follow the order in which
            // groups first appear and are fixed when ToList runs. Sorting afterwards does not
            // renumber them.
            int serialNo = 0;

            var balancesList_grp_AcGroups = FinaliRptBalances.Join(new Ledger_DL().GetDataFull(),
                r => r.LedgerID, a => a.ID, (r, a) => new { r, a })
                .Join(new AcGroup_DL().GetDataFull(),
                ra => ra.a.AG_ID, ag => ag.ID, (ra, ag) => new { ra, ag }).GroupBy(ra => new { ra.ag.ID, ra.ra.a.AG_Name }).Select(rag => new ReportBalancesBreakup_D
                {
                    AcGroupID = rag.Key.ID,
                    AcGroup_Name = rag.Key.AG_Name,
                    SerialNo = ++serialNo,

                    SideAmountComputing = rag.Sum(rags => (rags.ra.r.OpeningDrCr + rags.ra.r.DrCrAmount)),
                }).ToList();

            // The string-based OrderBy extension from BAL_Methods sorts the result by group number
            // and then by ledger name.
            _finalReportViewData = balancesList_grp_AcGroups.OrderBy(ordderby).ToList();
            return _finalReportViewData;

        }




        /// <summary>
        /// Lists the ten purchase ledgers with the largest totals between the dates, for the
        /// current branch. FilterStatus is not read here.
        /// </summary>
        public static List<ReportBalancesBreakup_D> Report_GetDataList_Purchase(DateTime? FromDate, DateTime? ToDate, byte FilterStatus = 0)
        {


            string ordderby = "AG_No, LedgerName";
            var _finalReportViewData = new List<ReportBalancesBreakup_D>();







            var pvList = new PurchaseVoc_BL().GetDataList_Date_PurchaseVocMains(FromDate, ToDate, Student_BL.Current_InstanceData.Current_BranchID, 0);


            var innerjoinAR2 = (from columns in pvList.OrderBy(ordderby)
                                join ledger in new Ledger_DL().GetDataFull() on columns.LedgerID equals ledger.ID

                                select new
                                {
                                    columns,
                                    ledger
                                }).ToList();


            var innerjoinAR = innerjoinAR2.Select(a => a.columns).ToList();

            var updateSerialNo_ForAglist = innerjoinAR2.Select(a => a.ledger).Distinct().Select(cloumn => new AcGroupforLedger_D { ID = cloumn.AG_ID, Name = cloumn.AG_Name }).ToList();

            var incomejoinAR = updateSerialNo_ForAglist.Join(new AcGroup_DL().GetDataFull(), column => column.ID, r => r.ID, (column, r) => new { column, r }).Where(a => a.r.MasterID == (long)AcGroup_Enum.IncomeExpense).Select(a => a.column).ToList();




            var leftjoin2 = incomejoinAR.Join(innerjoinAR, p => p.ID, r => r.AG_ID, (p, r) => new { p, r });

            // Opening plus NetAmount is summed per ledger. The sum is ranked in descending order,
            // and only the first ten are kept before any ledger or group join.
            var FinaliRptBalances = leftjoin2.Select(a => a.r).GroupBy(i => i.LedgerID).Select(a => new Tuple<int, decimal, decimal>(a.Key, a.Sum(p => p.OpeningDrCr + p.NetAmount), 0)).OrderByDescending(a => a.Item2).Take(10);

            var finlFrmRpt = FinaliRptBalances.Join(new Ledger_DL().GetDataFull(),
                r => r.Item1, l => l.ID, (r, l) => new { r, l }).Join(new AcGroup_DL().GetDataFull(),
                rl => rl.l.AG_ID, ag => ag.ID, (rl, ag) => new { rl, ag }).ToList().Select(finaldata => new ReportBalancesBreakup_D
                {
                    LedgerID = finaldata.rl.l.ID,
                    LedgerName = finaldata.rl.l.LedgerName,
                    Sno = AG_BL.AcGroupTree_Sno(finaldata.rl.l.AG_ID),
                    AcGroupID = finaldata.rl.l.AG_ID,
                    AcGroup_Name = finaldata.rl.l.AG_Name,
                    SerialNo = finaldata.ag.SortCode,
                    SideAmountComputing = finaldata.rl.r.Item2 + finaldata.rl.r.Item3,
                    SearchingColumn = finaldata.rl.r.Item2.ToString()
                }).ToList();




            _finalReportViewData = finlFrmRpt.OrderBy("SearchingColumn desc");
            return _finalReportViewData;

        }


        /// <summary>
        /// Lists the ten sales ledgers with the largest totals for the current branch. It follows
        /// the same steps as the purchase list.
        /// </summary>
        public static List<ReportBalancesBreakup_D> Report_GetDataList_Sales(DateTime? FromDate, DateTime? ToDate, byte FilterStatus = 0)
        {


            string ordderby = "AG_No, LedgerName";
            var _finalReportViewData = new List<ReportBalancesBreakup_D>();







            var SVList = new SaleVoc_BL().GetDataList_Date_SaleVocMains(FromDate, ToDate, Student_BL.Current_InstanceData.Current_BranchID, 0);


            var innerjoinAR2 = (from columns in SVList.OrderBy(ordderby)
                                join ledger in new Ledger_DL().GetDataFull() on columns.LedgerID equals ledger.ID

                                select new
                                {
                                    columns,
                                    ledger
                                }).ToList();


            var innerjoinAR = innerjoinAR2.Select(a => a.columns).ToList();

            var updateSerialNo_ForAglist = innerjoinAR2.Select(a => a.ledger).Distinct().Select(cloumn => new AcGroupforLedger_D { ID = cloumn.AG_ID, Name = cloumn.AG_Name }).ToList();

            var incomejoinAR = updateSerialNo_ForAglist.Join(new AcGroup_DL().GetDataFull(), column => column.ID, r => r.ID, (column, r) => new { column, r }).Where(a => a.r.MasterID == (long)AcGroup_Enum.IncomeExpense).Select(a => a.column).ToList();




            var leftjoin2 = incomejoinAR.Join(innerjoinAR, p => p.ID, r => r.AG_ID, (p, r) => new { p, r });

            var FinaliRptBalances = leftjoin2.Select(a => a.r).GroupBy(i => i.LedgerID).Select(a => new Tuple<int, decimal, decimal>(a.Key, a.Sum(p => p.OpeningDrCr + p.NetAmount), 0)).OrderByDescending(a => a.Item2).Take(10);

            var finlFrmRpt = FinaliRptBalances.Join(new Ledger_DL().GetDataFull(),
                r => r.Item1, l => l.ID, (r, l) => new { r, l }).Join(new AcGroup_DL().GetDataFull(),
                rl => rl.l.AG_ID, ag => ag.ID, (rl, ag) => new { rl, ag }).ToList().Select(finaldata => new ReportBalancesBreakup_D
                {
                    LedgerID = finaldata.rl.l.ID,
                    LedgerName = finaldata.rl.l.LedgerName,
                    Sno = AG_BL.AcGroupTree_Sno(finaldata.rl.l.AG_ID),
                    AcGroupID = finaldata.rl.l.AG_ID,
                    AcGroup_Name = finaldata.rl.l.AG_Name,
                    SerialNo = finaldata.ag.SortCode,
                    SideAmountComputing = finaldata.rl.r.Item2 + finaldata.rl.r.Item3,
                    SearchingColumn = finaldata.rl.r.Item2.ToString()
                }).ToList();




            _finalReportViewData = finlFrmRpt.OrderBy("SearchingColumn desc");
            return _finalReportViewData;

        }



        /// <summary>
        /// Lists the ten ledgers with the largest closing balances up to ToDate. FromDate is not
        /// read here, because the balances are cumulative.
        /// </summary>
        public static List<ReportBalancesBreakup_D> Report_GetDataList_ExpenseAGAgaisnt(DateTime? FromDate, DateTime? ToDate, byte FilterStatus = 0, bool isIncomeAGonly = false)
        {


            string ordderby = "AG_No, LedgerName";
            var _finalReportViewData = new List<ReportBalancesBreakup_D>();







            var TrialBalanacesList = ReportDS_Ledger.CalculateLedgerBalancesList_Report(ToDate);


            var joinAR12 = TrialBalanacesList.OrderBy(ordderby).Join(new Ledger_DL().GetDataFull()
            , column => column.LedgerID, ledger => ledger.ID, (column, ledger) => new { column, ledger }).ToList();


            var joinAR2 = joinAR12.Select(a => a.column).ToList();

            var updateSerialNo_ForAglist = joinAR12.Select(a => a.ledger).Distinct().Select(cloumn => new AcGroupforLedger_D { ID = cloumn.AG_ID, Name = cloumn.AG_Name }).ToList();



            // When isIncomeAGonly is true, only income groups are kept. When it is false, every
            // income-and-expense group that is not an income group is kept.
            var incomejoinAR = updateSerialNo_ForAglist.Join(new AcGroup_DL().GetDataFull(), column => column.ID, r => r.ID, (column, r) => new { column, r }).Where(a => a.r.MasterID == (long)AcGroup_Enum.IncomeExpense).Where(a => isIncomeAGonly == (a.r.Income_orExpens == (byte)Income_orExpens_Enum.Income)).Select(a => a.column).ToList();




            var leftjoin2 = incomejoinAR.Join(joinAR2, p => p.ID, r => r.AG_ID, (p, r) => new { p, r });

            // The balance goes into the third slot, so ranking and SearchingColumn use Item3 here,
            // unlike the purchase and sales lists.
            var FinaliRptBalances = leftjoin2.Select(a => a.r).GroupBy(i => i.LedgerID).Select(a => new Tuple<int, decimal, decimal>(a.Key, 0, a.Sum(p => p.OpeningDrCr + p.DrCrAmount))).OrderByDescending(a => a.Item3).Take(10);

            var finlFrmRpt = FinaliRptBalances.Join(new Ledger_DL().GetDataFull(),
                r => r.Item1, l => l.ID, (r, l) => new { r, l }).Join(new AcGroup_DL().GetDataFull(),
                rl => rl.l.AG_ID, ag => ag.ID, (rl, ag) => new { rl, ag }).ToList().Select(finaldata => new ReportBalancesBreakup_D
                {
                    LedgerID = finaldata.rl.l.ID,
                    LedgerName = finaldata.rl.l.LedgerName,
                    Sno = AG_BL.AcGroupTree_Sno(finaldata.rl.l.AG_ID),
                    AcGroupID = finaldata.rl.l.AG_ID,
                    AcGroup_Name = finaldata.rl.l.AG_Name,
                    SerialNo = finaldata.ag.SortCode,
                    SideAmountComputing = finaldata.rl.r.Item2 + finaldata.rl.r.Item3,
                    SearchingColumn = finaldata.rl.r.Item3.ToString()
                }).ToList();





            _finalReportViewData = finlFrmRpt.OrderBy("SearchingColumn desc");
            return _finalReportViewData;

        }



        /// <summary>
        /// Returns group totals for the profit and loss side. isNetProfitExpense chooses expense
        /// ledgers; otherwise income ledgers are kept.
        /// </summary>
        public static List<ReportBalancesBreakup_D> Report_GetDataList_ProfitLoss(DateTime? AsOnDate, byte FilterStatus = 0, List<AVT_DataModel> _ledgerBalances_results = null, bool isNetProfitExpense = false)
        {

            if (AsOnDate == null)
            { AsOnDate = Student_BL.CurrentDateTime; }
            string ordderby = "AG_No, LedgerName";
            var _finalReportViewData = new List<ReportBalancesBreakup_D>();



            if (_ledgerBalances_results == null)
            {
                _ledgerBalances_results = ReportDS_Ledger.CalculateLedgerBalancesList_Report(AsOnDate);
            }
            var innerjoinAR2 = (from columns in _ledgerBalances_results.OrderBy(ordderby)
                                join ledger in new Ledger_DL().GetDataFull() on columns.LedgerID equals ledger.ID

                                select new
                                {
                                    columns,
                                    ledger
                                }).ToList();


            var innerjoinAR = innerjoinAR2.Select(a => a.columns).ToList();

            var updateSerialNo_ForAglist = innerjoinAR2.Select(a => a.ledger).Distinct().Select(cloumn => new AcGroupforLedger_D { ID = cloumn.AG_ID, Name = cloumn.AG_Name }).ToList();

            var incomejoinAR = updateSerialNo_ForAglist.Join(new AcGroup_DL().GetDataFull(), column => column.ID, r => r.ID, (column, r) => new { column, r }).Where(a => a.r.MasterID == (long)AcGroup_Enum.IncomeExpense).Select(a => a.column).ToList();




            var leftjoin2 = incomejoinAR.Join(innerjoinAR, p => p.ID, r => r.AG_ID, (p, r) => new { p, r });
            var totalRptBalances = leftjoin2.Select(a => a.r).GroupBy(i => i.LedgerID).Select(a => new Tuple<int, decimal, decimal>(a.Key, a.Sum(p => p.OpeningDrCr + p.DrCrAmount), 0)).ToList();






            var totalRptBalances_fromPvoc = (from p in new PurchaseVoc_BL().GetData_SaleVocMains_AsOn(AsOnDate, AsOnDateOperator: "<", RecordStatus: (byte)RecordStatus_ENUM.Active)
                                             join l_p in new Ledger_DL().GetDataFull() on p.LedgerID equals l_p.ID
                                             where l_p.AG_MasterID == (long)AcGroup_Enum.IncomeExpense



                                             select new
                                             {
                                                 p,
                                                 l_p

                                             }).ToList();




            var groupby_totalRptBalances_fromPvoc = totalRptBalances_fromPvoc.Select(a => a.p).GroupBy(a => a.LedgerID).Select(a =>
            new Tuple<int, decimal, decimal>(a.Key, 0, a.Sum(p => p.NetAmount))).ToList();

            totalRptBalances.AddRange(groupby_totalRptBalances_fromPvoc);










            var totalsalesData = from p in new SaleVoc_BL().GetData_SaleVocMains_AsOn(AsOnDate, AsOnDateOperator: "<", RecordStatus: (byte)RecordStatus_ENUM.Active)
                                 join l in new Ledger_DL().GetDataFull() on p.LedgerID equals l.ID
                                 where l.AG_MasterID == (long)AcGroup_Enum.IncomeExpense

                                 select new
                                 {
                                     p,
                                     l

                                 };


            var totalsalesGroupByData = totalsalesData.Select(a => a.p).GroupBy(a => a.LedgerID).Select(a => new Tuple<int, decimal, decimal>(a.Key, a.Sum(p => p.NetAmount), 0));

            totalRptBalances.AddRange(totalsalesGroupByData);









            var FinaliRptBalances = new List<AVT_DataModel>();

            var inner_totalRptBalances = totalRptBalances.Where(a => a.Item1 > 0).Join(new Ledger_DL().GetDataFull(), r => r.Item1, c => c.ID, (r, c) => new { r, c }).ToList();

            FinaliRptBalances = inner_totalRptBalances.Select(a => new AVT_DataModel
            {
                LedgerID = a.c.ID,
                LedgerName = a.c.LedgerName,
                DrCrAmount = a.r.Item2,
                OpeningDrCr = a.r.Item3,



            }).ToList();

            // This join uses GetData rather than GetDataFull, so only ledgers that GetData returns
            // can contribute.
            var ag_income_ledgers = FinaliRptBalances.Join(new Ledger_DL().GetData(),
                r => r.LedgerID, a => a.ID, (r, a) => new { r, a })
                .Join(new AcGroup_DL().GetDataFull(),
                ra => ra.a.AG_ID, ag => ag.ID, (ra, ag) => new { ra, ag }).Where(a => a.ag.MasterID == (long)AcGroup_Enum.IncomeExpense);



            // The income or expense filter is applied to the ledger's own flag, not to the group's
            // flag.
            if (isNetProfitExpense)
            {
                ag_income_ledgers = ag_income_ledgers.Where(a => a.ra.a.Income_orExpens == (byte)Income_orExpens_Enum.Expenses);
            }
            else
            {
                ag_income_ledgers = ag_income_ledgers.Where(a => a.ra.a.Income_orExpens == (byte)Income_orExpens_Enum.Income);
            }

            // Groups are keyed by ID, name and SortCode together. SortCode becomes the serial
            // number, so no counter is needed.
            var balancesList_grp_AcGroups = ag_income_ledgers.GroupBy(ra => new { ra.ag.ID, ra.ra.a.AG_Name, ra.ag.SortCode }).Select(rag => new ReportBalancesBreakup_D
            {
                AcGroupID = rag.Key.ID,
                AcGroup_Name = rag.Key.AG_Name,
                SerialNo = rag.Key.SortCode,

                SideAmountComputing = rag.Sum(rags => (rags.ra.r.OpeningDrCr + rags.ra.r.DrCrAmount)),
            }).ToList();

            _finalReportViewData = balancesList_grp_AcGroups;
            return _finalReportViewData;

        }



        /// <summary>
        /// Builds the gross profit transfer side. It uses balances of the ledgers tied to the
        /// special gross profit entry, filtered to income, trading and manufacturing ledgers.
        /// </summary>
        public static List<ReportBalancesBreakup_D> Report_GrossProfitTransferList(DateTime? AsOnDate, List<AVT_DataModel> _ledgerBalances_results = null)
        {




            if (AsOnDate == null)
            { AsOnDate = Student_BL.CurrentDateTime; }
            if (_ledgerBalances_results == null)
            {
                _ledgerBalances_results = ReportDS_Ledger.CalculateLedgerBalancesList_Report(AsOnDate);
            }

            var _finalReportViewData = new List<ReportBalancesBreakup_D>();

            var FinaliRptBalances = new List<AVT_DataModel>();


            // The special ledger is stored under the negated enum value. Each matching row's ID is
            // kept in that negated form.
            var totalsalesGroupByData = _ledgerBalances_results.Where(a => a.LedgerID == (0 - (long)SpecialLedgerIDS_ENUM.CrGross_MfgProfit_A)).Select(a => new Tuple<int, decimal, decimal>(0 - (int)SpecialLedgerIDS_ENUM.CrGross_MfgProfit_A, a.DrCrAmount, a.OpeningDrCr));










            // The filter array starts with the column name "LedgerID", followed by the IDs. If no
            // row matched, only the column name is passed.
            var whereclauseLedger = totalsalesGroupByData.Select(a => a.Item1.ToString()).ToArray();
            var balancesList1 = CalculateLedgerBalancesList_Report(AsOnDate, (new string[] { "LedgerID" }).Concat(whereclauseLedger).ToArray());
            // Rows for the positive form of the special ID are removed, so the special entry is
            // not counted as an ordinary ledger.
            var balancesList = balancesList1.Where(a => a.LedgerID != (int)SpecialLedgerIDS_ENUM.CrGross_MfgProfit_A).ToList();



            FinaliRptBalances.AddRange(balancesList);



            // Trading and manufacturing ledgers get a suffix on their name. That keeps them apart
            // from income ledgers of the same name.
            var joinsALes = FinaliRptBalances.Join(new Ledger_DL().GetData(), a => a.LedgerID, r => r.ID, (a, r) => new { a, r }).Where(top => top.r.Income_orExpens == (byte)Income_orExpens_Enum.Income || top.r.Special_Type == (byte)SpecialLedger_Types.Trading || top.r.Special_Type == (byte)SpecialLedger_Types.Manufac).Select(cloumn => new AVT_DataModel
            {
                LedgerID = cloumn.r.ID,
                LedgerName = ((cloumn.r.Special_Type == (byte)SpecialLedger_Types.Trading) ? cloumn.r.LedgerName + " [Trading]"
                : (cloumn.r.Special_Type == (byte)SpecialLedger_Types.Manufac) ? cloumn.r.LedgerName + " [Manufac]" : cloumn.r.LedgerName),
                DrCrAmount = cloumn.a.DrCrAmount,
                OpeningDrCr = cloumn.a.OpeningDrCr,


            }).ToList();



            // The list is cleared and refilled, so only the filtered and renamed rows go on to
            // grouping.
            FinaliRptBalances.Clear();

            FinaliRptBalances.AddRange(joinsALes);


            var jonAR1 = FinaliRptBalances.Join(new Ledger_DL().GetData(),
                 r => r.LedgerID, a => a.ID, (r, a) => new { r, a })
                 .Join(new AcGroup_DL().GetDataFull(),
                 ra => ra.a.AG_ID, ag => ag.ID, (ra, ag) => new { ra, ag })
                 .Select(a => new
                 {
                     AcGroupID = a.ag.ID,
                     AcGroup_Name = a.ag.Name,
                     SerialNo = a.ag.SortCode,
                     SideAmountComputing = a.ra.r.OpeningDrCr + a.ra.r.DrCrAmount,

                     ra = a.ra,

                 }).Where(a => a.ra.a.Income_orExpens == (byte)Income_orExpens_Enum.Income || a.ra.a.Special_Type == (byte)SpecialLedger_Types.Trading || a.ra.a.Special_Type == (byte)SpecialLedger_Types.Manufac).ToList();




            var balancesList_grp_AcGroups = jonAR1.GroupBy(ra => new { ra.AcGroupID, ra.AcGroup_Name, ra.SerialNo }).Select(rag => new ReportBalancesBreakup_D
            {
                AcGroupID = rag.Key.AcGroupID,
                AcGroup_Name = rag.Key.AcGroup_Name,
                SerialNo = rag.Key.SerialNo,

                SideAmountComputing = rag.Sum(rags => rags.SideAmountComputing),
            }).ToList();

            _finalReportViewData = balancesList_grp_AcGroups;
            return _finalReportViewData;

        }



        /// <summary>
        /// Builds net profit group totals. With ShowBalanceSheet set, it covers capital, current
        /// asset, current liability and loan groups; otherwise it covers income and expense groups.
        /// </summary>
        public static List<ReportBalancesBreakup_D> Report_NetProfitBalances(DateTime? AsOnDate, List<AVT_DataModel> _ledgerBalances_results = null, bool ShowBalanceSheet = true)
        {

            // Balances are fetched before AsOnDate is defaulted. So this call receives the as-on
            // date exactly as passed, even if it is null.
            if (_ledgerBalances_results == null)
            {
                _ledgerBalances_results = ReportDS_Ledger.CalculateLedgerBalancesList_Report(AsOnDate);
            }
            string ordderby = "Serialno";
            var _finalReportViewData = new List<ReportBalancesBreakup_D>();

            var _currentDateTime = Student_BL.CurrentDateTime;
            if (AsOnDate == null)
                AsOnDate = _currentDateTime;


            var FinaliRptBalances = new List<AVT_DataModel>();

            // Only journal rows for the positive special ID count as gross profit vouchers. This
            // method checks the positive ID, while the gross transfer method checks the negated
            // one.
            var grosVoucherList_ = _ledgerBalances_results.Where(a => a.LedgerID == ((long)SpecialLedgerIDS_ENUM.CrGross_MfgProfit_A) && a.VocType == (long)VocType_Enum.Journal).ToList();

            // This sequence is lazy. It is enumerated again by each filter array and by the join
            // further down.
            var grosVoucherList = grosVoucherList_.Select(a => new Tuple<int, decimal, decimal>(a.LedgerID, a.DrCrAmount, a.OpeningDrCr));

            // When gross profit vouchers exist, balances are rebuilt for the matching ledgers and
            // groups. Otherwise personal ledgers are taken directly from the given balances.
            if (grosVoucherList_.Count > 0)
            {



                var whereclauseLedger = grosVoucherList.Select(a => a.Item1.ToString()).ToArray();
                var balancesList = CalculateLedgerBalancesList_Report(AsOnDate, new string[] { "LedgerID" }.Concat(whereclauseLedger).ToArray());



                var ledgersgrpList = balancesList.Join(new Ledger_DL().GetData(), a => a.LedgerID, r => r.ID, (a, r) => new { a, r }).Where(top =>
                top.r.LedgerType == (byte)LedgerType_Enum.Personal).Select(cloumn => new AVT_DataModel
                {
                    LedgerID = cloumn.r.ID,
                    LedgerName = ((cloumn.r.Special_Type == (byte)SpecialLedger_Types.Trading) ? cloumn.r.LedgerName + " [Trading]"
                    : (cloumn.r.Special_Type == (byte)SpecialLedger_Types.Manufac) ? cloumn.r.LedgerName + " [Manufac]" : cloumn.r.LedgerName),
                    DrCrAmount = cloumn.a.DrCrAmount,
                    OpeningDrCr = cloumn.a.OpeningDrCr,


                }).ToList();


                FinaliRptBalances.AddRange(ledgersgrpList);



                var whereclauseAG = grosVoucherList.Select(a => a.Item1.ToString()).ToArray();
                // The same IDs are passed again, this time under the "AG_Id" column with the extra
                // argument 2. These rows are added beside the ledger-filtered rows, not in place
                // of them.
                var balancesListag = CalculateLedgerBalancesList_Report(AsOnDate, ((new string[] { "AG_Id" }).Concat(whereclauseAG)).ToArray(), 2);



                var ledgersgrpListag = balancesListag.Join(new Ledger_DL().GetData(), a => a.LedgerID, r => r.ID, (a, r) => new { a, r }).Where(top =>
                top.r.LedgerType == (byte)LedgerType_Enum.Personal).Select(cloumn => new AVT_DataModel
                {
                    LedgerID = cloumn.r.ID,
                    LedgerName = ((cloumn.r.Special_Type == (byte)SpecialLedger_Types.Trading) ? cloumn.r.LedgerName + " [Trading]"
                    : (cloumn.r.Special_Type == (byte)SpecialLedger_Types.Manufac) ? cloumn.r.LedgerName + " [Manufac]" : cloumn.r.LedgerName),
                    DrCrAmount = cloumn.a.DrCrAmount,
                    OpeningDrCr = cloumn.a.OpeningDrCr,


                }).ToList();




                FinaliRptBalances.AddRange(ledgersgrpListag);
            }
            else
            {


                // Trading and manufacturing name suffixes match the other branch, so the same
                // ledger is labelled the same way either way.
                FinaliRptBalances = _ledgerBalances_results.Where(top => top.LedgerType == (byte)LedgerType_Enum.Personal).Select(cloumn => new AVT_DataModel
                {
                    LedgerID = cloumn.LedgerID,
                    LedgerName = ((cloumn.Special_Type == (byte)SpecialLedger_Types.Trading) ? cloumn.LedgerName + " [Trading]"
                    : (cloumn.Special_Type == (byte)SpecialLedger_Types.Manufac) ? cloumn.LedgerName + " [Manufac]" : cloumn.LedgerName),
                    DrCrAmount = cloumn.DrCrAmount,
                    OpeningDrCr = cloumn.OpeningDrCr,

                }).ToList();
            }






            var balancesList_grp_AcGroups = FinaliRptBalances.Join(new Ledger_DL().GetData(),
                 r => r.LedgerID, a => a.ID, (r, a) => new { r, a })
                .Join(new AcGroup_DL().GetDataFull().Where(a => a.ID != (long)AcGroup_Enum.FixedJewellryA && a.ID != (long)AcGroup_Enum.Freehold_LandA),
                ra => ra.a.AG_ID, ag => ag.ID, (ra, ag) => new { ra, ag }).Select(a => new
                {
                    r = a.ra.r,
                    ledger = a.ra.a,
                    AG = a.ag,
                }).ToList();


            // The join is on the group's MasterID, so only groups whose parent exists with
            // MasterID above zero survive.
            var jonAR1 = balancesList_grp_AcGroups.Join(new AcGroup_DL().GetDataFull().Where(a => a.MasterID > 0),
            a => a.AG.MasterID, ag => ag.ID, (a, ag) => new { a, ag }).Where(a => ShowBalanceSheet ? (a.a.AG.MasterID == (long)AcGroup_Enum.CapitalA || a.a.AG.MasterID == (long)AcGroup_Enum.CurrentAssetA || a.a.AG.MasterID == (long)AcGroup_Enum.CurrentLiabilityA
            || a.a.AG.MasterID == (long)AcGroup_Enum.SecuredloansA || a.a.AG.MasterID == (long)AcGroup_Enum.UnSecuredLoansA) : (a.a.AG.MasterID == (long)AcGroup_Enum.IncomeExpense)).Select(ar => new
            {
                AcGroupID = ar.a.AG.ID,
                AcGroup_Name = ar.a.AG.Name,
                SerialNo = ar.a.AG.SortCode,
                SideAmountComputing = ar.a.r.OpeningDrCr + ar.a.r.DrCrAmount,

                r = ar.a.r,
                ledger = ar.a.ledger,
                AG = ar.a.AG,
                ag = ar.ag,
            }).ToList();


            var balancesList_grp_AcGroups1 = jonAR1.GroupBy(ra => new { ra.AcGroupID, ra.AcGroup_Name, ra.SerialNo }).Select(rag => new ReportBalancesBreakup_D
            {
                AcGroupID = rag.Key.AcGroupID,
                AcGroup_Name = rag.Key.AcGroup_Name,
                SerialNo = rag.Key.SerialNo,

                SideAmountComputing = rag.Sum(rags => (rags.r.OpeningDrCr + rags.r.DrCrAmount)),
            }).Where(a => a.SideAmountComputing != 0).ToList();



            // The voucher figures are added to the balances, grouped by the voucher ledger's own
            // group, with the same side filter.
            var inner_totalRptBalances1 = grosVoucherList.Where(a => a.Item1 > 0).Join(new Ledger_DL().GetDataFull(), r => r.Item1, c => c.ID, (r, c) => new { r, c }).ToList();



            var jonAR11 = inner_totalRptBalances1.Join(new AcGroup_DL().GetDataFull().Where(a => a.MasterID > 0),
                a => a.c.AG_ID, ag => ag.ID, (a, ag) => new { a, ag }).Where(ar => ShowBalanceSheet ? (ar.ag.MasterID == (long)AcGroup_Enum.CapitalA || ar.ag.MasterID == (long)AcGroup_Enum.CurrentAssetA || ar.ag.MasterID == (long)AcGroup_Enum.CurrentLiabilityA
            || ar.ag.MasterID == (long)AcGroup_Enum.SecuredloansA || ar.ag.MasterID == (long)AcGroup_Enum.UnSecuredLoansA) : (ar.ag.MasterID == (long)AcGroup_Enum.IncomeExpense)).Select(ar => new
            {
                AcGroupID = ar.ag.ID,
                AcGroup_Name = ar.ag.Name,
                SerialNo = ar.ag.SortCode,
                SideAmountComputing = ar.a.r.Item2 + ar.a.r.Item3,

            }).ToList();


            var balancesList_grp_AcGroups2 = jonAR11.GroupBy(ra => new { ra.AcGroupID, ra.AcGroup_Name, ra.SerialNo }).Select(rag => new ReportBalancesBreakup_D
            {
                AcGroupID = rag.Key.AcGroupID,
                AcGroup_Name = rag.Key.AcGroup_Name,
                SerialNo = rag.Key.SerialNo,

                SideAmountComputing = rag.Sum(rags => (rags.SideAmountComputing)),
            }).Where(a => a.SideAmountComputing != 0).ToList();


            // Balance groups and voucher groups are concatenated, not merged. One group ID can
            // therefore appear twice, once from each source.
            var balancesList_grp_AcGroups3 = balancesList_grp_AcGroups1.Concat(balancesList_grp_AcGroups2);


            // Results are sorted by serial number, which holds the group's SortCode.
            _finalReportViewData = balancesList_grp_AcGroups3.OrderBy(ordderby);
            return _finalReportViewData;

        }

    }



}
