/*
 * Lists journal vouchers and opens their edit, duplicate and print actions. On load, every voucher
 * is read into VoucherMainList_RowData and given its ledger name. Both date pickers are then set
 * to the latest voucher date, and the vouchers in that date range are copied into
 * FilterList_MainData, which fills the grid. Text search narrows FilterList_MainData for display
 * only and never overwrites it. After an edit, a duplicate or a new entry, the full list is read
 * again and filtered by the current picker dates. Printing turns rows into report objects, copies
 * them into a DataTable built from the report class's property names, and passes it to a Crystal
 * report.
 */
using BusinessLogic_Library.AllBasicsTablesData;
using BusinessLogic_Library.Utility;
using CrystalDecisions.CrystalReports.Engine;
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Reflection;
using System.Threading.Tasks;
using System.Windows.Forms;
using ReportBasicClasses = DorreLix.MyFormsScreen.Reporting.ReportBasicClasses;
namespace DorreLix.MyFormsScreen.Vouchers.Journal
{
    public partial class JournalVoucherList_form : DorreLix.MyFormsScreen.Basic_Foundation_Forms.TempleteSubform_form
    {
        /// <summary>
        /// Every voucher as last read from JournalVocMain_Service. It is replaced as a whole on
        /// each load. The edit routines look up the clicked row here by its hidden ID, and the
        /// reload routines take the latest voucher date from it.
        /// </summary>
        private List<JournalVocMain_D> VoucherMainList_RowData { set; get; } = new List<JournalVocMain_D>();
        /// <summary>
        /// The vouchers whose dates fall inside the From/To range. It feeds the grid when the
        /// search box is blank, it is the pool that searches run against, and the all-voucher
        /// reports read it. Search results are never stored here.
        /// </summary>
        private List<JournalVocMain_D> FilterList_MainData { set; get; } = new List<JournalVocMain_D>();
        /// <summary>
        /// Holds the button and search-box tooltips, which are assigned once when the form loads.
        /// </summary>
        private ToolTip TooltipText { set; get; } = new ToolTip();
        /// <summary>
        /// Used only while a duplicate voucher is being inserted. Its texts are set to blank again
        /// once the insert ends or fails.
        /// </summary>
        private ToolTip ToolTip_WorkinProgress { set; get; } = new ToolTip();
        public JournalVoucherList_form()
        {
            InitializeComponent();
        }
        /// <summary>
        /// All start-up work is in FormLoadfunction, so it runs after the designer has built the
        /// controls.
        /// </summary>
        private void JournalVoucherList_form_Load(object sender, EventArgs e)//formload
        {
            FormLoadfunction();
        }
        private void JournalVoucherList_form_FormClosing(object sender, FormClosingEventArgs e)
        {
        }
        /// <summary>
        /// Applies the theme colours again whenever the form's BackColor changes, so the grid and
        /// the four edge panels follow it.
        /// </summary>
        private void JournalVoucherList_form_BackColorChanged(object sender, EventArgs e)
        {
            SetBackGroundColors();
        }
        private void BtnReload_Click(object sender, EventArgs e)
        {
            ReloadDatafunction_BtnReload();
        }
        private void BtnSearch_Click(object sender, EventArgs e)
        {
            SearchData();
        }
        private void TxtSearch_TextChanged(object sender, EventArgs e)
        {
            // Acts only when the box becomes blank after trimming, and then restores the
            // date-filtered list. Typing other text does not search; a search runs on Enter, Space
            // or the search button.
            if (string.IsNullOrEmpty(TxtSearch.Text.Trim())) { AssignDatainGridView(FilterList_MainData); }
        }
        private void TxtSearch_KeyDown(object sender, KeyEventArgs e)
        {
            // Space runs the search as well as Enter. Because SearchData trims the text, typing
            // "cash " searches for "cash".
            if (e.KeyCode == Keys.Return|| e.KeyCode == Keys.Space) { SearchData(); }
        }
        /// <summary>
        /// On any click, the label shows the current row's serial, particulars and amount. The
        /// click then goes to Edit_DataGridViewList, which acts only on the Edit and Print button
        /// columns. Any exception, such as an empty cell value, ends up in a message box.
        /// </summary>
        private void DTView_List_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                if (DTView_List.RowCount > 0 )
                {
                    // The label is built from the cell texts. For example, Sr "3", particulars
                    // "Cash" and amount "1250.00" give "Sr.3    Cash  (1250.00)".
                    string data1 = "Sr." + DTView_List.CurrentRow.Cells[ClmSrNo.Name].Value.ToString() + "    ";
                    string data2 = DTView_List.CurrentRow.Cells[ClmName.Name].Value.ToString();
                    string data3 = DTView_List.CurrentRow.Cells[ClmAmount.Name].Value.ToString();
                    LblNameOfCustomer.Text = data1 + data2 + "  (" + data3 + ")";

                    Edit_DataGridViewList(DTView_List.CurrentRow, DTView_List.CurrentCell);
                }
            }
            catch (Exception ex) { MessageBox.Show(ex.Message); }
        }
        /// <summary>
        /// A double-click on any column takes the edit route that asks for confirmation, unlike a
        /// single click, which edits only from the Edit column.
        /// </summary>
        private void DTView_List_CellDoubleClick(object sender, DataGridViewCellEventArgs e) // On Cell Double Click
        {
            try
            {
                if (DTView_List.RowCount > 0)
                {
                    string data1 = "Sr." + DTView_List.CurrentRow.Cells[ClmSrNo.Name].Value.ToString() + "    ";
                    string data2 = DTView_List.CurrentRow.Cells[ClmName.Name].Value.ToString();
                    string data3 = DTView_List.CurrentRow.Cells[ClmAmount.Name].Value.ToString();
                    LblNameOfCustomer.Text = data1 + data2 + "  (" + data3 + ")";
                    Edit_DataGridViewList2(DTView_List.CurrentRow);
                }
            }
            catch (Exception ex) { MessageBox.Show(ex.Message); }
        }

        /// <summary>
        /// The label is refreshed again on every key press. Only Return and Space go on to edit.
        /// </summary>
        private void DTView_List_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (DTView_List.RowCount > 0)
                {
                    string data1 = "Sr." + DTView_List.CurrentRow.Cells[ClmSrNo.Name].Value.ToString() + "    ";
                    string data2 = DTView_List.CurrentRow.Cells[ClmName.Name].Value.ToString();
                    string data3 = DTView_List.CurrentRow.Cells[ClmAmount.Name].Value.ToString();
                    LblNameOfCustomer.Text = data1 + data2 + "  (" + data3 + ")";
                }
                // Return or Space opens the current row through the edit route that asks for
                // confirmation.
                if (e.KeyCode == Keys.Return || e.KeyCode == Keys.Space) 
                {
                    if (DTView_List.RowCount > 0)
                    {
                        Edit_DataGridViewList2(DTView_List.CurrentRow);
                    } 
                }
            }
            catch (Exception ex) { MessageBox.Show(ex.Message); }
        }
        /// <summary>
        /// Arrow, Tab and Return keys are handled on key-up, so the label shows the row that is
        /// current after the grid has moved its selection.
        /// </summary>
        private void DTView_List_KeyUp(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.KeyCode == Keys.Up || e.KeyCode == Keys.Down || e.KeyCode == Keys.Tab || e.KeyCode == Keys.Return)
                {
                    if (DTView_List.RowCount > 0)
                    {
                        string data1 = "Sr." + DTView_List.CurrentRow.Cells[ClmSrNo.Name].Value.ToString() + "    ";
                        string data2 = DTView_List.CurrentRow.Cells[ClmName.Name].Value.ToString();
                        string data3 = DTView_List.CurrentRow.Cells[ClmAmount.Name].Value.ToString();
                        LblNameOfCustomer.Text = data1 + data2 + "  (" + data3 + ")";
                    }
                }
            }
            catch (Exception ex) { MessageBox.Show(ex.Message); }
        }
        private void BtnFindData_Click(object sender, EventArgs e)
        {
            // The range check compares the full DateTimePicker values. An equal From and To is
            // allowed and lists that single day. The search box is cleared without its TextChanged
            // handler firing, then the list is filtered by date.
            if (DateTimePicker_ToDate.Value >= DateTimePicker_FromDate.Value) { SearchBoxClear(); FilterDataByDatefunction(); }
            else { MessageBox.Show("Please enter From-Date Less Then To-Date", "Wrong Value", MessageBoxButtons.OK, MessageBoxIcon.Hand); DateTimePicker_FromDate.Select(); DateTimePicker_FromDate.Focus(); }
        }
        private void DateTimePicker_ToDate_KeyUp(object sender, KeyEventArgs e)
        {
            // Ctrl+F2 moves the To date back one day and plain F2 moves it forward one day.
            // e.KeyCode carries no modifier bits, so Ctrl+F2 also matches the plain F2 test below.
            // The early return stops the two steps from cancelling each other out.
            if (e.Control && e.KeyCode is Keys.F2)
            {
                DateTime dt = DateTimePicker_ToDate.Value.AddDays(-1);
                // A new date is set only if it lies within MinDate..MaxDate, so setting Value
                // cannot throw. With MinDate at 1 Apr 1990, Ctrl+F2 on that day leaves the date as
                // it is.
                if (dt >= DateTimePicker_ToDate.MinDate && dt <= DateTimePicker_ToDate.MaxDate) { DateTimePicker_ToDate.Value = dt; }
                return;
            }
            if (e.KeyCode is Keys.F2)
            {
                DateTime dt = DateTimePicker_ToDate.Value.AddDays(1);
                if (dt >= DateTimePicker_ToDate.MinDate && dt <= DateTimePicker_ToDate.MaxDate) { DateTimePicker_ToDate.Value = dt; }
            }
        }
        private void DateTimePicker_FromDate_KeyUp(object sender, KeyEventArgs e)
        {
            // Same stepping as the To date: Ctrl+F2 moves one day back, F2 one day forward, and
            // the return keeps the two from combining. For example, 10 Mar becomes 9 Mar with
            // Ctrl+F2 and 11 Mar with F2.
            if (e.Control && e.KeyCode is Keys.F2)
            {
                DateTime dt = DateTimePicker_FromDate.Value.AddDays(-1);
                if (dt >= DateTimePicker_FromDate.MinDate && dt <= DateTimePicker_FromDate.MaxDate) { DateTimePicker_FromDate.Value = dt; }
                
                return;
            }
            if (e.KeyCode is Keys.F2)
            {
                DateTime dt = DateTimePicker_FromDate.Value.AddDays(1);
                if (dt >= DateTimePicker_FromDate.MinDate && dt <= DateTimePicker_FromDate.MaxDate) { DateTimePicker_FromDate.Value = dt; }
            }
        }
        private void BtnPrint_Click(object sender, EventArgs e)
        {
            // Prints every voucher in the date-filtered list, not only the ones a text search is
            // currently showing.
            PrintMainDataAllReports();
        }
        private void BtnNew_Click(object sender, EventArgs e)
        {
            // Needs the journal SavePermit. The add form opens with IsNewRecord set, and the list
            // is reloaded after it closes whatever the user did there. Reloading also resets both
            // dates to the newest voucher date.
            if (LogginInformation.JournalVoucher_Permit.SavePermit)
            {
                DorreLix.BasicUtility.OpenForms_inTabControl.ShowDialog_WithChanges(new JournalVoucherAddNew_form() { IsNewRecord = true});
                ReloadDatafunction_BtnReload();
                return;
            }
            MessageBox.Show("You Don't Have the Permission", "Permission Denied", MessageBoxButtons.OK, MessageBoxIcon.Hand);
        }
        private void CreateDuplicateEnteryToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Works on whichever row is current when the context menu item is chosen.
            CreateDuplicateData(DTView_List.CurrentRow);
        }
        private void DateTimePicker_FromDate_KeyDown(object sender, KeyEventArgs e)
        {
            // Enter in the From-date picker runs Find only if the Find button is enabled and
            // visible. The button is disabled while data loads or a report is built, so Enter does
            // nothing then.
            if (e.KeyCode == Keys.Return && BtnFindData.Enabled && BtnFindData.Visible) { BtnFindData.PerformClick(); }
        }
        private void DateTimePicker_ToDate_KeyDown(object sender, KeyEventArgs e)
        {
            // Enter in the To-date picker follows the same rule as the From-date picker.
            if (e.KeyCode == Keys.Return && BtnFindData.Enabled && BtnFindData.Visible) { BtnFindData.PerformClick(); }
        }
        private void DTView_List_RowsAdded(object sender, DataGridViewRowsAddedEventArgs e)
        {
            // Colours only the Sr cell of the row at e.RowIndex. AssignDatainGridView adds rows
            // one at a time, so every row it adds gets this styling.
            DTView_List.Rows[e.RowIndex].Cells[ClmSrNo.Index].Style.BackColor = UsersUISettings_BAL.DtView_ClmSrNo_BackColor;
            DTView_List.Rows[e.RowIndex].Cells[ClmSrNo.Index].Style.ForeColor = UsersUISettings_BAL.DtView_ClmSrNo_ForeColor;
            DTView_List.Rows[e.RowIndex].Cells[ClmSrNo.Index].Style.SelectionBackColor = UsersUISettings_BAL.DtView_ClmSrNo_SelectionBackColor;
            DTView_List.Rows[e.RowIndex].Cells[ClmSrNo.Index].Style.SelectionForeColor = UsersUISettings_BAL.DtView_ClmSrNo_SelectionForeColor;
        }
        //Functions
        private void SearchBoxClear()//SearchBoxClear
        {
            // The TextChanged handler is detached during Clear, because a blank box would make it
            // refill the grid. Every caller refills the grid itself straight afterwards.
            if (!string.IsNullOrEmpty(TxtSearch.Text)) 
            {
                TxtSearch.TextChanged -= TxtSearch_TextChanged;
                TxtSearch.Clear();
                TxtSearch.TextChanged += TxtSearch_TextChanged;
            }
        }
        /// <summary>
        /// Disables the grid and all action buttons during a load or an insert. SearchData and the
        /// date pickers' Enter key check BtnFindData.Enabled, so they also stay inactive until
        /// ButtonsFormEnabaled runs.
        /// </summary>
        private void ButtonsFormDisabled()
        {
            DTView_List.Enabled = false;
            BtnPrint.Enabled = false;
            BtnNew.Enabled = false;
            BtnReload.Enabled = false;
            BtnSearch.Enabled = false;
            BtnFindData.Enabled = false;
        }
        /// <summary>
        /// Reverses ButtonsFormDisabled. It runs on both the success and the exception paths of the
        /// loading and duplicate routines.
        /// </summary>
        private void ButtonsFormEnabaled()
        {
            DTView_List.Enabled = true;
            BtnPrint.Enabled = true;
            BtnNew.Enabled = true;
            BtnReload.Enabled = true;
            BtnSearch.Enabled = true;
            BtnFindData.Enabled = true;
        }
        private void ShowAndHideDataGridViewList()
        {
            try
            {
                // The shared grid styling is applied first, so the widths, alignments and headers
                // set below are applied on top of whatever it sets.
                BusinessLogic_Library.Utility.UtilityMethods_BAL.SetEqual_UIfor_DataGridViewMain(DTView_List, this.Font, this.BackColor);

                DTView_List.Columns[ClmPrimaryKey.Name].Width = 40;
                DTView_List.Columns[ClmSrNo.Name].Width = 40;
                DTView_List.Columns[ClmBtnEdit.Name].Width = 80;
                DTView_List.Columns[ClmBtnPrint.Name].Width = 80;

                DTView_List.Columns[ClmVocNo.Name].Width = 100;
                DTView_List.Columns[ClmVocDate.Name].Width = 100;
                DTView_List.Columns[ClmAmount.Name].Width = 160;


                // Particulars takes all the width left over after the fixed-width columns.
                DTView_List.Columns[ClmName.Name].AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;

                DTView_List.Columns[ClmName.Name].HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleLeft;
                DTView_List.Columns[ClmName.Name].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;

                DTView_List.Columns[ClmAmount.Name].HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
                DTView_List.Columns[ClmAmount.Name].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;

                // The key column is hidden but still filled. The edit routines read the voucher ID
                // from it to find the cached record.
                DTView_List.Columns[ClmPrimaryKey.Name].Visible = false;

                DTView_List.Columns[ClmName.Name].HeaderText = "Particular";
                DTView_List.Columns[ClmVocDate.Name].HeaderText = "Voc Date";
                DTView_List.Columns[ClmVocNo.Name].HeaderText = "Voc No";
            }
            catch (Exception ex) { MessageBox.Show(ex.Message); }
        }

        private void SetStartingPositionsControls()//SetStartingPositionsControls
        {
            // The shortcut keys named in these tooltips are handled in ProcessCmdKey.
            TooltipText.SetToolTip(BtnPrint, "Print Preview (Ctrl + P)");
            TooltipText.SetToolTip(BtnNew, "Create New Record (Ctrl + N)");
            TooltipText.SetToolTip(BtnReload, "Reload Data (Ctrl + R)");
            TooltipText.SetToolTip(BtnFindData, "Find All the Records Between  (From-Date and To-Date)");
            TooltipText.SetToolTip(BtnSearch, "Search all matching Records");
            TooltipText.SetToolTip(TxtSearch, "Search Records Here Write and Press Enter   (for focus..  Ctrl + F)");
            LblBalanceAsOn.BorderStyle = BorderStyle.None;
            LblNameOfCustomer.BorderStyle = BorderStyle.None;
            LblBalanceAsOn.Text = string.Empty;
            LblNameOfCustomer.Text = string.Empty;
            LblTotalGridViewRows.Text = string.Empty;
            // The heading shows the form's own title followed by "...".
            LblText.Text = this.Text + "...";
            ShowAndHideDataGridViewList();
            DTView_List.BorderStyle = BorderStyle.None;
            // The designer docks the grid to the bottom. Here it fills instead and is brought to
            // the front, so it takes whatever space the top-docked search and button panels leave
            // free.
            DTView_List.Dock = DockStyle.Fill;
            DTView_List.BringToFront();
            // Same reasoning for the centre panel: filling and being in front, it uses the space
            // left by the four theme panels and the heading label.
            PanelCenterMain.Dock = DockStyle.Fill;
            PanelCenterMain.BringToFront();
            PanelCenterMain.BorderStyle = BorderStyle.Fixed3D;

            PanelSearchBoxAndDateTimeOuter.BorderStyle = BorderStyle.None;
            PanelSearchBoxOuter.BorderStyle = BorderStyle.None;

            // Suggestions come from a custom source, which AssignDatainGridView rebuilds from the
            // ledger names each time it fills the grid.
            TxtSearch.AutoCompleteMode = AutoCompleteMode.SuggestAppend;
            TxtSearch.AutoCompleteSource = AutoCompleteSource.CustomSource;
        }
        private void ReloadDatafunction_BtnReload()
        {
            // Reload clears the search, reads the data again and sets both dates to the newest
            // voucher date. Only entries on that date are listed afterwards.
            SearchBoxClear();
            // Tomorrow is used as the date when no vouchers exist.
            DateTime maxdate = DateTime.Today.AddDays(1);
            LoadDatafromDatabase();
            // For example, vouchers dated 5 Jan and 12 Jan set both pickers to 12 Jan, and only
            // the 12 Jan entries appear.
            if (VoucherMainList_RowData.Count > 0) { maxdate = VoucherMainList_RowData.Select(x => x.VoucherDate).Max(); }
            DateTimePicker_FromDate.Value = maxdate;
            DateTimePicker_ToDate.Value = maxdate;
            FilterDataByDatefunction();
        }
        private void GetLabelText_BalanceAsON()
        {
            // The header shows the current From and To picker dates in the user's short date
            // format, whether or not any rows matched.
            LblBalanceAsOn.Text = "List of Journal Voucher Entries  :     " + DateTimePicker_FromDate.Value.ToString(UsersUISettings_BAL.DateTimeformat_Short) + "    to    " + DateTimePicker_ToDate.Value.ToString(UsersUISettings_BAL.DateTimeformat_Short);
        }
        private void LoadDatafromDatabase()
        {
            try
            {
                // Every voucher's ledger name is fetched with a separate call by voucher number,
                // so loading time grows with the number of vouchers. If ReadData throws, the
                // previously loaded list stays in place.
                ButtonsFormDisabled();
                VoucherMainList_RowData = JournalVocMain_Service.ReadData();
                foreach (JournalVocMain_D item in VoucherMainList_RowData) { item.LedgerName = JournalVocMain_Service.GetLedgerNameforDayBook(item.VoucherNo); }
                ButtonsFormEnabaled();
            }
            catch (Exception ex) { ButtonsFormEnabaled(); UsersUISettings_BAL.ExceptionMessage(ex); }
        }
        private void FilterDataByDatefunction()
        {
            // Both bounds are inclusive and compare the full picker values. With From = To = 12
            // Jan, a voucher dated 12 Jan is kept. Any search text is not applied here.
            FilterList_MainData = VoucherMainList_RowData.Where(x => x.VoucherDate >= DateTimePicker_FromDate.Value && x.VoucherDate <= DateTimePicker_ToDate.Value).ToList();
            GetLabelText_BalanceAsON();
            AssignDatainGridView(FilterList_MainData);
        }
        private void OpenFormby_Editfunction(JournalVocMain_D data, List<JournalVocDetail_D> list)
        {
            // Opens the editor only for a voucher with a positive ID and number and at least one
            // detail line. After it closes, data is read again and filtered with the current
            // picker dates, which are not reset.
            if (data != null && data.ID > 0 && data.VoucherNo > 0 && list.Count > 0)
            {
                JournalVoucherAddNew_form frmnew = new JournalVoucherAddNew_form() { UpdateMainRecord = data, Detail_ListData = list, IsUpdateRecord = true };
                DorreLix.BasicUtility.OpenForms_inTabControl.ShowDialog_WithChanges(frmnew);
                LoadDatafromDatabase();
                FilterDataByDatefunction();
            }
        }
        //--  Data Grid View Row--Edit-Update//
        private void Edit_DataGridViewList(DataGridViewRow row, DataGridViewCell currentCell)
        {
            try
            {
                // Clicks on columns other than Edit or Print return here without doing anything.
                if (currentCell.ColumnIndex != ClmBtnEdit.Index && currentCell.ColumnIndex != ClmBtnPrint.Index) { return; }
                if (currentCell.ColumnIndex == ClmBtnEdit.Index)
                {
                    // Update permission is checked before anything is read from the row.
                    if (!LogginInformation.JournalVoucher_Permit.UpdatePermit) { UsersUISettings_BAL.MessageUpdate_PermissionDenied(""); return; }

                    // The voucher number and ID come from the grid cells. If either converts to
                    // zero or less, the routine stops without a message.
                    int vocherNo= UtilityMethods_BAL.Convert_ToInt32(row.Cells[ClmVocNo.Index].Value);
                    int PrimryKey = UtilityMethods_BAL.Convert_ToInt32(row.Cells[ClmPrimaryKey.Index].Value);

                    if (vocherNo <= 0 || PrimryKey <= 0) { return; }

                    // The record is looked up in the cached full list by its hidden ID, and
                    // ISUpdatePermition then decides for that one record whether it may be edited.
                    var record = VoucherMainList_RowData.Find(x => x.ID == PrimryKey);

                    if (record == null || record.ID <= 0) { return; }
                    if (!JournalVocMain_Service.ISUpdatePermition(record)) { UsersUISettings_BAL.MessageUpdate_PermissionDeniedOLD(""); return; }

                    // Fresh header and detail data are read by voucher number rather than taken
                    // from the cache, so the editor gets the stored state.
                    JournalVocMain_D data = JournalVocMain_Service.GetaDataWithVocherNo(vocherNo);
                    List<JournalVocDetail_D> list = JournalVocDetail_Service.GetaDataWithVocherNo(vocherNo);

                    if (data == null || data.ID <= 0 || list.Count <= 0) { return; }
                    OpenFormby_Editfunction(data, list);
                }
                else if (currentCell.ColumnIndex == ClmBtnPrint.Index)
                {
                    // The Print column needs the print permit and a selected format.
                    if (!LogginInformation.JournalVoucher_Permit.PrintPermit) { UsersUISettings_BAL.MessagePrint_PermissionDenied(""); return; }

                    // With no format selected, the user is told, and the format list gets focus
                    // and drops open for a choice.
                    if (CmbPrintFormats.SelectedIndex == -1)
                    {
                        MessageBox.Show("Please Select the format", "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        CmbPrintFormats.Select();
                        CmbPrintFormats.Focus();
                        CmbPrintFormats.DroppedDown = true;
                        return;
                    }
                    int vocherNo = UtilityMethods_BAL.Convert_ToInt32(row.Cells[ClmVocNo.Index].Value);
                    if (vocherNo <= 0) {return;}

                    // Nothing prints if the header is missing or has no detail lines.
                    JournalVocMain_D data = JournalVocMain_Service.GetaDataWithVocherNo(vocherNo);
                    List<JournalVocDetail_D> list = JournalVocDetail_Service.GetaDataWithVocherNo(vocherNo);
                    if (list.Count <= 0 || data == null || data.ID <= 0) { return; }

                    // PrintReport checks again that reporting is installed and the print permit is
                    // granted.
                    PrintReport(data, list);
                }
            }
            catch (Exception ex) { UsersUISettings_BAL.ExceptionMessage(ex); }
        }
        //--  Data Grid View Row--Edit-Update//
        private void Edit_DataGridViewList2(DataGridViewRow row)
        {
            try
            {
                // Differs from the Edit-column route in two ways: any column starts it, and the
                // user confirms before the editor opens. The permission checks and lookups are the
                // same.
                if (!LogginInformation.JournalVoucher_Permit.UpdatePermit) { UsersUISettings_BAL.MessageUpdate_PermissionDenied(""); return; }

                int vocherNo = UtilityMethods_BAL.Convert_ToInt32(row.Cells[ClmVocNo.Index].Value);
                int PrimryKey = UtilityMethods_BAL.Convert_ToInt32(row.Cells[ClmPrimaryKey.Index].Value);

                if (vocherNo <= 0 || PrimryKey <= 0) { return; }

                var record = VoucherMainList_RowData.Find(x => x.ID == PrimryKey);

                if (record == null || record.ID <= 0) { return; }
                if (!JournalVocMain_Service.ISUpdatePermition(record)) { UsersUISettings_BAL.MessageUpdate_PermissionDeniedOLD(""); return; }

                JournalVocMain_D data = JournalVocMain_Service.GetaDataWithVocherNo(vocherNo);
                List<JournalVocDetail_D> list = JournalVocDetail_Service.GetaDataWithVocherNo(vocherNo);

                if (data == null || data.ID <= 0 || list.Count <= 0) { return; }
                // The confirmation comes after all lookups have succeeded, so the user is asked
                // only when an editor can actually open.
                if (UsersUISettings_BAL.Message_EditConfirmation() == DialogResult.No) { return; }

                OpenFormby_Editfunction(data, list);
            }
            catch (Exception ex) { UsersUISettings_BAL.ExceptionMessage(ex); }
        }
        /// <summary>
        /// This method is async void. Exceptions from the awaited tasks are rethrown after each
        /// await and caught by the catch block below. The UI thread is free while the copy is
        /// prepared and inserted.
        /// </summary>
        private async void CreateDuplicateData(DataGridViewRow row)
        {
            try
            {
                Cursor.Current = Cursors.Default;
                // Duplicating needs the save permit, the same as creating a new entry.
                if (!LogginInformation.JournalVoucher_Permit.SavePermit) { UsersUISettings_BAL.MessageSave_PermissionDenied(""); return; }

                int VoucherNo = UtilityMethods_BAL.Convert_ToInt32(row.Cells[ClmVocNo.Index].Value);
                if (VoucherNo <= 0) { return; }

                var journal = new JournalVocMain_D();
                var datalist = new List<JournalVocDetail_D>();
                // Reading, numbering and the check with IsDataOkforAdd run on a worker thread.
                // journal and datalist are captured variables, so the UI thread reads whatever the
                // task assigned to them.
                await Task.Run(() =>
                {
                    journal = JournalVocMain_Service.GetaDataWithVocherNo(VoucherNo);
                    datalist = JournalVocDetail_Service.GetaDataWithVocherNo(VoucherNo);
                    // This return only leaves the lambda. The same check after the await is what
                    // stops the method.
                    if (journal == null || journal.ID <= 0 || datalist.Count <= 0) { return; }

                    // A new voucher number is taken from the service and written onto the header
                    // and every detail line, so the whole copy is saved under that number.
                    int newVocherNo = JournalVocMain_Service.GetVoucherNo_New();

                    journal.VoucherNo = newVocherNo;
                    foreach (var item in datalist) { item.VoucherNo = newVocherNo; }
                    JournalVocMain_Service.IsDataOkforAdd(journal, datalist);
                });
                if (journal == null || journal.ID <= 0 || datalist == null || datalist.Count <= 0) { return; }

                // If the user declines, JournalVocMain_Service.ReloadDataAsync is awaited before
                // returning.
                if (UsersUISettings_BAL.Message_NewRecordConfirmation() == DialogResult.No) { await JournalVocMain_Service.ReloadDataAsync(); return; }

                // Uses the debit total when it is positive, otherwise the absolute credit total.
                // For example, debit 0 and credit -300 gives 300; debit 500 and credit 500 gives
                // 500.
                decimal amount = Math.Abs(journal.CreditAmountTotal);
                if (journal.DebitAmountTotal > 0) { amount = Math.Abs(journal.DebitAmountTotal); }
                LblBalanceAsOn.Text = "Please Wait Work in Progress...";
                LblNameOfCustomer.Text = "New Entery is Created Soon... Amount of " + UtilityMethods_BAL.SetValue_WithDecimal_2(amount);
                ToolTip_WorkinProgress.SetToolTip(LblNameOfCustomer, "Time is Depend on your Data Size... !");
                ToolTip_WorkinProgress.SetToolTip(LblBalanceAsOn, "Time is Depend on your Data Size... !");
                ButtonsFormDisabled();

                // Stays false unless Insert returns true, so a failure inside the task skips the
                // refresh below.
                bool isinsert = false;
                await Task.Run(() =>
                {
                    // The form activity is recorded before the insert, under this form's Name and
                    // the journal table's enum value.
                    UsersCompanyFormsActivity_Service.Insert(this.Name, AllTablesNameEnum.JournalVoc.GetHashCode(), UsersCompanyFormsActivity_EnumValues.Save);
                    isinsert = JournalVocMain_Service.Insert(journal, datalist);
                });

                // The progress texts and tooltips are cleared and the controls re-enabled before
                // the result is checked, so this happens on success and on a false result alike.
                LblBalanceAsOn.Text = "";LblNameOfCustomer.Text = "";
                ToolTip_WorkinProgress.SetToolTip(LblNameOfCustomer, ""); ToolTip_WorkinProgress.SetToolTip(LblBalanceAsOn, "");
                ButtonsFormEnabaled();

                // Only a successful insert reloads the list, filters it with the current dates and
                // shows the save notification.
                if (isinsert)
                {
                    LoadDatafromDatabase();
                    FilterDataByDatefunction();
                    BasicUtility.UI_UtilityMethods_Erp.ShowNotification(BasicUtility.NotifiValueEnum.Save);
                }
            }
            catch (Exception ex)
            {
                // On an exception, the same clean-up as the normal path runs before the error is
                // reported.
                LblBalanceAsOn.Text = "";LblNameOfCustomer.Text = "";
                ToolTip_WorkinProgress.SetToolTip(LblNameOfCustomer, ""); ToolTip_WorkinProgress.SetToolTip(LblBalanceAsOn, "");
                ButtonsFormEnabaled();
                UsersUISettings_BAL.ExceptionMessage(ex);
            }
        }
        private void SearchData()
        {
            try
            {
                // The Find button's state works as a busy flag. Searches are ignored while
                // ButtonsFormDisabled or a report build has it disabled.
                if (BtnFindData.Visible && BtnFindData.Enabled)
                {
                    Cursor.Current = Cursors.WaitCursor;
                    string SearchText = TxtSearch.Text.Trim();
                    if (!string.IsNullOrEmpty(SearchText))
                    {
                        // Searches only the date-filtered list. The matches are shown but not
                        // stored, so clearing the text, pressing Find or reloading brings the full
                        // filtered set back.
                        var Rows = JournalVocMain_Service.SearchData(SearchText, FilterList_MainData);
                        AssignDatainGridView(Rows);
                    }
                    else { AssignDatainGridView(FilterList_MainData); }
                    Cursor.Current = Cursors.Default;
                }
            }
            catch (Exception ex) { UsersUISettings_BAL.ExceptionMessage(ex); }
        }
        private void AssignDatainGridView(List<JournalVocMain_D> list)//AssignDatainGridView
        {
            try
            {
                // The grid is cleared and refilled from scratch every time. Serial numbers restart
                // at 1 for each list shown.
                if (DTView_List.RowCount > 0) { DTView_List.Rows.Clear(); }
                AutoCompleteStringCollection AutocompleteText = new AutoCompleteStringCollection();
                if (list.Count > 0)
                {
                    int count = 1;
                    foreach (var record in list)
                    {
                        DTView_List.Rows.Add();

                        // AllowUserToAddRows is off, so the last row is always the one just added.
                        int rowno = DTView_List.Rows.Count - 1;
                        DTView_List.Rows[rowno].Cells[ClmSrNo.Name].Value = count.ToString();
                        DTView_List.Rows[rowno].Cells[ClmPrimaryKey.Name].Value = record.ID;
                        DTView_List.Rows[rowno].Cells[ClmName.Name].Value = (record.LedgerName);
                        DTView_List.Rows[rowno].Cells[ClmVocDate.Name].Value = record.VoucherDate.ToString(UsersUISettings_BAL.ShortFormat);
                        DTView_List.Rows[rowno].Cells[ClmVocNo.Name].Value = record.VoucherNo;
                        decimal amount = 0;
                        // The debit total wins when positive, then the credit total, else 0, and
                        // the absolute value is shown. For example, debit 0 and credit 750 shows
                        // 750.
                        if (record.DebitAmountTotal > 0) { amount = record.DebitAmountTotal; }
                        else if (record.CreditAmountTotal > 0) { amount = record.CreditAmountTotal; }
                        DTView_List.Rows[rowno].Cells[ClmAmount.Name].Value = UtilityMethods_BAL.SetValue_WithDecimal_2(Math.Abs(amount));
                        AutocompleteText.Add(record.LedgerName);
                        count++;
                    }
                }
                // The whole suggestion collection is replaced, so suggestions match only the
                // ledger names currently listed.
                TxtSearch.AutoCompleteCustomSource = AutocompleteText;
                LblTotalGridViewRows.Text = "Total Entries :  " + DTView_List.RowCount.ToString();

                if (DTView_List.RowCount > 0)
                {
                    // After a refill, the label describes the first row.
                    string data1 = "Sr." + DTView_List.Rows[0].Cells[ClmSrNo.Name].Value.ToString() + "    ";
                    string data2 = DTView_List.Rows[0].Cells[ClmName.Name].Value.ToString();
                    string data3 = DTView_List.Rows[0].Cells[ClmAmount.Name].Value.ToString();
                    LblNameOfCustomer.Text = data1 + data2 + "  (" + data3 + ")";
                }
                else { LblNameOfCustomer.Text = ""; }

                // The print controls are hidden when the grid is empty. Ctrl+P checks
                // BtnPrint.Visible, so the shortcut does nothing then.
                if (DTView_List.RowCount > 0) {CmbPrintFormats.Visible = true; BtnPrint.Visible = true;}
                else {CmbPrintFormats.Visible = false; BtnPrint.Visible = false;}

                Cursor.Current = Cursors.Default;
            }
            catch (Exception ex) { UsersUISettings_BAL.ExceptionMessage(ex); }
        }
        private void SetBackGroundColors()
        {
            // The grid follows the form colour only where the user settings ask for it. The four
            // edge panels always take the shared theme colour.
            if (UsersUISettings_BAL.IsUseBackColorDtView_AlternatRowBackColor) { DTView_List.AlternatingRowsDefaultCellStyle.BackColor = this.BackColor; }
            if (UsersUISettings_BAL.IsSetDtViewBackgroundColorlikeThemeColor) { DTView_List.BackgroundColor = this.BackColor; }
            PanelThemeLeft.BackColor = BasicUtility.OpenForms_inTabControl.PanelThemeBackColor;
            PanelThemeRight.BackColor = BasicUtility.OpenForms_inTabControl.PanelThemeBackColor;
            PanelThemeTop.BackColor = BasicUtility.OpenForms_inTabControl.PanelThemeBackColor;
            PanelThemeBottam.BackColor = BasicUtility.OpenForms_inTabControl.PanelThemeBackColor;
        }
        private void FormLoadfunction()
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                // Controls are arranged before data loads. ShowAndHideDataGridViewList, called
                // from there, reads this form's Font and BackColor.
                SetStartingPositionsControls();
                
                BasicUtility.OpenForms_inTabControl.SetThemeColors(PanelThemeLeft, PanelThemeRight, PanelThemeTop, PanelThemeBottam);
                if (this.Parent != null)
                {
                    if (this.Parent.Size.Width > 0)
                    {
                        // Centres the search panel horizontally in the parent and keeps its
                        // vertical position. A parent 1066 wide and a panel 645 wide give x =
                        // (1066 - 645) / 2 = 210.
                        PanelSearchBoxAndDateTimeOuter.Location = new System.Drawing.Point((this.Parent.Size.Width - PanelSearchBoxAndDateTimeOuter.Size.Width) / 2, PanelSearchBoxAndDateTimeOuter.Location.Y);
                    }
                }
                LoadDatafromDatabase();
                // Same date rule as Reload: the newest voucher date, or tomorrow when there are no
                // vouchers.
                DateTime maxdate = DateTime.Today.AddDays(1);
                if (VoucherMainList_RowData.Count > 0) { maxdate = VoucherMainList_RowData.Select(x => x.VoucherDate).Max(); }
                DateTimePicker_FromDate.Value = maxdate;
                DateTimePicker_ToDate.Value = maxdate;
                FilterDataByDatefunction();
                // Selects the first designer item. PrintReport and PrintMainDataAllReports send
                // index 0 to the "2" reports and any other index to the "1" reports.
                CmbPrintFormats.SelectedIndex = 0;
                Cursor.Current = Cursors.Default;
            }
            catch (Exception ex) { UsersUISettings_BAL.ExceptionMessage(ex); }
        }

        private void PrintReport(JournalVocMain_D mainData, List<JournalVocDetail_D> list)
        {
            try
            {
                // Does nothing at all unless reporting is installed.
                if (BasicUtility.UI_UtilityMethods_Erp.IsReporting_Installed())
                {
                    if (!LogginInformation.JournalVoucher_Permit.PrintPermit) { UsersUISettings_BAL.MessagePrint_PermissionDenied(""); return; }

                    List<ReportBasicClasses.JournalVoc_report_D> reports = new List<ReportBasicClasses.JournalVoc_report_D>();

                    // The amount in words comes from the header debit total. The formatted debit
                    // and credit totals are repeated on every detail row.
                    string AmountInWords = UtilityMethods_BAL.ConvertAmountToWords(mainData.DebitAmountTotal);
                    string DebitTotal = UtilityMethods_BAL.SetValue_WithDecimal_2(mainData.DebitAmountTotal);
                    string CreditTotal = UtilityMethods_BAL.SetValue_WithDecimal_2(mainData.CreditAmountTotal);
                    foreach (var obj in list)
                    {
                        var Temp = new ReportBasicClasses.JournalVoc_report_D()
                        {
                            VoucherNo = obj.VoucherNo.ToString(),
                            VoucherDate = obj.VoucherDate.ToString(UsersUISettings_BAL.ShortFormat),
                            Party = obj.LedgerName,
                            Narration = obj.Narration,
                            DebitTotal = DebitTotal,
                            CreditTotal = CreditTotal
                        };
                        // Each line shows only the sides that are positive. A line with debit 200
                        // and credit 0 gets a formatted debit and an empty credit.
                        Temp.DebitAmount = Temp.CreditAmount = "";
                        if (obj.DebitAmount > 0) { Temp.DebitAmount = UtilityMethods_BAL.SetValue_WithDecimal_2(obj.DebitAmount); }
                        if (obj.CreditAmount > 0) { Temp.CreditAmount = UtilityMethods_BAL.SetValue_WithDecimal_2(obj.CreditAmount); }
                        reports.Add(Temp);
                    }

                    // Index 0 uses JournalVoc_CrystalReport2, index -1 prints nothing, and any
                    // other index uses JournalVoc_CrystalReport1.
                    if (CmbPrintFormats.SelectedIndex == 0) { LoadCrystelReport2(reports, AmountInWords); }
                    else if (CmbPrintFormats.SelectedIndex == -1) { return; }
                    else { LoadCrystelReport1(reports, AmountInWords); }
                }
            }
            catch (Exception ex) { UsersUISettings_BAL.ExceptionMessage(ex); }
        }
        private void LoadCrystelReport1(List<ReportBasicClasses.JournalVoc_report_D> list,string AmountinWords)
        {
            // Four buttons are disabled while the report is built and shown. The line after the
            // catch re-enables them whether or not an exception occurred.
            BtnPrint.Enabled = BtnReload.Enabled = BtnFindData.Enabled = BtnSearch.Enabled = false;
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                // Fills the report's named text objects (company print name, developer name and
                // amount in words) by section and object name before the data is attached.
                Vouchers.Journal.JournalReports.JournalVoc_CrystalReport1 journalVoc_CrystalReport = new Vouchers.Journal.JournalReports.JournalVoc_CrystalReport1();
                ((TextObject)journalVoc_CrystalReport.ReportDefinition.Sections["Section1"].ReportObjects["TxtCompanayName_Crystel"]).Text = LogginInformation.CompanayInfo.CompanayPrintName;
                ((TextObject)journalVoc_CrystalReport.ReportDefinition.Sections["Section5"].ReportObjects["TxtValnevexDeveloperName_Crystel"]).Text = LogginInformation.Valnevex_Name_forReporting;
                ((TextObject)journalVoc_CrystalReport.ReportDefinition.Sections["Section4"].ReportObjects["TxtAmountInWords_Crystal"]).Text = AmountinWords;

                DataTable dt = new DataTable();
                // Columns are named after the report class's properties, with the default string
                // type. Rows.Add fills them by position, so the eight values below must follow the
                // property order. Columns not given a value stay empty, such as SrNo here.
                foreach (PropertyInfo prop in new ReportBasicClasses.JournalVoc_report_D().GetType().GetProperties()) { dt.Columns.Add(prop.Name); }
                foreach (ReportBasicClasses.JournalVoc_report_D rec in list)
                {
                    dt.Rows.Add(
                        rec.VoucherNo,
                        rec.VoucherDate,
                        rec.Party,
                        rec.DebitAmount,
                        rec.CreditAmount,
                        rec.Narration,
                        rec.DebitTotal,
                        rec.CreditTotal
                        );
                }

                // The DataTable is attached as the report source, and the report is shown in a
                // preview form using this form's colours.
                journalVoc_CrystalReport.SetDataSource(dt);
                BasicUtility.OpenForms_inTabControl.ShowDialog_Report(new DorreLix.MyFormsScreen.Basic_Foundation_Forms.ReportPrintPreview_form()
                { crystalReportViewer1 = { ReportSource = journalVoc_CrystalReport } }, this.BackColor, this.ForeColor);
            }
            catch (Exception ex) { UsersUISettings_BAL.ExceptionMessage(ex); }
            // Runs after the try/catch, so the buttons come back after a failure too.
            BtnPrint.Enabled = BtnReload.Enabled = BtnFindData.Enabled = BtnSearch.Enabled = true;

        }
        private void LoadCrystelReport2(List<ReportBasicClasses.JournalVoc_report_D> list, string AmountinWords)
        {
            // Identical to LoadCrystelReport1 apart from the report class it creates,
            // JournalVoc_CrystalReport2.
            BtnPrint.Enabled = BtnReload.Enabled = BtnFindData.Enabled = BtnSearch.Enabled = false;
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                // The same section and object names are filled as in LoadCrystelReport1.
                Vouchers.Journal.JournalReports.JournalVoc_CrystalReport2 journalVoc_CrystalReport = new Vouchers.Journal.JournalReports.JournalVoc_CrystalReport2();
                ((TextObject)journalVoc_CrystalReport.ReportDefinition.Sections["Section1"].ReportObjects["TxtCompanayName_Crystel"]).Text = LogginInformation.CompanayInfo.CompanayPrintName;
                ((TextObject)journalVoc_CrystalReport.ReportDefinition.Sections["Section5"].ReportObjects["TxtValnevexDeveloperName_Crystel"]).Text = LogginInformation.Valnevex_Name_forReporting;
                ((TextObject)journalVoc_CrystalReport.ReportDefinition.Sections["Section4"].ReportObjects["TxtAmountInWords_Crystal"]).Text = AmountinWords;

                DataTable dt = new DataTable();
                // Same column-by-position rule: eight values, with SrNo left empty.
                foreach (PropertyInfo prop in new ReportBasicClasses.JournalVoc_report_D().GetType().GetProperties()) { dt.Columns.Add(prop.Name); }
                foreach (ReportBasicClasses.JournalVoc_report_D rec in list)
                {
                    dt.Rows.Add(
                        rec.VoucherNo,
                        rec.VoucherDate,
                        rec.Party,
                        rec.DebitAmount,
                        rec.CreditAmount,
                        rec.Narration,
                        rec.DebitTotal,
                        rec.CreditTotal
                        );
                }

                journalVoc_CrystalReport.SetDataSource(dt);
                BasicUtility.OpenForms_inTabControl.ShowDialog_Report(new DorreLix.MyFormsScreen.Basic_Foundation_Forms.ReportPrintPreview_form()
                { crystalReportViewer1 = { ReportSource = journalVoc_CrystalReport } }, this.BackColor, this.ForeColor);
            }
            catch (Exception ex) { UsersUISettings_BAL.ExceptionMessage(ex); }
            // The re-enable runs on every path out of the try/catch.
            BtnPrint.Enabled = BtnReload.Enabled = BtnFindData.Enabled = BtnSearch.Enabled = true;

        }
        private void PrintMainDataAllReports()
        {
            try
            {
                if (BasicUtility.UI_UtilityMethods_Erp.IsReporting_Installed())
                {
                    // The all-voucher report is governed by JournalVoucherListReport_Permit, which
                    // is separate from the single-voucher print permit.
                    if (!LogginInformation.JournalVoucherListReport_Permit.PrintPermit) { UsersUISettings_BAL.MessagePrint_PermissionDenied(""); return; }
                    Cursor.Current = Cursors.Default;
                    // Index 0 asks for confirmation and prints the per-voucher summary. Any other
                    // index except -1 prints the detail report.
                    if (CmbPrintFormats.SelectedIndex == 0)
                    {
                        if (UsersUISettings_BAL.Message_PrintConfirmation("Do You Want to Print All the Records you have seen") != DialogResult.Yes) { return; }
                        LoadCrystelReportAllVouchers2();
                    }
                    else if (CmbPrintFormats.SelectedIndex == -1) { return; }
                    else
                    {
                        if (UsersUISettings_BAL.Message_PrintConfirmation("Do You Want to Print All the Records you have seen in Detail View..") != DialogResult.Yes) { return; }
                        LoadCrystelReportAllVouchers1();
                    }
                }
            }
            catch (Exception ex) { UsersUISettings_BAL.ExceptionMessage(ex); }
        }
        private void LoadCrystelReportAllVouchers1()
        {
            // Builds one row per detail line of every voucher in the date-filtered list, even if a
            // text search is narrowing the grid.
            BtnPrint.Enabled = BtnReload.Enabled = BtnFindData.Enabled = BtnSearch.Enabled = false;
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                
                List<ReportBasicClasses.JournalVoc_report_D> reports = new List<ReportBasicClasses.JournalVoc_report_D>();
                List<int> VoucherNoList = new List<int>();
                foreach (var item in FilterList_MainData)
                {
                    VoucherNoList.Add(item.VoucherNo);
                }
                List<JournalVocDetail_D> details_List = new List<JournalVocDetail_D>();
                // Detail lines are read with one service call per voucher number, in list order.
                foreach (int item in VoucherNoList)
                {
                    var rows_A = JournalVocDetail_Service.GetaDataWithVocherNo(item);
                    details_List.AddRange(rows_A );
                }
                // Totals run across all the lines. For example, lines with 100/0 and 0/100 in one
                // voucher and 50/0 and 0/50 in another give Debit 150 and Credit 150, and the
                // amount in words is for 150.
                decimal Debit = details_List.Sum(x => x.DebitAmount);
                decimal Credit = details_List.Sum(x => x.CreditAmount);

                string AmountInWords = UtilityMethods_BAL.ConvertAmountToWords(Debit);
                // SrNo numbers the detail lines, not the vouchers.
                int count = 1;
                foreach (var obj in details_List)
                {
                    var Temp = new ReportBasicClasses.JournalVoc_report_D()
                    {
                        VoucherNo = obj.VoucherNo.ToString(),
                        VoucherDate = obj.VoucherDate.ToString("d"),
                        Party = obj.LedgerName.ToString(),
                        DebitAmount = UtilityMethods_BAL.SetValue_WithDecimal_2(obj.DebitAmount),
                        CreditAmount = UtilityMethods_BAL.SetValue_WithDecimal_2(obj.CreditAmount),
                        Narration = obj.Narration,
                        DebitTotal = UtilityMethods_BAL.SetValue_WithDecimal_2(Debit),
                        CreditTotal = UtilityMethods_BAL.SetValue_WithDecimal_2(Credit),
                        SrNo = count.ToString()
                    };
                    reports.Add(Temp);
                    count++;
                }
             
                // The date range printed is the first and last entries in list order, not the
                // minimum and maximum dates. It stays empty when no vouchers are listed.
                string FromTo = "";
                if (FilterList_MainData.Count > 0)
                {
                    var rec1 = FilterList_MainData.First();
                    var rec2 = FilterList_MainData.Last();
                    FromTo = rec1.VoucherDate.ToString("d") + "   to   " + rec2.VoucherDate.ToString("d");
                }
                    // Fills the same text objects as the single-voucher reports, plus the date
                    // range in Section2.
                    Vouchers.Journal.JournalReports.JournalVoc_AllValues_CrystalReport1 journalVoc_CrystalReport = new Vouchers.Journal.JournalReports.JournalVoc_AllValues_CrystalReport1();
                ((TextObject)journalVoc_CrystalReport.ReportDefinition.Sections["Section1"].ReportObjects["TxtCompanayName_Crystel"]).Text = LogginInformation.CompanayInfo.CompanayPrintName;
                ((TextObject)journalVoc_CrystalReport.ReportDefinition.Sections["Section5"].ReportObjects["TxtValnevexDeveloperName_Crystel"]).Text = LogginInformation.Valnevex_Name_forReporting;
                ((TextObject)journalVoc_CrystalReport.ReportDefinition.Sections["Section4"].ReportObjects["TxtAmountInWords_Crystal"]).Text = AmountInWords;
                ((TextObject)journalVoc_CrystalReport.ReportDefinition.Sections["Section2"].ReportObjects["TxtDatefromToDate_Crystal"]).Text = FromTo;

                DataTable dt = new DataTable();
                // Nine positional values, with SrNo last, matching the property-named columns.
                foreach (PropertyInfo prop in new ReportBasicClasses.JournalVoc_report_D().GetType().GetProperties()) { dt.Columns.Add(prop.Name); }
                foreach (ReportBasicClasses.JournalVoc_report_D rec in reports)
                {
                    dt.Rows.Add(
                        rec.VoucherNo,
                        rec.VoucherDate,
                        rec.Party,
                        rec.DebitAmount,
                        rec.CreditAmount,
                        rec.Narration,
                        rec.DebitTotal,
                        rec.CreditTotal,
                        rec.SrNo
                        );
                }

                // The DataTable becomes the report source, and the report opens in the preview
                // form with this form's colours.
                journalVoc_CrystalReport.SetDataSource(dt);
                BasicUtility.OpenForms_inTabControl.ShowDialog_Report(new DorreLix.MyFormsScreen.Basic_Foundation_Forms.ReportPrintPreview_form()
                { crystalReportViewer1 = { ReportSource = journalVoc_CrystalReport } }, this.BackColor, this.ForeColor);
            }
            catch (Exception ex) { UsersUISettings_BAL.ExceptionMessage(ex); }
            // Buttons are re-enabled on every path out of the try/catch.
            BtnPrint.Enabled = BtnReload.Enabled = BtnFindData.Enabled = BtnSearch.Enabled = true;

        }
        private void LoadCrystelReportAllVouchers2()
        {
            // Summary version: one row per voucher in the date-filtered list, using its header
            // debit total. The credit fields and Narration are never set.
            BtnPrint.Enabled = BtnReload.Enabled = BtnFindData.Enabled = BtnSearch.Enabled = false;
            try
            {
                Cursor.Current = Cursors.WaitCursor;
               
                List<ReportBasicClasses.JournalVoc_report_D> reports = new List<ReportBasicClasses.JournalVoc_report_D>();

                // Only debit totals are added up. For example, vouchers with debit totals 300 and
                // 200 give 500, which is printed in words and repeated as DebitTotal on every row.
                decimal Debit = FilterList_MainData.Sum(x => x.DebitAmountTotal);

                string AmountInWords = UtilityMethods_BAL.ConvertAmountToWords(Debit);
                int count = 1;
                foreach (var obj in FilterList_MainData)
                {
                    var Temp = new ReportBasicClasses.JournalVoc_report_D()
                    {
                        VoucherNo = obj.VoucherNo.ToString(),
                        VoucherDate = obj.VoucherDate.ToString("d"),
                        Party = obj.LedgerName.ToString(),
                        DebitAmount = UtilityMethods_BAL.SetValue_WithDecimal_2(obj.DebitAmountTotal),
                        DebitTotal = UtilityMethods_BAL.SetValue_WithDecimal_2(Debit),
                        SrNo = count.ToString()
                    };
                    
                    reports.Add(Temp);
                    count++;
                }

                // Range text follows the same first/last list-order rule as the detail report.
                string FromTo = "";
                if (FilterList_MainData.Count > 0)
                {
                    var rec1 = FilterList_MainData.First();
                    var rec2 = FilterList_MainData.Last();
                    FromTo = rec1.VoucherDate.ToString("d") + "   to   " + rec2.VoucherDate.ToString("d");
                }
                Vouchers.Journal.JournalReports.JournalVoc_AllValues_CrystalReport2 journalVoc_CrystalReport = new Vouchers.Journal.JournalReports.JournalVoc_AllValues_CrystalReport2();
                ((TextObject)journalVoc_CrystalReport.ReportDefinition.Sections["Section1"].ReportObjects["TxtCompanayName_Crystel"]).Text = LogginInformation.CompanayInfo.CompanayPrintName;
                ((TextObject)journalVoc_CrystalReport.ReportDefinition.Sections["Section5"].ReportObjects["TxtValnevexDeveloperName_Crystel"]).Text = LogginInformation.Valnevex_Name_forReporting;
                ((TextObject)journalVoc_CrystalReport.ReportDefinition.Sections["Section4"].ReportObjects["TxtAmountInWords_Crystal"]).Text = AmountInWords;
                ((TextObject)journalVoc_CrystalReport.ReportDefinition.Sections["Section2"].ReportObjects["TxtDatefromToDate_Crystal"]).Text = FromTo;

                DataTable dt = new DataTable();
                // The column layout is the same. The credit and narration values passed are
                // whatever the unset properties hold.
                foreach (PropertyInfo prop in new ReportBasicClasses.JournalVoc_report_D().GetType().GetProperties()) { dt.Columns.Add(prop.Name); }
                foreach (ReportBasicClasses.JournalVoc_report_D rec in reports)
                {
                    dt.Rows.Add(
                        rec.VoucherNo,
                        rec.VoucherDate,
                        rec.Party,
                        rec.DebitAmount,
                        rec.CreditAmount,
                        rec.Narration,
                        rec.DebitTotal,
                        rec.CreditTotal,
                        rec.SrNo
                        );
                }

                journalVoc_CrystalReport.SetDataSource(dt);
                BasicUtility.OpenForms_inTabControl.ShowDialog_Report(new DorreLix.MyFormsScreen.Basic_Foundation_Forms.ReportPrintPreview_form()
                { crystalReportViewer1 = { ReportSource = journalVoc_CrystalReport } }, this.BackColor, this.ForeColor);
            }
            catch (Exception ex) { UsersUISettings_BAL.ExceptionMessage(ex); }
            // The buttons come back whether or not the report was shown.
            BtnPrint.Enabled = BtnReload.Enabled = BtnFindData.Enabled = BtnSearch.Enabled = true;

        }

        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            // Handling shortcuts here makes them work whichever child control has focus. Each acts
            // only when its target is visible and enabled; otherwise the key falls through to the
            // base class.
            if (keyData == (Keys.Control | Keys.N))
            {
                if (BtnNew.Visible && BtnNew.Enabled) { BtnNew.PerformClick(); return true; }
            }
            if (keyData == (Keys.Control | Keys.R))
            {
                if (BtnReload.Visible && BtnReload.Enabled) { BtnReload.PerformClick(); return true; }
            }
            if (keyData == (Keys.Control | Keys.P))
            {
                if (BtnPrint.Visible && BtnPrint.Enabled) { BtnPrint.PerformClick(); return true; }
            }
            if (keyData == (Keys.Control | Keys.F))
            {
                // Ctrl+F clears the search box. Its TextChanged handler then restores the
                // date-filtered list, and the box gets focus.
                if (TxtSearch.Visible && TxtSearch.Enabled) { TxtSearch.Clear(); TxtSearch.Select(); TxtSearch.Focus(); return true; }
            }
            return base.ProcessCmdKey(ref msg, keyData);
        }
    }
}
