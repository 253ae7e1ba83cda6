/*
 * Builds trial balance rows for ledgers by adding each ledger's opening amounts to its voucher
 * entries in a date range, and formats ledger balances for display. GetAllOpeningBalances turns
 * each ledger's stored debit and credit amounts into one opening figure with a side.
 * GetAllLedgersVoucherEnteries adds that figure to the ledger's dated voucher debits and credits.
 * TrialBalance_ByDate then nets each row onto one side and sorts the rows. The balance helpers
 * reuse the same totals from the earliest possible date, and ledgers and company settings come
 * from the static LogginInformation.
 */
using BusinessLogic_Library.AllBasicsTablesData;
using BusinessLogic_Library.Utility;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace BusinessLogic_Library.TablesLogic
{
    /// <summary>
    /// One trial balance row. The three sort keys are Debit for decimal sorting, LedgerID for
    /// integer sorting and LedgerName for string sorting.
    /// </summary>
    public sealed class TrialBalance_DataModel: ISortable_String, ISortable_Integer, ISortable_Decimal
    {
        public decimal Sortby_Decimal()
        {
            return Debit;
        }
        public int Sortby_Integer()
        {
            return LedgerID;
        }
        public string Sortby_String()
        {
            return LedgerName;
        }
        public int LedgerID { get; set; }
        public decimal Debit { get; set; }
        public decimal Credit { get; set; }
        public string LedgerName { get; set; } = string.Empty;
    }
    /// <summary>
    /// As filled by GetAllOpeningBalances, OpeningBalance is always a positive amount, and IsDebit
    /// tells which side it belongs on.
    /// </summary>
    sealed class OpeningBalances_DataModel
    {
        public int LedgerID { get; set; }
        public decimal OpeningBalance { get; set; }
        public bool IsDebit { get; set; }
    }
    public class TrialBalance_ReportService
    {
        /// <summary>
        /// A null or empty list falls back to the logged-in ledger list, so an empty argument never
        /// gives an empty result on its own.
        /// </summary>
        static List<OpeningBalances_DataModel> GetAllOpeningBalances(List<Ledger_D> list= null)
        {
            List<AllBasicsTablesData.Ledger_D> AllLedgers;

            if (list == null || list.Count == 0)
            {
                AllLedgers = LogginInformation.LedgerList;
            }
            else
            {
                AllLedgers = list;
            }

            List<OpeningBalances_DataModel> NetOpeningBalance_List = new List<OpeningBalances_DataModel>();
            
            foreach (AllBasicsTablesData.Ledger_D l in AllLedgers)
            {
                // Ledgers whose stored amounts cancel out are skipped entirely.
                if ((l.DebitAmount - l.CreditAmount)!= 0)
                {
                    bool hasOpeningbalance = false;
                    OpeningBalances_DataModel openingBalances = new OpeningBalances_DataModel();
                    // A ledger with a negative DebitAmount and a zero CreditAmount passes the net
                    // check but fails both branches, so hasOpeningbalance stays false and the
                    // ledger is left out.
                    if (l.DebitAmount > 0)
                    {
                        hasOpeningbalance = true;
                        openingBalances.OpeningBalance = l.DebitAmount;
                        openingBalances.IsDebit = true;
                    }
                    // A ledger with both DebitAmount and CreditAmount above zero keeps the net of
                    // the two as its opening balance, on the side of the larger amount.
                    if (l.CreditAmount > 0)
                    {
                        hasOpeningbalance = true;
                        // For example, Debit 200 and Credit 500 give an opening of 300 with
                        // IsDebit false, and Debit 0 and Credit 150 give 150 on the credit side.
                        openingBalances.OpeningBalance = Math.Abs(l.DebitAmount - l.CreditAmount);
                        openingBalances.IsDebit = l.DebitAmount > l.CreditAmount;
                    }

                    if (hasOpeningbalance)
                    {
                        openingBalances.LedgerID = l.ID;
                        NetOpeningBalance_List.Add(openingBalances);
                    }
                }                
            }

            return NetOpeningBalance_List;
        }
        static List<TrialBalance_DataModel> GetAllLedgersVoucherEnteries(DateTime fromDate, DateTime toDate)
        {
            List<AllBasicsTablesData.Ledger_D> AllLedgers = LogginInformation.LedgerList;
            
            // Every voucher entry is loaded once here, and the same list is filtered again for
            // each ledger below.
            List<AVT_DataModel> allVoucherEnteries = AvtDataModel_Service.GetAllVoucherEnteries (false, false, true, true, true, true, true, true, true, true, true, true, true);

            // ToDictionary throws if two ledgers share an ID, so ledger IDs must be unique.
            Dictionary<int, (decimal OpeningBalance, bool IsDebit)> openingBalances = GetAllOpeningBalances(AllLedgers)
               .Where(ob => AllLedgers.Any(l => l.ID == ob.LedgerID))
               .ToDictionary(
                   ob => ob.LedgerID,
                   ob => (ob.OpeningBalance, ob.IsDebit)
               );

            List<TrialBalance_DataModel> TrialBalanceList = new List<TrialBalance_DataModel>();
            
            foreach (Ledger_D ledger in AllLedgers)
            {
                decimal totalDebit = 0, totalCredit = 0;
                // The opening balance is added whatever fromDate is, so it counts even when the
                // range starts after the books begin.
                if (openingBalances.ContainsKey(ledger.ID))
                {
                    var (openingBalance, isDebit) = openingBalances[ledger.ID];
                    if (isDebit)
                        totalDebit += openingBalance;
                    else
                        totalCredit += openingBalance;
                }

                // Add voucher transaction amounts
                totalDebit += allVoucherEnteries
                    .Where(s => s.LedgerID == ledger.ID && s.VoucherDate >= fromDate && s.VoucherDate <= toDate)
                    .Sum(s => s.DebitAmount);

                // Both date bounds are inclusive and compare the full DateTime, time of day
                // included. A ledger with no matching entries gets sums of 0.
                totalCredit += allVoucherEnteries
                    .Where(s => s.LedgerID == ledger.ID && s.VoucherDate >= fromDate && s.VoucherDate <= toDate)
                    .Sum(s => s.CreditAmount);

                // For example, an opening of 1000 Dr with vouchers of 200 debit and 1500 credit
                // gives Debit 1200 and Credit 1500, a net of -300, so the row is kept. Ledgers
                // that net to exactly zero are dropped.
                if (totalDebit - totalCredit != 0)
                {
                    TrialBalance_DataModel model = new TrialBalance_DataModel
                    {
                        LedgerID = ledger.ID,
                        Debit = totalDebit,
                        Credit = totalCredit,
                        LedgerName = ledger.LedgerName
                    };
                    TrialBalanceList.Add(model);
                }
            }

            return TrialBalanceList;
        }
        public static DateTime GetAllVouchers_MaxDate()
        {
            // The bare throw rethrows with the original stack trace, so errors from the voucher
            // service pass through unchanged.
            try
            {
                return AvtDataModel_Service.GetAllVouchers_MaxDate();
            }
            catch
            {

                throw;
            }

        }
        public static List<TrialBalance_DataModel> TrialBalance_ByDate(DateTime fromDate=default(DateTime), DateTime toDate= default(DateTime))
        {
            if (fromDate == default(DateTime))
            {
                // A default fromDate means the range starts at the company's books starting date.
                fromDate = LogginInformation.CompanayInfo.BooksStartingDate.Date;
            }
            if (toDate == default(DateTime))
            {
                // Tomorrow at midnight is used so that every entry timed during today falls inside
                // the inclusive upper bound.
                toDate = DateTime.Today.AddDays(1).Date;
            }

            List<TrialBalance_DataModel> NetBalanceEnetries = GetAllLedgersVoucherEnteries(fromDate, toDate);

            List<TrialBalance_DataModel> FinalBalanceResult = new List<TrialBalance_DataModel>();

            foreach (TrialBalance_DataModel item in NetBalanceEnetries)
            {
                // Continuing the example, Debit 1200 and Credit 1500 give -300, which becomes
                // Debit 0 and Credit 300.
                decimal balance = item.Debit- item.Credit;
                if (balance != 0)
                {
                    TrialBalance_DataModel model = new TrialBalance_DataModel();
                    if (balance >0)
                    {
                        // Rounding comes after the zero check, so a net of 0.004 still produces a
                        // row showing 0.00. Math.Round uses banker's rounding, so 10.125 becomes
                        // 10.12.
                        model.Debit=Math.Round(Math.Abs(balance),2);
                        model.Credit = 0;
                    }
                    else
                    {
                        model.Debit=0;
                        model.Credit = Math.Round(Math.Abs(balance), 2);
                    }
                    model.LedgerID = item.LedgerID;
                    model.LedgerName = item.LedgerName;
                    FinalBalanceResult.Add(model);
                }
               

            }

            // Rows are returned in ascending order of their string sort key, which is LedgerName.
            return UtilityMethods_BAL.GetSortedList_ByStringValue(FinalBalanceResult, Utility.SortOrder.ASC);
        }
  
        public static List<TrialBalance_DataModel> SearchData(string SearchValue, List<TrialBalance_DataModel> DataList)
        {
            List<TrialBalance_DataModel> Temp = new List<TrialBalance_DataModel>();

            foreach (TrialBalance_DataModel item in DataList)
            {
                if (item.LedgerName == null)
                    continue;

                // Amounts are matched against decimal.ToString(), which has no thousands
                // separators, so a search for "1,200" will not match a Debit of 1200.
                if (
                        UtilityMethods_BAL.Contains(item.LedgerName, SearchValue) 
                        || UtilityMethods_BAL.Contains(item.Debit.ToString(), SearchValue)
                        || UtilityMethods_BAL.Contains(item.Credit.ToString(), SearchValue)
                        
                    )
                {
                    Temp.Add(item);
                }

            }
            // The matching rows keep their input order.
            return Temp;
        }

        public static string GetCurrentBalanceText(int ledgerID, DateTime toDate)
        {
            // Passing default(DateTime) directly gives DateTime.MinValue as fromDate, so every
            // voucher up to toDate is counted along with the opening balance.
            var ledgerEntries = GetAllLedgersVoucherEnteries(default(DateTime), toDate);
            var item = ledgerEntries.FirstOrDefault(x => x.LedgerID == ledgerID);

            // A ledger whose balance nets to zero is filtered out upstream, so it also lands here
            // and shows "0.00" with no side.
            if (item == null) return "0.00";

            decimal balance = item.Debit - item.Credit;
            string drCr = "";

            if (balance > 0) drCr = "Dr";
            else if (balance < 0) drCr = "Cr";

            // N2 uses the current culture, so a net of -1234.5 shows as "1,234.50 Cr" under en-US.
            return string.Format("{0:N2} {1}", Math.Abs(balance), drCr);
        }

        /// <summary>
        /// The result is signed: positive means a debit balance, negative a credit balance, and 0
        /// covers both a missing and a zero-net ledger.
        /// </summary>
        public static decimal GetCurrentLedgerBalance(int ledgerID, DateTime toDate)
        {
            var ledgerEntries = GetAllLedgersVoucherEnteries(default(DateTime), toDate);
            var item = ledgerEntries.FirstOrDefault(x => x.LedgerID == ledgerID);

            if (item == null) return 0;

            return item.Debit - item.Credit;
        }

        public static void SetLabelBalanceAndForeColor(decimal balanceAmount, Label label, Color colordefault)
        {
            try
            {
                string drCr = "";
                Color forecolor = colordefault;

                if (balanceAmount > 0)
                {
                    drCr = "Dr";
                    forecolor = Color.Red;
                }
                else if (balanceAmount < 0)
                {
                    drCr = "Cr";
                    forecolor = Color.Green;
                }

                // At zero, drCr stays empty, so the text is "0.00" followed by a trailing space,
                // and the color stays colordefault.
                string BalanceText = string.Format("{0:N2} {1}", Math.Abs(balanceAmount), drCr);
                label.Text = BalanceText;
                label.ForeColor = forecolor;
            }
            catch
            {

                throw;
            }
            
        }
    }
}
