/*
 * Wires the control events of the bulk-items split purchase voucher form, most of them delegating
 * to methods declared in other parts of the class. The numeric, barcode and MRP text boxes share
 * one label, LblTotalAmount_inWords: Enter and KeyUp write the current value there in words, and
 * Leave (for every box except quantity) resets it to the words for zero. Handlers that rewrite the
 * quantity or sale-rate text first detach that box's TextChanged handler and reattach it
 * afterwards, so reformatting does not rerun CalculateValues or SaleAmountCalculate. F3 on the
 * godown, rack, size and colour combos opens a new-master dialog when the user has save
 * permission, then reloads that list. The two grids send clicks and the Space key to edit/delete
 * helpers, and each follows the horizontal scroll of its totals grid.
 */
using BusinessLogic_Library.AllBasicsTablesData;
using BusinessLogic_Library.Utility;
using DorreLix.BasicUtility;
using System;
using System.Data;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;
using UI_Settings = BusinessLogic_Library.Utility.UI_Settings;

namespace DorreLix.MyFormsScreen.Vouchers.Purchase_Bulk_Items_Split
{
    public partial class Purchase_BulkItemsSplit_Voucher_form : DorreLix.MyFormsScreen.Basic_Foundation_Forms.TempleteSubformNewCreation_form
    {
        #region ===============  IApplicationForm_Interface Methods  ===============


        #region ==================  Control Events  ==================


        /// <summary>
        /// Only Return starts the lookup by voucher number; every other key release is ignored.
        /// </summary>
        private void TxtPurchaseVoucherNo_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                GetDataByVoucherNo();
            }
        }
        private void BtnGet_PurchaseVoucherData_Click(object sender, EventArgs e)
        {
            OpenGetData_PurchaseVoucherValues();
        }


        /// <summary>
        /// Normalises the quantity text to its decimal value and shows it as a number in words
        /// rather than an amount, because quantity uses ConvertNumberToWords.
        /// </summary>
        private void TxtQuantity_Enter(object sender, EventArgs e)
        {
            try
            {
                var Val = UtilityMethods_BAL.Convert_ToDecimal(TxtQuantity.Text.Trim());
                LblTotalAmount_inWords.Text = UtilityMethods_BAL.ConvertNumberToWords(Val);
                // Rewriting Text would raise TextChanged and call CalculateValues, so the handler
                // is off while the normalised value is written back.
                TxtQuantity.TextChanged -= new EventHandler(TxtQuantity_TextChanged);
                TxtQuantity.Text = Val.ToString();
                TxtQuantity.TextChanged += new EventHandler(TxtQuantity_TextChanged);
                // Selecting the whole value lets the first keystroke replace it instead of
                // appending to it.
                TxtQuantity.SelectAll();
            }
            catch (Exception Ex)
            {
                UsersUISettings_BAL.ExceptionMessage(Ex);
            }
        }
        /// <summary>
        /// OnlyPress_Decimals filters the keystroke before it reaches the box, in the same way as
        /// the sale-rate and MRP boxes.
        /// </summary>
        private void TxtQuantity_KeyPress(object sender, KeyPressEventArgs e)
        {
            UtilityMethods_BAL.OnlyPress_Decimals(this, e);
        }
        /// <summary>
        /// Refreshes the words label after every key release, so it follows each edit as it is
        /// typed.
        /// </summary>
        private void TxtQuantity_KeyUp(object sender, KeyEventArgs e)
        {
            var Val = UtilityMethods_BAL.Convert_ToDecimal(TxtQuantity.Text.Trim());
            LblTotalAmount_inWords.Text = UtilityMethods_BAL.ConvertNumberToWords(Val);
        }
        private void TxtQuantity_Leave(object sender, EventArgs e)
        {
            QuantityLeavefunction();
        }
        /// <summary>
        /// Runs on every edit the user makes; the programmatic rewrites in Enter are excluded
        /// because the handler is detached then.
        /// </summary>
        private void TxtQuantity_TextChanged(object sender, EventArgs e)
        {
            CalculateValues();
        }


        /// <summary>
        /// Same flow as the quantity box, but the label shows the value as an amount in words.
        /// </summary>
        private void TxtSaleRate_Enter(object sender, EventArgs e)
        {
            try
            {
                var Val = UtilityMethods_BAL.Convert_ToDecimal(TxtSaleRate.Text.Trim());
                LblTotalAmount_inWords.Text = UtilityMethods_BAL.ConvertAmountToWords(Val);
                TxtSaleRate.TextChanged -= new EventHandler(TxtSaleRate_TextChanged);
                TxtSaleRate.Text = Val.ToString();
                TxtSaleRate.TextChanged += new EventHandler(TxtSaleRate_TextChanged);
                TxtSaleRate.SelectAll();
            }
            catch (Exception Ex)
            {
                UsersUISettings_BAL.ExceptionMessage(Ex);
            }
        }
        private void TxtSaleRate_KeyPress(object sender, KeyPressEventArgs e)
        {
            UtilityMethods_BAL.OnlyPress_Decimals(this, e);
        }
        private void TxtSaleRate_KeyUp(object sender, KeyEventArgs e)
        {
            var Val = UtilityMethods_BAL.Convert_ToDecimal(TxtSaleRate.Text.Trim());
            LblTotalAmount_inWords.Text = UtilityMethods_BAL.ConvertAmountToWords(Val);
        }
        /// <summary>
        /// On leaving, a blank rate becomes MinimumValueRs0 and any other text is formatted through
        /// SetValue_WithDecimal_2. TextChanged stays detached during this, so formatting alone
        /// never reruns SaleAmountCalculate.
        /// </summary>
        private void TxtSaleRate_Leave(object sender, EventArgs e)
        {
            try
            {
                LblTotalAmount_inWords.Text = UtilityMethods_BAL.ConvertAmountToWords(0);
                TxtSaleRate.TextChanged -= new EventHandler(TxtSaleRate_TextChanged);
                if (string.IsNullOrEmpty(TxtSaleRate.Text.Trim()))
                { TxtSaleRate.Text = MinimumValueRs0; }
                else { UtilityMethods_BAL.SetValue_WithDecimal_2(TxtSaleRate); }
                TxtSaleRate.TextChanged += new EventHandler(TxtSaleRate_TextChanged);
            }
            catch (Exception Ex)
            {
                UsersUISettings_BAL.ExceptionMessage(Ex);
            }
        }
        /// <summary>
        /// Each user edit of the sale rate recomputes the sale amount.
        /// </summary>
        private void TxtSaleRate_TextChanged(object sender, EventArgs e)
        {
            SaleAmountCalculate();
        }


        /// <summary>
        /// Only shows the amount in words; unlike the other boxes this Enter does not rewrite or
        /// select the text.
        /// </summary>
        private void TxtSaleAmountValue_Enter(object sender, EventArgs e)
        {
            var Val = UtilityMethods_BAL.Convert_ToDecimal(TxtSaleAmountValue.Text.Trim());
            LblTotalAmount_inWords.Text = UtilityMethods_BAL.ConvertAmountToWords(Val);
        }
        private void TxtSaleAmountValue_Leave(object sender, EventArgs e)
        {
            LblTotalAmount_inWords.Text = UtilityMethods_BAL.ConvertAmountToWords(0);
        }

        /// <summary>
        /// Normalises the MRP text to its decimal value and selects it. No handler is detached
        /// here, unlike the quantity and sale-rate Enter handlers.
        /// </summary>
        private void TxtMRP_Enter(object sender, EventArgs e)
        {
            var Val = UtilityMethods_BAL.Convert_ToDecimal(TxtMRP.Text.Trim());
            LblTotalAmount_inWords.Text = UtilityMethods_BAL.ConvertAmountToWords(Val);
            TxtMRP.Text = Val.ToString();
            TxtMRP.SelectAll();
        }
        private void TxtMRP_KeyPress(object sender, KeyPressEventArgs e)
        {
            UtilityMethods_BAL.OnlyPress_Decimals(this, e);
        }
        private void TxtMRP_KeyUp(object sender, KeyEventArgs e)
        {
            var Val = UtilityMethods_BAL.Convert_ToDecimal(TxtMRP.Text.Trim());
            LblTotalAmount_inWords.Text = UtilityMethods_BAL.ConvertAmountToWords(Val);
        }
        /// <summary>
        /// A positive MRP with a zero sale rate copies TxtRate into the sale rate, and MRP is then
        /// left unformatted; with a non-zero sale rate MRP is formatted to two decimals. A zero or
        /// blank MRP takes the sale amount text, so MRP "0" with sale amount "150.00" becomes
        /// "150.00".
        /// </summary>
        private void TxtMRP_Leave(object sender, EventArgs e)
        {
            LblTotalAmount_inWords.Text = UtilityMethods_BAL.ConvertAmountToWords(0);
            if (UtilityMethods_BAL.Convert_ToDecimal(TxtMRP.Text.Trim()) > 0)
            {
                var Val = UtilityMethods_BAL.Convert_ToDecimal(TxtSaleRate.Text.Trim());
                if (Val == 0)
                {
                    TxtSaleRate.TextChanged -= new EventHandler(TxtSaleRate_TextChanged);
                    // The copy runs with TextChanged detached, so SaleAmountCalculate is not
                    // triggered by it.
                    TxtSaleRate.Text = TxtRate.Text;
                    TxtSaleRate.TextChanged += new EventHandler(TxtSaleRate_TextChanged);
                }
                else
                {
                    UtilityMethods_BAL.SetValue_WithDecimal_2(TxtMRP);
                }
            }
            else { TxtMRP.Text = TxtSaleAmountValue.Text; }
        }


        /// <summary>
        /// A click clears the watermark and restores black text, as Enter does, so the placeholder
        /// is never left inside typed text.
        /// </summary>
        private void TxtNote_Item_Click(object sender, EventArgs e)
        {
            if (TxtNote_Item.Text.Trim() == NoteWatermark)
            {
                TxtNote_Item.Text = "";
                TxtNote_Item.ForeColor = System.Drawing.Color.Black;
            }
        }
        /// <summary>
        /// Only real note text is selected on entry; the watermark is cleared instead.
        /// </summary>
        private void TxtNote_Item_Enter(object sender, EventArgs e)
        {
            if (TxtNote_Item.Text.Trim() == NoteWatermark)
            {
                TxtNote_Item.Text = "";
                TxtNote_Item.ForeColor = System.Drawing.Color.Black;
            }
            else
            {
                {
                    TxtNote_Item.SelectAll();
                }
            }
        }
        /// <summary>
        /// Up and Down step through Narration_List2 and load the chosen entry into the note box.
        /// The first Up jumps to the last entry and clears Narration_FirstTime2. Later Ups step
        /// back, stopping at 0, and Down steps forward, stopping at Count-1. With three entries and
        /// index 0: Up gives 2, Up gives 1, Down gives 2, and a further Down stays at 2 and writes
        /// nothing.
        /// </summary>
        private void TxtNote_Item_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                // A null or empty history ends the handler before any index is read.
                if (Narration_List2 == null || Narration_List2.Count == 0) return;
                #region === ⭐⭐⭐⭐ Narration Count ⭐⭐⭐⭐ ===

                int Val_GoEnd = Narration_index2; // keep the curret counter
                if (e.KeyCode == Keys.Up)
                {
                    if (Narration_FirstTime2 == true) { Val_GoEnd = Narration_List2.Count - 1; Narration_FirstTime2 = false; } else { Val_GoEnd = Math.Max(0, Narration_index2 - 1); } // Move backward
                }
                else if (e.KeyCode == Keys.Down) { Val_GoEnd = Math.Min(Narration_List2.Count - 1, Narration_index2 + 1); } // Move forward
                else { return; }
                // print the value if got changed
                if (Val_GoEnd != Narration_index2)
                {
                    // The text and Narration_index2 change only when the index moved and the entry
                    // is not null; a null entry leaves the index as it was.
                    string SelectedCurrentValue = Narration_List2[Val_GoEnd];
                    if (SelectedCurrentValue != null)
                    {
                        TxtNote_Item.Text = SelectedCurrentValue;
                        Narration_index2 = Val_GoEnd;
                    }
                }
                #endregion
            }
            catch (Exception Ex)
            {
                UsersUISettings_BAL.ExceptionMessage(Ex);
            }
        }
        /// <summary>
        /// A blank note gets the grey watermark back, which the Click and Enter handlers compare
        /// against.
        /// </summary>
        private void TxtNote_Item_Leave(object sender, EventArgs e)
        {
            if (TxtNote_Item.Text.Trim() == "")
            {
                TxtNote_Item.Text = NoteWatermark;
                TxtNote_Item.ForeColor = System.Drawing.Color.DarkGray;
            }
        }


        private void CmbGodown_SelectedIndexChanged(object sender, EventArgs e)
        {
            Godown_IndexChanged_function();
        }
        /// <summary>
        /// F3 opens a new stock-location dialog only with StockGodown_Permit.SavePermit, then
        /// reloads the godown items so a newly saved location can be picked. Errors here go to a
        /// plain message box, not ExceptionMessage.
        /// </summary>
        private void CmbGodown_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F3)
            {
                try
                {
                    if (BusinessLogic_Library.Utility.LogginInformation.StockGodown_Permit.SavePermit)
                    {
                        OpenForms_inTabControl.ShowDialog_WithChanges(new DorreLix.MyFormsScreen.AddNew_ItemMaster.Inventery.StockLocation.NewStockLocation_Inventery_form() { IsNewRecord = true });
                        LoadStockGodownItems();
                    }
                    else { MessageBox.Show("You Don't Have the Permission", "Permission Denied", MessageBoxButtons.OK, MessageBoxIcon.Stop); }
                }
                catch (Exception Ex) { MessageBox.Show(Ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Stop); }
            }
        }
        /// <summary>
        /// Free text that matches no list item is cleared on leaving, so the box never shows text
        /// without a selection.
        /// </summary>
        private void CmbGodown_Leave(object sender, EventArgs e)
        {
            if (CmbGodown.SelectedIndex == -1) { CmbGodown.Text = ""; }
        }
        /// <summary>
        /// The rack dialog is gated by the same godown permission and is followed by the same
        /// LoadStockGodownItems reload.
        /// </summary>
        private void CmbGodownRack_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F3)
            {
                try
                {
                    if (BusinessLogic_Library.Utility.LogginInformation.StockGodown_Permit.SavePermit)
                    {
                        OpenForms_inTabControl.ShowDialog_WithChanges(new DorreLix.MyFormsScreen.AddNew_ItemMaster.Inventery.StockGodownRack.NewStockGodownRack_form() { IsNewRecord = true });
                        LoadStockGodownItems();
                    }
                    else { MessageBox.Show("You Don't Have the Permission", "Permission Denied", MessageBoxButtons.OK, MessageBoxIcon.Stop); }
                }
                catch (Exception Ex) { MessageBox.Show(Ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Stop); }
            }
        }
        private void CmbGodownRack_Leave(object sender, EventArgs e)
        {
            if (CmbGodownRack.SelectedIndex == -1) { CmbGodownRack.Text = ""; }
        }


        /// <summary>
        /// The link generates a random barcode instead of one typed by the user.
        /// </summary>
        private void LblTxtBarcodeName_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            GenrateRandomBarcode();
        }
        /// <summary>
        /// A barcode typed by the user gets its digit count shown before the words, so "12345"
        /// shows "5 Digits Total :  " followed by its words.
        /// </summary>
        private void TxtBarcode_Enter(object sender, EventArgs e)
        {
            if (IsBarcode_UserCreated)
            {
                LblTotalAmount_inWords.Text = TxtBarcode.Text.Length + " Digits Total :  " + UtilityMethods_BAL.ConvertBarcodeToWords(UtilityMethods_BAL.Convert_ToInt64(TxtBarcode.Text.Trim()));
            }
            else
            {
                LblTotalAmount_inWords.Text = UtilityMethods_BAL.ConvertBarcodeToWords(UtilityMethods_BAL.Convert_ToInt64(TxtBarcode.Text.Trim()));
            }
        }
        /// <summary>
        /// Any digit that OnlyPress_Decimals's sibling OnlyPress_Numbers lets through marks the
        /// barcode as user-created; nothing in this file clears that flag again.
        /// </summary>
        private void TxtBarcode_KeyPress(object sender, KeyPressEventArgs e)
        {
            UtilityMethods_BAL.OnlyPress_Numbers(this, e);
            if (e.Handled == false) { this.IsBarcode_UserCreated = true; }
        }
        /// <summary>
        /// Unlike Enter, key release shows the words without the digit count.
        /// </summary>
        private void TxtBarcode_KeyUp(object sender, KeyEventArgs e)
        {
            LblTotalAmount_inWords.Text = UtilityMethods_BAL.ConvertBarcodeToWords(UtilityMethods_BAL.Convert_ToInt64(TxtBarcode.Text.Trim()));
        }
        /// <summary>
        /// A blank barcode, or one shorter than BarcodeService.UserBarcode_DigitsLength_Minimum, is
        /// replaced through ApplyBarcodeOnTextBox. CheckBarcodeISChange runs afterwards in both
        /// cases, so it sees the final value.
        /// </summary>
        private void TxtBarcode_Leave(object sender, EventArgs e)
        {
            LblTotalAmount_inWords.Text = UtilityMethods_BAL.ConvertAmountToWords(0);
            var ValBarcode = TxtBarcode.Text.Trim();
            if (string.IsNullOrEmpty(ValBarcode) || ValBarcode.Length < BarcodeService.UserBarcode_DigitsLength_Minimum) { ApplyBarcodeOnTextBox(); }
            CheckBarcodeISChange();
        }


        /// <summary>
        /// Clearing SelectedIndex removes the chosen size.
        /// </summary>
        private void LblSizeCMBlinkLabel_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            CmbSizeStockItems.SelectedIndex = -1;
        }
        /// <summary>
        /// Down on an empty combo opens its list, so a size can be picked from the keyboard.
        /// </summary>
        private void CmbSizeStockItems_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.KeyCode == Keys.Down)
                {
                    if (string.IsNullOrEmpty(CmbSizeStockItems.Text)) { CmbSizeStockItems.DroppedDown = true; }
                }
            }
            catch (Exception Ex)
            {
                UsersUISettings_BAL.ExceptionMessage(Ex);
            }
        }
        /// <summary>
        /// F3 needs StockItem_Permit.SavePermit, opens a new-size dialog and reloads the sizes;
        /// errors go through ExceptionMessage.
        /// </summary>
        private void CmbSizeStockItems_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F3)
            {
                try
                {
                    if (BusinessLogic_Library.Utility.LogginInformation.StockItem_Permit.SavePermit)
                    {
                        OpenForms_inTabControl.ShowDialog_WithChanges(new DorreLix.MyFormsScreen.AddNew_ItemMaster.Inventery.StockItemSize.NewStockItemSize_form() { IsNewRecord = true });
                        LoadStockItemSizes();
                    }
                    else { MessageBox.Show("You Don't Have the Permission", "Permission Denied", MessageBoxButtons.OK, MessageBoxIcon.Stop); }
                }
                catch (Exception Ex)
                {
                    UsersUISettings_BAL.ExceptionMessage(Ex);
                }
            }
        }
        /// <summary>
        /// Text matching no size is cleared on leaving.
        /// </summary>
        private void CmbSizeStockItems_Leave(object sender, EventArgs e)
        {
            if (CmbSizeStockItems.SelectedIndex == -1) { CmbSizeStockItems.Text = ""; }
        }


        /// <summary>
        /// Clearing SelectedIndex removes the chosen colour.
        /// </summary>
        private void LblColorCMBlinkLabel_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            CmbColorStockItems.SelectedIndex = -1;
        }
        /// <summary>
        /// Same F3 flow as sizes, with the colour dialog and LoadStockItemColors.
        /// </summary>
        private void CmbColorStockItems_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F3)
            {
                try
                {
                    if (BusinessLogic_Library.Utility.LogginInformation.StockItem_Permit.SavePermit)
                    {
                        OpenForms_inTabControl.ShowDialog_WithChanges(new DorreLix.MyFormsScreen.AddNew_ItemMaster.Inventery.StockItemColor.NewStockItemColor_form() { IsNewRecord = true });
                        LoadStockItemColors();
                    }
                    else { MessageBox.Show("You Don't Have the Permission", "Permission Denied", MessageBoxButtons.OK, MessageBoxIcon.Stop); }
                }
                catch (Exception Ex)
                {
                    UsersUISettings_BAL.ExceptionMessage(Ex);
                }
            }
        }
        /// <summary>
        /// Down on an empty colour combo opens its list.
        /// </summary>
        private void CmbColorStockItems_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.KeyCode == Keys.Down)
                {
                    if (string.IsNullOrEmpty(CmbColorStockItems.Text)) { CmbColorStockItems.DroppedDown = true; }
                }
            }
            catch (Exception Ex)
            {
                UsersUISettings_BAL.ExceptionMessage(Ex);
            }
        }
        /// <summary>
        /// Text matching no colour is cleared on leaving.
        /// </summary>
        private void CmbColorStockItems_Leave(object sender, EventArgs e)
        {
            if (CmbColorStockItems.SelectedIndex == -1) { CmbColorStockItems.Text = ""; }
        }


        /// <summary>
        /// Both date links clear the manufacturing and expiry labels together, so neither date is
        /// left alone.
        /// </summary>
        private void LblMfgDatelinkLabel_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            LblMfgDate.Text = string.Empty;
            LblExpDate.Text = string.Empty;
        }
        /// <summary>
        /// Moves the expiry picker to the manufacturing date plus the default days. When that
        /// changes the picker's value, its ValueChanged handler fills LblExpDate; LblMfgDate is
        /// already filled by then, so it is not back-computed.
        /// </summary>
        private void MfgdateTimePicker1_ValueChanged(object sender, EventArgs e)
        {
            LblMfgDate.Text = MfgdateTimePicker1.Value.Date.ToShortDateString();
            ExpdateTimePicker2.Value = MfgdateTimePicker1.Value.Date.AddDays(UI_Settings.UI_PurchaseBill_BulkStockItems_Split.GetExpDefaultDays());
        }
        private void LblExpDatelinkLabel_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            LblMfgDate.Text = string.Empty;
            LblExpDate.Text = string.Empty;
        }
        /// <summary>
        /// When the expiry date is picked first, the manufacturing date is back-computed; with 30
        /// default days, expiry on day N gives manufacturing on day N-30.
        /// </summary>
        private void ExpdateTimePicker2_ValueChanged(object sender, EventArgs e)
        {
            LblExpDate.Text = ExpdateTimePicker2.Value.ToShortDateString();
            if (LblMfgDate.Text.Length <= 0)
            {
                LblMfgDate.Text = ExpdateTimePicker2.Value.AddDays(-(UI_Settings.UI_PurchaseBill_BulkStockItems_Split.GetExpDefaultDays())).ToShortDateString();
            }
        }


        /// <summary>
        /// Every drag is offered as Copy; the dropped data is handled in
        /// PanelPictureBoxDragDrop_function.
        /// </summary>
        private void PanelItemfeilds_DragEnter(object sender, DragEventArgs e)
        {
            e.Effect = DragDropEffects.Copy;
        }
        private void PanelItemfeilds_DragDrop(object sender, DragEventArgs e)
        {
            PanelPictureBoxDragDrop_function(sender, e);
        }


        /// <summary>
        /// Leaving the picture panel returns focus to the quantity box.
        /// </summary>
        private void PanelPictureBox_Leave(object sender, EventArgs e)
        {
            TxtQuantity.Select();
            TxtQuantity.Focus();
        }
        /// <summary>
        /// Double-click and the upload link open the same picture-selection dialog.
        /// </summary>
        private void PictureBox1_DoubleClick(object sender, EventArgs e)
        {
            OpenPictureDialogBox_Selection();
        }
        private void LinkLabelUploadPicture_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            OpenPictureDialogBox_Selection();
        }
        /// <summary>
        /// The old-picture link restores the default picture.
        /// </summary>
        private void LinkLabelOldPicture_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            DefaultPictureSetting();
        }
        private void LinkLabelClearPicture_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            ClearPictureBoxfunction();
        }


        /// <summary>
        /// A single click passes both row and cell, while double-click and Space pass only the row
        /// to the second helper. RowCount is checked first, so an empty grid does nothing.
        /// </summary>
        private void DTView_List_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            if (DTView_List.RowCount > 0) { EditDelete_DTView_PurchaseBillItems(DTView_List.CurrentRow, DTView_List.CurrentCell); }
        }
        private void DTView_List_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            if (DTView_List.RowCount > 0) { EditDelete_DTView_PurchaseBillItems2(DTView_List.CurrentRow); }
        }
        private void DTView_List_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Space)
            {
                if (DTView_List.RowCount > 0) { EditDelete_DTView_PurchaseBillItems2(DTView_List.CurrentRow); }
            }
        }
        /// <summary>
        /// Only the Sr No cell of the row at e.RowIndex gets the Sr No colours from the user's
        /// settings.
        /// </summary>
        private void DTView_List_RowsAdded(object sender, DataGridViewRowsAddedEventArgs e)
        {
            DTView_List.Rows[e.RowIndex].Cells[ClmSrNo.Index].Style.BackColor = UsersUISettings_BAL.DtView_ClmSrNo_BackColor;
            DTView_List.Rows[e.RowIndex].Cells[ClmSrNo.Index].Style.ForeColor = UsersUISettings_BAL.DtView_ClmSrNo_ForeColor;
            DTView_List.Rows[e.RowIndex].Cells[ClmSrNo.Index].Style.SelectionBackColor = UsersUISettings_BAL.DtView_ClmSrNo_SelectionBackColor;
            DTView_List.Rows[e.RowIndex].Cells[ClmSrNo.Index].Style.SelectionForeColor = UsersUISettings_BAL.DtView_ClmSrNo_SelectionForeColor;
        }
        /// <summary>
        /// Copying the totals grid's scroll offset onto the list grid keeps their columns lined up;
        /// any exception is swallowed.
        /// </summary>
        private void DTView_Total_Scroll(object sender, ScrollEventArgs e)
        {
            try
            {
                DTView_List.HorizontalScrollingOffset = e.NewValue;
            }
            catch (Exception Ex)
            {
                Ex.Message.ToString();
            }
        }


        /// <summary>
        /// Same click, double-click and Space routing as the items grid, but to the split-value
        /// helpers.
        /// </summary>
        private void DtViewSplit_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            if (DtViewSplit.RowCount > 0) { EditDelete_DataGridView_SplitedValues(DtViewSplit.CurrentRow, DtViewSplit.CurrentCell); }
        }
        private void DtViewSplit_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            if (DtViewSplit.RowCount > 0) { EditDelete_DataGridView_SplitedValues2(DtViewSplit.CurrentRow); }
        }
        private void DtViewSplit_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Space)
            {
                if (DtViewSplit.RowCount > 0) { EditDelete_DataGridView_SplitedValues2(DtViewSplit.CurrentRow); }
            }
        }
        /// <summary>
        /// The Sr No colours are placed at ClmSrNo.Index of each added split row.
        /// </summary>
        private void DtViewSplit_RowsAdded(object sender, DataGridViewRowsAddedEventArgs e)
        {
            DtViewSplit.Rows[e.RowIndex].Cells[ClmSrNo.Index].Style.BackColor = UsersUISettings_BAL.DtView_ClmSrNo_BackColor;
            DtViewSplit.Rows[e.RowIndex].Cells[ClmSrNo.Index].Style.ForeColor = UsersUISettings_BAL.DtView_ClmSrNo_ForeColor;
            DtViewSplit.Rows[e.RowIndex].Cells[ClmSrNo.Index].Style.SelectionBackColor = UsersUISettings_BAL.DtView_ClmSrNo_SelectionBackColor;
            DtViewSplit.Rows[e.RowIndex].Cells[ClmSrNo.Index].Style.SelectionForeColor = UsersUISettings_BAL.DtView_ClmSrNo_SelectionForeColor;
        }
        /// <summary>
        /// Keeps the split grid's columns lined up with its totals grid; any exception is
        /// swallowed.
        /// </summary>
        private void DtViewSplitTotal_Scroll(object sender, ScrollEventArgs e)
        {
            try
            {
                DtViewSplit.HorizontalScrollingOffset = e.NewValue;
            }
            catch (Exception Ex)
            {
                Ex.Message.ToString();
            }
        }
        #endregion ==================  Control Events  ==================


        #endregion ===============  IApplicationForm_Interface Methods  ===============

        /// <summary>
        /// Releases the designer's component container when disposing, then lets the base form
        /// release the rest.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

    }
}
