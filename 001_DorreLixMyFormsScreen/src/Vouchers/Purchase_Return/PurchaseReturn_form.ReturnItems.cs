/*
 * Handles returning items from an earlier purchase voucher: picking a purchased line, editing how
 * much of it goes back, checking that amount, and adding it as a row in the purchase-return grid
 * with recalculated totals. EditDataGridViewMain_PurchaseVoucher2 looks the line up in
 * List_Purchase_ItemDetails, refuses sold or already listed items, stores it in
 * Return_Item_Details and fills the entry panel. CalculateAddingValues and QuantityLeavefunction
 * recompute and bound the amounts from the typed quantity. AddReturnValue then validates, builds a
 * PurchaseReturnDetail_D, adds a grid row, clears the panel and re-sums. Return_Item_Details is
 * the state shared by all these steps, and the voucher number label filled by GetVoucherNo feeds
 * every new row.
 */
using BusinessLogic_Library.AllBasicsTablesData;
using BusinessLogic_Library.Utility;
using DorreLix.BasicUtility;
using DorreLix.MyFormsScreen.Basic_Foundation_Forms;
using System;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace DorreLix.MyFormsScreen.Vouchers.Purchase_Return
{
    /// <summary>
    /// Form for managing Purchase Return vouchers.
    /// </summary>
    public partial class PurchaseReturn_form : TempleteSubformNewCreation_form
    {
        /// <summary>
        /// Selects a purchased item from the main grid view for return.
        /// </summary>
        /// <param name="row">The row in the data grid view.</param>
        private void EditDataGridViewMain_PurchaseVoucher2(DataGridViewRow row)
        {
            // Any exception during lookup or display is passed to ExceptionMessage instead of
            // propagating.
            try
            {
                int barcodeid = row.Cells[ClmBarcodeMainID.Index].Value.Convert_ToInt32();
                // A hidden barcode ID of zero or less means the row carries no purchased item, so
                // nothing is selected.
                if (barcodeid <= 0)
                {
                    return;
                }

                // Find returns the first purchase detail with this barcode ID, or null when none
                // matches. The (object) cast makes the null test a plain reference comparison and
                // bypasses any overloaded == on the type.
                PurchaseVocDetail_D ss = List_Purchase_ItemDetails.Find(x => x.BarcodeMainNumber_ID == barcodeid);
                if ((object)ss == null || ss.BarcodeMainNumber_ID <= 0)
                {
                    return;
                }

                // Items that the service reports as sold are refused with a message, so a sold
                // item can never be put on a return.
                if (PurchaseVocMain_Service.IsThisPurchaseitemSold(ss))
                {
                    MessageBox.Show("This Value is Sold. So We Can't Retrun it".Propercase(), "Sold, Not to Proceed on this Value...   !", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                    return;
                }

                if (DTViewPurchaseReturn.RowCount > 0)
                {
                    foreach (DataGridViewRow item in DTViewPurchaseReturn.Rows)
                    {
                        if (item.Cells[ClmBarcodeMainID.Index].Value.Convert_ToInt32() == ss.BarcodeMainNumber_ID)
                        {
                            MessageBox.Show(("This Value Already Added in Line No. " + (item.Index + 1).ToString() + "\nif you change or add again delete that Value first.").Propercase(), "Duplicate Value...   !", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                            return;
                        }
                    }
                }

                // The chosen purchase line becomes the shared state read by the panel fill, the
                // amount calculation, the validation and GetDataforadd.
                Return_Item_Details = ss;
                LoadPurchaseVoucherValuesinTextBoxes();
            }
            catch (Exception ex)
            {
                ex.ExceptionMessage();
            }
        }

        /// <summary>
        /// Loads purchase voucher values into text boxes for editing/adding items.
        /// </summary>
        private void LoadPurchaseVoucherValuesinTextBoxes()
        {
            // The panel opens only for a line with a positive barcode ID and a positive purchased
            // quantity; otherwise the controls are left as they were.
            if (Return_Item_Details.BarcodeMainNumber_ID > 0 && Return_Item_Details.Quantity > 0)
            {
                PurchaseVocDetail_D ll = Return_Item_Details;

                PanelAddItems_inGridView.Visible = true;
                TxtQuantity.Enabled = true;
                TxtNote_Item.Enabled = true;
                BtnAdd.Enabled = true;
                BtnClearTextValues.Enabled = true;

                // The handler is detached so that filling TxtQuantity here does not raise
                // TxtQuantity_TextChanged. It is attached again once all the fields are set.
                TxtQuantity.TextChanged -= TxtQuantity_TextChanged;

                // The panel starts with the full purchased quantity and its amounts, so by default
                // the whole purchase line is returned.
                TxtQuantity.Text = ll.Quantity.ToString();
                TxtQuantityUnit.Text = ll.UnitNameItem.ToString();
                TxtRate.Text = ll.Rate.SetValue_WithDecimal_2();
                TxtRateUnit.Text = ll.RatePerUnitName.ToString();
                TxtItemAmount.Text = ll.ItemAmount.SetValue_WithDecimal_2();
                TxtDiscountPercent.Text = ll.DiscountPercent.ToString();
                TxtDiscountAmount.Text = ll.DiscountAmount.SetValue_WithDecimal_2();
                TxtNetAmount.Text = ll.ItemNetAmount_Credit.SetValue_WithDecimal_2();

                pictureBox1.Image = UI_UtilityMethods_Erp.GetImageForPictureBox(ll.Picture);

                // Only a real note is shown, meaning a non-empty value that is not the watermark
                // text; otherwise the watermark set by ClearAddItemFeilds stays in place.
                if (ll.NarrationItem != NoteWatermark && ll.NarrationItem.Length > 0)
                {
                    TxtNote_Item.Text = ll.NarrationItem.ToString();
                    TxtNote_Item.ForeColor = this.ForeColor;
                }

                // Focus goes to the quantity box because the quantity is the value the user is
                // expected to change.
                TxtQuantity.Select();
                TxtQuantity.Focus();

                TxtQuantity.TextChanged += TxtQuantity_TextChanged;
            }
        }

        /// <summary>
        /// Clears the add item fields.
        /// </summary>
        private void ClearAddItemFeilds()
        {
            // Clearing the quantity box would otherwise raise its change handler, so the handler
            // is detached until every text box is empty.
            TxtQuantity.TextChanged -= TxtQuantity_TextChanged;

            // Only direct children of the panel whose type is exactly TextBox are cleared.
            // GetType() == typeof(TextBox) excludes derived box types and controls nested deeper.
            foreach (Control item in PanelAddItems_inGridView.Controls)
            {
                if (item.GetType() == typeof(TextBox))
                {
                    TextBox tx = item as TextBox;
                    if (tx != null)
                    {
                        tx.Clear();
                    }
                }
            }

            TxtQuantity.TextChanged += TxtQuantity_TextChanged;

            errorProvider.Clear();
            pictureBox1.Image = null;

            TxtQuantity.Enabled = false;
            TxtNote_Item.Enabled = false;
            BtnAdd.Enabled = false;
            BtnClearTextValues.Enabled = false;

            // Restoring the ADD caption matters because IsReturnValueOkforAdd refuses whenever the
            // button text differs from ADD.
            BtnAdd.Text = ButtonName.ADD.ToString();
            // A fresh detail replaces the selected purchase line, so the panel no longer refers to
            // the previous item.
            Return_Item_Details = new PurchaseVocDetail_D();

            LblTotalAmount_inWords.Text = UtilityMethods_BAL.ConvertAmountToWords(0);

            // The watermark text is compared again in GetDataforadd and
            // AddDatainPurchaseReturnGridView, so it is never saved as a narration.
            TxtNote_Item.Text = NoteWatermark;
            TxtNote_Item.ForeColor = System.Drawing.Color.DarkGray;

            PanelAddItems_inGridView.Visible = false;
        }

        /// <summary>
        /// Validates and formats the entered quantity.
        /// </summary>
        private void QuantityLeavefunction()
        {
            try
            {
                // The handler stays detached while the quantity is reset or reformatted, so those
                // writes do not trigger it.
                TxtQuantity.TextChanged -= TxtQuantity_TextChanged;

                // Formatting needs both a valid decimal and a selected purchase line; anything
                // else resets the quantity to MinimumValue0.
                if (TxtQuantity.Text.Trim().IsValid_Decimal() && Return_Item_Details.BarcodeMainNumber_ID > 0)
                {
                    // If the net amount shown exceeds the net credited on the purchase, all four
                    // fields go back to the purchase line's values. For example, a purchased net
                    // of 500.00 against a computed 550.00 restores the original quantity and
                    // amounts.
                    if (TxtNetAmount.Convert_ToDecimal() > Return_Item_Details.ItemNetAmount_Credit)
                    {
                        TxtQuantity.Text = Return_Item_Details.Quantity.ToString();
                        TxtItemAmount.Text = Return_Item_Details.ItemAmount.SetValue_WithDecimal_2();
                        TxtDiscountAmount.Text = Return_Item_Details.DiscountAmount.SetValue_WithDecimal_2();
                        TxtNetAmount.Text = Return_Item_Details.ItemNetAmount_Credit.SetValue_WithDecimal_2();
                    }
                    else
                    {
                        // The quantity is formatted to the item unit's decimal places. A count
                        // outside 0 to 3 leaves the text as typed.
                        switch (Return_Item_Details.UnitDecimalValue_Item)
                        {
                            case 0: TxtQuantity.SetValue_WithDecimal_0(); break;
                            case 1: TxtQuantity.SetValue_WithDecimal_1(); break;
                            case 2: TxtQuantity.SetValue_WithDecimal_2(); break;
                            case 3: TxtQuantity.SetValue_WithDecimal_3(); break;
                        }
                    }
                }
                else
                {
                    TxtQuantity.Text = MinimumValue0;
                }

                TxtQuantity.TextChanged += TxtQuantity_TextChanged;
            }
            catch (Exception ex)
            {
                ex.ExceptionMessage();
            }
        }

        /// <summary>
        /// Calculates the item, discount and final amounts from the entered quantity.
        /// </summary>
        private void CalculateAddingValues()
        {
            try
            {
                decimal ReturnQuantity = TxtQuantity.Text.Trim().Convert_ToDecimal();

                // The rate is stated per rate unit, so it is divided by that unit's conversion
                // value for the item to get a per-piece rate, rounded to 2 places. For example,
                // 120 per unit with a conversion value of 12 gives 10.00. A conversion value of
                // zero raises DivideByZeroException, which the catch reports.
                decimal ratePerPiece = Math.Round((Return_Item_Details.Rate / Return_Item_Details.ItemID.GetUnitConversionValue(Return_Item_Details.RatePerUnitID)), 2);

                // Continuing the example, a return quantity of 3 gives 3 × 10.00 = 30.00.
                decimal itemAmount = Math.Round(ReturnQuantity * ratePerPiece, 2);

                // The discount percent comes from the original purchase line: 5% of 30.00 is 1.50,
                // which leaves a net of 28.50. Each step is rounded to 2 places, so totals may
                // differ by a cent from a calculation without rounding.
                decimal discountAmount = Math.Round((itemAmount * Return_Item_Details.DiscountPercent) / 100, 2);
                decimal finalAmount = Math.Round(itemAmount - discountAmount, 2);

                TxtItemAmount.Text = itemAmount.SetValue_WithDecimal_2();
                TxtDiscountAmount.Text = discountAmount.SetValue_WithDecimal_2();
                TxtNetAmount.Text = finalAmount.SetValue_WithDecimal_2();

                LblTotalAmount_inWords.Text = "Return Amount :  " + finalAmount.ConvertAmountToWords();
            }
            catch (Exception ex)
            {
                ex.ExceptionMessage();
            }
        }

        /// <summary>
        /// Checks if return value is valid to add.
        /// </summary>
        /// <returns>True if valid; otherwise, false.</returns>
        private bool IsReturnValueOkforAdd()
        {
            // Adding is allowed only while the add button and quantity box are enabled and the
            // button still reads ADD. ClearAddItemFeilds disables both, so nothing can be added
            // after the panel is cleared.
            if (BtnAdd.Enabled == false || TxtQuantity.Enabled == false || BtnAdd.Text != ButtonName.ADD.ToString())
            {
                return false;
            }

            if (!TxtQuantity.Enabled)
            {
                return false;
            }

            // This refusal needs both the purchased quantity and the barcode ID to be zero or
            // less.
            if (Return_Item_Details.Quantity <= 0 && Return_Item_Details.BarcodeMainNumber_ID <= 0)
            {
                return false;
            }

            // Focus moves to the add button before the checks, and each failing check moves it
            // back to the offending box.
            BtnAdd.Select();
            BtnAdd.Focus();

            decimal Quantity = TxtQuantity.Text.Trim().Convert_ToDecimal();
            decimal ItemNetAmount = TxtNetAmount.Text.Trim().Convert_ToDecimal();

            // Only both values being zero or less is refused; if either one is positive, this
            // check passes.
            if (Quantity <= 0 && ItemNetAmount <= 0)
            {
                TxtQuantity.Select();
                TxtQuantity.Focus();
                errorProvider.SetError(LblQuantity, "Quantity and Return Amount Both is 0. One Value Must be Greater then 0");
                return false;
            }

            errorProvider.Clear();

            // A return quantity cannot exceed the purchased quantity. For example, 12 against a
            // purchase of 10 sets an error on the quantity label.
            if (Quantity > Return_Item_Details.Quantity)
            {
                TxtQuantity.Select();
                TxtQuantity.Focus();
                errorProvider.SetError(LblQuantity, "Quantity is Greater then the Purchase Quantity. (" + Return_Item_Details.Quantity.ToString() + ") It is Not Possible.");
                return false;
            }

            errorProvider.Clear();

            // The net return is capped at the net credited on the original purchase line.
            if (ItemNetAmount > Return_Item_Details.ItemNetAmount_Credit)
            {
                TxtNetAmount.Select();
                TxtNetAmount.Focus();
                errorProvider.SetError(LblFinalAmount, "Final Amount is Greater then the Purchase Amount. (" + Return_Item_Details.ItemNetAmount_Credit.ToString() + ") It is Not Possible.");
                return false;
            }

            errorProvider.Clear();
            return true;
        }

        /// <summary>
        /// Gets data for adding to the purchase return grid view.
        /// </summary>
        /// <returns>A <see cref="PurchaseReturnDetail_D"/> object containing the data to be added.</returns>
        private PurchaseReturnDetail_D GetDataforadd()
        {
            // Without a selected purchase line, an empty detail is returned instead of reading the
            // panel.
            if (Return_Item_Details.BarcodeMainNumber_ID <= 0)
            {
                return new PurchaseReturnDetail_D();
            }

            string narration = string.Empty;

            // The watermark shown in an empty note box is not treated as narration.
            if (TxtNote_Item.Text.Trim() != NoteWatermark)
            {
                narration = TxtNote_Item.Text.Trim();
            }

            // The voucher number and date come from the form header, and the amounts come from the
            // panel as the user left them. The barcode identity and the original purchase voucher
            // number come from the selected purchase line.
            return new PurchaseReturnDetail_D
            {
                VoucherNo = LblVocNo.Text.Trim().Convert_ToInt32(),
                VoucherDate = DtPicVoucherDate.Value.Date,
                Quantity = TxtQuantity.Text.Trim().Convert_ToDecimal(),

                ItemAmount = TxtItemAmount.Text.Trim().Convert_ToDecimal(),
                DiscountAmount = TxtDiscountAmount.Text.Trim().Convert_ToDecimal(),
                NetAmount_Return = TxtNetAmount.Text.Trim().Convert_ToDecimal(),

                Narration = narration,

                BarcodeMainID = Return_Item_Details.BarcodeMainNumber_ID,
                UserBarcode = Return_Item_Details.UserBarcodeNumber,
                Purchase_VoucherNo = Return_Item_Details.VoucherNo
            };
        }

        /// <summary>
        /// Adds return value to the purchase return grid view.
        /// </summary>
        private void AddReturnValue()
        {
            try
            {
                // The order is validate, build the row data, add the row, clear the panel, then
                // re-sum. GetUpdateUIValuesAll receives the panel values together with the
                // purchase line, and its result is the row that is added.
                if (IsReturnValueOkforAdd())
                {
                    PurchaseReturnDetail_D DD = PurchaseReturnDetail_Service.GetUpdateUIValuesAll(GetDataforadd(), Return_Item_Details);

                    AddDatainPurchaseReturnGridView(DD);

                    ClearAddItemFeilds();

                    SumTotalPurchaseReturnGridView();
                }
            }
            catch (Exception ex)
            {
                ex.ExceptionMessage();
            }
        }

        /// <summary>
        /// Adds data to the purchase return grid view.
        /// </summary>
        /// <param name="data">The purchase return detail data.</param>
        private void AddDatainPurchaseReturnGridView(PurchaseReturnDetail_D data)
        {
            try
            {
                // A row is added only when the barcode ID, user barcode, purchase voucher number
                // and quantity are all positive. Otherwise the call does nothing.
                if (data.BarcodeMainID > 0 && data.UserBarcode > 0 && data.Purchase_VoucherNo > 0 && data.Quantity > 0)
                {
                    DTViewPurchaseReturn.Rows.Add();
                    // The new row is always the last one, so its serial is RowCount, its 1-based
                    // position. SumTotalPurchaseReturnGridView renumbers all rows afterwards.
                    int lastrow = DTViewPurchaseReturn.RowCount - 1;
                    DTViewPurchaseReturn.Rows[lastrow].Cells[ClmSrNo.Index].Value = DTViewPurchaseReturn.RowCount;
                    DTViewPurchaseReturn.Rows[lastrow].Cells[ClmBarcodeMainID.Index].Value = data.BarcodeMainID.ToString();
                    DTViewPurchaseReturn.Rows[lastrow].Cells[ClmPurchaseBillVoucherNo.Index].Value = data.Purchase_VoucherNo.ToString();
                    // The same user barcode is written into both barcode columns.
                    DTViewPurchaseReturn.Rows[lastrow].Cells[ClmBarcode.Index].Value = data.UserBarcode;
                    DTViewPurchaseReturn.Rows[lastrow].Cells[ClmBarcode2.Index].Value = data.UserBarcode;
                    DTViewPurchaseReturn.Rows[lastrow].Cells[ClmItemName.Index].Value = data.ItemName;
                    DTViewPurchaseReturn.Rows[lastrow].Cells[ClmGroupName.Index].Value = data.GroupNameItem;
                    DTViewPurchaseReturn.Rows[lastrow].Cells[ClmQuantity.Index].Value = data.Quantity;
                    DTViewPurchaseReturn.Rows[lastrow].Cells[ClmUnitNameItem.Index].Value = data.UnitNameItem;
                    DTViewPurchaseReturn.Rows[lastrow].Cells[ClmRatePerUnitName.Index].Value = data.RatePerUnitName;
                    DTViewPurchaseReturn.Rows[lastrow].Cells[ClmRate.Index].Value = data.PurchaseRate.SetValue_WithDecimal_2();
                    DTViewPurchaseReturn.Rows[lastrow].Cells[ClmItemAmount.Index].Value = data.ItemAmount.SetValue_WithDecimal_2();
                    DTViewPurchaseReturn.Rows[lastrow].Cells[ClmDiscountPercent.Index].Value = data.DiscountPercent.SetValue_WithDecimal_1();
                    DTViewPurchaseReturn.Rows[lastrow].Cells[ClmDiscountAmount.Index].Value = data.DiscountAmount.SetValue_WithDecimal_2();
                    DTViewPurchaseReturn.Rows[lastrow].Cells[ClmNetAmountReturn.Index].Value = data.NetAmount_Return.SetValue_WithDecimal_2();
                    DTViewPurchaseReturn.Rows[lastrow].Cells[ClmMrp.Index].Value = data.MRPAmount.SetValue_WithDecimal_2();
                    DTViewPurchaseReturn.Rows[lastrow].Cells[ClmPicture.Index].Value = UI_UtilityMethods_Erp.GetImageForPictureBox(data.Picture);

                    DTViewPurchaseReturn.Rows[lastrow].Cells[ClmBatchNo.Index].Value = data.BatchNo;
                    DTViewPurchaseReturn.Rows[lastrow].Cells[ClmSerial1.Index].Value = data.SerialNo1;
                    DTViewPurchaseReturn.Rows[lastrow].Cells[ClmSerial2.Index].Value = data.SerialNo2;
                    DTViewPurchaseReturn.Rows[lastrow].Cells[ClmSize.Index].Value = data.ItemSizeName;
                    DTViewPurchaseReturn.Rows[lastrow].Cells[ClmColor.Index].Value = data.ItemColorName;
                    DTViewPurchaseReturn.Rows[lastrow].Cells[ClmMfgDate.Index].Value = data.MfgDate;
                    DTViewPurchaseReturn.Rows[lastrow].Cells[ClmExpDate.Index].Value = data.ExpDate;
                    // The barcode's generating voucher name is looked up by user barcode for
                    // display.
                    DTViewPurchaseReturn.Rows[lastrow].Cells[ClmBarcodeGenrateBy.Index].Value = BarcodeService.GetVoucherName(data.UserBarcode);

                    string narration = string.Empty;
                    if (data.Narration != NoteWatermark)
                    {
                        narration = data.Narration;
                    }

                    // Each added row resets Narration_index2 to -1 and Narration_FirstTime2 to
                    // true. A non-empty narration is appended to Narration_List2 only if that
                    // exact text is not already there, so the list holds no duplicates.
                    Narration_index2 = -1;
                    Narration_FirstTime2 = true;
                    if (!string.IsNullOrEmpty(narration) && string.IsNullOrEmpty(Narration_List2.FirstOrDefault(x => x == narration)))
                    {
                        Narration_List2.Add(narration);
                    }

                    DTViewPurchaseReturn.Rows[lastrow].Cells[ClmNarration.Index].Value = narration;
                }
            }
            catch (Exception ex)
            {
                ex.ExceptionMessage();
            }
        }

        /// <summary>
        /// Sums the total amounts in the purchase return grid view.
        /// </summary>
        private void SumTotalPurchaseReturnGridView()
        {
            try
            {
                // Totals are rebuilt from the grid cells each time rather than kept as running
                // values, so adds and deletes both end in the same state.
                decimal itemAmount = 0, discountAmount = 0, finalamount = 0;

                int slno = 1;

                foreach (DataGridViewRow item in DTViewPurchaseReturn.Rows)
                {
                    // Serial numbers are rewritten as 1..n, which keeps the numbering contiguous
                    // after a row is removed.
                    item.Cells[ClmSrNo.Index].Value = slno;

                    itemAmount += item.Cells[ClmItemAmount.Index].Value.Convert_ToDecimal();
                    discountAmount += item.Cells[ClmDiscountAmount.Index].Value.Convert_ToDecimal();
                    finalamount += item.Cells[ClmNetAmountReturn.Index].Value.Convert_ToDecimal();

                    slno += 1;
                }

                itemAmount = Math.Round(itemAmount, 2);
                discountAmount = Math.Round(discountAmount, 2);
                finalamount = Math.Round(finalamount, 2);

                // The totals grid is cleared and rebuilt with exactly one row, labelled with the
                // number of return rows.
                DTViewPurchaseReturnTotal.Rows.Clear();
                DTViewPurchaseReturnTotal.Rows.Add();
                DTViewPurchaseReturnTotal.Rows[0].Cells[ClmItemName.Index].Value = "Total Items Return :  " + (DTViewPurchaseReturn.RowCount).ToString();
                DTViewPurchaseReturnTotal.Rows[0].Cells[ClmItemAmount.Index].Value = itemAmount.SetValue_WithDecimal_2();
                DTViewPurchaseReturnTotal.Rows[0].Cells[ClmDiscountAmount.Index].Value = discountAmount.SetValue_WithDecimal_2();
                DTViewPurchaseReturnTotal.Rows[0].Cells[ClmNetAmountReturn.Index].Value = finalamount.SetValue_WithDecimal_2();

                // TxtTotalItemAmount gets the sum of line nets, after line discounts, not the
                // gross item amount.
                TxtTotalItemAmount.Text = finalamount.SetValue_WithDecimal_2();

                // The bill discount is subtracted from that sum. For example, a line net sum of
                // 28.50 and a bill discount of 3.50 give a final return of 25.00.
                decimal billDiscount = Math.Round(TxtBillDiscountGet.Text.Trim().Convert_ToDecimal(), 2);
                TxtTotalFinalAmountReturn.Text = Math.Round(finalamount - billDiscount, 2).SetValue_WithDecimal_2();

                // Any leftover entry in the quantity box means the panel is still open, so it is
                // cleared.
                if (!string.IsNullOrEmpty(TxtQuantity.Text.Trim()))
                {
                    ClearAddItemFeilds();
                }

                // The main purchase voucher get button is disabled while any return row exists and
                // enabled again once the grid is empty.
                if (DTViewPurchaseReturn.RowCount > 0)
                {
                    MainPurchaseVoucherGetButtonDisabled();
                }
                else
                {
                    MainPurchaseVoucherGetButtonEnabled();
                }

                // Both totals grids are scrolled back to the left edge after the rebuild.
                DTViewPurchaseReturnTotal.HorizontalScrollingOffset = 0;
                DTViewTotal.HorizontalScrollingOffset = 0;

                // When DTViewList has rows, focus and the current cell move to the serial-number
                // cell of its first row.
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
        /// Deletes a row from the purchase return grid view when its delete button is used.
        /// </summary>
        /// <param name="row">The row in the data grid view.</param>
        /// <param name="currentCell">The current cell in the data grid view.</param>
        private void EditDelete_DataGridViewPurchaseReturn(DataGridViewRow row, DataGridViewCell currentCell)
        {
            try
            {
                if (DTViewPurchaseReturn.RowCount > 0)
                {
                    // Only a click on the return-button column whose text is Remove removes a row;
                    // other cells are ignored.
                    string val = currentCell.Value as string;

                    if (val == null || string.IsNullOrEmpty(val))
                    {
                        return;
                    }

                    if (currentCell.ColumnIndex != ClmBtnReturn.Index)
                    {
                        return;
                    }

                    if (val != ButtonName.Remove.ToString())
                    {
                        return;
                    }

                    // Deletion needs a Yes in the confirmation dialog; any other answer leaves the
                    // grid untouched.
                    DialogResult dresult = MessageBox.Show("Do you Want to Delete this...", "Confirmation", MessageBoxButtons.YesNo, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
                    if (dresult == DialogResult.Yes)
                    {
                        // An open entry panel is cleared before the row is removed, so no
                        // half-entered item survives the delete.
                        if (PanelAddItems_inGridView.Visible)
                        {
                            ClearAddItemFeilds();
                        }

                        // After removal, re-summing renumbers the serials and re-enables the get
                        // button if the grid is now empty.
                        DTViewPurchaseReturn.Rows.RemoveAt(row.Index);

                        SumTotalPurchaseReturnGridView();
                    }
                }
            }
            catch (Exception ex)
            {
                ex.ExceptionMessage();
            }
        }

        /// <summary>
        /// Deletes a row from the purchase return grid view after confirmation.
        /// </summary>
        /// <param name="row">The row in the data grid view.</param>
        private void EditDelete_DataGridViewPurchaseReturn2(DataGridViewRow row)
        {
            try
            {
                // Unlike EditDelete_DataGridViewPurchaseReturn, this does not check which cell was
                // clicked; any row is removed once confirmed.
                if (DTViewPurchaseReturn.RowCount > 0)
                {
                    DialogResult dresult = MessageBox.Show("Do you Want to Delete this...", "Confirmation", MessageBoxButtons.YesNo, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
                    if (dresult == DialogResult.Yes)
                    {
                        if (PanelAddItems_inGridView.Visible)
                        {
                            ClearAddItemFeilds();
                        }

                        DTViewPurchaseReturn.Rows.RemoveAt(row.Index);

                        SumTotalPurchaseReturnGridView();
                    }
                }
            }
            catch (Exception ex)
            {
                ex.ExceptionMessage();
            }
        }

        /// <summary>
        /// Gets the next purchase return voucher number.
        /// </summary>
        private async void GetVoucherNo()
        {
            try
            {
                int VocNo = 0;

                // A new record asks the service for the next number on a worker thread through
                // Task.Run. An edited record reuses the number stored in UpdateMainRecord.
                if (IsNewRecord)
                {
                    await Task.Run(() => { VocNo = PurchaseReturnMain_Service.GetVoucherNo_New(); });
                }
                else
                {
                    VocNo = UpdateMainRecord.VoucherNo;
                }

                // Because the method is async void, callers cannot await it, and the label may be
                // set after the call has returned. GetDataforadd reads this label as the voucher
                // number.
                LblVocNo.Text = VocNo.ToString();
            }
            catch (Exception ex)
            {
                ex.ExceptionMessage();
            }
        }
    }
}
