/*
 * Lists purchase return vouchers in a grid, lets the user narrow them by a date range and a text
 * search, opens a voucher for editing or a blank one for entry, and prints one voucher or the
 * whole date-filtered list through Crystal Reports. Data moves in one direction:
 * LoadDatafromDatabase fills VoucherMainList_RowData, FilterDataByDatefunction cuts it to
 * FilterList_MainData using the two pickers, and AssignDatainGridView rebuilds DTView_List from
 * that list or from a search subset of it. The edit and print paths read the voucher number and
 * key back out of the grid cells instead of keeping a row-to-object map. Editing and creating are
 * each followed by a reload and a re-filter, so the grid is rebuilt from the service data
 * afterwards.
 */
using BusinessLogic_Library.AllBasicsTablesData;
using BusinessLogic_Library.Utility;
using BusinessLogic_Library.Utility.UI_Settings;
using DorreLix.BasicUtility;
using DorreLix.MyFormsScreen.Basic_Foundation_Forms;
using DorreLix.MyFormsScreen.Reporting.ReportBasicClasses;
using DorreLix.MyFormsScreen.Vouchers.Purchase_Return.Reports;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;

namespace DorreLix.MyFormsScreen.Vouchers.Purchase_Return
{
    public partial class PurchaseReturnList_form : TempleteSubform_form
    {
        /// <summary>
        /// Holds every voucher returned by the last successful read, requested in descending date
        /// order. The edit path looks records up here by primary key, and the initial and reload
        /// paths take the latest VoucherDate from it to seed both date pickers. When a read throws,
        /// this list is left as it was, so the grid keeps showing the previous data.
        /// </summary>
        private List<PurchaseReturnMain_D> VoucherMainList_RowData { get; set; } = new List<PurchaseReturnMain_D>();
        /// <summary>
        /// Subset of VoucherMainList_RowData whose VoucherDate falls inside the picker range. Text
        /// search runs against this list and never replaces it, so clearing the search box can
        /// restore the full date-filtered view without going back to the service. The all-vouchers
        /// reports print from this list, not from what the grid shows after a search.
        /// </summary>
        private List<PurchaseReturnMain_D> FilterList_MainData { get; set; } = new List<PurchaseReturnMain_D>();

        /// <summary>
        /// Single ToolTip instance shared by all buttons and the search box; the texts are assigned
        /// once in FormLoadfunction.
        /// </summary>
        private ToolTip TooltipText { get; set; } = new ToolTip();

        /// <summary>
        /// InitializeComponent builds the panels, the grid with its fifteen columns, and wires
        /// every event handler used below, so no handler here runs before it returns.
        /// </summary>
        public PurchaseReturnList_form()
        {
            InitializeComponent();
        }
        /// <summary>
        /// All real start-up work sits in FormLoadfunction, which has its own try/catch, so a
        /// failure while loading shows a message instead of escaping the Load event.
        /// </summary>
        private void PurchaseReturnList_form_Load(object sender, EventArgs e)
        {
            FormLoadfunction();
        }
        /// <summary>
        /// Re-applies the grid and border colours whenever the form's BackColor changes, so a theme
        /// switch after loading still reaches the grid and the four edge panels.
        /// </summary>
        private void PurchaseReturnList_form_BackColorChanged(object sender, EventArgs e)
        {
            SetBackGroundColors();
        }
        /// <summary>
        /// Empties the search box without letting TxtSearch_TextChanged run. Without the detach,
        /// clearing would redraw the grid from the old FilterList_MainData just before the caller
        /// re-filters and redraws it again. When the box is already empty nothing is touched, so no
        /// handler is detached or re-attached.
        /// </summary>
        private void SearchBoxClear()
        {
            if (!string.IsNullOrEmpty(TxtSearch.Text))
            {
                // Detach and re-attach must stay paired; if Clear threw between them the handler
                // would stay detached and blanking the box would no longer restore the list.
                TxtSearch.TextChanged -= new EventHandler(TxtSearch_TextChanged);
                TxtSearch.Clear();
                TxtSearch.TextChanged += new EventHandler(TxtSearch_TextChanged);
            }
        }
        /// <summary>
        /// Full refresh used by the Reload button and after a new voucher is saved: the search box
        /// is cleared first, then the data is re-read, then both pickers jump to the newest voucher
        /// date and the grid is re-filtered. The order matters because the newest date can only be
        /// taken after the read.
        /// </summary>
        private void ReloadDatafunction_BtnReload()
        {
            SearchBoxClear();
            LoadDatafromDatabase();

            // Fallback when there are no vouchers: tomorrow, so the pickers still get a valid
            // value and the resulting filter simply matches nothing dated before it. Example: with
            // an empty store on the 10th, both pickers read the 11th and the grid shows zero rows.
            var maxDate = DateTime.Today.AddDays(1);
            if (VoucherMainList_RowData.Count > 0)
            {
                // With data present, both pickers take the latest VoucherDate, so the default view
                // is that single day. Example: if the newest voucher is dated the 5th, From and To
                // are both the 5th and only vouchers whose VoucherDate lies between those two
                // equal values appear.
                maxDate = VoucherMainList_RowData.Select(x => x.VoucherDate).Max();
            }
            DateTimePicker_FromDate.Value = maxDate;
            DateTimePicker_ToDate.Value = maxDate;
            FilterDataByDatefunction();
        }
        /// <summary>
        /// Builds the heading above the grid from the voucher name and both picker dates in the
        /// user's short date format; called on every re-filter so the heading always names the
        /// range currently applied.
        /// </summary>
        private void GetLabelText_BalanceAsON()
        {
            LblBalanceAsOn.Text = "List of " + UI_PurchaseReturn_AddNew.GetVoucherName() + " Entries  " +
                                            DateTimePicker_FromDate.Value.ToString(UsersUISettings_BAL.DateTimeformat_Short) +
                                            "    to    " + DateTimePicker_ToDate.Value.ToString(UsersUISettings_BAL.DateTimeformat_Short);
        }
        /// <summary>
        /// Opens the edit form for one voucher and, once that dialog returns, re-reads the data and
        /// re-filters with the unchanged picker range. The guard requires a positive ID and voucher
        /// number and at least one detail line; when any of these fails nothing opens and no reload
        /// happens. After the reload the grid shows the date-filtered list even if search text is
        /// still in the box.
        /// </summary>
        private void OpenFormby_Editfunction(PurchaseReturnMain_D data, List<PurchaseReturnDetail_D> list)
        {
            if (data != null && data.ID > 0 && data.VoucherNo > 0 && list.Count > 0)
            {
                PurchaseReturn_form porder = new PurchaseReturn_form
                {
                    IsUpdateRecord = true,
                    UpdateMainRecord = data,
                    UpdateDataList = list
                };

                // Whether this call blocks until the edit form closes decides whether the reload
                // below sees the saved changes; the name suggests a modal dialog.
                OpenForms_inTabControl.ShowDialog_WithChanges(porder);
                LoadDatafromDatabase();
                FilterDataByDatefunction();
            }
        }

        /// <summary>
        /// Reads all purchase return vouchers from the service while the buttons and grid are
        /// disabled and the wait cursor is shown, so the user cannot start a second load, a search,
        /// a print or an edit mid-read. Both the success path and the catch re-enable the same six
        /// controls, so any control added to the disable list must be added to both.
        /// </summary>
        private void LoadDatafromDatabase()
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                BtnReload.Enabled = false;
                BtnSearch.Enabled = false;
                BtnFindData.Enabled = false;
                BtnNew.Enabled = false;
                BtnPrint.Enabled = false;
                DTView_List.Enabled = false;

                // Replaces the whole list only after the read succeeds; an exception here skips
                // the assignment, so the old list survives and the catch just reports the message.
                VoucherMainList_RowData = PurchaseReturnMain_Service.ReadData().GetSortedList_ByDateValue(BusinessLogic_Library.Utility.SortOrder.Descending);

                BtnReload.Enabled = true;
                BtnSearch.Enabled = true;
                BtnFindData.Enabled = true;
                BtnNew.Enabled = true;
                BtnPrint.Enabled = true;
                DTView_List.Enabled = true;
                Cursor.Current = Cursors.Default;
            }
            catch (Exception ex)
            {
                BtnReload.Enabled = true;
                BtnSearch.Enabled = true;
                BtnFindData.Enabled = true;
                BtnNew.Enabled = true;
                BtnPrint.Enabled = true;
                DTView_List.Enabled = true;
                Cursor.Current = Cursors.Default;
                MessageBox.Show(ex.Message);
            }
        }
        /// <summary>
        /// Keeps vouchers whose VoucherDate lies inside the picker range, both ends inclusive, then
        /// refreshes the heading and redraws the grid. The comparison uses the full DateTime values
        /// of the pickers, so any time-of-day part on either side takes part in the test. Search
        /// text is not applied here; callers that want it cleared call SearchBoxClear first.
        /// </summary>
        private void FilterDataByDatefunction()
        {
            FilterList_MainData = VoucherMainList_RowData.Where(x => x.VoucherDate >= DateTimePicker_FromDate.Value && x.VoucherDate <= DateTimePicker_ToDate.Value).ToList();
            GetLabelText_BalanceAsON();
            AssignDatainGridView(FilterList_MainData);
        }

        /// <summary>
        /// Single-click handler for the two button columns. Edit re-checks the general update
        /// permission, validates the voucher number and key read from the row, confirms the record
        /// exists in the loaded list and that the service allows updating it, then fetches fresh
        /// main and detail data by voucher number before opening the editor. Print checks the print
        /// permission and that a format is chosen before printing that voucher. Clicks in any other
        /// column return at once.
        /// </summary>
        private void Edit_DataGridViewList(DataGridViewRow row, DataGridViewCell currentCell)
        {
            try
            {
                // Keeps ordinary cell clicks from doing anything beyond the label update already
                // done by the caller.
                if (currentCell.ColumnIndex != ClmBtnEdit.Index && currentCell.ColumnIndex != ClmBtnPrint.Index)
                {
                    return;
                }



                if (currentCell.ColumnIndex == ClmBtnEdit.Index)
                {
                    // Role-level permission is checked before any lookup; the record-level
                    // ISUpdatePermition check further down can still refuse a user who passes this
                    // one.
                    if (!LogginInformation.PurchaseReturn_Permit.UpdatePermit)
                    {
                        UsersUISettings_BAL.MessageUpdate_PermissionDenied();
                        return;
                    }

                    int VocherNO = row.Cells[ClmVocNo.Index].Value.Convert_ToInt32();
                    int PrimryKey = row.Cells[ClmPrimaryKey.Index].Value.Convert_ToInt32();
                    // Zero or negative values from the hidden key column or the voucher number
                    // column stop the edit silently, without a message.
                    if (VocherNO <= 0 || PrimryKey <= 0)
                    {
                        return;
                    }
                    // The key lookup only proves the row still exists in the loaded list; the
                    // editor receives the fresh copy read by voucher number below, not this
                    // object.
                    PurchaseReturnMain_D mainD = VoucherMainList_RowData.Find(x => x.ID == PrimryKey);
                    if (mainD == null || mainD.ID <= 0)
                    {
                        return;
                    }
                    // Record-level check on the loaded copy; a refusal here shows a different
                    // message from the role-level denial above.
                    if (!PurchaseReturnMain_Service.ISUpdatePermition(mainD))
                    {
                        UsersUISettings_BAL.MessageUpdate_PermissionDeniedOLD();
                        return;
                    }


                    // Main record and detail lines are re-read by voucher number so the editor
                    // works on current data rather than the copy loaded when the grid was filled.
                    PurchaseReturnMain_D maindata = PurchaseReturnMain_Service.GetaDataWithVocherNo(VocherNO);
                    List<PurchaseReturnDetail_D> eachvalue = PurchaseReturnDetail_Service.GetaDataWithVocherNo(VocherNO);

                    if (maindata != null && maindata.ID > 0 && eachvalue.Count > 0)
                    {
                        OpenFormby_Editfunction(maindata, eachvalue);
                    }
                }
                else if (currentCell.ColumnIndex == ClmBtnPrint.Index)
                {
                    if (!LogginInformation.PurchaseReturn_Permit.PrintPermit)
                    {
                        UsersUISettings_BAL.MessagePrint_PermissionDenied();
                        return;
                    }

                    // SelectedIndex is -1 only when no format is selected; the combo box is opened
                    // for the user, and the click does nothing further, so a second click is
                    // needed to print.
                    if (CmbPrintFormats.SelectedIndex == -1)
                    {
                        MessageBox.Show("Please Select the format", "", MessageBoxButtons.OK, MessageBoxIcon.Information);
                        CmbPrintFormats.Select();
                        CmbPrintFormats.Focus();
                        CmbPrintFormats.DroppedDown = true;
                        return;
                    }

                    int VocherNO = row.Cells[ClmVocNo.Index].Value.Convert_ToInt32();
                    if (VocherNO <= 0)
                    {
                        return;
                    }

                    // Prints only the voucher in the clicked row, in the format chosen in
                    // CmbPrintFormats.
                    PrintReport(VocherNO);
                }
            }
            catch (Exception ex)
            {
                UsersUISettings_BAL.ExceptionMessage(ex);
            }
        }
        /// <summary>
        /// Edit path for double-click and for Enter or Space in the grid. It runs the same
        /// permission, key and record checks as the Edit column, then asks for confirmation before
        /// opening the editor. Unlike the Edit column, it acts on whatever cell of the current row
        /// is selected.
        /// </summary>
        private void Edit_DataGridViewList2(DataGridViewRow row)
        {
            try
            {
                if (!LogginInformation.PurchaseReturn_Permit.UpdatePermit)
                {
                    UsersUISettings_BAL.MessageUpdate_PermissionDenied();
                    return;
                }


                int VocherNO = row.Cells[ClmVocNo.Index].Value.Convert_ToInt32();
                int PrimryKey = row.Cells[ClmPrimaryKey.Index].Value.Convert_ToInt32();
                if (VocherNO <= 0 || PrimryKey <= 0)
                {
                    return;
                }
                PurchaseReturnMain_D mainD = VoucherMainList_RowData.Find(x => x.ID == PrimryKey);
                if (mainD == null || mainD.ID <= 0)
                {
                    return;
                }

                if (!PurchaseReturnMain_Service.ISUpdatePermition(mainD))
                {
                    UsersUISettings_BAL.MessageUpdate_PermissionDeniedOLD();
                    return;
                }



                PurchaseReturnMain_D maindata = PurchaseReturnMain_Service.GetaDataWithVocherNo(VocherNO);
                List<PurchaseReturnDetail_D> eachvalue = PurchaseReturnDetail_Service.GetaDataWithVocherNo(VocherNO);

                if (maindata != null && maindata.ID > 0 && eachvalue.Count > 0)
                {
                    // Answering No leaves the form as it is: no editor opens and no reload occurs.
                    if (UsersUISettings_BAL.Message_EditConfirmation() == DialogResult.No)
                    {
                        return;
                    }
                    OpenFormby_Editfunction(maindata, eachvalue);
                }
            }
            catch (Exception ex)
            {
                UsersUISettings_BAL.ExceptionMessage(ex);
            }
        }
        /// <summary>
        /// Applies the search text to FilterList_MainData through the service and shows the result,
        /// or shows the whole date-filtered list when the trimmed text is empty.
        /// FilterList_MainData itself is never changed, so a later blank search or TextChanged
        /// restores the full date view. Runs only on the search button or Enter or Space in the
        /// box, not on every keystroke.
        /// </summary>
        private void SearchData()
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;

                string txt = TxtSearch.Text.Trim();
                if (!string.IsNullOrEmpty(txt))
                {
                    // The search sees only vouchers already inside the date range; a match outside
                    // the pickers' range will not appear until the dates are widened and Find is
                    // pressed.
                    List<PurchaseReturnMain_D> list = PurchaseReturnMain_Service.SearchData(txt, FilterList_MainData);
                    AssignDatainGridView(list);
                }
                else
                {
                    AssignDatainGridView(FilterList_MainData);
                }

                Cursor.Current = Cursors.Default;
            }
            catch (Exception ex)
            {
                Cursor.Current = Cursors.Default;
                MessageBox.Show(ex.Message);
            }
        }
        /// <summary>
        /// Clears the grid and adds one row per voucher, numbering Sr from 1, then refreshes the
        /// autocomplete source, the total label, the first-row summary label and the visibility of
        /// the print controls. Example: a list of three vouchers gives Sr 1, 2, 3, "Total Entries :
        /// 3", and the label built from the first voucher; an empty list gives zero rows, a blank
        /// label and hidden print controls.
        /// </summary>
        private void AssignDatainGridView(List<PurchaseReturnMain_D> list)
        {
            try
            {
                if (DTView_List.RowCount != 0)
                {
                    // Cleared before refilling so rows from the previous list never remain under
                    // the new ones.
                    DTView_List.Rows.Clear();
                }

                // A fresh collection is built on each redraw, so autocomplete only suggests party
                // names present in the list just shown, including duplicates when one party has
                // several vouchers.
                AutoCompleteStringCollection autocompleteList = new AutoCompleteStringCollection();
                if (list.Count > 0)
                {
                    int SRNO = 1;

                    foreach (PurchaseReturnMain_D item in list)
                    {
                        // Each Add raises RowsAdded, which colours the Sr cell of the new row
                        // before its values are set.
                        DTView_List.Rows.Add();
                        // The last row is the one just added because AllowUserToAddRows is off in
                        // the designer; with the new-row placeholder enabled this index would
                        // point at the wrong row.
                        int rowIndex = DTView_List.Rows.Count - 1;
                        // Sr is a position in the displayed list, not a stored value, so it
                        // changes after every filter or search.
                        DTView_List.Rows[rowIndex].Cells[ClmSrNo.Name].Value = SRNO.ToString();
                        // The hidden key column carries the voucher ID that the edit path later
                        // looks up in VoucherMainList_RowData.
                        DTView_List.Rows[rowIndex].Cells[ClmPrimaryKey.Name].Value = item.ID;
                        DTView_List.Rows[rowIndex].Cells[ClmName.Name].Value = item.PartyLedgerName;
                        DTView_List.Rows[rowIndex].Cells[ClmVocDate.Name].Value = item.VoucherDate.ToString(UsersUISettings_BAL.DateTimeformat_Short);
                        // The voucher number is stored as a cell value and read back by both edit
                        // paths and the print column to fetch data from the services.
                        DTView_List.Rows[rowIndex].Cells[ClmVocNo.Name].Value = item.VoucherNo;
                        DTView_List.Rows[rowIndex].Cells[ClmAmount.Name].Value = item.ReturnAmountFinal.SetValue_WithDecimal_2();

                        DTView_List.Rows[rowIndex].Cells[ClmSaleBillNo.Name].Value = item.PurchaseVoucherNo;
                        DTView_List.Rows[rowIndex].Cells[ClmSaleBillDate.Name].Value = item.PurchaseVoucherDate.ToString(UsersUISettings_BAL.DateTimeformat_Short);
                        DTView_List.Rows[rowIndex].Cells[ClmSaleBillAmount.Name].Value = item.PurchaseVoucherAmount.SetValue_WithDecimal_2();
                        DTView_List.Rows[rowIndex].Cells[ClmSaleBuyerBillfrom.Name].Value = item.SupplierBillfrom;
                        DTView_List.Rows[rowIndex].Cells[ClmSaleBuyerMailingName.Name].Value = item.SupplierMailingName;
                        DTView_List.Rows[rowIndex].Cells[ClmBuyerCityName.Name].Value = item.SupplierCityName;
                        DTView_List.Rows[rowIndex].Cells[ClmSaleBuyerAddress.Name].Value = item.SupplierAddress;

                        // Party names are collected here so the search box can suggest exactly the
                        // names now on screen.
                        autocompleteList.Add(item.PartyLedgerName);
                        SRNO++;
                    }
                }
                TxtSearch.AutoCompleteCustomSource = autocompleteList;
                LblTotalGridViewRows.Text = "Total Entries :  " + DTView_List.RowCount.ToString();

                if (DTView_List.RowCount > 0)
                {
                    // The summary label starts on the first row; the grid click and key handlers
                    // later rewrite it for the current row using the same layout.
                    var sr = "Sr." + DTView_List.Rows[0].Cells[ClmSrNo.Name].Value.ToString() + "    ";
                    var name = DTView_List.Rows[0].Cells[ClmName.Name].Value.ToString();
                    var amt = DTView_List.Rows[0].Cells[ClmAmount.Name].Value.ToString();
                    LblNameOfCustomer.Text = sr + name + "  (" + amt + ")";
                }
                else
                {
                    LblNameOfCustomer.Text = "";
                }

                // Print controls are hidden while the grid is empty, which also makes Ctrl+P do
                // nothing because ProcessCmdKey checks BtnPrint.Visible.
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
                MessageBox.Show(ex.Message);
            }
        }
        /// <summary>
        /// Applies the shared grid styling, then sets fixed column widths, left alignment for text
        /// columns and right alignment for the two amount columns, hides the key column and
        /// replaces the designer header texts. Runs once during load before any rows exist, so it
        /// only shapes the columns.
        /// </summary>
        private void ShowAndHideDataGridViewList()
        {
            try
            {
                // Shared styling runs first; the widths, alignments and header texts below are set
                // after it so they take effect over whatever it sets.
                DTView_List.SetEqual_UIfor_DataGridViewMain(this.Font, this.BackColor);

                DTView_List.Columns[ClmPrimaryKey.Name].Width = 40;
                DTView_List.Columns[ClmSrNo.Name].Width = 40;
                DTView_List.Columns[ClmBtnEdit.Name].Width = 80;
                DTView_List.Columns[ClmBtnPrint.Name].Width = 80;

                DTView_List.Columns[ClmVocNo.Name].Width = 100;
                DTView_List.Columns[ClmVocDate.Name].Width = 100;
                DTView_List.Columns[ClmAmount.Name].Width = 160;

                DTView_List.Columns[ClmName.Name].Width = 380;

                DTView_List.Columns[ClmSaleBillNo.Name].Width = 120;
                DTView_List.Columns[ClmSaleBillDate.Name].Width = 120;
                DTView_List.Columns[ClmSaleBillAmount.Name].Width = 160;
                DTView_List.Columns[ClmSaleBuyerBillfrom.Name].Width = 250;
                DTView_List.Columns[ClmSaleBuyerMailingName.Name].Width = 250;
                DTView_List.Columns[ClmBuyerCityName.Name].Width = 250;
                DTView_List.Columns[ClmSaleBuyerAddress.Name].Width = 400;



                DTView_List.Columns[ClmName.Name].HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleLeft;
                DTView_List.Columns[ClmName.Name].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;

                DTView_List.Columns[ClmSaleBuyerBillfrom.Name].HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleLeft;
                DTView_List.Columns[ClmSaleBuyerBillfrom.Name].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;

                DTView_List.Columns[ClmSaleBuyerMailingName.Name].HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleLeft;
                DTView_List.Columns[ClmSaleBuyerMailingName.Name].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;

                DTView_List.Columns[ClmBuyerCityName.Name].HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleLeft;
                DTView_List.Columns[ClmBuyerCityName.Name].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;

                DTView_List.Columns[ClmSaleBuyerAddress.Name].HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleLeft;
                DTView_List.Columns[ClmSaleBuyerAddress.Name].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;



                DTView_List.Columns[ClmAmount.Name].HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
                DTView_List.Columns[ClmAmount.Name].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;

                DTView_List.Columns[ClmSaleBillAmount.Name].HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
                DTView_List.Columns[ClmSaleBillAmount.Name].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;



                // The key column stays in the grid, hidden, because the edit path reads the
                // voucher ID from it.
                DTView_List.Columns[ClmPrimaryKey.Name].Visible = false;

                DTView_List.Columns[ClmName.Name].HeaderText = "Particular";
                DTView_List.Columns[ClmVocDate.Name].HeaderText = "Voc Date";
                DTView_List.Columns[ClmVocNo.Name].HeaderText = "Voc No";
                DTView_List.Columns[ClmAmount.Name].HeaderText = "Retrun Amount";

                DTView_List.Columns[ClmSaleBillNo.Name].HeaderText = "Purchase Invoice No";
                DTView_List.Columns[ClmSaleBillDate.Name].HeaderText = "Purchase Invoice Date";
                DTView_List.Columns[ClmSaleBillAmount.Name].HeaderText = "Purchase Amount";
                DTView_List.Columns[ClmSaleBuyerBillfrom.Name].HeaderText = "Supplier Bill from";
                DTView_List.Columns[ClmSaleBuyerMailingName.Name].HeaderText = "Supplier Mailing Name";
                DTView_List.Columns[ClmBuyerCityName.Name].HeaderText = "Supplier City";
                DTView_List.Columns[ClmSaleBuyerAddress.Name].HeaderText = "Supplier Address";
            }
            catch (Exception ex)
            {
                UsersUISettings_BAL.ExceptionMessage(ex);
            }
        }
        /// <summary>
        /// Copies the form's BackColor to the grid's alternating rows and background only when the
        /// matching user settings are on, and always paints the four edge panels with the shared
        /// theme colour.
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
        /// Start-up sequence: tooltips, theme panels and borders, column layout, docking, centring
        /// of the search panel, data read, picker defaults, first filter and the default print
        /// format. The column layout is applied before any data so the first redraw uses the final
        /// widths and headers. Any exception aborts the remaining steps and is shown through the
        /// shared exception message.
        /// </summary>
        private void FormLoadfunction()
        {
            try
            {
                TooltipText.SetToolTip(BtnPrint, "Print Preview (Ctrl + P)");
                TooltipText.SetToolTip(BtnNew, "Create New Record (Ctrl + N)");
                TooltipText.SetToolTip(BtnReload, "Reload Data (Ctrl + R)");
                TooltipText.SetToolTip(BtnFindData, "Find All the Records Between  (From-Date and To-Date)");
                TooltipText.SetToolTip(BtnSearch, "Search all matching Records");
                TooltipText.SetToolTip(TxtSearch, "Search Records Here Write and Press Enter   (for focus..  Ctrl + F)");


                Cursor.Current = Cursors.WaitCursor;


                // The edge panels get their theme colour here as well as through
                // SetBackGroundColors, so they are coloured even if BackColor never changes after
                // load.
                OpenForms_inTabControl.SetThemeColors(PanelThemeLeft, PanelThemeRight, PanelThemeTop, PanelThemeBottam);
                LblBalanceAsOn.BorderStyle = BorderStyle.None;
                LblNameOfCustomer.BorderStyle = BorderStyle.None;
                LblText.Text = this.Text + "...";


                ShowAndHideDataGridViewList();
                DTView_List.BorderStyle = BorderStyle.None;
                // Fill docking replaces the Bottom docking from the designer; BringToFront puts
                // the grid last in docking order so it takes the space left after the search and
                // button panels.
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
                        // Centres the search panel horizontally within the parent's width and
                        // keeps its Y position. Example: a parent 1045 wide and the 645-wide panel
                        // give X = (1045 - 645) / 2 = 200. Skipped when the form has no parent yet
                        // or the parent has zero width.
                        PanelSearchBoxAndDateTimeOuter.Location = new System.Drawing.Point((this.Parent.Size.Width - PanelSearchBoxAndDateTimeOuter.Size.Width) / 2, PanelSearchBoxAndDateTimeOuter.Location.Y);
                    }
                }

                // Same read-then-seed-dates-then-filter sequence as ReloadDatafunction_BtnReload,
                // without clearing the search box, which is still empty at this point.
                LoadDatafromDatabase();

                var maxDate = DateTime.Today.AddDays(1);
                if (VoucherMainList_RowData.Count > 0)
                {
                    maxDate = VoucherMainList_RowData.Select(x => x.VoucherDate).Max();
                }
                DateTimePicker_FromDate.Value = maxDate;
                DateTimePicker_ToDate.Value = maxDate;
                FilterDataByDatefunction();

                // Index 0 is the first of the two formats the designer puts in the list, so both
                // print paths have a choice from the start.
                CmbPrintFormats.SelectedIndex = 0;

                Cursor.Current = Cursors.Default;
            }
            catch (Exception ex)
            {
                UsersUISettings_BAL.ExceptionMessage(ex);
            }
        }

        #region Print_Functions
        /// <summary>
        /// Form-level keyboard shortcuts: Ctrl+N, Ctrl+R and Ctrl+P click their buttons only while
        /// those buttons are visible and enabled, and return true so the key goes no further.
        /// Ctrl+F empties the search box and moves focus to it regardless of state. Other keys, and
        /// shortcuts whose button is hidden or disabled, pass to the base class.
        /// </summary>
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            if (keyData == (Keys.N | Keys.Control))
            {
                if (BtnNew.Visible && BtnNew.Enabled)
                {
                    BtnNew.PerformClick();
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
                // Clearing raises TextChanged, which redraws the grid from FilterList_MainData
                // whenever the box held text, so Ctrl+F also undoes an active search.
                TxtSearch.Clear();
                TxtSearch.Select();
                TxtSearch.Focus();
                return true;
            }
            return base.ProcessCmdKey(ref msg, keyData);
        }


        /// <summary>
        /// Prints a single voucher: re-reads the main record and details by voucher number,
        /// resolves the party ledger from the logged-in ledger list, builds one report row per
        /// detail line with a positive ItemAmount, and sends them to the report chosen in
        /// CmbPrintFormats. Returns without any message when reporting is not installed. A missing
        /// ledger is replaced by an empty one so the party fields print blank.
        /// </summary>
        private void PrintReport(int VoucherNo)
        {
            if (!UI_UtilityMethods_Erp.IsReporting_Installed())
            {
                return;
            }

            if (LogginInformation.PurchaseReturn_Permit.PrintPermit)
            {
                List<PurchaseReturn_report_D> dataList = new List<PurchaseReturn_report_D>();

                PurchaseReturnMain_D Maindata = PurchaseReturnMain_Service.GetaDataWithVocherNo(VoucherNo);
                List<PurchaseReturnDetail_D> EachData = PurchaseReturnDetail_Service.GetaDataWithVocherNo(VoucherNo);

                var ledger = LogginInformation.LedgerList.Find(x => x.ID == Maindata.PartyLedgerID);
                if (ledger == null)
                {
                    ledger = new Ledger_D();
                }

                // Totals cover every detail line, including lines skipped below for a non-positive
                // ItemAmount. Example: three lines with quantities 2, 3 and 1, the last with
                // ItemAmount 0, print two rows numbered 1 and 2 while TotalQuantity reads 6.
                var billqty = EachData.Sum(x => x.Quantity).ToString();
                var billamount = EachData.Sum(x => x.NetAmount_Return).SetValue_WithDecimal_2();

                // Discount, final amount and the amount in words come from the main record, so
                // they are the same on every row of the report.
                var billDiscount = Maindata.BillDiscount.SetValue_WithDecimal_2();
                var FinalAmount = Maindata.ReturnAmountFinal.SetValue_WithDecimal_2();
                var FinalAmountWords = Maindata.ReturnAmountFinal.ConvertAmountToWords();

                int SrNo = 1;
                foreach (var item in EachData)
                {
                    // Only lines with a positive ItemAmount become report rows, and SrNo advances
                    // only for those, so the printed numbering has no gaps.
                    if (item.ItemAmount > 0)
                    {
                        PurchaseReturn_report_D emp = new PurchaseReturn_report_D
                        {
                            VoucherNo = item.VoucherNo.ToString(),
                            VoucherDate = item.VoucherDate.ToString(UsersUISettings_BAL.DateTimeformat_Short),
                            PartyLedger = ledger.LedgerName,
                            PartyPhone = ledger.PhoneNo,
                            PartyAddress = ledger.Address,
                            PurchaseLedger = Maindata.PurchaseLedgerName,
                            NarrationMainParty = Maindata.Narration,

                            SrNo = SrNo.ToString(),
                            StockGroup = item.GroupNameItem,
                            StockItem = item.ItemName,
                            Quantity = item.Quantity.ToString(),
                            Rate = item.SaleRate.ToString(),
                            PerUnitName = item.UnitNameItem,
                            Amount = item.NetAmount_Return.SetValue_WithDecimal_2(),
                            NarrationItem = item.Narration,

                            TotalQuantity = billqty,
                            TotalAmount = billamount,
                            BillDiscountAmount = billDiscount,
                            LastBalanceAmount = FinalAmount,
                            TotalAmountInWords = FinalAmountWords,
                        };

                        dataList.Add(emp);
                        SrNo++;
                    }
                }

                // Index 0 picks the first single-voucher layout and index 1 the second; with no
                // selection no report opens.
                if (CmbPrintFormats.SelectedIndex == 0)
                {
                    LoadCrystelReport1(dataList);
                }
                else if (CmbPrintFormats.SelectedIndex == 1)
                {
                    LoadCrystelReport2(dataList);
                }
            }
            else
            {
                MessageBox.Show("You Don't Have the Permission", "Permission Denied", MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
        }

        /// <summary>
        /// Shows the first single-voucher layout: sets the company name, developer name and voucher
        /// title text objects in their report sections, copies the rows into a DataTable and opens
        /// the preview. Print, Reload, Find and Search are disabled during the work and re-enabled
        /// after the try/catch on both success and failure.
        /// </summary>
        private void LoadCrystelReport1(List<PurchaseReturn_report_D> datalist)
        {
            BtnPrint.Enabled = false;
            BtnReload.Enabled = false;
            BtnFindData.Enabled = false;
            BtnSearch.Enabled = false;

            try
            {
                Cursor.Current = Cursors.WaitCursor;


                var RptDoc_OneNo = new PurchaseReturn_CrystalReport1();
                ((CrystalDecisions.CrystalReports.Engine.TextObject)RptDoc_OneNo.ReportDefinition.Sections["Section1"].ReportObjects["TxtCompanayName_Crystel"]).Text = LogginInformation.CompanayInfo.CompanayPrintName;
                ((CrystalDecisions.CrystalReports.Engine.TextObject)RptDoc_OneNo.ReportDefinition.Sections["Section5"].ReportObjects["TxtValnevexDeveloperName_Crystel"]).Text = LogginInformation.Valnevex_Name_forReporting;
                ((CrystalDecisions.CrystalReports.Engine.TextObject)RptDoc_OneNo.ReportDefinition.Sections["Section2"].ReportObjects["TxtVoucherName_Crystel"]).Text = UI_PurchaseReturn_AddNew.VoucherNameReport();

                // Column names come from the report row type's public properties, while row values
                // are added by position in a fixed order of twenty fields. The property order and
                // that list must match; adding or reordering a property without updating the
                // Rows.Add call shifts values into the wrong columns.
                DataTable dt = new DataTable();
                var aa = new PurchaseReturn_report_D();
                foreach (PropertyInfo prop in aa.GetType().GetProperties())
                {
                    dt.Columns.Add(prop.Name);
                }
                foreach (var item in datalist)
                {
                    dt.Rows.Add(
                                    item.VoucherNo,
                                     item.VoucherDate,
                                     item.PartyLedger,
                                     item.PartyPhone,
                                     item.PartyAddress,
                                     item.PurchaseLedger,
                                     item.NarrationMainParty,
                                     item.SrNo,
                                     item.StockGroup,
                                     item.StockItem,
                                     item.Quantity,
                                     item.Rate,
                                     item.PerUnitName,
                                     item.Amount,
                                     item.NarrationItem,
                                     item.TotalQuantity,
                                     item.TotalAmount,
                                     item.BillDiscountAmount,
                                     item.LastBalanceAmount,
                                     item.TotalAmountInWords);
                }
                // The DataTable feeds the report's data source, so the report's field names must
                // match the property names used as column names above.
                RptDoc_OneNo.SetDataSource(dt);


                // The preview form takes the report document as its viewer source and the list
                // form's colours for its own styling.
                OpenForms_inTabControl.ShowDialog_Report(new ReportPrintPreview_form() { crystalReportViewer1 = { ReportSource = RptDoc_OneNo } }, this.BackColor, this.ForeColor);
            }
            catch (Exception ex)
            {
                Cursor.Current = Cursors.Default;
                MessageBox.Show(ex.Message);
            }

            BtnPrint.Enabled = true;
            BtnReload.Enabled = true;
            BtnFindData.Enabled = true;
            BtnSearch.Enabled = true;
        }
        /// <summary>
        /// Same steps as LoadCrystelReport1 for the second single-voucher layout. Here the voucher
        /// title text object is looked up in Section1 rather than Section2, so the object names and
        /// sections must match this layout's design.
        /// </summary>
        private void LoadCrystelReport2(List<PurchaseReturn_report_D> datalist)
        {
            BtnPrint.Enabled = false;
            BtnReload.Enabled = false;
            BtnFindData.Enabled = false;
            BtnSearch.Enabled = false;

            try
            {
                Cursor.Current = Cursors.WaitCursor;


                var RptDoc_OneNo = new PurchaseReturn_CrystalReport2();
                ((CrystalDecisions.CrystalReports.Engine.TextObject)RptDoc_OneNo.ReportDefinition.Sections["Section1"].ReportObjects["TxtCompanayName_Crystel"]).Text = LogginInformation.CompanayInfo.CompanayPrintName;
                ((CrystalDecisions.CrystalReports.Engine.TextObject)RptDoc_OneNo.ReportDefinition.Sections["Section5"].ReportObjects["TxtValnevexDeveloperName_Crystel"]).Text = LogginInformation.Valnevex_Name_forReporting;
                ((CrystalDecisions.CrystalReports.Engine.TextObject)RptDoc_OneNo.ReportDefinition.Sections["Section1"].ReportObjects["TxtVoucherName_Crystel"]).Text = UI_PurchaseReturn_AddNew.VoucherNameReport();

                // Same positional mapping as in LoadCrystelReport1: the twenty values must stay in
                // the order of the report row type's properties.
                DataTable dt = new DataTable();
                var aa = new PurchaseReturn_report_D();
                foreach (PropertyInfo prop in aa.GetType().GetProperties())
                {
                    dt.Columns.Add(prop.Name);
                }
                foreach (var item in datalist)
                {
                    dt.Rows.Add(
                                    item.VoucherNo,
                                     item.VoucherDate,
                                     item.PartyLedger,
                                     item.PartyPhone,
                                     item.PartyAddress,
                                     item.PurchaseLedger,
                                     item.NarrationMainParty,
                                     item.SrNo,
                                     item.StockGroup,
                                     item.StockItem,
                                     item.Quantity,
                                     item.Rate,
                                     item.PerUnitName,
                                     item.Amount,
                                     item.NarrationItem,
                                     item.TotalQuantity,
                                     item.TotalAmount,
                                     item.BillDiscountAmount,
                                     item.LastBalanceAmount,
                                     item.TotalAmountInWords);
                }
                RptDoc_OneNo.SetDataSource(dt);


                OpenForms_inTabControl.ShowDialog_Report(new ReportPrintPreview_form() { crystalReportViewer1 = { ReportSource = RptDoc_OneNo } }, this.BackColor, this.ForeColor);
            }
            catch (Exception ex)
            {
                Cursor.Current = Cursors.Default;
                MessageBox.Show(ex.Message);
            }

            BtnPrint.Enabled = true;
            BtnReload.Enabled = true;
            BtnFindData.Enabled = true;
            BtnSearch.Enabled = true;
        }

        /// <summary>
        /// Handler behind the Print button and Ctrl+P: prints the whole date-filtered list rather
        /// than one voucher, under the list-report permission rather than the single-voucher print
        /// permission. Format index 0 gives the summary layout, and any other selected index gives
        /// the second layout. Both ask for confirmation, with No as the default button, and nothing
        /// happens with no format selected or reporting not installed.
        /// </summary>
        private void PrintMainDataAllReports()
        {
            if (!UI_UtilityMethods_Erp.IsReporting_Installed())
            {
                return;
            }

            if (LogginInformation.PurchaseReturnListReport_Permit.PrintPermit)
            {
                if (CmbPrintFormats.SelectedIndex == 0)
                {
                    if (MessageBox.Show("Do You Want to Print All the Records you have seen", "Printing Confirmation", MessageBoxButtons.YesNo, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button2) == DialogResult.Yes)
                    {
                        LoadCrystelReportAllVouchers1();
                    }
                }
                else if (CmbPrintFormats.SelectedIndex != -1)
                {
                    if (MessageBox.Show("Do You Want to Print All the Records you have seen in Detail View..", "Printing Confirmation", MessageBoxButtons.YesNo, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button2) == DialogResult.Yes)
                    {
                        LoadCrystelReportAllVouchers2();
                    }
                }
            }
            else
            {
                MessageBox.Show("You Don't Have the Permission", "Permission Denied", MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }

        }
        /// <summary>
        /// Builds one report row per voucher in FilterList_MainData, with item-level fields left
        /// unset, and prints them in the first all-vouchers layout. Every row carries the same
        /// grand total and amount in words. Example: three vouchers with ReturnAmountFinal 100,
        /// 250.50 and 49.50 give a total of 400 on each row and Sr numbers 1 to 3.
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


                List<PurchaseReturn_report_D> dataList = new List<PurchaseReturn_report_D>();

                // The total is taken from the date-filtered list, so vouchers hidden by a text
                // search are still counted and printed.
                var billTotalAmount = FilterList_MainData.Sum(x => x.ReturnAmountFinal);
                var FinalAmountWords = billTotalAmount.ConvertAmountToWords();

                int SrNo = 1;
                foreach (var item in FilterList_MainData)
                {
                    // Ledger lookup is repeated per voucher; a party missing from the logged-in
                    // ledger list prints with empty name, phone and address.
                    var ledger = LogginInformation.LedgerList.Find(x => x.ID == item.PartyLedgerID);
                    if (ledger == null)
                    {
                        ledger = new Ledger_D();
                    }

                    PurchaseReturn_report_D emp = new PurchaseReturn_report_D
                    {
                        VoucherNo = item.VoucherNo.ToString(),
                        VoucherDate = item.VoucherDate.ToString(UsersUISettings_BAL.DateTimeformat_Short),
                        PartyLedger = ledger.LedgerName,
                        PartyPhone = ledger.PhoneNo,
                        PartyAddress = ledger.Address,
                        PurchaseLedger = item.PurchaseLedgerName,
                        NarrationMainParty = item.Narration,

                        Amount = item.ReturnAmountFinal.SetValue_WithDecimal_2(),

                        SrNo = SrNo.ToString(),
                        TotalAmount = billTotalAmount.SetValue_WithDecimal_2(),
                        BillDiscountAmount = "",
                        LastBalanceAmount = "",
                        TotalAmountInWords = FinalAmountWords,
                    };

                    dataList.Add(emp);
                    SrNo++;
                }

                // The printed range text joins the voucher dates of the first and last entries in
                // FilterList_MainData; with no entries it stays empty.
                string DatestringDatefromToDate = "";
                if (FilterList_MainData.Count > 0)
                {
                    var minDate = FilterList_MainData.First();
                    var maxDate = FilterList_MainData.Last();
                    DatestringDatefromToDate = minDate.VoucherDate.ToString(UsersUISettings_BAL.DateTimeformat_Short) + "   to   " + maxDate.VoucherDate.ToString(UsersUISettings_BAL.DateTimeformat_Short);
                }

                // Besides the company, developer and title text, this layout also gets the date
                // range text in Section2.
                var RptDoc_OneNo = new PurchaseReturnAllValues_CrystalReport1();
                ((CrystalDecisions.CrystalReports.Engine.TextObject)RptDoc_OneNo.ReportDefinition.Sections["Section1"].ReportObjects["TxtCompanayName_Crystel"]).Text = LogginInformation.CompanayInfo.CompanayPrintName;
                ((CrystalDecisions.CrystalReports.Engine.TextObject)RptDoc_OneNo.ReportDefinition.Sections["Section5"].ReportObjects["TxtValnevexDeveloperName_Crystel"]).Text = LogginInformation.Valnevex_Name_forReporting;
                ((CrystalDecisions.CrystalReports.Engine.TextObject)RptDoc_OneNo.ReportDefinition.Sections["Section2"].ReportObjects["TxtDatefromToDate_Crystal"]).Text = DatestringDatefromToDate;
                ((CrystalDecisions.CrystalReports.Engine.TextObject)RptDoc_OneNo.ReportDefinition.Sections["Section2"].ReportObjects["TxtVoucherName_Crystel"]).Text = UI_PurchaseReturn_AddNew.VoucherNameReportsAll();

                // Same positional mapping as in the single-voucher reports; the unset item fields
                // become empty cells.
                DataTable dt = new DataTable();
                var aa = new PurchaseReturn_report_D();
                foreach (PropertyInfo prop in aa.GetType().GetProperties())
                {
                    dt.Columns.Add(prop.Name);
                }
                foreach (var item in dataList)
                {
                    dt.Rows.Add(item.VoucherNo,
                                     item.VoucherDate,
                                     item.PartyLedger,
                                     item.PartyPhone,
                                     item.PartyAddress,
                                     item.PurchaseLedger,
                                     item.NarrationMainParty,
                                     item.SrNo,
                                     item.StockGroup,
                                     item.StockItem,
                                     item.Quantity,
                                     item.Rate,
                                     item.PerUnitName,
                                     item.Amount,
                                     item.NarrationItem,
                                     item.TotalQuantity,
                                     item.TotalAmount,
                                     item.BillDiscountAmount,
                                     item.LastBalanceAmount,
                                     item.TotalAmountInWords
                                     );
                }
                RptDoc_OneNo.SetDataSource(dt);


                OpenForms_inTabControl.ShowDialog_Report(new ReportPrintPreview_form() { crystalReportViewer1 = { ReportSource = RptDoc_OneNo } }, this.BackColor, this.ForeColor);
            }
            catch (Exception ex)
            {
                Cursor.Current = Cursors.Default;
                MessageBox.Show(ex.Message);
            }

            BtnPrint.Enabled = true;
            BtnReload.Enabled = true;
            BtnFindData.Enabled = true;
            BtnSearch.Enabled = true;
        }
        /// <summary>
        /// Same row building and date range text as LoadCrystelReportAllVouchers1, sent to the
        /// second all-vouchers layout, chosen when the combo box holds any format other than the
        /// first.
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

                List<PurchaseReturn_report_D> dataList = new List<PurchaseReturn_report_D>();

                var billTotalAmount = FilterList_MainData.Sum(x => x.ReturnAmountFinal);
                var FinalAmountWords = billTotalAmount.ConvertAmountToWords();

                int SrNo = 1;
                foreach (var item in FilterList_MainData)
                {
                    var ledger = LogginInformation.LedgerList.Find(x => x.ID == item.PartyLedgerID);
                    if (ledger == null)
                    {
                        ledger = new Ledger_D();
                    }

                    PurchaseReturn_report_D emp = new PurchaseReturn_report_D
                    {
                        VoucherNo = item.VoucherNo.ToString(),
                        VoucherDate = item.VoucherDate.ToString(UsersUISettings_BAL.DateTimeformat_Short),
                        PartyLedger = ledger.LedgerName,
                        PartyPhone = ledger.PhoneNo,
                        PartyAddress = ledger.Address,
                        PurchaseLedger = item.PurchaseLedgerName,
                        NarrationMainParty = item.Narration,

                        Amount = item.ReturnAmountFinal.SetValue_WithDecimal_2(),

                        SrNo = SrNo.ToString(),
                        TotalAmount = billTotalAmount.SetValue_WithDecimal_2(),
                        BillDiscountAmount = "",
                        LastBalanceAmount = "",
                        TotalAmountInWords = FinalAmountWords,
                    };

                    dataList.Add(emp);
                    SrNo++;
                }

                string DatestringDatefromToDate = "";
                if (FilterList_MainData.Count > 0)
                {
                    var minDate = FilterList_MainData.First();
                    var maxDate = FilterList_MainData.Last();
                    DatestringDatefromToDate = minDate.VoucherDate.ToString(UsersUISettings_BAL.DateTimeformat_Short) + "   to   " + maxDate.VoucherDate.ToString(UsersUISettings_BAL.DateTimeformat_Short);
                }

                var RptDoc_OneNo = new PurchaseReturnAllValues_CrystalReport2();
                ((CrystalDecisions.CrystalReports.Engine.TextObject)RptDoc_OneNo.ReportDefinition.Sections["Section1"].ReportObjects["TxtCompanayName_Crystel"]).Text = LogginInformation.CompanayInfo.CompanayPrintName;
                ((CrystalDecisions.CrystalReports.Engine.TextObject)RptDoc_OneNo.ReportDefinition.Sections["Section5"].ReportObjects["TxtValnevexDeveloperName_Crystel"]).Text = LogginInformation.Valnevex_Name_forReporting;
                ((CrystalDecisions.CrystalReports.Engine.TextObject)RptDoc_OneNo.ReportDefinition.Sections["Section2"].ReportObjects["TxtDatefromToDate_Crystal"]).Text = DatestringDatefromToDate;
                ((CrystalDecisions.CrystalReports.Engine.TextObject)RptDoc_OneNo.ReportDefinition.Sections["Section2"].ReportObjects["TxtVoucherName_Crystel"]).Text = UI_PurchaseReturn_AddNew.VoucherNameReportsAll();

                // The twenty values must keep the property order of the report row type, as in the
                // other three report methods.
                DataTable dt = new DataTable();
                var aa = new PurchaseReturn_report_D();
                foreach (PropertyInfo prop in aa.GetType().GetProperties())
                {
                    dt.Columns.Add(prop.Name);
                }
                foreach (var item in dataList)
                {
                    dt.Rows.Add(item.VoucherNo,
                                     item.VoucherDate,
                                     item.PartyLedger,
                                     item.PartyPhone,
                                     item.PartyAddress,
                                     item.PurchaseLedger,
                                     item.NarrationMainParty,
                                     item.SrNo,
                                     item.StockGroup,
                                     item.StockItem,
                                     item.Quantity,
                                     item.Rate,
                                     item.PerUnitName,
                                     item.Amount,
                                     item.NarrationItem,
                                     item.TotalQuantity,
                                     item.TotalAmount,
                                     item.BillDiscountAmount,
                                     item.LastBalanceAmount,
                                     item.TotalAmountInWords
                                     );
                }
                RptDoc_OneNo.SetDataSource(dt);


                OpenForms_inTabControl.ShowDialog_Report(new ReportPrintPreview_form() { crystalReportViewer1 = { ReportSource = RptDoc_OneNo } }, this.BackColor, this.ForeColor);
            }
            catch (Exception ex)
            {
                Cursor.Current = Cursors.Default;
                MessageBox.Show(ex.Message);
            }

            BtnPrint.Enabled = true;
            BtnReload.Enabled = true;
            BtnFindData.Enabled = true;
            BtnSearch.Enabled = true;
        }
        #endregion


        /// <summary>
        /// Only a blank or whitespace-only box redraws the grid, restoring the date-filtered list;
        /// typing text does not search until Enter, Space or the search button.
        /// </summary>
        private void TxtSearch_TextChanged(object sender, EventArgs e)
        {
            if (string.IsNullOrEmpty(TxtSearch.Text.Trim()))
            {
                AssignDatainGridView(FilterList_MainData);
            }
        }
        /// <summary>
        /// Runs the same search as Enter or Space in the search box.
        /// </summary>
        private void BtnSearch_Click(object sender, EventArgs e)
        {
            SearchData();
        }
        /// <summary>
        /// Full refresh that clears the search and resets both pickers to the newest voucher date,
        /// discarding any range the user set.
        /// </summary>
        private void BtnReload_Click(object sender, EventArgs e)
        {
            ReloadDatafunction_BtnReload();
        }
        /// <summary>
        /// Ctrl+F2 moves the From date back one day and F2 moves it forward one day, each only when
        /// the new value stays within the picker's MinDate and MaxDate. Ctrl+F2 is tested first
        /// because a plain F2 test would also match it. The grid is not re-filtered until Find is
        /// pressed.
        /// </summary>
        private void DateTimePicker_FromDate_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.Control && e.KeyCode == Keys.F2)
            {
                var previous = DateTimePicker_FromDate.Value.AddDays(-1);
                if (previous >= DateTimePicker_FromDate.MinDate && previous <= DateTimePicker_FromDate.MaxDate)
                {
                    DateTimePicker_FromDate.Value = previous;
                }
                return;
            }
            if (e.KeyCode == Keys.F2)
            {
                var previous = DateTimePicker_FromDate.Value.AddDays(1);
                if (previous >= DateTimePicker_FromDate.MinDate && previous <= DateTimePicker_FromDate.MaxDate)
                {
                    DateTimePicker_FromDate.Value = previous;
                }
                return;
            }
        }
        /// <summary>
        /// Same F2 and Ctrl+F2 stepping for the To date, limited to the picker's range; moving it
        /// does not re-filter by itself.
        /// </summary>
        private void DateTimePicker_ToDate_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.Control && e.KeyCode == Keys.F2)
            {
                var previous = DateTimePicker_ToDate.Value.AddDays(-1);
                if (previous >= DateTimePicker_ToDate.MinDate && previous <= DateTimePicker_ToDate.MaxDate)
                {
                    DateTimePicker_ToDate.Value = previous;
                }
                return;
            }
            if (e.KeyCode == Keys.F2)
            {
                var previous = DateTimePicker_ToDate.Value.AddDays(1);
                if (previous >= DateTimePicker_ToDate.MinDate && previous <= DateTimePicker_ToDate.MaxDate)
                {
                    DateTimePicker_ToDate.Value = previous;
                }
                return;
            }
        }
        /// <summary>
        /// Re-filters only when To is on or after From, clearing the search text first so the grid
        /// and search box agree. Example: From the 10th and To the 9th shows the warning and puts
        /// focus back on From; equal dates pass and show that day.
        /// </summary>
        private void BtnFindData_Click(object sender, EventArgs e)
        {
            if (DateTimePicker_ToDate.Value >= DateTimePicker_FromDate.Value)
            {
                SearchBoxClear();
                FilterDataByDatefunction();
                return;
            }
            MessageBox.Show("Please enter From-Date Less Then To-Date", "Wrong Value", MessageBoxButtons.OK, MessageBoxIcon.Hand);
            DateTimePicker_FromDate.Select();
            DateTimePicker_FromDate.Focus();
        }
        /// <summary>
        /// Updates the summary label to the current row, then hands the row and cell to
        /// Edit_DataGridViewList, which acts only on the Edit and Print button columns. Header
        /// clicks also raise CellClick and take the same path using the current row.
        /// </summary>
        private void DTView_List_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                if (DTView_List.RowCount > 0)
                {
                    var sr = "Sr." + DTView_List.CurrentRow.Cells[ClmSrNo.Name].Value.ToString() + "    ";
                    var name = DTView_List.CurrentRow.Cells[ClmName.Name].Value.ToString();
                    var amt = DTView_List.CurrentRow.Cells[ClmAmount.Name].Value.ToString();
                    LblNameOfCustomer.Text = sr + name + "  (" + amt + ")";

                    Edit_DataGridViewList(DTView_List.CurrentRow, DTView_List.CurrentCell);
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }
        /// <summary>
        /// Double-click on any cell opens the confirmed edit path for the current row after
        /// updating the summary label.
        /// </summary>
        private void DTView_List_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                if (DTView_List.RowCount > 0)
                {
                    var sr = "Sr." + DTView_List.CurrentRow.Cells[ClmSrNo.Name].Value.ToString() + "    ";
                    var name = DTView_List.CurrentRow.Cells[ClmName.Name].Value.ToString();
                    var amt = DTView_List.CurrentRow.Cells[ClmAmount.Name].Value.ToString();
                    LblNameOfCustomer.Text = sr + name + "  (" + amt + ")";

                    Edit_DataGridViewList2(DTView_List.CurrentRow);
                }

            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }
        /// <summary>
        /// KeyDown fires before the grid moves the selection, so the label here shows the row that
        /// was current when the key went down; KeyUp below refreshes it after arrow keys. Enter or
        /// Space opens the confirmed edit path for the current row.
        /// </summary>
        private void DTView_List_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (DTView_List.RowCount > 0)
                {
                    var sr = "Sr." + DTView_List.CurrentRow.Cells[ClmSrNo.Name].Value.ToString() + "    ";
                    var name = DTView_List.CurrentRow.Cells[ClmName.Name].Value.ToString();
                    var amt = DTView_List.CurrentRow.Cells[ClmAmount.Name].Value.ToString();
                    LblNameOfCustomer.Text = sr + name + "  (" + amt + ")";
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
                MessageBox.Show(ex.Message);
            }
        }
        /// <summary>
        /// After Up, Down, Tab or Enter has moved the selection, rewrites the summary label for the
        /// row now current.
        /// </summary>
        private void DTView_List_KeyUp(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.KeyCode == Keys.Up || e.KeyCode == Keys.Down || e.KeyCode == Keys.Tab || e.KeyCode == Keys.Return)
                {
                    if (DTView_List.RowCount > 0)
                    {
                        var sr = "Sr." + DTView_List.CurrentRow.Cells[ClmSrNo.Name].Value.ToString() + "    ";
                        var name = DTView_List.CurrentRow.Cells[ClmName.Name].Value.ToString();
                        var amt = DTView_List.CurrentRow.Cells[ClmAmount.Name].Value.ToString();
                        LblNameOfCustomer.Text = sr + name + "  (" + amt + ")";
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }
        /// <summary>
        /// The toolbar Print button always prints the whole filtered list; single vouchers are
        /// printed from the Print column in the grid.
        /// </summary>
        private void BtnPrint_Click(object sender, EventArgs e)
        {
            PrintMainDataAllReports();
        }
        /// <summary>
        /// Enter or Space runs the search, so a search term containing a space runs the search as
        /// soon as the space is typed.
        /// </summary>
        private void TxtSearch_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return || e.KeyCode == Keys.Space)
            {
                SearchData();
            }
        }
        /// <summary>
        /// Opens the entry form for a new voucher only with save permission, then runs the full
        /// reload, which clears the search and moves both pickers to the newest voucher date so a
        /// new voucher with the latest date shows up.
        /// </summary>
        private void BtnNew_Click(object sender, EventArgs e)
        {
            if (LogginInformation.PurchaseReturn_Permit.SavePermit)
            {
                PurchaseReturn_form purchase = new PurchaseReturn_form
                {
                    IsNewRecord = true
                };
                OpenForms_inTabControl.ShowDialog_WithChanges(purchase);
                ReloadDatafunction_BtnReload();
            }
            else
            {
                MessageBox.Show("You Don't Have the Permission", "Permission Denied", MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
        }
        /// <summary>
        /// Enter in the From picker clicks Find, but only while Find is enabled and visible, which
        /// blocks it during a load or a print.
        /// </summary>
        private void DateTimePicker_FromDate_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return && BtnFindData.Enabled && BtnFindData.Visible)
            {
                BtnFindData.PerformClick();
                return;
            }
        }
        /// <summary>
        /// Enter in the To picker clicks Find under the same enabled-and-visible condition as the
        /// From picker.
        /// </summary>
        private void DateTimePicker_ToDate_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return && BtnFindData.Enabled && BtnFindData.Visible)
            {
                BtnFindData.PerformClick();
                return;
            }
        }


        /// <summary>
        /// Colours the Sr cell of the row at e.RowIndex with the user's Sr colours.
        /// AssignDatainGridView adds rows one at a time, so each call styles exactly the row just
        /// added.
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
