using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading.Tasks;
using System.Windows.Forms;
using Azure.Storage.Blobs;
using BusinessLogic_Library;
using BusinessLogic_Library.AllBasicsTablesData;
using BusinessLogic_Library.GarleDex;
using BusinessLogic_Library.OnlineGet.APISolution;
using BusinessLogic_Library.TablesLogic;
using BusinessLogic_Library.Utility;
using BusinessLogic_Library.Utility.BackupandRestore;
using BusinessLogic_Library.Utility.UI_Settings;
using ClosedXML.Excel;
using DorreLix.BasicUtility;
using DorreLix.MyFormsScreen.Dashbord;
using DorreLix.MyFormsScreen.Security;
using Xunit;

namespace DorreLix.Tests
{
    /// <summary>
    /// A company made as the new-company screen makes it (books from 1 April 2024), with its
    /// administrator signed in.
    /// </summary>
    public sealed class UtilitiesCompanyFixture
    {
        public const string CompanyName = "Verma Stationers";
        public static readonly DateTime BooksStart = new DateTime(2024, 4, 1);

        public UtilitiesCompanyFixture()
        {
            UtilityMethods_BAL.CreatedataBase(CompanyName, false);
            UtilityMethods_BAL.SetDatabseName(CompanyName, true);
            Assert.True(CompanyInfo_Service.Insert(Company()));
            UtilityMethods_BAL.SetDatabseName(CompanyName, false);
            Assert.True(CompanyInfo_Service.Insert(Company()));
            SignIn();
        }

        private static CompanyInfo_D Company() => new CompanyInfo_D
        {
            CompanayName = CompanyName,
            CompanayPrintName = CompanyName,
            BooksStartingDate = BooksStart,
            TermsAndConditions = true,
        };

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
    }

    /// <summary>
    /// Answers the modal windows a screen opens while a test drives it (under Mono they are forms
    /// of the same message loop): a file dialog gets FilePath and its Open or Save button, a
    /// colour dialog Color and its OK, a message box the button named Answer (else OK), or the
    /// Esc key when Answer is "Esc". The message texts are kept in Messages.
    /// </summary>
    internal sealed class DialogAnswerer : IDisposable
    {
        private readonly Timer timer = new Timer { Interval = 100 };
        private readonly HashSet<Form> answered = new HashSet<Form>();

        public string FilePath { get; set; }
        public string Answer { get; set; } = "Yes";
        public System.Drawing.Color Color { get; set; }
        public List<string> Messages { get; } = new List<string>();

        public DialogAnswerer()
        {
            timer.Tick += (s, e) => AnswerOpenDialogs();
            timer.Start();
        }

        private static IEnumerable<Control> AllControls(Control parent)
        {
            foreach (Control child in parent.Controls)
            {
                yield return child;
                foreach (Control grandChild in AllControls(child))
                {
                    yield return grandChild;
                }
            }
        }

        private void AnswerOpenDialogs()
        {
            foreach (Form form in Application.OpenForms.Cast<Form>().ToList())
            {
                if (answered.Contains(form))
                {
                    continue;
                }
                Button button = null;
                if (form.GetType().GetField("owner", BindingFlags.NonPublic | BindingFlags.Instance)?.GetValue(form) is ColorDialog colorDialog)
                {
                    colorDialog.Color = Color;
                    button = AllControls(form).OfType<Button>().FirstOrDefault(b => b.Text == "OK");
                }
                else if (form.GetType().Name == "DialogForm" && FilePath != null)
                {
                    // The file name box is the last plain combo box of Mono's file dialog.
                    AllControls(form).Where(c => c.GetType() == typeof(ComboBox)).Last().Text = FilePath;
                    button = AllControls(form).OfType<Button>().FirstOrDefault(b => b.Text == "Save" || b.Text == "Open");
                }
                else if (form.GetType().Name == "MessageBoxForm")
                {
                    Messages.Add(Convert.ToString(form.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance)?.GetValue(form)));
                    if (Answer == "Esc")
                    {
                        answered.Add(form);
                        form.BeginInvoke((Action)(() => PressEsc(form)));
                        continue;
                    }
                    List<Button> buttons = AllControls(form).OfType<Button>().ToList();
                    button = buttons.FirstOrDefault(b => b.Text == Answer) ?? buttons.FirstOrDefault(b => b.Text == "OK");
                }
                if (button != null)
                {
                    answered.Add(form);
                    // Clicked after this tick returns, so a window the click opens is answered too.
                    form.BeginInvoke((Action)button.PerformClick);
                }
            }
        }

        /// <summary>
        /// The Esc key press (WM_KEYDOWN) as the message loop hands it to the control; true when
        /// a screen acted on it.
        /// </summary>
        public static bool PressEsc(Control target)
        {
            Message escape = Message.Create(target.Handle, 0x100, (IntPtr)Keys.Escape, IntPtr.Zero);
            return target.PreProcessMessage(ref escape);
        }

        public void Dispose()
        {
            timer.Dispose();
        }
    }

    [Collection("Company database")]
    public sealed class UtilitiesTests : IClassFixture<UtilitiesCompanyFixture>, IDisposable
    {
        private readonly string workFolder = Directory.CreateDirectory(Path.Combine(Path.GetTempPath(), "dorrelix-utilities-" + Guid.NewGuid().ToString("N"))).FullName;

        public UtilitiesTests()
        {
            UtilitiesCompanyFixture.SignIn();
        }

        public void Dispose()
        {
            Directory.Delete(workFolder, true);
        }

        private static T Field<T>(object owner, string name) =>
            (T)owner.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(owner);

        /// <summary>
        /// A day book as the form's checks want it: the sheet "Day Book" with its title in A1, the
        /// company line, the column captions and the period, then the vouchers from the fifth line.
        /// Rows in afterJournal come between the journal and the sale.
        /// </summary>
        private string WriteDayBook(string sheetName, params object[][] afterJournal)
        {
            string path = Path.Combine(workFolder, sheetName + ".xlsx");
            using (var workbook = new XLWorkbook())
            {
                IXLWorksheet sheet = workbook.Worksheets.Add(sheetName);
                sheet.Cell(1, 1).Value = "Day Book";
                sheet.Cell(2, 1).Value = UtilitiesCompanyFixture.CompanyName;
                string[] captions = { "Date", "Particulars", "", "", "Vch Type", "Debit Amount", "Credit Amount" };
                for (int i = 0; i < captions.Length; i++)
                {
                    sheet.Cell(3, i + 1).Value = captions[i];
                }
                sheet.Cell(4, 1).Value = "15-Mar-2024 to 30-Apr-2024";
                object[][] rows = new[]
                {
                    new object[] { new DateTime(2024, 3, 15), "Office Rent", "", "", "Journal", 5000, "" },
                    new object[] { "", "Cash", "", "", "", "", 5000 },
                    new object[] { "", "Being March rent", "", "", "", "", "" },
                }.Concat(afterJournal).Concat(new[]
                {
                    new object[] { new DateTime(2024, 4, 5), "Gupta Book Centre", "", "", "Sales", 12000, "" },
                    new object[] { "", "Counter Sales", "", "", "", "", 12000 },
                }).ToArray();
                for (int r = 0; r < rows.Length; r++)
                {
                    for (int c = 0; c < rows[r].Length; c++)
                    {
                        object value = rows[r][c];
                        IXLCell cell = sheet.Cell(5 + r, c + 1);
                        if (value is DateTime date) { cell.Value = date; }
                        else if (value is int amount) { cell.Value = amount; }
                        else { cell.Value = (string)value; }
                    }
                }
                workbook.SaveAs(path);
            }
            return path;
        }

        [Fact]
        public void ImportDayBook_AddsItsLedgersAndVouchers_AndMovesTheBooksStartBack()
        {
            string dayBook = WriteDayBook("Day Book");
            int journalsBefore = DayBookData_ReportService.GetDayBook().Count(x => x.VoucherTableID == JournalVocMain_Service.GetTableID());

            using (var answers = new DialogAnswerer { FilePath = dayBook })
            using (var form = new ImportExcelData_form())
            {
                form.Show();
                Field<Button>(form, "BtnBrowse").PerformClick();
                Field<Button>(form, "BtnDataFilter").PerformClick();
                Field<Button>(form, "BtnGetLedgers").PerformClick();
                Assert.Equal(3, Field<DataGridView>(form, "DtView_LedgersData").RowCount);
                Field<Button>(form, "BtnSaveLedgersAndAllData").PerformClick();
                Assert.Contains("Sucessfully Save All the Data", answers.Messages);
            }

            Assert.Contains(LogginInformation.LedgerList, x => x.LedgerName == "Office Rent" && x.AcGroupforLedgerID == (int)AcGroupforLedgerEnum_DefaultValues.Miscellaneous);
            Assert.Contains(LogginInformation.LedgerList, x => x.LedgerName == "Counter Sales" && x.AcGroupforLedgerID == (int)AcGroupforLedgerEnum_DefaultValues.SalesA_c);
            // The journal and the sale are both saved as journal vouchers.
            List<DayBook_DataModel> journals = DayBookData_ReportService.GetDayBook().Where(x => x.VoucherTableID == JournalVocMain_Service.GetTableID()).ToList();
            Assert.Equal(journalsBefore + 2, journals.Count);
            Assert.Contains(journals, x => x.BalanceAmount == 5000 && x.VoucherDate == new DateTime(2024, 3, 15));
            Assert.Contains(journals, x => x.BalanceAmount == 12000);
            // The first voucher is older than the books, so the books now start on its day.
            Assert.Equal(new DateTime(2024, 3, 15), LogginInformation.CompanayInfo.BooksStartingDate);
            Assert.True(LogginInformation.CompanayInfo.TermsAndConditions);
        }

        [Fact]
        public void ImportOfAnotherLayout_GetsTheFormsOwnMessage()
        {
            string otherSheet = WriteDayBook("Sheet1");

            using (var answers = new DialogAnswerer { FilePath = otherSheet })
            using (var form = new ImportExcelData_form())
            {
                form.Show();
                Field<Button>(form, "BtnBrowse").PerformClick();
                Field<Button>(form, "BtnDataFilter").PerformClick();
                Assert.Equal("Data can't be same as expected, Tally Export Day Book...", answers.Messages.Last());
                Assert.Equal(0, Field<DataGridView>(form, "DtView_FilterData").RowCount);
            }
        }

        [Fact]
        public void ImportDayBook_SkipsAVoucherOfAnotherType_AndKeepsTheVoucherBeforeIt()
        {
            string dayBook = WriteDayBook("Day Book",
                new object[] { new DateTime(2024, 3, 20), "Petty Expenses", "", "", "Memorandum", 700, "" },
                new object[] { "", "Cash", "", "", "", "", 700 });

            using (var answers = new DialogAnswerer { FilePath = dayBook })
            using (var form = new ImportExcelData_form())
            {
                form.Show();
                Field<Button>(form, "BtnBrowse").PerformClick();
                Field<Button>(form, "BtnDataFilter").PerformClick();
                // The journal's two lines and the sale's two; the memorandum's lines join neither.
                DataGridView filtered = Field<DataGridView>(form, "DtView_FilterData");
                Assert.Equal(4, filtered.RowCount);
                Assert.Equal(2, filtered.Rows.Cast<DataGridViewRow>().Count(r => Convert.ToString(r.Cells[2].Value) == "Journal"));
            }
        }

        [Fact]
        public void CompanyUpdate_KeepsTheNewDetails_AndRefusesAnUnchangedRecord()
        {
            // CompanyUpdate_form: the shown record with the fields the user changed, IDs kept.
            CompanyInfo_D shown = LogginInformation.CompanayInfo;
            var changed = new CompanyInfo_D
            {
                ID = shown.ID,
                TableID = shown.TableID,
                CompanayName = shown.CompanayName,
                CompanayPrintName = "Verma Stationers & Printers",
                PhoneNo = "98140-22334",
                Email = "accounts@verma.example",
                GstNo = "03AAKPV4321Q1Z2",
                Address_Line1 = "12 Mall Road",
                BankDetail_Line1 = "Punjab Bank A/c 0042",
                BooksStartingDate = shown.BooksStartingDate,
                Logo = shown.Logo,
                TermsAndConditions = shown.TermsAndConditions,
            };
            Assert.True(CompanyInfo_Service.IsAnyChangefromThePrevios(changed));
            Assert.True(CompanyInfo_Service.Update(changed));

            CompanyInfo_D kept = LogginInformation.CompanayInfo;
            Assert.Equal("Verma Stationers & Printers", kept.CompanayPrintName);
            Assert.Equal("98140-22334", kept.PhoneNo);
            Assert.Equal("03AAKPV4321Q1Z2", kept.GstNo);
            Assert.Equal(UtilitiesCompanyFixture.CompanyName, kept.CompanayName);

            // Saving the same details again is "Nothing has been changed", and the service refuses it.
            Assert.False(CompanyInfo_Service.IsAnyChangefromThePrevios(changed));
            Assert.False(CompanyInfo_Service.Update(changed));
        }

        [Fact]
        public void ChosenTheme_IsKeptInSettings_AndAppliedOnTheNextStart()
        {
            // The dashboard's theme list saves its pick in the program's settings.
            Type settingsType = typeof(ThemeManager).Assembly.GetType("DorreLix.Properties.Settings");
            var settings = (System.Configuration.ApplicationSettingsBase)settingsType.GetProperty("Default").GetValue(null);
            settings["ThemeIndex"] = 7;
            settings["ThemeColorIndex"] = 7;
            settings.Save();

            // Next start: fresh settings read what was saved, and the dashboard applies it.
            var nextStart = (System.Configuration.ApplicationSettingsBase)Activator.CreateInstance(settingsType);
            using (var dashboard = new Form())
            {
                var themePanel = new Panel { Name = "PanelThemeTop" };
                var label = new Label();
                dashboard.Controls.Add(themePanel);
                dashboard.Controls.Add(label);

                ThemeManager.ApplyTheme(dashboard, (int)nextStart["ThemeIndex"], (int)nextStart["ThemeColorIndex"], new List<string> { themePanel.Name });

                Assert.Equal(System.Drawing.Color.Linen, dashboard.BackColor);
                Assert.Equal(System.Drawing.Color.Linen, label.BackColor);
                Assert.Equal(System.Drawing.Color.MidnightBlue, themePanel.BackColor);
            }
            settings["ThemeIndex"] = 0;
            settings["ThemeColorIndex"] = 0;
            settings.Save();
        }

        /// <summary>
        /// While it lives, sends the continuations of a screen's awaits to the thread that shows
        /// it, as the program's one UI thread gets them. (Mono's own context, which each new control
        /// installs, sends them to the thread that first made one, which may be another test's.)
        /// </summary>
        internal sealed class ScreenThreadContext : System.Threading.SynchronizationContext, IDisposable
        {
            private readonly Control screen;
            private readonly System.Threading.SynchronizationContext previous = Current;

            public ScreenThreadContext(Control screen)
            {
                this.screen = screen;
                WindowsFormsSynchronizationContext.AutoInstall = false;
                SetSynchronizationContext(this);
            }

            public override void Post(System.Threading.SendOrPostCallback d, object state)
            {
                if (screen.IsHandleCreated)
                {
                    screen.BeginInvoke(d, state);
                }
            }

            public void Dispose()
            {
                SetSynchronizationContext(previous);
                WindowsFormsSynchronizationContext.AutoInstall = true;
            }
        }

        /// <summary>
        /// Shows the dashboard as the sign-in does and waits out its start-up loading (the first
        /// tick of Timer3UserTab), which applies the dashboard settings.
        /// </summary>
        private static void OpenDashboard(DashbordMain_form dashboard)
        {
            dashboard.Show();
            Timer startUp = Field<Timer>(dashboard, "Timer3UserTab");
            Label loading = Field<Label>(dashboard, "LblWarningMessage_forWaitingData_initializing");
            DateTime until = DateTime.Now.AddMinutes(1);
            while ((startUp.Enabled || loading.Visible) && DateTime.Now < until)
            {
                Application.DoEvents();
                System.Threading.Thread.Sleep(10);
            }
        }

        /// <summary>
        /// Runs a step that opens the modal screen T and, once it is shown, does the user's part
        /// on it.
        /// </summary>
        private static void OnScreen<T>(Action step, Action<T> userPart) where T : Form
        {
            using (var timer = new Timer { Interval = 100 })
            {
                timer.Tick += (s, e) =>
                {
                    T screen = Application.OpenForms.OfType<T>().FirstOrDefault();
                    if (screen != null)
                    {
                        timer.Stop();
                        userPart(screen);
                    }
                };
                timer.Start();
                step();
            }
        }

        /// <summary>
        /// The dashboard's Themes button shows while "Show the Custom Theme Button" is on, and
        /// Configuration turning the setting off hides it.
        /// </summary>
        [Fact]
        public void ThemesButton_ShowsWhileItsSettingIsOn_AndHidesWhenConfigurationTurnsItOff()
        {
            TabControl tabs = DashbordMain_form.MyDashbordTabControl;
            UI_DashbordMainForm.Set_ShowCustomThemeButton(true);
            try
            {
                using (var dashboard = new DashbordMain_form())
                using (new ScreenThreadContext(dashboard))
                {
                    OpenDashboard(dashboard);
                    Button themes = Field<Button>(dashboard, "BtnSetCustomThemeColor");
                    Assert.True(themes.Visible);

                    // Utility > Configuration (F12): "Show the Custom Theme Button" No, Save.
                    OnScreen<DashbordConfigration_form>(() => dashboard.GetType().GetMethod("OpenConfigrationform", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(dashboard, null), configuration =>
                    {
                        Field<ComboBox>(configuration, "CmbShowCustom_ThemeButton16").SelectedIndex = (int)YEsNoEnumValues.No;
                        Field<Button>(configuration, "BtnSave").PerformClick();
                    });
                    Assert.False(UI_DashbordMainForm.IsShowCustomThemeButton());
                    Assert.False(themes.Visible);
                }
            }
            finally
            {
                UI_DashbordMainForm.Set_ShowCustomThemeButton(false);
                DashbordMain_form.MyDashbordTabControl = tabs;
            }
        }

        /// <summary>
        /// The Themes button opens the theme screen; a back colour chosen there and saved
        /// recolours the dashboard and is the colour forms opened later in the run take.
        /// </summary>
        [Fact]
        public void ThemesScreen_ColourChosenThere_RecoloursTheDashboard_AndTheFormsOpenedAfter()
        {
            TabControl tabs = DashbordMain_form.MyDashbordTabControl;
            System.Drawing.Color backColor = OpenForms_inTabControl.BackColorSelection;
            UI_DashbordMainForm.Set_ShowCustomThemeButton(true);
            try
            {
                using (var answers = new DialogAnswerer { Color = System.Drawing.Color.Honeydew })
                using (var dashboard = new DashbordMain_form())
                using (new ScreenThreadContext(dashboard))
                {
                    OpenDashboard(dashboard);
                    // The Themes button opens the theme screen: Back Color, a colour chosen, Save.
                    System.Drawing.Color sample = default;
                    OnScreen<DashbordThemeColorConfigration_form>(Field<Button>(dashboard, "BtnSetCustomThemeColor").PerformClick, themeScreen =>
                    {
                        Field<Button>(themeScreen, "BtnBackColor").PerformClick();
                        sample = Field<Panel>(themeScreen, "SampleBackColorPanel").BackColor;
                        Field<Button>(themeScreen, "BtnSave").PerformClick();
                    });

                    Assert.Equal(System.Drawing.Color.Honeydew, sample);
                    Assert.Equal(System.Drawing.Color.Honeydew, dashboard.BackColor);
                    Assert.Equal(System.Drawing.Color.Honeydew, Field<MenuStrip>(dashboard, "MenuStrip1_Dashbord").BackColor);
                    // Kept for the rest of the run: the forms opened after it take the colour.
                    Assert.Equal(System.Drawing.Color.Honeydew, OpenForms_inTabControl.BackColorSelection);
                }
            }
            finally
            {
                UI_DashbordMainForm.Set_ShowCustomThemeButton(false);
                DashbordMain_form.MyDashbordTabControl = tabs;
                OpenForms_inTabControl.BackColorSelection = backColor;
            }
        }

        /// <summary>
        /// Esc pressed in a screen open in a dashboard tab (Admin > Users > All Users, its list
        /// focused) asks whether to close the tab, and Yes closes it; the dashboard stays.
        /// </summary>
        [Fact]
        public void EscInATabsScreen_ClosesTheTabAfterItsQuestion()
        {
            TabControl tabs = DashbordMain_form.MyDashbordTabControl;
            try
            {
                using (var answers = new DialogAnswerer())
                using (var dashboard = new DashbordMain_form())
                using (new ScreenThreadContext(dashboard))
                {
                    OpenDashboard(dashboard);
                    TabControl tabControl = Field<TabControl>(dashboard, "TabControlMain");
                    int fixedTabs = tabControl.TabCount;
                    Field<ToolStripMenuItem>(dashboard, "Admin_AllUsersList").PerformClick();
                    Assert.Equal(fixedTabs + 1, tabControl.TabCount);
                    Form list = tabControl.SelectedTab.Controls.OfType<Form>().Single();
                    Assert.True(Field<DataGridView>(list, "DTView_List").Focus());

                    Assert.True(DialogAnswerer.PressEsc(list));

                    Assert.Contains("Do you want to close this  'List of All Users'  Tab... ?", answers.Messages);
                    Assert.Equal(fixedTabs, tabControl.TabCount);
                    Assert.False(dashboard.IsDisposed);
                }
            }
            finally
            {
                DashbordMain_form.MyDashbordTabControl = tabs;
            }
        }

        [Fact]
        public async Task DashboardSettings_AreKeptForTheNextStart_WhenTheAdministratorHasSavingOn()
        {
            AdminSettings_Service.Update_SaveConfiurationSettingsEverytime(true);
            try
            {
                // DashbordConfigration_form, Save: the answers in memory, then stored under form 107.
                UI_DashbordMainForm.Set_ShowRunningDateTimeOnMainScreen(false);
                UI_DashbordMainForm.Set_ColorChangeRunningDateTimeOnMainScreen(true);
                Assert.True(LogginInformation.IsUserConfigurationSettingsSave());
                await ConfigrationSettings_Service.InsertAsync(107, new List<ConfigrationsSettings_D>
                {
                    ConfigrationSettings_Service.GetUpdateData(107, (int)UI_DashbordMainForm.ConfigrationEnum.IsShow_MainScreenDateTime23, "", false, 0, 0, "", 0),
                    ConfigrationSettings_Service.GetUpdateData(107, (int)UI_DashbordMainForm.ConfigrationEnum.IsColorChange_MainScreenDateTime24, "", true, 0, 0, "", 0),
                });

                // Next start: memory holds the defaults until the dashboard's load reads the rows.
                UI_DashbordMainForm.Set_ShowRunningDateTimeOnMainScreen(true);
                UI_DashbordMainForm.Set_ColorChangeRunningDateTimeOnMainScreen(false);
                await ConfigrationSettings_Service.ReloadDataAsync();
                Assert.False(UI_DashbordMainForm.IsShow_MainScreenDateTime());
                Assert.True(UI_DashbordMainForm.IsColorChange_MainScreenDateTime());
            }
            finally
            {
                AdminSettings_Service.Update_SaveConfiurationSettingsEverytime(false);
                UI_DashbordMainForm.Set_ShowRunningDateTimeOnMainScreen(true);
                UI_DashbordMainForm.Set_ColorChangeRunningDateTimeOnMainScreen(false);
            }
        }

        [Fact]
        public void Favourites_AreAddedRenamedAndRemoved_AndKeptInTheirFile()
        {
            FavoriteMenuManager.ClearAllFavorites();
            try
            {
                // The dashboard's right-click menu: add (once per menu item), rename, remove.
                FavoriteMenuManager.AddFavorite(new FavoriteMenuItem { ButtonName = "Reports_DayBook", DisplayName = "Day Book", Category = "TopMenu" });
                FavoriteMenuManager.AddFavorite(new FavoriteMenuItem { ButtonName = "Reports_DayBook", DisplayName = "Day Book", Category = "TopMenu" });
                FavoriteMenuManager.AddFavorite(new FavoriteMenuItem { ButtonName = "Voucher_Payment", DisplayName = "Payment", Category = "TopMenu" });
                FavoriteMenuManager.UpdateFavoriteDisplayName("Reports_DayBook", "Daily Book");
                FavoriteMenuManager.RemoveFavorite("Voucher_Payment");

                Assert.True(FavoriteMenuManager.IsFavorite("Reports_DayBook"));
                Assert.False(FavoriteMenuManager.IsFavorite("Voucher_Payment"));

                // Kept for the next start in the list file beside the program.
                string file = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "UserData", "UserFavoriteMenus.json");
                List<FavoriteMenuItem> kept = Newtonsoft.Json.JsonConvert.DeserializeObject<List<FavoriteMenuItem>>(File.ReadAllText(file));
                FavoriteMenuItem favourite = Assert.Single(kept);
                Assert.Equal("Reports_DayBook", favourite.ButtonName);
                Assert.Equal("Daily Book", favourite.DisplayName);
            }
            finally
            {
                FavoriteMenuManager.ClearAllFavorites();
            }
        }

        /// <summary>
        /// The texts of the blobs in the stand-in's sync container (the one its meta settings name)
        /// whose names hold the part. Read without awaiting: a thread that has shown a form has no
        /// message loop to go back to.
        /// </summary>
        private static List<string> BlobTexts(string namePart)
        {
            var container = new BlobContainerClient("UseDevelopmentStorage=true", "dorrelix-sync");
            return container.GetBlobs()
                .Where(blob => blob.Name.Contains(namePart))
                .Select(blob => container.GetBlobClient(blob.Name).DownloadContent().Value.Content.ToString())
                .ToList();
        }

        [Fact]
        public async Task Review_IsSavedAndEdited_AndThePendingOnesGoToBlobStorage()
        {
            // Reviews are kept in the system database, which the first start makes in the
            // program's folder.
            string workingFolder = Environment.CurrentDirectory;
            Environment.CurrentDirectory = workFolder;
            try
            {
                HardwareInformation_Info_Service.CreateSoftwareDatabase();
                await SaveEditAndUploadAReview();
            }
            finally
            {
                Environment.CurrentDirectory = workingFolder;
            }
        }

        private static async Task SaveEditAndUploadAReview()
        {
            // At start the splash fetches the licence and the meta settings (blob storage).
            await ApiHelper.InitializeAsync();
            int pending = CustomerReviewManagerCloud.GetTotalReviewsPanding();
            string review = "Day book export saves me an hour " + Guid.NewGuid().ToString("N");

            // CustomerReview_form, Save: the pending copy first, then the company's own list.
            CustomerReviewManagerCloud.SaveReviewLocal(review, "Anil Verma");
            CustomerReview_Serivce.InsertCustomerReview(review);
            CustReview_D saved = Assert.Single(CustomerReview_Serivce.CustomerReviews_ReadData(), x => x.Review == review);
            Assert.Equal(pending + 1, CustomerReviewManagerCloud.GetTotalReviewsPanding());

            // A listed review opened for editing is saved under its key.
            CustomerReview_Serivce.UpdateCustomerReview(saved.PrimaryKey, review + " (edited)");
            Assert.Equal(review + " (edited)", CustomerReview_Serivce.CustomerReviews_ReadData().Single(x => x.PrimaryKey == saved.PrimaryKey).Review);

            // Upload to cloud: the pending reviews go to blob storage and leave nothing pending.
            await CustomerReviewManagerCloud.TryUploadReviewsAsync();
            Assert.Equal(0, CustomerReviewManagerCloud.GetTotalReviewsPanding());
            string uploaded = Assert.Single(BlobTexts("/CustomerReviews/"), x => x.Contains(review));
            Assert.Contains("Anil Verma", uploaded);
            Assert.Contains(UtilitiesCompanyFixture.CompanyName, uploaded);
        }

        [Fact]
        public async Task VersionCheck_FollowsTheLatestVersionOfTheMetaSettings_AndThePackageDownloads()
        {
            string cloudData = Environment.GetEnvironmentVariable("CLOUD_DATA");
            Assert.False(string.IsNullOrEmpty(cloudData), "CLOUD_DATA (tests/run.sh sets it) names the stand-in's data folder");

            // The stand-in's latest version is the one this program reported: up to date.
            await ApiHelper.InitializeAsync();
            string current = ApiHelper.GetErpCurrentVersion();
            Assert.Equal(current, ApiHelper.GetCheckforUpdates_SoftwareNewVersion_forInternalCheck());
            VersionCheckResult upToDate = await ApiHelper.CheckVersionEnforcementAsync();
            Assert.False(upToDate.IsOutdated);
            Assert.False(upToDate.IsBlocked);

            // Its settings.json names a later version: Help > Check for updates finds it newer,
            // and the start check counts the grace days.
            string settingsFile = Path.Combine(cloudData, "settings.json");
            string earlier = File.Exists(settingsFile) ? File.ReadAllText(settingsFile) : null;
            try
            {
                File.WriteAllText(settingsFile, "{\"SoftwareNewVersion_InternalCheck\": \"99.0.0.0\", \"SoftwareNewVersion_StartingCheck\": \"99.0.0.0\"}");
                await ApiHelper.InitializeAsync();
            }
            finally
            {
                if (earlier == null) { File.Delete(settingsFile); } else { File.WriteAllText(settingsFile, earlier); }
            }
            Assert.True(Version.Parse(ApiHelper.GetCheckforUpdates_SoftwareNewVersion_forInternalCheck()) > Version.Parse(current));
            VersionCheckResult outdated = await ApiHelper.CheckVersionEnforcementAsync();
            Assert.True(outdated.IsOutdated);
            Assert.False(outdated.IsBlocked);
            Assert.Equal(30, outdated.GraceDaysLeft);

            // FileDownloaderForm fetches the package from the store.
            byte[] package = new System.Net.WebClient().DownloadData(UtilityMethods_BAL.DorreLixEndPoint);
            using (var zip = new System.IO.Compression.ZipArchive(new MemoryStream(package)))
            {
                Assert.NotEmpty(zip.Entries);
            }
        }

        [Fact]
        public void Backup_ThenRestore_BringsTheCompanyFolderBack()
        {
            string workingFolder = Environment.CurrentDirectory;
            Environment.CurrentDirectory = workFolder;
            try
            {
                string companyFolder = Path.Combine("Data", UtilitiesCompanyFixture.CompanyName);
                Directory.CreateDirectory(Path.Combine(companyFolder, "Bills"));
                File.WriteAllText(Path.Combine(companyFolder, "Bills", "April.txt"), "bill 1: 1,200.00");

                string zip = BackupService.CreateBackupZip(UtilitiesCompanyFixture.CompanyName);
                Assert.True(File.Exists(zip));

                File.WriteAllText(Path.Combine(companyFolder, "Bills", "April.txt"), "spoilt");
                File.WriteAllText(Path.Combine(companyFolder, "stray.txt"), "not in the backup");
                RestoreService.RestoreBackupZip(zip, UtilitiesCompanyFixture.CompanyName);

                Assert.Equal("bill 1: 1,200.00", File.ReadAllText(Path.Combine(companyFolder, "Bills", "April.txt")));
                Assert.False(File.Exists(Path.Combine(companyFolder, "stray.txt")));

                BackupService.DeleteTempBackup(zip);
                Assert.False(File.Exists(zip));
            }
            finally
            {
                Environment.CurrentDirectory = workingFolder;
            }
        }

        [Fact]
        public void Restore_FromAnArchiveThatCannotBeRead_KeepsTheCompanyFolder()
        {
            string workingFolder = Environment.CurrentDirectory;
            Environment.CurrentDirectory = workFolder;
            try
            {
                string bill = Path.Combine("Data", UtilitiesCompanyFixture.CompanyName, "Bills", "May.txt");
                Directory.CreateDirectory(Path.GetDirectoryName(bill));
                File.WriteAllText(bill, "bill 2: 800.00");
                File.WriteAllText("spoilt.zip", "not an archive");

                Assert.ThrowsAny<InvalidDataException>(() => RestoreService.RestoreBackupZip("spoilt.zip", UtilitiesCompanyFixture.CompanyName));
                Assert.Equal("bill 2: 800.00", File.ReadAllText(bill));
            }
            finally
            {
                Environment.CurrentDirectory = workingFolder;
            }
        }

        [Fact]
        public void ExportToExcel_WritesWorkbooksThatReadBack()
        {
            var assets = new List<ReportBalance_this_D>
            {
                new ReportBalance_this_D { Name = "Current Assets", Balance = 15000, IsGroup = true },
                new ReportBalance_this_D { Name = "Cash", ChildBalance = 15000 },
            };
            var liabilities = new List<ReportBalance_this_D>
            {
                new ReportBalance_this_D { Name = "Capital Account", Balance = -15000, IsGroup = true },
            };
            string listFile = Path.Combine(workFolder, "list.xlsx");
            string sidesFile = Path.Combine(workFolder, "sides.xlsx");

            using (var answers = new DialogAnswerer { FilePath = listFile })
            {
                UtilityMethods_BAL.ExportAnyListToExcel(assets, UtilitiesCompanyFixture.CompanyName, "Assets");
                Assert.Equal("Excel file exported successfully.", answers.Messages.Single());
                answers.FilePath = sidesFile;
                UtilityMethods_BAL.ExportToExcelUsingModel(assets, liabilities, UtilitiesCompanyFixture.CompanyName, "Balance Sheet", "sides");
            }

            using (var workbook = new XLWorkbook(listFile))
            {
                IXLWorksheet sheet = workbook.Worksheets.Single();
                Assert.Equal(UtilitiesCompanyFixture.CompanyName, sheet.Cell(3, 1).GetString());
                Assert.Equal("Assets", sheet.Cell(4, 1).GetString());
                Assert.Equal(new[] { "Name", "ID", "Debit", "Credit", "Balance", "ChildBalance", "Depth", "IsGroup", "IsLedger" },
                    Enumerable.Range(1, 9).Select(c => sheet.Cell(5, c).GetString()));
                Assert.Equal("Cash", sheet.Cell(7, 1).GetString());
                Assert.Equal("True", sheet.Cell(6, 8).GetString());
                // The amount columns end in a total.
                Assert.Equal(15000, sheet.Cell(8, 5).GetValue<decimal>());
                Assert.Equal(15000, sheet.Cell(8, 6).GetValue<decimal>());
            }
            using (var workbook = new XLWorkbook(sidesFile))
            {
                IXLWorksheet sheet = workbook.Worksheet("Report");
                Assert.Equal("Balance Sheet", sheet.Cell(5, 2).GetString());
                Assert.Equal("Current Assets", sheet.Cell(8, 2).GetString());
                Assert.Equal(15000, sheet.Cell(8, 4).GetValue<decimal>());
                Assert.Equal("Capital Account", sheet.Cell(8, 5).GetString());
                Assert.Equal(15000, sheet.Cell(8, 7).GetValue<decimal>());
                Assert.Equal("Total", sheet.Cell(11, 2).GetString());
                Assert.Equal(15000, sheet.Cell(11, 4).GetValue<decimal>());
            }
        }

        [Fact]
        public async Task Logs_GoToBlobStorage_EachTimeTheDashboardCloses()
        {
            await ApiHelper.InitializeAsync();
            var companyLines = new List<string>();
            string errorLine = "Printer not found " + Guid.NewGuid().ToString("N");
            LogService.LogError(errorLine);

            // Two sessions: each close shows ClosingForm, whose first showing ends the session with
            // the cloud (the day's logs included) before it closes itself.
            for (int session = 0; session < 2; session++)
            {
                if (session > 0)
                {
                    System.Threading.Thread.Sleep(1100);
                }
                string companyLine = "Ledger list opened " + Guid.NewGuid().ToString("N");
                companyLines.Add(companyLine);
                LogService.Log(companyLine, UtilitiesCompanyFixture.CompanyName);
                var closing = new ClosingForm(UtilitiesCompanyFixture.CompanyName, LogginInformation.ActionCloud.DashboardForm_Closing.ToString(), "admin");
                closing.Show();
                closing.Close();
            }

            // Each upload is kept beside the ones before it.
            List<string> companyLogs = BlobTexts("/" + UtilitiesCompanyFixture.CompanyName + "/logs/");
            Assert.All(companyLines, line => Assert.Single(companyLogs, x => x.Contains(line)));
            Assert.Single(BlobTexts("/errorlogs/logs/"), x => x.Contains(errorLine));
        }
    }
}
