/*
 * Event handlers for a sale voucher form's item list grid, its totals grid, an image panel, a
 * barcode combo box and a menu item. When a cell in either grid is entered, the value of the
 * focused cell is shown in words in one shared label. Leaving either grid sets that label back to
 * the words for zero. Each grid's horizontal scroll offset is copied to the other, so their
 * columns stay lined up. Clicks, keys and drops are handed to helper methods of the form, and
 * Dispose releases the designer's components.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using DorreLix.MyFormsScreen.Basic_Foundation_Forms;
using BusinessLogic_Library.Utility;

namespace DorreLix.MyFormsScreen.Vouchers.Sale
{
    public partial class SaleVoucherAddNew_form : TempleteSubformNewCreation_form
    {
        private void DTView_List_CellEnter(object sender, DataGridViewCellEventArgs e)
        {
            // Copying the list's offset into the totals grid keeps the two grids aligned when
            // moving between cells scrolls the list sideways; DTView_Total_Scroll copies in the
            // other direction.
            DTView_Total.HorizontalScrollingOffset = DTView_List.HorizontalScrollingOffset;

            if (e.ColumnIndex == this.ClmQuantity.Index)
            {
                // Quantity is shown through ConvertNumberToWords rather than ConvertAmountToWords,
                // since a count is not a sum of money. The cell value is read with Convert.ToString,
                // so an empty cell holding null reads as an empty string.
                decimal value = UtilityMethods_BAL.Convert_ToDecimal(Convert.ToString(DTView_List.CurrentRow.Cells[this.ClmQuantity.Name].Value));
                LblTotalAmount_inWords.Text = UtilityMethods_BAL.ConvertNumberToWords(value);
            }
            else if (e.ColumnIndex == this.ClmRate.Index)
            {
                // Rate, Amount, Discount, Final Amount and MRP all go through
                // ConvertAmountToWords. Only Quantity and Barcode use other converters.
                decimal value = UtilityMethods_BAL.Convert_ToDecimal(Convert.ToString(DTView_List.CurrentRow.Cells[this.ClmRate.Name].Value));
                LblTotalAmount_inWords.Text = UtilityMethods_BAL.ConvertAmountToWords(value);
            }
            else if (e.ColumnIndex == ClmAmount.Index)
            {
                decimal value = UtilityMethods_BAL.Convert_ToDecimal(Convert.ToString(DTView_List.CurrentRow.Cells[ClmAmount.Name].Value));
                LblTotalAmount_inWords.Text = UtilityMethods_BAL.ConvertAmountToWords(value);
            }
            else if (e.ColumnIndex == ClmDiscountAmount.Index)
            {
                decimal value = UtilityMethods_BAL.Convert_ToDecimal(Convert.ToString(DTView_List.CurrentRow.Cells[ClmDiscountAmount.Name].Value));
                LblTotalAmount_inWords.Text = UtilityMethods_BAL.ConvertAmountToWords(value);
            }
            else if (e.ColumnIndex == ClmFinalAmount.Index)
            {
                decimal value = UtilityMethods_BAL.Convert_ToDecimal(Convert.ToString(DTView_List.CurrentRow.Cells[ClmFinalAmount.Name].Value));
                LblTotalAmount_inWords.Text = UtilityMethods_BAL.ConvertAmountToWords(value);
            }
            else if (e.ColumnIndex == ClmMrp.Index)
            {
                decimal value = UtilityMethods_BAL.Convert_ToDecimal(Convert.ToString(DTView_List.CurrentRow.Cells[ClmMrp.Name].Value));
                LblTotalAmount_inWords.Text = UtilityMethods_BAL.ConvertAmountToWords(value);
            }
            else if (e.ColumnIndex == ClmBarcode.Index)
            {
                // A barcode is read as Int64 rather than decimal and is shown through its own
                // converter, ConvertBarcodeToWords.
                Int64 numValue = UtilityMethods_BAL.Convert_ToInt64(Convert.ToString(DTView_List.CurrentRow.Cells[ClmBarcode.Name].Value));
                LblTotalAmount_inWords.Text = UtilityMethods_BAL.ConvertBarcodeToWords(numValue);
            }
            else
            {
                // Any other column, for example a name or serial-number column, shows the words
                // for zero. This way the label never keeps the text from an earlier cell.
                LblTotalAmount_inWords.Text = UtilityMethods_BAL.ConvertAmountToWords(0);
            }
        }

        private void DTView_List_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            // The RowCount check keeps CurrentRow and CurrentCell from being read while the grid
            // has no rows.
            if (DTView_List.RowCount > 0)
            {
                // A single click passes both the row and the clicked cell. The double-click and
                // Enter/Space paths call EditDelete_DataGridViewList2 with only the row.
                EditDelete_DataGridViewList(DTView_List.CurrentRow, DTView_List.CurrentCell);
            }
        }

        private void DTView_List_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            if (DTView_List.RowCount > 0)
            {
                EditDelete_DataGridViewList2(DTView_List.CurrentRow);
            }
        }

        private void DTView_List_KeyDown(object sender, KeyEventArgs e)
        {
            // Enter and Space do the same as a double-click, so a row can be opened without the
            // mouse.
            if (e.KeyCode == Keys.Enter || e.KeyCode == Keys.Space)
            {
                if (DTView_List.RowCount > 0)
                {
                    EditDelete_DataGridViewList2(DTView_List.CurrentRow);
                }
            }
        }

        private void DTView_List_Leave(object sender, EventArgs e)
        {
            // Leaving the grid clears the label to the words for zero, so no value from the list
            // stays on screen.
            LblTotalAmount_inWords.Text = UtilityMethods_BAL.ConvertAmountToWords(0);
        }

        private void DTView_List_RowsAdded(object sender, DataGridViewRowsAddedEventArgs e)
        {
            // Only the serial-number cell of the row at e.RowIndex gets these colours, which are
            // read from the user's UI settings. All other cells keep the grid's default style.
            DTView_List.Rows[e.RowIndex].Cells[ClmSrNo.Index].Style.BackColor = UsersUISettings_BAL.DtView_ClmSrNo_BackColor;
            DTView_List.Rows[e.RowIndex].Cells[ClmSrNo.Index].Style.ForeColor = UsersUISettings_BAL.DtView_ClmSrNo_ForeColor;
            DTView_List.Rows[e.RowIndex].Cells[ClmSrNo.Index].Style.SelectionBackColor = UsersUISettings_BAL.DtView_ClmSrNo_SelectionBackColor;
            DTView_List.Rows[e.RowIndex].Cells[ClmSrNo.Index].Style.SelectionForeColor = UsersUISettings_BAL.DtView_ClmSrNo_SelectionForeColor;
        }

        private void DTView_Total_Scroll(object sender, ScrollEventArgs e)
        {
            try
            {
                // The new scroll value is set on the list grid, so the list follows when the
                // totals grid is scrolled. Any exception here is shown through ExceptionMessage
                // and is not rethrown.
                DTView_List.HorizontalScrollingOffset = e.NewValue;
            }
            catch (Exception Ex)
            {
                UsersUISettings_BAL.ExceptionMessage(Ex);
            }
        }

        private void DTView_Total_CellEnter(object sender, DataGridViewCellEventArgs e)
        {
            // The totals grid is indexed with the list grid's column objects (ClmAmount.Index and
            // the others), so its columns must sit at the same positions as the list's. The same
            // column layout is also what makes the shared scroll offset line up.
            if (e.ColumnIndex == ClmAmount.Index)
            {
                // Here the cell value is read with Value.ToString() instead of Convert.ToString,
                // as used in the list grid handler. Only Amount, Discount, Final Amount and MRP
                // are shown in words for the totals grid.
                decimal value = UtilityMethods_BAL.Convert_ToDecimal(DTView_Total.CurrentRow.Cells[ClmAmount.Index].Value.ToString());
                LblTotalAmount_inWords.Text = UtilityMethods_BAL.ConvertAmountToWords(value);
            }
            else if (e.ColumnIndex == ClmDiscountAmount.Index)
            {
                decimal value = UtilityMethods_BAL.Convert_ToDecimal(DTView_Total.CurrentRow.Cells[ClmDiscountAmount.Index].Value.ToString());
                LblTotalAmount_inWords.Text = UtilityMethods_BAL.ConvertAmountToWords(value);
            }
            else if (e.ColumnIndex == ClmFinalAmount.Index)
            {
                decimal value = UtilityMethods_BAL.Convert_ToDecimal(DTView_Total.CurrentRow.Cells[ClmFinalAmount.Index].Value.ToString());
                LblTotalAmount_inWords.Text = UtilityMethods_BAL.ConvertAmountToWords(value);
            }
            else if (e.ColumnIndex == ClmMrp.Index)
            {
                decimal value = UtilityMethods_BAL.Convert_ToDecimal(DTView_Total.CurrentRow.Cells[ClmMrp.Index].Value.ToString());
                LblTotalAmount_inWords.Text = UtilityMethods_BAL.ConvertAmountToWords(value);
            }
            else
            {
                LblTotalAmount_inWords.Text = UtilityMethods_BAL.ConvertAmountToWords(0);
            }
        }

        private void DTView_Total_Leave(object sender, EventArgs e)
        {
            LblTotalAmount_inWords.Text = UtilityMethods_BAL.ConvertAmountToWords(0);
        }

        private void PictureBox1_DoubleClick(object sender, EventArgs e)
        {
            // Double-clicking the picture opens the image selection dialog.
            OpenPictureDialogBox_Selection();
        }

        private void PictureBox1_DragEnter(object sender, DragEventArgs e)
        {
        }

        private void PictureBox1_DragDrop(object sender, DragEventArgs e)
        {
        }

        private void PanelGroupItemsRateAmount_DragEnter(object sender, DragEventArgs e)
        {
            // Setting the Copy effect lets the panel accept a drop. Without it,
            // PanelGroupItemsRateAmount_DragDrop would not be raised.
            e.Effect = DragDropEffects.Copy;
        }

        private void PanelGroupItemsRateAmount_DragDrop(object sender, DragEventArgs e)
        {
            // The original sender and event args are passed on unchanged to
            // PanelPictureBoxDragDrop_function.
            PanelPictureBoxDragDrop_function(sender, e);
        }

        private void ConfigrationToolStripMenuItem_Click(object sender, EventArgs e)
        {
            OpenConfigrationform();
        }

        private void CmbBarcodeStockItems_forSale_KeyDown(object sender, KeyEventArgs e)
        {
            // F3 in the barcode combo box starts creating a new stock item. All other keys go on
            // to their default handling.
            if(e.KeyCode == Keys.F3)
            {
                CreateNewStockItem();
            }
        }

        protected override void Dispose(bool disposing)
        {
            // The components container is disposed only when disposing is true. The base class
            // Dispose is always called afterwards.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
