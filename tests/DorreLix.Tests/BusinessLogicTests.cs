/*
 * Builds one small set of company books through the same services the entry screens use, then
 * checks the reports computed from them against totals worked out by hand. CompanyBooksFixture
 * creates the company database, signs the administrator in, adds five ledgers and posts three
 * vouchers. xUnit builds the fixture once and shares it with every test in BusinessLogicTests. The
 * services read static sign-in state in LogginInformation and the database name set through
 * UtilityMethods_BAL, so each test signs in again before it runs. The one test that adds a ledger
 * deletes it again, and the other insert is expected to be refused, so the posted totals the other
 * tests check stay as the fixture left them.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using BusinessLogic_Library.AllBasicsTablesData;
using BusinessLogic_Library.TablesLogic;
using BusinessLogic_Library.Utility;
using Xunit;

namespace DorreLix.Tests
{
    /// <summary>
    /// A company set up as the new-company screen sets it up (database made, company record in the
    /// duplicate and the main database, administrator signed in),
    /// with a month of books entered through the voucher services the entry screens call:
    /// opening capital 50,000 Cr in the bank 50,000 Dr, rent 6,000 paid from the bank, goods sold to
    /// a customer on credit for 10,000, and 8,000 received from him into the bank.
    /// </summary>
    public sealed class CompanyBooksFixture
    {
        public const string CompanyName = "Sharma Cloth House";
        /// <summary>
        /// BooksStart and MonthEnd bound the period every report test asks for; all three vouchers
        /// (the 10th, 12th and 20th) fall between them.
        /// </summary>
        public static readonly DateTime BooksStart = new DateTime(2024, 4, 1);
        public static readonly DateTime MonthEnd = new DateTime(2024, 4, 30);

        public Ledger_D Capital { get; }
        public Ledger_D Bank { get; }
        public Ledger_D Rent { get; }
        public Ledger_D Sales { get; }
        public Ledger_D Customer { get; }

        public CompanyBooksFixture()
        {
            // The database must exist before a company record can be written; the name is set with
            // true and then false so the record is inserted under each setting, and the final
            // false setting, the one SignIn also uses, stays in force for the ledgers and vouchers
            // that follow.
            UtilityMethods_BAL.CreatedataBase(CompanyName, false);
            UtilityMethods_BAL.SetDatabseName(CompanyName, true);
            Assert.True(CompanyInfo_Service.Insert(Company()));
            UtilityMethods_BAL.SetDatabseName(CompanyName, false);
            Assert.True(CompanyInfo_Service.Insert(Company()));
            SignIn();

            // Opening amounts are the only entries on capital and bank: capital 50,000 credit and
            // bank 50,000 debit, so the books balance before any voucher; rent, sales and customer
            // start at zero.
            Capital = AddLedger("Owner Capital", AcGroupforLedgerEnum_DefaultValues.Capital_Account, 0, 50000);
            Bank = AddLedger("City Bank", AcGroupforLedgerEnum_DefaultValues.Bank_Accounts, 50000, 0);
            Rent = AddLedger("Shop Rent", AcGroupforLedgerEnum_DefaultValues.Indirect_Expenses, 0, 0);
            Sales = AddLedger("Counter Sales", AcGroupforLedgerEnum_DefaultValues.Sales_Account, 0, 0);
            Customer = AddLedger("Ram Traders", AcGroupforLedgerEnum_DefaultValues.Sundry_Debtors, 0, 0);

            DateTime rentDay = new DateTime(2024, 4, 10);
            // Each voucher number is fetched just before its own insert, and the main row and its
            // detail rows carry that same number and date.
            int paymentNo = PaymentVocMain_Service.GetVoucherNo_New();
            // Payment: bank credited 6,000 in the main row and rent debited 6,000 in the detail
            // row, leaving the bank at 50,000 − 6,000 = 44,000.
            Assert.True(PaymentVocMain_Service.Insert(
                new PaymentVocMain_D { VoucherNo = paymentNo, VoucherDate = rentDay, LedgerIDCredit = Bank.ID, CreditAmountTotal = 6000 },
                new List<PaymentVocDetail_D> { new PaymentVocDetail_D { VoucherNo = paymentNo, VoucherDate = rentDay, LedgerID = Rent.ID, DebitAmount = 6000, Narration = "April rent" } }));

            DateTime saleDay = new DateTime(2024, 4, 12);
            int journalNo = JournalVocMain_Service.GetVoucherNo_New();
            // Journal: customer Dr 10,000 against sales Cr 10,000, with equal debit and credit
            // totals, so the customer owes 10,000.
            Assert.True(JournalVocMain_Service.Insert(
                new JournalVocMain_D { VoucherNo = journalNo, VoucherDate = saleDay, DebitAmountTotal = 10000, CreditAmountTotal = 10000 },
                new List<JournalVocDetail_D>
                {
                    new JournalVocDetail_D { VoucherNo = journalNo, VoucherDate = saleDay, LedgerID = Customer.ID, DrCrValue = DrCrEnum.Dr.ToString(), DebitAmount = 10000 },
                    new JournalVocDetail_D { VoucherNo = journalNo, VoucherDate = saleDay, LedgerID = Sales.ID, DrCrValue = DrCrEnum.Cr.ToString(), CreditAmount = 10000 },
                }));

            DateTime receiptDay = new DateTime(2024, 4, 20);
            int receiptNo = ReceiptVocMain_Service.GetVoucherNo_New();
            // Receipt: bank debited 8,000 and customer credited 8,000, taking the bank to 44,000 +
            // 8,000 = 52,000 and leaving the customer owing 10,000 − 8,000 = 2,000.
            Assert.True(ReceiptVocMain_Service.Insert(
                new ReceiptVocMain_D { VoucherNo = receiptNo, VoucherDate = receiptDay, LedgerIDDebit = Bank.ID, DebitAmountTotal = 8000 },
                new List<ReceiptVocDetail_D> { new ReceiptVocDetail_D { VoucherNo = receiptNo, VoucherDate = receiptDay, LedgerID = Customer.ID, CreditAmount = 8000 } }));
        }

        private static CompanyInfo_D Company() => new CompanyInfo_D
        {
            CompanayName = CompanyName,
            CompanayPrintName = CompanyName,
            BooksStartingDate = BooksStart,
        };

        /// <summary>
        /// Signs the administrator in, as the company screens do once the company is open.
        /// </summary>
        public static void SignIn()
        {
            // Selects this company's database with the same setting the fixture posted under
            // before reading the admin; the admin's fields are then copied into the static
            // LogginInformation fields that represent the current user.
            UtilityMethods_BAL.SetDatabseName(CompanyName, false);
            User_D admin = User_Service.GetAdmin_fullData();
            LogginInformation.UserID = admin.ID;
            LogginInformation.UserPostID = admin.UserPostID;
            LogginInformation.UserName = admin.UserPrintName;
            LogginInformation.UserPassword = admin.UserPassword;
            LogginInformation.User_ThatOpenDashboard = admin;
        }

        private static Ledger_D AddLedger(string name, AcGroupforLedgerEnum_DefaultValues group, decimal openingDebit, decimal openingCredit)
        {
            Assert.True(Ledger_Service.Insert(new Ledger_D
            {
                LedgerName = name,
                LedgerPrintName = name,
                AcGroupforLedgerID = (int)group,
                IsActive = true,
                DebitAmount = openingDebit,
                CreditAmount = openingCredit,
            }));
            // Finds the new ledger through LogginInformation.LedgerList, so it relies on Insert
            // having added it there; Single throws if the name is missing or appears twice, and
            // that fails the fixture.
            return LogginInformation.LedgerList.Single(x => x.LedgerName == name);
        }
    }

    [Collection("Company database")]
    public sealed class BusinessLogicTests : IClassFixture<CompanyBooksFixture>
    {
        private readonly CompanyBooksFixture books;

        public BusinessLogicTests(CompanyBooksFixture fixture)
        {
            books = fixture;
            // The sign-in fields are static and shared by everything in the process, so they are
            // set again before each test rather than trusted from the fixture's construction.
            CompanyBooksFixture.SignIn();
        }

        [Fact]
        public void LedgerStatement_RunsFromTheOpeningAmountThroughThePostedVouchers()
        {
            // Running bank balance: opening 50,000, after the rent 50,000 − 6,000 = 44,000, after
            // the receipt 44,000 + 8,000 = 52,000, which is also the month-end balance asserted
            // next.
            List<AVT_DataModel> statement = Ledger_AllEnteriesData_Service.GetAllEntery_SingleLedger(books.Bank);

            Assert.Equal(new decimal[] { 50000, 44000, 52000 }, statement.Select(x => x.BalanceAmount));
            Assert.Equal(52000, TrialBalance_ReportService.GetCurrentLedgerBalance(books.Bank.ID, CompanyBooksFixture.MonthEnd));

            // From the 15th the earlier movements are carried in as one opening row.
            List<AVT_DataModel> fromMidMonth = Ledger_AllEnteriesData_Service.SearchAllEntery_A_LedgerGivenDates(books.Bank, new DateTime(2024, 4, 15), CompanyBooksFixture.MonthEnd);
            // Two rows: the carried opening of 44,000, since the 10 April payment falls before the
            // 15th, and the 20 April receipt of 8,000.
            Assert.Equal(2, fromMidMonth.Count);
            Assert.Equal(44000, fromMidMonth[0].DebitAmount);
            Assert.Equal(8000, fromMidMonth[1].DebitAmount);
            Assert.Equal(52000, fromMidMonth[1].BalanceAmount);

            // The ledger screen shows the opening and closing amounts from the detail rows.
            LedgerDetail_D detail = Ledger_AllEnteriesData_Service.GetfilterDataInterstCalculation(fromMidMonth, 0, CompanyBooksFixture.MonthEnd, 0, 0, DrCrEnum.Dr).First();
            // The opening and closing amounts match the first row (44,000) and the last running
            // balance (52,000) of the mid-month rows.
            Assert.Equal(44000, detail.Opening_DebitAmount);
            Assert.Equal(52000, detail.Closing_AmountTotal);
        }

        [Fact]
        public void TrialBalance_DebitsEqualCredits()
        {
            List<TrialBalance_DataModel> trial = TrialBalance_ReportService.TrialBalance_ByDate(CompanyBooksFixture.BooksStart, CompanyBooksFixture.MonthEnd);

            // Debit side: bank 52,000 + rent 6,000 + customer 2,000 = 60,000; credit side: capital
            // 50,000 + sales 10,000 = 60,000.
            Assert.Equal(60000, trial.Sum(x => x.Debit));
            Assert.Equal(60000, trial.Sum(x => x.Credit));
            // The customer nets to 10,000 debit − 8,000 credit = 2,000 debit.
            Assert.Equal(2000, trial.Single(x => x.LedgerID == books.Customer.ID).Debit);
            Assert.Equal(50000, trial.Single(x => x.LedgerID == books.Capital.ID).Credit);
        }

        [Fact]
        public void ProfitAndLoss_NetProfitIsIncomeLessExpenses()
        {
            List<AVT_DataModel> entries = ProfitLoss_ReportService.GetAllVoucher_Enteries();
            List<ReportBalance_this_D> expenses = ProfitLoss_ReportService.GetProfitLoss_Expenses(entries, CompanyBooksFixture.BooksStart, CompanyBooksFixture.MonthEnd);
            List<ReportBalance_this_D> income = ProfitLoss_ReportService.GetProfitLoass_Income(entries, CompanyBooksFixture.BooksStart, CompanyBooksFixture.MonthEnd);

            // Net profit is sales 10,000 less rent 6,000 = 4,000, placed on the expense side so
            // that both sides total 10,000; with a profit, no net loss row may appear on the
            // income side.
            Assert.Equal(6000, expenses.Single(x => x.ID == (int)AcGroupHeadValuesEnum.Indirect_Expenses).Balance);
            Assert.Equal(10000, income.Single(x => x.ID == (int)AcGroupHeadValuesEnum.Sales_Account).Balance);
            Assert.Equal(4000, expenses.Single(x => x.ID == ProfitLoss_ReportService.NetProfitID).Balance);
            Assert.DoesNotContain(income, x => x.ID == ProfitLoss_ReportService.NetLossID);
            Assert.Equal(expenses.Sum(x => x.Balance), income.Sum(x => x.Balance));
        }

        [Fact]
        public void BalanceSheet_AssetsEqualCapitalAndLiabilities()
        {
            List<AVT_DataModel> entries = BalanceSheet_ReportService.GetAllVoucher_Enteries();
            List<ReportBalance_this_D> assets = BalanceSheet_ReportService.Get_Assets_DrAmounts(entries, CompanyBooksFixture.MonthEnd, false, false);
            List<ReportBalance_this_D> liabilities = BalanceSheet_ReportService.Get_Liabilities_CrAmounts(entries, CompanyBooksFixture.MonthEnd, false, false);

            // Current assets are the bank's 52,000 plus the customer's 2,000 = 54,000; capital is
            // asserted as −50,000, so credit balances come out negative, which is why the sides
            // are compared with Math.Abs.
            Assert.Equal(54000, assets.Single(x => x.ID == (int)AcGroupHeadValuesEnum.Current_Assets).Balance);
            Assert.Equal(-50000, liabilities.Single(x => x.ID == (int)AcGroupHeadValuesEnum.Capital_Account).Balance);

            // The net profit of the profit and loss account is carried with capital and liabilities.
            decimal netProfit = ProfitLoss_ReportService.GetProfitLoss_Expenses(ProfitLoss_ReportService.GetAllVoucher_Enteries(), CompanyBooksFixture.BooksStart, CompanyBooksFixture.MonthEnd)
                .Single(x => x.ID == ProfitLoss_ReportService.NetProfitID).Balance;
            // With the 4,000 profit carried in, capital and liabilities total 50,000 + 4,000 =
            // 54,000 in absolute value, equal to the assets.
            Assert.Equal(netProfit, liabilities.Single(x => x.ID == ProfitLoss_ReportService.ProfitLossID).Balance);
            Assert.Equal(assets.Sum(x => Math.Abs(x.Balance)), liabilities.Sum(x => Math.Abs(x.Balance)));
        }

        [Fact]
        public void DayBook_ListsEachVoucherOnceWithItsAmount()
        {
            List<DayBook_DataModel> dayBook = DayBookData_ReportService.GetDayBook();

            // Only the three vouchers are listed, one row each, and not the opening amounts
            // entered on ledgers; each row is found by the table id of its voucher type, and a
            // search for the rent ledger matches only the payment.
            Assert.Equal(3, dayBook.Count);
            Assert.Equal(6000, dayBook.Single(x => x.VoucherTableID == PaymentVocMain_Service.GetTableID()).BalanceAmount);
            Assert.Equal(10000, dayBook.Single(x => x.VoucherTableID == JournalVocMain_Service.GetTableID()).BalanceAmount);
            Assert.Equal(8000, dayBook.Single(x => x.VoucherTableID == ReceiptVocMain_Service.GetTableID()).BalanceAmount);
            Assert.Single(DayBookData_ReportService.SearchData("Shop Rent", dayBook));
        }

        [Fact]
        public void Ledger_WithANameAlreadyTaken_IsRefused()
        {
            int before = LogginInformation.LedgerList.Count;

            // The name differs from "City Bank" only in case, and the existence check succeeds in
            // lower case, so these calls treat names without regard to case; a refused insert must
            // also leave the cached ledger list the same size.
            Assert.False(Ledger_Service.Insert(new Ledger_D { LedgerName = "CITY BANK", LedgerPrintName = "City Bank", AcGroupforLedgerID = (int)AcGroupforLedgerEnum_DefaultValues.Bank_Accounts }));
            Assert.True(Ledger_Service.CheckName_isExist("shop rent"));
            Assert.Equal(before, LogginInformation.LedgerList.Count);
        }

        [Fact]
        public void RowsInUse_AreCountedAndAnUnusedLedgerCanBeDeleted()
        {
            // Rent is used by the payment detail, the customer by the journal and the receipt, and
            // the Bank_Accounts group by the bank ledger, so each count is above zero.
            Assert.True(CheckRowisUsed_Service.UsedRowCounts(books.Rent.TableID, books.Rent.ID) > 0);
            Assert.True(CheckRowisUsed_Service.UsedRowCounts(books.Customer.TableID, books.Customer.ID) > 0);
            Assert.True(CheckRowisUsed_Service.UsedRowCounts((int)AllTablesNameEnum.AcGroupForLedger, (int)AcGroupforLedgerEnum_DefaultValues.Bank_Accounts) > 0);

            // A new ledger with no opening amount and no vouchers counts zero uses, so Delete is
            // expected to succeed and drop it from the cached list, leaving the fixture's ledgers
            // as they were.
            Assert.True(Ledger_Service.Insert(new Ledger_D { LedgerName = "Spare Ledger", LedgerPrintName = "Spare Ledger", AcGroupforLedgerID = (int)AcGroupforLedgerEnum_DefaultValues.Indirect_Expenses }));
            Ledger_D spare = LogginInformation.LedgerList.Single(x => x.LedgerName == "Spare Ledger");
            Assert.Equal(0, CheckRowisUsed_Service.UsedRowCounts(spare.TableID, spare.ID));
            Assert.True(Ledger_Service.Delete(spare));
            Assert.DoesNotContain(LogginInformation.LedgerList, x => x.LedgerName == "Spare Ledger");
        }
    }
}
