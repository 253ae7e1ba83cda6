/*
 * Builds the account-group rows of the profit and loss report from a set of voucher lines. It
 * works in three passes. First, it totals debit and credit per ledger group. Next, it rolls those
 * totals up into each group of the given list, together with its child groups. Last, it takes bill
 * discounts off purchase-head and sales-head groups. Ledgers, groups and voucher headers are read
 * from the shared LogginInformation lists, so those must be loaded first.
 */
using BusinessLogic_Library.AllBasicsTablesData;
using BusinessLogic_Library.Utility;
using System.Collections.Generic;
using System.Linq;

namespace BusinessLogic_Library.TablesLogic
{
    public partial class ProfitLoss_ReportService
    {

        /// <summary>
        /// Returns one ISGroup row per group in AcgroupforledgerList whose final Debit minus Credit
        /// is not zero. An empty Datalist or group list gives an empty result.
        /// </summary>
        private static List<ReportBalancesBreakup_D> GetGroupsSumData(List<AVT_DataModel> Datalist, List<AcGroupforLedger_D> AcgroupforledgerList)
        {
            #region Debit & Credit binding in enummerable var
            // Only groups with a positive ID take part in the joins below. A ledger whose group
            // has ID 0 or less drops out of every total.
            List<AcGroupforLedger_D> List = LogginInformation.AcGroupforLedgerList.Where(x => x.ID > 0).ToList();
            List<Ledger_D> ledgerlist = LogginInformation.LedgerList;

            // A voucher line is dropped if its ledger or that ledger's group is not found. The
            // lines are grouped by the (ID, name) tuple, which orders by ID first, and each
            // group's debit and credit amounts are summed.
            var reducedgroups = (from i in Datalist
                                 join ledger in ledgerlist on i.LedgerID equals ledger.ID
                                 join acgroup in List on ledger.AcGroupforLedgerID equals acgroup.ID
                                 select new { i, acgroup })
                                .GroupBy(newgroup => (
                                    ID: newgroup.acgroup.ID,
                                    AcGroupforLedgerName: newgroup.acgroup.AcGroupforLedgerName
                                )).OrderBy(newgroup => newgroup.Key).Select(newgroup => new
                                {
                                    ID = newgroup.Key.ID,
                                    AcGroupforLedgerName = newgroup.Key.AcGroupforLedgerName,
                                    Debit = newgroup.Sum(x => x.i.DebitAmount),
                                    Credit = newgroup.Sum(x => x.i.CreditAmount),
                                });

            List<ReportBalancesBreakup_D> TimesList = new List<ReportBalancesBreakup_D>();
            foreach (var item in reducedgroups)
            {
                ReportBalancesBreakup_D ledg = new ReportBalancesBreakup_D
                {
                    ID = item.ID,
                    Name = item.AcGroupforLedgerName,
                    Debit = item.Debit,
                    Credit = item.Credit,
                    ISGroup = true,
                    ISLedger = false,
                };
                // A group whose debits and credits cancel out, for example 250 against 250, is
                // left out of TimesList. It can then never feed a parent total.
                ledg.Balance = ledg.Debit - ledg.Credit;
                if (ledg.Balance != 0) { TimesList.Add(ledg); }
            }
            #endregion

            // The list is processed in ascending order because each pass removes the child rows it
            // used from TimesList. A child group is therefore counted under the first listed
            // ancestor that reaches it, and under no later one.
            List<AcGroupforLedger_D> SortedList = UtilityMethods_BAL.GetSortedList_ByIntegerValue(AcgroupforledgerList, SortOrder.ASC);
            List<ReportBalancesBreakup_D> TimesList1 = new List<ReportBalancesBreakup_D>();
            foreach (var item in SortedList)
            {
                #region Add All Sum Data AcGroup List
                List<AcGroupforLedger_D> FindAll_ChildNodes = AcGroupforLedger_Service.FindAll_ChildNodes(item.ID);
                List<ReportBalancesBreakup_D> TimesList2 = new List<ReportBalancesBreakup_D>();
                if (FindAll_ChildNodes.Count > 0)
                {
                    // This keeps the direct totals of those child groups that still have a nonzero
                    // row in TimesList.
                    List<ReportBalancesBreakup_D> query1 = (from e in TimesList
                                                            join b in FindAll_ChildNodes on e.ID equals b.ID
                                                            select e).ToList();
                    TimesList2.AddRange(query1);
                }

                // The group's own direct total is added to its children's totals. It is not
                // removed from TimesList afterwards.
                List<ReportBalancesBreakup_D> TimesList3 = TimesList.Where(x => x.ID == item.ID).ToList();

                // For example, own row D 0/C 0 is absent. Children 5 (D 100) and 7 (C 40) give
                // Debit 100, Credit 40 and Balance 60.
                decimal DebitAmount = TimesList3.Sum(x => x.Debit) + TimesList2.Sum(x => x.Debit);
                decimal CreditAmount = TimesList3.Sum(x => x.Credit) + TimesList2.Sum(x => x.Credit);

                ReportBalancesBreakup_D ledg = new ReportBalancesBreakup_D
                {
                    ID = item.ID,
                    Name = item.AcGroupforLedgerName,
                    Debit = DebitAmount,
                    Credit = CreditAmount,
                    ISGroup = true,
                    ISLedger = false
                };
                ledg.Balance = ledg.Debit - ledg.Credit;
                if (ledg.Balance != 0)
                {
                    TimesList1.Add(ledg);
                }

                // Consumed child rows are removed, so a later group whose children overlap these
                // does not add them again.
                foreach (var TimesListItem in TimesList2)
                {
                    TimesList.Remove(TimesListItem);
                }
                #endregion
            }

            #region Loop To Add Purchase And Sales Data
            List<ReportBalancesBreakup_D> TimeList = new List<ReportBalancesBreakup_D>();
            foreach (var item in TimesList1)
            {
                //Update Debit And Credit Amount For Sales & Purchase Ledgers
                AcGroupforLedger_D acLedger = List.Find(x => x.ID == item.ID);
                // The head type is looked up in the filtered group list. A group not found there,
                // such as one with ID 0, gets no discount adjustment.
                if (acLedger != null && acLedger.AcGroupHeadID == (int)AcGroupHeadValuesEnum.Purchase_Account)
                {
                    decimal PurchaseSumAmount = 0;
                    // These are the purchase headers that have at least one line in Datalist,
                    // matched on both table ID and voucher number.
                    List<PurchaseVocMain_D> PurList = LogginInformation.PurchaseVoucher_MainList.Where(x => Datalist.Exists(d => d.VoucherTableID == x.TableID && d.VoucherNo == x.VoucherNo)).ToList();
                    List<AcGroupforLedger_D> AcgroupMatchingList = AcGroupforLedger_Service.FindAll_ChildNodes(item.ID);
                    // If the group has children, discounts are summed over purchases whose
                    // purchase ledger belongs to one of those child groups. If not, the sum covers
                    // ledgers placed directly in this group. The GroupBy has no effect on the
                    // total, because every group's sum is added together.
                    if (AcgroupMatchingList.Count > 0)
                    {
                        PurchaseSumAmount = (from puramount in PurList
                                             join ledger in ledgerlist on puramount.PurchaseLedgerID equals ledger.ID
                                             join acgrouphead in AcgroupMatchingList on ledger.AcGroupforLedgerID equals acgrouphead.ID
                                             select new { puramount, acgrouphead })
                                             .GroupBy(newgroup => new { newgroup.acgrouphead.ID })
                                             .Select(newgroup => newgroup)
                                             .ToList()
                                             .Sum(x => x.Sum(y => y.puramount.BillDiscountAmount));
                    }
                    else
                    {
                        // Only purchase ledgers whose own group is this item count here.
                        PurchaseSumAmount = (from puramount in PurList
                                             join ledger in ledgerlist on puramount.PurchaseLedgerID equals ledger.ID
                                             join acgrouphead in List on ledger.AcGroupforLedgerID equals acgrouphead.ID
                                             where acgrouphead.ID == item.ID
                                             select new { puramount, acgrouphead })
                                             .GroupBy(newgroup => new { newgroup.acgrouphead.ID })
                                             .Select(newgroup => newgroup)
                                             .ToList()
                                             .Sum(x => x.Sum(y => y.puramount.BillDiscountAmount));
                    }
                    // Purchase bill discounts lower the debit side. For example, Debit 1000 with
                    // discounts of 30 becomes 970.
                    item.Debit = item.Debit - PurchaseSumAmount;
                }
                else if (acLedger != null && acLedger.AcGroupHeadID == (int)AcGroupHeadValuesEnum.Sales_Account)
                {
                    decimal SaleSumAmount = 0;
                    // This matches the purchase branch. Sale headers are kept only when they have
                    // a line in Datalist with the same table ID and voucher number.
                    List<SaleVocMain_D> SaleList = LogginInformation.SaleVoucher_MainList.Where(x => Datalist.Exists(d => d.VoucherTableID == x.TableID && d.VoucherNo == x.VoucherNo)).ToList();
                    List<AcGroupforLedger_D> AcgroupMatchingList = AcGroupforLedger_Service.FindAll_ChildNodes(item.ID);
                    if (AcgroupMatchingList.Count > 0)
                    {
                        // The child groups are matched through each sale's sales ledger, and the
                        // bill discounts are summed.
                        SaleSumAmount = (from saleamount in SaleList
                                         join ledger in ledgerlist on saleamount.SalesLedgerID equals ledger.ID
                                         join acgrouphead in AcgroupMatchingList on ledger.AcGroupforLedgerID equals acgrouphead.ID
                                         select new { saleamount, acgrouphead })
                                         .GroupBy(newgroup => new { newgroup.acgrouphead.ID })
                                         .Select(newgroup => newgroup)
                                         .ToList()
                                         .Sum(x => x.Sum(y => y.saleamount.BillDiscountAmount));
                    }
                    else
                    {
                        SaleSumAmount = (from saleamount in SaleList
                                         join ledger in ledgerlist on saleamount.SalesLedgerID equals ledger.ID
                                         join acgrouphead in List on ledger.AcGroupforLedgerID equals acgrouphead.ID
                                         where acgrouphead.ID == item.ID
                                         select new { saleamount, acgrouphead })
                                         .GroupBy(newgroup => new { newgroup.acgrouphead.ID })
                                         .Select(newgroup => newgroup)
                                         .ToList()
                                         .Sum(x => x.Sum(y => y.saleamount.BillDiscountAmount));
                    }

                    // Sales bill discounts lower the credit side. For example, Credit 800 with
                    // discounts of 50 becomes 750.
                    item.Credit = item.Credit - SaleSumAmount;
                }

                #region 
                // The balance is recomputed after the discount adjustment. A group that was
                // nonzero before can drop out here once its balance reaches zero.
                item.Balance = item.Debit - item.Credit;
                if (item.Balance != 0) { TimeList.Add(item); }
                #endregion
            }

            // Rows appear in the ascending order of AcgroupforledgerList.
            return TimeList;
            #endregion
        }
    }
}
