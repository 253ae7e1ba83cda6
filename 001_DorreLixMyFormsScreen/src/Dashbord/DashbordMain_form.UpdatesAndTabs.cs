/*
 * Checks for software updates, closes dashboard tabs and keeps the shared tab-tracking lists in
 * step, handles exit and escape, applies configuration and theme colours to the dashboard, and
 * lists search aliases for admin menu items. Three update checks share one flow: test the
 * connection, get version data, show a message, then on Yes either open a download form or launch
 * a URL. Tab closing works on the static lists in OpenForms_inTabControl, and it only leaves them
 * consistent when CloseOpenTab removes their entries before the page and then calls
 * SelectTab_fromTheOpenTabs. The first DefaultTabs pages are treated as permanent by every tab
 * method here. Exit paths do not ask the user themselves: they store a message and a default
 * button in form fields, set IsformClosing, and call Close.
 */
using DorreLix.BasicUtility;
using DorreLix.MyFormsScreen.Basic_Foundation_Forms;
using DorreLix.MyFormsScreen.Login;
using DorreLix.MyFormsScreen.Security;
using DorreLix.Properties;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Net;
using System.Windows.Forms;

namespace DorreLix.MyFormsScreen.Dashbord
{
    public partial class DashbordMain_form : TempleteMainform_form
    {


        #region SoftwareUpdatesCheckMethod


        /// <summary>
        /// Lets the server decide whether this build is outdated or blocked, instead of comparing
        /// version strings locally. Because the await sits inside the try, a failure from
        /// CheckVersionEnforcementAsync is rethrown at the await and lands in the catch blocks
        /// below, not in the caller of this async void method.
        /// </summary>
        private async void SoftwareUpdatesCheckMethod0()
        {
            try
            {
                // Check internet first (optional but recommended)
                if (!IsInternetAvailable())
                {
                    MessageBox.Show(
                        "❌ Internet connection is not available.\n\nPlease connect to the internet and try again.",
                        "No Internet",
                        MessageBoxButtons.OK,
                        MessageBoxIcon.Exclamation
                    );
                    return;
                }


                // When this is called from the UI thread, the WinForms synchronization context
                // resumes the code after the await on that thread, so the MessageBox and form
                // calls below run where WinForms expects them.
                BusinessLogic_Library.OnlineGet.APISolution.VersionCheckResult status =
            await BusinessLogic_Library.OnlineGet.APISolution.ApiHelper.CheckVersionEnforcementAsync();


                // This is the only path that reports the software as up to date, and it needs both
                // flags to be false. Worked cases: IsOutdated=false and IsBlocked=false shows this
                // box and returns. IsOutdated=true and IsBlocked=false falls through to the
                // grace-days message. IsBlocked=true falls through to the blocked message whatever
                // IsOutdated holds.
                if (!status.IsOutdated && !status.IsBlocked)
                {
                    MessageBox.Show(
                        "🗓 Current software Version: " + status.CurrentVersion + "\n" +
                        "🆕 Latest software Version: " + status.LatestVersion + "\n\n" +
                        "✅ Your software is up to date.\n\n" +
                        "📞 Contact: " + BusinessLogic_Library.Utility.UtilityMethods_BAL.Valnevex_WWW_Contactinformation,
                        "No update is required.",
                        MessageBoxButtons.OK,
                        MessageBoxIcon.Information
                    );
                    return;
                }

                // The blocked text shows neither version numbers nor grace days. Only
                // updatedMessage includes GraceDaysLeft.
                string blockedMessage =
                    "❌ Your software version is no longer supported.\n" +
                    "You must update to continue.\n\n" +
                    "You can also download it manually from our website: www.dorrelix.example\n\n" +
                    "Do you want to download the latest version now?";

                string updatedMessage =
                    "🔔 A newer version of the software is available.\n\n" +
                    "🗓 Current software Version: " + status.CurrentVersion + "\n" +
                    "🆕 Latest software Version: " + status.LatestVersion + "\n\n" +
                    "⚠️ Your software version is outdated.\n" +
                    $"⏳ Grace support: {status.GraceDaysLeft} day(s) left.\n\n" +
                    "To continue receiving updates and support, please download the latest version now.\n" +
                    "\nYou can also download it manually from our website: www.dorrelix.example\n\n" +
                    "Do you want to download the latest version now?";

                // IsBlocked takes priority, so a status that is both blocked and outdated gets the
                // blocked wording.
                string finalMessage = status.IsBlocked ? blockedMessage : updatedMessage;

                DialogResult result = MessageBox.Show(
                    finalMessage,
                    "⚠️ Software Update Available",
                    MessageBoxButtons.YesNo,
                    MessageBoxIcon.Warning
                );


                // Any answer other than Yes ends the method with no further action, in both the
                // blocked and the outdated case.
                if (result == DialogResult.Yes)
                {
                    // These three values and the trailing false argument are handed to
                    // FileDownloaderForm unchanged, and SoftwareUpdatesCheckMethod uses the same
                    // ones. A change here has to be made in both places.
                    string extractpath = BusinessLogic_Library.Utility.UtilityMethods_BAL.DorreLixEndPoint;
                    string exeFilename = "UpdatedDorreLix";
                    string fileData = "DorreLix";


                    FileDownloaderForm fileDownloaderForm2 = new FileDownloaderForm(extractpath, exeFilename, fileData, this.BackColor, this.ForeColor, false);
                    // ShowDialog blocks this method until the downloader window is closed. Passing
                    // this form's BackColor and ForeColor keeps the downloader in the current
                    // theme.
                    fileDownloaderForm2.ShowDialog();
                }

            }
            catch (WebException webEx)
            {
                // This is the standard way to catch "No Internet" for HttpWebRequest or httpClient.
                MessageBox.Show(
                    "❌ No internet connection available.\n\n" +
                    "Please check your internet and try again.",
                    "Connection Error",
                    MessageBoxButtons.OK,
                    MessageBoxIcon.Error
                );
            }
            catch (Exception ex)
            {
                // Any other failure, including one thrown inside FileDownloaderForm while it is
                // shown, goes to the shared exception handler rather than the connection message.
                BusinessLogic_Library.Utility.UsersUISettings_BAL.ExceptionMessage(ex);
            }
        }

        /// <summary>
        /// Compares the installed version string with the one reported by the server, and on Yes
        /// opens a download link through StartAnyProcess rather than the built-in downloader. The
        /// helper calls run synchronously on the calling thread, so the dashboard does not respond
        /// to input while they run.
        /// </summary>
        private void SoftwareVersionCheckMethod()
        {
            try
            {
                // If you want: quick check, but NOT required (your method can still fail without it)
                if (!BusinessLogic_Library.OnlineGet.APISolution.ApiHelper.IsInternetAvailable())
                {
                    MessageBox.Show(
                        "❌ Internet connection is not available.\n\nPlease connect to the internet and try again.",
                        "No Internet",
                        MessageBoxButtons.OK,
                        MessageBoxIcon.Warning
                    );
                    return;
                }

                // 🔹 Current installed version from DLL / assembly
                string currentVersion = BusinessLogic_Library.OnlineGet.APISolution.ApiHelper.GetErpCurrentVersion();

                // 🔹 Latest version from server API
                string serverVersion = BusinessLogic_Library.OnlineGet.APISolution.ApiHelper.GetCheckforUpdates_SoftwareNewVersion_forInternalCheck();

                // Both strings are checked first so that an empty or whitespace answer gets its
                // own "could not retrieve" message. Otherwise it would reach TryParse and be
                // reported as a format error.
                if (string.IsNullOrWhiteSpace(currentVersion) ||
                    string.IsNullOrWhiteSpace(serverVersion))
                {
                    MessageBox.Show(
                        "❌ Could not retrieve version information.\nPlease try again later.",
                        "Version Error",
                        MessageBoxButtons.OK,
                        MessageBoxIcon.Error
                    );
                    return;
                }

                // Convert string → Version
                if (!Version.TryParse(currentVersion, out Version currentVer) ||
                    !Version.TryParse(serverVersion, out Version serverVer))
                {
                    // Version.TryParse accepts two to four dot-separated numeric parts, so a value
                    // such as "2" or "v1.2" ends up here.
                    MessageBox.Show(
                        "❌ Invalid version format received.\nPlease contact support.",
                        "Version Format Error",
                        MessageBoxButtons.OK,
                        MessageBoxIcon.Error
                    );
                    return;
                }

                // Version compares numerically, part by part. "1.10.0" is newer than "1.9.5"
                // because 10 > 9, where a plain string comparison would say the opposite. An unset
                // part counts as -1, so a server "1.2.0" is newer than a current "1.2". Equal
                // versions, and a server version lower than the installed one, both go to the
                // up-to-date branch.
                if (serverVer > currentVer)
                {
                    DialogResult result = MessageBox.Show(
                        "🔔 A newer version of the software is available.\n\n" +
                        $"🗓 Current Software Version: {currentVer}\n" +
                        $"🆕 Latest Software Version: {serverVer}\n\n" +
                        "⚠️ Your software version is outdated.\n\n" +
                        "To continue receiving updates and support, please download the latest version now.\n\n" +
                        "Would you like to proceed with the update?",
                        "⚠️ Software Update Available",
                        MessageBoxButtons.YesNo,
                        MessageBoxIcon.Warning
                    );

                    if (result == DialogResult.Yes)
                    {
                        // The inner try reports a failure to get or open the link through the
                        // exception handler and stops there. A WebException raised here therefore
                        // does not produce the "No internet" message from the outer catch.
                        try
                        {
                            string url = BusinessLogic_Library.OnlineGet.APISolution.ApiHelper.SoftwareNewVersionDownloadlinkAsync();

                            // Only an exactly empty string switches to OurWebsiteLink. The
                            // comparison does not match null or whitespace, so those values are
                            // passed to StartAnyProcess unchanged.
                            if (url == string.Empty)
                            {
                                url = BusinessLogic_Library.Utility.UtilityMethods_BAL.OurWebsiteLink;
                            }


                            BusinessLogic_Library.Utility.UtilityMethods_BAL.StartAnyProcess(url);
                        }
                        catch (Exception exInternal)
                        {
                            BusinessLogic_Library.Utility.UsersUISettings_BAL.ExceptionMessage(exInternal);
                        }
                    }
                }
                else
                {
                    // Reached for equal versions as well as when the server reports an older
                    // version than the one installed.
                    MessageBox.Show(
                        $"🗓 Current software Version: {currentVer}\n" +
                        $"🆕 Latest software Version: {serverVer}\n\n" +
                        "✅ Your software is up to date.\n\n" +
                        "📞 Contact: " + BusinessLogic_Library.Utility.UtilityMethods_BAL.Valnevex_WWW_Contactinformation,
                        "No update is required.",
                        MessageBoxButtons.OK,
                        MessageBoxIcon.Information
                    );
                }
            }
            catch (WebException webEx)
            {
                MessageBox.Show(
                    "❌ No internet connection available.\n\nPlease check your internet and try again.",
                    "Connection Error",
                    MessageBoxButtons.OK,
                    MessageBoxIcon.Error
                );
            }
            catch (Exception ex)
            {
                BusinessLogic_Library.Utility.UsersUISettings_BAL.ExceptionMessage(ex);
            }
        }

        /// <summary>
        /// Uses the same local version comparison as SoftwareVersionCheckMethod, but on Yes opens
        /// FileDownloaderForm with the same arguments as SoftwareUpdatesCheckMethod0 instead of
        /// launching a URL.
        /// </summary>
        private void SoftwareUpdatesCheckMethod()
        {
            try
            {
                if (!BusinessLogic_Library.OnlineGet.APISolution.ApiHelper.IsInternetAvailable())
                {
                    MessageBox.Show(
                        "❌ Internet connection is not available.\n\nPlease connect to the internet and try again.",
                        "No Internet",
                        MessageBoxButtons.OK,
                        MessageBoxIcon.Warning
                    );
                    return;
                }


                // 🔹 Current installed version from DLL / assembly
                string currentVersion = BusinessLogic_Library.OnlineGet.APISolution.ApiHelper.GetErpCurrentVersion();

                // 🔹 Latest version from server API
                string serverVersion = BusinessLogic_Library.OnlineGet.APISolution.ApiHelper.GetCheckforUpdates_SoftwareNewVersion_forInternalCheck();

                // As in SoftwareVersionCheckMethod, missing version text is reported apart from
                // badly formatted text.
                if (string.IsNullOrWhiteSpace(currentVersion) ||
                    string.IsNullOrWhiteSpace(serverVersion))
                {
                    MessageBox.Show(
                        "❌ Could not retrieve version information.\nPlease try again later.",
                        "Version Error",
                        MessageBoxButtons.OK,
                        MessageBoxIcon.Error
                    );
                    return;
                }

                // Convert string → Version
                if (!Version.TryParse(currentVersion, out Version currentVer) ||
                    !Version.TryParse(serverVersion, out Version serverVer))
                {
                    MessageBox.Show(
                        "❌ Invalid version format received.\nPlease contact support.",
                        "Version Format Error",
                        MessageBoxButtons.OK,
                        MessageBoxIcon.Error
                    );
                    return;
                }

                // Same numeric Version comparison as above. For example, a current "3.0.9" and a
                // server "3.0.10" offer the update.
                if (serverVer > currentVer)
                {
                    DialogResult result = MessageBox.Show(
                        "🔔 A newer version of the software is available.\n\n" +
                        $"🗓 Current software Version: {currentVer}\n" +
                        $"🆕 Latest software Version: {serverVer}\n\n" +
                        "⚠️ Your software version is outdated.\n" +
                        "\nTo continue receiving updates and support, please download the latest version now.\n" +
                        "\nYou can also download it manually from our website: www.dorrelix.example\n" +
                        "\nDo you want to download the latest version now?",
                        "⚠️ Software Update Available",
                        MessageBoxButtons.YesNo,
                        MessageBoxIcon.Warning
                    );

                    // The downloader gets the endpoint from DorreLixEndPoint and the fixed names
                    // below. The user's No answer simply ends the method.
                    if (result == DialogResult.Yes)
                    {
                        string extractpath = BusinessLogic_Library.Utility.UtilityMethods_BAL.DorreLixEndPoint;
                        string exeFilename = "UpdatedDorreLix";
                        string fileData = "DorreLix";

                        FileDownloaderForm fileDownloaderForm2 = new FileDownloaderForm(extractpath, exeFilename, fileData, this.BackColor, this.ForeColor, false);
                        // This runs inside the outer try, so an exception thrown while the
                        // downloader is shown is handled by the catch blocks below.
                        fileDownloaderForm2.ShowDialog();
                    }
                }
                else
                {
                    MessageBox.Show(
                        $"🗓 Current software Version: {currentVer}\n" +
                        $"🆕 Latest software Version: {serverVer}\n\n" +
                        "✅ Your software is up to date.\n\n" +
                        "📞 Contact: " + BusinessLogic_Library.Utility.UtilityMethods_BAL.Valnevex_WWW_Contactinformation,
                        "No update is required.",
                        MessageBoxButtons.OK,
                        MessageBoxIcon.Information
                    );
                }
            }
            catch (WebException webEx)
            {
                MessageBox.Show(
                    "❌ No internet connection available.\n\nPlease check your internet and try again.",
                    "Connection Error",
                    MessageBoxButtons.OK,
                    MessageBoxIcon.Error
                );
            }
            catch (Exception ex)
            {
                BusinessLogic_Library.Utility.UsersUISettings_BAL.ExceptionMessage(ex);
            }
        }

        #endregion

        #region CloseOpenTab
        /// <summary>
        /// Closes the selected page, but only if it lies beyond the first DefaultTabs pages and
        /// more than DefaultTabs pages exist. In every other case it returns without changing
        /// anything.
        /// </summary>
        private void CloseOpenTab()
        {
            // With only the permanent pages open there is nothing closable, so no tab is selected
            // or removed.
            if (TabControlMain.TabCount <= DefaultTabs)
            {
                return;
            }
            TabPage tab = this.TabControlMain.SelectedTab;

            if (tab is null)
            {
                return;
            }
            // A selected permanent page is never removed, even when other closable pages exist.
            if (TabControlMain.SelectedIndex < DefaultTabs)
            {
                return;
            }
            string TabPageName = tab.Text;
            // The tracking lists are matched by the page's Text, and IndexOf finds the first
            // match. When two open pages share a title, the first tracked entry with that title is
            // removed, which may not belong to this page.
            int Index = DorreLix.BasicUtility.OpenForms_inTabControl.AllTabPages.IndexOf(TabPageName);
            if (Index >= 0)
            {
                // AllNamesForm is treated as a list parallel to AllTabPages with the same index.
                // The count check avoids an ArgumentOutOfRangeException when it holds fewer
                // entries.
                if (DorreLix.BasicUtility.OpenForms_inTabControl.AllNamesForm.Count > Index)
                {
                    DorreLix.BasicUtility.OpenForms_inTabControl.AllNamesForm.RemoveAt(Index);
                }
                DorreLix.BasicUtility.OpenForms_inTabControl.AllTabPages.RemoveAt(Index);
            }

            // The page is removed before reselecting, so SelectTab_fromTheOpenTabs sees the new
            // TabCount. That count decides whether the tracking state gets reset. The focus leaves
            // the page first: Mono, moving it out of a removed page itself, reads the old selected
            // index and throws.
            TabControlMain.Focus();
            TabControlMain.Controls.Remove(tab);

            SelectTab_fromTheOpenTabs();
        }

        /// <summary>
        /// Keeps exactly Home_TabPage1 and User_TabPage2, found by reference rather than by
        /// position, and removes every other page. The tracking lists are not edited inside the
        /// loop; SelectTab_fromTheOpenTabs clears them only if the remaining page count equals
        /// DefaultTabs.
        /// </summary>
        private void CloseAllOpenTabs()
        {
            try
            {
                // The loop walks backwards because removing a page shifts the indexes of the pages
                // after it. A forward loop would skip the page that moves into the freed slot.
                // The focus leaves the pages first, as in CloseOpenTab.
                TabControlMain.Focus();
                for (int i = TabControlMain.TabPages.Count - 1; i >= 0; i--)
                {
                    var tab = TabControlMain.TabPages[i];
                    if ((tab != Home_TabPage1) && (tab != User_TabPage2))
                    {
                        TabControlMain.Controls.Remove(tab);   // removes page + all child controls
                    }
                }

                // Run once after the loop so that the reset and the reselection see the final page
                // count.
                SelectTab_fromTheOpenTabs();
            }
            catch (Exception ex)
            {
                // If a removal throws, the pages removed so far stay removed, and
                // SelectTab_fromTheOpenTabs is not reached for this call.
                BusinessLogic_Library.Utility.UsersUISettings_BAL.ExceptionMessage(ex);
            }
        }
        /// <summary>
        /// Chooses the page to show after a close. When only the permanent pages remain, it resets
        /// all tab tracking and returns to Home. Otherwise it selects the last page in the control.
        /// Example: five pages left after a close gives SelectedIndex 4.
        /// </summary>
        private void SelectTab_fromTheOpenTabs()
        {
            // This is the only place in this file where TabNumber goes back to 1 and both tracking
            // lists are emptied. It happens only when the count is exactly DefaultTabs.
            if (TabControlMain.TabCount == DefaultTabs)
            {
                DorreLix.BasicUtility.OpenForms_inTabControl.TabNumber = 1;
                DorreLix.BasicUtility.OpenForms_inTabControl.AllNamesForm.Clear();
                DorreLix.BasicUtility.OpenForms_inTabControl.AllTabPages.Clear();
                // The close-all link is hidden here. Nothing in this method shows it again when
                // pages remain.
                LinkLabelCloseAllTabs.Visible = false;
                this.TabControlMain.SelectedTab = Home_TabPage1;


            }
            else
            {
                int LastIndex = this.TabControlMain.TabCount - 1;
                this.TabControlMain.SelectedIndex = LastIndex;
            }

            // Select and Focus move keyboard input onto the newly selected page, so shortcuts such
            // as Esc act on it next.
            TabPage tab2 = this.TabControlMain.SelectedTab;
            if (tab2 != null)
            {
                tab2.Select();
                tab2.Focus();
            }

        }
        #endregion
        /// <summary>
        /// Prepares the exit prompt and closes the form. The message is not shown here: it and the
        /// default button are stored in CloseDefaultMessage and CLoseDefaultButton, and
        /// IsformClosing is set before Close is called.
        /// </summary>
        private void LogoutFunction()
        {
            MessageBoxDefaultButton DefaultMeesage_Button;
            string ExitMesssage;

            // With no extra tabs open, the default button is Button1, so pressing Enter confirms
            // the exit. With tabs open it is Button2, so pressing Enter does not exit by accident.
            if (TabControlMain.TabPages.Count == DefaultTabs)
            {
                DefaultMeesage_Button = MessageBoxDefaultButton.Button1;
                ExitMesssage = "Do You Really Want To Exit The Application.";
            }
            else
            {
                DefaultMeesage_Button = MessageBoxDefaultButton.Button2;
                // Counts the extra pages by subtracting 2 from the control count. Example: five
                // pages gives 3, and the text reads the words for 3 followed by " Windows". A
                // count of 1 keeps the singular " Window".
                int tabcount = TabControlMain.Controls.Count - 2;
                string Displaymsg = BusinessLogic_Library.Utility.UtilityMethods_BAL.ConvertNumberToWords(tabcount) + " Window";
                if (tabcount > 1)
                {
                    Displaymsg = Displaymsg + "s";
                }
                ExitMesssage = "You Opened " + Displaymsg + ". If you exit the application, all data will be lost. Do you Really Want to exit the application?";
            }
            CloseDefaultMessage = ExitMesssage;
            CLoseDefaultButton = DefaultMeesage_Button;
            IsformClosing = true;
            this.Close();
        }
        /// <summary>
        /// Esc handler. It always clears the search box first, then either closes the dashboard,
        /// does nothing, or closes the selected extra tab. The checks run in order: no selection,
        /// only permanent tabs, a permanent tab selected, and finally confirmation.
        /// </summary>
        private void Exit_Esc_function(bool confirmationmessage = true)
        {
            ResetSearchBox();

            // SelectedIndex is -1 when no page is selected, and then nothing else happens.
            if (TabControlMain.SelectedIndex == -1)
            {
                return;
            }
            // With only the permanent pages open, Esc closes the dashboard directly. IsformClosing
            // is set first, as in LogoutFunction, but no prompt text is prepared here.
            if (TabControlMain.TabCount == DefaultTabs)
            {
                IsformClosing = true;
                this.Close();
                return;
            }
            // Esc on a permanent page while extra tabs exist does nothing.
            if (TabControlMain.SelectedIndex < DefaultTabs)
            {
                return;
            }
            if (confirmationmessage)
            {

                string TabPageName2 = TabControlMain.SelectedTab.Text.Trim();
                if (TabPageName2.EndsWith("  "))
                {
                    TabPageName2 = TabPageName2.Substring(0, TabPageName2.Length - 2);
                }
                // Only an explicit No keeps the tab. Any other result from
                // Message_CloseConfirmation goes on to CloseOpenTab.
                if (BusinessLogic_Library.Utility.UsersUISettings_BAL.Message_CloseConfirmation("Do you want to close this  '" + TabPageName2 + "'  Tab... ?", MessageBoxIcon.Question, MessageBoxDefaultButton.Button1, true) == DialogResult.No)
                {
                    return;
                }
            }
            CloseOpenTab();
        }

        /// <summary>
        /// Reloads the interest calculator's display name only when
        /// IsInterestCalculatorConfigrationChanged is set. The flag is cleared before the reload,
        /// so further calls do nothing until it is set again.
        /// </summary>
        private void ChangeInterestCalcualtorNameUpdate()
        {
            if (IsInterestCalculatorConfigrationChanged)
            {
                IsInterestCalculatorConfigrationChanged = false;
                // The side-menu button and the utility menu item take the same name from
                // GetVoucherName, so they always show the same text after this update.
                BtnVyaazCalculator.Text = BusinessLogic_Library.Utility.UI_Settings.UI_InterstCalculatorform.GetVoucherName();
                Utility_InterestCalculator.Text = BusinessLogic_Library.Utility.UI_Settings.UI_InterstCalculatorform.GetVoucherName();
            }
        }

        #region Connfiguration Methods
        /// <summary>
        /// Reapplies the configuration-dependent parts of the dashboard, namely button visibility
        /// and menu item names, from the UI settings each time it is called. It can run repeatedly,
        /// because every control it touches is set in both branches.
        /// </summary>
        private void Show_Configration_Settings()
        {
            if (BusinessLogic_Library.Utility.UI_Settings.UI_DashbordMainForm.IsShowCustomThemeButton())
            {
                BtnSetCustomThemeColor.Visible = true;
            }
            else
            {
                BtnSetCustomThemeColor.Visible = false;
            }
            if (BusinessLogic_Library.Utility.UI_Settings.UI_DashbordMainForm.IsShowVouchersReturnButton())
            {

                // The sale and purchase return items are made both visible and enabled. The
                // stock-add and bulk-split items only have Visible changed, so their Enabled state
                // comes from elsewhere.
                VoucherSeparator_Retrun1.Visible = true;
                Voucher_SaleReturn.Visible = true;
                Voucher_SaleReturn.Enabled = true;
                Voucher_PurchaseReturn.Visible = true;
                Voucher_PurchaseReturn.Enabled = true;

                VoucherSeparator_Retrun2.Visible = true;
                Voucher_SaleReturnAddinStock.Visible = true;
                Voucher_PurchaseBill_BulkStockSplit.Visible = true;

            }
            else
            {
                // Disabling as well as hiding the return items stops them from acting on their
                // shortcut keys while hidden.
                VoucherSeparator_Retrun1.Visible = false;
                Voucher_SaleReturn.Visible = false;
                Voucher_SaleReturn.Enabled = false;
                Voucher_PurchaseReturn.Visible = false;
                Voucher_PurchaseReturn.Enabled = false;

                VoucherSeparator_Retrun2.Visible = false;
                Voucher_SaleReturnAddinStock.Visible = false;
                Voucher_PurchaseBill_BulkStockSplit.Visible = false;
            }


            BtnVyaazCalculator.Text = BusinessLogic_Library.Utility.UI_Settings.UI_InterstCalculatorform.GetVoucherName();
            Utility_InterestCalculator.Text = BusinessLogic_Library.Utility.UI_Settings.UI_InterstCalculatorform.GetVoucherName();

            // Names are set even when the items are hidden, so they are already correct if the
            // setting is switched on later.
            Voucher_SaleReturn.Text = BusinessLogic_Library.Utility.UI_Settings.UI_SaleReturn_AddNew.GetVoucherName();
            Voucher_PurchaseReturn.Text = BusinessLogic_Library.Utility.UI_Settings.UI_PurchaseReturn_AddNew.GetVoucherName();
            Voucher_SaleReturnAddinStock.Text = BusinessLogic_Library.Utility.UI_Settings.UI_SaleReturnItemsAddinStock.GetVoucherName();
            Voucher_PurchaseBill_BulkStockSplit.Text = BusinessLogic_Library.Utility.UI_Settings.UI_PurchaseBill_BulkStockItems_Split.GetVoucherName();

            // Report menu entries reuse the voucher names of the matching entry screens, so both
            // menus show the same wording.
            ReportVoucher_SaleReturn.Text = BusinessLogic_Library.Utility.UI_Settings.UI_SaleReturn_AddNew.GetVoucherName();
            ReportVoucher_PurchaseReturn.Text = BusinessLogic_Library.Utility.UI_Settings.UI_PurchaseReturn_AddNew.GetVoucherName();
            ReportVoucher_SaleReturnAddinStock.Text = BusinessLogic_Library.Utility.UI_Settings.UI_SaleReturnItemsAddinStock.GetVoucherName();
            ReportVoucher_PurchaseBillData_Split_toMany.Text = BusinessLogic_Library.Utility.UI_Settings.UI_PurchaseBill_BulkStockItems_Split.GetVoucherName();
        }
        /// <summary>
        /// Opens the configuration dialog modally through the shared helper, then checks
        /// IsConfigrationChanged after it returns. The flag is cleared before the settings are
        /// reapplied, so the next call starts clean.
        /// </summary>
        private void OpenConfigrationform()
        {
            DorreLix.BasicUtility.OpenForms_inTabControl.ShowDialog_Configration(new DashbordConfigration_form());
            if (IsConfigrationChanged)
            {
                IsConfigrationChanged = false;
                Show_Configration_Settings();
            }
        }
        #endregion
        /// <summary>
        /// Toggles the side button panel between full width and a 65-pixel icon strip. Any width
        /// other than PanelButtonsWidth counts as collapsed, so the next call expands it.
        /// </summary>
        private void SideMenuBarHideShow_function()
        {
            if (PanelButtonsMain.Width == PanelButtonsWidth)
            {
                // Collapsing clears the button texts and moves each button's label into a tooltip,
                // so the icons can still be identified.
                BtnAllLedgers.ImageAlign = ContentAlignment.MiddleLeft;
                BtnLedgerDetail.ImageAlign = ContentAlignment.MiddleLeft;
                BtnTrialBalance.ImageAlign = ContentAlignment.MiddleLeft;
                BtnDayBook.ImageAlign = ContentAlignment.MiddleLeft;
                BtnPayment.ImageAlign = ContentAlignment.MiddleLeft;
                BtnReciept.ImageAlign = ContentAlignment.MiddleLeft;
                BtnVyaazCalculator.ImageAlign = ContentAlignment.MiddleLeft;
                BtnLogout.ImageAlign = ContentAlignment.MiddleLeft;
                BtnJamaNaam.ImageAlign = ContentAlignment.MiddleLeft;

                BtnAllLedgers.Text = "";
                BtnLedgerDetail.Text = "";
                BtnTrialBalance.Text = "";
                BtnDayBook.Text = "";
                BtnPayment.Text = "";
                BtnReciept.Text = "";
                BtnVyaazCalculator.Text = "";
                BtnLogout.Text = "";
                BtnJamaNaam.Text = "";
                // The arrow image and the tooltip of the toggle button describe the next action:
                // the left arrow with "Show Buttons" here, the right arrow with "Hide Buttons" in
                // the other branch.
                BtnMenuHideShowRightButtonsPanel.Image = Resources.Left_Arrow2_16x16;

                ToolTipAll.SetToolTip(BtnMenuHideShowRightButtonsPanel, "Show Buttons");
                ToolTipAll.SetToolTip(BtnAllLedgers, "  Opening Ledgers");
                ToolTipAll.SetToolTip(BtnLedgerDetail, "  Ledgers Statement");
                ToolTipAll.SetToolTip(BtnTrialBalance, " Trial Balance");
                ToolTipAll.SetToolTip(BtnDayBook, " Day Book");
                ToolTipAll.SetToolTip(BtnPayment, "  Payment");
                ToolTipAll.SetToolTip(BtnReciept, "  Receipt");
                // The calculator tooltip uses the configured voucher name instead of a fixed
                // label, matching the text it shows when expanded.
                ToolTipAll.SetToolTip(BtnVyaazCalculator, BusinessLogic_Library.Utility.UI_Settings.UI_InterstCalculatorform.GetVoucherName());

                ToolTipAll.SetToolTip(BtnLogout, "   Exit");
                ToolTipAll.SetToolTip(BtnJamaNaam, "  Pay / Rec");


                // The panel and its spacer are resized together so that the layout next to them
                // stays aligned. The expand branch does the same with PanelButtonsWidth.
                PanelButtonsMain.Width = 65;
                PanelSpace1.Width = 65;

            }
            else
            {
                BtnAllLedgers.ImageAlign = ContentAlignment.MiddleCenter;
                BtnLedgerDetail.ImageAlign = ContentAlignment.MiddleCenter;
                BtnTrialBalance.ImageAlign = ContentAlignment.MiddleCenter;
                BtnDayBook.ImageAlign = ContentAlignment.MiddleCenter;
                BtnPayment.ImageAlign = ContentAlignment.MiddleCenter;
                BtnReciept.ImageAlign = ContentAlignment.MiddleCenter;
                BtnVyaazCalculator.ImageAlign = ContentAlignment.MiddleCenter;
                BtnLogout.ImageAlign = ContentAlignment.MiddleCenter;
                BtnJamaNaam.ImageAlign = ContentAlignment.MiddleCenter;

                BtnAllLedgers.Text = "  Opening Ledgers";
                BtnLedgerDetail.Text = "  Ledgers Statement";
                BtnTrialBalance.Text = " Trial Balance";
                BtnDayBook.Text = " Day Book";
                BtnPayment.Text = "  Payment";
                BtnReciept.Text = "  Receipt";
                // The calculator text is read from settings again instead of being restored from a
                // stored value, so a name change made while collapsed is shown.
                BtnVyaazCalculator.Text = (BusinessLogic_Library.Utility.UI_Settings.UI_InterstCalculatorform.GetVoucherName());
                BtnLogout.Text = "   Exit";
                BtnJamaNaam.Text = "  Pay / Rec";
                BtnMenuHideShowRightButtonsPanel.Image = Resources.Right_Arrow2_16x16;


                ToolTipAll.SetToolTip(BtnMenuHideShowRightButtonsPanel, "Hide Buttons");
                // When expanded, the buttons show their own text, so their tooltips are emptied.
                // Logout and the Pay / Rec button keep extra hints.
                ToolTipAll.SetToolTip(BtnAllLedgers, "");
                ToolTipAll.SetToolTip(BtnLedgerDetail, "");
                ToolTipAll.SetToolTip(BtnTrialBalance, "");
                ToolTipAll.SetToolTip(BtnDayBook, "");
                ToolTipAll.SetToolTip(BtnPayment, "");
                ToolTipAll.SetToolTip(BtnReciept, "");
                ToolTipAll.SetToolTip(BtnVyaazCalculator, "");
                ToolTipAll.SetToolTip(BtnLogout, "Press  Ctrl + X");
                ToolTipAll.SetToolTip(BtnJamaNaam, "(Payment (नाम) Receipt (जमा) Entries in a Single Voucher) Special Window");


                PanelButtonsMain.Width = PanelButtonsWidth;
                PanelSpace1.Width = PanelButtonsWidth;
            }
            // Focus goes back to the Home page after either branch, so the toggle button does not
            // keep keyboard focus.
            Home_TabPage1.Select();
            Home_TabPage1.Focus();
        }
        /// <summary>
        /// Asks for confirmation, with No as the default, then calls InsertDataIntoDatabase, opens
        /// ChangePassword_form non-modally for the logged-in user, and hides the dashboard. The
        /// dashboard is hidden, not closed, so this instance stays alive while the password form is
        /// open.
        /// </summary>
        private void ChangePassWordfunction()
        {
            try
            {
                if (BusinessLogic_Library.Utility.UsersUISettings_BAL.Message_WarningConfirmation("Are You Sure You Want To Change the Password, " + "\r\n" + "Because Application Will be Close After this, " + "\r\n" + "When you Change your Password Sucessfully, " + "\r\n" + "you have to Login only With Your New Password.." + "\r\n", "", MessageBoxIcon.Warning, MessageBoxDefaultButton.Button2, true) == DialogResult.Yes)
                {
                    InsertDataIntoDatabase();
                    ChangePassword_form changePassword_Form = new ChangePassword_form();
                    // The password form receives the user object that opened the dashboard, so the
                    // change applies to the account that is currently logged in.
                    changePassword_Form.LoginUserData = BusinessLogic_Library.Utility.LogginInformation.User_ThatOpenDashboard;
                    changePassword_Form.Show();
                    this.Hide();
                }
            }
            catch (Exception ex)
            {
                BusinessLogic_Library.Utility.UsersUISettings_BAL.ExceptionMessage(ex);
            }
        }

        /// <summary>
        /// Static, so these three colours are shared by all instances of this form.
        /// SaveColor_Configrations reads them and applies them.
        /// </summary>
        public static Color ConfigrationBackColor { get; set; } = ConfigrationBackColor2;

        public static Color ConfigrationForeColor { get; set; } = ConfigrationForeColor2;

        public static Color ConfigrationThemeColor { get; set; } = ConfigrationThemeColor2;

        /// <summary>
        /// Applies the configured back, fore and theme colours to the dashboard. It acts only when
        /// the back colour or the theme colour differs from the values stored in
        /// OpenForms_inTabControl. Example: changing only the fore colour, with back and theme
        /// unchanged, applies nothing.
        /// </summary>
        private void SaveColor_Configrations()
        {
            try
            {
                // The static properties are copied to locals once, so every control below gets the
                // same values even if the properties change during the loop.
                Color configrationBackColor = ConfigrationBackColor;
                Color ConfigrationForeColor2 = ConfigrationForeColor;
                Color ConfigrationthemaColor2 = ConfigrationThemeColor;

                if ((DorreLix.BasicUtility.OpenForms_inTabControl.BackColorSelection != configrationBackColor) || (DorreLix.BasicUtility.OpenForms_inTabControl.PanelThemeBackColor != ConfigrationthemaColor2))
                {
                    this.BackColor = configrationBackColor;
                    this.ForeColor = ConfigrationForeColor2;
                    // Writing the new values to OpenForms_inTabControl also updates the baseline
                    // that the next call compares against, so saving the same colours again does
                    // nothing.
                    DorreLix.BasicUtility.OpenForms_inTabControl.BackColorSelection = configrationBackColor;
                    DorreLix.BasicUtility.OpenForms_inTabControl.ForeColorSelection = ConfigrationForeColor2;

                    DorreLix.BasicUtility.OpenForms_inTabControl.PanelThemeBackColor = ConfigrationthemaColor2;

                    PanelThemeTop.BackColor = ConfigrationthemaColor2;
                    PanelThemeBottam.BackColor = ConfigrationthemaColor2;
                    PanelThemeLeft.BackColor = ConfigrationthemaColor2;
                    PanelThemeRight.BackColor = ConfigrationthemaColor2;

                    this.Panel_MainTopMenuStrip.BackColor = configrationBackColor;
                    this.Panel_MainTopMenuStrip.ForeColor = ConfigrationForeColor2;

                    this.LblActiveTabInfo.ForeColor = ConfigrationForeColor2;
                    LinkLabelHomeButton.ForeColor = ConfigrationForeColor2;
                    LinkLabelCloseAllTabs.ForeColor = ConfigrationForeColor2;


                    this.MenuStrip1_Dashbord.BackColor = configrationBackColor;
                    this.MenuStrip1_Dashbord.ForeColor = ConfigrationForeColor2;

                    this.StattusStripPanel.BackColor = configrationBackColor;
                    PanelButtonsMain.BackColor = configrationBackColor;

                    LinkCopyrightMessage.LinkColor = ConfigrationForeColor2;
                    LinkAPIHello.LinkColor = ConfigrationForeColor2;
                    LinkCustomarReview.LinkColor = ConfigrationForeColor2;



                    // Each page is selected in turn while it is recoloured, and only its direct
                    // child controls are changed; controls nested deeper keep their colours. This
                    // loop leaves the last page selected.
                    foreach (TabPage item in TabControlMain.TabPages)
                    {
                        item.BackColor = configrationBackColor;
                        item.ForeColor = ConfigrationForeColor2;
                        TabControlMain.SelectedTab = item;
                        Control flowlayoutcontrols = item;

                        foreach (Control item1 in flowlayoutcontrols.Controls)
                        {
                            item1.BackColor = configrationBackColor;
                            item1.ForeColor = ConfigrationForeColor2;
                        }
                    }
                    // The exact type check skips controls derived from Button; only plain Button
                    // instances are switched to the flat style.
                    foreach (Control item3 in PanelButtonsMain.Controls)
                    {
                        if (item3.GetType() == typeof(Button))
                        {
                            Button btn3 = item3 as Button;
                            if (btn3 != null)
                            {
                                btn3.FlatStyle = FlatStyle.Flat;
                            }
                        }
                    }
                    BtnSetCustomThemeColor.FlatStyle = FlatStyle.Flat;
                    // The handler is detached while the combo box is cleared to -1, so resetting
                    // it does not run CmbThemeColor_SelectedIndexChanged. It is attached again
                    // straight afterwards.
                    CmbThemeColor.SelectedIndexChanged -= CmbThemeColor_SelectedIndexChanged;
                    CmbThemeColor.SelectedIndex = -1;
                    CmbThemeColor.SelectedIndexChanged += CmbThemeColor_SelectedIndexChanged;

                    // Home is reselected only when exactly two pages exist. With more pages, the
                    // last page selected by the recolour loop stays active.
                    if (TabControlMain.TabPages.Count == 2)
                    {
                        TabControlMain.SelectedTab = Home_TabPage1;
                    }
                }

            }
            catch (Exception ex)
            {
                BusinessLogic_Library.Utility.UsersUISettings_BAL.ExceptionMessage(ex);
            }


        }

        /// <summary>
        /// Builds a new alias table on each call. Each key is the Name of an admin or utility menu
        /// item, and each value is a list of alternative words for that item. The collection
        /// initializer calls Add, so two menu items with the same Name would make this method throw
        /// ArgumentException.
        /// </summary>
        private Dictionary<string, List<string>> GetAliasDictionaryAdmin()
        {
            return new Dictionary<string, List<string>>()
        {

            { Admin_NewUserCreate.Name, new List<string>
                {
                    "UserCreate", "CreateUser", "AddUser", "NewUser",
                    "UserSetup", "RegisterUser", "UserRegistration", "MakeUser",
                    "UserEntry", "UserForm", "UserProfile", "UserManagement",
                    "SetupUser", "InsertUser", "CreateNewUser", "AddNewUser",
                    "EmployeeUser", "CreateAccount", "SystemUser", "AdminUser"
                }
            },

            { Admin_UpdateCompany.Name, new List<string>
                {
                    "CompanyUpdate", "UpdateCompany", "EditCompanyInfo", "CompanyInformation",
                    "CompanyProfile", "ModifyCompanyDetails", "ChangeBusinessInformation",
                    "AlterCompany", "CompanySettings", "BooksStartingDate", "CompanyMaster",
                    "BusinessRegistration", "LegalData", "GSTNumberUpdate", "EditCorporateInfo",
                    "CompanyEdit", "CompanyDetails", "CompanyData", "BusinessSetup", "CompanyModify"
                }
            },
            { Utility_ChangePassword.Name, new List<string>
                {
                    "ChangePassword", "UpdatePassword", "ResetPassword", "ModifyPassword",
                    "EditPassword", "ChangeLoginPassword", "PasswordReset", "NewPassword",
                    "SetPassword", "UserPassword", "ChangeUserPassword", "UpdateLoginCredentials",
                    "ChangeCredentials", "EditLogin", "UserLoginPassword"
                }
            },
            { Admin_UpdateSettings.Name, new List<string>
                {
                    "UserSettings", "SecuritySettings", "AdminSettings",
                    "AccessControl", "SetPermissions", "UpdateSecurity",
                    "ConfigureAccess", "ChangeUserRights", "ModifySecurity",
                    "SettingsManagement", "SystemSettings", "SoftwareControl",
                    "AuthorizationSetup", "RoleSecurity", "PermissionsUpdate"
                }
            },

            { Admin_AllUsersList.Name, new List<string>
                {
                    "AllUsers", "UserList", "RegisteredUsers", "UserAccounts",
                    "ManageUsers", "UserOverview", "UserMaster", "SystemUsers",
                    "UsersDatabase", "UsersAdmin", "EmployeeList", "UserPanel",
                    "UserDirectory", "ListOfUsers", "CompanyUsers"
                }
            },

            { Admin_AllPost_UserPost.Name, new List<string>
                {
                    "UserRoles", "Designations", "UserPost", "RolesManagement",
                    "EmployeeRoles", "AccessRoles", "UserPermissions", "RolesAndRights",
                    "UserPosition", "PostList", "DesignationMapping", "RoleAccess",
                    "StaffRoles", "ManageDesignations", "JobTitles"
                }
            },

            { Admin_New_UserPost.Name, new List<string>
                {
                    "CreateRole", "NewDesignation", "AddUserRole", "PostCreate",
                    "NewUserPost", "UserDesignationAdd", "CreateUserPosition",
                    "UserRoleSetup", "DesignationEntry", "AssignRole",
                    "AddNewRole", "MakeDesignation", "RoleInput", "CreateJobTitle",
                    "PostInsert"
                }
            }

        };
        }

    }
}
