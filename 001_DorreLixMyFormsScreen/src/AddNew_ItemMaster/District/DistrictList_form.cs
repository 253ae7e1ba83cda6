/*
 * Shows every district from LogginInformation.DistrictList in a read-only grid. The user can
 * narrow the list by state through a combo box, or by text through District_Service.SearchData. On
 * load the form lays out its controls, logs the opening, fills the state combo and then the grid.
 * Every later refresh goes through AssignData_dataGridViewList, which rewrites all rows and the
 * name and total labels. Create and edit open NewDistrict_form after permission checks and rebuild
 * the grid when that call returns. The search box and the state filter reset each other, so their
 * change handlers are detached while code clears them.
 */
using BusinessLogic_Library.AllBasicsTablesData;
using BusinessLogic_Library.Utility;
using DorreLix.BasicUtility;
using DorreLix.MyFormsScreen.Basic_Foundation_Forms;
using DorreLix.MyFormsScreen.Reporting.ReportBasicClasses;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Windows.Forms;

namespace DorreLix.MyFormsScreen.AddNew_ItemMaster.District
{
    /// <summary>
    /// List screen for districts. Its data comes from the lists held in LogginInformation, and the
    /// grid's hidden ClmPrimaryKey column links each row back to its District_D record.
    /// </summary>
    public class DistrictList_form : TempleteSubform_form
    {
        #region --- Properties ---

        /// <summary>
        /// A single ToolTip instance carries all the hints that SetStartingPositions sets.
        /// </summary>
        private ToolTip TooltipText { get; set; } = new ToolTip();

        #endregion

        #region --- Constructor ---

        /// <summary>
        /// Only builds the controls and wires their events. No district or state data is read until
        /// the Load event runs FormLoadFunction.
        /// </summary>
        public DistrictList_form()
        {
            InitializeComponent();
        }

        #endregion

        #region --- Load / Close Events ---

        /// <summary>
        /// Writes a closing entry to the forms activity log, keyed by this form's Name and the hash
        /// code of AllTablesNameEnum.State_Table. This is the same key FormLoadFunction uses for
        /// the opening entry.
        /// </summary>
        private void DistrictList_form_FormClosing(object sender, FormClosingEventArgs e)
        {
            UsersCompanyFormsActivity_Service.Insert(this.Name, AllTablesNameEnum.State_Table.GetHashCode(), UsersCompanyFormsActivity_EnumValues.ClosingTable);
        }

        private void DistrictList_form_Load(object sender, EventArgs e)
        {
            FormLoadFunction();
        }

        #endregion

        #region --- Theme / Color ---

        /// <summary>
        /// Whenever the form's BackColor changes, this re-applies the grid and border-panel colours
        /// so they stay in step with it.
        /// </summary>
        private void DistrictList_form_BackColorChanged(object sender, EventArgs e)
        {
            SetBackGroundColors();
        }

        #endregion

        #region --- Button Click Events ---

        /// <summary>
        /// Needs SavePermit. The editor opens with IsNewRecord set, and the grid is rebuilt after
        /// the call returns so that a newly saved district is listed. Without the permit only a
        /// message is shown.
        /// </summary>
        private void BtnNewCreate_Click(object sender, EventArgs e)
        {
            if (LogginInformation.District_Permit.SavePermit)
            {
                DorreLix.BasicUtility.OpenForms_inTabControl.ShowDialog_WithChanges(new NewDistrict_form() { IsNewRecord = true });
                LoadDatafromDatabase();
            }
            else
            {
                MessageBox.Show("You Don't Have the Permission", "Permission Denied", MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
        }

        /// <summary>
        /// Rebuilds the grid first and the state combo second. LoadDatafromDatabase clears the
        /// combo selection and LoadStateList rebinds it with nothing selected, so both filters end
        /// up empty.
        /// </summary>
        private void BtnReload_Click(object sender, EventArgs e)
        {
            LoadDatafromDatabase();
            LoadStateList();
        }

        private void BtnSearch_Click(object sender, EventArgs e)
        {
            SearchData();
        }

        /// <summary>
        /// Clearing the box by hand restores the full list without pressing Search, and
        /// whitespace-only text counts as empty. Non-empty text does nothing here, because
        /// searching waits for Enter or the Search button.
        /// </summary>
        private void TxtSearch_TextChanged(object sender, EventArgs e)
        {
            if (string.IsNullOrEmpty(TxtSearch.Text.Trim()))
            {
                AssignData_dataGridViewList(LogginInformation.DistrictList);
            }
        }

        private void TxtSearch_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                SearchData();
            }
        }

        /// <summary>
        /// A click anywhere updates the name label, but only a click in the Edit button column can
        /// open the editor; EditDataGridViewList checks the column itself. The RowCount guard keeps
        /// an empty grid from reaching CurrentRow.
        /// </summary>
        private void DTView_List_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            if (DTView_List.RowCount > 0)
            {
                LblDistrictName.Text = DTView_List.CurrentRow.Cells[ClmName.Name].Value.ToString();
                EditDataGridViewList(DTView_List.CurrentRow, DTView_List.CurrentCell);
            }
        }

        /// <summary>
        /// Goes to the confirm-then-edit path, which asks Yes or No before opening the editor,
        /// unlike the Edit button path.
        /// </summary>
        private void DTView_List_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            if (DTView_List.RowCount > 0)
            {
                EditDataGridViewList2(DTView_List.CurrentRow);
            }
        }

        /// <summary>
        /// Enter or Space on a row acts like a double-click: it updates the label, then takes the
        /// confirm-then-edit path.
        /// </summary>
        private void DTView_List_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter || e.KeyCode == Keys.Space)
            {
                if (DTView_List.RowCount > 0)
                {
                    LblDistrictName.Text = DTView_List.CurrentRow.Cells[ClmName.Name].Value.ToString();
                    EditDataGridViewList2(DTView_List.CurrentRow);
                }
            }
        }

        /// <summary>
        /// Keeps the name label in step with keyboard navigation. It runs on KeyUp, so CurrentRow
        /// already reflects the move made by the arrow or Tab key.
        /// </summary>
        private void DTView_List_KeyUp(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.KeyCode == Keys.Up || e.KeyCode == Keys.Down || e.KeyCode == Keys.Tab || e.KeyCode == Keys.Enter)
                {
                    if (DTView_List.RowCount > 0)
                    {
                        LblDistrictName.Text = DTView_List.CurrentRow.Cells[ClmName.Name].Value.ToString();
                    }
                }
            }
            catch (Exception ex)
            {
                UsersUISettings_BAL.ExceptionMessage(ex);
            }
        }

        /// <summary>
        /// The reporting-engine check and the print permission are both tested inside
        /// LoadCrystalReport1.
        /// </summary>
        private void BtnPrint_Click(object sender, EventArgs e)
        {
            LoadCrystalReport1();
        }

        #endregion

        #region --- ComboBox Events ---

        /// <summary>
        /// Raised by the user's choice and by the clear button. Code that resets the combo detaches
        /// this handler first, so a reset does not refill the grid.
        /// </summary>
        private void CmbState_SelectedIndexChanged(object sender, EventArgs e)
        {
            CmbSelectedIndexChange();
        }

        /// <summary>
        /// The handler is attached here, so setting -1 runs CmbSelectedIndexChange. That clears the
        /// search box and shows every district again.
        /// </summary>
        private void BtnClearComboBox_Click(object sender, EventArgs e)
        {
            CmbState.SelectedIndex = -1;
        }

        #endregion

        #region --- Grid Events ---

        /// <summary>
        /// Colours the serial-number cell of each new row from UsersUISettings_BAL.
        /// AssignData_dataGridViewList adds rows one at a time, so this runs once per row.
        /// </summary>
        private void DTView_List_RowsAdded(object sender, DataGridViewRowsAddedEventArgs e)
        {
            DTView_List.Rows[e.RowIndex].Cells[ClmSrNo.Index].Style.BackColor = UsersUISettings_BAL.DtView_ClmSrNo_BackColor;
            DTView_List.Rows[e.RowIndex].Cells[ClmSrNo.Index].Style.ForeColor = UsersUISettings_BAL.DtView_ClmSrNo_ForeColor;
            DTView_List.Rows[e.RowIndex].Cells[ClmSrNo.Index].Style.SelectionBackColor = UsersUISettings_BAL.DtView_ClmSrNo_SelectionBackColor;
            DTView_List.Rows[e.RowIndex].Cells[ClmSrNo.Index].Style.SelectionForeColor = UsersUISettings_BAL.DtView_ClmSrNo_SelectionForeColor;
        }

        #endregion

        #region --- Private Methods ---

        /// <summary>
        /// Clears the search text without letting TxtSearch_TextChanged refill the grid, because
        /// every caller fills the grid itself right afterwards. An already empty box is left alone.
        /// </summary>
        private void SearchBoxClear()
        {
            if (!string.IsNullOrEmpty(TxtSearch.Text))
            {
                TxtSearch.TextChanged -= new EventHandler(TxtSearch_TextChanged);
                TxtSearch.Clear();
                TxtSearch.TextChanged += new EventHandler(TxtSearch_TextChanged);
            }
        }

        /// <summary>
        /// Resetting the filter with its handler attached would run CmbSelectedIndexChange. That
        /// would clear the search box and load the full list, undoing a search result about to be
        /// shown.
        /// </summary>
        private void ComboBoxClear()
        {
            if (CmbState.SelectedIndex != -1)
            {
                CmbState.SelectedIndexChanged -= new EventHandler(CmbState_SelectedIndexChanged);
                CmbState.SelectedIndex = -1;
                CmbState.SelectedIndexChanged += new EventHandler(CmbState_SelectedIndexChanged);
            }
        }

        /// <summary>
        /// Binds the state combo to the entries of LogginInformation.StateList whose ID, read
        /// through CommanFeilds_BAL, is above zero. The handler stays detached for the whole
        /// rebinding, because changing DataSource or SelectedIndex raises SelectedIndexChanged.
        /// </summary>
        private void LoadStateList()
        {
            try
            {
                CmbState.SelectedIndexChanged -= new EventHandler(CmbState_SelectedIndexChanged);

                List<State_D> nList = LogginInformation.StateList.Where(x => (x as CommanFeilds_BAL).ID > 0).ToList();
                // Setting DataSource to null first drops the old binding before the new list is
                // attached.
                CmbState.DataSource = null;
                CmbState.DataSource = nList;
                CmbState.ValueMember = StateEnum.ID.ToString();
                CmbState.DisplayMember = StateEnum.StateName.ToString();
                // Binding selects the first state by default. Setting -1 leaves the filter empty,
                // so the grid keeps showing every district.
                CmbState.SelectedIndex = -1;

                CmbState.AutoCompleteMode = AutoCompleteMode.SuggestAppend;
                CmbState.AutoCompleteSource = AutoCompleteSource.CustomSource;
                CmbState.DropDownHeight = 106;
                CmbState.MaxDropDownItems = 15; //-- limit visible rows

                // The suggestions are the same state names that are bound, so typed text can
                // complete to an existing item.
                AutoCompleteStringCollection collection = new AutoCompleteStringCollection();
                foreach (State_D item in nList)
                {
                    collection.Add(item.StateName);
                }
                CmbState.AutoCompleteCustomSource = collection;


                CmbState.SelectedIndexChanged += new EventHandler(CmbState_SelectedIndexChanged);
            }
            catch (Exception ex)
            {
                UsersUISettings_BAL.ExceptionMessage(ex);
            }
        }

        /// <summary>
        /// Shows the full list from LogginInformation.DistrictList, clears both filters and
        /// rebuilds the search box suggestions.
        /// </summary>
        private void LoadDatafromDatabase()
        {
            try
            {
                // Buttons and the grid are disabled while the list is rebuilt so a second click
                // cannot start another load or edit midway. If an exception is thrown the catch
                // enables them again before the message.
                Cursor.Current = Cursors.WaitCursor;

                BtnSearch.Enabled = false;
                BtnReload.Enabled = false;
                BtnNewCreate.Enabled = false;
                BtnPrint.Enabled = false;
                DTView_List.Enabled = false;

                // Both filters are cleared with their handlers detached, since the grid is about
                // to show the unfiltered list anyway.
                SearchBoxClear();
                ComboBoxClear();

                List<District_D> dlist = LogginInformation.DistrictList;

                // Suggestions hold district names and state names alike, so a typed state name can
                // also be completed. A state name is added once for each district in that state.
                AutoCompleteStringCollection collection = new AutoCompleteStringCollection();
                foreach (District_D item in dlist)
                {
                    collection.Add(item.DistrictName);
                    collection.Add(item.StateName);
                }
                TxtSearch.AutoCompleteCustomSource = collection;
                AssignData_dataGridViewList(dlist);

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
        /// Rewrites the grid from the list in the order given. Serial numbers restart at 1 on each
        /// call and are not record IDs; the ID goes into the hidden key column. For example, a list
        /// of three districts gives rows 1, 2, 3 and the label "Total Districts :-  3", while an
        /// empty list clears the grid and the name label.
        /// </summary>
        private void AssignData_dataGridViewList(List<District_D> list)
        {
            try
            {
                if (DTView_List.RowCount > 0)
                {
                    DTView_List.Rows.Clear();
                }

                int serial = 1;
                foreach (District_D ledh in list)
                {
                    DTView_List.Rows.Add();
                    int rown = DTView_List.RowCount - 1;

                    DTView_List.Rows[rown].Cells[ClmSrNo.Name].Value = serial.ToString();
                    DTView_List.Rows[rown].Cells[ClmPrimaryKey.Name].Value = ledh.ID;
                    DTView_List.Rows[rown].Cells[ClmName.Name].Value = ledh.DistrictName;
                    DTView_List.Rows[rown].Cells[ClmState.Name].Value = ledh.StateName;
                    serial++;
                }


                // After every refill the name label shows the first row's name. If that name is
                // empty, the label keeps its previous text.
                if (DTView_List.RowCount > 0)
                {
                    string nam = DTView_List.Rows[0].Cells[ClmName.Name].Value.ToString();
                    if (!string.IsNullOrEmpty(nam))
                    {
                        LblDistrictName.Text = nam;
                    }
                }
                else
                {
                    LblDistrictName.Text = "";
                }

                LblTotalGridViewRows.Text = "Total Districts :-  " + DTView_List.RowCount.ToString();
            }
            catch (Exception ex)
            {
                UsersUISettings_BAL.ExceptionMessage(ex);
            }
        }

        /// <summary>
        /// Filters the full district list by StateID. A selected value that converts to 0 or less
        /// leaves the grid unchanged, and no selection shows every district. The search box is
        /// cleared first because the two filters are never combined.
        /// </summary>
        private void CmbSelectedIndexChange()
        {
            try
            {
                SearchBoxClear();
                if (CmbState.SelectedIndex != -1)
                {
                    int idkey = UtilityMethods_BAL.Convert_ToInt32(CmbState.SelectedValue);
                    if (idkey > 0)
                    {
                        List<District_D> nList = LogginInformation.DistrictList.Where(x => x.StateID == idkey).ToList();
                        AssignData_dataGridViewList(nList);
                    }
                }
                else
                {
                    AssignData_dataGridViewList(LogginInformation.DistrictList);
                }
            }
            catch (Exception ex)
            {
                UsersUISettings_BAL.ExceptionMessage(ex);
            }
        }

        /// <summary>
        /// Opens the editor with IsUpdateRecord and UpdateMainRecord set, then rebuilds the grid
        /// once the call returns. Null data or an ID of 0 or less does nothing.
        /// </summary>
        private void OpenformEdit(District_D data)
        {
            try
            {
                if (data != null && data.ID > 0)
                {
                    NewDistrict_form frm = new NewDistrict_form();
                    frm.IsUpdateRecord = true;
                    frm.UpdateMainRecord = data;
                    DorreLix.BasicUtility.OpenForms_inTabControl.ShowDialog_WithChanges(frm);
                    LoadDatafromDatabase();
                }
            }
            catch (Exception ex)
            {
                UsersUISettings_BAL.ExceptionMessage(ex);
            }
        }

        /// <summary>
        /// The click path to editing. It acts only on clicks in the Edit column whose value equals
        /// ButtonName.Edit.ToString(). A row passes if either UpdatePermit or DeletePermit is set.
        /// The record must then be found in the district list and accepted by
        /// District_Service.ISUpdatePermition, after which the editor opens without a confirmation
        /// prompt.
        /// </summary>
        private void EditDataGridViewList(DataGridViewRow row, DataGridViewCell currentCell)
        {
            try
            {
                if (currentCell.ColumnIndex != ClmBtnEdit.Index) return;

                string butonNanme = UtilityMethods_BAL.Convert_ToString(currentCell.Value);
                if (butonNanme != ButtonName.Edit.ToString()) return;

                if (LogginInformation.District_Permit.UpdatePermit == false && LogginInformation.District_Permit.DeletePermit == false)
                {
                    UsersUISettings_BAL.MessageUpdate_PermissionDenied();
                    return;
                }

                int PKEY = UtilityMethods_BAL.Convert_ToInt32(row.Cells[ClmPrimaryKey.Name].Value);
                if (PKEY <= 0) return;
                // The record is looked up in the shared list rather than read from the grid row,
                // so a row whose ID is no longer in LogginInformation.DistrictList is silently
                // ignored.
                District_D foundId = LogginInformation.DistrictList.Find(x => x.ID == PKEY);

                if (foundId == null || foundId.ID <= 0)
                {
                    return;
                }

                if (District_Service.ISUpdatePermition(foundId) == false)
                {
                    UsersUISettings_BAL.MessageUpdate_PermissionDeniedOLD();
                    return;
                }

                OpenformEdit(foundId);
            }
            catch (Exception ex)
            {
                UsersUISettings_BAL.ExceptionMessage(ex);
            }
        }

        /// <summary>
        /// The double-click and keyboard path. It runs the same permission, key and record checks
        /// as EditDataGridViewList but skips the column test, and then asks for confirmation.
        /// </summary>
        private void EditDataGridViewList2(DataGridViewRow row)
        {
            try
            {
                if (LogginInformation.District_Permit.UpdatePermit == false && LogginInformation.District_Permit.DeletePermit == false)
                {
                    UsersUISettings_BAL.MessageUpdate_PermissionDenied();
                    return;
                }

                int PKEY = UtilityMethods_BAL.Convert_ToInt32(row.Cells[ClmPrimaryKey.Name].Value);
                if (PKEY <= 0) return;
                District_D foundId = LogginInformation.DistrictList.Find(x => x.ID == PKEY);

                if (foundId == null || foundId.ID <= 0)
                {
                    return;
                }

                if (District_Service.ISUpdatePermition(foundId) == false)
                {
                    UsersUISettings_BAL.MessageUpdate_PermissionDeniedOLD();
                    return;
                }

                // The confirmation answers Yes or No (Esc is No); No cancels, Yes goes on to the edit form.
                DialogResult dr1 = UsersUISettings_BAL.Message_EditConfirmation();
                if (dr1 == DialogResult.No) return;

                OpenformEdit(foundId);
            }
            catch (Exception ex)
            {
                UsersUISettings_BAL.ExceptionMessage(ex);
            }
        }

        /// <summary>
        /// Applies the shared grid styling first and then overrides the widths: serial 40, Edit
        /// 100, state 250, with the name column filling the rest. The key column is hidden rather
        /// than removed, because the edit code reads each row's ID from it.
        /// </summary>
        private void ShowAndHideDataGridViewList()
        {
            UtilityMethods_BAL.SetEqual_UIfor_DataGridViewMain(DTView_List, this.Font, this.BackColor);

            DTView_List.Columns[ClmSrNo.Name].Width = 40;
            DTView_List.Columns[ClmBtnEdit.Name].Width = 100;
            DTView_List.Columns[ClmState.Name].Width = 250;

            DTView_List.Columns[ClmName.Name].AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            DTView_List.Columns[ClmName.Name].HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleLeft;
            DTView_List.Columns[ClmName.Name].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;

            DTView_List.Columns[ClmState.Name].HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleLeft;
            DTView_List.Columns[ClmState.Name].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;


            DTView_List.Columns[ClmPrimaryKey.Name].Visible = false;
        }

        /// <summary>
        /// One-time setup called from FormLoadFunction: tooltips, theme panels, docking and the
        /// auto-complete mode. The tooltip shortcuts are handled in ProcessCmdKey. The search box's
        /// custom source is filled later by LoadDatafromDatabase.
        /// </summary>
        private void SetStartingPositions()
        {
            ShowAndHideDataGridViewList();

            TooltipText.SetToolTip(BtnPrint, "Print Preview (Ctrl + P)");
            TooltipText.SetToolTip(BtnNewCreate, "Create New Record (Ctrl + N)");
            TooltipText.SetToolTip(BtnReload, "Reload Data (Ctrl + R)");
            TooltipText.SetToolTip(BtnSearch, "Search all matching Records");
            TooltipText.SetToolTip(TxtSearch, "Search Records Here Write and Press Enter   (for focus..  Ctrl + F)");

            //---make equal to themecolor for below ---
            OpenForms_inTabControl.SetThemeColors(PanelThemeLeft, PanelThemeRight, PanelThemeTop, PanelThemeBottam);

            LblDistrictName.Text = "";
            LblDistrictName.BorderStyle = BorderStyle.None;
            LblText.Text = this.Text + "...";
            DTView_List.BorderStyle = BorderStyle.FixedSingle;


            // Fill docking plus BringToFront makes the grid take whatever space the docked button,
            // search and filter panels leave, replacing the designer's Bottom docking.
            DTView_List.Dock = DockStyle.Fill;
            DTView_List.BringToFront();

            PanelCenterMain.Dock = DockStyle.Fill;
            PanelCenterMain.BringToFront();
            PanelCenterMain.BorderStyle = BorderStyle.Fixed3D;

            PanelSearchBoxOuter.BorderStyle = BorderStyle.None;
            TxtSearch.AutoCompleteMode = AutoCompleteMode.Suggest;
            TxtSearch.AutoCompleteSource = AutoCompleteSource.CustomSource;
        }

        /// <summary>
        /// The alternating-row colour and the grid background follow the form's BackColor only when
        /// the matching UsersUISettings_BAL switches are on. The four border panels always take the
        /// shared theme colour.
        /// </summary>
        private void SetBackGroundColors()
        {
            if (UsersUISettings_BAL.IsUseBackColorDtView_AlternatRowBackColor == true)
            {
                DTView_List.AlternatingRowsDefaultCellStyle.BackColor = this.BackColor;
            }

            if (UsersUISettings_BAL.IsSetDtViewBackgroundColorlikeThemeColor == true)
            {
                DTView_List.BackgroundColor = this.BackColor;
            }

            PanelThemeLeft.BackColor = OpenForms_inTabControl.PanelThemeBackColor;
            PanelThemeRight.BackColor = OpenForms_inTabControl.PanelThemeBackColor;
            PanelThemeTop.BackColor = OpenForms_inTabControl.PanelThemeBackColor;
            PanelThemeBottam.BackColor = OpenForms_inTabControl.PanelThemeBackColor;
        }

        /// <summary>
        /// Layout comes first, then the opening log entry, then the state combo, then the grid
        /// fill. Last, the search panel is centred in the parent: with a parent 1050 wide and a
        /// panel 584 wide, x = (1050 - 584) / 2 = 233. Without a parent, or with zero width, the
        /// designer position stays.
        /// </summary>
        private void FormLoadFunction()
        {
            try
            {
                SetStartingPositions();

                UsersCompanyFormsActivity_Service.Insert(this.Name, AllTablesNameEnum.State_Table.GetHashCode(), UsersCompanyFormsActivity_EnumValues.OpeningTable);
                LoadStateList();
                LoadDatafromDatabase();

                if (this.Parent != null)
                {
                    if (this.Parent.Size.Width > 0)
                    {
                        PanelTxtSearch.Location = new System.Drawing.Point((this.Parent.Size.Width - PanelTxtSearch.Size.Width) / 2, PanelTxtSearch.Location.Y);
                    }
                }

                Cursor.Current = Cursors.Default;
            }
            catch (Exception ex)
            {
                UsersUISettings_BAL.ExceptionMessage(ex);
            }
        }

        /// <summary>
        /// Non-empty trimmed text clears the state filter and shows the result of
        /// District_Service.SearchData; empty text shows the full list again. The search, reload
        /// and new buttons are disabled while it runs, and the catch enables them again.
        /// </summary>
        private void SearchData()
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;

                BtnSearch.Enabled = false;
                BtnReload.Enabled = false;
                BtnNewCreate.Enabled = false;

                string srcText = TxtSearch.Text.Trim();

                if (!string.IsNullOrEmpty(srcText))
                {
                    ComboBoxClear();
                    List<District_D> nList = District_Service.SearchData(srcText);
                    AssignData_dataGridViewList(nList);
                }
                else
                {
                    AssignData_dataGridViewList(LogginInformation.DistrictList);
                }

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
        /// Prints the rows the grid currently shows, after any filter or search, not the whole
        /// list. Nothing happens when IsReporting_Installed returns false, and without PrintPermit
        /// only a message is shown.
        /// </summary>
        private void LoadCrystalReport1()
        {
            try
            {
                if (UI_UtilityMethods_Erp.IsReporting_Installed())
                {

                    if (LogginInformation.District_Permit.PrintPermit)
                    {
                        Cursor.Current = Cursors.WaitCursor;

                        var table = new DataTable();

                        //------- Main Table Property get first ----------
                        foreach (var pro in new District_report_D().GetType().GetProperties())
                        {
                            // Column names come from District_report_D's public properties, while
                            // rows are added by position below. The first three properties must
                            // therefore match serial, name and state, in that order.
                            table.Columns.Add(pro.Name);
                        }

                        int serial = 1;

                        // The report gets its own serial count starting at 1, and a null name or
                        // state cell becomes an empty string.
                        foreach (DataGridViewRow x in DTView_List.Rows)
                        {
                            string nam = "";
                            string valu = "";

                            object namobj = x.Cells[ClmName.Name].Value;
                            object valuobj = x.Cells[ClmState.Name].Value;

                            if (namobj != null)
                            {
                                nam = namobj.ToString();
                            }

                            if (valuobj != null)
                            {
                                valu = valuobj.ToString();
                            }

                            table.Rows.Add(serial.ToString(),nam, valu);
                            serial++;
                        }


                        District_CrystalReport1 rpt = new District_CrystalReport1();
                        //-----fix string dynamic properties --------
                        (rpt.ReportDefinition.Sections["Section1"].ReportObjects["TxtCompanayName_Crystel"] as CrystalDecisions.CrystalReports.Engine.TextObject).Text = LogginInformation.CompanayInfo.CompanayPrintName;
                        (rpt.ReportDefinition.Sections["Section5"].ReportObjects["TxtValnevexDeveloperName_Crystel"] as CrystalDecisions.CrystalReports.Engine.TextObject).Text = LogginInformation.Valnevex_Name_forReporting;

                        rpt.SetDataSource(table);
                        ReportPrintPreview_form fm = new ReportPrintPreview_form();
                        fm.crystalReportViewer1.ReportSource = rpt;
                        Cursor.Current = Cursors.Default;
                        DorreLix.BasicUtility.OpenForms_inTabControl.ShowDialog_Report(fm, this.BackColor, this.ForeColor);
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
        }

        #endregion

        #region --- Key Processing ---

        /// <summary>
        /// Ctrl+N, Ctrl+R and Ctrl+P click their buttons only when those buttons are visible and
        /// enabled; otherwise the key falls through to the base handler, as it does while a load
        /// has them disabled. Ctrl+F clears the search box, which restores the full list through
        /// TxtSearch_TextChanged if it held text, then focuses it.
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
                TxtSearch.Clear();
                TxtSearch.Select();
                TxtSearch.Focus();
                return true;
            }
            return base.ProcessCmdKey(ref msg, keyData);
        }

        #endregion

        #region --- Designer Generated Code ---

        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the layout: border panels docked on all four sides, the district name label at
        /// the top, and PanelCenterMain holding the button bar, search box, grid and filter/total
        /// panel. It also attaches the handlers that SearchBoxClear, ComboBoxClear and
        /// LoadStateList detach and re-attach.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            this.PanelThemeRight = new System.Windows.Forms.Panel();
            this.PanelThemeLeft = new System.Windows.Forms.Panel();
            this.PanelThemeTop = new System.Windows.Forms.Panel();
            this.PanelThemeBottam = new System.Windows.Forms.Panel();
            this.PanelCenterMain = new System.Windows.Forms.Panel();
            this.DTView_List = new System.Windows.Forms.DataGridView();
            this.ClmSrNo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ClmPrimaryKey = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ClmBtnEdit = new System.Windows.Forms.DataGridViewButtonColumn();
            this.ClmName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ClmState = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.panel1 = new System.Windows.Forms.Panel();
            this.LblTotalGridViewRows = new System.Windows.Forms.Label();
            this.PanelFilterLedgers = new System.Windows.Forms.Panel();
            this.label1 = new System.Windows.Forms.Label();
            this.CmbState = new System.Windows.Forms.ComboBox();
            this.BtnClearComboBox = new System.Windows.Forms.Button();
            this.PanelSearchBoxOuter = new System.Windows.Forms.Panel();
            this.PanelTxtSearch = new System.Windows.Forms.Panel();
            this.TxtSearch = new System.Windows.Forms.TextBox();
            this.BtnSearch = new System.Windows.Forms.Button();
            this.PanelButtonsTop = new System.Windows.Forms.Panel();
            this.BtnPrint = new System.Windows.Forms.Button();
            this.LblText = new System.Windows.Forms.Label();
            this.BtnNewCreate = new System.Windows.Forms.Button();
            this.BtnReload = new System.Windows.Forms.Button();
            this.LblDistrictName = new System.Windows.Forms.Label();
            this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.PanelCenterMain.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.DTView_List)).BeginInit();
            this.panel1.SuspendLayout();
            this.PanelFilterLedgers.SuspendLayout();
            this.PanelSearchBoxOuter.SuspendLayout();
            this.PanelTxtSearch.SuspendLayout();
            this.PanelButtonsTop.SuspendLayout();
            this.SuspendLayout();
            // 
            // PanelThemeRight
            // 
            this.PanelThemeRight.Dock = System.Windows.Forms.DockStyle.Right;
            this.PanelThemeRight.Location = new System.Drawing.Point(1070, 20);
            this.PanelThemeRight.Name = "PanelThemeRight";
            this.PanelThemeRight.Size = new System.Drawing.Size(20, 614);
            this.PanelThemeRight.TabIndex = 18;
            // 
            // PanelThemeLeft
            // 
            this.PanelThemeLeft.Dock = System.Windows.Forms.DockStyle.Left;
            this.PanelThemeLeft.Location = new System.Drawing.Point(0, 20);
            this.PanelThemeLeft.Name = "PanelThemeLeft";
            this.PanelThemeLeft.Size = new System.Drawing.Size(20, 614);
            this.PanelThemeLeft.TabIndex = 16;
            // 
            // PanelThemeTop
            // 
            this.PanelThemeTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.PanelThemeTop.Location = new System.Drawing.Point(0, 0);
            this.PanelThemeTop.Name = "PanelThemeTop";
            this.PanelThemeTop.Size = new System.Drawing.Size(1090, 20);
            this.PanelThemeTop.TabIndex = 17;
            // 
            // PanelThemeBottam
            // 
            this.PanelThemeBottam.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.PanelThemeBottam.Location = new System.Drawing.Point(0, 634);
            this.PanelThemeBottam.Name = "PanelThemeBottam";
            this.PanelThemeBottam.Size = new System.Drawing.Size(1090, 20);
            this.PanelThemeBottam.TabIndex = 19;
            // 
            // PanelCenterMain
            // 
            this.PanelCenterMain.Controls.Add(this.DTView_List);
            this.PanelCenterMain.Controls.Add(this.panel1);
            this.PanelCenterMain.Controls.Add(this.PanelSearchBoxOuter);
            this.PanelCenterMain.Controls.Add(this.PanelButtonsTop);
            this.PanelCenterMain.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.PanelCenterMain.Location = new System.Drawing.Point(20, 140);
            this.PanelCenterMain.Name = "PanelCenterMain";
            this.PanelCenterMain.Size = new System.Drawing.Size(1050, 494);
            this.PanelCenterMain.TabIndex = 20;
            // 
            // DTView_List
            // 
            this.DTView_List.AllowUserToAddRows = false;
            this.DTView_List.AllowUserToDeleteRows = false;
            this.DTView_List.AllowUserToResizeRows = false;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.MenuBar;
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.DTView_List.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.DTView_List.BorderStyle = System.Windows.Forms.BorderStyle.None;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.Color.Navy;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Microsoft Sans Serif", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            dataGridViewCellStyle2.ForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.Color.Navy;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.DTView_List.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle2;
            this.DTView_List.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.DTView_List.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.ClmSrNo,
            this.ClmPrimaryKey,
            this.ClmBtnEdit,
            this.ClmName,
            this.ClmState});
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.Color.White;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("Microsoft Sans Serif", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.Color.Teal;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.DTView_List.DefaultCellStyle = dataGridViewCellStyle3;
            this.DTView_List.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.DTView_List.EnableHeadersVisualStyles = false;
            this.DTView_List.Font = new System.Drawing.Font("Microsoft Sans Serif", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.DTView_List.Location = new System.Drawing.Point(0, 210);
            this.DTView_List.MultiSelect = false;
            this.DTView_List.Name = "DTView_List";
            this.DTView_List.ReadOnly = true;
            this.DTView_List.RowHeadersVisible = false;
            this.DTView_List.RowHeadersWidth = 62;
            this.DTView_List.RowTemplate.Height = 28;
            this.DTView_List.ShowCellToolTips = false;
            this.DTView_List.Size = new System.Drawing.Size(1050, 201);
            this.DTView_List.StandardTab = true;
            this.DTView_List.TabIndex = 1;
            this.DTView_List.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.DTView_List_CellClick);
            this.DTView_List.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.DTView_List_CellDoubleClick);
            this.DTView_List.RowsAdded += new System.Windows.Forms.DataGridViewRowsAddedEventHandler(this.DTView_List_RowsAdded);
            this.DTView_List.KeyDown += new System.Windows.Forms.KeyEventHandler(this.DTView_List_KeyDown);
            this.DTView_List.KeyUp += new System.Windows.Forms.KeyEventHandler(this.DTView_List_KeyUp);
            // 
            // ClmSrNo
            // 
            this.ClmSrNo.HeaderText = "Sr";
            this.ClmSrNo.MinimumWidth = 8;
            this.ClmSrNo.Name = "ClmSrNo";
            this.ClmSrNo.ReadOnly = true;
            this.ClmSrNo.Width = 150;
            // 
            // ClmPrimaryKey
            // 
            this.ClmPrimaryKey.HeaderText = "Key";
            this.ClmPrimaryKey.MinimumWidth = 8;
            this.ClmPrimaryKey.Name = "ClmPrimaryKey";
            this.ClmPrimaryKey.ReadOnly = true;
            this.ClmPrimaryKey.Width = 150;
            // 
            // ClmBtnEdit
            // 
            this.ClmBtnEdit.HeaderText = "Edit";
            this.ClmBtnEdit.MinimumWidth = 8;
            this.ClmBtnEdit.Name = "ClmBtnEdit";
            this.ClmBtnEdit.ReadOnly = true;
            this.ClmBtnEdit.Text = "Edit";
            this.ClmBtnEdit.UseColumnTextForButtonValue = true;
            this.ClmBtnEdit.Width = 150;
            // 
            // ClmName
            // 
            this.ClmName.HeaderText = "Name";
            this.ClmName.MinimumWidth = 8;
            this.ClmName.Name = "ClmName";
            this.ClmName.ReadOnly = true;
            this.ClmName.Width = 150;
            // 
            // ClmState
            // 
            this.ClmState.HeaderText = "State";
            this.ClmState.MinimumWidth = 8;
            this.ClmState.Name = "ClmState";
            this.ClmState.ReadOnly = true;
            this.ClmState.Width = 150;
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.LblTotalGridViewRows);
            this.panel1.Controls.Add(this.PanelFilterLedgers);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel1.Location = new System.Drawing.Point(0, 411);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(1050, 83);
            this.panel1.TabIndex = 14;
            // 
            // LblTotalGridViewRows
            // 
            this.LblTotalGridViewRows.AutoSize = true;
            this.LblTotalGridViewRows.Dock = System.Windows.Forms.DockStyle.Left;
            this.LblTotalGridViewRows.Location = new System.Drawing.Point(0, 40);
            this.LblTotalGridViewRows.Name = "LblTotalGridViewRows";
            this.LblTotalGridViewRows.Size = new System.Drawing.Size(44, 21);
            this.LblTotalGridViewRows.TabIndex = 4;
            this.LblTotalGridViewRows.Text = "Total";
            // 
            // PanelFilterLedgers
            // 
            this.PanelFilterLedgers.Controls.Add(this.label1);
            this.PanelFilterLedgers.Controls.Add(this.CmbState);
            this.PanelFilterLedgers.Controls.Add(this.BtnClearComboBox);
            this.PanelFilterLedgers.Dock = System.Windows.Forms.DockStyle.Top;
            this.PanelFilterLedgers.Location = new System.Drawing.Point(0, 0);
            this.PanelFilterLedgers.Name = "PanelFilterLedgers";
            this.PanelFilterLedgers.Size = new System.Drawing.Size(1050, 40);
            this.PanelFilterLedgers.TabIndex = 16;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Dock = System.Windows.Forms.DockStyle.Right;
            this.label1.Location = new System.Drawing.Point(584, 0);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(113, 21);
            this.label1.TabIndex = 17;
            this.label1.Text = "Filter By State  ";
            // 
            // CmbState
            // 
            this.CmbState.ContextMenuStrip = this.contextMenuStrip1;
            this.CmbState.Dock = System.Windows.Forms.DockStyle.Right;
            this.CmbState.FormattingEnabled = true;
            this.CmbState.Location = new System.Drawing.Point(697, 0);
            this.CmbState.MaxDropDownItems = 20;
            this.CmbState.Name = "CmbState";
            this.CmbState.Size = new System.Drawing.Size(313, 29);
            this.CmbState.TabIndex = 14;
            this.CmbState.TabStop = false;
            this.CmbState.SelectedIndexChanged += new System.EventHandler(this.CmbState_SelectedIndexChanged);
            // 
            // BtnClearComboBox
            // 
            this.BtnClearComboBox.Dock = System.Windows.Forms.DockStyle.Right;
            this.BtnClearComboBox.Font = new System.Drawing.Font("Microsoft Tai Le", 8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.BtnClearComboBox.Location = new System.Drawing.Point(1010, 0);
            this.BtnClearComboBox.Name = "BtnClearComboBox";
            this.BtnClearComboBox.Size = new System.Drawing.Size(40, 40);
            this.BtnClearComboBox.TabIndex = 16;
            this.BtnClearComboBox.TabStop = false;
            this.BtnClearComboBox.Text = "C";
            this.BtnClearComboBox.UseVisualStyleBackColor = true;
            this.BtnClearComboBox.Click += new System.EventHandler(this.BtnClearComboBox_Click);
            // 
            // PanelSearchBoxOuter
            // 
            this.PanelSearchBoxOuter.Controls.Add(this.PanelTxtSearch);
            this.PanelSearchBoxOuter.Dock = System.Windows.Forms.DockStyle.Top;
            this.PanelSearchBoxOuter.Location = new System.Drawing.Point(0, 40);
            this.PanelSearchBoxOuter.Name = "PanelSearchBoxOuter";
            this.PanelSearchBoxOuter.Size = new System.Drawing.Size(1050, 120);
            this.PanelSearchBoxOuter.TabIndex = 9;
            // 
            // PanelTxtSearch
            // 
            this.PanelTxtSearch.BackColor = System.Drawing.Color.White;
            this.PanelTxtSearch.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.PanelTxtSearch.Controls.Add(this.TxtSearch);
            this.PanelTxtSearch.Controls.Add(this.BtnSearch);
            this.PanelTxtSearch.Font = new System.Drawing.Font("Microsoft Sans Serif", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.PanelTxtSearch.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(222)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.PanelTxtSearch.Location = new System.Drawing.Point(233, 40);
            this.PanelTxtSearch.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.PanelTxtSearch.Name = "PanelTxtSearch";
            this.PanelTxtSearch.Size = new System.Drawing.Size(584, 40);
            this.PanelTxtSearch.TabIndex = 0;
            this.PanelTxtSearch.TabStop = true;
            // 
            // TxtSearch
            // 
            this.TxtSearch.BackColor = System.Drawing.Color.White;
            this.TxtSearch.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.TxtSearch.Dock = System.Windows.Forms.DockStyle.Top;
            this.TxtSearch.Font = new System.Drawing.Font("Microsoft Tai Le", 11F);
            this.TxtSearch.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(222)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.TxtSearch.Location = new System.Drawing.Point(0, 0);
            this.TxtSearch.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.TxtSearch.Name = "TxtSearch";
            this.TxtSearch.ShortcutsEnabled = false;
            this.TxtSearch.Size = new System.Drawing.Size(536, 28);
            this.TxtSearch.TabIndex = 0;
            this.TxtSearch.TextChanged += new System.EventHandler(this.TxtSearch_TextChanged);
            this.TxtSearch.KeyDown += new System.Windows.Forms.KeyEventHandler(this.TxtSearch_KeyDown);
            // 
            // BtnSearch
            // 
            this.BtnSearch.BackColor = System.Drawing.Color.White;
            this.BtnSearch.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.BtnSearch.Dock = System.Windows.Forms.DockStyle.Right;
            this.BtnSearch.FlatAppearance.BorderColor = System.Drawing.SystemColors.ButtonHighlight;
            this.BtnSearch.FlatAppearance.BorderSize = 0;
            this.BtnSearch.FlatAppearance.MouseDownBackColor = System.Drawing.SystemColors.ButtonHighlight;
            this.BtnSearch.FlatAppearance.MouseOverBackColor = System.Drawing.Color.DarkGray;
            this.BtnSearch.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.BtnSearch.Font = new System.Drawing.Font("Microsoft Sans Serif", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.BtnSearch.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(222)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.BtnSearch.Image = global::DorreLix.Properties.Resources.Search_16x16;
            this.BtnSearch.Location = new System.Drawing.Point(536, 0);
            this.BtnSearch.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.BtnSearch.Name = "BtnSearch";
            this.BtnSearch.Size = new System.Drawing.Size(44, 36);
            this.BtnSearch.TabIndex = 2;
            this.BtnSearch.TabStop = false;
            this.BtnSearch.UseVisualStyleBackColor = false;
            this.BtnSearch.Click += new System.EventHandler(this.BtnSearch_Click);
            // 
            // PanelButtonsTop
            // 
            this.PanelButtonsTop.Controls.Add(this.BtnPrint);
            this.PanelButtonsTop.Controls.Add(this.LblText);
            this.PanelButtonsTop.Controls.Add(this.BtnNewCreate);
            this.PanelButtonsTop.Controls.Add(this.BtnReload);
            this.PanelButtonsTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.PanelButtonsTop.Location = new System.Drawing.Point(0, 0);
            this.PanelButtonsTop.Name = "PanelButtonsTop";
            this.PanelButtonsTop.Size = new System.Drawing.Size(1050, 40);
            this.PanelButtonsTop.TabIndex = 6;
            // 
            // BtnPrint
            // 
            this.BtnPrint.Dock = System.Windows.Forms.DockStyle.Right;
            this.BtnPrint.FlatAppearance.BorderSize = 0;
            this.BtnPrint.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.BtnPrint.Image = global::DorreLix.Properties.Resources.Preview_16x16;
            this.BtnPrint.Location = new System.Drawing.Point(690, 0);
            this.BtnPrint.Name = "BtnPrint";
            this.BtnPrint.Size = new System.Drawing.Size(120, 40);
            this.BtnPrint.TabIndex = 6;
            this.BtnPrint.TabStop = false;
            this.BtnPrint.Text = "Print";
            this.BtnPrint.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.BtnPrint.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.BtnPrint.UseVisualStyleBackColor = true;
            this.BtnPrint.Click += new System.EventHandler(this.BtnPrint_Click);
            // 
            // LblText
            // 
            this.LblText.AutoSize = true;
            this.LblText.Dock = System.Windows.Forms.DockStyle.Left;
            this.LblText.Location = new System.Drawing.Point(0, 0);
            this.LblText.Name = "LblText";
            this.LblText.Size = new System.Drawing.Size(38, 21);
            this.LblText.TabIndex = 4;
            this.LblText.Text = "Text";
            // 
            // BtnNewCreate
            // 
            this.BtnNewCreate.Dock = System.Windows.Forms.DockStyle.Right;
            this.BtnNewCreate.FlatAppearance.BorderSize = 0;
            this.BtnNewCreate.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.BtnNewCreate.Image = global::DorreLix.Properties.Resources.Add_16x16;
            this.BtnNewCreate.Location = new System.Drawing.Point(810, 0);
            this.BtnNewCreate.Name = "BtnNewCreate";
            this.BtnNewCreate.Size = new System.Drawing.Size(120, 40);
            this.BtnNewCreate.TabIndex = 2;
            this.BtnNewCreate.Text = "  New";
            this.BtnNewCreate.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.BtnNewCreate.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.BtnNewCreate.UseVisualStyleBackColor = true;
            this.BtnNewCreate.Click += new System.EventHandler(this.BtnNewCreate_Click);
            // 
            // BtnReload
            // 
            this.BtnReload.Dock = System.Windows.Forms.DockStyle.Right;
            this.BtnReload.FlatAppearance.BorderSize = 0;
            this.BtnReload.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.BtnReload.Image = global::DorreLix.Properties.Resources.Synchronize_16x16;
            this.BtnReload.Location = new System.Drawing.Point(930, 0);
            this.BtnReload.Name = "BtnReload";
            this.BtnReload.Size = new System.Drawing.Size(120, 40);
            this.BtnReload.TabIndex = 3;
            this.BtnReload.TabStop = false;
            this.BtnReload.Text = " Reload";
            this.BtnReload.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.BtnReload.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.BtnReload.UseVisualStyleBackColor = true;
            this.BtnReload.Click += new System.EventHandler(this.BtnReload_Click);
            // 
            // LblDistrictName
            // 
            this.LblDistrictName.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.LblDistrictName.Dock = System.Windows.Forms.DockStyle.Top;
            this.LblDistrictName.Font = new System.Drawing.Font("Bookman Old Style", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LblDistrictName.Location = new System.Drawing.Point(20, 20);
            this.LblDistrictName.Name = "LblDistrictName";
            this.LblDistrictName.Size = new System.Drawing.Size(1050, 50);
            this.LblDistrictName.TabIndex = 32;
            this.LblDistrictName.Text = "LblDistrictName";
            this.LblDistrictName.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            // 
            // contextMenuStrip1
            // 
            this.contextMenuStrip1.ImageScalingSize = new System.Drawing.Size(24, 24);
            this.contextMenuStrip1.Name = "contextMenuStrip1";
            this.contextMenuStrip1.Size = new System.Drawing.Size(61, 4);
            // 
            // DistrictList_form
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(9F, 21F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1090, 654);
            this.Controls.Add(this.LblDistrictName);
            this.Controls.Add(this.PanelCenterMain);
            this.Controls.Add(this.PanelThemeRight);
            this.Controls.Add(this.PanelThemeLeft);
            this.Controls.Add(this.PanelThemeTop);
            this.Controls.Add(this.PanelThemeBottam);
            this.Name = "DistrictList_form";
            this.Text = "List of All Districts";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.DistrictList_form_FormClosing);
            this.Load += new System.EventHandler(this.DistrictList_form_Load);
            this.BackColorChanged += new System.EventHandler(this.DistrictList_form_BackColorChanged);
            this.PanelCenterMain.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.DTView_List)).EndInit();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.PanelFilterLedgers.ResumeLayout(false);
            this.PanelFilterLedgers.PerformLayout();
            this.PanelSearchBoxOuter.ResumeLayout(false);
            this.PanelTxtSearch.ResumeLayout(false);
            this.PanelTxtSearch.PerformLayout();
            this.PanelButtonsTop.ResumeLayout(false);
            this.PanelButtonsTop.PerformLayout();
            this.ResumeLayout(false);

        }

        private Panel PanelThemeRight;
        private Panel PanelThemeLeft;
        private Panel PanelThemeTop;
        private Panel PanelThemeBottam;
        private Panel PanelCenterMain;
        private Panel PanelSearchBoxOuter;
        private Panel PanelTxtSearch;
        private TextBox TxtSearch;
        private Button BtnSearch;
        private Panel PanelButtonsTop;
        private Label LblText;
        private Button BtnNewCreate;
        private Button BtnReload;
        private DataGridView DTView_List;
        private Label LblTotalGridViewRows;
        private DataGridViewTextBoxColumn ClmSrNo;
        /// <summary>
        /// Hidden column holding each row's district ID, which the edit paths read to find the
        /// record.
        /// </summary>
        private DataGridViewTextBoxColumn ClmPrimaryKey;
        private DataGridViewButtonColumn ClmBtnEdit;
        private DataGridViewTextBoxColumn ClmName;
        private DataGridViewTextBoxColumn ClmState;
        /// <summary>
        /// Shows the name of the district in the current row, or the first row's name after a
        /// refill.
        /// </summary>
        private Label LblDistrictName;
        private Button BtnPrint;
        private Panel panel1;
        private Panel PanelFilterLedgers;
        private Label label1;
        /// <summary>
        /// The state filter. LoadStateList and ComboBoxClear turn its SelectedIndexChanged handler
        /// off while they change it.
        /// </summary>
        private ComboBox CmbState;
        private Button BtnClearComboBox;
        private ContextMenuStrip contextMenuStrip1;

        #endregion
    }
}
