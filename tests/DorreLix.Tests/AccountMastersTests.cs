/*
 * Creates one company database, opens it as the dashboard would, and then drives that company's
 * account masters through the calls their entry and list screens make: ledger groups, ledgers,
 * states, districts, cities and narrations. AccountMastersFixture builds the company once for the
 * class and loads the shared caches. Each test's constructor selects that company's database again
 * before the test runs. Helpers build and save records the way the forms do, and the screen tests
 * open real forms and reach private controls and handlers by reflection. Those tests pump the
 * message loop with Application.DoEvents while a screen works off its own thread. All tests share
 * the one company, so the balance and count checks compare against values read at the start of the
 * test, not against fixed totals.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using BusinessLogic_Library.AllBasicsTablesData;
using BusinessLogic_Library.GarleDex;
using BusinessLogic_Library.TablesLogic;
using BusinessLogic_Library.Utility;
using BusinessLogic_Library.Utility.UI_Settings;
using DorreLix.MyFormsScreen.AddNew_ItemMaster.City;
using DorreLix.MyFormsScreen.AddNew_ItemMaster.Ledger;
using DorreLix.MyFormsScreen.AddNew_ItemMaster.Narration_for_All;
using DorreLix.MyFormsScreen.AddNew_ItemMaster.State;
using DorreLix.MyFormsScreen.Basic_Foundation_Forms;
using Xunit;

namespace DorreLix.Tests
{
    /// <summary>
    /// A company made as the new-company screen makes it, with its dashboard opened: the
    /// administrator signed in, the tables loaded into memory and the user's permissions set as
    /// the dashboard loads them. The table caches (data layer and services) are process-wide for
    /// the one company a program run opens; other test classes open other companies in this
    /// process, so the fixture starts them afresh, as a new run of the program would, and leaves
    /// them empty for the next class.
    /// </summary>
    public sealed class AccountMastersFixture : IDisposable
    {
        /// <summary>
        /// Both database selections are made under this name. The state list's print test expects
        /// this name after the company-name label in the report.
        /// </summary>
        public const string CompanyName = "Verma Account Masters";

        /// <summary>
        /// The steps run in this order. CreatedataBase makes the database. The company row is then
        /// inserted twice: once with SetDatabseName(..., true) selected and once with false
        /// selected, so both selections hold the company record. Only after that is the dashboard
        /// opened, with false selected.
        /// </summary>
        public AccountMastersFixture()
        {
            UtilityMethods_BAL.CreatedataBase(CompanyName, false);
            UtilityMethods_BAL.SetDatabseName(CompanyName, true);
            // A failed insert makes the fixture constructor throw, so no test in the class runs
            // against a company that has no record.
            Assert.True(CompanyInfo_Service.Insert(Company()));
            UtilityMethods_BAL.SetDatabseName(CompanyName, false);
            Assert.True(CompanyInfo_Service.Insert(Company()));
            OpenDashboard();
        }

        /// <summary>
        /// Only the name, the print name and a fixed books starting date are set. Every other
        /// CompanyInfo_D field keeps its default value.
        /// </summary>
        private static CompanyInfo_D Company() => new CompanyInfo_D
        {
            CompanayName = CompanyName,
            CompanayPrintName = CompanyName,
            BooksStartingDate = new DateTime(2024, 4, 1),
        };

        /// <summary>
        /// Repeats the dashboard's sign-in. It selects the company database, empties the
        /// process-wide caches, copies the administrator's ID, post, print name and password into
        /// LogginInformation, loads the basic tables, and applies each permission row for that
        /// user. The clear comes before the load, so the load starts from empty caches.
        /// </summary>
        private static void OpenDashboard()
        {
            UtilityMethods_BAL.SetDatabseName(CompanyName, false);
            CompanyCaches.Clear();
            User_D admin = User_Service.GetAdmin_fullData();
            LogginInformation.UserID = admin.ID;
            LogginInformation.UserPostID = admin.UserPostID;
            LogginInformation.UserName = admin.UserPrintName;
            LogginInformation.UserPassword = admin.UserPassword;
            LogginInformation.User_ThatOpenDashboard = admin;
            // GetAwaiter().GetResult() blocks until the async load finishes, so every list the
            // tests read is filled before the constructor returns. If the load fails, its
            // exception surfaces here unwrapped rather than as an AggregateException.
            LogginInformation.Load_Basic_Tabels_info_in_Memory().GetAwaiter().GetResult();
            // The permissions are read for LogginInformation.UserID, which is set a few lines
            // above. This loop must therefore stay after those assignments.
            foreach (UserPermissions_D permission in UserPermissions_Service.GetUserPermitionsData(LogginInformation.UserID))
            {
                LogginInformation.SetPermission(permission);
            }
        }

        /// <summary>
        /// Only the caches are emptied when the class's last test has run, so the next class that
        /// opens its own company starts from empty lists. The company's database is not removed
        /// here.
        /// </summary>
        public void Dispose() => CompanyCaches.Clear();
    }

    /// <summary>
    /// The account masters as their entry and list screens use them: each test calls the services
    /// in the order and with the values the screen gives them.
    /// </summary>
    [Collection("Company database")]
    public sealed class AccountMastersTests : IClassFixture<AccountMastersFixture>
    {
        /// <summary>
        /// Taking the fixture as a parameter makes xUnit build it, and so the company, before this
        /// class's first test. Each test then selects this company's database again, whatever was
        /// selected before it.
        /// </summary>
        public AccountMastersTests(AccountMastersFixture fixture)
        {
            // The false selection is the same one OpenDashboard uses, so the services read the
            // database whose rows fill the caches.
            UtilityMethods_BAL.SetDatabseName(AccountMastersFixture.CompanyName, false);
        }

        /// <summary>
        /// Finds a built-in group in the loaded list by its enum value. Single throws if the ID is
        /// missing or appears twice, so a default group that was not loaded fails the test at once.
        /// </summary>
        private static AcGroupforLedger_D Group(AcGroupforLedgerEnum_DefaultValues id) =>
            LogginInformation.AcGroupforLedgerList.Single(x => x.ID == (int)id);

        /// <summary>
        /// NewAcGroupforLedger_form.GetData: the account group comes from the chosen parent.
        /// </summary>
        private static AcGroupforLedger_D GroupFormData(AcGroupforLedger_D record, string typedName, AcGroupforLedger_D parent) => new AcGroupforLedger_D
        {
            ID = record.ID,
            TableID = record.TableID,
            AcGroupforLedgerName = UtilityMethods_BAL.Propercase(typedName.Trim()),
            ParentID = parent.ID,
            AcGroupID = parent.AcGroupID,
        };

        /// <summary>
        /// NewLedgerCreate_form.GetData: the typed opening amount goes to the side chosen in the
        /// Dr/Cr box; a blank print name takes the name.
        /// </summary>
        private static Ledger_D LedgerFormData(Ledger_D record, string typedName, AcGroupforLedger_D group, decimal amount, DrCrEnum side,
            int cityID = 0, string phone = "", string narration = "") => new Ledger_D
        {
            ID = record.ID,
            TableID = record.TableID,
            LedgerName = UtilityMethods_BAL.Propercase(typedName.Trim()),
            LedgerPrintName = UtilityMethods_BAL.Propercase(typedName.Trim()),
            AcGroupforLedgerID = group.ID,
            PhoneNo = phone,
            CityID = cityID,
            IsActive = true,
            Narration = narration,
            Picture = Array.Empty<byte>(),
            DebitAmount = side == DrCrEnum.Dr ? amount : 0,
            CreditAmount = side == DrCrEnum.Dr ? 0 : amount,
        };

        /// <summary>
        /// Saves a ledger the way the entry screen does, with no phone and no narration, and
        /// asserts that both the check and the insert pass. It then returns the row as the ledger
        /// list reads it, so the caller gets the ID and TableID the database assigned. Single
        /// requires the proper-cased name to be unique in that list.
        /// </summary>
        private static Ledger_D SaveLedger(string name, AcGroupforLedger_D group, decimal amount, DrCrEnum side, int cityID = 0)
        {
            // new Ledger_D() supplies the zero ID and TableID that a new record carries.
            Ledger_D data = LedgerFormData(new Ledger_D(), name, group, amount, side, cityID);
            Assert.True(Ledger_Service.IsDataOkforInsert(data));
            Assert.True(Ledger_Service.Insert(data));
            return Ledger_Service.ReadData_forLedgerList_FormUI().Single(x => x.LedgerName == data.LedgerName);
        }

        /// <summary>
        /// Inserts a state and returns the row from LogginInformation.StateList. Single throws
        /// unless the insert added exactly one row with that name to the cache, and the cached row
        /// carries the assigned ID that the record passed in does not.
        /// </summary>
        private static State_D SaveState(string name)
        {
            State_D data = new State_D { StateName = UtilityMethods_BAL.Propercase(name) };
            Assert.True(State_Service.Insert(data));
            return LogginInformation.StateList.Single(x => x.StateName == data.StateName);
        }

        /// <summary>
        /// Works like SaveState, one level down. The district is linked through state.ID, so the
        /// state must already be saved and carry its real ID.
        /// </summary>
        private static District_D SaveDistrict(string name, State_D state)
        {
            District_D data = new District_D { DistrictName = UtilityMethods_BAL.Propercase(name), StateID = state.ID };
            Assert.True(District_Service.Insert(data));
            return LogginInformation.DistrictList.Single(x => x.DistrictName == data.DistrictName);
        }

        /// <summary>
        /// Links the city through district.ID and reads it back from CityList. Together, SaveState,
        /// SaveDistrict and SaveCity build the chain of parents that the rows-in-use test counts.
        /// </summary>
        private static City_D SaveCity(string name, District_D district)
        {
            City_D data = new City_D { CityName = UtilityMethods_BAL.Propercase(name), DistrictID = district.ID };
            Assert.True(City_Service.Insert(data));
            return LogginInformation.CityList.Single(x => x.CityName == data.CityName);
        }

        /// <summary>
        /// Runs one new group through the same steps the group screen takes: check the name, check
        /// the data, insert, list, update, and then delete. Each step's result is read back from
        /// LogginInformation.AcGroupforLedgerList.
        /// </summary>
        [Fact]
        public void LedgerGroup_SavedListedUpdatedAndDeleted()
        {
            // New group: the parents offered are the groups with an ID above 0.
            AcGroupforLedger_D debtors = Group(AcGroupforLedgerEnum_DefaultValues.Sundry_Debtors);
            // The typed name is trimmed before Propercase, so " retail buyers " is saved as
            // "Retail Buyers", which is the name looked up below. The account group is copied from
            // Sundry Debtors, the chosen parent.
            AcGroupforLedger_D newGroup = GroupFormData(new AcGroupforLedger_D(), " retail buyers ", debtors);
            // null is passed as the record, as the screen does for a new entry. False means no
            // existing group already has the name.
            Assert.False(AcGroupforLedger_Service.CheckName_isExist(newGroup.AcGroupforLedgerName, null));
            Assert.True(AcGroupforLedger_Service.IsDataOkforInsert(newGroup));
            Assert.True(AcGroupforLedger_Service.Insert(newGroup));

            // The list shows it under its parent.
            AcGroupforLedger_D saved = LogginInformation.AcGroupforLedgerList.Single(x => x.AcGroupforLedgerName == "Retail Buyers");
            // IDs up to AcGroupforLedger_EndValue belong to the built-in groups, so a group the
            // user adds must get a higher ID. The new-company test shows that the services refuse
            // to delete or update the rows at or below that value.
            Assert.True(saved.ID > TabelsDefaultValues.AcGroupforLedger_EndValue);
            Assert.Equal("Sundry Debtors", saved.ParentGroupName);
            Assert.Equal(debtors.AcGroupID, saved.AcGroupID);
            // The search text is lowercase but Single must find exactly one row. That holds only
            // if the search ignores letter case and no other group's name contains "retail".
            Assert.Single(AcGroupforLedger_Service.SearchData("retail", LogginInformation.AcGroupforLedgerList));

            // Opened for update: no child groups and no ledgers, so Delete is offered.
            List<AcGroupforLedger_D> others = LogginInformation.AcGroupforLedgerList.Where(x => x.ID != saved.ID).ToList();
            // others already leaves out this group. Getting the same count back means
            // AllData_Without_ItsChild found no descendant of this group to remove.
            Assert.Equal(others.Count, AcGroupforLedger_Service.AllData_Without_ItsChild(saved.ID, others).Count);
            // UsedRowCounts takes the row's table ID and row ID. Zero here is the condition under
            // which the update screen offers Delete.
            Assert.Equal(0, CheckRowisUsed_Service.UsedRowCounts(saved.TableID, saved.ID));

            // Renamed and moved under Customer.
            AcGroupforLedger_D customer = Group(AcGroupforLedgerEnum_DefaultValues.Customer);
            // Passing saved as the record keeps its ID and TableID while the name and parent
            // change. The account group now comes from Customer.
            AcGroupforLedger_D changed = GroupFormData(saved, "retail customers", customer);
            // saved is passed as the record being edited, as the update screen does.
            Assert.False(AcGroupforLedger_Service.CheckName_isExist(changed.AcGroupforLedgerName, saved));
            Assert.True(AcGroupforLedger_Service.IsDataOkforUpdate(saved.ID, changed));
            Assert.True(AcGroupforLedger_Service.ISUpdatePermition(changed));
            // Update is given the old ID and the new data. The lookup by ID right after it already
            // sees the new name and parent, so the update also refreshes the cached list.
            Assert.True(AcGroupforLedger_Service.Update(saved.ID, changed));
            AcGroupforLedger_D updated = LogginInformation.AcGroupforLedgerList.Single(x => x.ID == saved.ID);
            Assert.Equal("Retail Customers", updated.AcGroupforLedgerName);
            // ParentGroupName is filled from the parent's ID, so moving the group changes what the
            // list shows without setting any name field.
            Assert.Equal("Customer", updated.ParentGroupName);

            // Deleted from the reopened form.
            Assert.True(AcGroupforLedger_Service.ISDeletePermition(updated));
            // The screen checks in this order before deleting: permission, data check, used-row
            // count, then child groups. Each check must pass for Delete to go ahead.
            Assert.True(AcGroupforLedger_Service.IsDataOkforDelete(updated));
            Assert.Equal(0, CheckRowisUsed_Service.UsedRowCounts(updated.TableID, updated.ID));
            Assert.False(AcGroupforLedger_Service.IsTheirAnyChildNodeAvailable(updated.ID));
            Assert.True(AcGroupforLedger_Service.Delete(updated));
            // Delete also removes the row from the in-memory list, not only from the database.
            Assert.DoesNotContain(LogginInformation.AcGroupforLedgerList, x => x.ID == saved.ID);
        }

        /// <summary>
        /// Runs a ledger with an opening balance through insert, list, update and delete, and
        /// follows the balance difference and the ledger count at each step.
        /// </summary>
        [Fact]
        public void Ledger_WithOpeningBalance_SavedListedUpdatedAndDeleted()
        {
            // Home Town is the single default city of a new company, as the new-company test
            // checks.
            City_D town = LogginInformation.CityList.Single(x => x.CityName == "Home Town");
            // The balance difference is checked only as a change from this value. Call it D. A
            // 2500 Dr opening raises it to D + 2500, and the later 1000 Cr lowers it to D - 1000,
            // so it moves as debits minus credits.
            decimal differenceBefore = Ledger_Service.GetBalanceDifference();
            // The count is also compared as a change, because other tests in the class add ledgers
            // of their own.
            int countBefore = Ledger_Service.GetTotalLedgersCount();

            // The Dr side puts 2500 in DebitAmount and 0 in CreditAmount. The phone number and the
            // note are set so that the list's address can include them.
            Ledger_D newLedger = LedgerFormData(new Ledger_D(), "gupta stores", Group(AcGroupforLedgerEnum_DefaultValues.Sundry_Debtors),
                2500, DrCrEnum.Dr, town.ID, "9811000000", "Weekly credit");
            Assert.False(Ledger_Service.CheckName_isExist(newLedger.LedgerName, null));
            Assert.True(Ledger_Service.IsDataOkforInsert(newLedger));
            Assert.True(Ledger_Service.Insert(newLedger));

            // The ledger list shows its group, address and opening amount.
            Ledger_D saved = Ledger_Service.ReadData_forLedgerList_FormUI().Single(x => x.LedgerName == "Gupta Stores");
            Assert.Equal("Sundry Debtors", saved.AcGroupforLedgerName);
            // The list builds Address from the city, district, state, phone and narration, in this
            // order and with these labels. Any change to that format breaks this assertion.
            Assert.Equal("City: Home Town, Dist: " + town.DistrictName + ", State: " + town.StateName + ", Phone: 9811000000, Note: Weekly credit", saved.Address);
            Assert.Equal(2500, saved.DebitAmount);
            Assert.Equal(countBefore + 1, Ledger_Service.GetTotalLedgersCount());
            // Trace: one new ledger with 2500 Dr takes the difference from D to D + 2500.
            Assert.Equal(differenceBefore + 2500, Ledger_Service.GetBalanceDifference());

            // Opened for update: unused, so Delete is offered; renamed with 1,000 Cr.
            Assert.True(saved.ID > TabelsDefaultValues.Ledger_EndValue);
            // The ledger is unused and is not a built-in ledger, so the update screen offers
            // Delete for it.
            Assert.Equal(0, CheckRowisUsed_Service.UsedRowCounts(saved.TableID, saved.ID));
            Assert.True(Ledger_Service.ISUpdatePermition(saved));
            // Choosing Cr with 1000 sets DebitAmount to 0 and CreditAmount to 1000. The update
            // therefore replaces the 2500 debit rather than adding to it.
            Ledger_D changed = LedgerFormData(saved, "gupta general stores", Group(AcGroupforLedgerEnum_DefaultValues.Sundry_Debtors), 1000, DrCrEnum.Cr, town.ID);
            Assert.False(Ledger_Service.CheckName_isExist(changed.LedgerName, saved));
            Assert.True(Ledger_Service.IsDataOkforUpdate(saved.ID, changed));
            Assert.True(Ledger_Service.Update(saved.ID, changed));
            // The full detail is read by ID, so both amounts are checked as they were stored, not
            // as the form sent them.
            Ledger_D updated = Ledger_Service.GetLedgerFullDetail(saved.ID);
            Assert.Equal("Gupta General Stores", updated.LedgerName);
            Assert.Equal(0, updated.DebitAmount);
            Assert.Equal(1000, updated.CreditAmount);
            // Trace: from D + 2500, removing the 2500 debit gives D, and adding the 1000 credit
            // gives D - 1000.
            Assert.Equal(differenceBefore - 1000, Ledger_Service.GetBalanceDifference());

            Assert.True(Ledger_Service.ISDeletePermition(updated));
            Assert.True(Ledger_Service.IsDataOkforDelete(updated));
            // Deleting through the service takes the ledger's 1000 credit out of the balance
            // difference as well.
            Assert.True(Ledger_Service.Delete(updated));
            Assert.DoesNotContain(LogginInformation.LedgerList, x => x.ID == saved.ID);
            // With the ledger gone, the difference returns to exactly the value read at the start
            // of the test.
            Assert.Equal(differenceBefore, Ledger_Service.GetBalanceDifference());
        }

        /// <summary>
        /// On the opening amounts list the user types the new amount into a ledger's Debit cell,
        /// which the totals row follows, and clicks that row's Update button, then answers Yes to
        /// the confirmation. A ledger the company starts with takes the amount too, though its
        /// name stays fixed.
        /// </summary>
        [Fact]
        public void OpeningAmountsList_UpdateButtonSavesTheEditedRow()
        {
            // Bank Ac is one of the four built-in ledgers, so its ID is at or below
            // Ledger_EndValue. The row is read from the same service call the opening amounts
            // screen uses.
            Ledger_D bank = Ledger_Service.ReadData_forEditOpeningAmount_FormUI().Single(x => x.LedgerName == "Bank Ac");
            Assert.True(bank.ID <= TabelsDefaultValues.Ledger_EndValue);
            // Takes the bank's own amounts out of the current difference. If the difference is E
            // and the bank has d Dr and c Cr, this gives E - d + c. After the bank is set to 7500
            // Dr and 0 Cr, the expected difference is that value plus 7500.
            decimal differenceBefore = Ledger_Service.GetBalanceDifference() - bank.DebitAmount + bank.CreditAmount;

            // The form is disposed at the end of the using block, after the wait for the save has
            // finished.
            using (var form = new LedgersOpeningAmountsUpdate_form())
            {
                // Show followed by DoEvents lets the form's load run and fill both grids before
                // they are read.
                form.Show();
                Application.DoEvents();
                // The grid is a private field, so it is reached by reflection. The name
                // DTView_List must match the form's field name exactly.
                var grid = (DataGridView)typeof(LedgersOpeningAmountsUpdate_form).GetField("DTView_List", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(form);
                DataGridViewRow row = grid.Rows.Cast<DataGridViewRow>().Single(x => (string)x.Cells["ClmLedgerName"].Value == "Bank Ac");
                var totals = (DataGridView)typeof(LedgersOpeningAmountsUpdate_form).GetField("DtView_Total", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(form);
                // The totals grid has one row whose cells line up with the list's columns, so the
                // list's column index finds the debit total. The total is held as text and parsed
                // here.
                decimal debitTotalBefore = decimal.Parse((string)totals.Rows[0].Cells[grid.Columns["ClmDebitAmount"].Index].Value);
                // Making the cell current, beginning the edit, typing into the editing control and
                // ending the edit goes through the grid's editing path, so the form's cell-edit
                // handlers run as they would for typing.
                grid.CurrentCell = row.Cells["ClmDebitAmount"];
                grid.BeginEdit(true);
                grid.EditingControl.Text = "7500";
                grid.EndEdit();
                // The edited cell holds text, so it is parsed before it is compared with 7500.
                Assert.Equal(7500, decimal.Parse((string)row.Cells["ClmDebitAmount"].Value));
                // Trace: if the debit total was T, only this row changed, so the total becomes T -
                // bank.DebitAmount + 7500.
                Assert.Equal(debitTotalBefore - bank.DebitAmount + 7500, decimal.Parse((string)totals.Rows[0].Cells[grid.Columns["ClmDebitAmount"].Index].Value));
                // The click is raised below with EventArgs.Empty, which carries no location, so
                // the current cell is what marks this row's Update button as the one clicked.
                grid.CurrentCell = row.Cells["ClmBtnEdit"];

                // The answerer's scope covers both the click and the wait that follows it.
                using (new DialogAnswerer())
                {
                    // The private click handler is invoked with the grid as the sender, the same
                    // way the grid would raise it.
                    typeof(LedgersOpeningAmountsUpdate_form).GetMethod("DTView_List_Click", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(form, new object[] { grid, EventArgs.Empty });
                    // The screen saves off its own thread; the row is awaited in the database itself,
                    // as the screen puts the new amount on the in-memory ledger before saving it.
                    Stopwatch waited = Stopwatch.StartNew();
                    // The loop ends when the stored Debit reads 7500, or after 5000 ms. On a
                    // timeout it falls through and the assertions below report the failure.
                    // DoEvents keeps the form's queued work running during the wait.
                    while (DataCreation_Library.GetSet_DataBaseValues.Ledgers().Single(x => x.ID == bank.ID).Debit != 7500 && waited.ElapsedMilliseconds < 5000)
                    {
                        Application.DoEvents();
                    }
                    // One more pass of the message loop lets anything the save queued as it
                    // finished run before the answerer and the form are disposed.
                    Application.DoEvents();
                }
            }
            // Reads the ledger again after the form has closed, so the values come from the store
            // through the service.
            Ledger_D stored = Ledger_Service.GetLedgerFullDetail(bank.ID);
            Assert.Equal(7500, stored.DebitAmount);
            Assert.Equal(0, stored.CreditAmount);
            // The name and the group are unchanged, which shows that only the opening amount was
            // written for the built-in ledger.
            Assert.Equal("Bank Ac", stored.LedgerName);
            Assert.Equal((int)AcGroupforLedgerEnum_DefaultValues.Bank_Accounts, stored.AcGroupforLedgerID);
            // This is the expected value worked out from differenceBefore above: the bank now
            // contributes 7500 Dr.
            Assert.Equal(differenceBefore + 7500, Ledger_Service.GetBalanceDifference());
        }

        /// <summary>
        /// A search on the opening amounts list that matches no ledger leaves the list empty, and
        /// the totals row then counts no ledgers and sums to zero.
        /// </summary>
        [Fact]
        public void OpeningAmountsList_SearchWithNoMatchShowsZeroTotals()
        {
            // The answerer's scope covers the whole form, so any message the empty search shows is
            // answered.
            using (var form = new LedgersOpeningAmountsUpdate_form())
            using (new DialogAnswerer())
            {
                // Showing the form and pumping messages once runs its load before the grids are
                // read.
                form.Show();
                Application.DoEvents();
                var grid = (DataGridView)typeof(LedgersOpeningAmountsUpdate_form).GetField("DTView_List", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(form);
                var totals = (DataGridView)typeof(LedgersOpeningAmountsUpdate_form).GetField("DtView_Total", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(form);
                ((TextBox)form.Controls.Find("TxtSearch", true).Single()).Text = "no such ledger";
                // SearchData is called directly after the text is set, so the result does not
                // depend on whether the text box's change event also starts a search.
                typeof(LedgersOpeningAmountsUpdate_form).GetMethod("SearchData", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(form, null);
                Application.DoEvents();

                // RowCount of 0 means the grid shows no rows at all for a text that matches
                // nothing.
                Assert.Equal(0, grid.RowCount);
                // Even with no rows, the totals row keeps its count label, in this exact text, in
                // the name column.
                Assert.Equal("Total Ledgers : 0", totals.Rows[0].Cells[grid.Columns["ClmLedgerName"].Index].Value);
                // The zero total is shown with two decimals. That is the text format the totals
                // row uses.
                Assert.Equal("0.00", totals.Rows[0].Cells[grid.Columns["ClmDebitAmount"].Index].Value);
            }
        }

        /// <summary>
        /// A ledger in the stock account group is listed on the stock screen and in the full ledger
        /// list, but not in the ledger detail list.
        /// </summary>
        [Fact]
        public void StockLedgers_AreListedApartFromTheOtherLedgers()
        {
            // A zero opening amount on the Dr side is enough here, because only the ledger's group
            // matters to these lists.
            Ledger_D stock = SaveLedger("godown stock", Group(AcGroupforLedgerEnum_DefaultValues.StocK), 0, DrCrEnum.Dr);

            Assert.Contains(Ledger_Service.ReadData_forShowOnlyStockLedgers_FormUI(), x => x.ID == stock.ID);
            // Every row the stock list returns must have the StocK account group, not only the
            // ledger added here.
            Assert.All(Ledger_Service.ReadData_forShowOnlyStockLedgers_FormUI(), x => Assert.Equal((int)AcGroupEnumValues.StocK, x.AcGroupID));
            // The detail list leaves the stock ledger out, while the full list below still
            // contains it.
            Assert.DoesNotContain(Ledger_Service.ReadData_ShowOnlyLedgersforLedgerDetail_FormUI(), x => x.ID == stock.ID);
            Assert.Contains(Ledger_Service.ReadData_forLedgerList_FormUI(), x => x.ID == stock.ID);
        }

        /// <summary>
        /// Runs the state master through name check, insert, search, update and delete using
        /// State_Service only.
        /// </summary>
        [Fact]
        public void State_SavedListedUpdatedAndDeleted()
        {
            // The entry screen goes through State_Service, which checks and caches the rows.
            Assert.False(State_Service.CheckName_isExist("Vidarbha", null));
            // The zero ID and TableID are what a new record carries when the entry screen builds
            // it.
            State_D newState = new State_D { ID = 0, TableID = 0, StateName = UtilityMethods_BAL.Propercase("vidarbha") };
            Assert.True(State_Service.IsDataOkforInsert(newState));
            Assert.True(State_Service.Insert(newState));

            State_D saved = LogginInformation.StateList.Single(x => x.StateName == "Vidarbha");
            // A state the user adds gets an ID above State_EndValue, which keeps it apart from the
            // built-in states.
            Assert.True(saved.ID > TabelsDefaultValues.State_EndValue);
            // Here SearchData takes only the text, unlike the group search, which is also given
            // the list. Single requires the lowercase "vidar" to match just this state.
            Assert.Single(State_Service.SearchData("vidar"));
            Assert.Equal(0, CheckRowisUsed_Service.UsedRowCounts(saved.TableID, saved.ID));

            // The new name is set already proper-cased, so no Propercase call is needed here.
            State_D changed = new State_D { ID = saved.ID, TableID = saved.TableID, StateName = "Vidarbha Region" };
            Assert.False(State_Service.CheckName_isExist(changed.StateName, saved));
            Assert.True(State_Service.IsDataOkforUpdate(saved.ID, changed));
            Assert.True(State_Service.ISUpdatePermition(changed));
            // The update goes through State_Service, which also refreshes StateList; the lookup by
            // ID below relies on that.
            Assert.True(State_Service.Update(saved.ID, changed));
            State_D updated = LogginInformation.StateList.Single(x => x.ID == saved.ID);
            Assert.Equal("Vidarbha Region", updated.StateName);

            // The state has no districts, so the delete checks pass before Delete is called.
            Assert.True(State_Service.ISDeletePermition(updated));
            Assert.True(State_Service.IsDataOkforDelete(updated));
            Assert.True(State_Service.Delete(updated));
            Assert.DoesNotContain(LogginInformation.StateList, x => x.ID == saved.ID);
        }

        /// <summary>
        /// Prints the state list through the report preview and checks the rows and the header
        /// lines it shows.
        /// </summary>
        [Fact]
        public void StateList_PrintsItsRowsThroughTheReportPreview()
        {
            // A new form is passed because PrintedThroughTheReportPreview disposes it.
            List<string> shown = PrintedThroughTheReportPreview(new StateList_form());
            Assert.Contains("Uttar Pradesh", shown);
            // One line per state plus two lines from the report's text objects. One of those two
            // lines is the company name header checked below.
            Assert.Equal(LogginInformation.StateList.Count + 2, shown.Count);
            Assert.Contains("TxtCompanayName_Crystel: " + AccountMastersFixture.CompanyName, shown);
        }

        [Fact]
        public void CityList_PrintsItsRowsThroughTheReportPreview()
        {
            // The district and state names are taken from the cached city, so the expected row
            // does not hard-code them.
            City_D town = LogginInformation.CityList.Single(x => x.CityName == "Home Town");
            List<string> shown = PrintedThroughTheReportPreview(new CityList_form());
            // A city row reads as the cells after Sr joined with ", ": city, district, then state.
            Assert.Contains("Home Town, " + town.DistrictName + ", " + town.StateName, shown);
            // As with the states, two lines come from the text objects in addition to the one row
            // per city.
            Assert.Equal(LogginInformation.CityList.Count + 2, shown.Count);
        }

        /// <summary>
        /// Opens the list, presses its Print (or calls the given print method with the given
        /// arguments) and returns what the report preview shows: each row after its Sr, then the
        /// lines of the report's text objects.
        /// </summary>
        internal static List<string> PrintedThroughTheReportPreview(Form list, string print = "BtnPrint_Click", params object[] arguments)
        {
            // The reporting-software check looks for this Windows path: under Mono one file name in
            // the working folder, where start.sh puts the Crystal stand-in.
            string workingFolder = Environment.CurrentDirectory;
            // A new folder with a GUID in its name is used for each call, so calls never see one
            // another's file. The finally block restores the previous working folder even if the
            // print throws.
            Environment.CurrentDirectory = Directory.CreateDirectory(Path.Combine(Path.GetTempPath(), "dorrelix-print-" + Guid.NewGuid().ToString("N"))).FullName;
            // The file is written empty. WriteAllText creates it or overwrites it, so the call
            // does not fail if the file already exists.
            File.WriteAllText(@"C:\Program Files (x86)\SAP BusinessObjects\Crystal Reports for .NET Framework 4.0\Common\SAP BusinessObjects Enterprise XI 4.0\win64_x64\dotnet\CrystalDecisions.Data.AdoDotNetInterop.dll", "");
            // shown stays null unless a timer tick finds the preview. Callers then fail on the
            // null list.
            List<string> shown = null;
            try
            {
                // list is disposed when this block ends, so callers hand in a form they do not use
                // again.
                using (list)
                using (var timer = new Timer { Interval = 100 })
                {
                    // The list is shown and its load is pumped before the print handler runs, so
                    // the handler reads a filled list.
                    list.Show();
                    Application.DoEvents();
                    // The preview is modal: read what it shows, then close it.
                    timer.Tick += (sender, e) =>
                    {
                        // This is a Windows Forms timer, so it ticks on the UI thread inside the
                        // modal preview's own message loop. Until the preview appears in
                        // OpenForms, a tick simply returns and waits for the next one.
                        ReportPrintPreview_form preview = Application.OpenForms.OfType<ReportPrintPreview_form>().FirstOrDefault();
                        if (preview == null)
                        {
                            return;
                        }
                        // The timer is stopped before the preview is read, so a later tick cannot
                        // run against a preview that is closing.
                        timer.Stop();
                        // Single requires the viewer to hold exactly one grid and throws
                        // otherwise.
                        var rows = preview.crystalReportViewer1.Controls.OfType<DataGridView>().Single();
                        // Skip(1) drops the first cell, the Sr column. For example, a city row
                        // becomes "Home Town, district, state".
                        shown = rows.Rows.Cast<DataGridViewRow>().Select(x => string.Join(", ", x.Cells.Cast<DataGridViewCell>().Skip(1).Select(c => c.Value))).ToList();
                        // The text-box lines are added after the rows. These are the two extra
                        // lines the list tests count in addition to their rows.
                        shown.AddRange(preview.crystalReportViewer1.Controls.OfType<TextBox>().SelectMany(x => x.Lines));
                        // Closing the preview ends its modal loop, which lets the print call below
                        // return.
                        preview.Close();
                    };
                    // The timer has to start before the print handler is invoked, because that
                    // call does not return while the modal preview is open.
                    timer.Start();
                    // With no extra arguments, the handler gets (null, EventArgs.Empty), as a
                    // Print button click gives it. Other callers name their own print method and
                    // pass its arguments.
                    list.GetType().GetMethod(print, BindingFlags.Instance | BindingFlags.NonPublic).Invoke(list, arguments.Length > 0 ? arguments : new object[] { null, EventArgs.Empty });
                }
            }
            finally
            {
                // Restores the working folder saved above. The temp folder and its file are left
                // where they are.
                Environment.CurrentDirectory = workingFolder;
            }
            // Reached only after the form and the timer have been disposed, so shown is final
            // here.
            return shown;
        }

        /// <summary>
        /// Runs a district through its life cycle and moves it to another state on update.
        /// </summary>
        [Fact]
        public void District_SavedListedUpdatedAndDeleted()
        {
            // Both parent states are built-in rows looked up by name. Single throws if either is
            // missing.
            State_D rajasthan = LogginInformation.StateList.Single(x => x.StateName == "Rajasthan");
            State_D gujarat = LogginInformation.StateList.Single(x => x.StateName == "Gujarat");
            Assert.False(District_Service.CheckName_isExist("Shekhawati", null));
            // The district is linked to its state only through StateID.
            District_D newDistrict = new District_D { ID = 0, TableID = 0, DistrictName = UtilityMethods_BAL.Propercase("shekhawati"), StateID = rajasthan.ID };
            Assert.True(District_Service.IsDataOkforInsert(newDistrict));
            Assert.True(District_Service.Insert(newDistrict));

            // The list shows it with its state; it is found by its state's name as well.
            District_D saved = LogginInformation.DistrictList.Single(x => x.DistrictName == "Shekhawati");
            // StateName is filled from StateID in the list, since the insert set only the ID.
            Assert.Equal("Rajasthan", saved.StateName);
            Assert.Contains(District_Service.SearchData("shekha"), x => x.ID == saved.ID);
            // This is the filter the city screen applies when a state is chosen, and the new
            // district is included in it.
            Assert.Contains(LogginInformation.DistrictList.Where(x => x.StateID == rajasthan.ID), x => x.ID == saved.ID);
            Assert.True(saved.ID > TabelsDefaultValues.District_EndValue);
            Assert.Equal(0, CheckRowisUsed_Service.UsedRowCounts(saved.TableID, saved.ID));

            // Changing StateID moves the district to Gujarat, and the renamed row must then show
            // Gujarat's name.
            District_D changed = new District_D { ID = saved.ID, TableID = saved.TableID, DistrictName = "Kutch Border", StateID = gujarat.ID };
            Assert.False(District_Service.CheckName_isExist(changed.DistrictName, saved));
            Assert.True(District_Service.IsDataOkforUpdate(saved.ID, changed));
            Assert.True(District_Service.ISUpdatePermition(changed));
            // After Update, the cached district is expected to carry both the new name and the new
            // state's name.
            Assert.True(District_Service.Update(saved.ID, changed));
            District_D updated = LogginInformation.DistrictList.Single(x => x.ID == saved.ID);
            Assert.Equal("Kutch Border", updated.DistrictName);
            Assert.Equal("Gujarat", updated.StateName);

            Assert.True(District_Service.ISDeletePermition(updated));
            Assert.True(District_Service.IsDataOkforDelete(updated));
            // The district has no cities, so its delete passes all the checks before it.
            Assert.True(District_Service.Delete(updated));
            Assert.DoesNotContain(LogginInformation.DistrictList, x => x.ID == saved.ID);
        }

        /// <summary>
        /// Runs a city through its life cycle, with its district chosen within a state as the entry
        /// screen does.
        /// </summary>
        [Fact]
        public void City_SavedListedUpdatedAndDeleted()
        {
            // The district box lists the chosen state's districts.
            State_D rajasthan = LogginInformation.StateList.Single(x => x.StateName == "Rajasthan");
            // The districts are filtered by the chosen state first, and then Ajmer is picked by
            // name. Ajmer must exist as a default district of Rajasthan.
            District_D ajmer = LogginInformation.DistrictList.Where(x => x.StateID == rajasthan.ID).Single(x => x.DistrictName == "Ajmer");
            Assert.False(City_Service.CheckName_isExist("Kishangarh", null));
            // The city stores only DistrictID. Its state is reached through that district.
            City_D newCity = new City_D { ID = 0, TableID = 0, CityName = UtilityMethods_BAL.Propercase("kishangarh"), DistrictID = ajmer.ID };
            Assert.True(City_Service.IsDataOkforInsert(newCity));
            Assert.True(City_Service.Insert(newCity));

            City_D saved = LogginInformation.CityList.Single(x => x.CityName == "Kishangarh");
            Assert.Equal("Ajmer", saved.DistrictName);
            // StateID and StateName are filled through the district, because the city record
            // itself carries only DistrictID.
            Assert.Equal(rajasthan.ID, saved.StateID);
            Assert.Equal("Rajasthan", saved.StateName);
            // The search also ignores letter case for cities: "kishan" finds Kishangarh.
            Assert.Contains(City_Service.SearchData("kishan"), x => x.ID == saved.ID);
            Assert.True(saved.ID > TabelsDefaultValues.City_EndValue);
            Assert.Equal(0, CheckRowisUsed_Service.UsedRowCounts(saved.TableID, saved.ID));

            City_D changed = new City_D { ID = saved.ID, TableID = saved.TableID, CityName = "Kishangarh Bas", DistrictID = ajmer.ID };
            // Here ISUpdatePermition is given the saved row, while the other masters pass the
            // changed data.
            Assert.True(City_Service.ISUpdatePermition(saved));
            Assert.False(City_Service.CheckName_isExist(changed.CityName, saved));
            Assert.True(City_Service.IsDataOkforUpdate(saved.ID, changed));
            Assert.True(City_Service.Update(saved.ID, changed));
            // The name is read back by ID right after Update, so the cached CityList must already
            // hold the new name.
            Assert.Equal("Kishangarh Bas", LogginInformation.CityList.Single(x => x.ID == saved.ID).CityName);

            City_D updated = LogginInformation.CityList.Single(x => x.ID == saved.ID);
            Assert.True(City_Service.ISDeletePermition(updated));
            Assert.True(City_Service.IsDataOkforDelete(updated));
            // The city is used by no ledger, so its delete passes.
            Assert.True(City_Service.Delete(updated));
            Assert.DoesNotContain(LogginInformation.CityList, x => x.ID == saved.ID);
        }

        /// <summary>
        /// Runs a narration through insert, listing, a move to another voucher, and delete.
        /// </summary>
        [Fact]
        public void Narration_SavedListedUpdatedAndDeleted()
        {
            // Each voucher entry is picked from the voucher list by its table enum value. Single
            // throws if the voucher is missing or appears twice.
            VoucherDataList_forNarrations_D payment = NarrationforAll_Service.GetVoucherListData().Single(x => x.VoucherID == (int)AllTablesNameEnum.PaymentVoucherMain);
            VoucherDataList_forNarrations_D receipt = NarrationforAll_Service.GetVoucherListData().Single(x => x.VoucherID == (int)AllTablesNameEnum.ReceiptVoucherMain);
            // The narration keeps the letters as typed. Unlike the other masters, no Propercase
            // call is made here.
            NarrationsforAll_D newNarration = new NarrationsforAll_D { ID = 0, TableID = 0, Narration = "SHOP RENT PAID IN CASH", VoucherID = payment.VoucherID };
            Assert.True(NarrationforAll_Service.IsDataOkforInsert(newNarration));
            Assert.True(NarrationforAll_Service.Insert(newNarration));

            // Listed with its voucher's name, and offered on that voucher's screen.
            NarrationsforAll_D saved = NarrationforAll_Service.ReadData().Single(x => x.Narration == "SHOP RENT PAID IN CASH");
            Assert.Equal(payment.VoucherName, saved.VoucherName);
            // The narration appears in the filtered list for the voucher it was saved with.
            Assert.Contains(saved, NarrationforAll_Service.FilterNarrationsListByVoucherID(payment.VoucherID));
            Assert.Contains("SHOP RENT PAID IN CASH", NarrationforAll_Service.GetNarrationsList(payment.VoucherID));

            // Edit picks the row by its key, then saves it for the receipt voucher.
            NarrationsforAll_D edit = NarrationforAll_Service.GetDatabyPrimaryKey(saved.ID);
            // The row is re-read by its primary key before the permission check, which is how the
            // edit screen picks it.
            Assert.True(NarrationforAll_Service.ISUpdatePermition(edit));
            // Changing VoucherID moves the narration from the payment voucher to the receipt
            // voucher.
            NarrationsforAll_D changed = new NarrationsforAll_D { ID = edit.ID, TableID = edit.TableID, Narration = "RENT RECEIVED IN CASH", VoucherID = receipt.VoucherID };
            Assert.True(NarrationforAll_Service.IsDataOkforUpdate(edit.ID, changed));
            Assert.True(NarrationforAll_Service.Update(edit.ID, changed));
            // Comparing with a one-item array requires the receipt voucher to have no other
            // narration when this line runs.
            Assert.Equal(new[] { "RENT RECEIVED IN CASH" }, NarrationforAll_Service.GetNarrationsList(receipt.VoucherID));
            Assert.DoesNotContain("SHOP RENT PAID IN CASH", NarrationforAll_Service.GetNarrationsList(payment.VoucherID));

            // The row is read again by key, so VoucherName reflects the receipt voucher after the
            // update.
            NarrationsforAll_D row = NarrationforAll_Service.GetDatabyPrimaryKey(saved.ID);
            Assert.Equal(receipt.VoucherName, row.VoucherName);
            Assert.True(NarrationforAll_Service.ISDeletePermition(row));
            Assert.True(NarrationforAll_Service.IsDataOkforDelete(row));
            // After Delete, ReadData no longer returns a row with this ID.
            Assert.True(NarrationforAll_Service.Delete(row));
            Assert.DoesNotContain(NarrationforAll_Service.ReadData(), x => x.ID == saved.ID);
        }

        /// <summary>
        /// Clicks the narrations screen's Save. The screen saves off its own thread and enables
        /// Save again once it is reset, so this waits for that.
        /// </summary>
        private static void SaveOnNarrationsScreen(NarrationforAllVouchers_form form)
        {
            // Find with true searches nested containers too. Single requires exactly one control
            // named BtnSave.
            var save = (Button)form.Controls.Find("BtnSave", true).Single();
            // The private handler is invoked with the button as the sender, as a click would raise
            // it.
            typeof(NarrationforAllVouchers_form).GetMethod("BtnSave_Click", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(form, new object[] { save, EventArgs.Empty });
            // The do-while runs DoEvents at least once, so a save that is refused at once, leaving
            // Save enabled, still has its messages processed. Otherwise the loop waits until Save
            // is enabled again or 5000 ms pass.
            Stopwatch waited = Stopwatch.StartNew();
            do
            {
                Application.DoEvents();
            }
            while (!save.Enabled && waited.ElapsedMilliseconds < 5000);
        }

        /// <summary>
        /// On the narrations screen a narration saved for one voucher leaves the Voucher Name box
        /// with nothing chosen, so a next narration typed without choosing a voucher is refused
        /// with the screen's message and not stored.
        /// </summary>
        [Fact]
        public void NarrationsScreen_AfterASaveTheNextNarrationNeedsItsVoucher()
        {
            // The answerer is kept in a variable so the test can read the messages it recorded.
            using (var form = new NarrationforAllVouchers_form())
            using (var answerer = new DialogAnswerer())
            {
                // Shown and pumped once so the form's load fills the voucher box before a value is
                // chosen.
                form.Show();
                Application.DoEvents();
                var voucher = (ComboBox)form.Controls.Find("CmbVoucher", true).Single();
                var narration = (TextBox)form.Controls.Find("TxtNarration", true).Single();
                // SelectedValue takes the voucher's table enum value, which is the value the box
                // holds for each voucher.
                voucher.SelectedValue = (int)AllTablesNameEnum.PaymentVoucherMain;
                narration.Text = "CHEQUE ISSUED TO SUPPLIER";
                SaveOnNarrationsScreen(form);
                // The first save stores the narration with the payment voucher chosen before it.
                Assert.Equal((int)AllTablesNameEnum.PaymentVoucherMain, NarrationforAll_Service.ReadData().Single(x => x.Narration == "CHEQUE ISSUED TO SUPPLIER").VoucherID);
                // A SelectedIndex of -1 means the box has nothing chosen after the save reset the
                // screen.
                Assert.Equal(-1, voucher.SelectedIndex);

                // Counts the messages so far, so the refused second save can be shown to add none.
                int shown = answerer.Messages.Count;
                narration.Text = "CASH DEPOSITED IN BANK";
                SaveOnNarrationsScreen(form);
                // The refusal appears as the error provider's text on the voucher box, read
                // through the form's private errorProvider field.
                Assert.Equal("Please Select the Voucher Name !", ((ErrorProvider)typeof(NarrationforAllVouchers_form).GetField("errorProvider", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(form)).GetError(voucher));
                // An unchanged count shows that the refusal added no message box.
                Assert.Equal(shown, answerer.Messages.Count);
                // The second narration, saved without a voucher chosen, is not in the stored data.
                Assert.DoesNotContain(NarrationforAll_Service.ReadData(), x => x.Narration == "CASH DEPOSITED IN BANK");
            }
        }

        /// <summary>
        /// A Yes/No question left with Esc answers No, as .NET's box, which ignores Esc, leaves
        /// nothing done (Mono's box closes on Esc with Cancel): the narrations screen's save
        /// question left with Esc stores nothing.
        /// </summary>
        [Fact]
        public void NarrationsScreen_SaveQuestionLeftWithEsc_StoresNothing()
        {
            // The answerer is set to answer with Esc.
            using (var form = new NarrationforAllVouchers_form())
            using (var answerer = new DialogAnswerer { Answer = "Esc" })
            {
                // Shown and pumped so the voucher box is filled before a voucher is picked.
                form.Show();
                Application.DoEvents();
                ((ComboBox)form.Controls.Find("CmbVoucher", true).Single()).SelectedValue = (int)AllTablesNameEnum.ReceiptVoucherMain;
                ((TextBox)form.Controls.Find("TxtNarration", true).Single()).Text = "RENT RECEIVED IN CASH";
                // Save asks the question, and the answerer leaves it with Esc.
                SaveOnNarrationsScreen(form);
                // This shows the save question was actually asked, so the check below is about the
                // Esc answer and not about a save that never reached the question.
                Assert.Contains("Do you want to save this record...", answerer.Messages);
                // Nothing is stored for the narration typed before the question.
                Assert.DoesNotContain(NarrationforAll_Service.ReadData(), x => x.Narration == "RENT RECEIVED IN CASH");
            }
        }

        /// <summary>
        /// The ledger screen's configuration (Caps Lock on the name, group reset, default group) is
        /// stored when the administrator keeps users' settings, and is read back at the next sign-in.
        /// </summary>
        [Fact]
        public void LedgerConfiguration_ComesBackOnTheNextSignIn()
        {
            // Turns on the administrator setting that keeps users' settings. The finally block
            // turns it off again, so later tests see it off.
            AdminSettings_Service.Update_SaveConfiurationSettingsEverytime(true);
            try
            {
                // Checks that the setting just turned on is the one LogginInformation reads.
                Assert.True(LogginInformation.IsUserConfigurationSettingsSave());
                int debtors = (int)AcGroupforLedgerEnum_DefaultValues.Sundry_Debtors;
                // These three set the current values, as the configuration screen would before
                // storing them.
                UI_LedgersAddNew.Set_AutoCapsLockOn_theName(false);
                UI_LedgersAddNew.Set_ResetAcGroup(true);
                UI_LedgersAddNew.Set_DefaultLedgerAcGroupID(debtors);
                // The form ID selects which screen's stored settings the rows belong to.
                int formID = (int)AllTablesNameEnum.Configration_LedgersAddNew;
                // One row per question, each with an empty text answer and either a bool answer or
                // an integer answer. The default group's ID goes in integerAns2. The call blocks
                // until the insert finishes and must report success.
                Assert.True(ConfigrationSettings_Service.InsertAsync(formID, new List<ConfigrationsSettings_D>
                {
                    ConfigrationSettings_Service.GetUpdateData(FormID: formID, QuestionID: (int)UI_LedgersAddNew.ConfigrationEnum.AutoCapsLockOnTheName1, "", boolAns1: false),
                    ConfigrationSettings_Service.GetUpdateData(formID, (int)UI_LedgersAddNew.ConfigrationEnum.ResetAcGroup2, "", boolAns1: true),
                    ConfigrationSettings_Service.GetUpdateData(formID, (int)UI_LedgersAddNew.ConfigrationEnum.DefaultAcGroupIndex, integerAns2: debtors),
                }).GetAwaiter().GetResult());

                // A new run starts from the built-in values and loads the stored ones.
                UI_LedgersAddNew.Set_AutoCapsLockOn_theName(true);
                // Sets the opposite of the stored values, so the reload below has to change all
                // three.
                UI_LedgersAddNew.Set_ResetAcGroup(false);
                UI_LedgersAddNew.Set_DefaultLedgerAcGroupID(0);
                // Reloads the stored settings, as a new sign-in would.
                ConfigrationSettings_Service.ReloadDataAsync().GetAwaiter().GetResult();

                // All three values come back from the database, not from the values set just
                // before the reload.
                Assert.False(UI_LedgersAddNew.IsAutoCapsLockOn_theName());
                Assert.True(UI_LedgersAddNew.IsResetAcGroup());
                Assert.Equal(debtors, UI_LedgersAddNew.GetDefaultLedgerAcGroupID());
            }
            finally
            {
                // The reset runs even if an assertion fails, so the next test starts from the
                // built-in values.
                UI_LedgersAddNew.ResetDefaultValues().GetAwaiter().GetResult();
                AdminSettings_Service.Update_SaveConfiurationSettingsEverytime(false);
            }
            // Checked after the finally block: the reset restored Caps Lock on the name to true.
            Assert.True(UI_LedgersAddNew.IsAutoCapsLockOn_theName());
        }

        [Fact]
        public void NarrationConfiguration_ComesBackOnTheNextSignIn()
        {
            // Turns on the same keep-settings switch for the narration screen's configuration, and
            // turns it off again in the finally block.
            AdminSettings_Service.Update_SaveConfiurationSettingsEverytime(true);
            try
            {
                // This form ID comes from Enum_ConfigurationForms, unlike the ledger test, which
                // takes its ID from AllTablesNameEnum.
                int formID = (int)Enum_ConfigurationForms.NarrationForAllVoucher;
                UI_NarrationforAllVouchers.Set_AutoCapsLockOn_theNarration(false);
                UI_NarrationforAllVouchers.Set_ShowDeleteButton(true);
                // All five questions of the narration screen are stored, passed positionally. Only
                // the delete-button answer is true.
                Assert.True(ConfigrationSettings_Service.InsertAsync(formID, new List<ConfigrationsSettings_D>
                {
                    ConfigrationSettings_Service.GetUpdateData(formID, (int)UI_NarrationforAllVouchers.ConfigrationEnum.AutoCapsLockOnNarration1, "", false, 0, 0, "", 0),
                    ConfigrationSettings_Service.GetUpdateData(formID, (int)UI_NarrationforAllVouchers.ConfigrationEnum.NarrationAutoClear2, "", false, 0, 0, "", 0),
                    ConfigrationSettings_Service.GetUpdateData(formID, (int)UI_NarrationforAllVouchers.ConfigrationEnum.ShowTheVoucherNameDtView3, "", false, 0, 0, "", 0),
                    ConfigrationSettings_Service.GetUpdateData(formID, (int)UI_NarrationforAllVouchers.ConfigrationEnum.ShowTheDeleteButtonDtView4, "", true, 0, 0, "", 0),
                    ConfigrationSettings_Service.GetUpdateData(formID, (int)UI_NarrationforAllVouchers.ConfigrationEnum.ShowThePrintButton5, "", false, 0, 0, "", 0),
                }).GetAwaiter().GetResult());

                // Sets the opposite of the stored answers, so the reload must restore them.
                UI_NarrationforAllVouchers.Set_AutoCapsLockOn_theNarration(true);
                UI_NarrationforAllVouchers.Set_ShowDeleteButton(false);
                // Reloads the stored settings as a new sign-in would.
                ConfigrationSettings_Service.ReloadDataAsync().GetAwaiter().GetResult();

                // Both answers come back as they were stored: Caps Lock off, delete button shown.
                Assert.False(UI_NarrationforAllVouchers.IsAutoCapsLockOn_theNarration());
                Assert.True(UI_NarrationforAllVouchers.IsShowDeleteButton());
            }
            finally
            {
                // Restores the built-in values, whatever the assertions above did.
                UI_NarrationforAllVouchers.ResetDefaultValues().GetAwaiter().GetResult();
                AdminSettings_Service.Update_SaveConfiurationSettingsEverytime(false);
            }
        }

        /// <summary>
        /// Checks the default rows a new company starts with, and that the services refuse to
        /// change them.
        /// </summary>
        [Fact]
        public void NewCompany_HasTheDefaultGroupsLedgersStatesDistrictsAndCities()
        {
            // 23 groups, each a top-level ("Primary") group, which the list refuses to edit.
            Assert.Equal(23, TabelsDefaultValues.AcGroupforLedger_EndValue);
            // Only the rows at or below the end value are taken, so groups added by other tests do
            // not count.
            List<AcGroupforLedger_D> groups = LogginInformation.AcGroupforLedgerList.Where(x => x.ID <= TabelsDefaultValues.AcGroupforLedger_EndValue).ToList();
            // The built-in group IDs are exactly 1 to 23, with no gap and no duplicate.
            Assert.Equal(Enumerable.Range(1, 23), groups.Select(x => x.ID).OrderBy(x => x));
            Assert.All(groups, x => Assert.Equal("Primary", x.ParentGroupName));
            // Casn_in_Hand is the enum member's name as written. The stored group name is
            // "Cash-In-Hand".
            Assert.Equal("Cash-In-Hand", Group(AcGroupforLedgerEnum_DefaultValues.Casn_in_Hand).AcGroupforLedgerName);
            Assert.Equal("Supplier", Group(AcGroupforLedgerEnum_DefaultValues.Supplier).AcGroupforLedgerName);

            // Exactly four built-in ledgers, compared after sorting by name.
            Assert.Equal(new[] { "Bank Ac", "Cash", "Purchase Ac", "Sale Ac" },
                LogginInformation.LedgerList.Where(x => x.ID <= TabelsDefaultValues.Ledger_EndValue).Select(x => x.LedgerName).OrderBy(x => x));
            // The Cash ledger belongs to the Cash-In-Hand group.
            Assert.Equal("Cash-In-Hand", LogginInformation.LedgerList.Single(x => x.LedgerName == "Cash").AcGroupforLedgerName);

            Assert.Equal(36, TabelsDefaultValues.State_EndValue);
            // 36 built-in states. Rows with IDs at or below the end value are counted, so states
            // added by tests are left out.
            Assert.Equal(36, LogginInformation.StateList.Count(x => x.ID <= TabelsDefaultValues.State_EndValue));
            List<District_D> districts = LogginInformation.DistrictList.Where(x => x.ID <= TabelsDefaultValues.District_EndValue).ToList();
            // There are as many default districts as District_EndValue.
            Assert.Equal(TabelsDefaultValues.District_EndValue, districts.Count);
            // The district name is passed as the failure message, so a district without a state
            // names itself.
            Assert.All(districts, x => Assert.False(string.IsNullOrEmpty(x.StateName), x.DistrictName));

            // Single: a new company has exactly one default city.
            City_D town = LogginInformation.CityList.Single(x => x.ID <= TabelsDefaultValues.City_EndValue);
            Assert.Equal("Home Town", town.CityName);
            // The city's state name matches the state of the district it belongs to.
            Assert.Equal(LogginInformation.DistrictList.Single(x => x.ID == town.DistrictID).StateName, town.StateName);

            // The services refuse to remove them, as the screens do.
            Assert.False(AcGroupforLedger_Service.IsDataOkforDelete(Group(AcGroupforLedgerEnum_DefaultValues.Customer)));
            // A built-in group cannot be updated, even with a new name and a new parent.
            Assert.False(AcGroupforLedger_Service.IsDataOkforUpdate(1, GroupFormData(Group(AcGroupforLedgerEnum_DefaultValues.Capital_Account), "Owners Capital", Group(AcGroupforLedgerEnum_DefaultValues.Current_Assets))));
            Assert.False(Ledger_Service.IsDataOkforDelete(LogginInformation.LedgerList.Single(x => x.LedgerName == "Cash")));
            Assert.False(State_Service.IsDataOkforDelete(LogginInformation.StateList.Single(x => x.StateName == "Goa")));
            // districts[0] is any one of the default districts.
            Assert.False(District_Service.IsDataOkforDelete(districts[0]));
            Assert.False(City_Service.IsDataOkforDelete(town));
        }

        /// <summary>
        /// An empty or already used name (in any letter case) is refused by the check the entry
        /// screens make before they save, and by the save itself.
        /// </summary>
        [Theory]
        [InlineData("group", "sundry debtors")]
        [InlineData("group", "")]
        [InlineData("ledger", "CASH")]
        [InlineData("ledger", "")]
        [InlineData("state", "rajasthan")]
        [InlineData("district", "AJMER")]
        [InlineData("city", "home town")]
        [InlineData("city", "")]
        public void NameEmptyOrAlreadyTaken_IsRefused(string master, string name)
        {
            // For each master, the name check must first report the name as taken, including the
            // empty name. Then an insert that skips the check must still fail. The names differ in
            // letter case from the stored ones, for example "CASH" against "Cash".
            switch (master)
            {
                case "group":
                    // The group name is checked with null as the record, as for a new group.
                    Assert.True(AcGroupforLedger_Service.CheckName_isExist(name, null));
                    Assert.False(AcGroupforLedger_Service.Insert(new AcGroupforLedger_D { AcGroupforLedgerName = name, ParentID = 18, AcGroupID = Group(AcGroupforLedgerEnum_DefaultValues.Sundry_Debtors).AcGroupID }));
                    break;
                case "ledger":
                    // The ledger name check takes null as the record, as for a new ledger.
                    Assert.True(Ledger_Service.CheckName_isExist(name, null));
                    Assert.False(Ledger_Service.Insert(new Ledger_D { LedgerName = name, LedgerPrintName = name, AcGroupforLedgerID = 18 }));
                    break;
                case "state":
                    Assert.True(State_Service.CheckName_isExist(name, null));
                    Assert.False(State_Service.Insert(new State_D { StateName = name }));
                    break;
                case "district":
                    Assert.True(District_Service.CheckName_isExist(name, null));
                    Assert.False(District_Service.Insert(new District_D { DistrictName = name, StateID = 29 }));
                    break;
                case "city":
                    Assert.True(City_Service.CheckName_isExist(name, null));
                    Assert.False(City_Service.Insert(new City_D { CityName = name, DistrictID = 1 }));
                    break;
            }
        }

        /// <summary>
        /// The entry screens offer Delete only when CheckRowisUsed_Service counts no row using the
        /// record, and count again before deleting: a state is used by its districts, a district by
        /// its cities, a city and a group by their ledgers; a group with child groups is kept too.
        /// </summary>
        [Fact]
        public void RowsInUse_AreCountedSoTheScreensRefuseTheirDelete()
        {
            // Builds one chain so that each parent has exactly one row using it: state, then
            // district, then city, then a ledger in that city. The ledger's group also has one
            // child group.
            State_D state = SaveState("Marwar");
            District_D district = SaveDistrict("Jodhpur Rural", state);
            City_D city = SaveCity("Bilara", district);
            AcGroupforLedger_D group = GroupFormData(new AcGroupforLedger_D(), "marwar parties", Group(AcGroupforLedgerEnum_DefaultValues.Sundry_Debtors));
            // Insert is followed by a lookup by the proper-cased name, because the record that was
            // passed in does not get the new ID.
            Assert.True(AcGroupforLedger_Service.Insert(group));
            group = LogginInformation.AcGroupforLedgerList.Single(x => x.AcGroupforLedgerName == "Marwar Parties");
            // The child is created under the new group, using its real ID read above.
            AcGroupforLedger_D child = GroupFormData(new AcGroupforLedger_D(), "bilara parties", group);
            Assert.True(AcGroupforLedger_Service.Insert(child));
            // The ledger uses both the new city and the new group.
            Ledger_D ledger = SaveLedger("bilara traders", group, 0, DrCrEnum.Dr, city.ID);

            // Each count is 1: the state is used by its district, the district by its city, and
            // the city by the ledger.
            Assert.Equal(1, CheckRowisUsed_Service.UsedRowCounts(state.TableID, state.ID));
            Assert.Equal(1, CheckRowisUsed_Service.UsedRowCounts(district.TableID, district.ID));
            Assert.Equal(1, CheckRowisUsed_Service.UsedRowCounts(city.TableID, city.ID));
            // The group also counts 1 although it has both a ledger and a child group. The zero
            // after the ledger is deleted shows that the child group is not counted here.
            Assert.Equal(1, CheckRowisUsed_Service.UsedRowCounts(group.TableID, group.ID));
            // Child groups are found by this check instead, and it reports the child group.
            Assert.True(AcGroupforLedger_Service.IsTheirAnyChildNodeAvailable(group.ID));
            // The group's own screen does not offer it or its child as its parent.
            List<AcGroupforLedger_D> others = LogginInformation.AcGroupforLedgerList.Where(x => x.ID != group.ID).ToList();
            // The group's own screen offers neither the group nor its child as a parent, so a
            // group cannot be placed under its own child.
            Assert.DoesNotContain(AcGroupforLedger_Service.AllData_Without_ItsChild(group.ID, others), x => x.AcGroupforLedgerName == "Bilara Parties");

            // Once the ledger is deleted, its city and group are free again.
            Assert.True(Ledger_Service.Delete(LogginInformation.LedgerList.Single(x => x.ID == ledger.ID)));
            Assert.Equal(0, CheckRowisUsed_Service.UsedRowCounts(city.TableID, city.ID));
            // The count is zero while the child group still exists, so only
            // IsTheirAnyChildNodeAvailable still holds the group back from deletion.
            Assert.Equal(0, CheckRowisUsed_Service.UsedRowCounts(group.TableID, group.ID));
        }
    }
}
