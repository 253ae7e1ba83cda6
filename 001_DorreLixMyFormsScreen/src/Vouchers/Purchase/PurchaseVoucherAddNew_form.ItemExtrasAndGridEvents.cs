/*
 * Event handlers for a purchase voucher entry form, covering the item note box, the godown, rack,
 * size and colour pickers, barcode entry, the manufacture and expiry dates, and the item and total
 * grids. Up and Down in the note box step through Narration_List2, tracking the position in
 * Narration_index2 and Narration_FirstTime2. F3 on a picker opens a quick-add dialog only when the
 * user has save permission, then reloads that picker's list. The barcode box sets
 * IsBarcode_UserCreated on typed digits, which then controls how the barcode is shown in words.
 * Most focus changes write the focused value in words to LblTotalAmount_inWords, and the two grids
 * keep their horizontal scroll in step.
 */
using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using BusinessLogic_Library.AllBasicsTablesData;
using BusinessLogic_Library.Utility;
using DorreLix.BasicUtility;
using DorreLix.MyFormsScreen.Basic_Foundation_Forms;
using UI_Settings = BusinessLogic_Library.Utility.UI_Settings;



namespace DorreLix.MyFormsScreen.Vouchers.Purchase
{
    public partial class PurchaseVoucherAddNew_form : TempleteSubformNewCreation_form
    {
        /// <summary>
        /// Recalls earlier notes into the note box with the arrow keys. For a 3-entry list, the
        /// first Up jumps to index 2, then goes to 1 and 0, and stays at 0. Down from 0 goes to 1
        /// and stops at 2. Down never clears Narration_FirstTime2, so a later first Up still jumps
        /// to the last entry.
        /// </summary>
        private void TxtNote_Item_KeyDown(object sender, KeyEventArgs e)
        {
                try
                {
                    // With no notes to recall, the method returns before the index is read and
                    // every key passes through untouched.
                    if (Narration_List2 == null || Narration_List2.Count == 0)
                    {
                        return;
                    }

                    int New_index = Narration_index2;

                    if (e.KeyCode == Keys.Up)
                    {
                        // Narration_FirstTime2 is cleared only here, so only the first Up press
                        // jumps straight to the end of the list.
                        if (Narration_FirstTime2)
                        {
                            New_index = Narration_List2.Count - 1; // Go to last item first
                            Narration_FirstTime2 = false;
                        }
                        else
                        {
                            New_index = Math.Max(0, Narration_index2 - 1); // Move up, but not below 0
                        }
                    }
                    else if (e.KeyCode == Keys.Down)
                    {
                        New_index = Math.Min(Narration_List2.Count - 1, Narration_index2 + 1); // Move down, but not beyond last item
                    }
                    else
                    {
                        return; // Ignore other keys
                    }

                    // At either end the index does not move, so the box is not rewritten and any
                    // text the user typed stays.
                    if (New_index != Narration_index2  )
                    {
                        string strItemName = Narration_List2[New_index];
                        // A null entry is skipped without advancing Narration_index2, so the next
                        // press aims at the same target again.
                        if (strItemName != null)
                        {
                            TxtNote_Item.Text = strItemName;
                            Narration_index2 = New_index;
                        }
                    }

                }
                catch (Exception EX)
                {
                    UsersUISettings_BAL.ExceptionMessage(EX);
                }
           


        }
        /// <summary>
        /// A blank or whitespace-only note is replaced by the gray NoteWatermark placeholder when
        /// focus leaves the box.
        /// </summary>
        private void TxtNote_Item_Leave(object sender, EventArgs e)
        {
            if (TxtNote_Item.Text.Trim() == "")
            {
                TxtNote_Item.Text = NoteWatermark;
                TxtNote_Item.ForeColor = Color.DarkGray;
            }
            
        }

        /// <summary>
        /// The selection logic is kept in Godown_IndexChanged_function so it can also be called
        /// outside this event.
        /// </summary>
        private void CmbGodown_SelectedIndexChanged(object sender, EventArgs e)
        {
            Godown_IndexChanged_function();
        }

        /// <summary>
        /// F3 opens the new stock location dialog as a new record, then reloads the godown list so
        /// a newly saved location can be picked at once.
        /// </summary>
        private void CmbGodown_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F3)
            {
                try
                {
                    // Without save permission on stock godowns, no dialog opens and an error box
                    // is shown instead.
                    if (LogginInformation.StockGodown_Permit.SavePermit)
                    {
                        OpenForms_inTabControl.ShowDialog_WithChanges(new AddNew_ItemMaster.Inventery.StockLocation.NewStockLocation_Inventery_form() { IsNewRecord = true });

                        LoadStockGodownItems();
                    }
                    else
                    {
                        MessageBox.Show("You Don't Have the Permission", "Permission Denied", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }


                    // Ends the F3 handling whether or not the dialog was shown. An exception from
                    // the dialog or the reload is reported through ExceptionMessage.
                    return;
                }
                catch (Exception ex)
                {
                    UsersUISettings_BAL.ExceptionMessage(ex);
                }

            }
        }

        /// <summary>
        /// Text that matches no list item leaves SelectedIndex at -1. It is cleared so the shown
        /// text cannot differ from the actual selection.
        /// </summary>
        private void CmbGodown_Leave(object sender, EventArgs e)
        {
            if (CmbGodown.SelectedIndex == -1)
            {
                CmbGodown.Text = "";
            }
        }

        /// <summary>
        /// F3 adds a new rack under the same godown permission as locations. LoadStockGodownItems
        /// is used for the refresh here as well.
        /// </summary>
        private void CmbGodownRack_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F3)
            {
                try
                {
                    if (LogginInformation.StockGodown_Permit.SavePermit)
                    {
                        OpenForms_inTabControl.ShowDialog_WithChanges(new AddNew_ItemMaster.Inventery.StockGodownRack.NewStockGodownRack_form() { IsNewRecord = true });
                        
                        LoadStockGodownItems();
                    }
                    else
                    {
                        MessageBox.Show("You Don't Have the Permission", "Permission Denied", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }


                    return;
                }
                catch (Exception ex)
                {
                    UsersUISettings_BAL.ExceptionMessage(ex);
                }

            }
        }

        private void CmbGodownRack_Leave(object sender, EventArgs e)
        {
            if (CmbGodownRack.SelectedIndex == -1)
            {
                CmbGodownRack.Text = "";
            }
        }

        /// <summary>
        /// The link replaces the current barcode with a newly generated random one.
        /// </summary>
        private void LblTxtBarcodeName_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            GenrateRandomBarcode();
        }

        /// <summary>
        /// Shows the barcode in words when the box gets focus. For typed barcodes the untrimmed
        /// character count is prefixed, so "12345" shows "5 Digits Total :  " followed by the
        /// words.
        /// </summary>
        private void TxtBarcode_Enter(object sender, EventArgs e)
        {
            if (IsBarcode_UserCreated)
            {
                LblTotalAmount_inWords.Text = TxtBarcode.Text.Length.ToString()
                    + " Digits Total :  " +
                    UtilityMethods_BAL.ConvertBarcodeToWords(UtilityMethods_BAL.Convert_ToInt64(TxtBarcode.Text.Trim()));
            }
            else
            {
                LblTotalAmount_inWords.Text = UtilityMethods_BAL.ConvertBarcodeToWords(UtilityMethods_BAL.Convert_ToInt64(TxtBarcode.Text.Trim()));
            }


        }

        /// <summary>
        /// Only keystrokes the numeric filter leaves unhandled mark the barcode as typed by the
        /// user. Rejected keys do not change the flag.
        /// </summary>
        private void TxtBarcode_KeyPress(object sender, KeyPressEventArgs e)
        {
            UtilityMethods_BAL.OnlyPress_Numbers(this, e);
            if (!e.Handled)
            {
                IsBarcode_UserCreated = true;
            }
        }

        /// <summary>
        /// When focus leaves the barcode box, the words label is reset and a missing or
        /// wrong-length barcode is replaced.
        /// </summary>
        private void TxtBarcode_Leave(object sender, EventArgs e)
        {
            LblTotalAmount_inWords.Text = UtilityMethods_BAL.ConvertAmountToWords(0);

            string BarcodeText = TxtBarcode.Text.Trim();
            if (string.IsNullOrEmpty(BarcodeText) || !BarcodeService.IsBarcodeDigitsLengthisOK(BarcodeText))
            {
                // In edit mode, the barcode stored for the item's BarcodeMainNumber_ID is put back
                // and treated as not user-made. A new item gets a generated barcode instead.
                if (IsDataEdit)
                {
                    TxtBarcode.Text = BarcodeService.GetUserBarcode(DataEdit_ItemDetail.BarcodeMainNumber_ID).ToString();
                    IsBarcode_UserCreated = false;
                }

                else
                {
                    // Barcode Null ho to Genrate Random Barcode and fill in Text Box
                    ApplyBarcodeOnTextBox();
                }
            }

            // Runs for every exit, including when the typed barcode was accepted unchanged.
            CheckBarcodeISChange();
        }





        // Size ME
        private void LblSizeCMBlinkLabel_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // Clearing the selection leaves the size unset. The Leave handler then clears any
            // stray text.
            CmbSizeStockItems.SelectedIndex = -1;
        }

        /// <summary>
        /// Down on an empty size box opens the drop-down, so the list can be browsed without typing
        /// first.
        /// </summary>
        private void CmbSizeStockItems_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.KeyCode == Keys.Down)
                {
                    if (string.IsNullOrEmpty(CmbSizeStockItems.Text))
                    {
                        CmbSizeStockItems.DroppedDown = true;
                    }

                }
            }
            catch (Exception EX)
            {
                UsersUISettings_BAL.ExceptionMessage(EX);
            }
        }
        /// <summary>
        /// F3 adds a new size under the stock item save permission, then reloads the sizes so the
        /// new entry appears.
        /// </summary>
        private void CmbSizeStockItems_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F3)
            {
                try
                {

                    if (LogginInformation.StockItem_Permit.SavePermit)
                    {
                        OpenForms_inTabControl.ShowDialog_WithChanges(new AddNew_ItemMaster.Inventery.StockItemSize.NewStockItemSize_form() { IsNewRecord = true });
                       
                        LoadStockItemSizes();
                    }
                    else
                    {
                        MessageBox.Show("You Don't Have the Permission", "Permission Denied", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                    return;
                }
                catch (Exception ex)
                {
                    UsersUISettings_BAL.ExceptionMessage(ex);
                }

            }
        }


        /// <summary>
        /// An unmatched typed size is cleared on leave, keeping the text in line with
        /// SelectedIndex.
        /// </summary>
        private void CmbSizeStockItems_Leave(object sender, EventArgs e)
        {
            if (CmbSizeStockItems.SelectedIndex == -1)
            {
                CmbSizeStockItems.Text = "";
            }
        }
        // Color ME
        private void LblColorCMBlinkLabel_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // Clears the colour selection so the item is saved without a colour.
            CmbColorStockItems.SelectedIndex = -1;
        }
        /// <summary>
        /// F3 adds a new colour under the stock item permission, then reloads the colour list.
        /// </summary>
        private void CmbColorStockItems_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F3)
            {

                try
                {
                    if (LogginInformation.StockItem_Permit.SavePermit)
                    {
                        OpenForms_inTabControl.ShowDialog_WithChanges(new AddNew_ItemMaster.Inventery.StockItemColor.NewStockItemColor_form() { IsNewRecord = true });
                        LoadStockItemColors();
                    }
                    else
                    {
                        MessageBox.Show("You Don't Have the Permission", "Permission Denied", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                    return;
                }
                catch (Exception ex)
                {
                    UsersUISettings_BAL.ExceptionMessage(ex);
                }

            }
        }


        /// <summary>
        /// Down on an empty colour box opens the drop-down list.
        /// </summary>
        private void CmbColorStockItems_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.KeyCode == Keys.Down)
                {
                    if (string.IsNullOrEmpty(CmbColorStockItems.Text))
                    {
                        CmbColorStockItems.DroppedDown = true;
                    }

                }
            }
            catch (Exception EX)
            {
                UsersUISettings_BAL.ExceptionMessage(EX);
            }
        }
        /// <summary>
        /// An unmatched typed colour is cleared on leave, keeping the text in line with
        /// SelectedIndex.
        /// </summary>
        private void CmbColorStockItems_Leave(object sender, EventArgs e)
        {
            if (CmbColorStockItems.SelectedIndex == -1)
            {
                CmbColorStockItems.Text = "";
            }


        }

        /// <summary>
        /// Both date links clear both labels. An empty manufacture label lets the next expiry
        /// change fill it back in.
        /// </summary>
        private void MfgDatelinkLabel_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            LblMfgDate.Text = string.Empty;
            LblExpDate.Text = string.Empty;
        }

        /// <summary>
        /// Shows the manufacture date and moves the expiry picker forward by the configured default
        /// days. With 30 default days, expiry lands 30 days after manufacture. Setting the picker
        /// raises its ValueChanged, which fills LblExpDate but leaves the manufacture label already
        /// written here.
        /// </summary>
        private void MfgdateTimePicker1_ValueChanged(object sender, EventArgs e)
        {
            LblMfgDate.Text = MfgdateTimePicker1.Value.Date.ToShortDateString();
            ExpdateTimePicker2.Value = MfgdateTimePicker1.Value.Date.AddDays(UI_Settings.UI_PurchaseVoc_AddNew.GetExpDefaultDays());
        }

        /// <summary>
        /// Has the same effect as the manufacture link: both date labels are emptied.
        /// </summary>
        private void ExpDatelinkLabel_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            LblMfgDate.Text = string.Empty;
            LblExpDate.Text = string.Empty;
        }
        /// <summary>
        /// Shows the expiry date and fills in the manufacture date only when its label is empty, by
        /// counting the default days back. With 30 days, manufacture becomes 30 days before expiry.
        /// </summary>
        private void ExpdateTimePicker2_ValueChanged(object sender, EventArgs e)
        {
            LblExpDate.Text = ExpdateTimePicker2.Value.ToShortDateString();
            if (LblMfgDate.Text.Length <= 0)
            {
                LblMfgDate.Text = ExpdateTimePicker2.Value.AddDays(-UI_Settings.UI_PurchaseVoc_AddNew.GetExpDefaultDays()).ToShortDateString();
            }
        }

        /// <summary>
        /// Keeps the total grid's horizontal scroll aligned with the item grid, then shows the
        /// entered cell's value in words.
        /// </summary>
        private void DTView_List_CellEnter(object sender, DataGridViewCellEventArgs e)
        {
            DTView_Total.HorizontalScrollingOffset = DTView_List.HorizontalScrollingOffset;
            if (e.ColumnIndex == ClmQuantity.Index)
            {
                // The quantity is read from EnteredData_ItemDetail at the entered row index and
                // shown with its unit name. It is skipped when that entry is null.
                if (EnteredData_ItemDetail[e.RowIndex] is  {  } row)
                {
                    LblTotalAmount_inWords.Text = UtilityMethods_BAL.ConvertNumberToWords(row.Quantity) + "  " + row.UnitNameItem;
                }
            }
            else if (e.ColumnIndex == ClmRate.Index)
            {
                // Each money column reads the current row's cell text, converts it to decimal and
                // writes it in words. Every other column shows zero in words.
                decimal ValueAmout = UtilityMethods_BAL.Convert_ToDecimal(DTView_List.CurrentRow.Cells[ClmRate.Name].Value.ToString());
                LblTotalAmount_inWords.Text =  UtilityMethods_BAL.ConvertAmountToWords(ValueAmout);
            }
            else if (e.ColumnIndex == ClmDiscountAmount.Index)
            {
                decimal ValueAmout = UtilityMethods_BAL.Convert_ToDecimal(DTView_List.CurrentRow.Cells[ClmDiscountAmount.Name].Value.ToString());
                LblTotalAmount_inWords.Text = UtilityMethods_BAL.ConvertAmountToWords(ValueAmout);
            }
            else if (e.ColumnIndex == ClmItemAmount.Index)
            {
                decimal ValueAmout = UtilityMethods_BAL.Convert_ToDecimal(DTView_List.CurrentRow.Cells[ClmItemAmount.Name].Value.ToString());
                LblTotalAmount_inWords.Text = UtilityMethods_BAL.ConvertAmountToWords(ValueAmout);
            }
            else if (e.ColumnIndex == ClmFinalAmount.Index)
            {
                decimal ValueAmout = UtilityMethods_BAL.Convert_ToDecimal(DTView_List.CurrentRow.Cells[ClmFinalAmount.Name].Value.ToString());
                LblTotalAmount_inWords.Text = UtilityMethods_BAL.ConvertAmountToWords(ValueAmout);
            }
            else if (e.ColumnIndex == ClmSaleRate.Index)
            {
                decimal ValueAmout = UtilityMethods_BAL.Convert_ToDecimal(DTView_List.CurrentRow.Cells[ClmSaleRate.Name].Value.ToString());
                LblTotalAmount_inWords.Text = UtilityMethods_BAL.ConvertAmountToWords(ValueAmout);
            }
            else if (e.ColumnIndex == ClmSaleAmount.Index)
            {
                decimal ValueAmout = UtilityMethods_BAL.Convert_ToDecimal(DTView_List.CurrentRow.Cells[ClmSaleAmount.Name].Value.ToString());
                LblTotalAmount_inWords.Text = UtilityMethods_BAL.ConvertAmountToWords(ValueAmout);
            }
            else if (e.ColumnIndex == ClmMRP.Index)
            {
                decimal ValueAmout = UtilityMethods_BAL.Convert_ToDecimal(DTView_List.CurrentRow.Cells[ClmMRP.Name].Value.ToString());
                LblTotalAmount_inWords.Text = UtilityMethods_BAL.ConvertAmountToWords(ValueAmout);
            }
            else
            {
                LblTotalAmount_inWords.Text = UtilityMethods_BAL.ConvertAmountToWords(0);
            }
        }

        /// <summary>
        /// A single click passes both the row and the clicked cell, so the chosen action can depend
        /// on the column. The RowCount check skips empty grids.
        /// </summary>
        private void DTView_List_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            if (DTView_List.RowCount > 0)
            {
                EditDelete_DataGridViewList(DTView_List.CurrentRow, DTView_List.CurrentCell);
            }
        }
        /// <summary>
        /// Double-click works on the whole row through EditDelete_DataGridViewList2, the same path
        /// as Enter and Space.
        /// </summary>
        private void DTView_List_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            if (DTView_List.RowCount > 0)
            {
                EditDelete_DataGridViewList2(DTView_List.CurrentRow); //within datagridview
            }
        }


        /// <summary>
        /// Return or Space on a non-empty grid edits the current row without the mouse.
        /// </summary>
        private void DTView_List_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return || e.KeyCode == Keys.Space)
            {
                if (DTView_List.RowCount > 0)
                {

                    EditDelete_DataGridViewList2(DTView_List.CurrentRow); //within datagridview
                }
            }

        }


        /// <summary>
        /// Colours the serial number cell of the row at e.RowIndex with the user's configured
        /// normal and selected colours.
        /// </summary>
        private void DTView_List_RowsAdded(object sender, DataGridViewRowsAddedEventArgs e)
        {
            DTView_List.Rows[e.RowIndex].Cells[ClmSrNo.Index].Style.BackColor = UsersUISettings_BAL.DtView_ClmSrNo_BackColor;
            DTView_List.Rows[e.RowIndex].Cells[ClmSrNo.Index].Style.ForeColor = UsersUISettings_BAL.DtView_ClmSrNo_ForeColor;
            DTView_List.Rows[e.RowIndex].Cells[ClmSrNo.Index].Style.SelectionBackColor = UsersUISettings_BAL.DtView_ClmSrNo_SelectionBackColor;
            DTView_List.Rows[e.RowIndex].Cells[ClmSrNo.Index].Style.SelectionForeColor = UsersUISettings_BAL.DtView_ClmSrNo_SelectionForeColor;
        }

        /// <summary>
        /// Compares against the indexes of the same Clm columns used for the item grid, so the
        /// total grid's columns must line up with those of DTView_List for the right value to be
        /// read.
        /// </summary>
        private void DTView_Total_CellEnter(object sender, DataGridViewCellEventArgs e)
        {
           
            if (e.ColumnIndex == this.ClmItemAmount.Index)
            {
                decimal ValueAmout = UtilityMethods_BAL.Convert_ToDecimal(DTView_Total.CurrentRow.Cells[ClmItemAmount.Index].Value.ToString());
                LblTotalAmount_inWords.Text = UtilityMethods_BAL.ConvertAmountToWords(ValueAmout);
            }
            else if (e.ColumnIndex == this.ClmDiscountAmount.Index)
            {
                decimal ValueAmout = UtilityMethods_BAL.Convert_ToDecimal(DTView_Total.CurrentRow.Cells[ClmDiscountAmount.Index].Value.ToString());
                LblTotalAmount_inWords.Text = UtilityMethods_BAL.ConvertAmountToWords(ValueAmout);
            }
            else if (e.ColumnIndex == this.ClmFinalAmount.Index)
            {
                decimal ValueAmout = UtilityMethods_BAL.Convert_ToDecimal(DTView_Total.CurrentRow.Cells[ClmFinalAmount.Index].Value.ToString());
                LblTotalAmount_inWords.Text = UtilityMethods_BAL.ConvertAmountToWords(ValueAmout);
            }
            else if (e.ColumnIndex == this.ClmSaleAmount.Index)
            {
                decimal ValueAmout = UtilityMethods_BAL.Convert_ToDecimal(DTView_Total.CurrentRow.Cells[ClmSaleAmount.Index].Value.ToString());
                LblTotalAmount_inWords.Text = UtilityMethods_BAL.ConvertAmountToWords(ValueAmout);
            }
            else if (e.ColumnIndex == this.ClmMRP.Index)
            {
                decimal ValueAmout = UtilityMethods_BAL.Convert_ToDecimal(DTView_Total.CurrentRow.Cells[ClmMRP.Index].Value.ToString());
                LblTotalAmount_inWords.Text = UtilityMethods_BAL.ConvertAmountToWords(ValueAmout);
            }
            else
            {
                LblTotalAmount_inWords.Text = UtilityMethods_BAL.ConvertAmountToWords(0);
            }
        }

        /// <summary>
        /// Leaving the totals resets the words label to zero.
        /// </summary>
        private void DTView_Total_Leave(object sender, EventArgs e)
        {
            LblTotalAmount_inWords.Text = UtilityMethods_BAL.ConvertAmountToWords(0);
        }

        /// <summary>
        /// Moves the item grid to the total grid's new scroll position. Together with the item
        /// grid's CellEnter handler, this keeps the two grids scrolling horizontally together.
        /// </summary>
        private void DTView_Total_Scroll(object sender, ScrollEventArgs e)
        {
            DTView_List.HorizontalScrollingOffset = e.NewValue;
        }
        /// <summary>
        /// Opens the form's configuration screen from the menu.
        /// </summary>
        private void ConfigrationToolStripMenuItem_Click(object sender, EventArgs e)
        {
            OpenConfigrationform();
        }

        /// <summary>
        /// Releases the designer's components container, if one was created, before the base form
        /// disposes itself.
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
