/*
 * Runs the return-item workflow of the sale return form. A line picked from the sold items is
 * copied into the shared Return_ItemDetail and shown in the entry panel, where
 * CalculateAddingValues recomputes amounts from the typed quantity. AddReturnValue then validates
 * with IsReturnValueOkforAdd, builds a row with GetDataforadd and SaleReturnDetail_Service,
 * appends it to DTViewSaleReturn, clears the panel and re-totals with SumTotalSaleReturnGridView.
 * The grids share column positions (ClmX.Index is used on DTViewList and DTViewSaleReturn alike),
 * which ShowAndHideDataGridViewList sets up by copying the list grid. Whenever code assigns
 * TxtQuantity.Text, TxtQuantity_TextChanged is detached first so it does not fire.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using BusinessLogic_Library.AllBasicsTablesData;
using BusinessLogic_Library.Utility;
using DorreLix.BasicUtility;
using DorreLix.MyFormsScreen.Basic_Foundation_Forms;

namespace DorreLix.MyFormsScreen.Vouchers.Sale_Return
{
    public partial class SaleReturn_form : TempleteSubformNewCreation_form
    {
        /// <summary>
        /// Editing row (New Add Voucher Item form Grid View).
        /// </summary>
        /// <param name="row">Row of Data in Grid.</param>
        private void EditDataGridViewMain_SaleVoucher2(DataGridViewRow row)
        {
            try
            {
                // The hidden primary-key cell identifies the sold line; any key that converts to
                // zero or less stops here, so nothing is loaded into the panel.
                var id = row.Cells[ClmPrimaryKey.Index].Value.Convert_ToInt32();
                if (id <= 0)
                {
                    return; // if ID is zero then exit.                     
                }

                // All sale voucher list item details.
                var dt = List_Sale_ItemDetailsData.Find(x => x.ID == id); // show data to right side box.

                // List.Find returns null when no sold line has this ID, so both a missing match
                // and a non-positive ID leave the current selection untouched.
                if (dt == null || dt.ID <= 0)
                {
                    return;
                }

                if (DTViewSaleReturn.RowCount > 0)
                {
                    foreach (DataGridViewRow r in DTViewSaleReturn.Rows)
                    {
                        var bbb = r.Cells[ClmBarcodeMainID.Index].Value.Convert_ToInt32();
                        if (bbb == dt.BarcodeMainID)
                        {
                            MessageBox.Show(("This Value Already Added in Line No. " + (r.Index + 1) + "\nif you change or add again delete that Value first.").Propercase(), "Duplicate Value...   !", 
                                MessageBoxButtons.OK, MessageBoxIcon.Error);
                            return;
                        }
                    }
                }

                // From here on Return_ItemDetail is the shared selection that the loading,
                // calculating, validating and row-building methods all read.
                Return_ItemDetail = dt;
                LoadSaleVoucherValuesinTextBoxes();
            }
            catch (Exception ex)
            {
                // Any exception is handed to ExceptionMessage instead of escaping the grid event.
                ex.ExceptionMessage();
            }
        }


        /// <summary>
        /// //Load data from SaleVoucherList in TextBoxes ->
        /// </summary>
        private void LoadSaleVoucherValuesinTextBoxes()
        {
            // The panel is filled only for a selection with a positive ID and a positive sold
            // quantity; otherwise the panel keeps whatever state it had.
            if (Return_ItemDetail.ID > 0 && Return_ItemDetail.Quantity > 0)
            {
                var dt = Return_ItemDetail;

                // Showing the panel and enabling its inputs here is the reverse of what
                // ClearAddItemFeilds does.
                PanelAddItems_inGridView.Visible = true;

                TxtQuantity.Enabled = true;
                TxtNote_Item.Enabled = true;
                BtnAdd.Enabled = true;
                BtnClearTextValues.Enabled = true;

                // Detached so that putting the sold quantity into the box does not fire
                // TxtQuantity_TextChanged; it is attached again at the end of this block.
                TxtQuantity.TextChanged -= TxtQuantity_TextChanged;

                // The quantity starts at the full sold quantity, which is also the largest value
                // IsReturnValueOkforAdd accepts.
                TxtQuantity.Text = dt.Quantity.ToString();
                TxtQuantityUnit.Text = dt.UnitNameItem.ToString();
                TxtRate.Text = dt.SaleRate.SetValue_WithDecimal_2();
                TxtRateUnit.Text = dt.RatePerUnitName.ToString();
                // These show the amounts as sold; CalculateAddingValues replaces them once the
                // quantity is changed.
                TxtItemAmount.Text = dt.ItemAmount.SetValue_WithDecimal_2();
                TxtDiscountPercent.Text = dt.DiscountPercent.ToString();
                TxtDiscountAmount.Text = dt.DiscountAmount.SetValue_WithDecimal_2();
                TxtNetAmount.Text = dt.DebitNetAmount.SetValue_WithDecimal_2();
                pictureBox1.Image = dt.Picture.GetImageForPictureBox();
                // A stored narration is copied only when it is non-empty and differs from the
                // watermark text; otherwise the note box keeps its current text, which after
                // ClearAddItemFeilds is the watermark.
                if (dt.Narration != NoteWatermark && dt.Narration.Length > 0)
                {
                    TxtNote_Item.Text = dt.Narration.ToString();
                    // Resetting to the form's colour undoes the DarkGray that marks the watermark.
                    TxtNote_Item.ForeColor = ForeColor;
                }
                // Focus goes to the quantity box so the user can edit the return quantity straight
                // away.
                TxtQuantity.Select();
                TxtQuantity.Focus();

                TxtQuantity.TextChanged += TxtQuantity_TextChanged;
            }
        }


        /// <summary>
        /// Puts the entry panel back into its idle state: text cleared, inputs and buttons
        /// disabled, selection dropped, watermark restored and the panel hidden.
        /// </summary>
        private void ClearAddItemFeilds()
        {
            // Detached for the same reason as in loading: clearing TxtQuantity must not fire its
            // TextChanged handler.
            TxtQuantity.TextChanged -= TxtQuantity_TextChanged;

            foreach (var ctrl in PanelAddItems_inGridView.Controls)
            {
                // The exact type comparison clears only direct children whose runtime type is
                // TextBox; controls of derived types or nested in other containers are left as
                // they are.
                if (ctrl.GetType() == typeof(TextBox))
                {
                    var reset = ctrl as TextBox;
                    reset?.Clear();
                }
            }

            TxtQuantity.TextChanged += TxtQuantity_TextChanged;

            errorProvider.Clear();
            pictureBox1.Image = null;

            TxtQuantity.Enabled = false;
            TxtNote_Item.Enabled = false;

            BtnAdd.Enabled = false;
            BtnClearTextValues.Enabled = false;
            // IsReturnValueOkforAdd refuses to add unless the button text is Add, so it is
            // restored here.
            BtnAdd.Text = ButtonName.Add.ToString();

            // A new SaleVocDetail_D replaces the previous selection, so later checks on
            // Return_ItemDetail no longer see the old line.
            Return_ItemDetail = new SaleVocDetail_D();
            LblTotalAmount_inWords.Text = UtilityMethods_BAL.ConvertAmountToWords(0); // Total amount in words.
            // The watermark text with DarkGray colour marks an empty note; GetDataforadd and
            // AddDatainSaleReturnGridView treat this exact text as no narration.
            TxtNote_Item.Text = NoteWatermark;
            TxtNote_Item.ForeColor = Color.DarkGray;

            PanelAddItems_inGridView.Visible = false;
        }

        /// <summary>
        /// Recomputes the panel amounts from the typed quantity. Example: sale rate 120 with
        /// conversion value 12 gives rate 10.00; quantity 3 gives item amount 30.00; a 5% discount
        /// gives 1.50; net is 28.50. Because the rate is rounded to two decimals first, 100 divided
        /// by 3 becomes 33.33 and three units give 99.99, not 100.
        /// </summary>
        private void CalculateAddingValues()
        {
            try
            {
                var return_qty = TxtQuantity.Text.Trim().Convert_ToDecimal();
                var sale_rate = Return_ItemDetail.SaleRate; // and sale price

                // The sale rate is divided by the conversion value returned for this item and its
                // rate-per unit, so the rate is expressed per unit of the entered quantity.
                var value = UtilityMethods_BAL.GetUnitConversionValue(Return_ItemDetail.ItemID, Return_ItemDetail.RatePerUnitID);

                var n_rate = Math.Round(sale_rate / value, 2); // rate per unit conversion

                var item_amt = Math.Round(return_qty * n_rate, 2);
                // The discount percentage of the original sale is applied to the return's item
                // amount, so the return carries the same discount rate.
                var disc_amt = Math.Round(item_amt * Return_ItemDetail.DiscountPercent / 100, 2);
                var net_amt = Math.Round(item_amt - disc_amt, 2);

                TxtItemAmount.Text = item_amt.SetValue_WithDecimal_2();
                TxtDiscountAmount.Text = disc_amt.SetValue_WithDecimal_2();
                TxtNetAmount.Text = net_amt.SetValue_WithDecimal_2();
                // The words label shows the net return amount, while ClearAddItemFeilds resets it
                // to the words for zero.
                LblTotalAmount_inWords.Text = $"Return Amount :  {UtilityMethods_BAL.ConvertAmountToWords(net_amt)}";
            }
            catch (Exception ex)
            {
                ex.ExceptionMessage();
            }
        }


        /// <summary>
        /// Check everything before Adding Sale Return Values.
        /// </summary>
        /// <returns> new data for add in grid  </returns>
        private bool IsReturnValueOkforAdd()
        {
            // Adding needs an active panel: enabled Add button and quantity box, and the button
            // caption equal to Add.
            if (!BtnAdd.Enabled || !TxtQuantity.Enabled 
                || BtnAdd.Text != ButtonName.Add.ToString()) // add if button say add.
            {
                return false;
            }

            if (TxtQuantity.Enabled == false)
            {
                return false;
            }

            // Exits only when the selection lacks both a positive quantity and a positive ID.
            if (Return_ItemDetail.Quantity <= 0 && Return_ItemDetail.ID <= 0)
            {
                return false; // if no Barcode selected then exit.
            }

            // Focus moves to the Add button before the values are read; each failing check below
            // moves it back to the box at fault.
            BtnAdd.Select();
            BtnAdd.Focus();

            var return_qty = TxtQuantity.Text.Trim().Convert_ToDecimal();
            var return_amt = TxtNetAmount.Text.Trim().Convert_ToDecimal();

            // Fails only when both values are zero or less; for example quantity 0 with net amount
            // 50 passes this check.
            if (return_qty <= 0 && return_amt <= 0)
            {
                TxtQuantity.Select();
                TxtQuantity.Focus();
                errorProvider.SetError(LblQuantity, $"Quantity and Return Amount Both is 0. One Value Must be Greater then 0");
                return false; // if qty is less then and = 0 then exit.
            }
            // Each passed check clears errorProvider so a message from an earlier failed attempt
            // does not stay on screen.
            errorProvider.Clear();

            // The return quantity cannot exceed what was sold; with 5 sold, entering 6 is refused
            // and the sold quantity is shown in the message.
            if (return_qty > Return_ItemDetail.Quantity)
            {
                TxtQuantity.Select();
                TxtQuantity.Focus();
                errorProvider.SetError(LblQuantity, $"Quantity is Greater then the Sale Quantity. ({Return_ItemDetail.Quantity}) It is Not Possible.");
                return false; // if qty is greater then sale qty then exit.
            }
            errorProvider.Clear();

            // The net return amount is capped by the net amount of the original sale line,
            // DebitNetAmount.
            if (return_amt > Return_ItemDetail.DebitNetAmount)
            {
                TxtNetAmount.Select();
                TxtNetAmount.Focus();
                errorProvider.SetError(LblFinalAmount, $"Final Amount is Greater then the Sale Amount. ({Return_ItemDetail.DebitNetAmount}) It is Not Possible.");
                return false; // if amount is greater then sale amount then exit.
            }
            errorProvider.Clear();

            return true; // everything is ok.
        }

        /// <summary>
        /// Builds the return row from the panel's text boxes plus identifiers from
        /// Return_ItemDetail; AddReturnValue passes it with Return_ItemDetail to
        /// SaleReturnDetail_Service.GetUpdateUIValuesAll before it reaches the grid.
        /// </summary>
        private SaleReturnDetail_D GetDataforadd()
        {
            // Without a selected line a new empty SaleReturnDetail_D is returned instead of
            // reading the panel.
            if (Return_ItemDetail.ID <= 0)
            {
                return new SaleReturnDetail_D(); // if no Barcode selected then exit.
            }

            var narr = string.Empty;
            // The watermark text counts as no note, so it is stored as an empty narration.
            if (TxtNote_Item.Text.Trim() != NoteWatermark)
            {
                narr = TxtNote_Item.Text.Trim();
            }

            // return full data.
            var newReturnVoucher = new SaleReturnDetail_D
            {
                VoucherNo = LblVocNo.Text.Trim().Convert_ToInt32(),
                VoucherDate = DtPicVoucherDate.Value.Date,
                Quantity = TxtQuantity.Text.Trim().Convert_ToDecimal(),
                ItemAmount = TxtItemAmount.Text.Trim().Convert_ToDecimal(),
                DiscountAmount = TxtDiscountAmount.Text.Trim().Convert_ToDecimal(),
                NetAmount_Return = TxtNetAmount.Text.Trim().Convert_ToDecimal(),
                Narration = narr,
                BarcodeMainID = Return_ItemDetail.BarcodeMainID,
                UserBarcode = Return_ItemDetail.UserBarcode,
                SaleVoucher_VoucherNo = Return_ItemDetail.VoucherNo
            };
            return newReturnVoucher;
        }

        /// <summary>
        /// Add Sale Return Values for view.
        /// </summary>
        private void AddReturnValue()
        {
            try
            {
                // The order is validate, build, pass through the service, append, clear the panel,
                // then re-total; nothing is added when validation fails.
                if (IsReturnValueOkforAdd())
                {
                    var getForAdd = SaleReturnDetail_Service.GetUpdateUIValuesAll(GetDataforadd(), Return_ItemDetail); // get updated data.

                    AddDatainSaleReturnGridView(getForAdd);
                    ClearAddItemFeilds();
                    SumTotalSaleReturnGridView();
                }
            }
            catch (Exception ex)
            {
                ex.ExceptionMessage();
            }
        }

        /// <summary>
        /// Add Data in DataGridView For Sale Return ->.
        /// </summary>
        /// <param name="data">Data For Add in Grid.</param>
        private void AddDatainSaleReturnGridView(SaleReturnDetail_D data)
        {
            try
            {
                // A row is appended only when barcode IDs, sale voucher number and quantity are
                // all positive; otherwise the call does nothing.
                if (data.BarcodeMainID > 0 && data.UserBarcode > 0 && data.SaleVoucher_VoucherNo > 0 && data.Quantity > 0)
                {
                    DTViewSaleReturn.Rows.Add(); // add new row.

                    var row = DTViewSaleReturn.RowCount - 1;

                    // The serial number is set from the row count here and rewritten for every row
                    // by SumTotalSaleReturnGridView.
                    DTViewSaleReturn.Rows[row].Cells[ClmSrNo.Index].Value = DTViewSaleReturn.RowCount;
                    DTViewSaleReturn.Rows[row].Cells[ClmPrimaryKey.Index].Value = data.ID.ToString();
                    // BarcodeMainID is stored as text in a hidden column;
                    // EditDataGridViewMain_SaleVoucher2 converts it back to compare for
                    // duplicates.
                    DTViewSaleReturn.Rows[row].Cells[ClmBarcodeMainID.Index].Value = data.BarcodeMainID.ToString();
                    DTViewSaleReturn.Rows[row].Cells[ClmSaleBillVoucherNo.Index].Value = data.SaleVoucher_VoucherNo.ToString();
                    DTViewSaleReturn.Rows[row].Cells[ClmBarcode.Index].Value = data.UserBarcode;
                    DTViewSaleReturn.Rows[row].Cells[ClmBarcode2.Index].Value = data.UserBarcode;
                    DTViewSaleReturn.Rows[row].Cells[ClmItemName.Index].Value = data.ItemName;
                    DTViewSaleReturn.Rows[row].Cells[ClmGroupName.Index].Value = data.GroupNameItem;
                    DTViewSaleReturn.Rows[row].Cells[ClmQuantity.Index].Value = data.Quantity;
                    DTViewSaleReturn.Rows[row].Cells[ClmUnitNameItem.Index].Value = data.UnitNameItem;
                    DTViewSaleReturn.Rows[row].Cells[ClmRatePerUnitName.Index].Value = data.RatePerUnitName;
                    DTViewSaleReturn.Rows[row].Cells[ClmRate.Index].Value = data.SaleRate.SetValue_WithDecimal_2();
                    DTViewSaleReturn.Rows[row].Cells[ClmItemAmount.Index].Value = data.ItemAmount.SetValue_WithDecimal_2();
                    // Discount percent is shown with one decimal while the money columns use two.
                    DTViewSaleReturn.Rows[row].Cells[ClmDiscountPercent.Index].Value = data.DiscountPercent.SetValue_WithDecimal_1();
                    DTViewSaleReturn.Rows[row].Cells[ClmDiscountAmount.Index].Value = data.DiscountAmount.SetValue_WithDecimal_2();
                    DTViewSaleReturn.Rows[row].Cells[ClmNetAmountReturn.Index].Value = data.NetAmount_Return.SetValue_WithDecimal_2();
                    DTViewSaleReturn.Rows[row].Cells[ClmMrp.Index].Value = data.MRPAmount.SetValue_WithDecimal_2();
                    DTViewSaleReturn.Rows[row].Cells[ClmPicture.Index].Value = data.Picture.GetImageForPictureBox();
                    DTViewSaleReturn.Rows[row].Cells[ClmBatchNo.Index].Value = data.BatchNo;
                    DTViewSaleReturn.Rows[row].Cells[ClmSerial1.Index].Value = data.SerialNo1;
                    DTViewSaleReturn.Rows[row].Cells[ClmSerial2.Index].Value = data.SerialNo2;
                    DTViewSaleReturn.Rows[row].Cells[ClmSize.Index].Value = data.ItemSizeName;
                    DTViewSaleReturn.Rows[row].Cells[ClmColor.Index].Value = data.ItemColorName;
                    DTViewSaleReturn.Rows[row].Cells[ClmMfgDate.Index].Value = data.MfgDate;
                    DTViewSaleReturn.Rows[row].Cells[ClmExpDate.Index].Value = data.ExpDate;
                    var narration = string.Empty;
                    // A narration equal to the watermark is written to the grid as empty.
                    if (data.Narration != NoteWatermark)
                    {
                        narration = data.Narration;
                    }

                    // Narration_index2 and Narration_FirstTime2 are reset on every added row,
                    // whether or not a narration is stored.
                    Narration_index2 = -1;
                    Narration_FirstTime2 = true;
                    // Narration_List2 collects distinct non-empty narrations: FirstOrDefault
                    // yields null when the text is absent, so only new text is added.
                    if (!string.IsNullOrEmpty(narration) 
                        && string.IsNullOrEmpty(Narration_List2.FirstOrDefault(x => x == narration)))
                    {
                        Narration_List2.Add(narration);
                    }
                    DTViewSaleReturn.Rows[row].Cells[ClmNarration.Index].Value = narration;
                }
            }
            catch (Exception ex)
            {
                ex.ExceptionMessage();
            }
        }

        /// <summary>
        /// Recomputes the return totals from the grid cells. Example: rows with net 28.50 and 71.50
        /// sum to 100.00; with a bill discount of 10 the final return amount is 90.00.
        /// </summary>
        private void SumTotalSaleReturnGridView()
        {
            try
            {
                decimal item_amt = 0, disc_amt = 0, net_amt = 0;
                var sr = 1;
                foreach (DataGridViewRow row in DTViewSaleReturn.Rows)
                {
                    // Rows are renumbered from 1 on every pass, so serial numbers stay continuous
                    // after a removal.
                    row.Cells[ClmSrNo.Index].Value = sr;

                    item_amt += row.Cells[ClmItemAmount.Index].Value.Convert_ToDecimal();
                    disc_amt += row.Cells[ClmDiscountAmount.Index].Value.Convert_ToDecimal();
                    net_amt += row.Cells[ClmNetAmountReturn.Index].Value.Convert_ToDecimal();

                    sr++;
                }
                item_amt = Math.Round(item_amt, 2);
                disc_amt = Math.Round(disc_amt, 2);
                net_amt = Math.Round(net_amt, 2);

                // The totals grid is emptied and given one fresh row each time, so it holds a
                // single summary row.
                DTViewSaleReturnTotal.Rows.Clear();
                DTViewSaleReturnTotal.Rows.Add();
                DTViewSaleReturnTotal.Rows[0].Cells[ClmItemName.Index].Value = "Total Items Return :  " + DTViewSaleReturn.RowCount;
                DTViewSaleReturnTotal.Rows[0].Cells[ClmItemAmount.Index].Value = item_amt.SetValue_WithDecimal_2();
                DTViewSaleReturnTotal.Rows[0].Cells[ClmDiscountAmount.Index].Value = disc_amt.SetValue_WithDecimal_2();
                DTViewSaleReturnTotal.Rows[0].Cells[ClmNetAmountReturn.Index].Value = net_amt.SetValue_WithDecimal_2();

                // TxtTotalItemAmount receives the summed net amounts, not the summed item amounts.
                TxtTotalItemAmount.Text = net_amt.SetValue_WithDecimal_2();

                var b_disc = Math.Round(TxtBillDiscountGet.Text.Trim().Convert_ToDecimal(), 2);
                var tot_fin = Math.Round(net_amt - b_disc, 2);
                TxtTotalFinalAmountReturn.Text = tot_fin.SetValue_WithDecimal_2();

                // If the quantity box still holds text, the entry panel is cleared, so an item
                // being edited is dropped once totals are recomputed.
                if (!string.IsNullOrEmpty(TxtQuantity.Text.Trim()))
                {
                    ClearAddItemFeilds();
                }

                // MainsaleVoucherGetButtonDisabled is called while any return row exists, and
                // MainsaleVoucherGetButtonEnabled once the grid is empty.
                if (DTViewSaleReturn.RowCount > 0)
                {
                    MainsaleVoucherGetButtonDisabled();
                }
                else
                {
                    MainsaleVoucherGetButtonEnabled();
                }

                // Both totals grids are scrolled back to the left edge.
                DTViewSaleReturnTotal.HorizontalScrollingOffset = 0;
                DTViewTotal.HorizontalScrollingOffset = 0;

                // Focus returns to the first cell of the sold-items list when it has rows.
                if (DTViewList.RowCount > 0)
                {
                    DTViewList.Select();
                    DTViewList.Focus();
                    DTViewList.Rows[0].Cells[ClmSrNo.Index].Selected = true;
                    DTViewList.CurrentCell = DTViewList.Rows[0].Cells[ClmSrNo.Index];
                }
            }
            catch (Exception ex)
            {
                ex.ExceptionMessage();
            }
        }

        /// <summary>
        /// Edit or Delete Grid row from DataGridViewSaleReturn.
        /// </summary>
        /// <param name="row">Data Row in Grid.</param>
        private void EditDelete_DataGridViewSaleReturn(DataGridViewRow row, DataGridViewCell currentCell)
        {
            try
            {
                if (DTViewSaleReturn.RowCount > 0)
                {
                    // Proceeds only for a non-empty string value in the button column that equals
                    // Remove; every other click is ignored.
                    if (currentCell.Value is string interspersed)
                    {
                        // if Entery Taken Then 
                        if (string.IsNullOrEmpty(interspersed))
                        {
                            return;
                        }
                        if (currentCell.ColumnIndex != ClmBtnReturn.Index)
                        {
                            return;
                        }
                        // do Edit. Add items For Edit or Delete ->
                        if (interspersed == ButtonName.Remove.ToString())
                        {
                            // On Yes, an open entry panel is cleared first so its pending
                            // selection is discarded, then the row is removed and totals are
                            // recomputed.
                            if (MessageBox.Show(@"Do you Want to Delete this...", @"Confirmation",
                                    MessageBoxButtons.YesNo, MessageBoxIcon.Warning,
                                    MessageBoxDefaultButton.Button1)
                                == DialogResult.Yes)
                            {
                                if (PanelAddItems_inGridView.Visible)
                                {
                                    ClearAddItemFeilds();
                                }

                                DTViewSaleReturn.Rows.RemoveAt(row.Index);
                                // Re-totaling after removal also renumbers the remaining rows and
                                // may re-enable the main sale voucher button.
                                SumTotalSaleReturnGridView();
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                ex.ExceptionMessage();
            }
        }


        /// <summary>
        /// Edit or Delete Grid row from DataGridViewSaleReturn.
        /// </summary>
        /// <param name="row">Data Row in Grid.</param>
        private void EditDelete_DataGridViewSaleReturn2(DataGridViewRow row)
        {
            // Same removal as EditDelete_DataGridViewSaleReturn but without checking the clicked
            // cell, so the caller decides when it applies.
            try
            {
                if (DTViewSaleReturn.RowCount > 0)
                {
                    if (MessageBox.Show(@"Do you Want to Delete this...", @"Confirmation",
                            MessageBoxButtons.YesNo, MessageBoxIcon.Warning,
                            MessageBoxDefaultButton.Button1)
                        == DialogResult.Yes)
                    {
                        if (PanelAddItems_inGridView.Visible)
                        {
                            ClearAddItemFeilds();
                        }

                        DTViewSaleReturn.Rows.RemoveAt(row.Index);
                        SumTotalSaleReturnGridView();
                    }
                }
            }
            catch (Exception ex)
            {
                ex.ExceptionMessage();
            }
        }
        

        /// <summary>
        /// Get New Voucher No For New Creation in Sale Return.
        /// </summary>
        private async void GetVoucherNo()
        {
            // A new record fetches its number from SaleReturnMain_Service on a worker thread; an
            // edited record reuses UpdateMainRecord.VoucherNo. GetDataforadd reads LblVocNo, so
            // the label must be set before items are added.
            try
            {
                var VocNo = 0;

                if (IsNewRecord)
                {
                    // Being async void, the method returns to its caller at this await, and the
                    // label keeps its previous text until the fetch completes.
                    await Task.Run(() => VocNo = SaleReturnMain_Service.GetVoucherNo_New());
                }
                else
                {
                    VocNo = UpdateMainRecord.VoucherNo;
                }
                LblVocNo.Text = VocNo.ToString();
            }
            catch (Exception ex)
            {
                ex.ExceptionMessage();
            }
        }

        /// <summary>
        /// Show and Hide DataGridView List.
        /// </summary>
        private void ShowAndHideDataGridViewList()
        {
            try
            {
                // Configures the sold-items list, derives its totals grid, then copies the list's
                // layout to the return grid and derives that grid's totals, so column positions
                // match across all of them.
                UtilityMethods_BAL.SetEqual_UIfor_DataGridViewMain(DTViewList, Font, BackColor);

                DTViewList.BorderStyle = BorderStyle.None;
                DTViewList.SelectionMode = DataGridViewSelectionMode.CellSelect;

                // set width of grid column                
                foreach (DataGridViewColumn dVColumn in DTViewList.Columns)
                {
                    // Every column first gets width 150, then selected columns are overridden.
                    dVColumn.Width = 150;
                }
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

                // Allingment of data in perticular column.   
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

                // set visibility false for Id column.  
                DTViewList.Columns[ClmPrimaryKey.Index].Visible = false;
                DTViewList.Columns[ClmBarcodeMainID.Index].Visible = false;
                DTViewList.Columns[ClmSaleBillVoucherNo.Index].Visible = false;

                // Assign value to narration cell.
                DTViewList.Columns[ClmNarration.Index].HeaderText = NoteWatermark;
                DTViewList.Columns[ClmUnitNameItem.Index].HeaderText = "";
                DTViewList.Columns[ClmRatePerUnitName.Index].HeaderText = "";
                DTViewList.Columns[ClmBlank.Index].HeaderText = "";
                // Indexing by Name and by Index reaches the same column, so either form sets the
                // header.
                DTViewList.Columns[ClmItemAmount.Name].HeaderText = "Item Amount";
                DTViewList.Columns[ClmNetAmountReturn.Name].HeaderText = "Net Amount";
                DTViewList.Columns[ClmDiscountPercent.Name].HeaderText = "Dis %";
                DTViewList.Columns[ClmDiscountAmount.Name].HeaderText = "Discount Amount";

                // The list grid's button column reads Add for every row; the pattern test skips
                // the block if the column is not a button column.
                if (DTViewList.Columns[ClmBtnReturn.Index] is DataGridViewButtonColumn buttonColumn)
                {
                    buttonColumn.HeaderText = ButtonName.Add.ToString();
                    buttonColumn.Text = ButtonName.Add.ToString();
                    buttonColumn.UseColumnTextForButtonValue = true;
                }


                UtilityMethods_BAL.AddColumns_inDataGridViewTotal(DTViewList, DTViewTotal, BackColor, ForeColor, Font);

                // The return grid copies the list grid's layout, and only its button column is
                // relabelled Remove, the text EditDelete_DataGridViewSaleReturn compares against.
                UtilityMethods_BAL.CopyDataGridViewProperties(DTViewList, DTViewSaleReturn);
                
                if (DTViewSaleReturn.Columns[ClmBtnReturn.Index] is DataGridViewButtonColumn buttonColumn2)
                {
                    buttonColumn2.HeaderText = ButtonName.Remove.ToString();
                    buttonColumn2.Text = ButtonName.Remove.ToString();
                    buttonColumn2.UseColumnTextForButtonValue = true;
                }

                UtilityMethods_BAL.AddColumns_inDataGridViewTotal(DTViewSaleReturn, DTViewSaleReturnTotal, BackColor, ForeColor, Font);
            }
            catch (Exception ex)
            {
                // Unlike the other methods here, errors are shown as a plain message box with the
                // exception text.
                MessageBox.Show(ex.Message);
            }
        }
    }
}
