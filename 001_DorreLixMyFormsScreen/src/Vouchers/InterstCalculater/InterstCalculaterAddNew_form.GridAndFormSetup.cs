/*
 * Runs the entry grid and the header of the interest calculator voucher form, and packs both into
 * data objects for saving. Typed rows go into CurrentEnterDataList, the in-memory list of detail
 * entries. AssignData redraws the grid from that list, and ResetformTextBoxes clears the inputs
 * after each change. Edit and Delete clicks on grid rows find entries by the IndexNoID value
 * stored in a hidden column. An edit fills the inputs, and the next Add removes the old entry and
 * appends a new one. FormLoadfunction sets up the layout, ledgers and voucher number, then loads a
 * stored record when updating, and GetMainData builds the header totals from the same list.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DorreLix.BasicUtility;
using BusinessLogic_Library.AllBasicsTablesData;
using BusinessLogic_Library.Utility;

namespace DorreLix.MyFormsScreen.Vouchers.InterstCalculater
{
    public partial class InterstCalculaterAddNew_form : Basic_Foundation_Forms.TempleteSubformNewCreation_form
    {
        #region DataGridView Methods

        /// <summary>
        /// Adds the typed entry to CurrentEnterDataList. When a row is being edited, it replaces
        /// that row's entry instead. Nothing happens unless IsAddingValuesAreOk passes.
        /// </summary>
        private void AddValuesinGridView()
        {
            try
            {
                if (IsAddingValuesAreOk() == true)
                {
                    // Resets the index and first-time flags used by the description, narration and
                    // amount suggestion lists. Description and narration restart at -1, while the
                    // two amounts restart at 0.
                    this.DescripitionEntery_index = -1;
                    this.DescripitionEntery_FirstTime = true;
                    this.Narration_index = -1;
                    this.Narration_FirstTime = true;
                    this.DebitAmount_index = 0;
                    this.DebitAmount_FirstTime = true;
                    this.CreditAmount_index = 0;
                    this.CreditAmount_FirstTime = true;

                    #region Reset the Comboboxes after addings the values in Datagridview

                    // Saves each non-blank typed value into its suggestion list for later reuse.
                    // FirstOrDefault returns null when the value is missing, and only then is it
                    // added, so the lists keep no duplicates.
                    if (string.IsNullOrEmpty(this.TxtEntery_Descripition.Text.Trim()) == false)
                    {
                        string _Bag = this.TxtEntery_Descripition.Text.Trim();
                        if (string.IsNullOrEmpty(this.DescripitionEntery_List.FirstOrDefault(x => x == _Bag)) == true)
                        {
                            this.DescripitionEntery_List.Add(_Bag);
                        }
                    }
                    if (string.IsNullOrEmpty(this.TxtNote_Narration.Text.Trim()) == false)
                    {
                        string _Bag = this.TxtNote_Narration.Text.Trim();
                        if (string.IsNullOrEmpty(this.Narration_List.FirstOrDefault(x => x == _Bag)) == true)
                        {
                            this.Narration_List.Add(_Bag);
                        }
                    }
                    if (string.IsNullOrEmpty(this.TxtDrAmt.Text.Trim()) == false)
                    {
                        string _Bag = this.TxtDrAmt.Text.Trim();
                        if (string.IsNullOrEmpty(this.DebitAmount_List.FirstOrDefault(x => x == _Bag)) == true)
                        {
                            this.DebitAmount_List.Add(_Bag);
                        }
                    }
                    if (string.IsNullOrEmpty(this.TxtCrAmt.Text.Trim()) == false)
                    {
                        string _Bag = this.TxtCrAmt.Text.Trim();
                        if (string.IsNullOrEmpty(this.CreditAmount_List.FirstOrDefault(x => x == _Bag)) == true)
                        {
                            this.CreditAmount_List.Add(_Bag);
                        }
                    }
                    #endregion
                    // A row index of 0 or more means EditDataGridView2 put the form in edit mode.
                    // This branch leaves that mode before the entry is added again.
                    if (this.RowIndex_DTViewList >= 0)
                    {
                        if (this.DTView_List.RowCount > 0)
                        {
                            // Turns the edited row's Cancel button back to Edit. ReadOnly is
                            // dropped only while Value is written, then set again.
                            DataGridViewButtonCell _btnedit = (DataGridViewButtonCell)this.DTView_List.Rows[this.RowIndex_DTViewList].Cells[this.ClmBtnEdit.Index];
                            _btnedit.ReadOnly = false;
                            _btnedit.Value = ButtonName.Edit.ToString();
                            _btnedit.ReadOnly = true;
                            _btnedit.UseColumnTextForButtonValue = true;
                        }
                        this.BtnAddEntery.Text = ButtonName.Add.ToString();
                        // An update is done as remove-then-add. The old entry, matched by the
                        // IndexNoID saved during edit, is dropped here, and the entry built below
                        // takes its place.
                        InterstCalculationDetail_D _FindList = this.CurrentEnterDataList.Find(x => x.IndexNoID == this.RowIndex_CurrentEnterDataList);
                        if (_FindList != null)
                        {
                            this.CurrentEnterDataList.RemoveAll(x => x.IndexNoID == this.RowIndex_CurrentEnterDataList);
                        }
                        // Sets both markers back to their not-editing values, so a later Add
                        // appends a new entry.
                        this.RowIndex_DTViewList = -1;
                        this.RowIndex_CurrentEnterDataList = 0;
                    }

                    // The new entry takes the current voucher number and date plus the trimmed
                    // inputs. IndexNoID is not set here.
                    InterstCalculationDetail_D _EnterData = new InterstCalculationDetail_D()
                    {
                        VoucherNoMain = this.LblVocNo.Text.Trim().Convert_ToInt32(),
                        VoucherDate = this.DateTimePicker_VoucherDate.Value,
                        DebitAmount = this.TxtDrAmt.Text.Trim().Convert_ToDecimal(),
                        CreditAmount = this.TxtCrAmt.Text.Trim().Convert_ToDecimal(),
                        Descripition_Entery = this.TxtEntery_Descripition.Text.Trim(),
                        Narration = this.TxtNote_Narration.Text.Trim()
                    };
                    this.CurrentEnterDataList.Add(_EnterData);
                    // Redraws the grid from the changed list first, then clears the inputs for the
                    // next entry.
                    this.AssignData();
                    this.ResetformTextBoxes();
                }
            }
            catch (Exception _Ex)
            {
                // Any exception stops the add and is shown to the user instead of being passed up.
                // Steps already done, such as the removal in edit mode, are not undone.
                _Ex.ExceptionMessage();
            }
        }

        /// <summary>
        /// Handles clicks in the grid's button columns, using the column clicked and the caption
        /// the cell shows. In the Edit column, Edit starts an edit and Cancel ends it. In the
        /// Delete column, Delete removes the entry.
        /// </summary>
        private void EditDataGridView(DataGridViewRow row, DataGridViewCell cell)
        {
            try
            {
                string ButtonName = Convert.ToString(cell.Value);
                if (cell.ColumnIndex == this.ClmBtnEdit.Index)
                {
                    if (ButtonName == BusinessLogic_Library.Utility.ButtonName.Edit.ToString())
                    {
                        this.EditDataGridView2(row);
                    }
                    else if (ButtonName == BusinessLogic_Library.Utility.ButtonName.Cancel.ToString())
                    {
                        this.ResetformTextBoxes();
                    }
                }
                else if (cell.ColumnIndex == this.ClmBtnDelete.Index)
                {
                    // Reads the entry key from the hidden primary-key column. A value of 0 or
                    // less, such as an empty row, is ignored.
                    int _indexid = row.Cells[this.ClmPrimaryKeyIndex.Index].Value.Convert_ToInt32();
                    if (ButtonName == BusinessLogic_Library.Utility.ButtonName.Delete.ToString() && _indexid > 0)
                    {
                        InterstCalculationDetail_D _FindList = this.CurrentEnterDataList.Find(x => x.IndexNoID == _indexid);
                        if (_FindList != null)
                        {
                            // The entry is removed only after the user confirms. RemoveAll drops
                            // every entry with that IndexNoID, then the grid is redrawn and the
                            // inputs cleared.
                            if (UsersUISettings_BAL.Message_DeleteConfirmation() == DialogResult.Yes)
                            {
                                this.CurrentEnterDataList.RemoveAll(x => x.IndexNoID == _indexid);
                                this.AssignData();
                                this.ResetformTextBoxes();
                            }
                        }
                    }
                }
            }
            catch (Exception _Ex)
            {
                _Ex.ExceptionMessage();
            }
        }

        /// <summary>
        /// Loads the clicked row's entry into the inputs and switches the form to edit mode. The
        /// next AddValuesinGridView call then replaces this entry.
        /// </summary>
        private void EditDataGridView2(DataGridViewRow row)
        {
            try
            {
                int _indexid = row.Cells[ClmPrimaryKeyIndex.Index].Value.Convert_ToInt32();
                if (_indexid > 0)
                {
                    InterstCalculationDetail_D _FindList = this.CurrentEnterDataList.Find(x => x.IndexNoID == _indexid);
                    if (_FindList != null)
                    {
                        this.DateTimePicker_VoucherDate.Value = _FindList.VoucherDate;
                        this.TxtDrAmt.Text = _FindList.DebitAmount.ToString();
                        this.TxtCrAmt.Text = _FindList.CreditAmount.ToString();
                        this.TxtEntery_Descripition.Text = _FindList.Descripition_Entery;
                        // An empty stored narration does not overwrite the box, so whatever text
                        // it held stays there.
                        if (string.IsNullOrEmpty(_FindList.Narration) == false)
                        {
                            this.TxtNote_Narration.Text = _FindList.Narration;
                        }
                        // Only one row may show Cancel at a time, so the row edited before, if
                        // any, gets its Edit caption back first.
                        if (this.RowIndex_DTViewList >= 0)
                        {
                            DataGridViewButtonCell _btnedit = (DataGridViewButtonCell)this.DTView_List.Rows[this.RowIndex_DTViewList].Cells[this.ClmBtnEdit.Index];
                            _btnedit.ReadOnly = false;
                            _btnedit.Value = ButtonName.Edit.ToString();
                            _btnedit.ReadOnly = true;
                            _btnedit.UseColumnTextForButtonValue = true;
                        }

                        // UseColumnTextForButtonValue is turned off so the button shows the cell's
                        // own Cancel value instead of the column text.
                        DataGridViewButtonCell _celledit = (DataGridViewButtonCell)row.Cells[this.ClmBtnEdit.Index];
                        _celledit.UseColumnTextForButtonValue = false;
                        _celledit.ReadOnly = false;
                        _celledit.Value = BusinessLogic_Library.Utility.ButtonName.Cancel.ToString();
                        _celledit.ReadOnly = true;

                        // The Add button now reads Update. The grid row index and entry key are
                        // kept for AddValuesinGridView, which uses them to find and remove the old
                        // entry.
                        this.BtnAddEntery.Text = ButtonName.Update.ToString();
                        this.RowIndex_DTViewList = row.Index;
                        this.RowIndex_CurrentEnterDataList = _indexid.Convert_ToInt32();
                        this.TxtDrAmt.Select();
                        this.TxtDrAmt.Focus();
                    }
                }
            }
            catch (Exception _Ex)
            {
                _Ex.ExceptionMessage();
            }
        }
        #endregion
        #region Load the customer name , Load Voucher No and Load Lgders

        /// <summary>
        /// Fills the customer name and address from the ledger picked in CmbLedger. It looks the
        /// ledger up by ID in LogginInformation.LedgerList, not in the combo's own list.
        /// </summary>
        private void LoadtheCustomerData()
        {
            try
            {
                // Stops early when nothing is selected, the ID is 0 or less, the ledger is not
                // found, or it has no print name. In those cases the name and address fields keep
                // their current text.
                if (this.CmbLedger.SelectedIndex <= -1) { return; }
                int _pkey = this.CmbLedger.SelectedValue.Convert_ToInt32();
                if (_pkey <= 0) { return; }
                Ledger_D _FindData = LogginInformation.LedgerList.Find(x => x.ID == _pkey);
                if (_FindData == null || string.IsNullOrEmpty(_FindData.LedgerPrintName) == true) { return; }
                this.TxtName.Text = _FindData.LedgerPrintName;
                // A real address is shown in black. A blank address, or one equal to the watermark
                // text, shows the watermark in dark gray, the same state ResetForm sets.
                if (string.IsNullOrEmpty(_FindData.Address.Trim()) == false && _FindData.Address.Length > 0 && _FindData.Address != this.CustomerAddress_Watermark)
                {
                    this.TxtCustomerAddress.Text = _FindData.Address;
                    this.TxtCustomerAddress.ForeColor = Color.Black;
                }
                else
                {
                    this.TxtCustomerAddress.Text = this.CustomerAddress_Watermark;
                    this.TxtCustomerAddress.ForeColor = Color.DarkGray;
                }
            }
            catch (Exception _Ex)
            {
                _Ex.ExceptionMessage();
            }
        }

        /// <summary>
        /// Asks the voucher service for the next new voucher number and shows it in LblVocNo.
        /// GetMainData later reads it back from there.
        /// </summary>
        private void GetVoucherNo()
        {
            try
            {
                int voucherNo = InterstCalculationMain_Service.GetVoucherNo_New();
                this.LblVocNo.Text = string.Empty;
                this.LblVocNo.Text = voucherNo.ToString();
            }
            catch (Exception _Ex)
            {
                _Ex.ExceptionMessage();
            }
        }
        /// <summary>
        /// Fills CmbLedger with the ledgers used by the interest calculator and sets up typed
        /// autocomplete over their names.
        /// </summary>
        private void LoadPartyLedgers()
        {
            try
            {
                // The selection handler is detached while the combo is rebound. Otherwise setting
                // DataSource and resetting SelectedIndex to -1 would raise it. It is attached
                // again at the end.
                this.CmbLedger.SelectedIndexChanged -= new System.EventHandler(this.CmbLedger_SelectedIndexChanged);
                List<Ledger_D> list = Ledger_Service.ReadLedger_InterstCalculator();
                // Clearing DataSource first drops any earlier binding before the new list is set.
                this.CmbLedger.DataSource = null;
                this.CmbLedger.DataSource = list;
                // The combo value is the ledger's ID, which LoadtheCustomerData looks up in
                // LogginInformation.LedgerList.
                this.CmbLedger.ValueMember = LedgerEnum.ID.ToString();
                this.CmbLedger.DisplayMember = LedgerEnum.LedgerName.ToString();
                this.CmbLedger.AutoCompleteMode = AutoCompleteMode.SuggestAppend;
                this.CmbLedger.AutoCompleteSource = AutoCompleteSource.CustomSource;
                this.CmbLedger.DropDownHeight = 106;
                // No ledger is preselected, so the user must choose one.
                this.CmbLedger.SelectedIndex = -1;
                this.CmbLedger.MaxDropDownItems = 15;
                // Autocomplete suggests from a custom collection holding one ledger name per list
                // item, in list order.
                AutoCompleteStringCollection _FindName = new AutoCompleteStringCollection();
                foreach (Ledger_D item in list)
                {
                    _FindName.Add(item.LedgerName);
                }
                this.CmbLedger.AutoCompleteCustomSource = _FindName;
                this.CmbLedger.SelectedIndexChanged += new System.EventHandler(this.CmbLedger_SelectedIndexChanged);
            }
            catch (Exception _Ex)
            {
                _Ex.ExceptionMessage();
            }
        }
        #endregion
        #region Form Methods

        /// <summary>
        /// Clears the whole form for a new voucher. It empties the entry list, clears the customer
        /// fields back to the watermark, sets the interest to-date to now, fetches a new voucher
        /// number and clears any calculation. AssignData runs after the list is emptied, so the
        /// grid is redrawn empty.
        /// </summary>
        private void ResetForm()
        {
            try
            {
                this.errorProvider.Clear();
                this.CurrentEnterDataList.Clear();
                this.CmbLedger.SelectedIndex = -1;
                this.TxtName.Clear();
                this.TxtCustomerAddress.Text = this.CustomerAddress_Watermark;
                this.TxtCustomerAddress.ForeColor = Color.DarkGray;
                this.DateTimePicker_ToDate_Interest.Value = DateTime.Now;
                this.GetVoucherNo();
                this.ClearCalculation();
                this.AssignData();
                this.ResetformTextBoxes();
            }
            catch (Exception _Ex)
            {
                _Ex.ExceptionMessage();
            }
        }

        /// <summary>
        /// Sets fixed layout, borders, captions, tooltips and window size. FormLoadfunction calls
        /// it before the lists are filled, and the description and narration lists read the
        /// MaxLength values set here.
        /// </summary>
        private void SetStartingPositions()
        {
            this.PanelThemeLeft.Width = 5;
            this.PanelThemeRight.Width = 5;
            this.PanelThemeTop.Height = 7;
            this.PanelThemeBottam.Height = 7;
            // With DialogResult set to None, clicking these buttons does not close the form on its
            // own when it is shown as a dialog. Each button's own handler decides what happens.
            this.BtnClose.DialogResult = DialogResult.None;
            this.BtnClear.DialogResult = DialogResult.None;
            this.BtnSave.DialogResult = DialogResult.None;
            this.BtnUpdate.DialogResult = DialogResult.None;
            this.BtnDelete.DialogResult = DialogResult.None;

            this.PanelClose.Size = new Size();
            this.LblSpace5.BorderStyle = BorderStyle.None;

            this.TxtEntery_Descripition.MaxLength = UsersUISettings_BAL.TxtMaxLength_500;
            this.TxtNote_Narration.MaxLength = UsersUISettings_BAL.TxtMaxLength_500;

            this.PanelCenterMain_Data.BorderStyle = BorderStyle.None;
            this.PanelCenterTop_Main.BorderStyle = BorderStyle.None;
            this.PanelTextBoxEnteriesMain.BorderStyle = BorderStyle.Fixed3D;
            this.PanelDrCrEnteriesMain.BorderStyle = BorderStyle.None;
            this.PanelInterstCalculator.BorderStyle = BorderStyle.None;
            this.PanelCenterBottam_Main.BorderStyle = BorderStyle.Fixed3D;
            this.Panel_DtView.BorderStyle = BorderStyle.Fixed3D;
            this.PanelToatlEnteriesBottam.BorderStyle = BorderStyle.None;
            this.PanelTableLayoutPanel_forTotal.BorderStyle = BorderStyle.None;
            this.PanelButtons_Bottam.BorderStyle = BorderStyle.None;


            this.DTView_List.BorderStyle = BorderStyle.FixedSingle;
            this.DTView_Total.BorderStyle = BorderStyle.None;

            // WinForms lays out docked controls from the back of the z-order to the front.
            // Bringing each Fill-docked panel to the front makes it take only the space left by
            // its docked siblings.
            this.PanelCenterMain_Data.Dock = DockStyle.Fill;
            this.PanelDrCrEnteriesMain.Dock = DockStyle.Fill;
            this.PanelCenterBottam_Main.Dock = DockStyle.Fill;
            this.Panel_DtView.Dock = DockStyle.Fill;
            this.DTView_List.Dock = DockStyle.Fill;
            this.PanelButtons_Bottam.Dock = DockStyle.Fill;
            this.PanelCenterMain_Data.BringToFront();
            this.PanelDrCrEnteriesMain.BringToFront();
            this.PanelCenterBottam_Main.BringToFront();
            this.Panel_DtView.BringToFront();
            this.DTView_List.BringToFront();
            this.PanelButtons_Bottam.BringToFront();
            this.DTView_List.CellBorderStyle = DataGridViewCellBorderStyle.Single;
            this.DTView_List.ColumnHeadersBorderStyle = DataGridViewHeaderBorderStyle.Single;
            this.DTView_List.DefaultCellStyle.Font = this.Font;
            this.DTView_List.ColumnHeadersDefaultCellStyle.Font = this.Font;
            this.DTView_List.AlternatingRowsDefaultCellStyle.BackColor = this.BackColor;
            this.DTView_Total.Height = 50;
            this.DTView_Total.DefaultCellStyle.Font = this.Font;

            this.Text = string.Empty;
            this.LblText.Text = string.Empty;
            this.LblVocNo.Text = string.Empty;
            this.LBLDrCrRupees.Text = string.Empty;
            this.LBLGridRupees.Text = string.Empty;

            this.BtnClear.Visible = false;
            this.BtnSave.Visible = false;
            this.BtnUpdate.Visible = false;
            this.BtnDelete.Visible = false;

            // A single ToolTip instance serves every control below, and Ctrl shortcut hints are
            // part of the tooltip text.
            ToolTip _ToolTip = new ToolTip();
            _ToolTip.SetToolTip(this.BtnCalculate, "Calculate interest");
            _ToolTip.SetToolTip(this.BtnCalculationClear, "Clear all interest Calculations");
            _ToolTip.SetToolTip(this.BtnAddEntery, "Save Values in List...  (Ctrl + A)");
            _ToolTip.SetToolTip(this.BtnClear, "Clear all Values...  (Ctrl + C)");
            _ToolTip.SetToolTip(this.BtnDelete, "Delete this Record...  (Ctrl + D)");
            _ToolTip.SetToolTip(this.BtnSave, "Save this Record...  (Ctrl + S)");
            _ToolTip.SetToolTip(this.BtnUpdate, "Update this Record...  (Ctrl + S)");
            _ToolTip.SetToolTip(this.TxtInterstMonthely_Num, "Enter the interest rate on monthly basis... (in Rs.)");
            _ToolTip.SetToolTip(this.TxtInterstYearly_Num, "Enter the interest rate on yearly basis... (in %)");
            _ToolTip.SetToolTip(this.TxtCompaund_Num, "Enter months if you want to calculate interest as Compounding");
            _ToolTip.SetToolTip(this.LblInterstPresent, "interest is always calculated based on 365 days a year");
            _ToolTip.SetToolTip(this.CmbLedger, "Create New or Reload, Right Click on it");
            _ToolTip.SetToolTip(this.Num_DaysLess, "Enter the days that you want to less from interest date (To Date) and select Which Amount (Debit Amount or Credit Amount");

            OpenForms_inTabControl.SetThemeColors_Only(this.PanelThemeLeft, this.PanelThemeRight, this.PanelThemeTop, this.PanelThemeBottam);
            this.MaximizeBox = true;
            // The minimum size is set before centering so the math uses a width of at least 1100.
            // For example, a 1920-wide working area and an 1100-wide form give a left edge of
            // (1920 - 1100) / 2 = 410. This position applies when the window is restored from the
            // maximized state set next.
            this.MinimumSize = new Size(1100, 700);
            this.Location = new Point((Screen.PrimaryScreen.WorkingArea.Width - this.Size.Width) / 2, (Screen.PrimaryScreen.WorkingArea.Height - this.Size.Height) / 2);
            this.WindowState = FormWindowState.Maximized;
        }

        /// <summary>
        /// Runs the load sequence in order: layout, grid columns, ledgers, then a full reset that
        /// also fetches a new voucher number. For an update, the stored record is then laid over
        /// the cleared form. The suggestion lists are filled last.
        /// </summary>
        private void FormLoadfunction()
        {
            try
            {
                // The bottom panel stays hidden while the form is filled and is shown again at the
                // end of this method.
                this.PanelCenterBottam_Main.Visible = false;
                // Logs that the form was opened, using the enum's hash code as the table key.
                UsersCompanyFormsActivity_Service.Insert(this.Name, AllTablesNameEnum.InterstCalculationMain.GetHashCode(),
                    UsersCompanyFormsActivity_EnumValues.Starting_of_the_Form);
                this.SetStartingPositions();
                this.ShowAndHideDataGridViewList();
                this.LoadPartyLedgers();
                this.ResetForm();
                if (this.IsNewRecord == true)
                {
                    this.VoucherNameSufix = "  for any numbers of Entries...";
                    this.BtnClear.Visible = true;
                    this.BtnSave.Visible = true;
                }
                else if (this.IsUpdateRecord == true && this.UpdateMainRecord.ID > 0 && DetailDataList.Count > 0)
                {
                    InterstCalculationMain_D _MainData = this.UpdateMainRecord;
                    this.VoucherNameSufix = " : Update Customer Record...";
                    ///----Assign The Main Tables Data , All Header
                    this.LblVocNo.Text = _MainData.VoucherNo.ToString();
                    this.TxtName.Text = _MainData.NameofCustomer;
                    // The stored address replaces the watermark only when it is non-empty and
                    // differs from the watermark text. Otherwise the dark-gray watermark from
                    // ResetForm stays.
                    if (_MainData.Address.Length > 0 && _MainData.Address != this.CustomerAddress_Watermark)
                    {
                        this.TxtCustomerAddress.Text = _MainData.Address;
                        this.TxtCustomerAddress.ForeColor = Color.Black;
                    }
                    this.DateTimePicker_ToDate_Interest.Value = _MainData.ToDateforInterst;
                    // Only one rate box is loaded, and the other is set to its minimum.
                    // GetMainData picks the rate from whichever box is above zero, with yearly
                    // winning. The label shows a yearly percent, so a monthly rate of 1.5 is shown
                    // as 1.5 * 12, which is 18.
                    if (_MainData.ISInterstMonthely == true)
                    {
                        this.TxtInterstMonthely_Num.Value = _MainData.InterstRate;
                        this.TxtInterstYearly_Num.Value = this.TxtInterstYearly_Num.Minimum;
                        this.LblInterstPresent.Text = (TxtInterstMonthely_Num.Value * 12).ToString() + "%";
                    }
                    else if (_MainData.ISInterstYearly == true)
                    {
                        this.TxtInterstYearly_Num.Value = _MainData.InterstRate;
                        this.TxtInterstMonthely_Num.Value = this.TxtInterstMonthely_Num.Minimum;
                        this.LblInterstPresent.Text = this.TxtInterstYearly_Num.Value.ToString() + "%";
                    }
                    else
                    {
                        this.TxtInterstYearly_Num.Value = this.TxtInterstYearly_Num.Minimum;
                        this.TxtInterstMonthely_Num.Value = this.TxtInterstMonthely_Num.Minimum;
                        this.LblInterstPresent.Text = "0%";
                    }
                    this.TxtCompaund_Num.Value = _MainData.Compaunding_Month_InterstRate;
                    // The day-less count and its debit or credit choice are restored only when the
                    // stored count is positive.
                    if (_MainData.DayLess > 0)
                    {
                        this.Num_DaysLess.Value = _MainData.DayLess;
                        if (_MainData.DayLess_DrAmount == true) { this.Rd_DrAmount.Checked = true; }
                        else { this.Rd_CrAmount.Checked = true; }
                    }
                    /////All the Entered Data is Assign here , All Detail
                    this.CurrentEnterDataList = DetailDataList;
                    // The stored detail list is assigned by reference, so later edits change
                    // DetailDataList itself. The grid is then drawn from it and the inputs
                    // cleared.
                    this.AssignData();
                    this.ResetformTextBoxes();
                    // The entry date starts at today rather than the date of any stored entry.
                    this.DateTimePicker_VoucherDate.Value = DateTime.Now;
                    // Update and Delete appear only when the logged-in user's permissions for this
                    // form allow them.
                    if (LogginInformation.IntersetCalculaterForm_Permit.UpdatePermit == true)
                    {
                        this.BtnUpdate.Visible = true;
                    }
                    if (LogginInformation.IntersetCalculaterForm_Permit.DeletePermit == true)
                    {
                        this.BtnDelete.Visible = true;
                    }
                }
                // Loads stored descriptions once, only while the list is still empty. Each one is
                // cut to the box's MaxLength, set earlier in SetStartingPositions, and one empty
                // string is added at the end.
                if (this.DescripitionEntery_List.Count == 0)
                {
                    int _maxlength = this.TxtEntery_Descripition.MaxLength;
                    List<string> _narrations = NarrationforAll_Service.GetNarrationsList(AllTablesNameEnum.InterstCalculationMain.GetHashCode());
                    this.DescripitionEntery_List.AddRange(_narrations.Select(item => item.GetTheString_Truncate(_maxlength)));
                    this.DescripitionEntery_List.Add(string.Empty);
                }
                // Same as the description list, but this one reads narrations stored under the
                // detail narration table key.
                if (this.Narration_List.Count == 0)
                {
                    int _maxlength = this.TxtNote_Narration.MaxLength;
                    List<string> _narrations = NarrationforAll_Service.GetNarrationsList(AllTablesNameEnum.NarrationforDCDetail.GetHashCode());
                    this.Narration_List.AddRange(_narrations.Select(item => item.GetTheString_Truncate(_maxlength)));
                    this.Narration_List.Add(string.Empty);
                }

                this.PanelCenterBottam_Main.Visible = true;
                // The tab-stop timer starts only after every load step above has succeeded.
                this.TimerTabStop.Start();
            }
            catch (Exception _Ex)
            {
                _Ex.ExceptionMessage();
            }
        }

        /// <summary>
        /// Returns the live entry list when it has entries, so callers share it with the form. An
        /// empty list gives a new empty list instead.
        /// </summary>
        private List<InterstCalculationDetail_D> GetDetailList()
        {
            List<InterstCalculationDetail_D> _List = new List<InterstCalculationDetail_D>();
            if (this.CurrentEnterDataList.Count > 0)
            {
                return this.CurrentEnterDataList;
            }
            return _List;
        }

        /// <summary>
        /// Builds the voucher header from the form fields and the entry list. Entries are sorted by
        /// date, totals are summed, and closing figures come from the last entry.
        /// </summary>
        private InterstCalculationMain_D GetMainData()
        {
            bool _Monthely = false;
            bool _Yearly = false;
            decimal _InterstRate = decimal.Zero;
            // Yearly is checked after monthly, so when both boxes are above zero the yearly rate
            // wins. For example, monthly 2 and yearly 24 give ISInterstYearly true and a rate of
            // 24. When both are zero, both flags are false and the rate is 0.
            if (this.TxtInterstMonthely_Num.Value > 0)
            {
                _Monthely = true; _Yearly = false; _InterstRate = this.TxtInterstMonthely_Num.Value;
            }
            if (this.TxtInterstYearly_Num.Value > 0)
            {
                _Yearly = true; _Monthely = false; _InterstRate = this.TxtInterstYearly_Num.Value;
            }
            string address = "";
            // The watermark text is never saved, so an address box left at the watermark saves as
            // an empty string.
            if (this.TxtCustomerAddress.Text.Trim() != this.CustomerAddress_Watermark)
            {
                address = this.TxtCustomerAddress.Text.Trim();
            }

            InterstCalculationMain_D _MainData = new InterstCalculationMain_D()
            {
                ID = this.UpdateMainRecord.ID,
                TableID = this.UpdateMainRecord.TableID,
                VoucherNo = this.LblVocNo.Text.Convert_ToInt32(),
                NameofCustomer = this.TxtName.Text.Trim(),
                Address = address,
                ToDateforInterst = this.DateTimePicker_ToDate_Interest.Value,                
                Compaunding_Month_InterstRate = Convert.ToInt32(this.TxtCompaund_Num.Value),
                ISInterstMonthely = _Monthely,
                ISInterstYearly = _Yearly,
                InterstRate = _InterstRate,
                DayLess = Convert.ToInt32(this.Num_DaysLess.Value)
            };
            // DayLess_DrAmount is true only when the debit radio button is checked. Anything else,
            // including neither button checked, gives false.
            if(this.Rd_DrAmount.Checked == false)
            {
                _MainData.DayLess_DrAmount = false;
            }
            else
            {
                _MainData.DayLess_DrAmount = true;
            }
            // With no entries, the totals, date range and balance fields keep their default
            // values.
            if (this.CurrentEnterDataList.Count > 0)
            {
                // Sorting by date puts the earliest entry first. Entries dated day 1, day 5 and
                // day 10 give a start of day 1 and an end of day 10.
                List<InterstCalculationDetail_D> _sortedlist = this.CurrentEnterDataList.GetSortedList_ByDateValue(BusinessLogic_Library.Utility.SortOrder.Ascending);
                _MainData.TotalEnteries = _sortedlist.Count;
                _MainData.StartDateEntery = _sortedlist.First().VoucherDate;
                _MainData.EndDateEntery = _sortedlist.Last().VoucherDate;
                // Sums are rounded to 2 decimal places. Total interest adds up each entry's
                // Interst_PerDay_Amount as stored on the entry.
                _MainData.TotalDebitAmount = Math.Round(_sortedlist.Sum(x => x.DebitAmount), 2);
                _MainData.TotalCreditAmount = Math.Round(_sortedlist.Sum(x => x.CreditAmount), 2);
                // The balance, balance with interest and Dr/Cr value come as stored from the last
                // entry by date. They are not worked out again here.
                _MainData.BalanceAmount = Math.Round(_sortedlist.Last().BalanceAmount, 2);
                _MainData.TotalInterstAmount = Math.Round(_sortedlist.Sum(x => x.Interst_PerDay_Amount), 2);
                _MainData.BalanceWithInterst = Math.Round(_sortedlist.Last().BalanceWithInterst, 2);
                _MainData.DrCrValue = _sortedlist.Last().DrCrValue;
            }
            return _MainData;
        }
        #endregion

    }
}
