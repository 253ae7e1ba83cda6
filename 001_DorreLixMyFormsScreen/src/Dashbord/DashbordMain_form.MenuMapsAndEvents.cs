/*
 * Builds the main dashboard's menu search, applies its saved theme and handles its window
 * lifecycle. After the form loads, a one-shot timer loads permissions and data. It then walks the
 * main menu strip on a worker thread, mapping the alias keywords of each leaf menu item that is
 * not excluded to that item's click, and loads the keywords into the search box as autocomplete
 * entries. The alias dictionary must be filled before the walk, because leaf processing looks
 * names up in it. Closing goes through a confirmation prompt, usage logging and a closing form,
 * while tab, link and key handlers steer navigation.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using BusinessLogic_Library.AllBasicsTablesData;
using BusinessLogic_Library.OnlineGet.APISolution;
using BusinessLogic_Library.Utility;
using DorreLix.BasicUtility;
using DorreLix.MyFormsScreen.Basic_Foundation_Forms;
using DorreLix.MyFormsScreen.Login;
using DorreLix.MyFormsScreen.Valnevex;
using DorreLix.Properties;


namespace DorreLix.MyFormsScreen.Dashbord
{
    public partial class DashbordMain_form : TempleteMainform_form
    {


        #region "SettingPerameter_Forms"
        /// <summary>
        /// Maps each Help menu item's Name to the keywords a user can type in the search box to
        /// reach it. Only these aliases are registered, not the item name itself, so an item that
        /// appears in none of the alias sources gets no search keywords at all.
        /// </summary>
        private Dictionary<string, List<string>> GetAliasDictionaryHelpMenu()
        {
            return new Dictionary<string, List<string>>
    {
        { MyFeedback_HelpMenu.Name, new List<string> { "GiveFeedback", "SubmitFeedback", "SendSuggestions", "UserOpinion", "ShareYourThoughts", "SendResponse", "AppFeedbackForm", "UserFeedbackPortal", "FeedbackSystem", "ReviewThisERP", "FeedbackForImprovement" } },
        { ReportAProblem_HelpMenu.Name, new List<string> { "ReportAProblem", "IssueReporting", "FoundABug", "RaiseSoftwareIssue", "BugReportForm", "SubmitProblemDetails", "ERPErrorReporting", "CrashReport", "TechnicalIssueSubmission", "ProblemLogSubmission", "UserIssueFeedback" } },
        { SoftwareBlog_HelpMenu.Name, new List<string> { "DorreLixBlog", "ReadOurBlog", "TipsAndTricks", "LearnAboutERP", "ProductUpdates", "SoftwareTutorials", "HowToUseERP", "ERPGuideArticles", "ReadDocumentation", "SoftwareUsageBlog", "FeatureExplainers" } },
        { Youtube_HelpMenu.Name, new List<string> { "OurYouTubeChannel", "WatchERPVideos", "ERPYouTubeTutorials", "VideoGuides", "HowToUseERPVideo", "SoldavikSoftwareYouTube", "ERPVisualLearning", "WatchInstallationGuide", "LearnWithVideos", "SubscribeYouTube", "VideoHelpChannel" } },
        { Facebook_HelpMenu.Name, new List<string> { "JoinUsOnFacebook", "OurFacebookPage", "ERPOnFacebook", "SocialMediaFacebook", "ConnectOnFacebook", "FollowUsOnFB", "ERPCommunityPage", "SoldavikSoftwareFBPage", "CustomerFeedbackOnFB", "LikeAndFollowFB" } },
        { Instagram_HelpMenu.Name, new List<string> { "FollowOnInstagram", "OurInstagramHandle", "ERPOnInstagram", "InstagramUpdates", "SocialPresenceInstagram", "InstaERPPosts", "SoldavikSoftwareInsta", "InstagramSoftwareNews", "PhotoUpdatesInsta", "InstagramCompanyProfile" } },
        { LicenseKey_HelpMenu.Name, new List<string> { "LicenseOfSoftware", "SoftwareLicenseValidity", "LicenseExpiryStatus", "SoftwareActivationInfo", "LicenseKeyDetails", "SubscriptionInfo", "ProductLicenseView", "ERPRegistrationKey", "ActivationDetails", "SoftwareLicenseCheck", "LicenseRenewalWindow", "CurrentLicenseStatus" } },
        { SoftwareVersion_HelpMenu.Name, new List<string> { "CurrentSoftwareVersion", "ViewVersion", "ERPVersionDetails", "CheckBuildVersion", "AppVersionInfo", "InstalledVersion", "ReleaseVersion", "VersionHistory", "VersionStatus", "SoftwareBuildInfo", "ApplicationVersionView" } },
        { GoogleSearch_HelpMenu.Name, new List<string> { "OpenGoogle", "GoogleSearchEngine", "SearchViaGoogle", "LaunchBrowserGoogle", "InternetSearchGoogle", "WebSearchGoogle", "SearchOnline", "GoogleHomepageAccess", "OpenGoogleSearch", "GoogleExploreWeb", "GoogleTool" } },
        { Calculator_HelpMenu.Name, new List<string> { "SystemCalculator", "OpenCalculator", "QuickMathTool", "WindowsCalculator", "ERPCalculator", "PerformCalculations", "ArithmeticHelper", "AccountingCalculator", "GeneralMathTool", "FinanceCalculator" } },
        { Notepad_HelpMenu.Name, new List<string> { "OpenNotepad", "WindowsNotepad", "SimpleTextEditor", "WriteNotes", "BasicEditor", "ERPTextEditor", "PlainNotePad", "SystemTextTool", "OpenTextFileEditor", "LaunchNotepadApp" } },
        { MsWord_HelpMenu.Name, new List<string> { "OpenMSWord", "MicrosoftWord", "WordProcessorTool", "EditDocuments", "WordEditor", "LaunchMSWord", "OfficeWordApplication", "WordFileEditor", "TextDocumentsMSWord", "UseWordForDocuments" } },
        { MsExcel_HelpMenu.Name, new List<string> { "OpenMSExcel", "MicrosoftExcel", "ExcelDataSheet", "SpreadsheetApp", "ExcelDataEntry", "ExcelFinanceTool", "ExcelReports", "ExcelGraphTool", "ERPExcelIntegration", "UseExcelSheets" } },
        { KeyboardShortcuts_HelpMenu.Name, new List<string> { "ERPKeyboardShortcuts", "ShortcutKeysList", "HotkeysHelp", "KeyboardCommandGuide", "QuickAccessShortcuts", "FunctionKeyReference", "CommonERPShortcuts", "ShortcutManual", "ERPQuickKeys", "KeyboardHelpWindow" } },
        { CheckForUpdates_HelpMenu.Name, new List<string> { "CheckForUpdates", "UpdateDorreLix", "GetLatestVersion", "UpgradeERPSystem", "FindSoftwareUpdates", "CheckNewFeatures", "UpdateAvailability", "RefreshSoftwareVersion", "DownloadUpdates", "NewPatchAvailable", "SoftwareAutoUpdate" } },
        { TecnicalSupport_HelpMenu.Name, new List<string> { "TechnicalSupport", "GetHelpFromTeam", "ContactSupport", "NeedTechnicalAssistance", "SoftwareHelpDesk", "IssueResolutionSupport", "ERPHelpService", "TechTeamContact", "ERPHelpSupportLine", "RaiseSupportTicket" } },
        { AboutYourSoftware_HelpMenu.Name, new List<string> { "AboutThisSoftware", "ERPInfo", "SoftwareIntroduction", "CompanyERPDetails", "ProductIdentity", "ERPOverviewWindow", "SoftwareBackground", "ViewSoftwareAboutPage", "ERPBrandDetails", "ApplicationSummary" } },
        { AboutUs_HelpMenu.Name, new List<string> { "AboutOurCompany", "KnowAboutUs", "AboutSoldavikSoftware", "CompanyVisionAndMission", "FirmDetails", "CompanyProfile", "WhoWeAre", "LearnAboutSoldavikSoftware", "BusinessIntro", "CompanyTeamInfo" } }

    };
        }
        /// <summary>
        /// Merges the six alias sources into one dictionary keyed by menu item name. A key found in
        /// several sources gets the union of their aliases, so an alias repeated for the same item
        /// is kept once. The same alias under two different items survives in both lists;
        /// ProcessMenuItem later decides which item claims it, by first-come order.
        /// </summary>
        private Dictionary<string, List<string>> GetAliasDictionary()
        {
            // Collect all aliases from different menus
            var combinedAliases = new Dictionary<string, HashSet<string>>();

            var aliasSources = new List<Dictionary<string, List<string>>>
            {
                GetAliasDictionaryAdmin(),
                GetAliasDictionaryMaster(),
                GetAliasDictionaryVoucher(),
                GetAliasDictionaryReports(),
                GetAliasDictionaryUtility(),
                GetAliasDictionaryHelpMenu()
            };

            // Combine all alias sources while preventing duplicates
            foreach (var aliasSource in aliasSources)
            {
                foreach (var kvp in aliasSource)
                {
                    var menuKey = kvp.Key;
                    var aliases = kvp.Value;

                    // The first source to mention a key creates its set; later sources only add to
                    // it, and HashSet.Add ignores aliases already present.
                    if (combinedAliases.TryGetValue(menuKey, out var existingAliases))
                    {
                        // Merge aliases while preventing duplicates
                        foreach (var alias in aliases)
                        {
                            existingAliases.Add(alias);
                        }
                    }
                    else
                    {
                        combinedAliases[menuKey] = new HashSet<string>(aliases);
                    }
                }
            }

            // Convert the HashSet back to List for compatibility with other methods
            var finalAliasDictionary = new Dictionary<string, List<string>>();

            foreach (var kvp in combinedAliases)
            {
                // HashSet enumeration order is unspecified, so the alias order in each resulting
                // list need not match the order written in the source dictionaries.
                finalAliasDictionary[kvp.Key] = kvp.Value.ToList();
            }

            return finalAliasDictionary;
        }
        /// <summary>
        /// Menu item names left out of search when the logged-in user ID is above the
        /// VaultUserForGenreal value (see InitializeFunctionMappings). Excluding a parent here also
        /// hides all of its sub-items, because ProcessMenuItem stops before recursing.
        /// </summary>
        private HashSet<string> GetExcludedMenuItemsAdmin()
        {
            return new HashSet<string>
            {
                Admin_UpdateCompany.Name,
                Admin_New_UserPost.Name,
                Admin_AllPost_UserPost.Name,
                 Admin_NewUserCreate.Name,
                    Admin_AllUsersList.Name,
                Admin_Users_newPostDesgnation.Name,
                Admin_Users_allPostDesignation.Name,
                Admin_UpdateSettings.Name,
                Admin_ImportData_TallyDayBook.Name
            };
        }
        /// <summary>
        /// Exclusion set used instead of the one above when the user ID is at or below that
        /// threshold; it removes only the change-password item.
        /// </summary>
        private HashSet<string> GetExcludedMenuItemsOthers()
        {
            return new HashSet<string>
            {
                Utility_ChangePassword.Name
            };
        }

        /// <summary>
        /// Entry point of the menu walk. Only top-level ToolStripMenuItem entries are visited, so
        /// separators or other ToolStripItem kinds on the strip are skipped. Each visited item goes
        /// to the recursive ProcessMenuItem.
        /// </summary>
        private void AddMenuStripItemsToFunctionMappings(MenuStrip menuStrip, HashSet<string> excludedMenuItems)
        {
            foreach (ToolStripItem item in menuStrip.Items)
            {
                if (item is ToolStripMenuItem menuItem)
                {
                    ProcessMenuItem(menuItem, excludedMenuItems);
                }
            }
        }

        /// <summary>
        /// Walks one menu branch depth first. Items with drop-down children are treated as
        /// containers and are never mapped themselves; only leaves become search targets. For
        /// example, a leaf with eleven aliases yields up to eleven mapping entries that all click
        /// the same item.
        /// </summary>
        private void ProcessMenuItem(ToolStripMenuItem menuItem, HashSet<string> excludedMenuItems)
        {
            // Exclude menu items in the exclusion list
            if (excludedMenuItems.Contains(menuItem.Name))
            {
                // Returning here prunes the whole subtree, so every child of an excluded menu is
                // hidden from search as well.
                return;
            }

            // If the menu item has sub-items, recursively process them
            if (menuItem.DropDownItems.Count > 0)
            {
                foreach (ToolStripItem subItem in menuItem.DropDownItems)
                {
                    // Separators and non-menu items inside a drop-down are ignored, matching the
                    // top-level filter.
                    if (subItem is ToolStripMenuItem subMenuItem)
                    {
                        ProcessMenuItem(subMenuItem, excludedMenuItems);
                    }
                }
            }
            else
            {
                // Generate alternative names using the alias dictionary
                string menuName = menuItem.Name;

                List<string> alternativeNames = GenerateAlternativeNames(menuName);

                // Map alternative names to the menu item click action
                foreach (string altName in alternativeNames)
                {
                    // The mapping table compares keys ignoring case. An alias already claimed by
                    // an earlier leaf, in any casing, stays with that earlier item, and later
                    // items silently lose it.
                    if (!_functionMappings.ContainsKey(altName)) // Prevent duplicates
                    {
                        // The lambda captures this menu item, so running the mapping later calls
                        // PerformClick on it and fires the same Click handler as a real menu
                        // click.
                        _functionMappings[altName] = () => menuItem.PerformClick();
                    }
                }
            }
        }

        /// <summary>
        /// Returns only the aliases registered for the name; an unknown name yields an empty list
        /// rather than null, so the caller's loop adds nothing. It reads the aliasDictionary field,
        /// which must already be filled by GetAliasDictionary.
        /// </summary>
        private List<string> GenerateAlternativeNames(string menuName)
        {
            List<string> alternativeNames = new List<string>();

            // Check if alias dictionary contains entry for the given menu name
            if (aliasDictionary.TryGetValue(menuName, out List<string> aliases))
            {
                alternativeNames.AddRange(aliases);
            }

            return alternativeNames;
        }

        private void SetupAutoCompleteSearch()
        {
            // When no item was mapped, the search box's custom source is left untouched.
            if (_functionMappings == null || _functionMappings.Count == 0)
                return;

            AutoCompleteStringCollection autoCompleteList = new AutoCompleteStringCollection();

            // Sort keys for better user experience
            string[] sortedKeys = _functionMappings.Keys.OrderBy(name => name).ToArray();
            autoCompleteList.AddRange(sortedKeys);

            // SuggestAppend shows a drop-down of matches and also completes the best match inline
            // as the user types; CustomSource limits suggestions to the collection loaded below.
            TxtSearch.AutoCompleteMode = AutoCompleteMode.SuggestAppend;
            TxtSearch.AutoCompleteSource = AutoCompleteSource.CustomSource;
            TxtSearch.Refresh();

            // The custom source is rebuilt only when its contents differ from the mapping keys in
            // value or order. It is loaded with sortedKeys, so the suggestions appear
            // alphabetically.
            if (!_functionMappings.Keys.SequenceEqual(TxtSearch.AutoCompleteCustomSource.Cast<string>()))
            {
                TxtSearch.AutoCompleteCustomSource.Clear();
                TxtSearch.AutoCompleteCustomSource.AddRange(sortedKeys);
            }
        }

        /// <summary>
        /// Builds the search mappings once per form lifetime. The flag is set before any work, so a
        /// second call returns at once even if the first one stopped partway. The table uses a
        /// case-insensitive comparer, so typed text matches aliases regardless of case.
        /// </summary>
        private void InitializeFunctionMappings()
        {
            if (isFunctionMappingsInitialized)
                return;

            isFunctionMappingsInitialized = true;

            _functionMappings = new Dictionary<string, Action>(StringComparer.OrdinalIgnoreCase);

            var excludedMenuItems = new HashSet<string>();

            // User IDs at or below the enum threshold get the smaller exclusion set and all others
            // get the admin set; the two sets are never combined.
            if (LogginInformation.UserID <= (int)UserEnums_DefaultValues.VaultUserForGenreal)
            {
                excludedMenuItems.UnionWith(GetExcludedMenuItemsOthers());
            }
            else
            {
                excludedMenuItems.UnionWith(GetExcludedMenuItemsAdmin());
            }

            // Get alias dictionary
            aliasDictionary = GetAliasDictionary();

            // Process MenuStrip1_Dashbord
            AddMenuStripItemsToFunctionMappings(MenuStrip1_Dashbord, excludedMenuItems);

            // Ensure search setup happens **on UI thread**
            if (this.InvokeRequired)
            {
                // The user-tab timer starts this method through Task.Run, so here it normally runs
                // on a worker thread. Invoke blocks until SetupAutoCompleteSearch has run on the
                // UI thread that owns the search box.
                if (_functionMappings.Count > 0)
                {
                    this.Invoke(new Action(() => SetupAutoCompleteSearch()));
                }
            }
            else
            {
                if (_functionMappings.Count > 0)
                {
                    SetupAutoCompleteSearch();
                }
            }
        }
        /// <summary>
        /// Restores the theme stored in user settings and syncs the combo box to it. The handler is
        /// detached around the SelectedIndex change so this programmatic update does not apply and
        /// save the theme again. The combo is set from ThemeIndex because the combo's handler
        /// stores the same index in both settings.
        /// </summary>
        private void ApplySavedTheme()
        {
            int savedThemeIndex = Settings.Default.ThemeIndex;
            int savedThemeColorindex = Settings.Default.ThemeColorIndex;
            ThemeManager.ApplyTheme(this, savedThemeIndex, savedThemeColorindex, themedPanels);

            // Prevent triggering SelectedIndexChanged event temporarily
            CmbThemeColor.SelectedIndexChanged -= CmbThemeColor_SelectedIndexChanged;
            // Set focus to trigger theme and color update
            CmbThemeColor.SelectedIndex = Settings.Default.ThemeIndex;
            // Re-enable the event handler
            CmbThemeColor.SelectedIndexChanged += CmbThemeColor_SelectedIndexChanged;

        }
        /// <summary>
        /// Fetches the user's permissions on a worker thread; once the await resumes on the UI
        /// context, each record is stored through SetPermission. Any error is shown instead of
        /// propagating, so the caller continues even when nothing was loaded, and the cursor is
        /// reset either way.
        /// </summary>
        private async Task LoadUserPermissionsAsync()
        {
            try
            {
                // Fetch user permissions in the background
                var userPermissionsList = await Task.Run(() => UserPermissions_Service.GetUserPermitionsData(LogginInformation.UserID));

                // Update UI or permissions after fetching the data on the UI thread
                foreach (var permitionsData in userPermissionsList)
                {
                    LogginInformation.SetPermission(permitionsData);
                }
            }
            catch (Exception exception)
            {
                UsersUISettings_BAL.ExceptionMessage(exception);
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }
        #endregion

        private readonly ToolTip ToolTipAll = new ToolTip();
        private bool ShowLargeDataMessage { get; set; } = true;
        private string WarnigMessagetextDataLoading { get; } = "Please Wait Data Loading...";
        /// <summary>
        /// Filled by InitializeFunctionMappings and read by GenerateAlternativeNames; until then it
        /// is empty, so any lookup returns no aliases.
        /// </summary>
        private Dictionary<string, List<string>> aliasDictionary = new Dictionary<string, List<string>>();
        /// <summary>
        /// Names of the panels that ThemeManager recolours; the constructor adds the four edge
        /// panels.
        /// </summary>
        private readonly List<string> themedPanels = new List<string>();
        /// <summary>
        /// Starts at the enum default, Button1, and is set to Button1 again after a declined exit.
        /// </summary>
        private MessageBoxDefaultButton CLoseDefaultButton { get; set; }
        /// <summary>
        /// Prompt text for the first exit confirmation; once the user declines, it is replaced with
        /// FixCloseMessage.
        /// </summary>
        private string CloseDefaultMessage { get; set; } = "Do you Realy Want to Exit The Application.";

        #region "Dashbord_Forms"
        /// <summary>
        /// Sets up the window before Load. The centre panel stays hidden until loading finishes.
        /// DefaultTabs records how many tabs the designer created, so later code can tell fixed
        /// tabs (indexes below that count) from tabs opened for forms. KeyPreview lets the form see
        /// key events before its child controls.
        /// </summary>
        public DashbordMain_form()
        {
            InitializeComponent();

            this.Text = " Accounting (All-in-One) DorreLix";

            PanelCenterMain.Visible = false;

            User_TabPage2.Text = LogginInformation.User_ThatOpenDashboard.UserPrintName;

            //Set Tab control to maintain tabs
            MyDashbordTabControl = TabControlMain;
            //Keep track of Default Open tabs
            DefaultTabs = TabControlMain.TabPages.Count;

            // Enable key events on the form
            KeyPreview = true;

            themedPanels.Add(PanelThemeLeft.Name);
            themedPanels.Add(PanelThemeRight.Name);
            themedPanels.Add(PanelThemeBottam.Name);
            themedPanels.Add(PanelThemeTop.Name);
        }
        /// <summary>
        /// Logs the open event and prepares the theme combo before ApplySavedTheme sets its index.
        /// It then runs the shared load routine, and only after that shows the centre panel and
        /// starts the timers. An exception anywhere skips all later steps, so the panel stays
        /// hidden and no timer starts.
        /// </summary>
        private void DashbordMain_form_Load(object sender, EventArgs e)
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                UsersCompanyUsageTime_Service.Insert(UsersCompanyUsageTime_Enum_BAL.Open);
                UsersCompanyFormsActivity_Service.Insert(this.Name, (int)AllTablesNameEnum.MenuStrip, UsersCompanyFormsActivity_EnumValues.Open);

                // New theme 
                // Load available themes and theme options
                LoadThemeComboBoxItemValues();
                AdjustComboBoxDropDownWidth(CmbThemeColor);
                // Applying theme and color to the dashboard
                ApplySavedTheme();

                FormLoadFunction();

                PanelCenterMain.Visible = true;
                Cursor.Current = Cursors.Default;
                // Timer1 and Timer2 drive the repeating label updates in their tick handlers,
                // while Timer3UserTab performs the one-time loading.
                Timer1_Dashbord.Start();
                Timer2_Dashbord.Start();

                Timer3UserTab.Start();

                ApiHelper.PostOfflineSync_Start(UtilityMethods_BAL.GetDatabaseName(), LogginInformation.ActionCloud.DashboardForm_Load.ToString(), LogginInformation.User_ThatOpenDashboard.UserName);
            }
            catch (Exception exception)
            {
                UsersUISettings_BAL.ExceptionMessage(exception);
            }
        }
        /// <summary>
        /// Writes the close records in the reverse order of the open records from the Load handler:
        /// form activity first, then usage time.
        /// </summary>
        private void InsertDataIntoDatabase()
        {
            UsersCompanyFormsActivity_Service.Insert(this.Name, (int)AllTablesNameEnum.MenuStrip, UsersCompanyFormsActivity_EnumValues.Close);
            UsersCompanyUsageTime_Service.Insert(UsersCompanyUsageTime_Enum_BAL.Close);
        }
        /// <summary>
        /// Decides whether to ask before closing. User-initiated closes, and any close while
        /// IsformClosing is set, go through a yes/no prompt; other close reasons, such as a system
        /// shutdown, skip it. isDialogShow stays true after a Yes, so if closing re-enters this
        /// method the prompt is not shown a second time.
        /// </summary>
        protected override void OnFormClosing(FormClosingEventArgs e)
        {
            if (IsformClosing || e.CloseReason == CloseReason.UserClosing)
            {
                if (!isDialogShow)
                {
                    isDialogShow = true;

                    if (UsersUISettings_BAL.Message_CloseConfirmation(CloseDefaultMessage, MessageBoxIcon.Question, CLoseDefaultButton, true) == DialogResult.Yes)
                    {
                        HandleClosing(e);
                    }
                    else
                    {
                        // After a No, the next prompt defaults to the first button and uses
                        // FixCloseMessage. The close is cancelled and the flag is cleared so the
                        // prompt can appear again.
                        CLoseDefaultButton = MessageBoxDefaultButton.Button1;
                        CloseDefaultMessage = FixCloseMessage;
                        e.Cancel = true;
                        isDialogShow = false;
                    }
                }
                else
                {
                    HandleClosing(e);
                }
            }
            else
            {
                HandleClosing(e);
            }
        }
        /// <summary>
        /// Logs the close, then lets the base class raise the FormClosing event. If logging throws,
        /// the message is shown and the close is cancelled, so the window stays open rather than
        /// closing without its close records.
        /// </summary>
        private void HandleClosing(FormClosingEventArgs e)
        {
            try
            {
                InsertDataIntoDatabase();
                base.OnFormClosing(e);
            }
            catch (Exception exception)
            {
                UsersUISettings_BAL.ExceptionMessage(exception.Message);
                e.Cancel = true;
            }
        }
        /// <summary>
        /// Shows a separate ClosingForm, passing it the database name, the closing action and the
        /// user name. An error here is reported but does not cancel the close.
        /// </summary>
        private void DashbordMain_form_FormClosing(object sender, FormClosingEventArgs e)
        {
            try
            {
                new ClosingForm(UtilityMethods_BAL.GetDatabaseName(), LogginInformation.ActionCloud.DashboardForm_Closing.ToString(), LogginInformation.User_ThatOpenDashboard.UserName).Show();
            }
            catch (Exception exception)
            {
                UsersUISettings_BAL.ExceptionMessage(exception.Message);
            }

        }
        private void DashbordMain_form_FormClosed(object sender, FormClosedEventArgs e)
        {
            // Closing the dashboard also closes the shared Enteryform instance of
            // SelectORCreate_form.
            SelectORCreate_form.Enteryform.Close();
        }
        private void DashbordMain_form_KeyDown(object sender, KeyEventArgs e)
        {
        }
        private void BtnExit_Click(object sender, EventArgs e)
        {
            Exit_Esc_function(true);
        }
        private void BtnLogout_Click(object sender, EventArgs e)
        {
            LogoutFunction();
        }
        private void Timer1_Dashbord_Tick(object sender, EventArgs e)
        {
            Set_TimeAndCompanayinLabel_Timer1tick_100();
        }
        private void Timer2_Dashbord_Tick(object sender, EventArgs e)
        {
            SetGoodMorningMessage();
            ChangeInterestCalcualtorNameUpdate();


        }
        /// <summary>
        /// Runs once: the timer stops itself first, so the await points below cannot let another
        /// tick start a second load. Permissions are set before the admin tab, database data and
        /// security checks run. The search mappings are built last, while the waiting label is
        /// still visible.
        /// </summary>
        private async void Timer3UserTab_Tick(object sender, EventArgs e)
        {
            Timer3UserTab.Stop();
            LblWarningMessage_forWaitingData_initializing.Visible = true;

            await LoadUserPermissionsAsync();
            LoadUserAdminTabData();
            await LoadDataBase_Async();
            CheckLoginSecurity();

            Show_Configration_Settings();

          // The menu walk runs off the UI thread so the form stays responsive;
          // InitializeFunctionMappings marshals the autocomplete setup back to the UI thread
          // itself.
          await Task.Run(() =>
            {
                InitializeFunctionMappings();
            });
            LblWarningMessage_forWaitingData_initializing.Visible = false;

        }
        #endregion

        #region "Tab Control"
        /// <summary>
        /// Hands drawing of each tab header to the shared tab helper; exceptions are shown rather
        /// than thrown out of the paint path.
        /// </summary>
        private void TabControlMain_DrawItem(object sender, DrawItemEventArgs e)
        {
            try
            {
                BasicUtility.OpenForms_inTabControl.TabControlDrawTab_function(TabControlMain, e);
            }
            catch (Exception exception)
            {
                UsersUISettings_BAL.ExceptionMessage(exception);

            }
        }
        /// <summary>
        /// Passes the tab control, sender and mouse arguments to the shared tab helper, with errors
        /// shown to the user.
        /// </summary>
        private void TabControlMain_MouseClick(object sender, MouseEventArgs e)
        {
            try
            {
                BasicUtility.OpenForms_inTabControl.TabControlMouseClick_function(TabControlMain, sender, e);
            }
            catch (Exception exception)
            {
                UsersUISettings_BAL.ExceptionMessage(exception);
            }
        }
        /// <summary>
        /// Updates the status labels for the selected tab. Example with DefaultTabs = 2: index 0
        /// shows no label and hides the home link, index 1 shows no label but shows the home link,
        /// and index 2 or above shows "Active Tab: name".
        /// </summary>
        private void TabControlMain_SelectedIndexChanged1(object sender, EventArgs e)
        {

            if (TabControlMain.SelectedIndex > (DefaultTabs - 1))
            {
                LblActiveTabInfo.Text = "Active Tab:  " + TabControlMain.SelectedTab.Text + "  ";
                LinkLabelHomeButton.Visible = true;
                // The count check below sets this link again in every case, so it has the final
                // say.
                LinkLabelCloseAllTabs.Visible = true;
            }
            else
            {
                LblActiveTabInfo.Text = "";

                if (TabControlMain.SelectedIndex == 0)
                {
                    LinkLabelHomeButton.Visible = false;
                }
                else
                {
                    LinkLabelHomeButton.Visible = true;
                }
            }

            if (TabControlMain.TabPages.Count > DefaultTabs)
            {
                LinkLabelCloseAllTabs.Visible = true;
            }
            else
            {
                LinkLabelCloseAllTabs.Visible = false;
            }
        }
        /// <summary>
        /// Applies the same label rules in a shorter form, after clearing the search box so a query
        /// typed on one tab does not carry over. When no tab is selected, the handler ends after
        /// the reset.
        /// </summary>
        private void TabControlMain_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                ResetSearchBox();

                if (TabControlMain.SelectedTab == null) return;
                // Display active tab name and manage link label visibility
                LblActiveTabInfo.Text = TabControlMain.SelectedIndex >= DefaultTabs
                    ? $"Active Tab: {TabControlMain.SelectedTab.Text}  "
                    : string.Empty;

                // The home link is visible on every tab except index 0, and close-all only while
                // more tabs exist than the designer created.
                LinkLabelHomeButton.Visible = TabControlMain.SelectedIndex > 0;
                LinkLabelCloseAllTabs.Visible = TabControlMain.TabPages.Count > DefaultTabs;
            }
            catch (Exception exception)
            {
                UsersUISettings_BAL.ExceptionMessage(exception);
            }
        }
        #endregion

        #region "Other Location"
        /// <summary>
        /// Opens the link returned by the API helper as an external process, falling back to the
        /// website link when the helper returns an empty string.
        /// </summary>
        private void LinkAPIHello_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            try
            {
                string link = ApiHelper.HelloUserslinkAsync();
                if(link == string.Empty)
                    link = UtilityMethods_BAL.OurWebsiteLink;
                UtilityMethods_BAL.StartAnyProcess(link);

            }
            catch (Exception exception)
            {
               UsersUISettings_BAL.ExceptionMessage(exception);
            }
        }
        private void LinkCustomarReview_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            try
            {
                OpenForms_inTabControl.ShowDialog_WithChanges(new CustomerReview_form());
            }
            catch (Exception exception)
            {

                UsersUISettings_BAL.ExceptionMessage(exception);
            }

        }
        private void LinkCopyrightMessage_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {

            try
            {
                // Same fallback rule as the hello link: an empty result from the API helper opens
                // the website link instead.
                string link = ApiHelper.CopyRightlinkAsync();
                if (link == string.Empty)
                    link = UtilityMethods_BAL.OurWebsiteLink;
                UtilityMethods_BAL.StartAnyProcess(link);
            }
            catch (Exception exception)
            {

                UsersUISettings_BAL.ExceptionMessage(exception);
            }
        }
        private void LinkLabelLicenseInfo_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // Reuses the Help menu's license item, so the link and the menu run the same click
            // handler.
            LicenseKey_HelpMenu.PerformClick();
        }

        // ===============  NEW THEME STYLE CODE

        private void CmbThemeColor_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The single combo index serves as both theme and colour index, and both are saved,
            // which is why ApplySavedTheme can restore the combo from ThemeIndex alone.
            int selectedThemeColor = CmbThemeColor.SelectedIndex;
            int selectedTheme = CmbThemeColor.SelectedIndex;

            // Apply the selected theme color
            ThemeManager.ApplyTheme(this, selectedTheme, selectedThemeColor, themedPanels);
            // Save the selected theme color and theme index
            Settings.Default.ThemeIndex = selectedTheme;
            Settings.Default.ThemeColorIndex = selectedThemeColor;         
            Settings.Default.Save();

            // After the first entry (index 0) is chosen, the combo is cleared to no selection with
            // the handler detached, so the -1 index does not re-enter this method and apply or
            // save a theme.
            if (selectedTheme==0)
            {
                CmbThemeColor.SelectedIndexChanged -= CmbThemeColor_SelectedIndexChanged;
                CmbThemeColor.SelectedIndex = -1;
                CmbThemeColor.SelectedIndexChanged += CmbThemeColor_SelectedIndexChanged;
            }
          
        }

        #endregion

        #region "Others Utility" 

        private void Utility_CloseAllOpenWindows_Click(object sender, EventArgs e)
        {
            CloseAllOpenTabs();
        }
        /// <summary>
        /// Switches to the home tab only when it is not already selected, avoiding a needless
        /// SelectedIndexChanged that would also reset the search box.
        /// </summary>
        private void LinkLabelHomeButton_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            try
            {
                if (TabControlMain.SelectedTab != Home_TabPage1)
                {

                    TabControlMain.SelectedTab = Home_TabPage1;
                }
            }

            catch (Exception exception)
            {
                MessageBox.Show(exception.Message);
            }


        }
        private void LinkLabelCloseAllTabs_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            CloseAllOpenTabs();
        }
        /// <summary>
        /// Sets the captions of six context menu buttons; only the first two have click handlers in
        /// this file.
        /// </summary>
        private void Load_ContextMenuStrip_ButtonsText()
        {
            //Context_Shortcuts

            ContextShortcuts_Btn1.Text = "Close All Tabs";

            ContextShortcuts_Btn2.Text = "Configuration";

            ContextShortcuts_Btn3.Text = "Keybord";

            ContextShortcuts_Btn4.Text = "Reload Data";

            ContextShortcuts_Btn5.Text = "Exit";

            ContextShortcuts_Btn6.Text = "Custom Domains";

        }
        private void ContextShortcuts_Btn1_Click(object sender, EventArgs e)
        {
            CloseAllOpenTabs();
        }
        private void ContextShortcuts_Btn2_Click(object sender, EventArgs e)
        {
            OpenConfigrationform();
        }

        #endregion

        /// <summary>
        /// Intercepts keys before the focused control gets them. Returning true marks a key as
        /// handled, and returning false for the disabled voucher shortcuts stops processing.
        /// Everything else, including the two voucher shortcuts when enabled, falls through to the
        /// base class, which can dispatch menu shortcut keys.
        /// </summary>
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            #region Key Detect Section

            // Tab and Search (Same for All)
            if (keyData == (Keys.Q | Keys.Control))
            {
                TxtSearch.Select();
                TxtSearch.Focus();
                return true;
            }

            if (keyData == Keys.Escape && TxtSearch.Focused)
            {
                // Escape in the search box first clears any text. A second Escape on the empty box
                // removes focus and then continues to the base handler instead of returning.
                if (TxtSearch.Text != string.Empty)
                {
                    TxtSearch.Clear();
                    return true;
                }
                else
                {
                    ActiveControl = null;
                }

            }
            else if (keyData == Keys.Escape)
            {

                // Outside the search box, Escape closes an open on-screen keyboard first and only
                // exits the application when none is open, so one press never does both.
                if (UtilityMethods_BAL.IsOnScreen_Keybord_Open_Any())
                {
                    // Close On-screen keyboard if open
                    UtilityMethods_BAL.OnScreen_Keybord_Close_Any();
                    return true;
                }

                Exit_Esc_function(true);

                return true;

            }
            ///  Ctrl W for Close Cuurent TabPage
            else if (keyData == (Keys.W | Keys.Control))
            {
                CloseOpenTab();
                return true;
            }
            /// Ctrl Shift W for Close All Open TabPage
            else if (keyData == (Keys.W | Keys.Shift | Keys.Control))
            {
                // Key checks use exact equality, so Ctrl+W and Ctrl+Shift+W never overlap.
                CloseAllOpenTabs();
                return true;
            }
            /// Ctrl X for Logout
            else if (keyData == (Keys.X | Keys.Control))
            {
                BtnLogout.PerformClick();
                return true;
            }

            /// Ctrl Shift F for SHow Dashboard Form Max min Size
            else if (keyData == (Keys.F | Keys.Shift | Keys.Control))
            {
                // Toggles between maximized and normal; a minimized window is not Maximized, so it
                // becomes maximized.
                if (WindowState == FormWindowState.Maximized)
                {
                    WindowState = FormWindowState.Normal;
                }
                else
                {
                    WindowState = FormWindowState.Maximized;
                }
                return true;
            }

            else if (keyData == Keys.F12)
            {
                OpenConfigrationform();
                return true;
            }

            //Open On screen Keybord from DorreLix.
            else if (keyData == (Keys.K | Keys.Control))
            {
                UtilityMethods_BAL.OnScreen_Keybord_Open_Any();
                return true;
            }
            // This to key combination are use for Only in Voucher Form PurchaseReturn and SaleReturn

            // Ctrl F8 Key is open Sale_Return
            else if (keyData == (Keys.F8 | Keys.Control))
            {
                // Returning false without calling the base class keeps a disabled Sale Return item
                // from being reached through Ctrl+F8. When the item is enabled, the key goes on to
                // the base handling.
                if (!Voucher_SaleReturn.Enabled)
                {
                    return false;
                }
            }
            // Ctrl F9 Key is open Purchase_Return
            else if (keyData == (Keys.F9 | Keys.Control))
            {
                if (!Voucher_PurchaseReturn.Enabled)
                {
                    return false;
                }
            }

            #endregion
            return base.ProcessCmdKey(ref msg, keyData);
        }
    }
}
