/*
 * Event handlers for the sale return form's item entry fields and its two grids. Quantity input
 * takes decimal keys only and calls CalculateAddingValues on every change. The final amount
 * handlers act only while Return_ItemDetail has a positive ID: they show TxtNetAmount in words,
 * then on leave clear the words and normalise the amount. The note field swaps a watermark in and
 * out on focus, and Up/Down walk Narration_List2 using the shared Narration_index2 and
 * Narration_FirstTime2. Grid clicks and Space go to the edit methods, and scrolling each totals
 * grid moves its list grid horizontally to the same offset.
 */
using BusinessLogic_Library.Utility;
using DorreLix.MyFormsScreen.Basic_Foundation_Forms;
using System;
using System.Windows.Forms;

namespace DorreLix.MyFormsScreen.Vouchers.Sale_Return
{
	public partial class SaleReturn_form : TempleteSubformNewCreation_form
	{
		private void TxtQuantity_KeyPress(object sender, KeyPressEventArgs e)
		{
			UtilityMethods_BAL.OnlyPress_Decimals(sender, e);
		}

		private void TxtQuantity_TextChanged(object sender, EventArgs e)
		{
			CalculateAddingValues();
		}

		private void TxtQuantity_Leave(object sender, EventArgs e)
		{
			QuantityLeavefunction();
		}

		private void TxtFinalAmount_Enter(object sender, EventArgs e)
		{
			// The positive ID check stands for an item detail being loaded; with none, entering
			// the field changes nothing.
			if (((CommanFeilds_BAL)Return_ItemDetail).ID > 0)
			{
				decimal num = UtilityMethods_BAL.Convert_ToDecimal(TxtNetAmount.Text.Trim());
				LblTotalAmount_inWords.Text = UtilityMethods_BAL.ConvertAmountToWords(num);
				// Writing back the parsed value replaces the typed text with its parsed decimal
				// form, and SelectAll lets the next keystroke overwrite it.
				TxtNetAmount.Text = num.ToString();
				TxtNetAmount.SelectAll();
			}
		}

		private void TxtFinalAmount_KeyPress(object sender, KeyPressEventArgs e)
		{
			UtilityMethods_BAL.OnlyPress_Decimals(sender, e);
		}

		private void TxtFinalAmount_KeyUp(object sender, KeyEventArgs e)
		{
			if (((CommanFeilds_BAL)Return_ItemDetail).ID > 0)
			{
				decimal num = UtilityMethods_BAL.Convert_ToDecimal(TxtNetAmount.Text.Trim());
				LblTotalAmount_inWords.Text = UtilityMethods_BAL.ConvertAmountToWords(num);
			}
		}

		private void TxtFinalAmount_Leave(object sender, EventArgs e)
		{
			if (((CommanFeilds_BAL)Return_ItemDetail).ID > 0)
			{
				// Converting zero resets the words label once the field loses focus.
				LblTotalAmount_inWords.Text = UtilityMethods_BAL.ConvertAmountToWords(0m);
				// When the typed net amount is more than the item's DebitNetAmount,
				// CalculateAddingValues is called before the text is checked.
				if (UtilityMethods_BAL.Convert_ToDecimal(TxtNetAmount) > Return_ItemDetail.DebitNetAmount)
				{
					CalculateAddingValues();
				}
				if (UtilityMethods_BAL.IsValid_Decimal(TxtNetAmount.Text.Trim()))
				{
					UtilityMethods_BAL.SetValue_WithDecimal_2(TxtNetAmount);
				}
				else
				{
					// Text that is not a valid decimal is replaced by MinimumValueRs0 instead of
					// being formatted to two places.
					TxtNetAmount.Text = MinimumValueRs0;
				}
			}
		}

		private void TxtNote_Item_Click(object sender, EventArgs e)
		{
			if (TxtNote_Item.Text.Trim() == NoteWatermark)
			{
				TxtNote_Item.Text = "";
				TxtNote_Item.ForeColor = System.Drawing.Color.Black;
			}
		}

		private void TxtNote_Item_Enter(object sender, EventArgs e)
		{
			if (TxtNote_Item.Text.Trim() == NoteWatermark)
			{
				TxtNote_Item.Text = "";
				TxtNote_Item.ForeColor = System.Drawing.Color.Black;
			}
			else
			{
				TxtNote_Item.SelectAll();
			}
		}

		private void TxtNote_Item_KeyDown(object sender, KeyEventArgs e)
		{
			try
			{
				if (Narration_List2 != null && Narration_List2.Count != 0)
				{
					// The target index starts at the current one, so a key that gives the same
					// index changes nothing.
					int num = Narration_index2;
					if (e.KeyCode == Keys.Up)
					{
						// The first Up jumps to the last entry. With 5 entries the first Up gives
						// index 4, the next Up gives 3, and Down stops at 4.
						if (Narration_FirstTime2)
						{
							num = Narration_List2.Count - 1;
							Narration_FirstTime2 = false;
						}
						else
						{
							num = Math.Max(0, Narration_index2 - 1);
						}
					}
					else
					{
						// Keys other than Up and Down leave the note and index as they are.
						if (e.KeyCode != Keys.Down)
						{
							return;
						}
						num = Math.Min(Narration_List2.Count - 1, Narration_index2 + 1);
					}
					// At either end the clamped index equals the current one, for example Up at
					// index 0, so the text is not rewritten.
					if (num != Narration_index2)
					{
						string text = Narration_List2[num];
						// A null entry is skipped, and Narration_index2 stays where it was.
						if (text != null)
						{
							TxtNote_Item.Text = text;
							Narration_index2 = num;
						}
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
			// An empty note gets the gray watermark back, which the Click and Enter handlers
			// detect and clear.
			if (TxtNote_Item.Text.Trim() == "")
			{
				TxtNote_Item.Text = NoteWatermark;
				TxtNote_Item.ForeColor = System.Drawing.Color.DarkGray;
			}
		}

		private void DTViewList_CellClick(object sender, DataGridViewCellEventArgs e)
		{
			if (DTViewList.RowCount > 0)
			{
				EditDataGridViewMain_SaleVoucher(DTViewList.CurrentRow, DTViewList.CurrentCell);
			}
		}

		private void DTViewList_RowsAdded(object sender, DataGridViewRowsAddedEventArgs e)
		{
			// Only the row at e.RowIndex is styled, in the column at ClmSrNo's index, using the
			// user's serial number colours.
			DTViewList.Rows[e.RowIndex].Cells[ClmSrNo.Index].Style.BackColor = UsersUISettings_BAL.DtView_ClmSrNo_BackColor;
			DTViewList.Rows[e.RowIndex].Cells[ClmSrNo.Index].Style.ForeColor = UsersUISettings_BAL.DtView_ClmSrNo_ForeColor;
			DTViewList.Rows[e.RowIndex].Cells[ClmSrNo.Index].Style.SelectionBackColor = UsersUISettings_BAL.DtView_ClmSrNo_SelectionBackColor;
			DTViewList.Rows[e.RowIndex].Cells[ClmSrNo.Index].Style.SelectionForeColor = UsersUISettings_BAL.DtView_ClmSrNo_SelectionForeColor;
		}

		private void DTViewList_KeyDown(object sender, KeyEventArgs e)
		{
			if (e.KeyCode == Keys.Space && DTViewList.RowCount > 0)
			{
				// Space on the list grid passes the current row to the edit method without a cell.
				EditDataGridViewMain_SaleVoucher2(DTViewList.CurrentRow);
			}
		}

		private void DTViewTotal_Scroll(object sender, ScrollEventArgs e)
		{
			try
			{
				// The totals grid's new scroll value is copied to the list grid so both scroll
				// together.
				DTViewList.HorizontalScrollingOffset = e.NewValue;
			}
			catch (Exception ex)
			{
				UsersUISettings_BAL.ExceptionMessage(ex);
			}
		}

		private void DTViewSaleReturn_CellClick(object sender, DataGridViewCellEventArgs e)
		{
			if (DTViewSaleReturn.RowCount > 0)
			{
				EditDelete_DataGridViewSaleReturn(DTViewSaleReturn.CurrentRow, DTViewSaleReturn.CurrentCell);
			}
		}

		private void DTViewSaleReturn_RowsAdded(object sender, DataGridViewRowsAddedEventArgs e)
		{
			DTViewSaleReturn.Rows[e.RowIndex].Cells[ClmSrNo.Index].Style.BackColor = UsersUISettings_BAL.DtView_ClmSrNo_BackColor;
			DTViewSaleReturn.Rows[e.RowIndex].Cells[ClmSrNo.Index].Style.ForeColor = UsersUISettings_BAL.DtView_ClmSrNo_ForeColor;
			DTViewSaleReturn.Rows[e.RowIndex].Cells[ClmSrNo.Index].Style.SelectionBackColor = UsersUISettings_BAL.DtView_ClmSrNo_SelectionBackColor;
			DTViewSaleReturn.Rows[e.RowIndex].Cells[ClmSrNo.Index].Style.SelectionForeColor = UsersUISettings_BAL.DtView_ClmSrNo_SelectionForeColor;
		}

		private void DTViewSaleReturn_KeyDown(object sender, KeyEventArgs e)
		{
			if (e.KeyCode == Keys.Space && DTViewSaleReturn.RowCount > 0)
			{
				// Space passes the current return row to EditDelete_DataGridViewSaleReturn2.
				EditDelete_DataGridViewSaleReturn2(DTViewSaleReturn.CurrentRow);
			}
		}

		private void DTViewSaleReturnTotal_Scroll(object sender, ScrollEventArgs e)
		{
			try
			{
				// The return grid scrolls to the same horizontal offset as its totals grid.
				DTViewSaleReturn.HorizontalScrollingOffset = e.NewValue;
			}
			catch (Exception ex)
			{
				UsersUISettings_BAL.ExceptionMessage(ex);
			}
		}
	}
}
