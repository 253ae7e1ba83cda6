/*
 * Fills the godown, rack, size and colour combo boxes from cached lists. It also recalculates the
 * item, discount, net and sale amounts and the MRP from the entry text boxes, and checks one split
 * entry against the quantity still unsplit on the purchase line held in EditData_forSplit. Finally
 * it builds a PurchaseBulkItemsSplitDetail_D from the same controls. The unsplit balance is always
 * the line's Quantity minus the summed Quantity of EnteredSplitData_ItemDetail rows whose
 * Old_Purchase_BarcodeMainID matches the line's BarcodeMainNumber_ID, and the record builder
 * stamps that same key so each new entry counts against the balance. IsExistBarcode passes its
 * message back to the validator through MsgBarcodeExistMessage. Code that rewrites TxtQuantity
 * detaches TxtQuantity_TextChanged first so the rewrite does not re-run that handler.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using BusinessLogic_Library;
using BusinessLogic_Library.AllBasicsTablesData;
using BusinessLogic_Library.Utility;
using System.Management;
using AllBasicsTablesData = BusinessLogic_Library.AllBasicsTablesData;
using UI_Settings = BusinessLogic_Library.Utility.UI_Settings;

namespace DorreLix.MyFormsScreen.Vouchers.Purchase_Bulk_Items_Split
	{
    public partial class Purchase_BulkItemsSplit_Voucher_form : Basic_Foundation_Forms.TempleteSubformNewCreation_form
        {
        /// <summary>
        /// Finds the target by comparing the passed combo box by reference with the four known
        /// boxes, then scans that box's items cast to its row type and returns true at the first ID
        /// equal to primaryKey. For example, items with IDs 1, 2 and 5 and a key of 5 return true
        /// on the third item. Any other combo box returns false without a scan. An exception during
        /// the scan, such as an item of another type failing the cast, is shown in a message box
        /// and the method returns false.
        /// </summary>
        private bool ISValueID_inComBoBox(int primaryKey, ComboBox comboBox)
            {
            try
                {
                if ((object)comboBox == (object)this.CmbGodown)
                    {
                    foreach (AllBasicsTablesData.StockGodown_D obj in (IEnumerable)this.CmbGodown.Items)
                        {
                        if (obj.ID == primaryKey)
                            return true;
                        }
                    }
                else if ((object)comboBox == (object)this.CmbGodownRack)
                    {
                    foreach (AllBasicsTablesData.StockGodownRack_D obj in (IEnumerable)this.CmbGodownRack.Items)
                        {
                        if (obj.ID == primaryKey)
                            return true;
                        }
                    }
                else if ((object)comboBox == (object)this.CmbSizeStockItems)
                    {
                    foreach (AllBasicsTablesData.StockItemSizes_D obj in (IEnumerable)this.CmbSizeStockItems.Items)
                        {
                        if (obj.ID == primaryKey)
                            return true;
                        }
                    }
                else if ((object)comboBox == (object)this.CmbColorStockItems)
                    {
                    foreach (AllBasicsTablesData.StockItemColors_D obj in (IEnumerable)this.CmbColorStockItems.Items)
                        {
                        if (obj.ID == primaryKey)
                            return true;
                        }
                    }
                }
            catch (Exception ex)
                {
                MessageBox.Show(ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                }
            return false;
            }
        private void LoadStockItemSizes()
            {
            // Binds the shared cached size list. Clearing DataSource first makes WinForms rebind
            // even when the same list instance is assigned again.
            List<AllBasicsTablesData.StockItemSizes_D> stockItemSizesList = LogginInformation.StockItemSizesList;
            this.CmbSizeStockItems.DataSource = (object)null;
            this.CmbSizeStockItems.DataSource = (object)stockItemSizesList;
            this.CmbSizeStockItems.ValueMember = AllBasicsTablesData.StockItemSizesEnum.ID.ToString();
            this.CmbSizeStockItems.DisplayMember = AllBasicsTablesData.StockItemSizesEnum.SizeName.ToString();
            this.CmbSizeStockItems.AutoCompleteMode = AutoCompleteMode.SuggestAppend;
            this.CmbSizeStockItems.AutoCompleteSource = AutoCompleteSource.CustomSource;
            this.CmbSizeStockItems.MaxDropDownItems = 5;
            this.CmbSizeStockItems.DropDownHeight = 106;
            // Leaves no size selected, so an entry built without a user choice carries ItemSizeID
            // 0.
            this.CmbSizeStockItems.SelectedIndex = -1;
            // Suggestions come from a custom source built from the size names, not from the bound
            // list items, so the source must be rebuilt whenever the list is reloaded.
            AutoCompleteStringCollection completeStringCollection = new AutoCompleteStringCollection();
            foreach (AllBasicsTablesData.StockItemSizes_D stockItemSizes in stockItemSizesList)
                completeStringCollection.Add(stockItemSizes.SizeName);
            this.CmbSizeStockItems.AutoCompleteCustomSource = completeStringCollection;
            }
        private void LoadStockItemColors()
            {
            // Same binding pattern as the sizes: clear, bind the cached colour list, start with no
            // selection (ItemColorID 0), and build a custom autocomplete source of colour names.
            List<AllBasicsTablesData.StockItemColors_D> stockItemColorsList = LogginInformation.StockItemColorsList;
            this.CmbColorStockItems.DataSource = (object)null;
            this.CmbColorStockItems.DataSource = (object)stockItemColorsList;
            this.CmbColorStockItems.ValueMember = AllBasicsTablesData.StockItemColorsEnum.ID.ToString();
            this.CmbColorStockItems.DisplayMember = AllBasicsTablesData.StockItemColorsEnum.ColorName.ToString();
            this.CmbColorStockItems.AutoCompleteMode = AutoCompleteMode.SuggestAppend;
            this.CmbColorStockItems.AutoCompleteSource = AutoCompleteSource.CustomSource;
            this.CmbColorStockItems.MaxDropDownItems = 5;
            this.CmbColorStockItems.DropDownHeight = 106;
            this.CmbColorStockItems.SelectedIndex = -1;
            AutoCompleteStringCollection completeStringCollection = new AutoCompleteStringCollection();
            foreach (AllBasicsTablesData.StockItemColors_D stockItemColors in stockItemColorsList)
                completeStringCollection.Add(stockItemColors.ColorName);
            this.CmbColorStockItems.AutoCompleteCustomSource = completeStringCollection;
            }
        private void LoadStockGodownItems()
            {
            try
                {
                // Binds the cached godown list as a pick-only drop-down. The default godown is
                // selected only when its ID is actually present in the list.
                List<AllBasicsTablesData.StockGodown_D> stockGodownList = LogginInformation.StockGodownList;
                this.CmbGodown.DataSource = (object)null;
                this.CmbGodown.DataSource = (object)stockGodownList;
                this.CmbGodown.ValueMember = AllBasicsTablesData.StockGodownEnum.ID.ToString();
                this.CmbGodown.DisplayMember = AllBasicsTablesData.StockGodownEnum.StockGodownName.ToString();
                this.CmbGodown.AutoCompleteSource = AutoCompleteSource.ListItems;
                this.CmbGodown.AutoCompleteMode = AutoCompleteMode.SuggestAppend;
                this.CmbGodown.DropDownStyle = ComboBoxStyle.DropDownList;
                this.CmbGodown.MaxDropDownItems = 5;
                this.CmbGodown.DropDownHeight = 106;
                // The enum member's hash code serves as the default godown ID, both for this
                // presence check and for SelectedValue. When the ID is absent, the method returns
                // and keeps whatever selection the binding produced.
                if (!this.ISValueID_inComBoBox(AllBasicsTablesData.StockGodown_DefaultValuesEnum.ID.GetHashCode(), this.CmbGodown))
                    return;
                this.CmbGodown.SelectedValue = (object)AllBasicsTablesData.StockGodown_DefaultValuesEnum.ID.GetHashCode();
                }
            catch (Exception ex)
                {
                UsersUISettings_BAL.ExceptionMessage(ex);
                }
            }
        private void Godown_IndexChanged_function()
            {
            try
                {
                // A godown ID of 0 stands for "no godown selected". Guarding on SelectedIndex
                // keeps SelectedValue, which is null with no selection, from being dereferenced.
                int godownId = 0;
                if (this.CmbGodown.SelectedIndex != -1)
                    godownId = UtilityMethods_BAL.Convert_ToInt32(this.CmbGodown.SelectedValue.ToString());
                // Racks are fetched for the current godown each time, and the rack combo is
                // rebound from scratch so racks of a previous godown do not linger.
                List<AllBasicsTablesData.StockGodownRack_D> dataBygodownId = BusinessLogic_Library.AllBasicsTablesData.StockGodownRack_Service.GetDataBYGodownID(godownId);
                this.CmbGodownRack.DataSource = (object)null;
                this.CmbGodownRack.DataSource = (object)dataBygodownId;
                this.CmbGodownRack.ValueMember = AllBasicsTablesData.StockGodownRackEnum.ID.ToString();
                this.CmbGodownRack.DisplayMember = AllBasicsTablesData.StockGodownRackEnum.RackName.ToString();
                this.CmbGodownRack.AutoCompleteSource = AutoCompleteSource.ListItems;
                this.CmbGodownRack.AutoCompleteMode = AutoCompleteMode.SuggestAppend;
                this.CmbGodownRack.DropDownStyle = ComboBoxStyle.DropDownList;
                this.CmbGodownRack.MaxDropDownItems = 5;
                this.CmbGodownRack.DropDownHeight = 106;
                // The first rack is preselected when the godown has any racks. For example, racks
                // [A, B] select A. With no racks the combo stays empty at index -1, and the built
                // entry gets GodownRackID 0.
                if (this.CmbGodownRack.Items.Count <= 0)
                    return;
                this.CmbGodownRack.SelectedIndex = 0;
                }
            catch (Exception ex)
                {
                UsersUISettings_BAL.ExceptionMessage(ex);
                }
            }
        private void QuantityLeavefunction()
            {
            try
                {
                // Resets the amount-in-words label to the words for zero on every quantity leave.
                this.LblTotalAmount_inWords.Text = UtilityMethods_BAL.ConvertAmountToWords(0);
                // The handler is detached while the quantity text is normalised and reattached
                // afterwards, so formatting the text does not re-run the TextChanged logic.
                this.TxtQuantity.TextChanged -= new EventHandler(this.TxtQuantity_TextChanged);
                // Empty input becomes MinimumValueQt0. Otherwise the text is formatted to the item
                // unit's decimal places, 0 through 3. Any other decimal setting leaves the text as
                // typed.
                if (string.IsNullOrEmpty(this.TxtQuantity.Text.Trim()))
                    this.TxtQuantity.Text = this.MinimumValueQt0;
                else if (this.EditData_forSplit.UnitDecimalValue_Item == 0)
                    UtilityMethods_BAL.SetValue_WithDecimal_0(this.TxtQuantity);
                else if (this.EditData_forSplit.UnitDecimalValue_Item == 1)
                    UtilityMethods_BAL.SetValue_WithDecimal_1(this.TxtQuantity);
                else if (this.EditData_forSplit.UnitDecimalValue_Item == 2)
                    UtilityMethods_BAL.SetValue_WithDecimal_2(this.TxtQuantity);
                else if (this.EditData_forSplit.UnitDecimalValue_Item == 3)
                    UtilityMethods_BAL.SetValue_WithDecimal_3(this.TxtQuantity);
                this.TxtQuantity.TextChanged += new EventHandler(this.TxtQuantity_TextChanged);
                string error = this.errorProvider.GetError((Control)this.LblTxtQuantityName);
                // The rest runs only while an error is showing on the quantity label. It clears
                // that error once the corrected quantity fits the balance.
                if (error == null || !(error != string.Empty))
                    return;
                // Sums the quantities already split from this purchase line. For example, a line
                // of 10 with splits of 4 and 3 leaves a balance of 3: entering 3 clears the error,
                // while 3.5 keeps it. Clear removes every error on the provider, not only the
                // quantity one.
                Decimal num1 = ((IEnumerable<AllBasicsTablesData.PurchaseBulkItemsSplitDetail_D>)((IEnumerable<AllBasicsTablesData.PurchaseBulkItemsSplitDetail_D>)this.EnteredSplitData_ItemDetail).Where<AllBasicsTablesData.PurchaseBulkItemsSplitDetail_D>((Func<AllBasicsTablesData.PurchaseBulkItemsSplitDetail_D, bool>)(y => y.Old_Purchase_BarcodeMainID == this.EditData_forSplit.BarcodeMainNumber_ID))).Sum<AllBasicsTablesData.PurchaseBulkItemsSplitDetail_D>((Func<AllBasicsTablesData.PurchaseBulkItemsSplitDetail_D, Decimal>)(x => x.Quantity));
                Decimal num2 = this.EditData_forSplit.Quantity - num1;
                if (!(UtilityMethods_BAL.Convert_ToDecimal(this.TxtQuantity.Text.Trim()) <= num2))
                    return;
                this.errorProvider.Clear();
                }
            catch (Exception ex)
                {
                UsersUISettings_BAL.ExceptionMessage(ex);
                }
            }
        private void CalculateValues()
            {
            try
                {
                AllBasicsTablesData.PurchaseVocDetail_D data = this.EditData_forSplit;
                Decimal d1 = UtilityMethods_BAL.Convert_ToDecimal(this.TxtQuantity);
                Decimal d2 = UtilityMethods_BAL.Convert_ToDecimal(this.TxtRate);
                // Item amount is quantity times rate and discount is that amount times the
                // purchase line's DiscountPercent over 100, each rounded to 2 places, and net is
                // the difference. For example, 2.5 × 40.10 = 100.25, 5% of that is 5.0125, which
                // rounds to 5.01, and net is 95.24.
                Decimal num1 = Math.Round(d1 * d2, 2);
                Decimal num2 = Math.Round(num1 * data.DiscountPercent / new Decimal(100), 2);
                Decimal num3 = Math.Round(num1 - num2, 2);
                this.TxtItemAmount.Text = UtilityMethods_BAL.SetValue_WithDecimal_2(num1);
                this.TxtDiscountAmount.Text = UtilityMethods_BAL.SetValue_WithDecimal_2(num2);
                this.TxtNetAmount.Text = UtilityMethods_BAL.SetValue_WithDecimal_2(num3);
                // The sale amount is recomputed only when the settings neither pin the old sale
                // rate or MRP nor disable per-change updates.
                if (!UI_Settings.UI_PurchaseBill_BulkStockItems_Split.Is_StukOn_OldSaleRateAmountOrMrp() && UI_Settings.UI_PurchaseBill_BulkStockItems_Split.Is_SaleAmount_ChangeEveryTime())
                    this.SaleAmountCalculate();
                }
            catch (Exception ex)
                {
                UsersUISettings_BAL.ExceptionMessage(ex);
                }
            }
        private void SaleAmountCalculate()
            {
            try
                {
                // Sale amount is quantity times sale rate rounded to 2 places. For example, 4 ×
                // 12.50 = 50.00.
                Decimal d1 = UtilityMethods_BAL.Convert_ToDecimal(this.TxtQuantity.Text.Trim());
                Decimal d2 = UtilityMethods_BAL.Convert_ToDecimal(this.TxtSaleRate.Text.Trim());
                Decimal num1 = Math.Round(d1 * d2, 2);
                this.TxtSaleAmountValue.Text = UtilityMethods_BAL.SetValue_WithDecimal_2(num1);
                // MRP is overwritten only with the increment setting on. It becomes the sale
                // amount plus that percentage of itself, so 50.00 with a 10 increment gives 55.00.
                // With the setting off, TxtMRP keeps its text.
                if (!UI_Settings.UI_PurchaseBill_BulkStockItems_Split.Is_UseMRPIncrement())
                    return;
                Decimal num2 = Math.Round(num1 * UI_Settings.UI_PurchaseBill_BulkStockItems_Split.GetMRPIncrement() / new Decimal(100) + num1, 2);
                this.TxtMRP.Text = UtilityMethods_BAL.SetValue_WithDecimal_2(num2);
                }
            catch (Exception ex)
                {
                UsersUISettings_BAL.ExceptionMessage(ex);
                }
            }
        /// <summary>
        /// Returns true for a duplicate and puts the wording in MsgBarcodeExistMessage. Line
        /// numbers in the message are 1-based grid positions.
        /// </summary>
        private bool IsExistBarcode(long barcodenumber)
            {
            // In update mode with a saved record, a barcode that already belongs to one of the
            // record's own detail lines is judged only against DTView_List rows, and the database
            // and split-grid checks are skipped for it.
            if (this.IsUpdateRecord && this.UpdateMainRecord.ID > 0)
                {
                foreach (AllBasicsTablesData.PurchaseBulkItemsSplitDetail_D updateDetail in this.UpdateDetailList)
                    {
                    if (updateDetail.UserBarcode == barcodenumber)
                        {
                        foreach (DataGridViewRow row in (IEnumerable)this.DTView_List.Rows)
                            {
                            if (UtilityMethods_BAL.Convert_ToInt64(row.Cells[this.ClmBarcodeUser.Index].Value.ToString()) == barcodenumber)
                                {
                                int num = row.Index + 1;
                                this.MsgBarcodeExistMessage = "Already Exist this Barcode in the List, Line Number = " + (object)num + " !";
                                return true;
                                }
                            }
                        return false;
                        }
                    }
                }
            // Every other barcode is checked first against the database and then against the rows
            // already in the split grid.
            if (BarcodeService.ISExist_UserBarcodeinDatabase(barcodenumber))
                {
                this.MsgBarcodeExistMessage = "Already Exist this Barcode in The System !";
                return true;
                }
            foreach (DataGridViewRow row in (IEnumerable)this.DtViewSplit.Rows)
                {
                if (UtilityMethods_BAL.Convert_ToInt64(row.Cells[this.ClmBarcodeUser.Index].Value.ToString()) == barcodenumber)
                    {
                    int num = row.Index + 1;
                    this.MsgBarcodeExistMessage = "Already Exist this Barcode in the List, Line Number = " + (object)num + " !";
                    return true;
                    }
                }
            return false;
            }
        /// <summary>
        /// Runs ordered checks: quantity, rate, net amount, barcode, dates, then sale rate and MRP.
        /// The first hard failure focuses the control involved, sets the error on its label and
        /// returns false. Warnings ask a Yes/No question defaulting to No, and any answer but Yes
        /// is treated as a failure. Focus moves to BtnAdd before the checks start.
        /// </summary>
        private bool IsDataOkforAdd_inSplitedGridView()
            {
            Cursor.Current = Cursors.Default;
            this.BtnAdd.Focus();
            this.BtnAdd.Select();
            if (string.IsNullOrEmpty(this.TxtQuantity.Text.Trim()))
                {
                this.TxtQuantity.Select();
                this.TxtQuantity.Focus();
                this.errorProvider.SetError((Control)this.LblTxtQuantityName, "Please Enter Item Quantity !");
                return false;
                }
            this.errorProvider.Clear();
            Decimal num1 = UtilityMethods_BAL.Convert_ToDecimal(this.TxtQuantity.Text.Trim());
            if (num1 <= Decimal.Zero)
            {
                this.TxtQuantity.Select();
                this.TxtQuantity.Focus();
                this.errorProvider.SetError((Control)this.LblTxtQuantityName, "Quantity must be greater then 0 !");
                return false;
                }
            this.errorProvider.Clear();
            // Same balance as when the quantity field is left: the purchase line quantity minus
            // the quantities already split from it.
            Decimal num2 = ((IEnumerable<AllBasicsTablesData.PurchaseBulkItemsSplitDetail_D>)((IEnumerable<AllBasicsTablesData.PurchaseBulkItemsSplitDetail_D>)this.EnteredSplitData_ItemDetail).Where<AllBasicsTablesData.PurchaseBulkItemsSplitDetail_D>((Func<AllBasicsTablesData.PurchaseBulkItemsSplitDetail_D, bool>)(y => y.Old_Purchase_BarcodeMainID == this.EditData_forSplit.BarcodeMainNumber_ID))).Sum<AllBasicsTablesData.PurchaseBulkItemsSplitDetail_D>((Func<AllBasicsTablesData.PurchaseBulkItemsSplitDetail_D, Decimal>)(x => x.Quantity));
            Decimal num3 = this.EditData_forSplit.Quantity - num2;
            // An over-balance quantity is replaced by the balance, with the handler detached, and
            // the message shows the arithmetic. For example, total 10 with 7 already added turns
            // an entry of 5 into 3 and reports balance 3.
            if (num1 > num3)
                {
                this.TxtQuantity.TextChanged -= new EventHandler(this.TxtQuantity_TextChanged);
                this.TxtQuantity.Text = ((Decimal)num3).ToString();
                this.TxtQuantity.TextChanged += new EventHandler(this.TxtQuantity_TextChanged);
                this.TxtQuantity.Select();
                this.TxtQuantity.Focus();
                this.TxtQuantity.SelectAll();
                this.errorProvider.SetError((Control)this.LblTxtQuantityName, 
                    "Want to Add Quantity " + (object)num1 + " is Greater then the Balance Quantity. (Total " + (object)this.EditData_forSplit.Quantity + 
                    " - Alredy Add " + (object)num2 + "  = Balance " + (object)num3 + ")");
                return false;
                }
            this.errorProvider.Clear();
            if (string.IsNullOrEmpty(this.TxtRate.Text.Trim()))
                {
                this.TxtRate.Select();
                this.TxtRate.Focus();
                this.errorProvider.SetError((Control)this.LblTxtRateName, "Please Enter Item Rate !");
                return false;
                }
            this.errorProvider.Clear();
            if (UtilityMethods_BAL.Convert_ToDecimal(this.TxtRate.Text.Trim()) <= Decimal.Zero)
            {
                this.TxtRate.Select();
                this.TxtRate.Focus();
                this.errorProvider.SetError((Control)this.LblTxtRateName, "Rate must be greater then 0 !");
                return false;
                }
            this.errorProvider.Clear();
            if (string.IsNullOrEmpty(this.TxtNetAmount.Text.Trim()))
            {
                this.TxtNetAmount.Select();
                this.TxtNetAmount.Focus();
                this.errorProvider.SetError((Control)this.LblNetAmount, "Please Enter Item Amount !");
                return false;
                }
            this.errorProvider.Clear();
            // The net amount, rounded to 2 places, is the purchase amount that the sale amount and
            // MRP are compared against below.
            Decimal d1 = Math.Round(UtilityMethods_BAL.Convert_ToDecimal(this.TxtNetAmount.Text.Trim()), 2);
            if (d1 <= Decimal.Zero)
            {
                this.TxtNetAmount.Select();
                this.TxtNetAmount.Focus();
                this.errorProvider.SetError((Control)this.LblNetAmount, "Amount must be greater then 0 !");
                return false;
                }
            this.errorProvider.Clear();
            string barcode = this.TxtBarcode.Text.Trim();
            // An empty barcode or one failing the digit-length check is replaced through
            // ApplyBarcodeOnTextBox before the text is parsed as a number.
            if (string.IsNullOrEmpty(barcode) || !BarcodeService.IsBarcodeDigitsLengthisOK(barcode))
                this.ApplyBarcodeOnTextBox();
            long barcodenumber = UtilityMethods_BAL.Convert_ToInt64(this.TxtBarcode.Text.Trim());
            if (this.IsExistBarcode(barcodenumber))
            {
                this.TxtBarcode.Select();
                this.TxtBarcode.Focus();
                this.errorProvider.SetError((Control)this.LblTxtBarcodeName, this.MsgBarcodeExistMessage);
                return false;
                }
            this.errorProvider.Clear();
            // A user-created barcode with fewer digits than UserBarcode_DigitsLength_Maximum can
            // pass only if the user confirms.
            if (this.IsBarcode_UserCreated && barcodenumber.ToString().Length < BarcodeService.UserBarcode_DigitsLength_Maximum && MessageBox.Show("Do you Want to Continue... ?\nPlease Give Barcode at least 13 Digit Numbers (it will interrupt you in the future)", "Confirmation", MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button2) != DialogResult.Yes)
            {
                this.TxtBarcode.Select();
                this.TxtBarcode.Focus();
                this.errorProvider.SetError((Control)this.LblTxtBarcodeName, "Please Give Barcode at least 13 Digit Numbers (it will interrupt you in the future)");
                return false;
                }
            this.errorProvider.Clear();
            int num4 = this.LblMfgDate.Text.Length;
            int length = this.LblExpDate.Text.Length;
            // The date checks run only when either date label has text. An expiry date before the
            // manufacturing date is a hard error. A future manufacturing date or a past expiry
            // date only asks for confirmation.
            if (num4 > 0 || length > 0)
                {
                DateTime date = UtilityMethods_BAL.Convert_ToDateTime(this.LblMfgDate.Text.Trim());
                DateTime dateTime = UtilityMethods_BAL.Convert_ToDateTime(this.LblExpDate.Text.Trim());
                if (dateTime < date)
                {
                    this.ExpdateTimePicker2.Select();
                    this.ExpdateTimePicker2.Focus();
                    this.errorProvider.SetError((Control)this.LblExpDatelinkLabel, "Expiry Date is Less Then from Mfg. Date !");
                    return false;
                }
                if (date > DateTime.Today && MessageBox.Show("Do you Want to Continue... ?\nMfg. Date (" + date.ToShortDateString() + ") is Greater Then from the Current Date. (" + DateTime.Today.ToShortDateString() + ") it is not Possible in Real time.", "Confirmation", MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button2) != DialogResult.Yes)
                {
                    this.MfgdateTimePicker1.Select();
                    this.MfgdateTimePicker1.Focus();
                    this.errorProvider.SetError((Control)this.LblMfgDatelinkLabel, "Mfg. Date is Greater Then from Current Date !");
                    return false;
                }
                if (dateTime < DateTime.Today && MessageBox.Show("Do you Want to Continue... ?\nExp. Date (" + dateTime.ToShortDateString() + ") is Less Then from the Current Date. (" + DateTime.Today.ToShortDateString() + ") it Seen this Product is Expired.", "Confirmation", MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button2) != DialogResult.Yes)
                {
                    this.ExpdateTimePicker2.Select();
                    this.ExpdateTimePicker2.Focus();
                    this.errorProvider.SetError((Control)this.LblExpDatelinkLabel, "Exp. Date is Less Then from Current Date !");
                    return false;
                }
            }
            
            this.errorProvider.Clear();
            // The sale and MRP checks apply only when a positive sale rate is entered. A sale rate
            // of zero skips straight to success.
            Decimal saleRate = Math.Round(UtilityMethods_BAL.Convert_ToDecimal(this.TxtSaleRate.Text.Trim()), 2);
            if (saleRate > Decimal.Zero)
            {
                // Sale amount is quantity times sale rate. For example, 2 × 60 = 120. Against a
                // net of 95.24 no warning appears, and only a sale amount below the net asks for
                // confirmation.
                Decimal num5 = Math.Round(num1 * saleRate, 2);
                if (num5 < d1 && MessageBox.Show("Do you Want to Continue... ?\nYour Sale Amount (" + num5.ToString() + ") is Less then from your Item Purchase Amount  (" + (object)d1 + ").   Purchase Rate is : " + this.TxtRate.Text.Trim(), "Confirmation", MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button2) != DialogResult.Yes)
                {
                    this.TxtSaleRate.Select();
                    this.TxtSaleRate.Focus();
                    this.errorProvider.SetError((Control)this.LblTxtSaleRate, "Sale Amount (" + (object)num5 + ") is Less then from your Item Purchase Amount (" + (object)d1 + ").   Purchase Rate is : " + this.TxtRate.Text.Trim());
                    return false;
                }
                Decimal num6 = Math.Round(UtilityMethods_BAL.Convert_ToDecimal(this.TxtMRP.Text.Trim()), 2);
                if (num6 > Decimal.Zero)
                {
                    // An MRP below the sale amount is a hard error. For example, an MRP of 100
                    // against a sale amount of 120 fails. An MRP that is at least the sale amount
                    // but below the net purchase amount only asks for confirmation.
                    if (num6 < num5)
                    {
                        this.TxtMRP.Select();
                        this.TxtMRP.Focus();
                        this.errorProvider.SetError((Control)this.LblTxtMRP, "Your MRP (" + num6.ToString() + ") is Less then from your (Sale Amount) Quantity * Sale Rate (" + (object)num5 + ")");
                        return false;
                        }
                    if (num6 < d1 && MessageBox.Show("Do you Want to Continue... ?\nYour MRP (" + (object)num6 + ") is Less then from your Item Purchase Amount  (" + (object)d1 + ")", "Confirmation", MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button2) != DialogResult.Yes)
                    {
                        this.TxtMRP.Select();
                        this.TxtMRP.Focus();
                        this.errorProvider.SetError((Control)this.LblTxtMRP, "MRP (" + num6.ToString() + ") is Less then from your Item Purchase Amount (" + (object)d1 + ")");
                        return false;
                    }
                }
                else {
                    // With no MRP entered, validation itself writes the sale amount into TxtMRP.
                    // It also copies that value into the sale amount box when that box reads zero,
                    // so a successful check can change the form's values.
                    this.TxtMRP.Text = UtilityMethods_BAL.SetValue_WithDecimal_2(Math.Round(num1 * saleRate, 2));
                    if (Math.Round(UtilityMethods_BAL.Convert_ToDecimal(this.TxtSaleAmountValue.Text.Trim()), 2) == Decimal.Zero)
                        this.TxtSaleAmountValue.Text = this.TxtMRP.Text;
                    }
                }
            return true;
            }
        /// <summary>
        /// Builds the entry only for a fully identified purchase line, one with a positive ID,
        /// barcode main ID, user barcode and item ID. Otherwise it returns a default record with
        /// nothing filled in.
        /// </summary>
        private AllBasicsTablesData.PurchaseBulkItemsSplitDetail_D Get_SplitedDataEnteries_fromTextBoxesValues()
            {
            AllBasicsTablesData.PurchaseVocDetail_D editDataForSplit = this.EditData_forSplit;
            if (editDataForSplit.ID > 0 && editDataForSplit.BarcodeMainNumber_ID > 0 && editDataForSplit.UserBarcodeNumber > 0L && editDataForSplit.ItemID > 0)
                {
                int num1 = 0;
                int num2 = 0;
                int num3 = 0;
                int num4 = 0;
                string str = string.Empty;
                // Each combo with no selection contributes ID 0. Its Text still goes into the
                // matching name field below.
                if (this.CmbGodown.SelectedIndex != -1)
                    num1 = UtilityMethods_BAL.Convert_ToInt32(this.CmbGodown.SelectedValue.ToString());
                if (this.CmbGodownRack.SelectedIndex != -1)
                    num2 = UtilityMethods_BAL.Convert_ToInt32(this.CmbGodownRack.SelectedValue.ToString());
                if (this.CmbSizeStockItems.SelectedIndex != -1)
                    num3 = UtilityMethods_BAL.Convert_ToInt32(this.CmbSizeStockItems.SelectedValue.ToString());
                if (this.CmbColorStockItems.SelectedIndex != -1)
                    num4 = UtilityMethods_BAL.Convert_ToInt32(this.CmbColorStockItems.SelectedValue.ToString());
                // A note equal to the watermark text counts as no note.
                if (this.TxtNote_Item.Text.Trim() != this.NoteWatermark)
                    str = this.TxtNote_Item.Text.Trim();
                // Picture bytes come from the picture box when the image was changed, else from
                // the previously loaded bytes when OldImage is set, else an empty array.
                byte[] numArray = new byte[0];
                if (this.IsChangeImage)
                    numArray = this.GetBytes(this.PictureBox1);
                else if (this.OldImage)
                    numArray = this.OldImageBytes;
                // Old_Purchase_BarcodeMainID links the entry back to its purchase line and is the
                // key the balance sums filter on. The item, group, unit and purchase voucher
                // fields are copied from that line rather than read from the form.
                return new AllBasicsTablesData.PurchaseBulkItemsSplitDetail_D()
                {
                    ID = this.GetCurrentPrimaryKeyID(),
                    VoucherNo = UtilityMethods_BAL.Convert_ToInt32((object)this.LblVocNo),
                    ItemID = editDataForSplit.ItemID,
                    GodownID = num1,
                    GodownRackID = num2,
                    ItemSizeID = num3,
                    ItemColorID = num4,
                    Quantity = UtilityMethods_BAL.Convert_ToDecimal(this.TxtQuantity),
                    Rate = UtilityMethods_BAL.Convert_ToDecimal(this.TxtRate),
                    ItemAmount = UtilityMethods_BAL.Convert_ToDecimal(this.TxtItemAmount),
                    SaleRate = UtilityMethods_BAL.Convert_ToDecimal(this.TxtSaleRate),
                    MRPAmount = UtilityMethods_BAL.Convert_ToDecimal(this.TxtMRP),
                    BarcodeMainID = this.GetCurrentBarcodeMainID(),
                    UserBarcode = UtilityMethods_BAL.Convert_ToInt64(this.TxtBarcode),
                    Old_Purchase_BarcodeMainID = editDataForSplit.BarcodeMainNumber_ID,
                    Old_Purchase_UserBarcode = editDataForSplit.UserBarcodeNumber,
                    BatchNo = this.TxtBatchNo.Text.Trim(),
                    SerialNo1 = this.TxtSerialNo1.Text.Trim(),
                    SerialNo2 = this.TxtSerialNo2.Text.Trim(),
                    MfgDate = this.LblMfgDate.Text.Trim(),
                    ExpDate = this.LblExpDate.Text.Trim(),
                    Narration = str,
                    Picture = numArray,
                    GodownName = this.CmbGodown.Text,
                    GodownRackName = this.CmbGodownRack.Text,
                    ItemSizeName = this.CmbSizeStockItems.Text,
                    ItemColorName = this.CmbColorStockItems.Text,
                    SaleAmount = UtilityMethods_BAL.Convert_ToDecimal(this.TxtSaleAmountValue),
                    IsBarcodeUserGenrated = this.IsBarcode_UserCreated,
                    VoucherDate = this.DtPicVoucherDate.Value.Date,
                    PurchaseVocVoucherNo = editDataForSplit.VoucherNo,
                    PurchaseVocVoucherDate = editDataForSplit.VoucherDate,
                    ItemName = editDataForSplit.ItemName,
                    StockGroupID_Item = editDataForSplit.GroupID_Item,
                    StockGroupName_Item = editDataForSplit.GroupName_Item,
                    UnitIDItem = editDataForSplit.UnitIDItem,
                    UnitName = editDataForSplit.UnitNameItem,
                    UnitDecimalValue = editDataForSplit.UnitDecimalValue_Item,
                };
                }
            // Callers receive this blank record when the purchase line lacks any of the required
            // positive identifiers.
            return new AllBasicsTablesData.PurchaseBulkItemsSplitDetail_D();
            }
        }
    }
