/*
 * Lets the user review and change the opening debit and credit amounts of every ledger in one
 * grid, saving one ledger at a time. A load pulls ledgers from Ledger_Service, fills the search
 * box's autocomplete list, sorts them and writes one grid row each. GetBalanceDiff then totals
 * both amount columns into a one-row totals grid and reports any Dr/Cr imbalance. Editing an
 * amount cell reformats it, zeroes the opposite side and recomputes the totals. Clicking a row's
 * Update button re-reads the stored ledger, checks permission and whether anything changed, asks
 * for confirmation and saves on a background task. Voucherdate must be set before the first load,
 * because every row's date cell is filled from it.
 */
using BusinessLogic_Library.AllBasicsTablesData;
using BusinessLogic_Library.Utility;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Color = System.Drawing.Color;
using ComboBox = System.Windows.Forms.ComboBox;
using ContentAlignment = System.Drawing.ContentAlignment;
using DataGridViewCellStyle = System.Windows.Forms.DataGridViewCellStyle;
using FontStyle = System.Drawing.FontStyle;
using Image = System.Drawing.Image;
using Label = System.Windows.Forms.Label;
using TextBox = System.Windows.Forms.TextBox;

namespace DorreLix.MyFormsScreen.AddNew_ItemMaster.Ledger
{
    public class LedgersOpeningAmountsUpdate_form : Basic_Foundation_Forms.TempleteSubformNewCreation_form
    {
        /// <summary>
        /// Date written into every row's date column; FormLoadfunction sets it from the company's
        /// books starting date before the first load.
        /// </summary>
        private DateTime Voucherdate { get; set; }
        /// <summary>
        /// Kept as a property so the tooltips set in FormLoadfunction stay attached for the form's
        /// lifetime.
        /// </summary>
        private ToolTip TooltipText { get; } = new ToolTip();

        /// <summary>
        /// Empties the search box without triggering its TextChanged handler. That handler would
        /// otherwise call LoadDatafromDatabase again, loading twice or re-entering the load that
        /// called this method.
        /// </summary>
        private void SearchBoxClear()
        {
            if (!string.IsNullOrEmpty(TxtSearch.Text))
            {
                // The handler is detached only around Clear and re-attached straight after, so
                // typing in the box still reloads when it becomes blank.
                TxtSearch.TextChanged -= TxtSearch_TextChanged;
                TxtSearch.Clear();
                TxtSearch.TextChanged += TxtSearch_TextChanged;
            }
        }


        /// <summary>
        /// Asks the service to refresh its data from storage before repopulating the grid. It is
        /// used after a declined update, so the grid's unsaved typed amounts are replaced with
        /// stored values.
        /// </summary>
        private async void LoaddataAsync()
        {
            await Ledger_Service.ReloadDataAsync();
            LoadDatafromDatabase();
        }
        /// <summary>
        /// Fills the grid from the service's current list without refreshing it first, unlike
        /// LoaddataAsync. Reload, Search and the grid stay disabled while rows are rebuilt, so no
        /// click or Ctrl+R reaches a half-filled grid.
        /// </summary>
        private void LoadDatafromDatabase()
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;

                BtnReload.Enabled = false;
                BtnSearch.Enabled = false;
                DTView_List.Enabled = false;

                // Any search filter is dropped here: the full list is read and the search box is
                // then emptied.
                var list = Ledger_Service.ReadData_forEditOpeningAmount_FormUI();
                SearchBoxClear();
                //=======================================
                AutoCompleteStringCollection autoTextBoxWords = new AutoCompleteStringCollection();
                // Every ledger name becomes an autocomplete suggestion, so suggestions always
                // cover all ledgers, not just the rows a search leaves visible.
                foreach (Ledger_D row in list)
                {
                    autoTextBoxWords.Add(row.LedgerName);
                }
                TxtSearch.AutoCompleteCustomSource = autoTextBoxWords;
                //=======================================
                AssignDatainGridView(list);

                BtnReload.Enabled = true;
                BtnSearch.Enabled = true;
                DTView_List.Enabled = true;

                Cursor.Current = Cursors.Default;
            }
            catch (Exception ex)
            {
                UsersUISettings_BAL.ExceptionMessage(ex);
            }
        }
        /// <summary>
        /// Rebuilds the grid from a list, used both for the full list and for search results. It
        /// sorts, renumbers rows from 1, shows the first row's ledger in the header label, then
        /// refreshes the totals.
        /// </summary>
        private void AssignDatainGridView(List<Ledger_D> list)
        {
            try
            {
                // Sorting is skipped for an empty list, which then only clears the grid and blanks
                // the label.
                if (list.Count > 0) list = UtilityMethods_BAL.GetSortedList_ByStringValue(list, BusinessLogic_Library.Utility.SortOrder.Ascending);//*****sorting

                //==================================================================
                if (DTView_List.RowCount > 0)
                {
                    DTView_List.Rows.Clear();
                }

                // Serial numbers follow the sorted order, so they restart at 1 after every load or
                // search.
                int slno = 1;
                foreach (var row in list)
                {
                    DTView_List.Rows.Add(); int index = DTView_List.Rows.Count - 1;
                    DTView_List.Rows[index].Cells[this.ClmSrNo.Name].Value = slno.ToString();
                    DTView_List.Rows[index].Cells[this.ClmPrimaryKey.Name].Value = row.ID;
                    DTView_List.Rows[index].Cells[this.ClmGroupName.Name].Value = row.AcGroupforLedgerName;
                    DTView_List.Rows[index].Cells[this.ClmLedgerName.Name].Value = row.LedgerName;
                    // All rows show the same opening date, because an opening amount is dated from
                    // the start of the books.
                    DTView_List.Rows[index].Cells[this.ClmVoucherDate.Name].Value = Voucherdate.ToString(UsersUISettings_BAL.DateTimeformat_Short);
                    DTView_List.Rows[index].Cells[this.ClmDebitAmount.Name].Value = UtilityMethods_BAL.SetValue_WithDecimal_2(row.DebitAmount);
                    DTView_List.Rows[index].Cells[this.ClmCreditAmount.Name].Value = UtilityMethods_BAL.SetValue_WithDecimal_2(row.CreditAmount);

                    slno++;
                }
                // Fills the header label from the first row, so a ledger is described even before
                // the user clicks one. For example, Debit 0.00 and Credit 750.00 give an opening
                // amount of 750 with no Dr/Cr mark, since only the absolute difference is shown.
                if (DTView_List.RowCount > 0)
                {
                    string LedgerName = DTView_List.Rows[0].Cells[ClmLedgerName.Name].Value.ToString();
                    decimal drOpening = UtilityMethods_BAL.Convert_ToDecimal(DTView_List.Rows[0].Cells[ClmDebitAmount.Name].Value.ToString());
                    decimal CrOpening = UtilityMethods_BAL.Convert_ToDecimal(DTView_List.Rows[0].Cells[ClmCreditAmount.Name].Value.ToString());
                    decimal openingamount = Math.Abs(drOpening - CrOpening);
                    string str = " (Opening amount is " + UtilityMethods_BAL.SetValue_WithDecimal_2(openingamount) + ")";
                    LblLedgerName.Text = LedgerName + str;
                }
                else
                {
                    LblLedgerName.Text = "";
                }

                GetBalanceDiff();

            }
            catch (Exception ex)
            {
                System.Windows.Forms.MessageBox.Show(ex.Message);
            }
        }
        /// <summary>
        /// Sums the Debit and Credit cells of all grid rows, writes the sums into the totals grid
        /// and sets the imbalance label. It reads the grid rather than the service, so it reflects
        /// typed but unsaved amounts.
        /// </summary>
        private void GetBalanceDiff()
        {
            try
            {
                LblBalanceDiff.Text = "";
                decimal drtotal = 0;
                decimal crtotal = 0;
                foreach (DataGridViewRow row in DTView_List.Rows)
                {
                    drtotal = drtotal + UtilityMethods_BAL.Convert_ToDecimal(row.Cells[ClmDebitAmount.Name].Value);
                    crtotal = crtotal + UtilityMethods_BAL.Convert_ToDecimal(row.Cells[ClmCreditAmount.Name].Value);
                }

                decimal diifff = drtotal - crtotal;
                string str = "";

                // The difference is reported only when the grid holds every ledger. A search
                // result that filters rows leaves the label blank, because a partial total would
                // show a false imbalance.
                if (diifff != decimal.Zero && Ledger_Service.GetTotalLedgersCount() == DTView_List.RowCount)
                {
                    string lableDrCr = "";
                    // A negative difference means credits outweigh debits. Debits 1000 and credits
                    // 1250 give -250, shown as 250.00 Cr, while debits 1500 and credits 1200 give
                    // 300.00 Dr.
                    if (diifff < decimal.Zero) lableDrCr = " Cr"; else lableDrCr = " Dr";
                    str = "Difference in Opening Balance :  " + UtilityMethods_BAL.SetValue_WithDecimal_2(Math.Abs(diifff)) + lableDrCr;
                }

                LblBalanceDiff.Text = str;

                LblTotalDrAmount.Text = "";
                LblTotalCrAmount.Text = "";
                //==================================
                if (DtView_Total.RowCount > 0)
                {
                    DtView_Total.Rows.Clear();
                }

                DtView_Total.Rows.Add();
                int rowIndex = DtView_Total.RowCount - 1;
                // Totals cells are addressed by the main grid's column indexes, so the totals grid
                // must have matching columns. ShowAndHideDataGridViewList arranges this before the
                // first load.
                DtView_Total.Rows[rowIndex].Cells[ClmLedgerName.Index].Value = "Total Ledgers : " + DTView_List.RowCount.ToString();
                DtView_Total.Rows[rowIndex].Cells[this.ClmDebitAmount.Index].Value = UtilityMethods_BAL.SetValue_WithDecimal_2(drtotal);
                DtView_Total.Rows[rowIndex].Cells[this.ClmCreditAmount.Index].Value = UtilityMethods_BAL.SetValue_WithDecimal_2(crtotal);


            }
            catch (Exception ex)
            {
                UsersUISettings_BAL.ExceptionMessage(ex);
            }
        }
        /// <summary>
        /// Sets the main grid's look, column widths and alignment, and prepares the totals grid's
        /// columns. It must run before any load, because GetBalanceDiff writes into the totals grid
        /// by column index.
        /// </summary>
        private void ShowAndHideDataGridViewList()
        {
            try
            {
                UtilityMethods_BAL.SetEqual_UIfor_DataGridViewMain(DTView_List, this.Font, this.BackColor);

                DTView_List.ShowCellToolTips = true;
                // Cell selection, rather than full-row selection, lets CellEnter react to the
                // specific amount cell the user moves into.
                DTView_List.SelectionMode = DataGridViewSelectionMode.CellSelect;
                // With StandardTab off, Tab moves between cells inside the grid, matching the Tab
                // handling in DTView_List_KeyUp.
                DTView_List.StandardTab = false;

                //set width,,, sourcetable.set in select query and datagridview want to same like=======================
                DTView_List.Columns[this.ClmSrNo.Name].Width = 40;
                DTView_List.Columns[this.ClmBtnEdit.Name].Width = 90;
                DTView_List.Columns[this.ClmVoucherDate.Name].Width = 100;
                DTView_List.Columns[this.ClmDebitAmount.Name].Width = 120;
                DTView_List.Columns[this.ClmCreditAmount.Name].Width = 120;
                DTView_List.Columns[this.ClmGroupName.Name].Width = 150;

                // The ledger name column takes whatever width the fixed-width columns leave over.
                DTView_List.Columns[ClmLedgerName.Name].AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
                DTView_List.Columns[ClmLedgerName.Name].HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleLeft;
                DTView_List.Columns[ClmLedgerName.Name].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;

                DTView_List.Columns[this.ClmGroupName.Name].HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleLeft;
                DTView_List.Columns[this.ClmGroupName.Name].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
                DTView_List.Columns[this.ClmDebitAmount.Name].HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
                DTView_List.Columns[this.ClmDebitAmount.Name].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                DTView_List.Columns[this.ClmCreditAmount.Name].HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
                DTView_List.Columns[this.ClmCreditAmount.Name].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;

                // The primary key column stays hidden but still carries each row's ledger ID,
                // which Edit_DataGridViewList reads.
                DTView_List.Columns[this.ClmPrimaryKey.Name].Visible = false;
                DTView_List.Columns[this.ClmLedgerName.Name].HeaderText = "Ledger Name";
                DTView_List.Columns[this.ClmGroupName.Name].HeaderText = "Under";

                // Runs after the widths above are set, so the totals grid receives columns sized
                // like the main grid.
                UtilityMethods_BAL.AddColumns_inDataGridViewTotal(DTView_List, DtView_Total, this.BackColor, this.ForeColor, this.Font);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }
        /// <summary>
        /// Saves the opening amounts of one row. Each check below returns early and silently,
        /// except the permission checks and the no-change check, which show a message. The stored
        /// ledger is re-read so its other fields are saved unchanged, with only the two amounts
        /// taken from the grid.
        /// </summary>
        private async void Edit_DataGridViewList(DataGridViewRow row, DataGridViewCell currentCell)
        {
            try
            {
                // Sets the default cursor, since any early return below leaves the method without
                // touching the cursor again.
                Cursor.Current = Cursors.Default;

                if (DTView_List.RowCount == 0) return;
                // Clicks on any column except the Update button column end here, even though the
                // Click handler already filters on this column.
                if (currentCell.ColumnIndex != ClmBtnEdit.Index) return;
                string clicked = UtilityMethods_BAL.Convert_ToString(currentCell.Value);
                // Returns unless the cell holds the Update button text.
                if (clicked != ButtonName.Update.ToString()) return;

                //*** UserType Permission==============================
                if (LogginInformation.Ledger_Permit.UpdatePermit == false)
                {
                    UsersUISettings_BAL.MessageUpdate_PermissionDenied("");
                    return;
                }

                int primarykey = UtilityMethods_BAL.Convert_ToInt32(row.Cells[ClmPrimaryKey.Name].Value);
                // Rows without a positive key cannot be matched to a stored ledger, so nothing is
                // saved for them.
                if (primarykey <= 0) return;

                Ledger_D data = Ledger_Service.GetLedgerFullDetail(primarykey);
                if (data == null || data.ID <= 0) return;
                //This is old data

                if (Ledger_Service.ISUpdatePermition(data) == false)
                {
                    UsersUISettings_BAL.MessageUpdate_PermissionDeniedOLD("");
                    return;
                }

                decimal OLDDebit = data.DebitAmount;
                decimal oldCredit = data.CreditAmount;

                //This is New data
                decimal newDebit = UtilityMethods_BAL.Convert_ToDecimal(row.Cells[ClmDebitAmount.Name].Value);
                decimal newCredit = UtilityMethods_BAL.Convert_ToDecimal(row.Cells[ClmCreditAmount.Name].Value);

                // Compares the grid amounts with the stored ones, so a row the user never edited
                // shows a warning instead of an update.
                if (OLDDebit == newDebit && oldCredit == newCredit)
                {
                    MessageBox.Show("Please Change Some Balance.\nThere is No Chnage from the Old Balance...", "Not Any Change...   !", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }

                data.DebitAmount = newDebit;
                data.CreditAmount = newCredit;


                // Validation runs on the ledger object that already carries the new amounts.
                if (Ledger_Service.IsDataOkforUpdate(data.ID, data) == false) return;

                //===================
                string old = UtilityMethods_BAL.SetValue_WithDecimal_2(Math.Abs(Math.Round((OLDDebit - oldCredit), 2)));
                // The suffix follows whichever side is positive, checked Debit first. Debit 500
                // and Credit 0 read as 500.00 Dr, and both at zero get no suffix.
                if (OLDDebit > 0) old = old + " Dr"; else if (oldCredit > 0) old = old + " Cr";

                //===================
                string New = UtilityMethods_BAL.SetValue_WithDecimal_2(Math.Abs(Math.Round((newDebit - newCredit), 2)));
                if (newDebit > 0) New = New + " Dr"; else if (newCredit > 0) New = New + " Cr";



                if (UsersUISettings_BAL.Message_UpdateConfirmation("Ledger is : " + data.LedgerName + " (Group is : " + data.AcGroupforLedgerName + ")" +
                "\nDo you Want to Update this Ledger's Opening Balance... \nOLD Balance is " + old + ", and New Balance is " + New,
                MessageBoxIcon.Question, MessageBoxDefaultButton.Button1, true) == DialogResult.No)
                {
                    // Declining reloads from storage, which throws away the amounts the user typed
                    // into this and any other row.
                    LoaddataAsync();
                    return;
                }

                bool Isupdate = false;

                // The activity record and the update run off the UI thread. Isupdate is read only
                // after the await, so it holds the result of Update.
                await System.Threading.Tasks.Task.Run(() =>
                {
                    UsersCompanyFormsActivity_Service.Insert(this.Name, AllTablesNameEnum.Ledger.GetHashCode(), UsersCompanyFormsActivity_EnumValues.Editing);
                    Isupdate = Ledger_Service.Update(data.ID, data);

                });
                // Totals are recomputed from the grid, which already shows the saved amounts, so
                // the imbalance label reflects the new balance.
                GetBalanceDiff();
                if (Isupdate)
                    BasicUtility.UI_UtilityMethods_Erp.ShowNotification(BasicUtility.NotifiValueEnum.Update);
            }
            catch (Exception ex)
            {
                UsersUISettings_BAL.ExceptionMessage(ex);
            }
        }
        /// <summary>
        /// Runs once on Load. It sets up tooltips, theme panels, the grid and the search box, sets
        /// Voucherdate, performs the first load and then maximises the form.
        /// </summary>
        private void FormLoadfunction()
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;

                // The Close button becomes invisible yet stays the form's CancelButton, so Escape
                // still runs CloseFunction. DialogResult None stops Escape from closing a dialog
                // before the confirmation is answered.
                BtnClose.Size = new Size(0, 0);
                BtnClose.DialogResult = DialogResult.None;

                TooltipText.SetToolTip(BtnReload, "Reload Data (Ctrl + R)");
                TooltipText.SetToolTip(BtnSearch, "Search all matching Records");
                TooltipText.SetToolTip(TxtSearch, "Search Records Here Write and Press Enter   (for focus..  Ctrl + F)");

                BasicUtility.OpenForms_inTabControl.SetThemeColors(PanelThemeLeft, PanelThemeRight, PanelThemeTop, PanelThemeBottam);
                //*****
                ShowAndHideDataGridViewList();
                LblSpace2.BorderStyle = BorderStyle.None;
                LblSpace2.Text = "  ";

                LblLedgerName.Text = ""; LblLedgerName.BorderStyle = BorderStyle.None;
                LblText.Text = this.Text + "...";

                PanelCenterMain.Dock = DockStyle.Fill;
                PanelCenterMain.BringToFront();
                PanelCenterMain.BorderStyle = BorderStyle.Fixed3D;

                PanelSearchBoxOuter.BorderStyle = BorderStyle.None;
                DTView_List.BorderStyle = BorderStyle.None;
                DTView_List.Dock = DockStyle.Fill;
                DTView_List.BringToFront();

                PanelDtView.BorderStyle = BorderStyle.FixedSingle;
                PanelDtView.Dock = DockStyle.Fill;
                PanelDtView.BringToFront();

                TxtSearch.AutoCompleteMode = AutoCompleteMode.SuggestAppend;
                TxtSearch.AutoCompleteSource = AutoCompleteSource.CustomSource;
                // Centres the search panel horizontally. With an outer width of 1338 and a panel
                // width of 584, x becomes (1338 - 584) / 2 = 377.
                PanelTxtSearch.Location = new Point((PanelSearchBoxOuter.Size.Width - PanelTxtSearch.Size.Width) / 2, PanelTxtSearch.Location.Y);

                // Must be assigned before LoadDatafromDatabase, which writes this date into every
                // row.
                Voucherdate = LogginInformation.CompanayInfo.BooksStartingDate;


                LoadDatafromDatabase();

                MaximizeBox = true;
                this.WindowState = FormWindowState.Maximized;
                Cursor.Current = Cursors.Default;

            }
            catch (Exception ex)
            {
                UsersUISettings_BAL.ExceptionMessage(ex);
            }
        }

        /// <summary>
        /// Filters the full ledger list by the trimmed search text and shows the matches. Blank
        /// text falls back to a full reload, which also clears the search box.
        /// </summary>
        private void SearchData()
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;

                string searchstring = TxtSearch.Text.Trim();
                if (!string.IsNullOrEmpty(searchstring))
                {
                    // The search always runs over a freshly read full list, so one search does not
                    // narrow the results of the previous one.
                    var list = Ledger_Service.SearchData(searchstring, Ledger_Service.ReadData_forEditOpeningAmount_FormUI());
                    AssignDatainGridView(list);
                }
                else
                {
                    LoadDatafromDatabase();
                }

                Cursor.Current = Cursors.Default;
            }
            catch (Exception ex)
            {
                UsersUISettings_BAL.ExceptionMessage(ex);
            }
        }
        /// <summary>
        /// Closes only after the user confirms; Escape and the Close button both reach this method.
        /// </summary>
        private void CloseFunction()
        {
            if (System.Windows.Forms.MessageBox.Show("Do You Want To Close this ", "Confirmation", MessageBoxButtons.YesNo, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1) == DialogResult.Yes)
                this.Close();
        }
        /// <summary>
        /// Called after a cell edit ends. For the amount columns it reformats the edited value and,
        /// when that value is above zero, sets the opposite column to 0.00, so each ledger holds
        /// either a debit or a credit. It then recomputes both totals from the grid.
        /// </summary>
        private void DtviewUpdateValue()
        {
            try
            {
                int colIndex = DTView_List.CurrentCell.ColumnIndex;
                int rowIndex = DTView_List.CurrentCell.RowIndex;
                //*******************************==========calculate Value
                if (colIndex == ClmDebitAmount.Index)
                {
                    object debitValue = DTView_List.CurrentRow.Cells[ClmDebitAmount.Name].Value;
                    if (debitValue != null)
                    {
                        // Only text values are reformatted, which is what the grid's text editor
                        // leaves after typing.
                        if (debitValue is string debitText)
                        {
                            decimal value = UtilityMethods_BAL.Convert_ToDecimal(debitText);
                            DTView_List.Rows[rowIndex].Cells[this.ClmDebitAmount.Name].Value = UtilityMethods_BAL.SetValue_WithDecimal_2(value);
                            // For example, entering 150 as the Debit of a row whose Credit was
                            // 40.00 sets that Credit to 0.00. Entering 0 leaves the Credit as it
                            // was.
                            if (value > decimal.Zero) DTView_List.Rows[rowIndex].Cells[this.ClmCreditAmount.Name].Value = "0.00";
                        }
                    }
                    else
                    {
                        // A cleared cell has a null value, so it is set back to 0.00 rather than
                        // left empty.
                        DTView_List.Rows[rowIndex].Cells[this.ClmDebitAmount.Name].Value = "0.00";
                    }
                }
                else if (colIndex == ClmCreditAmount.Index)
                {
                    object creditValue = DTView_List.CurrentRow.Cells[ClmCreditAmount.Name].Value;
                    if (creditValue != null)
                    {
                        if (creditValue is string creditText)
                        {
                            decimal value = UtilityMethods_BAL.Convert_ToDecimal(creditText);
                            DTView_List.Rows[rowIndex].Cells[this.ClmCreditAmount.Name].Value = UtilityMethods_BAL.SetValue_WithDecimal_2(value);
                            if (value > decimal.Zero) DTView_List.Rows[rowIndex].Cells[this.ClmDebitAmount.Name].Value = "0.00";
                        }
                    }
                    else
                    {
                        DTView_List.Rows[rowIndex].Cells[this.ClmCreditAmount.Name].Value = "0.00";
                    }
                }
                //*********calculation

                if (colIndex == ClmDebitAmount.Index || colIndex == ClmCreditAmount.Index)
                {
                    decimal dramount = 0;
                    decimal cramount = 0;
                    foreach (DataGridViewRow row in DTView_List.Rows)
                    {
                        string RDramount = row.Cells[this.ClmDebitAmount.Name].Value.ToString();
                        string RCramount = row.Cells[this.ClmCreditAmount.Name].Value.ToString();
                        if (!string.IsNullOrEmpty(RDramount))
                        {
                            dramount = dramount + UtilityMethods_BAL.Convert_ToDecimal(RDramount);
                        }
                        if (!string.IsNullOrEmpty(RCramount))
                        {
                            cramount = cramount + UtilityMethods_BAL.Convert_ToDecimal(RCramount);
                        }
                    }
                    // Only the amount cells of the existing totals row are updated; the ledger
                    // count and imbalance label are refreshed later by GetBalanceDiff.
                    if (DtView_Total.RowCount > 0)
                    {
                        DtView_Total.Rows[0].Cells[this.ClmDebitAmount.Index].Value = UtilityMethods_BAL.SetValue_WithDecimal_2(dramount);
                        DtView_Total.Rows[0].Cells[this.ClmCreditAmount.Index].Value = UtilityMethods_BAL.SetValue_WithDecimal_2(cramount);
                    }
                }
            }
            catch (Exception ex)
            {
                UsersUISettings_BAL.ExceptionMessage(ex);
            }
        }

        /// <summary>
        /// Builds the controls only; data loading waits for the Load event.
        /// </summary>
        public LedgersOpeningAmountsUpdate_form()
        {
            InitializeComponent();
        }
        private void LedgersOpeningAmountsUpdate_form_Load(object sender, EventArgs e)
        {
            FormLoadfunction();
        }
        private void LedgersOpeningAmountsUpdate_form_BackColorChanged(object sender, EventArgs e)
        {
        }
        private void LedgersOpeningAmountsUpdate_form_FormClosing(object sender, FormClosingEventArgs e)
        {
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
        /// Clearing the search box, by hand or with Ctrl+F, restores the full list. Typing text
        /// does not filter until Enter, Space or the Search button.
        /// </summary>
        private void TxtSearch_TextChanged(object sender, EventArgs e)
        {
            if (string.IsNullOrEmpty(TxtSearch.Text.Trim()))
            {
                LoadDatafromDatabase();

                //***here blank text and refresh
            }
        }
        /// <summary>
        /// Space also starts a search, so each word typed with a following space runs a search at
        /// that point.
        /// </summary>
        private void TxtSearch_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return || e.KeyCode == Keys.Space)
            {
                SearchData();
            }
        }
        private void DTView_List_CellEndEdit(object sender, DataGridViewCellEventArgs e)
        {
            DtviewUpdateValue();
        }
        /// <summary>
        /// Switches the whole grid between editable and read-only as the current cell changes. Only
        /// the Debit and Credit cells can therefore be edited, and they open for editing as soon as
        /// they are entered.
        /// </summary>
        private void DTView_List_CellEnter(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                if (DTView_List.CurrentCell == null) return;
                int colindex = DTView_List.CurrentCell.ColumnIndex;
                if (colindex == ClmDebitAmount.Index || colindex == ClmCreditAmount.Index)
                {
                    DTView_List.ReadOnly = false;
                    // Passing true selects the cell's whole text, so typing replaces the old
                    // amount.
                    DTView_List.BeginEdit(true);
                }
                else
                {
                    DTView_List.ReadOnly = true;
                    DTView_List.BeginEdit(false);
                }
            }
            catch (Exception ex)
            {
                UsersUISettings_BAL.ExceptionMessage(ex);
            }
        }
        /// <summary>
        /// Shows the clicked row's ledger and opening amount in the header label, then sends clicks
        /// on the Update button column to Edit_DataGridViewList.
        /// </summary>
        private void DTView_List_Click(object sender, EventArgs e)
        {
            try
            {
                //================Opening====
                if (DTView_List.RowCount > 0)
                {
                    string LedgerName = DTView_List.CurrentRow.Cells[ClmLedgerName.Name].Value.ToString();
                    decimal drOpening = UtilityMethods_BAL.Convert_ToDecimal(DTView_List.CurrentRow.Cells[ClmDebitAmount.Name].Value.ToString());
                    decimal CrOpening = UtilityMethods_BAL.Convert_ToDecimal(DTView_List.CurrentRow.Cells[ClmCreditAmount.Name].Value.ToString());
                    decimal openingamount = Math.Abs(drOpening - CrOpening);
                    string str = " (Opening amount is " + UtilityMethods_BAL.SetValue_WithDecimal_2(openingamount) + ")";
                    LblLedgerName.Text = LedgerName + str;

                    if (DTView_List.CurrentCell.ColumnIndex == ClmBtnEdit.Index)
                    {
                        Edit_DataGridViewList(DTView_List.CurrentRow, DTView_List.CurrentCell);
                    }
                }
            }
            catch (Exception ex)
            {
                UsersUISettings_BAL.ExceptionMessage(ex);
            }
        }
        /// <summary>
        /// Fitted to the text editor each time an amount cell starts editing, so only input
        /// accepted by OnlyPress_Decimals reaches the Debit and Credit cells.
        /// </summary>
        private void DTView_List_EditingControlShowing(object sender, DataGridViewEditingControlShowingEventArgs e)
        {
            try
            {
                if (DTView_List.CurrentCell.ColumnIndex == ClmDebitAmount.Index || DTView_List.CurrentCell.ColumnIndex == ClmCreditAmount.Index)
                {
                    if (e.Control != null && e.Control is TextBox)
                    {
                        e.Control.KeyPress += (MySender, ex) =>
                        {
                            UtilityMethods_BAL.OnlyPress_Decimals(this, ex);
                        };
                    }
                }
                else
                {
                    if (e.Control != null && e.Control is TextBox)
                    {
                        e.Control.KeyPress += (MySender, ex) =>
                        {
                            // Keys in the other columns are left unhandled and reach the editor as
                            // typed.
                            ex.Handled = false;
                        };
                    }
                }
            }
            catch (Exception ex)
            {
                UsersUISettings_BAL.ExceptionMessage(ex);
            }
        }
        /// <summary>
        /// Key navigation does not raise Click, so the header label is refreshed here for the row
        /// reached with the arrow keys, Tab or Enter.
        /// </summary>
        private void DTView_List_KeyUp(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.KeyCode == Keys.Up || e.KeyCode == Keys.Down || e.KeyCode == Keys.Tab || e.KeyCode == Keys.Return)
                {
                    //================Opening====
                    if (DTView_List.RowCount > 0)
                    {
                        string LedgerName = DTView_List.CurrentRow.Cells[ClmLedgerName.Name].Value.ToString();
                        decimal drOpening = UtilityMethods_BAL.Convert_ToDecimal(DTView_List.CurrentRow.Cells[ClmDebitAmount.Name].Value.ToString());
                        decimal CrOpening = UtilityMethods_BAL.Convert_ToDecimal(DTView_List.CurrentRow.Cells[ClmCreditAmount.Name].Value.ToString());
                        decimal openingamount = Math.Abs(drOpening - CrOpening);
                        string str = " (Opening amount is " + UtilityMethods_BAL.SetValue_WithDecimal_2(openingamount) + ")";
                        LblLedgerName.Text = LedgerName + str;
                        //================Opening====
                    }
                }
            }
            catch (Exception ex)
            {
                UsersUISettings_BAL.ExceptionMessage(ex);
            }
        }
        /// <summary>
        /// Keeps the search panel centred using the same calculation as FormLoadfunction.
        /// </summary>
        private void LedgersOpeningAmountsUpdate_form_Resize(object sender, EventArgs e)
        {
            PanelTxtSearch.Location = new Point((PanelSearchBoxOuter.Size.Width - PanelTxtSearch.Size.Width) / 2, PanelTxtSearch.Location.Y);
        }
        private void BtnClose_Click(object sender, EventArgs e)
        {
            CloseFunction();
        }
 
        //======================Key Process methods Shortcuts========
        protected override bool ProcessCmdKey(ref System.Windows.Forms.Message msg, System.Windows.Forms.Keys keyData)
        {
            //============= Ctrl +R , Reload Data=========
            if (keyData == (System.Windows.Forms.Keys.R | System.Windows.Forms.Keys.Control))
            {
                // The shortcut works only while Reload is enabled, so during a load, when
                // LoadDatafromDatabase disables the button, Ctrl+R falls through to the base
                // handling.
                if (BtnReload.Visible && BtnReload.Enabled)
                {
                    BtnReload.PerformClick();
                    return true;
                }
            }
            //============= Ctrl +F,, for Focus to Search Box====
            else if (keyData == (System.Windows.Forms.Keys.F | System.Windows.Forms.Keys.Control))
            {
                // Clearing the box fires TextChanged with empty text, which reloads the full list
                // whenever a search was showing.
                TxtSearch.Clear();
                TxtSearch.Select();
                TxtSearch.Focus();
                return true;
            }

            // Call the base class
            return base.ProcessCmdKey(ref msg, keyData);
        }

        /// <summary>
        /// Styles the serial-number cell of each new row. It uses the sender, so it also styles the
        /// totals grid, which is wired to this same handler.
        /// </summary>
        private void DTView_List_RowsAdded(object sender, DataGridViewRowsAddedEventArgs e)
        {
            DataGridView grid = (DataGridView)sender;
            grid.Rows[e.RowIndex].Cells[this.ClmSrNo.Index].Style.BackColor = UsersUISettings_BAL.DtView_ClmSrNo_BackColor;
            grid.Rows[e.RowIndex].Cells[this.ClmSrNo.Index].Style.ForeColor = UsersUISettings_BAL.DtView_ClmSrNo_ForeColor;
            grid.Rows[e.RowIndex].Cells[this.ClmSrNo.Index].Style.SelectionBackColor = UsersUISettings_BAL.DtView_ClmSrNo_SelectionBackColor;
            grid.Rows[e.RowIndex].Cells[this.ClmSrNo.Index].Style.SelectionForeColor = UsersUISettings_BAL.DtView_ClmSrNo_SelectionForeColor;

        }

        #region Designer generated code

        /// <summary>
        /// Holds designer-created components so Dispose can release them with the form.
        /// </summary>
        private IContainer components = null;
        private Label LblText;
        private Button BtnReload;
        /// <summary>
        /// Main grid with one row per ledger; its column indexes are reused to address the totals
        /// grid.
        /// </summary>
        private DataGridView DTView_List;
        private DataGridViewTextBoxColumn ClmSrNo;
        private DataGridViewTextBoxColumn ClmPrimaryKey;
        private DataGridViewTextBoxColumn ClmVoucherDate;
        private DataGridViewTextBoxColumn ClmLedgerName;
        private DataGridViewTextBoxColumn ClmGroupName;
        private DataGridViewTextBoxColumn ClmDebitAmount;
        private DataGridViewTextBoxColumn ClmCreditAmount;
        /// <summary>
        /// Button column that shows Update on every row; a click on it starts
        /// Edit_DataGridViewList.
        /// </summary>
        private DataGridViewButtonColumn ClmBtnEdit;
        private Panel PanelButtonsTop;
        private TextBox TxtSearch;
        private Button BtnSearch;
        private Label LblLedgerName;
        private Panel PanelTxtSearch;
        private Panel PanelSearchBoxOuter;
        /// <summary>
        /// Shows the Dr/Cr difference of all opening balances, or stays blank when they agree or
        /// the grid is filtered.
        /// </summary>
        private Label LblBalanceDiff;
        private Label LblSpace2;
        private Panel PanelCenterMain;
        private Panel PanelThemeLeft;
        private Panel PanelThemeTop;
        private Panel PanelThemeBottam;
        private Panel PanelThemeRight;




        /// <summary> Clean up any resources being used. </summary>
        protected override void Dispose(bool disposing)
        {
            // Releases the designer components only on an explicit Dispose, not during
            // finalisation.
            if (disposing && (components != null)) components.Dispose();
            base.Dispose(disposing);
        }

        /// <summary>
        /// Creates and lays out the controls and wires the event handlers. The amount columns
        /// accept at most 10 typed characters, and the totals grid shares the main grid's cell,
        /// key, click and row handlers.
        /// </summary>
        private void InitializeComponent()
        {
            var dataGridViewCellStyle1 = new DataGridViewCellStyle();
            var dataGridViewCellStyle3 = new DataGridViewCellStyle();
            var dataGridViewCellStyle4 = new DataGridViewCellStyle();
            var dataGridViewCellStyle5 = new DataGridViewCellStyle();
            var dataGridViewCellStyle6 = new DataGridViewCellStyle();
            var dataGridViewCellStyle7 = new DataGridViewCellStyle();
            LblText = new Label();
            BtnReload = new Button();
            DTView_List = new DataGridView();
            ClmSrNo = new DataGridViewTextBoxColumn();
            ClmPrimaryKey = new DataGridViewTextBoxColumn();
            ClmVoucherDate = new DataGridViewTextBoxColumn();
            ClmLedgerName = new DataGridViewTextBoxColumn();
            ClmGroupName = new DataGridViewTextBoxColumn();
            ClmDebitAmount = new DataGridViewTextBoxColumn();
            ClmCreditAmount = new DataGridViewTextBoxColumn();
            ClmBtnEdit = new DataGridViewButtonColumn();
            PanelButtonsTop = new Panel();
            TxtSearch = new TextBox();
            BtnSearch = new Button();
            LblLedgerName = new Label();
            PanelTxtSearch = new Panel();
            PanelSearchBoxOuter = new Panel();
            LblBalanceDiff = new Label();
            LblSpace2 = new Label();
            PanelCenterMain = new Panel();
            PanelDtView = new Panel();
            DtView_Total = new DataGridView();
            PanelBottam_LabelsSum = new Panel();
            LblTotalDrAmount = new Label();
            label2 = new Label();
            LblTotalCrAmount = new Label();
            label1 = new Label();
            PanelThemeLeft = new Panel();
            PanelThemeTop = new Panel();
            PanelThemeBottam = new Panel();
            PanelThemeRight = new Panel();
            BtnClose = new Button();
            ((ISupportInitialize)DTView_List).BeginInit();
            PanelButtonsTop.SuspendLayout();
            PanelTxtSearch.SuspendLayout();
            PanelSearchBoxOuter.SuspendLayout();
            PanelCenterMain.SuspendLayout();
            PanelDtView.SuspendLayout();
            ((ISupportInitialize)DtView_Total).BeginInit();
            PanelBottam_LabelsSum.SuspendLayout();
            SuspendLayout();
            // 
            // LblText
            // 
            LblText.AutoSize = true;
            LblText.Dock = DockStyle.Left;
            LblText.Location = new Point(0, 0);
            LblText.Name = "LblText";
            LblText.Size = new Size(38, 21);
            LblText.TabIndex = 4;
            LblText.Text = "Text";
            // 
            // BtnReload
            // 
            BtnReload.Dock = DockStyle.Right;
            BtnReload.FlatAppearance.BorderSize = 0;
            BtnReload.FlatStyle = FlatStyle.Popup;
            BtnReload.Image = DorreLix.Properties.Resources.Synchronize_16x16;
            BtnReload.Location = new Point(1218, 0);
            BtnReload.Name = "BtnReload";
            BtnReload.Size = new Size(120, 40);
            BtnReload.TabIndex = 3;
            BtnReload.Text = " Reload";
            BtnReload.TextAlign = ContentAlignment.MiddleRight;
            BtnReload.TextImageRelation = TextImageRelation.ImageBeforeText;
            BtnReload.UseVisualStyleBackColor = true;
            BtnReload.Click += BtnReload_Click;
            // 
            // DTView_List
            // 
            DTView_List.AllowUserToAddRows = false;
            DTView_List.AllowUserToDeleteRows = false;
            DTView_List.AllowUserToResizeColumns = false;
            DTView_List.AllowUserToResizeRows = false;
            dataGridViewCellStyle1.BackColor = SystemColors.MenuBar;
            dataGridViewCellStyle1.ForeColor = SystemColors.ActiveCaptionText;
            DTView_List.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            dataGridViewCellStyle3.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = Color.Navy;
            dataGridViewCellStyle3.Font = new Font("Microsoft Sans Serif", 14F, FontStyle.Regular, GraphicsUnit.Pixel);
            dataGridViewCellStyle3.ForeColor = Color.White;
            dataGridViewCellStyle3.SelectionBackColor = Color.Navy;
            dataGridViewCellStyle3.SelectionForeColor = Color.White;
            dataGridViewCellStyle3.WrapMode = DataGridViewTriState.True;
            DTView_List.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle3;
            DTView_List.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            DTView_List.Columns.AddRange(new DataGridViewColumn[] { ClmSrNo, ClmPrimaryKey, ClmVoucherDate, ClmLedgerName, ClmGroupName, ClmDebitAmount, ClmCreditAmount, ClmBtnEdit });
            dataGridViewCellStyle4.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle4.BackColor = Color.White;
            dataGridViewCellStyle4.Font = new Font("Microsoft Sans Serif", 14F, FontStyle.Regular, GraphicsUnit.Pixel);
            dataGridViewCellStyle4.ForeColor = SystemColors.ControlText;
            dataGridViewCellStyle4.SelectionBackColor = Color.Teal;
            dataGridViewCellStyle4.SelectionForeColor = SystemColors.HighlightText;
            dataGridViewCellStyle4.WrapMode = DataGridViewTriState.False;
            DTView_List.DefaultCellStyle = dataGridViewCellStyle4;
            DTView_List.Dock = DockStyle.Top;
            DTView_List.EnableHeadersVisualStyles = false;
            DTView_List.Font = new Font("Microsoft Sans Serif", 14F, FontStyle.Regular, GraphicsUnit.Pixel);
            DTView_List.Location = new Point(0, 0);
            DTView_List.MultiSelect = false;
            DTView_List.Name = "DTView_List";
            DTView_List.ReadOnly = true;
            DTView_List.RowHeadersVisible = false;
            DTView_List.RowHeadersWidth = 62;
            DTView_List.RowTemplate.Height = 28;
            DTView_List.ShowCellToolTips = false;
            DTView_List.Size = new Size(1338, 197);
            DTView_List.TabIndex = 1;
            DTView_List.CellEndEdit += DTView_List_CellEndEdit;
            DTView_List.CellEnter += DTView_List_CellEnter;
            DTView_List.EditingControlShowing += DTView_List_EditingControlShowing;
            DTView_List.RowsAdded += DTView_List_RowsAdded;
            DTView_List.Click += DTView_List_Click;
            DTView_List.KeyUp += DTView_List_KeyUp;
            // 
            // ClmSrNo
            // 
            ClmSrNo.HeaderText = "Sr";
            ClmSrNo.MinimumWidth = 8;
            ClmSrNo.Name = "ClmSrNo";
            ClmSrNo.ReadOnly = true;
            ClmSrNo.Width = 150;
            // 
            // ClmPrimaryKey
            // 
            ClmPrimaryKey.HeaderText = "ID";
            ClmPrimaryKey.MinimumWidth = 8;
            ClmPrimaryKey.Name = "ClmPrimaryKey";
            ClmPrimaryKey.ReadOnly = true;
            ClmPrimaryKey.Width = 150;
            // 
            // ClmVoucherDate
            // 
            ClmVoucherDate.HeaderText = "Date";
            ClmVoucherDate.MinimumWidth = 8;
            ClmVoucherDate.Name = "ClmVoucherDate";
            ClmVoucherDate.ReadOnly = true;
            ClmVoucherDate.Width = 150;
            // 
            // ClmLedgerName
            // 
            ClmLedgerName.HeaderText = "Ledger";
            ClmLedgerName.MinimumWidth = 8;
            ClmLedgerName.Name = "ClmLedgerName";
            ClmLedgerName.ReadOnly = true;
            ClmLedgerName.Width = 150;
            // 
            // ClmGroupName
            // 
            ClmGroupName.HeaderText = "Group";
            ClmGroupName.MinimumWidth = 8;
            ClmGroupName.Name = "ClmGroupName";
            ClmGroupName.ReadOnly = true;
            ClmGroupName.Width = 150;
            // 
            // ClmDebitAmount
            // 
            ClmDebitAmount.HeaderText = "Debit";
            ClmDebitAmount.MaxInputLength = 10;
            ClmDebitAmount.MinimumWidth = 8;
            ClmDebitAmount.Name = "ClmDebitAmount";
            ClmDebitAmount.Width = 150;
            // 
            // ClmCreditAmount
            // 
            ClmCreditAmount.HeaderText = "Credit";
            ClmCreditAmount.MaxInputLength = 10;
            ClmCreditAmount.MinimumWidth = 8;
            ClmCreditAmount.Name = "ClmCreditAmount";
            ClmCreditAmount.Width = 150;
            // 
            // ClmBtnEdit
            // 
            ClmBtnEdit.HeaderText = "Update";
            ClmBtnEdit.MinimumWidth = 8;
            ClmBtnEdit.Name = "ClmBtnEdit";
            ClmBtnEdit.ReadOnly = true;
            ClmBtnEdit.Text = "Update";
            ClmBtnEdit.UseColumnTextForButtonValue = true;
            ClmBtnEdit.Width = 150;
            // 
            // PanelButtonsTop
            // 
            PanelButtonsTop.Controls.Add(LblText);
            PanelButtonsTop.Controls.Add(BtnReload);
            PanelButtonsTop.Dock = DockStyle.Top;
            PanelButtonsTop.Location = new Point(0, 0);
            PanelButtonsTop.Name = "PanelButtonsTop";
            PanelButtonsTop.Size = new Size(1338, 40);
            PanelButtonsTop.TabIndex = 6;
            // 
            // TxtSearch
            // 
            TxtSearch.BackColor = Color.White;
            TxtSearch.BorderStyle = BorderStyle.None;
            TxtSearch.Dock = DockStyle.Top;
            TxtSearch.Font = new Font("Microsoft Tai Le", 11F, FontStyle.Regular, GraphicsUnit.Point, 0);
            TxtSearch.ForeColor = Color.FromArgb(222, 0, 0, 0);
            TxtSearch.Location = new Point(0, 0);
            TxtSearch.Margin = new Padding(3, 4, 3, 4);
            TxtSearch.Name = "TxtSearch";
            TxtSearch.ShortcutsEnabled = false;
            TxtSearch.Size = new Size(536, 28);
            TxtSearch.TabIndex = 0;
            TxtSearch.TextChanged += TxtSearch_TextChanged;
            TxtSearch.KeyDown += TxtSearch_KeyDown;
            // 
            // BtnSearch
            // 
            BtnSearch.BackColor = Color.White;
            BtnSearch.BackgroundImageLayout = ImageLayout.Center;
            BtnSearch.Dock = DockStyle.Right;
            BtnSearch.FlatAppearance.BorderColor = SystemColors.ButtonHighlight;
            BtnSearch.FlatAppearance.BorderSize = 0;
            BtnSearch.FlatAppearance.MouseDownBackColor = SystemColors.ButtonHighlight;
            BtnSearch.FlatAppearance.MouseOverBackColor = Color.DarkGray;
            BtnSearch.FlatStyle = FlatStyle.Flat;
            BtnSearch.Font = new Font("Microsoft Sans Serif", 14F, FontStyle.Regular, GraphicsUnit.Pixel);
            BtnSearch.ForeColor = Color.FromArgb(222, 0, 0, 0);
            BtnSearch.Image = DorreLix.Properties.Resources.Search_16x16;
            BtnSearch.Location = new Point(536, 0);
            BtnSearch.Margin = new Padding(3, 4, 3, 4);
            BtnSearch.Name = "BtnSearch";
            BtnSearch.Size = new Size(44, 36);
            BtnSearch.TabIndex = 2;
            BtnSearch.TabStop = false;
            BtnSearch.UseVisualStyleBackColor = false;
            BtnSearch.Click += BtnSearch_Click;
            // 
            // LblLedgerName
            // 
            LblLedgerName.BorderStyle = BorderStyle.FixedSingle;
            LblLedgerName.Dock = DockStyle.Top;
            LblLedgerName.Font = new Font("Bookman Old Style", 11F, FontStyle.Regular, GraphicsUnit.Point, 0);
            LblLedgerName.Location = new Point(20, 43);
            LblLedgerName.Name = "LblLedgerName";
            LblLedgerName.Size = new Size(1338, 50);
            LblLedgerName.TabIndex = 30;
            LblLedgerName.Text = "LblLedgerName";
            LblLedgerName.TextAlign = ContentAlignment.BottomCenter;
            // 
            // PanelTxtSearch
            // 
            PanelTxtSearch.BackColor = Color.White;
            PanelTxtSearch.BorderStyle = BorderStyle.Fixed3D;
            PanelTxtSearch.Controls.Add(TxtSearch);
            PanelTxtSearch.Controls.Add(BtnSearch);
            PanelTxtSearch.Font = new Font("Microsoft Sans Serif", 14F, FontStyle.Regular, GraphicsUnit.Pixel);
            PanelTxtSearch.ForeColor = Color.FromArgb(222, 0, 0, 0);
            PanelTxtSearch.Location = new Point(377, 41);
            PanelTxtSearch.Margin = new Padding(3, 4, 3, 4);
            PanelTxtSearch.Name = "PanelTxtSearch";
            PanelTxtSearch.Size = new Size(584, 40);
            PanelTxtSearch.TabIndex = 0;
            PanelTxtSearch.TabStop = true;
            // 
            // PanelSearchBoxOuter
            // 
            PanelSearchBoxOuter.Controls.Add(PanelTxtSearch);
            PanelSearchBoxOuter.Dock = DockStyle.Top;
            PanelSearchBoxOuter.Location = new Point(0, 40);
            PanelSearchBoxOuter.Name = "PanelSearchBoxOuter";
            PanelSearchBoxOuter.Size = new Size(1338, 120);
            PanelSearchBoxOuter.TabIndex = 9;
            // 
            // LblBalanceDiff
            // 
            LblBalanceDiff.AutoSize = true;
            LblBalanceDiff.Dock = DockStyle.Bottom;
            LblBalanceDiff.Location = new Point(0, 13);
            LblBalanceDiff.Name = "LblBalanceDiff";
            LblBalanceDiff.Size = new Size(109, 21);
            LblBalanceDiff.TabIndex = 4;
            LblBalanceDiff.Text = "LblBalanceDiff";
            // 
            // LblSpace2
            // 
            LblSpace2.BorderStyle = BorderStyle.FixedSingle;
            LblSpace2.Dock = DockStyle.Bottom;
            LblSpace2.Location = new Point(0, 34);
            LblSpace2.Name = "LblSpace2";
            LblSpace2.Size = new Size(1338, 30);
            LblSpace2.TabIndex = 12;
            LblSpace2.Text = "LblSpace2";
            // 
            // PanelCenterMain
            // 
            PanelCenterMain.Controls.Add(PanelDtView);
            PanelCenterMain.Controls.Add(PanelBottam_LabelsSum);
            PanelCenterMain.Controls.Add(PanelSearchBoxOuter);
            PanelCenterMain.Controls.Add(PanelButtonsTop);
            PanelCenterMain.Dock = DockStyle.Bottom;
            PanelCenterMain.Location = new Point(20, 241);
            PanelCenterMain.Name = "PanelCenterMain";
            PanelCenterMain.Size = new Size(1338, 583);
            PanelCenterMain.TabIndex = 35;
            // 
            // PanelDtView
            // 
            PanelDtView.Controls.Add(DtView_Total);
            PanelDtView.Controls.Add(DTView_List);
            PanelDtView.Dock = DockStyle.Bottom;
            PanelDtView.Location = new Point(0, 224);
            PanelDtView.Name = "PanelDtView";
            PanelDtView.Size = new Size(1338, 295);
            PanelDtView.TabIndex = 1;
            PanelDtView.TabStop = true;
            // 
            // DtView_Total
            // 
            DtView_Total.AllowUserToAddRows = false;
            DtView_Total.AllowUserToDeleteRows = false;
            DtView_Total.AllowUserToResizeColumns = false;
            DtView_Total.AllowUserToResizeRows = false;
            dataGridViewCellStyle5.BackColor = SystemColors.MenuBar;
            dataGridViewCellStyle5.ForeColor = SystemColors.ActiveCaptionText;
            DtView_Total.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle5;
            dataGridViewCellStyle6.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle6.BackColor = Color.Navy;
            dataGridViewCellStyle6.Font = new Font("Microsoft Sans Serif", 14F, FontStyle.Regular, GraphicsUnit.Pixel);
            dataGridViewCellStyle6.ForeColor = Color.White;
            dataGridViewCellStyle6.SelectionBackColor = Color.Navy;
            dataGridViewCellStyle6.SelectionForeColor = Color.White;
            dataGridViewCellStyle6.WrapMode = DataGridViewTriState.True;
            DtView_Total.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle6;
            DtView_Total.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dataGridViewCellStyle7.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle7.BackColor = Color.White;
            dataGridViewCellStyle7.Font = new Font("Microsoft Sans Serif", 14F, FontStyle.Regular, GraphicsUnit.Pixel);
            dataGridViewCellStyle7.ForeColor = SystemColors.ControlText;
            dataGridViewCellStyle7.SelectionBackColor = Color.Teal;
            dataGridViewCellStyle7.SelectionForeColor = SystemColors.HighlightText;
            dataGridViewCellStyle7.WrapMode = DataGridViewTriState.False;
            DtView_Total.DefaultCellStyle = dataGridViewCellStyle7;
            DtView_Total.Dock = DockStyle.Bottom;
            DtView_Total.EnableHeadersVisualStyles = false;
            DtView_Total.Font = new Font("Microsoft Sans Serif", 14F, FontStyle.Regular, GraphicsUnit.Pixel);
            DtView_Total.Location = new Point(0, 249);
            DtView_Total.MultiSelect = false;
            DtView_Total.Name = "DtView_Total";
            DtView_Total.ReadOnly = true;
            DtView_Total.RowHeadersVisible = false;
            DtView_Total.RowHeadersWidth = 62;
            DtView_Total.RowTemplate.Height = 28;
            DtView_Total.ShowCellToolTips = false;
            DtView_Total.Size = new Size(1338, 46);
            DtView_Total.TabIndex = 1;
            DtView_Total.TabStop = false;
            DtView_Total.CellEndEdit += DTView_List_CellEndEdit;
            DtView_Total.CellEnter += DTView_List_CellEnter;
            DtView_Total.EditingControlShowing += DTView_List_EditingControlShowing;
            DtView_Total.RowsAdded += DTView_List_RowsAdded;
            DtView_Total.Click += DTView_List_Click;
            DtView_Total.KeyUp += DTView_List_KeyUp;
            // 
            // PanelBottam_LabelsSum
            // 
            PanelBottam_LabelsSum.Controls.Add(LblBalanceDiff);
            PanelBottam_LabelsSum.Controls.Add(LblTotalDrAmount);
            PanelBottam_LabelsSum.Controls.Add(label2);
            PanelBottam_LabelsSum.Controls.Add(LblTotalCrAmount);
            PanelBottam_LabelsSum.Controls.Add(label1);
            PanelBottam_LabelsSum.Controls.Add(LblSpace2);
            PanelBottam_LabelsSum.Dock = DockStyle.Bottom;
            PanelBottam_LabelsSum.Location = new Point(0, 519);
            PanelBottam_LabelsSum.Name = "PanelBottam_LabelsSum";
            PanelBottam_LabelsSum.Size = new Size(1338, 64);
            PanelBottam_LabelsSum.TabIndex = 14;
            // 
            // LblTotalDrAmount
            // 
            LblTotalDrAmount.AutoSize = true;
            LblTotalDrAmount.Dock = DockStyle.Right;
            LblTotalDrAmount.Location = new Point(1142, 0);
            LblTotalDrAmount.Name = "LblTotalDrAmount";
            LblTotalDrAmount.Size = new Size(40, 21);
            LblTotalDrAmount.TabIndex = 15;
            LblTotalDrAmount.Text = "0.00";
            // 
            // label2
            // 
            label2.Dock = DockStyle.Right;
            label2.Location = new Point(1182, 0);
            label2.Name = "label2";
            label2.Size = new Size(50, 34);
            label2.TabIndex = 14;
            label2.Text = "          ";
            // 
            // LblTotalCrAmount
            // 
            LblTotalCrAmount.AutoSize = true;
            LblTotalCrAmount.Dock = DockStyle.Right;
            LblTotalCrAmount.Location = new Point(1232, 0);
            LblTotalCrAmount.Name = "LblTotalCrAmount";
            LblTotalCrAmount.Size = new Size(40, 21);
            LblTotalCrAmount.TabIndex = 13;
            LblTotalCrAmount.Text = "0.00";
            // 
            // label1
            // 
            label1.Dock = DockStyle.Right;
            label1.Location = new Point(1272, 0);
            label1.Name = "label1";
            label1.Size = new Size(66, 34);
            label1.TabIndex = 16;
            label1.Text = "          ";
            // 
            // PanelThemeLeft
            // 
            PanelThemeLeft.Dock = DockStyle.Left;
            PanelThemeLeft.Location = new Point(0, 20);
            PanelThemeLeft.Name = "PanelThemeLeft";
            PanelThemeLeft.Size = new Size(20, 804);
            PanelThemeLeft.TabIndex = 31;
            // 
            // PanelThemeTop
            // 
            PanelThemeTop.Dock = DockStyle.Top;
            PanelThemeTop.Location = new Point(0, 0);
            PanelThemeTop.Name = "PanelThemeTop";
            PanelThemeTop.Size = new Size(1358, 20);
            PanelThemeTop.TabIndex = 32;
            // 
            // PanelThemeBottam
            // 
            PanelThemeBottam.Dock = DockStyle.Bottom;
            PanelThemeBottam.Location = new Point(0, 824);
            PanelThemeBottam.Name = "PanelThemeBottam";
            PanelThemeBottam.Size = new Size(1358, 20);
            PanelThemeBottam.TabIndex = 34;
            // 
            // PanelThemeRight
            // 
            PanelThemeRight.Dock = DockStyle.Right;
            PanelThemeRight.Location = new Point(1358, 0);
            PanelThemeRight.Name = "PanelThemeRight";
            PanelThemeRight.Size = new Size(20, 844);
            PanelThemeRight.TabIndex = 33;
            // 
            // BtnClose
            // 
            BtnClose.DialogResult = DialogResult.Cancel;
            BtnClose.Dock = DockStyle.Top;
            BtnClose.Location = new Point(20, 20);
            BtnClose.Name = "BtnClose";
            BtnClose.Size = new Size(1338, 23);
            BtnClose.TabIndex = 36;
            BtnClose.TabStop = false;
            BtnClose.Text = "Close";
            BtnClose.UseVisualStyleBackColor = true;
            BtnClose.Click += BtnClose_Click;
            // 
            // LedgersOpeningAmountsUpdate_form
            // 
            AutoScaleDimensions = new SizeF(9F, 21F);
            AutoScaleMode = AutoScaleMode.Font;
            CancelButton = BtnClose;
            ClientSize = new Size(1378, 844);
            Controls.Add(LblLedgerName);
            Controls.Add(BtnClose);
            Controls.Add(PanelCenterMain);
            Controls.Add(PanelThemeLeft);
            Controls.Add(PanelThemeTop);
            Controls.Add(PanelThemeBottam);
            Controls.Add(PanelThemeRight);
            FormBorderStyle = FormBorderStyle.Sizable;
            Name = "LedgersOpeningAmountsUpdate_form";
            Text = "Edit All Ledgers Opening Amount";
            FormClosing += LedgersOpeningAmountsUpdate_form_FormClosing;
            Load += LedgersOpeningAmountsUpdate_form_Load;
            BackColorChanged += LedgersOpeningAmountsUpdate_form_BackColorChanged;
            Resize += LedgersOpeningAmountsUpdate_form_Resize;
            ((ISupportInitialize)DTView_List).EndInit();
            PanelButtonsTop.ResumeLayout(false);
            PanelButtonsTop.PerformLayout();
            PanelTxtSearch.ResumeLayout(false);
            PanelTxtSearch.PerformLayout();
            PanelSearchBoxOuter.ResumeLayout(false);
            PanelCenterMain.ResumeLayout(false);
            PanelDtView.ResumeLayout(false);
            ((ISupportInitialize)DtView_Total).EndInit();
            PanelBottam_LabelsSum.ResumeLayout(false);
            PanelBottam_LabelsSum.PerformLayout();
            ResumeLayout(false);
        }

        #endregion

        private Panel PanelDtView;
        private Button BtnClose;
        /// <summary>
        /// One-row grid holding the ledger count and the debit and credit totals, written by
        /// GetBalanceDiff and DtviewUpdateValue.
        /// </summary>
        private DataGridView DtView_Total;
        private Panel PanelBottam_LabelsSum;
        private Label LblTotalDrAmount;
        private Label label2;
        private Label LblTotalCrAmount;
        private Label label1;
    }
}
