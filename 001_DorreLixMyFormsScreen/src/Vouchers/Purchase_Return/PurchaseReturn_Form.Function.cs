/*
 * Drives a purchase return voucher form: it lays out a grid of purchased items and a grid of
 * chosen return lines, loads a new or saved return, checks the entries and builds the main and
 * detail records for saving. FormLoadFuncion runs SetStartingPositions, which styles both grids
 * through ShowAndHideDataGridViewList, then GetVoucherNo and ResetForm, then fills the narration
 * suggestion lists and, in update mode, refills both grids from UpdateMainRecord and
 * UpdateDataList. Saving expects IsFormValid to pass first. GetMainData and GetDetailList then
 * read the shared state: LblVocNo, DtPicVoucherDate, Purchase_MainData, List_Purchase_ItemDetails
 * and the rows of DTViewPurchaseReturn.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using BusinessLogic_Library.AllBasicsTablesData;
using BusinessLogic_Library.TablesLogic;
using BusinessLogic_Library.Utility;

namespace DorreLix.MyFormsScreen.Vouchers.Purchase_Return;

public partial class PurchaseReturn_form
{
    #region SetStartingPositions Function, ResetForm Function, FormLoadFuncion Function

    /// <summary>
    /// Styles DTViewList first, then copies its properties into DTViewPurchaseReturn, so the return
    /// grid starts from the list grid's finished layout. Each grid then gets its own totals grid.
    /// Any exception shows a message and leaves the remaining settings unapplied.
    /// </summary>
    private void ShowAndHideDataGridViewList()
    {
        try
        {
            UtilityMethods_BAL.SetEqual_UIfor_DataGridViewMain(this.DTViewList, this.Font, this.BackColor);
            DTViewList.BorderStyle = BorderStyle.None;
            DTViewList.SelectionMode = DataGridViewSelectionMode.CellSelect;

            // Every column starts at 150 pixels and the lines below override only the listed ones,
            // so a column added later gets 150 unless it is added here.
            foreach (DataGridViewColumn item in DTViewList.Columns) { item.Width = 150; }
            DTViewList.Columns[ClmSrNo.Index].Width = 40;
            DTViewList.Columns[ClmBtnReturn.Index].Width = 80;
            DTViewList.Columns[ClmPicture.Index].Width = 40;
            DTViewList.Columns[ClmItemName.Index].Width = 300;
            DTViewList.Columns[ClmUnitNameItem.Index].Width = 50;
            DTViewList.Columns[ClmRatePerUnitName.Index].Width = 50;
            DTViewList.Columns[ClmDiscountPercent.Index].Width = 50;
            DTViewList.Columns[ClmBarcode.Index].Width = 120;
            DTViewList.Columns[ClmBarcode2.Index].Width = 120;
            DTViewList.Columns[ClmNarration.Index].Width = 400;
            DTViewList.Columns[ClmBlank.Index].Width = 400;
            DTViewList.Columns[ClmBarcodeGenrateBy.Index].Width = 200;

            DTViewList.Columns[ClmGroupName.Index].HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleLeft;
            DTViewList.Columns[ClmGroupName.Index].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
            DTViewList.Columns[ClmItemName.Index].HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleLeft;
            DTViewList.Columns[ClmItemName.Index].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
            DTViewList.Columns[ClmQuantity.Index].HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
            DTViewList.Columns[ClmQuantity.Index].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            DTViewList.Columns[ClmRate.Index].HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
            DTViewList.Columns[ClmRate.Index].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            DTViewList.Columns[ClmDiscountAmount.Index].HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
            DTViewList.Columns[ClmDiscountAmount.Index].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            DTViewList.Columns[ClmItemAmount.Index].HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
            DTViewList.Columns[ClmItemAmount.Index].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            DTViewList.Columns[ClmNetAmountReturn.Index].HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
            DTViewList.Columns[ClmNetAmountReturn.Index].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            DTViewList.Columns[ClmMrp.Index].HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
            DTViewList.Columns[ClmMrp.Index].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            DTViewList.Columns[ClmNarration.Index].HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleLeft;
            DTViewList.Columns[ClmNarration.Index].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;

            // These columns stay in the grid although hidden, because GetDetailList reads the
            // barcode main ID and purchase voucher number from them by column index.
            DTViewList.Columns[ClmPrimaryKey.Index].Visible = false;
            DTViewList.Columns[ClmBarcodeMainID.Index].Visible = false;
            DTViewList.Columns[ClmPurchaseBillVoucherNo.Index].Visible = false;

            // The narration column's header shows the NoteWatermark text, while the unit,
            // rate-unit and blank columns get empty headers.
            DTViewList.Columns[ClmNarration.Index].HeaderText = NoteWatermark;
            DTViewList.Columns[ClmUnitNameItem.Index].HeaderText = "";
            DTViewList.Columns[ClmRatePerUnitName.Index].HeaderText = "";
            DTViewList.Columns[ClmBlank.Index].HeaderText = "";

            // These headers are looked up by column Name instead of Index; both point to the same
            // column of this grid.
            DTViewList.Columns[ClmItemAmount.Name].HeaderText = "Item Amount";
            DTViewList.Columns[ClmNetAmountReturn.Name].HeaderText = "Net Amount";
            DTViewList.Columns[ClmDiscountPercent.Name].HeaderText = "Dis %";
            DTViewList.Columns[ClmDiscountAmount.Name].HeaderText = "Discount Amount";
            DTViewList.Columns[ClmBarcodeGenrateBy.Name].HeaderText = "Item Created By";

            // The pattern match renames the column only when it really is a button column.
            // UseColumnTextForButtonValue makes every row's button show the Return label instead
            // of a cell value.
            if (DTViewList.Columns[ClmBtnReturn.Index] is DataGridViewButtonColumn btnColumn)
            {
                btnColumn.HeaderText = ButtonName.Return.ToString();
                btnColumn.Text = ButtonName.Return.ToString();
                btnColumn.UseColumnTextForButtonValue = true;
            }

            UtilityMethods_BAL.AddColumns_inDataGridViewTotal(this.DTViewList, DTViewTotal,
                this.BackColor, this.ForeColor, this.Font);

            //2nd DataGridVeiw, this is sort of Grid to select and edit Values
            UtilityMethods_BAL.CopyDataGridViewProperties(this.DTViewList, DTViewPurchaseReturn);
            // The same column index serves both grids, so this column is a Return button in the
            // list grid and a Remove button in the return grid.
            if (DTViewPurchaseReturn.Columns[ClmBtnReturn.Index] is DataGridViewButtonColumn btnColumn2)
            {
                btnColumn2.HeaderText = ButtonName.Remove.ToString();
                btnColumn2.Text = ButtonName.Remove.ToString();
                btnColumn2.UseColumnTextForButtonValue = true;
            }
            // This is the only header that differs from the list grid after the copy.
            DTViewPurchaseReturn.Columns[ClmNetAmountReturn.Name].HeaderText = "Retrun Amount";

            UtilityMethods_BAL.AddColumns_inDataGridViewTotal(DTViewPurchaseReturn,
                DTViewPurchaseReturnTotal, this.BackColor, this.ForeColor, this.Font);
        }
        catch (Exception ex) { UsersUISettings_BAL.ExceptionMessage(ex); return; }
    }

    /// <summary>
    /// Runs once, at the start of FormLoadFuncion, before any data loads. Save, Update, Delete and
    /// Reset start hidden here, and FormLoadFuncion shows only those that fit new or update mode
    /// and the user's permissions.
    /// </summary>
    private void SetStartingPositions()
    {
        this.ShowAndHideDataGridViewList();
        // The four theme panels collapse to zero size here and are passed to SetThemeColors_forNew
        // at the end of this method.
        PanelThemeLeft.Width = 0;
        PanelThemeRight.Width = 0;
        PanelThemeTop.Height = 0;
        PanelThemeBottam.Height = 0;

        LblTotalAmount_inWords.Font = UsersUISettings_BAL.AmountinWords_Label_TextFont;
        LblTotalSummaryLabel.Font = UsersUISettings_BAL.TotalLabel_TextFont;
        TxtTotalItemAmount.Font = new Font(this.Font, FontStyle.Bold);
        TxtBillDiscountGet.Font = new Font(this.Font, FontStyle.Bold);
        TxtTotalFinalAmountReturn.Font = new Font(this.Font, FontStyle.Bold);
        TxtPurchaseVoucherNo.Font = new Font(this.Font, FontStyle.Bold);
        // The total boxes are filled by code, so they are read-only and left out of the tab order.
        TxtTotalItemAmount.ReadOnly = true;
        TxtTotalItemAmount.TabStop = false;
        TxtBillDiscountGet.ReadOnly = true;
        TxtBillDiscountGet.TabStop = false;
        TxtTotalFinalAmountReturn.ReadOnly = true;
        TxtTotalFinalAmountReturn.TabStop = false;

        // These limits must be set before FormLoadFuncion truncates the narration suggestions,
        // because it reads TxtNarration.MaxLength and TxtNote_Item.MaxLength for that.
        TxtPurchaseVoucherNo.MaxLength = UsersUISettings_BAL.TxtMaxLength_6;
        TxtQuantity.MaxLength = UsersUISettings_BAL.TxtMaxLength_10;
        TxtNetAmount.MaxLength = UsersUISettings_BAL.TxtMaxLength_16;
        TxtNote_Item.MaxLength = UsersUISettings_BAL.TxtMaxLength_150;
        TxtNarration.MaxLength = UsersUISettings_BAL.TxtMaxLength_500;
        LblSpace1.BorderStyle = BorderStyle.None;
        LblPurchaseBillInformation.BorderStyle = BorderStyle.None;
        LblPurchaseBillInformation.AutoSize = true;

        PanelCenterMain.BorderStyle = BorderStyle.Fixed3D;
        PanelCenterMainTop.BorderStyle = BorderStyle.None;
        PanelDtViewMain.BorderStyle = BorderStyle.None;
        PanelAddItems_inGridView.BorderStyle = BorderStyle.None;
        PanelDtViewPurchaseReturn.BorderStyle = BorderStyle.FixedSingle;

        // Fill docking works with z-order: a Fill control must sit in front of its docked siblings
        // to take only the space left over. The BringToFront calls put each control at the front
        // of its own parent.
        PanelCenterMain.Dock = DockStyle.Fill;
        PanelDtViewPurchaseReturn.Dock = DockStyle.Fill;
        this.DTViewList.Dock = DockStyle.Fill;
        this.DTViewPurchaseReturn.Dock = DockStyle.Fill;
        PanelCenterMain.BringToFront();
        PanelDtViewPurchaseReturn.BringToFront();
        this.DTViewList.BringToFront();
        this.DTViewPurchaseReturn.BringToFront();

        // A button's DialogResult other than None would close a modally shown form when clicked,
        // so these buttons only run their own handlers.
        BtnClose.DialogResult = DialogResult.None;
        BtnResetAllValues.DialogResult = DialogResult.None;
        BtnSave.DialogResult = DialogResult.None;
        BtnUpdate.DialogResult = DialogResult.None;
        BtnDelete.DialogResult = DialogResult.None;
        BtnAdd.DialogResult = DialogResult.None;
        BtnClearTextValues.DialogResult = DialogResult.None;
        BtnResetAllValues.Visible = false;
        BtnSave.Visible = false;
        BtnUpdate.Visible = false;
        BtnDelete.Visible = false;
        groupBox1.Text = string.Empty;
        LblText.Text = string.Empty; LblPurchaseBillInformation.Text = string.Empty; LblWarningMessage.Text = string.Empty;
        LblWarningMessage.ForeColor = UsersUISettings_BAL.LblWarningMessageForeColor;

        ToolTip_BtnGetAllPurchaseData.SetToolTip(BtnGetPurchaseData, "See All Purchase Bills...  (Ctrl + F)");
        ToolTip_BtnAdd.SetToolTip(BtnAdd, "Save Values in List...  (Ctrl + A)");
        ToolTip_BtnClearTextValues.SetToolTip(BtnClearTextValues, "Clear Text Values");
        ToolTip_BtnClearAllValues.SetToolTip(BtnResetAllValues, "Reset All Values...  (Ctrl + R)");
        ToolTip_BtnDelete.SetToolTip(BtnDelete, "Delete this Record...  (Ctrl + D)");
        ToolTip_SaveUpdate.SetToolTip(BtnSave, "Save this Record...  (Ctrl + S)");
        ToolTip_SaveUpdate.SetToolTip(BtnUpdate, "Update this Record...  (Ctrl + S)");

        // The rate, unit, discount and amount boxes are read-only. TxtQuantity and TxtNote_Item
        // are not set read-only here, so they stay the editable fields of the entry row.
        TxtQuantityUnit.ReadOnly = true; TxtQuantityUnit.TabStop = false;
        TxtRate.ReadOnly = true; TxtRate.TabStop = false;
        TxtRateUnit.ReadOnly = true; TxtRateUnit.TabStop = false;
        TxtItemAmount.ReadOnly = true; TxtItemAmount.TabStop = false;
        TxtDiscountPercent.ReadOnly = true; TxtDiscountPercent.TabStop = false;
        TxtDiscountAmount.ReadOnly = true; TxtDiscountAmount.TabStop = false;
        TxtNetAmount.ReadOnly = true; TxtNetAmount.TabStop = false;
        // new Size() is 0 by 0, so the close panel takes up no space.
        PanelClose.Size = new Size();

        DorreLix.BasicUtility.OpenForms_inTabControl.SetThemeColors_forNew(PanelThemeLeft, PanelThemeRight, PanelThemeTop, PanelThemeBottam);
        this.Show_Configration_Settings();
    }

    /// <summary>
    /// The order matters. SetStartingPositions sets the MaxLength values used for truncation below,
    /// and ResetForm runs after GetVoucherNo. An exception skips every step after it, including the
    /// maximize at the end.
    /// </summary>
    private void FormLoadFuncion()
    {
        try
        {
            SetStartingPositions();
            GetVoucherNo();
            ResetForm();

            // The suggestions are fetched only while the list is empty, so loading again does not
            // add duplicates. Each entry is cut to the text box's MaxLength, and one empty string
            // is added at the end.
            if (this.Narration_List1.Count == 0)
            {
                int maxLength = TxtNarration.MaxLength;
                // GetHashCode on an enum value returns its underlying integer, which is passed
                // here as the table identifier.
                List<string> listnarration = NarrationforAll_Service.GetNarrationsList(AllTablesNameEnum.PurchaseReturnMain.GetHashCode());
                this.Narration_List1.AddRange(listnarration.Select(item => BusinessLogic_Library.Utility.UtilityMethods_BAL.GetTheString_Truncate(item, maxLength)));
                this.Narration_List1.Add(string.Empty);
            }
            if (this.Narration_List2.Count == 0)
            {
                int maxLength = TxtNote_Item.MaxLength;
                List<string> noteList = NarrationforAll_Service.GetNarrationsList(AllTablesNameEnum.PurchaseReturnDetail.GetHashCode());
                this.Narration_List2.AddRange(noteList.Select(item => BusinessLogic_Library.Utility.UtilityMethods_BAL.GetTheString_Truncate(item, maxLength)));
                this.Narration_List2.Add(string.Empty);
            }

            string voucherHeadline = this.VoucherName_OfThisCurrent_Page;
            // New mode only sets the titles and shows Reset and Save. The grids stay empty until a
            // purchase bill is fetched.
            if (this.IsNewRecord)
            {
                this.Text = "Create " + voucherHeadline + "...";
                // LblText gets the title only for a borderless form, since such a form has no
                // visible caption.
                if (FormBorderStyle == FormBorderStyle.None) { LblText.Text = "\tCreate " + voucherHeadline + "..."; }
                BtnResetAllValues.Visible = true;
                BtnSave.Visible = true;
            }
            else if (this.IsUpdateRecord && UpdateMainRecord.ID > 0 && UpdateDataList.Count > 0)
            {
                PurchaseReturnMain_D mainUpdaterecord = UpdateMainRecord;
                this.Text = "Update " + voucherHeadline + "...";
                string outputtext = "Party : " + mainUpdaterecord.PartyLedgerName +
                                ",  Purchase Bill No.  " + mainUpdaterecord.PurchaseVoucherNo.ToString() +
                                " ,   Net Return Amount is :  " + mainUpdaterecord.ReturnAmountFinal.SetValue_WithDecimal_2();
                LblText.Text = outputtext;

                // Finds the original purchase bill in the cached purchase list by the return's
                // PurchaseVocMain_PKeyID, then loads that bill's item lines by its voucher number.
                PurchaseVocMain_D vocherMain = BusinessLogic_Library.Utility.LogginInformation.PurchaseVoucher_MainList.Find(x => x.ID == mainUpdaterecord.PurchaseVocMain_PKeyID);
                List<PurchaseVocDetail_D> vocherDetail = PurchaseVocDetail_Service.GetaDataWithVocherNo(vocherMain.VoucherNo);
                if (vocherMain != null && vocherMain.ID > 0 && vocherDetail.Count > 0)
                {
                    LblVocNo.Text = mainUpdaterecord.VoucherNo.ToString();
                    DtPicVoucherDate.Value = mainUpdaterecord.VoucherDate;
                    // A stored narration is shown in black only when it is non-empty and differs
                    // from the watermark. It is also added to the suggestions so the user can
                    // cycle back to it.
                    if (mainUpdaterecord.Narration.Length > 0 && mainUpdaterecord.Narration != Narration_Watermark)
                    {
                        TxtNarration.Text = mainUpdaterecord.Narration;
                        TxtNarration.ForeColor = Color.Black;
                        this.Narration_List1.Add(mainUpdaterecord.Narration);
                    }

                    TxtPurchaseVoucherNo.Text = vocherMain.VoucherNo.ToString();
                    // The purchase bill's items fill the list grid first. Each saved return line
                    // then goes into the return grid, and the totals are summed last so they
                    // reflect every added row.
                    AddDataInPurchaseVoucherGridViewMain(vocherMain, vocherDetail);
                    foreach (PurchaseReturnDetail_D item_Return in UpdateDataList)
                    {
                        AddDatainPurchaseReturnGridView(item_Return);
                    }
                    SumTotalPurchaseReturnGridView();

                    // A positive count means other records use this return. Update and Delete then
                    // stay hidden and a warning shows instead; for example, a count of 2 is
                    // written out in words in the message.
                    int usedCount = CheckRowisUsed_Service.UsedRowCounts(mainUpdaterecord.TableID, mainUpdaterecord.ID);
                    if (usedCount > 0)
                    {
                        string message = "        (It Can't be Update or Delete Because, this Record Used = " + usedCount.ConvertNumberToWords() + " time Used)";
                        LblWarningMessage.Text = message;
                    }
                    else
                    {
                        // With no usage, each button appears only if the user holds that specific
                        // permission for purchase returns.
                        if (LogginInformation.PurchaseReturn_Permit.UpdatePermit) { BtnUpdate.Visible = true; }
                        if (LogginInformation.PurchaseReturn_Permit.DeletePermit) { BtnDelete.Visible = true; }
                    }
                }
            }
            // MinimumSize is taken from the size before maximizing, so a restored window cannot
            // shrink below its first layout.
            this.MinimumSize = this.Size;
            MaximizeBox = true; this.WindowState = FormWindowState.Maximized;//this last MaximizeBox and WindowState must be in bottam
        }
        catch (Exception er) { UsersUISettings_BAL.ExceptionMessage(er); return; }
    }

    /// <summary>
    /// Clears the voucher values, re-enables the purchase bill fetch button, sets the date to
    /// today, puts the narration watermark back in gray and moves focus to the purchase voucher
    /// number box.
    /// </summary>
    private void ResetForm()
    {
        try
        {
            ResetValuesforVoucherNo();
            MainPurchaseVoucherGetButtonEnabled();
            TxtPurchaseVoucherNo.Text = string.Empty; DtPicVoucherDate.Value = DateTime.Today.Date;
            // GetMainData and FormLoadFuncion treat text equal to Narration_Watermark as empty.
            // The watermark must therefore match exactly, or it would be saved as a real
            // narration.
            TxtNarration.Text = Narration_Watermark; TxtNarration.ForeColor = Color.DarkGray;
            TxtPurchaseVoucherNo.Select(); TxtPurchaseVoucherNo.Focus();
        }
        catch (Exception ex) { UsersUISettings_BAL.ExceptionMessage(ex); }
    }

    /// <summary>
    /// The form closes only when the confirmation returns Yes; any other answer leaves it open.
    /// </summary>
    private void CloseFunction()
    {
        if (UsersUISettings_BAL.Message_CloseConfirmation("", MessageBoxIcon.Question,
             MessageBoxDefaultButton.Button1, true) == DialogResult.Yes)
        { this.Close(); }
    }
    #endregion

    /// <summary>
    /// Builds one detail record per qualifying row of the return grid. It returns an empty list,
    /// without reading rows, when the voucher number is not positive, no purchase bill is loaded,
    /// or the return date is before the purchase date.
    /// </summary>
    private List<PurchaseReturnDetail_D> GetDetailList()
    {
        List<PurchaseReturnDetail_D> list = new List<PurchaseReturnDetail_D>();
        int tblVoucherNo = UtilityMethods_BAL.Convert_ToInt32(LblVocNo.Text);
        if (tblVoucherNo <= 0 || Purchase_MainData.ID <= 0 || List_Purchase_ItemDetails.Count <= 0) { return list; }

        DateTime VoucherDate = DtPicVoucherDate.Value.Date;
        // Only the date part of the picker is compared here, while IsFormValid compares the
        // picker's full value.
        if (VoucherDate < Purchase_MainData.VoucherDate) { return list; }

        foreach (DataGridViewRow dgvRow in DTViewPurchaseReturn.Rows)
        {
            int barcodeMainID = UtilityMethods_BAL.Convert_ToInt32(dgvRow.Cells[ClmBarcodeMainID.Index].Value);
            int Purchase_VoucherNo = UtilityMethods_BAL.Convert_ToInt32(dgvRow.Cells[ClmPurchaseBillVoucherNo.Index].Value);
            long UserBarcode = UtilityMethods_BAL.Convert_ToInt64(dgvRow.Cells[ClmBarcode.Index].Value);
            decimal Quantity = UtilityMethods_BAL.Convert_ToDecimal(dgvRow.Cells[ClmQuantity.Index].Value);
            decimal ItemAmount = UtilityMethods_BAL.Convert_ToDecimal(dgvRow.Cells[ClmItemAmount.Index].Value);
            decimal DiscountAmount = UtilityMethods_BAL.Convert_ToDecimal(dgvRow.Cells[ClmDiscountAmount.Index].Value);
            decimal NetAmount_Return = UtilityMethods_BAL.Convert_ToDecimal(dgvRow.Cells[ClmNetAmountReturn.Index].Value);
            string Narration = Convert.ToString(dgvRow.Cells[ClmNarration.Index].Value);
            // A row qualifies when its quantity or its net return amount is positive and both
            // barcode IDs are positive. For example, quantity 0 with net 25.00 is kept, while
            // quantity 0 with net 0 is skipped.
            bool isAllowed = false;
            if (Quantity > 0 || NetAmount_Return > 0.0M) { isAllowed = true; }

            if (isAllowed == true && barcodeMainID > 0 && UserBarcode > 0)
            {
                PurchaseReturnDetail_D data = new PurchaseReturnDetail_D()
                {
                    VoucherNo = tblVoucherNo,
                    VoucherDate = VoucherDate,
                    Quantity = Quantity,
                    ItemAmount = ItemAmount,
                    DiscountAmount = DiscountAmount,
                    NetAmount_Return = NetAmount_Return,
                    Narration = Narration,
                    BarcodeMainID = barcodeMainID,
                    UserBarcode = UserBarcode,
                    Purchase_VoucherNo = Purchase_VoucherNo
                };
                list.Add(data);
            }
        }//foreach

        // The service returns a new list that replaces the local one, and it is called only when
        // at least one row qualified.
        if (list.Count > 0) { list = PurchaseReturnDetail_Service.GetUpdateUIValuesAll(list); }
        return list;
    }

    /// <summary>
    /// ID and TableID come from UpdateMainRecord, and the party and ledger fields come from the
    /// loaded purchase bill Purchase_MainData. The return amount comes from the final total box.
    /// </summary>
    private PurchaseReturnMain_D GetMainData()
    {
        string Narration = "";
        // Watermark text is stored as an empty narration.
        if (TxtNarration.Text.Trim() != Narration_Watermark) { Narration = TxtNarration.Text.Trim(); }
        PurchaseReturnMain_D data = new PurchaseReturnMain_D()
        {
            ID = UpdateMainRecord.ID,
            TableID = UpdateMainRecord.TableID,
            VoucherNo = UtilityMethods_BAL.Convert_ToInt32(LblVocNo.Text.Trim()),
            VoucherDate = DtPicVoucherDate.Value.Date,
            PurchaseVocMain_PKeyID = Purchase_MainData.ID,
            ReturnAmountFinal = UtilityMethods_BAL.Convert_ToDecimal(TxtTotalFinalAmountReturn),
            Narration = Narration,
            PurchaseLedgerID = Purchase_MainData.PurchaseLedgerID,
            PartyLedgerID = Purchase_MainData.PartyLedgerID,
            PartyLedgerName = Purchase_MainData.PartyLedgerName,
            PurchaseLedgerName = Purchase_MainData.PurchaseLedgerName,
        };
        // Each build resets Narration_index1 to -1 and Narration_FirstTime1 to true.
        Narration_index1 = -1; Narration_FirstTime1 = true;
        // FirstOrDefault returns null when no entry matches, so this adds the narration to the
        // suggestions only if it is non-empty, not the watermark and not already listed.
        if (!string.IsNullOrEmpty(data.Narration) && data.Narration != Narration_Watermark &&
               string.IsNullOrEmpty(this.Narration_List1.FirstOrDefault(x => x == data.Narration))) { this.Narration_List1.Add(data.Narration); }
        return data;
    }

    /// <summary>
    /// Runs the checks in order and stops at the first failure. Each failure reports the problem,
    /// moves focus to the field that needs fixing and returns false; true means every check passed.
    /// </summary>
    private bool IsFormValid()
    {
        // The two no-data checks re-enable the purchase voucher box and the fetch button when they
        // are disabled, so the user can load a bill again.
        if (DTViewList.RowCount <= 0)
        {
            MessageBox.Show("Please Get Some Data, And Add Some Return Values", "Blank Value", MessageBoxButtons.OK, MessageBoxIcon.Error);
            if (!TxtPurchaseVoucherNo.Enabled)
            {
                TxtPurchaseVoucherNo.Enabled = true; BtnGetPurchaseData.Enabled = true;
            }
            TxtPurchaseVoucherNo.Select(); TxtPurchaseVoucherNo.Focus();
            return false;
        }
        if (Purchase_MainData.ID <= 0 || List_Purchase_ItemDetails.Count <= 0)
        {
            MessageBox.Show("Please Get Some Data, And Add Some Return Values", "Blank Value", MessageBoxButtons.OK, MessageBoxIcon.Error);
            if (!TxtPurchaseVoucherNo.Enabled)
            {
                TxtPurchaseVoucherNo.Enabled = true; BtnGetPurchaseData.Enabled = true;
            }
            TxtPurchaseVoucherNo.Select(); TxtPurchaseVoucherNo.Focus();
            return false;
        }
        if (DTViewPurchaseReturn.RowCount <= 0)
        {
            MessageBox.Show("Please Add Some Data, Press Add Button", "Blank Value", MessageBoxButtons.OK, MessageBoxIcon.Error);
            DTViewList.Select(); DTViewList.Focus();
            return false;
        }
        // Counts as edit mode when an item is loaded in the entry fields (a positive barcode main
        // ID) or the Add button shows Update. Saving is blocked until that item is added or
        // cleared.
        if (Return_Item_Details.BarcodeMainNumber_ID > 0 || this.BtnAdd.Text == ButtonName.Update.ToString())
        {
            MessageBox.Show("Your Data is in Edit Mode, Please Save it or Clear it", "Edit Mode", MessageBoxButtons.OK, MessageBoxIcon.Error);
            if (BtnClearTextValues.Enabled == true && BtnClearTextValues.Visible == true)
            {
                BtnClearTextValues.Select(); BtnClearTextValues.Focus();
            }
            return false;
        }

        // Date and amount-limit failures use the error provider instead of a message box. Clear is
        // reached only after the date check passes, which removes any earlier error.
        if (DtPicVoucherDate.Value < Purchase_MainData.VoucherDate)
        {
            DtPicVoucherDate.Select(); DtPicVoucherDate.Focus();
            string error = ("Reurn Voucher Date (" + DtPicVoucherDate.Value.ToLongDateString() +
                ") is Less Then from the Purchase Date (" + Purchase_MainData.VoucherDate.ToLongDateString() + ") It is Not Possible");
            errorProvider.SetError(DtPicVoucherDate, error);
            return false;
        }
        errorProvider.Clear();

        // Only a negative total is rejected and zero passes; for example, -5.00 fails and focus
        // goes to the first cell of the list grid.
        decimal finalAmount = UtilityMethods_BAL.Convert_ToDecimal(TxtTotalFinalAmountReturn.Text.Trim());
        if (finalAmount < 0.0M)
        {
            MessageBox.Show("Final Return Amount is Less then 0, Add some more values", "Wrong Amount...  !", MessageBoxButtons.OK, MessageBoxIcon.Error);
            if (DTViewList.RowCount > 0)
            {
                DTViewList.Select(); DTViewList.Focus();
                DTViewList.Rows[0].Cells[ClmSrNo.Index].Selected = true; DTViewList.CurrentCell = DTViewList.Rows[0].Cells[ClmSrNo.Index];
                DTViewTotal.HorizontalScrollingOffset = 0;
            }
            return false;
        }

        // The return may not exceed the party credit amount of the purchase bill. With 1000 on the
        // bill, a return of 1200 fails and a return of exactly 1000 passes.
        if (finalAmount > Purchase_MainData.CrAmountParty)
        {
            DTViewPurchaseReturn.Select();
            DTViewPurchaseReturn.Focus();
            string error = ("Reurn Amount is (" + finalAmount.ToString() +
                ") is Gretaer Then from the Purchase Amount (" + Purchase_MainData.CrAmountParty.ToString() + ") It is Not Possible");
            errorProvider.SetError(DTViewPurchaseReturn, error);
            return false;
        }
        return true;
    }
}
