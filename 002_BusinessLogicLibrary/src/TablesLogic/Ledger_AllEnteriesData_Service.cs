/*
 * Builds ledger statements for one ledger from all voucher entries. GetAllEntery_SingleLedger
 * keeps that ledger's rows in date order and gives each a running balance plus the names of the
 * other ledgers on the same voucher. SearchAllEntery_A_LedgerGivenDates reuses that list, keeps
 * the rows inside a date range, and carries the last balance before the range in as an "Opening
 * Balance" row at the top. It also replaces each kept row's LedgerName with counter-party names
 * looked up in the voucher lists held on LogginInformation. GetfilterDataInterstCalculation turns
 * such a list into detail rows with optional simple or compound interest, then stamps the report
 * totals onto every row.
 */
using BusinessLogic_Library.AllBasicsTablesData;
using System;
using System.Collections.Generic;
using System.Linq;
using BusinessLogic_Library.Utility;
using UI_Settings = BusinessLogic_Library.Utility.UI_Settings;
namespace BusinessLogic_Library.TablesLogic
{
    public sealed class Ledger_AllEnteriesData_Service
    {
        /// <summary>
        /// Used as the Narration of the opening row. GetOtherLedgerName declares a local with the
        /// same name and value, which hides this constant inside that method.
        /// </summary>
        public const string StringDash = "-";
        /// <summary>
        /// Returns an empty list for a null ledger or a non-positive ID. Otherwise it walks that
        /// ledger's entries oldest first, carrying one running balance through them.
        /// </summary>
        public static List<AVT_DataModel> GetAllEntery_SingleLedger(Ledger_D ledger)
        {
            if (ledger == null || ledger.ID <= 0) 
            {
                return new List<AVT_DataModel>();
            }

            // Fetches every voucher entry, passing IsaddOpening as true, and sorts it by date
            // ascending. The OrderBy below is stable, so rows on the same date keep the order this
            // sort gave them.
            List<AVT_DataModel> alltable_entries_list = AvtDataModel_Service.GetAllVoucherEnteries(IsaddOpening: true);
            List<AVT_DataModel> alltable_entries_list_sorted = UtilityMethods_BAL.GetSortedList_ByDateValue(alltable_entries_list, SortOrder.ASC);

            List<AVT_DataModel> alltable_entries_list_sorted_balList = new List<AVT_DataModel>();
            decimal balance = 0;
            foreach (var item in alltable_entries_list_sorted.Where(x=>x.LedgerID == ledger.ID).OrderBy(x=>x.VoucherDate))
            {
                // A new object is built so that the running balance and OtherLedgers are written
                // to a copy, not to the fetched entry.
                AVT_DataModel avt = new AVT_DataModel()
                {
                    VoucherTableID = item.VoucherTableID,
                    VoucherName = item.VoucherName,
                    VoucherNo = item.VoucherNo,
                    VoucherDate = item.VoucherDate,
                    LedgerID = item.LedgerID,
                    LedgerName = item.LedgerName,
                    DebitAmount = item.DebitAmount,
                    CreditAmount = item.CreditAmount,
                    Narration = item.Narration
                };
                // Debits raise the balance and credits lower it. For example, rows of debit 100,
                // credit 30 and debit 50 give balances of 100, 70 and 120.
                avt.BalanceAmount = balance + avt.DebitAmount - avt.CreditAmount;
                balance = avt.BalanceAmount;
                // Other ledgers are the entries with the same VoucherTableID and VoucherNo but a
                // different LedgerID, with duplicate names removed. This scans the whole fetched
                // list again for every row of the ledger.
                avt.OtherLedgers = alltable_entries_list_sorted.Where(x => x.VoucherTableID == item.VoucherTableID && x.VoucherNo == item.VoucherNo && x.LedgerID != item.LedgerID).
                    Select(x => x.LedgerName).Distinct().ToList();

                alltable_entries_list_sorted_balList.Add(avt);
            }
            return alltable_entries_list_sorted_balList;
        }
        /// <summary>
        /// The result keeps the running balances computed over the full history, so the first row
        /// in the range already includes everything before FromDate. The opening row only shows
        /// that carried amount separately.
        /// </summary>
        public static List<AVT_DataModel> SearchAllEntery_A_LedgerGivenDates(Ledger_D ledger, DateTime FromDate,DateTime Todate)
        {
            List<AVT_DataModel> LedgerWise_allEntries_withBalance = GetAllEntery_SingleLedger(ledger);
            if(LedgerWise_allEntries_withBalance == null || ledger == null || LedgerWise_allEntries_withBalance.Count == 0 || ledger.ID<=0)
            {
                return new List<AVT_DataModel>();
            }

            List<AVT_DataModel> LedgerWise_allEntries_withBalance_Filter = new List<AVT_DataModel>();

            List<AVT_DataModel> LedgerWise_allEntries_withBalance_Sorted = LedgerWise_allEntries_withBalance.Where(x=>x.LedgerID == ledger.ID).OrderBy(x=>x.VoucherDate).ToList();
            decimal OpeningAmount = 0;
            // Starts at FromDate, but it is only used when OpeningAmount is non-zero. That can
            // only happen after an earlier row has overwritten it, so the opening row is dated at
            // the last entry before the range.
            DateTime OpeinigDate = FromDate;
            // Relies on ascending dates. Each earlier row overwrites the opening amount, so the
            // last one wins, and the first row after Todate ends the loop. Example: balances of
            // 100 and 70 before FromDate give an opening amount of 70.
            foreach (var item in LedgerWise_allEntries_withBalance_Sorted)
            {
                if (item.VoucherDate < FromDate)
                {
                    OpeningAmount = item.BalanceAmount;
                    OpeinigDate = item.VoucherDate;
                }
                else if (item.VoucherDate >= FromDate && item.VoucherDate <= Todate)
                {
                    LedgerWise_allEntries_withBalance_Filter.Add(item);
                }
                else
                {
                    break;
                }
            }
            // Only rows inside the range get counter-party names. These are the copies built by
            // GetAllEntery_SingleLedger, so overwriting LedgerName leaves the fetched entries
            // unchanged. The opening row is inserted after this loop, so it never goes through the
            // lookup.
            foreach (var item in LedgerWise_allEntries_withBalance_Filter)
            {
                item.LedgerName = GetOtherLedgerName(item.VoucherTableID, item.VoucherDate
                    ,item.VoucherNo, item.LedgerID);
            }


            // A zero carried balance adds no opening row. A positive one becomes a debit and a
            // negative one a credit of its absolute value. For example, -250 gives CreditAmount
            // 250 with BalanceAmount -250. LedgerName is left unset on this row.
            if (OpeningAmount != decimal.Zero)
            {
                LedgerWise_allEntries_withBalance_Filter.Insert(0,new AVT_DataModel()
                {
                    VoucherNo = 0,
                    VoucherTableID = 0,
                    VoucherDate = OpeinigDate,
                    LedgerID = ledger.ID,
                    VoucherName = "Opening Balance",
                    Narration = StringDash,
                    DebitAmount = OpeningAmount > 0 ? OpeningAmount:0,
                    CreditAmount = OpeningAmount < 0 ? Math.Abs(OpeningAmount): 0,
                    BalanceAmount = OpeningAmount
                });
            }

            return LedgerWise_allEntries_withBalance_Filter;
        }
        public static DateTime GetAllVouchers_MaxDate()
        {
            try
            {
               // The catch below rethrows with a bare throw, so the caller sees the original
               // exception and stack trace.
               return AvtDataModel_Service.GetAllVouchers_MaxDate();
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// Produces one detail row per input row, in input order, and returns an empty list for an
        /// empty input. Opening amounts are read only from the first row, so the list is expected
        /// in the shape SearchAllEntery_A_LedgerGivenDates returns. The rate, compounding months
        /// and days-less settings apply to every row alike.
        /// </summary>
        public static List<LedgerDetail_D> GetfilterDataInterstCalculation(List<AVT_DataModel> list, decimal InterestRate,DateTime Todate, 
            int CompauondMonths,int DaysLess,DrCrEnum drCr)
        {
            List<LedgerDetail_D> filteredList = new List<LedgerDetail_D>();
            if (list.Count > 0)
            {
                bool firstCall = true;
                decimal DebitAmt_Total = 0, CreditAmt_Total = 0, BalanceAmt_Total = 0, InterstAmount_Total = 0;
                decimal Closing_AmountTotal = 0;
                decimal Opening_DebitAmount = 0, Opening_CreditAmount = 0;
                foreach (AVT_DataModel item in list)
                {
                    
                    LedgerDetail_D itemDetail = new LedgerDetail_D();
                    if (firstCall)
                    {
                        // Totals add absolute values, so a negative debit or credit still
                        // increases its total. Both branches add the same way; only the opening
                        // capture differs.
                        DebitAmt_Total += (Math.Abs(item.DebitAmount));
                        CreditAmt_Total += (Math.Abs(item.CreditAmount));
                        firstCall = false;
                        // Opening amounts are only taken from the first row, and only when its
                        // VoucherName is exactly "Opening Balance".
                        if(item.VoucherName == "Opening Balance")
                        {
                            Opening_DebitAmount = item.DebitAmount;
                            Opening_CreditAmount = item.CreditAmount;
                        }
                    }
                    else
                    {
                        DebitAmt_Total += (Math.Abs(item.DebitAmount));
                        CreditAmt_Total += (Math.Abs(item.CreditAmount));
                    }
                    // Ends as the last row's running balance, which is used as the closing figure
                    // when no interest is charged.
                    BalanceAmt_Total = item.BalanceAmount;
                    int DaysCount = 0;
                    decimal InterstAmount = 0;
                    decimal Balance_WithInterst;
                    // With a zero or negative rate, DaysCount and InterstAmount stay 0 and the
                    // row's plain running balance is reported.
                    if (InterestRate > 0)
                    {
                        // Interest is charged on the row's own movement, not on the running
                        // balance. Each row therefore earns from its own date to the end date, and
                        // a credit row gives negative interest.
                        decimal prinicipalAmount = item.DebitAmount - item.CreditAmount;
                        DateTime itemTodate = Todate;
                        // DaysLess pulls the end date earlier only for rows on the side named by
                        // drCr. For example, with Dr and DaysLess 5, a debit row stops 5 days
                        // earlier while a credit row runs to Todate.
                        if (DaysLess > 0)
                        {
                            if (drCr == DrCrEnum.Dr && prinicipalAmount > 0)
                            {
                                itemTodate = Todate.AddDays(-DaysLess);
                            }
                            else if (drCr == DrCrEnum.Cr && prinicipalAmount < 0)
                            {
                                itemTodate = Todate.AddDays(-DaysLess);
                            }
                        }

                        // The first compounding boundary is the voucher date plus CompauondMonths,
                        // but never later than the row's end date.
                        DateTime UpToDate = item.VoucherDate.AddMonths(CompauondMonths);
                        UpToDate = UpToDate > itemTodate ? itemTodate : UpToDate;

                        // A row dated on or after its end date gets no interest and a DaysCount of
                        // 0.
                        if (item.VoucherDate < itemTodate)
                        {
                            // Adding a day makes the count inclusive of both ends. An end date 30
                            // days after the voucher date gives 31 days.
                            DaysCount = (itemTodate.AddDays(1) - item.VoucherDate).Days;
                            if (CompauondMonths > 0)
                            {
                                // backupDaysCount holds the days still to charge. Each pass
                                // charges one period on principal plus interest so far, moves to
                                // the next boundary, and cuts the last period to the remaining
                                // days once a boundary passes the end date. Example: 90 days with
                                // monthly periods of 31 and 28 days charges 31, then 28, then the
                                // remaining 31, leaving 0.
                                int backupDaysCount = DaysCount;
                                DateTime UpToDate_Local = UpToDate;
                                DateTime VoucherDate_Local = item.VoucherDate;
                                decimal prinicipalAmount_Local = prinicipalAmount;

                                decimal interstAmount_Add = 0;
                                do
                                {
                                    // The interest accrued in earlier periods is added to the
                                    // principal, which is what makes this compound interest.
                                    decimal prinicipalAmount_Local_Add = prinicipalAmount_Local + interstAmount_Add;
                                    int DaysCount_Local = (UpToDate_Local - VoucherDate_Local).Days;
                                    decimal interstAmount_Local = InterstCalculationDetail_Service.GetInterstByDays(
                                        prinicipalAmount_Local_Add, InterestRate, DaysCount_Local);
                                    interstAmount_Add += interstAmount_Local;
                                    VoucherDate_Local = UpToDate_Local;
                                    UpToDate_Local = UpToDate_Local.AddMonths(CompauondMonths);
                                    backupDaysCount = backupDaysCount - DaysCount_Local;
                                    if (UpToDate_Local > itemTodate)
                                    {
                                        // When the span is shorter than one period, the first
                                        // period ends at the end date. The extra inclusive day is
                                        // then charged as a one-day period on the grown principal.
                                        UpToDate_Local = VoucherDate_Local.AddDays(backupDaysCount);
                                    }

                                } while (backupDaysCount>0);

                                InterstAmount = interstAmount_Add;
                            }
                            else
                            {
                                // Without compounding there is a single call over the whole
                                // inclusive day count.
                                InterstAmount = InterstCalculationDetail_Service.GetInterstByDays(prinicipalAmount, InterestRate, DaysCount);
                            }
                        }

                        InterstAmount_Total += InterstAmount;
                        // Closing figure is this row's running balance plus all interest up to and
                        // including this row. For example, a balance of 1000 after interest of 10
                        // and 5 gives 1015.
                        Closing_AmountTotal = item.BalanceAmount + InterstAmount_Total;
                    }

                    Balance_WithInterst = InterestRate > 0 ? Closing_AmountTotal : item.BalanceAmount;

                    itemDetail.VoucherTableID = item.VoucherTableID;
                    itemDetail.VoucherNo = item.VoucherNo;
                    itemDetail.VoucherName = item.VoucherName;
                    itemDetail.VoucherDate = item.VoucherDate;
                    itemDetail.LedgerID = item.LedgerID;
                    itemDetail.LedgerName = item.LedgerName;
                    itemDetail.Narration = item.Narration;
                    itemDetail.DebitAmount = item.DebitAmount;
                    itemDetail.CreditAmount = item.CreditAmount;
                    itemDetail.BalanceAmount = item.BalanceAmount;
                    itemDetail.InterstAmount = InterstAmount;
                    itemDetail.DaysCount = DaysCount;
                    itemDetail.Balance_WithInterst = Balance_WithInterst;
                    // Positive is Dr, negative is Cr, and zero gives an empty string. The closing
                    // type below uses "NILL" for zero instead.
                    itemDetail.DrCrValue = Balance_WithInterst > 0 ? DrCrEnum.Dr.ToString() : Balance_WithInterst < 0 ? DrCrEnum.Cr.ToString() : "";
                    filteredList.Add(itemDetail);
                }

                // Holds only the report totals and is not added to the list. Its values are copied
                // onto every detail row, so any single row carries the whole report's totals.
                LedgerDetail_D firstItem = new LedgerDetail_D()
                {
                    Closing_AmountTotal = InterestRate > 0 ? Closing_AmountTotal : BalanceAmt_Total,
                    DebitAmt_Total = DebitAmt_Total,
                    CreditAmt_Total = CreditAmt_Total,
                    BalanceAmt_Total = BalanceAmt_Total,
                    InterstAmount_Total = InterstAmount_Total,
                    Opening_DebitAmount = Opening_DebitAmount,
                    Opening_CreditAmount = Opening_CreditAmount
                };
                firstItem.Closing_DrCrType = firstItem.Closing_AmountTotal > 0 ? DrCrEnum.Dr.ToString() : firstItem.Closing_AmountTotal < 0 ? DrCrEnum.Cr.ToString() : "NILL";
                // Serial numbers start at 1 and follow list order, so an opening row, when
                // present, is number 1.
                int SrNo = 1;
                foreach (var detail in filteredList)
                {
                    detail.SrNo = SrNo;
                    detail.Opening_DebitAmount = firstItem.Opening_DebitAmount;
                    detail.Opening_CreditAmount = firstItem.Opening_CreditAmount;
                    detail.DebitAmt_Total = firstItem.DebitAmt_Total;
                    detail.CreditAmt_Total = firstItem.CreditAmt_Total;
                    detail.BalanceAmt_Total = firstItem.BalanceAmt_Total;
                    detail.InterstAmount_Total = firstItem.InterstAmount_Total;
                    detail.Closing_AmountTotal = firstItem.Closing_AmountTotal;
                    detail.Closing_DrCrType = firstItem.Closing_DrCrType;
                    SrNo++;
                }
            }
            return filteredList;

        }

        /// <summary>
        /// Returns a dash when any of the IDs is not positive, when the table ID matches no case,
        /// or when the lookup gives an empty string. Journal main and detail rows both use the
        /// detail-list lookup.
        /// </summary>
        private static string GetOtherLedgerName(int voucherTableID,DateTime voucherDate,int voucherNo, int ledgerID)
        {
            string StringDash = "-";
            if(voucherTableID <= 0 || voucherNo <= 0 || ledgerID <= 0)
            {
                return StringDash;
            }
            string otherLedgerName;
            switch (voucherTableID)
            {
                case (int)AllTablesNameEnum.ContraVoucherMain:
                    otherLedgerName = GetContraVoucherMainOtherLedgers(voucherNo,voucherDate,ledgerID);
                    break;
                case (int)AllTablesNameEnum.ContraVoucherDetail:
                    otherLedgerName = GetContraVoucherDetailOtherLedgers(voucherNo, voucherDate, ledgerID);
                    break;
                case (int)AllTablesNameEnum.JournalVoucherMain:
                    otherLedgerName = GetJournalVoucherDetailOtherLedgers(voucherNo, voucherDate, ledgerID);
                    break;
                case (int)AllTablesNameEnum.JournalVoucherDetail:
                    otherLedgerName = GetJournalVoucherDetailOtherLedgers(voucherNo, voucherDate, ledgerID);
                    break;
                case (int)AllTablesNameEnum.PaymentVoucherMain:
                    otherLedgerName = GetPaymentVoucherMainOtherLedgers(voucherNo, voucherDate, ledgerID);
                    break;
                case (int)AllTablesNameEnum.PaymentVoucherDetail:
                    otherLedgerName = GetPaymentVoucherDetailOtherLedgers(voucherNo, voucherDate, ledgerID);
                    break;
                case (int)AllTablesNameEnum.ReceiptVoucherMain:
                    otherLedgerName = GetReceiptVoucherMainOtherLedgers(voucherNo, voucherDate, ledgerID);
                    break;
                case (int)AllTablesNameEnum.ReceiptVoucherDetail:
                    otherLedgerName = GetReceiptVoucherDetailOtherLedgers(voucherNo, voucherDate, ledgerID);
                    break;
                case (int)AllTablesNameEnum.SaleVoucherMain:
                    otherLedgerName = GetSaleVoucherOtherLedgers(voucherNo, voucherDate, ledgerID);
                    break;
                
                case (int)AllTablesNameEnum.PurchaseVoucherMain:
                    otherLedgerName = GetPurchaseVoucherOtherLedgers(voucherNo, voucherDate, ledgerID);
                    break;
                case (int)AllTablesNameEnum.SaleReturnMain:
                    otherLedgerName = GetSaleReturnOtherLedgers(voucherNo, voucherDate, ledgerID);
                    break;
                case (int)AllTablesNameEnum.PurchaseReturnMain:
                    otherLedgerName = GetPurchaseReturnOtherLedgers(voucherNo, voucherDate, ledgerID);
                    break;
                default:
                    otherLedgerName = StringDash;
                    break;
            }
            return otherLedgerName.Length > 0 ? otherLedgerName : StringDash;
        }

        /// <summary>
        /// Finds the other journal lines by voucher number and date, not by table ID, and leaves
        /// out the ledger itself. The names are joined with ", " in ascending order and the
        /// trailing separator is removed. When there are none, the journal voucher's type name is
        /// shown.
        /// </summary>
        private static string GetJournalVoucherDetailOtherLedgers(int voucherNo, DateTime voucherDate, int ledgerID)
        {
            string OtherLegerNames = string.Empty;
            foreach (JournalVocDetail_D item in UtilityMethods_BAL.GetSortedList_ByIntegerValue(LogginInformation.JournalVoucher_DetailList.Where(x =>
                                x.VoucherNo == voucherNo && x.VoucherDate == voucherDate && x.LedgerID != ledgerID).ToList(), SortOrder.ASC))
            {
                OtherLegerNames = OtherLegerNames + item.LedgerName + ", ";
            }
            if (string.IsNullOrEmpty(OtherLegerNames))
            {
                OtherLegerNames = UI_Settings.UI_JournalVoucherAddNew.GetVoucherName();
            }

            return RemoveTrailingCommaAndSpace(OtherLegerNames);
        }
        /// <summary>
        /// A payment row from the main table takes its counter-parties from the detail lines of the
        /// same voucher.
        /// </summary>
        private static string GetPaymentVoucherMainOtherLedgers(int voucherNo, DateTime voucherDate, int ledgerID)
        {
            string OtherLegerNames = string.Empty;
            foreach (PaymentVocDetail_D item in UtilityMethods_BAL.GetSortedList_ByIntegerValue(LogginInformation.PaymentVoucher_DetailList.Where(x =>
                                x.VoucherNo == voucherNo && x.VoucherDate == voucherDate && x.LedgerID != ledgerID).ToList(), SortOrder.ASC))
            {
                OtherLegerNames = OtherLegerNames + item.LedgerName + ", ";
            }
            if (string.IsNullOrEmpty(OtherLegerNames))
            {
                OtherLegerNames = UI_Settings.UI_PaymentVoucherAddNew.GetVoucherName();
            }

            return RemoveTrailingCommaAndSpace(OtherLegerNames);
        }
        /// <summary>
        /// A payment row from the detail table takes its counter-parties from main rows of the same
        /// voucher. Those are compared on LedgerIDCredit.
        /// </summary>
        private static string GetPaymentVoucherDetailOtherLedgers(int voucherNo, DateTime voucherDate, int ledgerID)
        {
            string OtherLegerNames = string.Empty;
            foreach (PaymentVocMain_D item in UtilityMethods_BAL.GetSortedList_ByIntegerValue(LogginInformation.PaymentVoucher_MainList.Where(x =>
                                x.VoucherNo == voucherNo && x.VoucherDate == voucherDate && x.LedgerIDCredit != ledgerID).ToList(), SortOrder.ASC))
            {
                OtherLegerNames = OtherLegerNames + item.LedgerName + ", ";
            }
            if (string.IsNullOrEmpty(OtherLegerNames))
            {
                OtherLegerNames = UI_Settings.UI_PaymentVoucherAddNew.GetVoucherName();
            }

            return RemoveTrailingCommaAndSpace(OtherLegerNames);
        }
        /// <summary>
        /// A receipt row from the main table takes its counter-parties from the receipt detail
        /// lines.
        /// </summary>
        private static string GetReceiptVoucherMainOtherLedgers(int voucherNo, DateTime voucherDate, int ledgerID)
        {
            string OtherLegerNames = string.Empty;
            foreach (ReceiptVocDetail_D item in UtilityMethods_BAL.GetSortedList_ByIntegerValue(LogginInformation.ReceiptVoucher_DetailList.Where(x =>
                                x.VoucherNo == voucherNo && x.VoucherDate == voucherDate && x.LedgerID != ledgerID).ToList(), SortOrder.ASC))
            {
                OtherLegerNames = OtherLegerNames + item.LedgerName + ", ";
            }
            if (string.IsNullOrEmpty(OtherLegerNames))
            {
                OtherLegerNames = UI_Settings.UI_ReceiptVoucherAddNew.GetVoucherName();
            }

            return RemoveTrailingCommaAndSpace(OtherLegerNames);
        }
        /// <summary>
        /// A receipt row from the detail table takes its counter-parties from receipt main rows.
        /// Those are compared on LedgerIDDebit.
        /// </summary>
        private static string GetReceiptVoucherDetailOtherLedgers(int voucherNo, DateTime voucherDate, int ledgerID)
        {
            string OtherLegerNames = string.Empty;
            foreach (ReceiptVocMain_D item in UtilityMethods_BAL.GetSortedList_ByIntegerValue(LogginInformation.ReceiptVoucher_MainList.Where(x =>
                                x.VoucherNo == voucherNo && x.VoucherDate == voucherDate && x.LedgerIDDebit != ledgerID).ToList(), SortOrder.ASC))
            {
                OtherLegerNames = OtherLegerNames + item.LedgerName + ", ";
            }
            if (string.IsNullOrEmpty(OtherLegerNames))
            {
                OtherLegerNames = UI_Settings.UI_ReceiptVoucherAddNew.GetVoucherName();
            }

            return RemoveTrailingCommaAndSpace(OtherLegerNames);
        }
        private static string GetSaleVoucherOtherLedgers(int voucherNo, DateTime voucherDate, int ledgerID)
        {
            string OtherLegerNames = string.Empty;
            // Find returns the first voucher with this number and date, or null when there is
            // none. For the party ledger the sales ledger name is shown, and for the sales ledger
            // the party name. If both IDs equal the ledger, the two names are joined with no
            // separator.
            SaleVocMain_D item = LogginInformation.SaleVoucher_MainList.Find(x=>x.VoucherNo == voucherNo && x.VoucherDate == voucherDate);
            if (item != null && item.ID > 0)
            {
                if(item.PartyLedgerID == ledgerID)
                {
                    OtherLegerNames += item.SalesLedgerName;
                }
                if(item.SalesLedgerID == ledgerID)
                {
                    OtherLegerNames += item.PartyLedgerName;
                }
            }
            if (string.IsNullOrEmpty(OtherLegerNames))
            {
                OtherLegerNames = UI_Settings.UI_SaleVoc_AddNew.GetVoucherName();
            }

            return RemoveTrailingCommaAndSpace(OtherLegerNames);
        }
        private static string GetPurchaseVoucherOtherLedgers(int voucherNo, DateTime voucherDate, int ledgerID)
        {
            string OtherLegerNames = string.Empty;
            // Same pattern as sales. The party ledger sees the purchase ledger name and the
            // purchase ledger sees the party name; any other ledger falls back to the voucher type
            // name.
            PurchaseVocMain_D item = LogginInformation.PurchaseVoucher_MainList.Find(x => x.VoucherNo == voucherNo && x.VoucherDate == voucherDate);
            if (item != null && item.ID > 0)
            {
                if (item.PartyLedgerID == ledgerID)
                {
                    OtherLegerNames += item.PurchaseLedgerName;
                }
                if (item.PurchaseLedgerID == ledgerID)
                {
                    OtherLegerNames += item.PartyLedgerName;
                }
            }
            if (string.IsNullOrEmpty(OtherLegerNames))
            {
                OtherLegerNames = UI_Settings.UI_PurchaseVoc_AddNew.GetVoucherName();
            }

            return RemoveTrailingCommaAndSpace(OtherLegerNames);
        }
        private static string GetSaleReturnOtherLedgers(int voucherNo, DateTime voucherDate, int ledgerID)
        {
            string OtherLegerNames = string.Empty;
            // Sale returns pair the party and sales ledgers the same way as sale vouchers, with
            // the sale return type name as the fallback.
            SaleReturnMain_D item = LogginInformation.SaleReturn_MainList.Find(x => x.VoucherNo == voucherNo && x.VoucherDate == voucherDate);
            if (item != null && item.ID > 0)
            {
                if (item.PartyLedgerID == ledgerID)
                {
                    OtherLegerNames += item.SalesLedgerName;
                }
                if (item.SalesLedgerID == ledgerID)
                {
                    OtherLegerNames += item.PartyLedgerName;
                }
            }
            if (string.IsNullOrEmpty(OtherLegerNames))
            {
                OtherLegerNames = UI_Settings.UI_SaleReturn_AddNew.GetVoucherName();
            }

            return RemoveTrailingCommaAndSpace(OtherLegerNames);
        }
        private static string GetPurchaseReturnOtherLedgers(int voucherNo, DateTime voucherDate, int ledgerID)
        {
            string OtherLegerNames = string.Empty;
            // Purchase returns pair the party and purchase ledgers, with the purchase return type
            // name as the fallback.
            PurchaseReturnMain_D item = LogginInformation.PurchaseReturn_MainList.Find(x => x.VoucherNo == voucherNo && x.VoucherDate == voucherDate);
            if (item != null && item.ID > 0)
            {
                if (item.PartyLedgerID == ledgerID)
                {
                    OtherLegerNames += item.PurchaseLedgerName;
                }
                if (item.PurchaseLedgerID == ledgerID)
                {
                    OtherLegerNames += item.PartyLedgerName;
                }
            }
            if (string.IsNullOrEmpty(OtherLegerNames))
            {
                OtherLegerNames = UI_Settings.UI_PurchaseReturn_AddNew.GetVoucherName();
            }

            return RemoveTrailingCommaAndSpace(OtherLegerNames);
        }
        private static string GetContraVoucherMainOtherLedgers(int voucherNo, DateTime voucherDate, int ledgerID)
        {
            string OtherLegerNames = string.Empty;
            // A contra row from the main table lists the contra detail lines of the same voucher
            // number and date, leaving out this ledger.
            foreach (ContraVocDetail_D item in UtilityMethods_BAL.GetSortedList_ByIntegerValue(LogginInformation.ContraVoucher_DetailList.Where(x =>
                                x.VoucherNo == voucherNo && x.VoucherDate == voucherDate && x.LedgerID != ledgerID).ToList(), SortOrder.ASC))
            {
                OtherLegerNames = OtherLegerNames + item.LedgerName + ", ";
            }
            if (string.IsNullOrEmpty(OtherLegerNames))
            {
                OtherLegerNames = UI_Settings.UI_ContraVoucherAddNew.GetVoucherName();
            }

            return RemoveTrailingCommaAndSpace(OtherLegerNames);
        }
        private static string GetContraVoucherDetailOtherLedgers(int voucherNo, DateTime voucherDate, int ledgerID)
        {
            string OtherLegerNames = string.Empty;
            // A contra row from the detail table lists contra main rows, compared on
            // LedgerIDDebit.
            foreach (ContraVocMain_D item in UtilityMethods_BAL.GetSortedList_ByIntegerValue(LogginInformation.ContraVoucher_MainList.Where(x =>
                                x.VoucherNo == voucherNo && x.VoucherDate == voucherDate && x.LedgerIDDebit != ledgerID).ToList(), SortOrder.ASC))
            {
                OtherLegerNames = OtherLegerNames + item.LedgerName + ", ";
            }
            if (string.IsNullOrEmpty(OtherLegerNames))
            {
                OtherLegerNames = UI_Settings.UI_ContraVoucherAddNew.GetVoucherName();
            }

            return RemoveTrailingCommaAndSpace(OtherLegerNames);
        }

        /// <summary>
        /// Removes only one trailing ", ", so "A, B, " becomes "A, B". Null or empty input is
        /// returned as it is.
        /// </summary>
        private static string RemoveTrailingCommaAndSpace(string inputString)
        {
            if (string.IsNullOrEmpty(inputString))
                return inputString;

            if (inputString.EndsWith(", "))
                return inputString.Substring(0, inputString.Length - 2);

            return inputString;
        }
    }
}
