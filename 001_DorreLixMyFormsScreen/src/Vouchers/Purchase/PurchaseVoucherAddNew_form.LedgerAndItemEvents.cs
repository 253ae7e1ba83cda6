/*
 * Handles keyboard, focus and selection events for the purchase voucher entry form: the voucher
 * date, the party and purchase ledger combos, the narration box, the bill-level totals and every
 * field of the stock-item line (group, item, quantity, units, rate, discount, net amount, sale
 * rate, MRP and note). Most numeric text boxes share LblTotalAmount_inWords: on Enter or KeyUp
 * they show their own value converted to words, and on Leave they reset it with
 * ConvertAmountToWords(0). KeyPress handlers set the IsQuantityChange, IsRateChange and
 * IsAmountChange flags when a keystroke is accepted, and the matching Leave handlers read them to
 * decide whether to recalculate. Where a handler rewrites a box's text only to reformat it, it
 * detaches that box's TextChanged or ValueChanged handler first and reattaches it after. That way
 * SumTotalValues, SaleAmountCalculate or CalculateValues does not run for a change the user never
 * made.
 */
using BusinessLogic_Library.AllBasicsTablesData;
using BusinessLogic_Library.Utility;
using DorreLix.BasicUtility;
using Microsoft.VisualBasic;
using Microsoft.Win32;
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System.Linq;
using DorreLix.MyFormsScreen.AddNew_ItemMaster.Ledger;
using DorreLix.MyFormsScreen.AddNew_ItemMaster.Inventery.StockItem;
using DorreLix.MyFormsScreen.Basic_Foundation_Forms;

namespace DorreLix.MyFormsScreen.Vouchers.Purchase
{
    public partial class PurchaseVoucherAddNew_form : TempleteSubformNewCreation_form
    {
        #region toolstrip master
        #region date picker
        //Date Time KeyUp
        private void DateTime_Picker1_KeyUp(object sender, KeyEventArgs e)
        {
            try
            {
                // Ctrl+F2 must be tested before plain F2 because KeyCode is F2 with or without
                // Ctrl, so the plain check below would also match; Ctrl+F2 moves the date back one
                // day, for example from the 10th to the 9th.
                if ((e.Control) && (e.KeyCode == Keys.F2))
                {
                    DateTime newdate = DtpicVoucherDate.Value.AddDays(-1);
                    // A DateTimePicker throws ArgumentOutOfRangeException when Value is set
                    // outside MinDate..MaxDate, so a step past either limit is ignored and the
                    // date stays as it is.
                    bool inRange = (newdate >= DtpicVoucherDate.MinDate) && (newdate <= DtpicVoucherDate.MaxDate);
                    if (inRange)
                    {
                        DtpicVoucherDate.Value = newdate;
                    }
                    // Returning here keeps the plain F2 branch from also running and moving the
                    // date forward again, which would cancel the step back.
                    return;
                }
                if (e.KeyCode == Keys.F2)
                {
                    // Plain F2 moves the date forward one day, under the same range check as the
                    // step back.
                    DateTime newdate = DtpicVoucherDate.Value.AddDays(+1);
                    bool inRange = (newdate >= DtpicVoucherDate.MinDate) && (newdate <= DtpicVoucherDate.MaxDate);
                    if (inRange)
                    {
                        DtpicVoucherDate.Value = newdate;
                    }
                    return;
                }
            }
            catch (Exception ex)
            {
                UsersUISettings_BAL.ExceptionMessage(ex);
            }
        }//End Method

        //Date Time ValueChanged
        private void DateTime_Picker1_ValueChanged(object sender, EventArgs e)
        {
            // "dddd" gives the weekday name and "D" the long date pattern, both in the current
            // culture, so the label reads as the weekday, a comma and the full date.
            LblDateTme_MainVoucher.Text = DtpicVoucherDate.Value.ToString("dddd") + ",  " + DtpicVoucherDate.Value.ToString("D");

            // Once the date has been changed, the picker is taken out of the tab order so Tab
            // skips it.
            DtpicVoucherDate.TabStop = false;
            // Both ledger balance labels are refreshed on every date change, in this order: party
            // first, then purchase.
            UpdatePartyLedgerBalance();
            UpdatePurchaseLedgerBalance();
        }//End Method
        #endregion
        #region Party_Ledger
        //Party_Ledger Open in Window
        private void LblCmbPartyLedgerlinkLabel_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // The linked form opens only when a party ledger is chosen; otherwise focus goes back
            // to the combo and an error box asks for a selection.
            if (CmbPartyLedger.SelectedIndex != -1)
            {
                OpenReceiptSupplierForms();
            }
            else
            {
                CmbPartyLedger.Select();
                CmbPartyLedger.Focus();
                MessageBox.Show("Please Select Party Ledger", "Blank Value...  !", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }//End Method

        //Party_Ledger KeyUp Open Form
        private void CmbPartyLedger_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                // Down arrow opens the list only while the combo text is empty; once text has been
                // typed, Down keeps its normal combo behaviour.
                if (e.KeyCode == Keys.Down && string.IsNullOrEmpty(CmbPartyLedger.Text) == true)
                {
                    CmbPartyLedger.DroppedDown = true;
                }
            }
            catch (Exception ex)
            {
                UsersUISettings_BAL.ExceptionMessage(ex);
            }

        }//End Method

        /// <summary>
        /// F3 opens a new-ledger form when the user has save permission on ledgers.
        /// LoadLedgerfromDatabase runs after ShowDialog_WithChanges returns, so the ledger list is
        /// reloaded after the form closes. Without permission, only an error box is shown.
        /// </summary>
        private void CmbPartyLedger_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F3)
            {
                try
                {
                    if (LogginInformation.Ledger_Permit.SavePermit == true)
                    {
                        NewLedgerCreate_form newfrm = new NewLedgerCreate_form();
                        newfrm.IsNewRecord = true;
                        OpenForms_inTabControl.ShowDialog_WithChanges(newfrm);
                        LoadLedgerfromDatabase();
                    }
                    else
                    {
                        MessageBox.Show("You Don't Have the Permission", "Permission Denied", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                }
                catch (Exception ex)
                {
                    UsersUISettings_BAL.ExceptionMessage(ex);
                }
            }//End F3
        }//End Method

        //Party_Ledger Leave
        private void CmbPartyLedger_Leave(object sender, EventArgs e)
        {
            // OpenReceiptSupplierForms runs on every leave, before the text is checked, so it runs
            // even when no ledger is selected.
            OpenReceiptSupplierForms();

            if (CmbPartyLedger.SelectedIndex == -1)
            {
                // Typed text that matches no list entry leaves SelectedIndex at -1 and is cleared,
                // so the combo never keeps free text.
                CmbPartyLedger.Text = "";
            }

            // The balance is recomputed only when the combo ended up empty while the balance label
            // still shows text, so the label is refreshed for the cleared selection.
            if ((CmbPartyLedger.Text == "") && (LBLPartyLedger_CurrentBalance.Text != ""))
            {
                UpdatePartyLedgerBalance();
            }

        }//End Method

        //Party_Ledger DropDown Change
        private void CmbPartyLedger_SelectedIndexChanged(object sender, EventArgs e)
        {
            // PartyLedgerIndexChanged runs before the balance update, so the balance is computed
            // after that method has handled the new selection.
            PartyLedgerIndexChanged();

            UpdatePartyLedgerBalance();
        }//End Method

        #endregion
        #region Purchase_Ledger
        //Purchase Ledger Reload
        private void LblCmbPurchaseLedgerName_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {

            // The link only reloads the ledger list; it does not open the selected purchase
            // ledger.
            LoadLedgerfromDatabase();
        }//End Method

        //Purchase_Ledger KeyUp Open Form
        private void CmbPurchaseLedger_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                // As for the party combo, Down opens the list only while nothing has been typed.
                if (e.KeyCode == Keys.Down && string.IsNullOrEmpty(CmbPurchaseLedger.Text) == true)
                {
                    CmbPurchaseLedger.DroppedDown = true;
                }
            }
            catch (Exception ex)
            {
                UsersUISettings_BAL.ExceptionMessage(ex);
            }

        }//End Method

        /// <summary>
        /// F3 here creates a ledger the same way as on the party combo, under the same ledger save
        /// permission, and reloads ledgers after the form closes.
        /// </summary>
        private void CmbPurchaseLedger_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F3)
            {
                try
                {
                    if (LogginInformation.Ledger_Permit.SavePermit == true)
                    {
                        NewLedgerCreate_form newfrm = new NewLedgerCreate_form();
                        newfrm.IsNewRecord = true;

                        OpenForms_inTabControl.ShowDialog_WithChanges(newfrm);
                        LoadLedgerfromDatabase();
                    }
                    else
                    {
                        MessageBox.Show("You Don't Have the Permission", "Permission Denied", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                }
                catch (Exception ex)
                {
                    UsersUISettings_BAL.ExceptionMessage(ex);
                }
            }//End F3
        }//End Method

        //Purchase_Ledger Leave 
        private void CmbPurchaseLedger_Leave(object sender, EventArgs e)
        {
            // Unmatched typed text is cleared on leave. The balance label is recomputed only when
            // the combo is empty and the label is not.
            if (CmbPurchaseLedger.SelectedIndex == -1)
            {
                CmbPurchaseLedger.Text = "";
            }

            if ((CmbPurchaseLedger.Text == "") && (LBLPurchaseLedger_CurrentBalance.Text != ""))
            {
                UpdatePurchaseLedgerBalance();
            }
        }//End Method

        //Purchase_Ledger DropDown Change
        private void CmbPurchaseLedger_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The purchase ledger stays a tab stop only while nothing is selected, so Tab stops on
            // it until a ledger is picked and skips it afterwards.
            if (CmbPurchaseLedger.SelectedIndex == -1)
            {
                CmbPurchaseLedger.TabStop = true;
            }
            else
            {
                CmbPurchaseLedger.TabStop = false;
            }
            UpdatePurchaseLedgerBalance();
        }//End Method
        #endregion
        #region NARRATION
        //Narration
        private void TxtNarration_Click(object sender, EventArgs e)
        {
            // Click and Enter both remove the watermark. Click covers a mouse click on a box that
            // already had focus, where Enter does not fire again.
            if (TxtNarration.Text.Trim() == Narration_Watermark)
            {
                TxtNarration.Text = "";
                TxtNarration.ForeColor = Color.Black;
            }
        }
        /// <summary>
        /// A box holding real text has all of it selected on entry, so typing replaces it; a
        /// watermark is cleared and the text colour set to black instead.
        /// </summary>
        private void TxtNarration_Enter(object sender, EventArgs e)
        {
            if (TxtNarration.Text.Trim() == Narration_Watermark)
            {
                TxtNarration.Text = "";
                TxtNarration.ForeColor = Color.Black;
            }
            else
            {
                TxtNarration.SelectAll();
            }
        }//End Method

        private void TxtNarration_Leave(object sender, EventArgs e)
        {
            if (TxtNarration.Text.Trim() == "")
            {
                // Leaving a blank box puts the watermark back in dark gray. Because of that, the
                // next check sees the watermark and makes the box a tab stop again.
                TxtNarration.Text = Narration_Watermark;
                TxtNarration.ForeColor = Color.DarkGray;
            }
            // The narration is a tab stop only while it is blank or shows the watermark; once real
            // text is entered, Tab skips it.
            if ((string.IsNullOrEmpty(TxtNarration.Text.Trim()) == true) || (TxtNarration.Text.Trim() == Narration_Watermark))
            {
                TxtNarration.TabStop = true;
            }
            else
            {
                TxtNarration.TabStop = false;
            }
        }//End Method

        /// <summary>
        /// Up and Down walk through the saved narration list Narration_List1. Narration_index1
        /// holds the current position and Narration_FirstTime1 marks the first Up press. Other keys
        /// and an empty or null list do nothing.
        /// </summary>
        private void TxtNarration_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                #region  //check if list reference exists and not null / empty
                if (Narration_List1 == null || Narration_List1.Count == 0)
                {
                    return;
                }
                #endregion
                #region  do something based on keypress
                int targetIndex = Narration_index1;
                if (e.KeyCode == Keys.Up)
                {
                    if (Narration_FirstTime1)
                    {
                        // The first Up press jumps to the last entry. For example, with 3 entries
                        // it goes to index 2, and later presses go to 1, then 0, then stay at 0.
                        // The flag is cleared even if the index was already the last one and
                        // nothing changes.
                        targetIndex = Narration_List1.Count - 1;
                        Narration_FirstTime1 = false;
                    }
                    else
                    {
                        targetIndex = Math.Max(0, Narration_index1 - 1);
                    }
                }
                else if (e.KeyCode == Keys.Down)
                {
                    // Down moves one entry forward and stops at the last one. With 3 entries,
                    // index 2 stays at 2.
                    targetIndex = Math.Min(Narration_List1.Count - 1, Narration_index1 + 1);
                }
                else
                {
                    return;
                }
                #endregion

                #region  update text if a valid index change was determined
                // Text is replaced only when the position actually moves. A null entry is skipped
                // and the index is left unchanged, so the next press tries from the same place.
                if (targetIndex != Narration_index1)
                {
                    // update text
                    string txt = Narration_List1[targetIndex];
                    if (txt != null)
                    {
                        TxtNarration.Text = txt;
                        // save current index
                        Narration_index1 = targetIndex;
                    }
                }
                #endregion
            }
            catch (Exception ex)
            {
                UsersUISettings_BAL.ExceptionMessage(ex);
            }
        }
        #endregion

        #region  EVenT
        //-----------------------------
        private void TxtTotalBillDiscount_Click(object sender, EventArgs e)
        {
            // A click selects the whole discount so a new figure replaces it.
            TxtTotalBillDiscount.SelectAll();
        }//End Method
        private void TxtTotalBillDiscount_Enter(object sender, EventArgs e)
        {
            // While focused, the bill discount box is shown white on black. The form's own colours
            // are restored on Leave.
            TxtTotalBillDiscount.BackColor = Color.Black;
            TxtTotalBillDiscount.ForeColor = Color.White;

            decimal d = UtilityMethods_BAL.Convert_ToDecimal(TxtTotalBillDiscount.Text.Trim());
            LblTotalAmount_inWords.Text = (UtilityMethods_BAL.ConvertAmountToWords(d));

            // The text is rewritten as a plain decimal with TextChanged detached, so
            // SumTotalValues does not run just because the formatting changed.
            TxtTotalBillDiscount.TextChanged -= TxtTotalBillDiscount_TextChanged;
            TxtTotalBillDiscount.Text = d.ToString();
            TxtTotalBillDiscount.TextChanged += TxtTotalBillDiscount_TextChanged;

            TxtTotalBillDiscount.SelectAll();
        }//End Method
        private void TxtTotalBillDiscount_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Keystrokes go through OnlyPress_Decimals, which may mark them handled so they never
            // reach the box.
            UtilityMethods_BAL.OnlyPress_Decimals(this, e);
        }

        private void TxtTotalBillDiscount_KeyUp(object sender, KeyEventArgs e)
        {
            // The words label follows every key release. A Tab key-up sends focus to the stock
            // item combo.
            decimal d = UtilityMethods_BAL.Convert_ToDecimal(TxtTotalBillDiscount.Text.Trim());
            LblTotalAmount_inWords.Text = (UtilityMethods_BAL.ConvertAmountToWords(d));
            if (e.KeyCode == Keys.Tab)
            {
                CmbStockItem.Select();
                CmbStockItem.Focus();
            }
        }

        /// <summary>
        /// Leaving resets the words label, restores the form's BackColor and ForeColor, and
        /// reformats the discount with two decimals. Text that IsValid_Decimal rejects is replaced
        /// with MinimumValueRs0.
        /// </summary>
        private void TxtTotalBillDiscount_Leave(object sender, EventArgs e)
        {
            LblTotalAmount_inWords.Text = (UtilityMethods_BAL.ConvertAmountToWords(0));
            TxtTotalBillDiscount.BackColor = BackColor;
            TxtTotalBillDiscount.ForeColor = ForeColor;

            // TextChanged stays detached during the reformat so totals are not summed again for a
            // value that did not change.
            TxtTotalBillDiscount.TextChanged -= TxtTotalBillDiscount_TextChanged;
            if (UtilityMethods_BAL.IsValid_Decimal(TxtTotalBillDiscount.Text.Trim()) == true)
            {
                UtilityMethods_BAL.SetValue_WithDecimal_2(TxtTotalBillDiscount);
            }
            else
            {
                TxtTotalBillDiscount.Text = MinimumValueRs0;
            }
            TxtTotalBillDiscount.TextChanged += TxtTotalBillDiscount_TextChanged;
        }//End Method

        //Total Calculation text Changes
        private void TxtTotalBillDiscount_TextChanged(object sender, EventArgs e)
        {
            // Totals are re-summed on every text change of the bill discount, including each
            // keystroke.
            SumTotalValues();
        }//End Method

        //Net Amount
        private void TxtTotalNetAmount_Click(object sender, EventArgs e)
        {
            // Net and final totals only show their value in words on click and reset the label on
            // leave; their text is not edited here.
            decimal d = UtilityMethods_BAL.Convert_ToDecimal(TxtTotalNetAmount.Text.Trim());
            LblTotalAmount_inWords.Text = (UtilityMethods_BAL.ConvertAmountToWords(d));
        }//End Method

        private void TxtTotalNetAmount_Leave(object sender, EventArgs e)
        {
            LblTotalAmount_inWords.Text = (UtilityMethods_BAL.ConvertAmountToWords(0));
        }//End Method
        //Final Amount
        private void TxtTotalFinalAmount_Click(object sender, EventArgs e)
        {
            decimal d = UtilityMethods_BAL.Convert_ToDecimal(TxtTotalFinalAmount.Text.Trim());
            LblTotalAmount_inWords.Text = (UtilityMethods_BAL.ConvertAmountToWords(d));
        }//End Method

        private void TxtTotalFinalAmount_Leave(object sender, EventArgs e)
        {
            LblTotalAmount_inWords.Text = (UtilityMethods_BAL.ConvertAmountToWords(0));
        }//End Method
        #endregion
        #region STOCK ITEM
        #region STOCK GROUP event
        //Stock_Group Reset
        private void LblCmbStockGrouplinkLabel_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // The link clears the group filter and reloads the items. Setting SelectedIndex to -1
            // also raises SelectedIndexChanged, and so restores the watermark, when a group was
            // selected.
            CmbStockGroup.SelectedIndex = -1;
            LoadStockItems();
        }//End Method
        //Stock_Group Enter
        private void CmbStockGroup_Click(object sender, EventArgs e)
        {
            // With no group selected, the combo may be showing the watermark text. It is cleared
            // on click or entry so the user can type, and the text colour is set to black.
            if (CmbStockGroup.SelectedIndex == -1)
            {
                CmbStockGroup.Text = "";
                CmbStockGroup.ForeColor = Color.Black;
            }
        }

        private void CmbStockGroup_Enter(object sender, EventArgs e)
        {
            if (CmbStockGroup.SelectedIndex == -1)
            {
                CmbStockGroup.Text = "";
                CmbStockGroup.ForeColor = Color.Black;
            }
        }//End Method

        //Stock_Group Leave
        private void CmbStockGroup_Leave(object sender, EventArgs e)
        {
            // Leaving with no group selected puts the gray watermark back.
            if (CmbStockGroup.SelectedIndex == -1)
            {
                CmbStockGroup.Text = StockGroupWatermark;
                CmbStockGroup.ForeColor = Color.DarkGray;
            }
        }//End Method
             //Stock_Group DropDown Change
        private void CmbStockGroup_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Clearing the selection only restores the watermark. Items are reloaded only when a
            // real group is picked.
            if (CmbStockGroup.SelectedIndex == -1)
            {
                CmbStockGroup.Text = StockGroupWatermark;
                CmbStockGroup.ForeColor = Color.DarkGray;
            }
            else
            {
                CmbStockGroup.ForeColor = Color.Black;
                LoadStockItems();
            }
        }//End Method
        #endregion
        #region STOCK ITEM event
        //Stock_Item Reload
        private void LblCmbStockItemName_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // The link only reloads the item list; the current selection is handled by the load.
            LoadStockItems();
        }//End Method

        //Stock_Item KeyUp Open Form
        private async void CmbStockItem_KeyUp(object sender, KeyEventArgs e)
        {
            // F3 creates a stock item when the user has save permission on stock items. The steps
            // after the form closes run in order: reload items, fetch a new barcode, update
            // barcodes in the edit list, clear the line fields, then rebind the grid from
            // EnteredData_ItemDetail. The awaits sit inside the try, so their exceptions reach the
            // catch here instead of escaping this async void handler.
            if (e.KeyCode == Keys.F3)
            {
                try
                {
                    if (LogginInformation.StockItem_Permit.SavePermit == true)
                    {
                        NewStockItem_Inventery_form newfrm = new NewStockItem_Inventery_form();
                        newfrm.IsNewRecord = true;

                        OpenForms_inTabControl.ShowDialog_WithChanges(newfrm);

                        LoadStockItems();
                        await GetNewBarcode();
                        await BarcodesUpdateinEditList_UseOn_NewAndDelete();
                        ClearItemFeildsValues();
                        AssignValueinGridview(EnteredData_ItemDetail);
                    }
                    else
                    {
                        MessageBox.Show("You Don't Have the Permission", "Permission Denied", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                }
                catch (Exception ex)
                {
                    UsersUISettings_BAL.ExceptionMessage(ex);
                }
            }//End F3
        }//End Method
        private void CmbStockItem_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                // Down opens the item list only while no text has been typed.
                if (e.KeyCode == Keys.Down && string.IsNullOrEmpty(CmbStockItem.Text) == true)
                {
                    CmbStockItem.DroppedDown = true;
                }
            }
            catch (Exception ex)
            {
                UsersUISettings_BAL.ExceptionMessage(ex);
            }
        }//End Method

        //Stock_Item Leave
        private void CmbStockItem_Leave(object sender, EventArgs e)
        {
            // An item name that matches nothing is cleared on leave.
            if (CmbStockItem.SelectedIndex == -1)
            {
                CmbStockItem.Text = "";
            }
        }//End Method

        //Stock_Item DropDown Change
        private void CmbStockItem_SelectedIndexChanged(object sender, EventArgs e)
        {
            // All work for a newly chosen item is done by StockItem_IndexChanged_function.
            StockItem_IndexChanged_function();
        }//End Method
        #endregion
        #region QUANTITY event
        //TxtQuantity Enter
        private void TxtQuantity_Enter(object sender, EventArgs e)
        {
            // On entry the quantity is shown in words, followed by the selected item's UnitName.
            // The text is rewritten as a plain decimal and selected so typing replaces it.
            decimal d = UtilityMethods_BAL.Convert_ToDecimal(TxtQuantity.Text.Trim());
            StockItem_D sitemm = GetStockItem_Selected();
            LblTotalAmount_inWords.Text = (UtilityMethods_BAL.ConvertNumberToWords(d) + "  " + sitemm.UnitName);
            TxtQuantity.Text = d.ToString();
            TxtQuantity.SelectAll();
        }//End Method
        private void TxtQuantity_KeyPress(object sender, KeyPressEventArgs e)
        {
            // IsQuantityChange is set only for keystrokes OnlyPress_Decimals left unhandled, that
            // is, ones that reach the box. Leave reads this flag.
            UtilityMethods_BAL.OnlyPress_Decimals(this, e);
            if (e.Handled == false)
            {
                IsQuantityChange = true;
            }
        }//End Method
        private void TxtQuantity_KeyUp(object sender, KeyEventArgs e)
        {
            // The words label follows each key release, with the unit name of the selected item.
            decimal d = UtilityMethods_BAL.Convert_ToDecimal(TxtQuantity.Text.Trim());
            StockItem_D sitemm = GetStockItem_Selected();
            LblTotalAmount_inWords.Text = (UtilityMethods_BAL.ConvertNumberToWords(d) + "  " + sitemm.UnitName);
        }//End Method

        /// <summary>
        /// An unedited quantity is only reformatted: blank becomes MinimumValueQt0, otherwise the
        /// text is formatted to UnitDecimals places. A UnitDecimals value outside 0..3 leaves the
        /// text as typed.
        /// </summary>
        private void TxtQuantity_Leave(object sender, EventArgs e)
        {
            LblTotalAmount_inWords.Text = (UtilityMethods_BAL.ConvertAmountToWords(0));
            // Set Value of Quantity in Decimals
            if (IsQuantityChange == false)
            {
                if (string.IsNullOrEmpty(TxtQuantity.Text.Trim()) == true)
                {
                    TxtQuantity.Text = MinimumValueQt0;
                }
                else
                {
                    // For example, with UnitDecimals 2 the text goes through
                    // SetValue_WithDecimal_2, and with 0 through SetValue_WithDecimal_0.
                    switch (UnitDecimals)
                    {
                        case 0:
                            UtilityMethods_BAL.SetValue_WithDecimal_0(TxtQuantity);
                            break;
                        case 1:
                            UtilityMethods_BAL.SetValue_WithDecimal_1(TxtQuantity);
                            break;
                        case 2:
                            UtilityMethods_BAL.SetValue_WithDecimal_2(TxtQuantity);
                            break;
                        case 3:
                            UtilityMethods_BAL.SetValue_WithDecimal_3(TxtQuantity);
                            break;
                        default:
                            break;
                    }
                }
            }

            // An edited quantity is not reformatted here. Its value is stored in
            // QuantityEnterValue, QuantityChangeCheckfunction runs, and the line is recalculated
            // with CalculateValues.
            if (IsQuantityChange == true)
            {
                QuantityEnterValue = UtilityMethods_BAL.Convert_ToDecimal(TxtQuantity.Text.Trim());
                QuantityChangeCheckfunction();
                CalculateValues();
            }

        }//End Method
        #endregion
        #region QUANTITY UNIT event
        private void CmbStockUnit_Quantity_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                // Down opens the quantity unit list only while its text is empty.
                if (e.KeyCode == Keys.Down && string.IsNullOrEmpty(CmbStockUnit_Quantity.Text) == true)
                {
                    CmbStockUnit_Quantity.DroppedDown = true;
                }
            }
            catch (Exception ex)
            {
                UsersUISettings_BAL.ExceptionMessage(ex);
            }
        }//End Method

        private void CmbStockUnit_Quantity_Leave(object sender, EventArgs e)
        {
            // Unmatched unit text is cleared, and the words label is reset.
            if (CmbStockUnit_Quantity.SelectedIndex == -1)
            {
                CmbStockUnit_Quantity.Text = "";
            }
            LblTotalAmount_inWords.Text = (UtilityMethods_BAL.ConvertAmountToWords(0));

        }//End Method

        private void CmbStockUnit_Quantity_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Handling for a changed quantity unit is done by CmbStockUnitQuantity_IndexChange.
            CmbStockUnitQuantity_IndexChange();
        }
        #endregion
        #region RATE event
        //TxtRate Enter
        private void TxtRate_Enter(object sender, EventArgs e)
        {
            // On entry the rate is shown in words and rewritten as a plain decimal, then selected
            // so typing replaces it.
            decimal d = UtilityMethods_BAL.Convert_ToDecimal(TxtPurchaseRate.Text.Trim());
            LblTotalAmount_inWords.Text = (UtilityMethods_BAL.ConvertAmountToWords(d));
            TxtPurchaseRate.Text = d.ToString();
            TxtPurchaseRate.SelectAll();
        }//End Method

        private void TxtRate_KeyPress(object sender, KeyPressEventArgs e)
        {
            // IsRateChange is set only when a keystroke passes OnlyPress_Decimals.
            UtilityMethods_BAL.OnlyPress_Decimals(this, e);
            if (e.Handled == false)
            {
                IsRateChange = true;
            }
        }//End Method

        private void TxtRate_KeyUp(object sender, KeyEventArgs e)
        {
            decimal d = UtilityMethods_BAL.Convert_ToDecimal(TxtPurchaseRate.Text.Trim());
            LblTotalAmount_inWords.Text = (UtilityMethods_BAL.ConvertAmountToWords(d));
        }//End Method

        /// <summary>
        /// The rate is always reformatted on leave: blank becomes MinimumValueRs0, anything else
        /// gets two decimals. The line is recalculated only when the rate was edited, after
        /// RateEnterValue has been stored.
        /// </summary>
        private void TxtRate_Leave(object sender, EventArgs e)
        {
            LblTotalAmount_inWords.Text = (UtilityMethods_BAL.ConvertAmountToWords(0));
            if (string.IsNullOrEmpty(TxtPurchaseRate.Text.Trim()) == true)
            {
                TxtPurchaseRate.Text = MinimumValueRs0;
            }
            else
            {
                UtilityMethods_BAL.SetValue_WithDecimal_2(TxtPurchaseRate);
            }

            if (IsRateChange == true)
            {
                RateEnterValue = UtilityMethods_BAL.Convert_ToDecimal(TxtPurchaseRate.Text.Trim());
                CalculateValues();
            }
        }//End Method
        #endregion
        #region RATE UNIT
        private void CmbStockUnit_Rate_Leave(object sender, EventArgs e)
        {
            // Unmatched rate unit text is cleared on leave.
            if (CmbStockUnit_Rate.SelectedIndex == -1)
            {
                CmbStockUnit_Rate.Text = "";
            }
        }

        private void CmbStockUnit_Rate_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                // Down opens the rate unit list only while its text is empty.
                if (e.KeyCode == Keys.Down && string.IsNullOrEmpty(CmbStockUnit_Rate.Text) == true)
                {
                    CmbStockUnit_Rate.DroppedDown = true;
                }
            }
            catch (Exception ex)
            {
                UsersUISettings_BAL.ExceptionMessage(ex);
            }
        }//End Method

        private void CmbStockUnit_Rate_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                // CmbStockUnitRate_IndexChange always runs. The line is recalculated only when a
                // rate unit is selected and the selected item, read through CommanFeilds_BAL, has
                // an ID above zero.
                CmbStockUnitRate_IndexChange();
                //Without adding Items Discard it
                if (CmbStockUnit_Rate.SelectedIndex != -1 && ((CommanFeilds_BAL)GetStockItem_Selected()).ID > 0)
                {
                    CalculateValues();
                }
            }
            catch (Exception ex)
            {
                UsersUISettings_BAL.ExceptionMessage(ex);
            }
        }
        #endregion
        #region DISCOUNT event
        //RESET on Enter 
        private void TxtDiscount_NumericUpDown_Enter(object sender, EventArgs e)
        {
            TxtDiscount_NumericUpDown.Select(0, Convert.ToString(TxtDiscount_NumericUpDown.ToString()).Length);
        }

        private void TxtDiscount_NumericUpDown_Leave(object sender, EventArgs e)
        {
            // The up-down control can show empty text while still holding a value. Its value is
            // reset to 0 with ValueChanged detached, and the line is then recalculated once.
            if (TxtDiscount_NumericUpDown.Text == string.Empty)
            {
                TxtDiscount_NumericUpDown.ValueChanged -= TxtDiscount_NumericUpDown_ValueChanged;
                TxtDiscount_NumericUpDown.Value = 0;
                TxtDiscount_NumericUpDown.ValueChanged += TxtDiscount_NumericUpDown_ValueChanged;
                CalculateValues();
            }
        }//End Method

        //Check Value Changes
        private void TxtDiscount_NumericUpDown_ValueChanged(object sender, EventArgs e)
        {
            // Every value change, from typing or the arrows, recalculates the line. The Leave
            // handler detaches this handler to avoid a second calculation.
            CalculateValues();
        }//End Method

        //Discount Amount
        private void TxtDiscountAmount_Enter(object sender, EventArgs e)
        {
            // The discount amount only shows its value in words on entry and resets the label on
            // leave.
            decimal d = UtilityMethods_BAL.Convert_ToDecimal(TxtDiscountAmount.Text.Trim());
            LblTotalAmount_inWords.Text = (UtilityMethods_BAL.ConvertAmountToWords(d));
        }//End Method

        private void TxtDiscountAmount_Leave(object sender, EventArgs e)
        {
            LblTotalAmount_inWords.Text = (UtilityMethods_BAL.ConvertAmountToWords(0));
        }//End Method
        #endregion
        #region  NET AMOUNT
        private void TxtNetAmount_Enter(object sender, EventArgs e)
        {
            // On entry the net amount is rewritten as a plain decimal and selected so typing
            // replaces it.
            decimal d = UtilityMethods_BAL.Convert_ToDecimal(TxtNetAmount.Text.Trim());
            LblTotalAmount_inWords.Text = (UtilityMethods_BAL.ConvertAmountToWords(d));
            TxtNetAmount.Text = d.ToString();
            TxtNetAmount.SelectAll();
        }//End Method

        //TextChange Value Save in Label and TextBox
        private void TxtNetAmount_KeyPress(object sender, KeyPressEventArgs e)
        {
            // IsAmountChange is set only for keystrokes that pass OnlyPress_Decimals.
            UtilityMethods_BAL.OnlyPress_Decimals(this, e);
            if (e.Handled == false)
            {
                IsAmountChange = true;
            }
        }

        private void TxtNetAmount_KeyUp(object sender, KeyEventArgs e)
        {
            decimal d = UtilityMethods_BAL.Convert_ToDecimal(TxtNetAmount.Text.Trim());
            LblTotalAmount_inWords.Text = (UtilityMethods_BAL.ConvertAmountToWords(d));
        }

        /// <summary>
        /// The net amount is formatted to two decimals before AmountChangeCheckfunction runs, so
        /// that function reads the formatted text.
        /// </summary>
        private void TxtNetAmount_Leave(object sender, EventArgs e)
        {
            LblTotalAmount_inWords.Text = (UtilityMethods_BAL.ConvertAmountToWords(0));
            UtilityMethods_BAL.SetValue_WithDecimal_2(TxtNetAmount);

            AmountChangeCheckfunction();
        }//End Method
        #endregion
        #region SALE RATE
        private void TxtSaleRate_Enter(object sender, EventArgs e)
        {
            // TextChanged is detached while the sale rate is rewritten as a plain decimal, so
            // SaleAmountCalculate does not run for the reformat.
            decimal d = UtilityMethods_BAL.Convert_ToDecimal(TxtSaleRate.Text.Trim());
            LblTotalAmount_inWords.Text = (UtilityMethods_BAL.ConvertAmountToWords(d));
            TxtSaleRate.TextChanged -= TxtSaleRate_TextChanged;
            TxtSaleRate.Text = d.ToString();
            TxtSaleRate.TextChanged += TxtSaleRate_TextChanged;
            TxtSaleRate.SelectAll();
        }//End Method

        //TextChange Value Save in Label and TextBox
        private void TxtSalePrice_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Despite its name, this handler filters keys for the sale rate box through
            // OnlyPress_Decimals.
            UtilityMethods_BAL.OnlyPress_Decimals(this, e);
        }

        private void TxtSaleRate_KeyUp(object sender, KeyEventArgs e)
        {
            decimal d = UtilityMethods_BAL.Convert_ToDecimal(TxtSaleRate.Text.Trim());
            LblTotalAmount_inWords.Text = (UtilityMethods_BAL.ConvertAmountToWords(d));
        }

        /// <summary>
        /// Despite its name, this handles leaving the sale rate box. Blank becomes MinimumValueRs0,
        /// anything else gets two decimals, with TextChanged detached so the sale amount is not
        /// recalculated.
        /// </summary>
        private void TxtSalePrice_Leave(object sender, EventArgs e)
        {
            LblTotalAmount_inWords.Text = (UtilityMethods_BAL.ConvertAmountToWords(0));
            TxtSaleRate.TextChanged -= TxtSaleRate_TextChanged;
            if (string.IsNullOrEmpty(TxtSaleRate.Text.Trim()) == true)
            {
                TxtSaleRate.Text = MinimumValueRs0;
            }
            else
            {
                UtilityMethods_BAL.SetValue_WithDecimal_2(TxtSaleRate);
            }
            TxtSaleRate.TextChanged += TxtSaleRate_TextChanged;
        }//End Method

        // Calculation in Rate
        private void TxtSaleRate_TextChanged(object sender, EventArgs e)
        {
            // Each real edit of the sale rate recalculates the sale amount.
            SaleAmountCalculate();
        }//End Method
        #endregion
        #region SALE AMOUNT VALUE
        //SaleAmountValue
        private void TxtSaleAmountValue_Enter(object sender, EventArgs e)
        {
            // The sale amount only shows its value in words on entry and resets the label on
            // leave.
            decimal d = UtilityMethods_BAL.Convert_ToDecimal(TxtSaleAmountValue.Text.Trim());
            LblTotalAmount_inWords.Text = (UtilityMethods_BAL.ConvertAmountToWords(d));
        }//End Method

        private void TxtSaleAmountValue_Leave(object sender, EventArgs e)
        {
            LblTotalAmount_inWords.Text = (UtilityMethods_BAL.ConvertAmountToWords(0));
        }//End Method
        #endregion
        #region MRP
        // MRP Enter
        private void TxtMRP_Enter(object sender, EventArgs e)
        {
            // On entry the MRP is rewritten as a plain decimal and selected so typing replaces it.
            decimal d = UtilityMethods_BAL.Convert_ToDecimal(TxtMRP.Text.Trim());
            LblTotalAmount_inWords.Text = (UtilityMethods_BAL.ConvertAmountToWords(d));
            TxtMRP.Text = d.ToString();
            TxtMRP.SelectAll();
        }//End Method

        //TextChange Value Save in Label and TextBox
        private void TxtMRP_KeyPress(object sender, KeyPressEventArgs e)
        {
            // MRP keystrokes are filtered through OnlyPress_Decimals; no change flag is kept for
            // MRP.
            UtilityMethods_BAL.OnlyPress_Decimals(this, e);
        }

        private void TxtMRP_KeyUp(object sender, KeyEventArgs e)
        {
            decimal d = UtilityMethods_BAL.Convert_ToDecimal(TxtMRP.Text.Trim());
            LblTotalAmount_inWords.Text = (UtilityMethods_BAL.ConvertAmountToWords(d));
        }

        private void TxtMRP_Leave(object sender, EventArgs e)
        {
            LblTotalAmount_inWords.Text = (UtilityMethods_BAL.ConvertAmountToWords(0));
            // With a positive MRP and a zero sale rate, the purchase rate text is copied into the
            // sale rate, which raises TextChanged and recalculates the sale amount. The MRP itself
            // is not reformatted on that path. With a non-zero sale rate, only the MRP is
            // formatted to two decimals.
            if (UtilityMethods_BAL.Convert_ToDecimal(TxtMRP.Text.Trim()) > 0)
            {
                if (UtilityMethods_BAL.Convert_ToDecimal(TxtSaleRate.Text.Trim()) == 0)
                {
                    TxtSaleRate.Text = TxtPurchaseRate.Text;
                }
                else
                {
                    UtilityMethods_BAL.SetValue_WithDecimal_2(TxtMRP);
                }
            }
            else
            {
                // When the MRP is zero or less, it takes the sale amount text. For example, MRP 0
                // with a sale amount of 250.00 leaves the MRP as 250.00.
                TxtMRP.Text = TxtSaleAmountValue.Text;
            }
        }//End Method
        #endregion

        #region   Item NOTE
        private void TxtNote_Item_Click(object sender, EventArgs e)
        {
            // Click and Enter both remove the note watermark and set the text colour to black.
            // Click covers a mouse click on a box that already has focus.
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
                // A note holding real text has all of it selected on entry, so typing replaces it.
                TxtNote_Item.SelectAll();
            }
        }//End Method
        #endregion
        #endregion
        #endregion
    }
}
