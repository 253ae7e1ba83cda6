using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Management;
using System.Reflection;
using System.Windows.Forms;
using BusinessLogic_Library.GarleDex;
using BusinessLogic_Library.Utility;
using DorreLix.MyFormsScreen.Dashbord;

namespace DorreLix.BasicUtility
{
    public class OpenForms_inTabControl
    {

        /**********************************************************************************************
       * *****************************     CloseCurrentApplication          ***************************
       * ******************************************************************************************/
        public static void ApplicationExitMethod() 
        {
            // Each step runs only if the previous one succeeds. If removing the active-company
            // record or logging licence use throws, Application.Exit is never reached and the
            // program stays open.
            try
            {
                string databaseName = UtilityMethods_BAL.GetDatabaseName();
                // The active-company record is keyed by database name, so when no name is set, the
                // delete is skipped.
                if(!string.IsNullOrEmpty(databaseName))
                {
                    CurrentlyActiveCompaniesINfo_Service.Delete(databaseName);
                }

                SoftwareLicenseValidity_Service.SoftwareUsed_InsertDatetime();
                Application.Exit();
            }
            catch (Exception ex) 
            {
                UsersUISettings_BAL.ExceptionMessage(ex);
            }
        }




       

        /**********************************************************************************************
        * *****************************     SetSameStyleFormThoroughout         ***************************
        * ******************************************************************************************/
        private static List<string> _AllNamesForm = new List<string>();
        public static List<string> AllNamesForm
        {
            get { return _AllNamesForm; }
            set { _AllNamesForm = value; }
        }

        private static List<string> _AllTabPages = new List<string>();
        public static List<string> AllTabPages
        {
            get { return _AllTabPages; }
            set { _AllTabPages = value; }
        }



        // manage tab
        private static int _TabNumber = 1;
        public static int TabNumber
        {
            get { return _TabNumber; }
            set { _TabNumber = value; }
        }
        
        /// <summary>
        /// These defaults are read once when the class is first used. Later assignments affect only
        /// forms and tabs styled after that point.
        /// </summary>
        private static Color _BackColorSelection = UsersUISettings_BAL.Dashbord_DefaultBackColor;
        public static Color BackColorSelection
        {
            get { return _BackColorSelection; }
            set { _BackColorSelection = value; }
        }


        private static Color _ForeColorSelection = UsersUISettings_BAL.Dashbord_DefaultForeColor;
        public static Color ForeColorSelection
        {
            get { return _ForeColorSelection; }
            set { _ForeColorSelection = value; }
        }
 
       // Panel
         private static Color _PanelThemeBackColor = UsersUISettings_BAL.Dashbord_DefaultThemePanelBackColor;
        public static Color PanelThemeBackColor
        {
            get { return _PanelThemeBackColor; }
            set { _PanelThemeBackColor = value; }
        }
 

        /// <summary>
        /// Configures the default template settings for a given form.
        /// </summary>
        /// <param name="frm">The form to configure.</param>
        /// <remarks>This method sets various properties of the form, such as font, size, and colors, to predefined default values.</remarks>
        private static void SetFormDefaultTempleteSettings(Form frm)
        {
            Cursor.Current = Cursors.Default;
            frm.Font = UsersUISettings_BAL.DashbordAllForms_Font;
            frm.AutoScaleMode = AutoScaleMode.Font;
            frm.StartPosition = FormStartPosition.CenterScreen;
            frm.TopLevel = true;
            frm.TopMost = false;
            frm.ShowInTaskbar = false;
            frm.MinimizeBox = false;
            frm.AutoScroll = true;
            // AutoSize lets the form grow to fit its controls, so it can end up larger than any
            // size the callers set.
            frm.AutoSize = true;
            frm.ShowIcon = true;
            frm.BackColor = BackColorSelection;
            frm.ForeColor = ForeColorSelection;

        }

        /// <summary>
        /// Shows frm modally; then the active form (or, with no window manager to say which, the
        /// one holding the keyboard) gives the keyboard back to its active control, where .NET
        /// leaves it when a dialog closes. Mono leaves it nowhere without a window manager, or in a
        /// save notice that is still up when the dialog closes.
        /// </summary>
        private static void ShowDialogKeepingFocus(Form frm)
        {
            Form behind = Form.ActiveForm ?? Application.OpenForms.Cast<Form>().LastOrDefault(f => f.ContainsFocus);
            frm.ShowDialog();
            behind?.ActiveControl?.Focus();
        }

        /// <summary>
        /// Opens a form, adding it to a tab control along with a new tab page, or switches to the existing tab if the form is already open.
        /// </summary>
        /// <param name="frm">The form to open in a new tab or switch to if already open.</param>
        /// <remarks>
        /// This method checks if the form is already open by comparing its name with the names of forms already in tabs. If the form is not open, it creates a new tab and adds the form to it. If the form is already open, it switches to the corresponding tab. The method handles exceptions and displays error messages accordingly.
        /// </remarks>
        public static void OpenForm(Form frm)
        {

            try
            {
                // Check if the default tabs have been loaded before opening any new forms.
                int defaultTabs = DashbordMain_form.DefaultTabs;
                var dashbordTabControl = DashbordMain_form.MyDashbordTabControl;
                // Forms are placed after the fixed default tabs, so opening one before those tabs
                // exist would throw the index arithmetic below off.
                if (dashbordTabControl.TabCount < defaultTabs)
                {
                    MessageBox.Show("Default tabs must be loaded before opening new ones.",
                        "Error", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }

                // Set the cursor to indicate that the program is working.
                Cursor.Current = Cursors.WaitCursor;

                bool Create_NewTab = true;
                // Tabs for forms begin after the default tabs, so the match index starts at
                // DefaultTabs and the form's position in AllNamesForm is added to it. With 2
                // default tabs, the third form in the list maps to tab index 2 + 2 = 4.
                int indexOfMatchedTab = defaultTabs;
                // A form is identified only by its Name, so two different instances with the same
                // Name share one tab and the second is never shown.
                foreach (var name in AllNamesForm)
                {
                    if (name == frm.Name)
                    {
                        Create_NewTab = false;
                        // IndexOf returns the first entry with this name, the same one the loop
                        // just matched, so duplicate names always resolve to the earliest tab.
                        indexOfMatchedTab += AllNamesForm.IndexOf(name);
                        break;
                    }
                }

                if (Create_NewTab)
                {
                    frm.Font = UsersUISettings_BAL.DashbordAllForms_Font;
                    // A form must stop being top-level before it can be added as a child control
                    // of a tab page.
                    frm.TopLevel = false;
                    frm.TopMost = false;
                    frm.ControlBox = false;
                    frm.FormBorderStyle = FormBorderStyle.None;
                    frm.BackColor = BackColorSelection;
                    frm.ForeColor = ForeColorSelection;
                    frm.Dock = DockStyle.Fill;
                    // A new, unattached button is assigned as the cancel button, which replaces
                    // any cancel button the form had set.
                    frm.CancelButton = new Button();

                    // Create a new tab page and set its properties.
                    var tp = new TabPage()
                    {
                        Text = frm.Text + "  ",
                        BackColor = BackColorSelection,
                        ForeColor = ForeColorSelection,
                        // ToolTipText generally means:  "Mouse Hover Shortcut Key Comment"
                        ToolTipText = "Close this Tab  (Press Esc/Ctrl + W)",
                    };

                    // AllNamesForm and AllTabPages must stay in the same order as the non-default
                    // tab pages, because both OpenForm and the close handler turn a list position
                    // into a tab index.
                    TabNumber++;
                    AllNamesForm.Add(frm.Name);
                    AllTabPages.Add(tp.Text);
                    tp.Margin = new Padding(0);
                    tp.Padding = new Padding(0);


                    // Add the form to the tab page and switch to it.
                    tp.Controls.Add(frm);
                    // Adding the page, showing the form and selecting it all run on the tab
                    // control's UI thread. Invoke throws if the control's handle has not been
                    // created yet.
                    dashbordTabControl.Invoke(new MethodInvoker(() =>
                    {
                        dashbordTabControl.TabPages.Add(tp);
                        frm.Show();
                        dashbordTabControl.SelectedTab = tp;
                    }));

                }
                else
                {
                  // The bounds check skips selection when the lists and the tab pages have drifted
                  // apart, so the call returns without changing the current tab.
                  if ( dashbordTabControl.TabPages.Count > indexOfMatchedTab)
                      dashbordTabControl.SelectedIndex = indexOfMatchedTab;
                }
            }
            catch (Exception ex)
            {
                // Handle and display any exceptions.
                MessageBox.Show("An error occurred while opening the form: " + ex.Message,
                    "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            finally
            {
                // Reset the cursor to the default state.
                Cursor.Current = Cursors.Default;
            }
        }


        /// <summary>
        /// Handles the drawing of tabs within a tab control, customizing their appearance and behavior.
        /// </summary>
        /// <param name="tab">The tab control containing the tab.</param>
        /// <param name="e">The draw item event arguments containing information about the tab to draw.</param>
        /// <remarks>This method is responsible for drawing the background and text of the tab, and conditionally drawing a close button for certain tabs.</remarks>
        public static void TabControlDrawTab_function(TabControl tab, DrawItemEventArgs e)
        {
            e.Graphics.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.AntiAlias;

            var chosen_tab = tab.TabPages[e.Index];
            var rect = tab.GetTabRect(e.Index);
            rect.Offset(2, 2);
            var tabName = tab.TabPages[e.Index].Text;
            int defaultTabs = DashbordMain_form.DefaultTabs;

            if (e.Index < defaultTabs)
            {
                // If the tab is one of the default tabs, draw it without the close button.
                e.Graphics.FillRectangle(new SolidBrush(chosen_tab.BackColor), e.Bounds);
                Rectangle tabLabel = e.Bounds;
                // The label is moved up 2 pixels when the tab is selected and down 1 otherwise.
                // The comparison is equality, so a state that combines Selected with other flags
                // counts as not selected.
                int rectOffset = (e.State == DrawItemState.Selected) ? -2 : 1;
                tabLabel.Offset(1, rectOffset);
                TextRenderer.DrawText(e.Graphics, tabName, e.Font, tabLabel, chosen_tab.ForeColor);
            }
            else
            {
                // If the tab is not one of the default tabs, draw it with the close button.
                tab.Padding = new Point(20, 4);
                e.Graphics.FillRectangle(new SolidBrush(chosen_tab.BackColor), e.Bounds);
                Rectangle tabLabel = e.Bounds;
                int rectOffset = (e.State == DrawItemState.Selected) ? -2 : 1;
                tabLabel.Offset(1, rectOffset);
                TextRenderer.DrawText(e.Graphics, tabName, e.Font, tabLabel, chosen_tab.ForeColor);

                // This condition is always true inside the else branch, so a close image is drawn
                // on every non-default tab.
                if (e.Index >= defaultTabs)
                {
                    // Add a close button to the tab.
                    using (var closeSource = Properties.Resources.Close3_16x16)
                    using (System.Drawing.Image img = new Bitmap(closeSource))
                    {
                    // The image's x position is the tab's right edge minus 20, at y = 4. The click
                    // handler tests the same 16x16 square, so changing either offset means
                    // changing both. Because rect was already offset by 2, the image sits at tab X
                    // + 2 + width - 20.
                    e.Graphics.DrawImage(img, new Point(rect.X + (tab.GetTabRect(e.Index).Width - 20), 4));
                    }
                }
            }
        }



        /// <summary>
        /// Handles the mouse click event on a tab control, allowing users to close tabs other than the default ones.
        /// </summary>
        /// <param name="tab">The tab control containing the tab.</param>
        /// <param name="sender">The sender of the event, which should be a tab control.</param>
        /// <param name="e">The mouse event arguments containing information about the click location.</param>
        /// <remarks>
        /// This method allows users to close tabs other than the default ones by clicking on a close button associated with each tab. The method also updates the lists of names and pages for the tabs that are closed, and sets the selected tab index accordingly.
        /// </remarks>
        public static void TabControlMouseClick_function(TabControl tab, object sender, MouseEventArgs e)
        {

            tab.Padding = new Point(20, 4);
            TabControl aTabControl = (TabControl)sender;
            Point mPoint = e.Location;

            // The hit box is a 16x16 square placed at the selected tab's width minus 20 and 4
            // down, matching where the draw handler puts the close image. Only the selected tab is
            // tested, so a click on an unselected tab's close image only selects that tab.
            int xNum = tab.GetTabRect(aTabControl.SelectedIndex).Width - 20;
            Rectangle rect = tab.GetTabRect(aTabControl.SelectedIndex);
            rect.Offset(xNum, 4);
            rect.Width = 16;
            rect.Height = 16;

            int defaultTabs = DashbordMain_form.DefaultTabs;
            if (tab.SelectedIndex >= defaultTabs && rect.Contains(mPoint))
            {
                TabPage selectedPage = aTabControl.TabPages[aTabControl.SelectedIndex];

                // The tab is found by its caption text. If two tabs share a caption, the first
                // matching entry is removed. If no entry matches, IndexOf returns -1 and RemoveAt
                // throws.
                int pageIndexToRemove = AllTabPages.IndexOf(selectedPage.Text);
                if (AllNamesForm.Count > pageIndexToRemove)
                {
                    AllNamesForm.RemoveAt(pageIndexToRemove);
                }

                if (AllTabPages.Count > pageIndexToRemove)
                {
                    AllTabPages.RemoveAt(pageIndexToRemove);
                }

                aTabControl.Controls.Remove(selectedPage);

                TabControl newTab=DashbordMain_form.MyDashbordTabControl;
                // Once only the default tabs remain, the first tab is selected so the dashboard
                // does not show an empty selection.
                if ( newTab.TabCount == defaultTabs)
                {
                    newTab.SelectedIndex = 0;
                }

            }

            // When every added tab is closed, the counter and both lists are reset, so any drift
            // between the lists and the pages is cleared at that point.
            if (tab.TabPages.Count == defaultTabs)
            {
                TabNumber = 1;
                AllNamesForm.Clear();
                AllTabPages.Clear();
            }

        }


        /// <summary>
        /// Displays a form as a dialog with custom formatting and changes.
        /// </summary>
        /// <param name="frm">The form to be displayed as a dialog.</param>
        /// <remarks>
        /// This method sets the form's properties to display it as a dialog with custom formatting and changes. It also handles exceptions and displays an error message if an exception occurs.
        /// </remarks>
        public static void ShowDialog_WithChanges(Form frm)
        {
            try
            {
                SetFormDefaultTempleteSettings(frm);
                Cursor.Current = Cursors.Default;
                frm.Font = UsersUISettings_BAL.DashbordAllForms_Font;
                frm.WindowState = FormWindowState.Normal;
                frm.FormBorderStyle = FormBorderStyle.Sizable;
                frm.BackColor = BackColorSelection;
                frm.ForeColor = ForeColorSelection;
                frm.TopLevel = true;
                frm.TopMost = false;
                ShowDialogKeepingFocus(frm);
            }
            catch (Exception ex)
            {
                UsersUISettings_BAL.ExceptionMessage(ex);
            }

        }

        /// <summary>
        /// Displays a form as a dialog with custom formatting and changes.
        /// </summary>
        /// <param name="frm">The form to be displayed as a dialog.</param>
        /// <remarks>
        /// This method sets the form's properties to display it as a dialog with custom formatting and changes. It also handles exceptions and displays an error message if an exception occurs.
        /// </remarks>
        /// 
        public static void ShowDialog_Popup_GetDataForms(Form frm)
        {
            try
            {
                SetFormDefaultTempleteSettings(frm);
                frm.Font = UsersUISettings_BAL.DashbordAllForms_Font;
                Screen screen = Screen.PrimaryScreen;
                int screenWidth = screen.WorkingArea.Width;
                int screenHeight = screen.WorkingArea.Height;

                Cursor.Current = Cursors.Default;
                frm.WindowState = FormWindowState.Normal;
                frm.FormBorderStyle = FormBorderStyle.None;
                frm.BackColor = BackColorSelection;
                frm.ForeColor = ForeColorSelection;
                frm.TopLevel = true;
                frm.TopMost = false;

                // Sizes the dialog to the primary screen's working area minus 400 in width and 200
                // in height. For a 1920x1040 area this gives 1520x840.
                frm.Width = screenWidth - 400;
                frm.Height = screenHeight -200;
                frm.StartPosition = FormStartPosition.CenterScreen;
                ShowDialogKeepingFocus(frm);

            }
            catch (Exception ex)
            {
                UsersUISettings_BAL.ExceptionMessage(ex);
            }
        }

        /// <summary>
        /// Displays a form as a dialog with custom formatting and changes.
        /// </summary>
        /// <param name="frm">The form to be displayed as a dialog.</param>
        /// <remarks>
        /// This method sets the form's properties to display it as a dialog with custom formatting and changes. It also handles exceptions and displays an error message if an exception occurs.
        /// </remarks>
        public static void ShowDialog_Configration(Form frm)
        {
            try
            {
                SetFormDefaultTempleteSettings(frm);
                frm.Font = UsersUISettings_BAL.DashbordAllForms_Font;
                Screen screen = Screen.PrimaryScreen;
                int screenWidth = screen.WorkingArea.Width;
                int screenHeight = screen.WorkingArea.Height;

                Cursor.Current = Cursors.Default;
                frm.WindowState = FormWindowState.Normal;
                frm.FormBorderStyle = FormBorderStyle.None;
                frm.BackColor = BackColorSelection;
                frm.ForeColor = ForeColorSelection;
                frm.TopLevel = true;
                frm.TopMost = false;

                // For a 1920x1040 working area this gives 1720x1020. The size comes from the
                // primary screen, whichever monitor the program is on.
                frm.Width = screenWidth - 200;
                frm.Height = screenHeight - 20;
                frm.StartPosition = FormStartPosition.CenterScreen;
                ShowDialogKeepingFocus(frm);

            }
            catch (Exception ex)
            {
                UsersUISettings_BAL.ExceptionMessage(ex);
            }
        }

        /// <summary>
        /// Displays a form as a dialog with custom formatting and changes.
        /// </summary>
        /// <param name="frm">The form to be displayed as a dialog.</param>
        /// <remarks>
        /// This method sets the form's properties to display it as a dialog with custom formatting and changes. It also handles exceptions and displays an error message if an exception occurs.
        /// </remarks>
        public static void ShowDialog_FullScreen(Form frm)
        {
            try
            {
                SetFormDefaultTempleteSettings(frm);
                frm.Font = UsersUISettings_BAL.DashbordAllForms_Font;
                Cursor.Current = Cursors.Default;
                Screen screen = Screen.PrimaryScreen;
                int screenWidth = screen.WorkingArea.Width;
                int screenHeight = screen.WorkingArea.Height;


                // The explicit width and height only take effect after the form leaves the
                // maximized state.
                frm.WindowState = FormWindowState.Maximized;
                frm.FormBorderStyle = FormBorderStyle.None;
                frm.BackColor = BackColorSelection;
                frm.ForeColor = ForeColorSelection;
                frm.TopLevel = true;
                frm.TopMost = false;
                frm.Width = screenWidth;
                frm.Height = screenHeight;
                ShowDialogKeepingFocus(frm);


            }
            catch (Exception ex)
            {
                UsersUISettings_BAL.ExceptionMessage(ex);
            }
        }



        /// <summary>
        /// Displays a form as a dialog with custom formatting and changes.
        /// </summary>
        /// <param name="frm">The form to be displayed as a dialog.</param>
        /// <remarks>
        /// This method sets the form's properties to display it as a dialog with custom formatting and changes. It also handles exceptions and displays an error message if an exception occurs.
        /// </remarks>
        public static void ShowDialog_Report(Form frm, Color BackColour, Color ForeColour)
        {
            try
            {
                SetFormDefaultTempleteSettings(frm);
                frm.BackColor = BackColour;
                frm.ForeColor = ForeColour;
                Cursor.Current = Cursors.Default;
                ShowDialogKeepingFocus(frm);
            }
            catch (Exception ex)
            {
                UsersUISettings_BAL.ExceptionMessage(ex);
            }
        }

        /// <summary>
        /// Displays a form as a dialog with custom formatting and changes.
        /// </summary>
        /// <param name="frm">The form to be displayed as a dialog.</param>
        /// <remarks>
        /// This method sets the form's properties to display it as a dialog with custom formatting and changes. It also handles exceptions and displays an error message if an exception occurs.
        /// </remarks>
        public static void ShowDialog_Normal(Form frm)
        {
            try
            {
                SetFormDefaultTempleteSettings(frm);
                ShowDialogKeepingFocus(frm);
            }
            catch (Exception ex)
            {
                UsersUISettings_BAL.ExceptionMessage(ex);
            }
        }

        /// <summary>
        /// Displays a form as a dialog with custom formatting and changes.
        /// </summary>
        /// <param name="frm">The form to be displayed as a dialog.</param>
        /// <remarks>
        /// This method sets the form's properties to display it as a dialog with custom formatting and changes. It also handles exceptions and displays an error message if an exception occurs.
        /// </remarks>
        public static void ShowDialog_Normal(Form frm,Color BackColour ,Color ForeColour)
        {
            try
            {
                SetFormDefaultTempleteSettings(frm);
                frm.BackColor = BackColour;
                frm.ForeColor = ForeColour;

                ShowDialogKeepingFocus(frm);
            }
            catch (Exception ex)
            {
                UsersUISettings_BAL.ExceptionMessage(ex);
            }
        }



        /// <summary>
        /// Sets the theme colors for panel controls.
        /// </summary>
        /// <param name="Left">The left panel control.</param>
        /// <param name="Right">The right panel control.</param>
        /// <param name="Top">The top panel control.</param>
        /// <param name="Bottam">The bottom panel control.</param>
        public static void SetThemeColors(Panel Left, Panel Right, Panel Top, Panel Bottam)
        {
            // Widths and heights of zero hide the border panels. Only the 3D border style and
            // colour remain for when they are resized later.
            Left.Width = 0;
            Right.Width = 0;
            Top.Height = 0;
            Bottam.Height = 0;
            Left.BorderStyle = BorderStyle.Fixed3D;
            Right.BorderStyle = BorderStyle.Fixed3D;
            Top.BorderStyle = BorderStyle.Fixed3D;
            Bottam.BorderStyle = BorderStyle.Fixed3D;
            Color PanelColour = PanelThemeBackColor;
            Left.BackColor = PanelColour;
            Right.BackColor = PanelColour;
            Top.BackColor = PanelColour;
            Bottam.BackColor = PanelColour;

        }


        /// <summary>
        /// Sets the theme colors for panel controls.
        /// </summary>
        /// <param name="Left">The left panel control.</param>
        /// <param name="Right">The right panel control.</param>
        /// <param name="Top">The top panel control.</param>
        /// <param name="Bottam">The bottom panel control.</param>
        public static void SetThemeColors_forNew(Panel Left, Panel Right, Panel Top, Panel Bottam)
        {
            Left.Width = 0;
            // Keeps only a 7-pixel right strip and a 9-pixel bottom strip. The left and top panels
            // are collapsed.
            Right.Width = 7;
            Top.Height = 0;
            Bottam.Height = 9;

            Color PanelColour = PanelThemeBackColor;
            Left.BackColor = PanelColour;
            Right.BackColor = PanelColour;
            Top.BackColor = PanelColour;
            Bottam.BackColor = PanelColour;

        }


        /// <summary>
        /// Sets the theme colors for panel controls.
        /// </summary>
        /// <param name="Left">The left panel control.</param>
        /// <param name="Right">The right panel control.</param>
        /// <param name="Top">The top panel control.</param>
        /// <param name="Bottam">The bottom panel control.</param>
        public static void SetThemeColors_forSettingsConfigration(Panel Left, Panel Right, Panel Top, Panel Bottam)
        {
            Left.Width = 10;
            Right.Width = 10;
            Top.Height = 10;
            Bottam.Height = 10;

            Color PanelColour = PanelThemeBackColor;
            Left.BackColor = PanelColour;
            Right.BackColor = PanelColour;
            Top.BackColor = PanelColour;
            Bottam.BackColor = PanelColour;

        }


        public static void SetThemeColors_forPopupGetDataForms(Panel Left, Panel Right, Panel Top, Panel Bottam)
        {
            Left.Width = 5;
            Right.Width = 5;
            Top.Height = 5;
            Bottam.Height = 8;

            Color PanelColour = PanelThemeBackColor;
            Left.BackColor = PanelColour;
            Right.BackColor = PanelColour;
            Top.BackColor = PanelColour;
            Bottam.BackColor = PanelColour;

        }

        /// <summary>
        /// Sets the theme colors for panel controls.
        /// </summary>
        /// <param name="Left">The left panel control.</param>
        /// <param name="Right">The right panel control.</param>
        /// <param name="Top">The top panel control.</param>
        /// <param name="Bottam">The bottom panel control.</param>
        public static void SetThemeColors_Only(Panel Left, Panel Right, Panel Top, Panel Bottam)
        {

            // Only the colour is changed. The sizes already set on the panels are left as they
            // are.
            Color PanelColour = PanelThemeBackColor;
            Left.BackColor = PanelColour;
            Right.BackColor = PanelColour;
            Top.BackColor = PanelColour;
            Bottam.BackColor = PanelColour;

        }


     
    }






}
