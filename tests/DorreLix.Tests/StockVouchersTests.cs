/*
 * Drives the stock vouchers (purchase, sale, sale return, sale return added back into stock,
 * purchase return, purchase bulk split and closing stock) through the same service calls the
 * voucher screens make, against a company database that the fixture builds once for the class. The
 * fixture creates the company, signs the administrator in, and adds the ledgers and the two stock
 * items. Each test first signs in again through the test class constructor. The Enter helpers
 * build a voucher's main row and detail rows with amounts worked by Amounts, and the Save helpers
 * validate, insert and read the voucher back by number. Two tests also drive the sale and closing
 * stock screens directly through reflection, and one saves and reloads the sale and purchase
 * configuration kept in static settings.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using BusinessLogic_Library.AllBasicsTablesData;
using BusinessLogic_Library.AllInventoryTablesBAL;
using BusinessLogic_Library.TablesLogic;
using BusinessLogic_Library.GarleDex;
using BusinessLogic_Library.Utility;
using UI_Settings = BusinessLogic_Library.Utility.UI_Settings;
using Xunit;

namespace DorreLix.Tests
{
    /// <summary>
    /// A grocery set up as the program sets one up (company created, administrator signed in),
    /// with the ledgers and stock items entered through the services their screens call: a
    /// supplier and a customer, a stock ledger for the closing stock, rice kept in kilograms and
    /// soap kept in pieces. The vouchers are entered by each test the way the voucher screens
    /// enter them.
    /// </summary>
    public sealed class StockVouchersFixture
    {
        /// <summary>
        /// Used both as the database name passed to the utility methods and as the company's name
        /// and print name.
        /// </summary>
        public const string CompanyName = "Gupta Kirana Store";
        /// <summary>
        /// Start of the books; every voucher date used in the tests falls on or after it.
        /// </summary>
        public static readonly DateTime BooksStart = new DateTime(2024, 4, 1);

        /// <summary>
        /// Each ledger is the row read back from the in-memory ledger list after insert, so it
        /// carries the database ID that the vouchers post to.
        /// </summary>
        public Ledger_D Supplier { get; }
        public Ledger_D Customer { get; }
        public Ledger_D StockLedger { get; }
        public Ledger_D SalesLedger { get; }
        public Ledger_D PurchaseLedger { get; }
        public StockItem_D Rice { get; }
        public StockItem_D Soap { get; }

        /// <summary>
        /// Unit IDs for pieces, kilograms and quintals. The tests rely on a quintal rate converting
        /// to a kilogram rate by dividing by 100, so 6,000 a quintal becomes 60 a kg.
        /// </summary>
        public const int Pc = 1, Kg = 4, Qntl = 5;

        /// <summary>
        /// The order matters: the database must exist before the company rows are written, and the
        /// administrator must be signed in before ledgers and items are added through the services.
        /// </summary>
        public StockVouchersFixture()
        {
            // The second argument's meaning is not used by the tests beyond passing false here.
            UtilityMethods_BAL.CreatedataBase(CompanyName, false);
            // The company row is inserted once with the database name set with the flag true and
            // once with it false, so that both settings find a company record.
            UtilityMethods_BAL.SetDatabseName(CompanyName, true);
            // Assert.True makes the fixture's construction throw if an insert reports failure, so
            // no test runs against a half-made company.
            Assert.True(CompanyInfo_Service.Insert(Company()));
            UtilityMethods_BAL.SetDatabseName(CompanyName, false);
            Assert.True(CompanyInfo_Service.Insert(Company()));
            // The ledger and stock item inserts below run as the signed-in administrator, so they
            // must come after this call.
            SignIn();

            Supplier = AddLedger("Mehta Wholesale", AcGroupforLedgerEnum_DefaultValues.Sundry_Creditors);
            Customer = AddLedger("Ram Traders", AcGroupforLedgerEnum_DefaultValues.Sundry_Debtors);
            StockLedger = AddLedger("Stock in Shop", AcGroupforLedgerEnum_DefaultValues.StocK);
            // Single throws unless the new company holds exactly one sales ledger, and likewise
            // one purchase ledger on the next line; either case fails the fixture.
            SalesLedger = Ledger_Service.ReadSalesLedgers().Single();
            PurchaseLedger = Ledger_Service.ReadPurchaseLedgers().Single();

            // Rice's quantity unit is the kilogram and soap's is the piece; voucher lines always
            // store quantities in the item's own unit.
            Rice = AddItem("Basmati Rice", Kg);
            Soap = AddItem("Bath Soap", Pc);
        }

        /// <summary>
        /// A fresh company object is built for each call because the constructor inserts one twice.
        /// </summary>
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
            // Sets the database with the flag false before reading the administrator, so the
            // sign-in reads from the same database the vouchers use.
            UtilityMethods_BAL.SetDatabseName(CompanyName, false);
            // The administrator's ID, post, print name, password and the user object are copied
            // into the static sign-in state that the services read.
            User_D admin = User_Service.GetAdmin_fullData();
            LogginInformation.UserID = admin.ID;
            LogginInformation.UserPostID = admin.UserPostID;
            LogginInformation.UserName = admin.UserPrintName;
            LogginInformation.UserPassword = admin.UserPassword;
            LogginInformation.User_ThatOpenDashboard = admin;
        }

        /// <summary>
        /// Inserts the ledger as active under the given account group, then reads it back by name
        /// from the in-memory list to obtain its ID; Single throws if two ledgers share the name.
        /// </summary>
        private static Ledger_D AddLedger(string name, AcGroupforLedgerEnum_DefaultValues group)
        {
            // The group enum's value is stored directly as the ledger's account group ID.
            Assert.True(Ledger_Service.Insert(new Ledger_D { LedgerName = name, LedgerPrintName = name, AcGroupforLedgerID = (int)group, IsActive = true }));
            return LogginInformation.LedgerList.Single(x => x.LedgerName == name);
        }

        /// <summary>
        /// The stock item screen takes the next barcode row and its default number, and files the
        /// item under the Primary group, category, godown and rack.
        /// </summary>
        private static StockItem_D AddItem(string name, int unitID)
        {
            // Takes the next free barcode row ID; GetUserBarcode turns it into the default user
            // barcode number stored on the item.
            int barcodeMainID = BarcodeService.GetNewBarCode();
            Assert.True(StockItem_Service.Insert(new StockItem_D
            {
                ItemName = name,
                ItemNamePrint = name,
                GroupID = 1,
                CategoryID = 1,
                GodownID = 1,
                GodownRackID = 1,
                UnitID = unitID,
                BarcodeMainNumber_ID = barcodeMainID,
                UserBarcodeNumber = BarcodeService.GetUserBarcode(barcodeMainID),
            }));
            // Read back by name to get the stored row with its ID, so item names must be unique.
            return LogginInformation.StockItemList.Single(x => x.ItemName == name);
        }
    }

    /// <summary>
    /// xUnit runs test classes of one collection one after another, never in parallel, which these
    /// tests need because they share one database and the static sign-in and list state.
    /// </summary>
    [Collection("Company database")]
    public sealed class StockVouchersTests : IClassFixture<StockVouchersFixture>
    {
        /// <summary>
        /// One fixture instance is shared by every test in the class, so the ledgers and items are
        /// created once while each test creates and mostly removes its own vouchers.
        /// </summary>
        private readonly StockVouchersFixture shop;
        /// <summary>
        /// The three days keep purchase before sale before return, all within the books that start
        /// on 1 April.
        /// </summary>
        private static readonly DateTime PurchaseDay = new DateTime(2024, 4, 5);
        private static readonly DateTime SaleDay = new DateTime(2024, 4, 10);
        private static readonly DateTime ReturnDay = new DateTime(2024, 4, 15);

        /// <summary>
        /// xUnit builds a new instance for each test, so the sign-in here puts the administrator
        /// back into the static state whatever the previous test left there.
        /// </summary>
        public StockVouchersTests(StockVouchersFixture fixture)
        {
            shop = fixture;
            StockVouchersFixture.SignIn();
        }

        #region Entries as the voucher screens make them

        /// <summary>
        /// One line as typed on a voucher screen: Quantity is in the item's own unit, Rate is in
        /// RateUnitID's unit, and SaleRate is the selling price stored with a purchase line.
        /// </summary>
        private sealed class Line
        {
            public StockItem_D Item;
            public decimal Quantity;
            public decimal Rate;
            public int RateUnitID;
            public decimal DiscountPercent;
            public decimal SaleRate;
        }

        /// <summary>
        /// The amount of a line as the entry screens work it: the rate is brought to the item's
        /// unit and rounded, times the quantity, less the discount percent, each step rounded.
        /// </summary>
        private static (decimal amount, decimal discount, decimal net) Amounts(int itemID, decimal quantity, decimal rate, int rateUnitID, decimal discountPercent)
        {
            // Worked through for 25 kg of rice at 6,000 a quintal less 5 %: 6,000 / 100 = 60, 25 ×
            // 60 = 1,500, 5 % of that is 75, and the net is 1,425. Math.Round with no mode rounds
            // midpoints to the even digit.
            decimal unitRate = Math.Round(rate / UtilityMethods_BAL.GetUnitConversionValue(itemID, rateUnitID), 2);
            decimal amount = Math.Round(quantity * unitRate, 2);
            // A discount percent of 0 gives a discount of 0 and a net equal to the amount.
            decimal discount = Math.Round(amount * discountPercent / 100, 2);
            return (amount, discount, Math.Round(amount - discount, 2));
        }

        /// <summary>
        /// The purchase screen: next voucher number, the next barcode rows handed out line by line
        /// with their default numbers, the party credited with the lines' net less the bill
        /// discount; the voucher is saved and then a barcode row is stored for each line.
        /// </summary>
        private (PurchaseVocMain_D main, List<PurchaseVocDetail_D> lines) EnterPurchase(DateTime date, decimal billDiscount, params Line[] lines)
        {
            // The number is only read here and nothing is inserted, so building two purchases
            // without saving gives both the same number; the update and refusal tests rely on
            // this.
            int voucherNo = PurchaseVocMain_Service.GetVoucherNo_New();
            // Barcode rows are stored only after the voucher is saved, so the next free ID is read
            // once and the lines take consecutive IDs: the first line gets it, the second gets it
            // plus 1.
            int newBarcodeID = BarcodeService.GetNewBarCode();
            var details = new List<PurchaseVocDetail_D>();
            foreach (Line line in lines)
            {
                // details.Count is read before Add, so it is this line's zero-based position.
                int barcodeID = newBarcodeID + details.Count;
                var (amount, discount, net) = Amounts(line.Item.ID, line.Quantity, line.Rate, line.RateUnitID, line.DiscountPercent);
                // QuantityPerUnitID is always the item's own unit, while RatePerUnitID keeps the
                // unit the rate was typed in, so a rice line is stocked in kilograms but priced
                // per quintal.
                details.Add(new PurchaseVocDetail_D
                {
                    VoucherNo = voucherNo,
                    VoucherDate = date,
                    LedgerID = shop.Supplier.ID,
                    ItemID = line.Item.ID,
                    QuantityPerUnitID = line.Item.UnitID,
                    RatePerUnitID = line.RateUnitID,
                    GodownID = 1,
                    GodownRackID = 1,
                    Quantity = line.Quantity,
                    Rate = line.Rate,
                    DiscountPercent = line.DiscountPercent,
                    DiscountAmount = discount,
                    ItemAmount = amount,
                    ItemNetAmount_Credit = net,
                    SaleRate = line.SaleRate,
                    BarcodeMainNumber_ID = barcodeID,
                    UserBarcodeNumber = BarcodeService.GetUserBarcode(barcodeID),
                });
            }
            // The party's credit is the sum of the lines' nets less the bill discount, taken once;
            // for the first test's bill, 1,425 + 360 − 35 = 1,750.
            var main = new PurchaseVocMain_D
            {
                VoucherNo = voucherNo,
                VoucherDate = date,
                PartyLedgerID = shop.Supplier.ID,
                PurchaseLedgerID = shop.PurchaseLedger.ID,
                CrAmountParty = Math.Round(details.Sum(x => x.ItemNetAmount_Credit) - billDiscount, 2),
                BillDiscountAmount = billDiscount,
                SupplierInvoiceNumber = "MW-" + voucherNo,
                PartyLedgerName = shop.Supplier.LedgerName,
                PurchaseLedgerName = shop.PurchaseLedger.LedgerName,
            };
            // Returned unsaved so that tests can alter fields before inserting, or reuse the rows
            // for an update.
            return (main, details);
        }

        /// <summary>
        /// Validates, inserts, stores the barcode rows, and returns the voucher as read back, so
        /// the caller gets its database ID and table ID.
        /// </summary>
        private PurchaseVocMain_D SavePurchase(DateTime date, decimal billDiscount, params Line[] lines)
        {
            var (main, details) = EnterPurchase(date, billDiscount, lines);
            // The third argument is passed as true, as the purchase screen passes it for a new
            // voucher.
            Assert.True(PurchaseVocMain_Service.IsDataOkforAdd(main, details, true));
            Assert.True(PurchaseVocMain_Service.Insert(main, details));
            foreach (PurchaseVocDetail_D line in details)
            {
                // Each line's barcode row is recorded as coming from a purchase voucher; this
                // happens only after the voucher insert, and its result is not checked.
                BarcodeService.Insert(BarcodeComeFrom.PurchaseVoucher, line.UserBarcodeNumber);
            }
            // Reading back by number picks up the ID and TableID that the update and delete calls
            // need.
            return PurchaseVocMain_Service.GetaDataWithVocherNo(main.VoucherNo);
        }

        /// <summary>
        /// A barcode as the sale screen offers it: a stocked line, named after its item.
        /// </summary>
        private static Barcode_D Stocked(long userBarcode) =>
            BarcodeService.ReadData().Single(x => x.UserBarcodeNumber == userBarcode && x.VoucherRowID_PrimaryKey > 0);

        /// <summary>
        /// The sale screen: each picked barcode gives a line at the entered quantity, rate and
        /// discount; the party is debited with the lines' net less the bill discount.
        /// </summary>
        private (SaleVocMain_D main, List<SaleVocDetail_D> lines) EnterSale(DateTime date, decimal billDiscount, params (Barcode_D barcode, decimal quantity, decimal rate, int rateUnitID, decimal discountPercent)[] picks)
        {
            // The sale number is read without reserving it, as with purchases.
            int voucherNo = SaleVocMain_Service.GetVoucherNo_New();
            // Each pick becomes one detail row; the item is found by the barcode's item name,
            // which relies on item names being unique.
            var details = picks.Select(p =>
            {
                StockItem_D item = LogginInformation.StockItemList.Single(x => x.ItemName == p.barcode.ItemName);
                // For 10 kg at 80 a kg less 10 %, the kilogram-to-kilogram conversion leaves the
                // rate at 80, giving 800, a discount of 80 and a net of 720.
                var (amount, discount, net) = Amounts(item.ID, p.quantity, p.rate, p.rateUnitID, p.discountPercent);
                // The row keeps both the barcode row ID and the user barcode number, along with
                // the form the barcode came from, as the picked barcode gives them.
                return new SaleVocDetail_D
                {
                    VoucherNo = voucherNo,
                    VoucherDate = date,
                    LedgerIDParty = shop.Customer.ID,
                    ItemID = item.ID,
                    BarcodeMainID = p.barcode.ID,
                    UserBarcode = p.barcode.UserBarcodeNumber,
                    BarcodeGenrateFormsID = p.barcode.BarcodeGenrateFormsID,
                    Quantity = p.quantity,
                    SaleRate = p.rate,
                    RatePerUnitID = p.rateUnitID,
                    DiscountPercent = p.discountPercent,
                    ItemAmount = amount,
                    DiscountAmount = discount,
                    DebitNetAmount = net,
                };
            }).ToList();
            // The debit to the party is the lines' net less the bill discount, taken once: 720 −
            // 20 = 700 in the sale test.
            var main = new SaleVocMain_D
            {
                VoucherNo = voucherNo,
                VoucherDate = date,
                PartyLedgerID = shop.Customer.ID,
                SalesLedgerID = shop.SalesLedger.ID,
                DrAmountParty = Math.Round(details.Sum(x => x.DebitNetAmount) - billDiscount, 2),
                BillDiscountAmount = billDiscount,
                PartyLedgerName = shop.Customer.LedgerName,
                SalesLedgerName = shop.SalesLedger.LedgerName,
            };
            return (main, details);
        }

        /// <summary>
        /// Unlike SavePurchase, no barcode rows are stored, because the sale uses barcodes that are
        /// already in stock.
        /// </summary>
        private SaleVocMain_D SaveSale(DateTime date, decimal billDiscount, params (Barcode_D barcode, decimal quantity, decimal rate, int rateUnitID, decimal discountPercent)[] picks)
        {
            var (main, details) = EnterSale(date, billDiscount, picks);
            Assert.True(SaleVocMain_Service.IsDataOkforAdd(main, details));
            Assert.True(SaleVocMain_Service.Insert(main, details));
            return SaleVocMain_Service.GetaDataWithVocherNo(main.VoucherNo);
        }

        /// <summary>
        /// The debit less credit a voucher posts to a ledger, as the ledger statement lists it.
        /// </summary>
        private static decimal Posted(Ledger_D ledger, int voucherTableID, int voucherNo) =>
            Ledger_AllEnteriesData_Service.GetAllEntery_SingleLedger(ledger)
                .Where(x => x.VoucherTableID == voucherTableID && x.VoucherNo == voucherNo)
                .Sum(x => x.DebitAmount - x.CreditAmount);

        /// <summary>
        /// The rate is always per quintal, and the stored selling price is fixed at 80.
        /// </summary>
        private Line RiceLine(decimal kg, decimal ratePerQuintal, decimal discountPercent = 0) =>
            new Line { Item = shop.Rice, Quantity = kg, Rate = ratePerQuintal, RateUnitID = StockVouchersFixture.Qntl, DiscountPercent = discountPercent, SaleRate = 80 };

        /// <summary>
        /// The rate is per piece, and the stored selling price is fixed at 40.
        /// </summary>
        private Line SoapLine(decimal pieces, decimal rate) =>
            new Line { Item = shop.Soap, Quantity = pieces, Rate = rate, RateUnitID = StockVouchersFixture.Pc, SaleRate = 40 };

        #endregion

        /// <summary>
        /// Covers a purchase through its whole life: save, ledger postings, search, update and
        /// delete.
        /// </summary>
        [Fact]
        public void Purchase_SavedWithTheNextNumber_StocksItsLines_PostsTheSupplier_ListsUpdatesAndDeletes()
        {
            // Read before saving, so the next assertions show that the save took exactly this
            // number and advanced the counter by one.
            int expectedNo = PurchaseVocMain_Service.GetVoucherNo_New();
            // 25 kg at 6,000 a quintal (60 a kg) less 5 %, and 12 soaps at 30, less 35 on the bill.
            PurchaseVocMain_D bill = SavePurchase(PurchaseDay, 35, RiceLine(25, 6000, 5), SoapLine(12, 30));

            Assert.Equal(expectedNo, bill.VoucherNo);
            Assert.Equal(expectedNo + 1, PurchaseVocMain_Service.GetVoucherNo_New());
            // Rice nets 1,425; soap is 12 × 30 = 360 with no discount; 1,425 + 360 − 35 = 1,750.
            Assert.Equal(1750, bill.CrAmountParty);

            // Detail rows are read back from the database rather than taken from the entered
            // objects, so the amounts checked are the stored ones.
            List<PurchaseVocDetail_D> lines = PurchaseVocDetail_Service.GetaDataWithVocherNo(bill.VoucherNo);
            PurchaseVocDetail_D rice = lines.Single(x => x.ItemID == shop.Rice.ID);
            Assert.Equal(1500, rice.ItemAmount);
            Assert.Equal(75, rice.DiscountAmount);
            Assert.Equal(1425, rice.ItemNetAmount_Credit);
            // The unit name is filled in when the line is read; unit ID 5 reads back as a quintal.
            Assert.Equal("Qntl", rice.RatePerUnitName);

            // Each line is now a stocked barcode with its item and quantity.
            Barcode_D riceStock = Stocked(rice.UserBarcodeNumber);
            // The quantity on the stocked barcode is in the item's unit, so 25 kg, not the quintal
            // count of the rate.
            Assert.Equal("Basmati Rice", riceStock.ItemName);
            Assert.Equal(25, riceStock.Qunatity);
            // The barcode row records that it came from a purchase voucher.
            Assert.Equal((int)BarcodeComeFrom.PurchaseVoucher, riceStock.BarcodeGenrateFormsID);

            // The purchase ledger is debited and the supplier credited with the bill amount.
            int table = PurchaseVocMain_Service.GetTableID();
            // Posted sums debit minus credit, so a debit shows positive and a credit negative.
            Assert.Equal(1750, Posted(shop.PurchaseLedger, table, bill.VoucherNo));
            Assert.Equal(-1750, Posted(shop.Supplier, table, bill.VoucherNo));

            // The list finds it by the supplier's name and opens it for update: the rice line
            // becomes 30 kg, so the bill is 1,710 + 360 - 35.
            Assert.Contains(PurchaseVocMain_Service.SearchData("mehta", LogginInformation.PurchaseVoucher_MainList), x => x.ID == bill.ID);
            // A fresh entry is built and then given the saved bill's ID, table ID and number, so
            // the update replaces that voucher and not a new one.
            var (changed, changedLines) = EnterPurchase(PurchaseDay, 35, RiceLine(30, 6000, 5), SoapLine(12, 30));
            changed.ID = bill.ID;
            changed.TableID = bill.TableID;
            changed.VoucherNo = bill.VoucherNo;
            changedLines.ForEach(x => x.VoucherNo = bill.VoucherNo);
            // The old lines, sorted by barcode ID, come out in the order they were entered (rice
            // then soap), because EnterPurchase handed out consecutive IDs line by line; this
            // pairs each changed line with its own old barcode.
            for (int i = 0; i < lines.Count; i++)
            {
                PurchaseVocDetail_D old = lines.OrderBy(x => x.BarcodeMainNumber_ID).ElementAt(i);
                changedLines[i].BarcodeMainNumber_ID = old.BarcodeMainNumber_ID;
                changedLines[i].UserBarcodeNumber = old.UserBarcodeNumber;
            }
            // The update is checked by the same validation the screen runs before it saves.
            Assert.True(PurchaseVocMain_Service.IsDataOkforUpdate(bill.ID, changed, changedLines));
            Assert.True(PurchaseVocMain_Service.Update(bill.ID, changed, changedLines));
            // 30 kg × 60 = 1,800, less 5 % (90) is 1,710; with 360 of soap less 35 off the bill,
            // the total is 2,035.
            Assert.Equal(2035, PurchaseVocMain_Service.GetaDataWithVocherNo(bill.VoucherNo).CrAmountParty);
            Assert.Equal(-2035, Posted(shop.Supplier, table, bill.VoucherNo));
            // The stored rice line now holds the new quantity.
            Assert.Equal(30, PurchaseVocDetail_Service.GetaDataWithVocherNo(bill.VoucherNo).Single(x => x.ItemID == shop.Rice.ID).Quantity);

            // Nothing uses it, so it deletes; its barcodes go out of stock with it.
            PurchaseVocMain_D saved = PurchaseVocMain_Service.GetaDataWithVocherNo(bill.VoucherNo);
            // A count of 0 means no other voucher refers to this one, which is the condition under
            // which the delete is attempted.
            Assert.Equal(0, CheckRowisUsed_Service.UsedRowCounts(saved.TableID, saved.ID));
            Assert.True(PurchaseVocMain_Service.IsDataOkforDelete(saved));
            // Deleting the voucher leaves its barcode rows, so they are removed separately by
            // their barcode row IDs.
            Assert.True(PurchaseVocMain_Service.Delete(saved));
            foreach (PurchaseVocDetail_D line in lines)
            {
                BarcodeService.Delete(line.BarcodeMainNumber_ID);
            }
            // A voucher number that no longer exists reads back as an object with ID 0, not as
            // null.
            Assert.Equal(0, PurchaseVocMain_Service.GetaDataWithVocherNo(bill.VoucherNo).ID);
            Assert.Empty(PurchaseVocDetail_Service.GetaDataWithVocherNo(bill.VoucherNo));
            Assert.DoesNotContain(BarcodeService.ReadData(), x => x.UserBarcodeNumber == rice.UserBarcodeNumber);
            // No ledger entries are left for the deleted voucher.
            Assert.Equal(0, Posted(shop.Supplier, table, bill.VoucherNo));
        }

        /// <summary>
        /// Buys rice so that a stocked barcode exists, then sells part of it, updates the sale and
        /// deletes it.
        /// </summary>
        [Fact]
        public void Sale_SavedWithTheNextNumber_PostsTheCustomer_MarksTheBarcodeSold_UpdatesAndDeletes()
        {
            // 40 kg at 6,000 a quintal with no discount.
            PurchaseVocMain_D bill = SavePurchase(PurchaseDay, 0, RiceLine(40, 6000));
            PurchaseVocDetail_D bought = PurchaseVocDetail_Service.GetaDataWithVocherNo(bill.VoucherNo).Single();
            // The sale must pick the stocked barcode row, not the row's number alone.
            Barcode_D rice = Stocked(bought.UserBarcodeNumber);

            int expectedNo = SaleVocMain_Service.GetVoucherNo_New();
            // 10 kg at 80 a kg less 10 %, and 20 off the bill: 800 - 80 - 20.
            SaleVocMain_D sale = SaveSale(SaleDay, 20, (rice, 10, 80, StockVouchersFixture.Kg, 10));

            // The sale number counter behaves like the purchase counter: the save takes the next
            // number and advances it by one.
            Assert.Equal(expectedNo, sale.VoucherNo);
            Assert.Equal(expectedNo + 1, SaleVocMain_Service.GetVoucherNo_New());
            // 800 − 80 − 20 = 700.
            Assert.Equal(700, sale.DrAmountParty);
            // The bill discount is read back on its own by sale number.
            Assert.Equal(20, SaleVocMain_Service.GetBillDiscountAmount(sale.VoucherNo));
            SaleVocDetail_D line = SaleVocDetail_Service.GetaDataWithVocherNo(sale.VoucherNo).Single();
            Assert.Equal(800, line.ItemAmount);
            Assert.Equal(80, line.DiscountAmount);
            Assert.Equal(720, line.DebitNetAmount);
            // The item name is filled in when the line is read.
            Assert.Equal("Basmati Rice", line.ItemName);

            // The customer is debited and the sales ledger credited; the bill prints the amount in words.
            int table = SaleVocMain_Service.GetTableID();
            Assert.Equal(700, Posted(shop.Customer, table, sale.VoucherNo));
            Assert.Equal(-700, Posted(shop.SalesLedger, table, sale.VoucherNo));
            // The printed bill's wording for 700.
            Assert.Equal("Seven Hundred Rs Only.", UtilityMethods_BAL.ConvertAmountToWords(sale.DrAmountParty));

            // The purchased line is sold now, so the purchase return refuses it.
            Assert.True(SaleVocDetail_Service.IsThis_BarcodeMainID_IsSoldOrNot(rice.ID, rice.UserBarcodeNumber, rice.BarcodeGenrateFormsID));
            // The purchase line is reported as sold once any of its barcode has been sold.
            Assert.True(PurchaseVocMain_Service.IsThisPurchaseitemSold(PurchaseVocDetail_Service.GetaDataWithVocherNo(bill.VoucherNo).Single()));

            // Opened from the list and changed to 12 kg: 960 - 96 - 20.
            Assert.Contains(SaleVocMain_Service.SearchData("ram traders", LogginInformation.SaleVoucher_MainList), x => x.ID == sale.ID);
            // 12 kg × 80 = 960, less 10 % (96) is 864, less 20 off the bill gives 844.
            var (changed, changedLines) = EnterSale(SaleDay, 20, (rice, 12, 80, StockVouchersFixture.Kg, 10));
            changed.ID = sale.ID;
            changed.TableID = sale.TableID;
            changed.VoucherNo = sale.VoucherNo;
            changedLines.ForEach(x => x.VoucherNo = sale.VoucherNo);
            // The sale update is made without a separate validation call.
            Assert.True(SaleVocMain_Service.Update(sale.ID, changed, changedLines));
            // The customer's posting follows the update, not the original 700.
            Assert.Equal(844, Posted(shop.Customer, table, sale.VoucherNo));

            SaleVocMain_D saved = SaleVocMain_Service.GetaDataWithVocherNo(sale.VoucherNo);
            // The sale is not referred to by anything, so the delete below is allowed.
            Assert.Equal(0, CheckRowisUsed_Service.UsedRowCounts(saved.TableID, saved.ID));
            Assert.True(SaleVocMain_Service.Delete(saved));
            Assert.Equal(0, Posted(shop.Customer, table, sale.VoucherNo));
            // Deleting the sale clears the sold state of the purchase line it drew from.
            Assert.False(PurchaseVocMain_Service.IsThisPurchaseitemSold(PurchaseVocDetail_Service.GetaDataWithVocherNo(bill.VoucherNo).Single()));
        }

        /// <summary>
        /// Checks that a bill discount is kept to its own sale's date when the report is cut to a
        /// period.
        /// </summary>
        [Fact]
        public void ProfitAndLoss_ForAPeriod_TakesNoBillDiscountOfALaterSale()
        {
            // 20 soaps at 30, bought before either sale.
            PurchaseVocMain_D bill = SavePurchase(PurchaseDay, 0, SoapLine(20, 30));
            Barcode_D soap = Stocked(PurchaseVocDetail_Service.GetaDataWithVocherNo(bill.VoucherNo).Single().UserBarcodeNumber);
            // 4 pieces at 45 on 10 June; 2 pieces at 45 with 5 off the bill on 20 June.
            SaleVocMain_D june10 = SaveSale(new DateTime(2024, 6, 10), 0, (soap, 4, 45, StockVouchersFixture.Pc, 0));
            // 2 × 45 = 90 less 5 off the bill, so 85 posted; its date is outside the period.
            SaleVocMain_D june20 = SaveSale(new DateTime(2024, 6, 20), 5, (soap, 2, 45, StockVouchersFixture.Pc, 0));
            // The period contains the 10 June sale only.
            DateTime from = new DateTime(2024, 6, 1), to = new DateTime(2024, 6, 15);

            // 1 to 15 June: the sales head, its breakup and the sales ledger's line show the 180 posted.
            List<AVT_DataModel> entries = ProfitLoss_ReportService.GetAllVoucher_Enteries();
            // The Sales head shows only the 180; had the later sale's 5 bill discount been taken
            // into the period, it would read 175.
            Assert.Equal(180, ProfitLoss_ReportService.GetProfitLoass_Income(entries, from, to).Single(x => x.ID == (int)AcGroupHeadValuesEnum.Sales_Account).Credit);
            // The same 180 must appear in the head's breakup for the sales ledger and, on the next
            // line, in the ledger list for its account group.
            Assert.Equal(180, ProfitLoss_ReportService.GetAllDataBreakup_GroupHead((int)AcGroupHeadValuesEnum.Sales_Account, entries, from, to).Single(x => x.ID == shop.SalesLedger.ID).Credit);
            Assert.Equal(180, ProfitLoss_ReportService.GetAllLedgersData_AcGroupforLedgerID(shop.SalesLedger.AcGroupforLedgerID, entries, from, to).Single(x => x.ID == shop.SalesLedger.ID).Credit);

            // The sales are deleted before the purchase whose stock they sold.
            Assert.True(SaleVocMain_Service.Delete(june20));
            Assert.True(SaleVocMain_Service.Delete(june10));
            Assert.True(PurchaseVocMain_Service.Delete(bill));
        }

        /// <summary>
        /// Shows that an opening stock row counts as used only while a sale uses its own barcode,
        /// not its neighbour's.
        /// </summary>
        [Fact]
        public void OpeningStockRow_IsInUseOnlyWhileItsOwnBarcodeIsSold()
        {
            // Two opening stock rows of soap entered in one go; 5 pieces of the first are sold.
            List<OpeningStock_D> rows = InventoryCompanyFixture.OpeningRows(shop.Soap, (20, 30m, 45m), (10, 30m, 45m));
            // Both rows are inserted in one call.
            Assert.True(OpeningStock_Service.Insert(rows));
            // Each row is read back from the in-memory list by its user barcode to get the ID and
            // TableID that the used-row check and delete need.
            List<OpeningStock_D> saved = rows.Select(r => LogginInformation.OpeningStockList.Single(x => x.UserBarcodeNumber == r.UserBarcodeNumber)).ToList();
            // Only the first row's barcode is sold.
            SaleVocMain_D sale = SaveSale(SaleDay, 0, (Stocked(saved[0].UserBarcodeNumber), 5, 45, StockVouchersFixture.Pc, 0));

            // The sold row refuses its delete; the other row deletes.
            Assert.Equal(new[] { 1, 0 }, saved.Select(x => CheckRowisUsed_Service.UsedRowCounts(x.TableID, x.ID)));
            // The unsold row deletes even while its sibling is in use.
            Assert.True(OpeningStock_Service.Delete(saved[1]));
            // Removing the sale frees the first row; its used count drops to 0 and it can then be
            // deleted.
            Assert.True(SaleVocMain_Service.Delete(sale));
            Assert.Equal(0, CheckRowisUsed_Service.UsedRowCounts(saved[0].TableID, saved[0].ID));
            Assert.True(OpeningStock_Service.Delete(saved[0]));
        }

        /// <summary>
        /// The sale return screen: the sale is taken by its number, each returned line is priced at
        /// the sale's rate brought to the item's unit and its discount percent, and the sale's bill
        /// discount comes off the total once.
        /// </summary>
        private (SaleReturnMain_D main, List<SaleReturnDetail_D> lines) EnterSaleReturn(DateTime date, int saleNo, params (long userBarcode, decimal quantity)[] returns)
        {
            // The sale is looked up in the in-memory list; if no sale has that number, Find
            // returns null and reading the sale's fields below throws.
            SaleVocMain_D sale = LogginInformation.SaleVoucher_MainList.Find(x => x.VoucherNo == saleNo);
            // The sale's own lines supply each returned line's rate, unit and discount.
            List<SaleVocDetail_D> sold = SaleVocDetail_Service.GetaDataWithVocherNo(saleNo);
            // The return number is only read here, as with the other vouchers.
            int voucherNo = SaleReturnMain_Service.GetVoucherNo_New();
            var rows = returns.Select(r =>
            {
                // Single requires exactly one line of the sale to carry the returned barcode.
                SaleVocDetail_D line = sold.Single(x => x.UserBarcode == r.userBarcode);
                // For 4 soaps at 45 less 10 %: 180, a discount of 18, and a net of 162.
                var (amount, discount, net) = Amounts(line.ItemID, r.quantity, line.SaleRate, line.RatePerUnitID, line.DiscountPercent);
                return new SaleReturnDetail_D
                {
                    VoucherNo = voucherNo,
                    VoucherDate = date,
                    Quantity = r.quantity,
                    ItemAmount = amount,
                    DiscountAmount = discount,
                    NetAmount_Return = net,
                    BarcodeMainID = line.BarcodeMainID,
                    UserBarcode = line.UserBarcode,
                    SaleVoucher_VoucherNo = line.VoucherNo,
                };
            }).ToList();
            // The rows pass through the same service the screen uses before saving, and the
            // service's result, not the raw rows, is what is totalled and saved.
            List<SaleReturnDetail_D> details = SaleReturnDetail_Service.GetUpdateUIValuesAll(rows);
            // The whole bill discount comes off even when only part of the sale is returned: 162 −
            // 5 = 157.
            var main = new SaleReturnMain_D
            {
                VoucherNo = voucherNo,
                VoucherDate = date,
                SaleVocMain_PKeyID = sale.ID,
                ReturnAmountFinal = Math.Round(details.Sum(x => x.NetAmount_Return) - sale.BillDiscountAmount, 2),
                SalesLedgerID = sale.SalesLedgerID,
                PartyLedgerID = sale.PartyLedgerID,
                PartyLedgerName = sale.PartyLedgerName,
                SalesLedgerName = sale.SalesLedgerName,
            };
            return (main, details);
        }

        /// <summary>
        /// Validates and inserts like the other Save helpers, then reads the return back by number.
        /// </summary>
        private SaleReturnMain_D SaveSaleReturn(DateTime date, int saleNo, params (long userBarcode, decimal quantity)[] returns)
        {
            var (main, details) = EnterSaleReturn(date, saleNo, returns);
            Assert.True(SaleReturnMain_Service.IsDataOkforAdd(main, details));
            Assert.True(SaleReturnMain_Service.Insert(main, details));
            return SaleReturnMain_Service.GetaDataWithVocherNo(main.VoucherNo);
        }

        /// <summary>
        /// Soap bought at 30 and sold at 45 less 10 %, with 5 off the sale bill.
        /// </summary>
        private (SaleVocMain_D sale, Barcode_D soap) SoapSold(decimal bought, decimal sold)
        {
            // Soap is bought at 30 a piece.
            PurchaseVocMain_D bill = SavePurchase(PurchaseDay, 0, SoapLine(bought, 30));
            Barcode_D soap = Stocked(PurchaseVocDetail_Service.GetaDataWithVocherNo(bill.VoucherNo).Single().UserBarcodeNumber);
            // Selling 10 at 45 less 10 % gives 450 − 45 = 405, and 5 off the bill makes 400.
            return (SaveSale(SaleDay, 5, (soap, sold, 45, StockVouchersFixture.Pc, 10)), soap);
        }

        /// <summary>
        /// Follows a sale return from saving through posting, update and delete.
        /// </summary>
        [Fact]
        public void SaleReturn_TakesTheSale_SavedWithTheNextNumber_PostsTheReturn_UpdatesAndDeletes()
        {
            var (sale, soap) = SoapSold(24, 10);
            // The sale's total confirms the 400 worked out in SoapSold.
            Assert.Equal(400, sale.DrAmountParty);
            // No return refers to this sale yet.
            Assert.DoesNotContain(LogginInformation.SaleReturn_MainList, x => x.SaleBillVoucherNo == sale.VoucherNo);

            // Read before saving, as with the other voucher counters.
            int expectedNo = SaleReturnMain_Service.GetVoucherNo_New();
            // 4 pieces back at 45 less 10 %: 180 - 18, less the sale's 5 bill discount.
            SaleReturnMain_D saleReturn = SaveSaleReturn(ReturnDay, sale.VoucherNo, (soap.UserBarcodeNumber, 4));

            Assert.Equal(expectedNo, saleReturn.VoucherNo);
            Assert.Equal(expectedNo + 1, SaleReturnMain_Service.GetVoucherNo_New());
            // 180 − 18 − 5 = 157.
            Assert.Equal(157, saleReturn.ReturnAmountFinal);
            // The list shows the sale it returns, which the screen then refuses to take again.
            Assert.Equal(sale.VoucherNo, saleReturn.SaleBillVoucherNo);
            // The return's list row also carries the amount of the sale it returns.
            Assert.Equal(400, saleReturn.SaleBillAmount);
            Assert.Equal("Ram Traders", saleReturn.PartyLedgerName);
            Assert.Contains(LogginInformation.SaleReturn_MainList, x => x.SaleBillVoucherNo == sale.VoucherNo);
            // The detail row keeps the line's net, 162, before the bill discount.
            SaleReturnDetail_D line = SaleReturnDetail_Service.GetaDataWithVocherNo(saleReturn.VoucherNo).Single();
            Assert.Equal("Bath Soap", line.ItemName);
            Assert.Equal(162, line.NetAmount_Return);

            // The sales ledger is debited and the customer credited.
            int table = SaleReturnMain_Service.GetTableID();
            // A return reverses the sale: the sales ledger is debited and the customer credited
            // with 157.
            Assert.Equal(157, Posted(shop.SalesLedger, table, saleReturn.VoucherNo));
            Assert.Equal(-157, Posted(shop.Customer, table, saleReturn.VoucherNo));

            // The returned sale can no longer be deleted.
            Assert.True(CheckRowisUsed_Service.UsedRowCounts(sale.TableID, sale.ID) > 0);

            // Opened again and changed to 5 pieces: 225 - 22.50 - 5.
            var (changed, changedLines) = EnterSaleReturn(ReturnDay, sale.VoucherNo, (soap.UserBarcodeNumber, 5));
            // The fresh entry is given the saved return's identity so the update replaces it.
            changed.ID = saleReturn.ID;
            changed.TableID = saleReturn.TableID;
            changed.VoucherNo = saleReturn.VoucherNo;
            changedLines.ForEach(x => x.VoucherNo = saleReturn.VoucherNo);
            Assert.True(SaleReturnMain_Service.Update(saleReturn.ID, changed, changedLines));
            // 5 × 45 = 225, less 22.50 and 5 off the bill, gives a 197.50 credit.
            Assert.Equal(-197.5m, Posted(shop.Customer, table, saleReturn.VoucherNo));

            // Re-read so the delete works on the stored row.
            SaleReturnMain_D saved = SaleReturnMain_Service.GetaDataWithVocherNo(saleReturn.VoucherNo);
            Assert.Equal(0, CheckRowisUsed_Service.UsedRowCounts(saved.TableID, saved.ID));
            Assert.True(SaleReturnMain_Service.Delete(saved));
            Assert.Equal(0, Posted(shop.Customer, table, saleReturn.VoucherNo));
            // With the return deleted, the sale is no longer in use.
            Assert.Equal(0, CheckRowisUsed_Service.UsedRowCounts(sale.TableID, sale.ID));
        }

        /// <summary>
        /// Puts returned pieces back into stock under a new barcode and checks that they can be
        /// sold.
        /// </summary>
        [Fact]
        public void SaleReturnAddedInStock_GivesTheReturnedPiecesANewBarcode_ThatCanBeSoldAgain()
        {
            // 24 soaps bought and 10 sold, then 4 returned.
            var (sale, soap) = SoapSold(24, 10);
            SaleReturnMain_D saleReturn = SaveSaleReturn(ReturnDay, sale.VoucherNo, (soap.UserBarcodeNumber, 4));
            // The saved return line supplies the item, godown, rack, quantity and purchase rate
            // for the new stock line.
            SaleReturnDetail_D returned = SaleReturnDetail_Service.GetaDataWithVocherNo(saleReturn.VoucherNo).Single();

            // The screen takes the return, a new barcode row with its default number, the returned
            // quantity at the purchase rate, and stores the barcode once the voucher is saved.
            int expectedNo = SaleReturnAddinStockMain_Service.GetVoucherNo_New();
            // A new barcode row ID for the returned pieces; the row itself is stored only after
            // the voucher saves.
            int barcodeID = BarcodeService.GetNewBarCode();
            // The voucher is tied to the return through the return's database ID.
            var main = new SaleReturnAddinStockMain_D { VoucherNo = expectedNo, VoucherDate = ReturnDay, SaleReturnMain_PKey_ID = saleReturn.ID };
            // One line, passed through the same service the screen uses before it saves.
            var lines = new List<SaleReturnAddinStockDetail_D>
            {
                SaleReturnAddinStockDetail_Service.GetUpdateUIValuesAll(new SaleReturnAddinStockDetail_D
                {
                    VoucherNo = expectedNo,
                    ItemID = returned.ItemID,
                    GodownID = returned.GodownID,
                    GodownRackID = returned.GodownRackID,
                    Quantity = returned.Quantity,
                    Rate = returned.PurchaseRate,
                    ItemAmount = Math.Round(returned.Quantity * returned.PurchaseRate, 2),
                    SaleRate = 45,
                    BarcodeMainID = barcodeID,
                    UserBarcode = BarcodeService.GetUserBarcode(barcodeID),
                    Old_SaleRetrun_BarcodeMainID = returned.BarcodeMainID,
                    Old_SaleRetrun_UserBarcode = returned.UserBarcode,
                }),
            };
            // 4 pieces × 30 purchase rate = 120.
            Assert.Equal(120, lines[0].ItemAmount);
            Assert.True(SaleReturnAddinStockMain_Service.IsDataOkforAdd(main, lines, true));
            Assert.True(SaleReturnAddinStockMain_Service.Insert(main, lines));
            // The barcode row is stored after the voucher insert, as with purchases.
            BarcodeService.Insert(BarcodeComeFrom.SaleReturn_StockItems, lines[0].UserBarcode);

            // The counter advanced by one.
            Assert.Equal(expectedNo + 1, SaleReturnAddinStockMain_Service.GetVoucherNo_New());
            SaleReturnAddinStockMain_D saved = SaleReturnAddinStockMain_Service.GetaDataWithVocherNo(expectedNo);
            // Reading the voucher back fills in the numbers of the return and of the original
            // sale.
            Assert.Equal(saleReturn.VoucherNo, saved.SaleReturnVoucherNo);
            Assert.Equal(sale.VoucherNo, saved.SaleBillVoucherNo);
            Assert.Equal("Bath Soap", SaleReturnAddinStockDetail_Service.GetaDataWithVocherNo(expectedNo).Single().ItemName);

            // The four pieces are in stock again under the new barcode, and sell.
            Barcode_D back = Stocked(lines[0].UserBarcode);
            Assert.Equal("Bath Soap", back.ItemName);
            Assert.Equal(4, back.Qunatity);
            // The stocked row reports the source the add-in-stock voucher records, which the
            // assertion checks as a separate enum member from the one passed to Insert above.
            Assert.Equal((int)BarcodeComeFrom.SaleReturnItems_Add_In_theStock, back.BarcodeGenrateFormsID);
            // The resale is only built and validated, never inserted, so the add-in-stock voucher
            // stays unused and can be deleted below.
            var (resale, resaleLines) = EnterSale(ReturnDay, 0, (back, 4, 45, StockVouchersFixture.Pc, 0));
            Assert.True(SaleVocMain_Service.IsDataOkforAdd(resale, resaleLines));

            // The return is in use now, so it cannot be deleted; the voucher itself deletes and
            // its barcode leaves the stock.
            Assert.True(CheckRowisUsed_Service.UsedRowCounts(saleReturn.TableID, saleReturn.ID) > 0);
            // The add-in-stock voucher itself is unused, so it can be deleted.
            Assert.Equal(0, CheckRowisUsed_Service.UsedRowCounts(saved.TableID, saved.ID));
            Assert.True(SaleReturnAddinStockMain_Service.Delete(saved));
            // Its barcode row is removed separately, by the ID taken at the start.
            BarcodeService.Delete(barcodeID);
            Assert.DoesNotContain(BarcodeService.ReadData(), x => x.UserBarcodeNumber == lines[0].UserBarcode);
            // Once the add-in-stock voucher is gone, the return is no longer in use.
            Assert.Equal(0, CheckRowisUsed_Service.UsedRowCounts(saleReturn.TableID, saleReturn.ID));
        }

        /// <summary>
        /// The purchase return screen: the bill is taken from the pick list, its lines come as the
        /// return sees them, and each returned line is priced at the purchase rate brought to the
        /// item's unit less its discount percent; the bill discount comes off the total once.
        /// </summary>
        private (PurchaseReturnMain_D main, List<PurchaseReturnDetail_D> lines) EnterPurchaseReturn(DateTime date, PurchaseVocMain_D bill, params (long userBarcode, decimal quantity)[] returns)
        {
            // The bill's lines are reshaped the way the return screen sees them; after a bulk
            // split this includes the split parts, as the split test shows.
            List<PurchaseVocDetail_D> bought = PurchaseVocDetail_Service.GetUpdate_DetailValues_forRetrunVoucher(PurchaseVocDetail_Service.GetaDataWithVocherNo(bill.VoucherNo));
            // Read without reserving the number, as elsewhere.
            int voucherNo = PurchaseReturnMain_Service.GetVoucherNo_New();
            var rows = returns.Select(r =>
            {
                // Single requires exactly one of the lines, as reshaped for the return, to carry
                // the returned barcode.
                PurchaseVocDetail_D line = bought.Single(x => x.UserBarcodeNumber == r.userBarcode);
                // 5 soaps at 30 give 150; 6 kg of rice at 6,000 a quintal give 6 × 60 = 360.
                var (amount, discount, net) = Amounts(line.ItemID, r.quantity, line.Rate, line.RatePerUnitID, line.DiscountPercent);
                return new PurchaseReturnDetail_D
                {
                    VoucherNo = voucherNo,
                    VoucherDate = date,
                    Quantity = r.quantity,
                    ItemAmount = amount,
                    DiscountAmount = discount,
                    NetAmount_Return = net,
                    BarcodeMainID = line.BarcodeMainNumber_ID,
                    UserBarcode = line.UserBarcodeNumber,
                    Purchase_VoucherNo = line.VoucherNo,
                };
            }).ToList();
            // As with the sale return, the service's output is what gets totalled and saved.
            List<PurchaseReturnDetail_D> details = PurchaseReturnDetail_Service.GetUpdateUIValuesAll(rows);
            // The bill discount comes off once: 150 − 10 = 140, or 150 + 360 − 10 = 500 once rice
            // is added.
            var main = new PurchaseReturnMain_D
            {
                VoucherNo = voucherNo,
                VoucherDate = date,
                PurchaseVocMain_PKeyID = bill.ID,
                ReturnAmountFinal = Math.Round(details.Sum(x => x.NetAmount_Return) - bill.BillDiscountAmount, 2),
                PurchaseLedgerID = bill.PurchaseLedgerID,
                PartyLedgerID = bill.PartyLedgerID,
                PartyLedgerName = bill.PartyLedgerName,
                PurchaseLedgerName = bill.PurchaseLedgerName,
            };
            return (main, details);
        }

        /// <summary>
        /// Picks a bill by its supplier invoice number, returns part of it, then updates and
        /// deletes the return.
        /// </summary>
        [Fact]
        public void PurchaseReturn_TakesTheBillFromThePickList_SavedWithTheNextNumber_PostsTheSupplier_UpdatesAndDeletes()
        {
            // 20 soaps at 30 and 10 kg of rice at 60 a kg, with 10 off the bill.
            PurchaseVocMain_D bill = SavePurchase(PurchaseDay, 10, SoapLine(20, 30), RiceLine(10, 6000));
            // SupplierInvoiceNumber was built from the voucher number in EnterPurchase, and Single
            // throws unless the search finds exactly one bill.
            PurchaseVocMain_D picked = PurchaseVocMain_Service.SearchData(bill.SupplierInvoiceNumber, LogginInformation.PurchaseVoucher_MainList).Single();
            // The soap line's barcode is the one returned.
            PurchaseVocDetail_D soap = PurchaseVocDetail_Service.GetaDataWithVocherNo(picked.VoucherNo).Single(x => x.ItemID == shop.Soap.ID);
            // Before the return, the line is neither sold nor returned.
            Assert.False(PurchaseVocMain_Service.IsThisPurchaseitemSold(soap));
            Assert.False(PurchaseReturnMain_Service.IsThisPurchaseitem_ReturnOrNot(soap));

            // Read before saving to check the number taken.
            int expectedNo = PurchaseReturnMain_Service.GetVoucherNo_New();
            // 5 soaps back at 30, less the bill's 10 discount.
            var (main, details) = EnterPurchaseReturn(ReturnDay, picked, (soap.UserBarcodeNumber, 5));
            // Validation runs as the screen runs it before inserting.
            Assert.True(PurchaseReturnMain_Service.IsDataOkforAdd(main, details));
            Assert.True(PurchaseReturnMain_Service.Insert(main, details));
            PurchaseReturnMain_D saved = PurchaseReturnMain_Service.GetaDataWithVocherNo(main.VoucherNo);

            Assert.Equal(expectedNo, saved.VoucherNo);
            Assert.Equal(expectedNo + 1, PurchaseReturnMain_Service.GetVoucherNo_New());
            // 150 − 10 = 140.
            Assert.Equal(140, saved.ReturnAmountFinal);
            // Reading back fills in the number of the bill being returned.
            Assert.Equal(bill.VoucherNo, saved.PurchaseVoucherNo);
            Assert.Equal("Mehta Wholesale", saved.PartyLedgerName);
            Assert.Equal("Bath Soap", PurchaseReturnDetail_Service.GetaDataWithVocherNo(saved.VoucherNo).Single().ItemName);
            // The same line now reports as returned.
            Assert.True(PurchaseReturnMain_Service.IsThisPurchaseitem_ReturnOrNot(soap));

            // The supplier is debited and the purchase ledger credited.
            int table = PurchaseReturnMain_Service.GetTableID();
            // The reverse of the purchase: the supplier is debited and the purchase ledger
            // credited.
            Assert.Equal(140, Posted(shop.Supplier, table, saved.VoucherNo));
            Assert.Equal(-140, Posted(shop.PurchaseLedger, table, saved.VoucherNo));
            // The bill it returns is in use.
            Assert.True(CheckRowisUsed_Service.UsedRowCounts(bill.TableID, bill.ID) > 0);

            // Opened again: the rice comes back too, 6 kg at 60 a kg.
            var (changed, changedLines) = EnterPurchaseReturn(ReturnDay, picked, (soap.UserBarcodeNumber, 5), (PurchaseVocDetail_Service.GetaDataWithVocherNo(picked.VoucherNo).Single(x => x.ItemID == shop.Rice.ID).UserBarcodeNumber, 6));
            // The new entry is given the saved return's identity before updating.
            changed.ID = saved.ID;
            changed.TableID = saved.TableID;
            changed.VoucherNo = saved.VoucherNo;
            changedLines.ForEach(x => x.VoucherNo = saved.VoucherNo);
            Assert.True(PurchaseReturnMain_Service.IsDataOkforUpdate(saved.ID, changed, changedLines));
            Assert.True(PurchaseReturnMain_Service.Update(saved.ID, changed, changedLines));
            // 150 + 360 − 10 = 500.
            Assert.Equal(500, Posted(shop.Supplier, table, saved.VoucherNo));

            // Re-read so the delete works on the stored row.
            saved = PurchaseReturnMain_Service.GetaDataWithVocherNo(saved.VoucherNo);
            Assert.True(PurchaseReturnMain_Service.Delete(saved));
            Assert.Equal(0, Posted(shop.Supplier, table, saved.VoucherNo));
            // Deleting the return clears the line's returned state and frees the bill.
            Assert.False(PurchaseReturnMain_Service.IsThisPurchaseitem_ReturnOrNot(soap));
            Assert.Equal(0, CheckRowisUsed_Service.UsedRowCounts(bill.TableID, bill.ID));
        }

        /// <summary>
        /// Splits part of a bulk rice line into two new barcodes and checks how the return screen
        /// then sees the bill.
        /// </summary>
        [Fact]
        public void PurchaseBulkSplit_PutsPartOfABillLineUnderNewBarcodes_AndTheBillLineKeepsTheRest()
        {
            // 50 kg of rice at 60 a kg less 5 %.
            PurchaseVocMain_D bill = SavePurchase(PurchaseDay, 0, RiceLine(50, 6000, 5));

            // The pick list hands the bill and its lines to the split screen, which prices each
            // part at the bill's rate brought to the kilogram, less the bill line's discount.
            PurchaseVocMain_D picked = PurchaseVocMain_Service.SearchData(bill.SupplierInvoiceNumber, LogginInformation.PurchaseVoucher_MainList).Single();
            // The bill has one line, the 50 kg.
            PurchaseVocDetail_D bulk = PurchaseVocDetail_Service.GetaDataWithVocherNo(picked.VoucherNo).Single();
            // Split number and barcode row IDs are read first; the parts take consecutive IDs by
            // position.
            int expectedNo = PurchaseBulkItemsSplitMain_Service.GetVoucherNo_New();
            int newBarcodeID = BarcodeService.GetNewBarCode();
            // 6,000 / 100 = 60 a kilogram.
            decimal kgRate = Math.Round(bulk.Rate / UtilityMethods_BAL.GetUnitConversionValue(bulk.ItemID, bulk.RatePerUnitID), 2);
            // Parts of 20 and 10 kg at 60, before any discount: 1,200 and 600; each keeps the bill
            // line's barcode as its source.
            var parts = new[] { 20m, 10m }.Select((kg, i) => new PurchaseBulkItemsSplitDetail_D
            {
                VoucherNo = expectedNo,
                VoucherDate = ReturnDay,
                ItemID = bulk.ItemID,
                GodownID = 1,
                GodownRackID = 1,
                Quantity = kg,
                Rate = kgRate,
                ItemAmount = Math.Round(kg * kgRate, 2),
                BarcodeMainID = newBarcodeID + i,
                UserBarcode = BarcodeService.GetUserBarcode(newBarcodeID + i),
                Old_Purchase_BarcodeMainID = bulk.BarcodeMainNumber_ID,
                Old_Purchase_UserBarcode = bulk.UserBarcodeNumber,
            }).ToList();
            // Linked to the bill through its database ID.
            var main = new PurchaseBulkItemsSplitMain_D
            {
                VoucherNo = expectedNo,
                VoucherDate = ReturnDay,
                PurchaseVocMain_PKey_ID = picked.ID,
                TotalAmount_Splitted = parts.Sum(x => x.ItemAmount),
            };
            // 1,200 + 600 = 1,800.
            Assert.Equal(1800, main.TotalAmount_Splitted);
            Assert.True(PurchaseBulkItemsSplitMain_Service.IsDataOkforAdd(main, parts, true));
            Assert.True(PurchaseBulkItemsSplitMain_Service.Insert(main, parts));
            // Each part's barcode row is stored after the split saves.
            parts.ForEach(x => BarcodeService.Insert(BarcodeComeFrom.PurchaseBulkItemsSplitVoucher, x.UserBarcode));

            Assert.Equal(expectedNo + 1, PurchaseBulkItemsSplitMain_Service.GetVoucherNo_New());
            PurchaseBulkItemsSplitMain_D saved = PurchaseBulkItemsSplitMain_Service.GetaDataWithVocherNo(expectedNo);
            // Reading back fills in the bill's number.
            Assert.Equal(bill.VoucherNo, saved.PurchaseBill_VoucherNo);
            // Both parts are stored.
            Assert.Equal(2, PurchaseBulkItemsSplitDetail_Service.GetaDataWithVocherNo(expectedNo).Count);

            // The parts are stocked under their own barcodes.
            Assert.Equal(new[] { 20m, 10m }, parts.Select(x => Stocked(x.UserBarcode).Qunatity));
            // Each part is stocked as rice.
            Assert.All(parts, x => Assert.Equal("Basmati Rice", Stocked(x.UserBarcode).ItemName));

            // The purchase return sees the bill line with the 20 kg left and the two parts, each
            // priced at 60 a kg less 5 %; as often as the bill is taken.
            for (int take = 0; take < 2; take++)
            {
                // Re-read each time from the stored bill, so the two passes must give identical
                // results.
                List<PurchaseVocDetail_D> forReturn = PurchaseVocDetail_Service.GetUpdate_DetailValues_forRetrunVoucher(PurchaseVocDetail_Service.GetaDataWithVocherNo(bill.VoucherNo));
                // The bill line shows 50 − 20 − 10 = 20 kg left, followed by the two parts.
                Assert.Equal(new[] { 20m, 20m, 10m }, forReturn.Select(x => x.Quantity));
                // 20 kg × 60 = 1,200 less 5 % is 1,140; 10 kg gives 600 − 30 = 570.
                Assert.Equal(new[] { 1140m, 1140m, 570m }, forReturn.Select(x => x.ItemNetAmount_Credit));
            }
            // The bill itself still holds the 50 kg bought.
            Assert.Equal(50, PurchaseVocDetail_Service.GetaDataWithVocherNo(bill.VoucherNo).Single().Quantity);
            // The bill's own barcode row still holds the 50 kg.
            Assert.Equal(50, Stocked(bulk.UserBarcodeNumber).Qunatity);

            // The split bill is in use; the split deletes and its barcodes leave the stock.
            Assert.True(CheckRowisUsed_Service.UsedRowCounts(bill.TableID, bill.ID) > 0);
            // The split voucher is not referred to by anything, so the delete below is allowed.
            Assert.Equal(0, CheckRowisUsed_Service.UsedRowCounts(saved.TableID, saved.ID));
            Assert.True(PurchaseBulkItemsSplitMain_Service.Delete(saved));
            // The parts' barcode rows are removed by their IDs.
            parts.ForEach(x => BarcodeService.Delete(x.BarcodeMainID));
            Assert.DoesNotContain(BarcodeService.ReadData(), x => x.UserBarcodeNumber == parts[0].UserBarcode);
            // Without the split, the bill is no longer in use.
            Assert.Equal(0, CheckRowisUsed_Service.UsedRowCounts(bill.TableID, bill.ID));
        }

        /// <summary>
        /// Closing stock values are read by date, with the latest on or before the date winning.
        /// </summary>
        [Fact]
        public void ClosingStock_LatestValueIsTheStockLedgersClosingValue_UpdatedAndDeleted()
        {
            // As the closing stock screen opened from the stock ledger saves them.
            var april = new ClosingStock_D { VoucherDate = new DateTime(2024, 4, 30), LedgerID = shop.StockLedger.ID, Debit = 12000 };
            // Two month-end values for the stock ledger.
            var may = new ClosingStock_D { VoucherDate = new DateTime(2024, 5, 31), LedgerID = shop.StockLedger.ID, Debit = 15000 };
            // Only the first is validated before inserting.
            Assert.True(ClosingStock_Service.IsDataOkforInsert(april));
            Assert.True(ClosingStock_Service.Insert(april));
            Assert.True(ClosingStock_Service.Insert(may));

            List<ClosingStock_D> values = ClosingStock_Service.ReadDataSingleLedger(shop.StockLedger.ID);
            // Both rows are listed, oldest first.
            Assert.Equal(new decimal[] { 12000, 15000 }, values.Select(x => x.Debit));
            // At 30 June the latest value, 15,000, is taken rather than the sum.
            Assert.Equal(15000, ClosingValue(new DateTime(2024, 6, 30)));

            // A row edited from the list.
            ClosingStock_D edit = values.Single(x => x.Debit == 15000);
            // The edit keeps the row's ID, table ID and date and changes only the amount.
            var changed = new ClosingStock_D { ID = edit.ID, TableID = edit.TableID, VoucherDate = edit.VoucherDate, LedgerID = shop.StockLedger.ID, Debit = 16500 };
            Assert.True(ClosingStock_Service.IsDataOkforUpdate(edit.ID, changed));
            Assert.True(ClosingStock_Service.Update(edit.ID, changed));
            // The balance sheet picks up the edited value.
            Assert.Equal(16500, ClosingValue(new DateTime(2024, 6, 30)));

            Assert.True(ClosingStock_Service.Delete(ClosingStock_Service.ReadDataSingleLedger(shop.StockLedger.ID).Single(x => x.Debit == 16500)));
            // With May gone, April's 12,000 is the latest.
            Assert.Equal(12000, ClosingValue(new DateTime(2024, 6, 30)));
            Assert.True(ClosingStock_Service.Delete(ClosingStock_Service.ReadDataSingleLedger(shop.StockLedger.ID).Single()));
            // The ledger is left with no closing stock rows.
            Assert.Empty(ClosingStock_Service.ReadDataSingleLedger(shop.StockLedger.ID));
        }

        /// <summary>
        /// On the closing stock screen the user edits a row from the list, empties the amount and
        /// clicks Update, answering Yes to any confirmation: the row keeps its stored value.
        /// </summary>
        [Fact]
        public void ClosingStockScreen_UpdateWithAnEmptyAmount_KeepsTheStoredValue()
        {
            // The screen checks the signed-in user's permissions, as the dashboard loads them.
            foreach (UserPermissions_D permission in UserPermissions_Service.GetUserPermitionsData(LogginInformation.UserID))
            {
                // Loads each permission as the dashboard does, so the screen's checks find them.
                LogginInformation.SetPermission(permission);
            }
            // The value the screen must leave in place.
            Assert.True(ClosingStock_Service.Insert(new ClosingStock_D { VoucherDate = new DateTime(2024, 6, 30), LedgerID = shop.StockLedger.ID, Debit = 9000 }));
            ClosingStock_D stored = ClosingStock_Service.ReadDataSingleLedger(shop.StockLedger.ID).Single(x => x.Debit == 9000);
            // The finally block deletes the row whatever happens on the screen.
            try
            {
                // The answerer is created first so that it is in place while the form opens, runs
                // and is disposed.
                using (new DialogAnswerer())
                using (var form = new DorreLix.MyFormsScreen.Vouchers.ClosingStock.ClosingStockAdd_form(shop.StockLedger))
                {
                    // Showing the form and pumping messages lets its load code fill the list grid.
                    form.Show();
                    System.Windows.Forms.Application.DoEvents();
                    // The grid, handler and controls are private members of the form, so
                    // reflection reaches them.
                    var flags = System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic;
                    var grid = (System.Windows.Forms.DataGridView)form.GetType().GetField("DTView_List", flags).GetValue(form);
                    // The row is found by the primary key shown in its hidden column.
                    System.Windows.Forms.DataGridViewRow row = grid.Rows.Cast<System.Windows.Forms.DataGridViewRow>().Single(x => Convert.ToInt32(x.Cells["ClmPrimaryKeyID"].Value) == stored.ID);
                    // Calling the grid's edit handler with the row and its Edit button cell loads
                    // the row into the entry boxes, as clicking Edit does.
                    form.GetType().GetMethod("EditDataGridViewList", flags).Invoke(form, new object[] { row, row.Cells["ClmBtnEdit"] });
                    ((System.Windows.Forms.TextBox)form.GetType().GetField("TxtAmountClosingStock", flags).GetValue(form)).Text = "";
                    ((System.Windows.Forms.Button)form.GetType().GetField("BtnUpdate_Closing", flags).GetValue(form)).PerformClick();
                    // The screen saves off its own thread; the row is watched in the database itself.
                    var waited = System.Diagnostics.Stopwatch.StartNew();
                    // Polls the stored row for up to 3 seconds while pumping messages; when the
                    // value stays at 9,000 the loop runs the full 3 seconds before the assertion.
                    while (DataCreation_Library.GetSet_DataBaseValues.ClosingStocks().Single(x => x.ID == stored.ID).Debit == 9000 && waited.ElapsedMilliseconds < 3000)
                    {
                        System.Windows.Forms.Application.DoEvents();
                    }
                }
                // Read from the data layer directly, not from the in-memory list, so the check
                // sees what was stored.
                Assert.Equal(9000, DataCreation_Library.GetSet_DataBaseValues.ClosingStocks().Single(x => x.ID == stored.ID).Debit);
            }
            finally
            {
                // Runs even when an assertion fails, removing the row by its ID.
                ClosingStock_Service.Delete(ClosingStock_Service.ReadDataSingleLedger(shop.StockLedger.ID).Single(x => x.ID == stored.ID));
            }
        }

        /// <summary>
        /// Sums the stock ledger's balance from the balance sheet's closing stock values for the
        /// stock group as of the date.
        /// </summary>
        private decimal ClosingValue(DateTime date) =>
            BalanceSheet_ReportService.GetAllClosingStockLedgersValues((int)AcGroupforLedgerEnum_DefaultValues.StocK, date)
                .Where(x => x.ID == shop.StockLedger.ID).Sum(x => x.Balance);

        /// <summary>
        /// Saves settings through the service and reloads them, showing that they survive a new
        /// session.
        /// </summary>
        [Fact]
        public async System.Threading.Tasks.Task Configuration_SavedByTheSaleAndPurchaseSettingsScreens_IsReadBackWhenTheCompanyOpens()
        {
            // Settings are kept only once the administrator has them saved every time.
            Assert.False(LogginInformation.IsUserConfigurationSettingsSave());
            // Saving configuration every time is switched on first.
            AdminSettings_Service.Update_SaveConfiurationSettingsEverytime(true);
            // The switch reads back as on.
            Assert.True(LogginInformation.IsUserConfigurationSettingsSave());

            // The sale settings screen (form 120): warn on the MRP, a default discount of 7.5 %
            // and the customer as the default party; every other answer No.
            var sale = Enum.GetValues(typeof(UI_Settings.UI_SaleVoc_AddNew.ConfigrationEnum)).Cast<UI_Settings.UI_SaleVoc_AddNew.ConfigrationEnum>().Select(q =>
                q == UI_Settings.UI_SaleVoc_AddNew.ConfigrationEnum.DefaultDiscountValue23 ? ConfigrationSettings_Service.GetUpdateData(120, (int)q, "", false, 0, 7.5m, "", 0)
                : q == UI_Settings.UI_SaleVoc_AddNew.ConfigrationEnum.PartyLedgerID25 ? ConfigrationSettings_Service.GetUpdateData(120, (int)q, "", false, shop.Customer.ID, 0, "", 0)
                : ConfigrationSettings_Service.GetUpdateData(120, (int)q, "", q == UI_Settings.UI_SaleVoc_AddNew.ConfigrationEnum.Warn_On_MRPAmount10, 0, 0, "", 0)).ToList();
            // Form 120 takes one row for every enum member, so any option not set here is saved as
            // No.
            Assert.True(await ConfigrationSettings_Service.InsertAsync(120, sale));
            // The purchase settings screen (form 121): supplier details asked, the purchase ledger
            // as the default.
            var purchase = Enum.GetValues(typeof(UI_Settings.UI_PurchaseVoc_AddNew.ConfigrationEnum)).Cast<UI_Settings.UI_PurchaseVoc_AddNew.ConfigrationEnum>().Select(q =>
                q == UI_Settings.UI_PurchaseVoc_AddNew.ConfigrationEnum.PurchaseLedgerID26 ? ConfigrationSettings_Service.GetUpdateData(121, (int)q, "", false, shop.PurchaseLedger.ID, 0, "", 0)
                : ConfigrationSettings_Service.GetUpdateData(121, (int)q, "", q == UI_Settings.UI_PurchaseVoc_AddNew.ConfigrationEnum.Provide_SupplierDetail2, 0, 0, "", 0)).ToList();
            // Form 121 is saved the same way.
            Assert.True(await ConfigrationSettings_Service.InsertAsync(121, purchase));

            // Another session starts with other values in memory; opening the company reads the
            // stored ones back.
            UI_Settings.UI_SaleVoc_AddNew.Set_Warn_ON_MRPAmount(false);
            // The in-memory statics are overwritten with other values, so only the reload can
            // restore the saved ones.
            UI_Settings.UI_SaleVoc_AddNew.Set_DefaultDiscountValueSale(0);
            UI_Settings.UI_SaleVoc_AddNew.SetDefault_PartyLedgerID(0);
            UI_Settings.UI_PurchaseVoc_AddNew.Set_SupplierDetail(false);
            UI_Settings.UI_PurchaseVoc_AddNew.SetDefault_PurchaseLedgerID(0);
            // Reloads the stored settings into the statics.
            await ConfigrationSettings_Service.ReloadDataAsync();

            // The finally block resets the statics even when an assertion fails.
            try
            {
                // Each saved value is read back through the getters the screens use.
                Assert.True(UI_Settings.UI_SaleVoc_AddNew.IsWarn_ON_MRPAmount());
                Assert.Equal(7.5m, UI_Settings.UI_SaleVoc_AddNew.Get_DefaultDiscountValueSale());
                Assert.Equal(shop.Customer.ID, UI_Settings.UI_SaleVoc_AddNew.GetDefault_PartyLedgerID());
                Assert.True(UI_Settings.UI_PurchaseVoc_AddNew.IsProvide_SupplierDetail());
                Assert.Equal(shop.PurchaseLedger.ID, UI_Settings.UI_PurchaseVoc_AddNew.GetDefault_PurchaseLedgerID());
            }
            finally
            {
                // The settings live in statics: the other companies' tests start from the defaults.
                UI_Settings.UI_SaleVoc_AddNew.Set_Warn_ON_MRPAmount(false);
                // The remaining statics are returned to their defaults.
                UI_Settings.UI_SaleVoc_AddNew.Set_DefaultDiscountValueSale(0);
                UI_Settings.UI_SaleVoc_AddNew.SetDefault_PartyLedgerID(0);
                UI_Settings.UI_PurchaseVoc_AddNew.Set_SupplierDetail(false);
                UI_Settings.UI_PurchaseVoc_AddNew.SetDefault_PurchaseLedgerID(0);
            }
        }

        /// <summary>
        /// Each refused insert must leave the in-memory voucher lists at their earlier counts.
        /// </summary>
        [Fact]
        public void Vouchers_WithAMissingOrReusedValue_AreRefused()
        {
            // 6 soaps stocked under one barcode.
            PurchaseVocMain_D bill = SavePurchase(PurchaseDay, 0, SoapLine(6, 30));
            PurchaseVocDetail_D bought = PurchaseVocDetail_Service.GetaDataWithVocherNo(bill.VoucherNo).Single();
            // Taken before the refused inserts.
            int purchases = LogginInformation.PurchaseVoucher_MainList.Count;

            // A purchase line whose barcode is already in stock, and one with no godown.
            var (again, againLines) = EnterPurchase(PurchaseDay, 0, SoapLine(6, 30));
            // The line reuses a barcode number that is already in stock.
            againLines[0].UserBarcodeNumber = bought.UserBarcodeNumber;
            // Insert is called without the validation step, so the service itself must refuse.
            Assert.False(PurchaseVocMain_Service.Insert(again, againLines));
            var (noGodown, noGodownLines) = EnterPurchase(PurchaseDay, 0, SoapLine(6, 30));
            // A godown ID of 0 means no godown.
            noGodownLines[0].GodownID = 0;
            Assert.False(PurchaseVocMain_Service.Insert(noGodown, noGodownLines));
            // Neither refused purchase reached the list.
            Assert.Equal(purchases, LogginInformation.PurchaseVoucher_MainList.Count);

            // A sale with no party ledger, and one whose line lost its barcode.
            Barcode_D soap = Stocked(bought.UserBarcodeNumber);
            // Taken before the refused sales.
            int sales = LogginInformation.SaleVoucher_MainList.Count;
            var (noParty, noPartyLines) = EnterSale(SaleDay, 0, (soap, 2, 45, StockVouchersFixture.Pc, 0));
            // A party ledger ID of 0 means no party.
            noParty.PartyLedgerID = 0;
            Assert.False(SaleVocMain_Service.Insert(noParty, noPartyLines));
            var (noBarcode, noBarcodeLines) = EnterSale(SaleDay, 0, (soap, 2, 45, StockVouchersFixture.Pc, 0));
            // A barcode row ID of 0 means the line has no barcode.
            noBarcodeLines[0].BarcodeMainID = 0;
            Assert.False(SaleVocMain_Service.Insert(noBarcode, noBarcodeLines));
            // Neither refused sale reached the list.
            Assert.Equal(sales, LogginInformation.SaleVoucher_MainList.Count);

            // A sale return and a purchase return for nothing.
            SaleVocMain_D sale = SaveSale(SaleDay, 0, (soap, 2, 45, StockVouchersFixture.Pc, 0));
            // A return of 0 pieces against a real sale is refused.
            var (nothingBack, nothingBackLines) = EnterSaleReturn(ReturnDay, sale.VoucherNo, (soap.UserBarcodeNumber, 0));
            Assert.False(SaleReturnMain_Service.Insert(nothingBack, nothingBackLines));
            // The purchase return is built from the same bill, also for 0 pieces.
            var (nothingOut, nothingOutLines) = EnterPurchaseReturn(ReturnDay, bill, (bought.UserBarcodeNumber, 0));
            Assert.False(PurchaseReturnMain_Service.Insert(nothingOut, nothingOutLines));
        }

        /// <summary>
        /// A net amount typed on the sale screen while the quantity is still 0 works no rate out;
        /// a quantity and rate typed afterwards still give the line's amount.
        /// </summary>
        [Fact]
        public void SaleScreen_NetAmountTypedAtQuantityZero_LaterRateStillGivesTheAmount()
        {
            // Any error box is closed as the user would close it.
            using (new DialogAnswerer())
            using (var form = new DorreLix.MyFormsScreen.Vouchers.Sale.SaleVoucherAddNew_form { IsNewRecord = true })
            {
                // Showing the form lets its load code run before the boxes are typed into.
                form.Show();
                // The quantity is 0 when the net amount is typed, so no rate can be worked from
                // it.
                InventoryMastersTests.Control(form, "TxtQuantity").Text = "0";
                // The net amount box uses the final amount's key press handler.
                Typed(form, "TxtNetAmount", "TxtFinalAmount_KeyPress", "100");
                // Leaving the box is where a rate would be worked from the amount.
                Handler(form, "TxtFinalAmount_Leave", EventArgs.Empty);
                // Setting a quantity afterwards, then typing a rate, must drive the amount.
                InventoryMastersTests.Control(form, "TxtQuantity").Text = "4";
                Typed(form, "TxtSaleRate", "TxtRate_KeyPress", "25");

                // 4 × 25 = 100, shown to two decimals.
                Assert.Equal("100.00", InventoryMastersTests.Control(form, "TxtItemAmountReadOnly").Text);
                form.Close();
            }
        }

        /// <summary>
        /// Calls a private handler with a null sender, which works only for handlers that do not
        /// read the sender.
        /// </summary>
        private static void Handler(System.Windows.Forms.Form form, string name, EventArgs e) =>
            form.GetType().GetMethod(name, System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).Invoke(form, new object[] { null, e });

        /// <summary>
        /// A value typed into a box: its key press, then the text.
        /// </summary>
        private static void Typed(System.Windows.Forms.Form form, string box, string keyPress, string text)
        {
            // Only the first character's key press is raised, so the text must not be empty or the
            // index throws; the text is then set whole.
            Handler(form, keyPress, new System.Windows.Forms.KeyPressEventArgs(text[0]));
            InventoryMastersTests.Control(form, box).Text = text;
        }
    }
}
