/*
 * Shows receipt vouchers in a grid that the user can narrow by date and search, and from which
 * vouchers are created, edited, duplicated and printed. Data flows in one direction:
 * LoadDatafromDatabase fills VoucherMainList_RowData, FilterDataByDatefunction cuts it down to
 * FilterList_MainData using the two date pickers, and AssignDatainGridView writes that list (or a
 * search result drawn from it) into the grid. Each action that changes data (edit, new, duplicate)
 * ends by reloading and filtering again, so the grid always reflects the service's data. Row
 * clicks and keys go to the edit and print handlers, and the Print button sends the whole filtered
 * list to one of three report layouts.
 */
using BusinessLogic_Library.AllBasicsTablesData;
using BusinessLogic_Library.Utility;
using CrystalDecisions.CrystalReports.Engine;
using DorreLix.BasicUtility;
using DorreLix.MyFormsScreen.Basic_Foundation_Forms;
using DorreLix.MyFormsScreen.Reporting.ReportBasicClasses;
using DorreLix.MyFormsScreen.Vouchers.Reciept.Reports;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Reflection;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace DorreLix.MyFormsScreen.Vouchers.Reciept
{
    public partial class RecieptVoucherList_form : TempleteSubform_form
    {
        #region Variables
        /// <summary>
        /// Every voucher returned by the last successful ReceiptVocMain_Service.ReadData call. Edit
        /// checks look up IDs here, and the date filter is always applied to this list, never to
        /// the grid.
        /// </summary>
        private List<ReceiptVocMain_D> VoucherMainList_RowData { get; set; } = new List<ReceiptVocMain_D>();
        /// <summary>
        /// The vouchers inside the current From/To range. The text search runs only inside this
        /// subset. The "print all" reports and the empty-search restore also read from it.
        /// </summary>
        private List<ReceiptVocMain_D> FilterList_MainData { get; set; } = new List<ReceiptVocMain_D>();
        /// <summary>
        /// Holds the static hover hints for the buttons and the search box, all set once in
        /// FormLoadfunction.
        /// </summary>
        private ToolTip TooltipText { get; set; } = new ToolTip();
        /// <summary>
        /// A separate tooltip used only while a duplicate is being inserted. It is set to an empty
        /// string afterwards, which clears the hint without touching TooltipText.
        /// </summary>
        private ToolTip ToolTip_WorkinProgress { get; set; } = new ToolTip(); 
        #endregion
        public RecieptVoucherList_form() { InitializeComponent(); }

        #region KeyDown  Only

        /// <summary>
        /// Form-wide shortcuts. Returning true consumes the key so the focused control never sees
        /// it. Any unmatched key, or a shortcut whose button is hidden or disabled, is passed to
        /// the base class.
        /// </summary>
        protected override bool ProcessCmdKey(ref System.Windows.Forms.Message msg, System.Windows.Forms.Keys keyData)
        {
            switch (keyData)
            {
                case System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.N:
                    // PerformClick runs the same Click handler as the mouse, so the shortcut
                    // follows the same permission checks. The Visible/Enabled guard stops Ctrl+N
                    // from acting while ButtonsFormDisabled is in effect.
                    if (BtnNew.Visible == true && BtnNew.Enabled == true)
                    {
                        BtnNew.PerformClick();
                        return true;
                    }
                    break;
                case System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.R:
                    if (BtnReload.Visible == true && BtnReload.Enabled == true)
                    {
                        BtnReload.PerformClick();
                        return true;
                    }
                    break;
                // BtnPrint is hidden whenever the grid is empty (see AssignDatainGridView), so
                // Ctrl+P does nothing then and falls through to the base class.
                case System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.P:
                    if (BtnPrint.Visible == true && BtnPrint.Enabled == true)
                    {
                        BtnPrint.PerformClick();
                        return true;
                    }
                    break;
                // Unlike SearchBoxClear, this clears with TextChanged still attached. The emptied
                // text therefore makes TxtSearch_TextChanged put the whole filtered list back in
                // the grid before focus moves to the box.
                case System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.F:

                    TxtSearch.Clear();
                    TxtSearch.Select();
                    TxtSearch.Focus();
                    return true;
            }
            return base.ProcessCmdKey(ref msg, keyData);
        }
        #endregion

        #region  void Functions and Events
        /// <summary>
        /// Empties the search box with TextChanged detached, so clearing does not also repopulate
        /// the grid. Every caller repopulates the grid itself right after, and this avoids a second
        /// full pass. When the box is already empty, nothing is touched.
        /// </summary>
        private void SearchBoxClear()
        {
            if (!(string.IsNullOrEmpty(TxtSearch.Text)))
            {
                TxtSearch.TextChanged -= TxtSearch_TextChanged;
                TxtSearch.Clear();
                TxtSearch.TextChanged += TxtSearch_TextChanged;
            }
        }
        /// <summary>
        /// Locks the grid and the action buttons while a long step runs. ButtonsFormEnabaled must
        /// follow on every path, including catch blocks, or the form stays locked. CmbPrintFormats
        /// and the search text box are left usable.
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
        private void ButtonsFormEnabaled()
        {
            DTView_List.Enabled = true;
            BtnPrint.Enabled = true;
            BtnNew.Enabled = true;
            BtnReload.Enabled = true;
            BtnSearch.Enabled = true;
            BtnFindData.Enabled = true;
        }
        /// <summary>
        /// Full refresh: clears the search, re-reads everything, and resets both pickers to the
        /// most recent voucher day. Any range the user had chosen is discarded.
        /// </summary>
        private void ReloadDatafunction_BtnReload()
        {

            SearchBoxClear();
            LoadDatafromDatabase();

            // With no vouchers at all, both pickers fall back to tomorrow at midnight, so the
            // range is one instant and the grid is empty. When there are vouchers, the latest
            // VoucherDate, time part included, becomes both From and To.
            DateTime ToDate = DateTime.Today.AddDays(1);
            if (VoucherMainList_RowData.Count > 0)
            {
                ToDate = VoucherMainList_RowData.Select(x => x.VoucherDate).Max();
            }
            DateTimePicker_FromDate.Value = ToDate;
            DateTimePicker_ToDate.Value = ToDate;

            // Must run after the pickers are set, because the filter reads their Value properties
            // directly.
            FilterDataByDatefunction();
        }
        /// <summary>
        /// Builds the heading from the pickers as they stand. It is called from
        /// FilterDataByDatefunction, so the heading always matches the range that was just applied.
        /// </summary>
        private void GetLabelText_BalanceAsON()
        {
            LblBalanceAsOn.Text = "List of Receipt Voucher Entries  :     "
                + DateTimePicker_FromDate.Value.ToString(UsersUISettings_BAL.ShortFormat)
                + "    to    "
                + DateTimePicker_ToDate.Value.ToString(UsersUISettings_BAL.ShortFormat);
        }
        /// <summary>
        /// The edit form is opened through ShowDialog_WithChanges, and the reload runs once that
        /// call returns. The refresh keeps the user's current date range (unlike
        /// ReloadDatafunction_BtnReload), and the search box is not cleared even though the grid
        /// goes back to the full filtered list.
        /// </summary>
        private void OpenFormby_Editfunction(ReceiptVocMain_D receipt, List<ReceiptVocDetail_D> list)
        {
            OpenForms_inTabControl.ShowDialog_WithChanges(new RecieptVoucherAddNew_form { UpdateMainRecord = receipt, DetailList = list, IsUpdateRecord = true });
            LoadDatafromDatabase();
            FilterDataByDatefunction();
        }

        /// <summary>
        /// Buttons and the grid are disabled during the read. If ReadData throws, the catch enables
        /// them again and shows the message.
        /// </summary>
        private void LoadDatafromDatabase()
        {
            // VoucherMainList_RowData is only replaced when ReadData returns. After a failure the
            // previous list stays, and the callers go on to filter that older data.
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                ButtonsFormDisabled();
                VoucherMainList_RowData = ReceiptVocMain_Service.ReadData();
                ButtonsFormEnabaled();
                Cursor.Current = Cursors.Default;
            }
            catch (Exception ex) { ButtonsFormEnabaled(); UsersUISettings_BAL .ExceptionMessage(ex); }
        }
        /// <summary>
        /// Runs once during load. The shared UtilityMethods_BAL helper styles the grid first, and
        /// the fixed widths below then override the designer's 150-pixel default. Columns are
        /// looked up by Name so the calls do not depend on column order.
        /// </summary>
        private void ShowAndHideDataGridViewList()
        {
            try
            {
                #region Main DataGridView
                UtilityMethods_BAL.SetEqual_UIfor_DataGridViewMain(DTView_List, this.Font, this.BackColor);

                DTView_List.Columns[ClmPrimaryKey.Name].Width = 40;
                DTView_List.Columns[ClmSrNo.Name].Width = 40;
                DTView_List.Columns[ClmBtnEdit.Name].Width = 80;
                DTView_List.Columns[ClmBtnPrint.Name].Width = 80;
                DTView_List.Columns[ClmVocNo.Name].Width = 100;
                DTView_List.Columns[ClmVocDate.Name].Width = 100;
                DTView_List.Columns[ClmAmount.Name].Width = 160;

                // Particulars takes whatever width the fixed columns leave over, so the grid fills
                // the panel at any form size.
                DTView_List.Columns[ClmName.Name].AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;

                DTView_List.Columns[ClmName.Name].HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleLeft;
                DTView_List.Columns[ClmName.Name].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;

                DTView_List.Columns[ClmAmount.Name].HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
                DTView_List.Columns[ClmAmount.Name].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;

                // The key column stays in the grid but hidden. Edit_DataGridViewList and
                // Edit_DataGridViewList2 read the voucher's ID from it, so removing the column
                // would break editing.
                DTView_List.Columns[ClmPrimaryKey.Name].Visible = false;


                DTView_List.Columns[ClmName.Name].HeaderText = "Particular";
                DTView_List.Columns[ClmVocDate.Name].HeaderText = "Voc Date";
                DTView_List.Columns[ClmVocNo.Name].HeaderText = "Voc No";



                #endregion
            }
            catch (Exception ex) { UsersUISettings_BAL .ExceptionMessage(ex); }
        }
        /// <summary>
        /// Both ends are inclusive and compare full DateTime values, time of day included. With
        /// From = To = latest VoucherDate (as Reload sets them), only vouchers stamped at exactly
        /// that latest moment or between the two values pass.
        /// </summary>
        private void FilterDataByDatefunction()
        {
            // Uses the full list rather than the current grid contents. Changing the range
            // therefore never loses vouchers that an earlier, narrower range left out.
            FilterList_MainData = VoucherMainList_RowData.Where(x => x.VoucherDate >= DateTimePicker_FromDate.Value && x.VoucherDate <= DateTimePicker_ToDate.Value).ToList();
            GetLabelText_BalanceAsON();
            AssignDatainGridView(FilterList_MainData);
        }

        /// <summary>
        /// Handles single clicks that land on the Edit or Print button column. Every other column
        /// returns at once, so ordinary clicks only move the selection. CurrentCell is used instead
        /// of the event arguments, so the handler acts on whichever cell the grid has made current.
        /// </summary>
        private void Edit_DataGridViewList(DataGridViewRow row, DataGridViewCell currentCell)
        {
            try
            {
                if (currentCell.ColumnIndex != ClmBtnEdit.Index && currentCell.ColumnIndex != ClmBtnPrint.Index)
                {
                    return;
                }

                // The edit path runs two permission checks: the module-wide UpdatePermit first,
                // then ISUpdatePermition on the cached record. Either one can refuse.
                if (currentCell.ColumnIndex == ClmBtnEdit.Index)
                {
                    if (!LogginInformation.ReceiptVoucher_Permit.UpdatePermit)
                    {
                        UsersUISettings_BAL.MessageUpdate_PermissionDenied("");
                        return;
                    }

                    int VoucherNo = UtilityMethods_BAL.Convert_ToInt32(row.Cells[ClmVocNo.Index].Value);
                    int PrimryKey = UtilityMethods_BAL.Convert_ToInt32(row.Cells[ClmPrimaryKey.Index].Value);

                    // Convert_ToInt32 turns empty or unreadable cells into a value that fails this
                    // test. In that case the click is silently ignored.
                    if (VoucherNo <= 0 || PrimryKey <= 0)
                    {
                        return;
                    }

                    // The voucher is looked up by ID in the cached full list, not in the filtered
                    // one. ISUpdatePermition below gets this cached object, while the edit form
                    // gets a fresh copy read from the service.
                    ReceiptVocMain_D mainVal = VoucherMainList_RowData.Find(x => x.ID == PrimryKey);
                    if (mainVal == null || mainVal.ID <= 0)
                    {
                        return;
                    }
                    if (!ReceiptVocMain_Service.ISUpdatePermition(mainVal))
                    {
                        UsersUISettings_BAL.MessageUpdate_PermissionDeniedOLD("");
                        return;
                    }


                    // Re-reads the header and its detail lines by voucher number, so the edit form
                    // sees the current stored state rather than the cached list. A voucher with no
                    // detail lines is not opened.
                    ReceiptVocMain_D data = ReceiptVocMain_Service.GetaDataWithVocherNo(VoucherNo);
                    List<ReceiptVocDetail_D> datalist = ReceiptVocDetail_Service.GetaDataWithVocherNo(VoucherNo);
                    if (data == null || data.ID <= 0 || datalist.Count <= 0)
                    {
                        return;
                    }

                    OpenFormby_Editfunction(data, datalist);
                }
                else if (currentCell.ColumnIndex == ClmBtnPrint.Index)
                {
                    if (!LogginInformation.ReceiptVoucher_Permit.PrintPermit)
                    {
                        UsersUISettings_BAL.MessagePrint_PermissionDenied("");
                        return;
                    }
                    // The print path needs a selected format. SelectedIndex is set to 0 on load,
                    // so -1 only occurs if the selection was cleared. The dropdown is opened to
                    // prompt the user.
                    if (CmbPrintFormats.SelectedIndex == -1)
                    {
                        MessageBox.Show("Please Select the format", "", MessageBoxButtons.OK, MessageBoxIcon.Information);
                        CmbPrintFormats.Select();
                        CmbPrintFormats.Focus();
                        CmbPrintFormats.DroppedDown = true;
                        return;
                    }
                    int VoucherNo = UtilityMethods_BAL.Convert_ToInt32(row.Cells[ClmVocNo.Index].Value);
                    if (VoucherNo <= 0)
                    { return; }
                    // Printing uses fresh service data by voucher number and skips the cached-list
                    // and ISUpdatePermition checks that editing applies.
                    ReceiptVocMain_D data = ReceiptVocMain_Service.GetaDataWithVocherNo(VoucherNo);
                    List<ReceiptVocDetail_D> datalist = ReceiptVocDetail_Service.GetaDataWithVocherNo(VoucherNo);
                    if (data == null || data.ID <= 0 || datalist.Count <= 0)
                    {
                        return;
                    }
                    PrintReport(data, datalist);

                }
            }
            catch (Exception ex) { UsersUISettings_BAL.ExceptionMessage(ex); }
        }
        /// <summary>
        /// Keyboard and double-click path to editing. It repeats the checks of the Edit column
        /// branch above and adds a Yes/No confirmation before the form opens, which the button
        /// column does not ask for.
        /// </summary>
        private void Edit_DataGridViewList2(DataGridViewRow row)
        {
            try
            {
                if (!LogginInformation.ReceiptVoucher_Permit.UpdatePermit)
                {
                    UsersUISettings_BAL.MessageUpdate_PermissionDenied("");
                    return;
                }

                int VoucherNo = UtilityMethods_BAL.Convert_ToInt32(row.Cells[ClmVocNo.Index].Value);
                int PrimryKey = UtilityMethods_BAL.Convert_ToInt32(row.Cells[ClmPrimaryKey.Index].Value);

                if (VoucherNo <= 0 || PrimryKey <= 0)
                {
                    return;
                }

                ReceiptVocMain_D mainVal = VoucherMainList_RowData.Find(x => x.ID == PrimryKey);
                if (mainVal == null || mainVal.ID <= 0)
                {
                    return;
                }
                if (!ReceiptVocMain_Service.ISUpdatePermition(mainVal))
                {
                    UsersUISettings_BAL.MessageUpdate_PermissionDeniedOLD("");
                    return;
                }


                ReceiptVocMain_D data = ReceiptVocMain_Service.GetaDataWithVocherNo(VoucherNo);
                List<ReceiptVocDetail_D> datalist = ReceiptVocDetail_Service.GetaDataWithVocherNo(VoucherNo);
                if (data == null || data.ID <= 0 || datalist.Count <= 0)
                {
                    return;
                }
                // The confirmation comes only after all data checks pass, so the user is never
                // asked about a voucher that could not be opened anyway.
                if (UsersUISettings_BAL.Message_EditConfirmation("", MessageBoxIcon.Question, MessageBoxDefaultButton.Button1, true) == DialogResult.No)
                {
                    return;
                }

                OpenFormby_Editfunction(data, datalist);
            }
            catch (Exception ex) { UsersUISettings_BAL.ExceptionMessage(ex); }
        }

        /// <summary>
        /// async void, so the caller cannot await it and any error has to be handled inside; the
        /// outer try/catch does that. Reading and inserting run on worker threads, while every
        /// control change happens back on the UI thread after each await.
        /// </summary>
        async void CreateDuplicateData(DataGridViewRow row)
        {
            try
            {
                Cursor.Current = Cursors.Default;
                // Duplicating counts as creating a record, so it needs SavePermit rather than
                // UpdatePermit.
                if (!LogginInformation.ReceiptVoucher_Permit.SavePermit)
                {
                    UsersUISettings_BAL.MessageSave_PermissionDenied("");
                    return;
                }

                int VoucherNo = UtilityMethods_BAL.Convert_ToInt32(row.Cells[ClmVocNo.Index].Value);
                if (VoucherNo <= 0)
                { return; }

                ReceiptVocMain_D payment = new ReceiptVocMain_D();
                List<ReceiptVocDetail_D> datalist = new List<ReceiptVocDetail_D>();
                // Reads the source voucher off the UI thread, then gives the header and every
                // detail line the next voucher number from GetVoucherNo_New. All changes apply to
                // the objects just read, not to the cached list.
                await Task.Run(() =>
                {
                    payment = ReceiptVocMain_Service.GetaDataWithVocherNo(VoucherNo);
                    datalist = ReceiptVocDetail_Service.GetaDataWithVocherNo(VoucherNo);
                    if (payment == null || payment.ID <= 0 || datalist.Count <= 0)
                    {
                        // This return only leaves the lambda. The same test is repeated after the
                        // await so the method itself stops.
                        return;
                    }
                    int Max_VocNo_New = ReceiptVocMain_Service.GetVoucherNo_New();
                    payment.VoucherNo = Max_VocNo_New;
                    foreach (var item in datalist)
                    {
                        item.VoucherNo = Max_VocNo_New;
                    }
                    // The result of this check is not read here; only an exception from it reaches
                    // the catch block below.
                    ReceiptVocMain_Service.IsDataOkforAdd(payment, datalist);
                });
                if (payment == null || payment.ID <= 0 || datalist.Count <= 0)
                {
                    return;
                }


                // Answering No still awaits ReceiptVocMain_Service.ReloadDataAsync before
                // returning, and nothing is inserted.
                if (UsersUISettings_BAL.Message_NewRecordConfirmation("", MessageBoxIcon.Question, MessageBoxDefaultButton.Button1, true) == DialogResult.No)
                {
                    await ReceiptVocMain_Service.ReloadDataAsync();
                    return;
                }

                // The notice shows the amount without its sign. For example, a DebitAmountTotal of
                // -1500.5 is displayed through SetValue_WithDecimal_2 as its positive value.
                decimal amount = Math.Abs(payment.DebitAmountTotal);
                LblBalanceAsOn.Text = "Please Wait Work in Progress...";
                LblNameOfCustomer.Text = "New Entery is Created Soon... Amount of " + UtilityMethods_BAL.SetValue_WithDecimal_2(amount);
                ToolTip_WorkinProgress.SetToolTip(LblNameOfCustomer, "Time is Depend on your Data Size... !");
                ToolTip_WorkinProgress.SetToolTip(LblBalanceAsOn, "Time is Depend on your Data Size... !");

                // The form is locked while the insert runs on a worker thread, so no second
                // duplicate, reload or print can start in the meantime.
                ButtonsFormDisabled();
                bool isinsert = false;
                await Task.Run(() =>
                {
                    // An activity entry is written before the voucher insert and on the same
                    // worker thread. It is written whether or not Insert then succeeds.
                    UsersCompanyFormsActivity_Service.Insert(this.Name, AllTablesNameEnum.RecieptVouchers_V.GetHashCode(), UsersCompanyFormsActivity_EnumValues.Insert);
                    isinsert = ReceiptVocMain_Service.Insert(payment, datalist);
                });
                // Both labels are blanked here. When the insert succeeds, the reload below writes
                // new text into them through FilterDataByDatefunction. When Insert returns false,
                // they stay blank until the next refresh.
                LblBalanceAsOn.Text = "";
                LblNameOfCustomer.Text = "";

                ToolTip_WorkinProgress.SetToolTip(LblNameOfCustomer, "");
                ToolTip_WorkinProgress.SetToolTip(LblBalanceAsOn, "");
                ButtonsFormEnabaled();
                if (isinsert)
                {
                    LoadDatafromDatabase();
                    FilterDataByDatefunction();
                    UI_UtilityMethods_Erp.ShowNotification(NotifiValueEnum.Save);
                }
            }
            catch (Exception ex)
            {
                // Restores the same UI state as the success path, so a failure partway through
                // leaves no progress text behind and no buttons locked.
                LblBalanceAsOn.Text = "";
                LblNameOfCustomer.Text = "";
                ToolTip_WorkinProgress.SetToolTip(LblNameOfCustomer, "");
                ToolTip_WorkinProgress.SetToolTip(LblBalanceAsOn, "");
                ButtonsFormEnabaled();
                UsersUISettings_BAL.ExceptionMessage(ex);
            }
        }

        /// <summary>
        /// Search only looks inside the current date range. An empty or whitespace-only key shows
        /// the whole range again instead of calling the service.
        /// </summary>
        private void SearchData()
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                string SearchKey = TxtSearch.Text.Trim();
                if (!string.IsNullOrEmpty(SearchKey))
                {
                    // Matching is done by ReceiptVocMain_Service.SearchData on the in-memory
                    // filtered list. The result is only shown; FilterList_MainData itself is left
                    // unchanged.
                    var All = ReceiptVocMain_Service.SearchData(SearchKey, FilterList_MainData);
                    AssignDatainGridView(All);
                }
                else
                {
                    AssignDatainGridView(FilterList_MainData);
                }
                Cursor.Current = Cursors.Default;
            }
            catch (Exception ex) { UsersUISettings_BAL .ExceptionMessage(ex); }
        }
        /// <summary>
        /// Rebuilds the grid from scratch for the given list and updates everything that depends on
        /// the row count: the autocomplete source, the total label, the first-row summary, and
        /// whether the print controls are visible.
        /// </summary>
        private void AssignDatainGridView(List<ReceiptVocMain_D> list)
        {
            try
            {
                if (DTView_List.RowCount > 0)
                {
                    DTView_List.Rows.Clear();
                }
                AutoCompleteStringCollection customsource = new AutoCompleteStringCollection();
                if (list.Count > 0)
                {
                    int i = 1;
                    foreach (var item in list)
                    {
                        // Each Rows.Add raises RowsAdded, which colours the Sr cell of that row.
                        // Adding one row at a time is what gets every row coloured.
                        DTView_List.Rows.Add();
                        int rowindex = DTView_List.Rows.Count - 1;
                        // One service call per row builds the Particulars text from the voucher
                        // number and ledger name, so the time this takes grows with the length of
                        // the list.
                        string Name = ReceiptVocMain_Service.GetLedgerAllNames_WithDetail( item.VoucherNo, item.LedgerName);
                        // Serial numbers restart at 1 on every call and follow the list order, not
                        // the voucher number. A search result of three vouchers is numbered 1 to 3
                        // whatever their positions in the full list.
                        DTView_List.Rows[rowindex].Cells[ClmSrNo.Name].Value = i.ToString();
                        DTView_List.Rows[rowindex].Cells[ClmPrimaryKey.Name].Value = item.ID;
                        DTView_List.Rows[rowindex].Cells[ClmName.Name].Value = Name;
                        DTView_List.Rows[rowindex].Cells[ClmVocDate.Name].Value = item.VoucherDate.ToString( UsersUISettings_BAL.ShortFormat);
                        DTView_List.Rows[rowindex].Cells[ClmVocNo.Name].Value = item.VoucherNo;
                        DTView_List.Rows[rowindex].Cells[ClmAmount.Name].Value = UtilityMethods_BAL.SetValue_WithDecimal_2(item.DebitAmountTotal);
                        // Autocomplete suggests ledger names from the rows now shown. A ledger
                        // that appears on several vouchers is added once per voucher.
                        customsource.Add(item.LedgerName);
                        i++;
                    }
                }
                TxtSearch.AutoCompleteCustomSource = customsource;
                LblTotalGridViewRows.Text = "Total Entries :  " + DTView_List.RowCount.ToString();
                if (DTView_List.RowCount > 0)
                {
                    // Shows the first row in the summary label as "Sr.1    name  (amount)", the
                    // same format used by the click and key handlers.
                    string sr = "Sr." + DTView_List.Rows[0].Cells[ClmSrNo.Name].Value.ToString() + "    ";
                    string name = DTView_List.Rows[0].Cells[ClmName.Name].Value.ToString() ;
                    string amount = DTView_List.Rows[0].Cells[ClmAmount.Name].Value.ToString();
                    LblNameOfCustomer.Text = sr + name + "  (" + amount + ")";
                }
                else
                {
                    LblNameOfCustomer.Text = "";
                }
                // The print controls exist only while there is something to print. Because of this
                // the Ctrl+P shortcut, which checks BtnPrint.Visible, is inactive on an empty
                // grid.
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
            catch (Exception e)
            {
                MessageBox.Show(e.Message);
            }

        }
        /// <summary>
        /// Called on BackColorChanged. The two user settings decide whether the grid follows the
        /// form's colour, while the four edge panels always take the shared theme colour.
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
            PanelThemeLeft.BackColor = OpenForms_inTabControl.PanelThemeBackColor;
            PanelThemeRight.BackColor = OpenForms_inTabControl.PanelThemeBackColor;
            PanelThemeTop.BackColor = OpenForms_inTabControl.PanelThemeBackColor;
            PanelThemeBottam.BackColor = OpenForms_inTabControl.PanelThemeBackColor;
        }
        /// <summary>
        /// Setup has to run in this order: the grid must be styled and docked before any data
        /// arrives, and the data must be loaded before the pickers are set from it. The format
        /// combo is chosen last, so a print started right away has a format.
        /// </summary>
        private void FormLoadfunction()
        {
            try
            {
                #region Tooltips
                TooltipText.SetToolTip(BtnPrint, "Print Preview (Ctrl + P)");
                TooltipText.SetToolTip(BtnNew, "Create New Record (Ctrl + N)");
                TooltipText.SetToolTip(BtnReload, "Reload Data (Ctrl + R)");
                TooltipText.SetToolTip(BtnFindData, "Find All the Records Between  (From-Date and To-Date)");
                TooltipText.SetToolTip(BtnSearch, "Search all matching Records");
                TooltipText.SetToolTip(TxtSearch, "Search Records Here Write and Press Enter   (for focus..  Ctrl + F)");
                #endregion
                Cursor.Current = Cursors.WaitCursor;
                OpenForms_inTabControl.SetThemeColors(this.PanelThemeLeft, this.PanelThemeRight, this.PanelThemeTop, this.PanelThemeBottam);
                LblBalanceAsOn.BorderStyle = BorderStyle.None;
                LblNameOfCustomer.BorderStyle = BorderStyle.None;
                LblText.Text = this.Text + "...";
                ShowAndHideDataGridViewList();
                DTView_List.BorderStyle = BorderStyle.None;
                // Docking to Fill at runtime, followed by BringToFront, makes the grid take the
                // space left by the top-docked panels and the bottom total label. It replaces the
                // designer's fixed bottom-docked height.
                DTView_List.Dock = DockStyle.Fill;
                DTView_List.BringToFront();
                PanelCenterMain.Dock = DockStyle.Fill;
                PanelCenterMain.BringToFront();
                PanelCenterMain.BorderStyle = BorderStyle.Fixed3D;
                PanelSearchBoxAndDateTimeOuter.BorderStyle = BorderStyle.None;
                PanelSearchBoxOuter.BorderStyle = BorderStyle.None;
                TxtSearch.AutoCompleteMode = AutoCompleteMode.SuggestAppend;
                TxtSearch.AutoCompleteSource = AutoCompleteSource.CustomSource;
                if (this.Parent != null)
                {
                    if (this.Parent.Size.Width > 0)
                    {
                        // Centres the search/date panel horizontally within the parent's width,
                        // keeping its Y position. For example, a parent 1200 pixels wide and the
                        // panel's 645 pixels give (1200 - 645) / 2 = 277 by integer division.
                        PanelSearchBoxAndDateTimeOuter.Location = new System.Drawing.Point((this.Parent.Size.Width - PanelSearchBoxAndDateTimeOuter.Size.Width) / 2, PanelSearchBoxAndDateTimeOuter.Location.Y);

                    }
                }
                LoadDatafromDatabase();
                // Same date reset as ReloadDatafunction_BtnReload: both pickers start on the
                // latest voucher date, or tomorrow when there are none.
                DateTime ToDate = DateTime.Today.AddDays(1);
                if (VoucherMainList_RowData.Count > 0)
                {
                    ToDate = VoucherMainList_RowData.Select(x => x.VoucherDate).Max();
                }
                DateTimePicker_FromDate.Value = ToDate;
                DateTimePicker_ToDate.Value = ToDate;
                FilterDataByDatefunction();
                // Format 0 is preselected so the print paths, which stop on -1, work without any
                // choice from the user.
                CmbPrintFormats.SelectedIndex = 0;
                Cursor.Current = Cursors.Default;
            }
            catch (Exception ex) { UsersUISettings_BAL .ExceptionMessage(ex); }
        }

        /// <summary>
        /// Prints a single voucher. It does nothing at all, with no message, when
        /// IsReporting_Installed is false, and it checks PrintPermit again even though the grid's
        /// Print column has already checked it.
        /// </summary>
        private void PrintReport(ReceiptVocMain_D mainData, List<ReceiptVocDetail_D> list)
        {
            if (UI_UtilityMethods_Erp.IsReporting_Installed())
            {
                if (!LogginInformation.ReceiptVoucher_Permit.PrintPermit)
                {
                    UsersUISettings_BAL.MessagePrint_PermissionDenied("");
                    return;
                }
                List<ReceiptVoc_report_D> reportData = new List<ReceiptVoc_report_D>();
                string DebitTotalStr = UtilityMethods_BAL.SetValue_WithDecimal_2(mainData.DebitAmountTotal);
                // The credit total is summed over all detail lines. The debit total comes from
                // the main record.
                string CreditTotalStr = UtilityMethods_BAL.SetValue_WithDecimal_2(list.Sum(x => x.CreditAmount));
                // The amount in words comes from the header's debit total, not from the summed
                // credit lines.
                string AmountinWords = UtilityMethods_BAL.ConvertAmountToWords(mainData.DebitAmountTotal);
                int Sr = 1;
                foreach (ReceiptVocDetail_D detailItem in list)
                {
                    // Only detail lines with a positive credit become report rows, and Sr counts
                    // only those rows. For example, credits of 500, 0 and 250 give two rows
                    // numbered 1 and 2, while the credit total printed on each row is 750.
                    if (detailItem.CreditAmount > 0)
                    {

                        ReceiptVoc_report_D newrow = new ReceiptVoc_report_D();
                        newrow.VoucherNo = detailItem.VoucherNo.ToString();
                        newrow.VoucherDate = detailItem.VoucherDate.ToString(UsersUISettings_BAL.ShortFormat);
                        newrow.LedgerDebitMain = mainData.LedgerName;
                        newrow.DebitAmountTotal = DebitTotalStr;
                        newrow.LedgersCredit = detailItem.LedgerName;
                        newrow.CreditAmount = UtilityMethods_BAL.SetValue_WithDecimal_2(detailItem.CreditAmount);
                        newrow.Narration = detailItem.Narration;
                        newrow.SrNo = Sr.ToString();
                        newrow.TotalDebit = DebitTotalStr;
                        newrow.TotalCredit = CreditTotalStr;
                        newrow.AmountinWords = AmountinWords;
                        reportData.Add(newrow);
                        Sr++;
                    }
                }
                // Index 0 uses the first layout. Indices 1 and 2 both fall to the second layout,
                // so the third combo entry gives no separate single-voucher report.
                if (CmbPrintFormats.SelectedIndex == 0)
                {
                    LoadCrystelReport1(reportData);
                }
                else if (CmbPrintFormats.SelectedIndex == -1)
                {
                    return;
                }
                else
                {
                    LoadCrystelReport2(reportData);

                }

            }
        }
        /// <summary>
        /// Locks the print, reload, find and search buttons, then fills report layout 1 and shows
        /// it in a preview dialog. The buttons are re-enabled after the try/catch, so they come
        /// back whether or not the report fails.
        /// </summary>
        private void LoadCrystelReport1(List<ReceiptVoc_report_D> datalist)
        {
            BtnPrint.Enabled = false;
            BtnReload.Enabled = false;
            BtnFindData.Enabled = false;
            BtnSearch.Enabled = false;
            try
            {
                Cursor.Current = Cursors.WaitCursor;

                ReceiptVoc_CrystalReport1 rptH = new ReceiptVoc_CrystalReport1();
                (rptH.ReportDefinition.Sections["Section1"].ReportObjects["TxtCompanayName_Crystel"] as TextObject).Text = LogginInformation.CompanayInfo.CompanayPrintName;
                (rptH.ReportDefinition.Sections["Section5"].ReportObjects["TxtValnevexDeveloperName_Crystel"] as TextObject).Text = LogginInformation.Valnevex_Name_forReporting;

                // One untyped column is made per public property of ReceiptVoc_report_D, in the
                // order reflection returns them. The report binds to these column names.
                DataTable dt = new DataTable();
                PropertyInfo[] RowPropertys = new ReceiptVoc_report_D().GetType().GetProperties();
                foreach (PropertyInfo p in RowPropertys)
                {
                    dt.Columns.Add(p.Name);
                }
                foreach (ReceiptVoc_report_D item in datalist)
                {
                    // Values are added by position, so this order of eleven values must match the
                    // column order built above. If a property is added to or reordered in
                    // ReceiptVoc_report_D, values shift into the wrong columns.
                    dt.Rows.Add(item.VoucherNo,
                        item.VoucherDate,
                        item.LedgerDebitMain,
                        item.DebitAmountTotal,
                        item.LedgersCredit,
                        item.CreditAmount,
                        item.Narration,
                        item.SrNo,
                        item.TotalDebit,
                        item.TotalCredit,
                        item.AmountinWords);
                }

                // The table is bound only after all rows exist, and the preview dialog is shown
                // with this form's colours.
                rptH.SetDataSource(dt);

                OpenForms_inTabControl.ShowDialog_Report(new ReportPrintPreview_form { crystalReportViewer1 = { ReportSource = rptH } }
                , this.BackColor, this.ForeColor);


            }
            catch (Exception ex)
            {
                UsersUISettings_BAL.ExceptionMessage(ex);
            }
            BtnPrint.Enabled = true;
            BtnReload.Enabled = true;
            BtnFindData.Enabled = true;
            BtnSearch.Enabled = true;
 
        }
        /// <summary>
        /// Same steps as LoadCrystelReport1, but fills the second voucher layout. Selection indices
        /// 1 and 2 in PrintReport both lead here.
        /// </summary>
        private void LoadCrystelReport2(List<ReceiptVoc_report_D> datalist)
        {
            BtnPrint.Enabled = false;
            BtnReload.Enabled = false;
            BtnFindData.Enabled = false;
            BtnSearch.Enabled = false;
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                
                ReceiptVoc_CrystalReport2 rptH = new ReceiptVoc_CrystalReport2();
                (rptH.ReportDefinition.Sections["Section1"].ReportObjects["TxtCompanayName_Crystel"] as TextObject).Text = LogginInformation.CompanayInfo.CompanayPrintName;
                (rptH.ReportDefinition.Sections["Section5"].ReportObjects["TxtValnevexDeveloperName_Crystel"] as TextObject).Text = LogginInformation.Valnevex_Name_forReporting;

                // Built exactly as in LoadCrystelReport1. The positional value list below must
                // follow the same property order.
                DataTable dt = new DataTable();
                PropertyInfo[] RowPropertys = new ReceiptVoc_report_D().GetType().GetProperties();
                foreach (PropertyInfo p in RowPropertys)
                {
                    dt.Columns.Add(p.Name);
                }
                foreach (ReceiptVoc_report_D item in datalist)
                {
                    dt.Rows.Add(item.VoucherNo,
                        item.VoucherDate,
                        item.LedgerDebitMain,
                        item.DebitAmountTotal,
                        item.LedgersCredit,
                        item.CreditAmount,
                        item.Narration,
                        item.SrNo,
                        item.TotalDebit,
                        item.TotalCredit,
                        item.AmountinWords);
                }

                rptH.SetDataSource(dt);

                OpenForms_inTabControl.ShowDialog_Report(new ReportPrintPreview_form { crystalReportViewer1 = { ReportSource = rptH } }
                , this.BackColor, this.ForeColor);


            }
            catch (Exception ex)
            {
                UsersUISettings_BAL.ExceptionMessage(ex);
            }
            BtnPrint.Enabled = true;
            BtnReload.Enabled = true;
            BtnFindData.Enabled = true;
            BtnSearch.Enabled = true;
        }



        /// <summary>
        /// Prints the whole filtered range, not just one voucher. It uses the list-report
        /// permission, which is separate from the per-voucher print permission. Index 0 gives a
        /// one-row-per-voucher summary, index 1 a detail listing of positive credits, and any other
        /// index a listing of every detail line.
        /// </summary>
        private void PrintMainDataAllReports()
        {
            if (!UI_UtilityMethods_Erp.IsReporting_Installed())
            {
                return;
            }
            if (!LogginInformation.ReceiptVoucherListReport_Permit.PrintPermit)
            {
                UsersUISettings_BAL.MessagePrint_PermissionDenied("");
                return;
            }


            // Each layout asks for confirmation first. Nothing is printed unless the answer is
            // Yes.
            if (CmbPrintFormats.SelectedIndex == 0)
            {
                if (UsersUISettings_BAL.Message_PrintConfirmation("Do You Want to Print All the Records you have seen", System.Windows.Forms.MessageBoxIcon.Question, System.Windows.Forms.MessageBoxDefaultButton.Button1, true) == DialogResult.Yes)
                {
                    LoadCrystelReportAllVouchers1();
                }
            }
            else if (CmbPrintFormats.SelectedIndex == 1)
            {
                if (UsersUISettings_BAL.Message_PrintConfirmation("Do You Want to Print All the Records you have seen in Detail View..", MessageBoxIcon.Question, MessageBoxDefaultButton.Button1, true) == DialogResult.Yes)
                {
                    LoadCrystelReportAllVouchers2();
                }
            }
            else if (CmbPrintFormats.SelectedIndex == -1)
            {
                return;
            }
            else if (UsersUISettings_BAL.Message_PrintConfirmation("Do You Want to Print All the Records you have seen in Detail View..", MessageBoxIcon.Question, MessageBoxDefaultButton.Button1, true) == DialogResult.Yes)
            {
                LoadCrystelReportAllVouchers3();
            }
        }

        /// <summary>
        /// Summary report with one row per voucher in FilterList_MainData. The header ledger fills
        /// both the debit and credit ledger columns, and the header amount both amount columns.
        /// Per-row amounts use plain ToString, while the totals are formatted.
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

                List<ReceiptVoc_report_D> reportData = new List<ReceiptVoc_report_D>();
                // Grand total over the filtered vouchers. For example, vouchers of 1000 and 250.5
                // give 1250.5, which is printed as both the total debit and the total credit and
                // turned into words.
                decimal DebitTotal = FilterList_MainData.Sum(x => x.DebitAmountTotal);
                string DebitTotalStr = UtilityMethods_BAL.SetValue_WithDecimal_2(DebitTotal);
                string AmountinWords = UtilityMethods_BAL.ConvertAmountToWords(DebitTotal);
                int Sr = 1;

                foreach (ReceiptVocMain_D mainItem in FilterList_MainData)
                {
                    ReceiptVoc_report_D newrow = new ReceiptVoc_report_D
                    {
                        VoucherNo = mainItem.VoucherNo.ToString(),
                        VoucherDate = mainItem.VoucherDate.ToString(UsersUISettings_BAL.ShortFormat),
                        LedgerDebitMain = mainItem.LedgerName,
                        DebitAmountTotal = mainItem.DebitAmountTotal.ToString(),
                        LedgersCredit = mainItem.LedgerName,
                        CreditAmount = mainItem.DebitAmountTotal.ToString(),
                        Narration = "",
                        SrNo = Sr.ToString(),
                        TotalDebit = DebitTotalStr,
                        TotalCredit = DebitTotalStr,
                        AmountinWords = AmountinWords
                    };
                    reportData.Add(newrow);
                    Sr++;
                }

                // The date range printed in the header is taken from the first and last entries in
                // list order. It shows the earliest-to-latest span only when the list is in date
                // order, and it stays empty for an empty range.
                string FromtToToDate = "";
                if (FilterList_MainData.Count > 0)
                {
                    ReceiptVocMain_D first = FilterList_MainData.First();
                    ReceiptVocMain_D last = FilterList_MainData.Last();
                    FromtToToDate = first.VoucherDate.ToString(UsersUISettings_BAL.ShortFormat) + "   to   " + last.VoucherDate.ToString(UsersUISettings_BAL.ShortFormat);
                }


                ReceiptVocAllValues_CrystalReport1 rptH = new ReceiptVocAllValues_CrystalReport1();
                (rptH.ReportDefinition.Sections["Section1"].ReportObjects["TxtCompanayName_Crystel"] as TextObject).Text = LogginInformation.CompanayInfo.CompanayPrintName;
                (rptH.ReportDefinition.Sections["Section5"].ReportObjects["TxtValnevexDeveloperName_Crystel"] as TextObject).Text = LogginInformation.Valnevex_Name_forReporting;
                (rptH.ReportDefinition.Sections["Section2"].ReportObjects["TxtDatefromToDate_Crystal"] as TextObject).Text = FromtToToDate;

                DataTable dt = new DataTable();
                PropertyInfo[] RowPropertys = new ReceiptVoc_report_D().GetType().GetProperties();
                foreach (PropertyInfo p in RowPropertys)
                {
                    dt.Columns.Add(p.Name);
                }
                foreach (ReceiptVoc_report_D item in reportData)
                {
                    dt.Rows.Add(item.VoucherNo,
                        item.VoucherDate,
                        item.LedgerDebitMain,
                        item.DebitAmountTotal,
                        item.LedgersCredit,
                        item.CreditAmount,
                        item.Narration,
                        item.SrNo,
                        item.TotalDebit,
                        item.TotalCredit,
                        item.AmountinWords);
                }

                rptH.SetDataSource(dt);

                OpenForms_inTabControl.ShowDialog_Report(new ReportPrintPreview_form { crystalReportViewer1 = { ReportSource = rptH } }
                , this.BackColor, this.ForeColor);


            }
            catch (Exception ex)
            {
                UsersUISettings_BAL.ExceptionMessage(ex);
            }
            BtnPrint.Enabled = true;
            BtnReload.Enabled = true;
            BtnFindData.Enabled = true;
            BtnSearch.Enabled = true;
        }
        /// <summary>
        /// Detail report for the filtered range. The detail lines of every voucher are fetched
        /// first, and only positive credit lines become rows.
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

                List<ReceiptVoc_report_D> reportData = new List<ReceiptVoc_report_D>();
                List<int> VoucherNo = new List<int>();

                foreach (var item in FilterList_MainData)
                {
                    VoucherNo.Add(item.VoucherNo);
                }
                List<ReceiptVocDetail_D> datalist = new List<ReceiptVocDetail_D>();
                // One ReceiptVocDetail_Service call per voucher, so a range with 200 vouchers
                // makes 200 calls before anything is shown.
                foreach (var item in VoucherNo)
                {
                    List<ReceiptVocDetail_D> newdata = ReceiptVocDetail_Service.GetaDataWithVocherNo(item);
                    datalist.AddRange(newdata);
                }

                // The sum covers every detail line, including zero and negative credits, while
                // only positive lines are printed below. Lines of 300, -50 and 200 give a total of
                // 450 from two printed rows.
                decimal AmountDebitTotal = datalist.Sum(x => x.CreditAmount);
                string DebitTotalStr = UtilityMethods_BAL.SetValue_WithDecimal_2(AmountDebitTotal);
                string CreditTotalStr = UtilityMethods_BAL.SetValue_WithDecimal_2(0);
                string AmountinWords = UtilityMethods_BAL.ConvertAmountToWords(AmountDebitTotal);
                int Sr = 1;

                foreach (ReceiptVocDetail_D item in datalist)
                {
                    if (item.CreditAmount > 0)
                    {
                        ReceiptVoc_report_D newrow = new ReceiptVoc_report_D();
                        newrow.VoucherNo = item.VoucherNo.ToString();
                        newrow.VoucherDate = item.VoucherDate.ToString(UsersUISettings_BAL.ShortFormat);
                        // Detail rows carry a zero debit and leave LedgerDebitMain unset. The
                        // summed credit goes into TotalCredit and a zero string into TotalDebit.
                        newrow.DebitAmountTotal = UtilityMethods_BAL.SetValue_WithDecimal_2(0);
                        newrow.LedgersCredit = item.LedgerName;
                        newrow.CreditAmount = UtilityMethods_BAL.SetValue_WithDecimal_2(item.CreditAmount);
                        newrow.Narration = item.Narration;
                        newrow.SrNo = Sr.ToString();
                        newrow.TotalDebit = CreditTotalStr;
                        newrow.TotalCredit = DebitTotalStr;
                        newrow.AmountinWords = AmountinWords;
                        reportData.Add(newrow);
                        Sr++;
                    }


                }

                string FromtToToDate = "";
                if (FilterList_MainData.Count > 0)
                {
                    ReceiptVocMain_D first = FilterList_MainData.First();
                    ReceiptVocMain_D last = FilterList_MainData.Last();
                    FromtToToDate = first.VoucherDate.ToString(UsersUISettings_BAL.ShortFormat) + "   to   " + last.VoucherDate.ToString(UsersUISettings_BAL.ShortFormat);
                }


                ReceiptVocAllValues_CrystalReport2 rptH = new ReceiptVocAllValues_CrystalReport2();
                (rptH.ReportDefinition.Sections["Section1"].ReportObjects["TxtCompanayName_Crystel"] as TextObject).Text = LogginInformation.CompanayInfo.CompanayPrintName;
                (rptH.ReportDefinition.Sections["Section5"].ReportObjects["TxtValnevexDeveloperName_Crystel"] as TextObject).Text = LogginInformation.Valnevex_Name_forReporting;
                (rptH.ReportDefinition.Sections["Section2"].ReportObjects["TxtDatefromToDate_Crystal"] as TextObject).Text = FromtToToDate;

                DataTable dt = new DataTable();
                PropertyInfo[] RowPropertys = new ReceiptVoc_report_D().GetType().GetProperties();
                foreach (PropertyInfo p in RowPropertys)
                {
                    dt.Columns.Add(p.Name);
                }
                foreach (ReceiptVoc_report_D item in reportData)
                {
                    dt.Rows.Add(item.VoucherNo,
                        item.VoucherDate,
                        item.LedgerDebitMain,
                        item.DebitAmountTotal,
                        item.LedgersCredit,
                        item.CreditAmount,
                        item.Narration,
                        item.SrNo,
                        item.TotalDebit,
                        item.TotalCredit,
                        item.AmountinWords);
                }

                rptH.SetDataSource(dt);

                OpenForms_inTabControl.ShowDialog_Report(new ReportPrintPreview_form { crystalReportViewer1 = { ReportSource = rptH } }
                , this.BackColor, this.ForeColor);


            }
            catch (Exception ex)
            {
                UsersUISettings_BAL.ExceptionMessage(ex);
            }
            BtnPrint.Enabled = true;
            BtnReload.Enabled = true;
            BtnFindData.Enabled = true;
            BtnSearch.Enabled = true;
        }
        /// <summary>
        /// Same as LoadCrystelReportAllVouchers2 but without the positive-credit filter. Every
        /// fetched detail line becomes a row, so the printed rows add up to the summed total.
        /// </summary>
        private void LoadCrystelReportAllVouchers3()
        {
            BtnPrint.Enabled = false;
            BtnReload.Enabled = false;
            BtnFindData.Enabled = false;
            BtnSearch.Enabled = false;
            try
            {
                Cursor.Current = Cursors.WaitCursor;

                List<ReceiptVoc_report_D> reportData = new List<ReceiptVoc_report_D>();
                List<int> VoucherNo = new List<int>();

                foreach (var item in FilterList_MainData)
                {
                    VoucherNo.Add(item.VoucherNo);
                }
                List<ReceiptVocDetail_D> datalist = new List<ReceiptVocDetail_D>();
                foreach (var item in VoucherNo)
                {
                    List<ReceiptVocDetail_D> newdata = ReceiptVocDetail_Service.GetaDataWithVocherNo(item);
                    datalist.AddRange(newdata);
                }

                decimal AmountDebitTotal = datalist.Sum(x => x.CreditAmount);
                string DebitTotalStr = UtilityMethods_BAL.SetValue_WithDecimal_2(AmountDebitTotal);
                string CreditTotalStr = UtilityMethods_BAL.SetValue_WithDecimal_2(0);
                string AmountinWords = UtilityMethods_BAL.ConvertAmountToWords(AmountDebitTotal);
                int Sr = 1;

                // Sr numbers every detail line in fetch order, grouped voucher by voucher in the
                // order of FilterList_MainData.
                foreach (ReceiptVocDetail_D item in datalist)
                {
                    ReceiptVoc_report_D newrow = new ReceiptVoc_report_D();
                    newrow.VoucherNo = item.VoucherNo.ToString();
                    newrow.VoucherDate = item.VoucherDate.ToString(UsersUISettings_BAL.ShortFormat);
                    newrow.DebitAmountTotal = UtilityMethods_BAL.SetValue_WithDecimal_2(0);
                    newrow.LedgersCredit = item.LedgerName;
                    newrow.CreditAmount = UtilityMethods_BAL.SetValue_WithDecimal_2(item.CreditAmount);
                    newrow.Narration = item.Narration;
                    newrow.SrNo = Sr.ToString();
                    newrow.TotalDebit = CreditTotalStr;
                    newrow.TotalCredit = DebitTotalStr;
                    newrow.AmountinWords = AmountinWords;
                    reportData.Add(newrow);
                    Sr++;


                }

                string FromtToToDate = "";
                if (FilterList_MainData.Count > 0)
                {
                    ReceiptVocMain_D first = FilterList_MainData.First();
                    ReceiptVocMain_D last = FilterList_MainData.Last();
                    FromtToToDate = first.VoucherDate.ToString(UsersUISettings_BAL.ShortFormat) + "   to   " + last.VoucherDate.ToString(UsersUISettings_BAL.ShortFormat);
                }


                ReceiptVocAllValues_CrystalReport3 rptH = new ReceiptVocAllValues_CrystalReport3();
                (rptH.ReportDefinition.Sections["Section1"].ReportObjects["TxtCompanayName_Crystel"] as TextObject).Text = LogginInformation.CompanayInfo.CompanayPrintName;
                (rptH.ReportDefinition.Sections["Section5"].ReportObjects["TxtValnevexDeveloperName_Crystel"] as TextObject).Text = LogginInformation.Valnevex_Name_forReporting;
                (rptH.ReportDefinition.Sections["Section2"].ReportObjects["TxtDatefromToDate_Crystal"] as TextObject).Text = FromtToToDate;

                DataTable dt = new DataTable();
                PropertyInfo[] RowPropertys = new ReceiptVoc_report_D().GetType().GetProperties();
                foreach (PropertyInfo p in RowPropertys)
                {
                    dt.Columns.Add(p.Name);
                }
                foreach (ReceiptVoc_report_D item in reportData)
                {
                    dt.Rows.Add(item.VoucherNo,
                        item.VoucherDate,
                        item.LedgerDebitMain,
                        item.DebitAmountTotal,
                        item.LedgersCredit,
                        item.CreditAmount,
                        item.Narration,
                        item.SrNo,
                        item.TotalDebit,
                        item.TotalCredit,
                        item.AmountinWords);
                }

                rptH.SetDataSource(dt);

                OpenForms_inTabControl.ShowDialog_Report(new ReportPrintPreview_form { crystalReportViewer1 = { ReportSource = rptH } }
                , this.BackColor, this.ForeColor);


            }
            catch (Exception ex)
            {
                UsersUISettings_BAL.ExceptionMessage(ex);
            }
            BtnPrint.Enabled = true;
            BtnReload.Enabled = true;
            BtnFindData.Enabled = true;
            BtnSearch.Enabled = true;
        }



        #endregion


        #region    Events Functions
        private void RecieptVoucherList_form_Load(object sender, EventArgs e)
        {
            FormLoadfunction();
        }
        private void RecieptVoucherList_form_BackColorChanged(object sender, EventArgs e)
        {
            SetBackGroundColors();
        }

        private void BtnReload_Click(object sender, EventArgs e)
        {
            ReloadDatafunction_BtnReload();
        }

        /// <summary>
        /// Enter or Space starts a search. KeyDown fires before the key's character is inserted and
        /// the event is not marked handled, so the search uses the text as it was and a Space still
        /// adds its space afterwards.
        /// </summary>
        private void TxtSearch_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter || e.KeyCode == Keys.Space)
            {
                SearchData();
            }
        }
        /// <summary>
        /// Typing does not filter as you go. Only clearing the box, or leaving only whitespace,
        /// restores the full filtered list; the actual search waits for Enter, Space or the search
        /// button.
        /// </summary>
        private void TxtSearch_TextChanged(object sender, EventArgs e)
        {
            if (string.IsNullOrEmpty(TxtSearch.Text.Trim()))
            {
                AssignDatainGridView(FilterList_MainData);
            }
        }
        private void BtnSearch_Click(object sender, EventArgs e)
        {
            SearchData();
        }
       
        /// <summary>
        /// Refreshes the summary label for the current row and then sends it on to the
        /// button-column handler. Clicks outside the Edit and Print columns stop there.
        /// </summary>
        private void DTView_List_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                if (DTView_List.RowCount > 0)
                {
                    string sr = "Sr." + DTView_List.CurrentRow.Cells[ClmSrNo.Name].Value.ToString() + "    ";
                    string name = DTView_List.CurrentRow.Cells[ClmName.Name].Value.ToString();
                    string amount = DTView_List.CurrentRow.Cells[ClmAmount.Name].Value.ToString();
                    LblNameOfCustomer.Text = sr + name + "  (" + amount + ")";
                    Edit_DataGridViewList(DTView_List.CurrentRow, DTView_List.CurrentCell);
                }
            }
            catch (Exception ex) { MessageBox.Show(ex.Message); }
        }
        /// <summary>
        /// A double-click also raises CellClick first. So on the Edit or Print column the button
        /// action runs before this confirmed edit path starts.
        /// </summary>
        private void DTView_List_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                if (DTView_List.RowCount > 0)
                {
                    string sr = "Sr." + DTView_List.CurrentRow.Cells[ClmSrNo.Name].Value.ToString() + "    ";
                    string name = DTView_List.CurrentRow.Cells[ClmName.Name].Value.ToString();
                    string amount = DTView_List.CurrentRow.Cells[ClmAmount.Name].Value.ToString();
                    LblNameOfCustomer.Text = sr + name + "  (" + amount + ")";
                    Edit_DataGridViewList2(DTView_List.CurrentRow);
                }
            }
            catch (Exception ex) { MessageBox.Show(ex.Message); }
        }

        /// <summary>
        /// Enter or Space opens the confirmed edit for the current row. The label update runs first
        /// for any key, so it shows the row under the cursor before the keystroke is handled.
        /// </summary>
        private void DTView_List_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (DTView_List.RowCount > 0)
                {
                    string sr = "Sr." + DTView_List.CurrentRow.Cells[ClmSrNo.Name].Value.ToString() + "    ";
                    string name = DTView_List.CurrentRow.Cells[ClmName.Name].Value.ToString();
                    string amount = DTView_List.CurrentRow.Cells[ClmAmount.Name].Value.ToString();
                    LblNameOfCustomer.Text = sr + name + "  (" + amount + ")";
                }
                if (e.KeyCode == Keys.Enter || e.KeyCode == Keys.Space)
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
        /// Updates the label again once navigation keys have moved the selection, since KeyDown
        /// still saw the previous row.
        /// </summary>
        private void DTView_List_KeyUp(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.KeyCode == Keys.Up || e.KeyCode == Keys.Down || e.KeyCode == Keys.Tab || e.KeyCode == Keys.Enter)
                {
                    if (DTView_List.RowCount > 0)
                    {
                        string sr = "Sr." + DTView_List.CurrentRow.Cells[ClmSrNo.Name].Value.ToString() + "    ";
                        string name = DTView_List.CurrentRow.Cells[ClmName.Name].Value.ToString();
                        string amount = DTView_List.CurrentRow.Cells[ClmAmount.Name].Value.ToString();
                        LblNameOfCustomer.Text = sr + name + "  (" + amount + ")";
                    }
                }
            }
            catch (Exception ex) { MessageBox.Show(ex.Message); }
        }

        /// <summary>
        /// F2 moves the From date forward a day and Ctrl+F2 moves it back, as long as the result
        /// stays inside the picker's MinDate and MaxDate. For example, Ctrl+F2 on MinDate does
        /// nothing.
        /// </summary>
        private void DateTimePicker_FromDate_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.Control && e.KeyCode == Keys.F2)
            {
                DateTime Date = DateTimePicker_FromDate.Value.AddDays(-1);
                //  Check between minmax
                if (Date >= DateTimePicker_FromDate.MinDate && Date <= DateTimePicker_FromDate.MaxDate)
                {
                    DateTimePicker_FromDate.Value = Date;
                }
            }
            else if (e.KeyCode == Keys.F2)
            {
                DateTime Date = DateTimePicker_FromDate.Value.AddDays(+1);
                //  Check between minmax
                if (Date >= DateTimePicker_FromDate.MinDate && Date <= DateTimePicker_FromDate.MaxDate)
                {
                    DateTimePicker_FromDate.Value = Date;
                }
            }
        }
        /// <summary>
        /// Same F2 / Ctrl+F2 stepping as the From picker, applied to the To date. Stepping alone
        /// does not refilter the grid; Find or Enter is needed.
        /// </summary>
        private void DateTimePicker_ToDate_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.Control && e.KeyCode == Keys.F2)
            {
                DateTime Date = DateTimePicker_ToDate.Value.AddDays(-1);
                //  Check between minmax
                if (Date >= DateTimePicker_ToDate.MinDate && Date <= DateTimePicker_ToDate.MaxDate)
                {
                    DateTimePicker_ToDate.Value = Date;
                }
            }
            else if (e.KeyCode == Keys.F2)
            {
                DateTime Date = DateTimePicker_ToDate.Value.AddDays(+1);
                //  Check between minmax
                if (Date >= DateTimePicker_ToDate.MinDate && Date <= DateTimePicker_ToDate.MaxDate)
                {
                    DateTimePicker_ToDate.Value = Date;
                }
            }
        }

        /// <summary>
        /// The range is accepted only when To is not earlier than From, equal values included. The
        /// search box is cleared silently, because the grid is about to be rebuilt from the new
        /// range anyway.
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
                MessageBox.Show("Please enter From-Date Less Then To-Date", "Wrong Value", MessageBoxButtons.OK, MessageBoxIcon.Error);
                DateTimePicker_FromDate.Select();
                DateTimePicker_FromDate.Focus();
            }
        }
        private void BtnPrint_Click(object sender, EventArgs e)
        {
            PrintMainDataAllReports();
        }
        /// <summary>
        /// After the new-voucher form returns, the full reload resets the range to the latest
        /// voucher date. A voucher saved with the newest date therefore appears straight away,
        /// while one saved with an older date is outside the visible range.
        /// </summary>
        private void BtnNew_Click(object sender, EventArgs e)
        {
            if (LogginInformation.ReceiptVoucher_Permit.SavePermit)
            {
                OpenForms_inTabControl.ShowDialog_WithChanges(new RecieptVoucherAddNew_form { IsNewRecord = true });
                ReloadDatafunction_BtnReload();
            }
            else
            {
                MessageBox.Show("You Don't Have the Permission", "Permission Denied", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }

        }

        /// <summary>
        /// Duplicates whichever row is current. On an empty grid CurrentRow is null; the exception
        /// that follows is caught inside CreateDuplicateData, which shows the message and restores
        /// the form.
        /// </summary>
        private void CreateDuplicateEnteryToolStripMenuItem_Click(object sender, EventArgs e)
        {
            CreateDuplicateData(DTView_List.CurrentRow);
        }
        #endregion

        /// <summary>
        /// Enter in either date picker behaves like clicking Find, but only while the button is
        /// enabled and visible, so it is ignored while the form is locked.
        /// </summary>
        private void DateTimePicker_FromDate_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                if (BtnFindData.Enabled && BtnFindData.Visible)
                {
                    BtnFindData.PerformClick();
                }

            }
        }

        private void DateTimePicker_ToDate_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                if (BtnFindData.Enabled && BtnFindData.Visible)
                {
                    BtnFindData.PerformClick();
                }
            }
        }

        /// <summary>
        /// Colours only the Sr cell of the row at e.RowIndex with the user's settings. Rows are
        /// added one at a time in AssignDatainGridView, so every row receives the colours.
        /// </summary>
        private void DTView_List_RowsAdded(object sender, DataGridViewRowsAddedEventArgs e)
        {
            DTView_List.Rows[e.RowIndex].Cells[ClmSrNo.Index].Style.BackColor = UsersUISettings_BAL.DtView_ClmSrNo_BackColor;
            DTView_List.Rows[e.RowIndex].Cells[ClmSrNo.Index].Style.ForeColor = UsersUISettings_BAL.DtView_ClmSrNo_ForeColor;
            DTView_List.Rows[e.RowIndex].Cells[ClmSrNo.Index].Style.SelectionBackColor = UsersUISettings_BAL.DtView_ClmSrNo_SelectionBackColor;
            DTView_List.Rows[e.RowIndex].Cells[ClmSrNo.Index].Style.SelectionForeColor = UsersUISettings_BAL.DtView_ClmSrNo_SelectionForeColor;
        }
    }
}
