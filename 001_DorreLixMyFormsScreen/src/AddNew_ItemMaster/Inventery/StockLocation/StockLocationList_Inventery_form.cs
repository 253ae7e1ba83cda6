/*
 * Shows every stock godown in a read-only grid and lets the user search, reload, create, edit and
 * print them. On load, FormLoadFunction sets tooltips, theme panels and layout, logs an entry
 * activity, then calls LoadDatafromDatabase, which reads LogginInformation.StockGodownList and
 * fills the grid through AssignData_dataGridViewList. Searches, a cleared search box and reloads
 * all redraw the grid through that same method. A click on the Edit button cell, a double-click,
 * or Enter/Space in the grid leads to a permission check, a lookup by the hidden key, and
 * NewStockLocation_Inventery_form, followed by a reload. Printing builds a DataTable for a Crystal
 * report, and ProcessCmdKey maps Ctrl+N/R/P/F onto the buttons and the search box.
 */
using BusinessLogic_Library.AllBasicsTablesData;
using BusinessLogic_Library.Utility;
using CrystalDecisions.CrystalReports.Engine;
using DorreLix.BasicUtility;
using DorreLix.MyFormsScreen.Basic_Foundation_Forms;
using DorreLix.MyFormsScreen.Reporting.ReportBasicClasses;
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace DorreLix.MyFormsScreen.AddNew_ItemMaster.Inventery.StockLocation
{
    public partial class StockLocationList_Inventery_form : TempleteSubform_form
    {
        #region --- Global_Declaration ---
        /// <summary>
        /// One ToolTip instance serves every control on the form; FormLoadFunction attaches the
        /// texts.
        /// </summary>
        private ToolTip Tooltip_Text { get; set; } = new ToolTip();
        #endregion


        #region --- Init_LoadEvents ---
        public StockLocationList_Inventery_form() { InitializeComponent(); }
        private void StockLocationList_Inventery_form_Load(object sender, EventArgs e) { FormLoadFunction(); }
        /// <summary>
        /// Logs a ClosingForm activity under the form's Name and the StockGodown table id, pairing
        /// with the EntryForm record written in FormLoadFunction.
        /// </summary>
        private void StockLocationList_Inventery_form_FormClosing(object sender, FormClosingEventArgs e) { UsersCompanyFormsActivity_Service.Insert(this.Name, (int)AllTablesNameEnum.StockGodown, UsersCompanyFormsActivity_EnumValues.ClosingForm); }
        /// <summary>
        /// Grid colours copy this.BackColor only at the moment they are assigned, so they are
        /// reapplied whenever the form's back colour changes.
        /// </summary>
        private void StockLocationList_Inventery_form_BackColorChanged(object sender, EventArgs e) { SetBackGroundColors(); }
        #endregion


        #region --- BackColorChanged_Events ---
        #endregion


        #region --- Buttons_Events ---
        /// <summary>
        /// SavePermit gates creation. After ShowDialog_WithChanges returns, the grid is reloaded
        /// whether or not anything was saved.
        /// </summary>
        private void BtnNewCreate_Click(object sender, EventArgs e)
        {
            if (LogginInformation.StockGodown_Permit.SavePermit)
            {
                NewStockLocation_Inventery_form newform = new NewStockLocation_Inventery_form();
                newform.IsNewRecord = true;
                OpenForms_inTabControl.ShowDialog_WithChanges(newform);
                LoadDatafromDatabase();
            }
            else{ MessageBox.Show("You Don't Have the Permission", "Permission Denied", MessageBoxButtons.OK, MessageBoxIcon.Hand); }
        }
        private void BtnReload_Click(object sender, EventArgs e){ LoadDatafromDatabase(); }
        private void BtnSearch_Click(object sender, EventArgs e){ SearchData(); }
        /// <summary>
        /// LoadCrystalReport1 does its own reporting-installed and PrintPermit checks.
        /// </summary>
        private void BtnPrint_Click(object sender, EventArgs e){ LoadCrystalReport1(); }
        #endregion


        #region --- TxtBox_Events ---
        /// <summary>
        /// Only an empty (after trimming) box reacts here, restoring the full list; non-empty text
        /// waits for Enter or the search button. SearchBoxClear detaches this handler while it
        /// clears the box.
        /// </summary>
        private void TxtSearch_TextChanged(object sender, EventArgs e)
        {
            string txt = TxtSearch.Text.Trim();
            if (string.IsNullOrEmpty(txt))
            {
                AssignData_dataGridViewList(LogginInformation.StockGodownList);
            }
        }
        /// <summary>
        /// Enter in the search box runs the same search as the button.
        /// </summary>
        private void TxtSearch_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                SearchData();
            }
        }
        #endregion


        #region --- DataGridViews_Events ---
        /// <summary>
        /// AssignData_dataGridViewList adds rows one at a time, so this fires once per row and
        /// colours just that row's Sr cell from the user UI settings.
        /// </summary>
        private void DTView_List_RowsAdded(object sender, DataGridViewRowsAddedEventArgs e)
        {
            DTView_List.Rows[e.RowIndex].Cells[ClmSrNo.Index].Style.BackColor = UsersUISettings_BAL.DtView_ClmSrNo_BackColor;
            DTView_List.Rows[e.RowIndex].Cells[ClmSrNo.Index].Style.ForeColor = UsersUISettings_BAL.DtView_ClmSrNo_ForeColor;
            DTView_List.Rows[e.RowIndex].Cells[ClmSrNo.Index].Style.SelectionBackColor = UsersUISettings_BAL.DtView_ClmSrNo_SelectionBackColor;
            DTView_List.Rows[e.RowIndex].Cells[ClmSrNo.Index].Style.SelectionForeColor = UsersUISettings_BAL.DtView_ClmSrNo_SelectionForeColor;
        }
        /// <summary>
        /// Acts on CurrentRow and CurrentCell rather than e.RowIndex. EditDataGridViewList returns
        /// early unless the current cell is in the Edit button column, so most clicks only update
        /// the name label.
        /// </summary>
        private void DTView_List_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            if (DTView_List.RowCount > 0)
            {
                LblStockLocationName.Text = DTView_List.CurrentRow.Cells[ClmName.Name].Value.ToString();
                EditDataGridViewList(DTView_List.CurrentRow, DTView_List.CurrentCell);
            }
        }
        /// <summary>
        /// A double-click on any cell takes the confirmation path in EditDataGridViewList2.
        /// </summary>
        private void DTView_List_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            if (DTView_List.RowCount > 0)
            {
                EditDataGridViewList2(DTView_List.CurrentRow);
            }
        }
        /// <summary>
        /// Enter or Space on a row opens the same confirmation path as a double-click.
        /// </summary>
        private void DTView_List_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return || e.KeyCode == Keys.Space)
            {
                if (DTView_List.RowCount > 0)
                {
                    LblStockLocationName.Text = DTView_List.CurrentRow.Cells[ClmName.Name].Value.ToString();
                    EditDataGridViewList2(DTView_List.CurrentRow);
                }
            }
        }
        /// <summary>
        /// Runs on key release, after the grid has moved its current row, so the label shows the
        /// row just reached. If a Name cell's Value is null, ToString throws and the catch reports
        /// it.
        /// </summary>
        private void DTView_List_KeyUp(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.KeyCode == Keys.Up || e.KeyCode == Keys.Down || e.KeyCode == Keys.Tab || e.KeyCode == Keys.Return)
                {
                    if (DTView_List.RowCount > 0)
                    {
                        LblStockLocationName.Text = DTView_List.CurrentRow.Cells[ClmName.Name].Value.ToString();
                    }
                }
            }
            catch (Exception ex)
            {
                UsersUISettings_BAL.ExceptionMessage(ex);
            }
        }
        #endregion


        #region --- Methods  ---
        /// <summary>
        /// Detaching TxtSearch_TextChanged keeps Clear from redrawing the grid with the full list
        /// just before the caller does the same.
        /// </summary>
        private void SearchBoxClear()
        {
            if (!string.IsNullOrEmpty(TxtSearch.Text))
            {
                TxtSearch.TextChanged -= new System.EventHandler(this.TxtSearch_TextChanged);
                TxtSearch.Clear();
                TxtSearch.TextChanged += new System.EventHandler(this.TxtSearch_TextChanged);
            }
        }
        /// <summary>
        /// Disables the buttons and grid while refilling so shortcuts and clicks cannot re-enter.
        /// Both the success and catch paths re-enable them.
        /// </summary>
        private void LoadDatafromDatabase()
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                BtnSearch.Enabled = false;
                BtnReload.Enabled = false;
                BtnNewCreate.Enabled = false;
                BtnPrint.Enabled = false;
                DTView_List.Enabled = false;

                SearchBoxClear();

                // The list comes from LogginInformation.StockGodownList; this method makes no
                // other data call.
                List<StockGodown_D> listAll = LogginInformation.StockGodownList;

                // The autocomplete source is rebuilt on every load, so names added or renamed
                // through the editor appear in suggestions.
                AutoCompleteStringCollection autoCompleteSource = new AutoCompleteStringCollection();
                foreach (StockGodown_D item in listAll)
                {
                    autoCompleteSource.Add(item.StockGodownName);
                }

                TxtSearch.AutoCompleteCustomSource = autoCompleteSource;
                AssignData_dataGridViewList(listAll);

                BtnSearch.Enabled = true;
                BtnReload.Enabled = true;
                BtnNewCreate.Enabled = true;
                BtnPrint.Enabled = true;
                DTView_List.Enabled = true;
                Cursor.Current = Cursors.Default;
            }
            catch (Exception ex)
            {
                BtnSearch.Enabled = true;
                BtnReload.Enabled = true;
                BtnNewCreate.Enabled = true;
                BtnPrint.Enabled = true;
                DTView_List.Enabled = true;
                UsersUISettings_BAL.ExceptionMessage(ex);
            }

        }
        /// <summary>
        /// Clears the grid and writes one row per item with a 1-based serial and the record ID in
        /// the hidden key column, which the edit paths later read. For a list of three godowns, Sr
        /// shows 1, 2, 3 and the total label reads "Total Stock Godowns :-  3". An empty list
        /// clears the name label and shows a total of 0.
        /// </summary>
        private void AssignData_dataGridViewList(List<StockGodown_D> list)
        {
            try
            {
                if (DTView_List.RowCount > 0) { DTView_List.Rows.Clear(); }

                int srno = 1;
                foreach (StockGodown_D item in list)
                {
                    DTView_List.Rows.Add();
                    // AllowUserToAddRows is false, so no placeholder row trails the grid and
                    // RowCount - 1 is the row Rows.Add just created.
                    int rowno = DTView_List.RowCount - 1;
                    DTView_List.Rows[rowno].Cells[ClmSrNo.Name].Value = srno.ToString();
                    DTView_List.Rows[rowno].Cells[ClmPrimaryKey.Name].Value = item.ID;

                    DTView_List.Rows[rowno].Cells[ClmName.Name].Value = item.StockGodownName;
                    DTView_List.Rows[rowno].Cells[ClmPrintName.Name].Value = item.StockGodownPrintName;
                    DTView_List.Rows[rowno].Cells[ClmUnderGroup.Name].Value = item.ParentGodownName;
                    srno++;
                }

                if (DTView_List.RowCount > 0)
                {
                    // The name label starts on the first row's name; an empty name leaves the
                    // label as it was.
                    string name = DTView_List.Rows[0].Cells[ClmName.Name].Value.ToString();
                    if (!string.IsNullOrEmpty(name))
                    {
                        LblStockLocationName.Text = name;
                    }
                }
                else { LblStockLocationName.Text = ""; }
                LblTotalGridViewRows.Text = "Total Stock Godowns :-  " + DTView_List.RowCount.ToString();
            }
            catch (Exception ex)
            {
                UsersUISettings_BAL.ExceptionMessage(ex);
            }
        }

        /// <summary>
        /// Ignores null data or an ID of 0 or less. Otherwise it opens the editor in update mode
        /// with the record, then reloads the grid after the call returns.
        /// </summary>
        private void OpenformEdit(StockGodown_D data)
        {
            try
            {
                if ((data != null) && (data.ID > 0))
                {
                    NewStockLocation_Inventery_form newform = new NewStockLocation_Inventery_form();
                    newform.IsUpdateRecord = true;
                    newform.UpdateMainRecord = data;
                    OpenForms_inTabControl.ShowDialog_WithChanges(newform);
                    LoadDatafromDatabase();
                }
            }
            catch (Exception ex)
            {
                UsersUISettings_BAL.ExceptionMessage(ex);
            }
        }
        /// <summary>
        /// Each guard below returns silently except the two permission checks, which show a
        /// message. The checks run in order: Edit column, button text, UpdatePermit, key greater
        /// than 0, record found in the cached list, then StockGodown_Service.ISUpdatePermition.
        /// </summary>
        private void EditDataGridViewList(DataGridViewRow row, DataGridViewCell currentCell)
        {
            try
            {
                // Check if the click was on the button column 
                if (currentCell.ColumnIndex != ClmBtnEdit.Index) { return; }
                string buttonValue = UtilityMethods_BAL.Convert_ToString(currentCell.Value);
                // The column's UseColumnTextForButtonValue gives every button cell the text
                // "Edit", which equals the enum member name returned by
                // ButtonName.Edit.ToString().
                if (buttonValue != ButtonName.Edit.ToString()) { return; }

                if (!LogginInformation.StockGodown_Permit.UpdatePermit){UsersUISettings_BAL.MessageUpdate_PermissionDenied(""); return; }
                
                int pkey = UtilityMethods_BAL.Convert_ToInt32(row.Cells[ClmPrimaryKey.Name].Value);
                if (pkey <= 0) { return; }
                
                // Find returns the first entry with that ID, or null, so a key missing from the
                // cached list ends the edit quietly.
                StockGodown_D data = LogginInformation.StockGodownList.Find(x => x.ID == pkey);
                if (data == null || data.ID <= 0) { return; }

                if (!StockGodown_Service.ISUpdatePermition(data))
                    { UsersUISettings_BAL.MessageUpdate_PermissionDeniedOLD(""); return; }

                OpenformEdit(data);
            }
            catch (Exception ex)
            {
                UsersUISettings_BAL.ExceptionMessage(ex);
            }
        }
        /// <summary>
        /// Repeats the checks of EditDataGridViewList without the column test, then asks for
        /// confirmation before opening the editor.
        /// </summary>
        private void EditDataGridViewList2(DataGridViewRow row)
        {
            try
            {
                if (!LogginInformation.StockGodown_Permit.UpdatePermit) { UsersUISettings_BAL.MessageUpdate_PermissionDenied(""); return; }


                int pkey = UtilityMethods_BAL.Convert_ToInt32(row.Cells[ClmPrimaryKey.Name].Value);
                if (pkey <= 0) { return; }

                StockGodown_D data = LogginInformation.StockGodownList.Find(x => x.ID == pkey);
                if (data == null || data.ID <= 0) { return; }

                if (!StockGodown_Service.ISUpdatePermition(data))
                    { UsersUISettings_BAL.MessageUpdate_PermissionDeniedOLD(""); return; }

                DialogResult dd = UsersUISettings_BAL.Message_EditConfirmation("", MessageBoxIcon.Question, MessageBoxDefaultButton.Button1, true);
                // The confirmation answers Yes or No (Esc is No); No cancels, Yes goes on to the
                // editor.
                if (dd == DialogResult.No) { return; }

                OpenformEdit(data);
            }
            catch (Exception ex)
            {
                UsersUISettings_BAL.ExceptionMessage(ex);
            }
        }
        /// <summary>
        /// The shared utility runs first so the column-specific widths, alignments and header texts
        /// below are applied after it. The loop left-aligns every column before Sr and Edit are
        /// centred, so that order matters. Name fills whatever width the fixed columns leave.
        /// </summary>
        private void ShowAndHideDataGridViewList()
        {
            //DataGridViews_DetailDataList
            UtilityMethods_BAL.SetEqual_UIfor_DataGridViewMain(DTView_List, this.Font, this.BackColor);

            foreach (DataGridViewColumn item in DTView_List.Columns)
            {
                item.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleLeft;
                item.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
            }

            DTView_List.Columns[ClmSrNo.Name].Width = 40;
            DTView_List.Columns[ClmBtnEdit.Name].Width = 100;
            DTView_List.Columns[ClmPrintName.Name].Width = 250;
            DTView_List.Columns[ClmUnderGroup.Name].Width = 250;
            DTView_List.Columns[ClmName.Name].AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;

            DTView_List.Columns[ClmSrNo.Name].HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
            DTView_List.Columns[ClmSrNo.Name].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            DTView_List.Columns[ClmBtnEdit.Name].HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
            DTView_List.Columns[ClmBtnEdit.Name].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;

            DTView_List.Columns[ClmName.Name].HeaderText = "Godown Name";
            DTView_List.Columns[ClmUnderGroup.Name].HeaderText = "Under Godown";

            // The key column stays in the grid hidden because both edit paths read the record ID
            // from it.
            DTView_List.Columns[ClmPrimaryKey.Name].Visible = false;
        }

        /// <summary>
        /// The two settings flags decide whether the form's back colour is copied to alternating
        /// rows and the grid background. The four theme panels always take PanelThemeBackColor.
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

            // for Left, Right, Top, Bottom Panel 
            PanelThemeLeft.BackColor = OpenForms_inTabControl.PanelThemeBackColor;
            PanelThemeRight.BackColor = OpenForms_inTabControl.PanelThemeBackColor;
            PanelThemeTop.BackColor = OpenForms_inTabControl.PanelThemeBackColor;
            PanelThemeBottam.BackColor = OpenForms_inTabControl.PanelThemeBackColor;
        }
        /// <summary>
        /// Setup order matters: layout and column setup run before LoadDatafromDatabase fills the
        /// grid and sets the name label.
        /// </summary>
        private void FormLoadFunction()
        {
            try
            {
                ///=================== For Tooltip 
                Tooltip_Text.SetToolTip(BtnPrint, "Print Preview (Ctrl + P)");
                Tooltip_Text.SetToolTip(BtnNewCreate, "Create New Record (Ctrl + N)");
                Tooltip_Text.SetToolTip(BtnReload, "Reload Data (Ctrl + R)");
                Tooltip_Text.SetToolTip(BtnSearch, "Search all matching Records");
                Tooltip_Text.SetToolTip(TxtSearch, "Search Records Here Write and Press Enter" + "   " + "(for focus..  Ctrl + F)");
                Cursor.Current = Cursors.WaitCursor;
                OpenForms_inTabControl.SetThemeColors(PanelThemeLeft, PanelThemeRight, PanelThemeTop, PanelThemeBottam);
                UsersCompanyFormsActivity_Service.Insert(this.Name, (int)AllTablesNameEnum.StockGodown, UsersCompanyFormsActivity_EnumValues.EntryForm);
                ShowAndHideDataGridViewList();
                LblSpace2.BorderStyle = BorderStyle.None;
                LblSpace3.BorderStyle = BorderStyle.None;
                LblSpace2.Text = "  ";
                LblSpace3.Text = "  ";

                LblStockLocationName.Text = "";
                LblStockLocationName.BorderStyle = BorderStyle.None;
                LblText.Text = this.Text + "...";
                DTView_List.BorderStyle = BorderStyle.FixedSingle;
                // Docking is laid out in reverse z-order, so a Fill control brought to the front
                // receives the space left after its docked siblings. The grid and the centre panel
                // are switched from Bottom to Fill this way.
                DTView_List.Dock = DockStyle.Fill;
                DTView_List.BringToFront();
                PanelCenterMain.Dock = DockStyle.Fill;
                PanelCenterMain.BringToFront();
                PanelCenterMain.BorderStyle = BorderStyle.Fixed3D;
                PanelSearchBoxOuter.BorderStyle = BorderStyle.None;
                TxtSearch.AutoCompleteMode = AutoCompleteMode.Suggest;
                TxtSearch.AutoCompleteSource = AutoCompleteSource.CustomSource;

                // The search panel is centred on the parent's width; with no parent, or a width of
                // 0, it keeps its designer position. For example, a parent 1000 wide and the
                // 584-wide panel give an x of (1000 - 584) / 2 = 208.
                if (this.Parent != null)
                {
                    if (this.Parent.Size.Width > 0)
                    {
                        PanelTxtSearch.Location = new Point((this.Parent.Size.Width - PanelTxtSearch.Size.Width) / 2, PanelTxtSearch.Location.Y);
                    }
                }
                LoadDatafromDatabase();
                Cursor.Current = Cursors.Default;
            }
            catch (Exception ex)
            {
                UsersUISettings_BAL.ExceptionMessage(ex);
            }
        }
        /// <summary>
        /// Non-empty trimmed text goes to StockGodown_Service.SearchData together with the cached
        /// list, and the grid shows whatever list it returns. Empty text shows the full list.
        /// </summary>
        private void SearchData()
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                BtnSearch.Enabled = false;
                BtnReload.Enabled = false;
                BtnNewCreate.Enabled = false;

                string txt = TxtSearch.Text.Trim();

                if (!string.IsNullOrEmpty(txt))
                {
                    List<StockGodown_D> listfilter = StockGodown_Service.SearchData(txt, LogginInformation.StockGodownList);
                    AssignData_dataGridViewList(listfilter);
                }
                else { AssignData_dataGridViewList(LogginInformation.StockGodownList); }

                BtnSearch.Enabled = true;
                BtnReload.Enabled = true;
                BtnNewCreate.Enabled = true;
                Cursor.Current = Cursors.Default;
            }
            catch (Exception ex)
            {
                BtnSearch.Enabled = true;
                BtnReload.Enabled = true;
                BtnNewCreate.Enabled = true;
                UsersUISettings_BAL.ExceptionMessage(ex);
            }
        }
        /// <summary>
        /// Does nothing when reporting is not installed, shows a message without PrintPermit, and
        /// otherwise builds and previews the report. The finally block resets the cursor on every
        /// path.
        /// </summary>
        private void LoadCrystalReport1()
        {
            try
            {
                if (UI_UtilityMethods_Erp.IsReporting_Installed())
                {
                    if (LogginInformation.StockGodown_Permit.PrintPermit)
                    {
                        Cursor.Current = Cursors.WaitCursor;

                        DataTable dt = new DataTable();
                        StockLocation_report_D data = new StockLocation_report_D();
                        // Table columns are named after the properties of StockLocation_report_D,
                        // so the report's field names follow that type.
                        foreach (var item in data.GetType().GetProperties())
                        {
                            dt.Columns.Add(item.Name);
                        }

                        int katano = 1;
                        // The report rows come from StockGodown_Service.PrintData, not the cached
                        // list shown in the grid.
                        List<StockGodown_D> listAll = StockGodown_Service.PrintData();

                        foreach (StockGodown_D item in listAll)
                        {
                            // Values are added by position: the katano serial, the print name and
                            // the parent name fill the first three columns in property order.
                            dt.Rows.Add(katano.ToString(),
                                item.StockGodownPrintName,
                                    item.ParentGodownName);

                            katano++;
                        }


                        StockLocation_CrystalReport1 myrpt = new StockLocation_CrystalReport1();
                        // Section and object names must match the report layout, or the cast and
                        // lookup throw and the catch reports it.
                        ReportDocument reportDocument = myrpt;
                        ((TextObject)reportDocument.ReportDefinition.Sections["Section1"].ReportObjects["TxtCompanayName_Crystel"]).Text = LogginInformation.CompanayInfo.CompanayPrintName;
                        ((TextObject)reportDocument.ReportDefinition.Sections["Section5"].ReportObjects["TxtValnevexDeveloperName_Crystel"]).Text = LogginInformation.Valnevex_Name_forReporting;

                        reportDocument.SetDataSource(dt);

                        ReportPrintPreview_form reportform = new ReportPrintPreview_form();
                        reportform.crystalReportViewer1.ReportSource = reportDocument;
                        OpenForms_inTabControl.ShowDialog_Report(reportform, this.BackColor, this.ForeColor);
                    }
                    else
                    {
                        MessageBox.Show("You Don't Have the Permission", "Permission Denied", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                    }
                }
            }
            catch (Exception ex)
            {
                UsersUISettings_BAL.ExceptionMessage(ex);
            }
            finally { Cursor.Current = Cursors.Default; }
        }
        #endregion


        #region --- All_Enter_presss_and_short_key_Events ---
        /// <summary>
        /// Runs before the focused control handles the key, so the shortcuts work from both the
        /// grid and the search box. Ctrl+N, Ctrl+R and Ctrl+P fire only while their button is
        /// visible and enabled; while a load has disabled them, the key passes to the base class.
        /// </summary>
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            // Ctrol +N ...
            if (keyData == (Keys.Control | Keys.N))
            {
                if (BtnNewCreate.Visible && BtnNewCreate.Enabled)
                {
                    BtnNewCreate.PerformClick();
                    return true;
                }
            }
            // Ctrol + R ...
            if (keyData == (Keys.Control | Keys.R))
            {
                if (BtnReload.Visible && BtnReload.Enabled)
                {
                    BtnReload.PerformClick();
                    return true;
                }
            }
            // Ctrol + P ...
            if (keyData == (Keys.Control | Keys.P))
            {
                if (BtnPrint.Visible && BtnPrint.Enabled)
                {
                    BtnPrint.PerformClick();
                    return true;
                }
            }
            // Ctrol + F ...
            if (keyData == (Keys.Control | Keys.F))
            {
                // Clearing non-empty text fires TxtSearch_TextChanged, which restores the full
                // list before focus moves to the box.
                TxtSearch.Clear();
                TxtSearch.Select();
                TxtSearch.Focus();
                return true;
            }
            return base.ProcessCmdKey(ref msg, keyData);
        }
        #endregion

    }

}
