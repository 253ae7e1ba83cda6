/*
 * Lists every interest calculation in a grid and lets the user create, search, edit or print them.
 * On load it lays out the grid, logs that the screen opened, then reads all records once into
 * MainList_RowData. That cached list feeds the grid, the autocomplete suggestions and the search
 * filter. Grid clicks and keys go through GetRowRecord, which maps the hidden key column back to a
 * cached record. The edit and print paths then re-read the calculation and its entries by voucher
 * number before opening the add/edit form or a Crystal report preview. Each create or edit ends
 * with a full reload so the grid shows what was saved.
 */
using BusinessLogic_Library.AllBasicsTablesData;
using BusinessLogic_Library.Utility;
using DorreLix.BasicUtility;
using DorreLix.MyFormsScreen.Basic_Foundation_Forms;
using DorreLix.MyFormsScreen.Reporting.ReportBasicClasses;
using DorreLix.MyFormsScreen.Vouchers.InterstCalculater.Reports;
using System;
using System.Collections.Generic;
using System.Data;
using System.Reflection;
using System.Windows.Forms;

namespace DorreLix.MyFormsScreen.Vouchers.InterstCalculater
{
    /// <summary>
    /// List of all interest calculations: each row opens its calculation for editing or prints
    /// it.
    /// </summary>
    public partial class InterstCalculaterList_form : TempleteSubform_form
    {
        /// <summary>
        /// Holds the full result of the last database read. Searches filter from it and
        /// GetRowRecord resolves grid rows against it, so it has to be refreshed whenever records
        /// may have changed.
        /// </summary>
        private List<InterstCalculationMain_D> MainList_RowData { get; set; } = new List<InterstCalculationMain_D>();

        /// <summary>
        /// One tooltip provider shared by the three buttons and the search box, all set up in
        /// FormLoadFunction.
        /// </summary>
        private ToolTip TooltipText { get; set; } = new ToolTip();

        public InterstCalculaterList_form()
        {
            InitializeComponent();
        }

        #region Events

        private void InterstCalculaterList_form_Load(object sender, EventArgs e)
        {
            FormLoadFunction();
        }

        /// <summary>
        /// Logs the close against the calculation table, pairing with the Load entry written in
        /// FormLoadFunction.
        /// </summary>
        private void InterstCalculaterList_form_FormClosing(object sender, FormClosingEventArgs e)
        {
            UsersCompanyFormsActivity_Service.Insert(Name, InterstCalculationMain_Service.GetTableID(), UsersCompanyFormsActivity_EnumValues.Close);
        }

        /// <summary>
        /// The grid and theme panels copy the form's back color rather than inherit it, so they are
        /// recolored on every change.
        /// </summary>
        private void InterstCalculaterList_form_BackColorChanged(object sender, EventArgs e)
        {
            SetBackGroundColors();
        }

        private void BtnNewCreate_Click(object sender, EventArgs e)
        {
            // Only users with the save permit can create a record; the list is reloaded afterwards
            // so a new record appears.
            if (LogginInformation.IntersetCalculaterForm_Permit.SavePermit)
            {
                OpenForms_inTabControl.ShowDialog_WithChanges(new InterstCalculaterAddNew_form() { IsNewRecord = true });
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

        /// <summary>
        /// Emptying the box restores the full cached list at once; non-empty text waits for Enter
        /// or the search button.
        /// </summary>
        private void TxtSearch_TextChanged(object sender, EventArgs e)
        {
            if (string.IsNullOrEmpty(TxtSearch.Text.Trim()))
            {
                AssignData_dataGridViewList(MainList_RowData);
            }
        }

        private void TxtSearch_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                SearchData();
            }
        }

        /// <summary>
        /// A single click refreshes the name label, then acts only if the clicked cell is in the
        /// edit or print button column.
        /// </summary>
        private void DTView_List_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            if (DTView_List.RowCount > 0)
            {
                ShowCurrentRowName();
                EditDataGridViewList(DTView_List.CurrentRow, DTView_List.CurrentCell);
            }
        }

        /// <summary>
        /// A double-click on any cell takes the edit path with a confirmation prompt.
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
            // Return and Space both edit the current row, asking for confirmation first.
            if (e.KeyCode == Keys.Return || e.KeyCode == Keys.Space)
            {
                if (DTView_List.RowCount > 0)
                {
                    ShowCurrentRowName();
                    EditDataGridViewList2(DTView_List.CurrentRow);
                }
            }
        }

        private void DTView_List_KeyUp(object sender, KeyEventArgs e)
        {
            // Arrow, Tab and Return keys can change the current row, so the label is refreshed
            // once the key is released.
            if (e.KeyCode == Keys.Up || e.KeyCode == Keys.Down || e.KeyCode == Keys.Tab || e.KeyCode == Keys.Return)
            {
                if (DTView_List.RowCount > 0)
                {
                    ShowCurrentRowName();
                }
            }
        }

        private void DTView_List_RowsAdded(object sender, DataGridViewRowsAddedEventArgs e)
        {
            // AssignData_dataGridViewList adds rows one at a time, so styling only the row at
            // e.RowIndex reaches every new row's serial-number cell.
            DTView_List.Rows[e.RowIndex].Cells[ClmSrNo.Index].Style.BackColor = UsersUISettings_BAL.DtView_ClmSrNo_BackColor;
            DTView_List.Rows[e.RowIndex].Cells[ClmSrNo.Index].Style.ForeColor = UsersUISettings_BAL.DtView_ClmSrNo_ForeColor;
            DTView_List.Rows[e.RowIndex].Cells[ClmSrNo.Index].Style.SelectionBackColor = UsersUISettings_BAL.DtView_ClmSrNo_SelectionBackColor;
            DTView_List.Rows[e.RowIndex].Cells[ClmSrNo.Index].Style.SelectionForeColor = UsersUISettings_BAL.DtView_ClmSrNo_SelectionForeColor;
        }

        #endregion

        #region Functions

        /// <summary>
        /// The label shows the customer name, two spaces, then the balance with interest in
        /// parentheses. It is left unchanged when there is no current row.
        /// </summary>
        private void ShowCurrentRowName()
        {
            DataGridViewRow row = DTView_List.CurrentRow;
            if (row != null)
            {
                LblNameOfCustomer.Text = UtilityMethods_BAL.Convert_ToString(row.Cells[ClmName.Name].Value)
                    + "  (" + UtilityMethods_BAL.Convert_ToString(row.Cells[ClmBalanceWithInterest.Name].Value) + ")";
            }
        }

        private void SearchBoxClear()
        {
            if (!string.IsNullOrEmpty(TxtSearch.Text))
            {
                // The handler is detached while clearing so that emptying the box does not refill
                // the grid from the old cached list just before a fresh read replaces it.
                TxtSearch.TextChanged -= TxtSearch_TextChanged;
                TxtSearch.Clear();
                TxtSearch.TextChanged += TxtSearch_TextChanged;
            }
        }

        private void LoadDatafromDatabase()
        {
            try
            {
                // The buttons and grid are disabled during the read so no second load, search or
                // edit can start on a half-filled list. The catch block re-enables them if the
                // read fails.
                Cursor.Current = Cursors.WaitCursor;
                BtnSearch.Enabled = false;
                BtnReload.Enabled = false;
                BtnNewCreate.Enabled = false;
                DTView_List.Enabled = false;

                // The search box is cleared first because the grid is about to show the full list,
                // not a filtered one.
                SearchBoxClear();
                MainList_RowData = InterstCalculationMain_Service.ReadData();

                // Suggestions are rebuilt from the fresh customer names on every load, so names no
                // longer in the data drop out.
                AutoCompleteStringCollection autoCompleteList = new AutoCompleteStringCollection();
                foreach (InterstCalculationMain_D row in MainList_RowData)
                {
                    autoCompleteList.Add(row.NameofCustomer);
                }
                TxtSearch.AutoCompleteCustomSource = autoCompleteList;
                AssignData_dataGridViewList(MainList_RowData);

                BtnSearch.Enabled = true;
                BtnReload.Enabled = true;
                BtnNewCreate.Enabled = true;
                DTView_List.Enabled = true;
                Cursor.Current = Cursors.Default;
            }
            catch (Exception ex)
            {
                BtnSearch.Enabled = true;
                BtnReload.Enabled = true;
                BtnNewCreate.Enabled = true;
                DTView_List.Enabled = true;
                UsersUISettings_BAL.ExceptionMessage(ex);
            }
        }

        /// <summary>
        /// Rebuilds the grid from the given list in its order, numbering rows from 1. For three
        /// records the serial cells read 1, 2, 3 and the total label reads "Total Entries :-  3".
        /// </summary>
        private void AssignData_dataGridViewList(List<InterstCalculationMain_D> list)
        {
            try
            {
                if (DTView_List.RowCount > 0)
                {
                    DTView_List.Rows.Clear();
                }

                int SrCount = 1;
                foreach (InterstCalculationMain_D row in list)
                {
                    DTView_List.Rows.Add();
                    int nextRow = DTView_List.RowCount - 1;
                    DTView_List.Rows[nextRow].Cells[ClmSrNo.Name].Value = SrCount.ToString();
                    DTView_List.Rows[nextRow].Cells[ClmPrimaryKey.Name].Value = row.ID;
                    DTView_List.Rows[nextRow].Cells[ClmName.Name].Value = row.NameofCustomer;
                    DTView_List.Rows[nextRow].Cells[ClmVocNo.Name].Value = row.VoucherNo;
                    DTView_List.Rows[nextRow].Cells[ClmToDate.Name].Value = row.ToDateforInterst.ToString(UsersUISettings_BAL.ShortFormat);
                    DTView_List.Rows[nextRow].Cells[ClmRate.Name].Value = row.InterstRate.SetValue_WithDecimal_2();
                    // The balance cell joins the two-decimal amount and its debit/credit marker
                    // with a space.
                    DTView_List.Rows[nextRow].Cells[ClmBalance.Name].Value = row.BalanceAmount.SetValue_WithDecimal_2() + " " + row.DrCrValue;
                    DTView_List.Rows[nextRow].Cells[ClmInterest.Name].Value = row.TotalInterstAmount.SetValue_WithDecimal_2();
                    DTView_List.Rows[nextRow].Cells[ClmBalanceWithInterest.Name].Value = row.BalanceWithInterst.SetValue_WithDecimal_2();
                    SrCount++;
                }

                // After a rebuild the label describes the first row; an empty list clears it.
                if (DTView_List.RowCount > 0)
                {
                    LblNameOfCustomer.Text = UtilityMethods_BAL.Convert_ToString(DTView_List.Rows[0].Cells[ClmName.Name].Value)
                        + "  (" + UtilityMethods_BAL.Convert_ToString(DTView_List.Rows[0].Cells[ClmBalanceWithInterest.Name].Value) + ")";
                }
                else
                {
                    LblNameOfCustomer.Text = "";
                }

                LblTotalGridViewRows.Text = "Total Entries :-  " + DTView_List.RowCount.ToString();
            }
            catch (Exception ex)
            {
                UsersUISettings_BAL.ExceptionMessage(ex);
            }
        }

        private void ShowAndHideDataGridViewList()
        {
            // Shared grid styling runs first, so the fixed widths and alignments below override it
            // for this list.
            UtilityMethods_BAL.SetEqual_UIfor_DataGridViewMain(DTView_List, Font, BackColor);

            DTView_List.Columns[ClmSrNo.Name].Width = 40;
            DTView_List.Columns[ClmBtnEdit.Name].Width = 80;
            DTView_List.Columns[ClmBtnPrint.Name].Width = 80;
            DTView_List.Columns[ClmVocNo.Name].Width = 80;
            DTView_List.Columns[ClmToDate.Name].Width = 110;
            DTView_List.Columns[ClmRate.Name].Width = 80;
            DTView_List.Columns[ClmBalance.Name].Width = 150;
            DTView_List.Columns[ClmInterest.Name].Width = 130;
            DTView_List.Columns[ClmBalanceWithInterest.Name].Width = 160;
            // The name column takes whatever width the fixed-width columns leave.
            DTView_List.Columns[ClmName.Name].AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;

            DTView_List.Columns[ClmName.Name].HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleLeft;
            DTView_List.Columns[ClmName.Name].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
            // The rate and amount columns are right-aligned, headers included, so their decimals
            // line up.
            foreach (DataGridViewColumn column in new DataGridViewColumn[] { ClmRate, ClmBalance, ClmInterest, ClmBalanceWithInterest })
            {
                column.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
                column.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            }

            // The key column stays hidden but carries the ID the edit and print paths look up.
            DTView_List.Columns[ClmPrimaryKey.Name].Visible = false;
        }

        /// <summary>
        /// The calculation is read fresh by its number, with its entries, before it opens.
        /// </summary>
        private void OpenFormby_Editfunction(int voucherNo)
        {
            // The header and its entries are both read by voucher number. If the header is missing
            // or has no entries, the form is not opened and no message is shown.
            InterstCalculationMain_D data = InterstCalculationMain_Service.GetaDataWithVocherNo(voucherNo);
            List<InterstCalculationDetail_D> list = InterstCalculationDetail_Service.GetaDataWithVocherNo(voucherNo);
            if (data == null || data.ID <= 0 || list.Count <= 0)
            {
                return;
            }
            OpenForms_inTabControl.ShowDialog_WithChanges(new InterstCalculaterAddNew_form()
            {
                IsUpdateRecord = true,
                UpdateMainRecord = data,
                DetailDataList = list
            });
            // Reloads after the dialog so edits reach both the grid and the cached list.
            LoadDatafromDatabase();
        }

        /// <summary>
        /// Returns null when the hidden key is not positive, when no cached record has that ID, or
        /// when the found record's ID or voucher number is not positive.
        /// </summary>
        private InterstCalculationMain_D GetRowRecord(DataGridViewRow row)
        {
            int PKEY = UtilityMethods_BAL.Convert_ToInt32(row.Cells[ClmPrimaryKey.Name].Value);
            if (PKEY <= 0)
            {
                return null;
            }
            InterstCalculationMain_D record = MainList_RowData.Find(x => x.ID == PKEY);
            return record != null && record.ID > 0 && record.VoucherNo > 0 ? record : null;
        }

        private void EditDataGridViewList(DataGridViewRow row, DataGridViewCell currentCell)
        {
            try
            {
                // The edit button column edits without a confirmation prompt, unlike double-click
                // and the keyboard.
                if (currentCell.ColumnIndex == ClmBtnEdit.Index)
                {
                    EditRecord(row, false);
                }
                else if (currentCell.ColumnIndex == ClmBtnPrint.Index)
                {
                    // Printing needs the print permit. Like editing, it re-reads the calculation
                    // by voucher number, so the report uses stored data rather than the cached
                    // row; with no entries, nothing is printed.
                    if (!LogginInformation.IntersetCalculaterForm_Permit.PrintPermit)
                    {
                        UsersUISettings_BAL.MessagePrint_PermissionDenied("");
                        return;
                    }
                    InterstCalculationMain_D record = GetRowRecord(row);
                    if (record == null)
                    {
                        return;
                    }
                    InterstCalculationMain_D data = InterstCalculationMain_Service.GetaDataWithVocherNo(record.VoucherNo);
                    List<InterstCalculationDetail_D> list = InterstCalculationDetail_Service.GetaDataWithVocherNo(record.VoucherNo);
                    if (data == null || data.ID <= 0 || list.Count <= 0)
                    {
                        return;
                    }
                    PrintReport(data, list);
                }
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
                // Passes true so the double-click and keyboard paths always confirm; any exception
                // is shown as a message.
                EditRecord(row, true);
            }
            catch (Exception ex)
            {
                UsersUISettings_BAL.ExceptionMessage(ex);
            }
        }

        /// <summary>
        /// The screen-wide update permit is checked first, then the per-record one; the keyboard
        /// and double-click path also asks for confirmation.
        /// </summary>
        private void EditRecord(DataGridViewRow row, bool askConfirmation)
        {
            // This first check passes when either the update or the delete permit is granted.
            if (!LogginInformation.IntersetCalculaterForm_Permit.UpdatePermit && !LogginInformation.IntersetCalculaterForm_Permit.DeletePermit)
            {
                UsersUISettings_BAL.MessageUpdate_PermissionDenied("");
                return;
            }
            InterstCalculationMain_D record = GetRowRecord(row);
            if (record == null)
            {
                return;
            }
            // The record itself must then allow updating, as decided by ISUpdatePermition; a
            // refusal gets its own denial message.
            if (!InterstCalculationMain_Service.ISUpdatePermition(record))
            {
                UsersUISettings_BAL.MessageUpdate_PermissionDeniedOLD("");
                return;
            }
            // Answering No cancels before anything is read from the database.
            if (askConfirmation && UsersUISettings_BAL.Message_EditConfirmation() == DialogResult.No)
            {
                return;
            }
            OpenFormby_Editfunction(record.VoucherNo);
        }

        private void PrintReport(InterstCalculationMain_D MainData, List<InterstCalculationDetail_D> DetailList)
        {
            try
            {
                // When reporting is not installed, the method returns without any message.
                if (UI_UtilityMethods_Erp.IsReporting_Installed())
                {
                    Cursor.Current = Cursors.WaitCursor;

                    // Flattens the header and its entries into report rows; each becomes one
                    // DataTable row.
                    List<InterstCalculation_report_D> getall = UI_UtilityMethods_Erp.Get_InterstCalculation_ReportData(MainData, DetailList);

                    DataTable SQLDTable1 = new DataTable();
                    // Columns come from the row class's properties; the values below follow them
                    // by position.
                    foreach (PropertyInfo info in new InterstCalculation_report_D().GetType().GetProperties())
                    {
                        _ = SQLDTable1.Columns.Add(info.Name);
                    }
                    foreach (InterstCalculation_report_D item in getall)
                    {
                        // Passes 23 values in this order. Adding, removing or reordering
                        // properties on InterstCalculation_report_D needs the same change here, or
                        // values land under the wrong column names.
                        _ = SQLDTable1.Rows.Add(item.VoucherNo, item.PartyName, item.Address, item.InterstDate, item.InterstRate,
                                                item.EnteryDate, item.Debit, item.Credit, item.Balance, item.Interst,
                                                item.Days, item.LastBalanceWithInterst, item.DrCrType, item.Narration,
                                                item.DebitTotal, item.CreditTotal, item.InterstTotal, item.BalanceTotal,
                                                item.ClosingBalance, item.ClosingDrCrType, item.ClosingBalanceInAmount,
                                                item.Srno, item.DayLessDetail);
                    }

                    Interst_CrystalReport5 rptdoce = new Interst_CrystalReport5();
                    // The text objects are found by section and object name, so renaming them in
                    // the .rpt layout breaks these two lines. They receive the company print name
                    // and a reporting name from the login information.
                    rptdoce.ReportDefinition.Sections["Section1"].ReportObjects["TxtCompanayName_Crystel"].Text = LogginInformation.CompanayInfo.CompanayPrintName;
                    rptdoce.ReportDefinition.Sections["Section5"].ReportObjects["TxtValnevexDeveloperName_Crystel"].Text = LogginInformation.Valnevex_Name_forReporting;
                    rptdoce.SetDataSource(SQLDTable1);

                    Cursor.Current = Cursors.Default;
                    // The filled report becomes the viewer's source and is shown with this form's
                    // colors.
                    OpenForms_inTabControl.ShowDialog_Report(new ReportPrintPreview_form() { crystalReportViewer1 = { ReportSource = rptdoce } }, BackColor, ForeColor);
                }
            }
            catch (Exception error)
            {
                // The cursor is reset here because the try path resets it only after a successful
                // build.
                Cursor.Current = Cursors.Default;
                UsersUISettings_BAL.ExceptionMessage(error);
            }
        }

        private void SearchData()
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                // Non-empty trimmed text is filtered by the service against the cached list; empty
                // text shows the full list.
                string str = TxtSearch.Text.Trim();
                if (!string.IsNullOrEmpty(str))
                {
                    AssignData_dataGridViewList(InterstCalculationMain_Service.SearchData(str, MainList_RowData));
                }
                else
                {
                    AssignData_dataGridViewList(MainList_RowData);
                }
                Cursor.Current = Cursors.Default;
            }
            catch (Exception ex)
            {
                UsersUISettings_BAL.ExceptionMessage(ex);
            }
        }

        private void SetBackGroundColors()
        {
            // Both grid color options are per-user settings, while the four theme panels always
            // follow the tab control's panel color.
            if (UsersUISettings_BAL.IsUseBackColorDtView_AlternatRowBackColor)
            {
                DTView_List.AlternatingRowsDefaultCellStyle.BackColor = BackColor;
            }
            if (UsersUISettings_BAL.IsSetDtViewBackgroundColorlikeThemeColor)
            {
                DTView_List.BackgroundColor = BackColor;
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
                // The shortcuts named in these tooltips are the ones handled in ProcessCmdKey.
                TooltipText.SetToolTip(BtnNewCreate, "Create New Record (Ctrl + N)");
                TooltipText.SetToolTip(BtnReload, "Reload Data (Ctrl + R)");
                TooltipText.SetToolTip(BtnSearch, "Search all matching Records");
                TooltipText.SetToolTip(TxtSearch, "Search Records Here Write and Press Enter   (for focus..  Ctrl + F)");

                Cursor.Current = Cursors.WaitCursor;
                OpenForms_inTabControl.SetThemeColors(PanelThemeLeft, PanelThemeRight, PanelThemeTop, PanelThemeBottam);
                // Records the load activity against the calculation table before any data is read.
                UsersCompanyFormsActivity_Service.Insert(Name, InterstCalculationMain_Service.GetTableID(), UsersCompanyFormsActivity_EnumValues.Load);

                ShowAndHideDataGridViewList();

                LblSpace2.BorderStyle = BorderStyle.None;
                LblSpace3.BorderStyle = BorderStyle.None;
                LblSpace2.Text = "  ";
                LblSpace3.Text = "  ";
                LblNameOfCustomer.Text = "";
                LblNameOfCustomer.BorderStyle = BorderStyle.None;

                LblText.Text = Text + "...";
                DTView_List.BorderStyle = BorderStyle.FixedSingle;
                DTView_List.Dock = DockStyle.Fill;
                DTView_List.BringToFront();

                PanelCenterMain.Dock = DockStyle.Fill;
                PanelCenterMain.BringToFront();
                PanelCenterMain.BorderStyle = BorderStyle.Fixed3D;

                PanelSearchBoxOuter.BorderStyle = BorderStyle.None;
                TxtSearch.AutoCompleteMode = AutoCompleteMode.Suggest;
                TxtSearch.AutoCompleteSource = AutoCompleteSource.CustomSource;

                // Centers the search panel horizontally in the parent and keeps its vertical
                // position. With a parent 1000 wide and a panel 400 wide, X becomes 300.
                if (Parent != null && Parent.Size.Width > 0)
                {
                    PanelTxtSearch.Location = new System.Drawing.Point((Parent.Size.Width - PanelTxtSearch.Size.Width) / 2, PanelTxtSearch.Location.Y);
                }

                // Data is loaded last, after layout, so rows go into a grid whose columns are
                // already sized and styled.
                LoadDatafromDatabase();
                Cursor.Current = Cursors.Default;
            }
            catch (Exception ex)
            {
                Cursor.Current = Cursors.Default;
                UsersUISettings_BAL.ExceptionMessage(ex);
            }
        }

        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            // Ctrl+N and Ctrl+R act only while their buttons are visible and enabled, so they do
            // nothing during a load. Otherwise the key falls through to the base handler.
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
            else if (keyData == (Keys.F | Keys.Control))
            {
                // Clearing a non-empty search raises TextChanged, which restores the full list
                // before focus moves to the box.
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
