/*
 * Builds the detail rows of a profit and loss report for one account group head. GetAllDataDetail
 * keeps only the transaction entries whose ledger belongs to the requested head, matching them
 * against the shared ledger list from LogginInformation. It then takes the ledger groups under
 * that head and splits them by comparing each group ID with the StocK default value. IDs above it
 * go to GetGroupsSumData and the rest go to GetSinglesSumData, with the group rows added before
 * the single rows. Any head value that is not one of the six handled cases gives an empty list.
 */
using BusinessLogic_Library.AllBasicsTablesData;
using BusinessLogic_Library.Utility;
using System.Collections.Generic;
using System.Data;
using System.Linq;

namespace BusinessLogic_Library.TablesLogic
{
    public partial class ProfitLoss_ReportService
    {
        /// <summary>
        /// Returns the breakup rows for one head, with rows from GetGroupsSumData first and rows
        /// from GetSinglesSumData after them. Datalist is read but never changed, and only the
        /// entries filtered for the chosen head reach the two summing helpers.
        /// </summary>
        private static List<ReportBalancesBreakup_D> GetAllDataDetail(AcGroupHeadValuesEnum value, List<AVT_DataModel> Datalist)
        {
            // Starts empty so that a head outside the switch, or a head with no matching data,
            // returns an empty list rather than null.
            List<ReportBalancesBreakup_D> allDataFilling = new List<ReportBalancesBreakup_D>();
            // Read once and used by every join below. The join is an inner join, so an entry whose
            // LedgerID has no ledger in this list is left out of the report. An entry whose ID
            // matches two ledgers would be picked up once for each match.
            List<Ledger_D> _LedgerList = LogginInformation.LedgerList;
            switch (value)
            {
                // Heads are compared through GetHashCode, which for an int-based enum is its
                // numeric value. That lets them match the integer AcGroupHeadID stored on each
                // ledger.
                case AcGroupHeadValuesEnum.Sales_Account:
                    {
                        //              - Sales Accounts
                        List<AVT_DataModel> DatalistOf_SalesAccount = (from i in Datalist
                                                                       join ledger in _LedgerList on i.LedgerID equals ledger.ID
                                                                       where ledger.AcGroupHeadID == AcGroupHeadValuesEnum.Sales_Account.GetHashCode()
                                                                       select i).ToList();

                        // Fetches every ledger group under this head, whether or not any entry in
                        // Datalist uses it.
                        List<AcGroupforLedger_D> lst_Groups = AcgroupforledgerIDs_List_MatchBy_GroupHeadID(AcGroupHeadValuesEnum.Sales_Account.GetHashCode());
                        // The two filters are exact complements (greater than versus less than or
                        // equal), so each group lands in exactly one list. For example, if StocK's
                        // value were 5, groups 6 and 9 would go here while groups 3 and 5 would go
                        // to the singles list below.
                        List<AcGroupforLedger_D> Anotherlst_Groups_WithoutStock = lst_Groups.Where(x => x.ID > AcGroupforLedgerEnum_DefaultValues.StocK.GetHashCode()).ToList();
                        List<AcGroupforLedger_D> Anotherlst_Singles = lst_Groups.Where(x => x.ID <= AcGroupforLedgerEnum_DefaultValues.StocK.GetHashCode()).ToList();

                        // Group totals are added before single totals, and callers that show the
                        // rows in list order depend on that sequence.
                        allDataFilling.AddRange(GetGroupsSumData(DatalistOf_SalesAccount, Anotherlst_Groups_WithoutStock));
                        allDataFilling.AddRange(GetSinglesSumData(DatalistOf_SalesAccount, Anotherlst_Singles));
                        break;
                    }

                // Same filter-split-sum steps as the sales case, but keyed on the purchase head. A
                // change to the pattern has to be made in step across all six cases.
                case AcGroupHeadValuesEnum.Purchase_Account:
                    {
                        //          - Purchase Accounts

                        List<AVT_DataModel> DatalistOf_PurchaseAccount = (from i in Datalist
                                                                          join ledger in _LedgerList on i.LedgerID equals ledger.ID
                                                                          where ledger.AcGroupHeadID == AcGroupHeadValuesEnum.Purchase_Account.GetHashCode()
                                                                          select i).ToList();

                        // Group lookup uses the purchase head value, the same value used to filter
                        // the entries above, so entries and groups come from one head.
                        List<AcGroupforLedger_D> lst_Groups = AcgroupforledgerIDs_List_MatchBy_GroupHeadID(AcGroupHeadValuesEnum.Purchase_Account.GetHashCode());
                        List<AcGroupforLedger_D> Anotherlst_Groups_WithoutStock = lst_Groups.Where(x => x.ID > AcGroupforLedgerEnum_DefaultValues.StocK.GetHashCode()).ToList();
                        List<AcGroupforLedger_D> Anotherlst_Singles = lst_Groups.Where(x => x.ID <= AcGroupforLedgerEnum_DefaultValues.StocK.GetHashCode()).ToList();

                        allDataFilling.AddRange(GetGroupsSumData(DatalistOf_PurchaseAccount, Anotherlst_Groups_WithoutStock));
                        allDataFilling.AddRange(GetSinglesSumData(DatalistOf_PurchaseAccount, Anotherlst_Singles));
                        break;
                    }

                // Direct income follows the identical steps with its own head value in both the
                // ledger filter and the group lookup.
                case AcGroupHeadValuesEnum.Direct_Income:
                    {
                        //          - Direct Income

                        List<AVT_DataModel> DatalistOf_DirectIncome = (from i in Datalist
                                                                       join ledger in _LedgerList on i.LedgerID equals ledger.ID
                                                                       where ledger.AcGroupHeadID == AcGroupHeadValuesEnum.Direct_Income.GetHashCode()
                                                                       select i).ToList();

                        // Like the other cases, the StocK boundary decides which of these groups
                        // are summed as groups and which as singles.
                        List<AcGroupforLedger_D> lst_Groups = AcgroupforledgerIDs_List_MatchBy_GroupHeadID(AcGroupHeadValuesEnum.Direct_Income.GetHashCode());
                        List<AcGroupforLedger_D> Anotherlst_Groups_WithoutStock = lst_Groups.Where(x => x.ID > AcGroupforLedgerEnum_DefaultValues.StocK.GetHashCode()).ToList();
                        List<AcGroupforLedger_D> Anotherlst_Singles = lst_Groups.Where(x => x.ID <= AcGroupforLedgerEnum_DefaultValues.StocK.GetHashCode()).ToList();

                        allDataFilling.AddRange(GetGroupsSumData(DatalistOf_DirectIncome, Anotherlst_Groups_WithoutStock));
                        allDataFilling.AddRange(GetSinglesSumData(DatalistOf_DirectIncome, Anotherlst_Singles));
                        break;
                    }

                // Direct expenses uses the same pattern, with its head value again appearing in
                // both the join filter and the group lookup.
                case AcGroupHeadValuesEnum.Direct_Expenses:
                    {
                        //          - Direct Expenses

                        List<AVT_DataModel> DatalistOf_DirectExpences = (from i in Datalist
                                                                         join ledger in _LedgerList on i.LedgerID equals ledger.ID
                                                                         where ledger.AcGroupHeadID == AcGroupHeadValuesEnum.Direct_Expenses.GetHashCode()
                                                                         select i).ToList();

                        // If this head has no groups, both split lists are empty and the case adds
                        // nothing to the result.
                        List<AcGroupforLedger_D> lst_Groups = AcgroupforledgerIDs_List_MatchBy_GroupHeadID(AcGroupHeadValuesEnum.Direct_Expenses.GetHashCode());
                        List<AcGroupforLedger_D> Anotherlst_Groups_WithoutStock = lst_Groups.Where(x => x.ID > AcGroupforLedgerEnum_DefaultValues.StocK.GetHashCode()).ToList();
                        List<AcGroupforLedger_D> Anotherlst_Singles = lst_Groups.Where(x => x.ID <= AcGroupforLedgerEnum_DefaultValues.StocK.GetHashCode()).ToList();

                        allDataFilling.AddRange(GetGroupsSumData(DatalistOf_DirectExpences, Anotherlst_Groups_WithoutStock));
                        allDataFilling.AddRange(GetSinglesSumData(DatalistOf_DirectExpences, Anotherlst_Singles));
                        break;
                    }

                // Indirect income repeats the same steps for its own head.
                case AcGroupHeadValuesEnum.Indirect_Income:
                    {
                        //          - Indirect Income

                        List<AVT_DataModel> DatalistOf_InDirectIncome = (from i in Datalist
                                                                         join ledger in _LedgerList on i.LedgerID equals ledger.ID
                                                                         where ledger.AcGroupHeadID == AcGroupHeadValuesEnum.Indirect_Income.GetHashCode()
                                                                         select i).ToList();

                        // The head passed here must match the one in the join filter above, or the
                        // entries and groups would come from different heads.
                        List<AcGroupforLedger_D> lst_Groups = AcgroupforledgerIDs_List_MatchBy_GroupHeadID(AcGroupHeadValuesEnum.Indirect_Income.GetHashCode());
                        List<AcGroupforLedger_D> Anotherlst_Groups_WithoutStock = lst_Groups.Where(x => x.ID > AcGroupforLedgerEnum_DefaultValues.StocK.GetHashCode()).ToList();
                        List<AcGroupforLedger_D> Anotherlst_Singles = lst_Groups.Where(x => x.ID <= AcGroupforLedgerEnum_DefaultValues.StocK.GetHashCode()).ToList();

                        allDataFilling.AddRange(GetGroupsSumData(DatalistOf_InDirectIncome, Anotherlst_Groups_WithoutStock));
                        allDataFilling.AddRange(GetSinglesSumData(DatalistOf_InDirectIncome, Anotherlst_Singles));
                        break;
                    }

                // Indirect expenses is the last handled head. Any other enum value skips the
                // switch entirely.
                case AcGroupHeadValuesEnum.Indirect_Expenses:
                    {
                        //          - InDirect Expenses

                        List<AVT_DataModel> DatalistOf_InDirectExpences = (from i in Datalist
                                                                           join ledger in _LedgerList on i.LedgerID equals ledger.ID
                                                                           where ledger.AcGroupHeadID == AcGroupHeadValuesEnum.Indirect_Expenses.GetHashCode()
                                                                           select i).ToList();

                        // Groups for this head are split at the StocK boundary the same way as in
                        // every other case.
                        List<AcGroupforLedger_D> lst_Groups = AcgroupforledgerIDs_List_MatchBy_GroupHeadID(AcGroupHeadValuesEnum.Indirect_Expenses.GetHashCode());
                        List<AcGroupforLedger_D> Anotherlst_Groups_WithoutStock = lst_Groups.Where(x => x.ID > AcGroupforLedgerEnum_DefaultValues.StocK.GetHashCode()).ToList();
                        List<AcGroupforLedger_D> Anotherlst_Singles = lst_Groups.Where(x => x.ID <= AcGroupforLedgerEnum_DefaultValues.StocK.GetHashCode()).ToList();

                        allDataFilling.AddRange(GetGroupsSumData(DatalistOf_InDirectExpences, Anotherlst_Groups_WithoutStock));
                        allDataFilling.AddRange(GetSinglesSumData(DatalistOf_InDirectExpences, Anotherlst_Singles));
                        break;
                    }
            }

            // Holds the rows of at most one case, because each case ends with break and only one
            // runs per call.
            return allDataFilling;
        }
    }
}
