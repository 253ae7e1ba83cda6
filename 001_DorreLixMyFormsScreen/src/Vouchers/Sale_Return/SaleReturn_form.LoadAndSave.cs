/*
 * Runs a sale return voucher form: it lays out the controls, fills the narration suggestion lists,
 * loads an existing return for editing, checks the entries, builds the main record and detail
 * rows, and saves or updates them. FormLoadFuncion first calls SetStartingPositions, GetVoucherNo
 * and ResetForm, then either sets up a new voucher or fills both grids from UpdateMainRecord and
 * UpdateDataList. InsertData and UpdateData follow the same steps: permission check, IsFormValid,
 * GetMainData and GetDetailList, a service-level check, a confirmation, then a background Task.Run
 * call while the action buttons are disabled and the cancel button is swapped out. The methods
 * share form state, chiefly SaleVoc_MainData, List_Sale_ItemDetailsData, the two narration lists
 * and the grids DTViewList and DTViewSaleReturn.
 */
using BusinessLogic_Library.AllBasicsTablesData;
using BusinessLogic_Library.TablesLogic;
using BusinessLogic_Library.Utility;
using DorreLix.MyFormsScreen.Basic_Foundation_Forms;
using DorreLix.BasicUtility;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using UI_Settings = BusinessLogic_Library.Utility.UI_Settings;

namespace DorreLix.MyFormsScreen.Vouchers.Sale_Return
{
    public partial class SaleReturn_form : TempleteSubformNewCreation_form
    {
        /// <summary>
        /// Sets the one-time layout, fonts, length limits, read-only flags, button defaults and
        /// tooltips; FormLoadFuncion calls it before any data is loaded, and the narration limits
        /// set here are read there.
        /// </summary>
        private void SetStartingPositions()
        {
            ShowAndHideDataGridViewList();
            // The four theme panels start collapsed to zero; SetThemeColors_forNew is handed the
            // same panels at the end of this method.
            PanelThemeLeft.Width = 0;
            PanelThemeRight.Width = 0;
            PanelThemeTop.Height = 0;
            PanelThemeBottam.Height = 0;
            LblTotalAmount_inWords.Font = UsersUISettings_BAL.AmountinWords_Label_TextFont;
            LblTotalSummaryLabel.Font = UsersUISettings_BAL.TotalLabel_TextFont;
            TxtTotalItemAmount.Font = new Font(Font, FontStyle.Bold);
            TxtBillDiscountGet.Font = new Font(Font, FontStyle.Bold);
            TxtTotalFinalAmountReturn.Font = new Font(Font, FontStyle.Bold);
            TxtSaleVoucherNo.Font = new Font(Font, FontStyle.Bold);

            // Totals are computed, so they are read-only and skipped by Tab; only code writes
            // them.
            TxtTotalItemAmount.ReadOnly = true;
            TxtTotalItemAmount.TabStop = false;
            TxtBillDiscountGet.ReadOnly = true;
            TxtBillDiscountGet.TabStop = false;
            TxtTotalFinalAmountReturn.ReadOnly = true;
            TxtTotalFinalAmountReturn.TabStop = false;
            // These MaxLength values must be set before FormLoadFuncion reads
            // TxtNarration.MaxLength and TxtNote_Item.MaxLength to truncate the suggestion lists.
            TxtSaleVoucherNo.MaxLength = UsersUISettings_BAL.TxtMaxLength_6;
            TxtQuantity.MaxLength = UsersUISettings_BAL.TxtMaxLength_10;
            TxtNetAmount.MaxLength = UsersUISettings_BAL.TxtMaxLength_16;
            TxtNote_Item.MaxLength = UsersUISettings_BAL.TxtMaxLength_150;
            TxtNarration.MaxLength = UsersUISettings_BAL.TxtMaxLength_500;
            LblSpace1.BorderStyle = BorderStyle.None;
            LblSaleBillInformation.BorderStyle = BorderStyle.None;
            LblSaleBillInformation.AutoSize = true;
            PanelCenterMain.BorderStyle = BorderStyle.Fixed3D;
            PanelCenterMainTop.BorderStyle = BorderStyle.None;
            PanelDtViewMain.BorderStyle = BorderStyle.None;
            PanelAddItems_inGridView.BorderStyle = BorderStyle.None;
            PanelDtViewSaleReturn.BorderStyle = BorderStyle.FixedSingle;
            // With DockStyle.Fill, a control brought to the front fills only the space its docked
            // siblings leave, so the BringToFront calls below keep the filled panels and grids
            // from sitting under other docked controls.
            PanelCenterMain.Dock = DockStyle.Fill;
            PanelDtViewSaleReturn.Dock = DockStyle.Fill;
            DTViewList.Dock = DockStyle.Fill;
            DTViewSaleReturn.Dock = DockStyle.Fill;

            PanelCenterMain.BringToFront();
            PanelDtViewSaleReturn.BringToFront();
            DTViewList.BringToFront();
            DTViewSaleReturn.BringToFront();

            // DialogResult.None keeps a click on any of these buttons from closing the form when
            // it is shown as a dialog.
            BtnClose.DialogResult = DialogResult.None;
            BtnResetAllValues.DialogResult = DialogResult.None;
            BtnSave.DialogResult = DialogResult.None;
            BtnUpdate.DialogResult = DialogResult.None;
            BtnDelete.DialogResult = DialogResult.None;
            BtnAdd.DialogResult = DialogResult.None;
            BtnClearTextValues.DialogResult = DialogResult.None;
            // All four action buttons start hidden; FormLoadFuncion shows Reset and Save for a new
            // voucher, and Update and Delete only for an unused record with the matching
            // permission.
            BtnResetAllValues.Visible = false;
            BtnSave.Visible = false;
            BtnUpdate.Visible = false;
            BtnDelete.Visible = false;

            // Set Empty
            groupBox1.Text = string.Empty;
            // LblText is cleared here and set later by FormLoadFuncion, with the title in
            // borderless mode or the party summary in update mode.
            LblText.Text = string.Empty;
            LblSaleBillInformation.Text = string.Empty;
            LblWarningMessage.Text = string.Empty;
            LblWarningMessage.ForeColor = UsersUISettings_BAL.LblWarningMessageForeColor;
            // The tooltip texts name the keyboard shortcuts for each button.
            ToolTip_BtnGetAllSaleData.SetToolTip(BtnGetSaleData, "See All Sale Bills...  (Ctrl + F)");
            ToolTip_BtnAdd.SetToolTip(BtnAdd, "Save Values in List...  (Ctrl + A)");
            ToolTip_BtnClearTextValues.SetToolTip(BtnClearTextValues, "Clear Text Values");
            ToolTip_BtnClearAllValues.SetToolTip(BtnResetAllValues, "Reset All Values...  (Ctrl + R)");
            ToolTip_BtnDelete.SetToolTip(BtnDelete, "Delete this Record...  (Ctrl + D)");
            ToolTip_SaveUpdate.SetToolTip(BtnSave, "Save this Record...  (Ctrl + S)");
            ToolTip_SaveUpdate.SetToolTip(BtnUpdate, "Update this Record...  (Ctrl + S)");
            // These item fields are read-only and out of the tab order, so the user cannot type
            // into them and they are filled only from code.
            TxtQuantityUnit.ReadOnly = true;
            TxtQuantityUnit.TabStop = false;
            TxtRate.ReadOnly = true;
            TxtRate.TabStop = false;
            TxtRateUnit.ReadOnly = true;
            TxtRateUnit.TabStop = false;
            TxtItemAmount.ReadOnly = true;
            TxtItemAmount.TabStop = false;
            TxtDiscountPercent.ReadOnly = true;
            TxtDiscountPercent.TabStop = false;
            TxtDiscountAmount.ReadOnly = true;
            TxtDiscountAmount.TabStop = false;
            TxtNetAmount.ReadOnly = true;
            TxtNetAmount.TabStop = false;

            // PanelClose is shrunk to 0 by 0, so it takes no space on screen.
            PanelClose.Size = new Size(0, 0);
            OpenForms_inTabControl.SetThemeColors_forNew(PanelThemeLeft, PanelThemeRight, PanelThemeTop, PanelThemeBottam);
            Show_Configration_Settings();
        }
        /// <summary>
        /// Entry point for loading the form: setup, voucher number and reset run first, then the
        /// narration suggestions are filled, then the form is set up either for a new return or for
        /// editing one. Any exception is passed to UsersUISettings_BAL.ExceptionMessage, so the
        /// form still opens.
        /// </summary>
        private void FormLoadFuncion()
        {
            try
            {
                // The order matters: the length limits and hidden buttons from
                // SetStartingPositions must be in place before ResetForm and the mode-specific
                // code below change them.
                SetStartingPositions();
                GetVoucherNo();
                ResetForm();
                // The header narration suggestions are loaded only while the list is empty, so a
                // second call adds nothing twice.
                if (Narration_List1.Count == 0)
                {
                    int _textmaxlength = TxtNarration.MaxLength;
                    List<string> _list = NarrationforAll_Service.GetNarrationsList(((int)AllTablesNameEnum.SaleReturnMain).GetHashCode());
                    // Each stored narration is passed to GetTheString_Truncate with the box's
                    // MaxLength, so a suggestion can never be longer than the text box allows.
                    Narration_List1.AddRange(_list.Select(item => UtilityMethods_BAL.GetTheString_Truncate(item, _textmaxlength)));
                    // An empty entry is appended after the fetched narrations.
                    Narration_List1.Add(string.Empty);
                }
                // Same loading for the item-level note suggestions, limited by
                // TxtNote_Item.MaxLength instead of the header narration limit.
                if (Narration_List2.Count == 0)
                {
                    int _textmaxlength = TxtNote_Item.MaxLength;
                    List<string> _list = NarrationforAll_Service.GetNarrationsList(((int)AllTablesNameEnum.SaleReturnDetails).GetHashCode());
                    Narration_List2.AddRange(_list.Select(item => UtilityMethods_BAL.GetTheString_Truncate(item, _textmaxlength)));
                    Narration_List2.Add(string.Empty);
                }
                string titlemessage = VoucherName_OfThisCurrent_Page;
                if (IsNewRecord)
                {
                    this.Text = "Create " + titlemessage + "...";
                    // A borderless form has no caption bar to show this.Text, so the title is also
                    // written into LblText, prefixed with a tab.
                    if (FormBorderStyle == FormBorderStyle.None)
                    {
                        LblText.Text = "\tCreate " + titlemessage + "...";
                    }
                    BtnResetAllValues.Visible = true;
                    BtnSave.Visible = true;
                }
                else if (IsUpdateRecord && UpdateMainRecord.ID > 0 && UpdateDataList.Count > 0)
                {
                    SaleReturnMain_D _SaleReturnMain_D = UpdateMainRecord;
                    this.Text = "Update " + titlemessage + "...";
                    // The header label is built from the stored record: party name, linked sale
                    // bill number, and the final return amount passed through
                    // SetValue_WithDecimal_2.
                    string labeltext = "Party : " + _SaleReturnMain_D.PartyLedgerName + ",  Sale Bill No.  " + _SaleReturnMain_D.SaleBillVoucherNo.ToString() + " ,   Net Return Amount is :  " + UtilityMethods_BAL.SetValue_WithDecimal_2(_SaleReturnMain_D.ReturnAmountFinal);
                    LblText.Text = labeltext;
                    // The original sale is looked up in the cached
                    // LogginInformation.SaleVoucher_MainList by SaleVocMain_PKeyID; its details
                    // are fetched by voucher number, or an empty list is used when the sale is not
                    // found, so the block below is skipped.
                    SaleVocMain_D SaleMain_Data = LogginInformation.SaleVoucher_MainList.Find(x => x.ID == _SaleReturnMain_D.SaleVocMain_PKeyID);
                    List<SaleVocDetail_D> _SaleVocDetail_DList = SaleMain_Data != null ? SaleVocDetail_Service.GetaDataWithVocherNo(SaleMain_Data.VoucherNo) : new List<SaleVocDetail_D>();
                    if (SaleMain_Data != null && SaleMain_Data.ID > 0 && _SaleVocDetail_DList.Count > 0)
                    {
                        LblVocNo.Text = _SaleReturnMain_D.VoucherNo.ToString();
                        DtPicVoucherDate.Value = _SaleReturnMain_D.VoucherDate;
                        // A narration is shown only when it is non-empty and is not the watermark
                        // text; black replaces the dark gray that ResetForm gives the watermark.
                        if (_SaleReturnMain_D.Narration.Length > 0 && _SaleReturnMain_D.Narration != Narration_Watermark)
                        {
                            TxtNarration.Text = _SaleReturnMain_D.Narration;
                            TxtNarration.ForeColor = Color.Black;
                            Narration_List1.Add(_SaleReturnMain_D.Narration);
                        }
                        TxtSaleVoucherNo.Text = SaleMain_Data.VoucherNo.ToString();
                        // The sale grid is filled first, then each saved return row is added, and
                        // the totals are summed only once all rows are in place.
                        AddDataInSaleVoucherGridViewMain(SaleMain_Data, _SaleVocDetail_DList);
                        foreach (SaleReturnDetail_D _data in UpdateDataList)
                        {
                            AddDatainSaleReturnGridView(_data);
                        }
                        SumTotalSaleReturnGridView();
                        // A record used elsewhere cannot be edited, so neither Update nor Delete
                        // is made visible and only a warning is shown.
                        int _usedcount = CheckRowisUsed_Service.UsedRowCounts(_SaleReturnMain_D.TableID, _SaleReturnMain_D.ID);
                        if (_usedcount > 0)
                        {
                            string _message = "";
                            // The warning text depends on whether a stock entry points to this
                            // return: that case gets a fixed message, any other use shows the
                            // count in words from ConvertNumberToWords.
                            SaleReturnAddinStockMain_D _SaleReturnAddinStockMain_D = LogginInformation.SaleReturnAddinStock_MainList.Find(x => x.SaleReturnMain_PKey_ID == _SaleReturnMain_D.ID);
                            if (_SaleReturnAddinStockMain_D != null && _SaleReturnAddinStockMain_D.ID > 0)
                            {
                                _message = "        This Invoice Items is Add in Stock so Can't be Update or Delete";
                            }
                            else
                            {
                                _message = "        (It Can't be Update or Delete Because, this Record Used = " + UtilityMethods_BAL.ConvertNumberToWords(_usedcount) + " time Used)";
                            }
                            LblWarningMessage.Text = _message;
                        }
                        else
                        {
                            // When the record is unused, each button appears only if the user has
                            // the matching permission; with neither permission the form is
                            // view-only.
                            if (LogginInformation.SaleReturn_Permit.UpdatePermit == true)
                            {
                                BtnUpdate.Visible = true;
                            }
                            if (LogginInformation.SaleReturn_Permit.DeletePermit == true)
                            {
                                BtnDelete.Visible = true;
                            }
                        }
                    }
                }
                // After Data Add
                this.MinimumSize = this.Size;
                this.MaximizeBox = true;
                this.WindowState = FormWindowState.Maximized;
            }
            catch (Exception ex)
            {
                UsersUISettings_BAL.ExceptionMessage(ex);
            }
        }

        /// <summary>
        /// Clears the entry for a fresh voucher: resets the voucher-number state, re-enables
        /// fetching a sale, clears the sale bill number, sets today's date and puts the gray
        /// narration watermark back. It is called at load and after each successful insert.
        /// </summary>
        private void ResetForm()
        {
            try
            {
                ResetValuesforVoucherNo();
                MainsaleVoucherGetButtonEnabled();
                TxtSaleVoucherNo.Text = string.Empty;
                DtPicVoucherDate.Value = DateTime.Today.Date;
                // The watermark text is also the marker GetMainData checks for, so a narration
                // equal to it is saved as empty.
                TxtNarration.Text = Narration_Watermark;
                TxtNarration.ForeColor = Color.DarkGray;
                // Focus goes to the sale bill number box, where entry of a new return starts.
                TxtSaleVoucherNo.Select();
                TxtSaleVoucherNo.Focus();

            }
            catch (Exception ex)
            {
                UsersUISettings_BAL.ExceptionMessage(ex);
            }
        }
        /// <summary>
        /// Closes the form only when the user answers Yes to the confirmation; any other answer
        /// leaves it open.
        /// </summary>
        private void CloseFunction()
        {
            DialogResult _confirmation = UsersUISettings_BAL.Message_CloseConfirmation("");
            if (_confirmation == DialogResult.Yes)
            {
                this.Close();
            }
        }

        /// <summary>
        /// Builds detail records from the return grid rows. It returns an empty list when the
        /// voucher number parses to 0 or less, no sale is loaded, the sale has no item details, or
        /// the return date is earlier than the sale date.
        /// </summary>
        private List<SaleReturnDetail_D> GetDetailList()
        {
            List<SaleReturnDetail_D> CustomList = new List<SaleReturnDetail_D>();

            int _vochno = UtilityMethods_BAL.Convert_ToInt32(LblVocNo.Text.Trim());
            if (_vochno <= 0 || SaleVoc_MainData.ID <= 0 || List_Sale_ItemDetailsData.Count <= 0)
            {
                return CustomList;
            }

            DateTime _date = DtPicVoucherDate.Value.Date;
            // The date check compares date parts only here; IsFormValid compares the full picker
            // value.
            if (_date < SaleVoc_MainData.VoucherDate)
            {
                return CustomList;
            }
            foreach (DataGridViewRow _Row in DTViewSaleReturn.Rows)
            {
                int _barcodemainid = UtilityMethods_BAL.Convert_ToInt32(_Row.Cells[ClmBarcodeMainID.Index].Value);
                int _voucherno = UtilityMethods_BAL.Convert_ToInt32(_Row.Cells[ClmSaleBillVoucherNo.Index].Value);
                long _barcoceNo = UtilityMethods_BAL.Convert_ToInt64(_Row.Cells[ClmBarcode.Index].Value);
                decimal _quantity = UtilityMethods_BAL.Convert_ToDecimal(_Row.Cells[ClmQuantity.Index].Value);
                decimal _amount = UtilityMethods_BAL.Convert_ToDecimal(_Row.Cells[ClmItemAmount.Index].Value);
                decimal _disamount = UtilityMethods_BAL.Convert_ToDecimal(_Row.Cells[ClmDiscountAmount.Index].Value);
                decimal _net_amount = UtilityMethods_BAL.Convert_ToDecimal(_Row.Cells[ClmNetAmountReturn.Index].Value);
                string _narration = Convert.ToString(_Row.Cells[ClmNarration.Index].Value);
                bool _reterivedata = false;
                // A row is kept if quantity or net amount is positive and both barcode fields are
                // positive; for example quantity 0 with net 50 is kept, while quantity 0 with net
                // 0 is dropped.
                if (_quantity > 0 || _net_amount > 0)
                {
                    _reterivedata = true;
                }
                if (_reterivedata == true && _barcodemainid > 0 && _barcoceNo > 0)
                {
                    // Every row gets the header voucher number and date, so the rows match the
                    // main record that GetMainData builds.
                    SaleReturnDetail_D _SaleReturnDetail_D = new SaleReturnDetail_D()
                    {
                        VoucherNo = _vochno,
                        VoucherDate = _date,
                        Quantity = _quantity,
                        ItemAmount = _amount,
                        DiscountAmount = _disamount,
                        NetAmount_Return = _net_amount,
                        Narration = _narration,
                        BarcodeMainID = _barcodemainid,
                        UserBarcode = _barcoceNo,
                        SaleVoucher_VoucherNo = _voucherno,
                    };
                    CustomList.Add(_SaleReturnDetail_D);
                }
            }
            if (CustomList.Count > 0)
            {
                // The list is passed through GetUpdateUIValuesAll, and the returned list replaces
                // it; the call is skipped when no row qualified.
                CustomList = SaleReturnDetail_Service.GetUpdateUIValuesAll(CustomList);
            }
            return CustomList;
        }
        /// <summary>
        /// Builds the main return record from the form and the loaded sale. ID and TableID come
        /// from UpdateMainRecord, so an update writes back to the stored record.
        /// </summary>
        private SaleReturnMain_D GetMainData()
        {
            string _narration = "";
            // The watermark counts as no narration, so an untouched box saves an empty string.
            if (TxtNarration.Text.Trim() != Narration_Watermark)
            {
                _narration = TxtNarration.Text.Trim();
            }

            SaleReturnMain_D _SaleReturnMain_D = new SaleReturnMain_D
            {
                ID = UpdateMainRecord.ID,
                TableID = UpdateMainRecord.TableID,
                VoucherNo = UtilityMethods_BAL.Convert_ToInt32(LblVocNo.Text.Trim()),
                VoucherDate = DtPicVoucherDate.Value.Date,
                SaleVocMain_PKeyID = SaleVoc_MainData.ID,
                ReturnAmountFinal = UtilityMethods_BAL.Convert_ToDecimal(TxtTotalFinalAmountReturn.Text.Trim()),
                Narration = _narration,
                SalesLedgerID = SaleVoc_MainData.SalesLedgerID,
                PartyLedgerID = SaleVoc_MainData.PartyLedgerID,
                PartyLedgerName = SaleVoc_MainData.PartyLedgerName,
                SalesLedgerName = SaleVoc_MainData.SalesLedgerName,
            };

            // Narration_index1 goes back to -1 and Narration_FirstTime1 to true, clearing the
            // narration suggestion position before the next voucher.
            Narration_index1 = -1;
            Narration_FirstTime1 = true;
            if (!string.IsNullOrEmpty(_SaleReturnMain_D.Narration) && _SaleReturnMain_D.Narration != Narration_Watermark)
            {
                // A narration not yet in the suggestion list is added, so it is offered again
                // later in this form; duplicates are not added here.
                string _findNarration = Narration_List1.FirstOrDefault(x => x == _SaleReturnMain_D.Narration);
                if(string.IsNullOrEmpty(_findNarration) == true)
                {
                    Narration_List1.Add(_SaleReturnMain_D.Narration);
                }
            }
            return _SaleReturnMain_D;
        }
        /// <summary>
        /// Checks the form in a fixed order and stops at the first failure, showing a message or
        /// error marker and moving focus to the control to fix; only when every check passes does
        /// it return true.
        /// </summary>
        private bool IsFormValid()
        {
            if (DTViewList.RowCount <= 0)
            {
                MessageBox.Show("Please Get Some Data, And Add Some Return Values", "Blank Value", MessageBoxButtons.OK, MessageBoxIcon.Error);
                // If the sale bill number box was locked after an earlier fetch, it and the fetch
                // button are re-enabled so the user can load a sale.
                if (TxtSaleVoucherNo.Enabled == false)
                {
                    TxtSaleVoucherNo.Enabled = true;
                    BtnGetSaleData.Enabled = true;
                }
                TxtSaleVoucherNo.Select();
                TxtSaleVoucherNo.Focus();
                return false;
            }
            if (SaleVoc_MainData.ID <= 0 || List_Sale_ItemDetailsData.Count <= 0)
            {
                MessageBox.Show("Please Get Some Data, And Add Some Return Values", "Blank Value", MessageBoxButtons.OK, MessageBoxIcon.Error);
                if (TxtSaleVoucherNo.Enabled == false)
                {
                    TxtSaleVoucherNo.Enabled = true;
                    BtnGetSaleData.Enabled = true;
                }
                TxtSaleVoucherNo.Select();
                TxtSaleVoucherNo.Focus();
                return false;
            }
            if (DTViewSaleReturn.RowCount <= 0)
            {
                MessageBox.Show("Please Add Some Data, Press Add Button", "Blank Value", MessageBoxButtons.OK, MessageBoxIcon.Error);
                DTViewList.Select();
                DTViewList.Focus();
                return false;
            }
            // An item is still being edited when Return_ItemDetail has an ID or the Add button
            // reads Update; saving then would leave that edit out of the grid.
            if (Return_ItemDetail.ID > 0 || BtnAdd.Text == ButtonName.Update.ToString())
            {
                MessageBox.Show("Your Data is in Edit Mode, Please Save it or Clear it", "Edit Mode", MessageBoxButtons.OK, MessageBoxIcon.Error);
                if (BtnClearTextValues.Enabled == true && BtnClearTextValues.Visible == true)
                {
                    BtnClearTextValues.Select();
                    BtnClearTextValues.Focus();
                }
                return false;
            }
            // The full picker value is compared with the sale date; for example, a return dated
            // the 9th against a sale dated the 10th fails and the error marker is placed on the
            // date picker.
            if (DtPicVoucherDate.Value < SaleVoc_MainData.VoucherDate)
            {
                DtPicVoucherDate.Select();
                DtPicVoucherDate.Focus();
                string mes1 = "Reurn Voucher Date (" + DtPicVoucherDate.Value.ToLongDateString() + ") is Less Then from the Sale Date (" + SaleVoc_MainData.VoucherDate.ToLongDateString() + ") It is Not Possible";
                errorProvider.SetError(DtPicVoucherDate, mes1);
                return false;
            }
            // Earlier error markers are cleared only once the date passes; the amount check below
            // may set a new one.
            errorProvider.Clear();
            decimal _totalamount = UtilityMethods_BAL.Convert_ToDecimal(TxtTotalFinalAmountReturn.Text.Trim());
            // A negative final amount is rejected and the first row of the list grid is selected
            // so the user can review entries.
            if (_totalamount < 0)
            {
                MessageBox.Show("Final Return Amount is Less then 0, Add some more values", "Wrong Amount...  !", MessageBoxButtons.OK, MessageBoxIcon.Error);
                if (DTViewList.RowCount > 0)
                {
                    DTViewList.Select();
                    DTViewList.Focus();
                    DTViewList.Rows[0].Cells[ClmSrNo.Index].Selected = true;
                    DTViewList.CurrentCell = DTViewList.Rows[0].Cells[ClmSrNo.Index];
                    DTViewTotal.HorizontalScrollingOffset = 0;
                }
                return false;
            }
            // The return total may not exceed the party debit of the sale; for example, a return
            // of 1200 against a sale of 1000 is refused and marked on the return grid.
            if (_totalamount > SaleVoc_MainData.DrAmountParty)
            {
                DTViewSaleReturn.Select();
                DTViewSaleReturn.Focus();
                string mes1 = "Reurn Amount is (" + _totalamount.ToString() + ") is Gretaer Then from the Sale Amount (" + SaleVoc_MainData.DrAmountParty.ToString() + ") It is Not Possible";
                errorProvider.SetError(DTViewSaleReturn, mes1);
                return false;
            }
            return true;
        }
         // SAVE , UPDATE METHODS.... 
        private async void InsertData()
        {
            // Saves a new return. It runs only in new-record mode with save permission and valid
            // input; the service check and the confirmation come before any write, and the form is
            // reset after a successful save.
            try
            {
                Cursor.Current = Cursors.Default;
                if (IsNewRecord == false) { return; }
                if (LogginInformation.SaleReturn_Permit.SavePermit == false)
                {
                    UsersUISettings_BAL.MessageSave_PermissionDenied();
                    return;
                }
                if (IsFormValid() == false)
                {
                    return;
                }
                SaleReturnMain_D _MainData = GetMainData();
                List<SaleReturnDetail_D> _ListData = GetDetailList();
                // IsDataOkforAdd runs after the form checks, on the exact main record and detail
                // list that will be inserted.
                if (SaleReturnMain_Service.IsDataOkforAdd(_MainData, _ListData) == false)
                {
                    return;
                }
                DialogResult _confirmation = UsersUISettings_BAL.Message_SaveConfirmation("");
                if (_confirmation == DialogResult.No) { return; }
                // The form's CancelButton is replaced by an unattached button with no result
                // during the save, so Escape cannot act on the form; the original is restored in
                // the finally block.
                IButtonControl cancelbuttoncurrent = this.CancelButton;
                this.CancelButton = new Button { DialogResult = DialogResult.None, };
                BtnSave.Enabled = false;
                BtnResetAllValues.Enabled = false;
                bool IsDataInsert = false;
                try
                {
                // The activity log entry and the insert run on a worker thread so the form does
                // not freeze; the result is written back through the captured IsDataInsert
                // variable.
                await Task.Run(() =>
                {
                    UsersCompanyFormsActivity_Service.Insert(this.Name, (int)AllTablesNameEnum.SaleReturnMain, UsersCompanyFormsActivity_EnumValues.Save);
                    IsDataInsert = SaleReturnMain_Service.Insert(_MainData, _ListData);
                });
                }
                finally
                {
                    // The buttons and cancel button are restored even if the worker throws; the
                    // exception then goes to the outer catch.
                    BtnSave.Enabled = true;
                    BtnResetAllValues.Enabled = true;
                    this.CancelButton = cancelbuttoncurrent;
                    this.CancelButton.DialogResult = DialogResult.None;
                }
                // The voucher number is fetched again whether or not the insert succeeded.
                GetVoucherNo();
                if (IsDataInsert == true)
                {
                    bool _isshownoti = true;
                    // A print prompt appears only with print permission and the dashboard setting
                    // on; choosing to print skips the saved notification.
                    if (LogginInformation.SaleReturn_Permit.PrintPermit == true)
                    {
                        if (UI_Settings.UI_DashbordMainForm.IsSaleReturnVoucher_AskforPrint() == true)
                        {
                            DialogResult _confirmation2 = UsersUISettings_BAL.Message_PrintConfirmation("");
                            if (_confirmation2 == DialogResult.Yes)
                            {
                                _isshownoti = false;
                                // The printed details are read back from the service by voucher
                                // number rather than taken from the list sent to the insert.
                                List<SaleReturnDetail_D> _PrintDetailList = SaleReturnDetail_Service.GetaDataWithVocherNo(_MainData.VoucherNo);
                                PrintReport(_MainData, _PrintDetailList);
                            }
                        }
                    }
                    if (_isshownoti == true)
                    {
                        UI_UtilityMethods_Erp.ShowNotification(NotifiValueEnum.Save);
                    }
                    ResetForm();
                    return;
                }
                MessageBox.Show("Test check");
            }
            catch (Exception ex)
            {
                UsersUISettings_BAL.ExceptionMessage(ex);
            }
        }
        /// <summary>
        /// Updates an existing return. After the local guards and the permission check,
        /// ISUpdatePermition is asked on a worker thread whether this record may still change;
        /// validation, the service check and the confirmation follow, and the form closes after
        /// success.
        /// </summary>
        private async void UpdateData()
        {
            try
            {
                Cursor.Current = Cursors.Default;
                // Without update mode, a stored ID and loaded detail rows the method returns
                // silently with no message.
                if (IsUpdateRecord == false || UpdateMainRecord.ID <= 0 || UpdateDataList.Count == 0)
                {
                    return;
                }
                if (LogginInformation.SaleReturn_Permit.UpdatePermit == false)
                {
                    UsersUISettings_BAL.MessageUpdate_PermissionDenied();
                    return;
                }
                bool _isUpdatePermit = true;
                // The result of the update check is captured into _isUpdatePermit, which starts as
                // true.
                await Task.Run(() =>
                {
                    _isUpdatePermit = SaleReturnMain_Service.ISUpdatePermition(UpdateMainRecord);
                });
                if (_isUpdatePermit == false)
                {
                    UsersUISettings_BAL.MessageUpdate_PermissionDeniedOLD();
                    return;
                }
                if (IsFormValid() == false)
                {
                    return;
                }
                SaleReturnMain_D _MainData = GetMainData();
                List<SaleReturnDetail_D> _ListData = GetDetailList();
                // IsDataOkforUpdate receives the stored ID along with the new data, so the service
                // can tell which record is being replaced.
                if (SaleReturnMain_Service.IsDataOkforUpdate(UpdateMainRecord.ID, _MainData, _ListData) == false)
                {
                    return;
                }
                DialogResult _confirmation = UsersUISettings_BAL.Message_UpdateConfirmation("");
                if (_confirmation == DialogResult.No) { return; }
                IButtonControl cancelbuttoncurrent = this.CancelButton;
                this.CancelButton = new Button { DialogResult = DialogResult.None, };
                // Both Update and Delete are disabled during the write, so neither can run against
                // the record in the meantime.
                BtnUpdate.Enabled = false;
                BtnDelete.Enabled = false;
                bool Isupdate = false;
                try
                {
                // The activity log entry and the update run off the UI thread; the result comes
                // back through the captured Isupdate variable.
                await Task.Run(() =>
                {
                    UsersCompanyFormsActivity_Service.Insert(this.Name, (int)AllTablesNameEnum.SaleReturnMain, UsersCompanyFormsActivity_EnumValues.Update);
                    Isupdate = SaleReturnMain_Service.Update(UpdateMainRecord.ID, _MainData, _ListData);
                });
                }
                finally
                {
                    BtnUpdate.Enabled = true;
                    BtnDelete.Enabled = true;
                    this.CancelButton = cancelbuttoncurrent;
                    this.CancelButton.DialogResult = DialogResult.None;
                }
                // When the update fails, the form stays open with its buttons re-enabled and shows
                // no message.
                if (Isupdate == true)
                {
                    bool _isshownoti = true;
                    if (LogginInformation.SaleReturn_Permit.PrintPermit == true)
                    {
                        if (UI_Settings.UI_DashbordMainForm.IsSaleReturnVoucher_AskforPrint() == true)
                        {
                            DialogResult _confirmation2 = UsersUISettings_BAL.Message_PrintConfirmation("");
                            if (_confirmation2 == DialogResult.Yes)
                            {
                                _isshownoti = false;
                                List<SaleReturnDetail_D> _PrintDetailList = SaleReturnDetail_Service.GetaDataWithVocherNo(_MainData.VoucherNo);
                                PrintReport(_MainData, _PrintDetailList);
                            }
                        }
                    }
                    if (_isshownoti == true)
                    {
                        UI_UtilityMethods_Erp.ShowNotification(NotifiValueEnum.Update);
                    }
                    // After a successful update the form closes instead of resetting, because it
                    // was opened for this one record.
                    this.Close();
                }
            }
            catch (Exception ex)
            {
                UsersUISettings_BAL.ExceptionMessage(ex);
            }
        }
    }
}
