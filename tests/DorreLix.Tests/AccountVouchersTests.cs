/*
 * Runs the accounting voucher services end to end against one company database made for the test
 * class, the way the voucher screens call them. A static helper uses reflection to empty the
 * process-wide table caches. The class fixture calls it, creates the company, signs the
 * administrator in and enters the ledgers the tests post to. Each test reads ledger balances and
 * next voucher numbers before it acts and compares them afterwards, so it depends only on its own
 * vouchers. Most tests delete what they saved. Settings that live for the whole process are put
 * back in finally blocks.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Threading.Tasks;
using BusinessLogic_Library.AllBasicsTablesData;
using BusinessLogic_Library.GarleDex;
using BusinessLogic_Library.TablesLogic;
using BusinessLogic_Library.Utility;
using BusinessLogic_Library.Utility.UI_Settings;
using Xunit;

namespace DorreLix.Tests
{
    /// <summary>
    /// The program opens one company a process, and its table caches (data layer and services) are
    /// process-wide: a test class on another company empties them before and after its tests, so
    /// no list of one company is read as the other's.
    /// </summary>
    public static class CompanyCaches
    {
        /// <summary>
        /// Empties two kinds of store. One is the data layer's single static cache, found by its
        /// type name inside the data access assembly. The other is every static field whose type is
        /// named UiCacheMemory in any type of the business logic assembly. Both are cleared in one
        /// call, so the two layers are emptied together.
        /// </summary>
        public static void Clear()
        {
            // The true argument makes GetType throw when the type is not found, so a renamed cache
            // class fails the fixture at once instead of leaving the cache full.
            Type dataLayerCache = typeof(DataAccess_Library.EnteryPointClass).Assembly.GetType("DataAccess_Library.CacheMemorySystem.CacheMemory_Service", true);
            // GetValue(null) reads a static field. If the field name does not match, GetField
            // returns null and this line throws a NullReferenceException.
            ClearStore(dataLayerCache.GetField("cacheMemory", BindingFlags.Static | BindingFlags.NonPublic).GetValue(null));
            // Every type of the assembly is scanned, so a cache field on any class is cleared
            // without being listed here.
            foreach (Type type in typeof(LogginInformation).Assembly.GetTypes())
            {
                foreach (FieldInfo field in type.GetFields(BindingFlags.Static | BindingFlags.NonPublic | BindingFlags.Public))
                {
                    // The field type is matched by its simple name only. Types with open generic
                    // parameters are skipped because reflection cannot read a static field of an
                    // open generic type; GetValue would throw.
                    if (field.FieldType.Name == "UiCacheMemory" && !type.ContainsGenericParameters)
                    {
                        // A field that holds no cache object yet reads as null and is passed on;
                        // ClearStore skips it.
                        ClearStore(field.GetValue(null));
                    }
                }
            }
        }

        /// <summary>
        /// Clears the private dictionary field named cacheStorege inside one cache object. The
        /// field is looked up on the object's runtime type. The cast throws if that field does not
        /// implement IDictionary, and the call throws if the field is missing.
        /// </summary>
        private static void ClearStore(object cache)
        {
            // A null field holds no store, so there is nothing to clear.
            if (cache != null)
            {
                ((IDictionary)cache.GetType().GetField("cacheStorege", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(cache)).Clear();
            }
        }
    }

    /// <summary>
    /// A company made as the new-company screen makes it, the administrator signed in, and the
    /// ledgers the voucher screens offer entered through the ledger service: a bank with its
    /// opening amount, the owner's capital, rent, sales, a customer and a supplier. The cash ledger
    /// is the one every new company has.
    /// </summary>
    public sealed class VoucherBooksFixture : IDisposable
    {
        /// <summary>
        /// The same string goes to CreatedataBase, to SetDatabseName and into the company record,
        /// so all three name one company.
        /// </summary>
        public const string CompanyName = "Gupta Grain Traders";
        /// <summary>
        /// First day of the books. Every voucher date in the tests falls between this date and the
        /// test class's InterestToDate, and the party statement is read over that range.
        /// </summary>
        public static readonly DateTime BooksStart = new DateTime(2024, 4, 1);

        /// <summary>
        /// Found by the default cash ID rather than inserted. It may carry postings from other
        /// tests, which is why the tests compare differences and not totals.
        /// </summary>
        public Ledger_D Cash { get; }
        public Ledger_D Bank { get; }
        public Ledger_D Capital { get; }
        public Ledger_D Rent { get; }
        public Ledger_D Sales { get; }
        public Ledger_D Customer { get; }
        public Ledger_D Supplier { get; }

        /// <summary>
        /// Order of steps: the caches are emptied first, then the database is created, the company
        /// record written, the administrator signed in, and only then the cash ledger read and the
        /// other ledgers added. Every Assert.True here fails the whole test class if a step is
        /// refused.
        /// </summary>
        public VoucherBooksFixture()
        {
            CompanyCaches.Clear();
            // The database is made once for the fixture, and every test in the class works in it.
            UtilityMethods_BAL.CreatedataBase(CompanyName, false);
            // The company record is inserted twice, once after SetDatabseName with true and once
            // with false, and each insert must succeed. The second call leaves the flag false, the
            // value SignIn also passes.
            UtilityMethods_BAL.SetDatabseName(CompanyName, true);
            Assert.True(CompanyInfo_Service.Insert(Company()));
            UtilityMethods_BAL.SetDatabseName(CompanyName, false);
            Assert.True(CompanyInfo_Service.Insert(Company()));
            SignIn();

            // Single throws unless exactly one ledger in LedgerList has the default cash ID, so a
            // company without it fails here rather than inside a test.
            Cash = LogginInformation.LedgerList.Single(x => x.ID == (int)LedgerDefaultValuesEnum.Cash);
            // Bank opens with 100,000 on the debit side and Capital with 100,000 on the credit
            // side, so the openings balance. The other four ledgers open at zero.
            Bank = AddLedger("Punjab Bank", AcGroupforLedgerEnum_DefaultValues.Bank_Accounts, 100000, 0);
            Capital = AddLedger("Gupta Capital", AcGroupforLedgerEnum_DefaultValues.Capital_Account, 0, 100000);
            Rent = AddLedger("Godown Rent", AcGroupforLedgerEnum_DefaultValues.Indirect_Expenses, 0, 0);
            Sales = AddLedger("Grain Sales", AcGroupforLedgerEnum_DefaultValues.Sales_Account, 0, 0);
            Customer = AddLedger("Mohan Lal", AcGroupforLedgerEnum_DefaultValues.Sundry_Debtors, 0, 0);
            // Names must differ from each other and from the cash ledger, because AddLedger finds
            // each one by name with Single.
            Supplier = AddLedger("Kisan Seeds", AcGroupforLedgerEnum_DefaultValues.Sundry_Creditors, 0, 0);
        }

        /// <summary>
        /// xUnit disposes a class fixture after the last test of the class, so the caches are
        /// emptied again before any later test class runs.
        /// </summary>
        public void Dispose() => CompanyCaches.Clear();

        /// <summary>
        /// Built fresh for each call, so the two inserts in the constructor never get the same
        /// object.
        /// </summary>
        private static CompanyInfo_D Company() => new CompanyInfo_D
        {
            CompanayName = CompanyName,
            CompanayPrintName = CompanyName,
            BooksStartingDate = BooksStart,
        };

        /// <summary>
        /// Public and static so that each test's constructor can call it again. The
        /// LogginInformation fields it fills are static and shared by every test in the process,
        /// and another test class may have changed them. The database name is set before the
        /// administrator is read.
        /// </summary>
        public static void SignIn()
        {
            UtilityMethods_BAL.SetDatabseName(CompanyName, false);
            // The next lines dereference the result, so a company without an administrator throws
            // a NullReferenceException here.
            User_D admin = User_Service.GetAdmin_fullData();
            // Each value is copied into its own static field of LogginInformation, and the full
            // user object goes into User_ThatOpenDashboard.
            LogginInformation.UserID = admin.ID;
            LogginInformation.UserPostID = admin.UserPostID;
            LogginInformation.UserName = admin.UserPrintName;
            LogginInformation.UserPassword = admin.UserPassword;
            LogginInformation.User_ThatOpenDashboard = admin;
        }

        /// <summary>
        /// Inserts one active ledger with its group and opening amounts, and asserts that the
        /// insert succeeds. It then returns the ledger as listed, because the object built here
        /// never has its ID set.
        /// </summary>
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
            // Relies on the insert leaving the new ledger in LogginInformation.LedgerList. Single
            // throws if the name is absent or listed twice.
            return LogginInformation.LedgerList.Single(x => x.LedgerName == name);
        }
    }

    /// <summary>
    /// Each voucher screen's job through the services in the order its form calls them: the entry
    /// form (IsNewRecord) takes the next number, checks and saves; the list form reads the voucher
    /// back and opens it (IsUpdateRecord) for update and delete. Then the rules they rest on.
    /// </summary>
    [Collection("Company database")]
    public sealed class AccountVouchersTests : IClassFixture<VoucherBooksFixture>
    {
        /// <summary>
        /// End date for every balance and interest read. From 1 April 2024 it covers 365 days when
        /// both ends are counted.
        /// </summary>
        private static readonly DateTime InterestToDate = new DateTime(2025, 3, 31);
        /// <summary>
        /// The one fixture instance that xUnit builds before the first test and shares across all
        /// tests of the class.
        /// </summary>
        private readonly VoucherBooksFixture books;

        /// <summary>
        /// xUnit creates a new instance for every test, so the administrator is signed in again
        /// before each test runs.
        /// </summary>
        public AccountVouchersTests(VoucherBooksFixture fixture)
        {
            books = fixture;
            VoucherBooksFixture.SignIn();
        }

        /// <summary>
        /// Balance up to InterestToDate, where debits raise it and credits lower it. For example, a
        /// payment crediting the bank 5,000 takes the bank's balance b to b - 5,000, and the rent
        /// it debits rises by the same amount.
        /// </summary>
        private static decimal Balance(Ledger_D ledger) => TrialBalance_ReportService.GetCurrentLedgerBalance(ledger.ID, InterestToDate);

        /// <summary>
        /// The voucher is one row of the day book with its amount, and a row of the ledger
        /// statement of the given ledger on the given side.
        /// </summary>
        private static void AssertPosted(int tableID, int voucherNo, decimal amount, Ledger_D ledger, decimal debit, decimal credit)
        {
            // Matched on table ID and voucher number together, because each voucher kind keeps its
            // own count and the same number can stand in several kinds. Single fails if the
            // voucher is missing or listed twice.
            DayBook_DataModel row = DayBookData_ReportService.GetDayBook().Single(x => x.VoucherTableID == tableID && x.VoucherNo == voucherNo);
            Assert.Equal(amount, row.BalanceAmount);
            // The voucher name from the day book row narrows the ledger statement to this kind,
            // for the same reason as above.
            AVT_DataModel entry = Ledger_AllEnteriesData_Service.GetAllEntery_SingleLedger(ledger).Single(x => x.VoucherNo == voucherNo && x.VoucherName == row.VoucherName);
            Assert.Equal(debit, entry.DebitAmount);
            Assert.Equal(credit, entry.CreditAmount);
        }

        /// <summary>
        /// Main row of a payment: its one cash or bank ledger is credited with the total. Pass ID 0
        /// and table 0 for a new voucher, or the stored ID and TableID to update one. LedgerName is
        /// looked up from the ledger's ID.
        /// </summary>
        private static PaymentVocMain_D PaymentMain(int id, int tableID, int no, DateTime day, Ledger_D credit, decimal total) => new PaymentVocMain_D
        {
            ID = id, TableID = tableID, VoucherNo = no, VoucherDate = day, CreditAmountTotal = total,
            LedgerIDCredit = credit.ID, LedgerName = Ledger_Service.GetLedgerName(credit.ID),
        };

        /// <summary>
        /// One payment line debits a ledger. Its VoucherNo has to match the main row's number; a
        /// line under another number is refused, as the refused-voucher theory shows.
        /// </summary>
        private static PaymentVocDetail_D PaymentLine(int no, DateTime day, Ledger_D debit, decimal amount, string narration) => new PaymentVocDetail_D
        {
            VoucherNo = no, VoucherDate = day, LedgerID = debit.ID, DebitAmount = amount, Narration = narration,
            LedgerName = Ledger_Service.GetLedgerName(debit.ID),
        };

        /// <summary>
        /// Mirror of PaymentMain for a receipt: the cash or bank ledger on the main row is debited
        /// with the total.
        /// </summary>
        private static ReceiptVocMain_D ReceiptMain(int id, int tableID, int no, DateTime day, Ledger_D debit, decimal total) => new ReceiptVocMain_D
        {
            ID = id, TableID = tableID, VoucherNo = no, VoucherDate = day, DebitAmountTotal = total,
            LedgerIDDebit = debit.ID, LedgerName = Ledger_Service.GetLedgerName(debit.ID),
        };

        /// <summary>
        /// A receipt line credits the party's ledger with its amount.
        /// </summary>
        private static ReceiptVocDetail_D ReceiptLine(int no, DateTime day, Ledger_D credit, decimal amount, string narration) => new ReceiptVocDetail_D
        {
            VoucherNo = no, VoucherDate = day, LedgerID = credit.ID, CreditAmount = amount, Narration = narration,
            LedgerName = Ledger_Service.GetLedgerName(credit.ID),
        };

        /// <summary>
        /// Carries the side both as text ("Dr" or "Cr") and as an amount on that side only, with
        /// the other side left at zero. For example, JournalLine(n, d, Sales, Cr, 9000) gives
        /// DebitAmount 0 and CreditAmount 9000.
        /// </summary>
        private static JournalVocDetail_D JournalLine(int no, DateTime day, Ledger_D ledger, DrCrEnum side, decimal amount) => new JournalVocDetail_D
        {
            VoucherNo = no, VoucherDate = day, LedgerID = ledger.ID, DrCrValue = side.ToString(),
            DebitAmount = side == DrCrEnum.Dr ? amount : 0, CreditAmount = side == DrCrEnum.Cr ? amount : 0,
            LedgerName = Ledger_Service.GetLedgerName(ledger.ID),
        };

        /// <summary>
        /// The description is written to both Descripition_Entery and Narration. VoucherNoMain ties
        /// the entry to the main row. Callers put the amount on one side; zero on both sides is
        /// refused, as the theory below checks.
        /// </summary>
        private static InterstCalculationDetail_D InterestEntry(int no, DateTime day, decimal debit, decimal credit, string description) => new InterstCalculationDetail_D
        {
            VoucherNoMain = no, VoucherDate = day, DebitAmount = debit, CreditAmount = credit, Descripition_Entery = description, Narration = description,
        };

        [Fact]
        public void PaymentVoucher_SavedWithTheNextNumber_ListedUpdatedAndDeleted()
        {
            // Start of the payment test: save, list, update and delete one payment, checking the
            // ledgers after each step.
            DateTime day = new DateTime(2024, 5, 6);
            // Starting balances, so each check below is a difference. Paying 3,000 rent and a
            // 2,000 advance from the bank moves the bank by -5,000.
            decimal bank = Balance(books.Bank), rent = Balance(books.Rent), supplier = Balance(books.Supplier);

            // Entry form: the bank pays the rent and an advance to the supplier.
            int no = PaymentVocMain_Service.GetVoucherNo_New();
            PaymentVocMain_D main = PaymentMain(0, 0, no, day, books.Bank, 5000);
            var lines = new List<PaymentVocDetail_D> { PaymentLine(no, day, books.Rent, 3000, "May rent"), PaymentLine(no, day, books.Supplier, 2000, "Advance") };
            // The validation call comes before the insert, in the order the entry form uses.
            Assert.True(PaymentVocMain_Service.IsDataOkforAdd(main, lines));
            Assert.True(PaymentVocMain_Service.Insert(main, lines));
            // The number taken before the save is now in use, so the next number is one higher.
            Assert.Equal(no + 1, PaymentVocMain_Service.GetVoucherNo_New());
            Assert.Equal(bank - 5000, Balance(books.Bank));
            Assert.Equal(rent + 3000, Balance(books.Rent));
            Assert.Equal(supplier + 2000, Balance(books.Supplier));
            // The whole voucher is one day book row of 5,000, and the bank's statement shows it on
            // the credit side.
            AssertPosted(PaymentVocMain_Service.GetTableID(), no, 5000, books.Bank, 0, 5000);

            // List form: the row names every ledger; Edit opens the stored voucher and its lines.
            PaymentVocMain_D listed = PaymentVocMain_Service.ReadData().Single(x => x.VoucherNo == no);
            // The list text starts with the main row's ledger, then each line's ledger in line
            // order, joined with ", ".
            Assert.Equal("Punjab Bank, Godown Rent, Kisan Seeds", PaymentVocMain_Service.GetLedgerAllNames_WithDetail(no, listed.LedgerName));
            Assert.True(PaymentVocMain_Service.ISUpdatePermition(listed));
            // Read again by number to get the ID and TableID that update and delete need.
            PaymentVocMain_D stored = PaymentVocMain_Service.GetaDataWithVocherNo(no);
            // The lines come back in the order they were entered.
            Assert.Equal(new decimal[] { 3000, 2000 }, PaymentVocDetail_Service.GetaDataWithVocherNo(no).Select(x => x.DebitAmount));

            // Update: the advance line removed and the rent raised.
            PaymentVocMain_D changed = PaymentMain(stored.ID, stored.TableID, no, day, books.Bank, 3500);
            // The new line list replaces the old lines. The advance, left out here, is gone after
            // the update, so the supplier's balance returns to its start.
            var changedLines = new List<PaymentVocDetail_D> { PaymentLine(no, day, books.Rent, 3500, "May rent") };
            // Validation, permission and update are each checked in turn, and each must pass.
            Assert.True(PaymentVocMain_Service.IsDataOkforUpdate(stored.ID, changed, changedLines));
            Assert.True(PaymentVocMain_Service.ISUpdatePermition(changed));
            Assert.True(PaymentVocMain_Service.Update(stored.ID, changed, changedLines));
            Assert.Equal(3500, PaymentVocMain_Service.GetaDataWithVocherNo(no).CreditAmountTotal);
            Assert.Equal(3500, PaymentVocDetail_Service.GetaDataWithVocherNo(no).Single().DebitAmount);
            Assert.Equal(supplier, Balance(books.Supplier));
            // The bank is down 3,500 from its start, not 5,000 plus 3,500, because the update
            // replaces the old posting instead of adding to it.
            Assert.Equal(bank - 3500, Balance(books.Bank));

            // Delete from the opened voucher.
            Assert.True(PaymentVocMain_Service.ISDeletePermition(stored));
            // The delete checks use the copy read before the update; its ID and TableID still
            // match the stored row.
            Assert.True(PaymentVocMain_Service.IsDataOkforDelete(stored));
            // No other row refers to this voucher, so nothing blocks the delete.
            Assert.Equal(0, CheckRowisUsed_Service.UsedRowCounts(stored.TableID, stored.ID));
            Assert.True(PaymentVocMain_Service.Delete(stored));
            // Both the main row and its lines must be gone, and every balance must be back at its
            // start.
            Assert.DoesNotContain(PaymentVocMain_Service.ReadData(), x => x.VoucherNo == no);
            Assert.Empty(PaymentVocDetail_Service.GetaDataWithVocherNo(no));
            Assert.Equal(bank, Balance(books.Bank));
            Assert.Equal(rent, Balance(books.Rent));
        }

        [Fact]
        public void ReceiptVoucher_SavedWithTheNextNumber_ListedUpdatedAndDeleted()
        {
            DateTime day = new DateTime(2024, 6, 12);
            // Start of the receipt test, with the same steps as the payment test. Starting
            // balances are taken for later differences.
            decimal bank = Balance(books.Bank), customer = Balance(books.Customer);

            int no = ReceiptVocMain_Service.GetVoucherNo_New();
            ReceiptVocMain_D main = ReceiptMain(0, 0, no, day, books.Bank, 7000);
            var lines = new List<ReceiptVocDetail_D> { ReceiptLine(no, day, books.Customer, 7000, "Bill 14") };
            Assert.True(ReceiptVocMain_Service.IsDataOkforAdd(main, lines));
            Assert.True(ReceiptVocMain_Service.Insert(main, lines));
            // The next receipt number moves up by one after the save.
            Assert.Equal(no + 1, ReceiptVocMain_Service.GetVoucherNo_New());
            Assert.Equal(bank + 7000, Balance(books.Bank));
            Assert.Equal(customer - 7000, Balance(books.Customer));
            // On the customer's statement the receipt stands on the credit side.
            AssertPosted(ReceiptVocMain_Service.GetTableID(), no, 7000, books.Customer, 0, 7000);

            ReceiptVocMain_D listed = ReceiptVocMain_Service.ReadData().Single(x => x.VoucherNo == no);
            // The bank, as the main ledger, comes first, then the line's customer.
            Assert.Equal("Punjab Bank, Mohan Lal", ReceiptVocMain_Service.GetLedgerAllNames_WithDetail(no, listed.LedgerName));
            Assert.True(ReceiptVocMain_Service.ISUpdatePermition(listed));
            ReceiptVocMain_D stored = ReceiptVocMain_Service.GetaDataWithVocherNo(no);
            Assert.Equal("Bill 14", ReceiptVocDetail_Service.GetaDataWithVocherNo(no).Single().Narration);

            // Update: the money came into cash, in two parts.
            ReceiptVocMain_D changed = ReceiptMain(stored.ID, stored.TableID, no, day, books.Cash, 7500);
            // The debit ledger changes from bank to cash and a second line is added: 7,000 + 500 =
            // 7,500, the new total on the main row.
            var changedLines = new List<ReceiptVocDetail_D> { ReceiptLine(no, day, books.Customer, 7000, "Bill 14"), ReceiptLine(no, day, books.Customer, 500, "Freight") };
            Assert.True(ReceiptVocMain_Service.IsDataOkforUpdate(stored.ID, changed, changedLines));
            Assert.True(ReceiptVocMain_Service.ISUpdatePermition(changed));
            Assert.True(ReceiptVocMain_Service.Update(stored.ID, changed, changedLines));
            Assert.Equal(books.Cash.ID, ReceiptVocMain_Service.GetaDataWithVocherNo(no).LedgerIDDebit);
            Assert.Equal(2, ReceiptVocDetail_Service.GetaDataWithVocherNo(no).Count);
            // The bank is back at its start because the receipt now goes to cash, and the customer
            // is down by the new 7,500.
            Assert.Equal(bank, Balance(books.Bank));
            Assert.Equal(customer - 7500, Balance(books.Customer));

            Assert.True(ReceiptVocMain_Service.ISDeletePermition(stored));
            Assert.True(ReceiptVocMain_Service.IsDataOkforDelete(stored));
            Assert.Equal(0, CheckRowisUsed_Service.UsedRowCounts(stored.TableID, stored.ID));
            Assert.True(ReceiptVocMain_Service.Delete(stored));
            Assert.DoesNotContain(ReceiptVocMain_Service.ReadData(), x => x.VoucherNo == no);
            Assert.Empty(ReceiptVocDetail_Service.GetaDataWithVocherNo(no));
            // After the delete the customer's balance is back at its start.
            Assert.Equal(customer, Balance(books.Customer));
        }

        [Fact]
        public void ContraVoucher_SavedWithTheNextNumber_ListedUpdatedAndDeleted()
        {
            DateTime day = new DateTime(2024, 7, 3);
            // Start of the contra test. A contra moves money between the cash and bank ledgers of
            // the company.
            decimal bank = Balance(books.Bank), cash = Balance(books.Cash);

            // Cash deposited into the bank: the bank is the debit ledger, cash the credit line.
            int no = ContraVocMain_Service.GetVoucherNo_New();
            // Built inline rather than with a helper. As in a receipt, the main row carries the
            // debit side and the line carries the credit.
            var main = new ContraVocMain_D { VoucherNo = no, VoucherDate = day, DebitAmountTotal = 4000, LedgerIDDebit = books.Bank.ID, LedgerName = Ledger_Service.GetLedgerName(books.Bank.ID) };
            var lines = new List<ContraVocDetail_D> { new ContraVocDetail_D { VoucherNo = no, VoucherDate = day, LedgerID = books.Cash.ID, CreditAmount = 4000, Narration = "Deposit", LedgerName = Ledger_Service.GetLedgerName(books.Cash.ID) } };
            Assert.True(ContraVocMain_Service.IsDataOkforAdd(main, lines));
            Assert.True(ContraVocMain_Service.Insert(main, lines));
            Assert.Equal(no + 1, ContraVocMain_Service.GetVoucherNo_New());
            Assert.Equal(bank + 4000, Balance(books.Bank));
            Assert.Equal(cash - 4000, Balance(books.Cash));
            // Checked on the bank's statement, where the deposit stands as a 4,000 debit.
            AssertPosted(ContraVocMain_Service.GetTableID(), no, 4000, books.Bank, 4000, 0);

            ContraVocMain_D listed = ContraVocMain_Service.ReadData().Single(x => x.VoucherNo == no);
            // The main ledger is named first, then the line's ledger.
            Assert.Equal("Punjab Bank, Cash", ContraVocMain_Service.GetLedgerAllNames_WithDetail(no, listed.LedgerName));
            Assert.True(ContraVocMain_Service.ISUpdatePermition(listed));
            ContraVocMain_D stored = ContraVocMain_Service.GetaDataWithVocherNo(no);
            Assert.Equal(4000, ContraVocDetail_Service.GetaDataWithVocherNo(no).Single().CreditAmount);

            var changed = new ContraVocMain_D { ID = stored.ID, TableID = stored.TableID, VoucherNo = no, VoucherDate = day, DebitAmountTotal = 4500, LedgerIDDebit = books.Bank.ID, LedgerName = stored.LedgerName };
            // The new line is sent without a LedgerName, and the update still has to succeed.
            var changedLines = new List<ContraVocDetail_D> { new ContraVocDetail_D { VoucherNo = no, VoucherDate = day, LedgerID = books.Cash.ID, CreditAmount = 4500, Narration = "Deposit" } };
            Assert.True(ContraVocMain_Service.IsDataOkforUpdate(stored.ID, changed, changedLines));
            Assert.True(ContraVocMain_Service.ISUpdatePermition(changed));
            Assert.True(ContraVocMain_Service.Update(stored.ID, changed, changedLines));
            Assert.Equal(4500, ContraVocMain_Service.GetaDataWithVocherNo(no).DebitAmountTotal);
            // Cash is down by the new 4,500, the replacement of the old 4,000.
            Assert.Equal(cash - 4500, Balance(books.Cash));

            Assert.True(ContraVocMain_Service.ISDeletePermition(stored));
            Assert.True(ContraVocMain_Service.IsDataOkforDelete(stored));
            Assert.Equal(0, CheckRowisUsed_Service.UsedRowCounts(stored.TableID, stored.ID));
            Assert.True(ContraVocMain_Service.Delete(stored));
            Assert.DoesNotContain(ContraVocMain_Service.ReadData(), x => x.VoucherNo == no);
            Assert.Empty(ContraVocDetail_Service.GetaDataWithVocherNo(no));
            Assert.Equal(bank, Balance(books.Bank));
            // Both balances are back at their start after the delete.
            Assert.Equal(cash, Balance(books.Cash));
        }

        [Fact]
        public void JournalVoucher_SavedWithTheNextNumber_ListedUpdatedAndDeleted()
        {
            DateTime day = new DateTime(2024, 8, 20);
            // Start of the journal test. A journal has no main ledger; every ledger is on a line
            // with its own side.
            decimal customer = Balance(books.Customer), sales = Balance(books.Sales);

            int no = JournalVocMain_Service.GetVoucherNo_New();
            // The main row carries both totals, and they are equal. The refused-voucher theory
            // sends 100 against 90.
            var main = new JournalVocMain_D { VoucherNo = no, VoucherDate = day, DebitAmountTotal = 9000, CreditAmountTotal = 9000 };
            var lines = new List<JournalVocDetail_D> { JournalLine(no, day, books.Customer, DrCrEnum.Dr, 9000), JournalLine(no, day, books.Sales, DrCrEnum.Cr, 9000) };
            Assert.True(JournalVocMain_Service.IsDataOkforAdd(main, lines));
            Assert.True(JournalVocMain_Service.Insert(main, lines));
            Assert.Equal(no + 1, JournalVocMain_Service.GetVoucherNo_New());
            Assert.Equal(customer + 9000, Balance(books.Customer));
            Assert.Equal(sales - 9000, Balance(books.Sales));
            // Checked on the credit side of the Sales ledger.
            AssertPosted(JournalVocMain_Service.GetTableID(), no, 9000, books.Sales, 0, 9000);

            // The list form names a journal by the ledgers of its lines.
            JournalVocMain_D listed = JournalVocMain_Service.ReadData().Single(x => x.VoucherNo == no);
            // Without a main ledger, the list name comes from GetLedgerNameforDayBook, which gives
            // the lines' ledgers in order.
            Assert.Equal("Mohan Lal, Grain Sales", JournalVocMain_Service.GetLedgerNameforDayBook(no));
            Assert.True(JournalVocMain_Service.ISUpdatePermition(listed));
            JournalVocMain_D stored = JournalVocMain_Service.GetaDataWithVocherNo(no);
            // The side text of each line is stored as entered.
            Assert.Equal(new[] { "Dr", "Cr" }, JournalVocDetail_Service.GetaDataWithVocherNo(no).Select(x => x.DrCrValue));

            // Update: part of the sale was carriage charged to rent.
            var changed = new JournalVocMain_D { ID = stored.ID, TableID = stored.TableID, VoucherNo = no, VoucherDate = day, DebitAmountTotal = 9000, CreditAmountTotal = 9000 };
            // Debits of 8,500 + 500 still equal the 9,000 credit, so both totals stay 9,000.
            var changedLines = new List<JournalVocDetail_D> { JournalLine(no, day, books.Customer, DrCrEnum.Dr, 8500), JournalLine(no, day, books.Rent, DrCrEnum.Dr, 500), JournalLine(no, day, books.Sales, DrCrEnum.Cr, 9000) };
            Assert.True(JournalVocMain_Service.IsDataOkforUpdate(stored.ID, changed, changedLines));
            Assert.True(JournalVocMain_Service.ISUpdatePermition(changed));
            Assert.True(JournalVocMain_Service.Update(stored.ID, changed, changedLines));
            // The update stores all three lines, one more than before.
            Assert.Equal(3, JournalVocDetail_Service.GetaDataWithVocherNo(no).Count);
            // The customer is now 8,500 above its start, down 500 from the first posting because
            // that part went to rent.
            Assert.Equal(customer + 8500, Balance(books.Customer));

            Assert.True(JournalVocMain_Service.ISDeletePermition(stored));
            Assert.True(JournalVocMain_Service.IsDataOkforDelete(stored));
            Assert.Equal(0, CheckRowisUsed_Service.UsedRowCounts(stored.TableID, stored.ID));
            Assert.True(JournalVocMain_Service.Delete(stored));
            Assert.DoesNotContain(JournalVocMain_Service.ReadData(), x => x.VoucherNo == no);
            Assert.Empty(JournalVocDetail_Service.GetaDataWithVocherNo(no));
            Assert.Equal(customer, Balance(books.Customer));
            Assert.Equal(sales, Balance(books.Sales));
        }

        /// <summary>
        /// A journal voucher printed from its entry screen after the save: each line's narration
        /// is in the Narration column of its row.
        /// </summary>
        [Fact]
        public void JournalVoucher_PrintedFromItsEntryScreen_ShowsEachLinesNarration()
        {
            DateTime day = new DateTime(2024, 8, 21);
            // The lines are built here and handed to the print call; nothing is inserted into the
            // database in this test. Only the first line gets a narration.
            var lines = new List<JournalVocDetail_D> { JournalLine(1, day, books.Customer, DrCrEnum.Dr, 800), JournalLine(1, day, books.Sales, DrCrEnum.Cr, 800) };
            lines[0].Narration = "Bill 22 on credit";
            // The using block disposes the DialogAnswerer at its end, even when an assertion
            // inside fails.
            using (new DialogAnswerer())
            {
                // The form is passed with IsNewRecord set, along with the name of its print method
                // and the lines, to the shared helper in AccountMastersTests. The text of the
                // printed rows comes back.
                List<string> shown = AccountMastersTests.PrintedThroughTheReportPreview(new DorreLix.MyFormsScreen.Vouchers.Journal.JournalVoucherAddNew_form { IsNewRecord = true }, "PrintReport", lines);
                // The expected fragment is part of one row: the ledger, the amount with two
                // decimals, an empty field, then the narration.
                Assert.Contains(shown, x => x.Contains("Mohan Lal, 800.00, , Bill 22 on credit, "));
            }
        }

        [Fact]
        public void InterestCalculator_SavedWithItsEntries_ListedWithTheInterest_UpdatedAndDeleted()
        {
            // Entry form: 10,000 lent on 1 April, 4,000 back on 1 July, 12 % a year to 31 March.
            int no = InterstCalculationMain_Service.GetVoucherNo_New();
            // Two entries for one voucher: a debit of 10,000 and a later credit of 4,000.
            var entries = new List<InterstCalculationDetail_D>
            {
                InterestEntry(no, new DateTime(2024, 4, 1), 10000, 0, "Loan given"),
                InterestEntry(no, new DateTime(2024, 7, 1), 0, 4000, "Part repaid"),
            };
            // The grid is worked out with the yearly rate as a monthly one.
            List<InterstCalculationDetail_D> grid = InterstCalculationDetail_Service.Get_InterestCalculation2(entries, 12m / 12, 0, InterestToDate, 0, DrCrEnum.Dr);
            Assert.Equal(new[] { 365, 274 }, grid.Select(x => x.Interst_Days_Count));
            // 10,000 × 12% × 365/365 = 1,200 on the loan, less 4,000 × 12% × 274/365 = 360.33 on
            // the repayment, gives 839.67. The credit's interest counts against the debit's.
            Assert.Equal(839.67m, Math.Round(grid.Sum(x => x.Interst_PerDay_Amount), 2));
            // The main row keeps the yearly rate of 12 with ISInterstYearly, not the monthly 1
            // used for the grid. The saved totals below still come to the same interest.
            var main = new InterstCalculationMain_D
            {
                VoucherNo = no, NameofCustomer = "Mohan Lal", Address = "Mandi Road", ToDateforInterst = InterestToDate,
                InterstRate = 12, ISInterstYearly = true, Compaunding_Month_InterstRate = 0, DayLess = 0, DayLess_DrAmount = true,
            };
            // The entries and the main row are checked together, then inserted together.
            Assert.True(InterstCalculationMain_Service.IsDataOkforAdd(main, entries));
            Assert.True(InterstCalculationMain_Service.Insert(main, entries));
            Assert.Equal(no + 1, InterstCalculationMain_Service.GetVoucherNo_New());

            // List form: the saved voucher carries the totals worked out from its entries.
            InterstCalculationMain_D listed = InterstCalculationMain_Service.ReadData().Single(x => x.VoucherNo == no);
            // The balance is 10,000 - 4,000 = 6,000 on the debit side, and with 839.67 of interest
            // it comes to 6,839.67.
            Assert.Equal(2, listed.TotalEnteries);
            Assert.Equal(6000, listed.BalanceAmount);
            Assert.Equal(839.67m, Math.Round(listed.TotalInterstAmount, 2));
            Assert.Equal(6839.67m, Math.Round(listed.BalanceWithInterst, 2));
            Assert.Equal("Dr", listed.DrCrValue);
            // Only the address holds "Mandi", with a capital, so a match on "mandi" shows the
            // search ignores case.
            Assert.Single(InterstCalculationMain_Service.SearchData("mandi", InterstCalculationMain_Service.ReadData()));

            // Update: opened from the list, the rate changed to 1.5 a month.
            Assert.True(InterstCalculationMain_Service.ISUpdatePermition(listed));
            // The voucher and its stored entries are reread by number, as the list form opens
            // them.
            InterstCalculationMain_D stored = InterstCalculationMain_Service.GetaDataWithVocherNo(no);
            List<InterstCalculationDetail_D> storedEntries = InterstCalculationDetail_Service.GetaDataWithVocherNo(no);
            Assert.Equal(2, storedEntries.Count);
            // The rate becomes 1.5 with ISInterstMonthely and no yearly flag. Compounding and days
            // left out stay at their defaults.
            var changed = new InterstCalculationMain_D
            {
                ID = stored.ID, TableID = stored.TableID, VoucherNo = no, NameofCustomer = stored.NameofCustomer, Address = stored.Address,
                ToDateforInterst = InterestToDate, InterstRate = 1.5m, ISInterstMonthely = true, DayLess_DrAmount = true,
            };
            Assert.True(InterstCalculationMain_Service.IsDataOkforUpdate(stored.ID, changed, storedEntries));
            // The stored entries are sent back unchanged, so only the main row's settings move the
            // interest.
            Assert.True(InterstCalculationMain_Service.Update(stored.ID, changed, storedEntries));
            InterstCalculationMain_D updated = InterstCalculationMain_Service.GetaDataWithVocherNo(no);
            Assert.True(updated.ISInterstMonthely);
            // 1.5 a month instead of 1 scales the interest by 1.5: 839.671 × 1.5 = 1,259.507,
            // rounded to 1,259.51.
            Assert.Equal(1259.51m, Math.Round(updated.TotalInterstAmount, 2));
            Assert.Equal(2, InterstCalculationDetail_Service.GetaDataWithVocherNo(no).Count);

            // Permission and the delete check use the copy read before the update.
            Assert.True(InterstCalculationMain_Service.ISDeletePermition(stored));
            Assert.True(InterstCalculationMain_Service.IsDataOkforDelete(stored));
            Assert.Equal(0, CheckRowisUsed_Service.UsedRowCounts(stored.TableID, stored.ID));
            Assert.True(InterstCalculationMain_Service.Delete(stored));
            Assert.DoesNotContain(InterstCalculationMain_Service.ReadData(), x => x.VoucherNo == no);
            // The delete removes the entries along with the main row.
            Assert.Empty(InterstCalculationDetail_Service.GetaDataWithVocherNo(no));
        }

        [Fact]
        public void NaamJama_PaymentAndReceiptOfAParty_BalanceAndInterestFromItsLedger()
        {
            // A new customer is added with the screen's customer button: a debtor the party box lists.
            string name = Ledger_Service.GetTheValidNameLength("Ramesh Kumar");
            Assert.False(Ledger_Service.IsExsistLedgerName(name));
            // Created with the group named DALDARAN_mATAPITA. The read-back below asserts that the
            // ledger then carries the AcGroupID of Sundry_Debtors.
            Ledger_D newParty = Ledger_Service.GetLedgerObjectNew(name, (int)AcGroupforLedgerEnum_DefaultValues.DALDARAN_mATAPITA);
            Assert.True(Ledger_Service.IsDataOkforInsert(newParty));
            Assert.True(Ledger_Service.Insert(newParty));
            // Read from the ledger list the interest calculator offers, so the new party has to
            // appear there.
            Ledger_D party = Ledger_Service.ReadLedger_InterstCalculator().Single(x => x.LedgerName == name);
            Assert.Equal((int)AcGroupEnumValues.Sundry_Debtors, party.AcGroupID);
            // Find returns null if cash is missing; the fixture's Single has already checked that
            // it exists.
            Ledger_D cash = LogginInformation.LedgerList.Find(x => x.ID == (int)LedgerDefaultValuesEnum.Cash);

            // Naam: 5,000 paid out of cash to the party on 1 April.
            DateTime naamDay = new DateTime(2024, 4, 1);
            int paymentNo = PaymentVocMain_Service.GetVoucherNo_New();
            // Naam: the payment credits cash and debits the party with 5,000.
            PaymentVocMain_D naam = PaymentMain(0, 0, paymentNo, naamDay, cash, 5000);
            var naamLines = new List<PaymentVocDetail_D> { PaymentLine(paymentNo, naamDay, party, 5000, "") };
            Assert.True(PaymentVocMain_Service.IsDataOkforAdd(naam, naamLines));
            Assert.True(PaymentVocMain_Service.Insert(naam, naamLines));

            // Jama: 2,000 received into cash on 1 July, first typed as 2,500 and corrected.
            DateTime jamaDay = new DateTime(2024, 7, 1);
            int receiptNo = ReceiptVocMain_Service.GetVoucherNo_New();
            // Inserted in one call, without the IsDataOkforAdd check, using the wrong amount of
            // 2,500.
            Assert.True(ReceiptVocMain_Service.Insert(ReceiptMain(0, 0, receiptNo, jamaDay, cash, 2500), new List<ReceiptVocDetail_D> { ReceiptLine(receiptNo, jamaDay, party, 2500, "") }));
            // Found from the party's receipt lines. Single works because this party has exactly
            // one receipt line.
            ReceiptVocDetail_D jamaLine = ReceiptVocDetail_Service.GetaDataWithLedgerID(party.ID).Single();
            ReceiptVocMain_D jama = ReceiptVocMain_Service.GetaDataWithVocherNo(jamaLine.VoucherNo);
            ReceiptVocMain_D corrected = ReceiptMain(jama.ID, jama.TableID, jama.VoucherNo, jamaDay, cash, 2000);
            var correctedLines = new List<ReceiptVocDetail_D> { ReceiptLine(jama.VoucherNo, jamaDay, party, 2000, "") };
            Assert.True(ReceiptVocMain_Service.IsDataOkforUpdate(jama.ID, corrected, correctedLines));
            // After the correction the party has one receipt line of 2,000, not lines of both
            // 2,500 and 2,000.
            Assert.True(ReceiptVocMain_Service.Update(jama.ID, corrected, correctedLines));

            // The party's balance from its Naam and Jama lines, then the interest on its ledger.
            decimal balance = PaymentVocDetail_Service.GetaDataWithLedgerID(party.ID).Sum(x => x.DebitAmount) - ReceiptVocDetail_Service.GetaDataWithLedgerID(party.ID).Sum(x => x.CreditAmount);
            Assert.Equal(3000, balance);
            // The party's statement from the first day of the books to InterestToDate.
            List<AVT_DataModel> statement = Ledger_AllEnteriesData_Service.SearchAllEntery_A_LedgerGivenDates(party, VoucherBooksFixture.BooksStart, InterestToDate);
            // Works out the interest on the statement at 12 / 12 = 1 a month up to InterestToDate
            // on the Dr side, one result row for each statement row.
            List<LedgerDetail_D> calculated = Ledger_AllEnteriesData_Service.GetfilterDataInterstCalculation(statement, 12m / 12, InterestToDate, 0, 0, DrCrEnum.Dr);
            // The ledger's opening row (nothing opening) comes first.
            Assert.Equal(new decimal[] { 0, 5000, 0 }, calculated.Select(x => x.DebitAmount));
            // The credit column holds only the 2,000 receipt.
            Assert.Equal(new decimal[] { 0, 0, 2000 }, calculated.Select(x => x.CreditAmount));
            // 5,000 × 12% × 365/365 = 600, less 2,000 × 12% × 274/365 = 180.16, gives 419.84. The
            // totals are read from the first row.
            Assert.Equal(419.84m, Math.Round(calculated[0].InterstAmount_Total, 2));
            // The 3,000 balance plus 419.84 of interest.
            Assert.Equal(3419.84m, Math.Round(calculated[0].Closing_AmountTotal, 2));

            // Saved as an interest voucher (the yearly rate as typed), it is listed with the same interest.
            int interestNo = InterstCalculationMain_Service.GetVoucherNo_New();
            var interestMain = new InterstCalculationMain_D
            {
                VoucherNo = interestNo, NameofCustomer = party.LedgerPrintName, Address = party.Address, ToDateforInterst = InterestToDate,
                InterstRate = 12, ISInterstYearly = true, DayLess_DrAmount = true,
            };
            // Only rows with an amount become entries, so the opening row of zeros is dropped and
            // two entries remain.
            List<InterstCalculationDetail_D> interestEntries = calculated.Where(x => x.DebitAmount > 0 || x.CreditAmount > 0).Select(x => InterestEntry(interestNo, x.VoucherDate, x.DebitAmount, x.CreditAmount, x.LedgerName)).ToList();
            Assert.True(InterstCalculationMain_Service.IsDataOkforAdd(interestMain, interestEntries));
            Assert.True(InterstCalculationMain_Service.Insert(interestMain, interestEntries));
            // The yearly rate of 12 as saved gives the same 419.84 as the monthly 1 used above.
            Assert.Equal(419.84m, Math.Round(InterstCalculationMain_Service.GetaDataWithVocherNo(interestNo).TotalInterstAmount, 2));

            // The Naam line deleted from the party's grid.
            PaymentVocDetail_D naamLine = LogginInformation.PaymentVoucher_DetailList.Find(x => x.LedgerID == party.ID);
            PaymentVocMain_D naamStored = PaymentVocMain_Service.GetaDataWithVocherNo(naamLine.VoucherNo);
            Assert.True(PaymentVocMain_Service.ISDeletePermition(naamStored));
            Assert.True(PaymentVocMain_Service.IsDataOkforDelete(naamStored));
            Assert.True(PaymentVocMain_Service.Delete(naamStored));
            Assert.Empty(PaymentVocDetail_Service.GetaDataWithLedgerID(party.ID));
            // Only the 2,000 receipt is left, a credit, so the balance is -2,000.
            Assert.Equal(-2000, TrialBalance_ReportService.GetCurrentLedgerBalance(party.ID, InterestToDate));

            // The receipt and the interest voucher are removed. The party ledger stays in the
            // company.
            Assert.True(ReceiptVocMain_Service.Delete(ReceiptVocMain_Service.GetaDataWithVocherNo(jama.VoucherNo)));
            Assert.True(InterstCalculationMain_Service.Delete(InterstCalculationMain_Service.GetaDataWithVocherNo(interestNo)));
        }

        /// <summary>
        /// The party's statement on the Naam Jama screen printed in its third layout: each row
        /// has the other ledger's name in LedgerName and the line's narration in Narration.
        /// </summary>
        [Fact]
        public void NaamJama_StatementPrintedInLayout6_HasLedgerNameAndNarrationInTheirColumns()
        {
            // Start of the statement print test.
            DateTime day = new DateTime(2024, 4, 15);
            int no = PaymentVocMain_Service.GetVoucherNo_New();
            // A 1,200 cash payment to the supplier. On the supplier's statement the other ledger
            // is Cash, with the line's narration.
            Assert.True(PaymentVocMain_Service.Insert(PaymentMain(0, 0, no, day, books.Cash, 1200), new List<PaymentVocDetail_D> { PaymentLine(no, day, books.Supplier, 1200, "Seed advance") }));
            // The finally block deletes the payment even when the form or an assertion fails, so
            // the supplier's postings are as they were for the other tests.
            try
            {
                using (new DialogAnswerer())
                {
                    // Show creates the form's controls and raises its Load before the controls are
                    // set below.
                    var form = new DorreLix.MyFormsScreen.Vouchers.AadatUI.NaamJamaDirect_form();
                    form.Show();
                    ((System.Windows.Forms.ComboBox)InventoryMastersTests.Control(form, "CmbSelectParty")).SelectedValue = books.Supplier.ID;
                    // After the party is chosen, the form's two private methods are called through
                    // reflection: first the party's details, then the interest.
                    form.GetType().GetMethod("ShowCustomerAllDetail", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(form, null);
                    form.GetType().GetMethod("CalculateInterest", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(form, null);
                    ((System.Windows.Forms.ComboBox)InventoryMastersTests.Control(form, "CmbPrintFormats")).SelectedIndex = 2;

                    // The print button's handler is passed by name to the shared helper, with no
                    // lines.
                    List<string> shown = AccountMastersTests.PrintedThroughTheReportPreview(form, "BtnPrintAllData_Click");
                    // The other ledger's name is followed by the line's narration, each set off by
                    // ", ".
                    Assert.Contains(shown, x => x.Contains(", " + books.Cash.LedgerName + ", Seed advance, "));
                }
            }
            finally
            {
                Assert.True(PaymentVocMain_Service.Delete(PaymentVocMain_Service.GetaDataWithVocherNo(no)));
            }
        }

        /// <summary>
        /// Each configuration form changes its settings in memory and, once the administrator has
        /// settings kept, saves them under its form number; opening the company reads them back.
        /// </summary>
        [Fact]
        public async Task ConfigurationForms_SettingsSavedAndReadBack()
        {
            // The administrator's save-every-time setting is kept here so the finally block can
            // restore it.
            bool kept = AdminSettings_Service.IsConfigurationSettingsSave_Everytime();
            AdminSettings_Service.Update_SaveConfiurationSettingsEverytime(true);
            // Checks that the setting just turned on is seen through LogginInformation.
            Assert.True(LogginInformation.IsUserConfigurationSettingsSave());
            // The opposite of the current value, so the saved tab stop differs from what the form
            // had, and reading it back proves that it was saved.
            bool tabStop = !UI_PaymentVoucherAddNew.IsTabStop_OnDateTime();

            // Local helpers. Save writes one form's rows and asserts success. Row builds a true or
            // false answer to one question of one form, with the other values of GetUpdateData
            // left empty or zero.
            async Task Save(int form, params ConfigrationsSettings_D[] rows) => Assert.True(await ConfigrationSettings_Service.InsertAsync(form, rows.ToList()));
            ConfigrationsSettings_D Row(int form, int question, bool answer) => ConfigrationSettings_Service.GetUpdateData(form, question, "", answer, 0, 0, "", 0);

            // For each form, the values are set in memory first, then the same values are saved as
            // rows under that form's number.
            UI_PaymentVoucherAddNew.Set_TabStop_OnDateTime(tabStop);
            UI_PaymentVoucherAddNew.Set_ResetAutomatically_DateTime(true);
            await Save(117, Row(117, 1, tabStop), Row(117, 2, true));
            UI_ReceiptVoucherAddNew.Set_TabStop_OnDateTime(tabStop);
            UI_ReceiptVoucherAddNew.Set_ResetAutomatically_DateTime(true);
            await Save(118, Row(118, 1, tabStop), Row(118, 2, true));
            UI_ContraVoucherAddNew.Set_TabStop_OnDateTime(tabStop);
            UI_ContraVoucherAddNew.Set_ResetAutomatically_DateTime(true);
            await Save(119, Row(119, 1, tabStop), Row(119, 2, true));
            UI_JournalVoucherAddNew.Set_TabStop_OnDateTime(tabStop);
            UI_JournalVoucherAddNew.Set_ResetAutomatically_DateTime(true);
            await Save(116, Row(116, 1, tabStop), Row(116, 2, true));
            UI_InterstCalculatorform.Set_VoucherName("Byaj Hisab");
            UI_InterstCalculatorform.Set_ShowColumnDays(true);
            // The voucher name is a text answer, passed as the seventh argument of GetUpdateData
            // with the name just set in memory.
            await Save(115,
                ConfigrationSettings_Service.GetUpdateData(115, (int)UI_InterstCalculatorform.ConfigrationEnum.SetVoucherName1, "", false, 0, 0, UI_InterstCalculatorform.GetVoucherName(), 0),
                Row(115, (int)UI_InterstCalculatorform.ConfigrationEnum.ShowColumnDays7, true));
            UI_NaamJamaformUI.Set_ShowCalculator(true);
            UI_NaamJamaformUI.SetDefaultLanguage(1);
            // The language is sent as the number 1 in the fifth argument, the same value passed to
            // SetDefaultLanguage.
            await Save(127, Row(127, 1, true), ConfigrationSettings_Service.GetUpdateData(127, 2, "", false, 1, 0, "", 0));

            // Memory changed again without saving: reading the stored settings brings the saved ones back.
            UI_PaymentVoucherAddNew.Set_TabStop_OnDateTime(!tabStop);
            UI_ReceiptVoucherAddNew.Set_ResetAutomatically_DateTime(false);
            UI_ContraVoucherAddNew.Set_ResetAutomatically_DateTime(false);
            UI_JournalVoucherAddNew.Set_ResetAutomatically_DateTime(false);
            UI_InterstCalculatorform.Set_VoucherName("Interest Calculator");
            UI_InterstCalculatorform.Set_ShowColumnDays(false);
            UI_NaamJamaformUI.Set_ShowCalculator(false);
            UI_NaamJamaformUI.SetDefaultLanguage(0);
            try
            {
                // The reload reads the stored rows back into memory, overwriting the unsaved
                // changes above.
                await ConfigrationSettings_Service.ReloadDataAsync();

                // Each value read back equals the one saved, not the one set after the save.
                Assert.Equal(tabStop, UI_PaymentVoucherAddNew.IsTabStop_OnDateTime());
                Assert.True(UI_PaymentVoucherAddNew.IsResetAutomatically_DateTime());
                Assert.Equal(tabStop, UI_ReceiptVoucherAddNew.IsTabStop_OnDateTime());
                Assert.True(UI_ReceiptVoucherAddNew.IsResetAutomatically_DateTime());
                Assert.True(UI_ContraVoucherAddNew.IsResetAutomatically_DateTime());
                Assert.True(UI_JournalVoucherAddNew.IsResetAutomatically_DateTime());
                Assert.Equal("Byaj Hisab", UI_InterstCalculatorform.GetVoucherName());
                Assert.True(UI_InterstCalculatorform.IsShow_ColumnDays());
                Assert.True(UI_NaamJamaformUI.IsShow_Calculator());
                // Set to 1 before the save, and read back as Hindi.
                Assert.True(UI_NaamJamaformUI.IsLanguageHindi());
            }
            finally
            {
                // The settings are process-wide: back to the defaults for the other tests.
                await UI_PaymentVoucherAddNew.ResetDefaultValues();
                await UI_ReceiptVoucherAddNew.ResetDefaultValues();
                await UI_ContraVoucherAddNew.ResetDefaultValues();
                await UI_JournalVoucherAddNew.ResetDefaultValues();
                await UI_InterstCalculatorform.ResetDefaultValues();
                await UI_NaamJamaformUI.ResetDefaultValues();
                // Restored last, after the reset of every form.
                AdminSettings_Service.Update_SaveConfiurationSettingsEverytime(kept);
            }
        }

        /// <summary>
        /// A voucher number is one above the highest of its own kind: a number freed in the middle
        /// stays unused while a higher one stands, and other kinds keep their own count.
        /// </summary>
        [Fact]
        public void VoucherNumber_IsOneAboveTheHighestOfItsKind()
        {
            DateTime day = new DateTime(2024, 9, 2);
            // The receipt's next number is taken first, to show that saving payments does not move
            // it.
            int receiptNext = ReceiptVocMain_Service.GetVoucherNo_New();
            var saved = new List<int>();
            for (int i = 0; i < 3; i++)
            {
                int no = PaymentVocMain_Service.GetVoucherNo_New();
                // Amounts of 100, 101 and 102, one per pass, each a cash payment for rent.
                Assert.True(PaymentVocMain_Service.Insert(PaymentMain(0, 0, no, day, books.Cash, 100 + i), new List<PaymentVocDetail_D> { PaymentLine(no, day, books.Rent, 100 + i, "") }));
                saved.Add(no);
            }
            // The three numbers run on without a gap.
            Assert.Equal(new[] { saved[0], saved[0] + 1, saved[0] + 2 }, saved);
            Assert.Equal(receiptNext, ReceiptVocMain_Service.GetVoucherNo_New());

            // If the numbers were 7, 8 and 9, deleting 8 leaves 9 as the highest, so the next
            // number is 10. Deleting 9 then leaves 7 as the highest, so the next is 8, and the
            // freed number comes back only now.
            Assert.True(PaymentVocMain_Service.Delete(PaymentVocMain_Service.GetaDataWithVocherNo(saved[1])));
            Assert.Equal(saved[2] + 1, PaymentVocMain_Service.GetVoucherNo_New());
            Assert.True(PaymentVocMain_Service.Delete(PaymentVocMain_Service.GetaDataWithVocherNo(saved[2])));
            Assert.Equal(saved[0] + 1, PaymentVocMain_Service.GetVoucherNo_New());
            // Removes the last payment the test saved.
            Assert.True(PaymentVocMain_Service.Delete(PaymentVocMain_Service.GetaDataWithVocherNo(saved[0])));
        }

        /// <summary>
        /// The checks the services make before a save: each case is a voucher the entry form could
        /// send that the service refuses, and nothing is written.
        /// </summary>
        [Theory]
        [InlineData("payment without a cash or bank ledger")]
        [InlineData("payment line of zero")]
        [InlineData("payment line under another number")]
        [InlineData("payment without lines")]
        [InlineData("receipt without a total")]
        [InlineData("contra line of zero")]
        [InlineData("journal debit not equal to credit")]
        [InlineData("journal line without an amount")]
        [InlineData("interest without a customer name")]
        [InlineData("interest customer name without letters")]
        [InlineData("interest entry of zero on both sides")]
        public void VoucherRefusedByTheService_IsNotSaved(string mistake)
        {
            DateTime day = new DateTime(2024, 10, 1);
            // Every kind's next number is read before the attempt. The next number is one above
            // the highest saved, so numbers unchanged afterwards show that nothing of any kind was
            // written.
            int pay = PaymentVocMain_Service.GetVoucherNo_New(), rec = ReceiptVocMain_Service.GetVoucherNo_New();
            int con = ContraVocMain_Service.GetVoucherNo_New(), jou = JournalVocMain_Service.GetVoucherNo_New(), ins = InterstCalculationMain_Service.GetVoucherNo_New();
            var payLines = new List<PaymentVocDetail_D> { PaymentLine(pay, day, books.Rent, 100, "") };
            var interest = new InterstCalculationMain_D { VoucherNo = ins, NameofCustomer = "Mohan Lal", ToDateforInterst = InterestToDate, InterstRate = 12, ISInterstYearly = true };
            var entries = new List<InterstCalculationDetail_D> { InterestEntry(ins, day, 100, 0, "") };

            // Each case breaks one rule on an otherwise complete voucher: a payment with
            // LedgerIDCredit left at 0, a line of 0, a line numbered pay + 1, an empty line list,
            // a receipt total of 0, a contra line with no CreditAmount, a journal of 100 against
            // 90, a third journal line of 0, an empty or digit-only name, and an entry of 0 on
            // both sides. A case name missing from the switch throws, so a mistyped InlineData
            // fails.
            bool saved = mistake switch
            {
                "payment without a cash or bank ledger" => PaymentVocMain_Service.Insert(new PaymentVocMain_D { VoucherNo = pay, VoucherDate = day, CreditAmountTotal = 100 }, payLines),
                "payment line of zero" => PaymentVocMain_Service.Insert(PaymentMain(0, 0, pay, day, books.Bank, 100), new List<PaymentVocDetail_D> { PaymentLine(pay, day, books.Rent, 0, "") }),
                "payment line under another number" => PaymentVocMain_Service.Insert(PaymentMain(0, 0, pay, day, books.Bank, 100), new List<PaymentVocDetail_D> { PaymentLine(pay + 1, day, books.Rent, 100, "") }),
                "payment without lines" => PaymentVocMain_Service.Insert(PaymentMain(0, 0, pay, day, books.Bank, 100), new List<PaymentVocDetail_D>()),
                "receipt without a total" => ReceiptVocMain_Service.Insert(ReceiptMain(0, 0, rec, day, books.Bank, 0), new List<ReceiptVocDetail_D> { ReceiptLine(rec, day, books.Customer, 100, "") }),
                "contra line of zero" => ContraVocMain_Service.Insert(new ContraVocMain_D { VoucherNo = con, VoucherDate = day, DebitAmountTotal = 100, LedgerIDDebit = books.Bank.ID }, new List<ContraVocDetail_D> { new ContraVocDetail_D { VoucherNo = con, VoucherDate = day, LedgerID = books.Cash.ID } }),
                "journal debit not equal to credit" => JournalVocMain_Service.Insert(new JournalVocMain_D { VoucherNo = jou, VoucherDate = day, DebitAmountTotal = 100, CreditAmountTotal = 90 }, new List<JournalVocDetail_D> { JournalLine(jou, day, books.Customer, DrCrEnum.Dr, 100), JournalLine(jou, day, books.Sales, DrCrEnum.Cr, 90) }),
                "journal line without an amount" => JournalVocMain_Service.Insert(new JournalVocMain_D { VoucherNo = jou, VoucherDate = day, DebitAmountTotal = 100, CreditAmountTotal = 100 }, new List<JournalVocDetail_D> { JournalLine(jou, day, books.Customer, DrCrEnum.Dr, 100), JournalLine(jou, day, books.Sales, DrCrEnum.Cr, 100), JournalLine(jou, day, books.Rent, DrCrEnum.Dr, 0) }),
                "interest without a customer name" => InterstCalculationMain_Service.Insert(new InterstCalculationMain_D { VoucherNo = ins, NameofCustomer = "" }, entries),
                "interest customer name without letters" => InterstCalculationMain_Service.Insert(new InterstCalculationMain_D { VoucherNo = ins, NameofCustomer = "12345" }, entries),
                "interest entry of zero on both sides" => InterstCalculationMain_Service.Insert(interest, new List<InterstCalculationDetail_D> { InterestEntry(ins, day, 0, 0, "") }),
                _ => throw new ArgumentException(mistake),
            };

            // Every service returns false rather than throwing.
            Assert.False(saved);
            Assert.Equal(pay, PaymentVocMain_Service.GetVoucherNo_New());
            Assert.Equal(rec, ReceiptVocMain_Service.GetVoucherNo_New());
            Assert.Equal(con, ContraVocMain_Service.GetVoucherNo_New());
            Assert.Equal(jou, JournalVocMain_Service.GetVoucherNo_New());
            Assert.Equal(ins, InterstCalculationMain_Service.GetVoucherNo_New());
        }

        /// <summary>
        /// An opened voucher keeps its number and table: update and delete are refused for a voucher
        /// renumbered or pointed at another row, and the stored voucher stays as it was.
        /// </summary>
        [Fact]
        public void OpenedVoucher_RenumberedOrMismatched_IsRefusedForUpdateAndDelete()
        {
            DateTime day = new DateTime(2024, 11, 5);
            int no = PaymentVocMain_Service.GetVoucherNo_New();
            Assert.True(PaymentVocMain_Service.Insert(PaymentMain(0, 0, no, day, books.Bank, 250), new List<PaymentVocDetail_D> { PaymentLine(no, day, books.Rent, 250, "") }));
            PaymentVocMain_D stored = PaymentVocMain_Service.GetaDataWithVocherNo(no);

            // Same ID and TableID as the stored row, but numbered no + 5.
            PaymentVocMain_D renumbered = PaymentMain(stored.ID, stored.TableID, no + 5, day, books.Bank, 250);
            Assert.False(PaymentVocMain_Service.Update(stored.ID, renumbered, new List<PaymentVocDetail_D> { PaymentLine(no + 5, day, books.Rent, 250, "") }));
            // Correct data, but the ID argument is one above the row's ID.
            Assert.False(PaymentVocMain_Service.Update(stored.ID + 1, PaymentMain(stored.ID, stored.TableID, no, day, books.Bank, 300), new List<PaymentVocDetail_D> { PaymentLine(no, day, books.Rent, 300, "") }));
            // The TableID is one above the stored one.
            Assert.False(PaymentVocMain_Service.Delete(PaymentMain(stored.ID, stored.TableID + 1, no, day, books.Bank, 250)));
            Assert.False(PaymentVocMain_Service.Delete(renumbered));
            // Still 250, so none of the refused calls changed the voucher.
            Assert.Equal(250, PaymentVocMain_Service.GetaDataWithVocherNo(no).CreditAmountTotal);

            // Deletes the test's payment.
            Assert.True(PaymentVocMain_Service.Delete(stored));
        }

        /// <summary>
        /// The interest as the calculator works it out for one entry up to 31 March 2025: simple
        /// interest over the days both ends counted, compounding at each period end, days left out
        /// on the chosen side, and a monthly day basis when the dashboard setting says so.
        /// </summary>
        [Theory]
        [InlineData("2024-04-01", 10000, 0, 1, 0, 0, "Dr", true, 1200.00)]
        [InlineData("2024-04-01", 10000, 0, 1, 6, 0, "Dr", true, 1236.00)]
        [InlineData("2024-04-01", 10000, 0, 1, 0, 30, "Dr", true, 1101.37)]
        [InlineData("2024-04-01", 10000, 0, 1, 0, 30, "Cr", true, 1200.00)]
        [InlineData("2024-07-01", 0, 4000, 1, 0, 0, "Dr", true, -360.33)]
        [InlineData("2025-01-29", 10000, 0, 1.5, 0, 0, "Dr", false, 300.00)]
        [InlineData("2024-04-01", 10000, 0, 0, 0, 0, "Dr", true, 0.00)]
        public void InterestOnAnEntry_AsTheCalculatorWorksItOut(string date, double debit, double credit, double monthlyRate, int compoundMonths, int daysLess, string side, bool yearlyDayBasis, double interest)
        {
            // The dashboard setting is shared by the whole process, so it is kept here and
            // restored in finally. The cases pass amounts as double because C# does not allow
            // decimal as an attribute argument; they are converted below.
            bool yearly = UI_DashbordMainForm.IsDefaultInterestCalculation_doYearly();
            UI_DashbordMainForm.Set_DefaultInterestCalculation_doYearly(yearlyDayBasis);
            try
            {
                var entries = new List<InterstCalculationDetail_D> { InterestEntry(1, DateTime.Parse(date), (decimal)debit, (decimal)credit, "") };
                // The date string and the side text are parsed. A side that is not a DrCrEnum name
                // throws.
                InterstCalculationDetail_D row = InterstCalculationDetail_Service.Get_InterestCalculation2(entries, (decimal)monthlyRate, compoundMonths, InterestToDate, daysLess, (DrCrEnum)Enum.Parse(typeof(DrCrEnum), side)).Single();

                // Worked cases: 10,000 at 1 a month for 365 days is 1,200. Compounding every 6
                // months gives 10,000 × 1.06² - 10,000 = 1,236. Leaving out 30 days on Dr gives
                // 335 days and 1,101.37. Leaving them out on Cr leaves this debit at 1,200. A
                // 4,000 credit from 1 July is -360.33 over 274 days. A rate of 0 gives 0.
                Assert.Equal((decimal)interest, Math.Round(row.Interst_PerDay_Amount, 2));
                // The balance with interest is exactly the balance plus the interest, before any
                // rounding.
                Assert.Equal(row.BalanceAmount + row.Interst_PerDay_Amount, row.BalanceWithInterst);
            }
            finally
            {
                UI_DashbordMainForm.Set_DefaultInterestCalculation_doYearly(yearly);
            }
        }
    }
}
