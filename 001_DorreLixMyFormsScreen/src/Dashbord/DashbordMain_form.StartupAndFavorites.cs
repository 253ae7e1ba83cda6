namespace DorreLix.MyFormsScreen.Dashbord
{
    using BusinessLogic_Library;
    using BusinessLogic_Library.AllBasicsTablesData;
    using BusinessLogic_Library.OnlineGet.APISolution;
    using BusinessLogic_Library.Utility;
    using BusinessLogic_Library.Utility.MyUIinputBoxesAndDesigns;
    using DorreLix.BasicUtility;
    using DorreLix.MyFormsScreen.Basic_Foundation_Forms;
    using DorreLix.Properties;
    using System;
    using System.Collections.Generic;
    using System.Drawing;
    using System.Linq;
    using System.Media;
    using System.Net;
    using System.Net.NetworkInformation;
    using System.Text.RegularExpressions;
    using System.Threading.Tasks;
    using System.Windows.Forms;
    using UI_Settings = BusinessLogic_Library.Utility.UI_Settings;

    public partial class DashbordMain_form : TempleteMainform_form
    {
        // -----------------------------------------------------------------
        // Internet Availability Helper
        // -----------------------------------------------------------------
        private bool IsInternetAvailable()
        {
            // Reports reachability by opening a read stream to the website link; any exception,
            // such as a name lookup failure, a timeout or an HTTP error status, turns into false.
            // The call blocks the calling thread until the request finishes or fails.
            try
            {
                using (WebClient client = new WebClient())
                {
                    // Add a user-agent header – some servers block requests without it
                    client.Headers.Add("User-Agent", "ERP-Client");
                    // Opening the stream is the whole test; nothing is read from it, and both
                    // using blocks dispose the stream and the client on return.
                    using (var stream = client.OpenRead(UtilityMethods_BAL.OurWebsiteLink))
                    {
                        return true;
                    }
                }
            }
            catch
            {
                return false;
            }
        }

        /// <summary>
        /// Runs as async void, so LoadDataBase_Async starts it and continues without waiting; the
        /// labels are filled whenever the greeting request completes.
        /// </summary>
        private async void LoadApiHelloUserApi()
        {
            string helloData = await ApiHelper.HelloUsersAsync(
                LogginInformation.User_ThatOpenDashboard.UserPrintName);
            string messageData = ApiHelper.CopyRightMessageAsync();
            LinkAPIHello.Text = helloData;
            if (messageData == string.Empty)
            {
                messageData = UtilityMethods_BAL.Valnevex_CopyrightMessage; // Your default message
            }
            LinkCopyrightMessage.Text = messageData;
            // Optionally adjust height based on content
            if (string.IsNullOrEmpty(helloData))
            {

                // LinkAPIHello has AutoSize turned off in SetStartingPosition, so its height is
                // set by hand here: 0 hides an empty greeting without leaving a gap, and 30 shows
                // a non-empty one.
                LinkAPIHello.Height = 0;
            }
            else
            {
                LinkAPIHello.Height = 30; // override the 0 height.
            }
        }

        /// <summary>
        /// Fills the user panel with the logged-in user's name, narration, last-login time and
        /// picture, taking each value from LogginInformation and the usage-time service.
        /// </summary>
        private void LoadUserAdminTabData()
        {
            try
            {
                User_D user_D = LogginInformation.User_ThatOpenDashboard;

                LblUserName.Text = LogginInformation.Default_UserName();
                // The current time is only a placeholder; it is replaced below when a previous
                // usage record exists.
                LblUserLastLoginDate.Text = DateTime.Now.ToString();
                // Cleared first, so a null narration shows as blank instead of keeping the
                // designer text.
                LblUserNarration.Text = "";
                if (user_D.Narration != null)
                {
                    LblUserNarration.Text = user_D.Narration;
                }

                UsersCompanyUsageTime_D usersCompanyUsageTime_D = UsersCompanyUsageTime_Service.GetLastLoginDetail();

                // An ID of 0 or less is treated as "no earlier login recorded", and the
                // placeholder time is kept.
                if (usersCompanyUsageTime_D.ID > 0)
                {
                    LblUserLastLoginDate.Text = usersCompanyUsageTime_D.CreatedDate.ToString(UsersUISettings_BAL.DateTimeformat_LongWithTime);
                }
                // Both a null picture and an empty byte array fall back to the Dia3 resource
                // image.
                if (user_D.Picture != null)
                {
                    if (user_D.Picture.Length > 0)
                    {
                        UserPictureBox.Image = GetImage(user_D.Picture);
                    }
                    else
                    {
                        UserPictureBox.Image = (Image)Resources.Dia3;
                    }
                }
                else
                {
                    UserPictureBox.Image = (Image)Resources.Dia3;
                }

            }
            catch (Exception ex)
            {
                // Labels set before the failure keep their new values; only the remaining steps
                // are skipped.
                UsersUISettings_BAL.ExceptionMessage(ex);
            }

        }
        /// <summary>
        /// Backing field for IsWarningMessageShow; when true, LoadDataBase_Async shows the
        /// "initializing" label for as long as the load runs.
        /// </summary>
        bool _IsWarningMessageShow;

        public bool IsWarningMessageShow
        {
            get { return _IsWarningMessageShow; }
            set { _IsWarningMessageShow = value; }
        }
        /// <summary>
        /// Loads the basic tables into memory while the Home tab is shown. It then starts the
        /// greeting fetch, which needs the logged-in user's print name.
        /// </summary>
        private async Task LoadDataBase_Async()
        {
            if (IsWarningMessageShow)
            {
                LblWarningMessage_forWaitingData_initializing.Visible = true;
            }
            // Switches to Home before the await, so the user sees the home page while data is
            // loading.
            TabControlMain.SelectedTab = Home_TabPage1;
            try
            {
                await LogginInformation.Load_Basic_Tabels_info_in_Memory(); // Await the asynchronous task to finish
                                                                            // After this, `LoadAllInformation` will have finished loading data
            }
            catch (Exception ex)
            {
                UsersUISettings_BAL.ExceptionMessage(ex);
            }
            finally
            {
                // The finally block resets the cursor and hides the warning whether or not loading
                // threw. Because the catch above reports the error and does not rethrow,
                // LoadApiHelloUserApi below still runs after a failed load.
                Cursor.Current = Cursors.Default;

                if (IsWarningMessageShow)
                {
                    LblWarningMessage_forWaitingData_initializing.Visible = false;
                }
            }
            // Load API Hello User data after the background job completes
            LoadApiHelloUserApi();
        }

        /// <summary>
        /// Acts only when the logged-in user is the default user and login security is on. For an
        /// enum, GetHashCode returns its underlying value, so the ID is compared with the numeric
        /// value of UserId.
        /// </summary>
        private void CheckLoginSecurity()
        {
            if (LogginInformation.User_ThatOpenDashboard.ID == UserEnums_DefaultValues.UserId.GetHashCode() && AdminSettings_Service.IsLoginSequrityStart())
            {
                // Case-insensitive check that the user name is still the enum's name, for example
                // "ADMIN" matching a member named Admin.
                if (LogginInformation.User_ThatOpenDashboard.UserName.ToLower() == UserEnums_DefaultValues.UserId.ToString().ToLower())
                {

                    SystemSounds.Hand.Play();
                    MessageBox.Show(UtilityMethods_BAL.Propercase("your Login Security is on and the User name is Default. it Loose your security..., please change your user name, if you can't  change the user name, the login security is off automatically."), "Change the User Name   !", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    // Opens the user edit form modally on the current user, so the name can be
                    // changed before the check below runs.
                    OpenForms_inTabControl.ShowDialog_WithChanges(new DorreLix.MyFormsScreen.AddNew_ItemMaster.User.NewUserCreate_form() { IsUpdateRecord = true, UpdateMainRecord = LogginInformation.User_ThatOpenDashboard });

                    // Re-reads the admin record from storage, because the edit dialog may have
                    // saved a new name.
                    User_D userAdmin = User_Service.GetAdmin_fullData();
                    if (userAdmin != null)
                    {
                        if (userAdmin.ID == UserEnums_DefaultValues.UserId.GetHashCode())
                        {
                            // Replaces the in-memory session user with the freshly read record, so
                            // later screens see the saved changes.
                            LogginInformation.User_ThatOpenDashboard = userAdmin;
                            if (userAdmin.UserName.ToLower() == UserEnums_DefaultValues.UserId.ToString().ToLower())
                            {
                                // If the name is still the default after the dialog, all security
                                // settings are reset to their defaults and the user is told that
                                // login security is now off.
                                AdminSettings_Service.ResetAllSequritySettingsDefault();
                                var messagedata = UtilityMethods_BAL.Propercase("you can,t be change the default user name, so the login security is turnoff now, if you want to on it again, then you go in to the admin-setiings-security  tab and update the login security again.");
                                var captiondata = "Login Security off";
                                UsersUISettings_BAL.Message_Information(messagedata, captiondata, true);
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Puts the dashboard into its initial look by hiding optional buttons, flattening borders,
        /// docking the main panels, setting tooltips and clearing the text labels that later
        /// loaders fill. It ends by filling the shortcut context-menu text and the license status.
        /// </summary>
        private void SetStartingPosition()
        {
            // Hidden here; FormLoadFunction later shows AdminMenu or Utility_ChangePassword
            // depending on the user ID, and shows the logo only when one exists.
            LinkLabelHomeButton.Visible = false;
            LinkLabelCloseAllTabs.Visible = false;
            Utility_ChangePassword.Visible = false;
            AdminMenu.Visible = false;
            CompanyPictureBox.Visible = false;
            Panel_MainTopMenuStrip.BorderStyle = BorderStyle.None;
            Panel_BtnMenu_HideShow.BorderStyle = BorderStyle.None;
            Panel_MenuStripSetteled.BorderStyle = BorderStyle.None;
            PanelTopMain.Dock = DockStyle.Fill;
            Panel_BtnMenu_HideShow.Dock = DockStyle.Fill;
            Panel_BtnMenu_HideShow.BringToFront();
            Home_TabPage1.BackColor = this.BackColor;
            Home_TabPage1.ForeColor = this.ForeColor;
            MenuStrip1_Dashbord.BackColor = this.BackColor;
            MenuStrip1_Dashbord.ForeColor = this.ForeColor;
            ToolTipAll.SetToolTip(BtnSetCustomThemeColor, "Select Custom Theme Color as You Want");
            ToolTipAll.SetToolTip(LinkLabelHomeButton, "Go to Home Tab");
            ToolTipAll.SetToolTip(LinkLabelCloseAllTabs, "Press   Shift + W");
            ToolTipAll.SetToolTip(LinkCopyrightMessage, "Click Me.");
            ToolTipAll.SetToolTip(LinkCustomarReview, "Click Me.");
            ToolTipAll.SetToolTip(LinkAPIHello, "Click Me.");
            ToolTipAll.SetToolTip(LinkLabelLicenseInfo, "Click Me.");
            ToolTipAll.SetToolTip(BtnJamaNaam, "(Payment (नाम) Receipt (जमा) Entries in a Single Voucher) Special Window");
            // The logo tooltip reads the company name at layout time, so
            // LogginInformation.CompanayInfo must already be loaded.
            ToolTipAll.SetToolTip(CompanyPictureBox, "Company's " + LogginInformation.CompanayInfo.CompanayName + " Logo");
            ToolTipAll.SetToolTip(BtnMenuHideShowRightButtonsPanel, "Hide Buttons");
            ToolTipAll.SetToolTip(BtnLogout, "Press  Ctrl + X");
            ToolTipAll.SetToolTip(UserPictureBox, "Set Your Picture By Drag and Drop or Double Click the Picture Box.");
            ToolTipAll.SetToolTip(LinkClearPicture, "Clear this Picture, and Get Back to Your Saved Picture");
            ToolTipAll.SetToolTip(LinkSavePicture, "Save This Picture Permanently in the System");
            ToolTipAll.SetToolTip(CmbThemeColor, "Change the Different Theme as you Want.");
            joinUsOnSocialMediaToolStripMenuItem.ToolTipText = "Learn how to use  " + UtilityMethods_BAL.Valnevex_SoftwareName + " features step-by-step with our video guides.";
            LblActiveTabInfo.Text = string.Empty;
            LinkLabel_LargeData_NowSplitDatabase.Text = string.Empty;
            LblSpace_forLinkLabel_DataTooLarge.Text = string.Empty;
            LinkCopyrightMessage.Text = string.Empty;
            LblGoodMornig.Text = string.Empty;
            LinkAPIHello.Text = string.Empty;
            LinkLabelLicenseInfo.Text = string.Empty;

            PanelTime.BorderStyle = BorderStyle.None;
            TabControlMain.Appearance = TabAppearance.Buttons;
            // A default Size is 0 by 0, which keeps BtnExit on the form but leaves nothing
            // visible.
            BtnExit.Size = new Size();
            Home_TabPage1.Margin = new Padding(0);
            Home_TabPage1.Padding = new Padding(0);
            // The theme frame panels collapse to nothing except a 3-pixel strip along the bottom.
            PanelThemeTop.Height = 0;
            PanelThemeLeft.Width = 0;
            PanelThemeRight.Width = 0;
            PanelThemeBottam.Height = 3;

            PanelCenterMain.Dock = DockStyle.Fill;
            PanelCenterMain.BringToFront();

            PanelCenterTabsButtons.Dock = DockStyle.Fill;
            PanelCenterTabsButtons.BringToFront();
            PanelCenterMain.BorderStyle = BorderStyle.Fixed3D;
            PanelCenterTabsButtons.BorderStyle = BorderStyle.None;
            PanelTime.BorderStyle = BorderStyle.None;
            this.Text = " " + UtilityMethods_BAL.Valnevex_SoftwareName + "  ";
            // Turning AutoSize off lets LoadApiHelloUserApi control the link's height directly.
            LinkAPIHello.AutoSize = false;
            Load_ContextMenuStrip_ButtonsText();
            UpdateLicenseStatusUI();
        }

        /// <summary>
        /// Fills the theme combo box with the fixed list of theme names and makes it pick-only.
        /// </summary>
        private void LoadThemeComboBoxItemValues()
        {
            try
            {
                // The handler is detached before the list is refilled so that clearing and adding
                // items cannot fire a theme change, and it is attached again at the end. Removing
                // a handler that is not attached does nothing, so repeated calls never stack
                // handlers.
                CmbThemeColor.SelectedIndexChanged -= new EventHandler(CmbThemeColor_SelectedIndexChanged);
                CmbThemeColor.Items.Clear();
                CmbThemeColor.Items.AddRange(new object[]{
                    "Default",
                    "Light Beige",
                    "Cool Cyan",
                    "Cream & Pink",
                    "Elegant Yellow",
                    "Soft Floral",
                    "SeaShell",
                    "Linen",
                    "Azure",
                    "Beige Classic",
                    "Papaya",
                    "Snow",
                    "Mint Fresh",
                    "Ivory",
                    "Golden Corn",
                    "Ghost White",
                    "Lavender Blush",
                    "Light Yellow",
                    "Light Green",
                    "Alice Blue",
                    "Cyan Teal"
                });
                CmbThemeColor.AutoCompleteMode = AutoCompleteMode.Append;
                CmbThemeColor.AutoCompleteSource = AutoCompleteSource.ListItems;
                // DropDownList allows only the listed names; typed keys then move the selection to
                // a matching item.
                CmbThemeColor.DropDownStyle = ComboBoxStyle.DropDownList;
                CmbThemeColor.DropDownHeight = 106;
                // Nine items fit in the visible drop-down before scrolling is needed.
                CmbThemeColor.MaxDropDownItems = 6 + 3;
                CmbThemeColor.SelectedIndexChanged += new EventHandler(CmbThemeColor_SelectedIndexChanged);
            }
            catch
            {
            }
        }
        /// <summary>
        /// Widens the combo box and its drop-down to fit the longest item.
        /// </summary>
        /// <param name="comboBox"></param>
        private void AdjustComboBoxDropDownWidth(ComboBox comboBox)
        {
            // Calculate the maximum width needed for the dropdown items
            int maxWidth = 0;

            // Measures each item's rendered text width in the combo box's own font; the Graphics
            // object is disposed before any sizes are changed.
            using (Graphics g = comboBox.CreateGraphics())
            {
                foreach (var item in comboBox.Items)
                {
                    int itemWidth = (int)g.MeasureString(item.ToString(), comboBox.Font).Width;
                    if (itemWidth > maxWidth)
                        maxWidth = itemWidth;
                }
            }

            // Add some padding
            int padding = 40;

            // Get the original width of the combo box
            int originalWidth = comboBox.Width;

            // Set the combo box width to the maximum of the calculated max width (plus padding) or the original width
            comboBox.Width = Math.Max(maxWidth + padding, originalWidth);
            // Example: if the longest item measures 120 px, the target is 160 px. A 150 px combo
            // grows to 160 px, while a 200 px combo stays at 200 px, so this never shrinks the
            // control.
            comboBox.DropDownWidth = Math.Max(maxWidth + padding, originalWidth);

        }


        /// <summary>
        /// Searches the menu tree depth-first by Name, checking each item before its sub-items, and
        /// returns the first match in menu order or null. Items that are not menu items, such as
        /// separators, are skipped.
        /// </summary>
        private ToolStripMenuItem FindToolStripMenuItemByName(string name, ToolStripItemCollection items)
        {
            foreach (var item in items)
            {
                if (item is ToolStripMenuItem menuItem)
                {
                    if (menuItem.Name == name)
                        return menuItem;

                    var found = FindToolStripMenuItemByName(name, menuItem.DropDownItems);
                    if (found != null)
                        return found;
                }
            }
            return null;
        }
        /// <summary>
        /// Gives a top-menu item a right-click menu for adding, removing or renaming it as a
        /// favorite; a null item is ignored.
        /// </summary>
        private void AttachFavoriteContextMenu(ToolStripMenuItem menuItem)
        {
            if (menuItem == null) return;

            menuItem.MouseUp += (s, e) =>
            {
                if (e.Button == MouseButtons.Right)
                {
                    // The form's own shortcut menu is detached so that it does not also open on
                    // this right-click; the timer below puts it back after 900 ms.
                    this.ContextMenuStrip = null;
                    // Remembered for the Add, Remove and Rename click handlers, which act on the
                    // last item that was right-clicked.
                    lastRightClickedMenuItem = menuItem;
                    // Example: for an item that is not yet a favorite, only Add is enabled; for an
                    // item that already is one, only Remove and Rename are enabled.
                    menuAddToFavorites.Enabled = !FavoriteMenuManager.IsFavorite(menuItem.Name);
                    menuRemoveFromFavorites.Enabled = FavoriteMenuManager.IsFavorite(menuItem.Name);
                    menuRenameFavorite.Enabled = FavoriteMenuManager.IsFavorite(menuItem.Name);
                    favoriteContextMenu.Show(Cursor.Position);

                    // One-shot timer: it stops on its first tick, so the shortcut menu is restored
                    // once for each right-click.
                    Timer t = new Timer { Interval = 900 };
                    t.Tick += (s2, e2) =>
                    {
                        t.Stop();
                        this.ContextMenuStrip = this.ContextShortcutsButtons; // set menu back
                    };
                    t.Start();
                }
            };
        }
        /// <summary>
        /// Checks the trimmed name in this order: not blank, at most 50 characters, only ASCII
        /// letters, digits and whitespace, and not already used by any favorite, ignoring case.
        /// Example: "  Day Book " trims to "Day Book" and passes, while "Day-Book" fails the
        /// character rule. Renaming a favorite to its own current name, in any casing, is rejected
        /// as a duplicate.
        /// </summary>
        private bool IsValidFavoriteDisplayName(string input, out string errorMessage)
        {
            input = input?.Trim() ?? "";

            if (string.IsNullOrWhiteSpace(input))
            {
                errorMessage = "Display name cannot be empty.";
                return false;
            }

            if (input.Length > 50)
            {
                errorMessage = "Display name must be 50 characters or less.";
                return false;
            }

            if (!Regex.IsMatch(input, @"^[A-Za-z0-9\s]+$"))
            {
                errorMessage = "Only letters, numbers, and spaces are allowed. Special characters are not allowed.";
                return false;
            }

            var existing = FavoriteMenuManager.GetFavorites();
            if (existing.Any(f => f.DisplayName.Equals(input, StringComparison.OrdinalIgnoreCase)))
            {
                errorMessage = "This display name is already used in favorites.";
                return false;
            }

            errorMessage = "";
            return true;
        }

        /// <summary>
        /// Only the menu items listed here get the favorites right-click menu, so only these can be
        /// added as favorites. Each call adds one more handler to every item, so calling it twice
        /// makes each right-click run twice.
        /// </summary>
        private void ADDAlltheBUttons()
        {
            AttachFavoriteContextMenu(Master_NewLedgerCreate); // Add more as needed
            AttachFavoriteContextMenu(Master_AllLedgers); // Add more as needed
            AttachFavoriteContextMenu(Master_OnlyStockLedgers); // Add more as needed
            AttachFavoriteContextMenu(Master_EditOpeningAmounts); // Add more as needed
            AttachFavoriteContextMenu(Master_NewAcGroupCreate); // Add more as needed
            AttachFavoriteContextMenu(Master_AllAcGroups); // Add more as needed
            AttachFavoriteContextMenu(Master_NewCityCreate); // Add more as needed
            AttachFavoriteContextMenu(Master_AllCitys); // Add more as needed
            AttachFavoriteContextMenu(Master_AllDistricts); // Add more as needed
            AttachFavoriteContextMenu(Master_AllStates); // Add more as needed
            AttachFavoriteContextMenu(Master_CreateNewStockItem); // Add more as needed
            AttachFavoriteContextMenu(Master_ViewAllStockItems); // Add more as needed
            AttachFavoriteContextMenu(Master_CreateNewStockGroup); // Add more as needed
            AttachFavoriteContextMenu(Master_ViewAllStockGroups); // Add more as needed
            AttachFavoriteContextMenu(Master_CreateNewStockUnit); // Add more as needed
            AttachFavoriteContextMenu(Master_ViewAllStockUnits); // Add more as needed
            AttachFavoriteContextMenu(Master_CreateNewStockCategory); // Add more as needed
            AttachFavoriteContextMenu(Master_ViewAllStockCategory); // Add more as needed
            AttachFavoriteContextMenu(Master_CreateNewStockLocationGodown); // Add more as needed
            AttachFavoriteContextMenu(Master_ViewAllStockLocationGodown); // Add more as needed
            AttachFavoriteContextMenu(Master_CreateNewStockGodownRack); // Add more as needed
            AttachFavoriteContextMenu(Master_ViewAllStockGodownRacks); // Add more as needed
            AttachFavoriteContextMenu(Master_AddNewOpeningStock); // Add more as needed
            AttachFavoriteContextMenu(Master_ViewAllOpeningStocks); // Add more as needed
            AttachFavoriteContextMenu(Master_CreateNewStockItemSize); // Add more as needed
            AttachFavoriteContextMenu(Master_ViewAllStockItemSize); // Add more as needed
            AttachFavoriteContextMenu(Master_CreateNewStockItemColor); // Add more as needed
            AttachFavoriteContextMenu(Master_ViewStockItemColors); // Add more as needed
            AttachFavoriteContextMenu(Master_AddNewNarration); // Add more as needed
            AttachFavoriteContextMenu(Voucher_Contra); // Add more as needed
            AttachFavoriteContextMenu(Voucher_Payment); // Add more as needed
            AttachFavoriteContextMenu(Voucher_Receipt); // Add more as needed
            AttachFavoriteContextMenu(Voucher_Journal); // Add more as needed
            AttachFavoriteContextMenu(Voucher_Sale); // Add more as needed
            AttachFavoriteContextMenu(Voucher_Purchase); // Add more as needed
            AttachFavoriteContextMenu(Voucher_SaleReturn); // Add more as needed
            AttachFavoriteContextMenu(Voucher_PurchaseReturn); // Add more as needed
            AttachFavoriteContextMenu(Voucher_SaleReturnAddinStock); // Add more as needed
            AttachFavoriteContextMenu(Voucher_PurchaseBill_BulkStockSplit); // Add more as needed
            AttachFavoriteContextMenu(Reports_DayBook); // Add more as needed
            AttachFavoriteContextMenu(Reports_LedgerDetail); // Add more as needed
            AttachFavoriteContextMenu(Reports_TrialBalance); // Add more as needed
            AttachFavoriteContextMenu(Reports_ProfitAndLoss); // Add more as needed
            AttachFavoriteContextMenu(Reports_BalanceSheet); // Add more as needed
            AttachFavoriteContextMenu(ReportVoucher_Contra); // Add more as needed
            AttachFavoriteContextMenu(ReportVoucher_Payment); // Add more as needed
            AttachFavoriteContextMenu(ReportVoucher_Reciept); // Add more as needed
            AttachFavoriteContextMenu(ReportVoucher_Sale); // Add more as needed
            AttachFavoriteContextMenu(ReportVoucher_Purchase); // Add more as needed
            AttachFavoriteContextMenu(ReportVoucher_SaleReturn); // Add more as needed
            AttachFavoriteContextMenu(ReportVoucher_PurchaseReturn); // Add more as needed
            AttachFavoriteContextMenu(ReportVoucher_SaleReturnAddinStock); // Add more as needed
            AttachFavoriteContextMenu(ReportVoucher_PurchaseBillData_Split_toMany); // Add more as needed
            AttachFavoriteContextMenu(Utility_InterestCalculator_CreateNew); // Add more as needed
            AttachFavoriteContextMenu(Utility_InterestCalculator_ViewAllEnteries); // Add more as needed
            AttachFavoriteContextMenu(Utility_NaamJamaVoucher); // Add more as needed
            AttachFavoriteContextMenu(Utility_LetterPad); // Add more as needed
            AttachFavoriteContextMenu(Utility_Configuration); // Add more as needed
            AttachFavoriteContextMenu(Utility_CustomDomains); // Add more as needed
            AttachFavoriteContextMenu(Utility_ReloadAllData); // Add more as needed
            AttachFavoriteContextMenu(MyFeedback_HelpMenu); // Add more as needed
            AttachFavoriteContextMenu(ReportAProblem_HelpMenu); // Add more as needed
        }

        /// <summary>
        /// Creates the favorites context menu and its three entries. This must run before any
        /// right-click handler fires or LoadFavoriteMenuItems runs, because both use these fields.
        /// </summary>
        private void InitializeFavoriteMenuSystem()
        {
            favoriteContextMenu = new ContextMenuStrip();
            menuAddToFavorites = new ToolStripMenuItem("Add to Favorites", null, MenuAddToFavorites_Click);
            menuRemoveFromFavorites = new ToolStripMenuItem("Remove from Favorites", null, MenuRemoveFromFavorites_Click);
            menuRenameFavorite = new ToolStripMenuItem("Rename Favorites Text", null, MenuRenameFavorite_Click);
            favoriteContextMenu.Items.Add(menuAddToFavorites);
            favoriteContextMenu.Items.Add(menuRemoveFromFavorites);
            favoriteContextMenu.Items.Add(menuRenameFavorite);
        }

        /// <summary>
        /// Rebuilds the Favorites drop-down from the stored favorites. A favorite whose ButtonName
        /// no longer matches any item in the main menu is skipped without notice.
        /// </summary>
        private void LoadFavoriteMenuItems()
        {
            FavoritesToolStripMenuItem.DropDownItems.Clear();
            foreach (var fav in FavoriteMenuManager.GetFavorites())
            {
                ToolStripMenuItem original = FindToolStripMenuItemByName(fav.ButtonName, this.MainMenuStrip.Items);
                if (original != null)
                {
                    // The clone shows the stored display name but keeps the original item's Name,
                    // so Remove and Rename on the clone act on the same favorite key.
                    var clone = new ToolStripMenuItem(fav.DisplayName)
                    {
                        Name = fav.ButtonName
                    };
                    // Clicking the clone runs the original menu item's click handling, so both
                    // open the same screen.
                    clone.Click += (s, e) => original.PerformClick();
                    // Unlike the handler in AttachFavoriteContextMenu, this one uses MouseDown and
                    // does not detach the form's shortcut menu. Add is always disabled here
                    // because the clone already is a favorite.
                    clone.MouseDown += (s, e) =>
                    {
                        if (e.Button == MouseButtons.Right)
                        {
                            lastRightClickedMenuItem = clone;
                            menuAddToFavorites.Enabled = false;
                            menuRemoveFromFavorites.Enabled = true;
                            menuRenameFavorite.Enabled = true;
                            favoriteContextMenu.Show(Cursor.Position);
                        }
                    };

                    FavoritesToolStripMenuItem.DropDownItems.Add(clone);
                }
            }
        }
        /// <summary>
        /// Stores the right-clicked item under its Name, using its current Text as the display
        /// name, then rebuilds the drop-down so the new entry appears straight away.
        /// </summary>
        private void MenuAddToFavorites_Click(object sender, EventArgs e)
        {
            if (lastRightClickedMenuItem != null)
            {
                var item = new FavoriteMenuItem
                {
                    ButtonName = lastRightClickedMenuItem.Name,

                    DisplayName = lastRightClickedMenuItem.Text,
                    Category = "TopMenu"
                };
                FavoriteMenuManager.AddFavorite(item);
                LoadFavoriteMenuItems();
            }
        }

        /// <summary>
        /// Removes the favorite by Name and rebuilds the drop-down; this works the same whether the
        /// right-click came from the original item or its clone.
        /// </summary>
        private void MenuRemoveFromFavorites_Click(object sender, EventArgs e)
        {
            if (lastRightClickedMenuItem != null)
            {
                FavoriteMenuManager.RemoveFavorite(lastRightClickedMenuItem.Name);
                LoadFavoriteMenuItems();
            }
        }
        /// <summary>
        /// Asks for a new display name, with the current text as the placeholder, and saves it only
        /// when IsValidFavoriteDisplayName accepts it. A blank or empty entry fails the first check
        /// and shows the warning instead.
        /// </summary>
        private void MenuRenameFavorite_Click(object sender, EventArgs e)
        {
            if (lastRightClickedMenuItem != null)
            {
                string input = MyPromptBox.Show(
                    "Rename Favorite",
                    "Enter new display name:",
                    isPassword: false,
                    placeholder: lastRightClickedMenuItem.Text
                );

                if (IsValidFavoriteDisplayName(input, out string error))
                {
                    FavoriteMenuManager.UpdateFavoriteDisplayName(lastRightClickedMenuItem.Name, input);
                    LoadFavoriteMenuItems();
                }
                else
                {
                    MessageBox.Show(error, "Invalid Input", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
            }
        }

        /// <summary>
        /// Runs the dashboard's load steps in order: layout, menus allowed by the user's role,
        /// company logo, and then the favorites system. That system must be set up before buttons
        /// are hooked and before the drop-down is filled.
        /// </summary>
        private void FormLoadFunction()
        {
            try
            {
                Cursor.Current = Cursors.Default;

                // The centre panel stays hidden while layout and docking change, and is shown
                // again once the layout is done.
                PanelCenterMain.Visible = false;

                SetStartingPosition();
                // The two menus are mutually exclusive: with a default user ID of d, a user with
                // ID d or lower sees AdminMenu, and ID d+1 or higher sees Change Password.
                AdminMenu.Visible = LogginInformation.UserID <= UserEnums_DefaultValues.UserId.GetHashCode();
                Utility_ChangePassword.Visible = LogginInformation.UserID > UserEnums_DefaultValues.UserId.GetHashCode();
                // The logo is shown only for a non-empty byte array; otherwise CompanyPictureBox
                // stays hidden from SetStartingPosition.
                if (LogginInformation.CompanayInfo.Logo != null && LogginInformation.CompanayInfo.Logo.Length > 0)
                {
                    CompanyPictureBox.Visible = true;
                    CompanyPictureBox.Image = UI_UtilityMethods_Erp.GetImageForPictureBox(LogginInformation.CompanayInfo.Logo);
                }
                PanelCenterMain.Visible = true;
                InitializeFavoriteMenuSystem();

                ADDAlltheBUttons();
                FavoritesToolStripMenuItem.DropDownItems.Clear();
                LoadFavoriteMenuItems();
                Home_TabPage1.Select();
                Home_TabPage1.Focus();
                // Saves the button panel's width at load time into PanelButtonsWidth, after layout
                // has been applied.
                PanelButtonsWidth = PanelButtonsMain.Width;
                Cursor.Current = Cursors.Default;
            }
            catch (Exception ex)
            {
                UsersUISettings_BAL.ExceptionMessage(ex);
            }
        }

        /// <summary>
        /// The voucher stays available when the user holds either the Payment view permit or the
        /// Receipt view permit; it is refused only when both are missing.
        /// </summary>
        private void OpenNaamJamaVoucherForm()
        {
            try
            {
                if (!LogginInformation.PaymentVoucher_Permit.ViewPermit && !LogginInformation.ReceiptVoucher_Permit.ViewPermit)
                {
                    UsersUISettings_BAL.MessageView_PermissionDenied("You Don't have the Permission for this " + UI_Settings.UI_NaamJamaformUI.GetVoucherName());
                    return;
                }

                OpenForms_inTabControl.ShowDialog_Normal(new DorreLix.MyFormsScreen.Vouchers.AadatUI.NaamJamaDirect_form() { FormBorderStyle = FormBorderStyle.Sizable });
            }
            catch (Exception ex)
            {
                UsersUISettings_BAL.ExceptionMessage(ex);
            }
        }
        /// <summary>
        /// Checks the version online when the website answers, shows a blocked, outdated or
        /// up-to-date message, and offers a download link for outdated versions.
        /// </summary>
        private async void SoftwareVersionCheckMethod0()
        {
            try
            {
                // When the website is unreachable, this default-constructed result is shown as it
                // is, with whatever its properties hold by default.
                VersionCheckResult versionCheck = new VersionCheckResult();
                if (IsInternetAvailable())
                {
                    versionCheck = await ApiHelper.CheckVersionEnforcementAsync();
                }
                string message = "";

                // IsBlocked is tested first, so a result that is both blocked and outdated shows
                // the blocked text.
                if (versionCheck.IsBlocked)
                {
                    message =
                        $"❌ Your current software version is no longer supported.\n"
                        + $"🔔 A newer version of the software is available.\n\n"
                        + $"🗓 Current software Version: {versionCheck.CurrentVersion}\n"
                        + $"🆕 Latest software Version: {versionCheck.LatestVersion}\n\n"
                        + $"You must update to continue.\n\n"
                        + $"You can also download it manually from our website: www.vendor-site.example"
                        + $"\n\nPlease update to continue using the software.";
                }
                else if (versionCheck.IsOutdated)
                {
                    message =
                        $"🔔 A newer version of the software is available.\n\n"
                        + $"🗓 Current software Version: {versionCheck.CurrentVersion}\n"
                        + $"🆕 Latest software Version: {versionCheck.LatestVersion}\n\n"
                        + $"⚠️ Your software version is outdated.\n"
                        + $"⏳ Grace support: {versionCheck.GraceDaysLeft} day(s) left.\n\n"
                        + $"To continue receiving updates and support, please download the latest version now.\n\n"
                        + $"You can also download it manually from our website: www.vendor-site.example"
                        + $"\n\nDo you want to download the latest version now?";
                }
                else
                {
                    message =
                         $"🗓 Current software Version: {versionCheck.CurrentVersion}\n"
                         + $"🆕 Latest software Version: {versionCheck.LatestVersion}\n\n"
                        + $"✅ Your software is up to date.\n\n"
                        + $"📞 Contact: {UtilityMethods_BAL.Valnevex_WWW_Contactinformation}";

                }
                // The Yes/No choice depends only on IsOutdated, so a result that is both blocked
                // and outdated shows the blocked text with Yes/No buttons and can still open the
                // download.
                MessageBoxButtons buttonLayout = versionCheck.IsOutdated ? MessageBoxButtons.YesNo : MessageBoxButtons.OK;

                var result = MessageBox.Show(
                    message,
                    "📜 Version Info",
                    buttonLayout,
                    MessageBoxIcon.Information
                );

                if (versionCheck.IsOutdated && result == DialogResult.Yes)
                {
                    try
                    {
                        // An empty download link falls back to the website link, which is then
                        // opened through StartAnyProcess.
                        string WebsiteLinkData = ApiHelper.SoftwareNewVersionDownloadlinkAsync();
                        if (WebsiteLinkData == string.Empty)
                        {
                            WebsiteLinkData = UtilityMethods_BAL.OurWebsiteLink;
                        }
                        UtilityMethods_BAL.StartAnyProcess(WebsiteLinkData);
                    }
                    catch (Exception exx)
                    {
                        UsersUISettings_BAL.ExceptionMessage(exx);
                    }
                }
            }
            catch (Exception ex)
            {
                UsersUISettings_BAL.ExceptionMessage(ex);
            }
        }

    }
}
