/*
 * Shows contra vouchers in a read-only grid and lets the user narrow, open, duplicate and print
 * them. All vouchers are read once into VoucherMainList_RowData. FilterDataByDatefunction copies
 * the ones inside the two date pickers into FilterList_MainData, and AssignDatainGridView redraws
 * the grid from that list or from a text-search subset of it. Editing and duplicating fetch the
 * voucher again by its number from the services, and each path that writes data then reloads the
 * cache and refilters, in that order. Printing builds either a one-voucher report from its detail
 * lines, or a summary or detail report of the whole date-filtered list, and shows it in a preview
 * dialog.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Reflection;
using System.Threading.Tasks;
using System.Windows.Forms;
using DorreLix.BasicUtility;
using DorreLix.MyFormsScreen.Basic_Foundation_Forms;
using DorreLix.MyFormsScreen.Reporting;
using DorreLix.MyFormsScreen.Reporting.ReportBasicClasses;


namespace DorreLix.MyFormsScreen.Vouchers.Contra
{
    public partial class ContraVoucherList_form : TempleteSubform_form
    {
        /// <summary>
        /// Holds every contra voucher header returned by ContraVocMain_Service.ReadData. The whole
        /// list is replaced on each load and left unchanged if the read throws. Date filtering, the
        /// edit lookup by primary key and the default picker date all read from it.
        /// </summary>
        private List<BusinessLogic_Library.AllBasicsTablesData.ContraVocMain_D> VoucherMainList_RowData { get; set; } = new List<BusinessLogic_Library.AllBasicsTablesData.ContraVocMain_D>();
        /// <summary>
        /// The subset of VoucherMainList_RowData inside the picker range, with both ends inclusive.
        /// Text search only looks within this list. The two all-voucher reports print this list
        /// rather than the grid, so a search that narrowed the grid does not narrow those reports.
        /// </summary>
        private List<BusinessLogic_Library.AllBasicsTablesData.ContraVocMain_D> FilterList_MainData { get; set; } = new List<BusinessLogic_Library.AllBasicsTablesData.ContraVocMain_D>();
        /// <summary>
        /// Holds the hover hints that FormLoadfunction sets once for the buttons and the search
        /// box.
        /// </summary>
        private ToolTip TooltipText { get; set; } = new ToolTip();
        /// <summary>
        /// A separate tooltip used only while a duplicate is being inserted. CreateDuplicateData
        /// sets its hints on the two status labels and blanks them again on success or failure.
        /// </summary>
        private ToolTip ToolTip_WorkinProgress { get; set; } = new ToolTip();

        /// <summary>
        /// Only builds the controls. Data is first read in the Load handler, so nothing is queried
        /// until the form loads.
        /// </summary>
        public ContraVoucherList_form()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Wired to Load in the designer. All startup work, including the first database read, runs
        /// in FormLoadfunction.
        /// </summary>
        private void ContraVoucherList_form_Load(object sender, EventArgs e)
        {
            FormLoadfunction();
        }



        /// <summary>
        /// Re-applies the grid and edge-panel colours whenever the form's BackColor changes.
        /// </summary>
        private void ContraVoucherList_form_BackColorChanged(object sender, EventArgs e)
        {
            SetBackGroundColors();
        }


        /// <summary>
        /// The Reload button, and Ctrl+R through ProcessCmdKey, both arrive here.
        /// </summary>
        private void BtnReload_Click(object sender, EventArgs e)
        {
            ReloadDatafunction_BtnReload();
        }


        /// <summary>
        /// Does a full refresh: it clears the search text, re-reads every voucher, then moves both
        /// pickers to the latest voucher date so only that date is listed. The order matters,
        /// because the date comes from the freshly loaded list and the filter reads the new picker
        /// values.
        /// </summary>
        private void ReloadDatafunction_BtnReload()
        {

            // The search box is cleared first without raising TextChanged, so the grid is not
            // redrawn from the old filtered list before the new data arrives.
            SearchBoxClear();


            LoadDatafromDatabase();


            // This date is used only when no vouchers exist; with an empty list the filter yields
            // no rows whatever the date.
            DateTime maxdate = DateTime.Today.AddDays(1);

            if (VoucherMainList_RowData.Count > 0)
            {
                // Takes the latest voucher date; for example, vouchers dated the 3rd, 5th and 4th
                // give the 5th. Setting both pickers to it lists only the vouchers on that date.
                maxdate = VoucherMainList_RowData.Select(x => x.VoucherDate).Max();
            }
            DateTimePicker_FromDate.Value = maxdate;
            DateTimePicker_ToDate.Value = maxdate;


            FilterDataByDatefunction();

        }



        /// <summary>
        /// Runs the same search as pressing Enter or Space in the search box.
        /// </summary>
        private void BtnSearch_Click(object sender, EventArgs e)
        {
            SearchData();

        }


        /// <summary>
        /// Reacts only when the box becomes empty or whitespace, and then restores the whole
        /// date-filtered list. Typing text does not search by itself; the search waits for Enter,
        /// Space or the search button.
        /// </summary>
        private void TxtSearch_TextChanged(object sender, EventArgs e)
        {

            if (string.IsNullOrEmpty(TxtSearch.Text.Trim()))
            {
                AssignDatainGridView(FilterList_MainData);
            }

        }

        /// <summary>
        /// Space also triggers a search, so typing a space inside a multi-word term searches on the
        /// trimmed text entered so far.
        /// </summary>
        private void TxtSearch_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return || e.KeyCode == Keys.Space)
            {
                SearchData();

            }
        }

        /// <summary>
        /// Builds the header text from the current picker range in the user's short date format.
        /// FilterDataByDatefunction calls it, so the header matches the range of the list shown.
        /// </summary>
        private void GetLabelText_BalanceAsON()
        {
            LblBalanceAsOn.Text = "List of Contra Voucher Entries  :     " + DateTimePicker_FromDate.Value.ToString(BusinessLogic_Library.Utility.UsersUISettings_BAL.ShortFormat) + "    to    " + DateTimePicker_ToDate.Value.ToString(BusinessLogic_Library.Utility.UsersUISettings_BAL.ShortFormat);
        }

        /// <summary>
        /// Detaches the handler around Clear, so emptying the box does not trigger
        /// TxtSearch_TextChanged and an extra grid redraw; callers refresh the grid themselves
        /// afterward. Nothing happens if the box is already empty.
        /// </summary>
        private void SearchBoxClear()
        {
            if (!string.IsNullOrEmpty(TxtSearch.Text))
            {
                TxtSearch.TextChanged -= TxtSearch_TextChanged;
                TxtSearch.Clear();
                TxtSearch.TextChanged += TxtSearch_TextChanged;
            }
        }

        /// <summary>
        /// Locks the grid and the five action buttons while work runs. Each caller pairs it with
        /// ButtonsFormEnabaled, including on its exception path.
        /// </summary>
        private void ButtonsFormDisabled()
        {
            DTView_List.Enabled = false;
            BtnPrint.Enabled = false;
            BtnNewCreate.Enabled = false;
            BtnReload.Enabled = false;
            BtnSearch.Enabled = false;
            BtnFindData.Enabled = false;
        }

        /// <summary>
        /// The counterpart of ButtonsFormDisabled. It enables the same six controls
        /// unconditionally, so it also re-enables any of them that was disabled for another reason.
        /// </summary>
        private void ButtonsFormEnabaled()
        {
            DTView_List.Enabled = true;
            BtnPrint.Enabled = true;
            BtnNewCreate.Enabled = true;
            BtnReload.Enabled = true;
            BtnSearch.Enabled = true;
            BtnFindData.Enabled = true;
        }

        /// <summary>
        /// Replaces VoucherMainList_RowData with a fresh read. It does not refilter, so callers
        /// follow it with FilterDataByDatefunction for the grid to change.
        /// </summary>
        private void LoadDatafromDatabase()
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                ButtonsFormDisabled();


                // If ReadData throws, the assignment never happens and the previous list stays in
                // place; the catch re-enables the controls and reports the error.
                VoucherMainList_RowData = BusinessLogic_Library.AllBasicsTablesData.ContraVocMain_Service.ReadData();


                ButtonsFormEnabaled();
                Cursor.Current = Cursors.Default;
            }
            catch (Exception ex)
            {
                ButtonsFormEnabaled();
                Cursor.Current = Cursors.Default;
                BusinessLogic_Library.Utility.UsersUISettings_BAL.ExceptionMessage(ex);
            }

        }

        /// <summary>
        /// Applies the shared grid look from UtilityMethods_BAL first, then overrides column
        /// widths, alignment and headers, so these settings win over the shared ones.
        /// </summary>
        private void ShowAndHideDataGridViewList()
        {
            try
            {

                BusinessLogic_Library.Utility.UtilityMethods_BAL.SetEqual_UIfor_DataGridViewMain(DTView_List, this.Font, this.BackColor);


                // Fixed widths in pixels; the Particulars column takes whatever width remains
                // because of the Fill mode set below.
                DTView_List.Columns[ClmPrimaryKey.Name].Width = 40;
                DTView_List.Columns[ClmSrNo.Name].Width = 40;
                DTView_List.Columns[ClmBtnEdit.Name].Width = 80;
                DTView_List.Columns[ClmBtnPrint.Name].Width = 80;
                DTView_List.Columns[ClmVocNo.Name].Width = 100;
                DTView_List.Columns[ClmVocDate.Name].Width = 100;
                DTView_List.Columns[ClmAmount.Name].Width = 160;
                DTView_List.Columns[ClmName.Name].AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;

                DTView_List.Columns[ClmName.Name].HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleLeft;
                DTView_List.Columns[ClmName.Name].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
                DTView_List.Columns[ClmAmount.Name].HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
                DTView_List.Columns[ClmAmount.Name].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;

                // The key column is hidden but still filled, because the edit path reads the
                // voucher ID from it.
                DTView_List.Columns[ClmPrimaryKey.Name].Visible = false;

                // These replace the header texts set in the designer.
                DTView_List.Columns[ClmName.Name].HeaderText = "Particular";
                DTView_List.Columns[ClmVocDate.Name].HeaderText = "Voc Date";
                DTView_List.Columns[ClmVocNo.Name].HeaderText = "Voc No";
            }
            catch (Exception ex)
            {
                BusinessLogic_Library.Utility.UsersUISettings_BAL.ExceptionMessage(ex);
            }
        }


        /// <summary>
        /// Rebuilds FilterList_MainData from the cache using the current picker values, with both
        /// bounds inclusive and compared as full DateTime values. It then updates the range header
        /// and redraws the grid. For example, From the 1st and To the 5th keeps vouchers from the
        /// 1st up to the To value's time on the 5th.
        /// </summary>
        private void FilterDataByDatefunction()
        {
            FilterList_MainData = VoucherMainList_RowData.Where(x => x.VoucherDate >= DateTimePicker_FromDate.Value && x.VoucherDate <= DateTimePicker_ToDate.Value).ToList();

            GetLabelText_BalanceAsON();
            AssignDatainGridView(FilterList_MainData);
        }

        /// <summary>
        /// Opens the voucher editor in update mode with the freshly fetched header and detail
        /// lines. Once the dialog returns, it re-reads all vouchers and refilters with the current
        /// pickers, so edits show without changing the date range. It returns without opening for a
        /// null header, a non-positive ID or debit ledger, or an empty detail list.
        /// </summary>
        private void OpenFormby_Editfunction(BusinessLogic_Library.AllBasicsTablesData.ContraVocMain_D contra, List<BusinessLogic_Library.AllBasicsTablesData.ContraVocDetail_D> list)
        {
            try
            {
                if (contra == null || contra.ID <= 0 || contra.LedgerIDDebit <= 0 || list.Count <= 0)
                {
                    return;
                }
                ContraVoucherAddNew_form neww = new ContraVoucherAddNew_form
                {
                    UpdateMainRecord = contra,
                    DetailList = list,
                    IsUpdateRecord = true
                };
                // This is a modal call, so the reload below runs only after the editor closes.
                OpenForms_inTabControl.ShowDialog_WithChanges(neww);
                LoadDatafromDatabase();
                FilterDataByDatefunction();
            }
            catch (Exception ex)
            {
                BusinessLogic_Library.Utility.UsersUISettings_BAL.ExceptionMessage(ex);
            }
        }

        /// <summary>
        /// Runs on every cell click but acts only on the Edit and Print button columns. Edit checks
        /// the user's update right, the row's voucher number and hidden key, and the per-record
        /// update rule, then refetches the voucher. Print checks the print right and the chosen
        /// format, then refetches and prints. Either path stops silently when a value or lookup
        /// fails.
        /// </summary>
        private void Edit_DataGridViewList(DataGridViewRow row, DataGridViewCell currentCell)
        {
            try
            {
                if (currentCell.ColumnIndex != ClmBtnEdit.Index && currentCell.ColumnIndex != ClmBtnPrint.Index)
                {
                    return;
                }

                if (currentCell.ColumnIndex == ClmBtnEdit.Index)
                {
                    // Checks the role-level update right; the per-record ISUpdatePermition check
                    // follows once the cached voucher is found.
                    if (!BusinessLogic_Library.Utility.LogginInformation.ContraVoucher_Permit.UpdatePermit)
                    {
                        BusinessLogic_Library.Utility.UsersUISettings_BAL.MessageUpdate_PermissionDenied("");
                        return;
                    }


                    // Both numbers come from grid cells. A value that converts to zero or less
                    // means the row cannot be resolved, and nothing happens.
                    int VoucherNo = BusinessLogic_Library.Utility.UtilityMethods_BAL.Convert_ToInt32(row.Cells[ClmVocNo.Index].Value);
                    int PrimryKey = BusinessLogic_Library.Utility.UtilityMethods_BAL.Convert_ToInt32(row.Cells[ClmPrimaryKey.Index].Value);
                    if (VoucherNo <= 0 || PrimryKey <= 0)
                    {
                        return;
                    }

                    // The cached header is found by primary key only for the per-record permission
                    // check; the record actually edited is fetched fresh by voucher number below.
                    var itemToAdd = VoucherMainList_RowData.Find(x => x.ID == PrimryKey);
                    if (itemToAdd == null || itemToAdd.ID <= 0)
                    {
                        return;
                    }

                    // Applies a record-specific rule decided by the service for this voucher. A
                    // denial here shows a different message from the role check above.
                    if (!BusinessLogic_Library.AllBasicsTablesData.ContraVocMain_Service.ISUpdatePermition(itemToAdd))
                    {
                        BusinessLogic_Library.Utility.UsersUISettings_BAL.MessageUpdate_PermissionDeniedOLD("");
                        return;
                    }


                    // Header and detail lines are read again from the services rather than taken
                    // from the cache, so the editor gets the stored state. A missing header, a
                    // non-positive debit ledger or an empty detail list ends the method here.
                    var datamain = BusinessLogic_Library.AllBasicsTablesData.ContraVocMain_Service.GetaDataWithVocherNo(VoucherNo);
                    var datalist = BusinessLogic_Library.AllBasicsTablesData.ContraVocDetail_Service.GetaDataWithVocherNo(VoucherNo);
                    if (datamain == null || datamain.ID <= 0 || datamain.LedgerIDDebit <= 0 || datalist.Count <= 0)
                    {
                        return;
                    }
                    OpenFormby_Editfunction(datamain, datalist);
                }


                else if (currentCell.ColumnIndex == ClmBtnPrint.Index)
                {

                    if (!BusinessLogic_Library.Utility.LogginInformation.ContraVoucher_Permit.PrintPermit)
                    {
                        BusinessLogic_Library.Utility.UsersUISettings_BAL.MessagePrint_PermissionDenied("");
                        return;
                    }
                    // When no format is chosen, the code explains, focuses the combo and opens its
                    // list so the user can pick one; nothing is printed on this click.
                    if (CmbPrintFormats.SelectedIndex == -1)
                    {
                        MessageBox.Show("Please Select the format", "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        CmbPrintFormats.Select();
                        CmbPrintFormats.Focus();
                        CmbPrintFormats.DroppedDown = true;
                        return;
                    }


                    // Printing needs only the voucher number; the key lookup and per-record update
                    // rule of the edit path do not apply.
                    int VoucherNo = BusinessLogic_Library.Utility.UtilityMethods_BAL.Convert_ToInt32(row.Cells[ClmVocNo.Index].Value);
                    if (VoucherNo <= 0)
                    {
                        return;
                    }
                    var datamain = BusinessLogic_Library.AllBasicsTablesData.ContraVocMain_Service.GetaDataWithVocherNo(VoucherNo);
                    var datalist = BusinessLogic_Library.AllBasicsTablesData.ContraVocDetail_Service.GetaDataWithVocherNo(VoucherNo);

                    // Unlike the edit path, this check does not test the debit ledger.
                    if (datalist.Count <= 0 || datamain == null || datamain.ID <= 0)
                    {
                        return;
                    }
                    // PrintReport checks the print right again and does nothing when reporting is
                    // not installed.
                    PrintReport(datamain, datalist);

                }



            }
            catch (Exception ex)
            {
                BusinessLogic_Library.Utility.UsersUISettings_BAL.ExceptionMessage(ex);
            }
        }

        /// <summary>
        /// Acts on CurrentRow and CurrentCell rather than the event's indexes. It first shows the
        /// row in the status label; for example, Sr 3, particulars Cash A/c and amount 1500.00 give
        /// "Sr.3    Cash A/c  (1500.00)". It then hands the click to Edit_DataGridViewList. An
        /// empty cell value throws on ToString, and the catch reports it.
        /// </summary>
        private void DTView_List_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                if (DTView_List.RowCount > 0)
                {
                    string SrNo = "Sr." + DTView_List.CurrentRow.Cells[ClmSrNo.Name].Value.ToString() + "    ";
                    string name = DTView_List.CurrentRow.Cells[ClmName.Name].Value.ToString();
                    string amountt = DTView_List.CurrentRow.Cells[ClmAmount.Name].Value.ToString();

                    LblNameOfCustomer.Text = SrNo + name + "  (" + amountt + ")";

                    Edit_DataGridViewList(DTView_List.CurrentRow, DTView_List.CurrentCell);
                }
            }
            catch (Exception ex)
            {
                BusinessLogic_Library.Utility.UsersUISettings_BAL.ExceptionMessage(ex);
            }
        }

        /// <summary>
        /// The edit path used by double-click and by Enter or Space in the grid. It runs the same
        /// checks and fresh fetch as the Edit button branch of Edit_DataGridViewList, then also
        /// asks the user to confirm before opening the editor.
        /// </summary>
        private void Edit_DataGridViewList2(DataGridViewRow row)
        {
            try
            {

                if (!BusinessLogic_Library.Utility.LogginInformation.ContraVoucher_Permit.UpdatePermit)
                {
                    BusinessLogic_Library.Utility.UsersUISettings_BAL.MessageUpdate_PermissionDenied("");
                    return;
                }


                int VoucherNo = BusinessLogic_Library.Utility.UtilityMethods_BAL.Convert_ToInt32(row.Cells[ClmVocNo.Index].Value);
                int PrimryKey = BusinessLogic_Library.Utility.UtilityMethods_BAL.Convert_ToInt32(row.Cells[ClmPrimaryKey.Index].Value);
                if (VoucherNo <= 0 || PrimryKey <= 0)
                {
                    return;
                }


                var itemToAdd = VoucherMainList_RowData.Find(x => x.ID == PrimryKey);
                if (itemToAdd == null || itemToAdd.ID <= 0)
                {
                    return;
                }
                if (!BusinessLogic_Library.AllBasicsTablesData.ContraVocMain_Service.ISUpdatePermition(itemToAdd))
                {
                    BusinessLogic_Library.Utility.UsersUISettings_BAL.MessageUpdate_PermissionDeniedOLD("");
                    return;
                }


                var datamain = BusinessLogic_Library.AllBasicsTablesData.ContraVocMain_Service.GetaDataWithVocherNo(VoucherNo);
                var datalist = BusinessLogic_Library.AllBasicsTablesData.ContraVocDetail_Service.GetaDataWithVocherNo(VoucherNo);
                if (datamain == null || datamain.ID <= 0 || datamain.LedgerIDDebit <= 0 || datalist.Count <= 0)
                {
                    return;
                }


                // Only an explicit No cancels; any other result continues to the editor.
                DialogResult dr = BusinessLogic_Library.Utility.UsersUISettings_BAL.Message_EditConfirmation("", MessageBoxIcon.Question, MessageBoxDefaultButton.Button1, true);
                if (dr == DialogResult.No)
                {
                    return;
                }
                OpenFormby_Editfunction(datamain, datalist);
            }
            catch (Exception ex)
            {
                BusinessLogic_Library.Utility.UsersUISettings_BAL.ExceptionMessage(ex);
            }
        }

        /// <summary>
        /// Does the same status-label update as a single click, then follows the confirmed edit
        /// path for the current row.
        /// </summary>
        private void DTView_List_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                if (DTView_List.RowCount > 0)
                {
                    string SrNo = "Sr." + DTView_List.CurrentRow.Cells[ClmSrNo.Name].Value.ToString() + "    ";
                    string name = DTView_List.CurrentRow.Cells[ClmName.Name].Value.ToString();
                    string amountt = DTView_List.CurrentRow.Cells[ClmAmount.Name].Value.ToString();

                    LblNameOfCustomer.Text = SrNo + name + "  (" + amountt + ")";

                    Edit_DataGridViewList2(DTView_List.CurrentRow);
                }
            }
            catch (Exception ex)
            {
                BusinessLogic_Library.Utility.UsersUISettings_BAL.ExceptionMessage(ex);
            }
        }

        /// <summary>
        /// Refreshes the status label on every key press; Enter or Space then opens the confirmed
        /// edit path for the current row.
        /// </summary>
        private void DTView_List_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (DTView_List.RowCount > 0)
                {
                    string SrNo = "Sr." + DTView_List.CurrentRow.Cells[ClmSrNo.Name].Value.ToString() + "    ";
                    string name = DTView_List.CurrentRow.Cells[ClmName.Name].Value.ToString();
                    string amountt = DTView_List.CurrentRow.Cells[ClmAmount.Name].Value.ToString();

                    LblNameOfCustomer.Text = SrNo + name + "  (" + amountt + ")";
                }


                if (e.KeyCode == Keys.Return || e.KeyCode == Keys.Space)
                {
                    if (DTView_List.RowCount > 0)
                    {
                        Edit_DataGridViewList2(DTView_List.CurrentRow);

                    }
                }
            }
            catch (Exception ex)
            {
                BusinessLogic_Library.Utility.UsersUISettings_BAL.ExceptionMessage(ex);
            }
        }

        /// <summary>
        /// Updates the status label when arrow, Tab or Enter keys are released, once the grid has
        /// moved the current row, so the label follows keyboard movement.
        /// </summary>
        private void DTView_List_KeyUp(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.KeyCode == Keys.Up || e.KeyCode == Keys.Down || e.KeyCode == Keys.Tab || e.KeyCode == Keys.Return)
                {
                    if (DTView_List.RowCount > 0)
                    {
                        string SrNo = "Sr." + DTView_List.CurrentRow.Cells[ClmSrNo.Name].Value.ToString() + "    ";
                        string name = DTView_List.CurrentRow.Cells[ClmName.Name].Value.ToString();
                        string amountt = DTView_List.CurrentRow.Cells[ClmAmount.Name].Value.ToString();

                        LblNameOfCustomer.Text = SrNo + name + "  (" + amountt + ")";
                    }
                }
            }
            catch (Exception ex)
            {
                BusinessLogic_Library.Utility.UsersUISettings_BAL.ExceptionMessage(ex);
            }
        }

        /// <summary>
        /// F2 moves From Date one day forward and Ctrl+F2 one day back; for example, from the 10th,
        /// F2 gives the 11th and Ctrl+F2 the 9th. The Ctrl case is tested first because a plain
        /// KeyCode == F2 test also matches while Control is held. The bounds check keeps the value
        /// within MinDate and MaxDate, since assigning outside them throws. The list is not
        /// refiltered until Find or Enter.
        /// </summary>
        private void DateTimePicker_FromDate_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.Control && e.KeyCode == Keys.F2)
            {
                DateTime dtPrFrm = DateTimePicker_FromDate.Value.AddDays(-1);
                if (dtPrFrm >= DateTimePicker_FromDate.MinDate && dtPrFrm <= DateTimePicker_FromDate.MaxDate)
                {
                    DateTimePicker_FromDate.Value = dtPrFrm;
                }
            }
            else if (e.KeyCode == Keys.F2)
            {
                DateTime dtFrm = DateTimePicker_FromDate.Value.AddDays(1);
                if (dtFrm >= DateTimePicker_FromDate.MinDate && dtFrm <= DateTimePicker_FromDate.MaxDate)
                {
                    DateTimePicker_FromDate.Value = dtFrm;

                }
            }
        }


        /// <summary>
        /// Steps To Date with F2 and Ctrl+F2 in the same way, with the same bounds check and no
        /// refilter.
        /// </summary>
        private void DateTimePicker_ToDate_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.Control && e.KeyCode == Keys.F2)
            {
                DateTime dt = DateTimePicker_ToDate.Value.AddDays(-1);
                if (dt >= DateTimePicker_ToDate.MinDate && dt <= DateTimePicker_ToDate.MaxDate)
                {
                    DateTimePicker_ToDate.Value = dt;
                }
            }
            else if (e.KeyCode == Keys.F2)
            {
                DateTime dt = DateTimePicker_ToDate.Value.AddDays(1);
                if (dt >= DateTimePicker_ToDate.MinDate && dt <= DateTimePicker_ToDate.MaxDate)
                {
                    DateTimePicker_ToDate.Value = dt;
                }
            }
        }


        /// <summary>
        /// Copies the selected voucher as a new entry under a fresh voucher number. The reads,
        /// renumbering and validation run on a worker thread; then the user confirms. The activity
        /// log and insert run on another worker thread while the controls are locked, and a
        /// successful insert reloads and refilters. Being async void, it returns to its caller at
        /// the first await, and only this try/catch sees its exceptions; the catch restores the
        /// labels and controls.
        /// </summary>
        private async void CreateDuplicateData(DataGridViewRow row)
        {
            try
            {
                Cursor.Current = Cursors.Default;
                // Duplicating creates a record, so the code checks the save right rather than the
                // update right.
                if (!BusinessLogic_Library.Utility.LogginInformation.ContraVoucher_Permit.SavePermit)
                {
                    BusinessLogic_Library.Utility.UsersUISettings_BAL.MessageSave_PermissionDenied("");
                    return;
                }





                // A null CurrentRow, as when the grid is empty, throws here, and the catch reports
                // it.
                int VoucherNo = BusinessLogic_Library.Utility.UtilityMethods_BAL.Convert_ToInt32(row.Cells[ClmVocNo.Index].Value);
                if (VoucherNo <= 0)
                {
                    return;
                }


                // Declared outside the lambda so the worker thread's results are visible after the
                // await.
                BusinessLogic_Library.AllBasicsTablesData.ContraVocMain_D data = new BusinessLogic_Library.AllBasicsTablesData.ContraVocMain_D();
                var datalist = new List<BusinessLogic_Library.AllBasicsTablesData.ContraVocDetail_D>();

                await Task.Run(() =>
                {
                    data = BusinessLogic_Library.AllBasicsTablesData.ContraVocMain_Service.GetaDataWithVocherNo(VoucherNo);
                    datalist = BusinessLogic_Library.AllBasicsTablesData.ContraVocDetail_Service.GetaDataWithVocherNo(VoucherNo);
                    // This return leaves only the lambda; the same test after the await is what
                    // stops the method.
                    if (data == null || data.ID <= 0 || datalist.Count <= 0)
                    {
                        return;
                    }
                    // The new number goes on the header and on every detail line, so the copy's
                    // lines stay tied to its header. The header keeps the other fields read for
                    // the source voucher, including its ID.
                    int newVocherNo = BusinessLogic_Library.AllBasicsTablesData.ContraVocMain_Service.GetVoucherNo_New();
                    data.VoucherNo = newVocherNo;
                    foreach (var item in datalist)
                    {
                        item.VoucherNo = newVocherNo;
                    }
                    BusinessLogic_Library.AllBasicsTablesData.ContraVocMain_Service.IsDataOkforAdd(data, datalist);
                });
                // Repeats the lambda's check on the UI side: a missing voucher or an empty detail
                // list ends the method with no message.
                if (data == null || data.ID <= 0 || datalist.Count <= 0)
                {
                    return;
                }



                // Confirmation comes after the data is prepared, so a new voucher number has
                // already been requested even if the user declines.
                DialogResult dr = BusinessLogic_Library.Utility.UsersUISettings_BAL.Message_NewRecordConfirmation("", MessageBoxIcon.Question, MessageBoxDefaultButton.Button1, true);
                if (dr == DialogResult.No)
                {
                    // On No, the code awaits the service's ReloadDataAsync before leaving and
                    // skips the insert.
                    await BusinessLogic_Library.AllBasicsTablesData.ContraVocMain_Service.ReloadDataAsync();
                    return;
                }

                // Takes the absolute value, so the status text shows a positive figure; a total of
                // -2500 shows as 2500.
                decimal amount = Math.Abs(data.DebitAmountTotal);
                LblBalanceAsOn.Text = "Please Wait Work in Progress...";
                LblNameOfCustomer.Text = "New Entery is Created Soon... Amount of " + BusinessLogic_Library.Utility.UtilityMethods_BAL.SetValue_WithDecimal_2(amount);

                ToolTip_WorkinProgress.SetToolTip(LblNameOfCustomer, "Time is Depend on your Data Size... !");
                ToolTip_WorkinProgress.SetToolTip(LblBalanceAsOn, "Time is Depend on your Data Size... !");

                // Controls stay locked until the insert finishes; the success path and the catch
                // both re-enable them.
                ButtonsFormDisabled();



                bool isinsert = false;
                // The worker thread writes isinsert, and the code reads it only after the await
                // completes.
                await Task.Run(() =>
                {
                    // Logs the duplicate action with the form name and the table enum's integer
                    // value before inserting; GetHashCode on an enum returns its underlying value.
                    BusinessLogic_Library.AllBasicsTablesData.UsersCompanyFormsActivity_Service.Insert(this.Name, BusinessLogic_Library.Utility.AllTablesNameEnum.ContraMain_table.GetHashCode(), BusinessLogic_Library.AllBasicsTablesData.UsersCompanyFormsActivity_EnumValues.CreateDuplicate);
                    isinsert = BusinessLogic_Library.AllBasicsTablesData.ContraVocMain_Service.Insert(data, datalist);
                });


                // Status labels and tooltips are cleared whatever the insert result. A false
                // result leaves the list as it was, with no message.
                LblBalanceAsOn.Text = "";
                LblNameOfCustomer.Text = "";
                ToolTip_WorkinProgress.SetToolTip(LblNameOfCustomer, "");
                ToolTip_WorkinProgress.SetToolTip(LblBalanceAsOn, "");
                ButtonsFormEnabaled();


                if (isinsert)
                {
                    // Reloads, then refilters with the current pickers, so the copy appears only
                    // if its date falls inside the range.
                    LoadDatafromDatabase();

                    //Load and Assign the dataSource By Function
                    FilterDataByDatefunction();
                    UI_UtilityMethods_Erp.ShowNotification(NotifiValueEnum.Save);
                }

            }
            catch (Exception ex)
            {
                LblBalanceAsOn.Text = "";
                LblNameOfCustomer.Text = "";
                ToolTip_WorkinProgress.SetToolTip(LblNameOfCustomer, "");
                ToolTip_WorkinProgress.SetToolTip(LblBalanceAsOn, "");
                ButtonsFormEnabaled();
                BusinessLogic_Library.Utility.UsersUISettings_BAL.ExceptionMessage(ex);
            }
        }


        /// <summary>
        /// Narrows the grid to the matches that ContraVocMain_Service.SearchData finds inside
        /// FilterList_MainData; an empty or whitespace term shows the whole filtered list.
        /// FilterList_MainData itself is not changed, so clearing the box restores it.
        /// </summary>
        private void SearchData()
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                string text = TxtSearch.Text.Trim();
                if (!string.IsNullOrEmpty(text))
                {
                    List<BusinessLogic_Library.AllBasicsTablesData.ContraVocMain_D> searchlist = BusinessLogic_Library.AllBasicsTablesData.ContraVocMain_Service.SearchData(text, FilterList_MainData);
                    AssignDatainGridView(searchlist);
                }
                else
                {
                    AssignDatainGridView(FilterList_MainData);
                }
                Cursor.Current = Cursors.Default;
            }
            catch (Exception ex)
            {
                BusinessLogic_Library.Utility.UsersUISettings_BAL.ExceptionMessage(ex);
            }
        }

        /// <summary>
        /// Redraws the grid from list. It clears the rows, adds one row per voucher with a running
        /// serial from 1 in list order, and fills the hidden key, particulars, date, number and
        /// amount. It then rebuilds the search autocomplete, updates the total count and status
        /// label, and shows the print controls only when there are rows. It accepts any list, so
        /// both filtering and searching use it.
        /// </summary>
        private void AssignDatainGridView(List<BusinessLogic_Library.AllBasicsTablesData.ContraVocMain_D> list)
        {
            try
            {
                if (DTView_List.RowCount > 0)
                {
                    DTView_List.Rows.Clear();
                }


                // Rebuilt from the list being shown, so suggestions cover only the current rows.
                AutoCompleteStringCollection autoComplete = new AutoCompleteStringCollection();
                if (list.Count > 0)
                {
                    int si = 1;


                    foreach (BusinessLogic_Library.AllBasicsTablesData.ContraVocMain_D mainData in list)
                    {
                        // Rows.Add raises RowsAdded, which styles the serial cell, before the
                        // values below are set. j is the index of the new row, the last one.
                        DTView_List.Rows.Add();
                        int j = DTView_List.Rows.Count - 1;

                        // Builds the particulars with a service call per row that combines the
                        // voucher's ledger names, so redraw cost grows with the number of rows.
                        string name = BusinessLogic_Library.AllBasicsTablesData.ContraVocMain_Service.GetLedgerAllNames_WithDetail(mainData.VoucherNo, mainData.LedgerName);


                        DTView_List.Rows[j].Cells[ClmSrNo.Name].Value = si.ToString();
                        DTView_List.Rows[j].Cells[ClmPrimaryKey.Name].Value = mainData.ID;
                        DTView_List.Rows[j].Cells[ClmName.Name].Value = name;
                        DTView_List.Rows[j].Cells[ClmVocDate.Name].Value = mainData.VoucherDate.ToString(BusinessLogic_Library.Utility.UsersUISettings_BAL.ShortFormat);
                        // Stored as a number; the edit, print and duplicate paths convert this
                        // cell back to an int.
                        DTView_List.Rows[j].Cells[ClmVocNo.Name].Value = mainData.VoucherNo;
                        DTView_List.Rows[j].Cells[ClmAmount.Name].Value = BusinessLogic_Library.Utility.UtilityMethods_BAL.SetValue_WithDecimal_2(mainData.DebitAmountTotal);


                        // Suggestions use the header's ledger name, not the combined particulars
                        // text shown in the grid.
                        autoComplete.Add(mainData.LedgerName);
                        si++;


                    }

                }


                TxtSearch.AutoCompleteCustomSource = autoComplete;
                LblTotalGridViewRows.Text = "Total Entries :  " + DTView_List.RowCount.ToString();

                if (DTView_List.RowCount > 0)
                {
                    // After every redraw, the status label shows the first row.
                    string SrNo = "Sr." + DTView_List.Rows[0].Cells[ClmSrNo.Name].Value.ToString() + "    ";
                    string name = DTView_List.Rows[0].Cells[ClmName.Name].Value.ToString();
                    string amountt = DTView_List.Rows[0].Cells[ClmAmount.Name].Value.ToString();

                    LblNameOfCustomer.Text = SrNo + name + "  (" + amountt + ")";
                }
                else
                {
                    LblNameOfCustomer.Text = "";
                }


                // With no rows, the print combo and button are hidden, which also stops Ctrl+P,
                // because ProcessCmdKey requires BtnPrint to be visible.
                if (DTView_List.RowCount > 0)
                {
                    CmbPrintFormats.Visible = true;
                    BtnPrint.Visible = true;

                }
                else
                {
                    CmbPrintFormats.Visible = false;
                    BtnPrint.Visible = false;
                }

            }
            catch (Exception ex)
            {
                BusinessLogic_Library.Utility.UsersUISettings_BAL.ExceptionMessage(ex);
            }

        }

        /// <summary>
        /// The alternating row colour and the grid background follow the form's BackColor only when
        /// the user-settings flags allow it, while the four edge panels always take the shared
        /// theme colour.
        /// </summary>
        private void SetBackGroundColors()
        {
            if (BusinessLogic_Library.Utility.UsersUISettings_BAL.IsUseBackColorDtView_AlternatRowBackColor)
            {
                DTView_List.AlternatingRowsDefaultCellStyle.BackColor = this.BackColor;
            }
            if (BusinessLogic_Library.Utility.UsersUISettings_BAL.IsSetDtViewBackgroundColorlikeThemeColor)
            {
                DTView_List.BackgroundColor = this.BackColor;
            }
            PanelThemeLeft.BackColor = OpenForms_inTabControl.PanelThemeBackColor;
            PanelThemeRight.BackColor = OpenForms_inTabControl.PanelThemeBackColor;
            PanelThemeTop.BackColor = OpenForms_inTabControl.PanelThemeBackColor;
            PanelThemeBottam.BackColor = OpenForms_inTabControl.PanelThemeBackColor;
        }


        /// <summary>
        /// The startup sequence. Tooltips, theme and grid layout are set first, and docking is
        /// reordered so the grid and centre panel fill the remaining space. The search panel is
        /// then centred, data is loaded, both pickers go to the latest voucher date, the list is
        /// filtered and the first print format is selected. A failure at any step skips the rest,
        /// and the catch reports it.
        /// </summary>
        private void FormLoadfunction()
        {
            try
            {
                TooltipText.SetToolTip(BtnPrint, "Print Preview (Ctrl + P)");
                TooltipText.SetToolTip(BtnNewCreate, "Create New Record (Ctrl + N)");
                TooltipText.SetToolTip(BtnReload, "Reload Data (Ctrl + R)");
                TooltipText.SetToolTip(BtnFindData, "Find All the Records Between  (From-Date and To-Date)");
                TooltipText.SetToolTip(BtnSearch, "Search all matching Records");
                TooltipText.SetToolTip(TxtSearch, "Search Records Here Write and Press Enter   (for focus..  Ctrl + F)");



                Cursor.Current = Cursors.WaitCursor;

                // Gives the four edge panels their theme colours.
                OpenForms_inTabControl.SetThemeColors(PanelThemeLeft, PanelThemeRight, PanelThemeTop, PanelThemeBottam);


                ShowAndHideDataGridViewList();



                LblBalanceAsOn.BorderStyle = BorderStyle.None;
                LblNameOfCustomer.BorderStyle = BorderStyle.None;
                LblText.Text = this.Text + "...";
                DTView_List.BorderStyle = BorderStyle.None;


                //Docking of Panel
                DTView_List.Dock = DockStyle.Fill;
                // Docking lays controls out from the back of the z-order to the front, so bringing
                // the Fill control to the front makes it take only the space its docked siblings
                // leave. The same holds for PanelCenterMain inside the form.
                DTView_List.BringToFront();
                PanelCenterMain.Dock = DockStyle.Fill;
                PanelCenterMain.BringToFront();


                //Boarder soe material
                PanelCenterMain.BorderStyle = BorderStyle.Fixed3D;
                PanelSearchBoxAndDateTimeOuter.BorderStyle = BorderStyle.None;
                PanelSearchBoxOuter.BorderStyle = BorderStyle.None;


                //AutoComplete Serach
                TxtSearch.AutoCompleteMode = AutoCompleteMode.SuggestAppend;
                // Suggestions come from the custom source that AssignDatainGridView fills with
                // ledger names.
                TxtSearch.AutoCompleteSource = AutoCompleteSource.CustomSource;


                // Centring needs a parent with a width. For example, a parent 1045 pixels wide and
                // the 645-pixel panel give X = (1045 - 645) / 2 = 200. Without a parent, the
                // designer position stays.
                if (this.Parent != null)
                {
                    if (this.Parent.Size.Width > 0)
                    {
                        //Centeralized at Center of Panel
                        PanelSearchBoxAndDateTimeOuter.Location = new System.Drawing.Point((this.Parent.Size.Width - PanelSearchBoxAndDateTimeOuter.Size.Width) / 2, PanelSearchBoxAndDateTimeOuter.Location.Y);
                    }
                }





                LoadDatafromDatabase();





                // Uses the same date default as ReloadDatafunction_BtnReload: the latest voucher
                // date, or tomorrow when there are no vouchers.
                DateTime maxdate = DateTime.Today.AddDays(1);

                if (VoucherMainList_RowData.Count > 0)
                {
                    maxdate = VoucherMainList_RowData.Select(x => x.VoucherDate).Max();
                }
                DateTimePicker_FromDate.Value = maxdate;
                DateTimePicker_ToDate.Value = maxdate;


                FilterDataByDatefunction();
                // Selects the first format in the designer's list, so the row Print button and
                // BtnPrint work without a choice. In both print paths, index 0 means the first
                // report layout.
                CmbPrintFormats.SelectedIndex = 0;



                Cursor.Current = Cursors.Default;
            }
            catch (Exception ex)
            {
                Cursor.Current = Cursors.Default;
                BusinessLogic_Library.Utility.UsersUISettings_BAL.ExceptionMessage(ex);
            }
        }



        /// <summary>
        /// Refilters only when To is on or after From, with equal dates allowed; otherwise it warns
        /// and returns focus to From Date. The search box is cleared quietly first, because the
        /// list it searched is being replaced.
        /// </summary>
        private void BtnFindData_Click(object sender, EventArgs e)
        {
            if (DateTimePicker_ToDate.Value >= DateTimePicker_FromDate.Value)
            {
                SearchBoxClear();
                FilterDataByDatefunction();

            }
            else
            {
                MessageBox.Show("Please enter From-Date Less Then To-Date", "Wrong Value", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                DateTimePicker_FromDate.Select();
                DateTimePicker_FromDate.Focus();
            }

        }

        /// <summary>
        /// BtnPrint and Ctrl+P print the whole date-filtered list, not only the selected voucher.
        /// </summary>
        private void BtnPrint_Click(object sender, EventArgs e)
        {

            PrintMainDataAllReports();
        }

        /// <summary>
        /// Builds report rows from the voucher's detail lines, each repeating the debit ledger, the
        /// debit total, the overall credit total and the amount in words. It then sends the rows to
        /// the layout picked in CmbPrintFormats. It does nothing when reporting is not installed.
        /// </summary>
        private void PrintReport(BusinessLogic_Library.AllBasicsTablesData.ContraVocMain_D mainData, List<BusinessLogic_Library.AllBasicsTablesData.ContraVocDetail_D> list)
        {
            if (UI_UtilityMethods_Erp.IsReporting_Installed())
            {
                if (!BusinessLogic_Library.Utility.LogginInformation.ContraVoucher_Permit.PrintPermit)
                {
                    BusinessLogic_Library.Utility.UsersUISettings_BAL.MessagePrint_PermissionDenied("");
                    return;
                }


                List<DorreLix.MyFormsScreen.Reporting.ReportBasicClasses.ContraVoc_report_D> list_Report = new List<DorreLix.MyFormsScreen.Reporting.ReportBasicClasses.ContraVoc_report_D>();


                string debitAmount = BusinessLogic_Library.Utility.UtilityMethods_BAL.SetValue_WithDecimal_2(mainData.DebitAmountTotal);
                // The credit total sums every detail line, including any lines the > 0 test leaves
                // out of the rows.
                string creditAmount = BusinessLogic_Library.Utility.UtilityMethods_BAL.SetValue_WithDecimal_2(list.Sum(x => x.CreditAmount));
                // The words are built from the header's debit total, not from the credit sum.
                string AmountWords = BusinessLogic_Library.Utility.UtilityMethods_BAL.ConvertAmountToWords(mainData.DebitAmountTotal);


                int sinumber = 1;
                foreach (var item in list)
                {
                    // Lines with zero or negative credit are left out, and sinumber advances only
                    // for included lines; for example, lines crediting 500, 0 and 300 give two
                    // rows numbered 1 and 2, with a total credit of 800.
                    if (item.CreditAmount > 0)
                    {
                        DorreLix.MyFormsScreen.Reporting.ReportBasicClasses.ContraVoc_report_D data = new DorreLix.MyFormsScreen.Reporting.ReportBasicClasses.ContraVoc_report_D()
                        {
                            VoucherNo = item.VoucherNo.ToString(),
                            VoucherDate = item.VoucherDate.ToString(BusinessLogic_Library.Utility.UsersUISettings_BAL.ShortFormat),
                            Party_Debit = mainData.LedgerName,
                            DebitAmount = debitAmount,
                            PartiesCredit = item.LedgerName,
                            CreditAmount = BusinessLogic_Library.Utility.UtilityMethods_BAL.SetValue_WithDecimal_2(item.CreditAmount),
                            Narration = item.Narration,
                            SrNo = sinumber.ToString(),

                            TotalDebit = debitAmount,
                            TotalCredit = creditAmount,

                            AmountinWords = AmountWords

                        };

                        list_Report.Add(data);
                        sinumber++;
                    }
                }

                // Index 0 uses the first layout and index 1 the second; any other index prints
                // nothing.
                if (CmbPrintFormats.SelectedIndex == 0)
                {
                    LoadCrystelReport1(list_Report);
                }
                else if (CmbPrintFormats.SelectedIndex == 1)
                {
                    LoadCrystelReport2(list_Report);
                }


            }
        }
        /// <summary>
        /// Fills the first single-voucher report: it sets the company name and a reporting name in
        /// named text objects, converts the rows into a DataTable and opens the preview modally.
        /// The section and object names must exist in the report definition, or the lookup throws
        /// and the catch reports it. The four buttons are re-enabled after the try, which runs on
        /// both outcomes because the catch does not rethrow.
        /// </summary>
        private void LoadCrystelReport1(List<DorreLix.MyFormsScreen.Reporting.ReportBasicClasses.ContraVoc_report_D> list)
        {
            BtnPrint.Enabled = false;
            BtnReload.Enabled = false;
            BtnFindData.Enabled = false;
            BtnSearch.Enabled = false;


            try
            {
                Cursor.Current = Cursors.WaitCursor;

                DorreLix.MyFormsScreen.Vouchers.Contra.ContraVoucherReports.ContraVoc_CrystalReport1 newReport = new DorreLix.MyFormsScreen.Vouchers.Contra.ContraVoucherReports.ContraVoc_CrystalReport1();


                ((CrystalDecisions.CrystalReports.Engine.TextObject)newReport.ReportDefinition.Sections["Section1"].ReportObjects["TxtCompanayName_Crystel"]).Text = BusinessLogic_Library.Utility.LogginInformation.CompanayInfo.CompanayPrintName;
                ((CrystalDecisions.CrystalReports.Engine.TextObject)newReport.ReportDefinition.Sections["Section5"].ReportObjects["TxtValnevexDeveloperName_Crystel"]).Text = BusinessLogic_Library.Utility.LogginInformation.Valnevex_Name_forReporting;






                // Columns are named after ContraVoc_report_D's public properties and, with no type
                // given, hold strings.
                DataTable dt = new DataTable();

                PropertyInfo[] properties = new DorreLix.MyFormsScreen.Reporting.ReportBasicClasses.ContraVoc_report_D().GetType().GetProperties();
                foreach (PropertyInfo pI in properties)
                {
                    dt.Columns.Add(pI.Name);
                }

                foreach (DorreLix.MyFormsScreen.Reporting.ReportBasicClasses.ContraVoc_report_D listdata in list)
                {
                    // Values are placed by position, so this array must list the properties in the
                    // same order and count as the column names built above. Adding or reordering a
                    // property in ContraVoc_report_D requires changing this array too.
                    dt.Rows.Add(new object[]{
                            listdata.VoucherNo ,
                            listdata.VoucherDate ,
                            listdata.Party_Debit ,
                            listdata.DebitAmount ,
                            listdata.PartiesCredit ,
                            listdata.CreditAmount ,
                            listdata.Narration ,
                            listdata.SrNo ,
                            listdata.TotalDebit ,
                            listdata.TotalCredit ,
                            listdata.AmountinWords   });
                }
                newReport.SetDataSource(dt);



                // The viewer is given the loaded report before the dialog opens.
                ReportPrintPreview_form printPreview = new ReportPrintPreview_form();
                printPreview.crystalReportViewer1.ReportSource = newReport;

                Cursor.Current = Cursors.Default;
                OpenForms_inTabControl.ShowDialog_Normal(printPreview);
            }
            catch (Exception ex)
            {
                Cursor.Current = Cursors.Default;
                BusinessLogic_Library.Utility.UsersUISettings_BAL.ExceptionMessage(ex);
            }

            BtnPrint.Enabled = true;
            BtnReload.Enabled = true;
            BtnFindData.Enabled = true;
            BtnSearch.Enabled = true;
        }


        /// <summary>
        /// Works like LoadCrystelReport1 but for the second single-voucher layout; the DataTable
        /// shape and the positional row order must stay identical between the two.
        /// </summary>
        private void LoadCrystelReport2(List<DorreLix.MyFormsScreen.Reporting.ReportBasicClasses.ContraVoc_report_D> list)
        {
            BtnPrint.Enabled = false;
            BtnReload.Enabled = false;
            BtnFindData.Enabled = false;
            BtnSearch.Enabled = false;


            try
            {
                Cursor.Current = Cursors.WaitCursor;

                DorreLix.MyFormsScreen.Vouchers.Contra.ContraVoucherReports.ContraVoc_CrystalReport2 newReport = new DorreLix.MyFormsScreen.Vouchers.Contra.ContraVoucherReports.ContraVoc_CrystalReport2();


                ((CrystalDecisions.CrystalReports.Engine.TextObject)newReport.ReportDefinition.Sections["Section1"].ReportObjects["TxtCompanayName_Crystel"]).Text = BusinessLogic_Library.Utility.LogginInformation.CompanayInfo.CompanayPrintName;
                ((CrystalDecisions.CrystalReports.Engine.TextObject)newReport.ReportDefinition.Sections["Section5"].ReportObjects["TxtValnevexDeveloperName_Crystel"]).Text = BusinessLogic_Library.Utility.LogginInformation.Valnevex_Name_forReporting;






                DataTable dt = new DataTable();

                PropertyInfo[] properties = new DorreLix.MyFormsScreen.Reporting.ReportBasicClasses.ContraVoc_report_D().GetType().GetProperties();
                foreach (PropertyInfo pI in properties)
                {
                    dt.Columns.Add(pI.Name);
                }

                foreach (DorreLix.MyFormsScreen.Reporting.ReportBasicClasses.ContraVoc_report_D listdata in list)
                {
                    dt.Rows.Add(new object[]{
                            listdata.VoucherNo ,
                            listdata.VoucherDate ,
                            listdata.Party_Debit ,
                            listdata.DebitAmount ,
                            listdata.PartiesCredit ,
                            listdata.CreditAmount ,
                            listdata.Narration ,
                            listdata.SrNo ,
                            listdata.TotalDebit ,
                            listdata.TotalCredit ,
                            listdata.AmountinWords   });
                }
                newReport.SetDataSource(dt);



                ReportPrintPreview_form printPreview = new ReportPrintPreview_form();
                printPreview.crystalReportViewer1.ReportSource = newReport;

                Cursor.Current = Cursors.Default;
                OpenForms_inTabControl.ShowDialog_Normal(printPreview);
            }
            catch (Exception ex)
            {
                Cursor.Current = Cursors.Default;
                BusinessLogic_Library.Utility.UsersUISettings_BAL.ExceptionMessage(ex);
            }

            BtnPrint.Enabled = true;
            BtnReload.Enabled = true;
            BtnFindData.Enabled = true;
            BtnSearch.Enabled = true;
        }

        /// <summary>
        /// Prints the date-filtered list, checking the list-report print right, which is separate
        /// from the single-voucher right. Format index 0 prints a one-row-per-voucher summary, and
        /// any other selected index prints one row per detail line. Both ask first, with No as the
        /// default button.
        /// </summary>
        private void PrintMainDataAllReports()
        {
            if (UI_UtilityMethods_Erp.IsReporting_Installed())
            {
                if (!BusinessLogic_Library.Utility.LogginInformation.ContraVoucherListReport_Permit.PrintPermit)
                {
                    BusinessLogic_Library.Utility.UsersUISettings_BAL.MessagePrint_PermissionDenied("");
                    return;
                }



                if (CmbPrintFormats.SelectedIndex == 0)
                {
                    DialogResult dr = MessageBox.Show("Do You Want to Print All the Records you have seen", "Printing Confirmation", MessageBoxButtons.YesNo, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button2);
                    if (dr == DialogResult.Yes)
                    {
                        LoadCrystelReportAllVouchers1();
                    }
                }
                else if (CmbPrintFormats.SelectedIndex != -1)
                {
                    DialogResult dr = MessageBox.Show("Do You Want to Print All the Records you have seen in Detail View..", "Printing Confirmation", MessageBoxButtons.YesNo, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button2);
                    if (dr == DialogResult.Yes)
                    {
                        LoadCrystelReportAllVouchers2();
                    }
                }
            }
        }

        /// <summary>
        /// Builds a summary report of FilterList_MainData, with one row per voucher giving its
        /// number, date, debit ledger and amount. Both total fields carry the sum of all debit
        /// totals, and the words are built from that sum; for example, vouchers of 100, 250.50 and
        /// 49.50 give 400 in both. The credit and narration fields are not assigned here.
        /// </summary>
        private void LoadCrystelReportAllVouchers1()
        {
            BtnPrint.Enabled = false;
            BtnReload.Enabled = false;
            BtnFindData.Enabled = false;
            BtnSearch.Enabled = false;


            try
            {
                Cursor.Current = Cursors.WaitCursor;



                List<DorreLix.MyFormsScreen.Reporting.ReportBasicClasses.ContraVoc_report_D> list_Report = new List<DorreLix.MyFormsScreen.Reporting.ReportBasicClasses.ContraVoc_report_D>();



                decimal debitAmount = FilterList_MainData.Sum(x => x.DebitAmountTotal);
                string AmountWords = BusinessLogic_Library.Utility.UtilityMethods_BAL.ConvertAmountToWords(debitAmount);


                int sinumber = 1;
                foreach (var mainDataFilter in FilterList_MainData)
                {
                    DorreLix.MyFormsScreen.Reporting.ReportBasicClasses.ContraVoc_report_D data = new DorreLix.MyFormsScreen.Reporting.ReportBasicClasses.ContraVoc_report_D()
                    {
                        VoucherNo = mainDataFilter.VoucherNo.ToString(),
                        VoucherDate = mainDataFilter.VoucherDate.ToString(BusinessLogic_Library.Utility.UsersUISettings_BAL.ShortFormat),
                        Party_Debit = mainDataFilter.LedgerName.ToString(),
                        DebitAmount = BusinessLogic_Library.Utility.UtilityMethods_BAL.SetValue_WithDecimal_2(mainDataFilter.DebitAmountTotal),
                        SrNo = sinumber.ToString(),

                        TotalDebit = BusinessLogic_Library.Utility.UtilityMethods_BAL.SetValue_WithDecimal_2(debitAmount),
                        TotalCredit = BusinessLogic_Library.Utility.UtilityMethods_BAL.SetValue_WithDecimal_2(debitAmount),

                        AmountinWords = AmountWords

                    };

                    list_Report.Add(data);
                    sinumber++;

                }

                // The range text uses the first and last vouchers in list order, so it shows the
                // earliest and latest dates only when FilterList_MainData is ordered by date. With
                // no vouchers it stays empty.
                string DateForReport = "";
                if (FilterList_MainData.Count > 0)
                {
                    var min = FilterList_MainData.First();
                    var max = FilterList_MainData.Last();
                    DateForReport = min.VoucherDate.ToString(BusinessLogic_Library.Utility.UsersUISettings_BAL.ShortFormat) + "   to   " + max.VoucherDate.ToString(BusinessLogic_Library.Utility.UsersUISettings_BAL.ShortFormat);
                }


                // The summary layout has a third text object, in Section2, that receives the date
                // range.
                DorreLix.MyFormsScreen.Vouchers.Contra.ContraVoucherReports.ContraVocAllValues_CrystalReport1 newReport = new DorreLix.MyFormsScreen.Vouchers.Contra.ContraVoucherReports.ContraVocAllValues_CrystalReport1();

                ((CrystalDecisions.CrystalReports.Engine.TextObject)newReport.ReportDefinition.Sections["Section1"].ReportObjects["TxtCompanayName_Crystel"]).Text = BusinessLogic_Library.Utility.LogginInformation.CompanayInfo.CompanayPrintName;
                ((CrystalDecisions.CrystalReports.Engine.TextObject)newReport.ReportDefinition.Sections["Section5"].ReportObjects["TxtValnevexDeveloperName_Crystel"]).Text = BusinessLogic_Library.Utility.LogginInformation.Valnevex_Name_forReporting;
                ((CrystalDecisions.CrystalReports.Engine.TextObject)newReport.ReportDefinition.Sections["Section2"].ReportObjects["TxtDatefromToDate_Crystal"]).Text = DateForReport;






                DataTable dt = new DataTable();

                PropertyInfo[] properties = new DorreLix.MyFormsScreen.Reporting.ReportBasicClasses.ContraVoc_report_D().GetType().GetProperties();
                foreach (PropertyInfo pI in properties)
                {
                    dt.Columns.Add(pI.Name);
                }

                foreach (DorreLix.MyFormsScreen.Reporting.ReportBasicClasses.ContraVoc_report_D listdata in list_Report)
                {
                    dt.Rows.Add(new object[]{
                            listdata.VoucherNo ,
                            listdata.VoucherDate ,
                            listdata.Party_Debit ,
                            listdata.DebitAmount ,
                            listdata.PartiesCredit ,
                            listdata.CreditAmount ,
                            listdata.Narration ,
                            listdata.SrNo ,
                            listdata.TotalDebit ,
                            listdata.TotalCredit ,
                            listdata.AmountinWords   });
                }
                newReport.SetDataSource(dt);



                ReportPrintPreview_form printPreview = new ReportPrintPreview_form();
                printPreview.crystalReportViewer1.ReportSource = newReport;

                Cursor.Current = Cursors.Default;
                OpenForms_inTabControl.ShowDialog_Normal(printPreview);
            }
            catch (Exception ex)
            {
                Cursor.Current = Cursors.Default;
                BusinessLogic_Library.Utility.UsersUISettings_BAL.ExceptionMessage(ex);
            }

            BtnPrint.Enabled = true;
            BtnReload.Enabled = true;
            BtnFindData.Enabled = true;
            BtnSearch.Enabled = true;
        }


        /// <summary>
        /// Builds a detail report of FilterList_MainData. The detail lines of every listed voucher
        /// are fetched by voucher number, one service call per voucher, and each line becomes a row
        /// with its ledger, credit amount, narration and a debit of zero. Unlike PrintReport, lines
        /// with zero credit are kept. Both totals and the words come from the sum of all credit
        /// amounts.
        /// </summary>
        private void LoadCrystelReportAllVouchers2()
        {
            BtnPrint.Enabled = false;
            BtnReload.Enabled = false;
            BtnFindData.Enabled = false;
            BtnSearch.Enabled = false;


            try
            {
                Cursor.Current = Cursors.WaitCursor;



                List<DorreLix.MyFormsScreen.Reporting.ReportBasicClasses.ContraVoc_report_D> list_Report = new List<DorreLix.MyFormsScreen.Reporting.ReportBasicClasses.ContraVoc_report_D>();



                List<int> voucherNoList = new List<int>();
                foreach (var mainDataFilter in FilterList_MainData)
                {
                    voucherNoList.Add(mainDataFilter.VoucherNo);
                }


                List<BusinessLogic_Library.AllBasicsTablesData.ContraVocDetail_D> detailList = new List<BusinessLogic_Library.AllBasicsTablesData.ContraVocDetail_D>();
                // Lines follow the voucher order of FilterList_MainData, then each voucher's own
                // line order, and the serial numbers run across all of them.
                foreach (int voucherNo in voucherNoList)
                {
                    var detailDataWithVoucherNo = BusinessLogic_Library.AllBasicsTablesData.ContraVocDetail_Service.GetaDataWithVocherNo(voucherNo);
                    detailList.AddRange(detailDataWithVoucherNo);
                }




                decimal creditAmount = detailList.Sum(x => x.CreditAmount);
                string AmountWords = BusinessLogic_Library.Utility.UtilityMethods_BAL.ConvertAmountToWords(creditAmount);


                int sinumber = 1;
                foreach (var detail in detailList)
                {
                    DorreLix.MyFormsScreen.Reporting.ReportBasicClasses.ContraVoc_report_D data = new DorreLix.MyFormsScreen.Reporting.ReportBasicClasses.ContraVoc_report_D()
                    {
                        VoucherNo = detail.VoucherNo.ToString(),
                        VoucherDate = detail.VoucherDate.ToString(BusinessLogic_Library.Utility.UsersUISettings_BAL.ShortFormat),
                        Party_Debit = detail.LedgerName.ToString(),
                        DebitAmount = BusinessLogic_Library.Utility.UtilityMethods_BAL.SetValue_WithDecimal_2(0),
                        CreditAmount = BusinessLogic_Library.Utility.UtilityMethods_BAL.SetValue_WithDecimal_2(detail.CreditAmount),
                        Narration = detail.Narration,
                        SrNo = sinumber.ToString(),

                        TotalDebit = BusinessLogic_Library.Utility.UtilityMethods_BAL.SetValue_WithDecimal_2(creditAmount),
                        TotalCredit = BusinessLogic_Library.Utility.UtilityMethods_BAL.SetValue_WithDecimal_2(creditAmount),

                        AmountinWords = AmountWords

                    };

                    list_Report.Add(data);
                    sinumber++;

                }

                // Applies the same first-and-last range rule as the summary report.
                string DateForReport = "";
                if (FilterList_MainData.Count > 0)
                {
                    var min = FilterList_MainData.First();
                    var max = FilterList_MainData.Last();
                    DateForReport = min.VoucherDate.ToString(BusinessLogic_Library.Utility.UsersUISettings_BAL.ShortFormat) + "   to   " + max.VoucherDate.ToString(BusinessLogic_Library.Utility.UsersUISettings_BAL.ShortFormat);
                }


                DorreLix.MyFormsScreen.Vouchers.Contra.ContraVoucherReports.ContraVocAllValues_CrystalReport2 newReport = new DorreLix.MyFormsScreen.Vouchers.Contra.ContraVoucherReports.ContraVocAllValues_CrystalReport2();

                ((CrystalDecisions.CrystalReports.Engine.TextObject)newReport.ReportDefinition.Sections["Section1"].ReportObjects["TxtCompanayName_Crystel"]).Text = BusinessLogic_Library.Utility.LogginInformation.CompanayInfo.CompanayPrintName;
                ((CrystalDecisions.CrystalReports.Engine.TextObject)newReport.ReportDefinition.Sections["Section5"].ReportObjects["TxtValnevexDeveloperName_Crystel"]).Text = BusinessLogic_Library.Utility.LogginInformation.Valnevex_Name_forReporting;
                ((CrystalDecisions.CrystalReports.Engine.TextObject)newReport.ReportDefinition.Sections["Section2"].ReportObjects["TxtDatefromToDate_Crystal"]).Text = DateForReport;






                DataTable dt = new DataTable();

                PropertyInfo[] properties = new DorreLix.MyFormsScreen.Reporting.ReportBasicClasses.ContraVoc_report_D().GetType().GetProperties();
                foreach (PropertyInfo pI in properties)
                {
                    dt.Columns.Add(pI.Name);
                }

                foreach (DorreLix.MyFormsScreen.Reporting.ReportBasicClasses.ContraVoc_report_D listdata in list_Report)
                {
                    dt.Rows.Add(new object[]{
                            listdata.VoucherNo ,
                            listdata.VoucherDate ,
                            listdata.Party_Debit ,
                            listdata.DebitAmount ,
                            listdata.PartiesCredit ,
                            listdata.CreditAmount ,
                            listdata.Narration ,
                            listdata.SrNo ,
                            listdata.TotalDebit ,
                            listdata.TotalCredit ,
                            listdata.AmountinWords   });
                }
                newReport.SetDataSource(dt);



                ReportPrintPreview_form printPreview = new ReportPrintPreview_form();
                printPreview.crystalReportViewer1.ReportSource = newReport;

                Cursor.Current = Cursors.Default;
                OpenForms_inTabControl.ShowDialog_Normal(printPreview);
            }
            catch (Exception ex)
            {
                Cursor.Current = Cursors.Default;
                BusinessLogic_Library.Utility.UsersUISettings_BAL.ExceptionMessage(ex);
            }

            BtnPrint.Enabled = true;
            BtnReload.Enabled = true;
            BtnFindData.Enabled = true;
            BtnSearch.Enabled = true;
        }

        /// <summary>
        /// Handles form-wide shortcuts before the focused control sees the key. Ctrl+N, Ctrl+R and
        /// Ctrl+P click their buttons only when those are visible and enabled, then return true to
        /// swallow the key; otherwise the key passes on to the base handler. Ctrl+F is always
        /// swallowed.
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
                // When the box held text, clearing it fires TextChanged, which restores the full
                // date-filtered list, before focus moves to the box.
                TxtSearch.Clear();
                TxtSearch.Select();
                TxtSearch.Focus();
                return true;
            }

            return base.ProcessCmdKey(ref msg, keyData);
        }

        /// <summary>
        /// Creating a new voucher requires the save right. After the modal editor closes,
        /// ReloadDatafunction_BtnReload clears the search and moves both pickers to the latest
        /// voucher date, so a voucher saved with an earlier date is not in view.
        /// </summary>
        private void BtnNew_Click(object sender, EventArgs e)
        {
            if (BusinessLogic_Library.Utility.LogginInformation.ContraVoucher_Permit.SavePermit)
            {
                ContraVoucherAddNew_form add_form = new ContraVoucherAddNew_form
                {
                    IsNewRecord = true
                };
                OpenForms_inTabControl.ShowDialog_WithChanges(add_form);
                ReloadDatafunction_BtnReload();
            }
            else
            {
                MessageBox.Show("You Don't Have the Permission", "Permission Denied", MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
        }

        /// <summary>
        /// Duplicates the grid's current row; this menu is the grid's context menu.
        /// </summary>
        private void CreateDuplicateEnteryToolStripMenuItem_Click(object sender, EventArgs e)
        {
            CreateDuplicateData(DTView_List.CurrentRow);
        }

        /// <summary>
        /// Enter in From Date runs Find, as if the button were clicked, but only while that button
        /// is enabled and visible.
        /// </summary>
        private void DateTimePicker_FromDate_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                if (BtnFindData.Enabled && BtnFindData.Visible)
                {
                    BtnFindData.PerformClick();
                }
            }
        }

        /// <summary>
        /// Enter in To Date runs Find in the same way.
        /// </summary>
        private void DateTimePicker_ToDate_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                if (BtnFindData.Enabled && BtnFindData.Visible)
                {
                    BtnFindData.PerformClick();
                }
            }
        }

        /// <summary>
        /// Colours the serial-number cell of the row at e.RowIndex from the user's settings. Only
        /// that row is styled, which covers every row because AssignDatainGridView adds rows one at
        /// a time.
        /// </summary>
        private void DTView_List_RowsAdded(object sender, DataGridViewRowsAddedEventArgs e)
        {
            DTView_List.Rows[e.RowIndex].Cells[ClmSrNo.Index].Style.BackColor = BusinessLogic_Library.Utility.UsersUISettings_BAL.DtView_ClmSrNo_BackColor;
            DTView_List.Rows[e.RowIndex].Cells[ClmSrNo.Index].Style.ForeColor = BusinessLogic_Library.Utility.UsersUISettings_BAL.DtView_ClmSrNo_ForeColor;
            DTView_List.Rows[e.RowIndex].Cells[ClmSrNo.Index].Style.SelectionBackColor = BusinessLogic_Library.Utility.UsersUISettings_BAL.DtView_ClmSrNo_SelectionBackColor;
            DTView_List.Rows[e.RowIndex].Cells[ClmSrNo.Index].Style.SelectionForeColor = BusinessLogic_Library.Utility.UsersUISettings_BAL.DtView_ClmSrNo_SelectionForeColor;
        }
    }
}
