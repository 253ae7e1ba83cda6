using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using BusinessLogic_Library.AllBasicsTablesData;
using BusinessLogic_Library.GarleDex;
using BusinessLogic_Library.TablesLogic;
using BusinessLogic_Library.Utility;
using Xunit;
using UI_Settings = BusinessLogic_Library.Utility.UI_Settings;

namespace DorreLix.Tests
{
    /// <summary>
    /// A shop's books entered as the screens enter them: opening capital 60,000 Cr, the bank (the
    /// "Bank Ac" every new company has) 40,000 Dr and the shop's stock 20,000 Dr; in April goods
    /// bought for 15,000 and electricity
    /// (in the user's group "Shop Expenses" under Indirect Expenses) 3,000 paid from the bank, and
    /// 25,000 of sales banked; closing stock of 18,000 counted on 30 April; in May 7,000 more sales
    /// banked.
    /// </summary>
    public sealed class StatementBooksFixture : IDisposable
    {
        public const string CompanyName = "Verma General Store";
        public static readonly DateTime BooksStart = new DateTime(2024, 4, 1);
        public static readonly DateTime AprilEnd = new DateTime(2024, 4, 30);
        public static readonly DateTime MayFirst = new DateTime(2024, 5, 1);
        public static readonly DateTime MayEnd = new DateTime(2024, 5, 31);

        public Ledger_D Capital { get; }
        public Ledger_D Bank { get; }
        public Ledger_D Stock { get; }
        public Ledger_D Purchases { get; }
        public Ledger_D Sales { get; }
        public Ledger_D Electricity { get; }
        public AcGroupforLedger_D ShopExpenses { get; }

        public StatementBooksFixture()
        {
            UtilityMethods_BAL.CreatedataBase(CompanyName, false);
            UtilityMethods_BAL.SetDatabseName(CompanyName, true);
            Assert.True(CompanyInfo_Service.Insert(Company()));
            UtilityMethods_BAL.SetDatabseName(CompanyName, false);
            Assert.True(CompanyInfo_Service.Insert(Company()));
            SignIn();

            Capital = AddLedger("Verma Capital", (int)AcGroupforLedgerEnum_DefaultValues.Capital_Account, 0, 60000);
            // LedgersOpeningAmountsUpdate_form: the stored ledger with its new opening amount.
            Bank = Ledger_Service.GetLedgerFullDetail("Bank Ac");
            Bank.DebitAmount = 40000;
            Assert.True(Ledger_Service.Update(Bank.ID, Bank));
            Stock = AddLedger("Shop Stock", (int)AcGroupforLedgerEnum_DefaultValues.StocK, 20000, 0);
            Purchases = AddLedger("Grocery Purchases", (int)AcGroupforLedgerEnum_DefaultValues.Purchase_Account, 0, 0);
            Sales = AddLedger("Grocery Sales", (int)AcGroupforLedgerEnum_DefaultValues.Sales_Account, 0, 0);

            // NewAcGroupforLedger_Form: a group under Indirect Expenses takes its parent's account group.
            Assert.True(AcGroupforLedger_Service.Insert(new AcGroupforLedger_D
            {
                AcGroupforLedgerName = "Shop Expenses",
                ParentID = (int)AcGroupforLedgerEnum_DefaultValues.Indirect_Expenses,
                AcGroupID = (int)AcGroupEnumValues.Indirect_Expenses,
            }));
            ShopExpenses = LogginInformation.AcGroupforLedgerList.Single(x => x.AcGroupforLedgerName == "Shop Expenses");
            Electricity = AddLedger("Electricity", ShopExpenses.ID, 0, 0);

            Pay(new DateTime(2024, 4, 5), Purchases, 15000);
            Receive(new DateTime(2024, 4, 15), Sales, 25000);
            Pay(new DateTime(2024, 4, 20), Electricity, 3000);
            Receive(new DateTime(2024, 5, 10), Sales, 7000);

            // ClosingStockAdd_form, opened for the stock ledger: the amount counted on a date, Dr.
            Assert.True(ClosingStock_Service.Insert(new ClosingStock_D { VoucherDate = AprilEnd, LedgerID = Stock.ID, Debit = 18000 }));
        }

        private static CompanyInfo_D Company() => new CompanyInfo_D
        {
            CompanayName = CompanyName,
            CompanayPrintName = CompanyName,
            BooksStartingDate = BooksStart,
        };

        /// <summary>
        /// Opens the company as a new run of the program and its dashboard do (the table caches,
        /// process-wide for the one company of a run, emptied, then the tables loaded into memory)
        /// and signs the administrator in.
        /// </summary>
        public static void SignIn()
        {
            UtilityMethods_BAL.SetDatabseName(CompanyName, false);
            CompanyCaches.Clear();
            LogginInformation.Load_Basic_Tabels_info_in_Memory().GetAwaiter().GetResult();
            User_D admin = User_Service.GetAdmin_fullData();
            LogginInformation.UserID = admin.ID;
            LogginInformation.UserPostID = admin.UserPostID;
            LogginInformation.UserName = admin.UserPrintName;
            LogginInformation.UserPassword = admin.UserPassword;
            LogginInformation.User_ThatOpenDashboard = admin;
        }

        public void Dispose() => CompanyCaches.Clear();

        private static Ledger_D AddLedger(string name, int groupID, decimal openingDebit, decimal openingCredit)
        {
            Assert.True(Ledger_Service.Insert(new Ledger_D
            {
                LedgerName = name,
                LedgerPrintName = name,
                AcGroupforLedgerID = groupID,
                IsActive = true,
                DebitAmount = openingDebit,
                CreditAmount = openingCredit,
            }));
            return LogginInformation.LedgerList.Single(x => x.LedgerName == name);
        }

        private void Pay(DateTime day, Ledger_D to, decimal amount)
        {
            int no = PaymentVocMain_Service.GetVoucherNo_New();
            Assert.True(PaymentVocMain_Service.Insert(
                new PaymentVocMain_D { VoucherNo = no, VoucherDate = day, LedgerIDCredit = Bank.ID, CreditAmountTotal = amount },
                new List<PaymentVocDetail_D> { new PaymentVocDetail_D { VoucherNo = no, VoucherDate = day, LedgerID = to.ID, DebitAmount = amount } }));
        }

        private void Receive(DateTime day, Ledger_D from, decimal amount)
        {
            int no = ReceiptVocMain_Service.GetVoucherNo_New();
            Assert.True(ReceiptVocMain_Service.Insert(
                new ReceiptVocMain_D { VoucherNo = no, VoucherDate = day, LedgerIDDebit = Bank.ID, DebitAmountTotal = amount },
                new List<ReceiptVocDetail_D> { new ReceiptVocDetail_D { VoucherNo = no, VoucherDate = day, LedgerID = from.ID, CreditAmount = amount } }));
        }
    }

    /// <summary>
    /// The statements of the Reports menu, called as their screens call the report services.
    /// </summary>
    [Collection("Company database")]
    public sealed class StatementsTests : IClassFixture<StatementBooksFixture>
    {
        private readonly StatementBooksFixture books;

        public StatementsTests(StatementBooksFixture fixture)
        {
            books = fixture;
            StatementBooksFixture.SignIn();
        }

        [Fact]
        public void DayBook_ListsTheVouchersOnly_AndOpensOnTheNewestDay()
        {
            // DayBook_form: the whole list once, then From-Date and To-Date both on the newest voucher date.
            List<DayBook_DataModel> dayBook = DayBookData_ReportService.GetDayBook();
            DateTime newest = dayBook.Max(x => x.VoucherDate);

            // Opening balances and the counted closing stock are no vouchers of the day book.
            Assert.Equal(4, dayBook.Count);
            Assert.Equal(new DateTime(2024, 5, 10), newest);
            Assert.Equal(7000, dayBook.Single(x => x.VoucherDate >= newest && x.VoucherDate <= newest).BalanceAmount);

            List<DayBook_DataModel> april = dayBook.Where(x => x.VoucherDate >= StatementBooksFixture.BooksStart && x.VoucherDate <= StatementBooksFixture.AprilEnd).ToList();
            Assert.Equal(new decimal[] { 15000, 25000, 3000 }, april.OrderBy(x => x.VoucherDate).Select(x => x.BalanceAmount));
        }

        [Theory]
        [InlineData("2024-04-04", 60000)]
        [InlineData("2024-04-30", 85000)]
        [InlineData("2024-05-31", 92000)]
        public void TrialBalance_ToADate_CarriesTheOpeningBalancesAndTheVouchersUpToIt(string toDate, decimal total)
        {
            // TrialBalance_Form passes no From-Date: the books start.
            List<TrialBalance_DataModel> trial = TrialBalance_ReportService.TrialBalance_ByDate(new DateTime(), DateTime.Parse(toDate));

            Assert.Equal(total, trial.Sum(x => x.Debit));
            Assert.Equal(total, trial.Sum(x => x.Credit));
            Assert.Equal(20000, trial.Single(x => x.LedgerID == books.Stock.ID).Debit);
        }

        [Fact]
        public void LedgerStatement_OfALedgerChosenFromTheList_RunsItsCreditBalanceAgainstTheOtherSide()
        {
            // ShowOnlyLedgersforLedgerDetail_form lists the ledgers without the stock ledgers.
            List<Ledger_D> list = Ledger_Service.ReadData_ShowOnlyLedgersforLedgerDetail_FormUI();
            Assert.DoesNotContain(list, x => x.ID == books.Stock.ID);
            Ledger_D sales = list.Single(x => x.ID == books.Sales.ID);

            // LedgerDetail_form for May: April's sales come in as the opening row, on the credit side.
            List<AVT_DataModel> rows = Ledger_AllEnteriesData_Service.SearchAllEntery_A_LedgerGivenDates(sales, StatementBooksFixture.MayFirst, StatementBooksFixture.MayEnd);
            Assert.Equal(new decimal[] { -25000, -32000 }, rows.Select(x => x.BalanceAmount));
            Assert.Equal("Bank Ac", rows[1].LedgerName);

            List<LedgerDetail_D> detail = Ledger_AllEnteriesData_Service.GetfilterDataInterstCalculation(rows, 0, StatementBooksFixture.MayEnd, 0, 0, DrCrEnum.Cr);
            Assert.Equal(25000, detail[0].Opening_CreditAmount);
            Assert.Equal(32000, detail[0].CreditAmt_Total);
            Assert.Equal(-32000, detail[0].Closing_AmountTotal);
            Assert.Equal("Cr", detail[0].Closing_DrCrType);
        }

        [Fact]
        public async Task LedgerStatement_ConfigurationAndPrintFormat_AreKeptForTheNextOpening()
        {
            try
            {
                // With the administrator's "save configuration settings every time" on
                // (AdminSettingsConfigration_form), LedgerDetail_formConfigration stores its
                // answers under form 108.
                AdminSettings_Service.Update_SaveConfiurationSettingsEverytime(true);
                Assert.True(LogginInformation.IsUserConfigurationSettingsSave());
                Assert.True(await ConfigrationSettings_Service.InsertAsync(108, new List<ConfigrationsSettings_D>
                {
                    ConfigrationSettings_Service.GetUpdateData(108, (int)UI_Settings.UI_LedgerDetailStatementForm.ConfigrationEnum.ShowColumnBalance4, "", true, 0, 0, "", 0),
                    ConfigrationSettings_Service.GetUpdateData(108, (int)UI_Settings.UI_LedgerDetailStatementForm.ConfigrationEnum.ShowColumnNarration8, "", true, 0, 0, "", 0),
                }));
                // LedgerDetail_form's print format box saves the chosen format as the default.
                AdminSettings_Service.Update_PrintFormat_LedgerDetail(3);

                // The next opening of the company reads them back.
                UI_Settings.UI_LedgerDetailStatementForm.Set_ShowColumnBalance(false);
                StatementBooksFixture.SignIn();
                Assert.True(UI_Settings.UI_LedgerDetailStatementForm.IsShow_ColumnBalance());
                Assert.True(UI_Settings.UI_LedgerDetailStatementForm.IsShow_ColumnNarration());
                Assert.False(UI_Settings.UI_LedgerDetailStatementForm.IsShow_Calculator());
                Assert.Equal(3, AdminSettings_Service.GetPrintFormat_LedgerDetail());
            }
            finally
            {
                await UI_Settings.UI_LedgerDetailStatementForm.ResetDefaultValues();
                AdminSettings_Service.Update_PrintFormat_LedgerDetail(0);
                AdminSettings_Service.Update_SaveConfiurationSettingsEverytime(false);
            }
        }

        [Fact]
        public void ProfitAndLoss_CarriesTheStock_AndShowsTheUsersGroupUnderItsHead()
        {
            // ProfitAndLoss_form opens without groups or ledgers: the heads, stock first, and the net row.
            List<AVT_DataModel> entries = ProfitLoss_ReportService.GetAllVoucher_Enteries();
            List<ReportBalance_this_D> expenses = ProfitLoss_ReportService.GetProfitLoss_Hierarchy(entries, StatementBooksFixture.BooksStart, StatementBooksFixture.AprilEnd, true, false, false);
            List<ReportBalance_this_D> income = ProfitLoss_ReportService.GetProfitLoss_Hierarchy(entries, StatementBooksFixture.BooksStart, StatementBooksFixture.AprilEnd, false, false, false);

            Assert.Equal(new[] { ProfitLoss_ReportService.OpeningStockID, (int)AcGroupHeadValuesEnum.Purchase_Account, (int)AcGroupHeadValuesEnum.Indirect_Expenses, ProfitLoss_ReportService.NetProfitID }, expenses.Select(x => x.ID));
            Assert.Equal(new decimal[] { 20000, 15000, 3000, 5000 }, expenses.Select(x => x.Balance));
            Assert.Equal(new[] { (int)AcGroupHeadValuesEnum.Sales_Account, ProfitLoss_ReportService.ClosingStockID }, income.Select(x => x.ID));
            Assert.Equal(new decimal[] { 25000, 18000 }, income.Select(x => x.Balance));

            // With ledgers shown, each head is followed by its ledgers, at the depth of their groups.
            List<ReportBalance_this_D> ledgers = ProfitLoss_ReportService.GetProfitLoss_Hierarchy(entries, StatementBooksFixture.BooksStart, StatementBooksFixture.AprilEnd, true, false, true);
            Assert.Equal(6, ledgers.Count);
            Assert.Equal(new[] { books.Purchases.ID, books.Electricity.ID }, ledgers.Where(x => x.IsLedger).Select(x => x.ID));
            Assert.Equal(new[] { 1, 2 }, ledgers.Where(x => x.IsLedger).Select(x => x.Depth));

            // With groups shown, the user's group follows Indirect Expenses, one level deeper.
            List<ReportBalance_this_D> grouped = ProfitLoss_ReportService.GetProfitLoss_Hierarchy(entries, StatementBooksFixture.BooksStart, StatementBooksFixture.AprilEnd, true, true, false);
            int head = grouped.FindIndex(x => x.ID == (int)AcGroupHeadValuesEnum.Indirect_Expenses && x.Depth == 0);
            Assert.Equal(books.ShopExpenses.ID, grouped[head + 1].ID);
            Assert.Equal(2, grouped[head + 1].Depth);
            Assert.Equal(3000, grouped[head + 1].ChildBalance);

            // The ten largest expense ledgers: each ledger's own balance, whatever else stands in
            // its group (Purchase Ac, which every new company has, beside Grocery Purchases).
            Assert.Equal(new decimal[] { 15000, 3000, 0 }, ProfitLoss_ReportService.Report_GetDataList_ExpenseAGAgaisnt(null, StatementBooksFixture.AprilEnd).Select(x => x.Balance));
        }

        [Fact]
        public void ProfitAndLoss_GroupsNestedDeeper_CountEachBalanceOnce()
        {
            // NewAcGroupforLedger_Form: "Power" under Shop Expenses and "Meters" under Power; the
            // electricity ledger is moved into Meters (NewLedgerCreate_form, update).
            Assert.True(AcGroupforLedger_Service.Insert(new AcGroupforLedger_D { AcGroupforLedgerName = "Power", ParentID = books.ShopExpenses.ID, AcGroupID = (int)AcGroupEnumValues.Indirect_Expenses }));
            AcGroupforLedger_D power = LogginInformation.AcGroupforLedgerList.Single(x => x.AcGroupforLedgerName == "Power");
            Assert.True(AcGroupforLedger_Service.Insert(new AcGroupforLedger_D { AcGroupforLedgerName = "Meters", ParentID = power.ID, AcGroupID = (int)AcGroupEnumValues.Indirect_Expenses }));
            AcGroupforLedger_D meters = LogginInformation.AcGroupforLedgerList.Single(x => x.AcGroupforLedgerName == "Meters");
            Ledger_D electricity = Ledger_Service.GetLedgerFullDetail("Electricity");
            try
            {
                electricity.AcGroupforLedgerID = meters.ID;
                Assert.True(Ledger_Service.Update(electricity.ID, electricity));

                // ProfitAndLoss_form with groups shown: each group carries the 3,000 once.
                List<ReportBalance_this_D> grouped = ProfitLoss_ReportService.GetProfitLoss_Hierarchy(ProfitLoss_ReportService.GetAllVoucher_Enteries(), StatementBooksFixture.BooksStart, StatementBooksFixture.AprilEnd, true, true, false);
                Assert.Equal(3000, grouped.Single(x => x.IsGroup && x.ID == books.ShopExpenses.ID).ChildBalance);
                Assert.Equal(3000, grouped.Single(x => x.IsGroup && x.ID == power.ID).ChildBalance);
            }
            finally
            {
                electricity.AcGroupforLedgerID = books.ShopExpenses.ID;
                Assert.True(Ledger_Service.Update(electricity.ID, electricity));
                Assert.True(AcGroupforLedger_Service.Delete(meters));
                Assert.True(AcGroupforLedger_Service.Delete(power));
            }
        }

        [Fact]
        public void ProfitAndLoss_ForALaterPeriod_OpensWithTheStockCountedBefore()
        {
            List<AVT_DataModel> entries = ProfitLoss_ReportService.GetAllVoucher_Enteries();
            List<ReportBalance_this_D> expenses = ProfitLoss_ReportService.GetProfitLoss_Expenses(entries, StatementBooksFixture.MayFirst, StatementBooksFixture.MayEnd);
            List<ReportBalance_this_D> income = ProfitLoss_ReportService.GetProfitLoass_Income(entries, StatementBooksFixture.MayFirst, StatementBooksFixture.MayEnd);

            // April's purchases and electricity stay out; April's closing stock opens May.
            Assert.Equal(new[] { ProfitLoss_ReportService.OpeningStockID, ProfitLoss_ReportService.NetProfitID }, expenses.Select(x => x.ID));
            Assert.Equal(new decimal[] { 18000, 7000 }, expenses.Select(x => x.Balance));
            Assert.Equal(new decimal[] { 7000, 18000 }, income.Select(x => x.Balance));
        }

        [Theory]
        [InlineData("2024-04-10", 60000, 25000)]
        [InlineData("2024-04-30", 65000, 47000)]
        public void BalanceSheet_CarriesTheProfitOrLoss_SoBothSidesAgree(string asOn, decimal total, decimal bankBalance)
        {
            // BalanceSheet_form: heads only; each side's total is the sum of its head rows.
            DateTime date = DateTime.Parse(asOn);
            List<AVT_DataModel> entries = BalanceSheet_ReportService.GetAllVoucher_Enteries();
            List<ReportBalance_this_D> liabilities = BalanceSheet_ReportService.Get_Liabilities_CrAmounts(entries, date, false, false);
            List<ReportBalance_this_D> assets = BalanceSheet_ReportService.Get_Assets_DrAmounts(entries, date, false, false);

            Assert.Equal(total, liabilities.Sum(x => Math.Abs(x.Balance)));
            Assert.Equal(total, assets.Sum(x => Math.Abs(x.Balance)));

            // The profit and loss account's figure for the same period, on the side it falls.
            decimal net = ProfitLoss_ReportService.GetProfitLoss_Expenses(ProfitLoss_ReportService.GetAllVoucher_Enteries(), StatementBooksFixture.BooksStart, date)
                .Concat(ProfitLoss_ReportService.GetProfitLoass_Income(ProfitLoss_ReportService.GetAllVoucher_Enteries(), StatementBooksFixture.BooksStart, date))
                .Where(x => x.ID == ProfitLoss_ReportService.NetProfitID || x.ID == ProfitLoss_ReportService.NetLossID)
                .Sum(x => x.ID == ProfitLoss_ReportService.NetProfitID ? x.Balance : -x.Balance);
            List<ReportBalance_this_D> side = net > 0 ? liabilities : assets;
            Assert.Equal(Math.Abs(net), Math.Abs(side.Single(x => x.ID == ProfitLoss_ReportService.ProfitLossID).Balance));

            // With groups shown, the groups under Current Assets (the bank's, the stock's at its
            // counted value) add up to the head.
            List<ReportBalance_this_D> grouped = BalanceSheet_ReportService.Get_Assets_DrAmounts(entries, date, true, false);
            Assert.Equal(assets.Single(x => x.ID == (int)AcGroupHeadValuesEnum.Current_Assets).Balance, grouped.Where(x => x.IsGroup && x.Depth == 1).Sum(x => x.ChildBalance));

            // With ledgers shown, the bank is listed under Current Assets with its balance.
            ReportBalance_this_D bank = BalanceSheet_ReportService.Get_Assets_DrAmounts(entries, date, false, true).Single(x => x.IsLedger && x.ID == books.Bank.ID);
            Assert.Equal(bankBalance, bank.ChildBalance);
        }
    }
}
