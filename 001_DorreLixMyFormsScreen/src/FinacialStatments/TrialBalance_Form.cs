/*
 * Shows a trial balance: ledger rows with debit and credit amounts for a date range, a totals row,
 * balance-difference notes, and filters by search text or ledger group. LoadDatafromDatabase sets
 * the To-date to the latest voucher date and the From-date to a "01-04-" date in the financial
 * year holding it. FilterListTrialBalanceByDate then fetches rows into TrialBalancesList, and
 * AssignDatatoGrid draws them. Search and group filtering work on that cached list without a new
 * fetch, each passing its subset to AssignDatatoGrid, which rebuilds both grids and the labels.
 * Opening a ledger's detail or stock form reloads everything afterwards, and printing copies the
 * rows currently shown into a Crystal report.
 */
using BusinessLogic_Library.AllBasicsTablesData;
using BusinessLogic_Library.TablesLogic;
using BusinessLogic_Library.Utility;
using CrystalDecisions.CrystalReports.Engine;
using DorreLix.BasicUtility;
using DorreLix.MyFormsScreen.Basic_Foundation_Forms;
using DorreLix.MyFormsScreen.FinacialStatments.LedgerDetail;
using DorreLix.MyFormsScreen.FinacialStatments.Report;
using DorreLix.MyFormsScreen.Reporting;
using DorreLix.MyFormsScreen.Reporting.ReportBasicClasses;
using DorreLix.MyFormsScreen.Vouchers.ClosingStock;
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;

namespace DorreLix.MyFormsScreen.FinacialStatments
{
    public partial class TrialBalance_Form : DorreLix.MyFormsScreen.Basic_Foundation_Forms.TempleteSubform_form
    {
        /// <summary>
        /// Clears the search box with TextChanged detached, because TxtSearch_TextChanged would
        /// otherwise see empty text and refetch the whole trial balance through
        /// FilterListTrialBalanceByDate. A box that is already empty is left alone.
        /// </summary>
        private void SearchBoxClear()  
        {
            if (string.IsNullOrEmpty(TxtSearch.Text)==false)
                {
                TxtSearch.TextChanged -= new System.EventHandler(this.TxtSearch_TextChanged);
                TxtSearch.Clear();
                TxtSearch.TextChanged += new System.EventHandler(this.TxtSearch_TextChanged);
            }
        }

        /// <summary>
        /// Resets the group filter to no selection with SelectedIndexChanged detached, so the reset
        /// does not run CmbGroup_SelectedIndexChanged; callers use it when the grid is about to
        /// show a list the group filter did not produce.
        /// </summary>
        private void ComboBoxClear() 
        {
            if (CmbGroup.SelectedIndex != -1)
            {
                CmbGroup.SelectedIndexChanged -= new EventHandler(CmbGroup_SelectedIndexChanged);
                CmbGroup.SelectedIndex = -1;
                CmbGroup.SelectedIndexChanged += new EventHandler(CmbGroup_SelectedIndexChanged);
            }
        }


        /// <summary>
        /// Holds the last list fetched for the chosen dates. Search, the group filter and the
        /// group-clear button all build their rows from it without calling the service; only
        /// FilterListTrialBalanceByDate replaces it.
        /// </summary>
        private List<TrialBalance_DataModel> TrialBalancesList { get; set; } = new List<TrialBalance_DataModel>();

        /// <summary>
        /// One ToolTip instance serves every control given a tip in FormLoadfunction.
        /// </summary>
        ToolTip TooltipText { get; set; } = new ToolTip();
        public TrialBalance_Form()
        {
            InitializeComponent();
        }
        private void GetTrialBalanceLabel()
        {

            // "d" formats each picker value as a short date in the current culture.
            // LoadCrystalReport1 copies this label text into the printed report, so changing the
            // wording here changes the printout too.
            LblBalanceAsOn.Text = "Trial Balance :     " + DateTimePicker_FromDate.Value.ToString("d") + "    to    " + DateTimePicker_ToDate.Value.ToString("d");

        }

        private void FilterListTrialBalanceByDate()
        {
            try
            {
                // The result replaces the cached list, so any earlier search or group view is
                // discarded and the grid then shows the full fetched list.
                TrialBalancesList = TrialBalance_ReportService.TrialBalance_ByDate(new DateTime(),  DateTimePicker_ToDate.Value);

                GetTrialBalanceLabel();

                AssignDatatoGrid(TrialBalancesList);

            }
            catch (Exception e)
            {
                // If the fetch fails, only the message is shown; the label and grid keep their
                // previous contents.
                MessageBox.Show(e.Message);
            }

        }

        private void LoadDatafromDatabase()
        {
            try
            {

                Cursor.Current = Cursors.WaitCursor;

                // Buttons stay disabled during the load so that it cannot be started again. If an
                // exception is thrown, the catch enables them again before the message.
                BtnReload.Enabled = false;
                BtnFindData.Enabled = false;
                BtnSearch.Enabled = false;

                // The group combo is rebound first so it lists the current account groups, which
                // also leaves it with no selection.
                LoadAcGroupforLedger();

                // Search text and group selection are cleared before the refetch so the controls
                // match the unfiltered grid that follows.
                SearchBoxClear();

                ComboBoxClear();

                // The latest voucher date anchors the default range: from the start of its
                // financial year up to that date.
                DateTime maxDate = TrialBalance_ReportService.GetAllVouchers_MaxDate();

                int year = DateTime.Today.Year;

                // Financial years are taken to start in April. A max date in June of year Y gives
                // Y; one in February of Y belongs to the year that began in April of Y-1. The
                // DateTime.Today.Year start value is always overwritten.
                if (maxDate.Month >= 4)
                {
                    year = maxDate.Year;
                }
                else
                {
                    year = maxDate.Year - 1;
                }

                // Convert.ToDateTime parses with the current culture, and this string is written
                // day-month-year. A picker value below its MinDate throws, and the catch reports
                // it.
                string d = "01-04-" + year.ToString();

                DateTimePicker_FromDate.Value = Convert.ToDateTime(d);

                DateTimePicker_ToDate.Value = maxDate;

                // Runs only after both pickers are set, so the heading label shows the new range.
                FilterListTrialBalanceByDate();

                BtnReload.Enabled = true;
                BtnFindData.Enabled = true;
                BtnSearch.Enabled = true;

                Cursor.Current = Cursors.Default;
            }
            catch (Exception e)
            {
                BtnReload.Enabled = true;
                BtnFindData.Enabled = true;
                BtnSearch.Enabled = true;
                UsersUISettings_BAL.ExceptionMessage(e);
            }
        }

        /// <summary>
        /// Rebuilds the list grid, its single totals row, the search suggestions and both labels
        /// from whatever list is passed, whether the full cached list or a search or group subset.
        /// Totals are summed from the model values, not from the grid text.
        /// </summary>
        private void AssignDatatoGrid(List<TrialBalance_DataModel> list)
        {
            try
            {
                if (DTView_List.RowCount > 0)
                {
                    DTView_List.Rows.Clear();
                }


                AutoCompleteStringCollection stringCollection = new AutoCompleteStringCollection();


                decimal totalDebit = 0;
                decimal totalCredit = 0;

                if (list.Count > 0)
                {
                    int srNo = 1;

                    foreach (TrialBalance_DataModel item in list)
                    {
                        DTView_List.Rows.Add();
                        int idx = DTView_List.Rows.Count - 1;

                        DTView_List.Rows[idx].Cells[ClmSrNo.Name].Value = srNo.ToString();
                        DTView_List.Rows[idx].Cells[ClmLedgerID.Name].Value = item.LedgerID;
                        DTView_List.Rows[idx].Cells[ClmLedgerName.Name].Value = item.LedgerName;
                        // Both amount cells start as empty strings and get a formatted value only
                        // when the amount is positive. A zero amount therefore shows blank but
                        // still adds into the totals. Example: debit 0 and credit 250 shows only
                        // the credit, and the totals grow by 0 and 250.
                        DTView_List.Rows[idx].Cells[ClmDebitAmount.Name].Value = "";
                        DTView_List.Rows[idx].Cells[ClmCreditAmount.Name].Value = "";
                        if (item.Debit > 0)
                            DTView_List.Rows[idx].Cells[ClmDebitAmount.Name].Value = item.Debit.SetValue_WithDecimal_2();
                        if (item.Credit > 0)
                            DTView_List.Rows[idx].Cells[ClmCreditAmount.Name].Value = item.Credit.SetValue_WithDecimal_2();


                        totalDebit += item.Debit;
                        totalCredit += item.Credit;

                        // Suggestions come only from the rows shown, so after a search or group
                        // filter the box suggests just those ledger names.
                        stringCollection.Add(item.LedgerName);

                        srNo++;
                    }
                }

                TxtSearch.AutoCompleteCustomSource = stringCollection;

                // The customer label starts on the first row; the click and key handlers later
                // point it at the current row. The figure in brackets is the absolute debit minus
                // credit, e.g. debit 500 and credit 200 gives 300.
                if (DTView_List.RowCount > 0)
                {
                    string sr = "Sr." + DTView_List.Rows[0].Cells[ClmSrNo.Name].Value.ToString() + "    ";
                    string ledgername = DTView_List.Rows[0].Cells[ClmLedgerName.Name].Value.ToString();
                    decimal debitamt = UtilityMethods_BAL.Convert_ToDecimal(DTView_List.Rows[0].Cells[ClmDebitAmount.Name].Value.ToString());
                    decimal creditamt = UtilityMethods_BAL.Convert_ToDecimal(DTView_List.Rows[0].Cells[ClmCreditAmount.Name].Value.ToString());
                    string outstandingamt = (Math.Abs(debitamt - creditamt)).SetValue_WithDecimal_2();

                    LblNameOfCustomer.Text = sr + ledgername + "  (" + outstandingamt + ")";
                }
                else
                {
                    LblNameOfCustomer.Text = "";
                }

                // The totals grid keeps exactly one row, which is cleared and re-added on every
                // call.
                if (DTView_Total.RowCount > 0)
                {
                    DTView_Total.Rows.Clear();
                }
                DTView_Total.Rows.Add();

                int totalIndex = DTView_Total.RowCount - 1;
                // Cells are addressed by the list grid's column indexes, so the totals grid must
                // keep its columns in the same positions. ShowAndHideDataGridViewList hands both
                // grids to AddColumns_inDataGridViewTotal before the first load. The ledger cell
                // carries the row count, e.g. "Total :   12".
                DTView_Total.Rows[totalIndex].Cells[ClmLedgerName.Index].Value = "Total :   " + DTView_List.RowCount.ToString();
                DTView_Total.Rows[totalIndex].Cells[ClmDebitAmount.Index].Value = totalDebit.SetValue_WithDecimal_2();
                DTView_Total.Rows[totalIndex].Cells[ClmCreditAmount.Index].Value = totalCredit.SetValue_WithDecimal_2();

                LblBalanceDiff.Text = "";
                // A positive difference means debits exceed credits and is labelled Dr; a negative
                // one is labelled Cr. Zero leaves the label empty. Example: debit 1500 and credit
                // 1200 gives 300 Dr.
                decimal bal_diff = totalDebit - totalCredit;
                if (bal_diff != 0)
                {
                    string drcr = "";
                    if (bal_diff < 0)
                    {
                        drcr = " Cr";
                    }
                    else
                    {
                        drcr = " Dr";
                    }

                    LblBalanceDiff.Text = "Balance Diff is :     " + Math.Abs(bal_diff).SetValue_WithDecimal_2() + "  Rs. " + drcr;
                }


                // The opening difference is summed over every ledger in the cached ledger list,
                // whatever rows or dates are shown. It is reported only when it is nonzero and
                // differs from the current difference: alone when the period balances, otherwise
                // in brackets after it.
                decimal op_bal_diif = LogginInformation.LedgerList.Sum(x => x.DebitAmount) - LogginInformation.LedgerList.Sum(x => x.CreditAmount);
                if (op_bal_diif != 0 && op_bal_diif != bal_diff)
                {
                    string drcr = "";
                    if (op_bal_diif < 0)
                    {
                        drcr = " Cr";
                    }
                    else
                    {
                        drcr = " Dr";
                    }

                    if (bal_diff == 0)
                        LblBalanceDiff.Text = LblBalanceDiff.Text + "Opening Balance Diff is :    " + Math.Abs(op_bal_diif).SetValue_WithDecimal_2() + "  Rs. " + drcr;
                    else
                        LblBalanceDiff.Text = LblBalanceDiff.Text + "      (and Opening Balance Diff is :    " + Math.Abs(op_bal_diif).SetValue_WithDecimal_2() + "  Rs. " + drcr + ")";
                }

            }
            catch (Exception e)
            {
                MessageBox.Show(e.Message);
            }
        }

        /// <summary>
        /// Rebinds the group combo to account groups with a positive ID from the cached list, and
        /// gives it autocomplete entries for the same names.
        /// </summary>
        private void LoadAcGroupforLedger()
        {

            try
            {
                // Clearing the data source first lets the list be rebound with fresh content.
                CmbGroup.DataSource = null;

                List<AcGroupforLedger_D> list = LogginInformation.AcGroupforLedgerList.Where(x => x.ID > 0).ToList();
                CmbGroup.DataSource = list;
                CmbGroup.ValueMember = AcGroupforLedgerEnum.ID.ToString();
                CmbGroup.DisplayMember = AcGroupforLedgerEnum.AcGroupforLedgerName.ToString();
                // Binding a non-empty list normally selects its first item, so the selection is
                // reset to start with no group filter.
                CmbGroup.SelectedIndex = -1;
                CmbGroup.AutoCompleteMode = AutoCompleteMode.SuggestAppend;
                CmbGroup.AutoCompleteSource = AutoCompleteSource.CustomSource;

                CmbGroup.DropDownHeight = 106;
                CmbGroup.MaxDropDownItems = 15;

                AutoCompleteStringCollection stringCollection = new AutoCompleteStringCollection();

                foreach (AcGroupforLedger_D model in list)
                {
                    stringCollection.Add(model.AcGroupforLedgerName);
                }

                CmbGroup.AutoCompleteCustomSource = stringCollection;

            }
            catch (Exception e)
            {
                UsersUISettings_BAL.ExceptionMessage(e);
            }
        }

        /// <summary>
        /// Applies the shared grid styling, then fixed widths for the serial, button and amount
        /// columns while the ledger name fills the rest. The ID column is hidden but still read by
        /// the detail handlers. It ends by giving the totals grid its columns, which
        /// AssignDatatoGrid relies on.
        /// </summary>
        private void ShowAndHideDataGridViewList()
        {
            try
            {
                UtilityMethods_BAL.SetEqual_UIfor_DataGridViewMain(DTView_List, this.Font, this.BackColor);

                DTView_List.Columns[ClmSrNo.Name].Width = 40;
                DTView_List.Columns[ClmBtnEdit.Name].Width = 100;
                DTView_List.Columns[ClmDebitAmount.Name].Width = 150;
                DTView_List.Columns[ClmCreditAmount.Name].Width = 150;


                DTView_List.Columns[ClmLedgerName.Name].AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
                DTView_List.Columns[ClmLedgerName.Name].HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleLeft;
                DTView_List.Columns[ClmLedgerName.Name].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;


                DTView_List.Columns[ClmDebitAmount.Name].HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
                DTView_List.Columns[ClmDebitAmount.Name].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;

                DTView_List.Columns[ClmCreditAmount.Name].HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
                DTView_List.Columns[ClmCreditAmount.Name].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;

                DTView_List.Columns[ClmLedgerID.Name].Visible = false;

                DTView_List.Columns[ClmLedgerName.Name].HeaderText = "Ledger";
                DTView_List.Columns[ClmDebitAmount.Name].HeaderText = "Debit";
                DTView_List.Columns[ClmCreditAmount.Name].HeaderText = "Credit";


                UtilityMethods_BAL.AddColumns_inDataGridViewTotal(DTView_List, DTView_Total, this.BackColor, this.ForeColor, this.Font);

            }
            catch (Exception e)
            {
                MessageBox.Show(e.Message);
            }

        }

        /// <summary>
        /// Handles a single click. It acts only when the clicked cell is in the button column and
        /// its value, as text, equals ButtonName.Edit; otherwise it returns without any prompt.
        /// </summary>
        private void Edit_DataGridViewList(DataGridViewRow row, DataGridViewCell currentCell)
        {
            try
            {
                if (currentCell.ColumnIndex != ClmBtnEdit.Index) return;

                string btnName = UtilityMethods_BAL.Convert_ToString(currentCell.Value);
                if(string.IsNullOrEmpty(btnName) || btnName !=  ButtonName.Edit.ToString())
                    return;

                // The ledger ID comes from the hidden column and is looked up in the cached ledger
                // list. An ID of zero or less, or no match, ends quietly.
                int Pkey = UtilityMethods_BAL.Convert_ToInt32(row.Cells[ClmLedgerID.Name].Value);

                if (Pkey <= 0) return;

                Ledger_D Modal = LogginInformation.LedgerList.Find(x => x.ID == Pkey);
                if (Modal == null || Modal.ID <= 0) return;

                // Stock-in-hand ledgers, found by comparing the group ID with the enum's value,
                // open the closing stock form under the closing-stock view permission. All other
                // ledgers open the ledger detail form under the ledger-detail permission.
                if (Modal.AcGroupID == AcGroupEnumValues._StockInHand.GetHashCode())
                {
                    if (LogginInformation.ClosingStockVoucher_Permit.ViewPermit == false)
                    {
                        UsersUISettings_BAL.MessageView_PermissionDenied("You Don't Have the Permission for View the Stock");
                        return;
                    }

                    OpenForms_inTabControl.ShowDialog_WithChanges(new ClosingStockAdd_form(Modal));

                    // After the dialog closes the whole screen reloads, so the dates return to
                    // their defaults and the search and group filters are cleared.
                    LoadDatafromDatabase();

                }
                else
                {


                    if (LogginInformation.LedgerDetailReport_Permit.ViewPermit == false)
                    {
                        UsersUISettings_BAL.MessageView_PermissionDenied("You Don't Have the Permission for View the Ledger Details");
                        return;
                    }

                    OpenForms_inTabControl.ShowDialog_WithChanges(new LedgerDetail_form(Modal));

                    LoadDatafromDatabase();

                }

            }
            catch (Exception e)
            {
                UsersUISettings_BAL.ExceptionMessage(e);
            }
        }

        /// <summary>
        /// Follows the same routing as Edit_DataGridViewList but from any cell, and asks for
        /// confirmation after the permission check. Double-click and Enter or Space in the grid use
        /// this path.
        /// </summary>
        private void Edit_DataGridViewList2(DataGridViewRow row)
        {
            try
            {

                int Pkey = UtilityMethods_BAL.Convert_ToInt32(row.Cells[ClmLedgerID.Name].Value);

                if (Pkey <= 0) return;

                Ledger_D Modal = LogginInformation.LedgerList.Find(x => x.ID == Pkey);
                if (Modal == null || Modal.ID <= 0) return;

                if (Modal.AcGroupID == AcGroupEnumValues._StockInHand.GetHashCode())
                {
                    if (LogginInformation.ClosingStockVoucher_Permit.ViewPermit == false)
                    {
                        UsersUISettings_BAL.MessageView_PermissionDenied("You Don't Have the Permission for View the Stock");
                        return;
                    }

                    // Answering No cancels without reloading.
                    if (UsersUISettings_BAL.Message_ViewConfirmation("Do you Want to See this " + Modal.LedgerName + " Details...", MessageBoxIcon.Question, MessageBoxDefaultButton.Button1, true) == DialogResult.No)
                        return;

                    OpenForms_inTabControl.ShowDialog_WithChanges(new ClosingStockAdd_form(Modal));

                    LoadDatafromDatabase();

                }
                else
                {


                    if (LogginInformation.LedgerDetailReport_Permit.ViewPermit == false)
                    {
                        UsersUISettings_BAL.MessageView_PermissionDenied("You Don't Have the Permission for View the Ledger Details");
                        return;
                    }

                    if (UsersUISettings_BAL.Message_ViewConfirmation("Do you Want to See this " + Modal.LedgerName + " Details...", MessageBoxIcon.Question, MessageBoxDefaultButton.Button1, true) == DialogResult.No)
                        return;

                    OpenForms_inTabControl.ShowDialog_WithChanges(new LedgerDetail_form(Modal));

                    LoadDatafromDatabase();

                }

            }
            catch (Exception e)
            {
                UsersUISettings_BAL.ExceptionMessage(e);
            }
        }



        /// <summary>
        /// Runs on BackColorChanged. The totals grid always takes the form colours, selection
        /// included, so its row never looks selected. The list grid follows the form colour only
        /// where the two user settings ask for it.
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

            DTView_Total.BackgroundColor = this.BackColor;
            foreach (DataGridViewColumn item in DTView_Total.Columns)
            {
                item.DefaultCellStyle.BackColor = this.BackColor;
                item.DefaultCellStyle.ForeColor = this.ForeColor;
                item.DefaultCellStyle.SelectionBackColor = this.BackColor;
                item.DefaultCellStyle.SelectionForeColor = this.ForeColor;
            }

            PanelThemeLeft.BackColor = OpenForms_inTabControl.PanelThemeBackColor;
            PanelThemeRight.BackColor = OpenForms_inTabControl.PanelThemeBackColor;
            PanelThemeTop.BackColor = OpenForms_inTabControl.PanelThemeBackColor;
            PanelThemeBottam.BackColor = OpenForms_inTabControl.PanelThemeBackColor;
        }

        /// <summary>
        /// Order matters here: ShowAndHideDataGridViewList sets up the grid columns before
        /// LoadDatafromDatabase writes into the totals grid.
        /// </summary>
        private void FormLoadfunction()
        {
            try
            {

                Cursor.Current = Cursors.WaitCursor;

                TooltipText.SetToolTip(BtnPrint, "Print Preview (Ctrl + P)");
                TooltipText.SetToolTip(BtnReload, "Reload Data (Ctrl + R)");
                TooltipText.SetToolTip(BtnFindData, "Find All the Records Between  (From-Date and To-Date)");
                TooltipText.SetToolTip(BtnSearch, "Search all matching Records");
                TooltipText.SetToolTip(TxtSearch, "Search Records Here Write and Press Enter   (for focus..  Ctrl + F)");


                OpenForms_inTabControl.SetThemeColors(PanelThemeLeft, PanelThemeRight, PanelThemeTop, PanelThemeBottam);

                ShowAndHideDataGridViewList();

                // The spacer label keeps its width from the two spaces but loses its border and
                // placeholder text.
                LblSpace3.BorderStyle = BorderStyle.None; LblSpace3.Text = "  ";

                PanelBottamLabels.BorderStyle = BorderStyle.None;

                PanelReloadButton_Main.BorderStyle = BorderStyle.None;

                LblBalanceAsOn.BorderStyle = BorderStyle.None;
                LblNameOfCustomer.BorderStyle = BorderStyle.None;

                LblText.Text = this.Text + "...";

                Panel_DtView.BorderStyle = BorderStyle.Fixed3D;
                // Docking Fill together with BringToFront makes the panel take whatever space its
                // edge-docked siblings leave, since WinForms docks controls from the back of the
                // z-order to the front.
                Panel_DtView.Dock = DockStyle.Fill;
                Panel_DtView.BringToFront();

                DTView_List.BorderStyle = BorderStyle.None;
                DTView_List.Dock = DockStyle.Fill;
                DTView_List.BringToFront();

                PanelCenterMain.Dock = DockStyle.Fill;
                PanelCenterMain.BringToFront();
                PanelCenterMain.BorderStyle = BorderStyle.Fixed3D;

       

                PanelSearchBoxAndDateTimeOuter.BorderStyle = BorderStyle.None;
                PanelSearchBoxOuter.BorderStyle = BorderStyle.None;

                TxtSearch.AutoCompleteMode = AutoCompleteMode.SuggestAppend;
                TxtSearch.AutoCompleteSource = AutoCompleteSource.CustomSource;


                if (this.Parent != null && this.Parent.Size.Width >0)
                {
                    // Centres the date-and-search panel horizontally in the parent and keeps its
                    // Y. Example: parent width 1001 and panel width 645 give X = 178. It is
                    // skipped when there is no parent or the parent has zero width.
                    this.PanelSearchBoxAndDateTimeOuter.Location = new Point((this.Parent.Size.Width - this.PanelSearchBoxAndDateTimeOuter.Size.Width) / 2, PanelSearchBoxAndDateTimeOuter.Location.Y);
                }

                LblBooksStart.Text = "Company Books Start at :  " + LogginInformation.CompanayInfo.BooksStartingDate.ToLongDateString();


                LoadDatafromDatabase();

                Cursor.Current = Cursors.Default;

            }
            catch (Exception e)
            {
                UsersUISettings_BAL.ExceptionMessage(e);
            }

        }

        /// <summary>
        /// Trimmed, non-empty text clears the group filter and shows the service's matches taken
        /// from the cached list. Empty text shows the full cached list. Neither path fetches from
        /// the database again.
        /// </summary>
        private void SearchData()
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;

                string searchText = TxtSearch.Text.Trim();

                if (string.IsNullOrEmpty(searchText) == false)
                {
                    ComboBoxClear();

                    List<TrialBalance_DataModel> list = TrialBalance_ReportService.SearchData(searchText, TrialBalancesList);

                    AssignDatatoGrid(list);
                }
                else
                {
                    AssignDatatoGrid(TrialBalancesList);
                }

                Cursor.Current = Cursors.Default;
            }
            catch (Exception e)
            {
                UsersUISettings_BAL.ExceptionMessage(e);
            }
        }

        private void TrialBalance_Form_Load(object sender, EventArgs e)
        {
            FormLoadfunction();
        }

        private void TrialBalance_Form_BackColorChanged(object sender, EventArgs e)
        {
            SetBackGroundColors();
        }

        private void BtnFindData_Click(object sender, EventArgs e)
        {

            // Equal dates are allowed. A From-date after the To-date is refused, and focus goes
            // back to the From-date picker.
            if (DateTimePicker_FromDate.Value <= DateTimePicker_ToDate.Value)
            {
                FilterListTrialBalanceByDate();
            }
            else
            {
                MessageBox.Show("Please enter From-Date Less Then To-Date", "Wrong Value", MessageBoxButtons.OK, MessageBoxIcon.Stop);
                DateTimePicker_FromDate.Select();
                DateTimePicker_FromDate.Focus();
                return;
            }

        }



        private void BtnSearch_Click(object sender, EventArgs e)
        {
            SearchData();
        }

        private void BtnReload_Click(object sender, EventArgs e)
        {
            LoadDatafromDatabase();
        }


        private void DateTimePicker_FromDate_KeyUp(object sender, KeyEventArgs e)
        {

            // F2 moves the date one day forward and Ctrl+F2 one day back. The Ctrl case is tested
            // first because e.KeyCode is F2 in both cases. A step that would leave the MinDate to
            // MaxDate range is ignored instead of throwing.
            if (e.Control && e.KeyCode == Keys.F2)
            {
                DateTime nextdate = DateTimePicker_FromDate.Value.AddDays(-1);

                if (nextdate >= DateTimePicker_FromDate.MinDate && nextdate <= DateTimePicker_FromDate.MaxDate)
                {
                    DateTimePicker_FromDate.Value = nextdate;
                }

            }
            else if (e.KeyCode == Keys.F2)
            {
                DateTime nextdate = DateTimePicker_FromDate.Value.AddDays(1);

                if (nextdate >= DateTimePicker_FromDate.MinDate && nextdate <= DateTimePicker_FromDate.MaxDate)
                {
                    DateTimePicker_FromDate.Value = nextdate;
                }

            }
        }

        /// <summary>
        /// Same F2 and Ctrl+F2 stepping as the From-date picker.
        /// </summary>
        private void DateTimePicker_ToDate_KeyUp(object sender, KeyEventArgs e)
        {

            if (e.Control && e.KeyCode == Keys.F2)
            {
                DateTime nextdate = DateTimePicker_ToDate.Value.AddDays(-1);

                if (nextdate >= DateTimePicker_ToDate.MinDate && nextdate <= DateTimePicker_ToDate.MaxDate)
                {
                    DateTimePicker_ToDate.Value = nextdate;
                }

            }
            else if (e.KeyCode == Keys.F2)
            {
                DateTime nextdate = DateTimePicker_ToDate.Value.AddDays(1);

                if (nextdate >= DateTimePicker_ToDate.MinDate && nextdate <= DateTimePicker_ToDate.MaxDate)
                {
                    DateTimePicker_ToDate.Value = nextdate;
                }
            }
        }

        /// <summary>
        /// Emptying the box, or leaving only spaces, refetches from the service instead of reusing
        /// the cached list. Other text does nothing until Enter or the search button.
        /// SearchBoxClear detaches this handler to avoid that refetch.
        /// </summary>
        private void TxtSearch_TextChanged(object sender, EventArgs e)
        {
            if (string.IsNullOrEmpty(TxtSearch.Text.Trim()) == true)
            {
                FilterListTrialBalanceByDate();
            }
        }

        private void TxtSearch_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                SearchData(); return;
            }
        }

        private void DateTimePicker_FromDate_ValueChanged(object sender, EventArgs e)
        {

        }

        private void DateTimePicker_ToDate_ValueChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Updates the label for the clicked row, then passes the click to Edit_DataGridViewList,
        /// which reacts only to the button column.
        /// </summary>
        private void DTView_List_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                if (DTView_List.RowCount > 0)
                {
                    string sr = "Sr." + DTView_List.CurrentRow.Cells[ClmSrNo.Name].Value.ToString() + "    ";
                    string ledgername = DTView_List.CurrentRow.Cells[ClmLedgerName.Name].Value.ToString();
                    decimal debitamt = UtilityMethods_BAL.Convert_ToDecimal(DTView_List.CurrentRow.Cells[ClmDebitAmount.Name].Value.ToString());
                    decimal creditamt = UtilityMethods_BAL.Convert_ToDecimal(DTView_List.CurrentRow.Cells[ClmCreditAmount.Name].Value.ToString());
                    string outstandingamt = (Math.Abs(debitamt - creditamt)).SetValue_WithDecimal_2();
                    LblNameOfCustomer.Text = sr + ledgername + "  (" + outstandingamt + ")";

                    Edit_DataGridViewList(DTView_List.CurrentRow, DTView_List.CurrentCell);

                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }

        }

        /// <summary>
        /// A double-click anywhere on a row goes to the path that asks for confirmation.
        /// </summary>
        private void DTView_List_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                if (DTView_List.RowCount > 0)
                {
                    string sr = "Sr." + DTView_List.CurrentRow.Cells[ClmSrNo.Name].Value.ToString() + "    ";
                    string ledgername = DTView_List.CurrentRow.Cells[ClmLedgerName.Name].Value.ToString();
                    decimal debitamt = UtilityMethods_BAL.Convert_ToDecimal(DTView_List.CurrentRow.Cells[ClmDebitAmount.Name].Value.ToString());
                    decimal creditamt = UtilityMethods_BAL.Convert_ToDecimal(DTView_List.CurrentRow.Cells[ClmCreditAmount.Name].Value.ToString());
                    string outstandingamt = (Math.Abs(debitamt - creditamt)).SetValue_WithDecimal_2();
                    LblNameOfCustomer.Text = sr + ledgername + "  (" + outstandingamt + ")";

                    Edit_DataGridViewList2(DTView_List.CurrentRow);
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }

        }

        /// <summary>
        /// KeyDown fires before the grid moves the current row, so the label shows the row the key
        /// was pressed on. Enter or Space opens that row's details after confirmation.
        /// </summary>
        private void DTView_List_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (DTView_List.RowCount > 0)
                {
                    string sr = "Sr." + DTView_List.CurrentRow.Cells[ClmSrNo.Name].Value.ToString() + "    ";
                    string ledgername = DTView_List.CurrentRow.Cells[ClmLedgerName.Name].Value.ToString();
                    decimal debitamt = UtilityMethods_BAL.Convert_ToDecimal(DTView_List.CurrentRow.Cells[ClmDebitAmount.Name].Value.ToString());
                    decimal creditamt = UtilityMethods_BAL.Convert_ToDecimal(DTView_List.CurrentRow.Cells[ClmCreditAmount.Name].Value.ToString());
                    string outstandingamt = (Math.Abs(debitamt - creditamt)).SetValue_WithDecimal_2();
                    LblNameOfCustomer.Text = sr + ledgername + "  (" + outstandingamt + ")";
                }


                if (e.KeyCode == Keys.Enter || e.KeyCode == Keys.Space)
                {
                    if (DTView_List.RowCount > 0)
                    {
                        Edit_DataGridViewList2(DTView_List.CurrentRow);
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// KeyUp runs after navigation keys have moved the current row, so this refreshes the label
        /// to the newly selected ledger.
        /// </summary>
        private void DTView_List_KeyUp(object sender, KeyEventArgs e)
        {
            try
            {

                if (e.KeyCode == Keys.Up || e.KeyCode == Keys.Down || e.KeyCode == Keys.Tab || e.KeyCode == Keys.Return)
                {
                    if (DTView_List.RowCount > 0)
                    {
                        string sr = "Sr." + DTView_List.CurrentRow.Cells[ClmSrNo.Name].Value.ToString() + "    ";
                        string ledgername = DTView_List.CurrentRow.Cells[ClmLedgerName.Name].Value.ToString();
                        decimal debitamt = UtilityMethods_BAL.Convert_ToDecimal(DTView_List.CurrentRow.Cells[ClmDebitAmount.Name].Value.ToString());
                        decimal creditamt = UtilityMethods_BAL.Convert_ToDecimal(DTView_List.CurrentRow.Cells[ClmCreditAmount.Name].Value.ToString());
                        string outstandingamt = (Math.Abs(debitamt - creditamt)).SetValue_WithDecimal_2();

                        LblNameOfCustomer.Text = sr + ledgername + "  (" + outstandingamt + ")";

                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        private void BtnPrint_Click(object sender, EventArgs e)
        {
            LoadCrystalReport1();
        }

        /// <summary>
        /// Does nothing when reporting is not installed, and shows a message without print
        /// permission.
        /// </summary>
        private void LoadCrystalReport1()
        {

            try
            {
                if (DorreLix.BasicUtility.UI_UtilityMethods_Erp.IsReporting_Installed() == true)
                {

                    if (LogginInformation.TrialBalanceReport_Permit.PrintPermit == true)
                    {
                        Cursor.Current = Cursors.WaitCursor;

                        System.Data.DataTable datatable = new System.Data.DataTable();

                        TrialBalance_report_D _Data = new TrialBalance_report_D();
                        // Report columns are named after TrialBalance_report_D's public
                        // properties. Each row is filled by position with serial, ledger, debit
                        // and credit, so there must be at least four properties, in that order.
                        // Reflection does not guarantee property order.
                        foreach (PropertyInfo info in _Data.GetType().GetProperties())
                        {
                            datatable.Columns.Add(info.Name);
                        }

                        decimal totalDebit = 0;
                        decimal totalCredit = 0;

                        int srno = 1;
                        // Rows are read from the grid as displayed, so the printout follows the
                        // current search or group filter. Totals are summed again from the
                        // formatted cell text instead of taken from the totals grid.
                        foreach (DataGridViewRow Rows in DTView_List.Rows)
                        {
                            string Ledger = "";
                            string Debit = "";
                            string Credit = "";

                            object leg = Rows.Cells[ClmLedgerName.Name].Value;
                            object deb = Rows.Cells[ClmDebitAmount.Name].Value;
                            object cre = Rows.Cells[ClmCreditAmount.Name].Value;

                            if (leg != null)
                                Ledger = leg.ToString();

                            if (deb != null)
                            {
                                Debit = deb.ToString();
                                totalDebit += UtilityMethods_BAL.Convert_ToDecimal(Debit);
                            }

                            if (cre != null)
                            {
                                Credit = cre.ToString();
                                totalCredit += UtilityMethods_BAL.Convert_ToDecimal(Credit);
                            }


                            // Serial numbers are renumbered from 1 in display order.
                            datatable.Rows.Add(new object[] { srno, Ledger, Debit, Credit });

                            srno++;
                        }


                        // Report text objects are found by section and object name, and a missing
                        // name throws into the catch. The heading and difference texts are copied
                        // from the on-screen labels.
                        TrialBalance_CrystalReport1 _Report1 = new TrialBalance_CrystalReport1();

                        ((TextObject)_Report1.ReportDefinition.Sections["Section1"].ReportObjects["TxtCompanayName_Crystel"]).Text = LogginInformation.CompanayInfo.CompanayPrintName;
                        ((TextObject)_Report1.ReportDefinition.Sections["Section5"].ReportObjects["TxtValnevexDeveloperName_Crystel"]).Text = LogginInformation.Valnevex_Name_forReporting;

                        ((TextObject)_Report1.ReportDefinition.Sections["Section2"].ReportObjects["TxtBalanceAsonDate_Crystal"]).Text = this.LblBalanceAsOn.Text;

                        ((TextObject)_Report1.ReportDefinition.Sections["Section4"].ReportObjects["TxtTotalDebit_Crystal"]).Text = totalDebit.SetValue_WithDecimal_2();
                        ((TextObject)_Report1.ReportDefinition.Sections["Section4"].ReportObjects["TxtTotalCredit_Crystal"]).Text = totalCredit.SetValue_WithDecimal_2();
                        ((TextObject)_Report1.ReportDefinition.Sections["Section4"].ReportObjects["TxtTotalDiff_Crystal"]).Text = LblBalanceDiff.Text;

                        _Report1.SetDataSource(datatable);

                        ReportPrintPreview_form viewer_form = new ReportPrintPreview_form();
                        viewer_form.crystalReportViewer1.ReportSource = _Report1;

                        OpenForms_inTabControl.ShowDialog_Report(viewer_form, this.BackColor, this.ForeColor);
                    }
                    else { MessageBox.Show("You Don't Have the Permission", "Permission Denied", MessageBoxButtons.OK, MessageBoxIcon.Stop); }
                }

            }
            catch (Exception e)
            {
                UsersUISettings_BAL.ExceptionMessage(e);
            }
        }

        /// <summary>
        /// Ctrl+R and Ctrl+P work through their buttons only while those are visible and enabled,
        /// so during a load the key falls through to the base handling. Ctrl+F always clears and
        /// focuses the search box; clearing non-empty text runs TxtSearch_TextChanged and a
        /// refetch.
        /// </summary>
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            if (keyData == (Keys.Control | Keys.R))
            {
                if (BtnReload.Visible == true && BtnReload.Enabled == true)
                {
                    BtnReload.PerformClick();
                    return true;
                }
            }
            else if (keyData == (Keys.Control | Keys.P))
            {
                if (BtnPrint.Visible == true && BtnPrint.Enabled == true)
                {
                    BtnPrint.PerformClick();
                    return true;
                }
            }
            else if (keyData == (Keys.Control | Keys.F))
            {
                TxtSearch.Clear();
                TxtSearch.Select();
                TxtSearch.Focus();
                return true;
            }

            return base.ProcessCmdKey(ref msg, keyData);
        }

        /// <summary>
        /// Filters the cached list through two inner joins: trial-balance rows to ledgers by ledger
        /// ID, then ledgers to account groups. Rows for the chosen group are kept, and rows whose
        /// ledger is missing from the cached ledger list drop out. A selection of -1 changes
        /// nothing but the cursor.
        /// </summary>
        private void CmbGroup_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                if (CmbGroup.SelectedIndex != -1)
                {
                    int idkey = UtilityMethods_BAL.Convert_ToInt32(CmbGroup.SelectedValue.ToString());

                    if (idkey > 0)
                    {

                        List<TrialBalance_DataModel> gets = TrialBalancesList
                            .Join(LogginInformation.LedgerList, t => t.LedgerID, l => l.ID, (t, l) => new { t, l })
                              .Join(LogginInformation.AcGroupforLedgerList, c => c.l.AcGroupforLedgerID, ac => ac.ID, (c, ac) => new { c, ac })
                            .Where(c => c.ac.ID == idkey)
                            .Select(c => c.c.t).ToList();

                        // The search box is cleared because the group view replaces any search
                        // result.
                        SearchBoxClear();

                        AssignDatatoGrid(gets);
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
        /// Sets -1 with the handler still attached; the handler ignores -1, and the full cached
        /// list is shown next.
        /// </summary>
        private void BtnClearCmbGroup_Click(object sender, EventArgs e)
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                CmbGroup.SelectedIndex = -1;

                AssignDatatoGrid(TrialBalancesList);

                Cursor.Current = Cursors.Default;
            }
            catch (Exception ex)
            {
                UsersUISettings_BAL.ExceptionMessage(ex);
            }
        }

        /// <summary>
        /// Enter in either picker acts like pressing Find, but only while that button is enabled
        /// and visible.
        /// </summary>
        private void DateTimePicker_FromDate_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter && BtnFindData.Enabled == true && BtnFindData.Visible == true)
                BtnFindData.PerformClick();
        }

        private void DateTimePicker_ToDate_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter && BtnFindData.Enabled == true && BtnFindData.Visible == true)
                BtnFindData.PerformClick();
        }

        /// <summary>
        /// Colours the serial-number cell of the added row from user settings. AssignDatatoGrid
        /// adds one row per Rows.Add call, so e.RowIndex is that row.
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
