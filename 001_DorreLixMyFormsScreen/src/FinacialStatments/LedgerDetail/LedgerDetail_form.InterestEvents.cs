/*
 * Handles events on the ledger detail form: the interest-rate boxes, saving an interest
 * calculation, filtering the transaction grid to one ledger with a running balance, styling grid
 * rows, and disposing the form. The monthly and yearly rate boxes are kept mutually exclusive.
 * Changing one sets the other to zero, with the other box's ValueChanged handler detached
 * meanwhile so it cannot wipe the value just entered. An empty box is reset to its Minimum on
 * Enter or Leave. Enter always recalculates through CalculateInterest. Leave recalculates only
 * when InterestRate or IsNumricValue_AssignData shows that a calculation is in effect. Exceptions
 * are caught and shown through ExceptionMessage, not rethrown.
 */
using BusinessLogic_Library.AllBasicsTablesData;
using BusinessLogic_Library.TablesLogic;
using BusinessLogic_Library.Utility;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;

namespace DorreLix.MyFormsScreen.FinacialStatments.LedgerDetail
{
    public partial class LedgerDetail_form : DorreLix.MyFormsScreen.Basic_Foundation_Forms.TempleteSubformNewCreation_form
    {

        /// <summary>
        /// The permission check runs first and returns before any other check, so a user without
        /// SavePermit never reaches the confirmation prompt. A repeat save needs all three
        /// conditions: a positive saved count, at least one calculated entry and a positive rate.
        /// Any other case inserts at once without asking.
        /// </summary>
        private void BtnSave_intersetCalculation_Click(object sender, EventArgs e)
        {
            if (BusinessLogic_Library.Utility.LogginInformation.IntersetCalculaterForm_Permit.SavePermit == false)
            {
                BusinessLogic_Library.Utility.UsersUISettings_BAL.MessageSave_PermissionDenied(BusinessLogic_Library.Utility.UtilityMethods_BAL.PropercaseFirstWord("you Don't have the permission to Save this Data in the System (Interest Calculation Window) for future Use, to see the Interest Making Calculation "));
                return;
            }
            if (SaveinInterstCalulation > 0 && EnteriesList_Calculation.Count > 0 & InterestRate > 0)
            {
                // Spells out the saved count so the warning can say how many times this ledger was
                // already saved.
                string AlreadysavedMsg = BusinessLogic_Library.Utility.UtilityMethods_BAL.ConvertNumberToWords(SaveinInterstCalulation);
                // Button2 is the default button, so pressing Enter on the warning does not save a
                // duplicate by accident.
                if (BusinessLogic_Library.Utility.UsersUISettings_BAL.Message_SaveConfirmation("You have already save this Ledger Data " + AlreadysavedMsg + " time, Do you Want to Save it again...", MessageBoxIcon.Warning, MessageBoxDefaultButton.Button2, true) == DialogResult.No)
                {
                    return;
                }
                else
                {
                    InsertData_in_InterstCalculation_Table();
                }
            }
            else
            {
                InsertData_in_InterstCalculation_Table();
            }
        }



        #region Interst Calculation-----  
        private void TxtInterstMonthely_Num_Click(object sender, EventArgs e)
        {
            // Selecting from the start lets typing replace the current value. The length comes
            // from the control's ToString() string, not from its Text.
            TxtInterstMonthely_Num.Select(0, Convert.ToString(TxtInterstMonthely_Num.ToString()).Length);
        }
        private void TxtInterstMonthely_Num_Enter(object sender, EventArgs e)
        {
            TxtInterstMonthely_Num.Select(0, Convert.ToString(TxtInterstMonthely_Num.ToString()).Length);
        }
        private void TxtInterstMonthely_Num_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.KeyCode == Keys.Enter)
                {
                    // Text is empty when the user has cleared the box, even though Value still
                    // holds a number, so both are reset to Minimum before calculating.
                    if (string.IsNullOrEmpty(TxtInterstMonthely_Num.Text))
                    {
                        // Detached so that resetting the box does not zero the yearly box or
                        // rewrite the rate label.
                        TxtInterstMonthely_Num.ValueChanged -= new System.EventHandler(this.TxtInterstMonthely_Num_ValueChanged);
                        TxtInterstMonthely_Num.Value = TxtInterstMonthely_Num.Minimum;
                        TxtInterstMonthely_Num.Text = TxtInterstMonthely_Num.Minimum.ToString();
                        TxtInterstMonthely_Num.ValueChanged += new System.EventHandler(this.TxtInterstMonthely_Num_ValueChanged);
                    }
                    CalculateInterest();
                }
            }
            catch (Exception ex)
            {
                BusinessLogic_Library.Utility.UsersUISettings_BAL.ExceptionMessage(ex);
            }
        }
        private void TxtInterstMonthely_Num_ValueChanged(object sender, EventArgs e)
        {
            try
            {
                // The yearly handler is detached before yearly is zeroed. If it were still
                // attached, it would set the monthly box to 0 and lose the value the user just
                // entered.
                TxtInterstYearly_Num.ValueChanged -= new System.EventHandler(this.TxtInterstYearly_Num_ValueChanged);
                TxtInterstYearly_Num.Value = 0;
                // The monthly rate is shown as its yearly equivalent. For example, 1.5 monthly
                // gives 1.5 × 12 = 18, so the label reads "18%".
                decimal totalLblIntesrt = (Convert.ToDecimal(TxtInterstMonthely_Num.Value) * 12);
                LblInterstPresent.Text = totalLblIntesrt.ToString() + "%";
                TxtInterstYearly_Num.ValueChanged += new System.EventHandler(this.TxtInterstYearly_Num_ValueChanged);
            }
            catch (Exception ex)
            {
                BusinessLogic_Library.Utility.UsersUISettings_BAL.ExceptionMessage(ex);
            }
        }
        private void TxtInterstMonthely_Num_Leave(object sender, EventArgs e)
        {
            if (string.IsNullOrEmpty(TxtInterstMonthely_Num.Text))
            {
                TxtInterstMonthely_Num.ValueChanged -= new System.EventHandler(this.TxtInterstMonthely_Num_ValueChanged);
                TxtInterstMonthely_Num.Value = TxtInterstMonthely_Num.Minimum;
                TxtInterstMonthely_Num.Text = TxtInterstMonthely_Num.Minimum.ToString();
                TxtInterstMonthely_Num.ValueChanged += new System.EventHandler(this.TxtInterstMonthely_Num_ValueChanged);
                decimal totalLblIntesrt = (Convert.ToDecimal(TxtInterstMonthely_Num.Value) * 12);
                LblInterstPresent.Text = totalLblIntesrt.ToString() + "%";
                // Recalculates only when a rate was in effect. Leaving an empty box before any
                // calculation just resets the box and the label.
                if (InterestRate > 0)
                {
                    // InterestRate is cleared before CalculateInterest runs, so this branch fires
                    // once for each reset.
                    InterestRate = 0;
                    CalculateInterest();
                }
            }
        }
        private void TxtInterstYearly_Num_Click(object sender, EventArgs e)
        {
            TxtInterstYearly_Num.Select(0, Convert.ToString(TxtInterstYearly_Num.ToString()).Length);
        }
        private void TxtInterstYearly_Num_Enter(object sender, EventArgs e)
        {
            TxtInterstYearly_Num.Select(0, Convert.ToString(TxtInterstYearly_Num.ToString()).Length);
        }
        private void TxtInterstYearly_Num_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.KeyCode == Keys.Enter)
                {
                    if (string.IsNullOrEmpty(TxtInterstYearly_Num.Text))
                    {
                        TxtInterstYearly_Num.ValueChanged -= new System.EventHandler(this.TxtInterstYearly_Num_ValueChanged);
                        TxtInterstYearly_Num.Value = TxtInterstYearly_Num.Minimum;
                        TxtInterstYearly_Num.Text = TxtInterstYearly_Num.Minimum.ToString();
                        TxtInterstYearly_Num.ValueChanged += new System.EventHandler(this.TxtInterstYearly_Num_ValueChanged);
                    }
                    CalculateInterest();
                }
            }
            catch (Exception ex)
            {
                BusinessLogic_Library.Utility.UsersUISettings_BAL.ExceptionMessage(ex);
            }
        }
        private void TxtInterstYearly_Num_ValueChanged(object sender, EventArgs e)
        {
            try
            {
                TxtInterstMonthely_Num.ValueChanged -= new System.EventHandler(this.TxtInterstMonthely_Num_ValueChanged);
                // Mirrors the monthly handler. Monthly is zeroed with its own handler detached, so
                // the yearly value stays as typed.
                TxtInterstMonthely_Num.Value = 0;
                // The yearly rate goes to the label as entered, with no scaling; 18 shows as
                // "18%".
                LblInterstPresent.Text = TxtInterstYearly_Num.Value.ToString() + "%";
                TxtInterstMonthely_Num.ValueChanged += new System.EventHandler(this.TxtInterstMonthely_Num_ValueChanged);
            }
            catch (Exception ex)
            {
                BusinessLogic_Library.Utility.UsersUISettings_BAL.ExceptionMessage(ex);
            }
        }
        private void TxtInterstYearly_Num_Leave(object sender, EventArgs e)
        {
            try
            {
                if (string.IsNullOrEmpty(TxtInterstYearly_Num.Text))
                {
                    TxtInterstYearly_Num.ValueChanged -= new System.EventHandler(this.TxtInterstYearly_Num_ValueChanged);
                    TxtInterstYearly_Num.Value = TxtInterstYearly_Num.Minimum;
                    TxtInterstYearly_Num.Text = TxtInterstYearly_Num.Minimum.ToString();
                    TxtInterstYearly_Num.ValueChanged += new System.EventHandler(this.TxtInterstYearly_Num_ValueChanged);
                    // The label is refreshed by hand because ValueChanged was detached while the
                    // box was reset.
                    LblInterstPresent.Text = TxtInterstYearly_Num.Value.ToString() + "%";
                    if (InterestRate > 0)
                    {
                        InterestRate = 0;
                        CalculateInterest();
                    }
                }
            }
            catch (Exception ex)
            {
                BusinessLogic_Library.Utility.UsersUISettings_BAL.ExceptionMessage(ex);
            }
        }
        private void TxtCompaund_Num_Click(object sender, EventArgs e)
        {
            TxtCompaund_Num.Select(0, Convert.ToString(TxtCompaund_Num.ToString()).Length);
        }
        private void TxtCompaund_Num_Enter(object sender, EventArgs e)
        {
            TxtCompaund_Num.Select(0, Convert.ToString(TxtCompaund_Num.ToString()).Length);
        }
        private void TxtCompaund_Num_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.KeyCode == Keys.Enter)
                {
                    if (string.IsNullOrEmpty(TxtCompaund_Num.Text))
                    {
                        // No ValueChanged handler is detached here, unlike the rate boxes, because
                        // this box has none in this file.
                        TxtCompaund_Num.Value = TxtCompaund_Num.Minimum;
                        TxtCompaund_Num.Text = TxtCompaund_Num.Minimum.ToString();
                    }
                    // Setting this flag records that a calculation used the typed value. It is
                    // shared with the days-less box.
                    IsNumricValue_AssignData = true;
                    CalculateInterest();
                }
            }
            catch (Exception ex)
            {
                BusinessLogic_Library.Utility.UsersUISettings_BAL.ExceptionMessage(ex);
            }
        }
        private void TxtCompaund_Num_Leave(object sender, EventArgs e)
        {
            try
            {
                if (string.IsNullOrEmpty(TxtCompaund_Num.Text))
                {
                    TxtCompaund_Num.Value = TxtCompaund_Num.Minimum;
                    TxtCompaund_Num.Text = TxtCompaund_Num.Minimum.ToString();
                    // If a later Leave finds the box empty, the box is reset and the calculation
                    // is redone once. Clearing the flag stops a second recalculation until Enter
                    // sets it again.
                    if (IsNumricValue_AssignData)
                    {
                        IsNumricValue_AssignData = false;
                        CalculateInterest();
                    }
                }
            }
            catch (Exception ex)
            {
                BusinessLogic_Library.Utility.UsersUISettings_BAL.ExceptionMessage(ex);
            }
        }
        private void Num_DaysLess_Click(object sender, EventArgs e)
        {
            Num_DaysLess.Select(0, Convert.ToString(Num_DaysLess.ToString()).Length);
        }
        private void Num_DaysLess_Enter(object sender, EventArgs e)
        {
            Num_DaysLess.Select(0, Convert.ToString(Num_DaysLess.ToString()).Length);
        }
        private void Num_DaysLess_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.KeyCode == Keys.Enter)
                {
                    if (string.IsNullOrEmpty(Num_DaysLess.Text))
                    {
                        Num_DaysLess.Value = Num_DaysLess.Minimum;
                        Num_DaysLess.Text = Num_DaysLess.Minimum.ToString();
                    }
                    // Sets the same shared flag as the compound box, so a Leave on either box can
                    // consume a flag set by Enter on the other.
                    IsNumricValue_AssignData = true;
                    CalculateInterest();
                }
            }
            catch (Exception ex)
            {
                BusinessLogic_Library.Utility.UsersUISettings_BAL.ExceptionMessage(ex);
            }
        }
        private void Num_DaysLess_Leave(object sender, EventArgs e)
        {
            try
            {
                if (string.IsNullOrEmpty(Num_DaysLess.Text))
                {
                    Num_DaysLess.Value = Num_DaysLess.Minimum;
                    Num_DaysLess.Text = Num_DaysLess.Minimum.ToString();
                    if (IsNumricValue_AssignData)
                    {
                        IsNumricValue_AssignData = false;
                        // Recalculates with the reset minimum so the shown interest matches the
                        // box.
                        CalculateInterest();
                    }
                }
            }
            catch (Exception ex)
            {
                BusinessLogic_Library.Utility.UsersUISettings_BAL.ExceptionMessage(ex);
            }
        }
        /// <summary>
        /// Delegates entirely to SavePrintformatSettings; nothing interest-related is saved here.
        /// </summary>
        private void BtnSave_PrintSettings_Click(object sender, EventArgs e)
        {
            SavePrintformatSettings();
        }
        #endregion


        #region CheckBox CrAmount Settings Used
        /// <summary>
        /// Each tick clears TabStop on both radio buttons, so Tab skips them for as long as the
        /// timer runs.
        /// </summary>
        private void Timer1TabStop_Tick(object sender, EventArgs e)
        {
            Rd_DrAmount.TabStop = false;
            Rd_CrAmount.TabStop = false;
        }
        #endregion


        #region Find Data and User Grid View...Task

        private void DateTimePicker_FromDate_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                // Enter in either date picker runs the search through the Find button's click, the
                // same path as a mouse click.
                BtnFindData.PerformClick();
            }
        }
        private void DateTimePicker_ToDate_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                BtnFindData.PerformClick();
            }
        }
        private void CmbTrasationsLedgers_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                // The guards return quietly for no selection, for an id of zero or below, or for
                // an id missing from LedgerList. In those cases the grid keeps its current
                // contents.
                if (CmbTrasationsLedgers.SelectedIndex == -1)
                {
                    return;
                }
                int SelectedLedgerId = BusinessLogic_Library.Utility.UtilityMethods_BAL.Convert_ToInt32(CmbTrasationsLedgers.SelectedValue);
                if (SelectedLedgerId <= 0)
                {
                    return;
                }
                // The selected id is resolved against the logged-in ledger list to get the
                // ledger's name.
                var SelectedLedger = LogginInformation.LedgerList.FirstOrDefault(l => l.ID == SelectedLedgerId);
                if (SelectedLedger == null || SelectedLedger.ID <= 0)
                {
                    return;
                }

                // Entries are matched by ledger name, not by id, using the name from the ledger
                // found above. They keep the order of UserShowEntery.
                List<AVT_DataModel> Itemlist = UserShowEntery.Where(item => item.LedgerName == SelectedLedger.LedgerName).ToList();
                List<AVT_DataModel> FinalItemList = new List<AVT_DataModel>();
                decimal PreviousLedgerBalanceAmount = 0;
                foreach (var item in Itemlist)
                {
                    // Copies go into new objects, so BalanceAmount is recomputed for this view
                    // without changing the items held in UserShowEntery.
                    var addItemsMAssage = new AVT_DataModel
                    {
                        VoucherTableID = item.VoucherTableID,
                        VoucherName = item.VoucherName,
                        VoucherNo = item.VoucherNo,
                        VoucherDate = item.VoucherDate,
                        LedgerID = item.LedgerID,
                        LedgerName = item.LedgerName,
                        DebitAmount = item.DebitAmount,
                        CreditAmount = item.CreditAmount,
                        Narration = item.Narration,
                    };
                    // Running balance starting from zero, debit minus credit. For example, Dr 100
                    // gives 100, then Cr 30 gives 70, then Dr 20 gives 90. No opening balance is
                    // added.
                    addItemsMAssage.BalanceAmount = PreviousLedgerBalanceAmount + addItemsMAssage.DebitAmount - addItemsMAssage.CreditAmount;
                    PreviousLedgerBalanceAmount = addItemsMAssage.BalanceAmount;
                    FinalItemList.Add(addItemsMAssage);
                }
                // The grid shows only the filtered copies; UserShowEntery itself is left whole for
                // the clear button.
                LoadDataINGridView(FinalItemList, false);
            }
            catch (Exception ex)
            {
                BusinessLogic_Library.Utility.UsersUISettings_BAL.ExceptionMessage(ex);
            }
        }
        private void BtnClearLedgers_Click(object sender, EventArgs e)
        {
            // Restores the full, unfiltered entry list in the grid.
            LoadDataINGridView(UserShowEntery, true);
        }
        private void CmbTrasationsLedgers_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                // Down arrow on an empty ledger box opens its drop-down list. When text is
                // present, the key keeps its normal behaviour.
                if (e.KeyCode == Keys.Down && string.IsNullOrEmpty(CmbTrasationsLedgers.Text))
                {
                    CmbTrasationsLedgers.DroppedDown = true;
                }
            }
            catch (Exception ex)
            {
                BusinessLogic_Library.Utility.UsersUISettings_BAL.ExceptionMessage(ex);
            }
        }

        #endregion

        private void ConfigrationToolStripMenuItem_Click(object sender, EventArgs e)
        {
            OpenConfigrationform();
        }
        private void DTView_List_RowsAdded(object sender, DataGridViewRowsAddedEventArgs e)
        {
            // Colours only the serial-number cell of the row at e.RowIndex, using the user's grid
            // settings for normal and selected states.
            DTView_List.Rows[e.RowIndex].Cells[ClmSrNo.Index].Style.BackColor = BusinessLogic_Library.Utility.UsersUISettings_BAL.DtView_ClmSrNo_BackColor;
            DTView_List.Rows[e.RowIndex].Cells[ClmSrNo.Index].Style.ForeColor = BusinessLogic_Library.Utility.UsersUISettings_BAL.DtView_ClmSrNo_ForeColor;

            DTView_List.Rows[e.RowIndex].Cells[ClmSrNo.Index].Style.SelectionBackColor = BusinessLogic_Library.Utility.UsersUISettings_BAL.DtView_ClmSrNo_SelectionBackColor;
            DTView_List.Rows[e.RowIndex].Cells[ClmSrNo.Index].Style.SelectionForeColor = BusinessLogic_Library.Utility.UsersUISettings_BAL.DtView_ClmSrNo_SelectionForeColor;
        }
        private void DateTimePicker_ToDateforInterest_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.KeyCode == Keys.Enter)
                {
                    // Enter on the interest end date recalculates immediately, with no separate
                    // button press.
                    CalculateInterest();
                }
            }
            catch (Exception ex)
            {
                BusinessLogic_Library.Utility.UsersUISettings_BAL.ExceptionMessage(ex);
            }
        }

        /// <summary>
        /// components holds the form's designer-created components and is disposed only on an
        /// explicit dispose. base.Dispose runs in both cases, so the inherited form cleanup always
        /// happens.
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
