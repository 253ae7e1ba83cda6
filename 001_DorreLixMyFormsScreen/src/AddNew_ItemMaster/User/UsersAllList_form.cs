/*
 * Shows every user in a grid, with a search box, Edit and Permissions buttons per row, new-user
 * and reload buttons, and a printable user report. Form load sets up the grid and calls
 * LoadDatafromDatabase, which reads all users from User_Service and hands them to
 * AssignData_dataGridViewList; searching, reloading and closing an edit dialog all refill the grid
 * the same way. Grid clicks and keys read the hidden key column, load that user's full record and
 * open the edit or permissions dialog. The record at AdminDuplicateID gets its own checks before
 * it can be edited, and rows up to that ID never show a Permissions button. Opening and closing
 * the form are written to the activity log.
 */
using BusinessLogic_Library.AllBasicsTablesData;
using BusinessLogic_Library.Utility;
using DorreLix.BasicUtility;
using DorreLix.MyFormsScreen.AddNew_ItemMaster.User.UserPermissions;
using DorreLix.MyFormsScreen.Basic_Foundation_Forms;
using DorreLix.MyFormsScreen.Reporting.ReportBasicClasses;
using System;
using System.Collections.Generic;
using System.Data;
using System.Reflection;
using System.Windows.Forms;

namespace DorreLix.MyFormsScreen.AddNew_ItemMaster.User
{
    public partial class UsersAllList_form : TempleteSubform_form
    {
        public UsersAllList_form()
        {
            // Builds the designer controls, wires their events and holds the starting layout that
            // FormLoadFunction later changes.
            InitializeComponent();
        }
        /// <summary>
        /// One shared ToolTip carries the hint text for the print, new, reload, search button and
        /// search box controls.
        /// </summary>
        private ToolTip TooltipText { get; set; } = new ToolTip();

        //Load Events
        private void SearchBoxClear()
        {
            // Clearing the box would raise TextChanged, and that handler reloads the whole list
            // whenever the text is blank. The handler is detached for the Clear and attached again
            // so that LoadDatafromDatabase, which calls this method, does not start a second
            // reload from inside itself.
            if (!string.IsNullOrEmpty(TxtSearch.Text))
            {
                TxtSearch.TextChanged -= new System.EventHandler(TxtSearch_TextChanged);
                TxtSearch.Clear();
                TxtSearch.TextChanged += new System.EventHandler(TxtSearch_TextChanged);
            }
        }

        private void LoadDatafromDatabase()
        {
            try
            {
                // Buttons and the grid are disabled while data loads, so clicks and the shortcut
                // keys, which check Enabled, are ignored until the list is rebuilt.
                Cursor.Current = Cursors.WaitCursor;
                BtnSearch.Enabled = false;
                BtnReload.Enabled = false;
                BtnNewCreate.Enabled = false;
                BtnPrint.Enabled = false;
                DTView_List.Enabled = false;
                SearchBoxClear();

                List<User_D> list = User_Service.ReadData();

                // Every loaded user name goes into the search box's suggestion list. The box is
                // set to Suggest mode from a custom source in FormLoadFunction.
                AutoCompleteStringCollection collection = new AutoCompleteStringCollection();
                foreach (User_D row in list)
                {
                    collection.Add(row.UserName);
                }
                TxtSearch.AutoCompleteCustomSource = collection;

                AssignData_dataGridViewList(list);

                // Controls are turned back on only after the grid has been filled.
                BtnSearch.Enabled = true;
                BtnReload.Enabled = true;
                BtnNewCreate.Enabled = true;
                BtnPrint.Enabled = true;
                DTView_List.Enabled = true;

                Cursor.Current = Cursors.Default;
            }
            catch (Exception ex)
            {
                UsersUISettings_BAL.ExceptionMessage(ex);
            }
        }

        private void AssignData_dataGridViewList(List<User_D> list)
        {
            try
            {
                // Old rows are removed first, so the grid only ever shows the list passed in,
                // whether that is every user or only the search results.
                if (DTView_List.RowCount > 0)
                {
                    DTView_List.Rows.Clear();
                }

                int i = 1;
                foreach (User_D row in list)
                {
                    DTView_List.Rows.Add();
                    // Rows.Add appends the row at the end, so the new row's index is RowCount
                    // minus one, and each cell is then filled by column name.
                    int newrowIndex = DTView_List.RowCount - 1;
                    // The Sr column counts from 1 in list order and is separate from the database
                    // ID stored in the hidden key column. For example, a search returning users
                    // with IDs 7 and 12 shows them as Sr 1 and Sr 2.
                    DTView_List.Rows[newrowIndex].Cells[ClmSrNo.Name].Value = i.ToString();
                    DTView_List.Rows[newrowIndex].Cells[ClmPrimaryKey.Name].Value = row.ID;

                    DTView_List.Rows[newrowIndex].Cells[ClmName.Name].Value = row.UserName;
                    DTView_List.Rows[newrowIndex].Cells[ClmPrintName.Name].Value = row.UserPrintName;
                    // The grid never shows the stored password: a non-empty password is displayed
                    // as eight asterisks and a missing one as an empty cell.
                    DTView_List.Rows[newrowIndex].Cells[ClmPassword.Name].Value = string.IsNullOrEmpty(row.UserPassword) ? "" : "********";
                    DTView_List.Rows[newrowIndex].Cells[ClmPost.Name].Value = row.UserPostName;
                    DTView_List.Rows[newrowIndex].Cells[ClmIsActive.Name].Value = row.IsActive;
                    DTView_List.Rows[newrowIndex].Cells[ClmNarration.Name].Value = row.Narration;

                    i++;


                    // For users whose ID is at or below AdminDuplicateID, the Permissions button
                    // is blanked. Turning off UseColumnTextForButtonValue makes the cell show its
                    // own empty Value instead of the column text. Because that value is then an
                    // empty string, EditDataGridViewList never matches it against the Permissions
                    // button name.
                    if (row.ID <= (int)UserEnums_DefaultValues.AdminDuplicateID)
                    {
                        DataGridViewButtonCell btnCell2 = (DataGridViewButtonCell)DTView_List.Rows[newrowIndex].Cells[ClmBtnPermissions.Name];
                        btnCell2.UseColumnTextForButtonValue = false;
                        // The cell is made writable just long enough to set its value, then locked
                        // again.
                        btnCell2.ReadOnly = false;
                        btnCell2.Value = "";
                        btnCell2.ReadOnly = true;
                    }
                }

                if (DTView_List.RowCount > 0)
                {
                    // The header label starts out showing the first row's user name. An empty grid
                    // clears the label.
                    string javal = DTView_List.Rows[0].Cells[ClmName.Name].Value.ToString();
                    if (!string.IsNullOrEmpty(javal))
                    {
                        LblUserName.Text = javal;
                    }
                }
                else
                {
                    LblUserName.Text = "";
                }


                LblTotalGridViewRows.Text = "Total Users :-  " + DTView_List.RowCount.ToString();
                if (DTView_List.RowCount > 0)
                {
                    // Focus moves to the grid so arrow, Enter and Space keys act on the rows at
                    // once.
                    DTView_List.Select();
                    DTView_List.Focus();
                }
            }
            catch (Exception ex)
            {
                UsersUISettings_BAL.ExceptionMessage(ex);
            }
        }


        /// <summary>
        /// Returns true without asking anything when User_Service reports that the second dashboard
        /// user's name has already been changed. Otherwise the user is asked to change it first. On
        /// No the result is false. On Yes the duplicate's full record opens in the edit dialog, and
        /// the name is checked again after the dialog closes. If the name is still unchanged the
        /// result is false. If it has changed, a second prompt decides whether editing goes on.
        /// </summary>
        private bool IsAdminDuplicateOK()
        {
            bool CanAdminDuplicateREcordChange = true;
            if (User_Service.IsUserNameisChange_AdminDuplicate() == false)
            {
                System.Media.SystemSounds.Hand.Play();
                if (MessageBox.Show("Your second Dashboard user name is not changed, first change that one. Do you want to continue", "Confirmation", MessageBoxButtons.YesNo, MessageBoxIcon.Question) != System.Windows.Forms.DialogResult.Yes)
                {
                    CanAdminDuplicateREcordChange = false;
                }
                else
                {
                    OpenForms_inTabControl.ShowDialog_WithChanges(new NewUserCreate_form()
                    {
                        IsUpdateRecord = true,
                        UpdateMainRecord = User_Service.GetAdminDuplicate_fullData()
                    });

                    if (User_Service.IsUserNameisChange_AdminDuplicate() == false)
                    {
                        CanAdminDuplicateREcordChange = false;
                    }
                    else
                    {
                        System.Media.SystemSounds.Hand.Play();
                        if (MessageBox.Show("Congratulation...  You have successfully changed your second Dashboard user name. Do you want to change your Admin User Name Now... ", "Confirmation", MessageBoxButtons.YesNo, MessageBoxIcon.Question) != System.Windows.Forms.DialogResult.Yes)
                        {
                            CanAdminDuplicateREcordChange = false;
                        }
                    }
                }
            }

            return CanAdminDuplicateREcordChange;
        }


        /// <summary>
        /// Null records and records with ID zero or below are ignored. Only the record whose ID
        /// equals AdminDuplicateID goes through IsAdminDuplicateOK; every other record opens
        /// straight away.
        /// </summary>
        private void OpenformByEditfunction(User_D data)
        {
            try
            {
                if (data == null)
                {
                    return;
                }

                if (data.ID <= 0)
                {
                    return;
                }

                Cursor.Current = Cursors.Default;
                bool CanAdminDuplicateREcordChange = true;
                if (data.ID == (int)UserEnums_DefaultValues.AdminDuplicateID)
                {
                    CanAdminDuplicateREcordChange = false;
                    if (IsAdminDuplicateOK())
                    {
                        CanAdminDuplicateREcordChange = true;
                    }
                }

                if (CanAdminDuplicateREcordChange)
                {
                    OpenForms_inTabControl.ShowDialog_WithChanges(new NewUserCreate_form()
                    {
                        IsUpdateRecord = true,
                        UpdateMainRecord = data
                    });
                    // The list is read again after the edit dialog closes, so changed names, posts
                    // and active flags show up at once.
                    LoadDatafromDatabase();
                }
            }
            catch (Exception ex)
            {
                UsersUISettings_BAL.ExceptionMessage(ex);
            }
        }

        /// <summary>
        /// Handles single clicks. The clicked cell's value is read as text; button cells using
        /// column text give their button caption here, for example "Edit" in the Edit column.
        /// </summary>
        private void EditDataGridViewList(DataGridViewRow row, DataGridViewCell currentCell)
        {
            try
            {
                Cursor.Current = Cursors.Default;
                string Check_Text = UtilityMethods_BAL.Convert_ToString(currentCell.Value);
                int columnIndex = currentCell.ColumnIndex;
                // A click on any non-button cell that holds text ends here, before the database is
                // read. Only the Edit and Permissions columns lead to an action below.
                if (columnIndex != ClmBtnEdit.Index && columnIndex != ClmBtnPermissions.Index && Check_Text != string.Empty)
                {
                    return;
                }
                // The user's ID comes from the hidden key column, which
                // ShowAndHideDataGridViewList hides but still keeps filled, and the full record is
                // loaded fresh from User_Service.
                int PrimaryKey = UtilityMethods_BAL.Convert_ToInt32(row.Cells[ClmPrimaryKey.Name].Value);

                if (PrimaryKey <= 0)
                {
                    return;
                }

                User_D data = User_Service.GetUserFullDetaByID(PrimaryKey);
                if (data == null)
                {
                    return;
                }

                if (data.ID <= 0)
                {
                    return;
                }

                if (columnIndex == ClmBtnEdit.Index)
                {
                    // The caption must equal the ButtonName enum member's name, so the column Text
                    // set in the designer and the enum names have to stay in step.
                    if (Check_Text == ButtonName.Edit.ToString())
                    {
                        OpenformByEditfunction(data);
                        return;
                    }
                }

                if (columnIndex == ClmBtnPermissions.Index)
                {
                    if (Check_Text == ButtonName.Permissions.ToString())
                    {
                        // Permissions are never opened for IDs at or below AdminDuplicateID, even
                        // if the button text were present. Default button 2 on the prompt means
                        // pressing Enter answers No.
                        if (data.ID <= (int)UserEnums_DefaultValues.AdminDuplicateID)
                        {
                            return;
                        }
                        if (MessageBox.Show("Do You Want To Change this..  (" + data.UserPrintName + ")  Software Using Permissions", "Confirmation"
                            , MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) != System.Windows.Forms.DialogResult.Yes)
                        {
                            return;
                        }
                        OpenForms_inTabControl.ShowDialog_FullScreen(new NewUserGivrPermissions_User(data));
                        return;
                    }
                }
            }
            catch (Exception ex)
            {
                UsersUISettings_BAL.ExceptionMessage(ex);
            }
        }

        /// <summary>
        /// Used by double click and by Enter or Space on the grid. Unlike the single-click path it
        /// ignores which cell is current, loads the row's user and asks for edit confirmation
        /// before calling OpenformByEditfunction.
        /// </summary>
        private void EditDataGridViewList2(DataGridViewRow row)
        {
            try
            {
                int PrimaryKey = UtilityMethods_BAL.Convert_ToInt32(row.Cells[ClmPrimaryKey.Name].Value);

                if (PrimaryKey <= 0)
                {
                    return;
                }
                User_D data = User_Service.GetUserFullDetaByID(PrimaryKey);
                if (data == null)
                {
                    return;
                }

                if (data.ID <= 0)
                {
                    return;
                }

                // Only an explicit No stops here; any other result from the confirmation goes on
                // to the edit form.
                if (UsersUISettings_BAL.Message_EditConfirmation("", MessageBoxIcon.Question, MessageBoxDefaultButton.Button1, true) == DialogResult.No)
                {
                    return;
                }

                OpenformByEditfunction(data);
            }
            catch (Exception ex)
            {
                UsersUISettings_BAL.ExceptionMessage(ex);
            }
        }


        /// <summary>
        /// Replaces the designer's even 150-pixel column widths with per-column widths and
        /// left-aligns the text columns. The shared grid styling is applied first so that these
        /// per-column settings come after it.
        /// </summary>
        private void ShowAndHideDataGridViewList()
        {
            UtilityMethods_BAL.SetEqual_UIfor_DataGridViewMain(DTView_List, this.Font, this.BackColor);
            DTView_List.ShowCellToolTips = true;

            DTView_List.Columns[ClmSrNo.Name].Width = 40;
            DTView_List.Columns[ClmBtnEdit.Name].Width = 80;
            DTView_List.Columns[ClmBtnPermissions.Name].Width = 100;
            DTView_List.Columns[ClmName.Name].Width = 250;
            DTView_List.Columns[ClmPrintName.Name].Width = 200;
            DTView_List.Columns[ClmPassword.Name].Width = 150;
            DTView_List.Columns[ClmPost.Name].Width = 100;
            DTView_List.Columns[ClmIsActive.Name].Width = 60;
            DTView_List.Columns[ClmNarration.Name].Width = 500;


            DTView_List.Columns[ClmName.Name].HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleLeft;
            DTView_List.Columns[ClmName.Name].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
            DTView_List.Columns[ClmPrintName.Name].HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleLeft;
            DTView_List.Columns[ClmPrintName.Name].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;

            DTView_List.Columns[ClmPassword.Name].HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleLeft;
            DTView_List.Columns[ClmPassword.Name].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;

            DTView_List.Columns[ClmNarration.Name].HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleLeft;
            DTView_List.Columns[ClmNarration.Name].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;

            // The key column is hidden but keeps its values, because the click and key handlers
            // read the user ID from it.
            DTView_List.Columns[ClmPrimaryKey.Name].Visible = false;
            DTView_List.Columns[ClmNarration.Name].HeaderText = "About User";

            DTView_List.Columns[ClmPost.Name].HeaderText = "Role/Post";
        }

        /// <summary>
        /// Runs whenever the form's BackColor changes. Two user settings decide whether alternate
        /// rows and the grid background follow the form colour. The four border panels always take
        /// the theme colour.
        /// </summary>
        private void SetBackGroundColors()
        {
            if (UsersUISettings_BAL.IsUseBackColorDtView_AlternatRowBackColor)
            {
                DTView_List.AlternatingRowsDefaultCellStyle.BackColor = this.BackColor;
            }
            if (UsersUISettings_BAL.IsSetDtViewBackgroundColorlikeThemeColor)
            {
                DTView_List.BackgroundColor = this.BackColor;
            }

            this.PanelThemeLeft.BackColor = OpenForms_inTabControl.PanelThemeBackColor;
            this.PanelThemeRight.BackColor = OpenForms_inTabControl.PanelThemeBackColor;
            this.PanelThemeTop.BackColor = OpenForms_inTabControl.PanelThemeBackColor;
            this.PanelThemeBottam.BackColor = OpenForms_inTabControl.PanelThemeBackColor;
        }

        /// <summary>
        /// The order of steps matters: the grid is styled before any rows exist, and the layout is
        /// changed before LoadDatafromDatabase fills the grid.
        /// </summary>
        private void FormLoadFunction()
        {
            try
            {
                TooltipText.SetToolTip(BtnPrint, "Print Preview (Ctrl + P)");
                TooltipText.SetToolTip(BtnNewCreate, "Create New Record (Ctrl + N)");
                TooltipText.SetToolTip(BtnReload, "Reload Data (Ctrl + R)");

                TooltipText.SetToolTip(BtnSearch, "Search all matching Records");
                TooltipText.SetToolTip(TxtSearch, "Search Records Here Write and Press Enter   (for focus..  Ctrl + F)");

                Cursor.Current = Cursors.WaitCursor;

                OpenForms_inTabControl.SetThemeColors(PanelThemeLeft, PanelThemeRight, PanelThemeTop, PanelThemeBottam);
                // Logs that this form was opened for the user table; the matching FormClosed entry
                // is written in UsersAllList_form_FormClosing.
                UsersCompanyFormsActivity_Service.Insert(this.Name, (int)AllTablesNameEnum.UserTable, UsersCompanyFormsActivity_EnumValues.FormOpened);

                ShowAndHideDataGridViewList();

                LblSpace2.BorderStyle = BorderStyle.None;
                LblSpace3.BorderStyle = BorderStyle.None;
                LblSpace2.Text = "  ";
                LblSpace3.Text = "  ";
                LblUserName.Text = "";

                LblUserName.BorderStyle = BorderStyle.None;

                LblText.Text = this.Text + "...";

                DTView_List.BorderStyle = BorderStyle.FixedSingle;
                // Docking to Fill and bringing the grid and the centre panel to the front make
                // them take whatever space the other docked controls leave, instead of the fixed
                // bottom-docked heights set in the designer.
                DTView_List.Dock = DockStyle.Fill; DTView_List.BringToFront();

                PanelCenterMain.Dock = DockStyle.Fill;
                PanelCenterMain.BringToFront();
                PanelCenterMain.BorderStyle = BorderStyle.Fixed3D;


                PanelSearchBoxOuter.BorderStyle = BorderStyle.None;
                TxtSearch.AutoCompleteMode = AutoCompleteMode.Suggest;
                TxtSearch.AutoCompleteSource = AutoCompleteSource.CustomSource;

                if (this.Parent != null)
                {
                    if (this.Parent.Size.Width > 0)
                    {
                        // Centres the search panel horizontally within the parent's width using
                        // integer division. For example, a 1047-pixel parent and the 584-pixel
                        // panel give (1047 - 584) / 2 = 231.
                        PanelTxtSearch.Location = new System.Drawing.Point((this.Parent.Size.Width - PanelTxtSearch.Size.Width) / 2, PanelTxtSearch.Location.Y);
                    }
                }

                LoadDatafromDatabase();

                // Picks the first print format. The designer list holds one item, so index 0
                // exists.
                CmbPrintFormats.SelectedIndex = 0;
                Cursor.Current = Cursors.Default;
            }
            catch (Exception ex)
            {
                UsersUISettings_BAL.ExceptionMessage(ex);
            }
        }

        /// <summary>
        /// Runs on Enter in the search box or a click on the search button. Text is trimmed, and
        /// blank text reloads the full list instead of searching. Only the shown results go through
        /// AssignData_dataGridViewList, so the suggestion list still holds every user name.
        /// </summary>
        private void SearchData()
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                BtnSearch.Enabled = false;
                BtnReload.Enabled = false;
                BtnNewCreate.Enabled = false;

                string SearchText = TxtSearch.Text.Trim();
                if (!string.IsNullOrEmpty(SearchText))
                {
                    List<User_D> list = User_Service.SearchData(SearchText);
                    AssignData_dataGridViewList(list);
                }
                else
                {
                    LoadDatafromDatabase();
                }

                BtnSearch.Enabled = true;
                BtnReload.Enabled = true;
                BtnNewCreate.Enabled = true;
                Cursor.Current = Cursors.Default;
            }
            catch (Exception ex)
            {
                UsersUISettings_BAL.ExceptionMessage(ex);
            }
        }

        //Print Methods
        private void PrintReports()
        {
            // Printing does nothing at all unless the reporting component is installed. Index 0
            // and index 1 both produce the same report. With no format selected (index -1), the
            // user is prompted and the list is dropped open.
            if (UI_UtilityMethods_Erp.IsReporting_Installed())
            {
                if (CmbPrintFormats.SelectedIndex == 0)
                {
                    LoadCrystelReport1();
                }
                else if (CmbPrintFormats.SelectedIndex == 1)
                {
                    LoadCrystelReport1();
                }
                else
                {
                    System.Windows.Forms.MessageBox.Show("Please Select the format", "", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    CmbPrintFormats.Select();
                    CmbPrintFormats.Focus();
                    CmbPrintFormats.DroppedDown = true;
                    return;
                }
            }
        }

        /// <summary>
        /// The report reads every user from User_Service again rather than the grid, so a search
        /// filter does not limit what is printed.
        /// </summary>
        private void LoadCrystelReport1()
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                DataTable dt = new DataTable();
                // Column names come from the UserList_report_D property names. Row values are
                // matched to these columns by position, so the five values below must follow the
                // same property order.
                foreach (PropertyInfo p in (new UserList_report_D()).GetType().GetProperties())
                {
                    dt.Columns.Add(p.Name);
                }

                List<User_D> list = User_Service.ReadData();
                int SrNo = 1;
                foreach (User_D row in list)
                {
                    // Active is stored as text, "True" or "False", since every column here is
                    // created with the default string type.
                    dt.Rows.Add(SrNo, row.UserPrintName, row.UserPostName, row.IsActive.ToString(), row.Narration);
                    SrNo++;
                }

                Users_CrystalReport1 objrpt = new Users_CrystalReport1();

                ((CrystalDecisions.CrystalReports.Engine.TextObject)objrpt.ReportDefinition.Sections["Section1"].ReportObjects["TxtCompanayName_Crystel"]).Text
                                    = LogginInformation.CompanayInfo.CompanayPrintName;
                ((CrystalDecisions.CrystalReports.Engine.TextObject)objrpt.ReportDefinition.Sections["Section5"].ReportObjects["TxtValnevexDeveloperName_Crystel"]).Text
                    = LogginInformation.Valnevex_Name_forReporting;

                // The two text objects are looked up by section and object name in the report
                // definition and must exist there. The filled report is shown in a preview dialog
                // using this form's colours.
                objrpt.SetDataSource(dt);
                OpenForms_inTabControl.ShowDialog_Report(new ReportPrintPreview_form()
                {
                    crystalReportViewer1 = { ReportSource = objrpt }
                }, this.BackColor, this.ForeColor);
            }
            catch (Exception ex)
            {
                UsersUISettings_BAL.ExceptionMessage(ex);
            }
        }

        //ShortCut Keys
        protected override bool ProcessCmdKey(ref System.Windows.Forms.Message msg, Keys keyData)
        {
            // Ctrl+N, Ctrl+R and Ctrl+P only fire while their button is visible and enabled. While
            // a load has them disabled, the key is passed on to the base handler instead of being
            // handled here.
            if (keyData == (Keys.Control | Keys.N))
            {
                if (BtnNewCreate.Visible && BtnNewCreate.Enabled)
                {
                    BtnNewCreate.PerformClick();
                    return true;
                }
            }
            else if (keyData == (Keys.Control | Keys.R))
            {
                if (BtnReload.Visible && BtnReload.Enabled)
                {
                    BtnReload.PerformClick();
                    return true;
                }
            }
            else if (keyData == (Keys.Control | Keys.P))
            {
                if (BtnPrint.Visible && BtnPrint.Enabled)
                {
                    BtnPrint.PerformClick();
                    return true;
                }
            }
            else if (keyData == (Keys.Control | Keys.F))
            {
                // Ctrl+F always moves focus to the search box. Clearing text that was not empty
                // raises TextChanged, which reloads the full list.
                TxtSearch.Clear();
                TxtSearch.Select();
                TxtSearch.Focus();
                return true;
            }

            return base.ProcessCmdKey(ref msg, keyData);
        }

        private void UsersAllList_form_Load(object sender, EventArgs e)
        {
            FormLoadFunction();
        }

        private void UsersAllList_form_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Writes the closing entry that pairs with the FormOpened entry made in
            // FormLoadFunction.
            UsersCompanyFormsActivity_Service.Insert(this.Name, (int)AllTablesNameEnum.UserTable, UsersCompanyFormsActivity_EnumValues.FormClosed);
        }

        private void UsersAllList_form_BackColorChanged(object sender, EventArgs e)
        {
            SetBackGroundColors();
        }

        private void BtnNewCreate_Click(object sender, EventArgs e)
        {
            try
            {
                // The new-user dialog is modal, and the list is reloaded after it closes so any
                // new user appears.
                OpenForms_inTabControl.ShowDialog_WithChanges(new NewUserCreate_form()
                {
                    IsNewRecord = true
                });
                LoadDatafromDatabase();
            }
            catch (Exception ex)
            {
                UsersUISettings_BAL.ExceptionMessage(ex);
            }
        }

        private void BtnReload_Click(object sender, EventArgs e)
        {
            LoadDatafromDatabase();
        }

        private void BtnSearch_Click(object sender, EventArgs e)
        {
            SearchData();
        }

        private void TxtSearch_TextChanged(object sender, EventArgs e)
        {
            // Typing by itself never searches; the list is only reset to all users once the box
            // becomes blank or whitespace.
            if (string.IsNullOrEmpty(TxtSearch.Text.Trim()))
            {
                LoadDatafromDatabase();
            }
        }

        private void TxtSearch_KeyDown(object sender, KeyEventArgs e)
        {
            // Enter runs the search, giving the same result as the search button.
            if (e.KeyCode == Keys.Return)
            {
                SearchData();
            }
        }

        private void DTView_List_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            if (DTView_List.RowCount > 0)
            {
                // The label shows the clicked row's user name before the click is passed on, and
                // EditDataGridViewList then decides from CurrentCell whether a button was hit.
                LblUserName.Text = DTView_List.CurrentRow.Cells[ClmName.Name].Value.ToString();
                EditDataGridViewList(DTView_List.CurrentRow, DTView_List.CurrentCell);
            }
        }

        private void DTView_List_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            if (DTView_List.RowCount > 0)
            {
                // A double click edits the current row after confirmation, whatever column was
                // clicked.
                EditDataGridViewList2(DTView_List.CurrentRow);
            }
        }

        private void DTView_List_KeyDown(object sender, KeyEventArgs e)
        {
            // Enter and Space on the grid both act like a double click on the current row.
            if (e.KeyCode == Keys.Return ||e.KeyCode==Keys.Space)
            {
                if (DTView_List.RowCount > 0)
                {
                    LblUserName.Text = DTView_List.CurrentRow.Cells[ClmName.Name].Value.ToString();
                    EditDataGridViewList2(DTView_List.CurrentRow);
                }
            }
        }
        private void DTView_List_KeyUp(object sender, KeyEventArgs e)
        {
            try
            {
                // The label is updated on KeyUp because by then the arrow, Tab or Enter key has
                // already moved the current row.
                if (e.KeyCode == Keys.Up || e.KeyCode == Keys.Down || e.KeyCode == Keys.Tab || e.KeyCode == Keys.Return)
                {
                    if (DTView_List.RowCount > 0)
                    {
                        LblUserName.Text = DTView_List.CurrentRow.Cells[ClmName.Name].Value.ToString();
                    }
                }
            }
            catch (Exception ex)
            {
                UsersUISettings_BAL.ExceptionMessage(ex);
            }

        }

        private void BtnPrint_Click(object sender, EventArgs e)
        {
            PrintReports();
        }

        private void DTView_List_RowsAdded(object sender, DataGridViewRowsAddedEventArgs e)
        {
            // Every row added to the grid gets the Sr column colours from the user settings.
            // AssignData_dataGridViewList adds rows one at a time, so e.RowIndex is the new row
            // each time.
            DTView_List.Rows[e.RowIndex].Cells[ClmSrNo.Index].Style.BackColor = UsersUISettings_BAL.DtView_ClmSrNo_BackColor;
            DTView_List.Rows[e.RowIndex].Cells[ClmSrNo.Index].Style.ForeColor = UsersUISettings_BAL.DtView_ClmSrNo_ForeColor;

            DTView_List.Rows[e.RowIndex].Cells[ClmSrNo.Index].Style.SelectionBackColor = UsersUISettings_BAL.DtView_ClmSrNo_SelectionBackColor;
            DTView_List.Rows[e.RowIndex].Cells[ClmSrNo.Index].Style.SelectionForeColor = UsersUISettings_BAL.DtView_ClmSrNo_SelectionForeColor;
        }
    }
}
