/*
 * Builds the rows of a profit and loss statement from voucher entries, reading shared lists held
 * on LogginInformation. GetReportingBalances_ProfitLoss clamps the period to the books starting
 * date, adds opening and closing stock rows, and totals income and expense ledgers per account
 * group head, netting bill discounts off purchases and sales. GetExpensesAndIncome splits those
 * rows into an expense side and an income side, moves closing stock to the credit side, appends a
 * Net Profit or Net Loss row that balances the two, and orders each side through GetCategoryOrder.
 * BuildHierarchyRecursive separately walks the ledger group tree through ParentID links, producing
 * indented group and ledger rows with cumulative balances up to a date.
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
        // -- For Adjust Account reserve ID start from 12
        public const int OpeningStockID = 12;
        public const int ClosingStockID = 13;
        public const int ProfitLossID = 14;
        public const int GrossProfitID = 15;
        public const int GrossLossID = 16;
        public const int NetProfitID = 17;
        public const int NetLossID = 18;
        public const int DiffinOpeningBalanceID = 19;



        /// <summary>
        /// Display names for the stock rows; a negative stock value replaces these with separate
        /// names in GetReportingBalances_ProfitLoss.
        /// </summary>
        public const string OpeningStockName = "Opening Stock";
        public const string ClosingStockName = "Closing Stock";

        public const string ProfitLossName = "Profit and Loss A/c";
        public const string GrossProfitName = "Gross Profit";
        public const string GrossLossName = "Gross Loss";

        public const string NetProfitName = "Net Profit";
        public const string NetLossName = "Net Loss";

        public const string DiffinOpeningBalanceName = "Diff. in Opening Balances";

        #region New V3 TrialBalance implementation with hyerarchy period start
        /// <summary>
        /// Returns one row per account group head with income or expense activity in the period,
        /// preceded by the stock rows; Debit and Credit are period totals and Balance is Debit
        /// minus Credit. Rows with a zero balance, and group heads not found by
        /// AcGroupHead_Service.ReadData, are left out.
        /// </summary>
        internal static List<ReportBalance_this_D> GetReportingBalances_ProfitLoss(List<AVT_DataModel> allDataenteryList, DateTime fromdate, DateTime todate)
        {

            // Both ends are pulled forward to the books starting date, so a period starting before
            // the books opened counts from that date; if todate is also earlier, both collapse to
            // that single day.
            fromdate = fromdate.CompareTo(LogginInformation.CompanayInfo.BooksStartingDate) < 0 ? LogginInformation.CompanayInfo.BooksStartingDate : fromdate;
            todate = todate.CompareTo(LogginInformation.CompanayInfo.BooksStartingDate) < 0 ? LogginInformation.CompanayInfo.BooksStartingDate : todate;

            var ledgerslist = LogginInformation.LedgerList;
            var acgrouplist = AcGroupHead_Service.ReadData();

            #region OpeningClosingStock
            // Opening stock is taken at the start of the period and closing stock at its end; each
            // is a single signed amount rather than a total of period entries.
            decimal opstk = AvtDataModel_Service.Sumof_OpeningStock_LatestEnterys(fromdate);

            decimal clstk = AvtDataModel_Service.Sumof_ClosingStock_LatestEnterys(todate);
            // A positive stock value goes to Debit and a negative one to Credit as its absolute
            // value, under a distinct name; for example -2500 gives Credit 2500, Debit 0 and
            // Balance -2500. The closing stock row built the same way is later moved to the credit
            // side by GetExpensesAndIncome.
            var OPS = new ReportBalance_this_D()
            {
                ID = OpeningStockID,
                Name = opstk < 0 ? "Opening Stock Negative" : OpeningStockName,
                Debit = opstk > 0 ? opstk : 0,
                Credit = opstk < 0 ? Math.Abs(opstk) : 0,
                Balance = opstk
            };

            var CLS = new ReportBalance_this_D()
            {
                ID = ClosingStockID,
                Name = clstk < 0 ? "Closing Stock Negative" : ClosingStockName,
                Debit = clstk > 0 ? clstk : 0,
                Credit = clstk < 0 ? Math.Abs(clstk) : 0,
                Balance = clstk
            };
            #endregion

            // Entries are filtered to the period with both dates inclusive, joined to ledgers by
            // LedgerID so entries for unknown ledgers drop out, restricted to the Expenses and
            // Income natures, and summed per AcGroupHeadID. The query is deferred and runs when
            // the loop below enumerates it.
            var grp = (from x in allDataenteryList.Where(x => x.VoucherDate >= fromdate && x.VoucherDate <= todate)
                       join l in ledgerslist on x.LedgerID equals l.ID
                       where l.AcNatureID == (int)AcNatureValuesEnum.Expenses || l.AcNatureID == (int)AcNatureValuesEnum.Income
                       select new
                       {
                           x,
                           l
                       })
                            .GroupBy(x => x.l.AcGroupHeadID)
                            .Select(g => new
                            {
                                ID = g.Key,
                                debit = g.Sum(x => x.x.DebitAmount),
                                credit = g.Sum(x => x.x.CreditAmount)

                            });

            // find total discount of the bills dated in the period
            decimal pr1 = LogginInformation.PurchaseVoucher_MainList.Where(x => x.VoucherDate >= fromdate && x.VoucherDate <= todate).Sum(x => x.BillDiscountAmount);
            // pr1 and pr2 cover the same inclusive period as the entries and are applied only to
            // the Purchase_Account and Sales_Account groups below.
            decimal pr2 = LogginInformation.SaleVoucher_MainList.Where(x => x.VoucherDate >= fromdate && x.VoucherDate <= todate).Sum(x => x.BillDiscountAmount);

            #region Banking Group List
            List<ReportBalance_this_D> BackingGroupList = new List<ReportBalance_this_D>();
            #endregion
            #region add opening stock and closing stock at top
            // Stock rows go first and are added only when non-zero, so a zero opening stock
            // produces no row on the expense side.
            if (opstk != 0)
                BackingGroupList.Add(OPS);

            if (clstk != 0)
                BackingGroupList.Add(CLS);
            #endregion
            #region Others Acc Group List
            foreach (var item in grp)
            {
                var acc = acgrouplist.FirstOrDefault(x => x.ID == item.ID);
                // A group head ID missing from the group list is skipped, so its amounts never
                // reach the report.
                if (acc != null)
                {
                    var ss = new ReportBalance_this_D()
                    {
                        ID = acc.ID,
                        Name = acc.AcGroupHeadName,
                        Debit = item.debit,
                        Credit = item.credit
                    };
                    // Bill discounts of the purchase and sale bills dated in the chosen period
                    // reduce the purchase debit and the sales credit. For example, purchases with
                    // a debit of 10000 and discounts of 300 leave a debit of 9700.
                    if (ss.ID == (int)AcGroupHeadValuesEnum.Purchase_Account)
                    {
                        ss.Debit = ss.Debit - pr1;
                    }
                    if (ss.ID == (int)AcGroupHeadValuesEnum.Sales_Account)
                    {
                        ss.Credit = ss.Credit - pr2;
                    }

                    // Balance is computed after the discount adjustment, so a group whose
                    // discounts exactly cancel its amount ends at zero and is dropped by the next
                    // check.
                    ss.Balance = ss.Debit - ss.Credit;
                    if (ss.Balance != 0)
                        BackingGroupList.Add(ss);

                }
            }
            #endregion

            return BackingGroupList;

        }

        #region Helper Methods Start

        // Helper methods added below for categorization
        private static bool IsIncomeCategory(int categoryId)
        {
            // Income rows are those of the three income group heads; closing stock is not listed
            // here because GetExpensesAndIncome adds it to income separately.
            return categoryId == (int)AcGroupHeadValuesEnum.Sales_Account ||
                   categoryId == (int)AcGroupHeadValuesEnum.Direct_Income ||
                   categoryId == (int)AcGroupHeadValuesEnum.Indirect_Income;
        }

        private static bool IsExpenseCategory(int categoryId)
        {
            // Opening stock is counted with the purchase and expense group heads, so it adds to
            // the expense total that decides net profit or loss.
            return categoryId == (int)AcGroupHeadValuesEnum.Purchase_Account ||
                   categoryId == (int)AcGroupHeadValuesEnum.Direct_Expenses ||
                   categoryId == (int)AcGroupHeadValuesEnum.Indirect_Expenses ||
                   categoryId == OpeningStockID;
        }



        /// <summary>
        /// Reorders one side by picking rows with fixed IDs in a fixed sequence, with rows whose
        /// Name is null placed just before the net result row. A named row whose ID is not picked
        /// for that side does not appear in the output, and rows sharing one ID keep their relative
        /// order.
        /// </summary>
        private static List<ReportBalance_this_D> GetCategoryOrder(List<ReportBalance_this_D> datalist, bool isexpence)
        {
            var OrederBalanceList = new List<ReportBalance_this_D>();

            if (isexpence)
            {
                // Add in proper order: Opening Stock → Purchase → Direct Expenses → Indirect Expenses
                OrederBalanceList.AddRange(datalist.Where(x => x.ID == OpeningStockID).ToList());
                OrederBalanceList.AddRange(datalist.Where(x => x.ID == (int)AcGroupHeadValuesEnum.Purchase_Account).ToList());
                OrederBalanceList.AddRange(datalist.Where(x => x.ID == (int)AcGroupHeadValuesEnum.Direct_Expenses).ToList());
                OrederBalanceList.AddRange(datalist.Where(x => x.ID == (int)AcGroupHeadValuesEnum.Indirect_Expenses).ToList());
                OrederBalanceList.AddRange(datalist.Where(x => x.Name == null).ToList());// alway blank row before net profit
                OrederBalanceList.AddRange(datalist.Where(x => x.ID == NetProfitID).ToList()); // Net Profit belongs to expenses side
            }
            else
            {
                // Add in proper order: Sales → Direct Income → Indirect Income → Closing Stock
                OrederBalanceList.AddRange(datalist.Where(x => x.ID == (int)AcGroupHeadValuesEnum.Sales_Account).ToList());
                OrederBalanceList.AddRange(datalist.Where(x => x.ID == (int)AcGroupHeadValuesEnum.Direct_Income).ToList());
                OrederBalanceList.AddRange(datalist.Where(x => x.ID == (int)AcGroupHeadValuesEnum.Indirect_Income).ToList());
                OrederBalanceList.AddRange(datalist.Where(x => x.ID == ClosingStockID).ToList());
                OrederBalanceList.AddRange(datalist.Where(x => x.Name == null).ToList());// alway blank row before net loss
                OrederBalanceList.AddRange(datalist.Where(x => x.ID == NetLossID).ToList()); // Net Loss belongs to income side
            }


            return OrederBalanceList;
        }



        // Main method with categorization helpers
        private static List<ReportBalance_this_D> GetExpensesAndIncome(List<AVT_DataModel> dataList, DateTime fromDate, DateTime toDate, bool ISEXPENSE)
        {
            // Both sides come from one call, so they share the same period clamping and the same
            // row objects; the swap and balance changes below modify those objects.
            var allEntries = GetReportingBalances_ProfitLoss(dataList, fromDate, toDate);

            // Separate using helper methods
            var income = allEntries.Where(x => IsIncomeCategory(x.ID)).ToList();
            var expense = allEntries.Where(x => IsExpenseCategory(x.ID)).ToList();




            // Handle Closing Stock as income
            var closingStock = allEntries.Find(x => x.ID == (int)ClosingStockID);
            if (closingStock != null)
            {
                // A positive closing stock sits in Debit, and swapping moves it to Credit so it
                // adds to the income total. A negative closing stock already has its amount in
                // Credit and is left as is, so it also adds to income.
                if (closingStock.Credit == 0)
                {
                    var c = closingStock.Debit;
                    closingStock.Debit = closingStock.Credit;
                    closingStock.Credit = c;
                }

                income.Add(closingStock);
            }

            // Calculate Net Balance based on TrialBalance logic

            decimal sumovvalueIncome = Math.Abs(income.Sum(x => x.Credit - x.Debit));
            // Each side is totalled from its own viewpoint and then made positive with Math.Abs.
            // For example, sales with Credit 50000 plus closing stock 8000 give 58000, and opening
            // stock 5000 plus purchases 40000 give 45000, so netBalance is 13000, a Net Profit.
            decimal sumovvalueExpense = Math.Abs(expense.Sum(x => x.Debit - x.Credit));
            decimal netBalance = sumovvalueIncome - sumovvalueExpense;


            // The balancing row goes on the opposite side, rounded to two places: a profit is a
            // debit on the expense side and a loss a credit on the income side. When the totals
            // are equal, neither row is added.
            if (netBalance > 0) // Net Profit
            {
                expense.Add(new ReportBalance_this_D
                {
                    ID = NetProfitID,
                    Name = NetProfitName,
                    Debit = Math.Round(Math.Abs(netBalance), 2),
                    Credit = 0
                });
            }
            else if (netBalance < 0) // Net Loss
            {
                income.Add(new ReportBalance_this_D
                {
                    ID = NetLossID,
                    Name = NetLossName,
                    Debit = 0,
                    Credit = Math.Round(Math.Abs(netBalance), 2)
                });
            }

            // Recalculate balances
            foreach (var item in expense)
            {
                // Balance is rebuilt from absolute amounts so each side shows positive figures for
                // its normal side: Debit minus Credit for expenses and Credit minus Debit for
                // income.
                item.Balance = Math.Abs(item.Debit) - Math.Abs(item.Credit);
            }

            foreach (var item in income)
            {
                item.Balance = Math.Abs(item.Credit) - Math.Abs(item.Debit);
            }

            // ISEXPENSE picks which ordered side is returned; getting both sides needs two calls,
            // each rebuilding all the rows.
            if (ISEXPENSE)
                return GetCategoryOrder(expense, true);
            else
                return GetCategoryOrder(income, false);
        }



        /// <summary>
        /// Follows the same steps as GetExpensesAndIncome, except that the Net Profit amount is not
        /// rounded and both net rows set Balance, which the loops below then recompute for every
        /// row.
        /// </summary>
        private static List<ReportBalance_this_D> GetExpensesAndIncomeold(List<AVT_DataModel> dataList, DateTime fromDate, DateTime toDate, bool ISEXPENSE)
        {
            var allEntries = GetReportingBalances_ProfitLoss(dataList, fromDate, toDate);

            // Separate using helper methods
            var income = allEntries.Where(x => IsIncomeCategory(x.ID)).ToList();
            var expense = allEntries.Where(x => IsExpenseCategory(x.ID)).ToList();




            // Handle Closing Stock as income
            var closingStock = allEntries.Find(x => x.ID == (int)ClosingStockID);
            if (closingStock != null)
            {
                if (closingStock.Credit == 0)
                {
                    var c = closingStock.Debit;
                    closingStock.Debit = closingStock.Credit;
                    closingStock.Credit = c;
                }

                income.Add(closingStock);
            }

            // Calculate Net Balance based on TrialBalance logic

            decimal sumovvalueIncome = Math.Abs(income.Sum(x => x.Credit - x.Debit));
            decimal sumovvalueExpense = Math.Abs(expense.Sum(x => x.Debit - x.Credit));
            decimal netBalance = sumovvalueIncome - sumovvalueExpense;


            if (netBalance > 0) // Net Profit
            {
                expense.Add(new ReportBalance_this_D
                {
                    ID = NetProfitID,
                    Name = NetProfitName,
                    Debit = netBalance,
                    Credit = 0,
                    Balance = netBalance
                });
            }
            else if (netBalance < 0) // Net Loss
            {

                var values = Math.Round(Math.Abs(netBalance), 2);
                income.Add(new ReportBalance_this_D
                {
                    ID = NetLossID,
                    Name = NetLossName,
                    Debit = 0,
                    Credit = values,
                    Balance = values
                });
            }


            foreach (var item in expense)
            {
                item.Balance = Math.Abs(item.Debit) - Math.Abs(item.Credit);
            }

            foreach (var item in income)
            {
                item.Balance = Math.Abs(item.Credit) - Math.Abs(item.Debit);
            }
            if (ISEXPENSE)
                return GetCategoryOrder(expense, true);
            else
                return GetCategoryOrder(income, false);
        }


        /// <summary>
        /// Selects groups by matching ID to headID, not ParentID, so the result is the hierarchy
        /// rooted at headID itself, built at the given level.
        /// </summary>
        private static List<ReportBalance_this_D> GetGroupChildrenRecursive(int headID, List<AVT_DataModel> dataList, DateTime toDate, AcNatureValuesEnum nature, bool showLedgers, int level = 1)
        {
            List<ReportBalance_this_D> result = new List<ReportBalance_this_D>();

            var children = LogginInformation.AcGroupforLedgerList
                .Where(x => x.ID == headID)
                .ToList();

            foreach (var group in children)
            {
                var childHierarchy = BuildHierarchyRecursive(group.ID, dataList, toDate, nature, showLedgers, level);
                if (childHierarchy.Any())
                {
                    result.AddRange(childHierarchy);
                }
            }

            return result;
        }
        /// <summary>
        /// Returns, depth first, the row for parentGroupID followed by its subgroup hierarchies and
        /// then its own ledger rows. The group row appears only when the group's total is non-zero;
        /// its ChildBalance is debit minus credit of all entries up to toDate, with no start date,
        /// over its ledgers and descendant groups.
        /// </summary>
        private static List<ReportBalance_this_D> BuildHierarchyRecursive(int parentGroupID, List<AVT_DataModel> dataList, DateTime toDate, AcNatureValuesEnum nature, bool showLedgers, int level)
        {
            List<ReportBalance_this_D> resultList = new List<ReportBalance_this_D>();

            var currentGroup = LogginInformation.AcGroupforLedgerList.FirstOrDefault(x => x.ID == parentGroupID);

            // A group missing from the list or of another nature yields nothing, so a subgroup of
            // a different nature contributes neither rows nor amount to its parent.
            if (currentGroup == null || currentGroup.AcNatureID != (int)nature)
                return resultList;

            decimal groupTotal = 0;
            List<ReportBalance_this_D> ledgerRows = new List<ReportBalance_this_D>();

            // Add ledgers under current group
            foreach (var ledger in LogginInformation.LedgerList.Where(l => l.AcGroupforLedgerID == parentGroupID).ToList())
            {
                // Entries are cumulative up to toDate, giving a running balance rather than period
                // activity; val is positive for a net debit.
                var entries = dataList.Where(x => x.LedgerID == ledger.ID && x.VoucherDate <= toDate).ToList();
                decimal val = entries.Sum(x => x.DebitAmount) - entries.Sum(x => x.CreditAmount);

                if (val != 0)
                {
                    // With showLedgers set, every non-zero ledger of the group gets a row;
                    // otherwise a ledger gets one only when its AcGroupHeadID equals this group's
                    // ID. Either way its amount still goes into groupTotal.
                    if (showLedgers)
                    {
                        ledgerRows.Add(new ReportBalance_this_D
                        {
                            ID = ledger.ID,
                            Name = new string(' ', level * 5) + "   " + ledger.LedgerName,
                            Debit = val > 0 ? val : 0,
                            Credit = val < 0 ? Math.Abs(val) : 0,
                            ChildBalance = val,
                            Depth = level,
                            IsLedger = true
                        });
                    }
                    else if (ledger.AcGroupHeadID == parentGroupID)
                    {
                        ledgerRows.Add(new ReportBalance_this_D
                        {
                            ID = ledger.ID,
                            Name = new string(' ', level * 5) + "   " + ledger.LedgerName,
                            Debit = val > 0 ? val : 0,
                            Credit = val < 0 ? Math.Abs(val) : 0,
                            ChildBalance = val,
                            Depth = level,
                            IsLedger = true
                        });
                    }
                }

                groupTotal += val;
            }

            var subGroups = LogginInformation.AcGroupforLedgerList
                                .Where(x => x.ParentID == parentGroupID).ToList();

            var childItems = new List<ReportBalance_this_D>();

            foreach (var child in subGroups)
            {
                // Each subgroup is built one level deeper, so Depth and indentation grow by one
                // per tree level. For example, a group with a ledger at 1000 and a subgroup whose
                // only ledger is at -400 takes -400 from the subgroup's group row and totals 600.
                var childHierarchy = BuildHierarchyRecursive(child.ID, dataList, toDate, nature, showLedgers, level + 1);
                // Only the child's own group row from the child results is added to the total. A ledger row that
                // sits directly under a subgroup is already included in that subgroup's
                // ChildBalance, so adding it again would count it twice.
                groupTotal += childHierarchy.Where(x => x.IsGroup && x.Depth == level + 1).Sum(x => x.ChildBalance);
                childItems.AddRange(childHierarchy);
            }

            if (groupTotal != 0)
            {
                // Group names indent by two spaces per level plus two, and ledger names by five
                // per level plus three, so at level 1 a group gets 4 spaces and its ledger 8.
                // Group rows carry only ChildBalance, not Debit or Credit.
                resultList.Add(new ReportBalance_this_D
                {
                    ID = currentGroup.ID,
                    Name = new string(' ', level * 2) + "  " + currentGroup.AcGroupforLedgerName,
                    ChildBalance = groupTotal,
                    Depth = level,
                    IsGroup = true
                });
            }

            // Subgroup rows come before this group's own ledger rows, and both follow the group
            // row. Child rows are kept even when this group's total is zero and its own row is
            // omitted.
            resultList.AddRange(childItems);
            resultList.AddRange(ledgerRows);

            return resultList;
        }



        #endregion Helper Methods END

        #endregion
    } //End
}
