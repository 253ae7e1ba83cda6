/*
 * Backs the main dashboard window: it declares the designer controls and menus, manages the
 * logged-in user's profile picture, refreshes the clock and window title on a timer, and sets the
 * greeting and license status labels. A new picture comes from a file dialog or a drag-drop and
 * sets IsChangeImage. The save and clear actions act only while that flag is set, and
 * DefaultPicture reloads the stored user picture and clears it again. The timer method builds its
 * strings on a thread-pool task and marshals them to UpdateUI on the UI thread. UpdateUI also
 * reads the one-shot flags ISCompanyDataUpdate and IsActiveUser_ValuesChange, clearing each before
 * refreshing the logo or the user details.
 */
using CrystalDecisions.CrystalReports.Engine;
using System;
using System.Collections.Generic;
using System.IO.Compression;
using System.Security.Claims;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace DorreLix.MyFormsScreen.Dashbord
{
    public partial class DashbordMain_form : DorreLix.MyFormsScreen.Basic_Foundation_Forms.TempleteMainform_form
    {
        private Dictionary<string, Action> _functionMappings;
        private const string Searchbox_Const = "Search (Ctrl+Q)";
        private ContextMenuStrip favoriteContextMenu;
        private ToolStripMenuItem menuAddToFavorites;
        private ToolStripMenuItem menuRemoveFromFavorites;
        private ToolStripMenuItem lastRightClickedMenuItem;
        private ToolStripMenuItem menuRenameFavorite;
        private const MessageBoxDefaultButton FixDefaultButton = MessageBoxDefaultButton.Button1;
        private const string FixCloseMessage = "Do you Realy Want to Exit The Application.";
        private bool isDialogShow;
        private bool IsformClosing;
        private System.ComponentModel.IContainer components;
        private MenuStrip MenuStrip1_Dashbord;
        private System.Windows.Forms.Timer Timer1_Dashbord;
        private System.Windows.Forms.Timer Timer2_Dashbord;
        private ToolStripMenuItem AdminMenu;
        private ToolStripMenuItem MasterMenu;
        private ToolStripMenuItem VoucherMenu;
        private ToolStripMenuItem ReportsMenu;
        private ToolStripMenuItem UtilityMenu;
        private Label LblGoodMornig;
        private Panel StattusStripPanel;
        private LinkLabel LinkCustomarReview;
        private LinkLabel LinkCopyrightMessage;
        private TabPage Home_TabPage1;
        private Button BtnLogout;
        private Button BtnAllLedgers;
        private Panel PanelButtonsMain;
        private ComboBox CmbThemeColor;
        private Button BtnReciept;
        private Button BtnPayment;
        private Button BtnVyaazCalculator;
        private Button BtnTrialBalance;
        private Button BtnLedgerDetail;
        private Button BtnJamaNaam;
        private Button BtnDayBook;
        private ToolStripMenuItem compnayToolStripMenuItem;
        private ToolStripMenuItem Admin_UpdateCompany;
        private ToolStripMenuItem UsersToolStripMenuItem;
        private ToolStripMenuItem Admin_NewUserCreate;
        private ToolStripMenuItem Admin_AllUsersList;
        private ToolStripMenuItem settingsToolStripMenuItem;
        private ToolStripMenuItem Admin_UpdateSettings;
        private ToolStripMenuItem ledgerToolStripMenuItem;
        private ToolStripMenuItem Master_NewLedgerCreate;
        private ToolStripMenuItem Master_AllLedgers;
        private ToolStripMenuItem cityToolStripMenuItem;
        private ToolStripMenuItem Master_NewCityCreate;
        private ToolStripMenuItem Master_AllCitys;
        private ToolStripMenuItem acGroupToolStripMenuItem;
        private ToolStripMenuItem inventeryToolStripMenuItem;
        private ToolStripMenuItem Master_NewAcGroupCreate;
        private ToolStripMenuItem Master_AllAcGroups;
        private ToolStripMenuItem Master_StockGroupMenu;
        private ToolStripMenuItem Master_StockUnitMenu;
        private ToolStripMenuItem Master_StockItemMenu;
        private ToolStripMenuItem Voucher_Journal;
        private ToolStripMenuItem Voucher_Payment;
        private ToolStripMenuItem Voucher_Receipt;
        private ToolStripMenuItem Voucher_Sale;
        private ToolStripMenuItem Voucher_Purchase;
        private ToolStripMenuItem Voucher_Contra;
        private ToolStripMenuItem Reports_DayBook;
        private ToolStripMenuItem Reports_LedgerDetail;
        private ToolStripMenuItem Reports_TrialBalance;
        private ToolStripMenuItem Reports_ProfitAndLoss;
        private ToolStripMenuItem Reports_BalanceSheet;
        private ToolStripMenuItem Utility_CloseAllOpenWindows;
        private ToolStripMenuItem Utility_ChangePassword;
        private Button BtnExit;
        private Label LblOnlyDateShow;
        private Panel PanelTime;
        private Label LblOnlyTimeShow;
        private Panel PanelCenterMain;
        private Panel PanelSpace1;
        private Panel PanelThemeRight;
        private Panel PanelThemeBottam;
        private Panel PanelThemeLeft;
        private Panel PanelThemeTop;
        private Panel PanelCenterTabsButtons;
        private ToolStripMenuItem Master_AllDistricts;
        private ToolStripMenuItem Master_AllStates;
        private ToolStripSeparator toolStripSeparator1;
        private ToolStripSeparator toolStripSeparator3;
        private ToolStripMenuItem Master_StockCategory;
        private ToolStripSeparator toolStripSeparator2;
        private ToolStripSeparator toolStripSeparator4;
        private ToolStripSeparator toolStripSeparator5;
        private ToolStripSeparator toolStripSeparator9;
        private ToolStripSeparator toolStripSeparator6;
        private ToolStripSeparator toolStripSeparator7;
        private ToolStripSeparator toolStripSeparator8;
        private ToolStripSeparator toolStripSeparator10;
        private ToolStripMenuItem Master_EditOpeningAmounts;
        private ToolStripMenuItem Master_OnlyStockLedgers;
        private ToolStripMenuItem Utility_Logout;
        private Panel PanelSpace2;
        private ToolStripMenuItem Utility_LetterPad;
        private ToolStripSeparator toolStripSeparator12;
        private ToolStripMenuItem toolStripMenuItem1;
        private ToolStripMenuItem ReportVoucher_Journal;
        private ToolStripSeparator toolStripSeparator13;
        private ToolStripMenuItem ReportVoucher_Payment;
        private ToolStripMenuItem ReportVoucher_Reciept;
        private ToolStripSeparator toolStripSeparator14;
        private ToolStripMenuItem ReportVoucher_Sale;
        private ToolStripMenuItem ReportVoucher_Purchase;
        private ToolStripSeparator toolStripSeparator15;
        private ToolStripMenuItem ReportVoucher_Contra;
        private ToolStripSeparator toolStripSeparator16;
        private ToolStripSeparator toolStripSeparator19;
        private ToolStripSeparator toolStripSeparator17;
        private ToolStripSeparator toolStripSeparator18;
        private ToolStripSeparator toolStripSeparator20;
        private ToolStripMenuItem Admin_ImportData;
        private System.Windows.Forms.Timer Timer3UserTab;
        private ToolStripMenuItem Admin_ImportData_TallyDayBook;
        private Button BtnMenuHideShowRightButtonsPanel;
        private Panel Panel_MainTopMenuStrip;
        private ToolStripMenuItem UserPostToolStripMenuItem;
        private ToolStripMenuItem Admin_New_UserPost;
        private ToolStripMenuItem Admin_AllPost_UserPost;
        private ToolStripSeparator toolStripSeparator21;
        private Panel Panel_BtnMenu_HideShow;
        private TextBox TxtSearch;
        private Panel PanelTxtSearch;
        private LinkLabel LinkLabel_LargeData_NowSplitDatabase;
        private Label LblSpace_forLinkLabel_DataTooLarge;
        private Label LblWarningMessage_forWaitingData_initializing;
        private ToolStripMenuItem userPostDesignationToolStripMenuItem;
        private ToolStripMenuItem Admin_Users_newPostDesgnation;
        private ToolStripMenuItem Admin_Users_allPostDesignation;
        private LinkLabel LinkLabelCloseAllTabs;
        private LinkLabel LinkLabelHomeButton;
        private ToolStripMenuItem othersToolStripMenuItem;
        private ToolStripMenuItem Reports_Others_Btn1;
        private ToolStripSeparator toolStripSeparator22;
        private ToolStripMenuItem Reports_Others_Btn2;
        private ToolStripSeparator toolStripSeparator23;
        private ToolStripMenuItem Reports_Others_Btn3;
        private ToolStripSeparator toolStripSeparator24;
        private ToolStripSeparator toolStripSeparator25;
        private Panel Panel_CloseAllTabsHome_Main;
        private Label LblActiveTabInfo;
        private ToolStripMenuItem ExtraTools_HelpMenu;
        private ToolStripMenuItem Calculator_HelpMenu;
        private ToolStripMenuItem Notepad_HelpMenu;
        private ToolStripMenuItem GoogleSearch_HelpMenu;
        private ToolStripMenuItem MsWord_HelpMenu;
        private ToolStripMenuItem MsExcel_HelpMenu;
        private ToolStripMenuItem Master_OpeningStockMenu;
        private ToolStripMenuItem Utility_Configuration;
        private System.Windows.Forms.PictureBox CompanyPictureBox;
        private ToolStripSeparator toolStripSeparator26;
        private ToolStripMenuItem Master_CreateNewStockCategory;
        private ToolStripMenuItem Master_ViewAllStockCategory;
        private ToolStripMenuItem Master_CreateNewStockItem;
        private ToolStripMenuItem Master_ViewAllStockItems;
        private ToolStripMenuItem Master_CreateNewStockGroup;
        private ToolStripMenuItem Master_ViewAllStockGroups;
        private ToolStripMenuItem Master_CreateNewStockUnit;
        private ToolStripMenuItem Master_ViewAllStockUnits;
        private ToolStripSeparator toolStripSeparator27;
        private ToolStripSeparator toolStripSeparator28;
        private ToolStripMenuItem Master_StockLocationGodown;
        private ToolStripMenuItem Master_CreateNewStockLocationGodown;
        private ToolStripMenuItem Master_ViewAllStockLocationGodown;
        private ToolStripSeparator toolStripSeparator29;
        private ToolStripSeparator toolStripSeparator30;
        private ToolStripMenuItem Master_StockItemSizeMenu;
        private ToolStripMenuItem Master_CreateNewStockItemSize;
        private ToolStripMenuItem Master_ViewAllStockItemSize;
        private ToolStripSeparator toolStripSeparator31;
        private ToolStripMenuItem Master_StockItemColorMenu;
        private ToolStripMenuItem Master_CreateNewStockItemColor;
        private ToolStripMenuItem Master_ViewStockItemColors;
        private ToolStripMenuItem Master_AddNewOpeningStock;
        private ToolStripMenuItem Master_ViewAllOpeningStocks;
        private ToolStripSeparator toolStripSeparator32;
        private ToolStripMenuItem Master_CreateNewStockGodownRack;
        private ToolStripMenuItem Master_ViewAllStockGodownRacks;
        private Panel Panel_MenuStripSetteled;
        private Button BtnSampleForm;
        private ToolStripMenuItem Utility_InterestCalculator;
        private ToolStripMenuItem Utility_InterestCalculator_CreateNew;
        private ToolStripMenuItem Utility_InterestCalculator_ViewAllEnteries;
        private ToolStripSeparator toolStripSeparator33;
        private ToolStripSeparator VoucherSeparator_Retrun1;
        private ToolStripMenuItem Voucher_SaleReturn;
        private ToolStripMenuItem Voucher_PurchaseReturn;
        private ToolStripSeparator toolStripSeparator34;
        private ToolStripMenuItem ReportVoucher_SaleReturn;
        private ToolStripMenuItem ReportVoucher_PurchaseReturn;
        private Button BtnSetCustomThemeColor;
        private TabControl TabControlMain;
        private ToolStripMenuItem toolStripMenuItem2;
        private ToolStripSeparator toolStripSeparator35;
        private ToolStripMenuItem toolStripMenuItem3;
        private ToolStripSeparator VoucherSeparator_Retrun2;
        private ToolStripMenuItem Voucher_SaleReturnAddinStock;
        private ToolStripMenuItem Voucher_PurchaseBill_BulkStockSplit;
        private ToolStripSeparator toolStripSeparator11;
        private ToolStripMenuItem ReportVoucher_SaleReturnAddinStock;
        private ToolStripMenuItem ReportVoucher_PurchaseBillData_Split_toMany;
        private ContextMenuStrip ContextShortcutsButtons;
        private ToolStripMenuItem ContextShortcuts_Btn1;
        private ToolStripMenuItem ContextShortcuts_Btn2;
        private ToolStripMenuItem ContextShortcuts_Btn3;
        private ToolStripMenuItem ContextShortcuts_Btn4;
        private ToolStripMenuItem ContextShortcuts_Btn5;
        private ToolStripSeparator toolStripSeparator36;
        private ToolStripSeparator toolStripSeparator37;
        private ToolStripSeparator toolStripSeparator38;
        private ToolStripSeparator toolStripSeparator39;
        private ToolStripSeparator toolStripSeparator40;
        private ToolStripMenuItem NarrationToolStripMenuItem;
        private ToolStripMenuItem Master_AddNewNarration;
        private ToolStripMenuItem Utility_NaamJamaVoucher;
        private TabPage User_TabPage2;
        private Panel PanelTopMain;
        private GroupBox groupBox1;
        private TableLayoutPanel TableLayout_forUserdetail;
        private Label label5;
        private Label label3;
        private Label label1;
        private Label LblUserLastLoginDate;
        private Label LblUserNarration;
        private Label LblUserName;
        private Panel PanelPictureBox;
        private PictureBox UserPictureBox;
        private Panel PanelPictureBox_LinkButtons;
        private LinkLabel LinkSavePicture;
        private LinkLabel LinkClearPicture;
        private LinkLabel LinkAPIHello;
        private LinkLabel LinkLabelLicenseInfo;
        private ToolStripMenuItem ContextShortcuts_Btn6;
        private ToolStripSeparator toolStripSeparator41;
        private ToolStripMenuItem HelpMenu;
        private ToolStripMenuItem KeyboardShortcuts_HelpMenu;
        private ToolStripSeparator toolStripSeparator42;
        private ToolStripMenuItem sendFeedbackToolStripMenuItem;
        private ToolStripMenuItem MyFeedback_HelpMenu;
        private ToolStripMenuItem ReportAProblem_HelpMenu;
        private ToolStripSeparator toolStripSeparator43;
        private ToolStripMenuItem joinUsOnSocialMediaToolStripMenuItem;
        private ToolStripMenuItem SoftwareBlog_HelpMenu;
        private ToolStripMenuItem Youtube_HelpMenu;
        private ToolStripMenuItem Facebook_HelpMenu;
        private ToolStripMenuItem Instagram_HelpMenu;
        private ToolStripSeparator toolStripSeparator44;
        private ToolStripMenuItem mySubscriptionToolStripMenuItem;
        private ToolStripMenuItem LicenseKey_HelpMenu;
        private ToolStripMenuItem SoftwareVersion_HelpMenu;
        private ToolStripSeparator toolStripSeparator45;
        private ToolStripMenuItem CheckForUpdates_HelpMenu;
        private ToolStripMenuItem TecnicalSupport_HelpMenu;
        private ToolStripMenuItem AboutUs_HelpMenu;
        private ToolStripSeparator toolStripSeparator46;
        private ToolStripSeparator toolStripSeparator47;
        private ToolStripMenuItem AboutYourSoftware_HelpMenu;
        private ToolStripMenuItem FavoritesToolStripMenuItem;
        private ToolStripMenuItem Utility_CustomDomains;
        private ToolStripMenuItem Utility_ReloadAllData;
        private ToolStripSeparator toolStripSeparator48;

        #region PROPERTIES :

        /// <summary>
        /// Static, so one value is shared by every instance of this form rather than kept per
        /// window.
        /// </summary>
        private static int PanelButtonsWidth { get; set; }
        /// <summary>
        /// While true, SetGoodMorningMessage changes only the greeting text and leaves the label's
        /// current ForeColor alone.
        /// </summary>
        private bool IsBackGroundColorChange { get; set; }

        /// <summary>
        /// Set to true when a new picture is loaded by the file dialog or a drag-drop.
        /// SavePicturefunction and ClearPicturefunction return at once while it is false.
        /// DefaultPicture clears it, and so does a confirmed save before the database call.
        /// </summary>
        private bool IsChangeImage { get; set; }

        #endregion

        #region Pictures handaling
        /// <summary>
        /// Loads a picture chosen in the file dialog into the user picture box and marks it as an
        /// unsaved change. Nothing is written to the database here; that waits for
        /// SavePicturefunction.
        /// </summary>
        private void OpenPicture()
        {
            try
            {
                // An empty path skips the load. A null path would throw on Length, and the catch
                // below would show that exception's message.
                var path = DorreLix.BasicUtility.UI_UtilityMethods_Erp.OpenPictureFileDialog();
                if (path.Length > 0)
                {
                    // Image.FromFile keeps the source file open for as long as the loaded image
                    // lives, which is normal GDI+ behaviour.
                    UserPictureBox.Image = System.Drawing.Image.FromFile(path);
                    IsChangeImage = true;
                }
            }
            catch (Exception ex)
            {
                System.Windows.Forms.MessageBox.Show(ex.Message);
            }
        }
        /// <summary>
        /// Returns the bytes of whatever image the picture box now shows. SavePicturefunction
        /// treats a null or empty result as nothing to save.
        /// </summary>
        private byte[] GetBytes()
        {
            return DorreLix.BasicUtility.UI_UtilityMethods_Erp.GetBytesFromPictureBox(UserPictureBox);
        }
        /// <summary>
        /// Turns stored picture bytes back into an Image. DefaultPicture uses it for the user's
        /// saved picture.
        /// </summary>
        private System.Drawing.Image GetImage(byte[] picturebyteArray)
        {
            return DorreLix.BasicUtility.UI_UtilityMethods_Erp.GetImageForPictureBox(picturebyteArray);
        }
        /// <summary>
        /// Resets the picture box to the logged-in user's stored picture, throwing away any unsaved
        /// change. It clears IsChangeImage first, so later save or clear actions do nothing until a
        /// new picture is loaded.
        /// </summary>
        private void DefaultPicture()
        {
            IsChangeImage = false;
            var user = BusinessLogic_Library.Utility.LogginInformation.User_ThatOpenDashboard;
            // Both null and zero-length byte arrays count as no stored picture, so the bundled
            // Dia3 resource is shown in either case.
            if (user.Picture != null && user.Picture.Length > 0)
            {
                UserPictureBox.Image = GetImage(user.Picture);
            }
            else
            {
                UserPictureBox.Image = DorreLix.Properties.Resources.Dia3;
            }
        }
        /// <summary>
        /// Throws away an unsaved picture after the user confirms, and reloads the stored or
        /// default image through DefaultPicture. If the picture is unchanged it returns without
        /// asking, so clearing a saved picture does nothing.
        /// </summary>
        private void ClearPicturefunction()
        {
            try
            {
                if (!IsChangeImage)
                {
                    return;
                }
                // Only an explicit No cancels; any other result from the confirmation goes on to
                // reset. Button2 is passed as the default button of the prompt.
                if (BusinessLogic_Library.Utility.UsersUISettings_BAL.Message_WarningConfirmation("Do You Realy Want to Clear This Picture and Get Old Picture...", "Clear This Picture", System.Windows.Forms.MessageBoxIcon.Question, System.Windows.Forms.MessageBoxDefaultButton.Button2, true) == System.Windows.Forms.DialogResult.No)
                {
                    return;
                }
                this.DefaultPicture();
            }
            catch (Exception ex)
            {
                System.Windows.Forms.MessageBox.Show(ex.Message);
            }
        }
        /// <summary>
        /// Saves a newly loaded picture as the user's permanent picture. The steps run in order: it
        /// checks the change flag, reads the bytes, asks for confirmation, clears the flag, updates
        /// the database, and logs the activity only when the update reports success. Any exception
        /// goes to the shared exception-message handler rather than a plain message box.
        /// </summary>
        private void SavePicturefunction()
        {
            try
            {
                if (this.IsChangeImage == false)
                {
                    return;
                }
                // Reading the bytes before the prompt means the user is never asked to confirm an
                // empty or missing image.
                var byteArray = GetBytes();
                if (byteArray is null || byteArray.Length == 0)
                {
                    return;
                }
                if (BusinessLogic_Library.Utility.UsersUISettings_BAL.Message_WarningConfirmation("Do You Realy Want To Save This Picture Permanently in the System", "Save Picture", System.Windows.Forms.MessageBoxIcon.Question, System.Windows.Forms.MessageBoxDefaultButton.Button2, true) == System.Windows.Forms.DialogResult.No)
                {
                    return;
                }
                // The flag is cleared before UpdatePicture runs, so even a failed or false save
                // needs a newly loaded picture before another save is offered.
                IsChangeImage = false;
                var issave = BusinessLogic_Library.AllBasicsTablesData.User_Service.UpdatePicture(byteArray);
                if (issave)
                {
                    // Records a Saved activity for this form against the User table. GetHashCode
                    // on an enum value returns the hash of its underlying integer, which for an
                    // int-based enum is the integer itself.
                    BusinessLogic_Library.AllBasicsTablesData.UsersCompanyFormsActivity_Service.Insert(this.Name, BusinessLogic_Library.Utility.AllTablesNameEnum.User.GetHashCode(), BusinessLogic_Library.AllBasicsTablesData.UsersCompanyFormsActivity_EnumValues.Saved);
                }
            }
            catch (Exception ex)
            {
                BusinessLogic_Library.Utility.UsersUISettings_BAL.ExceptionMessage(ex);
            }
        }
        /// <summary>
        /// Drag-drop handler that shows the first dropped file in the picture box as an unsaved
        /// change. Each guard returns quietly: no data, no file-drop payload, an empty file list,
        /// or a file the utility could not turn into an image all leave the current picture and the
        /// flag unchanged.
        /// </summary>
        private void PanelDragDropfunction(object sender, System.Windows.Forms.DragEventArgs e)
        {
            try
            {
                if (e.Data is null)
                {
                    return;
                }
                var rawData = e.Data.GetData(System.Windows.Forms.DataFormats.FileDrop);
                if (rawData is null)
                {
                    return;
                }
                // The as-cast gives null instead of throwing when the payload is not a string
                // array. If several files are dropped, only files[0] is used.
                var files = rawData as string[];
                if (files is null || files.Length == 0)
                {
                    return;
                }
                var image = DorreLix.BasicUtility.UI_UtilityMethods_Erp.GetImageForPictureBox(files[0]);
                if (image is null)
                {
                    return;
                }
                UserPictureBox.Image = image;
                IsChangeImage = true;
            }
            catch (Exception ex)
            {
                System.Windows.Forms.MessageBox.Show(ex.Message);
            }
        }


        #endregion

        #region Time, Date , CompanayName and other Information
        /// <summary>
        /// Timer handler that builds the date, time and window-title strings and hands them to
        /// UpdateUI. The work is wrapped in Task.Run, so it starts on a thread-pool thread and must
        /// be marshalled back before any control is touched.
        /// </summary>
        private void Set_TimeAndCompanayinLabel_Timer1tick_100()
        {
            try
            {
                Task.Run(() =>
                {
                    string currentTime = System.DateTime.Now.ToLongTimeString();
                    // Formats the weekday name, a colon, then the long date in the current
                    // culture's long-date pattern. That pattern may itself include the weekday
                    // again.
                    string currentDate = string.Format("{0:dddd}: {1:D}", System.DateTime.Today, System.DateTime.Today);
                    // The company name is read fresh on every tick, so a change of active company
                    // shows in the title on the next tick. Tabs separate the name from the time.
                    string title = " Accounting (All-in-One) DorreLix " + "\t(Active Company :  " + BusinessLogic_Library.Utility.LogginInformation.CompanayInfo.CompanayName + ")" + "\t\t\t" + currentTime;

                    // On the pool thread this is normally true, and Invoke runs UpdateUI on the UI
                    // thread and blocks the task until it finishes. The else branch covers a call
                    // that is already on the control's thread.
                    if (LblOnlyDateShow.InvokeRequired)
                    {
                        LblOnlyDateShow.Invoke(new Action(() =>
                        {
                            UpdateUI(currentDate, currentTime, title);
                        }));
                    }
                    else
                    {
                        UpdateUI(currentDate, currentTime, title);
                    }
                });
            }
            catch (Exception ex)
            {
                BusinessLogic_Library.Utility.UsersUISettings_BAL.ExceptionMessage(ex.Message);
            }
        }
        /// <summary>
        /// Runs on the UI thread once per timer tick. It writes the date and time labels, the
        /// window title and the large-data warning, and consumes the pending refresh flags. Changes
        /// made elsewhere to settings or flags therefore appear within one timer interval.
        /// </summary>
        private void UpdateUI(string date, string time, string title)
        {
            // The show-date-time setting is checked on every tick. Turning it off blanks both
            // labels on the next tick instead of leaving the last time frozen.
            if (BusinessLogic_Library.Utility.UI_Settings.UI_DashbordMainForm.IsShow_MainScreenDateTime())
            {
                LblOnlyDateShow.Text = date;
                LblOnlyTimeShow.Text = time;
                // With custom colours off, both labels follow the form's own ForeColor, so they
                // track theme changes applied to the form.
                if (BusinessLogic_Library.Utility.UI_Settings.UI_DashbordMainForm.IsColorChange_MainScreenDateTime())
                {
                    LblOnlyDateShow.ForeColor = BusinessLogic_Library.Utility.UI_Settings.UI_DashbordMainForm.DashbordMainDateForeColor;
                    LblOnlyTimeShow.ForeColor = BusinessLogic_Library.Utility.UI_Settings.UI_DashbordMainForm.DashbordMainTimeForeColor;
                }
                else
                {
                    LblOnlyDateShow.ForeColor = this.ForeColor;
                    LblOnlyTimeShow.ForeColor = this.ForeColor;
                }
            }
            else
            {
                LblOnlyDateShow.Text = "";
                LblOnlyTimeShow.Text = "";
            }

            this.Text = title;
            // Every link label is taken out of the keyboard tab order. This is repeated on each
            // tick, so any code that sets TabStop back to true is undone within one interval.
            var messages = new[] { LinkCustomarReview, LinkCopyrightMessage, LinkAPIHello, LinkLabelHomeButton, LinkLabelCloseAllTabs, LinkClearPicture, LinkSavePicture, LinkLabelLicenseInfo };
            foreach (var msg in messages)
                msg.TabStop = false;

            // The warning link is filled in only when both the large-data state and
            // ShowLargeDataMessage are true. Nothing here blanks the text again if either later
            // turns false.
            if (BusinessLogic_Library.Utility.LogginInformation.IsDataisLarge && ShowLargeDataMessage)
            {
                LinkLabel_LargeData_NowSplitDatabase.Text = "Click Me";
                LblSpace_forLinkLabel_DataTooLarge.Text = BusinessLogic_Library.Utility.LogginInformation.DataisTooLarge;
            }

            // One-shot flag: it is cleared before the logo refresh, so setting it once causes
            // exactly one refresh on the next tick.
            if (ISCompanyDataUpdate)
            {
                ISCompanyDataUpdate = false;
                UpdateCompanyLogo();
            }

            // Same one-shot pattern for the user details. Because UpdateActiveUserInfo calls
            // DefaultPicture, this refresh also discards any unsaved picture change.
            if (IsActiveUser_ValuesChange)
            {
                IsActiveUser_ValuesChange = false;
                UpdateActiveUserInfo();
            }
        }
        /// <summary>
        /// Shows the active company's logo when logo bytes exist. The picture box is hidden when
        /// the logo is null or empty.
        /// </summary>
        private void UpdateCompanyLogo()
        {
            if (BusinessLogic_Library.Utility.LogginInformation.CompanayInfo.Logo != null
                    && BusinessLogic_Library.Utility.LogginInformation.CompanayInfo.Logo.Length > 0)
            {
                CompanyPictureBox.Visible = true;
                CompanyPictureBox.Image = DorreLix.BasicUtility.UI_UtilityMethods_Erp.GetImageForPictureBox(BusinessLogic_Library.Utility.LogginInformation.CompanayInfo.Logo);
            }
            else
            {
                CompanyPictureBox.Visible = false;
            }
            // The tooltip is set even when the picture box is hidden, so it is ready as soon as a
            // logo appears.
            ToolTipAll.SetToolTip(CompanyPictureBox, "Company's " + BusinessLogic_Library.Utility.LogginInformation.CompanayInfo.CompanayName + " Logo");
        }
        /// <summary>
        /// Copies the logged-in user's print name and narration into the labels and reloads their
        /// stored picture.
        /// </summary>
        private void UpdateActiveUserInfo()
        {
            LblUserName.Text = BusinessLogic_Library.Utility.LogginInformation.User_ThatOpenDashboard.UserPrintName;
            LblUserNarration.Text = BusinessLogic_Library.Utility.LogginInformation.User_ThatOpenDashboard.Narration;
            DefaultPicture();
        }

        /// <summary>
        /// Chooses the greeting text and colour from the current hour. For example, hour 16 falls
        /// in the 12 to 17 band and gives "Good Afternoon" in red. Hours 21 to 23 and 0 to 3 both
        /// reach the "Have a Good Time" text with the default black. Exceptions are swallowed
        /// because the greeting is cosmetic.
        /// </summary>
        private void SetGoodMorningMessage()
        {
            try
            {
                int hour = System.DateTime.Now.Hour; // Get current hour (24-hour format)
                string greeting;
                // Only the night bands keep this black default; every other band overrides it.
                System.Drawing.Color messageColor = System.Drawing.Color.Black; // Default color

                if (hour >= 0 && hour < 4) // 12 AM - 4 AM
                {
                    greeting = "Hey! Have a Good Time!";
                }
                else if (hour >= 4 && hour < 12) // 4 AM - 12 PM
                {
                    greeting = "Hey! Good Morning!";
                    messageColor = System.Drawing.Color.Blue;
                }
                else if (hour >= 12 && hour < 17) // 12 PM - 5 PM
                {
                    greeting = "Hey! Good Afternoon!";
                    messageColor = System.Drawing.Color.Red;
                }
                else if (hour >= 17 && hour < 21) // 5 PM - 9 PM
                {
                    greeting = "Hey! Good Evening!";
                    messageColor = System.Drawing.Color.Green;
                }
                else // 9 PM - 12 AM
                {
                    greeting = "Hey! Have a Good Time!";
                }

                // Update Label Text & Color
                LblGoodMornig.Text = greeting;
                // When IsBackGroundColorChange is true only the text is updated; the colour picked
                // above is not applied.
                if (!this.IsBackGroundColorChange)
                    LblGoodMornig.ForeColor = messageColor; // Change color based on time
            }
            catch (Exception)
            {
                // Silent fail for non-critical UI operation
            }
        }
        
        /// <summary>
        /// Updates the license status UI with emoji and color based on remaining days
        /// </summary>
        private void UpdateLicenseStatusUI()
        {
            try
            {
                // The returned day count is sorted into bands by strict greater-than checks: 61
                // and up, 31 to 60, 16 to 30, 11 to 15, 6 to 10, 4 to 5, 1 to 3, exactly 0, and
                // anything negative. For example, 30 is not above 30 but is above 15, so it shows
                // the check-mark emoji in Green.
                int remainingDays = BusinessLogic_Library.OnlineGet.APISolution.ApiHelper.GetLicenseRemaingDays();
                
                // Get emoji based on remaining days
                string status, emojiPart;
                System.Drawing.Color textColor;
                
                if (remainingDays > 60)
                {
                    emojiPart = "💎"; // Premium
                    textColor = System.Drawing.Color.DarkGreen;
                }
                else if (remainingDays > 30)
                {
                    emojiPart = "🌳"; // Active
                    textColor = System.Drawing.Color.ForestGreen;
                }
                else if (remainingDays > 15)
                {
                    emojiPart = "✅"; // Healthy
                    textColor = System.Drawing.Color.Green;
                }
                else if (remainingDays > 10)
                {
                    emojiPart = "🧩"; // Warning
                    textColor = System.Drawing.Color.OliveDrab;
                }
                else if (remainingDays > 5)
                {
                    emojiPart = "⚠️"; // Caution
                    textColor = System.Drawing.Color.Goldenrod;
                }
                else if (remainingDays > 3)
                {
                    emojiPart = "⏳"; // Countdown
                    textColor = System.Drawing.Color.DarkOrange;
                }
                else if (remainingDays > 0)
                {
                    emojiPart = "🚨"; // Alert
                    textColor = System.Drawing.Color.OrangeRed;
                }
                else if (remainingDays == 0)
                {
                    // Zero gets its own band. Only a negative count reaches the final else, and
                    // the label then shows that negative number, for example "License: -1 day(s)"
                    // with the cross emoji.
                    emojiPart = "⛔"; // Expired
                    textColor = System.Drawing.Color.Crimson;
                }
                else
                {
                    emojiPart = "❌"; // Error
                    textColor = System.Drawing.Color.Red;
                }

                // The emoji comes first and the raw day count is always included, whatever band
                // was chosen.
                status = $"{emojiPart} License: {remainingDays} day(s)";

                // Update the UI
                LinkLabelLicenseInfo.Text = status;
                LinkLabelLicenseInfo.ForeColor = textColor;
                // LinkColor is set as well as ForeColor, because a LinkLabel draws its link part
                // in LinkColor and that part would otherwise keep the default link colour.
                LinkLabelLicenseInfo.LinkColor = textColor;
                LinkLabelLicenseInfo.Cursor = Cursors.Hand;
            }
            catch (Exception ex)
            {
                // If the day lookup or the label update throws, a grey placeholder is shown and
                // the error goes only to the log. The hand cursor is not set on this path.
                LinkLabelLicenseInfo.Text = "❓ License info not available";
                LinkLabelLicenseInfo.ForeColor = System.Drawing.Color.Gray;
                LinkLabelLicenseInfo.LinkColor = System.Drawing.Color.Gray;
                
                // Log error without showing it to user to keep UI clean
                BusinessLogic_Library.Utility.UsersUISettings_BAL.ExceptionMessageLog("Dashboard: Failed to update license UI - " + ex.Message);
            }
        }


        #endregion
    }
}
