/*
 * Lists payment vouchers in a grid and drives editing, duplicating and printing them. All voucher
 * headers are read into VoucherMainList_RowData. The two date pickers narrow them into
 * FilterList_MainData. AssignDatainGridView writes that list, or a text-search subset of it, into
 * DTView_List row by row. Grid clicks and keys read the voucher number and the hidden key from the
 * current row, re-read the header and detail lines through the services, and pass them to the
 * add/edit form or to the report builders. After the edit or new-entry form returns, and after a
 * successful duplicate, the data is read again and refiltered. The report methods fill a DataTable
 * from PaymentVoc_report_D objects and show it in a preview form while the action buttons are
 * disabled.
 */
using BusinessLogic_Library.AllBasicsTablesData;
using BusinessLogic_Library.Utility;
using DorreLix.BasicUtility;
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace DorreLix.MyFormsScreen.Vouchers.Payment
{
    public partial class PaymentVoucherList_form : MyFormsScreen.Basic_Foundation_Forms.TempleteSubform_form
    {
        public PaymentVoucherList_form()
        {
            InitializeComponent();
        }

        #region Variable and property
        /// <summary>
        /// Holds every voucher header returned by PaymentVocMain_Service.ReadData.
        /// LoadDatafromDatabase replaces it whole, and it keeps its old contents when that read
        /// throws. Edit lookups search it by ID, and the date pickers are seeded from its latest
        /// VoucherDate.
        /// </summary>
        List<PaymentVocMain_D> VoucherMainList_RowData { get; set; } = new List<PaymentVocMain_D>();
        /// <summary>
        /// The part of VoucherMainList_RowData that falls inside the picker range. Text search
        /// works on this list, and a blank search box shows it again. The list-wide reports print
        /// from it, so rows hidden by a text search are still printed.
        /// </summary>
        List<PaymentVocMain_D> FilterList_MainData { get; set; } = new List<PaymentVocMain_D>();
        /// <summary>
        /// Holds the fixed hover hints that FormLoadfunction sets once for the buttons and the
        /// search box.
        /// </summary>
        ToolTip TooltipText { get; set; } = new ToolTip();
        /// <summary>
        /// A separate tooltip used only for the progress text while a duplicate is inserted.
        /// Clearing it therefore leaves the button hints held by TooltipText untouched.
        /// </summary>
        ToolTip ToolTip_WorkinProgress { get; set; } = new ToolTip();
        #endregion
        #region Method
        private void SearchBoxClear()
        {
            // An empty box is left alone, so no TextChanged is raised and the handler is not
            // touched.
            if (!string.IsNullOrEmpty(TxtSearch.Text))
            {
                // TextChanged is detached around Clear because that handler repaints the grid from
                // FilterList_MainData when the box goes blank. Callers refilter right after, so
                // that repaint would only be drawn and then replaced.
                TxtSearch.TextChanged -= TxtSearch_TextChanged;
                TxtSearch.Clear();
                TxtSearch.TextChanged += TxtSearch_TextChanged;
            }
        }
        /// <summary>
        /// Blocks the grid and the action buttons while a database read runs on the UI thread;
        /// CmbPrintFormats stays usable. ButtonsFormEnabaled undoes exactly these six settings and
        /// has to run on every exit path, failures included.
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
        /// Reload resets the date range instead of keeping it. After the fresh read, both pickers
        /// jump to the newest VoucherDate, so the grid shows only that day's vouchers. Example:
        /// vouchers dated the 3rd, 7th and 9th put both pickers on the 9th, and one row appears.
        /// </summary>
        private void ReloadDatafunction_BtnReload()
        {
            SearchBoxClear();
            LoadDatafromDatabase();
            // With no vouchers, both pickers show tomorrow, and the filter of an empty list leaves
            // the grid empty.
            DateTime maxDAte = DateTime.Today.AddDays(1);
            if(VoucherMainList_RowData.Count > 0)
            {
                // Max throws on an empty sequence; the Count check above keeps this line from
                // running in that case.
                maxDAte = VoucherMainList_RowData.Select(x => x.VoucherDate).Max();
            }
            // The pickers must be set before FilterDataByDatefunction, which reads their Value
            // directly.
            DateTimePicker_FromDate.Value = maxDAte;
            DateTimePicker_ToDate.Value = maxDAte;
            FilterDataByDatefunction();
        }
        private void GetLabelText_BalanceAsON()
        {
            // Builds the heading from both picker values in the user's short date format, joined
            // by "to". A one-day range shows the same date twice.
            LblBalanceAsOn.Text = "List of Payment Voucher Entries  :     " + DateTimePicker_FromDate.Value.ToString(UsersUISettings_BAL.ShortFormat) + "    to    " + DateTimePicker_ToDate.Value.ToString(UsersUISettings_BAL.ShortFormat);
        }
        /// <summary>
        /// Opens the add/edit form in update mode with the given header and detail lines. It
        /// ignores a header with no positive ID or credit total, and one with no detail lines. Once
        /// ShowDialog_WithChanges returns, the data is re-read and refiltered with the current
        /// picker values. The reload button, by contrast, moves the pickers.
        /// </summary>
        private void OpenFormby_Editfunction(PaymentVocMain_D Pm, List<PaymentVocDetail_D> list)
        {
            if (Pm == null || Pm.ID <= 0 || Pm.CreditAmountTotal <= 0 || list.Count <= 0)
            {
                return;
            }
            OpenForms_inTabControl.ShowDialog_WithChanges(new PaymentVoucherAddNew_form() { UpdateMainRecord = Pm, DetailList = list, IsUpdateRecord = true });
            LoadDatafromDatabase();
            FilterDataByDatefunction();
        }

        /// <summary>
        /// Refills VoucherMainList_RowData synchronously on the UI thread, with the wait cursor and
        /// the disabled controls covering the read. It does not touch the grid; callers run
        /// FilterDataByDatefunction afterwards to show the new data.
        /// </summary>
        private void LoadDatafromDatabase()
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                ButtonsFormDisabled();
                VoucherMainList_RowData = PaymentVocMain_Service.ReadData();
                // On an exception the catch re-enables the buttons before the error message.
                ButtonsFormEnabaled();
                Cursor.Current = Cursors.Default;
            }
            catch (Exception ex)
            {
                ButtonsFormEnabaled();
                Cursor.Current = Cursors.Default;
                UsersUISettings_BAL.ExceptionMessage(ex);
            }
        }
        private void ShowAndHideDataGridViewList()
        {
            try
            {
                // The fixed widths below are set after the shared grid styling, so they are the
                // last widths applied. The name column then fills whatever width remains.
                UtilityMethods_BAL.SetEqual_UIfor_DataGridViewMain(DTView_List, this.Font, this.BackColor);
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

                // The key column is hidden but still holds each voucher's ID, which both edit
                // handlers read back from the row.
                DTView_List.Columns[ClmPrimaryKey.Name].Visible = false;
                DTView_List.Columns[ClmName.Name].HeaderText = "Particular";
                DTView_List.Columns[ClmVocDate.Name].HeaderText = "Voc Date";
                DTView_List.Columns[ClmVocNo.Name].HeaderText = "Voc No";

            }
            catch (Exception ex)
            {
                UsersUISettings_BAL.ExceptionMessage(ex);
            }
        }
        private void FilterDataByDatefunction()
        {
            // Both bounds are inclusive, so a voucher whose VoucherDate equals either picker Value
            // is kept. The comparison uses the full DateTime values, so any time-of-day part on
            // either side counts. Header text and grid are then rebuilt from the new subset.
            FilterList_MainData = VoucherMainList_RowData.Where(x => x.VoucherDate >= DateTimePicker_FromDate.Value && x.VoucherDate <= DateTimePicker_ToDate.Value).ToList();
            GetLabelText_BalanceAsON();
            AssignDatainGridView(FilterList_MainData);
        }
        /// <summary>
        /// Handles a single click. Only the Edit and Print button columns act; a click anywhere
        /// else returns at once. Edit checks the update right, finds the cached header by the
        /// hidden key and asks the service whether that record may still be updated. It then
        /// re-reads the header and detail lines by the row's voucher number before opening the edit
        /// form. Print re-reads the same way and prints only that voucher.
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
                    if (!LogginInformation.PaymentVoucher_Permit.UpdatePermit)
                    {
                        UsersUISettings_BAL.MessageUpdate_PermissionDenied("");
                        return;
                    }
                    // The Voc No cell supplies the number used to re-read the voucher; the hidden
                    // key cell supplies the ID for the cached lookup. Both must convert to a
                    // positive value, or the click does nothing.
                    int vocMainID = UtilityMethods_BAL.Convert_ToInt32( row.Cells[ClmVocNo.Index].Value);
                    int PrimryKey = UtilityMethods_BAL.Convert_ToInt32(row.Cells[ClmPrimaryKey.Index].Value);
                    if (vocMainID <= 0 || PrimryKey <= 0)
                    {
                        return;
                    }
                    // Find returns null when the ID is not in the cached list, and the check below
                    // catches that.
                    PaymentVocMain_D PMain = VoucherMainList_RowData.Find(x => x.ID == PrimryKey);

                    if (PMain == null || PMain.ID <= 0)
                    {
                        return;
                    }
                    // The permission test takes the cached header, while the edit form receives
                    // the freshly read header below.
                    if (!PaymentVocMain_Service.ISUpdatePermition(PMain))
                    {
                        UsersUISettings_BAL.MessageUpdate_PermissionDeniedOLD("");
                        return;
                    }
                    PaymentVocMain_D data_PayVocMain = PaymentVocMain_Service.GetaDataWithVocherNo(vocMainID);
                    List<PaymentVocDetail_D> data_PayVocDetail = PaymentVocDetail_Service.GetaDataWithVocherNo(vocMainID);
                    if (data_PayVocMain == null || data_PayVocMain.ID <= 0 || data_PayVocDetail.Count <= 0)
                    {
                        return;
                    }
                    OpenFormby_Editfunction(data_PayVocMain, data_PayVocDetail);
                }
                else if (currentCell.ColumnIndex == ClmBtnPrint.Index)
                {
                    if (!LogginInformation.PaymentVoucher_Permit.PrintPermit)
                    {
                        UsersUISettings_BAL.MessagePrint_PermissionDenied("");
                        return;
                    }
                    // With no format chosen, focus moves to the format list and the list drops
                    // open; nothing is printed.
                    if (CmbPrintFormats.SelectedIndex == -1)
                    {
                        MessageBox.Show("Please Select the format", "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        CmbPrintFormats.Select();
                        CmbPrintFormats.Focus();
                        CmbPrintFormats.DroppedDown = true;
                        return;
                    }
                    int vocMainID = UtilityMethods_BAL.Convert_ToInt32(row.Cells[ClmVocNo.Index].Value);
                    if (vocMainID <= 0)
                    {
                        return;
                    }

                    // The print path re-reads by voucher number only; it uses neither the cached
                    // list nor ISUpdatePermition.
                    PaymentVocMain_D data_PayVocMain = PaymentVocMain_Service.GetaDataWithVocherNo(vocMainID);
                    List<PaymentVocDetail_D> data_PayVocDetail = PaymentVocDetail_Service.GetaDataWithVocherNo(vocMainID);
                    if (data_PayVocDetail.Count <= 0 || data_PayVocMain == null || data_PayVocMain.ID <= 0)
                    {
                        return;
                    }
                    PrintReport(data_PayVocMain, data_PayVocDetail);
                }
            }
            catch (Exception ex)
            {
                UsersUISettings_BAL.ExceptionMessage(ex);
            }
        }
        /// <summary>
        /// Edit flow for double-click and for Enter/Space in the grid. It runs the same checks as
        /// the Edit button in Edit_DataGridViewList on whichever cell is current, then asks for
        /// confirmation. Answering No leaves everything unchanged.
        /// </summary>
        private void Edit_DataGridViewList2(DataGridViewRow row)
        {
            try
            {
                if (!LogginInformation.PaymentVoucher_Permit.UpdatePermit)
                {
                    UsersUISettings_BAL.MessageUpdate_PermissionDenied("");
                    return;
                }
                int vocMainID = UtilityMethods_BAL.Convert_ToInt32(row.Cells[ClmVocNo.Index].Value);
                int PrimryKey = UtilityMethods_BAL.Convert_ToInt32(row.Cells[ClmPrimaryKey.Index].Value);
                if (vocMainID <= 0 || PrimryKey <= 0)
                {
                    return;
                }
                PaymentVocMain_D PMain = VoucherMainList_RowData.Find(x => x.ID == PrimryKey);

                if (PMain == null || PMain.ID <= 0)
                {
                    return;
                }
                if (!PaymentVocMain_Service.ISUpdatePermition(PMain))
                {
                    UsersUISettings_BAL.MessageUpdate_PermissionDeniedOLD("");
                    return;
                }
                PaymentVocMain_D data_PayVocMain = PaymentVocMain_Service.GetaDataWithVocherNo(vocMainID);
                List<PaymentVocDetail_D> data_PayVocDetail = PaymentVocDetail_Service.GetaDataWithVocherNo(vocMainID);
                if (data_PayVocMain == null || data_PayVocMain.ID <= 0 || data_PayVocDetail.Count <= 0)
                {
                    return;
                }
                if (UsersUISettings_BAL.Message_EditConfirmation("", MessageBoxIcon.Question, MessageBoxDefaultButton.Button1, true) == DialogResult.No)
                {
                    return;
                }
                OpenFormby_Editfunction(data_PayVocMain, data_PayVocDetail);
            }
            catch (Exception ex)
            {
                UsersUISettings_BAL.ExceptionMessage(ex);
            }
        }
        /// <summary>
        /// Copies an existing voucher under a new voucher number. Reading and renumbering run on a
        /// pool thread, and the user confirms on the UI thread. The insert and an activity log
        /// entry then run on a pool thread while the labels show progress and the controls are
        /// disabled. As an async void method its caller cannot observe it, so the catch below
        /// handles every failure.
        /// </summary>
        private async void CreateDuplicateData(DataGridViewRow row)
        {
            try
            {
                Cursor.Current = Cursors.Default;
                if (!LogginInformation.PaymentVoucher_Permit.SavePermit)
                {
                    UsersUISettings_BAL.MessageSave_PermissionDenied("");
                    return;
                }

                // Only the voucher number is taken from the row; the header and detail lines are
                // read fresh instead of coming from the cached list.
                int VoucherNo = UtilityMethods_BAL.Convert_ToInt32(row.Cells[ClmVocNo.Index].Value);
                if (VoucherNo <= 0)
                {
                    return;
                }
                PaymentVocMain_D payment = new PaymentVocMain_D();
                List<PaymentVocDetail_D> datalist = new List<PaymentVocDetail_D>();
                // The locals are assigned inside the lambda and read after the await, which
                // completes before those reads.
                await Task.Run(() =>
                {
              
                    payment = PaymentVocMain_Service.GetaDataWithVocherNo(VoucherNo);
                    datalist = PaymentVocDetail_Service.GetaDataWithVocherNo(VoucherNo);
                    if (payment == null || payment.ID <= 0 || datalist.Count <= 0)
                    {
                        // This return only ends the background lambda. The same test is repeated
                        // after the await so that the method itself stops.
                        return;
                    }
                    // Each detail line gets the same new number as the header.
                    // GetaDataWithVocherNo finds a voucher's lines by this number, so the copy's
                    // lines match its header.
                    int vocNo = PaymentVocMain_Service.GetVoucherNo_New();
                    payment.VoucherNo = vocNo;
                    foreach (PaymentVocDetail_D item in datalist)
                    {
                        item.VoucherNo = vocNo;
                    }
                    PaymentVocMain_Service.IsDataOkforAdd(payment, datalist);
                });
                if (payment == null || payment.ID <= 0 || datalist == null || datalist.Count <= 0)
                {
                    return;
                }
                // Declining awaits the service's ReloadDataAsync and returns without inserting
                // anything.
                if (UsersUISettings_BAL.Message_NewRecordConfirmation("", MessageBoxIcon.Question, MessageBoxDefaultButton.Button1, true) == DialogResult.No)
                {
                    await PaymentVocMain_Service.ReloadDataAsync();
                    return;
                }

                // Math.Abs makes the amount in the status text positive even when the stored
                // credit total is negative. For example, -1500 is shown as 1500, formatted by
                // SetValue_WithDecimal_2.
                decimal dvbf = Math.Abs(payment.CreditAmountTotal);
				LblBalanceAsOn.Text = "Please Wait Work in Progress...";
                LblNameOfCustomer.Text = "New Entery is Created Soon... Amount of " + UtilityMethods_BAL.SetValue_WithDecimal_2(dvbf);
                ToolTip_WorkinProgress.SetToolTip(LblNameOfCustomer, "Time is Depend on your Data Size... !");
                ToolTip_WorkinProgress.SetToolTip(LblBalanceAsOn, "Time is Depend on your Data Size... !");
                ButtonsFormDisabled();
                // isinsert stays false unless Insert returns true. The activity entry is written
                // before the insert is attempted, so it is recorded even if the insert fails.
                bool isinsert = false;
                await Task.Run(() =>
                {
                    UsersCompanyFormsActivity_Service.Insert(this.Name, AllTablesNameEnum.PaymentVocMain.GetHashCode(), UsersCompanyFormsActivity_EnumValues.New);
                    isinsert = PaymentVocMain_Service.Insert(payment, datalist);
                });
                // Progress text, tooltips and controls are reset whatever the insert returned.
                // Only a successful insert reloads, refilters with the current pickers and shows
                // the save notification.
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
                // The catch repeats the same reset so that a failure part-way through does not
                // leave the controls disabled or the progress text showing.
                LblBalanceAsOn.Text = "";
                LblNameOfCustomer.Text = "";
                ToolTip_WorkinProgress.SetToolTip(LblNameOfCustomer, "");
                ToolTip_WorkinProgress.SetToolTip(LblBalanceAsOn, "");
                ButtonsFormEnabaled();
                UsersUISettings_BAL.ExceptionMessage(ex);
            }
        }
        /// <summary>
        /// Hands FilterList_MainData to PaymentVocMain_Service.SearchData and shows what it
        /// returns. A blank or whitespace-only box restores the whole date-filtered list instead.
        /// </summary>
        private void SearchData()
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                string searchText = TxtSearch.Text.Trim();
                if (!string.IsNullOrEmpty(searchText))
                {
                    List<PaymentVocMain_D> serchdata = PaymentVocMain_Service.SearchData(searchText, FilterList_MainData);
                    AssignDatainGridView(serchdata);
                }
                else
                {
                    AssignDatainGridView(FilterList_MainData);
                }
                Cursor.Current = Cursors.Default;
            }
            catch (Exception ex)
            {
                UsersUISettings_BAL.ExceptionMessage(ex);
            }
        }
        /// <summary>
        /// Rebuilds the grid from the list, one row at a time. Each Rows.Add raises RowsAdded,
        /// which styles that row's Sr cell. Sr numbers start at 1 in list order, so three vouchers
        /// get 1, 2 and 3. Afterwards the total label, the first-row summary and the visibility of
        /// the print controls are set to match the new row count.
        /// </summary>
        private void AssignDatainGridView(List<PaymentVocMain_D> list)
        {
            try
            {
                if (DTView_List.RowCount > 0)
                {
                    DTView_List.Rows.Clear();
                }
                AutoCompleteStringCollection collection = new AutoCompleteStringCollection();
                if (list.Count > 0)
                {
                    int srno = 1;
                    foreach (var data in list)
                    {
                        DTView_List.Rows.Add();
                        // Rows.Add() appends one blank row at the end, so Count - 1 is the index
                        // of the row just added.
                        int rowIndex = DTView_List.Rows.Count - 1;

                        // The Particulars cell shows the name built by
                        // GetLedgerAllNames_WithDetail, one service call per row. The autocomplete
                        // list for the search box receives only the header's LedgerName.
                        string LedgerName = PaymentVocMain_Service.GetLedgerAllNames_WithDetail(data.VoucherNo, data.LedgerName);

                        DTView_List.Rows[rowIndex].Cells[ClmSrNo.Name].Value = srno.ToString();
                        DTView_List.Rows[rowIndex].Cells[ClmPrimaryKey.Name].Value = data.ID;
                        DTView_List.Rows[rowIndex].Cells[ClmName.Name].Value = LedgerName;
                        DTView_List.Rows[rowIndex].Cells[ClmVocDate.Name].Value = data.VoucherDate.ToString(UsersUISettings_BAL.ShortFormat);
                        DTView_List.Rows[rowIndex].Cells[ClmVocNo.Name].Value = data.VoucherNo;
                        DTView_List.Rows[rowIndex].Cells[ClmAmount.Name].Value = UtilityMethods_BAL.SetValue_WithDecimal_2(data.CreditAmountTotal);
                        collection.Add(data.LedgerName);
                        srno++;
                    }
                }
                TxtSearch.AutoCompleteCustomSource = collection;

                LblTotalGridViewRows.Text = "Total Entries :  " + DTView_List.RowCount.ToString();
                if (DTView_List.RowCount > 0)
                {
                    // Every row is filled in full by the loop above, so row 0's cells hold the
                    // values written there.
                    string clmSrno = "Sr." + DTView_List.Rows[0].Cells[ClmSrNo.Name].Value.ToString() + "    ";
                    string ledgername = DTView_List.Rows[0].Cells[ClmName.Name].Value.ToString();
                    string amount = DTView_List.Rows[0].Cells[ClmAmount.Name].Value.ToString();
                    LblNameOfCustomer.Text = clmSrno + ledgername + "  (" + amount + ")";
                }
                else
                {
                    LblNameOfCustomer.Text = "";
                }
                // An empty grid hides the format list and the print button. Ctrl+P checks
                // BtnPrint.Visible, so the shortcut does nothing then as well.
                if(DTView_List.RowCount > 0)
                {
                    CmbPrintFormats.Visible = true;

                    BtnPrint.Visible = true;
                }
                else
                {
                    CmbPrintFormats.Visible = false;

                    BtnPrint.Visible = false;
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
            // Runs on every BackColorChanged. The grid follows the form colour only when the
            // matching user settings are on. The four edge panels take the shared theme colour
            // unconditionally.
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
        /// Sets the form up on Load in this order: tooltips, theme panels and grid styling first.
        /// Layout changes then make the grid fill PanelCenterMain and PanelCenterMain fill the
        /// form. Last come the first read, the date filtering and the default print format.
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
                OpenForms_inTabControl.SetThemeColors(PanelThemeLeft, PanelThemeRight, PanelThemeTop, PanelThemeBottam);
                ShowAndHideDataGridViewList();
                LblBalanceAsOn.BorderStyle = BorderStyle.None;
                LblNameOfCustomer.BorderStyle = BorderStyle.None;
                LblText.Text = this.Text + "...";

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
                if (this.Parent != null)
                {
                    if (this.Parent.Size.Width > 0)
                    {
                        // Centres the search panel horizontally within the parent and keeps its Y.
                        // Example: a parent 1011 wide and a panel 645 wide give X = (1011 - 645) /
                        // 2 = 183.
                        PanelSearchBoxAndDateTimeOuter.Location = new System.Drawing.Point((this.Parent.Size.Width - PanelSearchBoxAndDateTimeOuter.Size.Width) / 2, PanelSearchBoxAndDateTimeOuter.Location.Y);
                    }
                }

                LoadDatafromDatabase();
                // Same seeding as ReloadDatafunction_BtnReload: both pickers start on the newest
                // voucher date, or on tomorrow when there are no vouchers.
                DateTime maxDAte = DateTime.Today.AddDays(1);
                if (VoucherMainList_RowData.Count > 0)
                {
                    maxDAte = VoucherMainList_RowData.Select(x => x.VoucherDate).Max();
                }
                DateTimePicker_FromDate.Value = maxDAte;
                DateTimePicker_ToDate.Value = maxDAte;
                FilterDataByDatefunction();
                // Selecting the first format here lets a single-voucher print go ahead without
                // first asking the user for a format.
                CmbPrintFormats.SelectedIndex = 0;
                Cursor.Current = Cursors.Default;
            }
            catch (Exception ex)
            {
                UsersUISettings_BAL.ExceptionMessage(ex);
            }
        }
        /// <summary>
        /// Prints one voucher, and does nothing when IsReporting_Installed returns false. Each
        /// detail line with a positive DebitAmount becomes one report row, numbered from 1, while
        /// TotalDebit sums the DebitAmount of every line. Example: lines of 500, 300 and 0 give
        /// rows Sr 1 and 2 and a TotalDebit formatted from 800. The header's credit total fills
        /// both CreditAmountTotal and TotalCredit.
        /// </summary>
        private void PrintReport(PaymentVocMain_D mainData, List<PaymentVocDetail_D> list)
        {
            if (UI_UtilityMethods_Erp.IsReporting_Installed())
            {
                if (!LogginInformation.PaymentVoucher_Permit.PrintPermit)
                {
                    UsersUISettings_BAL.MessagePrint_PermissionDenied("");
                    return;
                }
                List<MyFormsScreen.Reporting.ReportBasicClasses.PaymentVoc_report_D> datalist = new List<MyFormsScreen.Reporting.ReportBasicClasses.PaymentVoc_report_D>();
                string TotalDebit = UtilityMethods_BAL.SetValue_WithDecimal_2(list.Sum(x => x.DebitAmount));
                string crditamt = UtilityMethods_BAL.SetValue_WithDecimal_2(mainData.CreditAmountTotal);
                string amntinWords = UtilityMethods_BAL.ConvertAmountToWords(mainData.CreditAmountTotal);
                int srno = 1;
                foreach (PaymentVocDetail_D item in list)
                {
                    if (item.DebitAmount > 0)
                    {
                        MyFormsScreen.Reporting.ReportBasicClasses.PaymentVoc_report_D reportmain = new MyFormsScreen.Reporting.ReportBasicClasses.PaymentVoc_report_D
                        {
                            VoucherNo = item.VoucherNo.ToString(),
                            VoucherDate = item.VoucherDate.ToString(UsersUISettings_BAL.FormatShort),
                            LedgerCreditMain = mainData.LedgerName,
                            LedgersDebit = item.LedgerName,
                            DebitAmount = UtilityMethods_BAL.SetValue_WithDecimal_2(item.DebitAmount),
                            CreditAmountTotal = crditamt,
                            Narration = item.Narration,
                            SrNo = srno.ToString(),
                            TotalDebit = TotalDebit,
                            TotalCredit = crditamt,
                            AmountinWords = amntinWords
                        };
                        datalist.Add(reportmain);
                        srno++;
                    }
                }
                // Format index 0 uses the first single-voucher layout; any other selected index, 1
                // or 2, uses the second.
                if (CmbPrintFormats.SelectedIndex == 0)
                {
                    LoadCrystelReport1(datalist);
                }
                else if (CmbPrintFormats.SelectedIndex != -1)
                {
                    LoadCrystelReport2(datalist);
                }
            }
        }
        /// <summary>
        /// Shows one voucher with the first layout. The four buttons are disabled during the build
        /// and re-enabled after the try/catch, so they come back on success and failure alike.
        /// </summary>
        private void LoadCrystelReport1(List<MyFormsScreen.Reporting.ReportBasicClasses.PaymentVoc_report_D> datalist)
        {
            BtnPrint.Enabled = false;
            BtnReload.Enabled = false;
            BtnFindData.Enabled = false;
            BtnSearch.Enabled = false;
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                MyFormsScreen.Vouchers.Payment.Reports.PaymentVoc_CrystalReport1 crystalReport1 = new MyFormsScreen.Vouchers.Payment.Reports.PaymentVoc_CrystalReport1();
                (crystalReport1.ReportDefinition.Sections["Section1"].ReportObjects["TxtCompanayName_Crystel"] as CrystalDecisions.CrystalReports.Engine.TextObject).Text = LogginInformation.CompanayInfo.CompanayPrintName;
                (crystalReport1.ReportDefinition.Sections["Section5"].ReportObjects["TxtValnevexDeveloperName_Crystel"] as CrystalDecisions.CrystalReports.Engine.TextObject).Text = LogginInformation.Valnevex_Name_forReporting;

                // The table gets one column per public property of PaymentVoc_report_D, in the
                // order GetProperties returns them. Rows.Add below fills columns by position, so
                // its argument list must follow that same order. Otherwise values land under the
                // wrong column names.
                DataTable dt = new DataTable();
                foreach (var property in new MyFormsScreen.Reporting.ReportBasicClasses.PaymentVoc_report_D().GetType().GetProperties())
                {
                    dt.Columns.Add(property.Name);
                }

                foreach (MyFormsScreen.Reporting.ReportBasicClasses.PaymentVoc_report_D data in datalist)
                {
                    dt.Rows.Add(
                        data.VoucherNo,
                        data.VoucherDate,
                        data.LedgerCreditMain,
                        data.CreditAmountTotal,
                        data.LedgersDebit,
                        data.DebitAmount,
                        data.Narration,
                        data.SrNo,
                        data.TotalDebit,
                        data.TotalCredit,
                        data.AmountinWords
                    );
                }
                crystalReport1.SetDataSource(dt);
                // The report is bound to the table and opened in the preview form with this form's
                // back and fore colours.
                OpenForms_inTabControl.ShowDialog_Report(new Basic_Foundation_Forms.ReportPrintPreview_form { crystalReportViewer1 = { ReportSource = crystalReport1 } }, this.BackColor, this.ForeColor);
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
        /// Builds the same table as LoadCrystelReport1 but uses the second single-voucher layout.
        /// Its positional Rows.Add list must match the property order in the same way.
        /// </summary>
        private void LoadCrystelReport2(List<MyFormsScreen.Reporting.ReportBasicClasses.PaymentVoc_report_D> datalist)
        {
            BtnPrint.Enabled = false;
            BtnReload.Enabled = false;
            BtnFindData.Enabled = false;
            BtnSearch.Enabled = false;
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                MyFormsScreen.Vouchers.Payment.Reports.PaymentVoc_CrystalReport2 crystalReport1 = new MyFormsScreen.Vouchers.Payment.Reports.PaymentVoc_CrystalReport2();
                (crystalReport1.ReportDefinition.Sections["Section1"].ReportObjects["TxtCompanayName_Crystel"] as CrystalDecisions.CrystalReports.Engine.TextObject).Text = LogginInformation.CompanayInfo.CompanayPrintName;
                (crystalReport1.ReportDefinition.Sections["Section5"].ReportObjects["TxtValnevexDeveloperName_Crystel"] as CrystalDecisions.CrystalReports.Engine.TextObject).Text = LogginInformation.Valnevex_Name_forReporting;

                DataTable dt = new DataTable();
                foreach (var property in new MyFormsScreen.Reporting.ReportBasicClasses.PaymentVoc_report_D().GetType().GetProperties())
                {
                    dt.Columns.Add(property.Name);
                }

                foreach (MyFormsScreen.Reporting.ReportBasicClasses.PaymentVoc_report_D data in datalist)
                {
                    dt.Rows.Add(
                        data.VoucherNo,
                        data.VoucherDate,
                        data.LedgerCreditMain,
                        data.CreditAmountTotal,
                        data.LedgersDebit,
                        data.DebitAmount,
                        data.Narration,
                        data.SrNo,
                        data.TotalDebit,
                        data.TotalCredit,
                        data.AmountinWords
                    );
                }
                crystalReport1.SetDataSource(dt);
                OpenForms_inTabControl.ShowDialog_Report(new Basic_Foundation_Forms.ReportPrintPreview_form { crystalReportViewer1 = { ReportSource = crystalReport1 } }, this.BackColor, this.ForeColor);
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
        /// Prints the whole date-filtered list, not the selected voucher, and checks the
        /// list-report print right instead of the voucher one. Index 0 gives one row per voucher,
        /// index 1 the detail lines with a positive debit, and index 2 every detail line. Each
        /// choice asks for confirmation first.
        /// </summary>
        private void PrintMainDataAllReports()
        {
            if (!UI_UtilityMethods_Erp.IsReporting_Installed())
            {
                return;
            }
            if (!LogginInformation.PaymentVoucherListReport_Permit.PrintPermit)
            {
                UsersUISettings_BAL.MessagePrint_PermissionDenied("");
                return;
            }
            if (CmbPrintFormats.SelectedIndex == 0)
            {
                if (UsersUISettings_BAL.Message_PrintConfirmation("Do You Want to Print All the Records you have seen", MessageBoxIcon.Question, MessageBoxDefaultButton.Button1, true) == DialogResult.Yes)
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
            }else if (CmbPrintFormats.SelectedIndex != - 1)
            {
                if (UsersUISettings_BAL.Message_PrintConfirmation("Do You Want to Print All the Records you have seen in Detail View..", MessageBoxIcon.Question, MessageBoxDefaultButton.Button1, true) == DialogResult.Yes)
                {
                    LoadCrystelReportAllVouchers3();
                }
            }
           
        }
        /// <summary>
        /// Summary report with one row per voucher in FilterList_MainData. The voucher's LedgerName
        /// fills both ledger fields, and its credit total fills both amount fields. Example: two
        /// vouchers of 1200 and 800 give rows Sr 1 and 2, with TotalDebit and TotalCredit formatted
        /// from 2000.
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
                List<MyFormsScreen.Reporting.ReportBasicClasses.PaymentVoc_report_D> datalist = new List<MyFormsScreen.Reporting.ReportBasicClasses.PaymentVoc_report_D>();

                decimal CreditAmount = FilterList_MainData.Sum(x => x.CreditAmountTotal);
                string TotalDebit = UtilityMethods_BAL.SetValue_WithDecimal_2(CreditAmount);
                string amntinWords = UtilityMethods_BAL.ConvertAmountToWords(CreditAmount);
                int srno = 1;
                foreach (PaymentVocMain_D item in FilterList_MainData)
                {
                    // Per-row amounts use the plain decimal ToString, while the totals go through
                    // SetValue_WithDecimal_2.
                    MyFormsScreen.Reporting.ReportBasicClasses.PaymentVoc_report_D reportmain = new MyFormsScreen.Reporting.ReportBasicClasses.PaymentVoc_report_D
                    {
                        VoucherNo = item.VoucherNo.ToString(),
                        VoucherDate = item.VoucherDate.ToString(UsersUISettings_BAL.ShortFormat),
                        LedgerCreditMain = item.LedgerName,
                        CreditAmountTotal = item.CreditAmountTotal.ToString(),
                        LedgersDebit = item.LedgerName,
                        DebitAmount = item.CreditAmountTotal.ToString(),
                        Narration = "",
                        SrNo = srno.ToString(),
                        TotalDebit = TotalDebit,
                        TotalCredit = TotalDebit,
                        AmountinWords = amntinWords
                    };
                    datalist.Add(reportmain);
                    srno++;
                }
                // The range text uses the dates of the first and last vouchers in list order.
                // Where keeps the order of the read, and nothing here sorts it. For an empty list
                // the text stays empty.
                string DateinText = "";
                if(FilterList_MainData.Count > 0)
                {
                    PaymentVocMain_D FirstVoc = FilterList_MainData.First();
                    PaymentVocMain_D LastVoc = FilterList_MainData.Last();
                    DateinText = FirstVoc.VoucherDate.ToString(UsersUISettings_BAL.ShortFormat) + "   to   " + LastVoc.VoucherDate.ToString(UsersUISettings_BAL.ShortFormat);
                }
                MyFormsScreen.Vouchers.Payment.Reports.PaymentVocAllValues_CrystalReport1 crystalReport1 = new MyFormsScreen.Vouchers.Payment.Reports.PaymentVocAllValues_CrystalReport1();
                (crystalReport1.ReportDefinition.Sections["Section1"].ReportObjects["TxtCompanayName_Crystel"] as CrystalDecisions.CrystalReports.Engine.TextObject).Text = LogginInformation.CompanayInfo.CompanayPrintName;
                (crystalReport1.ReportDefinition.Sections["Section5"].ReportObjects["TxtValnevexDeveloperName_Crystel"] as CrystalDecisions.CrystalReports.Engine.TextObject).Text = LogginInformation.Valnevex_Name_forReporting;
                (crystalReport1.ReportDefinition.Sections["Section2"].ReportObjects["TxtDatefromToDate_Crystal"] as CrystalDecisions.CrystalReports.Engine.TextObject).Text = DateinText;

                DataTable dt = new DataTable();
                foreach (var property in new MyFormsScreen.Reporting.ReportBasicClasses.PaymentVoc_report_D().GetType().GetProperties())
                {
                    dt.Columns.Add(property.Name);
                }

                foreach (MyFormsScreen.Reporting.ReportBasicClasses.PaymentVoc_report_D data in datalist)
                {
                    dt.Rows.Add(
                        data.VoucherNo,
                        data.VoucherDate,
                        data.LedgerCreditMain,
                        data.CreditAmountTotal,
                        data.LedgersDebit,
                        data.DebitAmount,
                        data.Narration,
                        data.SrNo,
                        data.TotalDebit,
                        data.TotalCredit,
                        data.AmountinWords
                    );
                }
                crystalReport1.SetDataSource(dt);
                OpenForms_inTabControl.ShowDialog_Report(new Basic_Foundation_Forms.ReportPrintPreview_form { crystalReportViewer1 = { ReportSource = crystalReport1 } }, this.BackColor, this.ForeColor);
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
        /// Detail report. The detail lines are read one voucher number at a time, so the number of
        /// service calls grows with the number of listed vouchers. Only lines with a positive
        /// DebitAmount become rows. The credit fields are formatted from zero, and LedgerCreditMain
        /// is not set.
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
                List<MyFormsScreen.Reporting.ReportBasicClasses.PaymentVoc_report_D> datalist = new List<MyFormsScreen.Reporting.ReportBasicClasses.PaymentVoc_report_D>();
                List<int> AllVouherNO = new List<int>();
                foreach (PaymentVocMain_D item in FilterList_MainData)
                {
                    AllVouherNO.Add(item.VoucherNo);
                }
                List<PaymentVocDetail_D> DetailForm = new List<PaymentVocDetail_D>();
                foreach (int item in AllVouherNO)
                {
                    List<PaymentVocDetail_D> ReadData_Vocs = PaymentVocDetail_Service.GetaDataWithVocherNo(item);
                    DetailForm.AddRange(ReadData_Vocs);
                }

                // The debit total and the amount in words are summed over every detail line read,
                // including any that the positive-debit test below leaves out of the rows.
                decimal DebitAmount = DetailForm.Sum(x => x.DebitAmount);
                string SumOfDebit = UtilityMethods_BAL.SetValue_WithDecimal_2(DebitAmount);
                string SumOfCredit = UtilityMethods_BAL.SetValue_WithDecimal_2(0);
                string amntinWords = UtilityMethods_BAL.ConvertAmountToWords(DebitAmount);
                int srno = 1;
                foreach (PaymentVocDetail_D item in DetailForm)
                {
                    if(item.DebitAmount > 0)
                    {
                        MyFormsScreen.Reporting.ReportBasicClasses.PaymentVoc_report_D reportmain = new MyFormsScreen.Reporting.ReportBasicClasses.PaymentVoc_report_D
                        {
                            VoucherNo = item.VoucherNo.ToString(),
                            VoucherDate = item.VoucherDate.ToString(UsersUISettings_BAL.ShortFormat),
                            CreditAmountTotal = UtilityMethods_BAL.SetValue_WithDecimal_2(0),
                            LedgersDebit = item.LedgerName,
                            DebitAmount = UtilityMethods_BAL.SetValue_WithDecimal_2(item.DebitAmount),//Debit
                            Narration = item.Narration,
                            SrNo = srno.ToString(),
                            TotalDebit = SumOfDebit,
                            TotalCredit = SumOfCredit,
                            AmountinWords = amntinWords
                        };
                        datalist.Add(reportmain);
                        srno++;
                    }
                }
                string DateinText = "";
                if (FilterList_MainData.Count > 0)
                {
                    PaymentVocMain_D FirstVoc = FilterList_MainData.First();
                    PaymentVocMain_D LastVoc = FilterList_MainData.Last();
                    DateinText = FirstVoc.VoucherDate.ToString(UsersUISettings_BAL.ShortFormat) + "   to   " + LastVoc.VoucherDate.ToString(UsersUISettings_BAL.ShortFormat);
                }
                MyFormsScreen.Vouchers.Payment.Reports.PaymentVocAllValues_CrystalReport2 crystalReport1 = new MyFormsScreen.Vouchers.Payment.Reports.PaymentVocAllValues_CrystalReport2();
                (crystalReport1.ReportDefinition.Sections["Section1"].ReportObjects["TxtCompanayName_Crystel"] as CrystalDecisions.CrystalReports.Engine.TextObject).Text = LogginInformation.CompanayInfo.CompanayPrintName;
                (crystalReport1.ReportDefinition.Sections["Section5"].ReportObjects["TxtValnevexDeveloperName_Crystel"] as CrystalDecisions.CrystalReports.Engine.TextObject).Text = LogginInformation.Valnevex_Name_forReporting;
                (crystalReport1.ReportDefinition.Sections["Section2"].ReportObjects["TxtDatefromToDate_Crystal"] as CrystalDecisions.CrystalReports.Engine.TextObject).Text = DateinText;

                DataTable dt = new DataTable();
                foreach (var property in new MyFormsScreen.Reporting.ReportBasicClasses.PaymentVoc_report_D().GetType().GetProperties())
                {
                    dt.Columns.Add(property.Name);
                }

                foreach (MyFormsScreen.Reporting.ReportBasicClasses.PaymentVoc_report_D data in datalist)
                {
                    dt.Rows.Add(
                        data.VoucherNo,
                        data.VoucherDate,
                        data.LedgerCreditMain,
                        data.CreditAmountTotal,
                        data.LedgersDebit,
                        data.DebitAmount,
                        data.Narration,
                        data.SrNo,
                        data.TotalDebit,
                        data.TotalCredit,
                        data.AmountinWords
                    );
                }
                crystalReport1.SetDataSource(dt);
                OpenForms_inTabControl.ShowDialog_Report(new Basic_Foundation_Forms.ReportPrintPreview_form { crystalReportViewer1 = { ReportSource = crystalReport1 } }, this.BackColor, this.ForeColor);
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
        /// Works like LoadCrystelReportAllVouchers2 except that every detail line becomes a row,
        /// zero debits included, and the third layout is used. Example: lines of 400 and 0 give
        /// rows Sr 1 and 2 and a TotalDebit formatted from 400.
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
                List<MyFormsScreen.Reporting.ReportBasicClasses.PaymentVoc_report_D> datalist = new List<MyFormsScreen.Reporting.ReportBasicClasses.PaymentVoc_report_D>();
                List<int> AllVouherNO = new List<int>();
                foreach (PaymentVocMain_D item in FilterList_MainData)
                {
                    AllVouherNO.Add(item.VoucherNo);
                }
                List<PaymentVocDetail_D> DetailForm = new List<PaymentVocDetail_D>();
                foreach (int item in AllVouherNO)
                {
                    List<PaymentVocDetail_D> ReadData_Vocs = PaymentVocDetail_Service.GetaDataWithVocherNo(item);
                    DetailForm.AddRange(ReadData_Vocs);
                }

                decimal DebitAmount = DetailForm.Sum(x => x.DebitAmount);
                string SumOfDebit = UtilityMethods_BAL.SetValue_WithDecimal_2(DebitAmount);
                string SumOfCredit = UtilityMethods_BAL.SetValue_WithDecimal_2(0);
                string amntinWords = UtilityMethods_BAL.ConvertAmountToWords(DebitAmount);
                int srno = 1;
                foreach (PaymentVocDetail_D item in DetailForm)
                {
                    
                        MyFormsScreen.Reporting.ReportBasicClasses.PaymentVoc_report_D reportmain = new MyFormsScreen.Reporting.ReportBasicClasses.PaymentVoc_report_D
                        {
                            VoucherNo = item.VoucherNo.ToString(),
                            VoucherDate = item.VoucherDate.ToString(UsersUISettings_BAL.ShortFormat),
                            CreditAmountTotal = UtilityMethods_BAL.SetValue_WithDecimal_2(0),
                            LedgersDebit = item.LedgerName,
                            DebitAmount = UtilityMethods_BAL.SetValue_WithDecimal_2(item.DebitAmount),//Debit
                            Narration = item.Narration,
                            SrNo = srno.ToString(),
                            TotalDebit = SumOfDebit,
                            TotalCredit = SumOfCredit,
                            AmountinWords = amntinWords
                        };
                        datalist.Add(reportmain);
                        srno++;
                    
                }
                string DateinText = "";
                if (FilterList_MainData.Count > 0)
                {
                    PaymentVocMain_D FirstVoc = FilterList_MainData.First();
                    PaymentVocMain_D LastVoc = FilterList_MainData.Last();
                    DateinText = FirstVoc.VoucherDate.ToString(UsersUISettings_BAL.ShortFormat) + "   to   " + LastVoc.VoucherDate.ToString(UsersUISettings_BAL.ShortFormat);
                }
                MyFormsScreen.Vouchers.Payment.Reports.PaymentVocAllValues_CrystalReport3 crystalReport1 = new MyFormsScreen.Vouchers.Payment.Reports.PaymentVocAllValues_CrystalReport3();
                (crystalReport1.ReportDefinition.Sections["Section1"].ReportObjects["TxtCompanayName_Crystel"] as CrystalDecisions.CrystalReports.Engine.TextObject).Text = LogginInformation.CompanayInfo.CompanayPrintName;
                (crystalReport1.ReportDefinition.Sections["Section5"].ReportObjects["TxtValnevexDeveloperName_Crystel"] as CrystalDecisions.CrystalReports.Engine.TextObject).Text = LogginInformation.Valnevex_Name_forReporting;
                (crystalReport1.ReportDefinition.Sections["Section2"].ReportObjects["TxtDatefromToDate_Crystal"] as CrystalDecisions.CrystalReports.Engine.TextObject).Text = DateinText;

                DataTable dt = new DataTable();
                foreach (var property in new MyFormsScreen.Reporting.ReportBasicClasses.PaymentVoc_report_D().GetType().GetProperties())
                {
                    dt.Columns.Add(property.Name);
                }

                foreach (MyFormsScreen.Reporting.ReportBasicClasses.PaymentVoc_report_D data in datalist)
                {
                    dt.Rows.Add(
                        data.VoucherNo,
                        data.VoucherDate,
                        data.LedgerCreditMain,
                        data.CreditAmountTotal,
                        data.LedgersDebit,
                        data.DebitAmount,
                        data.Narration,
                        data.SrNo,
                        data.TotalDebit,
                        data.TotalCredit,
                        data.AmountinWords
                    );
                }
                crystalReport1.SetDataSource(dt);
                OpenForms_inTabControl.ShowDialog_Report(new Basic_Foundation_Forms.ReportPrintPreview_form { crystalReportViewer1 = { ReportSource = crystalReport1 } }, this.BackColor, this.ForeColor);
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
        #region window evant
        private void PaymentVoucherList_form_Load(object sender, EventArgs e)
        {
            FormLoadfunction();
        }
        private void PaymentVoucherList_form_BackColorChanged(object sender, EventArgs e)
        {
            SetBackGroundColors();
        }
        private void BtnReload_Click(object sender, EventArgs e)
        {
            ReloadDatafunction_BtnReload();
        }
        private void TxtSearch_KeyDown(object sender, KeyEventArgs e)
        {
            // Enter or Space runs the search. KeyDown fires before the pressed key changes the
            // text, and SearchData trims the text anyway.
            if (e.KeyCode == Keys.Enter || e.KeyCode == Keys.Space)
            {
                SearchData();
            }
        }
        private void TxtSearch_TextChanged(object sender, EventArgs e)
        {
            // Reacts only when the box becomes blank, by restoring the date-filtered list; typing
            // text alone starts no search.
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
        /// Updates the summary label from the current row, then passes the click to
        /// Edit_DataGridViewList, which acts only on the Edit and Print button cells. It reads
        /// CurrentRow and CurrentCell, not the event's row and column indexes.
        /// </summary>
        private void DTView_List_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                if (DTView_List.RowCount > 0)
                {
                    string clmSrno = "Sr." + DTView_List.CurrentRow.Cells[ClmSrNo.Name].Value.ToString() + "    ";
                    string ledgername = DTView_List.CurrentRow.Cells[ClmName.Name].Value.ToString();
                    string amount = DTView_List.CurrentRow.Cells[ClmAmount.Name].Value.ToString();
                    LblNameOfCustomer.Text = clmSrno + ledgername + "  (" + amount + ")";
                    Edit_DataGridViewList(DTView_List.CurrentRow, DTView_List.CurrentCell);
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }
        /// <summary>
        /// A double-click on any cell starts the confirmed edit flow for the current row.
        /// </summary>
        private void DTView_List_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                if (DTView_List.RowCount > 0)
                {
                    string clmSrno = "Sr." + DTView_List.CurrentRow.Cells[ClmSrNo.Name].Value.ToString() + "    ";
                    string ledgername = DTView_List.CurrentRow.Cells[ClmName.Name].Value.ToString();
                    string amount = DTView_List.CurrentRow.Cells[ClmAmount.Name].Value.ToString();
                    LblNameOfCustomer.Text = clmSrno + ledgername + "  (" + amount + ")";
                    Edit_DataGridViewList2(DTView_List.CurrentRow);
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }
        private void DTView_List_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (DTView_List.RowCount > 0)
                {
                    // The label shows the row that is current when the key goes down. Arrow keys
                    // move the current row afterwards, and DTView_List_KeyUp picks that up.
                    string clmSrno = "Sr." + DTView_List.CurrentRow.Cells[ClmSrNo.Name].Value.ToString() + "    ";
                    string ledgername = DTView_List.CurrentRow.Cells[ClmName.Name].Value.ToString();
                    string amount = DTView_List.CurrentRow.Cells[ClmAmount.Name].Value.ToString();
                    LblNameOfCustomer.Text = clmSrno + ledgername + "  (" + amount + ")";
                }
                // Enter or Space opens the confirmed edit flow for the current row.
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
        private void DTView_List_KeyUp(object sender, KeyEventArgs e)
        {
            try
            {
                // Refreshes the summary label after navigation keys, once the current row has
                // already moved.
                if (e.KeyCode == Keys.Up || e.KeyCode == Keys.Down || e.KeyCode == Keys.Tab || e.KeyCode == Keys.Enter)
                {
                    if (DTView_List.RowCount > 0)
                    {
                        string clmSrno = "Sr." + DTView_List.CurrentRow.Cells[ClmSrNo.Name].Value.ToString() + "    ";
                        string ledgername = DTView_List.CurrentRow.Cells[ClmName.Name].Value.ToString();
                        string amount = DTView_List.CurrentRow.Cells[ClmAmount.Name].Value.ToString();
                        LblNameOfCustomer.Text = clmSrno + ledgername + "  (" + amount + ")";
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }
        /// <summary>
        /// F2 moves the from-date one day forward and Ctrl+F2 one day back. The step happens only
        /// when the result stays within the picker's MinDate and MaxDate. The grid is not
        /// refiltered until Find runs.
        /// </summary>
        private void DateTimePicker_FromDate_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.Control && e.KeyCode == Keys.F2)
            {
                DateTime dtmax = DateTimePicker_FromDate.Value.AddDays(-1);
                if (dtmax >= DateTimePicker_FromDate.MinDate && dtmax <= DateTimePicker_FromDate.MaxDate  )
                {
                    DateTimePicker_FromDate.Value = dtmax;
                }
            }
            else if (e.KeyCode == Keys.F2)
            {
                DateTime dtmax = DateTimePicker_FromDate.Value.AddDays(1);
                if (dtmax >= DateTimePicker_FromDate.MinDate && dtmax <= DateTimePicker_FromDate.MaxDate)
                {
                    DateTimePicker_FromDate.Value = dtmax;
                }
            }
        }
        /// <summary>
        /// The same F2 and Ctrl+F2 one-day stepping, applied to the to-date.
        /// </summary>
        private void DateTimePicker_ToDate_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.Control && e.KeyCode == Keys.F2)
            {
                DateTime dtmax = DateTimePicker_ToDate.Value.AddDays(-1);
                if (dtmax >= DateTimePicker_ToDate.MinDate && dtmax <= DateTimePicker_ToDate.MaxDate)
                {
                    DateTimePicker_ToDate.Value = dtmax;
                }
            }
            else if (e.KeyCode == Keys.F2)
            {
                DateTime dtmax = DateTimePicker_ToDate.Value.AddDays(1);
                if (dtmax >= DateTimePicker_ToDate.MinDate && dtmax <= DateTimePicker_ToDate.MaxDate)
                {
                    DateTimePicker_ToDate.Value = dtmax;
                }
            }
        }
        private void BtnFindData_Click(object sender, EventArgs e)
        {
            // Equal dates are accepted and give a one-day range. A from-date later than the
            // to-date only shows an error and leaves the grid as it is. The search box is cleared
            // so that the new range shows in full.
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
            // The toolbar print button prints the list; single vouchers print from the grid's
            // Print column.
            PrintMainDataAllReports();
        }
        private void BtnNew_Click(object sender, EventArgs e)
        {
            if (LogginInformation.PaymentVoucher_Permit.SavePermit)
            {
                // After the new-entry form returns, the full reload moves both pickers to the
                // newest voucher date.
                OpenForms_inTabControl.ShowDialog_WithChanges(new PaymentVoucherAddNew_form() { IsNewRecord = true });
                ReloadDatafunction_BtnReload();
            }
            else
            {
                MessageBox.Show("You Don't Have the Permission", "Permission Denied", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        private void CreateDuplicateEnteryToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Duplicates whichever row is current in the grid; this menu is the grid's context
            // menu.
            CreateDuplicateData(DTView_List.CurrentRow);
        }
        private void DateTimePicker_FromDate_KeyDown(object sender, KeyEventArgs e)
        {
            // Enter in a picker runs Find through PerformClick, and only while the Find button is
            // enabled and visible.
            if (e.KeyCode == Keys.Enter && BtnFindData.Enabled && BtnFindData.Visible)
            {
                BtnFindData.PerformClick();
            }
        }
        private void DateTimePicker_ToDate_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter && BtnFindData.Enabled && BtnFindData.Visible)
            {
                BtnFindData.PerformClick();
            }
        }
        private void DTView_List_RowsAdded(object sender, DataGridViewRowsAddedEventArgs e)
        {
            // Runs once per Rows.Add in AssignDatainGridView, so e.RowIndex is the newly added
            // row. Only its Sr cell gets the user's colours.
            DTView_List.Rows[e.RowIndex].Cells[ClmSrNo.Index].Style.BackColor = UsersUISettings_BAL.DtView_ClmSrNo_BackColor;
            DTView_List.Rows[e.RowIndex].Cells[ClmSrNo.Index].Style.ForeColor = UsersUISettings_BAL.DtView_ClmSrNo_ForeColor;
            DTView_List.Rows[e.RowIndex].Cells[ClmSrNo.Index].Style.SelectionBackColor = UsersUISettings_BAL.DtView_ClmSrNo_SelectionBackColor;
            DTView_List.Rows[e.RowIndex].Cells[ClmSrNo.Index].Style.SelectionForeColor = UsersUISettings_BAL.DtView_ClmSrNo_SelectionForeColor;
        }

        #endregion
        #region Fasad Methods

        /// <summary>
        /// Ctrl+N, Ctrl+R and Ctrl+P click their buttons only when those are visible and enabled,
        /// and return true only then; otherwise the key falls through to the base handling. Ctrl+F
        /// is always consumed. Clearing a non-empty box fires TxtSearch_TextChanged, which redraws
        /// the grid from FilterList_MainData before focus moves to the box.
        /// </summary>
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            if (keyData == (Keys.Control | Keys.N))
            {
                if (BtnNew.Visible && BtnNew.Enabled)
                {
                    BtnNew.PerformClick();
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
