/*
 * Sets up a company with a full set of inventory masters and then drives them through the same
 * services and forms the screens use: saving, listing, searching, updating, printing and deleting
 * each master. InventoryCompanyFixture is built once and gives every test the same saved group,
 * category, unit, godown, rack, colour, size, stock item and opening row. The tests read results
 * back from the static LogginInformation lists, and they share one database. They only work
 * because xUnit runs the collection one test at a time, and because each test deletes what it adds
 * or uses names no other test uses. Barcodes come from BarcodeService. Each item or opening row
 * takes the next barcode row ID before it is saved, and the barcode row is written when the item
 * or row is inserted.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using BusinessLogic_Library.AllBasicsTablesData;
using BusinessLogic_Library.AllInventoryTablesBAL;
using BusinessLogic_Library.TablesLogic;
using BusinessLogic_Library.Utility;
using DorreLix.MyFormsScreen.AddNew_ItemMaster.Inventery.OpeningStock;
using DorreLix.MyFormsScreen.AddNew_ItemMaster.Inventery.StockGodownRack;
using DorreLix.MyFormsScreen.AddNew_ItemMaster.Inventery.StockUnit;
using Xunit;

namespace DorreLix.Tests
{
    /// <summary>
    /// A company set up as the new-company screen sets it up, with the inventory masters a shop
    /// enters first, each saved through the service its "New..." form calls and with the values
    /// that form puts in: a stock group and a category under Primary, the unit Dozen (= 12 Pc), a
    /// godown under Primary with a rack, a colour and a size, and the stock item "Cotton Socks"
    /// that uses all of them, with its barcode numbered as NewStockItem_Inventery_form numbers it,
    /// and an opening stock row of it.
    /// </summary>
    public sealed class InventoryCompanyFixture
    {
        /// <summary>
        /// Used both as the database name passed to UtilityMethods_BAL and as the company's name
        /// and print name, so the printed rack list is expected to show it.
        /// </summary>
        public const string CompanyName = "Gupta Hosiery Store";
        /// <summary>
        /// 1 is the ID of the Primary row in the group, category and godown tables. It is given as
        /// ParentID for top-level masters, and the tests also look that row up by this ID.
        /// </summary>
        public const int Primary = 1;
        /// <summary>
        /// 1 is the unit ID of Pc, the unit Dozen converts into, as the ConversionValue_Name
        /// "1Dozen  =  12Pc" checked later shows.
        /// </summary>
        public const int Piece = 1;

        /// <summary>
        /// Each property holds the row as read back from its LogginInformation list after the
        /// insert, not the object passed to Insert. So it carries the database ID, the TableID and
        /// the joined names that later tests compare.
        /// </summary>
        public StockGroup_D Group { get; }
        public StockCategory_D Category { get; }
        public StockUnit_D Unit { get; }
        public StockGodown_D Godown { get; }
        public StockGodownRack_D Rack { get; }
        public StockItemColors_D Colour { get; }
        public StockItemSizes_D Size { get; }
        public StockItem_D Item { get; }
        public OpeningStock_D Opening { get; }

        /// <summary>
        /// xUnit builds this once for InventoryMastersTests and shares it across its tests. Any
        /// failing Assert here makes the construction throw, and with it every test of the class
        /// fails.
        /// </summary>
        public InventoryCompanyFixture()
        {
            UtilityMethods_BAL.CreatedataBase(CompanyName, false);
            // The company row is inserted twice: once after SetDatabseName with true, then again
            // after it with false. The false setting is left selected, and SignIn selects it
            // again, so the masters below are saved with that setting.
            UtilityMethods_BAL.SetDatabseName(CompanyName, true);
            Assert.True(CompanyInfo_Service.Insert(Company()));
            UtilityMethods_BAL.SetDatabseName(CompanyName, false);
            Assert.True(CompanyInfo_Service.Insert(Company()));
            // The administrator's details are put into LogginInformation before any master service
            // runs.
            SignIn();

            // Each master is inserted and then found by name with Single in its list. Single
            // throws if the name is missing or appears twice, so these names must stay unique in
            // the company for as long as the fixture lives.
            Assert.True(StockGroup_Service.Insert(new StockGroup_D { StockGroupName = "Hosiery", StockGroupPrintName = "Hosiery", ParentID = Primary }));
            Group = LogginInformation.StockGroupList.Single(x => x.StockGroupName == "Hosiery");
            Assert.True(StockCategory_Service.Insert(new StockCategory_D { StockCategoryName = "Winter Wear", StockCategoryPrintName = "Winter Wear", ParentID = Primary }));
            Category = LogginInformation.StockCategoryList.Single(x => x.StockCategoryName == "Winter Wear");
            // ChiledID = Piece with ConversionValue 12 makes one Dozen equal 12 Pc. Every later
            // item and opening row is counted in Dozen.
            Assert.True(StockUnit_Service.Insert(new StockUnit_D { UnitName = "Dozen", UnitNamePrint = "Dozen", NumberOfDecimal = 0, ChiledID = Piece, ConversionValue = 12 }));
            Unit = LogginInformation.StockUnitList.Single(x => x.UnitName == "Dozen");
            Assert.True(StockGodown_Service.Insert(new StockGodown_D { StockGodownName = "Back Store", StockGodownPrintName = "Back Store", ParentID = Primary }));
            Godown = LogginInformation.StockGodownList.Single(x => x.StockGodownName == "Back Store");
            // The rack is saved under Godown.ID, which was read back on the line above, so the
            // godown has to exist before its rack.
            Assert.True(StockGodownRack_Service.Insert(new StockGodownRack_D { RackName = "Shelf A", GodownID = Godown.ID }));
            Rack = LogginInformation.StockGodownRackList.Single(x => x.RackName == "Shelf A");
            Assert.True(StockItemColors_Service.Insert(new StockItemColors_D { ColorName = "Navy Blue" }));
            Colour = LogginInformation.StockItemColorsList.Single(x => x.ColorName == "Navy Blue");
            Assert.True(StockItemSizes_Service.Insert(new StockItemSizes_D { SizeName = "Large" }));
            Size = LogginInformation.StockItemSizesList.Single(x => x.SizeName == "Large");

            // Cotton Socks is 10 at 45, so AddItem stores AmountItem 450. AddItem uses the IDs of
            // all the masters above, so they must be read back first.
            Item = AddItem("Cotton Socks", 10, 45);
            // One opening row. 6 at 45 gives AmountPrice 270, and 6 at the sale rate 60 gives 360
            // for both SaleAmount and MRPAmount.
            Assert.True(OpeningStock_Service.Insert(OpeningRows(Item, (6, 45m, 60m))));
            // Read now, while Cotton Socks has only this opening row. Later tests add more rows
            // for Item, and a Single on ItemID would then throw.
            Opening = LogginInformation.OpeningStockList.Single(x => x.ItemID == Item.ID);
        }

        /// <summary>
        /// A new object is built for each of the two inserts.
        /// </summary>
        private static CompanyInfo_D Company() => new CompanyInfo_D
        {
            CompanayName = CompanyName,
            CompanayPrintName = CompanyName,
            BooksStartingDate = new DateTime(2024, 4, 1),
        };

        /// <summary>
        /// Signs the administrator in, as the company screens do once the company is open.
        /// </summary>
        public static void SignIn()
        {
            // Only the five user fields of LogginInformation are set here. Permissions are not,
            // which is why the rack print test loads them itself.
            UtilityMethods_BAL.SetDatabseName(CompanyName, false);
            User_D admin = User_Service.GetAdmin_fullData();
            LogginInformation.UserID = admin.ID;
            LogginInformation.UserPostID = admin.UserPostID;
            LogginInformation.UserName = admin.UserPrintName;
            LogginInformation.UserPassword = admin.UserPassword;
            LogginInformation.User_ThatOpenDashboard = admin;
        }

        /// <summary>
        /// Saves an item as NewStockItem_Inventery_form does: the next barcode row ID from
        /// BarcodeService.GetNewBarCode, its user barcode from GetUserBarcode, amount = quantity x rate.
        /// </summary>
        public StockItem_D AddItem(string name, decimal quantity, decimal rate)
        {
            // GetNewBarCode is taken before the insert. The barcode test shows it equals the
            // highest barcode row ID + 1, so the item is given the ID its own barcode row will
            // get.
            int barcodeMainID = BarcodeService.GetNewBarCode();
            // Amount is quantity × rate, so 4 at 120 gives 480. Because the user barcode is the
            // one GetUserBarcode makes, the saved item reads back with IsBarcodeUserGenrated
            // false.
            Assert.True(StockItem_Service.Insert(new StockItem_D
            {
                ItemName = name,
                ItemNamePrint = name,
                GroupID = Group.ID,
                UnitID = Unit.ID,
                CategoryID = Category.ID,
                GodownID = Godown.ID,
                GodownRackID = Rack.ID,
                ItemColorID = Colour.ID,
                ItemSizeID = Size.ID,
                BarcodeMainNumber_ID = barcodeMainID,
                UserBarcodeNumber = BarcodeService.GetUserBarcode(barcodeMainID),
                PurchaseRate = rate,
                SaleRate = 60,
                MinimumQuantity = 1,
                Quantity = quantity,
                Rate = rate,
                AmountItem = quantity * rate,
                BatchNo = "B-24",
                MfgDate = "01-Apr-2024",
                ExpDate = "31-Mar-2026",
                Narration = "Opening lot",
                Picture = new byte[] { 0x89, 0x50, 0x4E, 0x47 },
            }));
            // Read back by name with Single, so each name passed in must be new to the item list.
            // The returned row carries the joined master names that the item test checks.
            return LogginInformation.StockItemList.Single(x => x.ItemName == name);
        }

        /// <summary>
        /// Rows as Add_OpeningStock_form builds them: the first row takes the next barcode row ID,
        /// each further row the one after, the user barcode is that ID + 1000, and the amount is
        /// quantity x rate (CalculateValues), in the godown and rack of the item.
        /// </summary>
        public static List<OpeningStock_D> OpeningRows(StockItem_D item, params (decimal quantity, decimal rate, decimal saleRate)[] values)
        {
            // GetNewBarCode is called once for the whole batch, and row i gets that ID + i. Three
            // rows starting at 50 would get 50, 51 and 52, with user barcodes 1050, 1051 and 1052.
            // Nothing is written here, so two calls made before either batch is inserted would
            // start at the same ID.
            int barcodeMainID = BarcodeService.GetNewBarCode();
            // Each row copies its godown, rack, size and colour from the item. Math.Round to 2
            // places rounds a midpoint to even, so 3 × 12.345 = 37.035 becomes 37.04. MRPAmount is
            // set to the same value as SaleAmount.
            return values.Select((v, i) => new OpeningStock_D
            {
                ItemID = item.ID,
                GodownID = item.GodownID,
                GodownRackID = item.GodownRackID,
                ItemSizeID = item.ItemSizeID,
                ItemColorID = item.ItemColorID,
                Quantity = v.quantity,
                Rate = v.rate,
                AmountPrice = Math.Round(v.quantity * v.rate, 2),
                SaleRate = v.saleRate,
                SaleAmount = Math.Round(v.quantity * v.saleRate, 2),
                MRPAmount = Math.Round(v.quantity * v.saleRate, 2),
                BarcodeMainNumber_ID = barcodeMainID + i,
                UserBarcodeNumber = BarcodeService.GetUserBarcode(barcodeMainID + i),
                BatchNo = "OB-1",
                MfgDate = "01-Apr-2024",
                ExpDate = "31-Mar-2026",
            }).ToList();
        }
    }

    /// <summary>
    /// xUnit runs the tests of one named collection one at a time. So the shared database and the
    /// static LogginInformation are never used by two tests of this collection at once.
    /// </summary>
    [Collection("Company database")]
    public sealed class InventoryMastersTests : IClassFixture<InventoryCompanyFixture>
    {
        private readonly InventoryCompanyFixture shop;

        /// <summary>
        /// xUnit makes a new instance for each test, so this signs in again before every test. This
        /// resets the LogginInformation user fields to the administrator's, whatever an earlier
        /// test left there.
        /// </summary>
        public InventoryMastersTests(InventoryCompanyFixture fixture)
        {
            shop = fixture;
            InventoryCompanyFixture.SignIn();
        }

        [Fact]
        public void StockGroup_SavedListedUpdatedPrintedAndDeleted()
        {
            // Thermal Wear is a name no other test uses, so the Single below finds exactly this
            // row.
            Assert.True(StockGroup_Service.Insert(new StockGroup_D { StockGroupName = "Thermal Wear", StockGroupPrintName = "Thermal Wear", ParentID = InventoryCompanyFixture.Primary }));
            StockGroup_D saved = LogginInformation.StockGroupList.Single(x => x.StockGroupName == "Thermal Wear");
            Assert.Equal("Primary", saved.ParentGroupName);
            // The name check ignores case: the upper-case spelling still finds the saved group.
            Assert.True(StockGroup_Service.CheckName_isExist("THERMAL WEAR", null));
            // Of the groups present, only Thermal Wear contains "therm", so exactly one match
            // proves the search ignores case and matches part of a name.
            Assert.Single(StockGroup_Service.SearchData("therm", LogginInformation.StockGroupList));

            // Moved under Hosiery: the group is then a child, so Hosiery's parent choices leave it out.
            Assert.True(StockGroup_Service.Update(saved.ID, new StockGroup_D { ID = saved.ID, TableID = saved.TableID, StockGroupName = "Thermals", StockGroupPrintName = "Thermals", ParentID = shop.Group.ID }));
            StockGroup_D updated = LogginInformation.StockGroupList.Single(x => x.ID == saved.ID);
            Assert.Equal("Thermals", updated.StockGroupName);
            Assert.Equal("Hosiery", updated.ParentGroupName);
            // AllData_Without_ItsChild leaves out the groups under the given one. Offering
            // Thermals as Hosiery's parent would make a loop.
            Assert.DoesNotContain(StockGroup_Service.AllData_Without_ItsChild(shop.Group.ID, LogginInformation.StockGroupList), x => x.ID == saved.ID);
            Assert.Equal("Hosiery", StockGroup_Service.PrintData().Single(x => x.ID == saved.ID).ParentGroupName);

            // Nothing uses the group, so the count is 0 and the Delete below is allowed, as the
            // screens allow it.
            Assert.Equal(0, CheckRowisUsed_Service.UsedRowCounts(updated.TableID, updated.ID));
            Assert.True(StockGroup_Service.Delete(updated));
            Assert.DoesNotContain(LogginInformation.StockGroupList, x => x.ID == saved.ID);
        }

        [Fact]
        public void StockCategory_SavedListedUpdatedPrintedAndDeleted()
        {
            Assert.True(StockCategory_Service.Insert(new StockCategory_D { StockCategoryName = "Summer Wear", StockCategoryPrintName = "Summer Wear", ParentID = InventoryCompanyFixture.Primary }));
            StockCategory_D saved = LogginInformation.StockCategoryList.Single(x => x.StockCategoryName == "Summer Wear");
            Assert.Equal("Primary", saved.ParentCategoryName);
            // A lower-case copy of an existing name is refused before any insert.
            Assert.False(StockCategory_Service.IsDataOkforInsert(new StockCategory_D { StockCategoryName = "summer wear", StockCategoryPrintName = "summer wear", ParentID = InventoryCompanyFixture.Primary }));

            Assert.True(StockCategory_Service.Update(saved.ID, new StockCategory_D { ID = saved.ID, TableID = saved.TableID, StockCategoryName = "Summer Cotton", StockCategoryPrintName = "Summer Cotton", ParentID = shop.Category.ID }));
            StockCategory_D updated = LogginInformation.StockCategoryList.Single(x => x.ID == saved.ID);
            Assert.Equal("Winter Wear", updated.ParentCategoryName);
            // Winter Wear now has Summer Cotton under it, so it reports a child node.
            Assert.True(StockCategory_Service.IsTheirAnyChildNodeAvailable(shop.Category.ID));
            Assert.Contains(StockCategory_Service.PrintData(), x => x.StockCategoryName == "Summer Cotton");

            Assert.Equal(0, CheckRowisUsed_Service.UsedRowCounts(updated.TableID, updated.ID));
            Assert.True(StockCategory_Service.Delete(updated));
            Assert.DoesNotContain(LogginInformation.StockCategoryList, x => x.ID == saved.ID);
        }

        [Fact]
        public void CategoryAndGodownLists_Printed_StillShowTheParentsName()
        {
            // The list screens' Print: the report shows the parent's print name.
            Assert.Equal("Main Category", StockCategory_Service.PrintData().Single(x => x.ID == shop.Category.ID).ParentCategoryName);
            Assert.Equal("Main Godown", StockGodown_Service.PrintData().Single(x => x.ID == shop.Godown.ID).ParentGodownName);

            // The lists read afterwards, as the screens and pickers read them, keep the parent's name.
            Assert.Equal("Primary", LogginInformation.StockCategoryList.Single(x => x.ID == shop.Category.ID).ParentCategoryName);
            Assert.Equal("Primary", LogginInformation.StockGodownList.Single(x => x.ID == shop.Godown.ID).ParentGodownName);
        }

        [Fact]
        public void StockCategory_PrimaryGivenAParentStaysAtTheTop()
        {
            StockCategory_D primary = LogginInformation.StockCategoryList.Single(x => x.ID == InventoryCompanyFixture.Primary);
            // Primary is saved with Winter Wear as its parent, but reads back with ParentID 0. So
            // the top row cannot be hung under one of its own children.
            Assert.True(StockCategory_Service.Update(primary.ID, new StockCategory_D { ID = primary.ID, TableID = primary.TableID, StockCategoryName = primary.StockCategoryName, StockCategoryPrintName = primary.StockCategoryPrintName, ParentID = shop.Category.ID }));
            Assert.Equal(0, LogginInformation.StockCategoryList.Single(x => x.ID == primary.ID).ParentID);
        }

        [Fact]
        public void StockUnit_CompoundUnitSavedListedUpdatedAndDeleted()
        {
            Assert.True(StockUnit_Service.Insert(new StockUnit_D { UnitName = "Carton", UnitNamePrint = "Ctn", NumberOfDecimal = 0, ChiledID = shop.Unit.ID, ConversionValue = 10 }));
            StockUnit_D saved = LogginInformation.StockUnitList.Single(x => x.UnitName == "Carton");
            // The conversion name joins 1, the unit name, two spaces, "=", two spaces, the value
            // and the base unit name: 1 Carton = 10 Dozen = 120 Pc.
            Assert.Equal("1Carton  =  10Dozen", saved.ConversionValue_Name);
            Assert.Equal("1Dozen  =  12Pc", shop.Unit.ConversionValue_Name);
            // Dozen is now the base of Carton: Carton is not offered as Dozen's base unit.
            Assert.True(StockUnit_Service.IsTheirAnyParent(shop.Unit.ID));
            // GetAllData_Without_ItsParents leaves Carton out of Dozen's base choices, so a
            // Dozen→Carton→Dozen loop cannot be picked.
            Assert.DoesNotContain(StockUnit_Service.GetAllData_Without_ItsParents(shop.Unit.ID), x => x.ID == saved.ID);
            // One decimal more than Max_UnitDeimals is rejected. The name Pair is new, so the
            // decimal count is the only reason for the refusal.
            Assert.False(StockUnit_Service.IsDataOkforInsert(new StockUnit_D { UnitName = "Pair", UnitNamePrint = "Pair", NumberOfDecimal = StockUnit_Service.Max_UnitDeimals + 1 }));

            // After moving Carton to Pc with 100, Dozen no longer has a parent. Carton itself has
            // none, which is why the delete below is allowed.
            Assert.True(StockUnit_Service.Update(saved.ID, new StockUnit_D { ID = saved.ID, TableID = saved.TableID, UnitName = "Carton", UnitNamePrint = "Ctn", NumberOfDecimal = 0, ChiledID = InventoryCompanyFixture.Piece, ConversionValue = 100 }));
            Assert.Equal("1Carton  =  100Pc", LogginInformation.StockUnitList.Single(x => x.ID == saved.ID).ConversionValue_Name);

            Assert.Equal(0, CheckRowisUsed_Service.UsedRowCounts(saved.TableID, saved.ID));
            Assert.False(StockUnit_Service.IsTheirAnyParent(saved.ID));
            Assert.True(StockUnit_Service.Delete(saved));
            Assert.DoesNotContain(LogginInformation.StockUnitList, x => x.ID == saved.ID);
        }

        [Fact]
        public void Godown_SavedListedUpdatedPrintedAndDeleted()
        {
            Assert.True(StockGodown_Service.Insert(new StockGodown_D { StockGodownName = "Shop Floor", StockGodownPrintName = "Shop Floor", ParentID = InventoryCompanyFixture.Primary }));
            StockGodown_D saved = LogginInformation.StockGodownList.Single(x => x.StockGodownName == "Shop Floor");
            Assert.Equal("Primary", saved.ParentGodownName);
            // The godown name check ignores case even when the print name is spelled as saved.
            Assert.False(StockGodown_Service.IsDataOkforInsert(new StockGodown_D { StockGodownName = "shop floor", StockGodownPrintName = "Shop Floor", ParentID = InventoryCompanyFixture.Primary }));

            Assert.True(StockGodown_Service.Update(saved.ID, new StockGodown_D { ID = saved.ID, TableID = saved.TableID, StockGodownName = "Shop Counter", StockGodownPrintName = "Shop Counter", ParentID = shop.Godown.ID }));
            // The list resolves the new ParentID to Back Store's name.
            Assert.Equal("Back Store", LogginInformation.StockGodownList.Single(x => x.ID == saved.ID).ParentGodownName);
            Assert.Contains(StockGodown_Service.PrintData(), x => x.StockGodownName == "Shop Counter");

            // Read again after the update, so the TableID and ID passed to the checks match the
            // stored row.
            StockGodown_D updated = LogginInformation.StockGodownList.Single(x => x.ID == saved.ID);
            Assert.Equal(0, CheckRowisUsed_Service.UsedRowCounts(updated.TableID, updated.ID));
            Assert.True(StockGodown_Service.Delete(updated));
            Assert.DoesNotContain(LogginInformation.StockGodownList, x => x.ID == saved.ID);
        }

        [Fact]
        public void Godown_PrimaryGivenAParentStaysAtTheTop()
        {
            StockGodown_D primary = LogginInformation.StockGodownList.Single(x => x.ID == InventoryCompanyFixture.Primary);
            // The same rule as for categories: Primary keeps ParentID 0 whatever parent it is
            // given.
            Assert.True(StockGodown_Service.Update(primary.ID, new StockGodown_D { ID = primary.ID, TableID = primary.TableID, StockGodownName = primary.StockGodownName, StockGodownPrintName = primary.StockGodownPrintName, ParentID = shop.Godown.ID }));
            Assert.Equal(0, LogginInformation.StockGodownList.Single(x => x.ID == primary.ID).ParentID);
        }

        [Fact]
        public void GodownRack_SavedInItsGodownListedUpdatedAndDeleted()
        {
            Assert.True(StockGodownRack_Service.Insert(new StockGodownRack_D { RackName = "Shelf B", GodownID = shop.Godown.ID }));
            StockGodownRack_D saved = LogginInformation.StockGodownRackList.Single(x => x.RackName == "Shelf B");
            // The rack list joins the godown's name onto each rack.
            Assert.Equal("Back Store", saved.GodownName);
            Assert.Contains(StockGodownRack_Service.GetDataBYGodownID(shop.Godown.ID), x => x.ID == saved.ID);
            // A rack name need only be unique within its godown.
            Assert.False(StockGodownRack_Service.IsDataOkforInsert(new StockGodownRack_D { RackName = "shelf b", GodownID = shop.Godown.ID }));
            // The same name under Primary is accepted, because the check looks only inside the
            // rack's godown.
            Assert.True(StockGodownRack_Service.IsDataOkforInsert(new StockGodownRack_D { RackName = "Shelf B", GodownID = InventoryCompanyFixture.Primary }));

            // Renamed to Shelf C and moved to Primary. Back Store is then left with only Shelf A,
            // which the entry-form test expects.
            Assert.True(StockGodownRack_Service.Update(saved.ID, new StockGodownRack_D { ID = saved.ID, TableID = saved.TableID, RackName = "Shelf C", GodownID = InventoryCompanyFixture.Primary }));
            StockGodownRack_D updated = LogginInformation.StockGodownRackList.Single(x => x.ID == saved.ID);
            Assert.Equal("Primary", updated.GodownName);
            // Matching ignores case, and Shelf C is the only rack whose name contains it.
            Assert.Single(StockGodownRack_Service.SearchData("shelf c", LogginInformation.StockGodownRackList));

            Assert.Equal(0, CheckRowisUsed_Service.UsedRowCounts(updated.TableID, updated.ID));
            Assert.True(StockGodownRack_Service.Delete(updated));
            Assert.DoesNotContain(LogginInformation.StockGodownRackList, x => x.ID == saved.ID);
        }

        [Fact]
        public void GodownRackList_PrintsItsRowsThroughTheReportPreview()
        {
            // The dashboard sets the user's permissions as it opens; the racks print under the godowns'.
            foreach (UserPermissions_D permission in UserPermissions_Service.GetUserPermitionsData(LogginInformation.UserID))
            {
                // Each permission of the signed-in user is applied before the list form is built.
                LogginInformation.SetPermission(permission);
            }
            // PrintedThroughTheReportPreview returns the texts the preview shows for the form's
            // report.
            List<string> shown = AccountMastersTests.PrintedThroughTheReportPreview(new StockGodownRackList_form());
            // A rack's printed line is its name, a comma and a space, then its godown's name.
            Assert.Contains("Shelf A, Back Store", shown);
            // One entry per rack now in the list, plus two more, one of them the company-name
            // field below. The count follows whatever racks exist when this test runs.
            Assert.Equal(LogginInformation.StockGodownRackList.Count + 2, shown.Count);
            Assert.Contains("TxtCompanayName_Crystel: " + InventoryCompanyFixture.CompanyName, shown);
        }

        [Fact]
        public void ItemColour_SavedListedUpdatedAndDeleted()
        {
            Assert.True(StockItemColors_Service.Insert(new StockItemColors_D { ColorName = "Maroon" }));
            StockItemColors_D saved = LogginInformation.StockItemColorsList.Single(x => x.ColorName == "Maroon");
            Assert.False(StockItemColors_Service.IsDataOkforInsert(new StockItemColors_D { ColorName = "MAROON" }));

            Assert.True(StockItemColors_Service.Update(saved.ID, new StockItemColors_D { ID = saved.ID, TableID = saved.TableID, ColorName = "Dark Maroon" }));
            StockItemColors_D updated = LogginInformation.StockItemColorsList.Single(x => x.ID == saved.ID);
            Assert.Equal("Dark Maroon", updated.ColorName);
            Assert.Single(StockItemColors_Service.SearchData("dark", LogginInformation.StockItemColorsList));

            Assert.Equal(0, CheckRowisUsed_Service.UsedRowCounts(updated.TableID, updated.ID));
            Assert.True(StockItemColors_Service.Delete(updated));
            Assert.DoesNotContain(LogginInformation.StockItemColorsList, x => x.ID == saved.ID);
        }

        [Fact]
        public void MasterWrites_WhileAnotherConnectionHoldsTheWriteLock_PassTheErrorOn()
        {
            // A second connection holds the write lock, as a second copy of the program saving at
            // the same moment would; reads still work, so each save reaches its write and fails.
            using (var other = new SQLite.SQLiteConnection(DataAccess_Library.MainMethods.GetDatabaseFullNameAndPath()))
            {
                // BEGIN IMMEDIATE takes SQLite's write lock at once but leaves reads open, so each
                // save below gets as far as its write before failing.
                other.Execute("BEGIN IMMEDIATE");
                // ThrowsAny accepts SQLiteException or any type derived from it. The services let
                // the exception through rather than returning false.
                Assert.ThrowsAny<SQLite.SQLiteException>(() => StockGroup_Service.Insert(new StockGroup_D { StockGroupName = "Locked Group", StockGroupPrintName = "Locked Group", ParentID = InventoryCompanyFixture.Primary }));
                Assert.ThrowsAny<SQLite.SQLiteException>(() => StockItemColors_Service.Insert(new StockItemColors_D { ColorName = "Locked Colour" }));
                Assert.ThrowsAny<SQLite.SQLiteException>(() => StockCategory_Service.Update(shop.Category.ID, new StockCategory_D { ID = shop.Category.ID, TableID = shop.Category.TableID, StockCategoryName = "Locked Wear", StockCategoryPrintName = "Locked Wear", ParentID = InventoryCompanyFixture.Primary }));
                // The transaction is ended before the lists are read, so the reads below are not
                // blocked.
                other.Execute("ROLLBACK");
            }
            // The failed saves left nothing behind: no new group, no new colour, and the fixture's
            // category still has its old name, which later tests rely on.
            Assert.DoesNotContain(LogginInformation.StockGroupList, x => x.StockGroupName == "Locked Group");
            Assert.DoesNotContain(LogginInformation.StockItemColorsList, x => x.ColorName == "Locked Colour");
            Assert.Equal("Winter Wear", LogginInformation.StockCategoryList.Single(x => x.ID == shop.Category.ID).StockCategoryName);

            // An exclusive lock stops reads too, so the table check itself fails.
            using (var other = new SQLite.SQLiteConnection(DataAccess_Library.MainMethods.GetDatabaseFullNameAndPath()))
            {
                // Under BEGIN EXCLUSIVE, even reads fail. AddItem calls GetNewBarCode before
                // inserting, so it throws before the item is saved.
                other.Execute("BEGIN EXCLUSIVE");
                Assert.ThrowsAny<SQLite.SQLiteException>(() => shop.AddItem("Locked Cap", 1, 10));
                // Locked Colour can be tried again here because the first attempt wrote nothing.
                Assert.ThrowsAny<SQLite.SQLiteException>(() => StockItemColors_Service.Insert(new StockItemColors_D { ColorName = "Locked Colour" }));
                other.Execute("ROLLBACK");
            }
            // The lists read after the lock is gone hold neither the cap nor the colour.
            Assert.DoesNotContain(LogginInformation.StockItemList, x => x.ItemName == "Locked Cap");
            Assert.DoesNotContain(LogginInformation.StockItemColorsList, x => x.ColorName == "Locked Colour");
        }

        [Fact]
        public void ItemSize_SavedListedUpdatedAndDeleted()
        {
            Assert.True(StockItemSizes_Service.Insert(new StockItemSizes_D { SizeName = "Medium" }));
            StockItemSizes_D saved = LogginInformation.StockItemSizesList.Single(x => x.SizeName == "Medium");
            // The lower-case copy of Medium is refused while Medium exists.
            Assert.False(StockItemSizes_Service.IsDataOkforInsert(new StockItemSizes_D { SizeName = "medium" }));

            Assert.True(StockItemSizes_Service.Update(saved.ID, new StockItemSizes_D { ID = saved.ID, TableID = saved.TableID, SizeName = "Extra Large" }));
            StockItemSizes_D updated = LogginInformation.StockItemSizesList.Single(x => x.ID == saved.ID);
            Assert.Equal("Extra Large", updated.SizeName);
            // Only Extra Large contains "extra", whatever case is searched.
            Assert.Single(StockItemSizes_Service.SearchData("extra", LogginInformation.StockItemSizesList));

            Assert.Equal(0, CheckRowisUsed_Service.UsedRowCounts(updated.TableID, updated.ID));
            Assert.True(StockItemSizes_Service.Delete(updated));
            Assert.DoesNotContain(LogginInformation.StockItemSizesList, x => x.ID == saved.ID);
        }

        [Fact]
        public void StockItem_SavedWithItsMastersAndBarcode_ListedUpdatedAndDeleted()
        {
            // Woollen Cap is 4 at 120, so its AmountItem is 480.
            StockItem_D saved = shop.AddItem("Woollen Cap", 4, 120);
            // The list joins each master ID on the item to that master's name, in the order given
            // on the next line.
            Assert.Equal(new[] { "Hosiery", "Dozen", "Winter Wear", "Back Store", "Shelf A", "Navy Blue", "Large" },
                new[] { saved.GroupName, saved.UnitName, saved.CategoryName, saved.GodownName, saved.GodownRackName, saved.ItemColorName, saved.ItemSizeName });
            Assert.Equal(480, saved.AmountItem);
            // The picture bytes come back unchanged from the database.
            Assert.Equal(new byte[] { 0x89, 0x50, 0x4E, 0x47 }, saved.Picture);
            Assert.Equal(("B-24", "01-Apr-2024", "31-Mar-2026"), (saved.BatchNo, saved.MfgDate, saved.ExpDate));
            Assert.False(saved.IsBarcodeUserGenrated);
            // The barcode row has the ID the item was given. It records the item's user barcode,
            // StockItemCreate as the form that made it, and the item's ID as its row.
            Barcode_D barcode = BarcodeService.ReadData().Single(x => x.ID == saved.BarcodeMainNumber_ID);
            Assert.Equal(saved.UserBarcodeNumber, barcode.UserBarcodeNumber);
            Assert.Equal((int)BarcodeComeFrom.StockItemCreate, barcode.BarcodeGenrateFormsID);
            Assert.Equal(saved.ID, barcode.VoucherRowID_PrimaryKey);
            // A different case of the item's name is refused as a new item.
            Assert.False(StockItem_Service.IsDataOkforInsert(new StockItem_D { ItemName = "WOOLLEN CAP" }));

            // Opened from the list and saved with new prices and a barcode of the user's own.
            StockItem_D edit = LogginInformation.StockItemList.Single(x => x.ID == saved.ID);
            // The update passes the same BarcodeMainNumber_ID but a user barcode of its own.
            // AmountItem is 5 × 110 = 550.
            Assert.True(StockItem_Service.Update(edit.ID, new StockItem_D
            {
                ID = edit.ID, TableID = edit.TableID, ItemName = "Woollen Cap", ItemNamePrint = "Woollen Cap",
                GroupID = edit.GroupID, UnitID = edit.UnitID, CategoryID = edit.CategoryID, GodownID = edit.GodownID, GodownRackID = edit.GodownRackID,
                ItemColorID = edit.ItemColorID, ItemSizeID = edit.ItemSizeID, BarcodeMainNumber_ID = edit.BarcodeMainNumber_ID, UserBarcodeNumber = 8901234567,
                PurchaseRate = 110, SaleRate = 150, Quantity = 5, Rate = 110, AmountItem = 5 * 110m, Picture = edit.Picture,
            }));
            StockItem_D updated = LogginInformation.StockItemList.Single(x => x.ID == saved.ID);
            Assert.Equal((550m, 150m, 8901234567L), (updated.AmountItem, updated.SaleRate, updated.UserBarcodeNumber));
            // A user barcode that is not the one GetUserBarcode made reads back as user generated.
            Assert.True(updated.IsBarcodeUserGenrated);
            // The update also rewrites the barcode row, not only the item.
            Assert.Equal(8901234567, BarcodeService.ReadData().Single(x => x.ID == saved.BarcodeMainNumber_ID).UserBarcodeNumber);

            // The item is not yet in any opening row, so its count is 0.
            Assert.Equal(0, CheckRowisUsed_Service.UsedRowCounts(updated.TableID, updated.ID));
            Assert.True(StockItem_Service.Delete(updated));
            Assert.DoesNotContain(LogginInformation.StockItemList, x => x.ID == saved.ID);
            // The barcode row stays, marked deleted, so its number is free again.
            Assert.Equal(BarcodeService.DeletedUserBaecodeNumber, BarcodeService.ReadData().Single(x => x.ID == saved.BarcodeMainNumber_ID).UserBarcodeNumber);
            // The typed number 8901234567 is no longer found once the barcode row is marked
            // deleted.
            Assert.False(BarcodeService.ISExist_UserBarcodeinDatabase(8901234567));
        }

        [Fact]
        public void OpeningStock_RowsSavedWithTheirBarcodes_ListedUpdatedAndDeleted()
        {
            // Saved with quantity and rate 0, so the item carries no amount of its own and only
            // the opening rows add stock.
            StockItem_D item = shop.AddItem("Ankle Socks", 0, 0);
            // 12 at 30 gives 360, with a sale amount of 42. 5 at 41.25 gives 206.25, with a sale
            // amount of 275. The two rows take consecutive barcode IDs.
            List<OpeningStock_D> rows = InventoryCompanyFixture.OpeningRows(item, (12, 30m, 3.5m), (5, 41.25m, 55m));
            Assert.True(OpeningStock_Service.Insert(rows));

            // Sorting by barcode ID puts the rows back in the order they were built.
            List<OpeningStock_D> listed = LogginInformation.OpeningStockList.Where(x => x.ItemID == item.ID).OrderBy(x => x.BarcodeMainNumber_ID).ToList();
            Assert.Equal(2, listed.Count);
            Assert.Equal(new decimal[] { 360, 206.25m }, listed.Select(x => x.AmountPrice));
            // Each opening row reads back with the item's name, unit and group, and with the
            // godown, rack, colour and size copied from the item.
            Assert.Equal(new[] { "Ankle Socks", "Dozen", "Hosiery", "Back Store", "Shelf A", "Navy Blue", "Large" },
                new[] { listed[0].ItemName, listed[0].UnitName, listed[0].StockGroupName_Item, listed[0].GodownName, listed[0].GodownRackName, listed[0].ItemColorName, listed[0].ItemSizeName });
            // Both rows carry the item's name, so the search "ankle" finds both.
            Assert.Equal(2, OpeningStock_Service.SearchData("ankle", LogginInformation.OpeningStockList).Count);
            // For an int-based enum, GetHashCode returns its value, so this compares the stored
            // form ID with OpeningStockEnter.
            Assert.All(listed, x => Assert.Equal(BarcodeComeFrom.OpeningStockEnter.GetHashCode(), BarcodeService.ReadData().Single(b => b.ID == x.BarcodeMainNumber_ID).BarcodeGenrateFormsID));

            // The first row opened from the list and saved with a new quantity and rate.
            OpeningStock_D edit = listed[0];
            // OpeningRows takes a fresh barcode ID, but the lines below overwrite it with the
            // edited row's ID and barcodes. So the update keeps the row's own barcode row.
            OpeningStock_D changed = InventoryCompanyFixture.OpeningRows(item, (10, 32m, 3.5m))[0];
            changed.ID = edit.ID;
            changed.TableID = edit.TableID;
            changed.BarcodeMainNumber_ID = edit.BarcodeMainNumber_ID;
            changed.UserBarcodeNumber = edit.UserBarcodeNumber;
            Assert.True(OpeningStock_Service.Update(edit.ID, changed));
            OpeningStock_D updated = LogginInformation.OpeningStockList.Single(x => x.ID == edit.ID);
            // 10 × 32 = 320, worked out again when the row was built.
            Assert.Equal((10m, 32m, 320m), (updated.Quantity, updated.Rate, updated.AmountPrice));

            Assert.Equal(0, CheckRowisUsed_Service.UsedRowCounts(updated.TableID, updated.ID));
            Assert.True(OpeningStock_Service.Delete(updated));
            Assert.DoesNotContain(LogginInformation.OpeningStockList, x => x.ID == edit.ID);
            // Deleting the opening row marks its barcode row deleted, as deleting an item does.
            Assert.Equal(BarcodeService.DeletedUserBaecodeNumber, BarcodeService.ReadData().Single(x => x.ID == edit.BarcodeMainNumber_ID).UserBarcodeNumber);
        }

        [Fact]
        public void BarcodeList_ShowsEachLiveBarcodeWithTheEntryThatMadeIt()
        {
            // Sports Socks is a name no other test uses, so this item and its one opening row are
            // found with Single.
            StockItem_D item = shop.AddItem("Sports Socks", 2, 75);
            Assert.True(OpeningStock_Service.Insert(InventoryCompanyFixture.OpeningRows(item, (3, 70m, 85m))));
            OpeningStock_D opening = LogginInformation.OpeningStockList.Single(x => x.ItemID == item.ID);

            // StockBarcodeDataList_form lists the rows above the deleted marker that an entry still holds.
            List<Barcode_D> shown = BarcodeService.ReadData().Where(x => x.UserBarcodeNumber > BarcodeService.DeletedUserBaecodeNumber && x.VoucherRowID_PrimaryKey > 0).ToList();
            Barcode_D ofItem = shown.Single(x => x.UserBarcodeNumber == item.UserBarcodeNumber);
            Barcode_D ofOpening = shown.Single(x => x.UserBarcodeNumber == opening.UserBarcodeNumber);
            // The item's barcode row gives the item's ID and name, and the voucher name
            // GetVoucherName gives for StockItemCreate.
            Assert.Equal((item.ID, "Sports Socks", BarcodeService.GetVoucherName(BarcodeComeFrom.StockItemCreate)), (ofItem.VoucherRowID_PrimaryKey, ofItem.ItemName, ofItem.VoucherName_ThatGenrateBarcode));
            // The opening row's barcode shows its quantity, 3, in the item's unit, Dozen.
            Assert.Equal((opening.ID, 3m, "Dozen"), (ofOpening.VoucherRowID_PrimaryKey, ofOpening.Qunatity, ofOpening.UnitName));
            // The joined text is the item name, three spaces, "=", two spaces, the quantity, a
            // space, the unit, four spaces, and the user barcode in brackets.
            Assert.Equal("Sports Socks   =  3 Dozen    (" + opening.UserBarcodeNumber + ")", ofOpening.CmbJointNameValues);
            // Both the item's and the opening row's barcodes carry Sports Socks, so the name
            // search finds two.
            Assert.Equal(2, BarcodeService.SearchData("sports", shown).Count);
            // Searching by the number itself finds only that row.
            Assert.Single(BarcodeService.SearchData(opening.UserBarcodeNumber.ToString(), shown));
        }

        [Fact]
        public void EntryForms_ListTheUnitsGodownsAndRacksByTheirNames()
        {
            // Dozen opened for update from the unit list: its base-unit choices are shown by name.
            using (var unitForm = new NewStockUnit_Inventery_form { IsUpdateRecord = true, UpdateMainRecord = shop.Unit })
            {
                // Show raises the form's Load event, which fills its combo boxes. Before Show, the
                // lists below could be empty.
                unitForm.Show();
                // Pc appears among Dozen's base-unit choices by its name, as GetItemText returns
                // the shown text.
                Assert.Contains("Pc", ItemTexts(unitForm, "CmbStockUnit"));
                unitForm.Close();
            }

            // A new opening stock entry: the godowns, and the racks of the chosen godown, by name.
            using (var openingForm = new Add_OpeningStock_form { IsNewRecord = true })
            {
                openingForm.Show();
                Assert.Contains("Back Store", ItemTexts(openingForm, "CmbGodown"));
                ((ComboBox)Control(openingForm, "CmbGodown")).SelectedValue = shop.Godown.ID;
                // This equality needs Back Store to hold only Shelf A when it runs. The rack test
                // moves its Shelf B to Primary before deleting it.
                Assert.Equal(new[] { "Shelf A" }, ItemTexts(openingForm, "CmbGodownRack"));
                openingForm.Close();
            }
        }

        [Theory]
        [InlineData("12", "30", "35", "360.00", "420.00")]
        [InlineData("2.5", "41.25", "55", "103.12", "137.50")]
        public void OpeningStockEntry_AmountIsQuantityTimesRate_RoundedAsTheFormRoundsIt(string quantity, string rate, string saleRate, string amount, string saleAmount)
        {
            // A new entry form for each case, so the values typed in one case do not carry into
            // the next.
            using (var openingForm = new Add_OpeningStock_form { IsNewRecord = true })
            {
                openingForm.Show();
                ((ComboBox)Control(openingForm, "CmbStockItem")).SelectedValue = shop.Item.ID;
                // The amounts are read after all three texts are set, so the form must work them
                // out again as each box changes.
                Control(openingForm, "TxtQuantity").Text = quantity;
                Control(openingForm, "TxtRate").Text = rate;
                Control(openingForm, "TxtSaleRate").Text = saleRate;

                // 2.5 × 41.25 = 103.125 is shown as 103.12, the midpoint going to the even digit.
                // Whole results such as 360 still show two decimals.
                Assert.Equal(amount, Control(openingForm, "TxtAmount").Text);
                Assert.Equal(saleAmount, Control(openingForm, "TxtSaleAmountValue").Text);
                openingForm.Close();
            }
        }

        /// <summary>
        /// Find searches all nested controls, and Single throws if the name is absent or appears
        /// more than once. It is internal so other test classes can use it.
        /// </summary>
        internal static Control Control(Form form, string name) => form.Controls.Find(name, true).Single();

        private static List<string> ItemTexts(Form form, string comboName)
        {
            var combo = (ComboBox)Control(form, comboName);
            // GetItemText returns each item's displayed text, not its bound value, so the lists
            // compare names.
            return combo.Items.Cast<object>().Select(combo.GetItemText).ToList();
        }

        [Theory]
        [InlineData(AllTablesNameEnum.StockGroup)]
        [InlineData(AllTablesNameEnum.StockUnit)]
        [InlineData(AllTablesNameEnum.StockCategory)]
        [InlineData(AllTablesNameEnum.StockGodown)]
        [InlineData(AllTablesNameEnum.StockGodownRack)]
        [InlineData(AllTablesNameEnum.StockItemColors)]
        [InlineData(AllTablesNameEnum.StockItemSizes)]
        [InlineData(AllTablesNameEnum.StockItem)]
        public void RowUsedByAnItemOrOpeningStock_IsCountedAsUsed_SoItsFormRefusesTheDelete(AllTablesNameEnum table)
        {
            // Each "New..." form asks CheckRowisUsed_Service with the record's own TableID and ID,
            // shows "already used" and keeps Delete from running when the count is above 0.
            (int tableID, int id) = table switch
            {
                AllTablesNameEnum.StockGroup => (shop.Group.TableID, shop.Group.ID),
                AllTablesNameEnum.StockUnit => (shop.Unit.TableID, shop.Unit.ID),
                AllTablesNameEnum.StockCategory => (shop.Category.TableID, shop.Category.ID),
                AllTablesNameEnum.StockGodown => (shop.Godown.TableID, shop.Godown.ID),
                AllTablesNameEnum.StockGodownRack => (shop.Rack.TableID, shop.Rack.ID),
                AllTablesNameEnum.StockItemColors => (shop.Colour.TableID, shop.Colour.ID),
                AllTablesNameEnum.StockItemSizes => (shop.Size.TableID, shop.Size.ID),
                _ => (shop.Item.TableID, shop.Item.ID),
            };
            // A record's TableID equals the enum value of its table. The forms pass that TableID
            // to CheckRowisUsed_Service.
            Assert.Equal((int)table, tableID);
            // The fixture's item uses each of these masters, and its opening row uses the item, so
            // every count is above 0.
            Assert.True(CheckRowisUsed_Service.UsedRowCounts(tableID, id) > 0);
        }

        [Fact]
        public void Barcodes_NumberedFromTheNextBarcodeRow_UserBarcodeIsThatRowPlus1000()
        {
            // GetNewBarCode only reads: it returns the highest barcode row ID + 1 and writes
            // nothing.
            int next = BarcodeService.GetNewBarCode();
            Assert.Equal(BarcodeService.ReadData().Max(x => x.ID) + 1, next);
            // The user barcode made for an ID is that ID + 1000. With next at 60, the number would
            // be 1060.
            Assert.Equal(next + 1000, BarcodeService.GetUserBarcode(next));

            // Three opening stock rows entered in one go, the last with a barcode the user typed.
            List<OpeningStock_D> rows = InventoryCompanyFixture.OpeningRows(shop.Item, (1, 45m, 60m), (2, 45m, 60m), (3, 45m, 60m));
            // The third row keeps its barcode row ID next + 2 but carries a number the user typed.
            rows[2].UserBarcodeNumber = 4006381333931;
            Assert.True(OpeningStock_Service.Insert(rows));

            // The barcode rows the service writes get exactly the IDs the form gave the entries.
            List<Barcode_D> written = BarcodeService.ReadData().Where(x => x.ID >= next).OrderBy(x => x.ID).ToList();
            // The insert writes the barcode rows with exactly the IDs the rows were given, with no
            // gaps.
            Assert.Equal(new[] { next, next + 1, next + 2 }, written.Select(x => x.ID));
            Assert.Equal(new long[] { next + 1000, next + 1001, 4006381333931 }, written.Select(x => x.UserBarcodeNumber));
            // Only the row whose number differs from ID + 1000 reads back as user generated.
            Assert.Equal(new[] { false, false, true }, rows.Select(r => LogginInformation.OpeningStockList.Single(x => x.UserBarcodeNumber == r.UserBarcodeNumber).IsBarcodeUserGenrated));
            // The three new rows moved the next ID on by three.
            Assert.Equal(next + 3, BarcodeService.GetNewBarCode());
        }

        [Theory]
        [InlineData(123, false)]
        [InlineData(1234, true)]
        [InlineData(4006381333931, true)]
        [InlineData(40063813339310, false)]
        public void UserBarcode_MustHaveFourToThirteenDigits(long barcode, bool accepted)
        {
            // 123 has three digits and is refused. 1234 (four digits) and a 13-digit number pass,
            // while 14 digits are refused.
            Assert.Equal(accepted, BarcodeService.IsBarcodeDigitsLengthisOK(barcode));
        }

        [Theory]
        [InlineData(3, 12.345, 37.04)]
        [InlineData(2.5, 40, 100)]
        [InlineData(7, 0.333, 2.33)]
        public void OpeningStock_SaleAmountIsQuantityTimesSaleRate_RoundedToPaise(double quantity, double saleRate, double saleAmount)
        {
            // The inline data are doubles because decimal cannot be an attribute argument. Each
            // value here converts to decimal exactly as written.
            List<OpeningStock_D> row = InventoryCompanyFixture.OpeningRows(shop.Item, ((decimal)quantity, 45m, (decimal)saleRate));
            Assert.True(OpeningStock_Service.Insert(row));
            // 3 × 12.345 = 37.035 is stored as 37.04, and 7 × 0.333 = 2.331 as 2.33. The stored
            // SaleAmount keeps the rounding done when the row was built.
            Assert.Equal((decimal)saleAmount, LogginInformation.OpeningStockList.Single(x => x.UserBarcodeNumber == row[0].UserBarcodeNumber).SaleAmount);
        }
    }
}
