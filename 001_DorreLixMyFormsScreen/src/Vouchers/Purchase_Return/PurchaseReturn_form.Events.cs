/*
 * Handles the events of the purchase return voucher screen: keyboard shortcuts, button clicks, the
 * watermark and recall behaviour of the narration and item note boxes, amount entry for the return
 * line, and the two grids. One grid lists the source purchase voucher items and the other lists
 * the items being returned. Most handlers forward to helper methods of the same partial class,
 * such as InsertData, AddReturnValue or GetDataByVoucherNo, so the work they start is done there.
 * State is shared through the form's properties. Return_Item_Details tells the amount handlers
 * whether a return item is loaded, and two sets of index, list and flag fields keep the recall
 * position for the two text boxes.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using BusinessLogic_Library.AllBasicsTablesData;
using BusinessLogic_Library.Utility;
using DorreLix.MyFormsScreen.Basic_Foundation_Forms;

namespace DorreLix.MyFormsScreen.Vouchers.Purchase_Return
{
    public partial class PurchaseReturn_form : TempleteSubformNewCreation_form
    {
        
        
        /// <summary>
        /// Both start as empty objects rather than null, so code reading them before any record is
        /// assigned does not need a null check.
        /// </summary>
        public PurchaseReturnMain_D UpdateMainRecord { get; set; } = new PurchaseReturnMain_D();
        public List<PurchaseReturnDetail_D> UpdateDataList { get; set; } = new List<PurchaseReturnDetail_D>();

        
        /// <summary>
        /// The watermark texts are compared with the trimmed box text on click, enter and leave, so
        /// they must match exactly what the Leave handlers write back.
        /// </summary>
        private string NoteWatermark { get; set; } = "Item Remarks";
        private string Narration_Watermark { get; set; } = "Narration";


        /// <summary>
        /// Text written into the net amount box by TxtFinalAmount_Leave when the entered value is
        /// not a valid decimal.
        /// </summary>
        private string MinimumValueRs0 { get; set; } = "0.00";
        private string MinimumValue0 { get; set; } = "0";


        PurchaseVocMain_D Purchase_MainData { get; set; } = new PurchaseVocMain_D();
        private List<PurchaseVocDetail_D> List_Purchase_ItemDetails { get; set; } = new List<PurchaseVocDetail_D>();
        /// <summary>
        /// The return line being edited. A BarcodeMainNumber_ID above zero is what the final-amount
        /// handlers treat as "an item is loaded", and its ItemNetAmount_Credit is the upper limit
        /// checked on leave.
        /// </summary>
        PurchaseVocDetail_D Return_Item_Details { get; set; } = new PurchaseVocDetail_D();

        /// <summary>
        /// Read once when the form is created and used as the window title.
        /// </summary>
        private string VoucherName_OfThisCurrent_Page { get; } = BusinessLogic_Library.Utility.UI_Settings.UI_PurchaseReturn_AddNew.GetVoucherName();

        ToolTip ToolTip_BtnAdd { get; set; } = new ToolTip();
        ToolTip ToolTip_BtnClearTextValues { get; set; } = new ToolTip();


        ToolTip ToolTip_BtnGetAllPurchaseData { get; set; } = new ToolTip();
        ToolTip ToolTip_BtnClearAllValues { get; set; } = new ToolTip();
        ToolTip ToolTip_BtnDelete { get; set; } = new ToolTip();
        ToolTip ToolTip_SaveUpdate { get; set; } = new ToolTip();

        /// <summary>
        /// The title is set after InitializeComponent so it overrides any text assigned by the
        /// designer.
        /// </summary>
        public PurchaseReturn_form()
        {
            InitializeComponent();
            
            this.Text = VoucherName_OfThisCurrent_Page;
        }

        private void PurchaseReturn_form_Load(object sender, EventArgs e)
        {
            FormLoadFuncion();
        }
        private void PurchaseReturn_form_FormClosing(object sender, FormClosingEventArgs e)
        {
        }

        /// <summary>
        /// Returning true marks a key as handled and stops further processing. Keys that are not
        /// matched fall through to the base class. Each shortcut acts only if its target button is
        /// both visible and enabled, so a hidden or disabled action cannot be triggered from the
        /// keyboard.
        /// </summary>
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            if (keyData == (Keys.Control | Keys.S))
            {
                // Ctrl+S prefers Save over Update, so Update fires only when Save is hidden or
                // disabled.
                if (BtnSave.Visible == true && BtnSave.Enabled == true)
                {
                    BtnSave.PerformClick();
                    return true;
                }
                else 
                if (BtnUpdate.Visible == true && BtnUpdate.Enabled == true)
                {
                    BtnUpdate.PerformClick();
                    return true;
                }
            }
            else if (keyData == (Keys.Control | Keys.D))
            {
                if (BtnDelete.Visible == true && BtnDelete.Enabled == true)
                {
                    BtnDelete.PerformClick();
                    return true;
                }
            }
            else if (keyData == (Keys.Control | Keys.C))
            {
                // Ctrl+C and Ctrl+R both run the same reset button.
                if (BtnResetAllValues.Visible == true && BtnResetAllValues.Enabled == true)
                {
                    BtnResetAllValues.PerformClick();
                    return true;
                }
            }
            else if (keyData == (Keys.Control | Keys.R))
            {
                if (BtnResetAllValues.Visible == true && BtnResetAllValues.Enabled == true)
                {
                    BtnResetAllValues.PerformClick();
                    return true;
                }
            }
            else if (keyData == (Keys.Control | Keys.Space | Keys.MButton | Keys.RButton))
            {
                // Moves focus to the previous tab stop, wrapping from the first control to the
                // last.
                SelectNextControl(ActiveControl, forward: false, tabStopOnly: true, nested: true, wrap: true);
                return true;
            }
            else if (keyData == (Keys.Control | Keys.Space | Keys.Back))
            {
                SelectNextControl(ActiveControl, forward: true, tabStopOnly: true, nested: true, wrap: true);
                return true;
            }
            else if (keyData == (Keys.Control | Keys.A))
            {
                if (BtnAdd.Visible == true && BtnAdd.Enabled == true)
                {
                    BtnAdd.PerformClick();
                    return true;
                }
            }
            else if (keyData == (Keys.Control | Keys.F))
            {
                if (BtnGetPurchaseData.Visible == true && BtnGetPurchaseData.Enabled == true)
                {
                    BtnGetPurchaseData.PerformClick();
                    return true;
                }
            }
            else if (keyData == (Keys.Control | Keys.Shift | Keys.F))
            {
                // Toggling maximize works only when the form is shown modally and has a maximize
                // box; otherwise the key goes to the base handler.
                if (this.Modal && this.MaximizeBox)
                {
                    if (WindowState == FormWindowState.Maximized)
                    {
                        WindowState = FormWindowState.Normal;
                    }
                    else
                    {
                        WindowState = FormWindowState.Maximized;
                    }
                    return true;
                }
            }
            else if (keyData == (Keys.Enter))
            {
                // Returning false lets Enter reach these controls normally. This means a button
                // gets clicked, and Enter in the voucher number box reaches its KeyUp handler,
                // which loads the voucher.
                if (ActiveControl == TxtNarration || ActiveControl == TxtPurchaseVoucherNo || ActiveControl is Button)
                {
                    return false;
                }

                // In other input boxes Enter acts like Tab and moves to the next tab stop.
                if (ActiveControl is TextBox || ActiveControl is ComboBox || ActiveControl is DateTimePicker)
                {
                    SelectNextControl(ActiveControl, forward: true, tabStopOnly: true, nested: true, wrap: true);
                    return true;
                }
            }
            else if (keyData == (Keys.F12))
            {
                // F12 opens the configuration form from any control, with no visibility check.
                OpenConfigrationform();
                return true;
            }
            return base.ProcessCmdKey(ref msg, keyData);
        }

        private void BtnClose_Click(object sender, EventArgs e)
        {
            CloseFunction();
        }

        private void BtnClearTextValues_Click(object sender, EventArgs e)
        {
            ClearAddItemFeilds();
        }

        /// <summary>
        /// Asks for confirmation only when either grid has rows; an empty form resets at once. Any
        /// exception goes to the shared exception message instead of escaping the click handler.
        /// </summary>
        private void BtnResetAllValues_Click(object sender, EventArgs e)
        {
            try
            {
                if (DTViewPurchaseReturn.RowCount > 0 || DTViewList.RowCount > 0)
                {
                    if (MessageBox.Show("Do you Want to Reset...", "Confirmation", MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1) == DialogResult.Yes)
                    {
                        ResetForm();
                    }
                }
                else
                {
                    ResetForm();
                }
            }
            catch (Exception ex)
            {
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

        private void ConfigrationToolStripMenuItem_Click(object sender, EventArgs e)
        {
            OpenConfigrationform();
        }

        private void BtnGetPurchaseData_Click(object sender, EventArgs e)
        {
            OpenGetData_PurchaseVoucherValues();
        }

        private void BtnAdd_Click(object sender, EventArgs e)
        {
            AddReturnValue();
        }

        /// <summary>
        /// Recall state for the narration box. An index of -1 means no list entry has been shown
        /// yet, and while the flag is true the next Up key jumps to the last entry in the list.
        /// </summary>
        private int Narration_index1 { get; set; } = (-1);
        private List<string> Narration_List1 { get; set; } = new List<string>();
        private bool Narration_FirstTime1 { get; set; } = true;



        /// <summary>
        /// Same recall state, used by the item note box with its own list.
        /// </summary>
        private int Narration_index2 { get; set; } = (-1);
        private List<string> Narration_List2 { get; set; } = new List<string>();
        private bool Narration_FirstTime2 { get; set; } = true;

        #region COMMON VOUCHER FIELDS

        #region VOUCHER DATE

        private void DtPicVoucherDate_ValueChanged(object sender, EventArgs e)
        {
            // "dddd" gives the weekday name and "D" the long date pattern of the current culture.
            // The leading spaces are part of the label text.
            LblVoucherDateLonginformation.Text = "      " + DtPicVoucherDate.Value.ToString("dddd") + ",  " + DtPicVoucherDate.Value.ToString("D");
        }

        /// <summary>
        /// F2 moves the date one day forward and Ctrl+F2 one day back. The change is applied only
        /// if the new date stays within MinDate and MaxDate, so assigning the value cannot throw at
        /// the limits.
        /// </summary>
        private void DtPicVoucherDate_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.Control == true && e.KeyCode == Keys.F2)
            {
                if (DtPicVoucherDate.Value.AddDays(-1) >= DtPicVoucherDate.MinDate 
                    && DtPicVoucherDate.Value.AddDays(-1) <= DtPicVoucherDate.MaxDate)
                {
                    DtPicVoucherDate.Value = DtPicVoucherDate.Value.AddDays(-1);
                }
            }
            else if (e.KeyCode == Keys.F2)
            {
                if (DtPicVoucherDate.Value.AddDays(1) >= DtPicVoucherDate.MinDate 
                    && DtPicVoucherDate.Value.AddDays(1) <= DtPicVoucherDate.MaxDate)
                {
                    DtPicVoucherDate.Value = DtPicVoucherDate.Value.AddDays(1);
                }
            }
        }

        #endregion VOUCHER DATE


        #region TXT NARRATION

        /// <summary>
        /// Clicking or entering the box clears the watermark and switches to black text so the user
        /// can type.
        /// </summary>
        private void TxtNarration_Click(object sender, EventArgs e)
        {
            if (TxtNarration.Text.Trim() == Narration_Watermark)
            {
                TxtNarration.Text = "";
                TxtNarration.ForeColor = Color.Black;
            }
        }

        private void TxtNarration_Enter(object sender, EventArgs e)
        {
            if (TxtNarration.Text.Trim() == Narration_Watermark)
            {
                TxtNarration.Text = "";
                TxtNarration.ForeColor = Color.Black;
            }
            else
            {
                // Real text is selected in full, so typing replaces it.
                TxtNarration.SelectAll();
            }
        }
        /// <summary>
        /// Up and Down step through Narration_List1. For example, with three entries and the index
        /// at -1, the first Up shows entry 2, another Up shows entry 1, and Down returns to entry
        /// 2. A further Down leaves the index at 2, so the text is not rewritten. Down pressed
        /// before any Up goes from -1 to entry 0.
        /// </summary>
        private void TxtNarration_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (Narration_List1 == null || Narration_List1.Count == 0)
                {
                    return;
                }
                int _index = Narration_index1;
                if (e.KeyCode == Keys.Up)
                {
                    if (Narration_FirstTime1 == true)
                    {
                        // Only the first Up starts from the end of the list; after that the flag
                        // stays false here and Up moves back one entry, stopping at zero.
                        _index = Narration_List1.Count - 1;
                        Narration_FirstTime1 = false;
                    }
                    else
                    {
                        _index = Math.Max(0, Narration_index1 - 1);
                    }

                }
                else if (e.KeyCode == Keys.Down)
                {
                    _index = Math.Min(Narration_List1.Count - 1, Narration_index1 + 1);
                }
                else
                {
                    return;
                }


                // The box is updated only when the index really changes. A null entry is skipped,
                // and the index is left as it was.
                if (_index != Narration_index1)
                {
                    string Text_T = Narration_List1[_index];
                    if (Text_T != null)
                    {
                        TxtNarration.Text = Text_T;
                        Narration_index1 = _index;
                    }
                }
            }
            catch (Exception ex)
            {
                UsersUISettings_BAL.ExceptionMessage(ex);
            }
        }

        /// <summary>
        /// An empty box gets the gray watermark back, so after this step the text is either the
        /// watermark or what the user typed.
        /// </summary>
        private void TxtNarration_Leave(object sender, EventArgs e)
        {
            if (TxtNarration.Text.Trim() == "")
            {
                TxtNarration.Text = Narration_Watermark;
                TxtNarration.ForeColor = Color.DarkGray;
            }

            // Tab stops on the narration box only while it shows no real text. Once filled, it is
            // skipped when tabbing.
            if (String.IsNullOrEmpty(TxtNarration.Text.Trim()) || TxtNarration.Text.Trim() == Narration_Watermark)
            {
                TxtNarration.TabStop = true;
            }
            else
            {
                TxtNarration.TabStop = false;
            }
        }

        #endregion TXT NARRATION


        #region TXT PURCHASE VOUCHER NO

        /// <summary>
        /// Keystrokes are filtered so that only numbers are accepted.
        /// </summary>
        private void TxtPurchaseVoucherNo_KeyPress(object sender, KeyPressEventArgs e)
        {
            UtilityMethods_BAL.OnlyPress_Numbers(sender, e);
        }

        /// <summary>
        /// Enter is checked on KeyUp. This works together with ProcessCmdKey returning false for
        /// this box, which lets the key through.
        /// </summary>
        private void TxtPurchaseVoucherNo_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                GetDataByVoucherNo();
            }
        }

        #endregion TXT PURCHASE VOUCHER NO


        #endregion Common Voucher Fields



        /// <summary>
        /// Quantity accepts decimals and recalculates on every text change, so the amount fields
        /// follow each keystroke.
        /// </summary>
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
        /// <summary>
        /// Runs only when a return item is loaded. The net amount text is replaced with the parsed
        /// decimal's default string and selected, and its value is shown in words.
        /// </summary>
        private void TxtFinalAmount_Enter(object sender, EventArgs e)
        {
            if (Return_Item_Details.BarcodeMainNumber_ID > 0)
            {
                decimal netAmount = UtilityMethods_BAL.Convert_ToDecimal(TxtNetAmount.Text.Trim());
                LblTotalAmount_inWords.Text = UtilityMethods_BAL.ConvertAmountToWords(netAmount);

                TxtNetAmount.Text = netAmount.ToString();
                TxtNetAmount.SelectAll();
            }
        }

        private void TxtFinalAmount_KeyPress(object sender, KeyPressEventArgs e)
        {
            UtilityMethods_BAL.OnlyPress_Decimals(sender, e);
        }

        /// <summary>
        /// Refreshes the amount in words after each key while a return item is loaded.
        /// </summary>
        private void TxtFinalAmount_KeyUp(object sender, KeyEventArgs e)
        {
            if (Return_Item_Details.BarcodeMainNumber_ID > 0)
            {
                decimal netAmount = UtilityMethods_BAL.Convert_ToDecimal(TxtNetAmount.Text.Trim());
                LblTotalAmount_inWords.Text = UtilityMethods_BAL.ConvertAmountToWords(netAmount);
            }
        }

        /// <summary>
        /// On leaving, the words label is set to the words for zero. If the typed net amount is
        /// greater than the item's ItemNetAmount_Credit, CalculateAddingValues is run again, the
        /// same calculation the quantity box triggers. The text is then formatted to two decimals,
        /// or set to "0.00" if it does not parse.
        /// </summary>
        private void TxtFinalAmount_Leave(object sender, EventArgs e)
        {
            if (Return_Item_Details.BarcodeMainNumber_ID > 0)
            {
                LblTotalAmount_inWords.Text = UtilityMethods_BAL.ConvertAmountToWords(0);


                if (UtilityMethods_BAL.Convert_ToDecimal(TxtNetAmount) > Return_Item_Details.ItemNetAmount_Credit)
                {
                    CalculateAddingValues();
                }


                if (UtilityMethods_BAL.IsValid_Decimal(TxtNetAmount.Text.Trim()))
                {
                    UtilityMethods_BAL.SetValue_WithDecimal_2(TxtNetAmount);
                }
                else
                {
                    TxtNetAmount.Text = MinimumValueRs0;
                }
            }
        }

        #region TXT ITEM NOTE

        private void TxtNote_Item_Click(object sender, EventArgs e)
        {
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
            }
            else
            {
                TxtNote_Item.SelectAll();
            }
        }
        /// <summary>
        /// Works the same way as the narration recall, using Narration_List2, Narration_index2 and
        /// Narration_FirstTime2 for the item note box.
        /// </summary>
        private void TxtNote_Item_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (Narration_List2 == null || Narration_List2.Count == 0)
                {
                    return;
                }
                int _index = Narration_index2;
                if (e.KeyCode == Keys.Up)
                {
                    if (Narration_FirstTime2 == true)
                    {
                        _index = Narration_List2.Count - 1;
                        Narration_FirstTime2 = false;
                    }
                    else
                    {
                        _index = Math.Max(0, Narration_index2 - 1);
                    }

                }
                else if (e.KeyCode == Keys.Down)
                {
                    _index = Math.Min(Narration_List2.Count - 1, Narration_index2 + 1);
                }
                else
                {
                    return;
                }


                if (_index != Narration_index2)
                {
                    string Text_T = Narration_List2[_index];
                    if (Text_T != null)
                    {
                        TxtNote_Item.Text = Text_T;
                        Narration_index2 = _index;
                    }
                }
            }
            catch (Exception ex)
            {
                UsersUISettings_BAL.ExceptionMessage(ex);
            }
        }
        /// <summary>
        /// Restores the gray watermark when the note is left empty. Unlike the narration box, its
        /// tab stop is not changed.
        /// </summary>
        private void TxtNote_Item_Leave(object sender, EventArgs e)
        {
            if (TxtNote_Item.Text.Trim() == "")
            {
                TxtNote_Item.Text = NoteWatermark;
                TxtNote_Item.ForeColor = Color.DarkGray;
            }
        }

        #endregion TXT ITEM NOTE



        #region PURCHASE VOUCHER DATA VIEW

        /// <summary>
        /// A click passes both the current row and cell, so the helper can act on the column that
        /// was clicked.
        /// </summary>
        private void DTViewList_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            if (DTViewList.RowCount > 0)
            {
                EditDataGridViewMain_PurchaseVoucher(DTViewList.CurrentRow, DTViewList.CurrentCell);
            }
        }

        /// <summary>
        /// Each new row's serial-number cell, found through ClmSrNo's column index, gets the user's
        /// configured colours for both the normal and selected states.
        /// </summary>
        private void DTViewList_RowsAdded(object sender, DataGridViewRowsAddedEventArgs e)
        {
            DTViewList.Rows[e.RowIndex].Cells[ClmSrNo.Index].Style.BackColor = UsersUISettings_BAL.DtView_ClmSrNo_BackColor;
            DTViewList.Rows[e.RowIndex].Cells[ClmSrNo.Index].Style.ForeColor = UsersUISettings_BAL.DtView_ClmSrNo_ForeColor;
            DTViewList.Rows[e.RowIndex].Cells[ClmSrNo.Index].Style.SelectionBackColor = UsersUISettings_BAL.DtView_ClmSrNo_SelectionBackColor;
            DTViewList.Rows[e.RowIndex].Cells[ClmSrNo.Index].Style.SelectionForeColor = UsersUISettings_BAL.DtView_ClmSrNo_SelectionForeColor;
        }

        /// <summary>
        /// Space passes only the current row, to the row-only variant of the edit helper.
        /// </summary>
        private void DTViewList_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Space)
            {
                if (DTViewList.RowCount > 0)
                {
                    EditDataGridViewMain_PurchaseVoucher2(DTViewList.CurrentRow);
                }
            }
        }

        /// <summary>
        /// Copies the horizontal scroll position of the totals grid onto the list grid, so both
        /// grids scroll together sideways.
        /// </summary>
        private void DTViewTotal_Scroll(object sender, ScrollEventArgs e)
        {
            try
            {
                this.DTViewList.HorizontalScrollingOffset = e.NewValue;
            }
            catch (Exception ex)
            {
                UsersUISettings_BAL.ExceptionMessage(ex);
            }
        }

        #endregion PURCHASE VOUCHER DATA VIEW

        #region PURCHASE RETURN DATA VIEW

        /// <summary>
        /// Uses the same click and Space pattern as the purchase voucher grid, but routes to the
        /// edit or delete helpers for return rows.
        /// </summary>
        private void DTViewPurchaseReturn_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            if (DTViewPurchaseReturn.RowCount > 0)
            {
                EditDelete_DataGridViewPurchaseReturn(DTViewPurchaseReturn.CurrentRow, DTViewPurchaseReturn.CurrentCell);
            }
        }

        private void DTViewPurchaseReturn_RowsAdded(object sender, DataGridViewRowsAddedEventArgs e)
        {
            DTViewPurchaseReturn.Rows[e.RowIndex].Cells[ClmSrNo.Index].Style.BackColor = UsersUISettings_BAL.DtView_ClmSrNo_BackColor;
            DTViewPurchaseReturn.Rows[e.RowIndex].Cells[ClmSrNo.Index].Style.ForeColor = UsersUISettings_BAL.DtView_ClmSrNo_ForeColor;
            DTViewPurchaseReturn.Rows[e.RowIndex].Cells[ClmSrNo.Index].Style.SelectionBackColor = UsersUISettings_BAL.DtView_ClmSrNo_SelectionBackColor;
            DTViewPurchaseReturn.Rows[e.RowIndex].Cells[ClmSrNo.Index].Style.SelectionForeColor = UsersUISettings_BAL.DtView_ClmSrNo_SelectionForeColor;
        }

        private void DTViewPurchaseReturn_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Space)
            {
                if (DTViewPurchaseReturn.RowCount > 0)
                {
                    EditDelete_DataGridViewPurchaseReturn2(DTViewPurchaseReturn.CurrentRow);
                }
            }
        }

        /// <summary>
        /// Keeps the return grid scrolled sideways in step with its totals grid.
        /// </summary>
        private void DTViewPurchaseReturnTotal_Scroll(object sender, ScrollEventArgs e)
        {
            try
            {
                this.DTViewPurchaseReturn.HorizontalScrollingOffset = e.NewValue;
            }
            catch (Exception ex)
            {
                UsersUISettings_BAL.ExceptionMessage(ex);
            }
        }

        #endregion

        /// <summary>
        /// Disposes the designer's component container only during an explicit dispose, then lets
        /// the base form release its own resources.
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
