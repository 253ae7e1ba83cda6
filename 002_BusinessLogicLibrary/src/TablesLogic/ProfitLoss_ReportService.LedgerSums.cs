/*
 * Builds one balance row per ledger for the profit and loss report from the posted voucher lines
 * in Datalist. The lines are matched to the session's ledgers and then to the given account
 * groups, summed per ledger in ascending ledger ID order, and reduced by the bill discounts of
 * vouchers in Datalist. Ledgers whose balance nets to zero are left out.
 */
using BusinessLogic_Library.AllBasicsTablesData;
using BusinessLogic_Library.Utility;
using System.Collections.Generic;
using System.Data;
using System.IO.Compression;
using System.Linq;
using System.Net.Mail;
using System.Windows.Forms;

namespace BusinessLogic_Library.TablesLogic
{
    public partial class ProfitLoss_ReportService
    {
        private static List<ReportBalancesBreakup_D> GetSinglesSumData(List<AVT_DataModel> Datalist, List<AcGroupforLedger_D> AcgroupforledgerList)
        {
            List<ReportBalancesBreakup_D> listltttt = new List<ReportBalancesBreakup_D>();

            // Lines whose LedgerID is not in this session ledger list fall out of the inner join
            // below.
            List<Ledger_D> ledgerlist = LogginInformation.LedgerList;

            var gg1 = from i in Datalist
                      join ledger in ledgerlist on i.LedgerID equals ledger.ID
                      select new { i, ledger };

            // This join only filters, keeping lines whose ledger belongs to one of the supplied
            // account groups.
            var gg2 = from a in gg1
                      join acgroup in AcgroupforledgerList on a.ledger.AcGroupforLedgerID equals acgroup.ID
                      select new { a, acgroup };

            // Only the voucher lines themselves are grouped, so each ledger's sums come from its
            // own lines.
            var GroupedData = from newgroup in gg2
                              group newgroup.a.i by newgroup.a.i.LedgerID into newgroup
                              orderby newgroup.Key
                              select new
                              {
                                  Key = newgroup.Key,
                                  Debit = newgroup.Sum(x => x.DebitAmount),
                                  Credit = newgroup.Sum(x => x.CreditAmount)
                              };
            foreach (var item in GroupedData)
            {
                // Purchase bill discounts reduce the debit side and sale bill discounts reduce the
                // credit side, e.g. debit 1000 with purchase discount 50 gives 950. Only the bills
                // posted in Datalist count, so those of the period reported.
                decimal PurDiscount = LogginInformation.PurchaseVoucher_MainList.Where(x1 => x1.PurchaseLedgerID == item.Key && Datalist.Exists(d => d.VoucherTableID == x1.TableID && d.VoucherNo == x1.VoucherNo)).ToList().Sum(x => x.BillDiscountAmount);
                decimal SaleDiscount = LogginInformation.SaleVoucher_MainList.Where(x1 => x1.SalesLedgerID == item.Key && Datalist.Exists(d => d.VoucherTableID == x1.TableID && d.VoucherNo == x1.VoucherNo)).ToList().Sum(x => x.BillDiscountAmount);
                ReportBalancesBreakup_D obj = new ReportBalancesBreakup_D() { ID = item.Key, Debit = item.Debit - PurDiscount, Credit = item.Credit - SaleDiscount, ISGroup = false, ISLedger = true };
                // A positive balance is debit-heavy; for example, debit 950 and credit 200 give
                // 750.
                obj.Balance = obj.Debit - obj.Credit;
                // The name lookup runs only for rows that are kept.
                if (obj.Balance != 0)
                {
                    obj.Name = Ledger_Service.GetLedgerName(item.Key);
                    listltttt.Add(obj);
                }
            }
            return listltttt;
        }

    }
}
