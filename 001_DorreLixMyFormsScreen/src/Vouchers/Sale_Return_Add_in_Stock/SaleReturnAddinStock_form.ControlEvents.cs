/*
 * Wires the sale-return-into-stock voucher screen's controls to the form's worker methods, so that
 * most handlers only check a guard or a key and then delegate. Data flows from the header fields
 * and the sale-return grid into the add-in-stock item fields, where typed numbers are echoed in
 * words on LblTotalAmount_inWords while a field has focus. The words label is reset to a zero
 * amount when the rate, amount, sale, MRP and barcode fields lose focus. Shared flags such as
 * IsRateChange and IsBarcode_UserCreated are set by key presses and read by later leave handlers.
 * Two note boxes keep their own history index and first-use flag.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using DorreLix.BasicUtility;
using DorreLix.MyFormsScreen.Basic_Foundation_Forms;
using BusinessLogic_Library.AllBasicsTablesData;
using BusinessLogic_Library.Utility;
using UI_Settings = BusinessLogic_Library.Utility.UI_Settings;
namespace DorreLix.MyFormsScreen.Vouchers.Sale_Return_Add_in_Stock{
	public partial class SaleReturnAddinStock_form : TempleteSubformNewCreation_form
	{

		#region Button & Controls Events

	/// <summary>
	/// Form Related Button events
	/// </summary>
	private void BtnResetAllValues_Click(object sender, EventArgs e) {
		try {
			// A confirmation prompt is shown only when either grid holds rows, because there is
			// work to lose. An empty form is reset straight away.
			if (DTView_AddData_inStock.RowCount > 0 || DTView_SaleReturnValues.RowCount > 0) {
				if (MessageBox.Show("Do you Want to Reset...", "Confirmation", MessageBoxButtons.YesNo, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1) == DialogResult.Yes) {
					ResetForm();
				}
			} else {
				ResetForm();
			}
		} catch (Exception ex) {
			// Restores the normal cursor before the error is reported, so a failure during reset
			// does not leave a changed cursor on screen.
			Cursor.Current = Cursors.Default;
			UsersUISettings_BAL.ExceptionMessage(ex);
		}
		}

	private void BtnSave_Click(object sender, EventArgs e)
	{
		InsertData();
	}

	private void BtnUpdate_Click(object sender, EventArgs e)
	{
		UpdateData();
	}

	private void BtnDelete_Click(object sender, EventArgs e)
	{
		Deletefunction();
	}
	/// <summary>
	/// Form Open to Configration Stock Item Values
	/// </summary>
	private void ConfigrationToolStripMenuItem_Click(object sender, EventArgs e)
	{
		OpenConfigrationform();
	}
	/// <summary>
	/// Open from Get Values Invoice and Sale Return values
	/// </summary>
	private void BtnGetSaleData_Click(object sender, EventArgs e)
	{
		OpenGetData_SaleRetrunVoucherValues();
	}
	/// <summary>
	/// DateTimePicker value Print in LblVoucherDateTime_Voucher
	/// </summary>
	private void DtPicVoucherDate_ValueChanged(object sender, EventArgs e)
	{
		// Leading spaces pad the label, then comes the weekday name ("dddd") and the long date
		// pattern ("D"), both formatted in the current culture.
		LblVoucherDateTime_Voucher.Text = "      " + DtPicVoucherDate.Value.ToString("dddd") + ",  " + DtPicVoucherDate.Value.ToString("D");

	}

	private void DtPicVoucherDate_KeyUp(object sender, KeyEventArgs e)
	{
		// Ctrl+F2 steps back one day and plain F2 steps forward. The Ctrl test must come first,
		// because Ctrl+F2 also reports KeyCode F2 and would otherwise fall into the forward
		// branch.
		if (e.Control && e.KeyCode == Keys.F2)
		{
			DateTime dt = DtPicVoucherDate.Value.AddDays(-1);
			// The picker throws if Value is set outside MinDate..MaxDate, so a step past either
			// bound is silently ignored.
			if (dt >= DtPicVoucherDate.MinDate && dt <= DtPicVoucherDate.MaxDate)
			{
				DtPicVoucherDate.Value = dt;
			}
		}
		else if (e.KeyCode == Keys.F2)
		{
			DateTime dt = DtPicVoucherDate.Value.AddDays(1);
			if (dt >= DtPicVoucherDate.MinDate && dt <= DtPicVoucherDate.MaxDate)
			{
				DtPicVoucherDate.Value = dt;
			}
		}
	}

	/// <summary>
	/// Narration Textbox Controls Events
	/// </summary>
	private void TxtNarration_Click(object sender, EventArgs e)
	{
		// Clicking removes the grey watermark so the user types into an empty black box. Real text
		// is left untouched.
		if (TxtNarration.Text.Trim() == Narration_Watermark)
		{
			TxtNarration.Text = "";
			TxtNarration.ForeColor = Color.Black;
		}
	}
	private void TxtNarration_Enter(object sender, EventArgs e)
	{
		// Once the watermark has been cleared there is nothing to select, so the method returns.
		// Otherwise the whole text is selected so typing replaces it.
		if (TxtNarration.Text.Trim() == Narration_Watermark)
		{
			TxtNarration.Text = "";
			TxtNarration.ForeColor = Color.Black;
			return;
		}
		TxtNarration.SelectAll();
	}
	private void TxtNarration_KeyDown(object sender, KeyEventArgs e)
	{
		try
		{
			// Up/Down recall earlier narrations from Narration_List1. With no history, every key
			// is left to the textbox.
			if (Narration_List1 == null || Narration_List1.Count == 0)
			{
				return;
			}
			// Save Current Index in temp variable
			int tempNarrtionIndex = Narration_index1;
			if (e.KeyCode == Keys.Up)
			{
				// The first Up jumps to the newest (last) entry and clears the first-use flag.
				// Later Ups move one step toward index 0 and stop there. For a list of 3,
				// successive Ups give 2, 1, 0, 0.
				if (Narration_FirstTime1)
				{
					tempNarrtionIndex = Narration_List1.Count - 1;
					Narration_FirstTime1 = false;
				}
				else
				{
					tempNarrtionIndex = Math.Max(0, Narration_index1 - 1);
				}
			}
			else if (e.KeyCode == Keys.Down)
			{
				// Down moves one step toward the last entry and is clamped at Count - 1. From
				// index 1 in a 3-item list it gives 2, then stays at 2.
				tempNarrtionIndex = Math.Min(Narration_List1.Count - 1, Narration_index1 + 1);
			}
			else
			{
				// Any key other than Up or Down is ignored here, so normal typing is unaffected.
				return;
			}
			// Note: Only change memory and view if temp and current index are not same
			if (tempNarrtionIndex != Narration_index1)
			{
				// Update Memory and View
				string narration = Narration_List1[tempNarrtionIndex];
				// A null entry leaves both the text and Narration_index1 unchanged, so the next
				// press retries from the same position.
				if (narration != null)
				{
					TxtNarration.Text = narration;
					Narration_index1 = tempNarrtionIndex;
				}
			}
		}
		catch (Exception ex)
		{
			UsersUISettings_BAL.ExceptionMessage(ex);
		}
	}
	private void TxtNarration_Leave(object sender, EventArgs e)
	{
		// A blank box gets the watermark back in dark grey, so the hint reappears when focus
		// leaves.
		if (TxtNarration.Text.Trim() == "")
		{
			TxtNarration.Text = Narration_Watermark;
			TxtNarration.ForeColor = Color.DarkGray;
		}

		// TabStop stays on while the box holds only the watermark and is switched off once real
		// narration exists, so tabbing skips a filled box.
		if (string.IsNullOrEmpty(TxtNarration.Text.Trim()) || TxtNarration.Text.Trim() == Narration_Watermark)
		{
			TxtNarration.TabStop = true;
		}
		else
		{
			TxtNarration.TabStop = false;
		}
	}
	/// <summary>
	/// Search By Invoice Voucher No Or Order No Process
	/// </summary>
	private void TxtSaleVoucherNo_KeyPress(object sender, KeyPressEventArgs e)
	{
		// Only digit keys reach the voucher-number box.
		UtilityMethods_BAL.OnlyPress_Numbers(sender, e);
	}
	private void TxtSaleVoucherNo_KeyUp(object sender, KeyEventArgs e)
	{
		// Enter on key release runs the lookup by the typed voucher number.
		if (e.KeyCode == Keys.Return)
		{
			GetDataByVoucherNo();
		}
	}
	/// <summary>
	/// DataGridView Controles Events
	/// </summary>
	private void DTView_SaleReturnValues_CellClick(object sender, DataGridViewCellEventArgs e)
	{
		// The RowCount guard avoids acting on an empty grid. The edit uses the grid's CurrentRow
		// and CurrentCell, not the event's indexes.
		if (DTView_SaleReturnValues.RowCount > 0)
		{
			EditDataGridView_SaleReturnValues(DTView_SaleReturnValues.CurrentRow, DTView_SaleReturnValues.CurrentCell);
		}
	}
	private void DTView_SaleReturnValues_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
	{
		if (DTView_SaleReturnValues.RowCount > 0)
		{
			// Double-click and Space share EditDataGridView_SaleReturnValues2, so mouse and
			// keyboard take the same path for the whole-row action.
			EditDataGridView_SaleReturnValues2(DTView_SaleReturnValues.CurrentRow);
		}
	}
	private void DTView_SaleReturnValues_RowsAdded(object sender, DataGridViewRowsAddedEventArgs e)
	{
		// Colours the serial-number cell of the row at e.RowIndex from the user's UI settings for
		// that column, for both normal and selected states.
		DTView_SaleReturnValues.Rows[e.RowIndex].Cells[ClmSrNo.Index].Style.BackColor = UsersUISettings_BAL.DtView_ClmSrNo_BackColor;
		DTView_SaleReturnValues.Rows[e.RowIndex].Cells[ClmSrNo.Index].Style.ForeColor = UsersUISettings_BAL.DtView_ClmSrNo_ForeColor;
		DTView_SaleReturnValues.Rows[e.RowIndex].Cells[ClmSrNo.Index].Style.SelectionBackColor = UsersUISettings_BAL.DtView_ClmSrNo_SelectionBackColor;
		DTView_SaleReturnValues.Rows[e.RowIndex].Cells[ClmSrNo.Index].Style.SelectionForeColor = UsersUISettings_BAL.DtView_ClmSrNo_SelectionForeColor;
	}
	private void DTView_SaleReturnValues_KeyDown(object sender, KeyEventArgs e)
	{
		if (e.KeyCode == Keys.Space)
		{
			if (DTView_SaleReturnValues.RowCount > 0)
			{
				EditDataGridView_SaleReturnValues2(DTView_SaleReturnValues.CurrentRow);
			}
		}
	}
	//DataGridviewScroll
	private void DTViewTotal_Scroll(object sender, ScrollEventArgs e)
	{
		try
		{
			// Scrolling the totals grid copies its horizontal offset to the main grid, so totals
			// stay lined up under their columns. A failure is reported rather than thrown.
			DTView_SaleReturnValues.HorizontalScrollingOffset = e.NewValue;
		}
		catch (Exception ex)
		{
			UsersUISettings_BAL.ExceptionMessage(ex);
		}
	}
	/// <summary>
	/// DataGridView Controles Events
	/// </summary>
	private void DTView_AddData_inStock_CellClick(object sender, DataGridViewCellEventArgs e)
	{
		if (DTView_AddData_inStock.RowCount > 0)
		{
			// Same pattern as the sale-return grid. A click passes the current row and cell to the
			// edit/delete handler, and double-click or Space below use the row-only variant.
			EditDelete_DataGridView_AddData_inStock(DTView_AddData_inStock.CurrentRow, DTView_AddData_inStock.CurrentCell);
		}
	}
	private void DTView_AddData_inStock_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
	{
		if (DTView_AddData_inStock.RowCount > 0)
		{
			EditDelete_DataGridView_AddData_inStock2(DTView_AddData_inStock.CurrentRow);
		}
	}

	private void DTView_AddData_inStock_KeyDown(object sender, KeyEventArgs e)
	{
		if (e.KeyCode == Keys.Space)
		{
			if (DTView_AddData_inStock.RowCount > 0)
			{
				EditDelete_DataGridView_AddData_inStock2(DTView_AddData_inStock.CurrentRow);
			}
		}
	}
	private void DTView_AddData_inStock_RowsAdded(object sender, DataGridViewRowsAddedEventArgs e)
	{
		// Applies the serial-number cell colours to the newly added stock row, using the same
		// settings as the sale-return grid.
		DTView_AddData_inStock.Rows[e.RowIndex].Cells[ClmSrNo_AddinStock.Index].Style.BackColor = UsersUISettings_BAL.DtView_ClmSrNo_BackColor;
		DTView_AddData_inStock.Rows[e.RowIndex].Cells[ClmSrNo_AddinStock.Index].Style.ForeColor = UsersUISettings_BAL.DtView_ClmSrNo_ForeColor;
		DTView_AddData_inStock.Rows[e.RowIndex].Cells[ClmSrNo_AddinStock.Index].Style.SelectionBackColor = UsersUISettings_BAL.DtView_ClmSrNo_SelectionBackColor;
		DTView_AddData_inStock.Rows[e.RowIndex].Cells[ClmSrNo_AddinStock.Index].Style.SelectionForeColor = UsersUISettings_BAL.DtView_ClmSrNo_SelectionForeColor;

	}
	//DataGridviewScroll
	private void DTView_AddData_inStockTotal_Scroll(object sender, ScrollEventArgs e)
	{
		try
		{
			// Keeps the add-in-stock grid scrolled in step with its totals grid.
			DTView_AddData_inStock.HorizontalScrollingOffset = e.NewValue;
		}
		catch (Exception ex)
		{
			UsersUISettings_BAL.ExceptionMessage(ex);
		}
	}
	/// <summary>
	/// Add in Stock Items Controls
	/// </summary>
	private void LblTxtBarcodeName_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
	{
		GenrateRandomBarcode();
	}
	private void LblMfgDatelinkLabel_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
	{
		// Both date links clear both the manufacturing and the expiry label, so the two dates are
		// always removed as a pair.
		LblMfgDate.Text = string.Empty;
		LblExpDate.Text = string.Empty;
	}
	private void LblExpDatelinkLabel_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
	{
		LblMfgDate.Text = string.Empty;
		LblExpDate.Text = string.Empty;
	}

	private void BtnAdd_Click(object sender, EventArgs e)
	{
		AddStockData_Values();
	}

	private void BtnClearTextValues_Click(object sender, EventArgs e)
	{
		ClearTextBoxValues_AddItemFeilds();
	}

	private void PictureBox1_DoubleClick(object sender, EventArgs e)
	{
		OpenPictureDialogBox_Selection();
	}
	private void LinkLabelUploadPicture_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
	{
		OpenPictureDialogBox_Selection();
	}

	private void LinkLabelOldPicture_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
	{
		DefaultPictureSetting();
	}

	private void LinkLabelClearPicture_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
	{
		ClearPictureBoxfunction();
	}
	/// <summary>
	/// Add New Picture Like drag and Drop
	/// </summary>
	private void PanelItemfeilds_DragEnter(object sender, DragEventArgs e)
	{
		// Every drag over the panel is offered a Copy effect. Checking what was dragged is left to
		// the drop handler.
		e.Effect = DragDropEffects.Copy;
	}
	private void PanelItemfeilds_DragDrop(object sender, DragEventArgs e)
	{
		PanelPictureBoxDragDrop_function(sender, e);
	}

	private void TxtQuantity_Enter(object sender, EventArgs e)
	{
		// The text is parsed, shown in words followed by the unit name, and written back as the
		// parsed decimal's ToString. The box then shows the value that will be used, all selected
		// for overtyping.
		decimal inquantity = UtilityMethods_BAL.Convert_ToDecimal(TxtQuantity.Text.Trim());
		LblTotalAmount_inWords.Text = UtilityMethods_BAL.ConvertNumberToWords(inquantity) + "  " + LblUnitName.Text;
		TxtQuantity.Text = inquantity.ToString();
		TxtQuantity.SelectAll();
	}

	private void TxtQuantity_KeyPress(object sender, KeyPressEventArgs e)
	{
		// The form, not the textbox, is passed as sender. Any key the filter does not swallow
		// marks the quantity as edited. Nothing in this file clears IsQuantityChange.
		UtilityMethods_BAL.OnlyPress_Decimals(this, e);
		if (e.Handled == false)
		{
			IsQuantityChange = true;
		}
	}
	private void TxtQuantity_KeyUp(object sender, KeyEventArgs e)
	{
		// Refreshes the words label on each key release, so it follows the value as it is typed.
		decimal inquantity = UtilityMethods_BAL.Convert_ToDecimal(TxtQuantity.Text.Trim());
		LblTotalAmount_inWords.Text = UtilityMethods_BAL.ConvertNumberToWords(inquantity) + "  " + LblUnitName.Text;
	}

	/// <summary>
	/// Quantity Leave 
	/// </summary>
	private void TxtQuantity_Leave(object sender, EventArgs e)
	{
		try
		{
			// Leave logic is delegated, and any error is shown instead of escaping the event.
			QuantityLeavefunction();
		}
		catch (Exception ex)
		{
			UsersUISettings_BAL.ExceptionMessage(ex);
		}
	}
	private void TxtRate_Enter(object sender, EventArgs e)
	{
		// Same normalise-and-select behaviour as quantity, but the value is read out as an amount
		// with no unit.
		decimal rate = UtilityMethods_BAL.Convert_ToDecimal(TxtRate.Text.Trim());
		LblTotalAmount_inWords.Text = UtilityMethods_BAL.ConvertAmountToWords(rate);
		TxtRate.Text = rate.ToString();
		TxtRate.SelectAll();
	}
	private void TxtRate_KeyPress(object sender, KeyPressEventArgs e)
	{
		// Only keys the decimal filter accepts set IsRateChange. TxtRate_Leave reads this flag to
		// decide whether to recalculate.
		UtilityMethods_BAL.OnlyPress_Decimals(this, e);
		if (e.Handled == false)
		{
			IsRateChange = true;
		}
	}
	private void TxtRate_KeyUp(object sender, KeyEventArgs e)
	{
		decimal rate = UtilityMethods_BAL.Convert_ToDecimal(TxtRate.Text.Trim());
		LblTotalAmount_inWords.Text = UtilityMethods_BAL.ConvertAmountToWords(rate);
	}
	/// <summary>
	/// Rate leave
	/// </summary>
	private void TxtRate_Leave(object sender, EventArgs e)
	{
		try
		{
			LblTotalAmount_inWords.Text = UtilityMethods_BAL.ConvertAmountToWords(0);
			// An empty rate becomes MinimumValueRs0. Otherwise the text is reformatted to two
			// decimals.
			if (string.IsNullOrEmpty(TxtRate.Text.Trim()))
			{
				TxtRate.Text = MinimumValueRs0;
			}
			else
			{
				UtilityMethods_BAL.SetValue_WithDecimal_2(TxtRate);
			}

			// CalculateValues runs only when a key was accepted in the rate box. Tabbing through
			// without typing leaves the totals alone.
			if (IsRateChange)
			{
				CalculateValues();
			}
		}
		catch (Exception ex)
		{
			UsersUISettings_BAL.ExceptionMessage(ex);
		}
	}

	private void TxtItemAmount_Enter(object sender, EventArgs e)
	{
		// Same normalise-and-select step, applied to the item amount.
		decimal amount = UtilityMethods_BAL.Convert_ToDecimal(TxtItemAmount.Text.Trim());
		LblTotalAmount_inWords.Text = UtilityMethods_BAL.ConvertAmountToWords(amount);
		TxtItemAmount.Text = amount.ToString();
		TxtItemAmount.SelectAll();
	}
	private void TxtItemAmount_KeyPress(object sender, KeyPressEventArgs e)
	{
		UtilityMethods_BAL.OnlyPress_Decimals(this, e);
		// Accepted keys set IsAmountChange for the amount logic.
		if (e.Handled == false)
		{
			IsAmountChange = true;
		}
	}
	private void TxtItemAmount_KeyUp(object sender, KeyEventArgs e)
	{
		decimal amount = UtilityMethods_BAL.Convert_ToDecimal(TxtItemAmount.Text.Trim());
		LblTotalAmount_inWords.Text = UtilityMethods_BAL.ConvertAmountToWords(amount);
	}
	/// <summary>
	/// Amount leave 
	/// </summary>
	private void TxtItemAmount_Leave(object sender, EventArgs e)
	{
		// The amount is formatted to two decimals before AmountLeaveCheckfunction runs, so that
		// check sees the formatted text. There is no try/catch here, unlike the rate and quantity
		// leave handlers.
		LblTotalAmount_inWords.Text = UtilityMethods_BAL.ConvertAmountToWords(0);
		UtilityMethods_BAL.SetValue_WithDecimal_2(TxtItemAmount);
		AmountLeaveCheckfunction();
	}

	#region Sale Rate or Amount Events

	private void TxtSaleRate_Enter(object sender, EventArgs e)
	{
		try
		{
			decimal salerate = UtilityMethods_BAL.Convert_ToDecimal(TxtSaleRate.Text.Trim());
			LblTotalAmount_inWords.Text = UtilityMethods_BAL.ConvertAmountToWords(salerate);
			// TextChanged is detached while the text is rewritten, so normalising the value does
			// not trigger SaleAmountCalculate. Pairing -= with += keeps exactly one subscription.
			TxtSaleRate.TextChanged -= TxtSaleRate_TextChanged;
			TxtSaleRate.Text = salerate.ToString();
			TxtSaleRate.TextChanged += TxtSaleRate_TextChanged;
			TxtSaleRate.SelectAll();
		}
		catch (Exception ex)
		{
			UsersUISettings_BAL.ExceptionMessage(ex);
		}
	}
	private void TxtSaleRate_KeyPress(object sender, KeyPressEventArgs e)
	{
		// Sale rate accepts decimal keys but sets no change flag. The amount is recalculated
		// through TextChanged instead.
		UtilityMethods_BAL.OnlyPress_Decimals(this, e);
	}
	private void TxtSaleRate_KeyUp(object sender, KeyEventArgs e)
	{
		decimal salerate = UtilityMethods_BAL.Convert_ToDecimal(TxtSaleRate.Text.Trim());
		LblTotalAmount_inWords.Text = UtilityMethods_BAL.ConvertAmountToWords(salerate);
	}
	/// <summary>
	/// Sale Amount Leave
	/// </summary>
	private void TxtSaleRate_Leave(object sender, EventArgs e)
	{
		try
		{
			LblTotalAmount_inWords.Text = UtilityMethods_BAL.ConvertAmountToWords(0);
			// The handler is detached again so that filling in MinimumValueRs0 or the two-decimal
			// format does not recalculate the sale amount.
			TxtSaleRate.TextChanged -= TxtSaleRate_TextChanged;
			if (string.IsNullOrEmpty(TxtSaleRate.Text.Trim()))
			{
				TxtSaleRate.Text = MinimumValueRs0;
			}
			else
			{
				UtilityMethods_BAL.SetValue_WithDecimal_2(TxtSaleRate);
			}
			TxtSaleRate.TextChanged += TxtSaleRate_TextChanged;
		}
		catch (Exception ex)
		{
			UsersUISettings_BAL.ExceptionMessage(ex);
		}
	}
	//Sale Amount Calculation
	private void TxtSaleRate_TextChanged(object sender, EventArgs e)
	{
		// Every user edit of the sale rate recalculates the sale amount straight away.
		SaleAmountCalculate();
	}

	private void TxtSaleAmountValue_Enter(object sender, EventArgs e)
	{
		decimal itemAmt = UtilityMethods_BAL.Convert_ToDecimal(TxtSaleAmountValue.Text.Trim());
		// Only shows the sale amount in words. The text itself is not rewritten.
		LblTotalAmount_inWords.Text = UtilityMethods_BAL.ConvertAmountToWords(itemAmt);
	}

	private void TxtSaleAmountValue_Leave(object sender, EventArgs e)
	{
		LblTotalAmount_inWords.Text = UtilityMethods_BAL.ConvertAmountToWords(0);
	}
	#endregion


	#region Item MRP Value events

	private void TxtMRP_Enter(object sender, EventArgs e)
	{
		// MRP follows the same enter pattern: parse, show in words, write back, select all.
		decimal mrp = UtilityMethods_BAL.Convert_ToDecimal(TxtMRP.Text.Trim());
		LblTotalAmount_inWords.Text = UtilityMethods_BAL.ConvertAmountToWords(mrp);
		TxtMRP.Text = mrp.ToString();
		TxtMRP.SelectAll();
	}
	private void TxtMRP_KeyPress(object sender, KeyPressEventArgs e)
	{
		UtilityMethods_BAL.OnlyPress_Decimals(this, e);
	}

	private void TxtMRP_KeyUp(object sender, KeyEventArgs e)
	{
		decimal mrp = UtilityMethods_BAL.Convert_ToDecimal(TxtMRP.Text.Trim());
		LblTotalAmount_inWords.Text = UtilityMethods_BAL.ConvertAmountToWords(mrp);
	}
	private void TxtMRP_Leave(object sender, EventArgs e)
	{
		try
		{
			LblTotalAmount_inWords.Text = UtilityMethods_BAL.ConvertAmountToWords(0);
			// With a positive MRP and a zero sale rate, the sale rate is copied from TxtRate.
			// Because TextChanged is attached, this also recalculates the sale amount. For
			// example, MRP 120 with rate 100 gives a sale rate of 100.
			if (UtilityMethods_BAL.Convert_ToDecimal(TxtMRP.Text.Trim()) > 0)
			{
				if (UtilityMethods_BAL.Convert_ToDecimal(TxtSaleRate.Text.Trim()) == 0)
				{
					TxtSaleRate.Text = TxtRate.Text;
				}
				else
				{
					// The MRP is formatted to two decimals only when a sale rate already exists.
					// In the copy branch above it is left as typed.
					UtilityMethods_BAL.SetValue_WithDecimal_2(TxtMRP);
				}

			}
			else
			{
				// A zero or non-positive MRP is replaced with the current sale amount text.
				TxtMRP.Text = TxtSaleAmountValue.Text;
			}
		}
		catch (Exception ex)
		{
			UsersUISettings_BAL.ExceptionMessage(ex);
		}
	}
	#endregion
#region Add New Item Note Events
	private void TxtNote_Item_Click(object sender, EventArgs e)
	{
		// The item note uses the same watermark rules as the narration box, with NoteWatermark.
		if (TxtNote_Item.Text.Trim() == NoteWatermark)
		{
			TxtNote_Item.Text = "";
			TxtNote_Item.ForeColor = Color.Black;
		}
	}
	private void TxtNote_Item_Enter(object sender, EventArgs e)
	{
		if (TxtNote_Item.Text.Trim() == NoteWatermark)
		{
			TxtNote_Item.Text = "";
			TxtNote_Item.ForeColor = Color.Black;
			return;
		}
		TxtNote_Item.SelectAll();
	}

	private void TxtNote_Item_KeyDown(object sender, KeyEventArgs e)
	{
		try
		{
			// History recall for the item note uses its own list, index and first-use flag, so the
			// two boxes do not disturb each other. The stepping and clamping match the narration
			// box.
			if (Narration_List2 == null || Narration_List2.Count == 0)
			{
				return;
			}
			// Save Current Index in temp variable
			int tempNarrtionIndex = Narration_index2;
			if (e.KeyCode == Keys.Up)
			{
				if (Narration_FirstTime2)
				{
					tempNarrtionIndex = Narration_List2.Count - 1;
					Narration_FirstTime2 = false;
				}
				else
				{
					tempNarrtionIndex = Math.Max(0, Narration_index2 - 1);
				}
			}
			else if (e.KeyCode == Keys.Down)
			{
				tempNarrtionIndex = Math.Min(Narration_List2.Count - 1, Narration_index2 + 1);
			}
			else
			{
				return;
			}
			// Note: Only change memory and view if temp and current index are not same
			if (tempNarrtionIndex != Narration_index2)
			{
				// Update Memory and View
				string narration = Narration_List2[tempNarrtionIndex];
				if (narration != null)
				{
					TxtNote_Item.Text = narration;
					Narration_index2 = tempNarrtionIndex;
				}
			}
		}
		catch (Exception ex)
		{
			UsersUISettings_BAL.ExceptionMessage(ex);
		}
	}

	private void TxtNote_Item_Leave(object sender, EventArgs e)
	{
		// Unlike the narration box, leaving the note only restores the watermark and does not
		// change TabStop.
		if (TxtNote_Item.Text.Trim() == "")
		{
			TxtNote_Item.Text = NoteWatermark;
			TxtNote_Item.ForeColor = Color.DarkGray;
		}
	}
	#endregion
 #region ComboBox Controls Events
	/// <summary>
	/// Stock Godown Data
	/// </summary>
	private void CmbGodown_SelectedIndexChanged(object sender, EventArgs e)
	{
		// Godown selection changes are passed on to Godown_IndexChanged_function.
		Godown_IndexChanged_function();
	}

	private void CmbGodown_KeyUp(object sender, KeyEventArgs e)
	{
		// F3 opens a modal form to create a new stock location, but only with save permission for
		// stock godowns. Names are reloaded afterwards so a new entry can be picked at once.
		if (e.KeyCode == Keys.F3)
		{
			try
			{
				if (LogginInformation.StockGodown_Permit.SavePermit)
				{
					AddNew_ItemMaster.Inventery.StockLocation.NewStockLocation_Inventery_form OF=new AddNew_ItemMaster.Inventery.StockLocation.NewStockLocation_Inventery_form();
					OF.IsNewRecord=true;
					OpenForms_inTabControl.ShowDialog_WithChanges(OF);
					LoadStockGodownNames();
				}
				else
				{
					MessageBox.Show("You Don't Have the Permission", "Permission Denied", MessageBoxButtons.OK, MessageBoxIcon.Hand);
				}
			}
			catch (Exception ex)
			{
				UsersUISettings_BAL.ExceptionMessage(ex);
			}
		}
	}

	private void CmbGodown_Leave(object sender, EventArgs e)
	{
		// Leaving with typed text that matches no list item clears the text, so only listed
		// godowns remain.
		if (CmbGodown.SelectedIndex == -1)
		{
			CmbGodown.Text = "";
		}
	}
	/// <summary>
	/// Stock Godown Rack Data
	/// </summary>
	private void CmbGodownRack_KeyUp(object sender, KeyEventArgs e)
	{
		if (e.KeyCode == Keys.F3)
		{
			try
			{
				// The rack form is gated by the same stock-godown permission. After it closes,
				// LoadStockGodownNames is called.
				if (LogginInformation.StockGodown_Permit.SavePermit)
				{
					AddNew_ItemMaster.Inventery.StockGodownRack.NewStockGodownRack_form OF=new AddNew_ItemMaster.Inventery.StockGodownRack.NewStockGodownRack_form();
					OF.IsNewRecord=true;
					OpenForms_inTabControl.ShowDialog_WithChanges(OF);
					LoadStockGodownNames();
				}
				else
				{
					MessageBox.Show("You Don't Have the Permission", "Permission Denied", MessageBoxButtons.OK, MessageBoxIcon.Hand);
				}
			}
			catch (Exception ex)
			{
				UsersUISettings_BAL.ExceptionMessage(ex);
			}
		}
	}

	private void CmbGodownRack_Leave(object sender, EventArgs e)
	{
		// Free text that is not a listed rack is cleared on leave.
		if (CmbGodownRack.SelectedIndex == -1)
		{
			CmbGodownRack.Text = "";
		}
	}
	/// <summary>
	/// Barcode Events
	/// </summary>
	private void TxtBarcode_Enter(object sender, EventArgs e)
	{
		// After the user has typed digits, the label also shows the text length before the barcode
		// in words. The text is converted to Int64 for the words.
		if (IsBarcode_UserCreated)
		{
			LblTotalAmount_inWords.Text = TxtBarcode.Text.Length.ToString() + " Total Digits :  " + UtilityMethods_BAL.ConvertBarcodeToWords(UtilityMethods_BAL.Convert_ToInt64(TxtBarcode.Text.Trim()));
		}
		else
		{

			LblTotalAmount_inWords.Text = UtilityMethods_BAL.ConvertBarcodeToWords(UtilityMethods_BAL.Convert_ToInt64(TxtBarcode.Text.Trim()));
		}
	}
	private void TxtBarcode_KeyPress(object sender, KeyPressEventArgs e)
	{
		// Digits only. Any accepted key marks the barcode as user-entered, which changes what the
		// enter handler and later checks show.
		UtilityMethods_BAL.OnlyPress_Numbers(this, e);
		if (e.Handled == false)
		{
			IsBarcode_UserCreated = true;
		}
	}
	private void TxtBarcode_Leave(object sender, EventArgs e)
	{
		try
		{
			LblTotalAmount_inWords.Text = UtilityMethods_BAL.ConvertAmountToWords(0);
			string barcode = TxtBarcode.Text.Trim();
			//If empty or the digit length is not valid then apply a barcode
			if (string.IsNullOrEmpty(barcode) || !BarcodeService.IsBarcodeDigitsLengthisOK(barcode))
			{
				ApplyBarcodeOnTextBox();
			}

			// Check Manualy Barcode is Change or Not Function
			CheckBarcodeISChange();
		}
		catch (Exception ex)
		{
			UsersUISettings_BAL.ExceptionMessage(ex);
		}
	}

	/// <summary>
	/// Stock Size Colors Data
	/// </summary>
	private void CmbSizeStockItems_KeyDown(object sender, KeyEventArgs e)
	{
		try
		{
			if (e.KeyCode == Keys.Down)
			{
				// Down on an empty size box opens the list. When text is present, Down keeps its
				// normal behaviour.
				if (string.IsNullOrEmpty(CmbSizeStockItems.Text))
				{
					CmbSizeStockItems.DroppedDown = true;
				}
			}
		}
		catch (Exception ex)
		{
			UsersUISettings_BAL.ExceptionMessage(ex);
		}
	}
	private void CmbSizeStockItems_Leave(object sender, EventArgs e)
	{
		if (CmbSizeStockItems.SelectedIndex == -1)
		{
			CmbSizeStockItems.Text = "";
		}
	}

	private void CmbSizeStockItems_KeyUp(object sender, KeyEventArgs e)
	{
		if (e.KeyCode == Keys.F3)
		{
			try
			{
				// Creating sizes and colours is gated by the stock-item save permission, not the
				// godown one. Each list is reloaded after its modal form closes.
				if (LogginInformation.StockItem_Permit.SavePermit)
				{
					AddNew_ItemMaster.Inventery.StockItemSize.NewStockItemSize_form OF=new AddNew_ItemMaster.Inventery.StockItemSize.NewStockItemSize_form();
					OF.IsNewRecord=true;
					OpenForms_inTabControl.ShowDialog_WithChanges(OF);
					LoadStockItemSizes();
				}
				else
				{
					MessageBox.Show("You Don't Have the Permission", "Permission Denied", MessageBoxButtons.OK, MessageBoxIcon.Hand);
				}
			}
			catch (Exception ex)
			{
				UsersUISettings_BAL.ExceptionMessage(ex);
			}
		}
	}
	private void CmbColorStockItems_KeyDown(object sender, KeyEventArgs e)
	{
		try
		{
			if (e.KeyCode == Keys.Down)
			{
				if (string.IsNullOrEmpty(CmbColorStockItems.Text))
				{
					// Same empty-box drop-down behaviour for colours.
					CmbColorStockItems.DroppedDown = true;
				}
			}
		}
		catch (Exception ex)
		{
			UsersUISettings_BAL.ExceptionMessage(ex);
		}
	}
	private void CmbColorStockItems_KeyUp(object sender, KeyEventArgs e)
	{
		if (e.KeyCode == Keys.F3)
		{
			try
			{
				if (LogginInformation.StockItem_Permit.SavePermit)
				{
					AddNew_ItemMaster.Inventery.StockItemColor.NewStockItemColor_form OF=new AddNew_ItemMaster.Inventery.StockItemColor.NewStockItemColor_form();
					OF.IsNewRecord=true;
					OpenForms_inTabControl.ShowDialog_WithChanges(OF);
					LoadStockItemColors();
				}
				else
				{
					MessageBox.Show("You Don't Have the Permission", "Permission Denied", MessageBoxButtons.OK, MessageBoxIcon.Hand);
				}
			}
			catch (Exception ex)
			{
				UsersUISettings_BAL.ExceptionMessage(ex);
			}
		}
	}
	private void CmbColorStockItems_Leave(object sender, EventArgs e)
	{
		if (CmbColorStockItems.SelectedIndex == -1)
		{
			// Unlisted colour text is cleared when focus leaves.
			CmbColorStockItems.Text = "";
		}
	}
	
	/// <summary>
	/// Manufacturing date Change 
	/// </summary>
	private void MfgdateTimePicker1_ValueChanged(object sender, EventArgs e)
	{
		// Shows the manufacturing date and moves the expiry picker forward by the configured
		// default days. With a default of 30, expiry lands 30 days after manufacture. Setting the
		// expiry value raises that picker's own ValueChanged.
		LblMfgDate.Text = MfgdateTimePicker1.Value.Date.ToShortDateString();
		ExpdateTimePicker2.Value = MfgdateTimePicker1.Value.Date.AddDays(
						(double)UI_Settings.UI_SaleReturnItemsAddinStock.GetExpDefaultDays());
	}
	#endregion
	#endregion
	}
}
