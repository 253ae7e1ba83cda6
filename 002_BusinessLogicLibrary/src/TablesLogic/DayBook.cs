/*
 * Builds flat posting rows of type AVT_DataModel from ledger opening balances, closing stock
 * records and the voucher lists held on LogginInformation, with one private mapping method per
 * source. AllVoucherEntries1 joins the chosen sources in a fixed order, and the internal
 * GetAllVoucherEnteries passes its flags through to it. Stock valuation keeps opening and closing
 * stock rows of stock-group ledgers, takes for each ledger the last row dated on or before a
 * target date, and sums debit minus credit. A target date earlier than the books starting date is
 * first raised to that date. GetAllVouchers_MaxDate returns the later of tomorrow and the newest
 * voucher date, and DayBook_DataModel is a separate display row that sorts by voucher date.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using BusinessLogic_Library.AllBasicsTablesData;
using BusinessLogic_Library.Utility;
using UI_Settings = BusinessLogic_Library.Utility.UI_Settings;

namespace BusinessLogic_Library.TablesLogic
{
    /// <summary>
    /// The class has no fields. Each mapping method builds and returns a new list on each call, and
    /// the combining methods only concatenate, filter or sum those lists.
    /// </summary>
    internal static class AvtDataModel_Service
    {
        /// <summary>
        /// Makes one row per opening ledger entry, with the ledger id taken from item.ID.
        /// BalanceAmount is the absolute difference, so debit 100 and credit 250 give 150, and only
        /// the Debit and Credit fields show the direction. The stock sums below use DebitAmount
        /// minus CreditAmount, not BalanceAmount.
        /// </summary>
        static List<AVT_DataModel> GetOpeningLedgersEntries()
        {
            var entries = Ledger_Service.ReadData_forAVTServiceClass();
            // The voucher name is read once, outside the projection, so every row in the returned
            // list carries the same name.
            var voucherName = UI_Settings.UI_LedgersAddNew.GetVoucherName();
            return entries.Select(item => new AVT_DataModel
            {
                VoucherTableID = item.TableID,
                VoucherDate = item.VoucherDate,
                LedgerID = item.ID,
                DebitAmount = item.DebitAmount,
                CreditAmount = item.CreditAmount,
                VoucherName = voucherName,
                VoucherNo = item.VoucherNo,
                LedgerName = item.LedgerName,
                BalanceAmount = Math.Abs(item.DebitAmount - item.CreditAmount),
                Narration = item.Narration
            }).ToList();
        }

        /// <summary>
        /// Closing stock rows have no voucher number or narration, so VoucherNo is set to 0 and
        /// Narration to empty. Later they are mixed with opening ledger rows only in the stock
        /// valuation path.
        /// </summary>
        static List<AVT_DataModel> GetClosingStockEntries()
        {
            var entries = ClosingStock_Service.GetOnlytheLastEnteries();
            var voucherName = UI_Settings.UI_ClosingStockAdd.GetVoucherName();
            return entries.Select(item => new AVT_DataModel
            {
                VoucherTableID = item.TableID,
                VoucherDate = item.VoucherDate,
                LedgerID = item.LedgerID,
                DebitAmount = item.Debit,
                CreditAmount = item.Credit,
                VoucherName = voucherName,
                VoucherNo = 0,
                LedgerName = item.LedgerName,
                BalanceAmount = Math.Abs(item.Debit - item.Credit),
                Narration = ""
            }).ToList();
        }

        /// <summary>
        /// Contra header rows supply only the debit leg, on LedgerIDDebit with DebitAmountTotal.
        /// The credit legs come from GetContraVoucherEntriesDetail, so turning off either flag in
        /// AllVoucherEntries1 leaves one side of the contra vouchers out.
        /// </summary>
        static List<AVT_DataModel> GetContraVoucherEntries()
        {
            var entries = LogginInformation.ContraVoucher_MainList;
            var contravcName = UI_Settings.UI_ContraVoucherAddNew.GetVoucherName();
            return entries.Select(item => new AVT_DataModel
            {
                VoucherTableID = item.TableID,
                VoucherDate = item.VoucherDate,
                LedgerID = item.LedgerIDDebit,
                DebitAmount = item.DebitAmountTotal,
                CreditAmount = 0,
                VoucherName = contravcName,
                VoucherNo = item.VoucherNo,
                LedgerName = item.LedgerName,
                BalanceAmount = Math.Abs(item.DebitAmountTotal),
                Narration = ""
            }).ToList();
        }

        /// <summary>
        /// Detail lines form the credit side of contra vouchers, so DebitAmount is fixed at 0 and
        /// each line keeps its own narration.
        /// </summary>
        static List<AVT_DataModel> GetContraVoucherEntriesDetail()
        {
            var entries = LogginInformation.ContraVoucher_DetailList;
            var contravcName = UI_Settings.UI_ContraVoucherAddNew.GetVoucherName();
            return entries.Select(item => new AVT_DataModel
            {
                VoucherTableID = item.TableID,
                VoucherDate = item.VoucherDate,
                LedgerID = item.LedgerID,
                DebitAmount = 0,
                CreditAmount = item.CreditAmount,
                VoucherName = contravcName,
                VoucherNo = item.VoucherNo,
                LedgerName = item.LedgerName,
                BalanceAmount = Math.Abs(item.CreditAmount),
                Narration = item.Narration
            }).ToList();
        }

        /// <summary>
        /// Journal detail lines already carry both debit and credit amounts, so they map straight
        /// across and need no header method.
        /// </summary>
        static List<AVT_DataModel> GetJournalVoucherEntries()
        {
            var entries = LogginInformation.JournalVoucher_DetailList;
            var journalvcName = UI_Settings.UI_JournalVoucherAddNew.GetVoucherName();
            return entries.Select(item => new AVT_DataModel
            {
                VoucherTableID = item.TableID,
                VoucherDate = item.VoucherDate,
                LedgerID = item.LedgerID,
                DebitAmount = item.DebitAmount,
                CreditAmount = item.CreditAmount,
                VoucherName = journalvcName,
                VoucherNo = item.VoucherNo,
                LedgerName = item.LedgerName,
                BalanceAmount = Math.Abs(item.DebitAmount - item.CreditAmount),
                Narration = item.Narration
            }).ToList();
        }

        /// <summary>
        /// Payment headers give the credit leg on LedgerIDCredit with CreditAmountTotal. The
        /// matching debit legs come from GetPaymentVoucherEntriesDetail.
        /// </summary>
        static List<AVT_DataModel> GetPaymentVoucherEntries()
        {
            var entries = LogginInformation.PaymentVoucher_MainList;
            var paymentvcName = UI_Settings.UI_PaymentVoucherAddNew.GetVoucherName();
            return entries.Select(item => new AVT_DataModel
            {
                VoucherTableID = item.TableID,
                VoucherDate = item.VoucherDate,
                LedgerID = item.LedgerIDCredit,
                DebitAmount = 0,
                CreditAmount = item.CreditAmountTotal,
                VoucherName = paymentvcName,
                VoucherNo = item.VoucherNo,
                LedgerName = item.LedgerName,
                BalanceAmount = Math.Abs(item.CreditAmountTotal),
                Narration = ""
            }).ToList();
        }

        /// <summary>
        /// Payment detail lines are the debit side, so CreditAmount is fixed at 0.
        /// </summary>
        static List<AVT_DataModel> GetPaymentVoucherEntriesDetail()
        {
            var entries = LogginInformation.PaymentVoucher_DetailList;
            var paymentvcName = UI_Settings.UI_PaymentVoucherAddNew.GetVoucherName();
            return entries.Select(item => new AVT_DataModel
            {
                VoucherTableID = item.TableID,
                VoucherDate = item.VoucherDate,
                LedgerID = item.LedgerID,
                DebitAmount = item.DebitAmount,
                CreditAmount = 0,
                VoucherName = paymentvcName,
                VoucherNo = item.VoucherNo,
                LedgerName = item.LedgerName,
                BalanceAmount = Math.Abs(item.DebitAmount),
                Narration = item.Narration
            }).ToList();
        }

        /// <summary>
        /// Receipt headers give the debit leg on LedgerIDDebit. The credit legs come from
        /// GetReceiptVoucherEntriesDetail.
        /// </summary>
        static List<AVT_DataModel> GetReceiptVoucherEntries()
        {
            var entries = LogginInformation.ReceiptVoucher_MainList;
            var receiptvcName = UI_Settings.UI_ReceiptVoucherAddNew.GetVoucherName();
            return entries.Select(item => new AVT_DataModel
            {
                VoucherTableID = item.TableID,
                VoucherDate = item.VoucherDate,
                LedgerID = item.LedgerIDDebit,
                DebitAmount = item.DebitAmountTotal,
                CreditAmount = 0,
                VoucherName = receiptvcName,
                VoucherNo = item.VoucherNo,
                LedgerName = item.LedgerName,
                BalanceAmount = Math.Abs(item.DebitAmountTotal),
                Narration = ""
            }).ToList();
        }

        /// <summary>
        /// Receipt detail lines are the credit side, so DebitAmount is fixed at 0.
        /// </summary>
        static List<AVT_DataModel> GetReceiptVoucherEntriesDetail()
        {
            var entries = LogginInformation.ReceiptVoucher_DetailList;
            var receiptvcName = UI_Settings.UI_ReceiptVoucherAddNew.GetVoucherName();
            return entries.Select(item => new AVT_DataModel
            {
                VoucherTableID = item.TableID,
                VoucherDate = item.VoucherDate,
                LedgerID = item.LedgerID,
                DebitAmount = 0,
                CreditAmount = item.CreditAmount,
                VoucherName = receiptvcName,
                VoucherNo = item.VoucherNo,
                LedgerName = item.LedgerName,
                BalanceAmount = Math.Abs(item.CreditAmount),
                Narration = item.Narration
            }).ToList();
        }

        /// <summary>
        /// SelectMany turns each purchase record into two rows that use the same amount. For a
        /// CrAmountParty of 500, the purchase ledger is debited 500 and the party ledger credited
        /// 500, in that order within the voucher.
        /// </summary>
        static List<AVT_DataModel> GetPurchaseVoucherEntries()
        {
            var entries = LogginInformation.PurchaseVoucher_MainList;
            var purchasevcName = UI_Settings.UI_PurchaseVoc_AddNew.GetVoucherName();
            return entries.SelectMany(item => new[]
            {
                new AVT_DataModel
                {
                    // This first row debits the purchase ledger. The second row credits the party
                    // ledger and shares the same table id and voucher number.
                    VoucherTableID = item.TableID,
                    VoucherDate = item.VoucherDate,
                    LedgerID = item.PurchaseLedgerID,
                    DebitAmount = item.CrAmountParty,
                    CreditAmount = 0,
                    VoucherName = purchasevcName,
                    VoucherNo = item.VoucherNo,
                    LedgerName = item.PurchaseLedgerName,
                    BalanceAmount = Math.Abs(item.CrAmountParty),
                    Narration = item.Narration
                },
                new AVT_DataModel
                {
                    VoucherTableID = item.TableID,
                    VoucherDate = item.VoucherDate,
                    LedgerID = item.PartyLedgerID,
                    DebitAmount = 0,
                    CreditAmount = item.CrAmountParty,
                    VoucherName = purchasevcName,
                    VoucherNo = item.VoucherNo,
                    LedgerName = item.PartyLedgerName,
                    BalanceAmount = Math.Abs(item.CrAmountParty),
                    Narration = item.Narration
                }
            }).ToList();
        }

        /// <summary>
        /// Each sale becomes two rows. The party ledger is debited DrAmountParty first, then the
        /// sales ledger is credited the same amount.
        /// </summary>
        static List<AVT_DataModel> GetSaleVoucherEntries()
        {
            var entries = LogginInformation.SaleVoucher_MainList;
            var salevcName = UI_Settings.UI_SaleVoc_AddNew.GetVoucherName();
            return entries.SelectMany(item => new[]
            {
                new AVT_DataModel
                {
                    // This first row is the party debit, and the second row is the sales credit of
                    // equal value.
                    VoucherTableID = item.TableID,
                    VoucherDate = item.VoucherDate,
                    LedgerID = item.PartyLedgerID,
                    DebitAmount = item.DrAmountParty,
                    CreditAmount = 0,
                    VoucherName = salevcName,
                    VoucherNo = item.VoucherNo,
                    LedgerName = item.PartyLedgerName,
                    BalanceAmount = Math.Abs(item.DrAmountParty),
                    Narration = item.Narration
                },
                new AVT_DataModel
                {
                    VoucherTableID = item.TableID,
                    VoucherDate = item.VoucherDate,
                    LedgerID = item.SalesLedgerID,
                    DebitAmount = 0,
                    CreditAmount = item.DrAmountParty,
                    VoucherName = salevcName,
                    VoucherNo = item.VoucherNo,
                    LedgerName = item.SalesLedgerName,
                    BalanceAmount = Math.Abs(item.DrAmountParty),
                    Narration = item.Narration
                }
            }).ToList();
        }

        /// <summary>
        /// Each purchase return becomes two rows for ReturnAmountFinal, with sides opposite to a
        /// purchase. The party ledger is debited and the purchase ledger credited.
        /// </summary>
        static List<AVT_DataModel> GetPurchaseReturnVoucherEntries()
        {
            var entries = LogginInformation.PurchaseReturn_MainList;
            var purchaseReturnvcName = UI_Settings.UI_PurchaseReturn_AddNew.GetVoucherName();
            return entries.SelectMany(item => new[]
            {
                new AVT_DataModel
                {
                    // This first row is the party debit, and the second row credits the purchase
                    // ledger.
                    VoucherTableID = item.TableID,
                    VoucherDate = item.VoucherDate,
                    LedgerID = item.PartyLedgerID,
                    DebitAmount = item.ReturnAmountFinal,
                    CreditAmount = 0,
                    VoucherName = purchaseReturnvcName,
                    VoucherNo = item.VoucherNo,
                    LedgerName = item.PartyLedgerName,
                    BalanceAmount = Math.Abs(item.ReturnAmountFinal),
                    Narration = item.Narration
                },
                new AVT_DataModel
                {
                    VoucherTableID = item.TableID,
                    VoucherDate = item.VoucherDate,
                    LedgerID = item.PurchaseLedgerID,
                    DebitAmount = 0,
                    CreditAmount = item.ReturnAmountFinal,
                    VoucherName = purchaseReturnvcName,
                    VoucherNo = item.VoucherNo,
                    LedgerName = item.PurchaseLedgerName,
                    BalanceAmount = Math.Abs(item.ReturnAmountFinal),
                    Narration = item.Narration
                }
            }).ToList();
        }

        /// <summary>
        /// Each sale return becomes two rows for ReturnAmountFinal, with sides opposite to a sale.
        /// The sales ledger is debited and the party ledger credited.
        /// </summary>
        static List<AVT_DataModel> GetSaleReturnVoucherEntries()
        {
            var entries = LogginInformation.SaleReturn_MainList;
            var saleReturnvcName = UI_Settings.UI_SaleReturn_AddNew.GetVoucherName();
            return entries.SelectMany(item => new[]
            {
                new AVT_DataModel
                {
                    // This first row is the sales ledger debit, and the second row credits the
                    // party ledger.
                    VoucherTableID = item.TableID,
                    VoucherDate = item.VoucherDate,
                    LedgerID = item.SalesLedgerID,
                    DebitAmount = item.ReturnAmountFinal,
                    CreditAmount = 0,
                    VoucherName = saleReturnvcName,
                    VoucherNo = item.VoucherNo,
                    LedgerName = item.SalesLedgerName,
                    BalanceAmount = Math.Abs(item.ReturnAmountFinal),
                    Narration = item.Narration
                },
                new AVT_DataModel
                {
                    VoucherTableID = item.TableID,
                    VoucherDate = item.VoucherDate,
                    LedgerID = item.PartyLedgerID,
                    DebitAmount = 0,
                    CreditAmount = item.ReturnAmountFinal,
                    VoucherName = saleReturnvcName,
                    VoucherNo = item.VoucherNo,
                    LedgerName = item.PartyLedgerName,
                    BalanceAmount = Math.Abs(item.ReturnAmountFinal),
                    Narration = item.Narration
                }
            }).ToList();
        }

        /// <summary>
        /// By default, closing stock and opening ledger rows are left out and all voucher kinds are
        /// included. Sources are added in the order of the if blocks, not the parameter order, so
        /// purchase comes before sale even though isAddSale is declared first. The result is not
        /// sorted by date.
        /// </summary>
        static List<AVT_DataModel> AllVoucherEntries1(
            bool isAddClosingStock = false,
            bool isAddOpeningLedgers = false,
            bool isAddContra = true,
            bool isAddContraDetail = true,
            bool isAddJournal = true,
            bool isAddPayment = true,
            bool isAddPaymentDetail = true,
            bool isAddReceipt = true,
            bool isAddReceiptDetail = true,
            bool isAddSale = true,
            bool isAddPurchase = true,
            bool isAddSaleReturn = true,
            bool isAddPurchaseReturn = true)
        {
            var allEntries = new List<AVT_DataModel>();

            // Closing stock rows go first when requested, ahead of opening ledgers. With all flags
            // false the method returns an empty list.
            if (isAddClosingStock)
            {
                allEntries.AddRange(GetClosingStockEntries());
            }

            if (isAddOpeningLedgers)
            {
                allEntries.AddRange(GetOpeningLedgersEntries());
            }

            if (isAddContra)
            {
                allEntries.AddRange(GetContraVoucherEntries());
            }

            if (isAddContraDetail)
            {
                allEntries.AddRange(GetContraVoucherEntriesDetail());
            }

            if (isAddJournal)
            {
                allEntries.AddRange(GetJournalVoucherEntries());
            }

            if (isAddPayment)
            {
                allEntries.AddRange(GetPaymentVoucherEntries());
            }

            if (isAddPaymentDetail)
            {
                allEntries.AddRange(GetPaymentVoucherEntriesDetail());
            }

            if (isAddReceipt)
            {
                allEntries.AddRange(GetReceiptVoucherEntries());
            }

            if (isAddReceiptDetail)
            {
                allEntries.AddRange(GetReceiptVoucherEntriesDetail());
            }

            // Purchase is added before sale, and purchase return before sale return, which is the
            // reverse of the parameter order.
            if (isAddPurchase)
            {
                allEntries.AddRange(GetPurchaseVoucherEntries());
            }

            if (isAddSale)
            {
                allEntries.AddRange(GetSaleVoucherEntries());
            }

            if (isAddPurchaseReturn)
            {
                allEntries.AddRange(GetPurchaseReturnVoucherEntries());
            }

            if (isAddSaleReturn)
            {
                allEntries.AddRange(GetSaleReturnVoucherEntries());
            }

            return allEntries;
        }


        /// <summary>
        /// Joins opening ledger rows and then closing stock rows. It drops rows with LedgerID 0 and
        /// rows whose ledger is missing from LedgerList. It keeps only ledgers whose AcGroupID
        /// equals the GetHashCode value of AcGroupEnumValues.StocK. LedgerList is scanned once for
        /// each row.
        /// </summary>
        static List<AVT_DataModel> OnlyStocksValues()
        {
            return GetOpeningLedgersEntries().Concat(GetClosingStockEntries())
                .Where(entry => entry.LedgerID != 0 &&
                    LogginInformation.LedgerList.Any(ledger => ledger.ID == entry.LedgerID &&
                        ledger.AcGroupID == AcGroupEnumValues.StocK.GetHashCode())).ToList();
        }

        /// <summary>
        /// LastOrDefault takes the last matching row in list order, so the caller must pass rows
        /// sorted by ascending date. It returns null when every row is dated after targetDate.
        /// </summary>
        static AVT_DataModel GetLatestEntryBeforeDate(List<AVT_DataModel> entries, DateTime targetDate)
        {
            return entries.LastOrDefault(entry => entry.VoucherDate <= targetDate);
        }

        /// <summary>
        /// Works out one current stock row per ledger. For example, a ledger with an opening row of
        /// 1000 on day 1 and a closing row of 1500 on day 90 yields the day-1 row for a target of
        /// day 45 and the day-90 row for day 100.
        /// </summary>
        static List<AVT_DataModel> GetStockValuesOnTheTargetDate(DateTime targetDate)
        {
            var allEntries = OnlyStocksValues();

            // OrderBy is stable, so rows with the same date keep their concatenation order. On a
            // tie, the closing stock row follows the opening row and is the one picked. Ledgers
            // whose rows are all after the target return null and are removed by the Where.
            var latestEntries = allEntries
                .GroupBy(x => x.LedgerID)
                .Select(group => GetLatestEntryBeforeDate(
                    group.OrderBy(avt => avt.VoucherDate).ToList(),
                    targetDate))
                .Where(entry => entry != null)
                .ToList();

            return latestEntries; // Return all latest entries for each LedgerID
        }

        /// <summary>
        /// Uses the same on-or-before lookup as ClosingStockValues, so the value includes rows
        /// dated exactly on fromDate, and the same date gives the same result here and there.
        /// </summary>
        internal static List<AVT_DataModel> OpeningStockValues(DateTime fromDate) {
            return GetStockValuesOnTheTargetDate(fromDate);
        }

        /// <summary>
        /// Delegates to the same lookup as OpeningStockValues, including rows dated on toDate
        /// itself.
        /// </summary>
        internal static List<AVT_DataModel> ClosingStockValues(DateTime toDate) { 
            return GetStockValuesOnTheTargetDate(toDate);
        }

        /// <summary>
        /// Passes the flags through by position, so the order of its parameters must keep matching
        /// AllVoucherEntries1, including sale before purchase. Swapping two arguments would
        /// silently turn on the wrong source.
        /// </summary>
        internal static List<AVT_DataModel> GetAllVoucherEnteries(
            bool IsaddClosing = false,
            bool IsaddOpening = false,
            bool isaddContra = true,
            bool isaddContraDetail = true,
            bool isaddJournal = true,
            bool isaddPayment = true,
            bool isaddPaymentDetail = true,
            bool isaddReceipt = true,
            bool isaddReceiptDetail = true,
            bool isaddSale = true,
            bool isaddPurchase = true,
            bool isaddSaleReturn = true,
            bool isaddPurchaseReturn = true)
        {
            return AllVoucherEntries1(
            IsaddClosing,
            IsaddOpening,
            isaddContra,
            isaddContraDetail,
            isaddJournal,
            isaddPayment,
            isaddPaymentDetail,
            isaddReceipt,
            isaddReceiptDetail,
            isaddSale,
            isaddPurchase,
            isaddSaleReturn,
            isaddPurchaseReturn);

        }

        /// <summary>
        /// Raises FromDate to BooksStartingDate when it is earlier, then adds DebitAmount minus
        /// CreditAmount over each stock ledger's latest row. Two ledgers with latest rows of debit
        /// 1000 and credit 200 give 800, and no matching rows give 0.
        /// </summary>
        internal static decimal Sumof_OpeningStock_LatestEnterys(DateTime FromDate) {
            // A later FromDate is kept and an equal or earlier one becomes BooksStartingDate, so
            // no lookup is made before the books start.
            FromDate = FromDate > LogginInformation.CompanayInfo.BooksStartingDate ? FromDate : LogginInformation.CompanayInfo.BooksStartingDate;
            return OpeningStockValues(FromDate).Sum(item => item.DebitAmount - item.CreditAmount);
        }

        /// <summary>
        /// Same clamping and summing as the opening sum. Because both use the same lookup, equal
        /// dates after clamping give equal results.
        /// </summary>
        internal static decimal Sumof_ClosingStock_LatestEnterys(DateTime To_Date) {
            To_Date = To_Date > LogginInformation.CompanayInfo.BooksStartingDate ? To_Date : LogginInformation.CompanayInfo.BooksStartingDate;
            return ClosingStockValues(To_Date).Sum(item => item.DebitAmount - item.CreditAmount);
        }

        /// <summary>
        /// Returns the later of tomorrow and the newest VoucherDate across every source, including
        /// closing stock and opening ledgers.
        /// </summary>
        internal static DateTime GetAllVouchers_MaxDate() { 
            DateTime maxDateToReturn;
            try
            {
                // Tomorrow is both the fallback for an empty list and the lowest value the method
                // can return.
                DateTime MaxDateToConsiderDefault = DateTime.Today.AddDays(1);
                DateTime MaxDateFromEntireDatabase;
                // All thirteen flags are true, so each mapping method runs once and every row is
                // loaded just to find the maximum date.
                var list = GetAllVoucherEnteries(true, true, true, true, true, true, true, true, true, true, true, true, true);
                // The Any check avoids the exception Max throws on an empty sequence.
                MaxDateFromEntireDatabase = list.Any() ? list.Max(x => x.VoucherDate) : MaxDateToConsiderDefault;
                // CompareTo below zero means tomorrow is earlier than the newest voucher, so that
                // voucher date is returned. If the newest voucher is in the past, or equals
                // tomorrow, tomorrow is returned.
                maxDateToReturn = MaxDateToConsiderDefault.CompareTo(MaxDateFromEntireDatabase) < 0 ? MaxDateFromEntireDatabase : MaxDateToConsiderDefault;
            }
            catch (Exception)
            {
                throw;
            }
            return maxDateToReturn;


        }
    }

    /// <summary>
    /// A display row with voucher identity, ledger name, a single unsigned-looking BalanceAmount
    /// and narration. It has no separate debit, credit or ledger id fields. The string properties
    /// start empty rather than null.
    /// </summary>
    public sealed class DayBook_DataModel : ISortable_DateTime
    {

        public int VoucherTableID { get; set; }
        public int VoucherNo { get; set; }
        public DateTime VoucherDate { get; set; }

        public string VoucherName { get; set; } = string.Empty;

        public string LedgerName { get; set; } = string.Empty;
        public decimal BalanceAmount { get; set; }
        public string Narration { get; set; } = string.Empty;

        /// <summary>
        /// Gives sorting through ISortable_DateTime the voucher date, including its time part. Rows
        /// with the same date have no further tie-breaker here.
        /// </summary>
        public DateTime Sortby_DateTime()
        {
            return VoucherDate;
        }

    }
}
