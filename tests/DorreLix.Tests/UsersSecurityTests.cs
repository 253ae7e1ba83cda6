/*
 * Runs user posts, users, their rights, the administrator's security settings, password recovery,
 * login and the user screens against a real company database. A class fixture builds that company
 * once, signs the administrator in, and adds one post and one user that the tests share. Because
 * sign-in lives in the static LogginInformation and some tests sign in as another user, the test
 * constructor signs the administrator back in before every test. Helpers build the permission rows
 * the post screen would send, and drive screens by reflection on their private fields and methods,
 * with WinForms timers answering the dialogs those screens open.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using BusinessLogic_Library.AllBasicsTablesData;
using BusinessLogic_Library.TablesLogic;
using BusinessLogic_Library.Utility;
using DataAccess_Library.BacisTables;
using DorreLix.BasicUtility;
using DorreLix.MyFormsScreen.AddNew_ItemMaster.User.UserPermissions;
using DorreLix.MyFormsScreen.AddNew_ItemMaster.User.UserPost;
using DorreLix.MyFormsScreen.Login;
using DorreLix.MyFormsScreen.Security;
using DorreLix.MyFormsScreen.UtilityForms;
using Xunit;

namespace DorreLix.Tests
{
    /// <summary>
    /// A company set up as the new-company screen sets it up, with the administrator signed in.
    /// </summary>
    public sealed class UsersCompanyFixture
    {
        /// <summary>
        /// Used both as the company's name and as the database name that CreatedataBase and
        /// SetDatabseName receive, so every SignIn switches back to this database.
        /// </summary>
        public const string CompanyName = "Mehta Hardware Mart";

        /// <summary>
        /// A post that may delete and print journal vouchers and print the trial balance, held by
        /// one user.
        /// </summary>
        public UserPost_D Accountant { get; }
        /// <summary>
        /// The one user added by the fixture, holding Accountant, with the password and recovery
        /// answers that AddUser fixes; the login and recovery tests type these values back.
        /// </summary>
        public User_D Kavita { get; }

        /// <summary>
        /// The steps run in a fixed order: the database is created, company info is inserted once
        /// after each SetDatabseName call (flag true, then false), the administrator is signed in,
        /// and only then are the post and user added. The post comes before the user because
        /// AddUser needs the post's ID.
        /// </summary>
        public UsersCompanyFixture()
        {
            UtilityMethods_BAL.CreatedataBase(CompanyName, false);
            UtilityMethods_BAL.SetDatabseName(CompanyName, true);
            // A false result here fails the fixture's construction, and with it every test in the
            // class.
            Assert.True(CompanyInfo_Service.Insert(Company()));
            UtilityMethods_BAL.SetDatabseName(CompanyName, false);
            Assert.True(CompanyInfo_Service.Insert(Company()));
            SignIn(User_Service.GetAdmin_fullData());
            // With JournalVoucher and TrialBalance passed, the journal voucher row gets view,
            // save, update, delete and print all true. The trial balance row gets view and print
            // but never delete, because report rows leave delete at false.
            Accountant = UsersSecurityTests.AddPost("Accountant", UserPermissionEnumValues.JournalVoucher, UserPermissionEnumValues.TrialBalance);
            Kavita = UsersSecurityTests.AddUser("kavita", "kavita@7", Accountant);
        }

        /// <summary>
        /// A new instance is built for each call, so the two inserts never share one object.
        /// </summary>
        private static CompanyInfo_D Company() => new CompanyInfo_D
        {
            CompanayName = CompanyName,
            CompanayPrintName = CompanyName,
            BooksStartingDate = new DateTime(2024, 4, 1),
        };

        /// <summary>
        /// Signs a user in as the login screen does, then applies the user's permissions as the
        /// dashboard does when it loads.
        /// </summary>
        public static void SignIn(User_D user)
        {
            // The database is selected first so that the permission read below uses the company
            // even if a test has changed the selection.
            UtilityMethods_BAL.SetDatabseName(CompanyName, false);
            // These static fields are what the screens and services read as the current user; the
            // tests later check UserName and User_ThatOpenDashboard after an update to see that
            // they follow the stored row.
            LogginInformation.UserID = user.ID;
            LogginInformation.UserPostID = user.UserPostID;
            LogginInformation.UserName = user.UserPrintName;
            LogginInformation.UserPassword = user.UserPassword;
            LogginInformation.User_ThatOpenDashboard = user;
            // Each per-user row is applied one at a time; users added through AddUser carry 38
            // rows, one per screen.
            foreach (UserPermissions_D permission in UserPermissions_Service.GetUserPermitionsData(user.ID))
            {
                LogginInformation.SetPermission(permission);
            }
        }
    }

    /// <summary>
    /// xUnit does not run tests in the same collection in parallel, so these tests and others
    /// marked "Company database" never touch the shared database at once.
    /// </summary>
    [Collection("Company database")]
    public sealed class UsersSecurityTests : IClassFixture<UsersCompanyFixture>
    {
        /// <summary>
        /// The screens of the post screen: the first 23 carry all five rights, the last 15 are
        /// reports with view and print only.
        /// </summary>
        private static readonly UserPermissionEnumValues[] EntryScreens =
        {
            UserPermissionEnumValues.Ledger, UserPermissionEnumValues.AcGroup, UserPermissionEnumValues.City,
            UserPermissionEnumValues.District, UserPermissionEnumValues.State, UserPermissionEnumValues.StockGroup,
            UserPermissionEnumValues.StockUnit, UserPermissionEnumValues.StockItem, UserPermissionEnumValues.InterstCalculater,
            UserPermissionEnumValues.JournalVoucher, UserPermissionEnumValues.ContraVoucher, UserPermissionEnumValues.PaymentVoucher,
            UserPermissionEnumValues.ReceiptVoucher, UserPermissionEnumValues.SaleVoucher, UserPermissionEnumValues.PurchaseVoucher,
            UserPermissionEnumValues.ClosingStock, UserPermissionEnumValues.StockCategory, UserPermissionEnumValues.StockLocation,
            UserPermissionEnumValues.OpeningStock, UserPermissionEnumValues.SaleReturn, UserPermissionEnumValues.PurchaseReturn,
            UserPermissionEnumValues.SaleReturnAddinStockVocher, UserPermissionEnumValues.PurchaseBulkItemsSplitVoucher,
        };
        /// <summary>
        /// Together with EntryScreens this makes 38 screens, which is the row count the tests
        /// expect for every post and user.
        /// </summary>
        private static readonly UserPermissionEnumValues[] ReportScreens =
        {
            UserPermissionEnumValues.LedgerDetails, UserPermissionEnumValues.DayBook, UserPermissionEnumValues.TrialBalance,
            UserPermissionEnumValues.ProfitLoss, UserPermissionEnumValues.BalanceSheet, UserPermissionEnumValues.JournalVoucherReport,
            UserPermissionEnumValues.ContraVoucherReport, UserPermissionEnumValues.PaymentVoucherReport, UserPermissionEnumValues.ReceiptVoucherReport,
            UserPermissionEnumValues.SaleVoucherReport, UserPermissionEnumValues.PurchaseVoucherReport, UserPermissionEnumValues.SaleReturnList,
            UserPermissionEnumValues.PurchaseReturnList, UserPermissionEnumValues.SaleReturnAddinStockReport, UserPermissionEnumValues.PurchaseBulkItemsSplitReport,
        };

        /// <summary>
        /// Holds the shared post and user; xUnit passes in the same fixture instance to every test
        /// in the class.
        /// </summary>
        private readonly UsersCompanyFixture company;

        /// <summary>
        /// xUnit builds a new instance for each test, so this sign-in resets the static login state
        /// that an earlier test may have left pointing at another user.
        /// </summary>
        public UsersSecurityTests(UsersCompanyFixture fixture)
        {
            company = fixture;
            UsersCompanyFixture.SignIn(User_Service.GetAdmin_fullData());
        }

        /// <summary>
        /// The rows the post screen hands to the service, one per screen: entry screens with
        /// view, save and update ticked, reports with view ticked (save, update and delete are
        /// always false for reports).
        /// </summary>
        private static List<UserPost_Permission_D> PostPermissions(params UserPermissionEnumValues[] deleteAndPrint)
        {
            // An empty argument list gives delete and print false on every row. For example,
            // AddPost("Cashier") yields a ledger row with save true and delete false, which is
            // what the first test checks.
            var list = new List<UserPost_Permission_D>();
            foreach (UserPermissionEnumValues screen in EntryScreens)
            {
                list.Add(new UserPost_Permission_D
                {
                    VoucherForm_ID = (int)screen, VoucherForm_Name = screen.ToString(),
                    ViewPermit = true, SavePermit = true, UpdatePermit = true,
                    DeletePermit = deleteAndPrint.Contains(screen), PrintPermit = deleteAndPrint.Contains(screen),
                });
            }
            // Only ViewPermit and PrintPermit are set on report rows; save, update and delete keep
            // the default false.
            foreach (UserPermissionEnumValues screen in ReportScreens)
            {
                list.Add(new UserPost_Permission_D { VoucherForm_ID = (int)screen, VoucherForm_Name = screen.ToString(), ViewPermit = true, PrintPermit = deleteAndPrint.Contains(screen) });
            }
            return list;
        }

        internal static UserPost_D AddPost(string name, params UserPermissionEnumValues[] deleteAndPrint)
        {
            // Insert returns false for a name already in use, compared without regard to letter
            // case, as the duplicate test shows with "ACCOUNTANT".
            Assert.True(UserPost_Service.Insert(new UserPost_D { UserPostName = name }, PostPermissions(deleteAndPrint)));
            // The post is read back by name to get the ID the database gave it; Single throws if
            // no post or more than one post has that name.
            return UserPost_Service.ReadData().Single(x => x.UserPostName == name);
        }

        internal static User_D AddUser(string name, string password, UserPost_D post, bool isActive = true)
        {
            // The four questions and answers are fixed; the recovery tests answer them in this
            // order, and the third answer is the one some of those tests change.
            var user = new User_D
            {
                UserName = name, UserPrintName = name, UserPassword = password, UserPostID = post.ID, IsActive = isActive,
                Question1 = "First school", Answer1 = "Model School", Question2 = "Home town", Answer2 = "Nagpur",
                Question3 = "First bike", Answer3 = "Hero", Question4 = "Pet name", Answer4 = "Moti",
            };
            Assert.True(User_Service.Insert(user));
            // The user is read back so that the database ID and the joined UserPostName are filled
            // in.
            return User_Service.ReadData().Single(x => x.UserName == name);
        }

        [Fact]
        public void UserPost_SavedWithPermissionsUpdatedAndDeleted()
        {
            // No rights are passed, so delete and print stay false on all 38 rows.
            UserPost_D post = AddPost("Cashier");
            List<UserPost_Permission_D> stored = UserPostPermission_Service.GetUserPermitionsData(post.ID);
            Assert.Equal(38, stored.Count);
            // Every stored row must carry the new post's ID, which is how the later reads and the
            // delete find them.
            Assert.All(stored, x => Assert.Equal(post.ID, x.UserPostID));
            Assert.True(stored.Single(x => x.VoucherForm_ID == (int)UserPermissionEnumValues.Ledger).SavePermit);
            Assert.False(stored.Single(x => x.VoucherForm_ID == (int)UserPermissionEnumValues.Ledger).DeletePermit);

            // The update screen loads the stored rows with their IDs and writes over them.
            stored.Single(x => x.VoucherForm_ID == (int)UserPermissionEnumValues.PaymentVoucher).DeletePermit = true;
            // The stored rows still carry their own IDs, so Update writes over them; the count
            // staying at 38 afterwards shows that no rows were added alongside them.
            Assert.True(UserPost_Service.Update(post.ID, new UserPost_D { ID = post.ID, TableID = post.TableID, UserPostName = "Head Cashier" }, stored));
            Assert.Equal("Head Cashier", UserPost_Service.GetPostNameByID(post.ID));
            List<UserPost_Permission_D> updated = UserPostPermission_Service.GetUserPermitionsData(post.ID);
            Assert.Equal(38, updated.Count);
            Assert.True(updated.Single(x => x.VoucherForm_ID == (int)UserPermissionEnumValues.PaymentVoucher).DeletePermit);

            // The post list deletes a post nobody holds, with its permissions.
            UserPost_D listed = UserPost_Service.GetUserPostFullDetaByID(post.ID);
            // Zero uses is the condition under which the post list allows a delete.
            Assert.Equal(0, CheckRowisUsed_Service.UsedRowCounts(listed.TableID, listed.ID));
            Assert.True(UserPost_Service.Delete(listed));
            // After the delete, the post and all of its permission rows are gone.
            Assert.Null(UserPost_Service.GetUserPostFullDetaByID(post.ID));
            Assert.Empty(UserPostPermission_Service.GetUserPermitionsData(post.ID));
        }

        [Fact]
        public void UserPost_DuplicateNameDefaultPostsAndHeldPostsAreNotTaken()
        {
            UserPost_D post = company.Accountant;

            // Only the letter case differs from the fixture's post, and the insert is still
            // refused.
            Assert.False(UserPost_Service.Insert(new UserPost_D { UserPostName = "ACCOUNTANT" }, PostPermissions()));
            // The default posts with IDs 1 and 2 are refused by IsDataOkforDelete.
            Assert.False(UserPost_Service.IsDataOkforDelete(UserPost_Service.GetUserPostFullDetaByID(1)));
            Assert.False(UserPost_Service.IsDataOkforDelete(UserPost_Service.GetUserPostFullDetaByID(2)));
            // The post list refuses the delete while a user holds the post.
            Assert.Equal(User_Service.CountTheTotalPostGiventoUsers(post), CheckRowisUsed_Service.UsedRowCounts(post.TableID, post.ID));
            Assert.True(CheckRowisUsed_Service.UsedRowCounts(post.TableID, post.ID) > 0);
        }

        [Fact]
        public void User_SavedListedUpdatedAndDeleted()
        {
            UserPost_D post = company.Accountant;
            User_D user = AddUser("suresh", "suresh#1", post);
            // UserPostName comes back filled from the post, not from the inserted object.
            Assert.Equal("Accountant", user.UserPostName);
            // SearchData matches on part of the name, so a prefix is enough to find the user.
            Assert.Contains(User_Service.SearchData("sure"), x => x.ID == user.ID);
            // The post's rights are copied to the new user.
            Assert.Equal(38, UserPermissions_Service.GetUserPermitionsData(user.ID).Count);
            // Only the letter case of the name matches the existing user, and the insert is still
            // refused even with a different print name and password.
            Assert.False(User_Service.Insert(new User_D
            {
                UserName = "SURESH", UserPrintName = "Suresh", UserPassword = "x", UserPostID = post.ID,
                Question1 = "a", Answer1 = "a", Question2 = "b", Answer2 = "b", Question3 = "c", Answer3 = "c", Question4 = "d", Answer4 = "d",
            }));

            // Changes are made to a copy, so the object returned by AddUser keeps its stored
            // values until Update runs.
            User_D changed = LogginInformation.CreateCopyDataModel(user);
            changed.UserPrintName = "Suresh Kumar";
            changed.Narration = "Counter 2";
            Assert.True(User_Service.Update(user.ID, changed));
            Assert.Equal("Counter 2", User_Service.GetUserFullDetaByID(user.ID).Narration);

            // The delete must also remove the user's own permission rows, which were copied from
            // the post.
            Assert.True(User_Service.Delete(User_Service.GetUserFullDetaByID(user.ID)));
            Assert.Null(User_Service.GetUserFullDetaByID(user.ID));
            Assert.Empty(UserPermissions_Service.GetUserPermitionsData(user.ID));
        }

        [Fact]
        public void User_LoggedInAdminUpdatedFromTheDashboard_SystemUsersNotDeleted()
        {
            // A copy is taken so that the assertions below show LogginInformation being refreshed
            // by Update itself, not by shared references.
            User_D admin = LogginInformation.CreateCopyDataModel(LogginInformation.User_ThatOpenDashboard);
            admin.UserPrintName = "Owner Mehta";
            // Updating the signed-in user also rewrites UserName and User_ThatOpenDashboard, which
            // the two assertions check.
            Assert.True(User_Service.Update(admin.ID, admin));
            Assert.Equal("Owner Mehta", LogginInformation.UserName);
            Assert.Equal("Owner Mehta", LogginInformation.User_ThatOpenDashboard.UserPrintName);

            // Users with IDs 1 to 4 are refused by IsDataOkforDelete.
            Assert.All(User_Service.ReadData().Where(x => x.ID <= 4), x => Assert.False(User_Service.IsDataOkforDelete(x)));
        }

        [Fact]
        public void RolePermissions_AppliedToTheLoggedInUser()
        {
            User_D user = company.Kavita;

            // The rights come from the user's own copied rows, which mirror the Accountant post.
            UsersCompanyFixture.SignIn(user);
            // Ledger has save true (set for every entry screen) but no delete or print, because
            // Ledger was not among the rights the fixture passed.
            Assert.True(LogginInformation.Ledger_Permit.SavePermit);
            Assert.False(LogginInformation.Ledger_Permit.DeletePermit);
            Assert.False(LogginInformation.Ledger_Permit.PrintPermit);
            Assert.True(LogginInformation.JournalVoucher_Permit.DeletePermit);
            Assert.True(LogginInformation.JournalVoucher_Permit.PrintPermit);
            Assert.True(LogginInformation.TrialBalanceReport_Permit.PrintPermit);
            // Day book is a report that was not passed, so print is false; save is false on every
            // report row.
            Assert.False(LogginInformation.DayBookReport_Permit.PrintPermit);
            Assert.False(LogginInformation.DayBookReport_Permit.SavePermit);

            // The user's own rights screen saves over the copied rows (here the one it changes);
            // they apply at the next login.
            UserPermissions_D ledger = UserPermissions_Service.GetUserPermitionsData(user.ID).Single(x => x.VoucherForm_ID == (int)UserPermissionEnumValues.Ledger);
            // Only the ledger row is sent; Update changes that row alone and the count stays 38.
            ledger.DeletePermit = true;
            UserPermissions_Service.Update(new List<UserPermissions_D> { ledger });
            // The change takes effect only after signing in again, because SignIn is what reloads
            // the rows into LogginInformation.
            UsersCompanyFixture.SignIn(user);
            Assert.True(LogginInformation.Ledger_Permit.DeletePermit);
            Assert.Equal(38, UserPermissions_Service.GetUserPermitionsData(user.ID).Count);
        }

        [Fact]
        public void SecondDashboardAdmin_NewCompanyGivesItTheRightsOfItsAdminPost()
        {
            // The second administrator holds the Admin default post.
            User_D second = User_Service.GetAdminDuplicate_fullData();
            Assert.Equal((int)UserPostEnum_DefaultValues.Admin, second.UserPostID);
            List<UserPermissions_D> rights = UserPermissions_Service.GetUserPermitionsData(second.ID);
            Assert.Equal(38, rights.Count);
            // VoucherForm_Name is the failure message, so a failing row is named in the test
            // output.
            Assert.All(rights, x => Assert.True(x.ViewPermit && x.SavePermit && x.UpdatePermit && x.DeletePermit && x.PrintPermit, x.VoucherForm_Name));
        }

        [Theory]
        [InlineData(true)]
        [InlineData(false)]
        public void AdminSecurity_SettingsSavedAndReadBack(bool on)
        {
            // Both values of the theory are written and read back through the service and through
            // the DAL, so each check is tested turned on and turned off.
            AdminSettings_Service.Update_LoginPageSequrity(on);
            AdminSettings_Service.Update_OwnerUpdateSequrityfor_OldEntery(on);
            AdminSettings_Service.Update_OwnerDeleteSequrityfor_OldEntery(on);

            Assert.Equal(on, AdminSettings_Service.IsLoginSequrityStart());
            Assert.Equal(on, AdminSettings_Service.IsUserCanUpdate_OldEntry());
            Assert.Equal(on, AdminSettings_Service.IsUserCanDelete_OldEntry());
            Assert.Equal(on, AdminSettingsService_Dal.Get_LoginSequrity());
            Assert.Equal(on, AdminSettingsService_Dal.Get_UpdateSequrity());
            Assert.Equal(on, AdminSettingsService_Dal.Get_DeleteSequrity());
            // Reset runs after the checks so later tests start from the default settings.
            AdminSettings_Service.ResetAllSequritySettingsDefault();
        }

        [Fact]
        public async System.Threading.Tasks.Task OldEntries_UpdatedAndDeletedByAUserOnlyWhenTheAdminAllowsIt()
        {
            // An entry from an earlier session (created before this dashboard opened).
            Assert.True(StateService_Dal.Insert(new StateDal { StateName = "Old Pradesh", CreatedBy = "admin", CreatedDate = DateTime.Now.AddDays(-2), CreatedByUserID = 3 }));
            // The service's cached list is reloaded so that ReadData returns the row just written.
            await State_Service.ReloadDataAsync();
            State_D old = State_Service.ReadData().Single(x => x.StateName == "Old Pradesh");
            User_D user = company.Kavita;

            // The check applies to an ordinary user, so the fixture user is signed in before the
            // settings are changed.
            UsersCompanyFixture.SignIn(user);
            AdminSettings_Service.Update_OwnerUpdateSequrityfor_OldEntery(false);
            AdminSettings_Service.Update_OwnerDeleteSequrityfor_OldEntery(false);
            // With both owner settings off, this user may neither update nor delete the old entry.
            Assert.False(State_Service.ISUpdatePermition(old));
            Assert.False(State_Service.ISDeletePermition(old));

            AdminSettings_Service.Update_OwnerUpdateSequrityfor_OldEntery(true);
            AdminSettings_Service.Update_OwnerDeleteSequrityfor_OldEntery(true);
            // With both settings on, the same user may update and delete it.
            Assert.True(State_Service.ISUpdatePermition(old));
            Assert.True(State_Service.ISDeletePermition(old));

            // The administrator is never held back.
            UsersCompanyFixture.SignIn(User_Service.GetAdmin_fullData());
            // After the settings are reset to defaults, the administrator may still update the old
            // entry.
            AdminSettings_Service.ResetAllSequritySettingsDefault();
            Assert.True(State_Service.ISUpdatePermition(old));
        }

        [Fact]
        public void ChangePassword_NewPasswordStoredOldOneNoLongerMatches()
        {
            // A separate user is added so the fixture user's password, which the recovery and
            // login tests rely on, stays unchanged.
            User_D user = AddUser("anita", "anita@old", company.Accountant);
            UsersCompanyFixture.SignIn(user);

            // The password screen saves a copy of the logged-in user with the new password.
            User_D data = LogginInformation.CreateCopyDataModel(LogginInformation.User_ThatOpenDashboard);
            data.UserPassword = "anita@new";
            // The update goes through the ordinary user update with the signed-in user's ID.
            Assert.True(User_Service.Update(data.ID, data));

            // This list carries each user's stored password, so the new value can be compared
            // directly.
            List<User_D> users = User_Service.ReadData_forValnevex();
            Assert.Contains(users, x => x.UserName == "anita" && x.UserPassword == "anita@new");
            Assert.DoesNotContain(users, x => x.UserName == "anita" && x.UserPassword == "anita@old");
        }

        /// <summary>
        /// Reads a private instance field of a screen by its designer name; a misspelled name makes
        /// GetField return null and the call throws, failing the test.
        /// </summary>
        private static T Field<T>(object form, string name) =>
            (T)form.GetType().GetField(name, BindingFlags.Instance | BindingFlags.NonPublic).GetValue(form);

        /// <summary>
        /// Invokes a private method that takes no parameters, as the screen's own button handlers
        /// would.
        /// </summary>
        private static void Call(object form, string method) =>
            form.GetType().GetMethod(method, BindingFlags.Instance | BindingFlags.NonPublic).Invoke(form, null);

        /// <summary>
        /// Reads back the rows the post screen would save, as built from its current grid.
        /// </summary>
        private static List<UserPost_Permission_D> RightsOnScreen(NewUserPost_form form) =>
            (List<UserPost_Permission_D>)typeof(NewUserPost_form).GetMethod("GetPermitionsData", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(form, null);

        [Fact]
        public void NewUserPost_NewPostStartsWithTheRightsOfTheDefaultUserPost()
        {
            // The default User post is the source the new-post screen seeds its rights from.
            List<UserPost_Permission_D> userPost = UserPostPermission_Service.GetUserPermitionsData((int)UserPostEnum_DefaultValues.User);
            using (var form = new NewUserPost_form { IsNewRecord = true })
            {
                // Show raises the form's Load event, which is what fills the grid being read.
                form.Show();
                List<UserPost_Permission_D> shown = RightsOnScreen(form);
                Assert.Equal(38, shown.Count);
                foreach (UserPost_Permission_D row in shown)
                {
                    UserPost_Permission_D seeded = userPost.Single(x => x.VoucherForm_ID == row.VoucherForm_ID);
                    // ID 0 marks each row as new, so saving inserts fresh rows instead of
                    // overwriting the default post's rows.
                    Assert.Equal(0, row.ID);
                    Assert.True(seeded.ViewPermit == row.ViewPermit && seeded.PrintPermit == row.PrintPermit, row.VoucherForm_Name);
                    // Save, update and delete are compared only for entry screens; view and print
                    // are compared for every row.
                    if (EntryScreens.Contains((UserPermissionEnumValues)row.VoucherForm_ID))
                    {
                        Assert.True(seeded.SavePermit == row.SavePermit && seeded.UpdatePermit == row.UpdatePermit && seeded.DeletePermit == row.DeletePermit, row.VoucherForm_Name);
                    }
                }
                form.Hide();
            }
        }

        [Fact]
        public void NewUserPost_UpdateShowsTheStoredRightsWithTheirRows()
        {
            List<UserPost_Permission_D> stored = UserPostPermission_Service.GetUserPermitionsData(company.Accountant.ID);
            using (var form = new NewUserPost_form { IsUpdateRecord = true, UpdateMainRecord = company.Accountant })
            {
                form.Show();
                List<UserPost_Permission_D> shown = RightsOnScreen(form);
                // The shown rows carry the stored IDs, so a save from this screen writes over the
                // existing rows.
                Assert.Equal(stored.Select(x => x.ID).OrderBy(x => x), shown.Select(x => x.ID).OrderBy(x => x));
                Assert.All(shown, x => Assert.Equal(company.Accountant.ID, x.UserPostID));
                // These values match the rights the fixture gave Accountant: delete on journal
                // voucher, none on payment voucher, and print on trial balance.
                Assert.True(shown.Single(x => x.VoucherForm_ID == (int)UserPermissionEnumValues.JournalVoucher).DeletePermit);
                Assert.False(shown.Single(x => x.VoucherForm_ID == (int)UserPermissionEnumValues.PaymentVoucher).DeletePermit);
                Assert.True(shown.Single(x => x.VoucherForm_ID == (int)UserPermissionEnumValues.TrialBalance).PrintPermit);
                form.Hide();
            }
        }

        /// <summary>
        /// Runs a step that opens dialogs, answering each message box with Yes (or closing it when
        /// it has no Yes) and closing each other dialog, whose type names are returned in order.
        /// </summary>
        private static List<string> AnswerDialogs(Action step)
        {
            // Records, in order, the type name of each dialog other than a message box that was
            // closed.
            var opened = new List<string>();
            // A WinForms timer ticks on the UI thread, so it fires inside the modal loop that the
            // step's dialogs run, every 100 milliseconds.
            var timer = new System.Windows.Forms.Timer { Interval = 100 };
            timer.Tick += (s, e) =>
            {
                // The list is copied first because closing a form changes Application.OpenForms
                // while it is being read.
                foreach (Form open in Application.OpenForms.Cast<Form>().ToList())
                {
                    if (open.GetType().Name.Contains("MessageBox"))
                    {
                        // The ampersand is removed because button text can hold a mnemonic marker,
                        // which would stop "&Yes" from matching.
                        Button yes = open.Controls.OfType<Button>().FirstOrDefault(b => b.Text.Replace("&", "") == "Yes");
                        if (yes != null) yes.PerformClick(); else open.Close();
                    }
                    else if (open.Modal && !open.IsDisposed)
                    {
                        opened.Add(open.GetType().Name);
                        open.Close();
                    }
                }
            };
            timer.Start();
            // The finally block disposes the timer even when the step throws, so no timer is left
            // ticking into later tests.
            try { step(); } finally { timer.Dispose(); }
            return opened;
        }

        private static ForgetPassword_form OpenRecovery()
        {
            // Each run of the program starts the recovery screen with no attempts used.
            typeof(ForgetPassword_form).GetProperty("UserVerifyAttemts_HowMuchTime", BindingFlags.Static | BindingFlags.NonPublic).SetValue(null, 0);
            typeof(ForgetPassword_form).GetProperty("UserQAnsAttemts_HowMuchTime", BindingFlags.Static | BindingFlags.NonPublic).SetValue(null, 0);
            // A SelectORCreate_form is constructed only when Enteryform is still null.
            if (SelectORCreate_form.Enteryform == null) new SelectORCreate_form();
            var form = new ForgetPassword_form();
            // Show runs the form's Load event, which fills the post list and the other controls
            // the tests read.
            form.Show();
            return form;
        }

        /// <summary>
        /// Fills in the name and the post, then runs the same private check the verify button
        /// triggers.
        /// </summary>
        private static void Verify(ForgetPassword_form form, string name, int postID)
        {
            Field<TextBox>(form, "TxtUserName").Text = name;
            Field<ComboBox>(form, "CmbUserPost").SelectedValue = postID;
            Call(form, "UserVerify");
        }

        private static void Answer(ForgetPassword_form form, params string[] answers)
        {
            // Exactly four answers are expected; fewer would throw at answers[i].
            for (int i = 0; i < 4; i++) Field<TextBox>(form, "TxtAns" + (i + 1)).Text = answers[i];
            Call(form, "UserQAnsVerify");
        }

        [Fact]
        public void ForgetPassword_VerifiedUserWithTheRightAnswersSeesThePassword()
        {
            using (ForgetPassword_form form = OpenRecovery())
            {
                ComboBox posts = Field<ComboBox>(form, "CmbUserPost");
                // The post list offers the fixture's post by its display text.
                Assert.Contains("Accountant", posts.Items.Cast<object>().Select(x => posts.GetItemText(x)));

                // The right name with the wrong post fails verification, leaving two attempts and
                // keeping the questions hidden.
                Verify(form, "kavita", (int)UserPostEnum_DefaultValues.User);
                Assert.Equal("Attampt Left  2", Field<Label>(form, "LBLUserVerify").Text);
                Assert.False(Field<GroupBox>(form, "GroupBox2").Visible);

                // The right name and post show the questions group with the stored first question.
                Verify(form, "kavita", company.Accountant.ID);
                Assert.True(Field<GroupBox>(form, "GroupBox2").Visible);
                Assert.Equal("First school", Field<TextBox>(form, "TxtQ1").Text);

                // One wrong answer out of four counts as a failed answer set, leaving four
                // attempts and keeping the password hidden.
                Answer(form, "Model School", "Nagpur", "Hero", "Tommy");
                Assert.Equal("Attampt Left  4", Field<Label>(form, "LBLQAns").Text);
                Assert.False(Field<TextBox>(form, "TxtPassword").Visible);

                // All four stored answers reveal the password box, filled with the stored
                // password.
                Answer(form, "Model School", "Nagpur", "Hero", "Moti");
                Assert.True(Field<TextBox>(form, "TxtPassword").Visible);
                Assert.Equal(company.Kavita.UserPassword, Field<TextBox>(form, "TxtPassword").Text);
                form.Hide();
            }
        }

        [Fact]
        public void ForgetPassword_ClosesAfterThreeFailedVerificationsOrFiveWrongAnswerSets()
        {
            // The form is not wrapped in using because the screen disposes itself after too many
            // failures, and that disposal is what the test checks.
            ForgetPassword_form form = OpenRecovery();
            Verify(form, "kavita", (int)UserPostEnum_DefaultValues.User);
            // An unknown name with the right post is the second failed verification.
            Verify(form, "nobody", company.Accountant.ID);
            Assert.False(form.IsDisposed);
            // The third failure, a name differing only in letter case, closes the form; any dialog
            // it opens along the way is answered by AnswerDialogs.
            AnswerDialogs(() => Verify(form, "Kavita", company.Accountant.ID));
            Assert.True(form.IsDisposed);

            form = OpenRecovery();
            Verify(form, "kavita", company.Accountant.ID);
            // Four wrong answer sets leave the form open.
            for (int i = 0; i < 4; i++) Answer(form, "a", "b", "c", "d");
            Assert.False(form.IsDisposed);
            // The fifth wrong set closes it.
            AnswerDialogs(() => Answer(form, "a", "b", "c", "d"));
            Assert.True(form.IsDisposed);
        }

        [Fact]
        public void UsersList_PermissionsButtonOpensTheUsersRightsScreen()
        {
            using (var list = new DorreLix.MyFormsScreen.AddNew_ItemMaster.User.UsersAllList_form())
            {
                list.Show();
                // The grid row for the fixture user is found by the value in its primary key
                // column; Single throws if that user is missing or listed twice.
                DataGridView grid = Field<DataGridView>(list, "DTView_List");
                DataGridViewRow row = grid.Rows.Cast<DataGridViewRow>().Single(r => (int)r.Cells["ClmPrimaryKey"].Value == company.Kavita.ID);
                // The cell-click handler is called directly with the row and the permissions
                // button cell, as a click on that button would call it.
                MethodInfo click = list.GetType().GetMethod("EditDataGridViewList", BindingFlags.Instance | BindingFlags.NonPublic);

                List<string> opened = AnswerDialogs(() => click.Invoke(list, new object[] { row, row.Cells["ClmBtnPermissions"] }));
                // Exactly one modal dialog opens, and it is the user rights screen.
                Assert.Equal(new[] { "NewUserGivrPermissions_User" }, opened);
                list.Hide();
            }
        }

        /// <summary>
        /// Updating a user's rights, on the rights screen the users list opens, shows the small
        /// notice without blocking the program: while it is up the users list stays usable, and
        /// it closes itself within a second or two even when the next confirmation box (the
        /// dashboard's exit question) opens at once, which is then answered.
        /// </summary>
        [Fact]
        public void UserRights_UpdateNoticeLeavesTheListUsable_AndClosesItselfUnderTheNextBox()
        {
            // A notice an earlier test left open on its own thread is not this one.
            List<ShowNotification_form> earlier = Application.OpenForms.OfType<ShowNotification_form>().ToList();
            using (var list = new DorreLix.MyFormsScreen.AddNew_ItemMaster.User.UsersAllList_form())
            {
                list.Show();
                using (new DialogAnswerer())
                {
                    var rights = new NewUserGivrPermissions_User(company.Kavita);
                    // The update button is clicked only once the dialog is shown, inside the modal
                    // loop that ShowDialog_FullScreen runs.
                    rights.Shown += (s, e) => Field<Button>(rights, "BtnUpdate").PerformClick();
                    OpenForms_inTabControl.ShowDialog_FullScreen(rights);
                }
                Stopwatch waited = Stopwatch.StartNew();
                ShowNotification_form notice;
                // Messages are pumped for at most one second while waiting for the new notice,
                // because it only appears as the message loop runs.
                while ((notice = Application.OpenForms.OfType<ShowNotification_form>().Except(earlier).FirstOrDefault()) == null && waited.ElapsedMilliseconds < 1000)
                {
                    Application.DoEvents();
                }
                Assert.NotNull(notice);
                // The list stays enabled while the notice is up, so the notice does not block the
                // program.
                Assert.True(list.Enabled);

                // The box is answered Yes once the notice is gone, or No after two seconds.
                using (var answer = new Timer { Interval = 100 })
                {
                    answer.Tick += (s, e) =>
                    {
                        // The message box is found by its form type name; MessageBox.Show below
                        // creates it.
                        Form box = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.GetType().Name == "MessageBoxForm");
                        bool noticeGone = notice.IsDisposed;
                        // The box is answered Yes only once the notice has closed itself; after
                        // two seconds it is answered No, so MessageBox.Show returns and the
                        // assertion fails instead of waiting forever.
                        if (box != null && (noticeGone || waited.ElapsedMilliseconds > 2000))
                        {
                            answer.Stop();
                            box.Controls.OfType<Button>().First(b => b.Text == (noticeGone ? "Yes" : "No")).PerformClick();
                        }
                    };
                    answer.Start();
                    // MessageBox.Show runs its own modal loop, and the timer ticks inside it.
                    Assert.Equal(DialogResult.Yes, MessageBox.Show("Do You Really Want To Exit The Application.", "Exit", MessageBoxButtons.YesNo, MessageBoxIcon.Question));
                }
                list.Hide();
            }
        }

        /// <summary>
        /// Admin > Users > New: a user saved through the screen is stored and the screen is
        /// cleared for the next one; once the save notice has closed itself, the keyboard is still
        /// in User Name, so the next user is typed straight away.
        /// </summary>
        [Fact]
        public void NewUser_SavedThroughTheScreen_NextOneTypedStraightAfterTheNotice()
        {
            List<ShowNotification_form> earlier = Application.OpenForms.OfType<ShowNotification_form>().ToList();
            using (new DialogAnswerer())
            using (var form = new DorreLix.MyFormsScreen.AddNew_ItemMaster.User.NewUserCreate_form { IsNewRecord = true })
            using (new UtilitiesTests.ScreenThreadContext(form))
            {
                form.Show();
                Field<TextBox>(form, "TxtName").Text = "naresh";
                Field<TextBox>(form, "TxtPassword").Text = "naresh#4";
                Field<ComboBox>(form, "CmbUserPost").SelectedValue = company.Accountant.ID;
                // Each question and answer box receives its own control name as text, so all eight
                // are filled and none are empty.
                foreach (string box in new[] { "TxtQ1", "TxtAns1", "TxtQ2", "TxtAns2", "TxtQ3", "TxtAns3", "TxtQ4", "TxtAns4" })
                {
                    Field<TextBox>(form, box).Text = box;
                }
                Field<Button>(form, "BtnSave").PerformClick();

                Stopwatch waited = Stopwatch.StartNew();
                ShowNotification_form notice = null;
                // The loop first waits for a new notice to appear, then for it to be disposed,
                // pumping messages for up to five seconds; while notice is null the condition
                // stays true.
                while (notice?.IsDisposed != true && waited.ElapsedMilliseconds < 5000)
                {
                    notice = notice ?? Application.OpenForms.OfType<ShowNotification_form>().Except(earlier).FirstOrDefault();
                    Application.DoEvents();
                }
                // Assert.True on a nullable bool fails when no notice was ever found.
                Assert.True(notice?.IsDisposed);
                // The stored name is compared without regard to letter case.
                Assert.Contains(User_Service.ReadData(), x => string.Equals(x.UserName, "naresh", StringComparison.OrdinalIgnoreCase));
                Assert.Equal("", Field<TextBox>(form, "TxtName").Text);
                // The cleared screen has put the keyboard back in User Name, so the next user can
                // be typed at once.
                Assert.True(Field<TextBox>(form, "TxtName").Focused);
                form.Hide();
            }
        }

        /// <summary>
        /// Admin > Users > All Users, Edit: the user updated in the dialog is stored, and when the
        /// dialog has closed (its save notice closing after it) the keyboard is back in the list's
        /// search box, where it was.
        /// </summary>
        [Fact]
        public void UpdateUser_OpenedFromTheList_KeyboardBackInTheListAfterTheDialog()
        {
            User_D user = AddUser("ramesh", "ramesh#1", company.Accountant);
            using (var list = new DorreLix.MyFormsScreen.AddNew_ItemMaster.User.UsersAllList_form())
            {
                list.Show();
                TextBox search = Field<TextBox>(list, "TxtSearch");
                // Focus returns true only when the search box can take focus, which needs the list
                // to be shown.
                Assert.True(search.Focus());
                var update = new DorreLix.MyFormsScreen.AddNew_ItemMaster.User.NewUserCreate_form { IsUpdateRecord = true, UpdateMainRecord = user };
                using (new DialogAnswerer())
                using (new UtilitiesTests.ScreenThreadContext(update))
                {
                    // The narration is changed and the update is clicked once the dialog is shown,
                    // inside its modal loop.
                    update.Shown += (s, e) =>
                    {
                        Field<TextBox>(update, "TxtNarration").Text = "Counter 3";
                        Field<Button>(update, "BtnUpdate").PerformClick();
                    };
                    OpenForms_inTabControl.ShowDialog_WithChanges(update);
                }
                Stopwatch waited = Stopwatch.StartNew();
                // This waits until no notice of any kind is left open, up to five seconds, so
                // focus has settled before it is checked.
                while (Application.OpenForms.OfType<ShowNotification_form>().Any() && waited.ElapsedMilliseconds < 5000)
                {
                    Application.DoEvents();
                }
                Assert.Equal("Counter 3", User_Service.GetUserFullDetaByID(user.ID).Narration);
                // After the dialog and its notice close, focus is back in the list's search box.
                Assert.True(search.Focused);
                list.Hide();
            }
        }

        [Fact]
        public void NewUser_ClearLeavesNoPostChosen()
        {
            using (var form = new DorreLix.MyFormsScreen.AddNew_ItemMaster.User.NewUserCreate_form { IsNewRecord = true })
            {
                form.Show();
                ComboBox posts = Field<ComboBox>(form, "CmbUserPost");
                posts.SelectedValue = company.Accountant.ID;
                // ResetForm is the private clear routine the screen runs; it must leave the post
                // list with no item selected.
                Call(form, "ResetForm");
                Assert.Equal(-1, posts.SelectedIndex);
                form.Hide();
            }
        }

        [Theory]
        [InlineData("kavita", "wrong")]
        [InlineData("KAVITA", "kavita@7")]
        [InlineData("gopal", "gopal@1")]
        public void Login_WrongNameOrPasswordOrInactiveUser_RefusedWithItsMessage(string name, string password)
        {
            // The inactive user is added only when it is missing, so it is added once across all
            // three cases of the theory.
            if (!User_Service.CheckName_isExist("gopal")) AddUser("gopal", "gopal@1", company.Accountant, isActive: false);
            // The signed-in user ID is noted so that the check below can show a refused login left
            // the sign-in unchanged.
            int before = LogginInformation.UserID;

            using (var login = new LoginSequrity_form())
            {
                login.Show();
                Field<TextBox>(login, "TxtUserName").Text = name;
                Field<TextBox>(login, "TxtPassword").Text = password;
                // LoginFunction is the private routine the login button runs.
                Call(login, "LoginFunction");

                // A wrong password, a name that differs only in letter case, and an inactive user
                // all show the same message.
                Assert.Equal("Wrong user name or password.", Field<Label>(login, "LblMessage").Text);
                // The password box is cleared after every refused attempt.
                Assert.Equal("", Field<TextBox>(login, "TxtPassword").Text);
                Assert.Equal(before, LogginInformation.UserID);
                login.Hide();
            }
        }
    }
}
