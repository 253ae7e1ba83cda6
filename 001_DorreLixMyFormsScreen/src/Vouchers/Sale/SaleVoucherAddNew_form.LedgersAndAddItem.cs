/*
 * Fills the party and sales ledger combo boxes, and adds or replaces barcode-identified item lines
 * in the sale voucher's in-memory detail list. Ledgers are read on a worker thread and bound on
 * the UI thread. When editing, the saved record's ledger IDs are preselected; otherwise the
 * configured defaults are. Adding a line runs IsAddingValuesOK for on-screen checks and duplicate
 * barcodes, then GetSaleVocDetailData to build the row, then IsDataOkforAdd for a final field
 * check, before writing into EnterDataList and refreshing the grid. StopAllEvents and
 * StartAllEvents bracket programmatic field changes so that the form's own writes do not run the
 * input handlers.
 */
using System;
using System.Threading.Tasks;
using BusinessLogic_Library.Utility;
using BusinessLogic_Library.AllBasicsTablesData;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using BusinessLogic_Library.AllInventoryTablesBAL;
using UI_Settings = BusinessLogic_Library.Utility.UI_Settings;


namespace DorreLix.MyFormsScreen.Vouchers.Sale
{
    /// <summary>
    /// Provides UI methods for Creating Sale Voucher for Accounting
    /// </summary>
    public partial class SaleVoucherAddNew_form : Basic_Foundation_Forms.TempleteSubformNewCreation_form
    {
        #region UISelect Details

        /// <summary>
        /// Detaches both combos' SelectedIndexChanged handlers, reloads sales ledgers and then
        /// party ledgers, and reattaches the handlers. Both loaders catch their own exceptions, so
        /// the reattach steps still run when a load fails.
        /// </summary>
        private async void LoadLedgerfromDatabase()
        {
            try
            {
                // Rebinding and preselecting below change SelectedIndex and SelectedValue
                // repeatedly; with the handlers detached, none of those intermediate changes reach
                // the handlers.
                CmbPartyLedger.SelectedIndexChanged -= CmbPartyLedger_SelectedIndexChanged;
                CmbSaleLedger.SelectedIndexChanged -= CmbSaleLedger_SelectedIndexChanged;

                // Called from the UI thread, each await resumes on it, so the control updates
                // inside the loaders happen on the thread that owns the controls.
                await LoadSalesLedger();
                await LoadPartyLedger();

                CmbPartyLedger.SelectedIndexChanged += CmbPartyLedger_SelectedIndexChanged;
                CmbSaleLedger.SelectedIndexChanged += CmbSaleLedger_SelectedIndexChanged;
            }
            catch (Exception ex)
            {
                UsersUISettings_BAL.ExceptionMessage(ex);
            }
        }

        /// <summary>
        /// Reads the party ledgers off the UI thread, binds them with ID as value and LedgerName as
        /// display text, preselects one, and builds the autocomplete list from the same data.
        /// </summary>
        private async Task LoadPartyLedger()
        {
            try
            {
                var party = new List<Ledger_D>();
                // The list is assigned inside the closure and is read only after the await, so the
                // binding sees the loaded data rather than the empty list created above.
                await Task.Run(() =>
                {
                    party = Ledger_Service.ReadPartyLedgerforSalePurchase();
                });

                // Clearing DataSource first detaches any earlier binding before the fresh list is
                // attached.
                CmbPartyLedger.DataSource = null;
                CmbPartyLedger.DataSource = party;
                // ValueMember and DisplayMember take the enum member names as property names, so
                // those names must match properties on Ledger_D.
                CmbPartyLedger.ValueMember = LedgerEnum.ID.ToString();
                CmbPartyLedger.DisplayMember = LedgerEnum.LedgerName.ToString();

                CmbPartyLedger.AutoCompleteMode = AutoCompleteMode.SuggestAppend;
                CmbPartyLedger.AutoCompleteSource = AutoCompleteSource.CustomSource;
                CmbPartyLedger.DropDownHeight = 106;
                CmbPartyLedger.MaxDropDownItems = 15;
                // Binding usually selects the first item; resetting to -1 leaves nothing selected
                // unless one of the branches below picks a ledger.
                CmbPartyLedger.SelectedIndex = -1;

                // The saved PartyLedgerID wins only when editing and it is above zero; an edit
                // record with ID 0 falls through to the configured default. Either ID is set only
                // if ISValueID_inComBoBox finds it in the list, so an ID missing from the list
                // leaves the combo empty.
                if (IsUpdateRecord && UpdateMainRecord.PartyLedgerID > 0)
                {
                    if (ISValueID_inComBoBox(UpdateMainRecord.PartyLedgerID, CmbPartyLedger))
                    {
                        CmbPartyLedger.SelectedValue = UpdateMainRecord.PartyLedgerID;
                    }
                }
                else
                {
                    int value_PartyID = UI_Settings.UI_SaleVoc_AddNew.GetDefault_PartyLedgerID();
                    if (ISValueID_inComBoBox(value_PartyID, CmbPartyLedger))
                    {
                        CmbPartyLedger.SelectedValue = value_PartyID;
                    }
                }

                // The names are added in list order. AutoCompleteSource.CustomSource above makes
                // typing suggest from this collection.
                var source = new AutoCompleteStringCollection();
                foreach (Ledger_D row in party)
                {
                    source.Add(row.LedgerName);
                }
                CmbPartyLedger.AutoCompleteCustomSource = source;
            }
            catch (Exception ex)
            {
                UsersUISettings_BAL.ExceptionMessage(ex);
            }
        }

        /// <summary>
        /// Same steps as LoadPartyLedger, applied to sales ledgers, UpdateMainRecord.SalesLedgerID
        /// and the default sale ledger setting.
        /// </summary>
        private async Task LoadSalesLedger()
        {
            try
            {
                var sale = new List<Ledger_D>();
                await Task.Run(() =>
                {
                    sale = Ledger_Service.ReadSalesLedgers();
                });

                CmbSaleLedger.DataSource = null;
                CmbSaleLedger.DataSource = sale;
                CmbSaleLedger.ValueMember = LedgerEnum.ID.ToString();
                CmbSaleLedger.DisplayMember = LedgerEnum.LedgerName.ToString();

                CmbSaleLedger.AutoCompleteMode = AutoCompleteMode.SuggestAppend;
                CmbSaleLedger.AutoCompleteSource = AutoCompleteSource.CustomSource;
                CmbSaleLedger.DropDownHeight = 106;
                CmbSaleLedger.MaxDropDownItems = 15;
                CmbSaleLedger.SelectedIndex = -1;

                // Edit mode with a positive SalesLedgerID restores it; otherwise the configured
                // default is used. In both cases the ID is applied only if it is present in the
                // bound list.
                if (IsUpdateRecord && UpdateMainRecord.SalesLedgerID > 0)
                {
                    if (ISValueID_inComBoBox(UpdateMainRecord.SalesLedgerID, CmbSaleLedger))
                    {
                        CmbSaleLedger.SelectedValue = UpdateMainRecord.SalesLedgerID;
                    }
                }
                else
                {
                    int value_SaleLedgerID = UI_Settings.UI_SaleVoc_AddNew.GetDefault_SaleLedgerID();
                    if (ISValueID_inComBoBox(value_SaleLedgerID, CmbSaleLedger))
                    {
                        CmbSaleLedger.SelectedValue = value_SaleLedgerID;
                    }
                }

                var source = new AutoCompleteStringCollection();
                foreach (Ledger_D row in sale)
                {
                    source.Add(row.LedgerName);
                }
                CmbSaleLedger.AutoCompleteCustomSource = source;
            }
            catch (Exception ex)
            {
                UsersUISettings_BAL.ExceptionMessage(ex);
            }
        }
        #endregion


        #region Add Values In List
        /// <summary>
        /// Removes the handlers on the item combo, bill discount, quantity, rate, rate unit and
        /// discount percent controls. Each call must be paired with exactly one StartAllEvents,
        /// because every += adds another subscription and an unpaired start makes a handler run
        /// twice per change.
        /// </summary>
        private void StopAllEvents()
        {
            CmbBarcodeStockItems_forSale.SelectedIndexChanged -= CmbBarcodeStockItems_forSale_SelectedIndexChanged;

            TxtBillDiscount.TextChanged -= TxtBillDiscount_TextChanged;
            TxtQuantity.TextChanged -= TxtQuantity_TextChanged;
            TxtSaleRate.TextChanged -= TxtRate_TextChanged;
            CmbStockUnit_Rate.SelectedIndexChanged -= CmbStockUnit_Rate_SelectedIndexChanged;
            TxtDiscount_NumericUpDown.ValueChanged -= TxtDiscount_NumericUpDown_ValueChanged;
        }

        /// <summary>
        /// Reattaches the same six handlers removed by StopAllEvents.
        /// </summary>
        private void StartAllEvents()
        {
            CmbBarcodeStockItems_forSale.SelectedIndexChanged += CmbBarcodeStockItems_forSale_SelectedIndexChanged;

            TxtBillDiscount.TextChanged += TxtBillDiscount_TextChanged;
            TxtQuantity.TextChanged += TxtQuantity_TextChanged;
            TxtSaleRate.TextChanged += TxtRate_TextChanged;
            CmbStockUnit_Rate.SelectedIndexChanged += CmbStockUnit_Rate_SelectedIndexChanged;
            TxtDiscount_NumericUpDown.ValueChanged += TxtDiscount_NumericUpDown_ValueChanged;
        }

        /// <summary>
        /// Resets the item entry area for the next line while the input handlers are detached. It
        /// resets the grid's button cells, clears the panel's text boxes, combos and labels, and
        /// resets the edit-tracking fields. Setting RowIndex_dataGridViewList to -1 makes the next
        /// add append a row instead of replacing one. It then writes the minimum-value texts and
        /// watermarks and returns focus to the item combo.
        /// </summary>
        private void ClearItemFeildsValues()
        {
            try
            {
                StopAllEvents();


                if (DTView_List.RowCount > 0)
                {
                    // Every grid row's button cell gets the Delete value. The cell is unlocked
                    // just long enough to write that value and is then locked again.
                    foreach (DataGridViewRow row in DTView_List.Rows)
                    {
                        var btnCell = (DataGridViewButtonCell)row.Cells[ClmBtnEdit.Name];
                        btnCell.ReadOnly = false;
                        btnCell.Value = ButtonName.Delete.ToString();
                        btnCell.ReadOnly = true;
                        btnCell.UseColumnTextForButtonValue = true;
                    }
                }

                foreach (Control control in PanelGroupItemsRateAmount.Controls)
                {
                    // The comparison is by exact type, so controls derived from TextBox or
                    // ComboBox are not cleared by this loop.
                    if (control.GetType() == typeof(TextBox))
                    {
                        var txt = control as TextBox;
                        if (txt != null)
                        {
                            txt.Clear();
                        }
                    }
                    else if (control.GetType() == typeof(ComboBox))
                    {
                        var cmb = control as ComboBox;
                        if (cmb != null)
                        {
                            cmb.SelectedIndex = -1;
                        }
                    }
                }

                foreach (Control control in PanelAllLabelsExtraDetail.Controls)
                {
                    if (control.GetType() == typeof(Label))
                    {
                        var lbl = control as Label;
                        if (lbl != null)
                        {
                            lbl.Text = string.Empty;
                        }
                    }
                }
                ClearPictureBoxfunction();

                // Edit flags, rate values, unit decimals, the edited row index and the selected
                // stock item return to their starting values, so no state from the previous line
                // carries into the next.
                IsRateChange = false;
                IsAmountChange = false;
                IsDataEdit = false;
                RateEnterValue = 0;
                RateCompoundValue = 1;
                UnitDecimals = 0;
                RowIndex_dataGridViewList = -1;
                StockItemSelected = new StockItem_D();

                Cursor.Current = Cursors.Default;
                errorProvider.Clear();
                BtnAdd.Text = ButtonName.Add.ToString();
                DTView_Total.HorizontalScrollingOffset = 0;

                // The generic clear above left these boxes empty; they are refilled with the
                // minimum-value texts so that quantity, rate and amount fields always hold a
                // number.
                TxtQuantity.Text = MinimumValueQt0;
                TxtSaleRate.Text = MinimumValueRs0;
                CmbStockUnit_Rate.DataSource = null;
                TxtDiscount_NumericUpDown.Value = 0;
                TxtDiscountAmount.Text = MinimumValueRs0;
                TxtItemAmountReadOnly.Text = MinimumValueRs0;
                TxtNetAmount.Text = MinimumValueRs0;
                TxtMRP.Text = MinimumValueRs0;
                pictureBox1.Image = null;
                // The note box shows the grey watermark text. GetSaleVocDetailData treats text
                // equal to NoteWatermark as no narration.
                TxtNote_Item.Text = NoteWatermark;
                TxtNote_Item.ForeColor = Color.DarkGray;

                // The group watermark appears only when no stock group is selected, so a chosen
                // group stays visible between lines.
                if (CmbStockGroup.SelectedIndex == -1)
                {
                    CmbStockGroup.Text = StockGroupWatermark;
                    CmbStockGroup.ForeColor = Color.DarkGray;
                }

                // Handlers are reattached before focus returns to the item combo, so the user's
                // next input triggers them normally.
                StartAllEvents();

                CmbBarcodeStockItems_forSale.Select();
                CmbBarcodeStockItems_forSale.Focus();
            }
            catch (Exception ex)
            {
                UsersUISettings_BAL.ExceptionMessage(ex);
            }
        }


        /// <summary>
        /// Builds a detail row from the current barcode. The barcode's BarcodeGenrateFormsID says
        /// which source created it, and VoucherRowID_PrimaryKey is that record's ID in the matching
        /// cached list in LogginInformation. Any failed lookup returns a new SaleVocDetail_D with
        /// default fields, which IsDataOkforAdd then rejects. For example, a purchase-voucher
        /// barcode with key 42 finds purchase detail 42, then that detail's ItemID in
        /// StockItemList.
        /// </summary>
        private SaleVocDetail_D GetSaleVocDetailData()
        {
            var row = new SaleVocDetail_D();

            Barcode_D barcode = GetBarcodeData();
            if (barcode == null || barcode.ID <= 0)
            {
                return row;
            }

            int formsid = barcode.BarcodeGenrateFormsID;
            int primarykeyID = barcode.VoucherRowID_PrimaryKey;

            if (formsid <= 0 || primarykeyID <= 0)
            {
                return row;
            }

            bool isNext = false;

            // The form ID stored on the barcode is compared with each BarcodeComeFrom member's
            // hash code to choose the source list.
            if (formsid == BarcodeComeFrom.StockItem.GetHashCode())
            {
                // For a barcode made on the stock item itself, both identity and godown, size,
                // colour, batch, serial and date details come from that item. Its barcode number
                // must also pass the digit-length check.
                StockItem_D item = LogginInformation.StockItemList.Find(x => x.ID == primarykeyID);

                if (item == null || item.ID <= 0 || item.BarcodeMainNumber_ID <= 0 || BarcodeService.IsBarcodeDigitsLengthisOK(item.UserBarcodeNumber) == false)
                {
                    return row;
                }

                row.GodownName = item.GodownName;
                row.GodownRackName = item.GodownRackName;
                row.ItemSizeName = item.ItemSizeName;
                row.ItemColorName = item.ItemColorName;
                row.BatchNo = item.BatchNo;
                row.SerialNo1 = item.SerialNo1;
                row.SerialNo2 = item.SerialNo2;
                row.MfgDate = item.MfgDate;
                row.ExpDate = item.ExpDate;
                row.ItemID = item.ID;
                row.ItemName = item.ItemName;
                row.GroupIDItem = item.GroupID;
                row.GroupNameItem = item.GroupName;
                row.UnitIDItem = item.UnitID;
                row.UnitNameItem = item.UnitName;
                row.UnitDecimalValue_Item = item.UnitDecimalValue;

                isNext = true;
            }
            else if (formsid == BarcodeComeFrom.OpeningStock.GetHashCode())
            {
                OpeningStock_D openingMainData = LogginInformation.OpeningStockList.Find(x => x.ID == primarykeyID);

                // For opening stock, the location, batch and serial details come from the opening
                // record, and identity, group and unit come from its linked stock item. Both
                // records must exist and carry a barcode; the opening record's barcode number must
                // have at least four digits.
                if (openingMainData == null || openingMainData.ID <= 0 || openingMainData.BarcodeMainNumber_ID <= 0 || openingMainData.UserBarcodeNumber.ToString().Length < 4)
                {
                    return row;
                }

                StockItem_D item = LogginInformation.StockItemList.Find(x => x.ID == openingMainData.ItemID);

                if (item == null || item.ID <= 0 || item.BarcodeMainNumber_ID <= 0)
                {
                    return row;
                }

                row.GodownName = openingMainData.GodownName;
                row.GodownRackName = openingMainData.GodownRackName;
                row.ItemSizeName = openingMainData.ItemSizeName;
                row.ItemColorName = openingMainData.ItemColorName;
                row.BatchNo = openingMainData.BatchNo;
                row.SerialNo1 = openingMainData.SerialNo1;
                row.SerialNo2 = openingMainData.SerialNo2;
                row.MfgDate = openingMainData.MfgDate;
                row.ExpDate = openingMainData.ExpDate;

                row.ItemID = item.ID;
                row.ItemName = item.ItemName;
                row.GroupIDItem = item.GroupID;
                row.GroupNameItem = item.GroupName;
                row.UnitIDItem = item.UnitID;
                row.UnitNameItem = item.UnitName;
                row.UnitDecimalValue_Item = item.UnitDecimalValue;

                isNext = true;
            }
            else if (formsid == BarcodeComeFrom.PurchaseVoucher.GetHashCode())
            {
                // Same two-step lookup as opening stock, using the purchase voucher detail row for
                // the location, batch and serial fields.
                PurchaseVocDetail_D purchaseDetaildata = LogginInformation.PurchaseVoucher_DetailList.Find(x => x.ID == primarykeyID);

                if (purchaseDetaildata == null || purchaseDetaildata.ID <= 0 || purchaseDetaildata.BarcodeMainNumber_ID <= 0 || purchaseDetaildata.UserBarcodeNumber.ToString().Length < 4)
                {
                    return row;
                }

                StockItem_D item = LogginInformation.StockItemList.Find(x => x.ID == purchaseDetaildata.ItemID);
                if (item == null || item.ID <= 0 || item.BarcodeMainNumber_ID <= 0)
                {
                    return row;
                }

                row.GodownName = purchaseDetaildata.GodownName;
                row.GodownRackName = purchaseDetaildata.GodownRackName;
                row.ItemSizeName = purchaseDetaildata.ItemSizeName;
                row.ItemColorName = purchaseDetaildata.ItemColorName;
                row.BatchNo = purchaseDetaildata.BatchNo;
                row.SerialNo1 = purchaseDetaildata.SerialNo1;
                row.SerialNo2 = purchaseDetaildata.SerialNo2;
                row.MfgDate = purchaseDetaildata.MfgDate;
                row.ExpDate = purchaseDetaildata.ExpDate;

                row.ItemID = item.ID;
                row.ItemName = item.ItemName;
                row.GroupIDItem = item.GroupID;
                row.GroupNameItem = item.GroupName;
                row.UnitIDItem = item.UnitID;
                row.UnitNameItem = item.UnitName;
                row.UnitDecimalValue_Item = item.UnitDecimalValue;

                isNext = true;
            }
            else if (formsid == BarcodeComeFrom.SaleVoucher.GetHashCode())
            {
                return row;
            }

            if (isNext)
            {
                // The entry values are taken from the texts as already shown; amounts are not
                // recalculated here, so the row stores whatever the amount boxes currently
                // display.
                decimal quantity = UtilityMethods_BAL.Convert_ToDecimal(TxtQuantity.Text.Trim());
                decimal saleRate = UtilityMethods_BAL.Convert_ToDecimal(TxtSaleRate.Text.Trim());


                int unitID = 0;
                string ratePerUnitName = string.Empty;
                // The rate unit is resolved through the cached StockUnitList. With no selection,
                // or no match, unitID stays 0 and IsDataOkforAdd rejects the row.
                if (CmbStockUnit_Rate.SelectedIndex != -1)
                {
                    StockUnit_D unitData = GetStockUnit(UtilityMethods_BAL.Convert_ToInt32(CmbStockUnit_Rate.SelectedValue.ToString()));
                    if (unitData != null && unitData.ID > 0)
                    {
                        unitID = unitData.ID;
                        ratePerUnitName = unitData.UnitName;
                    }
                }

                decimal itemAmount = UtilityMethods_BAL.Convert_ToDecimal(TxtItemAmountReadOnly.Text.Trim());
                decimal discountAmount = UtilityMethods_BAL.Convert_ToDecimal(TxtDiscountAmount.Text.Trim());
                decimal debitNetAmount = UtilityMethods_BAL.Convert_ToDecimal(TxtNetAmount.Text.Trim());
                decimal mrp_Amount = UtilityMethods_BAL.Convert_ToDecimal(TxtMRP.Text.Trim());

                string narration = string.Empty;
                byte[] picture = Array.Empty<byte>();

                // Picture priority: bytes read from the picture box when the image was changed,
                // otherwise OldImageBytes when an old image is flagged, otherwise an empty array.
                if (IsChangeImage == true)
                {
                    picture = GetBytes(pictureBox1);
                }
                else if (OldImage == true)
                {
                    picture = OldImageBytes;
                }

                if (TxtNote_Item.Text.Trim() != NoteWatermark)
                {
                    narration = TxtNote_Item.Text.Trim();
                }

                row.VoucherNo = 0;
                row.VoucherDate = DateTime.Today.Date;
                row.LedgerIDParty = 0;

                // The barcode identity fields let IsAddingValuesOK find duplicates later by
                // BarcodeMainID.
                row.BarcodeMainID = barcode.ID;
                row.UserBarcode = barcode.UserBarcodeNumber;
                row.BarcodeGenrateFormsID = barcode.BarcodeGenrateFormsID;
                row.VoucherName_ThatGenrateBarcode = barcode.VoucherName_ThatGenrateBarcode;

                row.Quantity = quantity;
                row.SaleRate = saleRate;
                row.RatePerUnitID = unitID;

                row.DiscountPercent = TxtDiscount_NumericUpDown.Value;

                row.DebitNetAmount = debitNetAmount;
                row.MRPAmount = mrp_Amount;

                row.Narration = narration;
                row.Picture = picture;
                row.LedgerName = string.Empty;

                row.DiscountAmount = discountAmount;
                row.ItemAmount = itemAmount;
                row.RatePerUnitName = ratePerUnitName;
            }

            return row;
        }

        /// <summary>
        /// Returns the cached unit with the given ID, or a new empty StockUnit_D when there is no
        /// match. It never returns null, so callers test ID &gt; 0.
        /// </summary>
        private StockUnit_D GetStockUnit(int unitID)
        {
            StockUnit_D unit = new StockUnit_D();
            StockUnit_D search = LogginInformation.StockUnitList.Find(x => x.ID == unitID);

            if (search != null && search.ID > 0)
            {
                return search;
            }

            return unit;
        }

        /// <summary>
        /// Runs checks in a fixed order and stops at the first failure. On failure it focuses the
        /// offending control, puts the message on its label through errorProvider, and returns
        /// false. Each passed step clears the provider so only the current problem shows.
        /// </summary>
        private bool IsAddingValuesOK()
        {
            BtnAdd.Select();
            BtnAdd.Focus();

            //  Stock Item
            if (CmbBarcodeStockItems_forSale.SelectedIndex == -1 || CmbBarcodeStockItems_forSale.Text == string.Empty)
            {
                CmbBarcodeStockItems_forSale.Select();
                CmbBarcodeStockItems_forSale.Focus();
                errorProvider.SetError(LblItemlinkLabel, "Please Select Any Item...");
                return false;
            }
            errorProvider.Clear();


            if (string.IsNullOrEmpty(TxtBarcode.Text.Trim()))
            {
                CmbBarcodeStockItems_forSale.Select();
                CmbBarcodeStockItems_forSale.Focus();
                errorProvider.SetError(LblItemlinkLabel, "Please Select Any Item. Barcode is Missing...");
                return false;
            }
            errorProvider.Clear();



            //  Quantity
            string stockTypeText = TxtQuantity.Text.Trim();
            // Quantity must be non-empty, a valid decimal and above zero. "abc" fails the second
            // test and "0" fails the third.
            if (string.IsNullOrEmpty(stockTypeText))
            {
                TxtQuantity.Select();
                TxtQuantity.Focus();
                errorProvider.SetError(LblQuantity, "Please Enter Quantity");
                return false;
            }

            if (UtilityMethods_BAL.IsValid_Decimal(stockTypeText) == false)
            {
                TxtQuantity.Select();
                TxtQuantity.Focus();
                errorProvider.SetError(LblQuantity, "Please Enter Valid Quantity");
                return false;
            }

            if (UtilityMethods_BAL.Convert_ToDecimal(stockTypeText) <= 0)
            {
                TxtQuantity.Select();
                TxtQuantity.Focus();
                errorProvider.SetError(LblQuantity, "Please Enter Quantity Greater then 0");
                return false;
            }
            errorProvider.Clear();


            //  Rate
            string rateText = TxtSaleRate.Text.Trim();
            // Sale rate follows the same three tests as quantity.
            if (string.IsNullOrEmpty(rateText))
            {
                TxtSaleRate.Select();
                TxtSaleRate.Focus();
                errorProvider.SetError(LblRate, "Please Enter Sale Rate");
                return false;
            }

            if (UtilityMethods_BAL.IsValid_Decimal(rateText) == false)
            {
                TxtSaleRate.Select();
                TxtSaleRate.Focus();
                errorProvider.SetError(LblRate, "Please Enter Valid Sale Rate");
                return false;
            }

            if (UtilityMethods_BAL.Convert_ToDecimal(rateText) <= 0)
            {
                TxtSaleRate.Select();
                TxtSaleRate.Focus();
                errorProvider.SetError(LblRate, "Please Enter Sale Rate Greater then 0");
                return false;
            }
            errorProvider.Clear();


            //  Amount
            string amountText = TxtNetAmount.Text.Trim();
            // Net amount must likewise be present, numeric and positive.
            if (String.IsNullOrEmpty(amountText))
            {
                TxtNetAmount.Select();
                TxtNetAmount.Focus();
                errorProvider.SetError(LblNetAmount, "Please Enter Net Amount");
                return false;
            }
            if (UtilityMethods_BAL.IsValid_Decimal(amountText) == false)
            {
                TxtNetAmount.Select();
                TxtNetAmount.Focus();
                errorProvider.SetError(LblNetAmount, "Please Enter Valid Net Amount");
                return false;
            }
            if (UtilityMethods_BAL.Convert_ToDecimal(amountText) <= 0)
            {
                TxtNetAmount.Select();
                TxtNetAmount.Focus();
                errorProvider.SetError(LblNetAmount, "Please Enter Net Amount Greater then 0");
                return false;
            }
            errorProvider.Clear();

            // This check runs only when the MRP warning setting is on. An MRP of 0 counts as unset
            // and passes. For example, MRP 90 against item amount 100 blocks the add, while MRP
            // 120 passes.
            if (UI_Settings.UI_SaleVoc_AddNew.IsWarn_ON_MRPAmount())
            {
                decimal itemAmount = UtilityMethods_BAL.Convert_ToDecimal(TxtItemAmountReadOnly);
                decimal MRP_Amount = UtilityMethods_BAL.Convert_ToDecimal(TxtMRP);
                if (MRP_Amount > 0 && MRP_Amount < itemAmount)
                {
                    TxtMRP.Select();
                    TxtMRP.Focus();
                    string mssg = "Mrp Amount " + UtilityMethods_BAL.SetValue_WithDecimal_2(MRP_Amount) + " is Less then Item Amount " +
                                  UtilityMethods_BAL.SetValue_WithDecimal_2(itemAmount) + " it is Not Possible.\n" +
                                  "Please Consider again on Quantity and Sale Rate (Is it Greater then the Opening/Purchase Coming Values.)";
                    errorProvider.SetError(LblMRP, mssg);
                    return false;
                }
                errorProvider.Clear();
            }

            // A rate unit must be selected; without it GetSaleVocDetailData would record unit 0.
            if (CmbStockUnit_Rate.SelectedIndex == -1)
            {
                CmbStockUnit_Rate.Select();
                CmbStockUnit_Rate.Focus();
                errorProvider.SetError(LblCmbStockUnit_RateLabel, "Please Select Rate Unit, Data Mismatch.. !");
                return false;
            }
            errorProvider.Clear();

            // Barcode
            Barcode_D barcode = GetBarcodeData();
            // The barcode must resolve to a saved record. Unlike the field checks, this failure
            // shows a message box.
            if (barcode == null || barcode.ID <= 0)
            {
                MessageBox.Show("Data Can't found", "", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }

            if (IsDataEdit == true && RowIndex_dataGridViewList != -1 && EnterDataList.Count > RowIndex_dataGridViewList)
            {
                SaleVocDetail_D row = EnterDataList[RowIndex_dataGridViewList];

                if (barcode.ID == row.BarcodeMainID)
                {
                    return true;
                }
            }

            if (EnterDataList.Count > 0)
            {
                foreach (SaleVocDetail_D row in EnterDataList)
                {
                    if (row.BarcodeMainID == barcode.ID)
                    {
                        // Line numbers in the message are one-based list positions.
                        int lineNo = EnterDataList.IndexOf(row) + 1;
                        MessageBox.Show("This Item already Entered in Line No. " + lineNo.ToString() + "\nyou Can Change that Value... !", "Duplicate Value", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        return false;
                    }
                }
            }

            return true;
        }

        /// <summary>
        /// Final check on the built row: barcode, form, item, quantity, rate, rate unit and net
        /// amount must all be positive, and the barcode must pass the digit-length check. A row
        /// returned empty by GetSaleVocDetailData fails here without any message.
        /// </summary>
        private bool IsDataOkforAdd(SaleVocDetail_D data)
        {
            if (data.BarcodeMainID <= 0 || data.UserBarcode <= 0 || BarcodeService.IsBarcodeDigitsLengthisOK(data.UserBarcode) == false || data.BarcodeGenrateFormsID <= 0 || data.ItemID <= 0 ||
                data.Quantity <= 0 || data.SaleRate <= 0 || data.RatePerUnitID <= 0 || data.DebitNetAmount <= 0)
            {
                return false;
            }

            return true;
        }

        /// <summary>
        /// Validates, builds and checks the row, then writes it into EnterDataList. The grid is
        /// rebuilt from that list, so the list is the single record of entered lines.
        /// </summary>
        private void AddValue()
        {
            try
            {
                if (IsAddingValuesOK())
                {
                    SaleVocDetail_D newRow = GetSaleVocDetailData();

                    if (IsDataOkforAdd(newRow) == false)
                    {
                        return;
                    }

                    // While a grid row is being edited, its entry is removed and the new row
                    // inserted at the same index, so line order is kept. For example, editing
                    // index 1 of three rows leaves three rows with the second one replaced.
                    if (RowIndex_dataGridViewList != -1)
                    {
                        UtilityMethods_BAL.RemoveElementAtIndexInList(EnterDataList, RowIndex_dataGridViewList);
                        EnterDataList.Insert(RowIndex_dataGridViewList, newRow);
                    }
                    else
                    {
                        EnterDataList.Add(newRow);
                    }

                    // Clearing comes after the list update, because it resets
                    // RowIndex_dataGridViewList to -1, which the branch above depends on.
                    ClearItemFeildsValues();
                    AssignValueinGridview(EnterDataList);
                    // Handlers are attached again at this point, so this change can run the item
                    // combo's SelectedIndexChanged handler.
                    CmbBarcodeStockItems_forSale.SelectedIndex = -1;
                    TxtBarcode.Clear();
                }
            }
            catch (Exception ex)
            {
                UsersUISettings_BAL.ExceptionMessage(ex);
            }
        }
        #endregion

    }
}
