/*
 * Handles the control events of the sale voucher entry form. Each handler is short and passes the
 * work to the class's own routines: AddValue, UpdateData, CalculateValues, SumTotalValues, the
 * ledger balance refreshes and the item and barcode lookups. LblTotalAmount_inWords is one shared
 * label that spells out the value of whichever amount box has focus, and it is reset to words for
 * zero when that box loses focus. Several Enter and Leave handlers rewrite a box's text with its
 * TextChanged handler detached, so that reformatting does not start a recalculation. Narration,
 * note and stock group boxes show watermark text in dark gray while empty, and Up/Down keys in the
 * two note boxes step through lists of earlier entries.
 */
using BusinessLogic_Library.AllBasicsTablesData;
using BusinessLogic_Library.Utility;
using DorreLix.BasicUtility;
using DorreLix.MyFormsScreen.AddNew_ItemMaster.Ledger;
using DorreLix.MyFormsScreen.Basic_Foundation_Forms;
using System;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using BusinessLogic_Library.AllInventoryTablesBAL;

namespace DorreLix.MyFormsScreen.Vouchers.Sale
{
    public partial class SaleVoucherAddNew_form : TempleteSubformNewCreation_form
    {
        #region All 4 Button Add.Edit,Update,Delete
        /// <summary>
        /// The Update, Delete and Add buttons call UpdateData, Deletefunction and AddValue
        /// directly, with no checks here.
        /// </summary>
        private void BtnUpdate_Click(object sender, EventArgs e)
        {
            UpdateData();
        }

        private void BtnDelete_Click(object sender, EventArgs e)
        {
            Deletefunction();
        }

        private void BtnAdd_Click(object sender, EventArgs e)
        {
            AddValue();
        }

        /// <summary>
        /// Clears the item entry fields, then the item selection and the barcode. If an item was
        /// selected, setting the index to -1 raises SelectedIndexChanged, so
        /// CmbStockIitemIndexChanged runs with nothing selected.
        /// </summary>
        private void BtnResetTextBoxes_Click(object sender, EventArgs e)
        {          
            ClearItemFeildsValues();

            CmbBarcodeStockItems_forSale.SelectedIndex = -1;
            TxtBarcode.Clear();
        }
        #endregion

        #region Party Ledger
        /// <summary>
        /// The receipt/supplier forms open only for a chosen party ledger. Otherwise focus returns
        /// to the combo and an error box asks for a selection.
        /// </summary>
        private void LblCmbPartyLedgerlinkLabel_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            if (CmbPartyLedger.SelectedIndex!= -1)
            {
                OpenReceiptSupplierForms();
            }
            else
            {
                CmbPartyLedger.Select();
                CmbPartyLedger.Focus();
                MessageBox.Show("Please Select Party Ledger", "Blank Value...  !", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
           
        }

        /// <summary>
        /// Down arrow in an empty combo opens its list. When text is already typed, the arrow keeps
        /// its default behaviour.
        /// </summary>
        private void CmbPartyLedger_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.KeyCode == Keys.Down)
                {
                    if (string.IsNullOrEmpty(CmbPartyLedger.Text))
                    {
                        this.CmbPartyLedger.DroppedDown = true;
                    }
                }
            }
            catch (Exception ex)
            {
                // Any failure puts the cursor back to the default before the message is shown.
                Cursor.Current = Cursors.Default;
                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// F3 is caught on key-up. With save permission it opens a new-ledger dialog and then
        /// reloads the ledgers, so a ledger saved there can be picked at once. The reload runs
        /// after every dialog, whether anything was saved or not.
        /// </summary>
        private void CmbPartyLedger_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F3)
            {
                try
                {
                    if (LogginInformation.Ledger_Permit.SavePermit)
                    {
                        OpenForms_inTabControl.ShowDialog_WithChanges(new NewLedgerCreate_form { IsNewRecord = true });
                        LoadLedgerfromDatabase();
                    }
                    else
                    {
                        MessageBox.Show("You Don't Have the Permission", "Permission Denied", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                }
                catch (Exception ex)
                {
                    ex.ExceptionMessage();
                }
            }
        }

        /// <summary>
        /// OpenReceiptSupplierForms runs on every leave, before the text is checked, even when
        /// nothing is selected.
        /// </summary>
        private void CmbPartyLedger_Leave(object sender, EventArgs e)
        {
            OpenReceiptSupplierForms();

            // Text typed without matching an entry is thrown away, so the combo never keeps free
            // text.
            if (CmbPartyLedger.SelectedIndex == -1)
            {
                CmbPartyLedger.Text = "";
            }
            // A cleared combo that still shows a balance gets UpdatePartyLedgerBalance, so the
            // balance label is brought up to date with the empty selection.
            if (CmbPartyLedger.Text == "" && LBLPartyLedger_CurrentBalance.Text != "")
            {
                UpdatePartyLedgerBalance();
            }
        }

        private void CmbPartyLedger_SelectedIndexChanged(object sender, EventArgs e)
        {
            // PartyLedgerIndexChanged runs before the balance refresh, so the refresh sees
            // whatever it has set up.
            PartyLedgerIndexChanged();

            UpdatePartyLedgerBalance();
        }

        #endregion

        #region Sales Ledger
        /// <summary>
        /// This link only reloads the ledger lists.
        /// </summary>
        private void LblCmbSaleLedgerName_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            LoadLedgerfromDatabase();
        }

        private void CmbSaleLedger_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.KeyCode == Keys.Down)
                {
                    if (string.IsNullOrEmpty(CmbSaleLedger.Text))
                    {
                        this.CmbSaleLedger.DroppedDown = true;
                    }
                }
            }
            catch (Exception ex)
            {
                Cursor.Current = Cursors.Default;
                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// Works the same way as the party ledger's F3 handler: a permission check, the new-ledger
        /// dialog, then a reload.
        /// </summary>
        private void CmbSaleLedger_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F3)
            {
                try
                {
                    if (LogginInformation.Ledger_Permit.SavePermit)
                    {
                        OpenForms_inTabControl.ShowDialog_WithChanges(new NewLedgerCreate_form { IsNewRecord = true });
                        LoadLedgerfromDatabase();
                    }
                    else
                    {
                        MessageBox.Show("You Don't Have the Permission", "Permission Denied", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                }
                catch (Exception ex)
                {
                    ex.ExceptionMessage();
                }
            }
        }

        /// <summary>
        /// Same clearing rule as the party ledger leave handler, but without opening the
        /// receipt/supplier forms.
        /// </summary>
        private void CmbSaleLedger_Leave(object sender, EventArgs e)
        {
            if (CmbSaleLedger.SelectedIndex == -1)
            {
                CmbSaleLedger.Text = "";
            }

            if (CmbSaleLedger.Text == "" && LBLSalesLedger_CurrentBalance.Text != "")
            {
                UpdateSalesLedgerBalance();
            }
        }

        private void CmbSaleLedger_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Once a sale ledger is chosen, TabStop is turned off so Tab moves past it. Clearing
            // the choice puts the combo back in the tab order.
            if (CmbSaleLedger.SelectedIndex == -1)
            {
                CmbSaleLedger.TabStop = true;
            }
            else
            {
                CmbSaleLedger.TabStop = false;
            }
            UpdateSalesLedgerBalance();

        }
        #endregion

        #region Date Events

        private void DateTime_Picker1_ValueChanged(object sender, EventArgs e)
        {
            // Shows the day name and the long date in the current culture's format, joined by a
            // comma and two spaces.
            LblVoucherDateLonginformation.Text = DtPicVoucherDate.Value.ToString("dddd") + ",  " + DtPicVoucherDate.Value.ToString("D");

            // Both ledger balance refreshes run again each time the voucher date changes.
            UpdatePartyLedgerBalance();
            UpdateSalesLedgerBalance();
        }

        private void DateTime_Picker1_KeyUp(object sender, KeyEventArgs e)
        {
            // Control is tested first because the plain F2 branch below would also match Ctrl+F2.
            // Ctrl+F2 goes back one day and F2 alone goes forward one day.
            if (e.Control && e.KeyCode == Keys.F2)
            {
                DateTime currentDate = DtPicVoucherDate.Value.AddDays(-1);
                // The picker's Value is only set inside MinDate..MaxDate, because DateTimePicker
                // throws for values outside that range. For example, at MinDate, Ctrl+F2 does
                // nothing. When the value is set, ValueChanged fires and the label and balances
                // are refreshed.
                if (currentDate >= DtPicVoucherDate.MinDate && currentDate <= DtPicVoucherDate.MaxDate)
                {
                    this.DtPicVoucherDate.Value = currentDate;
                }
            }
            else if (e.KeyCode == Keys.F2)
            {
                DateTime currentDate = DtPicVoucherDate.Value.AddDays(+1);
                if (currentDate >= DtPicVoucherDate.MinDate && currentDate <= DtPicVoucherDate.MaxDate)
                {
                    this.DtPicVoucherDate.Value = currentDate;
                }
            }
        }

        #endregion

        #region Narration
        private void TxtNarration_Click(object sender, EventArgs e)
        {
            // A click on the watermark clears it and switches to normal black text for typing.
            if (TxtNarration.Text.Trim() == Narration_Watermark)
            {
                TxtNarration.Text = "";
                TxtNarration.ForeColor = Color.Black;
            }
        }

        private void TxtNarration_Enter(object sender, EventArgs e)
        {
            // Opens the on-screen keyboard. Entering the box clears the watermark, or selects real
            // text so it can be typed over.
            UtilityMethods_BAL.OnScreen_Keybord_Open_focus();
            if (TxtNarration.Text.Trim() == Narration_Watermark)
            {
                TxtNarration.Text = "";
                TxtNarration.ForeColor = Color.Black;
            }
            else
            {
                TxtNarration.SelectAll();
            }
        }

        private void TxtNarration_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                // With no stored narrations, Up and Down keep their normal meaning.
                if (Narration_List1 == null || Narration_List1.Count == 0)
                {
                    return;
                }

                // Narration_index1 is the position in Narration_List1 that was last copied into
                // the box.
                int newIndex = Narration_index1;

                if (e.KeyCode == Keys.Up)
                {
                    // The first Up jumps to the last entry. Later Ups step back and stop at index
                    // 0. For example, with three entries, Up gives 2, then 1, then 0, then 0
                    // again.
                    if (Narration_FirstTime1)
                    {
                        newIndex = Narration_List1.Count - 1;
                        Narration_FirstTime1 = false;
                    }
                    else
                    {
                        newIndex = Math.Max(0, Narration_index1 - 1);
                    }
                }
                else if (e.KeyCode == Keys.Down)
                {
                    // Down steps forward and stops at the last entry. Before any Up it moves on
                    // from the stored index.
                    newIndex = Math.Min(Narration_List1.Count - 1, Narration_index1 + 1);
                }
                else
                {
                    // Every other key returns at once, so normal typing is not affected.
                    return;
                }


                // Text and index change only when the position actually moves and the entry is not
                // null. A null entry leaves the index where it was, so the next key tries from the
                // same place.
                if (newIndex != Narration_index1)
                {
                    string nar = Narration_List1[newIndex];
                    if (nar != null)
                    {
                        TxtNarration.Text = nar;
                        Narration_index1 = newIndex;
                    }
                }
            }
            catch (Exception ex)
            {
                ex.ExceptionMessage();
            }
        }

        private void TxtNarration_Leave(object sender, EventArgs e)
        {
            // Closes the on-screen keyboard. An empty narration gets its gray watermark back.
            UtilityMethods_BAL.OnScreen_Keybord_Close_focus();
            if (TxtNarration.Text.Trim() == "")
            {
                TxtNarration.Text = Narration_Watermark;
                TxtNarration.ForeColor = Color.DarkGray;
            }

            // After a watermark is restored, the text equals the watermark, so TabStop is turned
            // on. A real narration turns TabStop off so Tab moves past the box.
            if (string.IsNullOrEmpty(TxtNarration.Text.Trim()) || TxtNarration.Text.Trim() == Narration_Watermark)
            {
                TxtNarration.TabStop = true;
            }
            else
            {
                TxtNarration.TabStop = false;
            }
        }
        #endregion

        #region BillDiscount
        private void TxtBillDiscount_Click(object sender, EventArgs e)
        {
            TxtBillDiscount.SelectAll();
        }

        private void TxtBillDiscount_Enter(object sender, EventArgs e)
        {
            // The box is shown white on black while it has focus. Leave puts the form's colours
            // back.
            TxtBillDiscount.BackColor = Color.Black;
            TxtBillDiscount.ForeColor = Color.White;
            var xbillDiscount = UtilityMethods_BAL.Convert_ToDecimal(TxtBillDiscount.Text.Trim());
            LblTotalAmount_inWords.Text = UtilityMethods_BAL.ConvertAmountToWords(xbillDiscount);
            // The value is rewritten as a plain decimal with TextChanged detached, so
            // SumTotalValues does not run just because of reformatting.
            TxtBillDiscount.TextChanged -= TxtBillDiscount_TextChanged;
            TxtBillDiscount.Text = xbillDiscount.ToString();
            TxtBillDiscount.TextChanged += TxtBillDiscount_TextChanged;
            TxtBillDiscount.SelectAll();
        }

        private void TxtBillDiscount_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Only decimal input is let through, using the shared filter.
            UtilityMethods_BAL.OnlyPress_Decimals(this, e);
        }

        private void TxtBillDiscount_KeyUp(object sender, KeyEventArgs e)
        {
            // The amount in words is refreshed after every key.
            decimal currentValue = UtilityMethods_BAL.Convert_ToDecimal(TxtBillDiscount.Text.Trim());
            LblTotalAmount_inWords.Text = UtilityMethods_BAL.ConvertAmountToWords(currentValue);

            // A Tab key-up that reaches this box moves focus to the item combo.
            if (e.KeyCode == Keys.Tab)
            {
                this.CmbBarcodeStockItems_forSale.Select();
                this.CmbBarcodeStockItems_forSale.Focus();
            }
        }

        private void TxtBillDiscount_Leave(object sender, EventArgs e)
        {
            LblTotalAmount_inWords.Text = UtilityMethods_BAL.ConvertAmountToWords(0);
            TxtBillDiscount.BackColor = this.BackColor;
            TxtBillDiscount.ForeColor = this.ForeColor;
            // TextChanged stays detached while the value is formatted, so this formatting does not
            // run SumTotalValues. The totals reflect the last value that was typed.
            TxtBillDiscount.TextChanged -= TxtBillDiscount_TextChanged;
            // A valid entry is shown with two decimals. Anything else is replaced with
            // MinimumValueRs0.
            if (UtilityMethods_BAL.IsValid_Decimal(TxtBillDiscount.Text.Trim()))
            {
                UtilityMethods_BAL.SetValue_WithDecimal_2(TxtBillDiscount);

            }
            else
            {
                TxtBillDiscount.Text = MinimumValueRs0;
            }

            TxtBillDiscount.TextChanged += TxtBillDiscount_TextChanged;
        }

        private void TxtBillDiscount_TextChanged(object sender, EventArgs e)
        {
            // Every typed change to the bill discount recalculates the voucher totals.
            SumTotalValues();
        }
        #endregion

        #region TotalAmount
        private void TxtTotalAmount_Click(object sender, EventArgs e)
        {
            // Clicking the total shows it in words. Leaving resets the words to zero.
            var xvalue = UtilityMethods_BAL.Convert_ToDecimal(TxtTotalAmount.Text.Trim());
            LblTotalAmount_inWords.Text = UtilityMethods_BAL.ConvertAmountToWords(xvalue);
        }

        private void TxtTotalAmount_Leave(object sender, EventArgs e)
        {
            LblTotalAmount_inWords.Text = UtilityMethods_BAL.ConvertAmountToWords(0);
        }
        #endregion

        #region TotalFinalAmount
        private void TxtTotalFinalAmount_Click(object sender, EventArgs e)
        {
            // Same words display as for the total amount, but for the final amount.
            var xvalue = UtilityMethods_BAL.Convert_ToDecimal(TxtTotalFinalAmount.Text.Trim());
            LblTotalAmount_inWords.Text = UtilityMethods_BAL.ConvertAmountToWords(xvalue);
        }

        private void TxtTotalFinalAmount_Leave(object sender, EventArgs e)
        {
            LblTotalAmount_inWords.Text = UtilityMethods_BAL.ConvertAmountToWords(0);
        }
        #endregion

        #region Group
        private void LblGrouplinkLabel_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // Clearing the group raises SelectedIndexChanged, which puts the watermark back and
            // reloads the items.
            CmbStockGroup.SelectedIndex = -1;
        }

        private void CmbStockGroup_Click(object sender, EventArgs e)
        {
            // A click or Enter removes the watermark text from an empty group combo, so the user
            // can type.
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
        }

        private void CmbStockGroup_KeyUp(object sender, KeyEventArgs e)
        {
        }

        private void CmbStockGroup_SelectedIndexChanged(object sender, EventArgs e)
        {
            // An empty selection shows the gray watermark again.
            if (CmbStockGroup.SelectedIndex == -1)
            {
                CmbStockGroup.Text = StockGroupWatermark;
                CmbStockGroup.ForeColor = Color.DarkGray;
            }

            // The sale item list is reloaded on every group change, including when the group is
            // cleared.
            LoadSaleStockItemsAll();
        }

        private void CmbStockGroup_Leave(object sender, EventArgs e)
        {
            if (CmbStockGroup.SelectedIndex == -1)
            {
                CmbStockGroup.Text = StockGroupWatermark;
                CmbStockGroup.ForeColor = Color.DarkGray;
            }
        }
        #endregion

        #region Items
        private void LblItemlinkLabel_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // The item link opens the item selection screen.
            OpenItemsforSelection();
        }

        private void CmbBarcodeStockItems_forSale_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Item selection changes are all handled by CmbStockIitemIndexChanged.
            CmbStockIitemIndexChanged();
        }
        #endregion

        #region Barcode

        private void LblTxtBarcodeName_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // The link looks up the barcode currently typed in the box.
            Barcodefind_EnteredValue();
        }

        private void TxtBarcode_Click(object sender, EventArgs e)
        {
            TxtBarcode.SelectAll();
        }

        private void TxtBarcode_Enter(object sender, EventArgs e)
        {
        }

        private void TxtBarcode_KeyPress(object sender, KeyPressEventArgs e)
        {
            // The barcode box accepts digits only.
            UtilityMethods_BAL.OnlyPress_Numbers(this, e);
        }

        private void TxtBarcode_Leave(object sender, EventArgs e)
        {
            LblTotalAmount_inWords.Text = UtilityMethods_BAL.ConvertAmountToWords(0);
            // When an item is chosen and the barcode box was left empty, it is filled with that
            // item's UserBarcodeNumber.
            if (CmbBarcodeStockItems_forSale.SelectedIndex != -1)
            {
                if (string.IsNullOrEmpty(TxtBarcode.Text.Trim()))
                {
                    // Entries in MyBarcodelistValues are matched by ID against the combo's
                    // SelectedValue. A missing match gives null, and the ID > 0 check skips
                    // entries without a real ID.
                    Barcode_D barcodeData = MyBarcodelistValues.Find(x => x.ID == UtilityMethods_BAL.Convert_ToInt32(CmbBarcodeStockItems_forSale.SelectedValue));
                    if (barcodeData != null && barcodeData.ID > 0)

                    {
                        TxtBarcode.Text = barcodeData.UserBarcodeNumber.ToString();
                    }
                }
            }
        }

        private void TxtBarcode_KeyUp(object sender, KeyEventArgs e)
        {
            // KeyData includes the modifier keys, so only exactly Ctrl+Enter starts the lookup.
            // Ctrl+Shift+Enter does not.
            if (e.KeyData == (Keys.Control | Keys.Enter))
            {
                Barcodefind_EnteredValue();
            }
        }
        #endregion 

        #region Quantity

        private void TxtQuantity_Enter(object sender, EventArgs e)
        {
            decimal value = UtilityMethods_BAL.Convert_ToDecimal(TxtQuantity.Text.Trim());
            // The quantity is spelled as a number, not as money, followed by the selected item's
            // unit name.
            LblTotalAmount_inWords.Text = UtilityMethods_BAL.ConvertNumberToWords(value) + "  " + StockItemSelected.UnitName;
            // The quantity text is normalized with TextChanged detached, so entering the box does
            // not recalculate the line.
            TxtQuantity.TextChanged -= TxtQuantity_TextChanged;
            TxtQuantity.Text = value.ToString();
            TxtQuantity.TextChanged += TxtQuantity_TextChanged;
            TxtQuantity.SelectAll();
        }

        private void TxtQuantity_KeyPress(object sender, KeyPressEventArgs e)
        {
            UtilityMethods_BAL.OnlyPress_Decimals(this, e);
        }

        private void TxtQuantity_KeyUp(object sender, KeyEventArgs e)
        {
            decimal value = UtilityMethods_BAL.Convert_ToDecimal(TxtQuantity.Text.Trim());
            // The quantity in words and the unit name are refreshed after every key.
            LblTotalAmount_inWords.Text = UtilityMethods_BAL.ConvertNumberToWords(value) + "  " + StockItemSelected.UnitName;
        }

        private void TxtQuantity_TextChanged(object sender, EventArgs e)
        {
            // Every typed change to the quantity recalculates the item line.
            CalculateValues();
        }

        private void TxtQuantity_Leave(object sender, EventArgs e)
        {
            LblTotalAmount_inWords.Text = UtilityMethods_BAL.ConvertAmountToWords(0);

            // The words label is reset first, then QuantityLeavefunction finishes the quantity
            // entry.
            QuantityLeavefunction();
        }
        #endregion

        #region Sale Rate

        private void TxtRate_Enter(object sender, EventArgs e)
        {
            decimal value = UtilityMethods_BAL.Convert_ToDecimal(TxtSaleRate.Text.Trim());
            LblTotalAmount_inWords.Text = UtilityMethods_BAL.ConvertAmountToWords(value);

            // The rate is rewritten as a plain decimal without running TxtRate_TextChanged, so no
            // recalculation happens and RateEnterValue is not captured.
            TxtSaleRate.TextChanged -= TxtRate_TextChanged;
            TxtSaleRate.Text = value.ToString();
            TxtSaleRate.TextChanged += TxtRate_TextChanged;

            TxtSaleRate.SelectAll();
        }

        private void TxtRate_KeyPress(object sender, KeyPressEventArgs e)
        {
            UtilityMethods_BAL.OnlyPress_Decimals(this, e);
            // IsRateChange is set only for keys the decimal filter accepts. It marks the rate as
            // typed by the user, and it is not cleared here.
            if (!e.Handled)
            {
                IsRateChange = true;
            }
        }

        private void TxtRate_KeyUp(object sender, KeyEventArgs e)
        {
            decimal value = UtilityMethods_BAL.Convert_ToDecimal(TxtSaleRate.Text.Trim());
            LblTotalAmount_inWords.Text = UtilityMethods_BAL.ConvertAmountToWords(value);
        }

        private void TxtRate_Leave(object sender, EventArgs e)
        {
            LblTotalAmount_inWords.Text = UtilityMethods_BAL.ConvertAmountToWords(0);
            // The rate is formatted to two decimals, or set to MinimumValueRs0 when invalid, while
            // TextChanged is detached, so leaving the box causes no recalculation.
            TxtSaleRate.TextChanged -= TxtRate_TextChanged;
            if (UtilityMethods_BAL.IsValid_Decimal(TxtSaleRate.Text.Trim()))
            {
                UtilityMethods_BAL.SetValue_WithDecimal_2(TxtSaleRate);
            }
            else
            {
                TxtSaleRate.Text = MinimumValueRs0;
            }
            TxtSaleRate.TextChanged += TxtRate_TextChanged;
        }

        private void TxtRate_TextChanged(object sender, EventArgs e)
        {
            // The if applies only to the RateEnterValue assignment. CalculateValues runs on every
            // rate text change, whether the flag is set or not.
            if (IsRateChange)

            RateEnterValue=    UtilityMethods_BAL.Convert_ToDecimal(TxtSaleRate.Text.Trim());
            CalculateValues();
        }
        #endregion

         #region  StockUnitRate
        private void CmbStockUnit_Rate_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                // The factor is reset to 1 first, so with no item (ID 0 or less) the line is
                // calculated with a factor of 1.
                RateCompoundValue = 1;
                if (CmbStockUnit_Rate.SelectedIndex != -1)
                {
                    if (StockItemSelected.ID > 0)
                    {
                        // The chosen rate unit's ID and the item ID are used to look up the
                        // conversion factor, which goes into RateCompoundValue for
                        // CalculateValues.
                        int unitRateConversion_ID = UtilityMethods_BAL.Convert_ToInt32(CmbStockUnit_Rate.SelectedValue.ToString());
                        RateCompoundValue = UtilityMethods_BAL.GetUnitConversionValue(StockItemSelected.ID, unitRateConversion_ID);
                    }
                    // The line is recalculated only while a rate unit is selected. Clearing the
                    // unit resets the factor but does not recalculate.
                    CalculateValues();
                }
            }
            catch (Exception ex)
            {
                ex.ExceptionMessage();
            }
        }

        private void CmbStockUnit_Rate_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.KeyCode == Keys.Down)
                {
                    if (string.IsNullOrEmpty(CmbStockUnit_Rate.Text))
                    {
                        // Down arrow in an empty unit combo opens its list.
                        this.CmbStockUnit_Rate.DroppedDown = true;
                    }
                }
            }
            catch (Exception ex)
            {
                ex.ExceptionMessage();
            }
        }

        private void CmbStockUnit_Rate_Leave(object sender, EventArgs e)
        {
            // Unit text that does not match an entry is cleared on leave.
            if (CmbStockUnit_Rate.SelectedIndex == -1)
            {
                CmbStockUnit_Rate.Text = "";
            }
        }
        #endregion

        #region discount

        private void TxtDiscount_NumericUpDown_Enter(object sender, EventArgs e)
        {
            TxtDiscount_NumericUpDown.Select(0, Convert.ToString(TxtDiscount_NumericUpDown.ToString()).Length);
        }

        private void TxtDiscount_NumericUpDown_Leave(object sender, EventArgs e)
        {
            if (TxtDiscount_NumericUpDown.Text == string.Empty)
            {
                // An emptied NumericUpDown is put back to 0 with ValueChanged detached, and the
                // line is then recalculated once.
                TxtDiscount_NumericUpDown.ValueChanged -= TxtDiscount_NumericUpDown_ValueChanged;
                TxtDiscount_NumericUpDown.Value = 0;
                TxtDiscount_NumericUpDown.ValueChanged += TxtDiscount_NumericUpDown_ValueChanged;
                CalculateValues();
            }

        }

        private void TxtDiscount_NumericUpDown_ValueChanged(object sender, EventArgs e)
        {
            // Every change to the discount percentage recalculates the item line.
            CalculateValues();
        }
        #endregion

        #region DiscountAmount

        private void TxtDiscountAmount_Enter(object sender, EventArgs e)
        {
            // The discount amount is shown in words while it has focus.
            decimal value = UtilityMethods_BAL.Convert_ToDecimal(TxtDiscountAmount.Text.Trim());
            LblTotalAmount_inWords.Text = UtilityMethods_BAL.ConvertAmountToWords(value);
        }
        private void TxtDiscountAmount_Leave(object sender, EventArgs e)
        {
            LblTotalAmount_inWords.Text = UtilityMethods_BAL.ConvertAmountToWords(0);
        }
        #endregion

        #region AmountReadOnly

        private void TxtAmountReadOnly_Enter(object sender, EventArgs e)
        {
            // The read-only line amount is shown in words while it has focus.
            decimal value = UtilityMethods_BAL.Convert_ToDecimal(TxtItemAmountReadOnly.Text.Trim());
            LblTotalAmount_inWords.Text = UtilityMethods_BAL.ConvertAmountToWords(value);
        }

        private void TxtAmountReadOnly_Leave(object sender, EventArgs e)
        {
            LblTotalAmount_inWords.Text = UtilityMethods_BAL.ConvertAmountToWords(0);
        }
        #endregion

        #region FinalAmount

        private void TxtFinalAmount_Enter(object sender, EventArgs e)
        {
            // Unlike the rate and quantity boxes, the net amount is rewritten on Enter without
            // detaching any handler.
            decimal value = UtilityMethods_BAL.Convert_ToDecimal(TxtNetAmount.Text.Trim());
            LblTotalAmount_inWords.Text = UtilityMethods_BAL.ConvertAmountToWords(value);
            TxtNetAmount.Text = value.ToString();
            TxtNetAmount.SelectAll();
        }

        private void TxtFinalAmount_KeyPress(object sender, KeyPressEventArgs e)
        {
            // The filter is passed the sender instead of the form. IsAmountChange is set only for
            // keys the filter accepts, marking the net amount as typed by the user.
            UtilityMethods_BAL.OnlyPress_Decimals(sender, e);
            if (!e.Handled)
            {
                IsAmountChange = true;
            }
        }

        private void TxtFinalAmount_KeyUp(object sender, KeyEventArgs e)
        {
            decimal value = UtilityMethods_BAL.Convert_ToDecimal(TxtNetAmount.Text.Trim());
            LblTotalAmount_inWords.Text = UtilityMethods_BAL.ConvertAmountToWords(value);
        }

        private void TxtFinalAmount_Leave(object sender, EventArgs e)
        {
            LblTotalAmount_inWords.Text = UtilityMethods_BAL.ConvertAmountToWords(0);
            // The net amount is formatted to two decimals before Amountleavefunction runs, so that
            // routine reads the formatted text.
            UtilityMethods_BAL.SetValue_WithDecimal_2(TxtNetAmount);

            Amountleavefunction();
        }
        #endregion

        #region MRP

        private void TxtMRP_Enter(object sender, EventArgs e)
        {
            decimal value = UtilityMethods_BAL.Convert_ToDecimal(TxtMRP.Text.Trim());
            LblTotalAmount_inWords.Text = UtilityMethods_BAL.ConvertAmountToWords(value);
            // The MRP is normalized on Enter and selected for overtyping.
            TxtMRP.Text = value.ToString();
            TxtMRP.SelectAll();
        }

        private void TxtMRP_KeyPress(object sender, KeyPressEventArgs e)
        {
            // The MRP box accepts decimal input only.
            UtilityMethods_BAL.OnlyPress_Decimals(this, e);
        }

        private void TxtMRP_KeyUp(object sender, KeyEventArgs e)
        {
            decimal value = UtilityMethods_BAL.Convert_ToDecimal(TxtMRP.Text.Trim());
            // The MRP in words is refreshed after every key.
            LblTotalAmount_inWords.Text = UtilityMethods_BAL.ConvertAmountToWords(value);
        }

        private void TxtMRP_Leave(object sender, EventArgs e)
        {
            LblTotalAmount_inWords.Text = UtilityMethods_BAL.ConvertAmountToWords(0);
            // A valid MRP is shown with two decimals. An invalid one is replaced by the line
            // amount text.
            if (UtilityMethods_BAL.IsValid_Decimal(TxtMRP.Text.Trim()))
            {
                UtilityMethods_BAL.SetValue_WithDecimal_2(TxtMRP);
            }
            else
            {
                TxtMRP.Text = TxtItemAmountReadOnly.Text;
            }
            
        }
        #endregion

        #region Note
        private void TxtNote_Item_Click(object sender, EventArgs e)
        {
            // A click or Enter clears the note watermark. On Enter, real note text is selected
            // instead.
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

        private void TxtNote_Item_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                // The item note uses its own history list, Narration_List2, with its own index and
                // first-Up flag. Stepping works as in the narration box: the first Up goes to the
                // last entry, then Up and Down step and stop at the ends.
                if (Narration_List2 == null || Narration_List2.Count == 0)
                {
                    return;
                }

                int newIndex = Narration_index2;

                if (e.KeyCode == Keys.Up)
                {
                    if (Narration_FirstTime2)
                    {
                        newIndex = Narration_List2.Count - 1;
                        Narration_FirstTime2 = false;
                    }
                    else
                    {
                        newIndex = Math.Max(0, Narration_index2 - 1);
                    }
                }
                else if (e.KeyCode == Keys.Down)
                {
                    newIndex = Math.Min(Narration_List2.Count - 1, Narration_index2 + 1);
                }
                else
                {
                    return;
                }


                // The note changes only when the position moves and the entry is not null.
                if (newIndex != Narration_index2)
                {
                    string nar = Narration_List2[newIndex];
                    if (nar != null)
                    {
                        TxtNote_Item.Text = nar;
                        Narration_index2 = newIndex;
                    }
                }
            }
            catch (Exception ex)
            {
                ex.ExceptionMessage();
            }
        }

        private void TxtNote_Item_Leave(object sender, EventArgs e)
        {
            // An empty note gets its gray watermark back. Unlike the narration box, the note's
            // TabStop is never changed.
            if (TxtNote_Item.Text.Trim() == "")
            {
                TxtNote_Item.Text = NoteWatermark;
                TxtNote_Item.ForeColor = Color.DarkGray;
            }
        }
        #endregion
    }
}
