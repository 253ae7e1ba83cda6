using BusinessLogic_Library.AllBasicsTablesData;
using BusinessLogic_Library.Utility;
using System;
using System.Collections.Generic;
using System.Linq;
namespace BusinessLogic_Library.TablesLogic
{
    /// <summary>
    /// Holds only static members and keeps no state of its own; every result is built fresh from
    /// the arguments and the LogginInformation lists on each call.
    /// </summary>
    public class BalanceSheet_ReportService
    {
        /// <summary>
        /// Requests the entries with IsaddOpening set and IsaddClosing cleared; closing stock
        /// reaches the sheet separately, through Sumof_ClosingStock_LatestEnterys and
        /// ClosingStockValues.
        /// </summary>
        public static List<AVT_DataModel> GetAllVoucher_Enteries()
        {
            return AvtDataModel_Service.GetAllVoucherEnteries(IsaddClosing: false, IsaddOpening: true);
        }
        public static DateTime GetAllVouchers_MaxDate()
        {
            return AvtDataModel_Service.GetAllVouchers_MaxDate();
        }

        /// <summary>
        /// Returns one row per group head that has Assets or Liabilities nature, with Debit and
        /// Credit summed over entries up to toDate and Balance = Debit - Credit. The Current_Assets
        /// head also gets the closing stock amount. Each call creates new row objects, so callers
        /// may rename or mark them without touching another caller's rows.
        /// </summary>
        private static List<ReportBalance_this_D> BalSheet_ReportingBalances(List<AVT_DataModel> dataList, DateTime toDate)
        {
            // A toDate earlier than the books' start date is raised to that date, so the report
            // never ends before the books begin.
            var Start_Date = LogginInformation.CompanayInfo.BooksStartingDate;
            if (toDate.CompareTo(Start_Date) < 0)
                toDate = Start_Date;

            // This first pass drops entries of stock-group ledgers, because stock enters only as
            // the closing amount added below. It also drops entries dated after toDate, so
            // dataList may hold later entries safely. Entries whose LedgerID matches no ledger are
            // lost here by the inner join.
            var IncomeAndExpensesData = (from i in dataList
                                         join ledger in LogginInformation.LedgerList on i.LedgerID equals ledger.ID
                                         where ledger.AcGroupID != AcGroupEnumValues.StocK.GetHashCode() && i.VoucherDate <= toDate
                                         select i).ToList();

            // The second join reads each entry's head and nature; Income and Expense heads fall
            // out here and are handled through the profit and loss figures instead.
            List<ReportBalance_this_D> reportBalances = (from i in IncomeAndExpensesData
                                                         join ledger in LogginInformation.LedgerList on i.LedgerID equals ledger.ID
                                                         where ledger.AcNatureID == AcNatureValuesEnum.Assets.GetHashCode() ||
                                                         ledger.AcNatureID == AcNatureValuesEnum.Liabilities.GetHashCode()
                                                         select new
                                                         {
                                                             AcGroupHeadID = ledger.AcGroupHeadID,
                                                             DrAmt = i.DebitAmount,
                                                             CrAmt = i.CreditAmount,
                                                         } into result
                                                         group result by result.AcGroupHeadID into g
                                                         select new ReportBalance_this_D()
                                                         {
                                                             ID = g.Key,
                                                             Debit = g.Sum(x => x.DrAmt),
                                                             Credit = g.Sum(x => x.CrAmt),
                                                         }).ToList();

            // The closing stock at toDate is taken once and added to Current_Assets only. It is
            // added even when no non-stock entry exists for that head, as long as the head has a
            // row.
            decimal closingStockAmount = AvtDataModel_Service.Sumof_ClosingStock_LatestEnterys(toDate);
            List<AcGroupHead_D> groupHeadList = AcGroupHead_Service.ReadData();

            // A row whose head ID is missing from AcGroupHead_Service.ReadData keeps an unset Name
            // and Balance, because both are assigned only inside the found branch.
            foreach (var item in reportBalances)
            {
                // Fetch the correct group name from the table
                var group = groupHeadList.Find(x => x.ID == item.ID);
                if (group != null)
                {
                    item.Name = group.AcGroupHeadName;
                    // Positive Balance means debit-heavy, negative means credit-heavy. For
                    // example, Current_Assets with Debit 5000, Credit 2000 and closing stock 1500
                    // gives 5000 - 2000 + 1500 = 4500.
                    item.Balance = item.Debit - item.Credit;
                    if (item.ID == AcGroupHeadValuesEnum.Current_Assets.GetHashCode())
                        item.Balance += closingStockAmount;
                }
            }


            return reportBalances;
        }

        /// <summary>
        /// Selects the five balance-sheet heads whose Balance is below zero, that is, credit-heavy,
        /// for the liabilities side. An asset head that turns credit-heavy is shown here with a "
        /// (Negative)" suffix rather than on the assets side. A head with Balance exactly 0 appears
        /// on neither side.
        /// </summary>
        private static List<ReportBalance_this_D> LiabilitiesListData(List<AVT_DataModel> DataList, DateTime _ToDate)
        {
            List<ReportBalance_this_D> LiabilitiesList =  (from x in BalSheet_ReportingBalances(DataList, _ToDate)
                 where (x.ID == (int)AcGroupHeadValuesEnum.Capital_Account && x.Balance < 0) ||
                       (x.ID == (int)AcGroupHeadValuesEnum.Current_Liabilities && x.Balance < 0) ||
                       (x.ID == (int)AcGroupHeadValuesEnum.Loans_Liabilities && x.Balance < 0) ||
                       (x.ID == (int)AcGroupHeadValuesEnum.Current_Assets && x.Balance < 0) ||
                       (x.ID == (int)AcGroupHeadValuesEnum.Fixed_Assets && x.Balance < 0)
                 select x).ToList();
            // Process each item individually to update names
            List<ReportBalance_this_D> list_result = LiabilitiesList.Select(x =>
            {
                // Balance stays negative on these rows. For example, Fixed_Assets at -800 is
                // listed here as "<name> (Negative)" with Balance -800.
                if (x.ID == AcGroupHeadValuesEnum.Current_Assets.GetHashCode() ||
                    x.ID == AcGroupHeadValuesEnum.Fixed_Assets.GetHashCode())
                {
                    x.Name += " (Negative)";
                }
                return x;
            }).ToList();
            return list_result;
                    
                    
        }

        /// <summary>
        /// The mirror of LiabilitiesListData: heads with Balance above zero go to the assets side.
        /// Capital and liability heads that turn debit-heavy get the " (Negative)" suffix. The
        /// local named LiabilitiesList holds asset-side rows here.
        /// </summary>
        private static List<ReportBalance_this_D> AssetsListData(List<AVT_DataModel> DataList, DateTime _ToDate)
        {
            List<ReportBalance_this_D> LiabilitiesList = (from x in BalSheet_ReportingBalances(DataList, _ToDate)
                                                          where (x.ID == (int)AcGroupHeadValuesEnum.Current_Assets && x.Balance > 0) ||
                                                                (x.ID == (int)AcGroupHeadValuesEnum.Fixed_Assets && x.Balance > 0) ||
                                                                
                                                                (x.ID == (int)AcGroupHeadValuesEnum.Capital_Account && x.Balance > 0) ||
                                                                (x.ID == (int)AcGroupHeadValuesEnum.Current_Liabilities && x.Balance > 0)||
               (x.ID == (int)AcGroupHeadValuesEnum.Loans_Liabilities && x.Balance > 0) 
                                                          select x).ToList();
            // Process each item individually to update names
            
            List<ReportBalance_this_D> list_result = LiabilitiesList.Select(x =>
            {
                if (x.ID == AcGroupHeadValuesEnum.Capital_Account.GetHashCode() ||
                    x.ID == AcGroupHeadValuesEnum.Current_Liabilities.GetHashCode() ||
                    x.ID == AcGroupHeadValuesEnum.Loans_Liabilities.GetHashCode())
                {
                    x.Name += " (Negative)";
                }
                return x;
            }).ToList();

            return list_result;
        }

        /// <summary>
        /// Rows for the liabilities side: heads with a credit balance, the net profit, plus a
        /// balancing row when opening balances leave debits ahead of credits.
        /// </summary>
        private static List<ReportBalance_this_D> GetLiabilitiesCrAmountsBase(List<AVT_DataModel> DataList, DateTime _ToDate)
        {
            // Head rows come first, then the profit row, then the opening-difference row;
            // Get_Liabilities_CrAmounts keeps this order when it expands the heads.
            List<ReportBalance_this_D> reportBalances = new List<ReportBalance_this_D>();

            reportBalances.AddRange(LiabilitiesListData(DataList, _ToDate));


            DateTime startDate = LogginInformation.CompanayInfo.BooksStartingDate;
            // The profit and loss figures are computed from the books' start date to _ToDate.
            // GetAssetsDrAmountsBase repeats the same call, so a full sheet computes them twice.
            List<ReportBalance_this_D> PL_reportBalances = BusinessLogic_Library.TablesLogic.ProfitLoss_ReportService.GetReportingBalances_ProfitLoss(DataList, startDate, _ToDate);

            // The row with ID 12 is counted with the purchase and expense heads, as a debit-side
            // amount.
            List<ReportBalance_this_D> listOfDebitsonly_PlBalance = (from x in PL_reportBalances
                                                       where x.ID == AcGroupHeadValuesEnum.Purchase_Account.GetHashCode() ||
                                                                x.ID == AcGroupHeadValuesEnum.Direct_Expenses.GetHashCode() ||
                                                                x.ID == AcGroupHeadValuesEnum.Indirect_Expenses.GetHashCode() ||
                                                                x.ID == 12
                                                                select x).ToList();

            
            List<ReportBalance_this_D> listOfCreditonly_PlBalance = (from x in PL_reportBalances
                                                                 where x.ID == AcGroupHeadValuesEnum.Sales_Account.GetHashCode() ||
                                                                    x.ID == AcGroupHeadValuesEnum.Direct_Income.GetHashCode() ||
                                                                    x.ID == AcGroupHeadValuesEnum.Indirect_Income.GetHashCode() 
                                                                    select x).ToList();
            // The row with ID 13, when present, is counted on the credit side. If its Credit is 0,
            // its Debit and Credit are swapped first, so Debit 1500 / Credit 0 becomes Credit 1500
            // / Debit 0 and adds +1500 to the credit-side total. The swap changes the object held
            // in PL_reportBalances.
            ReportBalance_this_D objPl_Balance = PL_reportBalances.Find(x => x.ID == 13);
            if(objPl_Balance != null)
            {
                if (objPl_Balance.Credit == 0)
                {
                    var DebitAmt = objPl_Balance.Debit;
                    var CreditAmt = objPl_Balance.Credit;
                    objPl_Balance.Credit = DebitAmt;
                    objPl_Balance.Debit = CreditAmt;
                }
                listOfCreditonly_PlBalance.Add(objPl_Balance);
            }
            // The net of the profit and loss account, worked out as that account works it out: a
            // profit is carried to this side as the "Profit and Loss A/c" row.
            decimal netProfitLoss = Math.Abs(listOfCreditonly_PlBalance.Sum(x => x.Credit - x.Debit)) - Math.Abs(listOfDebitsonly_PlBalance.Sum(x => x.Debit - x.Credit));
            // Each side's sum passes through Math.Abs before the subtraction. For example,
            // credit-side 10000 minus debit-side 6000 gives 4000, and this side gets a row with
            // Credit and Balance 4000. A result of 0 or less adds no row here;
            // GetAssetsDrAmountsBase shows the loss instead.
            if (netProfitLoss > 0)
                reportBalances.Add(new ReportBalance_this_D { ID = ProfitLoss_ReportService.ProfitLossID, Name = ProfitLoss_ReportService.ProfitLossName, Credit = Math.Round(netProfitLoss, 2), Balance = Math.Round(netProfitLoss, 2) });

            // Calculate the difference in Opening Balances
            var sumOfOpeningBalance_Debit = LogginInformation.LedgerList.Sum(x => x.DebitAmount);
            // These are the ledger master amounts summed across every ledger in LedgerList, not
            // voucher entries, and they are not limited by _ToDate.
            var sumOfOpeningBalance_Credit = LogginInformation.LedgerList.Sum(x => x.CreditAmount);
            var diffOB = sumOfOpeningBalance_Debit - sumOfOpeningBalance_Credit;

            // When the ledger debits exceed the credits, this side gets a balancing row with ID
            // 19. For example, 50000 debit against 48000 credit gives Debit 2000 and Balance 2000.
            // Equal totals add no row on either side.
            if (diffOB > 0)
            {
                ReportBalance_this_D diffOBBalance = new ReportBalance_this_D
                {
                    ID = 19,
                    Name = "Diff. in Opening Balances",
                    Debit = Math.Abs(diffOB),
                    Credit = 0,
                    Balance = Math.Abs(diffOB)
                };
                reportBalances.Add(diffOBBalance);
            }

            return reportBalances;
        }

        /// <summary>
        /// Rows for the assets side: heads with a debit balance, the net loss, plus a balancing row
        /// when opening balance credits exceed debits.
        /// </summary>
        private static List<ReportBalance_this_D> GetAssetsDrAmountsBase(List<AVT_DataModel> DataList, DateTime _ToDate)
        {
            // Built the same way as GetLiabilitiesCrAmountsBase, with the sign tests reversed, so
            // that each amount lands on exactly one of the two sides.
            List<ReportBalance_this_D> reportBalances = new List<ReportBalance_this_D>();

            reportBalances.AddRange(AssetsListData(DataList, _ToDate));


            DateTime startDate = LogginInformation.CompanayInfo.BooksStartingDate;
            List<ReportBalance_this_D> PL_reportBalances = BusinessLogic_Library.TablesLogic.ProfitLoss_ReportService.GetReportingBalances_ProfitLoss(DataList, startDate, _ToDate);

            List<ReportBalance_this_D> listOfDebitsonly_PlBalance = (from x in PL_reportBalances
                                                                     where x.ID == AcGroupHeadValuesEnum.Purchase_Account.GetHashCode() ||
                                                                            x.ID == AcGroupHeadValuesEnum.Direct_Expenses.GetHashCode() ||
                                                                            x.ID == AcGroupHeadValuesEnum.Indirect_Expenses.GetHashCode() ||
                                                                            x.ID == 12
                                                                     select x).ToList();


            List<ReportBalance_this_D> listOfCreditonly_PlBalance = (from x in PL_reportBalances
                                                                     where x.ID == AcGroupHeadValuesEnum.Sales_Account.GetHashCode() ||
                                                                        x.ID == AcGroupHeadValuesEnum.Direct_Income.GetHashCode() ||
                                                                        x.ID == AcGroupHeadValuesEnum.Indirect_Income.GetHashCode()
                                                                     select x).ToList();
            ReportBalance_this_D objPl_Balance = PL_reportBalances.Find(x => x.ID == 13);
            if (objPl_Balance != null)
            {
                if (objPl_Balance.Credit == 0)
                {
                    var DebitAmt = objPl_Balance.Debit;
                    var CreditAmt = objPl_Balance.Credit;
                    objPl_Balance.Credit = DebitAmt;
                    objPl_Balance.Debit = CreditAmt;
                }
                listOfCreditonly_PlBalance.Add(objPl_Balance);
            }
            // A loss of the profit and loss account is carried to this side.
            decimal netProfitLoss = Math.Abs(listOfCreditonly_PlBalance.Sum(x => x.Credit - x.Debit)) - Math.Abs(listOfDebitsonly_PlBalance.Sum(x => x.Debit - x.Credit));
            // For example, credit-side 10000 minus debit-side 12000 gives -2000, and this side
            // gets the profit and loss row with Debit and Balance 2000.
            if (netProfitLoss < 0)
                reportBalances.Add(new ReportBalance_this_D { ID = ProfitLoss_ReportService.ProfitLossID, Name = ProfitLoss_ReportService.ProfitLossName, Debit = Math.Round(-netProfitLoss, 2), Balance = Math.Round(-netProfitLoss, 2) });

            // Calculate the difference in Opening Balances
            var sumOfOpeningBalance_Debit = LogginInformation.LedgerList.Sum(x => x.DebitAmount);
            var sumOfOpeningBalance_Credit = LogginInformation.LedgerList.Sum(x => x.CreditAmount);
            var diffOB = sumOfOpeningBalance_Debit - sumOfOpeningBalance_Credit;

            // Here the ledger credits exceed the debits. For example, 48000 debit against 50000
            // credit gives a row with ID 19, Credit 2000 and Balance 2000.
            if (diffOB < 0)
            {
                ReportBalance_this_D diffOBBalance = new ReportBalance_this_D
                {
                    ID = 19,
                    Name = "Diff. in Opening Balances",
                    Debit = 0,
                    Credit = Math.Abs(diffOB),
                    Balance = Math.Abs(diffOB)
                };
                reportBalances.Add(diffOBBalance);
            }

            return reportBalances;
        }
        

        #region Balance_Sheet

        /// <summary>
        /// Keeps every Depth 0 row; deeper rows are kept only as the flags allow. With both flags
        /// false the result holds only the top-level rows. Null or empty input returns a new empty
        /// list, never null.
        /// </summary>
        private static List<ReportBalance_this_D> FilterData(
    List<ReportBalance_this_D> data,
    bool Isgroup,
    bool Isledger)
        {
            if (data == null || data.Count == 0)
                return new List<ReportBalance_this_D>();

            List<ReportBalance_this_D> filteredList = new List<ReportBalance_this_D>();

            foreach (var item in data)
            {
                // The head rows added by the Get_* methods never set Depth. Rows built by the
                // hierarchy methods start at Depth 1, because GetGroupChildrenRecursive passes
                // level 1 by default.
                if (item.Depth == 0)
                {
                    // Always include parent nodes
                    filteredList.Add(item);
                }
                else
                {
                    // A row is tested as a group before it is tested as a ledger, so a row flagged
                    // both ways is kept when Isgroup is true even if Isledger is false.
                    if (Isgroup && item.Depth > 0 && item.IsGroup)
                    {
                        filteredList.Add(item);
                    }
                    else if (Isledger && item.IsLedger)
                    {
                        filteredList.Add(item);
                    }
                }
            }

            return filteredList;
        }


        /// <summary>
        /// Finds the top-level groups (ParentID 0) that belong to groupHeadID and builds each one's
        /// subtree. Natures other than Assets and Liabilities return an empty list. Each subtree is
        /// appended in the order AcGroupforLedgerList holds the groups.
        /// </summary>
        private static List<ReportBalance_this_D> GetGroupChildrenRecursive(
    int groupHeadID,
    List<AVT_DataModel> dataList,
    DateTime toDate,
    AcNatureValuesEnum natureType, bool Isledegr,
    int level = 1) // level = depth of nesting
        {
            List<ReportBalance_this_D> result = new List<ReportBalance_this_D>();

            // Get ALL parent groups with the given GroupHeadID and ParentID = 0
            List<AcGroupforLedger_D> parentGroups = LogginInformation.AcGroupforLedgerList
                .Where(g => g.AcGroupHeadID == groupHeadID && g.ParentID == 0)
                .ToList();

            // The builders also check each group's own nature, so a top group of the other nature
            // under the same head contributes nothing.
            if (natureType == AcNatureValuesEnum.Liabilities)
            {
                foreach (var parentGroup in parentGroups)
                {
                    var filtered = BuildLiabilitiesHierarchyRecursive(parentGroup.ID, dataList, toDate, Isledegr, level);
                    if (filtered.Any())
                        result.AddRange(filtered);
                }
            }
            else if (natureType == AcNatureValuesEnum.Assets)
            {
                foreach (var parentGroup in parentGroups)
                {
                    var filtered = BuildAssetsHierarchyRecursive(parentGroup.ID, dataList, toDate, Isledegr, level);
                    if (filtered.Any())
                        result.AddRange(filtered);
                }
            }

            return result;
        }

        /// <summary>
        /// Returns this group's rows in this order: its group row (only when its total is
        /// non-zero), then each child group's rows recursively, then its own ledger rows. It
        /// recurses through ParentID links, so those links must not form a cycle, or the recursion
        /// never ends.
        /// </summary>
        private static List<ReportBalance_this_D> BuildAssetsHierarchyRecursive(
       int parentGroupID,
       List<AVT_DataModel> dataList,
       DateTime toDate, bool isledegr,
       int level)
        {
            List<ReportBalance_this_D> result = new List<ReportBalance_this_D>();

            // Get Parent Group Info
            var parentNode = LogginInformation.AcGroupforLedgerList
                .FirstOrDefault(g => g.ID == parentGroupID);

            // A missing group or one that is not of Assets nature yields no rows and adds nothing
            // to its parent's total.
            if (parentNode == null || parentNode.AcNatureID != (int)AcNatureValuesEnum.Assets)
                return result;

            decimal parentTotal = 0;

            // Step 1: Collect child items (Ledgers)

            List<ReportBalance_this_D> ledgerItems = new List<ReportBalance_this_D>();
            // Only ledgers sitting directly in this group are taken; ledgers of subgroups are
            // picked up by the recursive call for each subgroup.
            var ledgers = LogginInformation.LedgerList
                .Where(l => l.AcGroupforLedgerID == parentGroupID)
                .ToList();

            foreach (var ledger in ledgers)
            {
                // Vouchers are filtered by date here for each ledger, so dataList may contain
                // entries after toDate. A stock ledger stands at its closing stock, as the
                // Current_Assets head takes it, not at its own entries.
                var ledgerData = (ledger.AcGroupID == AcGroupEnumValues.StocK.GetHashCode() ? AvtDataModel_Service.ClosingStockValues(toDate) : dataList).Where(x => x.LedgerID == ledger.ID && x.VoucherDate <= toDate).ToList();

                // Net is debit minus credit. For example, 700 debit and 1000 credit gives -300,
                // which becomes a row with Debit 0, Credit 300 and ChildBalance -300.
                decimal debitTotal = ledgerData.Sum(x => x.DebitAmount);
                decimal creditTotal = ledgerData.Sum(x => x.CreditAmount);
                decimal netBalance = debitTotal - creditTotal;

                // Ledgers that net to zero are skipped entirely, so they neither show nor affect
                // the total.
                if (netBalance != 0)
                {
                    // With isledegr false, a ledger row is added only when the ledger's
                    // AcGroupHeadID equals this group's ID; otherwise the amount still reaches
                    // parentTotal with no row.
                    if (isledegr)
                    {
                        ledgerItems.Add(new ReportBalance_this_D
                        {
                            ID = ledger.ID,
                            Name = new string(' ', level * 5) + "   " + ledger.LedgerName,
                            Debit = netBalance > 0 ? Math.Abs(netBalance) : 0,
                            Credit = netBalance < 0 ? Math.Abs(netBalance) : 0,
                            ChildBalance = netBalance,
                            Depth = level,
                            IsLedger = true,
                        });
                    }
                    else
                    {
                        if (ledger.AcGroupHeadID == parentGroupID)
                        {
                            ledgerItems.Add(new ReportBalance_this_D
                            {
                                ID = ledger.ID,
                                Name = new string(' ', level * 5) + "   " + ledger.LedgerName,
                                Debit = netBalance > 0 ? Math.Abs(netBalance) : 0,
                                Credit = netBalance < 0 ? Math.Abs(netBalance) : 0,
                                ChildBalance = netBalance,
                                Depth = level,
                                IsLedger = true,
                            });
                        }
                    }



                    // The total counts every non-zero ledger, whether or not its row was added
                    // above.
                    parentTotal += netBalance; // Include ledgers in parent total
                }
            }

            // Step 2: Process child groups
            var childGroups = LogginInformation.AcGroupforLedgerList
                .Where(g => g.ParentID == parentGroupID)
                .ToList();
            List<ReportBalance_this_D> innerGroups = new List<ReportBalance_this_D>();

            foreach (var childGroup in childGroups)
            {
                // The child call returns the whole subtree. Only the child's own group row, the
                // one at Depth level + 1, is summed, because its ChildBalance already includes the
                // deeper levels. For example, a child holding 200 in ledgers plus a grandchild of
                // 300 reports 500 once, not 800.
                var childItems = BuildAssetsHierarchyRecursive(childGroup.ID, dataList, toDate, isledegr, level + 1);

                // Sum child group's total balance
                decimal childGroupTotal = childItems.Where(x => x.IsGroup && x.Depth == level + 1).Sum(x => x.ChildBalance);

                // Add this child group's balance to parent total
                parentTotal += childGroupTotal;

                // Store child group & ledger items separately
                innerGroups.AddRange(childItems);
            }

            // Step 3: Add parent group item (Only if it has any valid children)
            if (parentTotal != 0)
            {
                // Group rows carry only ChildBalance; Debit and Credit are left unset. Names are
                // indented by level: at level 1 a group gets 4 leading spaces and a ledger 8, and
                // at level 2 a group gets 6 and a ledger 13.
                result.Add(new ReportBalance_this_D
                {
                    ID = parentNode.ID,
                    Name = new string(' ', level * 2) + "  " + parentNode.AcGroupforLedgerName,
                    ChildBalance = parentTotal,
                    Depth = level,
                    IsGroup = true,
                });
            }

            // Step 4: Add child groups first, then ledgers inside each group
            result.AddRange(innerGroups); // Add child groups first
            // When children cancel out, for example +100 and -100, this group gets no row of its
            // own, but its children's rows are still returned.
            result.AddRange(ledgerItems); // Then add ledger items inside the group

            return result;


        }

        /// <summary>
        /// Identical to BuildAssetsHierarchyRecursive except that it requires Liabilities nature
        /// and reads every ledger's entries from dataList, with no closing-stock substitution.
        /// </summary>
        private static List<ReportBalance_this_D> BuildLiabilitiesHierarchyRecursive(
int parentGroupID,
List<AVT_DataModel> dataList,
DateTime toDate,
bool isledger,
int level)
        {
            List<ReportBalance_this_D> ledgersAndSubGroups = new List<ReportBalance_this_D>();

            // Get Parent Group Info
            var parentNode = LogginInformation.AcGroupforLedgerList
                .FirstOrDefault(g => g.ID == parentGroupID);

            // A missing group, or one that is not of Liabilities nature, returns an empty list and
            // adds 0 to the parent.
            if (parentNode == null || parentNode.AcNatureID != (int)AcNatureValuesEnum.Liabilities)
                return ledgersAndSubGroups;

            decimal parentTotal = 0;

            // Step 1: Collect child items (Ledgers)
            List<ReportBalance_this_D> ledgerItems = new List<ReportBalance_this_D>();
            var ledgers = LogginInformation.LedgerList
                .Where(l => l.AcGroupforLedgerID == parentGroupID)
                .ToList();

            foreach (var ledger in ledgers)
            {
                // Entries after toDate are dropped here per ledger, so dataList need not be
                // pre-filtered.
                var ledgerData = dataList.Where(x => x.LedgerID == ledger.ID && x.VoucherDate <= toDate).ToList();

                decimal debitTotal = ledgerData.Sum(x => x.DebitAmount);
                decimal creditTotal = ledgerData.Sum(x => x.CreditAmount);
                decimal netBalance = debitTotal - creditTotal;

                // A ledger netting to zero gives no row and no contribution to the total.
                if (netBalance != 0)
                {
                    if (isledger)
                    {
                        ledgerItems.Add(new ReportBalance_this_D
                        {
                            ID = ledger.ID,
                            Name = new string(' ', level * 5) + "   " + ledger.LedgerName,
                            Debit = netBalance > 0 ? Math.Abs(netBalance) : 0,
                            Credit = netBalance < 0 ? Math.Abs(netBalance) : 0,
                            ChildBalance = netBalance,
                            Depth = level,
                            IsLedger = true,
                        });
                    }
                    else if (ledger.AcGroupHeadID == parentGroupID)
                    {
                        ledgerItems.Add(new ReportBalance_this_D
                        {
                            ID = ledger.ID,
                            Name = new string(' ', level * 5) + "   " + ledger.LedgerName,
                            Debit = netBalance > 0 ? Math.Abs(netBalance) : 0,
                            Credit = netBalance < 0 ? Math.Abs(netBalance) : 0,
                            ChildBalance = netBalance,
                            Depth = level,
                            IsLedger = true,
                        });
                    }

                    // The total counts every non-zero ledger, whether or not a row was added for
                    // it.
                    parentTotal += netBalance; // Include ledgers in parent total
                }
            }

            // Step 2: Process child groups
            var childGroups = LogginInformation.AcGroupforLedgerList
                .Where(g => g.ParentID == parentGroupID)
                .ToList();
            List<ReportBalance_this_D> innerGroups = new List<ReportBalance_this_D>();

            foreach (var childGroup in childGroups)
            {
                // As in the assets builder, only the child's top row (Depth level + 1) is summed,
                // so deeper totals are not counted twice.
                var childItems = BuildLiabilitiesHierarchyRecursive(childGroup.ID, dataList, toDate, isledger, level + 1);

                // Sum child group's total balance
                decimal childGroupTotal = childItems.Where(x => x.IsGroup && x.Depth == level + 1).Sum(x => x.ChildBalance);

                // Add this child group's balance to parent total
                parentTotal += childGroupTotal;

                // Store child group & ledger items separately
                innerGroups.AddRange(childItems);
            }

            // Step 3: Add parent group item (Only if it has any valid children)
            if (parentTotal != 0)
            {
                // This group row holds only ChildBalance and is omitted when the total is zero.
                ledgersAndSubGroups.Add(new ReportBalance_this_D
                {
                    ID = parentNode.ID,
                    Name = new string(' ', level * 2) + "  " + parentNode.AcGroupforLedgerName,
                    ChildBalance = parentTotal,
                    Depth = level,
                    IsGroup = true,
                });
            }

            // Step 4: Add child groups first, then ledgers inside each group
            ledgersAndSubGroups.AddRange(innerGroups); // Add child groups first
            ledgersAndSubGroups.AddRange(ledgerItems); // Then add ledger items inside the group

            return ledgersAndSubGroups;
        }

        /// <summary>
        /// Assets-side report: each Base row becomes a top-level group row, followed by its nested
        /// rows for heads with ID up to 11. The result is then trimmed. IsDetailed keeps groups and
        /// ledgers; Isledger alone keeps ledgers only; neither flag keeps just the top-level rows.
        /// Isledger is also passed down, where it decides which ledger rows the builders create at
        /// all.
        /// </summary>
        public static List<ReportBalance_this_D> Get_Assets_DrAmounts(
    List<AVT_DataModel> DataList,
    DateTime toDate, bool IsDetailed, bool Isledger)
        {
            List<ReportBalance_this_D> reportBalances = GetAssetsDrAmountsBase(DataList, toDate);

            List<ReportBalance_this_D> result = new List<ReportBalance_this_D>();

            foreach (var head in reportBalances)
            {
                // This marks the Base row objects in place. They are fresh for each call, because
                // the Base method builds new rows every time.
                head.IsGroup = true; // Mark as parent

                result.Add(head); // Add parent

                // Rows above 11, such as the row with ID 19, are shown without children.
                if (head.ID <= 11)
                {
                    // A nested group that repeats the head's ID, or a row with its name, is
                    // dropped, so the head is not listed twice. A ledger's ID is no group's ID.
                    var children = GetGroupChildrenRecursive(head.ID, DataList, toDate, AcNatureValuesEnum.Assets, Isledger)
                        .Where(x => (x.IsLedger || x.ID != head.ID) && x.Name != head.Name);

                    // Children are built from the full DataList, so a head listed on this side may
                    // carry child rows whose own balances are credit-heavy.
                    if (children.Any())
                        result.AddRange(children); // Add children only if found
                }

            }
            bool groups = false;
            bool ledgers = false;

            // IsDetailed takes precedence, so IsDetailed with Isledger false still keeps ledger
            // rows, but the builders will have created only the ledgers that pass their
            // AcGroupHeadID test.
            if (IsDetailed)
            {
                groups = true;
                ledgers = true;
            }
            else if (Isledger)
            {
                groups = false;
                ledgers = true;
            }

            return FilterData(result, groups, ledgers);
        }

        /// <summary>
        /// Liabilities-side counterpart of Get_Assets_DrAmounts, with the same expansion and the
        /// same flag handling, over the rows from GetLiabilitiesCrAmountsBase.
        /// </summary>
        public static List<ReportBalance_this_D> Get_Liabilities_CrAmounts(
    List<AVT_DataModel> DataList,
    DateTime toDate, bool IsDetailed, bool Isledger)
        {
            List<ReportBalance_this_D> reportBalances = GetLiabilitiesCrAmountsBase(DataList, toDate);

            List<ReportBalance_this_D> result = new List<ReportBalance_this_D>();

            foreach (var head in reportBalances)
            {
                head.IsGroup = true; // Mark as parent

                result.Add(head); // Add parent
                // The same name and ID filter as on the assets side keeps the head from being
                // listed again among its own children.
                if (head.ID <= 11)
                {
                    var children = GetGroupChildrenRecursive(head.ID, DataList, toDate, AcNatureValuesEnum.Liabilities, Isledger)
                        .Where(x => (x.IsLedger || x.ID != head.ID) && x.Name != head.Name);

                    if (children.Any())
                        result.AddRange(children); // Add children only if found
                }

            }
            bool groups = false;
            bool ledgers = false;
            if(IsDetailed)
            {
                groups = true; ledgers = true;
            }
            else if (Isledger)
            {
                groups = false; ledgers = true;
            }
            return FilterData(result, groups, ledgers);
        }

        /// <summary>
        /// Resolves a group head to its groups for ledgers in two steps. It reads the AcGroup table
        /// for entries under the head, then keeps the AcGroupforLedger entries whose AcGroupID
        /// points to one of those. AcGroup_Service.ReadData is called on every use.
        /// </summary>
        private static List<AcGroupforLedger_D> AcgroupforledgerIDs_List_MatchBy_GroupHeadID(int AcGroupHeadID)
        {
            List<AcGroup_D> AcGroupHeadDet = AcGroup_Service.ReadData();
            List<AcGroupforLedger_D> objAcGroupforLedgerList = LogginInformation.AcGroupforLedgerList;
            List<AcGroup_D> resultAcGroup = (from a1 in AcGroupHeadDet
                                              where a1.AcGroupHeadID == AcGroupHeadID
                                              select a1).ToList();
            return (from a2 in objAcGroupforLedgerList
                        join a3 in resultAcGroup on a2.AcGroupID equals a3.ID
                        select a2).ToList<AcGroupforLedger_D>();

        }
        /// <summary>
        /// Returns one summary row per group in AcgroupforledgerList, holding the group's own
        /// entries plus those of the groups FindAll_ChildNodes returns for it. First every group
        /// with entries is totalled. Then those totals are rolled up in the sorted order of the
        /// given list, and zero balances are dropped.
        /// </summary>
        private static List<ReportBalancesBreakup_D> GetGroupsSumData(List<AVT_DataModel> Datalist,List<AcGroupforLedger_D> AcgroupforledgerList)
        {

            List<ReportBalancesBreakup_D> listBreakUpData =  new List<ReportBalancesBreakup_D>();

            List<Ledger_D> ledgerlist = LogginInformation.LedgerList;

            // Step one totals all groups with ID above 0, not just the ones asked for; the
            // requested list is applied in the roll-up loop.
            var allGroupsforLedger = LogginInformation.AcGroupforLedgerList.Where(x => x.ID > 0);

            // Entries are chained through two inner joins, entry to ledger and ledger to group,
            // then grouped by the (ID, Name) tuple and ordered by ID and then name. Entries whose
            // ledger or group is not found are dropped.
            var groups_Balances = (from newgroup in
                                       (from a in
                                            ((from i in Datalist
                                              join ledger in ledgerlist on i.LedgerID equals ledger.ID
                                              select new
                                              {
                                                  i = i,
                                                  ledger = ledger,
                                              })
                                            .Join(
                                            allGroupsforLedger,
                                         a => a.ledger.AcGroupforLedgerID,
                                         acgroup => acgroup.ID,
                                         (a, acgroup) => new
                                         {
                                             a = a,
                                             acgroup = acgroup
                                         }

                                        ))
                                        group a.a.i by (ID: a.acgroup.ID, Name: a.acgroup.AcGroupforLedgerName))


                                   orderby newgroup.Key
                                   select new
                                   {
                                       Values = newgroup.Key,
                                       DrAmt = newgroup.Sum(x => x.DebitAmount),
                                       CrAmt = newgroup.Sum(x => x.CreditAmount),
                                   });


            foreach (var item in groups_Balances)
            {

                ReportBalancesBreakup_D balances = new ReportBalancesBreakup_D()
                {
                    ID = item.Values.ID,
                    Name = item.Values.Name,
                    Debit = item.DrAmt,
                    Credit = item.CrAmt,
                    ISGroup = true,
                    ISLedger = false,

                };
                // Groups whose entries net to zero are left out here, so they add nothing to any
                // roll-up below.
                balances.Balance = balances.Debit - balances.Credit;
                if (balances.Balance != 0)
                    listBreakUpData.Add(balances);
            }

            List<ReportBalancesBreakup_D> listBreakupvaluesWhichnotRepeatFurther = new List<ReportBalancesBreakup_D>();
            // The roll-up order matters. A group processed earlier absorbs and removes the rows of
            // its child nodes, so a group processed later cannot count those rows again.
            AcgroupforledgerList = UtilityMethods_BAL.GetSortedList_ByIntegerValue(AcgroupforledgerList, Utility.SortOrder.ASC);
            foreach (var item in AcgroupforledgerList)
            {
                // FindAll_ChildNodes is called once per requested group, and its result is used
                // only to match IDs against the step-one totals.
                List<AcGroupforLedger_D> childData = AcGroupforLedger_Service.FindAll_ChildNodes(item.ID);

                List<ReportBalancesBreakup_D> matchedData = new List<ReportBalancesBreakup_D>();
                if (childData.Count > 0)
                {
                    var childsumMatchedData = (from i in listBreakUpData
                                             join b in childData on i.ID equals b.ID
                                             select i).ToList();

                    matchedData.AddRange(childsumMatchedData);
                }

                // The group's own total row is matched by ID and, unlike the child rows, is not
                // removed from listBreakUpData.
                var result_Agroupsum = (from x in listBreakUpData
                     where x.ID == item.ID
                     select x).ToList();
                
                // For example, a group with its own 1000 debit and a child group with 400 credit
                // gives Debit 1000, Credit 400 and Balance 600.
                var DrAmt = result_Agroupsum.Sum(x => x.Debit)  + matchedData.Sum(x => x.Debit);
                var CrAmt = result_Agroupsum.Sum(x => x.Credit)   + matchedData.Sum(x => x.Credit);


                ReportBalancesBreakup_D balances = new ReportBalancesBreakup_D()
                {
                    ID = item.ID,
                    Name = item.AcGroupforLedgerName,
                    Debit = DrAmt,
                    Credit = CrAmt,
                    ISGroup = true,
                    ISLedger = false,

                };

                balances.Balance = balances.Debit - balances.Credit;
                if (balances.Balance != 0)
                    listBreakupvaluesWhichnotRepeatFurther.Add(balances);
                                
                // Removing the matched child rows means that if a child group is itself in the
                // list later, it finds no own total left and usually nets to zero and is dropped.
                // Each amount is therefore shown once.
                foreach (var temp_item in matchedData)
                {
                    listBreakUpData.Remove(temp_item);
                }
            }
            return listBreakupvaluesWhichnotRepeatFurther;
        }

        /// <summary>
        /// Lists ledgers one by one, but only ledgers sitting directly in one of the given groups.
        /// Entries are summed per ledger and ordered by ledger ID. A ledger is kept only when its
        /// balance is non-zero and it is found in LedgerList with an ID above 0.
        /// </summary>
        private static List<ReportBalancesBreakup_D> GetSinglesSumData(List<AVT_DataModel> Datalist, List<AcGroupforLedger_D> AcgroupforledgerList)
        {
            List<ReportBalancesBreakup_D> listBreakUpData = new List<ReportBalancesBreakup_D>();

            List<Ledger_D> ledgerlist = LogginInformation.LedgerList;
            // The join to AcgroupforledgerList acts as a filter: entries of ledgers in any other
            // group are dropped.
            var groups_Balances = (from newgroup in
                                          (from a in
                                               ((from i in Datalist
                                                 join ledger in ledgerlist on i.LedgerID equals ledger.ID
                                                 select new
                                                 {
                                                     i = i,
                                                     ledger = ledger,
                                                 })
                                            .Join(
                                               AcgroupforledgerList,
                                            a => a.ledger.AcGroupforLedgerID,
                                            acgroup => acgroup.ID,
                                            (a, acgroup) => new
                                            {
                                                a = a,
                                                acgroup = acgroup
                                            }

                                           ))
                                           group a.a.i by a.a.i.LedgerID)


                                      orderby newgroup.Key
                                      select new
                                      {
                                          Key = newgroup.Key,
                                          Debit = newgroup.Sum(x => x.DebitAmount),
                                          Credit = newgroup.Sum(x => x.CreditAmount),
                                      }).ToList();


            List<Ledger_D> ListOfAllLedgers = (from i in LogginInformation.LedgerList
                                               where i.ID > 0
                                               select i).ToList();
            foreach (var item in groups_Balances)
            {

                ReportBalancesBreakup_D balances = new ReportBalancesBreakup_D()
                {
                    ID = item.Key,
                    Debit = item.Debit,
                    Credit = item.Credit,
                    ISGroup = false,
                    ISLedger = true,

                };
                balances.Balance = balances.Debit - balances.Credit;

                // A ledger netting to zero is omitted before its name is looked up.
                if (balances.Balance != 0)
                {
                    var ListOfLedger = ListOfAllLedgers.Find(x=>x.ID==item.Key);

                    // Unlike GetSinglesSumDataByID, a row whose ledger cannot be found here is
                    // dropped rather than kept without a name.
                    if(ListOfLedger != null && ListOfLedger.ID >0)
                    {
                        balances.Name = ListOfLedger.LedgerName;

                        listBreakUpData.Add(balances);
                    }
                }

            }
            return listBreakUpData;
        }


        /// <summary>
        /// Breaks one of five balance-sheet heads into rows. The head's groups split at the
        /// AcGroupforLedgerEnum_DefaultValues.StocK value: groups with a larger ID are shown as
        /// rolled-up group totals, and groups at or below it have their ledgers listed
        /// individually. Any other head value returns an empty list.
        /// </summary>
        private static List<ReportBalancesBreakup_D> GetAllDataDetail(AcGroupHeadValuesEnum value, List<AVT_DataModel> Datalist)
        {
            List<ReportBalancesBreakup_D> listBreakUpData = new List<ReportBalancesBreakup_D>();

            List<Ledger_D> ledgerlist = LogginInformation.LedgerList;

            #region "Mathing the breakup levels"

            switch (value)
            {
                case AcGroupHeadValuesEnum.Capital_Account:
                    // Only entries of ledgers whose AcGroupHeadID is this head are passed on, so
                    // both helpers see just this head's amounts.
                    var capital_DetData = (from i in Datalist
                                           join ledger in ledgerlist on i.LedgerID equals ledger.ID
                                           where ledger.AcGroupHeadID == AcGroupHeadValuesEnum.Capital_Account.GetHashCode()
                                           select i).ToList();


                    var AcGroupheadIds_Primary_and_Reserves_Surplus = AcgroupforledgerIDs_List_MatchBy_GroupHeadID(AcGroupHeadValuesEnum.Capital_Account.GetHashCode());

                    // The same ID split is used in every case below: a larger ID goes to
                    // GetGroupsSumData, and an ID at or below the value goes to GetSinglesSumData.
                    var primaryGroup = (from x in AcGroupheadIds_Primary_and_Reserves_Surplus
                                        where x.ID > AcGroupforLedgerEnum_DefaultValues.StocK.GetHashCode()
                                        select x).ToList();

                    var singleLedger = (from x in AcGroupheadIds_Primary_and_Reserves_Surplus
                                        where x.ID <= AcGroupforLedgerEnum_DefaultValues.StocK.GetHashCode()
                                        select x).ToList();


                    // Group totals come first, then the individual ledgers.
                    listBreakUpData.AddRange(GetGroupsSumData(capital_DetData, primaryGroup));
                    listBreakUpData.AddRange(GetSinglesSumData(capital_DetData, singleLedger));
                    break;

                case AcGroupHeadValuesEnum.Current_Assets:
                    // Stock-group ledgers are excluded from Current_Assets, because
                    // GetAllDataBreakup_GroupHead appends the closing stock as a separate row.
                    var Current_Assets_detData = (from i in Datalist
                                                  join ledger in ledgerlist on i.LedgerID equals ledger.ID
                                                  where ledger.AcGroupHeadID == AcGroupHeadValuesEnum.Current_Assets.GetHashCode()
                                                  && ledger.AcGroupID != AcGroupEnumValues.StocK.GetHashCode()
                                                  select i).ToList();

                    var AcGroupheadIds_CurrentAssets = AcgroupforledgerIDs_List_MatchBy_GroupHeadID(AcGroupHeadValuesEnum.Current_Assets.GetHashCode());

                    var currentAssets_primaryGroup = (from x in AcGroupheadIds_CurrentAssets
                                                      where x.ID > AcGroupforLedgerEnum_DefaultValues.StocK.GetHashCode()
                                                      select x).ToList();

                    var currentAssets_singleLedger = (from x in AcGroupheadIds_CurrentAssets
                                                      where x.ID <= AcGroupforLedgerEnum_DefaultValues.StocK.GetHashCode()
                                                      select x).ToList();


                    listBreakUpData.AddRange(GetGroupsSumData(Current_Assets_detData, currentAssets_primaryGroup));
                    listBreakUpData.AddRange(GetSinglesSumData(Current_Assets_detData, currentAssets_singleLedger));
                    break;
                case AcGroupHeadValuesEnum.Current_Liabilities:
                    // Apart from the head, this case and the next two work exactly like
                    // Capital_Account.
                    var Current_Liabilities_detData = (from i in Datalist
                                                       join ledger in ledgerlist on i.LedgerID equals ledger.ID
                                                       where ledger.AcGroupHeadID == AcGroupHeadValuesEnum.Current_Liabilities.GetHashCode()
                                                       select i).ToList();

                    var AcGroupheadIds_CurrentLiabilities = AcgroupforledgerIDs_List_MatchBy_GroupHeadID(AcGroupHeadValuesEnum.Current_Liabilities.GetHashCode());

                    var currentLiabilities_primaryGroup = (from x in AcGroupheadIds_CurrentLiabilities
                                                           where x.ID > AcGroupforLedgerEnum_DefaultValues.StocK.GetHashCode()
                                                           select x).ToList();

                    var currentLiabilities_singleLedger = (from x in AcGroupheadIds_CurrentLiabilities
                                                           where x.ID <= AcGroupforLedgerEnum_DefaultValues.StocK.GetHashCode()
                                                           select x).ToList();


                    listBreakUpData.AddRange(GetGroupsSumData(Current_Liabilities_detData, currentLiabilities_primaryGroup));
                    listBreakUpData.AddRange(GetSinglesSumData(Current_Liabilities_detData, currentLiabilities_singleLedger));
                    break;
                case AcGroupHeadValuesEnum.Loans_Liabilities:
                    var Loan_Liabilities_detData = (from i in Datalist
                                                    join ledger in ledgerlist on i.LedgerID equals ledger.ID
                                                    where ledger.AcGroupHeadID == AcGroupHeadValuesEnum.Loans_Liabilities.GetHashCode()
                                                    select i).ToList();

                    var AcGroupheadIds_LoansLiabilities = AcgroupforledgerIDs_List_MatchBy_GroupHeadID(AcGroupHeadValuesEnum.Loans_Liabilities.GetHashCode());

                    var loansAssets_primaryGroup = (from x in AcGroupheadIds_LoansLiabilities
                                                    where x.ID > AcGroupforLedgerEnum_DefaultValues.StocK.GetHashCode()
                                                    select x).ToList();

                    var loansAssets_singleLedger = (from x in AcGroupheadIds_LoansLiabilities
                                                    where x.ID <= AcGroupforLedgerEnum_DefaultValues.StocK.GetHashCode()
                                                    select x).ToList();


                    listBreakUpData.AddRange(GetGroupsSumData(Loan_Liabilities_detData, loansAssets_primaryGroup));
                    listBreakUpData.AddRange(GetSinglesSumData(Loan_Liabilities_detData, loansAssets_singleLedger));
                    break;
                case AcGroupHeadValuesEnum.Fixed_Assets:
                    var Fixed_Assets_detData = (from i in Datalist
                                                join ledger in ledgerlist on i.LedgerID equals ledger.ID
                                                where ledger.AcGroupHeadID == AcGroupHeadValuesEnum.Fixed_Assets.GetHashCode()
                                                select i).ToList();

                    var AcGroupheadIds_FixedAssets = AcgroupforledgerIDs_List_MatchBy_GroupHeadID(AcGroupHeadValuesEnum.Fixed_Assets.GetHashCode());

                    var fixedAssets_primaryGroup = (from x in AcGroupheadIds_FixedAssets
                                                    where x.ID > AcGroupforLedgerEnum_DefaultValues.StocK.GetHashCode()
                                                    select x).ToList();

                    var fixedAssets_singleLedger = (from x in AcGroupheadIds_FixedAssets
                                                    where x.ID <= AcGroupforLedgerEnum_DefaultValues.StocK.GetHashCode()
                                                    select x).ToList();


                    listBreakUpData.AddRange(GetGroupsSumData(Fixed_Assets_detData, fixedAssets_primaryGroup));
                    listBreakUpData.AddRange(GetSinglesSumData(Fixed_Assets_detData, fixedAssets_singleLedger));

                    break;

            }
            #endregion

            return listBreakUpData;
        }

        /// <summary>
        /// Drill-down entry for a group head. Entries after ToDate are dropped, with no raise to
        /// the books' start date. An empty input list, or a head outside the five balance-sheet
        /// heads, returns an empty list.
        /// </summary>
        public static List<ReportBalancesBreakup_D> GetAllDataBreakup_GroupHead(int AcGroupHeadID, List<AVT_DataModel> listDataMain, DateTime FromDate,DateTime ToDate)
        {
            List<ReportBalancesBreakup_D> listBreakUpData = new List<ReportBalancesBreakup_D>();

            if (listDataMain.Count > 0)
            {

                listDataMain = (from x in listDataMain
                                where x.VoucherDate <= ToDate
                                select x).ToList();

                if (AcGroupHeadID == AcGroupHeadValuesEnum.Capital_Account.GetHashCode())
                {
                    listBreakUpData = GetAllDataDetail(AcGroupHeadValuesEnum.Capital_Account, listDataMain);
                }
                else if (AcGroupHeadID == AcGroupHeadValuesEnum.Current_Assets.GetHashCode())
                {
                    listBreakUpData = GetAllDataDetail(AcGroupHeadValuesEnum.Current_Assets, listDataMain);
                    // Current_Assets is the only head that gets a closing stock row, added after
                    // its groups and ledgers.
                    listBreakUpData.AddRange(GetAllClosingStockGroupLedgersValues(ToDate));
                    
                }
                else if (AcGroupHeadID == AcGroupHeadValuesEnum.Current_Liabilities.GetHashCode())
                {
                    listBreakUpData = GetAllDataDetail(AcGroupHeadValuesEnum.Current_Liabilities, listDataMain);
                }
                else if (AcGroupHeadID == AcGroupHeadValuesEnum.Loans_Liabilities.GetHashCode())
                {
                    listBreakUpData = GetAllDataDetail(AcGroupHeadValuesEnum.Loans_Liabilities, listDataMain);
                }
                else if (AcGroupHeadID == AcGroupHeadValuesEnum.Fixed_Assets.GetHashCode())
                {
                    listBreakUpData = GetAllDataDetail(AcGroupHeadValuesEnum.Fixed_Assets, listDataMain);
                }
            }

            return listBreakUpData;
        }

        /// <summary>
        /// Drill-down one level below a group. It gives rolled-up totals for the nodes
        /// GetOnly_ParentNodes picks from the group's child nodes, followed by the ledgers sitting
        /// directly in the group itself. An empty input list returns an empty list.
        /// </summary>
        public static List<ReportBalancesBreakup_D> GetAllDataBreakupChildNodes_ByAcGroupforLedgerID(int AcGroupforledgerParentID, List<AVT_DataModel> listDataMain, DateTime ToDate)
        {
            List<ReportBalancesBreakup_D> listBreakUpData = new List<ReportBalancesBreakup_D>();

            if (listDataMain.Count > 0)
            {

                List<AVT_DataModel> DatalistFilter = (from x in listDataMain
                                where x.VoucherDate <= ToDate
                                select x).ToList();

                // The roll-up helper removes matched child rows as it goes, so nodes deeper than
                // those listed are absorbed into their listed ancestor's total rather than shown
                // separately.
                List<AcGroupforLedger_D> listOfChildNodes = AcGroupforLedger_Service.GetOnly_ParentNodes(AcGroupforLedger_Service.FindAll_ChildNodes(AcGroupforledgerParentID));

                listBreakUpData.AddRange(GetGroupsSumData(DatalistFilter, listOfChildNodes));


                // A one-element list holding just the parent group, so GetSinglesSumData lists
                // only ledgers posted directly to it.
                List<AcGroupforLedger_D> listOfChildNodeLedger = (from x in LogginInformation.AcGroupforLedgerList
                                                                        where x.ID == AcGroupforledgerParentID
                                                                        select x).ToList();


                listBreakUpData.AddRange(GetSinglesSumData(DatalistFilter, listOfChildNodeLedger));



            }

            return listBreakUpData;
        }

        /// <summary>
        /// Lists the ledgers of a single group, summing their entries per ledger in ledger ID order
        /// and keeping non-zero balances.
        /// </summary>
        private static List<ReportBalancesBreakup_D> GetSinglesSumDataByID(List<AVT_DataModel> Datalist, int _AcgroupforledgerID)
        {
            List<ReportBalancesBreakup_D> listBreakUpData = new List<ReportBalancesBreakup_D>();

            List<Ledger_D> ledgerlist = LogginInformation.LedgerList;
            var groups_Balances = (from newgroup in
                                          (from a in
                                               ((from i in Datalist
                                                 join ledger in ledgerlist on i.LedgerID equals ledger.ID
                                                 select new
                                                 {
                                                     i = i,
                                                     ledger = ledger,
                                                 })
                                        .Where(a => a.ledger.AcGroupforLedgerID == _AcgroupforledgerID)
                                         )
                                           group a.i by a.i.LedgerID)


                                      orderby newgroup.Key
                                      select new
                                      {
                                          Key = newgroup.Key,
                                          Debit = newgroup.Sum(x => x.DebitAmount),
                                          Credit = newgroup.Sum(x => x.CreditAmount),
                                      });


            List<Ledger_D> ListOfAllLedgers = LogginInformation.LedgerList;
            foreach (var item in groups_Balances)
            {

                ReportBalancesBreakup_D balances = new ReportBalancesBreakup_D()
                {
                    ID = item.Key,
                    Debit = item.Debit,
                    Credit = item.Credit,
                    ISGroup = false,
                    ISLedger = true,

                };

                // A ledger missing from LedgerList, or found with an ID not above 0, still yields
                // a row, but its Name stays unset.
                var ListOfLedger = ListOfAllLedgers.Find(x => x.ID == item.Key);
                if (ListOfLedger != null && ListOfLedger.ID > 0)
                {
                    balances.Name = ListOfLedger.LedgerName;
                }

                balances.Balance = balances.Debit - balances.Credit;

                if (balances.Balance != 0)
                {
                    listBreakUpData.Add(balances);
                }

            }
            return listBreakUpData;
        }

        /// <summary>
        /// Drill-down to ledgers for one group: entries after ToDate are dropped before summing. An
        /// empty input list returns an empty list.
        /// </summary>
        public static List<ReportBalancesBreakup_D> GetAllLedgersData_AcGroupforLedgerID(int AcGroupforLedegrID, List<AVT_DataModel> listDataMain, DateTime FromDate, DateTime ToDate)
        {
            List<ReportBalancesBreakup_D> listBreakUpData = new List<ReportBalancesBreakup_D>();

            if (listDataMain.Count > 0)
            {

                listDataMain = (from x in listDataMain
                                where x.VoucherDate <= ToDate
                                select x).ToList();
                
                listBreakUpData = GetSinglesSumDataByID(listDataMain, AcGroupforLedegrID);


            }

            return listBreakUpData;
        }

        /// <summary>
        /// Returns at most one row, carrying ID 13, for the total closing stock at ToDate. ToDate
        /// is raised to the books' start date first, the same clamp BalSheet_ReportingBalances
        /// applies. No row is returned when LedgerList is empty or the amount is zero.
        /// </summary>
        private static List<ReportBalancesBreakup_D> GetAllClosingStockGroupLedgersValues(DateTime ToDate)
        {
            List<ReportBalancesBreakup_D> listResult = new List<ReportBalancesBreakup_D>();
            if (LogginInformation.LedgerList.Count > 0)
            {
                DateTime Start_Date = LogginInformation.CompanayInfo.BooksStartingDate;
                if (ToDate < Start_Date)
                    ToDate = Start_Date;

                decimal amount = AvtDataModel_Service.Sumof_ClosingStock_LatestEnterys(ToDate);

                if (amount != decimal.Zero)
                {
                    ReportBalancesBreakup_D closingStockBreakup = new ReportBalancesBreakup_D
                    {
                        ID = 13,
                        ISGroup = true,
                        ISLedger = false
                    };

                    // A negative total is stored as a negative Credit and Balance, not turned
                    // positive. For example, -300 gives Credit -300, Debit 0 and Balance -300.
                    if (amount < decimal.Zero)
                    {
                        closingStockBreakup.Name = "Closing Stock Negative ";
                        closingStockBreakup.Debit = decimal.Zero;
                        closingStockBreakup.Credit = amount;
                        closingStockBreakup.Balance = amount;
                    }
                    else if (amount > decimal.Zero)
                    {
                        closingStockBreakup.Name = "Closing Stock";
                        closingStockBreakup.Debit = amount;
                        closingStockBreakup.Credit = decimal.Zero;
                        closingStockBreakup.Balance = amount;
                    }

                    listResult.Add(closingStockBreakup);
                }
            }
            return listResult;
        }

        /// <summary>
        /// Lists the closing stock entries at ToDate for ledgers in one group, with ToDate first
        /// raised to the books' start date. Each entry becomes its own row, not summed per ledger,
        /// and entries with zero balance are skipped. An empty LedgerList returns an empty list.
        /// </summary>
        public static List<ReportBalancesBreakup_D> GetAllClosingStockLedgersValues(int AcgroupForLedgerID, DateTime ToDate)
        {
            // Start date for company books
            DateTime Start_Date = LogginInformation.CompanayInfo.BooksStartingDate;
            if (ToDate < Start_Date)
                ToDate = Start_Date;

            List<ReportBalancesBreakup_D> listBreakUpData = new List<ReportBalancesBreakup_D>();
            List<Ledger_D> listOfLedgers = LogginInformation.LedgerList;

            if (listOfLedgers.Count > 0)
            {
                // Fetch the closing stock values for the specified period
                var AvtDataList = AvtDataModel_Service.ClosingStockValues(ToDate);

                // Join ledgers with the stock data
                var Final_data = (from avtData in AvtDataList
                                  join ledger in listOfLedgers on avtData.LedgerID equals ledger.ID
                                  where ledger.AcGroupforLedgerID == AcgroupForLedgerID // Filter by account group
                                  select new ReportBalancesBreakup_D()
                                  {
                                      // Names come from the stock entry itself rather than from
                                      // LedgerList, and only entries whose LedgerID matches a
                                      // ledger in the requested group survive the join.
                                      ID = avtData.LedgerID,
                                      Name = avtData.LedgerName,
                                      Debit = avtData.DebitAmount,
                                      Credit = avtData.CreditAmount,
                                      ISGroup = false,
                                      ISLedger = true
                                  }).ToList(); // Materialize the query
                

                foreach (var item in Final_data) 
                {
                    item.Balance = item.Debit - item.Credit;
                    // Balance is debit minus credit for each entry; rows netting to zero are
                    // dropped after the join has already built them.
                    if (item.Balance != 0)
                        listBreakUpData.Add(item);

                }
               

            }

            return listBreakUpData;
        }
        #endregion
    }

}
