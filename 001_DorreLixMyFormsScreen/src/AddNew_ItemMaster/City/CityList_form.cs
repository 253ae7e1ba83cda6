/*
 * Shows the cached city list in a read-only grid with search, new, edit, reload and print actions,
 * each gated by the logged-in user's City permissions. Loading fills the grid and the search
 * autocomplete from LogginInformation.CityList, and a search swaps in City_Service results. Every
 * fill goes through AssignData_dataGridViewList, which renumbers the rows and updates the name
 * label and the total. Edits pass key, default-range and permission checks before OpenCityform
 * shows NewCity_form modally and reloads afterwards. Printing copies the rows currently in the
 * grid into a DataTable for City_CrystalReport1 and shows it in a preview dialog.
 */
using System;
using BusinessLogic_Library.Utility;
using BusinessLogic_Library.AllBasicsTablesData;
using DorreLix.BasicUtility;
using DorreLix.MyFormsScreen.Reporting.ReportBasicClasses;
using DorreLix.MyFormsScreen.Reporting;
using System.Data;
using System.Windows.Forms;
using System.Collections.Generic;
using System.Reflection;
using DorreLix.MyFormsScreen.Basic_Foundation_Forms;

namespace DorreLix.MyFormsScreen.AddNew_ItemMaster.City
{
    /// <summary>
    /// List of all cities with their district and state.
    /// </summary>
    public partial class CityList_form : TempleteSubform_form
    {
        /// <summary>
        /// One ToolTip instance holds all the button and search-box hints that FormLoadFunction
        /// sets.
        /// </summary>
        private ToolTip TooltipText { get; set; } = new ToolTip();

        public CityList_form()
        {
            InitializeComponent();
        }

        private void CityList_form_Load(object sender, EventArgs e)
        {
            FormLoadFunction();
        }

        private void CityList_form_FormClosing(object sender, FormClosingEventArgs e)
        {
            BusinessLogic_Library.AllBasicsTablesData.UsersCompanyFormsActivity_Service.Insert(this.Name, AllTablesNameEnum.City_Master.GetHashCode(),
                UsersCompanyFormsActivity_EnumValues.Close);
        }

        /// <summary>
        /// Re-applying the colours here means a theme change made after load still reaches the grid
        /// and the border panels.
        /// </summary>
        private void CityList_form_BackColorChanged(object sender, EventArgs e)
        {
            SetBackGroundColors();
        }

        private void BtnNewCreate_Click(object sender, EventArgs e)
        {
            // Only SavePermit is checked. Without it a message box is shown and no form opens.
            if (LogginInformation.City_Permit.SavePermit)
            {
                OpenForms_inTabControl.ShowDialog_WithChanges(new NewCity_form()
                {
                    IsNewRecord = true
                });
                // The reload runs after the dialog closes, whatever its result. It refills the
                // grid from CityList and drops any search filter.
                LoadDatafromDatabase();
            }
            else
            {
                MessageBox.Show("You Don't Have the Permission", "Permission Denied", MessageBoxButtons.OK, MessageBoxIcon.Error);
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
            // Emptying the box, or leaving only spaces, brings back the full cached list without
            // pressing Enter. Non-blank text changes nothing until a search is run.
            if (string.IsNullOrEmpty(TxtSearch.Text.Trim()))
            {
                AssignData_dataGridViewList(LogginInformation.CityList);
            }
        }

        private void TxtSearch_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                SearchData();
            }
        }

        private void DTView_List_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            if (DTView_List.RowCount > 0)
            {
                // The label is updated before the edit check, so a plain cell click also shows the
                // selected city's name.
                LblCityName.Text = DTView_List.CurrentRow.Cells[ClmName.Name].Value.ToString();
                EditDataGridViewList(DTView_List.CurrentRow, DTView_List.CurrentCell);
            }
        }

        /// <summary>
        /// Double-click works on any column, not only Edit, and takes the path that asks for
        /// confirmation before opening.
        /// </summary>
        private void DTView_List_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            if (DTView_List.RowCount > 0)
            {
                EditDataGridViewList2(DTView_List.CurrentRow);
            }
        }

        private void DTView_List_KeyDown(object sender, KeyEventArgs e)
        {
            // Enter or Space on a row sets the label and then takes the same confirmed edit path
            // as a double-click.
            if (e.KeyCode == Keys.Return || e.KeyCode == Keys.Space)
            {
                if (DTView_List.RowCount > 0)
                {
                    LblCityName.Text = DTView_List.CurrentRow.Cells[ClmName.Name].Value.ToString();
                    EditDataGridViewList2(DTView_List.CurrentRow);
                }
            }
        }

        private void DTView_List_KeyUp(object sender, KeyEventArgs e)
        {
            try
            {
                // Handling KeyUp rather than KeyDown means the grid has already moved its current
                // row, so the label shows the row that has just been reached.
                if (e.KeyCode == Keys.Up || e.KeyCode == Keys.Down || e.KeyCode == Keys.Tab || e.KeyCode == Keys.Return)
                {
                    if (DTView_List.RowCount > 0)
                    {
                        LblCityName.Text = DTView_List.CurrentRow.Cells[ClmName.Name].Value.ToString();
                    }
                }
            }
            catch (Exception ex)
            {
                Cursor.Current = Cursors.Default;
                MessageBox.Show(ex.Message);
            }
        }

        private void BtnPrint_Click(object sender, EventArgs e)
        {
            LoadCrystalReport1();
        }

        private void DTView_List_RowsAdded(object sender, DataGridViewRowsAddedEventArgs e)
        {
            // AssignData_dataGridViewList adds rows one at a time, so e.RowIndex is the single new
            // row. Its Sr cell takes the user's configured colours, which differ from the rest of
            // the row.
            DTView_List.Rows[e.RowIndex].Cells[ClmSrNo.Index].Style.BackColor = UsersUISettings_BAL.DtView_ClmSrNo_BackColor;
            DTView_List.Rows[e.RowIndex].Cells[ClmSrNo.Index].Style.ForeColor = UsersUISettings_BAL.DtView_ClmSrNo_ForeColor;
            DTView_List.Rows[e.RowIndex].Cells[ClmSrNo.Index].Style.SelectionBackColor = UsersUISettings_BAL.DtView_ClmSrNo_SelectionBackColor;
            DTView_List.Rows[e.RowIndex].Cells[ClmSrNo.Index].Style.SelectionForeColor = UsersUISettings_BAL.DtView_ClmSrNo_SelectionForeColor;
        }

        private void SearchBoxClear()
        {
            if (!string.IsNullOrEmpty(TxtSearch.Text))
            {
                // Detaching the handler stops the clear from firing TxtSearch_TextChanged, which
                // would fill the grid a second time from CityList before the caller assigns its
                // own list.
                TxtSearch.TextChanged -= TxtSearch_TextChanged;
                TxtSearch.Clear();
                TxtSearch.TextChanged += TxtSearch_TextChanged;
            }
        }

        private void LoadDatafromDatabase()
        {
            try
            {
                // Buttons and the grid stay disabled while the data loads. If an exception is
                // thrown the catch enables them again before the message, but the cursor is not
                // reset.
                Cursor.Current = Cursors.WaitCursor;
                BtnSearch.Enabled = false;
                BtnReload.Enabled = false;
                BtnNewCreate.Enabled = false;
                BtnPrint.Enabled = false;
                DTView_List.Enabled = false;

                // The list is read from the in-memory CityList, so Reload shows that cache again
                // rather than querying the database here. The autocomplete list is rebuilt from
                // the same names so suggestions match the grid.
                List<City_D> list1 = LogginInformation.CityList;
                // The box is cleared before the fill so the search text and the unfiltered grid
                // agree.
                SearchBoxClear();
                AutoCompleteStringCollection autoCompleteList = new AutoCompleteStringCollection();
                foreach (City_D r in list1)
                {
                    autoCompleteList.Add(r.CityName);
                }

                TxtSearch.AutoCompleteCustomSource = autoCompleteList;
                AssignData_dataGridViewList(list1);

                BtnSearch.Enabled = true;
                BtnReload.Enabled = true;
                BtnNewCreate.Enabled = true;
                BtnPrint.Enabled = true;
                DTView_List.Enabled = true;
                Cursor.Current = Cursors.Default;
            }
            catch (Exception exMassage)
            {
                BtnSearch.Enabled = true;
                BtnReload.Enabled = true;
                BtnNewCreate.Enabled = true;
                BtnPrint.Enabled = true;
                DTView_List.Enabled = true;
                UsersUISettings_BAL.ExceptionMessage(exMassage);
            }
        }

        /// <summary>
        /// Rebuilds the grid from list in list order. Old rows are removed, Sr is numbered from 1,
        /// and the ID is stored in the hidden key column that the edit handlers read. For three
        /// cities the Sr cells read 1, 2 and 3, and the footer reads "Total Cities :-  3". An empty
        /// list leaves the grid empty, blanks the label and shows 0. A null list throws in the
        /// foreach, and the catch shows the message.
        /// </summary>
        private void AssignData_dataGridViewList(List<City_D> list)
        {
            try
            {
                if (DTView_List.RowCount > 0)
                {
                    DTView_List.Rows.Clear();
                }

                int SrCount = 1;

                foreach (City_D row in list)
                {
                    DTView_List.Rows.Add();
                    // AllowUserToAddRows is false, so there is no trailing new-row placeholder,
                    // and RowCount - 1 is the row that was just added.
                    int nextRow = DTView_List.RowCount - 1;
                    DTView_List.Rows[nextRow].Cells[ClmSrNo.Name].Value = SrCount.ToString();
                    DTView_List.Rows[nextRow].Cells[ClmPrimaryKey.Name].Value = row.ID;
                    DTView_List.Rows[nextRow].Cells[ClmName.Name].Value = row.CityName;
                    DTView_List.Rows[nextRow].Cells[ClmDistrict.Name].Value = row.DistrictName;
                    DTView_List.Rows[nextRow].Cells[ClmState.Name].Value = row.StateName;
                    SrCount++;
                }

                if (DTView_List.RowCount > 0)
                {
                    string str = DTView_List.Rows[0].Cells[ClmName.Name].Value.ToString();
                    // If the first row's name is empty, the label keeps its previous text instead
                    // of being cleared.
                    if (!string.IsNullOrEmpty(str))
                    {
                        LblCityName.Text = str;
                    }
                }
                else
                {
                    LblCityName.Text = "";
                }

                LblTotalGridViewRows.Text = "Total Cities :-  " + DTView_List.RowCount.ToString();
            }
            catch (Exception exMassage)
            {
                Cursor.Current = Cursors.Default;
                MessageBox.Show(exMassage.Message);
            }
        }

        /// <summary>
        /// The shared styling call runs first, and the column settings below are applied after it.
        /// Name fills whatever width the fixed columns leave. The key column is hidden but is still
        /// read when a row is edited.
        /// </summary>
        private void ShowAndHideDataGridViewList()
        {
            UtilityMethods_BAL.SetEqual_UIfor_DataGridViewMain(DTView_List, this.Font, this.BackColor);
            DTView_List.Columns[ClmSrNo.Name].Width = 40;
            DTView_List.Columns[ClmBtnEdit.Name].Width = 100;
            DTView_List.Columns[ClmName.Name].AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            DTView_List.Columns[ClmName.Name].HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleLeft;
            DTView_List.Columns[ClmName.Name].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
            DTView_List.Columns[ClmDistrict.Name].Width = 250;
            DTView_List.Columns[ClmState.Name].Width = 250;
            DTView_List.Columns[ClmPrimaryKey.Name].Visible = false;
        }

        private void OpenCityform(City_D data)
        {
            try
            {
                // Null data, or an ID of zero or less, does nothing. Otherwise the update dialog
                // is shown and the grid reloads once it returns.
                if (data != null && data.ID > 0)
                {
                    OpenForms_inTabControl.ShowDialog_WithChanges(new NewCity_form()
                    {
                        IsUpdateRecord = true,
                        UpdateMainRecord = data
                    });
                    LoadDatafromDatabase();
                }
            }
            catch (Exception exMassage)
            {
                UsersUISettings_BAL.ExceptionMessage(exMassage);
            }
        }

        /// <summary>
        /// Single-click edit acts only when the current cell is in the Edit button column and its
        /// value converts to the same string as ButtonName.Edit. It then runs the same checks as
        /// EditDataGridViewList2 but opens the form without a confirmation.
        /// </summary>
        private void EditDataGridViewList(DataGridViewRow row, DataGridViewCell currentCell)
        {
            try
            {
                if (currentCell.ColumnIndex != ClmBtnEdit.Index)
                {
                    return;
                }

                if (UtilityMethods_BAL.Convert_ToString(currentCell.Value) != ButtonName.Edit.ToString())
                {
                    return;
                }

                // Either update or delete rights is enough to pass this check. Both must be
                // missing for the denial message to show.
                if (!LogginInformation.City_Permit.UpdatePermit && !LogginInformation.City_Permit.DeletePermit)
                {
                    UsersUISettings_BAL.MessageUpdate_PermissionDenied("");
                    return;
                }

                // A key that does not convert to a positive number ends the edit with no message.
                int PKEY = UtilityMethods_BAL.Convert_ToInt32(row.Cells[ClmPrimaryKey.Name].Value);

                if (PKEY <= 0)
                {
                    return;
                }

                // Keys from 1 up to City_EndValue are system default cities. They are refused
                // here even for users with update rights, and the dialog never opens for them.
                if (PKEY <= TabelsDefaultValues.City_EndValue)
                {
                    UsersUISettings_BAL.MessageSystemDefault_PermissionDenied("");
                    return;
                }

                // The record is taken from the cached LogginInformation.CityList, not from the
                // grid row. A key missing from the cache, which can happen after a search returns
                // rows the cache lacks, ends the edit with no message.
                City_D newData = LogginInformation.CityList.Find(x => x.ID == PKEY);

                if (newData == null || newData.ID <= 0)
                {
                    return;
                }

                // City_Service can still refuse this particular record after the general
                // permission checks have passed.
                if (!City_Service.ISUpdatePermition(newData))
                {
                    UsersUISettings_BAL.MessageUpdate_PermissionDeniedOLD("");
                    return;
                }

                OpenCityform(newData);
            }
            catch (Exception exMassage)
            {
                UsersUISettings_BAL.ExceptionMessage(exMassage);
            }
        }

        private void EditDataGridViewList2(DataGridViewRow row)
        {
            try
            {
                // The steps match EditDataGridViewList, minus its Edit-column test, so a
                // double-click or key press on any cell reaches the same checks.
                if (!LogginInformation.City_Permit.UpdatePermit && !LogginInformation.City_Permit.DeletePermit)
                {
                    UsersUISettings_BAL.MessageUpdate_PermissionDenied("");
                    return;
                }

                int PKEY = UtilityMethods_BAL.Convert_ToInt32(row.Cells[ClmPrimaryKey.Name].Value);

                if (PKEY <= 0)
                {
                    return;
                }

                if (PKEY <= TabelsDefaultValues.City_EndValue)
                {
                    UsersUISettings_BAL.MessageSystemDefault_PermissionDenied("");
                    return;
                }

                City_D newData = LogginInformation.CityList.Find(x => x.ID == PKEY);

                if (newData == null || newData.ID <= 0)
                {
                    return;
                }

                if (!City_Service.ISUpdatePermition(newData))
                {
                    UsersUISettings_BAL.MessageUpdate_PermissionDeniedOLD("");
                    return;
                }

                // The confirmation answers Yes or No (Esc is No); No cancels, Yes opens the form.
                if (UsersUISettings_BAL.Message_EditConfirmation("", MessageBoxIcon.Question, MessageBoxDefaultButton.Button1, true) == DialogResult.No)
                {
                    return;
                }

                OpenCityform(newData);
            }
            catch (Exception exMassage)
            {
                UsersUISettings_BAL.ExceptionMessage(exMassage);
            }
        }

        private void SetBackGroundColors()
        {
            // Only two grid colours follow the form's BackColor, each behind its own user setting.
            // The four border panels always take the tab host's theme colour.
            if (UsersUISettings_BAL.IsUseBackColorDtView_AlternatRowBackColor)
            {
                DTView_List.AlternatingRowsDefaultCellStyle.BackColor = this.BackColor;
            }

            if (UsersUISettings_BAL.IsSetDtViewBackgroundColorlikeThemeColor)
            {
                DTView_List.BackgroundColor = this.BackColor;
            }

            PanelThemeLeft.BackColor = OpenForms_inTabControl.PanelThemeBackColor;
            PanelThemeRight.BackColor = OpenForms_inTabControl.PanelThemeBackColor;
            PanelThemeTop.BackColor = OpenForms_inTabControl.PanelThemeBackColor;
            PanelThemeBottam.BackColor = OpenForms_inTabControl.PanelThemeBackColor;
        }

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
                // The open and close events both log the form name with the City_Master enum
                // value. Together they bracket one visit to this screen.
                BusinessLogic_Library.AllBasicsTablesData.UsersCompanyFormsActivity_Service.Insert(this.Name, AllTablesNameEnum.City_Master.GetHashCode(),
                  UsersCompanyFormsActivity_EnumValues.Open);


                ShowAndHideDataGridViewList();

                LblSpace2.BorderStyle = BorderStyle.None;
                LblSpace3.BorderStyle = BorderStyle.None;
                LblSpace2.Text = "  ";
                LblSpace3.Text = "  ";

                LblCityName.Text = "";
                LblCityName.BorderStyle = BorderStyle.None;

                // With the caption set in the designer, the label reads "List of All Cities...".
                LblText.Text = this.Text + "...";
                DTView_List.BorderStyle = BorderStyle.FixedSingle;
                // BringToFront makes the grid the last docked control in its panel. Together with
                // Fill, this lets it take the space left after the top and bottom docked panels
                // and labels.
                DTView_List.Dock = DockStyle.Fill;
                DTView_List.BringToFront();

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
                        // Centres the search box within the parent's width using integer division.
                        // For example, a parent 1010 wide and the 584-wide box give X = (1010 -
                        // 584) / 2 = 213. The Y position is unchanged.
                        PanelTxtSearch.Location = new System.Drawing.Point((this.Parent.Size.Width - PanelTxtSearch.Size.Width) / 2, PanelTxtSearch.Location.Y);
                    }
                }

                // The grid is filled only after the column setup above has run.
                LoadDatafromDatabase();
                Cursor.Current = Cursors.Default;
            }
            catch (Exception exMassage)
            {
                Cursor.Current = Cursors.Default;
                MessageBox.Show(exMassage.Message);
            }
        }

        private void SearchData()
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;

                // BtnPrint and the grid are not disabled here, unlike in LoadDatafromDatabase. On
                // an exception the catch enables the three buttons again.
                BtnSearch.Enabled = false;
                BtnReload.Enabled = false;
                BtnNewCreate.Enabled = false;

                string str = TxtSearch.Text.Trim();

                // A blank or whitespace-only query shows the full cached list instead of asking
                // City_Service. A non-blank one shows whatever City_Service.SearchData returns.
                if (!string.IsNullOrEmpty(str))
                {
                    // The results are shown as returned. The edit handlers still look records up
                    // in CityList rather than in this list.
                    List<City_D> newList = City_Service.SearchData(str);
                    AssignData_dataGridViewList(newList);
                }
                else
                {
                    AssignData_dataGridViewList(LogginInformation.CityList);
                }

                BtnSearch.Enabled = true;
                BtnReload.Enabled = true;
                BtnNewCreate.Enabled = true;
                Cursor.Current = Cursors.Default;
            }
            catch (Exception Ex)
            {
                BtnSearch.Enabled = true;
                BtnReload.Enabled = true;
                BtnNewCreate.Enabled = true;
                Cursor.Current = Cursors.Default;
                MessageBox.Show(Ex.Message);
            }
        }

        private void LoadCrystalReport1()
        {
            try
            {
                // When reporting is not installed, the method returns with no message. Without
                // PrintPermit, a denial box is shown instead.
                if (UI_UtilityMethods_Erp.IsReporting_Installed())
                {
                    if (LogginInformation.City_Permit.PrintPermit)
                    {
                        Cursor.Current = Cursors.WaitCursor;

                        DataTable DbDataTable1 = new DataTable();
                        // The table's columns come from City_report_D's properties in reflection
                        // order. Each row supplies Sr, name, district and state, so the report
                        // fields depend on that type's properties staying in that order.
                        PropertyInfo[] properties1 = new City_report_D().GetType().GetProperties();

                        foreach (PropertyInfo p in properties1)
                        {
                            DbDataTable1.Columns.Add(p.Name);
                        }

                        int Sr = 1;

                        // The report prints what the grid shows now, including a search filter,
                        // and renumbers from 1. A null cell prints as an empty string.
                        foreach (DataGridViewRow DataGridViewRows1 in DTView_List.Rows)
                        {
                            // The values fill the table's columns by position: Sr goes into the
                            // first property's column, the name into the second, and so on. If
                            // City_report_D had fewer than four properties, Rows.Add would throw
                            // and the catch would show the message.
                            DbDataTable1.Rows.Add(Sr.ToString(), Convert.ToString(DataGridViewRows1.Cells[ClmName.Name].Value),
                                Convert.ToString(DataGridViewRows1.Cells[ClmDistrict.Name].Value), Convert.ToString(DataGridViewRows1.Cells[ClmState.Name].Value));
                            Sr++;
                        }

                        City_CrystalReport1 obj = new City_CrystalReport1();
                        // The section and object names must match the City_CrystalReport1 design,
                        // or setting the text throws. That exception then shows as a message box
                        // from the catch.
                        obj.ReportDefinition.Sections["Section1"].ReportObjects["TxtCompanayName_Crystel"].Text = LogginInformation.CompanayInfo.CompanayPrintName;
                        obj.ReportDefinition.Sections["Section5"].ReportObjects["TxtValnevexDeveloperName_Crystel"].Text = LogginInformation.Valnevex_Name_forReporting;

                        // The data source is attached after the text objects are set.
                        // ShowDialog_Report then shows the preview using this form's back and fore
                        // colours.
                        obj.SetDataSource(DbDataTable1);
                        OpenForms_inTabControl.ShowDialog_Report(new ReportPrintPreview_form()
                        {
                            crystalReportViewer1 =
                            {
                                ReportSource = obj
                            }
                        }, this.BackColor, this.ForeColor);
                    }
                    else
                    {
                        MessageBox.Show("You Don't Have the Permission", "Permission Denied", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                }
            }
            catch (Exception ex)
            {
                Cursor.Current = Cursors.Default;
                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// Ctrl+N, Ctrl+R and Ctrl+P click their buttons only while those buttons are visible and
        /// enabled, so they are blocked while a load or search has them disabled. When blocked, the
        /// key falls through to the base handler.
        /// </summary>
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            if (keyData == (Keys.N | Keys.Control))
            {
                if (BtnNewCreate.Visible && BtnNewCreate.Enabled)
                {
                    BtnNewCreate.PerformClick();
                    return true;
                }
            }
            else if (keyData == (Keys.R | Keys.Control))
            {
                if (BtnReload.Visible && BtnReload.Enabled)
                {
                    BtnReload.PerformClick();
                    return true;
                }
            }
            else if (keyData == (Keys.P | Keys.Control))
            {
                if (BtnPrint.Visible && BtnPrint.Enabled)
                {
                    BtnPrint.PerformClick();
                    return true;
                }
            }
            else if (keyData == (Keys.F | Keys.Control))
            {
                // Clearing a non-empty box fires TxtSearch_TextChanged, which refills the grid
                // with the full cached list before focus moves to the box.
                TxtSearch.Clear();
                TxtSearch.Select();
                TxtSearch.Focus();
                return true;
            }

            return base.ProcessCmdKey(ref msg, keyData);
        }
    }
}
