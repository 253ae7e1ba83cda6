/*
 * Builds drill-down rows for a profit and loss report. For a chosen group head, account group or
 * stock head, it returns ReportBalancesBreakup_D rows with debit, credit and Balance = Debit −
 * Credit, each flagged as a group or a ledger row. Voucher rows passed in are first cut to the
 * inclusive FromDate–ToDate range, then joined to the shared LogginInformation ledger and group
 * lists and summed per ledger or per group. Rows whose balance is zero are dropped. Stock heads
 * instead load opening or closing stock rows as of a date held no earlier than the books' starting
 * date. SearchData filters a list already built, and the two IsThis checks tell whether a group
 * entry or ledger falls under the Stock account group.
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
        #region GroupHead

        /// <summary>
        /// Routes an integer head ID to the matching breakup builder. For an int-backed enum,
        /// GetHashCode yields the member's numeric value, so each branch compares the ID with a
        /// head's number. An ID that matches no branch gives an empty list. An empty listDataMain
        /// also gives an empty list, even for OpeningStockID and ClosingStockID, whose builders
        /// never read listDataMain.
        /// </summary>
        public static List<ReportBalancesBreakup_D> GetAllDataBreakup_GroupHead(int AcGroupHeadID, List<AVT_DataModel> listDataMain, DateTime FromDate, DateTime ToDate)
        {
            List<ReportBalancesBreakup_D> MyDataList = new List<ReportBalancesBreakup_D>();

            if (listDataMain.Count > 0)
            {
                // Both ends are inclusive, so vouchers dated exactly FromDate or ToDate are kept.
                List<AVT_DataModel> DataList = listDataMain.Where(x => x.VoucherDate >= FromDate && x.VoucherDate <= ToDate).ToList();

                if (AcGroupHeadID == AcGroupHeadValuesEnum.Sales_Account.GetHashCode())
                {
                    MyDataList = GetAllDataDetail(AcGroupHeadValuesEnum.Sales_Account, DataList);
                }
                else if (AcGroupHeadID == AcGroupHeadValuesEnum.Purchase_Account.GetHashCode())
                {
                    MyDataList = GetAllDataDetail(AcGroupHeadValuesEnum.Purchase_Account, DataList);
                }
                else if (AcGroupHeadID == AcGroupHeadValuesEnum.Direct_Income.GetHashCode())
                {
                    MyDataList = GetAllDataDetail(AcGroupHeadValuesEnum.Direct_Income, DataList);
                }
                else if (AcGroupHeadID == AcGroupHeadValuesEnum.Direct_Expenses.GetHashCode())
                {
                    MyDataList = GetAllDataDetail(AcGroupHeadValuesEnum.Direct_Expenses, DataList);
                }
                else if (AcGroupHeadID == AcGroupHeadValuesEnum.Indirect_Income.GetHashCode())
                {
                    MyDataList = GetAllDataDetail(AcGroupHeadValuesEnum.Indirect_Income, DataList);
                }
                else if (AcGroupHeadID == AcGroupHeadValuesEnum.Indirect_Expenses.GetHashCode())
                {
                    MyDataList = GetAllDataDetail(AcGroupHeadValuesEnum.Indirect_Expenses, DataList);
                }
                else if (AcGroupHeadID == OpeningStockID)
                {
                    // Opening stock is taken as of FromDate and closing stock as of ToDate, not
                    // from the filtered DataList.
                    MyDataList = GetAllOpeningStockGroupORLedgersValues(FromDate);
                }
                else if (AcGroupHeadID == ClosingStockID)
                {
                    MyDataList = GetAllClosingStockGroupLedgersValues(ToDate);
                }
            }
            return MyDataList;
        }

        /// <summary>
        /// Breaks a parent account group into group rows followed by ledger rows. Group rows come
        /// from GetGroupsSumData over the child entries that GetOnly_ParentNodes keeps. Ledger rows
        /// come from GetSinglesSumData over the entries whose ID equals the parent, so rows posted
        /// straight to the parent group also appear.
        /// </summary>
        public static List<ReportBalancesBreakup_D> GetAllDataBreakupChildNodes_ByAcGroupforLedgerID(int AcGroupforledgerParentID, List<AVT_DataModel> listDataMain, DateTime FromDate, DateTime ToDate)
        {
            List<ReportBalancesBreakup_D> MyDataList = new List<ReportBalancesBreakup_D>();

            if (listDataMain.Count > 0)
            {
                List<AVT_DataModel> DataList = listDataMain.Where(x => x.VoucherDate >= FromDate && x.VoucherDate <= ToDate).ToList();

                List<AcGroupforLedger_D> ChildNodeIDList = AcGroupforLedger_Service.FindAll_ChildNodes(AcGroupforledgerParentID);

                List<AcGroupforLedger_D> AcgroupforledgerList = AcGroupforLedger_Service.GetOnly_ParentNodes(ChildNodeIDList);

                MyDataList.AddRange(GetGroupsSumData(DataList, AcgroupforledgerList));

                // Holds every entry in the shared group list whose ID equals the parent. If the
                // parent ID is absent, it is empty.
                List<AcGroupforLedger_D> AcgroupforledgerList1 = LogginInformation.AcGroupforLedgerList.Where(x => x.ID == AcGroupforledgerParentID).ToList();

                MyDataList.AddRange(GetSinglesSumData(DataList, AcgroupforledgerList1));
            }
            return MyDataList;
        }

        /// <summary>
        /// Sums debit and credit per ledger for the ledgers whose AcGroupforLedgerID equals the
        /// given ID exactly. Ledgers in sub-groups are not included. The inner join drops voucher
        /// rows whose LedgerID is not in the shared ledger list. Results come out ordered by ledger
        /// ID.
        /// </summary>
        private static List<ReportBalancesBreakup_D> GetSinglesSumDataByID(List<AVT_DataModel> Datalist, int _AcgroupforledgerID)
        {
            List<ReportBalancesBreakup_D> MyDataList = new List<ReportBalancesBreakup_D>();

            List<Ledger_D> ledgerList = LogginInformation.LedgerList;

            var ReturnedCalData = from i in Datalist
                                  join ledger in ledgerList on i.LedgerID equals ledger.ID
                                  where ledger.AcGroupforLedgerID == _AcgroupforledgerID
                                  group i by i.LedgerID into newgroup
                                  orderby newgroup.Key
                                  select new
                                  {
                                      key = newgroup.Key,
                                      Debit = newgroup.Sum(x => x.DebitAmount),
                                      Credit = newgroup.Sum(x => x.CreditAmount),
                                  };

            foreach (var item in ReturnedCalData)
            {
                // A bill counts only if some row in Datalist has the same VoucherTableID and
                // VoucherNo. For example, debit 1000 and credit 0 with one such purchase bill
                // carrying a discount of 50 gives Debit 950 and Balance 950.
                decimal PurchaseBilldiscount = LogginInformation.PurchaseVoucher_MainList.ToList().Where(buc => buc.PurchaseLedgerID == item.key && Datalist.Exists(d => d.VoucherTableID == buc.TableID && d.VoucherNo == buc.VoucherNo)).Sum(x => x.BillDiscountAmount);

                decimal SaleBillDiscountAmount = LogginInformation.SaleVoucher_MainList.ToList().Where(bud => bud.SalesLedgerID == item.key && Datalist.Exists(d => d.VoucherTableID == bud.TableID && d.VoucherNo == bud.VoucherNo)).Sum(x => x.BillDiscountAmount);



                // Purchase bill discounts are taken off this ledger's debit and sale bill
                // discounts off its credit, so the balance reflects net amounts. Both sums take
                // only the bills posted in Datalist, that is, in its date range.
                ReportBalancesBreakup_D myData = new ReportBalancesBreakup_D()
                {
                    ID = item.key,
                    Debit = (item.Debit - PurchaseBilldiscount),

                    Credit = (item.Credit - SaleBillDiscountAmount),


                    ISGroup = false,
                    ISLedger = true
                };
                // Name is set only when the ledger is found and its ID is above zero; otherwise it
                // stays unset, and SearchData then skips the row.
                Ledger_D ledgerFind = ledgerList.Find(a => a.ID == item.key);

                if (ledgerFind != null)
                {
                    if (ledgerFind.ID > 0)
                    {
                        myData.Name = ledgerFind.LedgerName;
                    }
                }
                myData.Balance = myData.Debit - myData.Credit;

                // For example, Debit 300 and Credit 300 give Balance 0, so that ledger is left
                // out; Debit 500 and Credit 200 give 300 and it is kept.
                if (myData.Balance != 0)
                {
                    MyDataList.Add(myData);
                }
            }

            return MyDataList;
        }

        #endregion

        /// <summary>
        /// Lists the ledger rows of one account group over the date range. An empty listDataMain
        /// gives an empty list without querying anything.
        /// </summary>
        public static List<ReportBalancesBreakup_D> GetAllLedgersData_AcGroupforLedgerID(int AcGroupforLedegrID, List<AVT_DataModel> listDataMain, DateTime FromDate, DateTime ToDate)
        {
            List<ReportBalancesBreakup_D> MyDataList = new List<ReportBalancesBreakup_D>();

            if (listDataMain.Count > 0)
            {
                List<AVT_DataModel> DataList = listDataMain.Where(x => x.VoucherDate >= FromDate && x.VoucherDate <= ToDate).ToList();

                MyDataList = GetSinglesSumDataByID(DataList, AcGroupforLedegrID);
            }
            return MyDataList;
        }


        /// <summary>
        /// Keeps the rows whose name, debit, credit or balance text contains SearchValue, using
        /// UtilityMethods_BAL.Contains. The amounts are turned to text with ToString, so a Debit of
        /// 1500.50 matches the search "500". Rows with a null Name are skipped even when an amount
        /// would match.
        /// </summary>
        public static List<ReportBalancesBreakup_D> SearchData(string SearchValue, List<ReportBalancesBreakup_D> DataList)
        {
            List<ReportBalancesBreakup_D> MyData = new List<ReportBalancesBreakup_D>();

            foreach (ReportBalancesBreakup_D item in DataList)
            {
                if (item.Name != null)
                {
                    if (UtilityMethods_BAL.Contains(item.Name, SearchValue) ||
                      UtilityMethods_BAL.Contains(item.Debit.ToString(), SearchValue) ||
                      UtilityMethods_BAL.Contains(item.Credit.ToString(), SearchValue) ||
                      UtilityMethods_BAL.Contains(item.Balance.ToString(), SearchValue))
                    {
                        MyData.Add(item);
                        continue;
                    }
                }
            }
            return MyData;
        }

        /// <summary>
        /// Sums debit and credit per account group for voucher rows whose ledger belongs to one of
        /// the given groups. Rows whose ledger or group is missing from either list fall out of the
        /// inner joins. Grouping on the (ID, name) tuple yields one result per group. Ordering by
        /// that tuple sorts by ID first, then by name.
        /// </summary>
        private static List<ReportBalancesBreakup_D> GetStockGroupsSumData(List<AVT_DataModel> Datalist, List<AcGroupforLedger_D> AcgroupforledgerList)
        {
            List<ReportBalancesBreakup_D> MyDataList = new List<ReportBalancesBreakup_D>();

            List<Ledger_D> ledgerList = LogginInformation.LedgerList;

            var ReturnedCalData = from i in Datalist
                                  join ledger in ledgerList on i.LedgerID equals ledger.ID
                                  join acgroup in AcgroupforledgerList on ledger.AcGroupforLedgerID equals acgroup.ID
                                  group i by (ID: acgroup.ID, AcGroupforLedgerName: acgroup.AcGroupforLedgerName) into newgroup
                                  orderby newgroup.Key
                                  select new
                                  {
                                      newgroup.Key.ID,
                                      newgroup.Key.AcGroupforLedgerName,
                                      Debit = newgroup.Sum(x => x.DebitAmount),
                                      Credit = newgroup.Sum(x => x.CreditAmount),
                                  };

            foreach (var item in ReturnedCalData)
            {
                ReportBalancesBreakup_D myData = new ReportBalancesBreakup_D()
                {
                    ID = item.ID,
                    Name = item.AcGroupforLedgerName,
                    Debit = item.Debit,
                    Credit = item.Credit,
                    ISGroup = true,
                    ISLedger = false
                };

                myData.Balance = myData.Debit - myData.Credit;

                // Groups whose debits and credits cancel out are omitted from the breakup.
                if (myData.Balance != decimal.Zero)
                {
                    MyDataList.Add(myData);
                }



            }

            return MyDataList;
        }

        /// <summary>
        /// Gives ledger rows only for ledgers placed directly in the default Stock group entry.
        /// Ledgers in other stock sub-groups are reported as group totals by GetStockGroupsSumData.
        /// </summary>
        private static List<ReportBalancesBreakup_D> GetStockSinglesSumData(List<AVT_DataModel> Datalist)
        {
            List<ReportBalancesBreakup_D> MyDataList = new List<ReportBalancesBreakup_D>();

            List<Ledger_D> ledgerList = LogginInformation.LedgerList;

            var ReturnedCalData = from i in Datalist
                                  join ledger in ledgerList on i.LedgerID equals ledger.ID
                                  where ledger.AcGroupforLedgerID == AcGroupforLedgerEnum_DefaultValues.StocK.GetHashCode()
                                  group i by i.LedgerID into newgroup
                                  orderby newgroup.Key
                                  select new
                                  {
                                      key = newgroup.Key,
                                      Debit = newgroup.Sum(x => x.DebitAmount),
                                      Credit = newgroup.Sum(x => x.CreditAmount),
                                  };

            foreach (var item in ReturnedCalData)
            {
                ReportBalancesBreakup_D myData = new ReportBalancesBreakup_D()
                {
                    ID = item.key,
                    Debit = item.Debit,
                    Credit = item.Credit,
                    ISGroup = false,
                    ISLedger = true
                };
                Ledger_D ledgerFind = ledgerList.Find(a => a.ID == item.key);

                if (ledgerFind != null)
                {
                    if (ledgerFind.ID > 0)
                    {
                        myData.Name = ledgerFind.LedgerName;
                    }
                }
                myData.Balance = myData.Debit - myData.Credit;

                if (myData.Balance != 0)
                {
                    MyDataList.Add(myData);
                }

            }

            return MyDataList;
        }

        private static List<ReportBalancesBreakup_D> GetAllOpeningStockGroupORLedgersValues(DateTime FromDate)
        {
            // A FromDate before the books' starting date is moved up to that date, so the opening
            // stock is never asked for an earlier date.
            DateTime _BooksStartingDate = LogginInformation.CompanayInfo.BooksStartingDate;

            if (FromDate < _BooksStartingDate)
            {
                FromDate = _BooksStartingDate;
            }

            List<ReportBalancesBreakup_D> MyDataList = new List<ReportBalancesBreakup_D>();

            if (LogginInformation.LedgerList.Count > 0)
            {
                // The stock rows come from AvtDataModel_Service as of FromDate, not from any
                // voucher list passed in by the caller.
                List<AVT_DataModel> DataList = AvtDataModel_Service.OpeningStockValues(FromDate);

                // The default Stock entry is removed from the group list because its own ledgers
                // are added one by one below. Keeping it would also add it as a group row.
                List<AcGroupforLedger_D> AcgroupforledgerList = (AcgroupforledgerIDsList_MatchBy_StockID().Where(x => x.ID != AcGroupforLedgerEnum_DefaultValues.StocK.GetHashCode())).ToList();

                MyDataList.AddRange(GetStockGroupsSumData(DataList, AcgroupforledgerList));

                // Group rows are added before ledger rows, so in the result the group totals come
                // first.
                MyDataList.AddRange(GetStockSinglesSumData(DataList));
            }
            return MyDataList;
        }

        private static List<ReportBalancesBreakup_D> GetAllClosingStockGroupLedgersValues(DateTime ToDate)
        {
            // Same clamp as for opening stock: a ToDate before the books' starting date becomes
            // that starting date.
            DateTime _BooksStartingDate = LogginInformation.CompanayInfo.BooksStartingDate;

            if (ToDate < _BooksStartingDate)
            {
                ToDate = _BooksStartingDate;
            }
            List<ReportBalancesBreakup_D> MyDataList = new List<ReportBalancesBreakup_D>();

            // With an empty shared ledger list, no stock data is loaded and an empty list is
            // returned.
            if (LogginInformation.LedgerList.Count > 0)
            {
                List<AVT_DataModel> DataList = AvtDataModel_Service.ClosingStockValues(ToDate);

                List<AcGroupforLedger_D> AcgroupforledgerList = (AcgroupforledgerIDsList_MatchBy_StockID().Where(x => x.ID != AcGroupforLedgerEnum_DefaultValues.StocK.GetHashCode())).ToList();

                MyDataList.AddRange(GetStockGroupsSumData(DataList, AcgroupforledgerList));

                MyDataList.AddRange(GetStockSinglesSumData(DataList));
            }
            return MyDataList;
        }

        /// <summary>
        /// Looks up the group entry by ID and checks whether its parent AcGroupID is the Stock
        /// account group. An unknown ID returns false.
        /// </summary>
        public static bool IsThisAcGroupforLedgerID_UnderStock(int AcgroupforLedgerID)
        {
            AcGroupforLedger_D obj = LogginInformation.AcGroupforLedgerList.Find(x => x.ID == AcgroupforLedgerID);

            if (obj != null)
            {
                if (obj.AcGroupID == AcGroupEnumValues.StocK.GetHashCode())
                {
                    return true;
                }
            }
            return false;
        }


        /// <summary>
        /// Checks the ledger's own AcGroupID against the Stock account group without looking up its
        /// group entry. A null ledger returns false.
        /// </summary>
        public static bool IsThisLedgerID_UnderStock(Ledger_D LedgerData)
        {
            if (LedgerData != null)
            {
                if (LedgerData.AcGroupID == AcGroupEnumValues.StocK.GetHashCode())
                {
                    return true;
                }
            }
            return false;
        }
    }
}
