/*
 * Event handlers for the interest-calculator voucher form. Typing into the debit and credit boxes
 * shows the amount in words, and arrow keys recall earlier amounts, narrations and descriptions.
 * The monthly and yearly rate boxes cancel each other and feed the percentage label. Enter in the
 * rate, days and compound boxes, the Calculate and Clear buttons, and some Leave events all run
 * AssignData. The handlers share history lists with their index and first-time flags, the
 * IsNumricValue_AssignData flag and the InterestRate field. Handlers that set a linked control
 * from code first detach its ValueChanged or TextChanged handler and reattach it afterwards, so
 * the change does not cascade.
 */
using BusinessLogic_Library.Utility;
using System;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DorreLix.BasicUtility;
using DorreLix.MyFormsScreen.AddNew_ItemMaster.Ledger;
using DataGridView = System.Windows.Forms.DataGridView;

namespace DorreLix.MyFormsScreen.Vouchers.InterstCalculater
{
    public partial class InterstCalculaterAddNew_form : DorreLix.MyFormsScreen.Basic_Foundation_Forms.TempleteSubformNewCreation_form
    {
        #region EventHandele
        /// <summary>
        /// Ctrl+F2 moves the voucher date back one day and plain F2 moves it forward one day; the
        /// Control test comes first because plain F2 would also match a Ctrl+F2 press.
        /// </summary>
        private void DateTimePicker_VoucherDate_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.Control && e.KeyCode == Keys.F2)
            {
                // Example: from 10 March, Ctrl+F2 gives 9 March, but only if 9 March is still
                // within the picker's MinDate..MaxDate.
                DateTime Yesterday = DateTimePicker_VoucherDate.Value.AddDays(-1);
                // DateTimePicker throws when Value is set outside MinDate..MaxDate, so an
                // out-of-range target date is skipped and the date stays as it was.
                if (Yesterday >= DateTimePicker_VoucherDate.MinDate && Yesterday <= DateTimePicker_VoucherDate.MaxDate)
                {
                    DateTimePicker_VoucherDate.Value = Yesterday;
                    return;
                }
            }
            //---------------------For Only Date Pressing
            else if (e.KeyCode == Keys.F2)
            {
                // Despite its name, Today holds the day after the picker's current value, not the
                // current date.
                DateTime Today = DateTimePicker_VoucherDate.Value.AddDays(+1);
                if (Today >= DateTimePicker_VoucherDate.MinDate && Today <= DateTimePicker_VoucherDate.MaxDate)
                {
                    DateTimePicker_VoucherDate.Value = Today;
                    return;
                }
            }

        }


        //Debit
        private void TxtDrAmt_Click(object sender, EventArgs e)
        {
            // A click selects the whole amount so typing replaces it, and the shared LBLDrCrRupees
            // label is refreshed to this box's amount in words.
            TxtDrAmt.SelectAll();
            TxtDrAmt.Focus();

            // An empty or blank box leaves the words label unchanged instead of parsing an empty
            // string.
            if (!string.IsNullOrEmpty(TxtDrAmt.Text.Trim()))
            {
                decimal Result = UtilityMethods_BAL.Convert_ToDecimal(TxtDrAmt.Text.Trim());
                LBLDrCrRupees.Text = BusinessLogic_Library.Utility.UtilityMethods_BAL.ConvertAmountToWords(Result);
            }
        }


        private void TxtDrAmt_Enter(object sender, EventArgs e)
        {
            // Tabbing in behaves like a click, minus the Focus call: the text is selected and the
            // words label switches to the debit amount.
            TxtDrAmt.SelectAll();
            if (!string.IsNullOrEmpty(TxtDrAmt.Text.Trim()))
            {
                decimal Result = UtilityMethods_BAL.Convert_ToDecimal(TxtDrAmt.Text.Trim());
                LBLDrCrRupees.Text = BusinessLogic_Library.Utility.UtilityMethods_BAL.ConvertAmountToWords(Result);
            }
        }


        private void TxtDrAmt_KeyPress(object sender, KeyPressEventArgs e)
        {
            // The key filter is shared with the credit box; it receives the form and the key event
            // and decides which characters the box accepts.
            UtilityMethods_BAL.OnlyPress_Decimals(this, e);
        }


        /// <summary>
        /// On leaving, the debit text is rewritten through SetValue_WithDecimal_2 and the words
        /// label goes back to the words for zero.
        /// </summary>
        private void TxtDrAmt_Leave(object sender, EventArgs e)
        {
            // TextChanged is detached because rewriting Text would otherwise fire
            // TxtDrAmt_TextChanged and put the words for the amount back on the label right before
            // it is reset.
            this.TxtDrAmt.TextChanged -= new System.EventHandler(TxtDrAmt_TextChanged);
            decimal Result = UtilityMethods_BAL.Convert_ToDecimal(TxtDrAmt.Text.Trim());
            TxtDrAmt.Text = UtilityMethods_BAL.SetValue_WithDecimal_2(Result);
            LBLDrCrRupees.Text = BusinessLogic_Library.Utility.UtilityMethods_BAL.ConvertAmountToWords(0);
            // The handler must be reattached, otherwise typing into the box would stop updating
            // the words label for the rest of the form's life.
            this.TxtDrAmt.TextChanged += new System.EventHandler(TxtDrAmt_TextChanged);
        }


        /// <summary>
        /// Keeps the words label in step with every edit; a blank box shows the words for zero
        /// rather than the previous amount.
        /// </summary>
        private void TxtDrAmt_TextChanged(object sender, EventArgs e)
        {
            if (!string.IsNullOrEmpty(TxtDrAmt.Text.Trim()))
            {
                decimal Result = UtilityMethods_BAL.Convert_ToDecimal(TxtDrAmt.Text.Trim());
                LBLDrCrRupees.Text = UtilityMethods_BAL.ConvertAmountToWords(Result);
                return;
            }
            LBLDrCrRupees.Text = UtilityMethods_BAL.ConvertAmountToWords(0);
        }


        //Credit Amount
        private void TxtCrAmt_Click(object sender, EventArgs e)
        {
            // The credit handlers mirror the debit ones and write to the same LBLDrCrRupees label,
            // so the label always shows whichever amount box was touched last.
            TxtCrAmt.SelectAll();
            TxtCrAmt.Focus();

            if (!string.IsNullOrEmpty(TxtCrAmt.Text.Trim()))
            {
                decimal Result = UtilityMethods_BAL.Convert_ToDecimal(TxtCrAmt.Text.Trim());
                LBLDrCrRupees.Text = BusinessLogic_Library.Utility.UtilityMethods_BAL.ConvertAmountToWords(Result);
            }
        }


        private void TxtCrAmt_Enter(object sender, EventArgs e)
        {
            TxtCrAmt.SelectAll();
            if (!string.IsNullOrEmpty(TxtCrAmt.Text.Trim()))
            {
                decimal Result = UtilityMethods_BAL.Convert_ToDecimal(TxtCrAmt.Text.Trim());
                LBLDrCrRupees.Text = UtilityMethods_BAL.ConvertAmountToWords(Result);
            }
        }


        private void TxtCrAmt_KeyPress(object sender, KeyPressEventArgs e)
        {
            UtilityMethods_BAL.OnlyPress_Decimals(this, e);
        }


        private void TxtCrAmt_Leave(object sender, EventArgs e)
        {
            // TextChanged is detached for the same reason as in TxtDrAmt_Leave: the reformat must
            // not repaint the words label that is reset to zero just after.
            this.TxtCrAmt.TextChanged -= new System.EventHandler(TxtCrAmt_TextChanged);
            decimal Result = UtilityMethods_BAL.Convert_ToDecimal(TxtCrAmt.Text.Trim());
            TxtCrAmt.Text = UtilityMethods_BAL.SetValue_WithDecimal_2(Result);
            LBLDrCrRupees.Text = UtilityMethods_BAL.ConvertAmountToWords(0);
            this.TxtCrAmt.TextChanged += new System.EventHandler(TxtCrAmt_TextChanged);
        }


        private void TxtCrAmt_TextChanged(object sender, EventArgs e)
        {
            if (!string.IsNullOrEmpty(TxtCrAmt.Text.Trim()))
            {
                decimal Result = UtilityMethods_BAL.Convert_ToDecimal(TxtCrAmt.Text.Trim());
                LBLDrCrRupees.Text = UtilityMethods_BAL.ConvertAmountToWords(Result);
                return;
            }
            LBLDrCrRupees.Text = UtilityMethods_BAL.ConvertAmountToWords(0);
        }




        /// <summary>
        /// Same Ctrl+F2 (one day back) and F2 (one day forward) shortcuts as the voucher date,
        /// applied to the interest end date and bounded by its MinDate and MaxDate.
        /// </summary>
        private void DateTimePicker_ToDate_Interest_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.Control && e.KeyCode == Keys.F2)
            {
                DateTime Yesterday = DateTimePicker_ToDate_Interest.Value.AddDays(-1);
                if (Yesterday >= DateTimePicker_ToDate_Interest.MinDate && Yesterday <= DateTimePicker_ToDate_Interest.MaxDate)
                {
                    DateTimePicker_ToDate_Interest.Value = Yesterday;
                    return;
                }
            }
            //---------------------For Only Date Pressing
            else if (e.KeyCode == Keys.F2)
            {
                DateTime Today = DateTimePicker_ToDate_Interest.Value.AddDays(+1);
                if (Today >= DateTimePicker_ToDate_Interest.MinDate && Today <= DateTimePicker_ToDate_Interest.MaxDate)
                {
                    DateTimePicker_ToDate_Interest.Value = Today;
                    return;
                }
            }
        }

        private void TxtInterstMonthely_Num_Click(object sender, EventArgs e)
        {
            // Selects from position 0 for a length taken from the control's ToString() result, not
            // from its Text.
            TxtInterstMonthely_Num.Select(0, Convert.ToString(TxtInterstMonthely_Num.ToString()).Length);
        }

        /// <summary>
        /// Enter in the monthly rate box runs the calculation; a box left blank is first restored
        /// to its Minimum so AssignData sees a number.
        /// </summary>
        private void TxtInterstMonthely_Num_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.KeyCode == Keys.Enter)
                {
                    //For Null Testing
                    if (string.IsNullOrEmpty(TxtInterstMonthely_Num.Text) == true)
                    {
                        // ValueChanged is detached so that restoring the minimum does not zero the
                        // yearly rate or rewrite the percentage label.
                        this.TxtInterstMonthely_Num.ValueChanged -= new System.EventHandler(TxtInterstMonthely_Num_ValueChanged);
                        TxtInterstMonthely_Num.Value = TxtInterstMonthely_Num.Minimum;
                        TxtInterstMonthely_Num.Text = TxtInterstMonthely_Num.Minimum.ToString();
                        this.TxtInterstMonthely_Num.ValueChanged += new System.EventHandler(TxtInterstMonthely_Num_ValueChanged);
                    }
                    // AssignData is the same routine the Calculate button runs.
                    AssignData();
                }
            }
            catch (Exception ex)
            {
                UsersUISettings_BAL.ExceptionMessage(ex);
            }
        }

        /// <summary>
        /// A monthly rate and a yearly rate are never both kept: setting the monthly value zeroes
        /// the yearly box, and the label shows the monthly rate times twelve.
        /// </summary>
        private void TxtInterstMonthely_Num_ValueChanged(object sender, EventArgs e)
        {
            try
            {
                // The yearly handler is detached while the yearly box is zeroed; otherwise it
                // would fire and zero the monthly box that was just set.
                this.TxtInterstYearly_Num.ValueChanged -= new System.EventHandler(TxtInterstYearly_Num_ValueChanged);
                TxtInterstYearly_Num.Value = 0;
                // Example: a monthly value of 1.5 gives 1.5 * 12 = 18, shown with a percent sign
                // on LblInterstPresent.
                decimal InterestPresent = TxtInterstMonthely_Num.Value * 12;
                LblInterstPresent.Text = InterestPresent.ToString() + "%";
                this.TxtInterstYearly_Num.ValueChanged += new System.EventHandler(TxtInterstYearly_Num_ValueChanged);
            }
            catch (Exception ex)
            {
                UsersUISettings_BAL.ExceptionMessage(ex);
            }
        }

        private void TxtInterstYearly_Num_Click(object sender, EventArgs e)
        {
            TxtInterstYearly_Num.Select(0, Convert.ToString(TxtInterstYearly_Num.ToString()).Length);
        }

        private void TxtInterstYearly_Num_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.KeyCode == Keys.Enter)
                {
                    //For Null Testing
                    if (string.IsNullOrEmpty(TxtInterstYearly_Num.Text) == true)
                    {
                        this.TxtInterstYearly_Num.ValueChanged -= new System.EventHandler(TxtInterstYearly_Num_ValueChanged);
                        TxtInterstYearly_Num.Value = TxtInterstYearly_Num.Minimum;
                        TxtInterstYearly_Num.Text = TxtInterstYearly_Num.Minimum.ToString();
                        this.TxtInterstYearly_Num.ValueChanged += new System.EventHandler(TxtInterstYearly_Num_ValueChanged);
                    }
                    AssignData();
                }
            }
            catch (Exception ex)
            {
                UsersUISettings_BAL.ExceptionMessage(ex);
            }
        }

        /// <summary>
        /// Counterpart of the monthly handler: the yearly value clears the monthly box and is shown
        /// on the label as it is, with no factor applied.
        /// </summary>
        private void TxtInterstYearly_Num_ValueChanged(object sender, EventArgs e)
        {
            try
            {
                // The monthly handler is detached so that zeroing the monthly box does not in turn
                // zero the yearly value and overwrite the label with 0%.
                this.TxtInterstMonthely_Num.ValueChanged -= new System.EventHandler(TxtInterstMonthely_Num_ValueChanged);
                TxtInterstMonthely_Num.Value = 0;
                LblInterstPresent.Text = TxtInterstYearly_Num.Value.ToString() + "%";
                this.TxtInterstMonthely_Num.ValueChanged += new System.EventHandler(TxtInterstMonthely_Num_ValueChanged);
            }
            catch (Exception ex)
            {
                UsersUISettings_BAL.ExceptionMessage(ex);
            }
        }



        private void DTView_List_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                // RowCount is checked first because CurrentRow and CurrentCell are null on an
                // empty grid.
                if (DTView_List.RowCount > 0)
                {
                    // A single click passes both the row and the clicked cell, while double-click
                    // and Space/Enter call EditDataGridView2 with the row only.
                    EditDataGridView(DTView_List.CurrentRow, DTView_List.CurrentCell);
                }
            }
            catch (Exception ex)
            {
                UsersUISettings_BAL.ExceptionMessage(ex);
            }
        }

        private void DTView_List_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                if (DTView_List.RowCount > 0)
                {
                    EditDataGridView2(DTView_List.CurrentRow);
                }
            }
            catch (Exception ex)
            {
                UsersUISettings_BAL.ExceptionMessage(ex);
            }
        }

        private void DTView_List_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                // Space or Enter on the grid acts like a double-click on the current row.
                if (e.KeyCode == Keys.Space || e.KeyCode == Keys.Enter)
                {
                    if (DTView_List.RowCount > 0)
                    {
                        EditDataGridView2(DTView_List.CurrentRow);
                    }
                }
            }
            catch (Exception ex)
            {
                UsersUISettings_BAL.ExceptionMessage(ex);
            }
        }

        private void DTView_Total_Scroll(object sender, ScrollEventArgs e)
        {
            // The totals grid's horizontal scroll position is copied onto the list grid so that
            // the two grids' columns stay lined up.
            this.DTView_List.HorizontalScrollingOffset = e.NewValue;
        }

        private void BtnCalculate_Click(object sender, EventArgs e)
        {
            AssignData();
        }

        private void BtnCalculationClear_Click(object sender, EventArgs e)
        {
            // Clearing comes before AssignData so the recalculation runs on the cleared inputs.
            ClearCalculation();
            AssignData();
        }

        private void BtnAddEntery_Click(object sender, EventArgs e)
        {
            AddValuesinGridView();
        }

        private void DateTimePicker_ToDate_Interest_ValueChanged(object sender, EventArgs e)
        {
            // Shows the weekday name, then the long date, both in the current culture's format,
            // whenever the interest end date changes.
            LblDateTme_Picker2.Text = DateTimePicker_ToDate_Interest.Value.ToString("dddd") + ",   " + DateTimePicker_ToDate_Interest.Value.ToLongDateString();
        }

        private void DateTimePicker_VoucherDate_ValueChanged(object sender, EventArgs e)
        {
            // Same weekday-and-long-date text as the end-date label, for the voucher date.
            LblDateTme_Picker1.Text = DateTimePicker_VoucherDate.Value.ToString("dddd") + ",   " + DateTimePicker_VoucherDate.Value.ToLongDateString();
        }

        private void TxtCompaund_Num_Click(object sender, EventArgs e)
        {
            TxtCompaund_Num.Select(0, Convert.ToString(TxtCompaund_Num.ToString()).Length);
        }



        /// <summary>
        /// Up and Down step through DebitAmount_List, a history of earlier debit amounts, and
        /// nothing happens while that list is empty.
        /// </summary>
        private void TxtDrAmt_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (DebitAmount_List.Count > 0)
                {
                    if (e.KeyCode == Keys.Up)
                    {
                        // The first Up shows the newest entry and parks the index at Count, one
                        // past the end; if that entry is empty the flag stays set and the next Up
                        // tries again.
                        if (DebitAmount_FirstTime)
                        {
                            string Input = DebitAmount_List.Last();
                            if (!string.IsNullOrEmpty(Input))
                            {
                                TxtDrAmt.Text = Input;
                                DebitAmount_index = DebitAmount_List.Count;
                                DebitAmount_FirstTime = false;
                            }
                            return;
                        }
                        if (DebitAmount_index > 0)
                        {
                            // Example with three entries: after the first Up the index is 3, so
                            // this reads entry 2 (the one already shown) and lowers the index to
                            // 2; the next Up shows entry 1. An empty entry stops the walk without
                            // moving the index.
                            string Input = DebitAmount_List[DebitAmount_index - 1];
                            if (!string.IsNullOrEmpty(Input))
                            {
                                DebitAmount_index--;
                                TxtDrAmt.Text = Input;
                            }
                            return;
                        }
                        // Once the index reaches 0, Up wraps around to the newest entry and sets
                        // the index back to Count.
                        DebitAmount_index = DebitAmount_List.Count;
                        TxtDrAmt.Text = DebitAmount_List.Last();
                        return;
                    }
                    else if (e.KeyCode == Keys.Down)
                    {
                        // Down moves forward only while an entry exists after the index; past the
                        // end, the box shows 0.00 and the index stays where it was.
                        if (DebitAmount_List.Count > DebitAmount_index + 1)
                        {
                            string Input = DebitAmount_List[DebitAmount_index + 1];
                            if (!string.IsNullOrEmpty(Input))
                            {
                                DebitAmount_index++;
                                TxtDrAmt.Text = Input;
                            }
                        }
                        else
                        {
                            TxtDrAmt.Text = "0.00";
                        }
                        return;
                    }
                }
            }
            catch (Exception ex)
            {
                UsersUISettings_BAL.ExceptionMessage(ex);
            }
        }

        /// <summary>
        /// Up and Down browse Narration_List; unlike the amount history, the index is clamped to
        /// the list ends and does not wrap around.
        /// </summary>
        private void TxtNote_Narration_KeyDown(object sender, KeyEventArgs e)
        {
            // A null or empty history makes the handler return before the try block, so indexing
            // into the list cannot fail on an empty list.
            if (Narration_List == null || Narration_List.Count == 0) return;

            try
            {
                int newIndex = Narration_index;

                if (e.KeyCode == Keys.Up)
                {
                    if (Narration_FirstTime)
                    {
                        // The first Up jumps straight to the newest narration, whatever
                        // Narration_index held before.
                        newIndex = Narration_List.Count - 1;
                        Narration_FirstTime = false;
                    }
                    else
                    {
                        // Example: with the index at 0, Math.Max keeps newIndex at 0, the check
                        // below finds no change and the text stays as it is.
                        newIndex = Math.Max(0, Narration_index - 1);
                    }
                }
                else if (e.KeyCode == Keys.Down)
                {
                    newIndex = Math.Min(Narration_List.Count - 1, Narration_index + 1);
                }
                else return;

                // The box is rewritten only when the position changes. Null entries are skipped,
                // but empty strings are shown, unlike in the amount history.
                if (newIndex != Narration_index)
                {
                    string input = Narration_List[newIndex];
                    if (input != null)
                    {
                        TxtNote_Narration.Text = input;
                        Narration_index = newIndex;
                    }
                }
            }
            catch (Exception ex)
            {
                UsersUISettings_BAL.ExceptionMessage(ex);
            }
        }

        private void TxtNote_Narration_Click(object sender, EventArgs e)
        {
            TxtNote_Narration.SelectAll();
        }

        /// <summary>
        /// Same Up and Down recall as the debit box, using CreditAmount_List, CreditAmount_index
        /// and CreditAmount_FirstTime, including the wrap at the top and 0.00 past the end.
        /// </summary>
        private void TxtCrAmt_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (CreditAmount_List.Count > 0)
                {
                    if (e.KeyCode == Keys.Up)
                    {
                        if (CreditAmount_FirstTime)
                        {
                            string Input = CreditAmount_List.Last();
                            if (!string.IsNullOrEmpty(Input))
                            {
                                TxtCrAmt.Text = Input;
                                CreditAmount_index = CreditAmount_List.Count;
                                CreditAmount_FirstTime = false;
                            }
                            return;
                        }
                        if (CreditAmount_index > 0)
                        {
                            string Input = CreditAmount_List[CreditAmount_index - 1];
                            if (!string.IsNullOrEmpty(Input))
                            {
                                CreditAmount_index--;
                                TxtCrAmt.Text = Input;
                            }
                            return;
                        }
                        CreditAmount_index = CreditAmount_List.Count;
                        TxtCrAmt.Text = CreditAmount_List.Last();
                        return;
                    }
                    else if (e.KeyCode == Keys.Down)
                    {
                        if (CreditAmount_List.Count > CreditAmount_index + 1)
                        {
                            string Input = CreditAmount_List[CreditAmount_index + 1];
                            if (!string.IsNullOrEmpty(Input))
                            {
                                CreditAmount_index++;
                                TxtCrAmt.Text = Input;
                            }
                        }
                        else
                        {
                            TxtCrAmt.Text = "0.00";
                        }
                        return;
                    }
                }
            }
            catch (Exception ex)
            {
                UsersUISettings_BAL.ExceptionMessage(ex);
            }
        }

        private void TxtEntery_Descripition_Click(object sender, EventArgs e)
        {
            TxtEntery_Descripition.SelectAll();
        }

        /// <summary>
        /// Same clamped Up and Down browsing as the narration box, over DescripitionEntery_List and
        /// its own index and first-time flag.
        /// </summary>
        private void TxtEntery_Descripition_KeyDown(object sender, KeyEventArgs e)
        {
            if (DescripitionEntery_List == null || DescripitionEntery_List.Count == 0) return;

            try
            {
                int newIndex = DescripitionEntery_index;

                if (e.KeyCode == Keys.Up)
                {
                    if (DescripitionEntery_FirstTime)
                    {
                        newIndex = DescripitionEntery_List.Count - 1;
                        DescripitionEntery_FirstTime = false;
                    }
                    else
                    {
                        newIndex = Math.Max(0, DescripitionEntery_index - 1);
                    }
                }
                else if (e.KeyCode == Keys.Down)
                {
                    newIndex = Math.Min(DescripitionEntery_List.Count - 1, DescripitionEntery_index + 1);
                }
                else return;

                if (newIndex != DescripitionEntery_index)
                {
                    string input = DescripitionEntery_List[newIndex];
                    if (input != null)
                    {
                        TxtEntery_Descripition.Text = input;
                        DescripitionEntery_index = newIndex;
                    }
                }
            }
            catch (Exception ex)
            {
                UsersUISettings_BAL.ExceptionMessage(ex);
            }
        }

        private void DateTimePicker_ToDate_Interest_KeyDown(object sender, KeyEventArgs e)
        {
            // Enter on the interest end date runs AssignData, the same as pressing Calculate.
            if (e.KeyCode == Keys.Enter)
            {
                AssignData();
            }
        }

        private void DateTimePicker_ToDate_Interest_Leave(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Enter restores a blank days box to its Minimum, runs AssignData, and then sets
        /// IsNumricValue_AssignData so that a later blank Leave knows a calculation has been done.
        /// </summary>
        private void Num_DaysLess_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.KeyCode == Keys.Enter)
                {
                    //For Null Testing
                    if (string.IsNullOrEmpty(Num_DaysLess.Text) == true)
                    {
                        Num_DaysLess.Value = Num_DaysLess.Minimum;
                        Num_DaysLess.Text = Num_DaysLess.Minimum.ToString();
                    }
                    AssignData();
                    // The flag is shared with TxtCompaund_Num, so Enter in either box arms a
                    // recalculation when either box is later left blank.
                    IsNumricValue_AssignData = true;
                }
            }
            catch (Exception ex)
            {
                UsersUISettings_BAL.ExceptionMessage(ex);
            }
        }

        private void TxtInterstMonthely_Num_Enter(object sender, EventArgs e)
        {
            TxtInterstMonthely_Num.Select(0, Convert.ToString(TxtInterstMonthely_Num.ToString()).Length);
        }


        private void Num_DaysLess_Enter(object sender, EventArgs e)
        {
            Num_DaysLess.Select(0, Convert.ToString(Num_DaysLess.ToString()).Length);
        }

        private void Num_DaysLess_Click(object sender, EventArgs e)
        {
            Num_DaysLess.Select(0, Convert.ToString(Num_DaysLess.ToString()).Length);
        }

        /// <summary>
        /// Leaving the days box blank restores its Minimum, and reruns AssignData only if the
        /// shared flag was set by an earlier Enter. The flag is cleared first, so this happens at
        /// most once per Enter.
        /// </summary>
        private void Num_DaysLess_Leave(object sender, EventArgs e)
        {
            try
            {
                //For Null Testing
                if (string.IsNullOrEmpty(Num_DaysLess.Text) == true)
                {
                    Num_DaysLess.Value = Num_DaysLess.Minimum;
                    Num_DaysLess.Text = Num_DaysLess.Minimum.ToString();
                    if (IsNumricValue_AssignData)
                    {
                        IsNumricValue_AssignData = false;
                        AssignData();
                    }
                }
            }
            catch (Exception ex)
            {
                UsersUISettings_BAL.ExceptionMessage(ex);
            }
        }

        /// <summary>
        /// Leaving the monthly box blank restores its Minimum with ValueChanged detached (so the
        /// yearly rate is kept) and then updates the label itself, because the detached handler did
        /// not.
        /// </summary>
        private void TxtInterstMonthely_Num_Leave(object sender, EventArgs e)
        {
            try
            {
                //For Null Testing
                if (string.IsNullOrEmpty(TxtInterstMonthely_Num.Text) == true)
                {
                    this.TxtInterstMonthely_Num.ValueChanged -= new System.EventHandler(TxtInterstMonthely_Num_ValueChanged);
                    TxtInterstMonthely_Num.Value = TxtInterstMonthely_Num.Minimum;
                    TxtInterstMonthely_Num.Text = TxtInterstMonthely_Num.Minimum.ToString();
                    this.TxtInterstMonthely_Num.ValueChanged += new System.EventHandler(TxtInterstMonthely_Num_ValueChanged);

                    // Example: with a Minimum of 0 the label reads 0%; the yearly box is left as
                    // it was.
                    decimal InterestPresent = TxtInterstMonthely_Num.Value * 12;
                    LblInterstPresent.Text = InterestPresent.ToString() + "%";

                    //Step 55 if Null than No need to Calculate
                    if (InterestRate > 0)
                    {
                        // InterestRate is zeroed before AssignData runs, so leaving the box blank
                        // again does not trigger another calculation until InterestRate becomes
                        // positive again.
                        InterestRate = 0;
                        AssignData();
                    }
                }
            }
            catch (Exception ex)
            {
                UsersUISettings_BAL.ExceptionMessage(ex);
            }
        }

        /// <summary>
        /// Yearly counterpart of the monthly Leave: restores the Minimum without zeroing the
        /// monthly box, shows the value on the label unscaled, and recalculates only when
        /// InterestRate is positive.
        /// </summary>
        private void TxtInterstYearly_Num_Leave(object sender, EventArgs e)
        {
            try
            {
                //For Null Testing
                if (string.IsNullOrEmpty(TxtInterstYearly_Num.Text) == true)
                {
                    this.TxtInterstYearly_Num.ValueChanged -= new System.EventHandler(TxtInterstYearly_Num_ValueChanged);
                    TxtInterstYearly_Num.Value = TxtInterstYearly_Num.Minimum;
                    TxtInterstYearly_Num.Text = TxtInterstYearly_Num.Minimum.ToString();
                    this.TxtInterstYearly_Num.ValueChanged += new System.EventHandler(TxtInterstYearly_Num_ValueChanged);

                    LblInterstPresent.Text = TxtInterstYearly_Num.Value.ToString() + "%";

                    //Step 55 if Null than No need to Calculate
                    if (InterestRate > 0)
                    {
                        InterestRate = 0;
                        AssignData();
                    }
                }
            }
            catch (Exception ex)
            {
                UsersUISettings_BAL.ExceptionMessage(ex);
            }
        }

        private void TxtCompaund_Num_Enter(object sender, EventArgs e)
        {
            TxtCompaund_Num.Select(0, Convert.ToString(TxtCompaund_Num.ToString()).Length);
        }

        /// <summary>
        /// Blank compound-box handling is the same as for the days box and uses the same
        /// IsNumricValue_AssignData flag.
        /// </summary>
        private void TxtCompaund_Num_Leave(object sender, EventArgs e)
        {
            try
            {
                //For Null Testing
                if (string.IsNullOrEmpty(TxtCompaund_Num.Text) == true)
                {
                    TxtCompaund_Num.Value = TxtCompaund_Num.Minimum;
                    TxtCompaund_Num.Text = TxtCompaund_Num.Minimum.ToString();
                    if (IsNumricValue_AssignData)
                    {
                        IsNumricValue_AssignData = false;
                        AssignData();
                    }
                }
            }
            catch (Exception ex)
            {
                UsersUISettings_BAL.ExceptionMessage(ex);
            }
        }

        /// <summary>
        /// Enter restores a blank compound box to its Minimum and runs AssignData before setting
        /// the shared flag, just as Num_DaysLess_KeyDown does.
        /// </summary>
        private void TxtCompaund_Num_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.KeyCode == Keys.Enter)
                {
                    //For Null Testing
                    if (string.IsNullOrEmpty(TxtCompaund_Num.Text) == true)
                    {
                        TxtCompaund_Num.Value = TxtCompaund_Num.Minimum;
                        TxtCompaund_Num.Text = TxtCompaund_Num.Minimum.ToString();
                    }
                    AssignData();
                    IsNumricValue_AssignData = true;
                }
            }
            catch (Exception ex)
            {
                UsersUISettings_BAL.ExceptionMessage(ex);
            }
        }

        private void TxtInterstYearly_Num_Enter(object sender, EventArgs e)
        {
            TxtInterstYearly_Num.Select(0, Convert.ToString(TxtInterstYearly_Num.ToString()).Length);
        }

        /// <summary>
        /// Opens the ledger-creation form in new-record mode only when the logged-in user's ledger
        /// permission allows saving; otherwise an error box is shown.
        /// </summary>
        private void CreateNewToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                //Checking that is it has Save Permit
                if (LogginInformation.Ledger_Permit.SavePermit)
                {
                    var frm = new NewLedgerCreate_form
                    {
                        IsNewRecord = true,
                    };
                    // The party ledger list is reloaded only after ShowDialog_WithChanges returns,
                    // with a wait cursor shown while it loads.
                    OpenForms_inTabControl.ShowDialog_WithChanges(frm);
                    Cursor.Current = Cursors.WaitCursor;
                    LoadPartyLedgers();
                    Cursor.Current = Cursors.Default;
                }
                else
                {
                    MessageBox.Show("You Don't Have the Permission",
                        "Permission Denied", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
            catch (Exception ex)
            {
                UsersUISettings_BAL.ExceptionMessage(ex);
            }
        }

        private void ReloadComboBoxToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Reloads the party ledgers on request without any permission check.
            LoadPartyLedgers();
        }

        private void CmbLedger_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                // Down opens the ledger drop-down only while the combo box is empty; with text
                // present, Down keeps the combo box's normal behaviour.
                if (e.KeyCode == Keys.Down && string.IsNullOrEmpty(CmbLedger.Text))
                {
                    CmbLedger.DroppedDown = true;
                }
            }
            catch (Exception ex)
            {
                UsersUISettings_BAL.ExceptionMessage(ex);
            }
        }

        private void DateTimePicker_VoucherDate_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                // Enter moves focus forward to the next tab-stop control, searching nested
                // controls and wrapping to the first after the last.
                this.SelectNextControl(ActiveControl, true, true, true, true);
            }
        }

        /// <summary>
        /// Each added row has its ClmSrNo cell coloured with the normal and selection colours from
        /// UsersUISettings_BAL, but only the row at e.RowIndex is styled.
        /// </summary>
        private void DTView_List_RowsAdded(object sender, DataGridViewRowsAddedEventArgs e)
        {
            DTView_List.Rows[e.RowIndex].Cells[ClmSrNo.Index].Style.BackColor = UsersUISettings_BAL.DtView_ClmSrNo_BackColor;
            DTView_List.Rows[e.RowIndex].Cells[ClmSrNo.Index].Style.ForeColor = UsersUISettings_BAL.DtView_ClmSrNo_ForeColor;
            DTView_List.Rows[e.RowIndex].Cells[ClmSrNo.Index].Style.SelectionBackColor = UsersUISettings_BAL.DtView_ClmSrNo_SelectionBackColor; ;
            DTView_List.Rows[e.RowIndex].Cells[ClmSrNo.Index].Style.SelectionForeColor = UsersUISettings_BAL.DtView_ClmSrNo_SelectionForeColor; ;
        }

        private void BtnConfiguration_Click(object sender, EventArgs e)
        {
            OpenConfigrationform();
        }

        private void TxtEntery_Descripition_TextChanged(object sender, EventArgs e)
        {
            // While the narration-mirroring setting is on, every edit to the description
            // overwrites the narration box, including any narration typed there by hand.
            if (BusinessLogic_Library.Utility.UI_Settings.UI_InterstCalculatorform.IsWriteNarrationSameasDescription())
            {
                TxtNote_Narration.Text = TxtEntery_Descripition.Text;
            }
        }


        /// <summary>
        /// The address box shows CustomerAddress_Watermark in dark grey when empty. On entry the
        /// watermark is cleared and the text turned black; real text is selected instead.
        /// </summary>
        private void TxtCustomerAddress_Enter(object sender, EventArgs e)
        {
            // The trimmed text is compared, so an address that exactly matches the watermark text
            // is also treated as the watermark and cleared.
            if (TxtCustomerAddress.Text.Trim() == CustomerAddress_Watermark)
            {
                TxtCustomerAddress.Text = "";
                TxtCustomerAddress.ForeColor = Color.Black;
            }
            else
            {
                TxtCustomerAddress.SelectAll();
            }
        }

        private void TxtCustomerAddress_Leave(object sender, EventArgs e)
        {
            //Code for adding Watermarks
            if (TxtCustomerAddress.Text.Trim() == "")
            {
                // A blank address is replaced by the watermark in dark grey, so the box is never
                // left empty after losing focus.
                TxtCustomerAddress.Text = CustomerAddress_Watermark;
                TxtCustomerAddress.ForeColor = Color.DarkGray;
            }

            // The box stays in the tab order only while it is empty or shows the watermark; once a
            // real address is entered, Tab skips it.
            if (string.IsNullOrEmpty(TxtCustomerAddress.Text.Trim()) || TxtCustomerAddress.Text.Trim() == CustomerAddress_Watermark)
            {
                TxtCustomerAddress.TabStop = true;
            }
            else
            {
                TxtCustomerAddress.TabStop = false;
            }
        }

        #endregion

        /// <summary>
        /// Disposes the designer-created components container when called with disposing true, and
        /// always then calls the base Dispose.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
