using System;
using System.Collections.Generic;
using System.Linq;
using BusinessLogic_Library.AllBasicsTablesData;
using BusinessLogic_Library.AllInventoryTablesBAL;
using BusinessLogic_Library.TablesLogic;
using BusinessLogic_Library.Utility;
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
        public const string CompanyName = "Gupta Kirana Store";
        public static readonly DateTime BooksStart = new DateTime(2024, 4, 1);

        public Ledger_D Supplier { get; }
        public Ledger_D Customer { get; }
        public Ledger_D StockLedger { get; }
        public Ledger_D SalesLedger { get; }
        public Ledger_D PurchaseLedger { get; }
        public StockItem_D Rice { get; }
        public StockItem_D Soap { get; }

        public const int Pc = 1, Kg = 4, Qntl = 5;

        public StockVouchersFixture()
        {
            UtilityMethods_BAL.CreatedataBase(CompanyName, false);
            UtilityMethods_BAL.SetDatabseName(CompanyName, true);
            Assert.True(CompanyInfo_Service.Insert(Company()));
            UtilityMethods_BAL.SetDatabseName(CompanyName, false);
            Assert.True(CompanyInfo_Service.Insert(Company()));
            SignIn();

            Supplier = AddLedger("Mehta Wholesale", AcGroupforLedgerEnum_DefaultValues.Sundry_Creditors);
            Customer = AddLedger("Ram Traders", AcGroupforLedgerEnum_DefaultValues.Sundry_Debtors);
            StockLedger = AddLedger("Stock in Shop", AcGroupforLedgerEnum_DefaultValues.StocK);
            SalesLedger = Ledger_Service.ReadSalesLedgers().Single();
            PurchaseLedger = Ledger_Service.ReadPurchaseLedgers().Single();

            Rice = AddItem("Basmati Rice", Kg);
            Soap = AddItem("Bath Soap", Pc);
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
            UtilityMethods_BAL.SetDatabseName(CompanyName, false);
            User_D admin = User_Service.GetAdmin_fullData();
            LogginInformation.UserID = admin.ID;
            LogginInformation.UserPostID = admin.UserPostID;
            LogginInformation.UserName = admin.UserPrintName;
            LogginInformation.UserPassword = admin.UserPassword;
            LogginInformation.User_ThatOpenDashboard = admin;
        }

        private static Ledger_D AddLedger(string name, AcGroupforLedgerEnum_DefaultValues group)
        {
            Assert.True(Ledger_Service.Insert(new Ledger_D { LedgerName = name, LedgerPrintName = name, AcGroupforLedgerID = (int)group, IsActive = true }));
            return LogginInformation.LedgerList.Single(x => x.LedgerName == name);
        }

        /// <summary>
        /// The stock item screen takes the next barcode row and its default number, and files the
        /// item under the Primary group, category, godown and rack.
        /// </summary>
        private static StockItem_D AddItem(string name, int unitID)
        {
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
            return LogginInformation.StockItemList.Single(x => x.ItemName == name);
        }
    }

    [Collection("Company database")]
    public sealed class StockVouchersTests : IClassFixture<StockVouchersFixture>
    {
        private readonly StockVouchersFixture shop;
        private static readonly DateTime PurchaseDay = new DateTime(2024, 4, 5);
        private static readonly DateTime SaleDay = new DateTime(2024, 4, 10);
        private static readonly DateTime ReturnDay = new DateTime(2024, 4, 15);

        public StockVouchersTests(StockVouchersFixture fixture)
        {
            shop = fixture;
            StockVouchersFixture.SignIn();
        }

        #region Entries as the voucher screens make them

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
            decimal unitRate = Math.Round(rate / UtilityMethods_BAL.GetUnitConversionValue(itemID, rateUnitID), 2);
            decimal amount = Math.Round(quantity * unitRate, 2);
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
            int voucherNo = PurchaseVocMain_Service.GetVoucherNo_New();
            int newBarcodeID = BarcodeService.GetNewBarCode();
            var details = new List<PurchaseVocDetail_D>();
            foreach (Line line in lines)
            {
                int barcodeID = newBarcodeID + details.Count;
                var (amount, discount, net) = Amounts(line.Item.ID, line.Quantity, line.Rate, line.RateUnitID, line.DiscountPercent);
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
            return (main, details);
        }

        private PurchaseVocMain_D SavePurchase(DateTime date, decimal billDiscount, params Line[] lines)
        {
            var (main, details) = EnterPurchase(date, billDiscount, lines);
            Assert.True(PurchaseVocMain_Service.IsDataOkforAdd(main, details, true));
            Assert.True(PurchaseVocMain_Service.Insert(main, details));
            foreach (PurchaseVocDetail_D line in details)
            {
                BarcodeService.Insert(BarcodeComeFrom.PurchaseVoucher, line.UserBarcodeNumber);
            }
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
            int voucherNo = SaleVocMain_Service.GetVoucherNo_New();
            var details = picks.Select(p =>
            {
                StockItem_D item = LogginInformation.StockItemList.Single(x => x.ItemName == p.barcode.ItemName);
                var (amount, discount, net) = Amounts(item.ID, p.quantity, p.rate, p.rateUnitID, p.discountPercent);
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

        private Line RiceLine(decimal kg, decimal ratePerQuintal, decimal discountPercent = 0) =>
            new Line { Item = shop.Rice, Quantity = kg, Rate = ratePerQuintal, RateUnitID = StockVouchersFixture.Qntl, DiscountPercent = discountPercent, SaleRate = 80 };

        private Line SoapLine(decimal pieces, decimal rate) =>
            new Line { Item = shop.Soap, Quantity = pieces, Rate = rate, RateUnitID = StockVouchersFixture.Pc, SaleRate = 40 };

        #endregion

        [Fact]
        public void Purchase_SavedWithTheNextNumber_StocksItsLines_PostsTheSupplier_ListsUpdatesAndDeletes()
        {
            int expectedNo = PurchaseVocMain_Service.GetVoucherNo_New();
            // 25 kg at 6,000 a quintal (60 a kg) less 5 %, and 12 soaps at 30, less 35 on the bill.
            PurchaseVocMain_D bill = SavePurchase(PurchaseDay, 35, RiceLine(25, 6000, 5), SoapLine(12, 30));

            Assert.Equal(expectedNo, bill.VoucherNo);
            Assert.Equal(expectedNo + 1, PurchaseVocMain_Service.GetVoucherNo_New());
            Assert.Equal(1750, bill.CrAmountParty);

            List<PurchaseVocDetail_D> lines = PurchaseVocDetail_Service.GetaDataWithVocherNo(bill.VoucherNo);
            PurchaseVocDetail_D rice = lines.Single(x => x.ItemID == shop.Rice.ID);
            Assert.Equal(1500, rice.ItemAmount);
            Assert.Equal(75, rice.DiscountAmount);
            Assert.Equal(1425, rice.ItemNetAmount_Credit);
            Assert.Equal("Qntl", rice.RatePerUnitName);

            // Each line is now a stocked barcode with its item and quantity.
            Barcode_D riceStock = Stocked(rice.UserBarcodeNumber);
            Assert.Equal("Basmati Rice", riceStock.ItemName);
            Assert.Equal(25, riceStock.Qunatity);
            Assert.Equal((int)BarcodeComeFrom.PurchaseVoucher, riceStock.BarcodeGenrateFormsID);

            // The purchase ledger is debited and the supplier credited with the bill amount.
            int table = PurchaseVocMain_Service.GetTableID();
            Assert.Equal(1750, Posted(shop.PurchaseLedger, table, bill.VoucherNo));
            Assert.Equal(-1750, Posted(shop.Supplier, table, bill.VoucherNo));

            // The list finds it by the supplier's name and opens it for update: the rice line
            // becomes 30 kg, so the bill is 1,710 + 360 - 35.
            Assert.Contains(PurchaseVocMain_Service.SearchData("mehta", LogginInformation.PurchaseVoucher_MainList), x => x.ID == bill.ID);
            var (changed, changedLines) = EnterPurchase(PurchaseDay, 35, RiceLine(30, 6000, 5), SoapLine(12, 30));
            changed.ID = bill.ID;
            changed.TableID = bill.TableID;
            changed.VoucherNo = bill.VoucherNo;
            changedLines.ForEach(x => x.VoucherNo = bill.VoucherNo);
            for (int i = 0; i < lines.Count; i++)
            {
                PurchaseVocDetail_D old = lines.OrderBy(x => x.BarcodeMainNumber_ID).ElementAt(i);
                changedLines[i].BarcodeMainNumber_ID = old.BarcodeMainNumber_ID;
                changedLines[i].UserBarcodeNumber = old.UserBarcodeNumber;
            }
            Assert.True(PurchaseVocMain_Service.IsDataOkforUpdate(bill.ID, changed, changedLines));
            Assert.True(PurchaseVocMain_Service.Update(bill.ID, changed, changedLines));
            Assert.Equal(2035, PurchaseVocMain_Service.GetaDataWithVocherNo(bill.VoucherNo).CrAmountParty);
            Assert.Equal(-2035, Posted(shop.Supplier, table, bill.VoucherNo));
            Assert.Equal(30, PurchaseVocDetail_Service.GetaDataWithVocherNo(bill.VoucherNo).Single(x => x.ItemID == shop.Rice.ID).Quantity);

            // Nothing uses it, so it deletes; its barcodes go out of stock with it.
            PurchaseVocMain_D saved = PurchaseVocMain_Service.GetaDataWithVocherNo(bill.VoucherNo);
            Assert.Equal(0, CheckRowisUsed_Service.UsedRowCounts(saved.TableID, saved.ID));
            Assert.True(PurchaseVocMain_Service.IsDataOkforDelete(saved));
            Assert.True(PurchaseVocMain_Service.Delete(saved));
            foreach (PurchaseVocDetail_D line in lines)
            {
                BarcodeService.Delete(line.BarcodeMainNumber_ID);
            }
            Assert.Equal(0, PurchaseVocMain_Service.GetaDataWithVocherNo(bill.VoucherNo).ID);
            Assert.Empty(PurchaseVocDetail_Service.GetaDataWithVocherNo(bill.VoucherNo));
            Assert.DoesNotContain(BarcodeService.ReadData(), x => x.UserBarcodeNumber == rice.UserBarcodeNumber);
            Assert.Equal(0, Posted(shop.Supplier, table, bill.VoucherNo));
        }

        [Fact]
        public void Sale_SavedWithTheNextNumber_PostsTheCustomer_MarksTheBarcodeSold_UpdatesAndDeletes()
        {
            PurchaseVocMain_D bill = SavePurchase(PurchaseDay, 0, RiceLine(40, 6000));
            PurchaseVocDetail_D bought = PurchaseVocDetail_Service.GetaDataWithVocherNo(bill.VoucherNo).Single();
            Barcode_D rice = Stocked(bought.UserBarcodeNumber);

            int expectedNo = SaleVocMain_Service.GetVoucherNo_New();
            // 10 kg at 80 a kg less 10 %, and 20 off the bill: 800 - 80 - 20.
            SaleVocMain_D sale = SaveSale(SaleDay, 20, (rice, 10, 80, StockVouchersFixture.Kg, 10));

            Assert.Equal(expectedNo, sale.VoucherNo);
            Assert.Equal(expectedNo + 1, SaleVocMain_Service.GetVoucherNo_New());
            Assert.Equal(700, sale.DrAmountParty);
            Assert.Equal(20, SaleVocMain_Service.GetBillDiscountAmount(sale.VoucherNo));
            SaleVocDetail_D line = SaleVocDetail_Service.GetaDataWithVocherNo(sale.VoucherNo).Single();
            Assert.Equal(800, line.ItemAmount);
            Assert.Equal(80, line.DiscountAmount);
            Assert.Equal(720, line.DebitNetAmount);
            Assert.Equal("Basmati Rice", line.ItemName);

            // The customer is debited and the sales ledger credited; the bill prints the amount in words.
            int table = SaleVocMain_Service.GetTableID();
            Assert.Equal(700, Posted(shop.Customer, table, sale.VoucherNo));
            Assert.Equal(-700, Posted(shop.SalesLedger, table, sale.VoucherNo));
            Assert.Equal("Seven Hundred Rs Only.", UtilityMethods_BAL.ConvertAmountToWords(sale.DrAmountParty));

            // The purchased line is sold now, so the purchase return refuses it.
            Assert.True(SaleVocDetail_Service.IsThis_BarcodeMainID_IsSoldOrNot(rice.ID, rice.UserBarcodeNumber, rice.BarcodeGenrateFormsID));
            Assert.True(PurchaseVocMain_Service.IsThisPurchaseitemSold(PurchaseVocDetail_Service.GetaDataWithVocherNo(bill.VoucherNo).Single()));

            // Opened from the list and changed to 12 kg: 960 - 96 - 20.
            Assert.Contains(SaleVocMain_Service.SearchData("ram traders", LogginInformation.SaleVoucher_MainList), x => x.ID == sale.ID);
            var (changed, changedLines) = EnterSale(SaleDay, 20, (rice, 12, 80, StockVouchersFixture.Kg, 10));
            changed.ID = sale.ID;
            changed.TableID = sale.TableID;
            changed.VoucherNo = sale.VoucherNo;
            changedLines.ForEach(x => x.VoucherNo = sale.VoucherNo);
            Assert.True(SaleVocMain_Service.Update(sale.ID, changed, changedLines));
            Assert.Equal(844, Posted(shop.Customer, table, sale.VoucherNo));

            SaleVocMain_D saved = SaleVocMain_Service.GetaDataWithVocherNo(sale.VoucherNo);
            Assert.Equal(0, CheckRowisUsed_Service.UsedRowCounts(saved.TableID, saved.ID));
            Assert.True(SaleVocMain_Service.Delete(saved));
            Assert.Equal(0, Posted(shop.Customer, table, sale.VoucherNo));
            Assert.False(PurchaseVocMain_Service.IsThisPurchaseitemSold(PurchaseVocDetail_Service.GetaDataWithVocherNo(bill.VoucherNo).Single()));
        }
    }
}
