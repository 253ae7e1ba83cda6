/*
 * Builds profit-and-loss rows for either income or expenses, then filters them by display flags.
 * GetProfitLoss_Hierarchy takes head rows from GetExpensesAndIncome and, for heads with ID up to
 * 11, adds their nested groups and ledgers from GetGroupChildrenRecursive. FilterData then keeps
 * rows according to the group and ledger flags. Other helpers fetch all voucher entries and the
 * latest voucher date, or list ledger-to-group links whose group belongs to a given head or is the
 * stock group.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using BusinessLogic_Library.AllBasicsTablesData;
using BusinessLogic_Library.TablesLogic;
using BusinessLogic_Library.Utility;

namespace BusinessLogic_Library.TablesLogic
{
    public partial class ProfitLoss_ReportService
    {

        private static List<ReportBalance_this_D> FilterData(List<ReportBalance_this_D> data, bool Isgroup, bool Isledger)
        {
            // Null or empty input gives a new empty list, never null.
            if (data == null || data.Count == 0) return new List<ReportBalance_this_D>();

            List<ReportBalance_this_D> ret = new List<ReportBalance_this_D>();

            // Branches are checked in order. Depth-0 rows are always kept. Deeper group rows are
            // kept only with Isgroup, and ledger rows only with Isledger. A deeper row that is
            // neither a group nor a ledger is always dropped.
            foreach (var r in data)
            {
                // ALWAYS ADD D==0
                if (r.Depth == 0)
                {
                    ret.Add(r);
                }

                // GROUP
                else if (Isgroup && r.Depth > 0 && r.IsGroup)
                {
                    ret.Add(r);
                }

                // LEDGER
                else if (Isledger && r.IsLedger)
                {
                    ret.Add(r);
                }
            }

            return ret;
        }

        public static List<ReportBalance_this_D> GetProfitLoss_Hierarchy(List<AVT_DataModel> dataList, DateTime fromDate, DateTime toDate, bool isExpense, bool showGroups, bool showLedgers)
        {
            // The nature selects which branch of the account tree the child lookup walks.
            AcNatureValuesEnum n = isExpense ? AcNatureValuesEnum.Expenses : AcNatureValuesEnum.Income;

            var headData = GetExpensesAndIncome(dataList, fromDate, toDate, isExpense);

            List<ReportBalance_this_D> ret = new List<ReportBalance_this_D>();

            foreach (var head in headData)
            {
                // Marking the head as a group lets it pass FilterData's group rule if it is not at
                // depth 0.
                head.IsGroup = true;
                ret.Add(head);

                // Heads with a higher ID are listed alone, without children.
                if (head.ID <= 11)
                {
                    // Drops a child group that repeats the head's ID, or a child with its name, so
                    // the head is not listed twice; a ledger's ID is no group's ID. Children start
                    // at depth 1 and share the end date only, not the start date.
                    var children = GetGroupChildrenRecursive(head.ID, dataList, toDate, n,showLedgers,1).Where(x => (x.IsLedger || x.ID != head.ID) && x.Name != head.Name);

                    if (children.Any())
                    {
                        ret.AddRange(children);
                    }
                }


            }



            // Actual Filtering
            bool isG = false;
            bool isL = false;

            // showGroups implies ledgers too. With only showLedgers, ledgers are kept but deeper
            // groups are dropped. With both flags false, only depth-0 rows survive.
            if (showGroups)
            {
                isG = true;
                isL = true;
            }
            else if (showLedgers)
            {
                isG = false;
                isL = true;
            }

            return FilterData(ret, isG, isL);

        }


        public static List<ReportBalance_this_D> GetProfitLoss_Expenses(List<AVT_DataModel> dataList, DateTime fromDate, DateTime toDate)
        {
            // Same rows as the hierarchy heads, with no children and no filtering.
            return GetExpensesAndIncome(dataList, fromDate, toDate, true);
        }

        public static List<ReportBalance_this_D> GetProfitLoass_Income(List<AVT_DataModel> dataList, DateTime fromDate, DateTime toDate)
        {
            return GetExpensesAndIncome(dataList, fromDate, toDate, false);
        }


        public static List<AVT_DataModel> GetAllVoucher_Enteries()
        {
            try
            {
                // All twelve voucher-type flags are true, so no type is left out.
                bool calicon = true, chqinc = true, chqpay = true, creditsales = true, debitnot = true, purcinv = true, recipt = true, salesinv = true, payment = true, openinginvoice = true, creditnot = true, journ = true;
                //------------------------------------------------------------------------------------
                bool calcontion = false;
                return AvtDataModel_Service.GetAllVoucherEnteries(calcontion, calicon, chqinc, chqpay, creditsales, debitnot, purcinv, recipt, salesinv, payment, openinginvoice, creditnot, journ);

            }
            catch (Exception)
            {
                // Rethrows with the original stack trace to the caller.
                throw;
            }


        }

        public static DateTime GetAllVouchers_MaxDate()
        {
            try
            {
                return AvtDataModel_Service.GetAllVouchers_MaxDate();
            }
            catch (Exception)
            {
                throw;
            }
        }


        private static List<AcGroupforLedger_D> AcgroupforledgerIDs_List_MatchBy_GroupHeadID(int AcGroupHeadID)
        {
            // Groups are re-read on every call; the link list comes from the logged-in session
            // data.
            List<AcGroup_D> acGrousData = AcGroup_Service.ReadData();

            List<AcGroupforLedger_D> acgroupforledger_List = LogginInformation.AcGroupforLedgerList;

            List<AcGroup_D> mystockacGrous = acGrousData.Where(a1 => a1.AcGroupHeadID == AcGroupHeadID).ToList();

            // Keeps each link whose AcGroupID matches a group under the head. A link is repeated
            // once per matching group.
            return acgroupforledger_List.Join(mystockacGrous, a2 => a2.AcGroupID, a3 => a3.ID, (a2, a3) => a2).ToList();


        }


        private static List<AcGroupforLedger_D> AcgroupforledgerIDsList_MatchBy_StockID()
        {
            List<AcGroupforLedger_D> acgroupforledger_List = LogginInformation.AcGroupforLedgerList;
            List<AcGroup_D> acGrousData = AcGroup_Service.ReadData();

            // GetHashCode on an int-based enum returns its underlying value, so this matches links
            // to the group whose ID equals StocK.
            return acgroupforledger_List.Join(acGrousData, a2 => a2.AcGroupID, a3 => a3.ID, (a2, a3) => new { a2, a3 }).Where(a => a.a3.ID == AcGroupEnumValues.StocK.GetHashCode()).Select(a => a.a2).ToList();
        }
    }
}
