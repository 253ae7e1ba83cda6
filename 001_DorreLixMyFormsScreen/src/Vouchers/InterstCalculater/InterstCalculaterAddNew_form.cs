/*
 * Builds and refreshes an interest calculation screen for a list of debit and credit entries.
 * ShowAndHideDataGridViewList sets up the entry grid and its matching totals grid, and
 * IsAddingValuesAreOk checks the amount boxes before an entry is accepted. AssignData reads the
 * rate, compounding, to-date, days-less and Dr/Cr controls, passes them with CurrentEnterDataList
 * to InterstCalculationDetail_Service.Get_InterestCalculation2, redraws both grids and the closing
 * labels from the result, and stores that result back as the new list. ResetformTextBoxes ends any
 * edit of a row and empties the entry boxes, and ClearCalculation returns the rate controls to
 * their minimums. AssignData and ResetformTextBoxes share RowIndex_DTViewList and
 * RowIndex_CurrentEnterDataList. ResetformTextBoxes reads DTView_Total.Rows[0], which AssignData
 * adds.
 */
using BusinessLogic_Library.AllBasicsTablesData;
using BusinessLogic_Library.Utility;
using BusinessLogic_Library.Utility.UI_Settings;
using DorreLix.MyFormsScreen.Basic_Foundation_Forms;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace DorreLix.MyFormsScreen.Vouchers.InterstCalculater
{
    public partial class InterstCalculaterAddNew_form : TempleteSubformNewCreation_form
    {
        private int panelInterestCalculatorWidth;

        private int panelButtonsTopHeight;

        private System.ComponentModel.IContainer components;
        private Panel PanelThemeRight;
        private Panel PanelThemeLeft;
        private Panel PanelThemeTop;
        private Panel PanelThemeBottam;
        private Panel PanelButtonsTop;
        private Label LblText;
        private Panel PanelClose;
        private Button BtnClose;
        private Panel PanelButtonsBottamMain;
        private Button BtnClear;
        private Button BtnSave;
        private Button BtnUpdate;
        private Button BtnDelete;
        private Panel PaneSpace1;
        private ErrorProvider errorProvider;
        private Panel PanelCenterMain_Data;
        private Panel Panel_DtView;
        private Panel PanelTextBoxEnteriesMain;
        private ComboBox CmbLedger;
        private Label LBLDrCrRupees;
        private Button BtnAddEntery;
        private TextBox TxtNote_Narration;
        private Label label6;
        private Label label4;
        private Label LblDescription;
        private TextBox TxtDrAmt;
        private Panel PanelInterstCalculator;
        private Label LblVocNo;
        private Label label3;
        private Label LblDateTme_Picker2;
        private Label label1;
        private DateTimePicker DateTimePicker_VoucherDate;
        private Panel PanelCenterBottam_Main;
        private Panel PanelCenterTop_Main;
        private Panel PanelDrCrEnteriesMain;
        private TextBox TxtCrAmt;
        private Label label2;
        private TextBox TxtName;
        private TextBox TxtCustomerAddress;
        private GroupBox GroupBoxInterstCalculate;
        private DateTimePicker DateTimePicker_ToDate_Interest;
        private NumericUpDown TxtInterstMonthely_Num;
        private NumericUpDown TxtInterstYearly_Num;
        private Label label5;
        private Label LblInterstPresent;
        private NumericUpDown TxtCompaund_Num;
        private Label label9;
        private Button BtnCalculate;
        private Button BtnCalculationClear;
        private DataGridView DTView_List;
        private DataGridView DTView_Total;
        private Panel PanelToatlEnteriesBottam;
        private Panel PanelTableLayoutPanel_forTotal;
        private TableLayoutPanel TableLayoutPanel_forTotal;
        private Label LblCurrentBalanceName;
        private Label LblClosingDebitAmount;
        private Label LblClosingBalanceName;
        private Label LblClosingCreditAmount;
        private Label LblCurrentDebitAmount;
        private Label LblCurrentCreditAmount;
        private Label label15;
        private Label label16;
        private Panel PanelButtons_Bottam;
        private Label label8;
        private Label LBLGridRupees;
        private Label LblVocNoNameLabel;
        private Panel PanelTxtAddressCustomer_Narration;
        private Label LblSpace5;
        private Label LblDateTme_Picker1;
        private TextBox TxtEntery_Descripition;
        private Label LblNoteNarration;
        private DataGridViewTextBoxColumn ClmSrNo;
        private DataGridViewTextBoxColumn ClmPrimaryKeyIndex;
        private DataGridViewButtonColumn ClmBtnDelete;
        private DataGridViewButtonColumn ClmBtnEdit;
        private DataGridViewTextBoxColumn ClmVocherDate;
        private DataGridViewTextBoxColumn ClmEnteryDescripition;
        private DataGridViewTextBoxColumn ClmDebitAmount;
        private DataGridViewTextBoxColumn ClmCreditAmount;
        private DataGridViewTextBoxColumn ClmBalanceAmount;
        private DataGridViewTextBoxColumn ClmInterstPerDay;
        private DataGridViewTextBoxColumn ClmInterstDayCount;
        private DataGridViewTextBoxColumn ClmLastBalance;
        private DataGridViewTextBoxColumn ClmDrCr;
        private DataGridViewTextBoxColumn ClmNarration;
        private Label label12;
        private NumericUpDown Num_DaysLess;
        private RadioButton Rd_CrAmount;
        private RadioButton Rd_DrAmount;
        private System.Windows.Forms.Timer TimerTabStop;
        private ContextMenuStrip ContextMenuStrip_ComboBox;
        private ToolStripMenuItem CreateNewToolStripMenuItem;
        private ToolStripMenuItem ReloadComboBoxToolStripMenuItem;
        private ContextMenuStrip contextMenuStrip1;
        private ToolStripMenuItem BtnConfiguration;
        private Panel PanelTextBoxEnteries_Internal;
        private Label label7;

        private bool IsNumricValue_AssignData { get; set; }
        /// <summary>
        /// Static, so one flag is shared by every open instance of this form.
        /// </summary>
        public static bool IsConfigrationChanged { get; set; }

        public bool IsNewRecord { get; set; }
        public bool IsUpdateRecord { get; set; }
        /// <summary>
        /// Monthly rate used by AssignData: the monthly control's value, or the yearly value
        /// divided by 12, or zero. ClearCalculation sets it back to zero.
        /// </summary>
        private decimal InterestRate { get; set; }

        /// <summary>
        /// Set to 0 by both AssignData and ResetformTextBoxes whenever editing ends or the grid is
        /// rebuilt.
        /// </summary>
        private int RowIndex_CurrentEnterDataList { get; set; }

        private int DebitAmount_index { get; set; }

        private int CreditAmount_index { get; set; }

        /// <summary>
        /// Lays out DTView_List and then builds DTView_Total from it. Any exception is shown
        /// through UsersUISettings_BAL.ExceptionMessage, not rethrown.
        /// </summary>
        private void ShowAndHideDataGridViewList()
        {
            try
            {
                UtilityMethods_BAL.SetEqual_UIfor_DataGridViewMain(DTView_List, Font, BackColor);
                DTView_List.ShowCellToolTips = true;
                // Every column first gets 130; the lines after it override chosen columns, so this
                // loop must stay before them or it would undo those widths.
                foreach (DataGridViewColumn dataGridViewColumn in DTView_List.Columns)
                {
                    dataGridViewColumn.Width = 130;
                }

                DTView_List.Columns[ClmSrNo.Index].Width = 40;
                DTView_List.Columns[ClmBtnDelete.Index].Width = 80;
                DTView_List.Columns[ClmBtnEdit.Index].Width = 80;
                DTView_List.Columns[ClmVocherDate.Index].Width = 100;
                DTView_List.Columns[ClmInterstDayCount.Index].Width = 70;
                DTView_List.Columns[ClmLastBalance.Index].Width = 170;
                DTView_List.Columns[ClmDrCr.Index].Width = 80;
                DTView_List.Columns[ClmEnteryDescripition.Index].Width = 350;
                DTView_List.Columns[ClmNarration.Index].Width = 600;
                // Amount columns (debit, credit, balance, interest, last balance) are
                // right-aligned so digits line up; the two text columns are left-aligned.
                DTView_List.Columns[ClmDebitAmount.Index].HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
                DTView_List.Columns[ClmDebitAmount.Index].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                DTView_List.Columns[ClmCreditAmount.Index].HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
                DTView_List.Columns[ClmCreditAmount.Index].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                DTView_List.Columns[ClmBalanceAmount.Index].HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
                DTView_List.Columns[ClmBalanceAmount.Index].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                DTView_List.Columns[ClmInterstPerDay.Index].HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
                DTView_List.Columns[ClmInterstPerDay.Index].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                DTView_List.Columns[ClmLastBalance.Index].HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
                DTView_List.Columns[ClmLastBalance.Index].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                DTView_List.Columns[ClmEnteryDescripition.Index].HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleLeft;
                DTView_List.Columns[ClmEnteryDescripition.Index].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
                DTView_List.Columns[ClmNarration.Index].HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleLeft;
                DTView_List.Columns[ClmNarration.Index].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
                // Hidden but still filled: AssignData writes each row's IndexNoID here, so rows
                // can be linked back to their entries.
                DTView_List.Columns[ClmPrimaryKeyIndex.Index].Visible = false;
                DTView_List.Columns[ClmVocherDate.Index].HeaderText = "Date";
                DTView_List.Columns[ClmInterstPerDay.Index].HeaderText = "Interest";
                DTView_List.Columns[ClmBalanceAmount.Index].HeaderText = "Balance";
                DTView_List.Columns[ClmInterstDayCount.Index].HeaderText = "Days";
                DTView_List.Columns[ClmLastBalance.Index].HeaderText = "Last Balance";
                DTView_List.Columns[ClmDrCr.Index].HeaderText = "DR/CR";
                // Runs last, once DTView_List has its final widths, alignment and header texts.
                UtilityMethods_BAL.AddColumns_inDataGridViewTotal(DTView_List, DTView_Total, BackColor, ForeColor, Font);
            }
            catch (Exception ex)
            {
                UsersUISettings_BAL.ExceptionMessage(ex);
            }
        }

        /// <summary>
        /// Returns true only when both amount boxes hold text and at least one is non-zero. Checks
        /// stop at the first failure, which focuses that box and marks it. Example: Dr "500", Cr
        /// "0.00" passes; Dr "0.00", Cr "0.00" fails on the debit box; whitespace-only text counts
        /// as empty because of Trim.
        /// </summary>
        private bool IsAddingValuesAreOk()
        {
            if (string.IsNullOrEmpty(TxtDrAmt.Text.Trim()))
            {
                TxtDrAmt.Select();
                TxtDrAmt.Focus();
                errorProvider.SetError(TxtDrAmt, "Please Enter Some Value");
                return false;
            }

            // Clears an earlier mark before the next check, so at most one error icon is shown.
            errorProvider.Clear();
            if (string.IsNullOrEmpty(TxtCrAmt.Text.Trim()))
            {
                TxtCrAmt.Focus();
                TxtCrAmt.Select();
                errorProvider.SetError(TxtCrAmt, "Please Enter Some Value");
                return false;
            }

            errorProvider.Clear();
            decimal num = UtilityMethods_BAL.Convert_ToDecimal(TxtDrAmt.Text.Trim());
            decimal num2 = UtilityMethods_BAL.Convert_ToDecimal(TxtCrAmt.Text.Trim());
            if (num == decimal.Zero && num2 == decimal.Zero)
            {
                TxtDrAmt.Select();
                TxtDrAmt.Focus();
                errorProvider.SetError(TxtDrAmt, "Please Enter Some Value");
                return false;
            }

            errorProvider.Clear();
            return true;
        }

        /// <summary>
        /// Recalculates interest for the whole list and redraws both grids and the balance labels.
        /// Both grids are emptied first, so every call rebuilds from scratch instead of appending.
        /// Any exception is shown through UsersUISettings_BAL.ExceptionMessage, leaving the grids
        /// as far as they got.
        /// </summary>
        private void AssignData()
        {
            try
            {
                // Rebuilding the rows ends any edit in progress, so the button text and row
                // indexes go back to their add-mode values.
                BtnAddEntery.Text = ButtonName.AddEntery.ToString();
                RowIndex_DTViewList = -1;
                RowIndex_CurrentEnterDataList = 0;
                if (DTView_List.RowCount > 0)
                {
                    DTView_List.Rows.Clear();
                }

                if (DTView_Total.RowCount > 0)
                {
                    DTView_Total.Rows.Clear();
                }

                // The monthly rate wins when both are set. Example: monthly 0 and yearly 18 gives
                // 18 / 12 = 1.5 per month; both zero gives a rate of 0.
                if (TxtInterstMonthely_Num.Value > decimal.Zero)
                {
                    InterestRate = TxtInterstMonthely_Num.Value;
                }
                else if (TxtInterstYearly_Num.Value > decimal.Zero)
                {
                    InterestRate = TxtInterstYearly_Num.Value;
                    InterestRate = InterestRate / new decimal(12);
                }
                else
                {
                    InterestRate = decimal.Zero;
                }

                // Convert.ToInt32 on a decimal rounds to the nearest whole number, with halves
                // going to the even one.
                int compund_second = Convert.ToInt32(TxtCompaund_Num.Value);
                int dayless = UtilityMethods_BAL.Convert_ToInt32(Num_DaysLess.Value.ToString());
                DateTime toDate_Interest = DateTimePicker_ToDate_Interest.Value;
                // Dr when the Dr radio button is checked, otherwise Cr.
                DrCrEnum drCrEnum_butn = ((!Rd_DrAmount.Checked) ? DrCrEnum.Cr : DrCrEnum.Dr);
                // Takes the current entry list and returns the recalculated rows shown below; the
                // result replaces CurrentEnterDataList at the end, so the next call starts from
                // these rows.
                List<InterstCalculationDetail_D> list = InterstCalculationDetail_Service.Get_InterestCalculation2(CurrentEnterDataList, InterestRate, compund_second, toDate_Interest, dayless, drCrEnum_butn);
                // num and num2 sum the absolute debit and credit amounts, and num4 sums the
                // interest. num3 and num5 are overwritten on each row, so they end holding the
                // last row's balance and balance with interest.
                decimal num = default(decimal);
                decimal num2 = default(decimal);
                decimal num3 = default(decimal);
                decimal num4 = default(decimal);
                decimal num5 = default(decimal);
                // Text shown in whichever closing or current label has nothing to show.
                string value = "0.00";
                // The single totals row is added even for an empty list, so Rows[0] exists for the
                // code below and for ResetformTextBoxes.
                DTView_Total.Rows.Add();
                DTView_Total.Rows[0].Cells[ClmEnteryDescripition.Index].Value = "Total  :";
                if (list.Count > 0)
                {
                    int num6 = 1;
                    foreach (InterstCalculationDetail_D item in list)
                    {
                        DTView_List.Rows.Add();
                        int index = DTView_List.RowCount - 1;
                        num += Math.Abs(item.DebitAmount);
                        num2 += Math.Abs(item.CreditAmount);
                        num4 += item.Interst_PerDay_Amount;
                        num3 = item.BalanceAmount;
                        num5 = item.BalanceWithInterst;
                        DTView_List.Rows[index].Cells[ClmSrNo.Index].Value = num6.ToString();
                        DTView_List.Rows[index].Cells[ClmVocherDate.Index].Value = item.VoucherDate.ToString(UsersUISettings_BAL.FormatShort);
                        DTView_List.Rows[index].Cells[ClmDebitAmount.Index].Value = UtilityMethods_BAL.SetValue_WithDecimal_2(item.DebitAmount);
                        DTView_List.Rows[index].Cells[ClmCreditAmount.Index].Value = UtilityMethods_BAL.SetValue_WithDecimal_2(item.CreditAmount);
                        // Balance is shown as an absolute value, so only the colour set below
                        // tells its sign.
                        DTView_List.Rows[index].Cells[ClmBalanceAmount.Index].Value = UtilityMethods_BAL.SetValue_WithDecimal_2(Math.Abs(item.BalanceAmount));
                        DTView_List.Rows[index].Cells[ClmEnteryDescripition.Index].Value = item.Descripition_Entery;
                        DTView_List.Rows[index].Cells[ClmNarration.Index].Value = item.Narration;
                        DTView_List.Rows[index].Cells[ClmPrimaryKeyIndex.Index].Value = item.IndexNoID;
                        DTView_List.Rows[index].Cells[ClmInterstDayCount.Index].Value = item.Interst_Days_Count;
                        DTView_List.Rows[index].Cells[ClmInterstPerDay.Index].Value = UtilityMethods_BAL.SetValue_WithDecimal_2(item.Interst_PerDay_Amount);
                        DTView_List.Rows[index].Cells[ClmLastBalance.Index].Value = UtilityMethods_BAL.SetValue_WithDecimal_2(Math.Abs(item.BalanceWithInterst));
                        // Positive balance is red, negative green, zero the form's ForeColor.
                        // Example: -250 shows "250.00" in green.
                        if (item.BalanceAmount > decimal.Zero)
                        {
                            DTView_List.Rows[index].Cells[ClmBalanceAmount.Index].Style.ForeColor = Color.Red;
                        }
                        else if (item.BalanceAmount < decimal.Zero)
                        {
                            DTView_List.Rows[index].Cells[ClmBalanceAmount.Index].Style.ForeColor = Color.Green;
                        }
                        else
                        {
                            DTView_List.Rows[index].Cells[ClmBalanceAmount.Index].Style.ForeColor = ForeColor;
                        }

                        // The sign of the balance with interest picks the DR/CR text and colour:
                        // above zero "Dr" in red, below zero "Cr" in green, zero "-".
                        if (item.BalanceWithInterst > decimal.Zero)
                        {
                            DTView_List.Rows[index].Cells[ClmDrCr.Index].Value = DrCrEnum.Dr.ToString();
                            DTView_List.Rows[index].Cells[ClmLastBalance.Index].Style.ForeColor = Color.Red;
                            DTView_List.Rows[index].Cells[ClmDrCr.Index].Style.ForeColor = Color.Red;
                        }
                        else if (item.BalanceWithInterst < decimal.Zero)
                        {
                            DTView_List.Rows[index].Cells[ClmDrCr.Index].Value = DrCrEnum.Cr.ToString();
                            DTView_List.Rows[index].Cells[ClmLastBalance.Index].Style.ForeColor = Color.Green;
                            DTView_List.Rows[index].Cells[ClmDrCr.Index].Style.ForeColor = Color.Green;
                        }
                        else
                        {
                            DTView_List.Rows[index].Cells[ClmDrCr.Index].Value = "-";
                            DTView_List.Rows[index].Cells[ClmLastBalance.Index].Style.ForeColor = ForeColor;
                            DTView_List.Rows[index].Cells[ClmDrCr.Index].Style.ForeColor = ForeColor;
                        }

                        num6++;
                    }

                    // Row count goes in the serial column of the totals row.
                    DTView_Total.Rows[0].Cells[ClmSrNo.Index].Value = DTView_List.RowCount.ToString();
                    DTView_Total.Rows[0].Cells[ClmDebitAmount.Index].Value = UtilityMethods_BAL.SetValue_WithDecimal_2(num);
                    // The credit total is passed negated (credits 300 and 200 pass -500), while
                    // LblCurrentCreditAmount below gets the positive 500.
                    DTView_Total.Rows[0].Cells[ClmCreditAmount.Index].Value = UtilityMethods_BAL.SetValue_WithDecimal_2(num2 * decimal.MinusOne);
                    DTView_Total.Rows[0].Cells[ClmBalanceAmount.Index].Value = UtilityMethods_BAL.SetValue_WithDecimal_2(Math.Abs(num3));
                    DTView_Total.Rows[0].Cells[ClmInterstPerDay.Index].Value = UtilityMethods_BAL.SetValue_WithDecimal_2(num4);
                    DTView_Total.Rows[0].Cells[ClmLastBalance.Index].Value = UtilityMethods_BAL.SetValue_WithDecimal_2(Math.Abs(num5));
                    LblCurrentDebitAmount.Text = UtilityMethods_BAL.SetValue_WithDecimal_2(num);
                    LblCurrentCreditAmount.Text = UtilityMethods_BAL.SetValue_WithDecimal_2(num2);
                    // Total balance colour follows the same sign rule as the rows, using the last
                    // row's balance.
                    if (num3 > decimal.Zero)
                    {
                        DTView_Total.Rows[0].Cells[ClmBalanceAmount.Index].Style.ForeColor = Color.Red;
                    }
                    else if (num3 < decimal.Zero)
                    {
                        DTView_Total.Rows[0].Cells[ClmBalanceAmount.Index].Style.ForeColor = Color.Green;
                    }
                    else
                    {
                        DTView_Total.Rows[0].Cells[ClmBalanceAmount.Index].Style.ForeColor = ForeColor;
                    }

                    // Only one closing label gets the amount, highlighted with white text on red
                    // (debit) or green (credit); the other shows "0.00" in the form's colours. A
                    // zero balance shows "NILL" and resets both labels.
                    if (num5 > decimal.Zero)
                    {
                        DTView_Total.Rows[0].Cells[ClmDrCr.Index].Value = DrCrEnum.Dr.ToString();
                        LblClosingDebitAmount.Text = UtilityMethods_BAL.SetValue_WithDecimal_2(Math.Abs(num5));
                        LblClosingCreditAmount.Text = value;
                        DTView_Total.Rows[0].Cells[ClmLastBalance.Index].Style.ForeColor = Color.Red;
                        DTView_Total.Rows[0].Cells[ClmDrCr.Index].Style.ForeColor = Color.Red;
                        LblClosingDebitAmount.BackColor = Color.Red;
                        LblClosingDebitAmount.ForeColor = Color.White;
                        LblClosingCreditAmount.BackColor = BackColor;
                        LblClosingCreditAmount.ForeColor = ForeColor;
                    }
                    else if (num5 < decimal.Zero)
                    {
                        DTView_Total.Rows[0].Cells[ClmDrCr.Index].Value = DrCrEnum.Cr.ToString();
                        LblClosingDebitAmount.Text = value;
                        LblClosingCreditAmount.Text = UtilityMethods_BAL.SetValue_WithDecimal_2(Math.Abs(num5));
                        DTView_Total.Rows[0].Cells[ClmLastBalance.Index].Style.ForeColor = Color.Green;
                        DTView_Total.Rows[0].Cells[ClmDrCr.Index].Style.ForeColor = Color.Green;
                        LblClosingCreditAmount.BackColor = Color.Green;
                        LblClosingCreditAmount.ForeColor = Color.White;
                        LblClosingDebitAmount.BackColor = BackColor;
                        LblClosingDebitAmount.ForeColor = ForeColor;
                    }
                    else
                    {
                        DTView_Total.Rows[0].Cells[ClmDrCr.Index].Value = "NILL";
                        LblClosingDebitAmount.Text = value;
                        LblClosingCreditAmount.Text = value;
                        DTView_Total.Rows[0].Cells[ClmLastBalance.Index].Style.ForeColor = ForeColor;
                        DTView_Total.Rows[0].Cells[ClmDrCr.Index].Style.ForeColor = ForeColor;
                        LblClosingDebitAmount.BackColor = BackColor;
                        LblClosingDebitAmount.ForeColor = ForeColor;
                        LblClosingCreditAmount.BackColor = BackColor;
                        LblClosingCreditAmount.ForeColor = ForeColor;
                    }
                }
                else
                {
                    // Empty result: every accumulator is still zero, so all totals and labels show
                    // zero and DR/CR shows "NILL".
                    DTView_Total.Rows[0].Cells[ClmDebitAmount.Index].Value = UtilityMethods_BAL.SetValue_WithDecimal_2(num);
                    DTView_Total.Rows[0].Cells[ClmCreditAmount.Index].Value = UtilityMethods_BAL.SetValue_WithDecimal_2(num2);
                    DTView_Total.Rows[0].Cells[ClmBalanceAmount.Index].Value = UtilityMethods_BAL.SetValue_WithDecimal_2(num3);
                    DTView_Total.Rows[0].Cells[ClmInterstPerDay.Index].Value = UtilityMethods_BAL.SetValue_WithDecimal_2(num4);
                    DTView_Total.Rows[0].Cells[ClmLastBalance.Index].Value = UtilityMethods_BAL.SetValue_WithDecimal_2(num5);
                    DTView_Total.Rows[0].Cells[ClmDrCr.Index].Value = "NILL";
                    LblCurrentDebitAmount.Text = value;
                    LblCurrentCreditAmount.Text = value;
                    LblClosingDebitAmount.Text = value;
                    LblClosingCreditAmount.Text = value;
                    DTView_Total.Rows[0].Cells[ClmLastBalance.Index].Style.ForeColor = ForeColor;
                    DTView_Total.Rows[0].Cells[ClmDrCr.Index].Style.ForeColor = ForeColor;
                    LblClosingDebitAmount.BackColor = BackColor;
                    LblClosingDebitAmount.ForeColor = ForeColor;
                    LblClosingCreditAmount.BackColor = BackColor;
                    LblClosingCreditAmount.ForeColor = ForeColor;
                }

                // num5 is passed with its sign, and is zero when the list was empty.
                LBLGridRupees.Text = "Balance :  " + UtilityMethods_BAL.ConvertAmountToWords(num5);
                // Scrolls the totals grid back to its left edge and clears the first cell's
                // selection.
                DTView_Total.HorizontalScrollingOffset = 0;
                DTView_Total.Rows[0].Cells[0].Selected = false;
                CurrentEnterDataList = list;
            }
            catch (Exception ex)
            {
                UsersUISettings_BAL.ExceptionMessage(ex);
            }
        }

        /// <summary>
        /// Leaves edit mode and prepares the entry boxes for the next entry. Any exception is shown
        /// through UsersUISettings_BAL.ExceptionMessage.
        /// </summary>
        private void ResetformTextBoxes()
        {
            try
            {
                // Only when a row is being edited: its edit button text is put back to "Edit".
                // ReadOnly is lifted around the write and set again after.
                if (RowIndex_DTViewList >= 0 && DTView_List.RowCount > 0)
                {
                    DataGridViewButtonCell dataGridViewButtonCell = (DataGridViewButtonCell)DTView_List.Rows[RowIndex_DTViewList].Cells[ClmBtnEdit.Index];
                    dataGridViewButtonCell.ReadOnly = false;
                    dataGridViewButtonCell.Value = ButtonName.Edit.ToString();
                    dataGridViewButtonCell.ReadOnly = true;
                    dataGridViewButtonCell.UseColumnTextForButtonValue = true;
                }

                DTView_Total.HorizontalScrollingOffset = 0;
                // Needs the totals row that AssignData adds; without it this line throws and falls
                // into the catch.
                DTView_Total.Rows[0].Cells[0].Selected = false;
                BtnAddEntery.Text = ButtonName.AddEntery.ToString();
                // -1 marks that no grid row is being edited.
                RowIndex_DTViewList = -1;
                RowIndex_CurrentEnterDataList = 0;
                TxtNote_Narration.Clear();
                TxtEntery_Descripition.Clear();
                // Both boxes start at "0.00", which IsAddingValuesAreOk rejects until one of them
                // is changed to a non-zero amount.
                TxtDrAmt.Text = "0.00";
                TxtCrAmt.Text = "0.00";
                // The voucher date is reset to now only when the form setting asks for it;
                // otherwise the last date is kept for the next entry.
                if (UI_InterstCalculatorform.IsResetAutomatically_DateTime())
                {
                    DateTimePicker_VoucherDate.Value = DateTime.Now;
                }

                // A form setting decides where the cursor lands: the voucher date or the debit
                // box.
                if (UI_InterstCalculatorform.IsTabStop_OnDateTime())
                {
                    DateTimePicker_VoucherDate.Select();
                    DateTimePicker_VoucherDate.Focus();
                }
                else
                {
                    TxtDrAmt.Select();
                    TxtDrAmt.Focus();
                }
            }
            catch (Exception ex)
            {
                UsersUISettings_BAL.ExceptionMessage(ex);
            }
        }

        /// <summary>
        /// Returns the rate, compounding and days-less controls to their minimums, selects Dr and
        /// sets the rate to zero. Any exception is shown through
        /// UsersUISettings_BAL.ExceptionMessage.
        /// </summary>
        private void ClearCalculation()
        {
            try
            {
                // Setting Value to its current value raises no ValueChanged, so the up-then-down
                // pair moves the value away and back. This makes any ValueChanged handlers run
                // even when the control already sat at its minimum, and still leaves it there.
                TxtInterstMonthely_Num.Value = TxtInterstMonthely_Num.Minimum;
                TxtInterstMonthely_Num.UpButton();
                TxtInterstMonthely_Num.DownButton();
                TxtInterstYearly_Num.Value = TxtInterstYearly_Num.Minimum;
                TxtInterstYearly_Num.UpButton();
                TxtInterstYearly_Num.DownButton();
                TxtCompaund_Num.Value = TxtCompaund_Num.Minimum;
                TxtCompaund_Num.UpButton();
                TxtCompaund_Num.DownButton();
                Num_DaysLess.Value = Num_DaysLess.Minimum;
                Num_DaysLess.UpButton();
                Num_DaysLess.DownButton();
                // Dr is the default, so the next AssignData passes DrCrEnum.Dr.
                Rd_DrAmount.Checked = true;
                InterestRate = decimal.Zero;
                // Resets the shown rate to match the zero InterestRate set above.
                LblInterstPresent.Text = "0%";
            }
            catch (Exception ex)
            {
                UsersUISettings_BAL.ExceptionMessage(ex);
            }
        }
    }
}
