/*
 * Shows the stock item sizes held in LogginInformation.StockItemSizesList in a read-only grid,
 * with search, new and edit dialogs, a Crystal Reports print preview and Ctrl shortcuts. On Load,
 * FormLoadFunction styles the controls, logs the form activity and calls LoadDatafromDatabase.
 * That method fills the search box's autocomplete list and hands the list to
 * AssignData_dataGridViewList, the single place where grid rows are built. Search results and the
 * full list both pass through AssignData_dataGridViewList. The edit paths find the record by the
 * ID kept in a hidden column and check permissions before OpenformEdit shows the dialog. After any
 * dialog closes, the grid is refilled.
 */
using BusinessLogic_Library.AllBasicsTablesData;
using BusinessLogic_Library.Utility;
using CrystalDecisions.CrystalReports.Engine;
using DorreLix.BasicUtility;
using DorreLix.MyFormsScreen.Basic_Foundation_Forms;
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;

namespace DorreLix.MyFormsScreen.AddNew_ItemMaster.Inventery.StockItemSize
{
    public partial class StockItemSizeList_form : TempleteSubform_form
    {
        /// <summary>
        /// Holds the hover hints for the toolbar buttons and the search box. SetStartingPositions
        /// assigns them once at load.
        /// </summary>
        private System.Windows.Forms.ToolTip TooltipText { get; set; } = new System.Windows.Forms.ToolTip();

        public StockItemSizeList_form()
        {
            InitializeComponent();
        }

        /// <summary>
        /// All setup waits for Load. FormLoadFunction reads Parent to centre the search panel, and
        /// the constructor only builds the controls.
        /// </summary>
        private void StockLocationList_Inventery_form_Load(object sender, EventArgs e)
        {
            FormLoadFunction();
        }
        private void StockLocationList_Inventery_form_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Records that this form closed, against the stock item sizes table entry of
            // AllTablesNameEnum; the matching Form_Loaded entry is written in FormLoadFunction.
            UsersCompanyFormsActivity_Service.Insert(Name, AllTablesNameEnum.StockItemSizes_T.GetHashCode(), UsersCompanyFormsActivity_EnumValues.Form_Closed);
        }
        private void StockLocationList_Inventery_form_BackColorChanged(object sender, EventArgs e)
        {
            // Reapplies the colours that depend on the theme whenever the form's BackColor
            // changes, so the grid and border panels follow a new theme.
            SetBackGroundColors();
        }

        private void BtnNewCreate_Click(object sender, EventArgs e)
        {
            // Creating a record needs SavePermit. After the modal dialog closes, the grid is
            // reloaded whether or not anything was saved.
            if (LogginInformation.StockItem_Permit.SavePermit)
            {
                OpenForms_inTabControl.ShowDialog_WithChanges(new NewStockItemSize_form { IsNewRecord = true });
                LoadDatafromDatabase();
            }
            else
            {
                MessageBox.Show("You Don't Have the Permission", "Permission Denied", MessageBoxButtons.OK, MessageBoxIcon.Hand);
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
            // When the box is emptied or holds only spaces, the full list comes back at once.
            // Non-empty text does nothing here; filtering waits for Enter or the search button.
            if (string.IsNullOrEmpty(TxtSearch.Text.Trim()))
            {
                AssignData_dataGridViewList(LogginInformation.StockItemSizesList);
            }
        }

        private void TxtSearch_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                SearchData();
            }
        }

        private void DTView_List_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            // A single click always updates the caption with the clicked row's name.
            // EditDataGridViewList then opens the editor only when the click landed on the Edit
            // button column.
            if (DTView_List.RowCount > 0)
            {
                LblStockItemColorName.Text = DTView_List.CurrentRow.Cells[ClmName.Name].Value.ToString();
                EditDataGridViewList(DTView_List.CurrentRow, DTView_List.CurrentCell);
            }
        }
        private void DTView_List_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // A double click on any cell goes through the confirmation path of
            // EditDataGridViewList2 instead of requiring the Edit column.
            if (DTView_List.RowCount > 0)
            {
                EditDataGridViewList2(DTView_List.CurrentRow);
            }
        }
        private void DTView_List_KeyDown(object sender, KeyEventArgs e)
        {
            // Enter or Space on the grid acts like a double click, so the keyboard gets the same
            // confirmed edit.
            if (e.KeyCode == Keys.Enter || e.KeyCode == Keys.Space)
            {
                if (DTView_List.RowCount > 0)
                {
                    LblStockItemColorName.Text = DTView_List.CurrentRow.Cells[ClmName.Name].Value.ToString();
                    EditDataGridViewList2(DTView_List.CurrentRow);
                }
            }
        }
        private void DTView_List_KeyUp(object sender, KeyEventArgs e)
        {
            try
            {
                // This runs on KeyUp, after the grid has already moved its current row for the
                // arrow or Tab key, so the caption shows the row the user landed on.
                if (e.KeyCode == Keys.Up || e.KeyCode == Keys.Down || e.KeyCode == Keys.Tab || e.KeyCode == Keys.Return)
                {
                    if (DTView_List.RowCount > 0)
                    {
                        LblStockItemColorName.Text = DTView_List.CurrentRow.Cells[ClmName.Name].Value.ToString();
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
            LoadCrystalReport1();
        }

        /// <summary>
        /// AssignData_dataGridViewList adds rows one at a time, so e.RowIndex is each new row. That
        /// row's serial-number cell gets the colours from the user's UI settings.
        /// </summary>
        private void DTView_List_RowsAdded(object sender, DataGridViewRowsAddedEventArgs e)
        {
            DTView_List.Rows[e.RowIndex].Cells[ClmSrNo.Index].Style.BackColor = UsersUISettings_BAL.DtView_ClmSrNo_BackColor;
            DTView_List.Rows[e.RowIndex].Cells[ClmSrNo.Index].Style.ForeColor = UsersUISettings_BAL.DtView_ClmSrNo_ForeColor;
            DTView_List.Rows[e.RowIndex].Cells[ClmSrNo.Index].Style.SelectionBackColor = UsersUISettings_BAL.DtView_ClmSrNo_SelectionBackColor;
            DTView_List.Rows[e.RowIndex].Cells[ClmSrNo.Index].Style.SelectionForeColor = UsersUISettings_BAL.DtView_ClmSrNo_SelectionForeColor;
        }

        /// <summary>
        /// Applies the shared grid styling first, then left-aligns every column. The specific
        /// settings after the loop override it, so this order keeps Sr and Edit centred. The
        /// primary-key column is hidden but still holds the ID that the edit handlers read.
        /// </summary>
        private void ShowAndHideDataGridViewList()
        {
            UtilityMethods_BAL.SetEqual_UIfor_DataGridViewMain(DTView_List, Font, BackColor);
            foreach (DataGridViewColumn item in DTView_List.Columns)
            {
                item.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleLeft;
                item.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
            }
            // Sr is fixed at 40 pixels and Edit at 100, while Name fills whatever width remains.
            DTView_List.Columns[ClmSrNo.Name].Width = 40;
            DTView_List.Columns[ClmBtnEdit.Name].Width = 100;
            DTView_List.Columns[ClmName.Name].AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;

            DTView_List.Columns[ClmSrNo.Name].HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
            DTView_List.Columns[ClmSrNo.Name].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            DTView_List.Columns[ClmBtnEdit.Name].HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
            DTView_List.Columns[ClmBtnEdit.Name].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            DTView_List.Columns[ClmPrimaryKey.Name].Visible = false;
        }

        private void SetStartingPositions()
        {
            ShowAndHideDataGridViewList();
            TooltipText.SetToolTip(BtnPrint, "Print Preview (Ctrl + P)");
            TooltipText.SetToolTip(BtnNewCreate, "Create New Record (Ctrl + N)");
            TooltipText.SetToolTip(BtnReload, "Reload Data (Ctrl + R)");
            TooltipText.SetToolTip(BtnSearch, "Search all matching Records");
            TooltipText.SetToolTip(TxtSearch, "Search Records Here Write and Press Enter   (for focus..  Ctrl + F)");

            // Border panels take the theme colour here; SetBackGroundColors repeats this when
            // BackColor changes later.
            OpenForms_inTabControl.SetThemeColors(PanelThemeLeft, PanelThemeRight, PanelThemeTop, PanelThemeBottam);

            // The caption starts blank; AssignData_dataGridViewList later sets it to the first
            // row's name.
            LblStockItemColorName.Text = string.Empty;
            LblText.Text = Text + "...";

            DTView_List.BorderStyle = BorderStyle.FixedSingle;
            // The designer docks the grid and the centre panel to Bottom. Switching them to Fill
            // and bringing them to the front makes them take all the space the top-docked siblings
            // leave.
            DTView_List.Dock = DockStyle.Fill; DTView_List.BringToFront();

            PanelCenterMain.Dock = DockStyle.Fill; PanelCenterMain.BringToFront();


            PanelCenterMain.BorderStyle = BorderStyle.Fixed3D;
            PanelSearchBoxOuter.BorderStyle = BorderStyle.None;
            LblStockItemColorName.BorderStyle = BorderStyle.None;
            // Suggestions come from the custom source that LoadDatafromDatabase rebuilds from the
            // size names.
            TxtSearch.AutoCompleteMode = AutoCompleteMode.Suggest;
            TxtSearch.AutoCompleteSource = AutoCompleteSource.CustomSource;
        }
        private void SetBackGroundColors()
        {
            // The alternating-row and grid background colours copy the form's BackColor only when
            // the user settings ask for it. The four theme panels always take the shared theme
            // colour.
            if (UsersUISettings_BAL.IsUseBackColorDtView_AlternatRowBackColor) { DTView_List.AlternatingRowsDefaultCellStyle.BackColor = BackColor; }
            if (UsersUISettings_BAL.IsSetDtViewBackgroundColorlikeThemeColor) { DTView_List.BackgroundColor = BackColor; }
            PanelThemeLeft.BackColor = OpenForms_inTabControl.PanelThemeBackColor;
            PanelThemeRight.BackColor = OpenForms_inTabControl.PanelThemeBackColor;
            PanelThemeTop.BackColor = OpenForms_inTabControl.PanelThemeBackColor;
            PanelThemeBottam.BackColor = OpenForms_inTabControl.PanelThemeBackColor;
        }
        private void FormLoadFunction()
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                // Styling runs before the data load, so columns are sized and the hidden key
                // column is set up before rows arrive.
                SetStartingPositions();
                UsersCompanyFormsActivity_Service.Insert(Name, AllTablesNameEnum.StockItemSizes_T.GetHashCode(), UsersCompanyFormsActivity_EnumValues.Form_Loaded);
                LoadDatafromDatabase();
                // Centres the search panel horizontally in the host. For example, a parent 1050
                // wide and the 584-wide panel give X = (1050 - 584) / 2 = 233, and Y is kept.
                if (Parent != null)
                {
                    if (Parent.Size.Width > 0)
                    {
                        PanelTxtSearch.Location = new System.Drawing.Point((Parent.Size.Width - PanelTxtSearch.Size.Width) / 2, PanelTxtSearch.Location.Y);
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
        /// TextChanged is unhooked while clearing. Otherwise the clear would fire
        /// TxtSearch_TextChanged and fill the grid once more, just before the caller fills it
        /// itself. Nothing happens when the box is already empty.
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
        /// Reads the shared in-memory list rather than running a query here. The buttons and grid
        /// are disabled while the autocomplete list and the rows are rebuilt. The catch block
        /// enables them again so the form is not left locked after a failure.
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

                List<StockItemSizes_D> data_list = LogginInformation.StockItemSizesList;

                AutoCompleteStringCollection searchNameStrCollection = new AutoCompleteStringCollection();
                // Every size name becomes an autocomplete suggestion, so the suggestions match the
                // full list and not a filtered view.
                foreach (StockItemSizes_D item in data_list) { searchNameStrCollection.Add(item.SizeName); }
                TxtSearch.AutoCompleteCustomSource = searchNameStrCollection;

                AssignData_dataGridViewList(data_list);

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
        private void AssignData_dataGridViewList(List<StockItemSizes_D> list)
        {
            try
            {
                // Old rows are removed first, so the grid always shows exactly the list passed in,
                // either the full list or a search result.
                if (DTView_List.RowCount > 0)
                {
                    DTView_List.Rows.Clear();
                }
                // Serial numbers restart at 1 on every fill. For three items the rows read 1, 2,
                // 3, and each row's ID is stored in the hidden key column for later lookup.
                int i = 1;
                foreach (StockItemSizes_D item in list)
                {
                    DTView_List.Rows.Add();
                    int rw = DTView_List.RowCount - 1;
                    DTView_List.Rows[rw].Cells[ClmSrNo.Name].Value = i.ToString();
                    DTView_List.Rows[rw].Cells[ClmPrimaryKey.Name].Value = item.ID;
                    DTView_List.Rows[rw].Cells[ClmName.Name].Value = item.SizeName;
                    i++;
                }
                // The caption shows the first row's name only if that name is not empty. An empty
                // list blanks the caption.
                if (DTView_List.RowCount > 0)
                {
                    string nameStringValue = DTView_List.Rows[0].Cells[ClmName.Name].Value.ToString();
                    if (!string.IsNullOrEmpty(nameStringValue))
                    {
                        LblStockItemColorName.Text = nameStringValue;
                    }
                }
                else
                {
                    LblStockItemColorName.Text = "";
                }
                // For example, three rows give "Total Stock Item Sizes :-  3".
                LblTotalGridViewRows.Text = "Total Stock Item Sizes :-  " + DTView_List.RowCount.ToString();
            }
            catch (Exception ex)
            {
                UsersUISettings_BAL.ExceptionMessage(ex);
            }
        }
        private void OpenformEdit(StockItemSizes_D data)
        {
            try
            {
                // A null record or an ID of zero or less opens nothing. Otherwise the editor opens
                // modally in update mode with this record, and the grid reloads afterwards.
                if ((data != null) && data.ID > 0)
                {
                    OpenForms_inTabControl.ShowDialog_WithChanges(new NewStockItemSize_form { IsUpdateRecord = true, UpdateMainRecord = data });
                    LoadDatafromDatabase();
                }
            }
            catch (Exception ex)
            {
                UsersUISettings_BAL.ExceptionMessage(ex);
            }
        }
        private void EditDataGridViewList(DataGridViewRow row, DataGridViewCell currentCell)
        {
            try
            {
                // These guards run in order, and any failure returns silently or after a message.
                // The click must be in the Edit column, the cell value must equal
                // ButtonName.Edit's name and the user must hold UpdatePermit.
                if (currentCell.ColumnIndex != ClmBtnEdit.Index) { return; }
                if (UtilityMethods_BAL.Convert_ToString(currentCell.Value) != ButtonName.Edit.ToString()) { return; }
                if ((LogginInformation.StockItem_Permit.UpdatePermit) == false)
                {
                    UsersUISettings_BAL.MessageUpdate_PermissionDenied("");
                    return;
                }
                // The ID comes from the hidden key column, and a value of zero or less stops here.
                // The record is then looked up in the shared list, and Find returns the first
                // match.
                int PKEY = UtilityMethods_BAL.Convert_ToInt32(row.Cells[ClmPrimaryKey.Name].Value);
                if (PKEY <= 0) { return; }
                StockItemSizes_D data = LogginInformation.StockItemSizesList.Find(x => x.ID == PKEY);
                if ((data == null) || (data.ID <= 0)) { return; }
                // This check is made for each record through StockItemSizes_Service, on top of the
                // general UpdatePermit. Unlike EditDataGridViewList2, no confirmation is asked
                // before opening.
                if (!StockItemSizes_Service.ISUpdatePermition(data))
                {
                    UsersUISettings_BAL.MessageUpdate_PermissionDeniedOLD("");
                    return;
                }
                OpenformEdit(data);
            }
            catch (Exception ex)
            {
                UsersUISettings_BAL.ExceptionMessage(ex);
            }
        }
        private void EditDataGridViewList2(DataGridViewRow row)
        {
            try
            {
                // Makes the same permission, ID and record checks as EditDataGridViewList, but
                // works on any column of the row.
                if ((LogginInformation.StockItem_Permit.UpdatePermit) == false)
                {
                    UsersUISettings_BAL.MessageUpdate_PermissionDenied("");
                    return;
                }
                int PKEY = UtilityMethods_BAL.Convert_ToInt32(row.Cells[ClmPrimaryKey.Name].Value);
                if (PKEY <= 0) { return; }
                StockItemSizes_D data = LogginInformation.StockItemSizesList.Find(x => x.ID == PKEY);
                if ((data == null) || (data.ID <= 0)) { return; }
                if (!StockItemSizes_Service.ISUpdatePermition(data))
                {
                    UsersUISettings_BAL.MessageUpdate_PermissionDeniedOLD("");
                    return;
                }
                // Answering No to the edit confirmation cancels, so double click, Enter and Space
                // never open the editor without a prompt.
                if (UsersUISettings_BAL.Message_EditConfirmation("", MessageBoxIcon.Question, MessageBoxDefaultButton.Button1, true) == DialogResult.No)
                {
                    return;
                }
                OpenformEdit(data);
            }
            catch (Exception ex)
            {
                UsersUISettings_BAL.ExceptionMessage(ex);
            }
        }
        private void SearchData()
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                BtnSearch.Enabled = false;
                BtnReload.Enabled = false;
                BtnNewCreate.Enabled = false;
                // Trimmed text that is not empty is filtered by StockItemSizes_Service.SearchData
                // over the shared list; blank text shows the full list. Only the search, reload
                // and new buttons are disabled during the search.
                string search_Text = TxtSearch.Text.Trim();
                if (!string.IsNullOrEmpty(search_Text))
                {
                    List<StockItemSizes_D> DataList = StockItemSizes_Service.SearchData(search_Text, LogginInformation.StockItemSizesList);
                    AssignData_dataGridViewList(DataList);
                }
                else
                {
                    AssignData_dataGridViewList(LogginInformation.StockItemSizesList);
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
        private void LoadCrystalReport1()
        {
            try
            {
                // Nothing happens, and no message is shown, when reporting is not installed.
                // Without PrintPermit the user gets a denial message.
                if (UI_UtilityMethods_Erp.IsReporting_Installed())
                {
                    if (LogginInformation.StockItem_Permit.PrintPermit)
                    {
                        Cursor.Current = Cursors.WaitCursor;
                        DataTable dt = new DataTable();
                        // The table columns are the property names of StockLocation_report_D,
                        // found by reflection. Each row below supplies three values in that column
                        // order, so the type needs at least three properties in matching order.
                        foreach (var item in new MyFormsScreen.Reporting.ReportBasicClasses.StockLocation_report_D().GetType().GetProperties())
                        { dt.Columns.Add(item.Name); }

                        int i = 1;
                        // The rows come from the grid as it is shown. After a search, the report
                        // holds only the matching sizes, numbered again from 1, with an empty
                        // details column.
                        foreach (DataGridViewRow row in DTView_List.Rows)
                        {
                            string nameStringValue = ""; string basicDetailsStringValue = "";
                            if (row.Cells[ClmName.Name].Value != null) nameStringValue = row.Cells[ClmName.Name].Value.ToString();
                            dt.Rows.Add(i.ToString(), nameStringValue, basicDetailsStringValue);
                            i++;
                        }

                        // The company and developer text objects are found by section and object
                        // name inside the report definition. Renaming them in the report would
                        // make these lookups fail.
                        StockItemSize_CrystalReport1 cr = new StockItemSize_CrystalReport1();
                        ((TextObject)cr.ReportDefinition.Sections["Section1"].ReportObjects["TxtCompanayName_Crystel"]).Text = LogginInformation.CompanayInfo.CompanayPrintName;
                        ((TextObject)cr.ReportDefinition.Sections["Section5"].ReportObjects["TxtValnevexDeveloperName_Crystel"]).Text = LogginInformation.Valnevex_Name_forReporting;
                        cr.SetDataSource(dt);
                        Basic_Foundation_Forms.ReportPrintPreview_form prv = new ReportPrintPreview_form();
                        prv.crystalReportViewer1.ReportSource = cr;
                        OpenForms_inTabControl.ShowDialog_Report(prv, this.BackColor, this.ForeColor);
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
        /// <summary>
        /// Ctrl+N, Ctrl+R and Ctrl+P click their button only while it is visible and enabled, so
        /// they do nothing during a load. Returning true consumes the key; otherwise it falls
        /// through to the base handling.
        /// </summary>
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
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
                // Ctrl+F clears the search box, which fires TxtSearch_TextChanged and restores the
                // full list if there was text. It then moves focus to the box.
                TxtSearch.Clear();
                TxtSearch.Select();
                TxtSearch.Focus();
                return true;
            }
            return base.ProcessCmdKey(ref msg, keyData);
        }
    }
}
