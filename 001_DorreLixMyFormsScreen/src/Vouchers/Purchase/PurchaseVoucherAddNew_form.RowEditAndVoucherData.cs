/*
 * Supports the purchase voucher entry form: it moves item rows between the entered-item list, the
 * grid and the item entry fields, and builds the voucher header and detail data for saving. Edit,
 * cancel and delete clicks on a grid row all go through ClearItemFeildsValues, which puts the
 * shared edit state back to "adding" (every grid button reads Edit, RowIndex_dataGridViewList is
 * -1, IsDataEdit is false). An edit then fills the fields with LoadDatatoformsControls. Both
 * methods detach the field change handlers with StopAllEvents while they write to the controls and
 * attach them again with StartAllEvents. IsFormValid is the gate before GetMainData and
 * GetDetailList read the form into the objects that are saved.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data;
using System.Data.SqlClient;
using System.Threading.Tasks;
using System.Windows.Forms;


using BusinessLogic_Library.Utility;
using BusinessLogic_Library.AllBasicsTablesData;
using DorreLix.MyFormsScreen.Basic_Foundation_Forms;
using UI_Settings = BusinessLogic_Library.Utility.UI_Settings;

namespace DorreLix.MyFormsScreen.Vouchers.Purchase
{
    public partial class PurchaseVoucherAddNew_form : TempleteSubformNewCreation_form
    {
        /// <summary>
        /// Handles a click on a grid row's edit or delete button cell. The cell's text tells which
        /// action was clicked: Edit, Update (which cancels an edit already open on that row) or
        /// Delete. Rows are looked up by row.Index in EnteredData_ItemDetail, so the grid must list
        /// the items in the same order as that list.
        /// </summary>
        private async void EditDelete_DataGridViewList(DataGridViewRow row, DataGridViewCell currentCell)
        {
            try
            {
                System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.Default;
                string Str_CurrentCell = UtilityMethods_BAL.Convert_ToString(currentCell.Value);


                if (currentCell.ColumnIndex == ClmBtnEdit.Index)
                {
                    //Edit
                    if (Str_CurrentCell == ButtonName.Edit.ToString())
                    {
                        PurchaseVocDetail_D dataEnter = EnteredData_ItemDetail[row.Index];

                        // A row whose stored values fail the check is not opened for editing, and
                        // the fields are left as they are.
                        if (IsDataEnterPurDetailValuesOK(dataEnter) == false)
                        {
                            return;
                        }

                        // This must come before the edit state is set below, because clearing
                        // resets DataEdit_ItemDetail, IsDataEdit and RowIndex_dataGridViewList and
                        // turns every row's button back to Edit.
                        ClearItemFeildsValues();

                        this.DataEdit_ItemDetail = dataEnter;
                        IsDataEdit = true;
                        LoadDatatoformsControls(dataEnter);


                        // Column text is turned off so the cell shows its own Value, Update, and
                        // only this row differs from the rest. The cell is made writable just long
                        // enough to set that text.
                        DataGridViewButtonCell cell = (DataGridViewButtonCell)row.Cells[this.ClmBtnEdit.Name];
                        cell.UseColumnTextForButtonValue = false;
                        cell.ReadOnly = false;
                        cell.Value = BusinessLogic_Library.Utility.ButtonName.Update.ToString();
                        cell.ReadOnly = true;


                        BtnAdd.Text = ButtonName.Modify.ToString();

                        // Saves which grid row is being edited, so later code can find the entry
                        // being modified.
                        RowIndex_dataGridViewList = row.Index;

                        CmbStockItem.Select();
                        CmbStockItem.Focus();
                        return;
                    }

                    //Update
                    else if (Str_CurrentCell == ButtonName.Update.ToString())
                    {
                        // Clicking Update on the row being edited drops the edit: the fields are
                        // cleared, which also resets the button text, and the barcode is put back
                        // in its text box.
                        ClearItemFeildsValues();
                        ApplyBarcodeOnTextBox();

                        CmbStockItem.Select();
                        CmbStockItem.Focus();
                        return;
                    }
                }


                else if (currentCell.ColumnIndex == this.ClmBtnDelete.Index)
                {
                    //Delete

                    if (Str_CurrentCell == ButtonName.Delete.ToString())
                    {
                        if (UsersUISettings_BAL.Message_DeleteConfirmation() == DialogResult.Yes)
                        {
                            // The list entry is removed at the grid's row index before the
                            // barcodes are refreshed and the grid is rebuilt from the list. This
                            // keeps list positions and grid rows in step.
                            EnteredData_ItemDetail.RemoveElementAtIndexInList(row.Index);
                         await BarcodesUpdateinEditList_UseOn_NewAndDelete();

                            ClearItemFeildsValues();

                            AssignValueinGridview(EnteredData_ItemDetail);
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                UsersUISettings_BAL.ExceptionMessage(ex);
            }
        }

        /// <summary>
        /// Does the same work as the click handler above for a whole row, but asks for confirmation
        /// first. It reads the row's edit button text to choose the action. If the user answers No
        /// to the prompt, nothing changes.
        /// </summary>
        private void EditDelete_DataGridViewList2(DataGridViewRow row)
        {
            try
            {
                System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.Default;
                PurchaseVocDetail_D dataEnter = EnteredData_ItemDetail[row.Index];

                bool isEditClick = false;
                bool isClearClick = false;

                // The cell value is read with ToString, so a null value throws here and is
                // reported by the catch below.
                string Str_CurrentCell = row.Cells[ClmBtnEdit.Name].Value.ToString();


                if (Str_CurrentCell == ButtonName.Edit.ToString())
                {
                    if (IsDataEnterPurDetailValuesOK(dataEnter) == false)
                    {
                        return;
                    }

                    DialogResult getResult = UsersUISettings_BAL.Message_EditConfirmation();
                    if (getResult == DialogResult.Yes)
                    {
                        isEditClick = true;
                    }
                }

                //Update
                else if (Str_CurrentCell == ButtonName.Update.ToString())
                {
                    DialogResult getResult = UsersUISettings_BAL.Message_ClearConfirmation();
                    if (getResult == DialogResult.Yes)
                    {
                        isClearClick = true;
                    }
                }


                // The edit steps run in the same order as in EditDelete_DataGridViewList: clear
                // first, then set the edit state, then load the row, relabel its button and point
                // RowIndex_dataGridViewList at it.
                if (isEditClick == true)
                {

                    ClearItemFeildsValues();

                    this.DataEdit_ItemDetail = dataEnter;

                    this.IsDataEdit = true;
                    LoadDatatoformsControls(dataEnter);

                    DataGridViewButtonCell cell = (DataGridViewButtonCell)row.Cells[this.ClmBtnEdit.Name];
                    cell.UseColumnTextForButtonValue = false;
                    cell.ReadOnly = false;
                    cell.Value = BusinessLogic_Library.Utility.ButtonName.Update.ToString();
                    cell.ReadOnly = true;

                    BtnAdd.Text = ButtonName.Modify.ToString();
                    RowIndex_dataGridViewList = row.Index;

                    CmbStockItem.Select();
                    CmbStockItem.Focus();
                }


                else if (isClearClick == true)
                {
                    ClearItemFeildsValues();

                    ApplyBarcodeOnTextBox();

                    CmbStockItem.Select();
                    CmbStockItem.Focus();
                }

            }
            catch (Exception ex)
            {
                UsersUISettings_BAL.ExceptionMessage(ex);
            }
        }


        /// <summary>
        /// Copies a stored item entry into the item entry controls so it can be edited. It also
        /// rebuilds the unit conversion and entered-value state that the recalculation code uses.
        /// </summary>
        private void LoadDatatoformsControls(PurchaseVocDetail_D data)
        {

            try
            {
                // The barcode tooltip reads "Get Previous Barcode" while a row is being edited.
                // ClearItemFeildsValues sets it back to "Get Random Barcode".
                ToolTip_Barcode.SetToolTip(LblTxtBarcodeName, "Get Previous Barcode");

                StopAllEvents();

                // Each combo is set only when the stored ID is among its items. A missing ID
                // leaves that combo as it was, which after a clear means nothing selected. The
                // unit lists are loaded from the item's unit only after the item itself is found.
                if (ISValueID_inComBoBox(data.ItemID, CmbStockItem))
                {
                    CmbStockItem.SelectedValue = data.ItemID;
                    LoadStockUnits_RateQuantity(data.UnitIDItem);
                }


                // The quantity and rate unit handlers are removed again just before their
                // selections are written, so setting SelectedValue does not run them.
                // StartAllEvents at the end attaches each handler once.
                CmbStockUnit_Quantity.SelectedIndexChanged -= new System.EventHandler(CmbStockUnit_Quantity_SelectedIndexChanged);
                CmbStockUnit_Rate.SelectedIndexChanged -= new System.EventHandler(CmbStockUnit_Rate_SelectedIndexChanged);

                if (ISValueID_inComBoBox(data.QuantityPerUnitID, CmbStockUnit_Quantity))
                {
                    CmbStockUnit_Quantity.SelectedValue = data.QuantityPerUnitID;
                }
                if (ISValueID_inComBoBox(data.RatePerUnitID, CmbStockUnit_Rate))
                {
                    CmbStockUnit_Rate.SelectedValue = data.RatePerUnitID;
                }



                if (ISValueID_inComBoBox(data.GodownID, CmbGodown))
                {
                    CmbGodown.SelectedValue = data.GodownID;
                }
                if (ISValueID_inComBoBox(data.GodownRackID, CmbGodownRack))
                {
                    CmbGodownRack.SelectedValue = data.GodownRackID;
                }



                if (ISValueID_inComBoBox(data.ItemSizeID, CmbSizeStockItems))
                {
                    CmbSizeStockItems.SelectedValue = data.ItemSizeID;
                }
                if (ISValueID_inComBoBox(data.ItemColorID, CmbColorStockItems))
                {
                    CmbColorStockItems.SelectedValue = data.ItemColorID;
                }

                TxtQuantity.Text = data.Quantity.ToString();
                TxtPurchaseRate.Text = data.Rate.ToString();
                TxtDiscount_NumericUpDown.Value = data.DiscountPercent;
                TxtItemAmount.Text = data.ItemAmount.ToString();
                TxtDiscountAmount.Text = data.DiscountAmount.ToString();
                TxtNetAmount.Text = data.ItemNetAmount_Credit.ToString();
                TxtSaleRate.Text = data.SaleRate.ToString();
                TxtSaleAmountValue.Text = data.SaleAmount.ToString();
                TxtMRP.Text = data.MRPAmount.ToString();

                TxtBarcode.Text = data.UserBarcodeNumber.ToString();
                TxtBatchNo.Text = data.BatchNo.ToString();
                TxtSerialNo1.Text = data.SerialNo1.ToString();
                TxtSerialNo2.Text = data.SerialNo2.ToString();

                PictureBox1.Image = null;
                // An empty item note leaves the watermark text that the clear put in the note box.
                // A non-empty note replaces it and shows in black.
                if (data.NarrationItem.Length > 0)
                {
                    TxtNote_Item.Text = data.NarrationItem.ToString();
                    TxtNote_Item.ForeColor = System.Drawing.Color.Black;
                }

                LblMfgDate.Text = data.MfgDate.ToString();
                LblExpDate.Text = data.ExpDate.ToString();

                // Both date pickers are set only when the stored manufacturing date gives
                // non-empty text. The expiry date is converted from its label under the same
                // check.
                if (LblMfgDate.Text.Length > 0)
                {
                    DateTime MfgDate = UtilityMethods_BAL.Convert_ToDateTime(LblMfgDate.Text);
                    DateTime ExpDate = UtilityMethods_BAL.Convert_ToDateTime(LblExpDate.Text);

                    MfgdateTimePicker1.Value = MfgDate;
                    ExpdateTimePicker2.Value = ExpDate;
                }

                // Old image bytes are kept only for a non-null, non-empty picture. OldImage and
                // OldImageBytes record that the picture came from the stored entry.
                if (data.Picture != null)
                {
                    if (data.Picture.Length > 0)
                    {
                        PictureBox1.Image = GetImage(data.Picture);
                        OldImage = true;
                        OldImageBytes = data.Picture;
                    }
                }

                UnitDecimals = data.UnitDecimalValue_Item;
                // The conversion values are looked up for the item against the chosen quantity
                // unit and the chosen rate unit.
                QuantityCompoundValue = UtilityMethods_BAL.GetUnitConversionValue(data.ItemID, data.QuantityPerUnitID);
                RateCompoundValue = UtilityMethods_BAL.GetUnitConversionValue(data.ItemID, data.RatePerUnitID);

                // The stored quantity is in the item's base unit, so dividing by the conversion
                // value gives back what was typed in the chosen unit. For example, a stored 24
                // with a conversion value of 12 gives a QuantityEnterValue of 2.
                QuantityEnterValue = data.Quantity / QuantityCompoundValue;
                // The rate is kept to two decimals, for example 12.3456 becomes 12.35.
                RateEnterValue = Math.Round(data.Rate, 2);

                LblUnitName.Text = SetLblUnitName(data.UnitIDItem);

                IsBarcode_UserCreated = data.IsBarcodeUserGenrated;


                // Unit names are compared ignoring case. The conversion label is set only when the
                // quantity unit differs from the item's own unit.
                if (data.QuantityPerUnitName.ToLower() != data.UnitNameItem.ToLower())
                {
                    SetQuantityConversionLabelValue(data.QuantityPerUnitName, data.UnitNameItem);
                }

                //Textbox Values
                UtilityMethods_BAL.SetValue_WithDecimal_2(TxtPurchaseRate);
                UtilityMethods_BAL.SetValue_WithDecimal_2(TxtItemAmount);
                UtilityMethods_BAL.SetValue_WithDecimal_2(TxtDiscountAmount);
                UtilityMethods_BAL.SetValue_WithDecimal_2(TxtNetAmount);
                UtilityMethods_BAL.SetValue_WithDecimal_2(TxtSaleRate);
                UtilityMethods_BAL.SetValue_WithDecimal_2(TxtSaleAmountValue);
                UtilityMethods_BAL.SetValue_WithDecimal_2(TxtMRP);


                // The quantity box is formatted to the item unit's number of decimals. Values from
                // 0 to 3 are handled; any other value leaves the text as written above.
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
                }

                StartAllEvents();
            }

            catch (System.Exception ex)
            {
                UsersUISettings_BAL.ExceptionMessage(ex);
            }
        }

        /// <summary>
        /// Detaches the handlers that react to the discount, group, item, unit, sale rate and date
        /// controls. Code can then write to those controls without the handlers running.
        /// </summary>
        private void StopAllEvents()
        {
            this.TxtTotalBillDiscount.TextChanged -= new System.EventHandler(this.TxtTotalBillDiscount_TextChanged);
            this.CmbStockGroup.SelectedIndexChanged -= new System.EventHandler(this.CmbStockGroup_SelectedIndexChanged);
            this.CmbStockItem.SelectedIndexChanged -= new System.EventHandler(this.CmbStockItem_SelectedIndexChanged);
            this.CmbStockUnit_Quantity.SelectedIndexChanged -= new System.EventHandler(this.CmbStockUnit_Quantity_SelectedIndexChanged);
            this.CmbStockUnit_Rate.SelectedIndexChanged -= new System.EventHandler(this.CmbStockUnit_Rate_SelectedIndexChanged);
            this.TxtDiscount_NumericUpDown.ValueChanged -= new System.EventHandler(this.TxtDiscount_NumericUpDown_ValueChanged);
            this.TxtSaleRate.TextChanged -= new System.EventHandler(this.TxtSaleRate_TextChanged);

            this.MfgdateTimePicker1.ValueChanged -= new System.EventHandler(this.MfgdateTimePicker1_ValueChanged);
            this.ExpdateTimePicker2.ValueChanged -= new System.EventHandler(this.ExpdateTimePicker2_ValueChanged);
        }

        /// <summary>
        /// Attaches the same handlers again. Each call adds another subscription, so calls must
        /// pair one to one with StopAllEvents. Two calls in a row would make each handler run twice
        /// per change.
        /// </summary>
        private void StartAllEvents()
        {
            this.TxtTotalBillDiscount.TextChanged += new System.EventHandler(this.TxtTotalBillDiscount_TextChanged);
            this.CmbStockGroup.SelectedIndexChanged += new System.EventHandler(this.CmbStockGroup_SelectedIndexChanged);
            this.CmbStockItem.SelectedIndexChanged += new System.EventHandler(this.CmbStockItem_SelectedIndexChanged);
            this.CmbStockUnit_Quantity.SelectedIndexChanged += new System.EventHandler(this.CmbStockUnit_Quantity_SelectedIndexChanged);
            this.CmbStockUnit_Rate.SelectedIndexChanged += new System.EventHandler(this.CmbStockUnit_Rate_SelectedIndexChanged);
            this.TxtDiscount_NumericUpDown.ValueChanged += new System.EventHandler(this.TxtDiscount_NumericUpDown_ValueChanged);
            this.TxtSaleRate.TextChanged += new System.EventHandler(this.TxtSaleRate_TextChanged);

            this.MfgdateTimePicker1.ValueChanged += new System.EventHandler(this.MfgdateTimePicker1_ValueChanged);
            this.ExpdateTimePicker2.ValueChanged += new System.EventHandler(this.ExpdateTimePicker2_ValueChanged);
        }

        /// <summary>
        /// Returns the item entry area to its empty "add" state and ends any row edit. Every step
        /// runs with the change handlers detached, and StartAllEvents attaches them again at the
        /// end.
        /// </summary>
        private void ClearItemFeildsValues()
        {
            try
            {
                StopAllEvents();

                if (DTView_List.RowCount > 0)
                {

                    // Every grid row's edit button is set back to Edit and goes back to showing
                    // the column text. This undoes the Update label given to a row being edited.
                    foreach (DataGridViewRow r in DTView_List.Rows)
                    {
                        DataGridViewButtonCell cell_edit = (DataGridViewButtonCell)r.Cells[this.ClmBtnEdit.Name];
                        cell_edit.ReadOnly = false;
                        cell_edit.Value = BusinessLogic_Library.Utility.ButtonName.Edit.ToString();
                        cell_edit.ReadOnly = true;
                        cell_edit.UseColumnTextForButtonValue = true;
                    }

                }


                // The godown handler is detached only while the panel's combos are cleared. It is
                // attached again before the default godown is selected below, so that selection
                // does run it.
                this.CmbGodown.SelectedIndexChanged -= new System.EventHandler(this.CmbGodown_SelectedIndexChanged);

                foreach (Control control in PanelItemfeilds.Controls)
                {
                    // Only direct children of PanelItemfeilds are cleared. The type test is an
                    // exact match, so controls of classes derived from TextBox or ComboBox are
                    // skipped.
                    if (control.GetType() == typeof(TextBox))
                    {
                        TextBox text = control as TextBox;
                        if (text != null)
                        {
                            text.Clear();
                        }
                    }

                    if (control.GetType() == typeof(ComboBox))
                    {
                        ComboBox combo = control as ComboBox;
                        if (combo != null)
                        {
                            combo.SelectedIndex = -1;
                            combo.Text = "";
                        }
                    }

                }


                this.CmbGodown.SelectedIndexChanged += new System.EventHandler(this.CmbGodown_SelectedIndexChanged);


                ClearPictureBoxfunction();
                BtnAdd.Text = BusinessLogic_Library.Utility.ButtonName.Add.ToString();
                // A new empty detail object and a row index of -1 mark that no grid row is being
                // edited.
                DataEdit_ItemDetail = new PurchaseVocDetail_D();
                RowIndex_dataGridViewList = -1;
                IsDataEdit = false;



                if (ISValueID_inComBoBox((int)StockGodown_DefaultValuesEnum.DefaultMaindGodown, CmbGodown))
                {
                    CmbGodown.SelectedValue = (int)StockGodown_DefaultValuesEnum.DefaultMaindGodown;
                }



                // The unit lists are emptied because they depend on the chosen item. They are
                // filled again once an item is picked or an entry is loaded.
                CmbStockUnit_Rate.DataSource = null;
                CmbStockUnit_Quantity.DataSource = null;
                errorProvider.Clear();

                ToolTip_Barcode.SetToolTip(LblTxtBarcodeName, "Get Random Barcode");
                ToolTip_MfgDate.SetToolTip(LblMfgDatelinkLabel, "Clear Mfg. and Exp. Date");
                ToolTip_MfgDate.SetToolTip(LblExpDatelinkLabel, "Clear Mfg. and Exp. Date");
                MfgdateTimePicker1.Value = DateTime.Today.Date;
                // The expiry date defaults to today plus the number of days in the form's
                // settings. For example, a setting of 30 gives a date 30 days from today.
                ExpdateTimePicker2.Value = DateTime.Today.Date.AddDays(UI_Settings.UI_PurchaseVoc_AddNew.GetExpDefaultDays());


                //Last Enter Data Clear

                TxtQuantity.Text = MinimumValueQt0;
                TxtPurchaseRate.Text = MinimumValueRs0;
                TxtNetAmount.Text = MinimumValueRs0;

                TxtDiscount_NumericUpDown.Value = 0;
                TxtItemAmount.Text = MinimumValueRs0;
                TxtDiscountAmount.Text = MinimumValueRs0;
                TxtSaleRate.Text = MinimumValueRs0;
                TxtSaleAmountValue.Text = MinimumValueRs0;
                TxtMRP.Text = MinimumValueRs0;


                IsQuantityChange = false;
                IsRateChange = false;
                IsAmountChange = false;

                IsBarcode_UserCreated = false;

                LblCmbStockUnitQuantityValue.Text = String.Empty;
                LblMfgDate.Text = String.Empty;
                LblExpDate.Text = String.Empty;
                LblUnitName.Text = String.Empty;
                UnitDecimals = 0;
                QuantityEnterValue = 0;
                // The conversion values go back to 1, so dividing an entered value by them leaves
                // it unchanged until a unit is chosen.
                QuantityCompoundValue = 1;
                RateEnterValue = 0;
                RateCompoundValue = 1;


                DTView_Total.HorizontalScrollingOffset = 0;

                TxtNote_Item.Text = NoteWatermark;
                TxtNote_Item.ForeColor = System.Drawing.Color.DarkGray;


                // The stock group keeps any selection it has. The grey watermark is shown only
                // when no group is selected.
                if (CmbStockGroup.SelectedIndex == -1)
                {
                    CmbStockGroup.Text = StockGroupWatermark;
                    CmbStockGroup.ForeColor = System.Drawing.Color.DarkGray;
                }


                StartAllEvents();
            }

            catch (Exception ex)
            {
                UsersUISettings_BAL.ExceptionMessage(ex);
            }
        }

        /// <summary>
        /// Shows the voucher number. A new record gets the next number from the service, run on a
        /// pool thread so the form is not blocked. An existing record shows the number it was
        /// loaded with. Because the method is async void, its caller carries on as soon as the
        /// awaited call starts. The label is set after the await resumes on the form's thread.
        /// </summary>
        private async void GetVoucherNo()
        {
            try
            {
                int VocNo = 0;
                if (IsNewRecord == true)
                {
                    await Task.Run(() => { VocNo = PurchaseVocMain_Service.GetVoucherNo_New(); });
                }
                else
                {
                    VocNo = UpdateMainRecord.VoucherNo;
                }

                LblVocNo.Text = VocNo.ToString();
            }

            catch (Exception ex)
            {
                UsersUISettings_BAL.ExceptionMessage(ex);
            }
        }

        /// <summary>
        /// Clears both grids, the item fields and the entered-item list, then puts the header back
        /// to its defaults: the narration watermark, the default ledgers from settings when they
        /// are in the lists, and zero totals. After that it asks for a voucher number and a new
        /// barcode.
        /// </summary>
        private async void ResetForm()
        {

            if (DTView_List.RowCount > 0)
            {
                DTView_List.Rows.Clear();
            }

            if (DTView_Total.RowCount > 0)
            {
                DTView_Total.Rows.Clear();
            }


            ClearItemFeildsValues();

            EnteredData_ItemDetail.Clear();
            EnteredData_ItemDetail = new List<PurchaseVocDetail_D>();

            TxtNarration.Text = Narration_Watermark;
            TxtNarration.ForeColor = System.Drawing.Color.DarkGray;

            CmbPartyLedger.SelectedIndex = -1;
            CmbPurchaseLedger.SelectedIndex = -1;


            int SalesVoc_PartyLedger_Default = UI_Settings.UI_PurchaseVoc_AddNew.GetDefault_PartyLedgerID();
            int SalesVoc_PurchaseLedger_Default = UI_Settings.UI_PurchaseVoc_AddNew.GetDefault_PurchaseLedgerID();

            if (ISValueID_inComBoBox(SalesVoc_PartyLedger_Default, CmbPartyLedger))
            {
                CmbPartyLedger.SelectedValue = SalesVoc_PartyLedger_Default;
            }
            if (ISValueID_inComBoBox(SalesVoc_PurchaseLedger_Default, CmbPurchaseLedger))
            {
                CmbPurchaseLedger.SelectedValue = SalesVoc_PurchaseLedger_Default;
            }

            TxtTotalNetAmount.Text = MinimumValueRs0;
            TxtTotalBillDiscount.Text = MinimumValueRs0;
            TxtTotalFinalAmount.Text = MinimumValueRs0;

            LblTotalAmount_inWords.Text = UtilityMethods_BAL.ConvertAmountToWords(0);

            // GetVoucherNo is not awaited, so for a new record the number label may fill in after
            // the barcode steps below have run.
            GetVoucherNo();

            // The new barcode is awaited before it is written into the text box.
            await GetNewBarcode();

            ApplyBarcodeOnTextBox();

            DtpicVoucherDate.Select();
            DtpicVoucherDate.Focus();
        }

        private void CloseFunction()
        {
            if (UsersUISettings_BAL.Message_CloseConfirmation() == DialogResult.Yes)
            {
                this.Close();
            }
        }

        /// <summary>
        /// Builds the voucher header from the form. It returns an empty header when either ledger
        /// is unselected. ID and TableID come from UpdateMainRecord, and the supplier fields come
        /// from form-level values rather than controls. Ledger, city and state names are looked up
        /// from their IDs.
        /// </summary>
        private PurchaseVocMain_D GetMainData()
        {
            if (CmbPurchaseLedger.SelectedIndex == -1 || CmbPartyLedger.SelectedIndex == -1)
            {
                return new PurchaseVocMain_D();
            }

            // Narration text that equals the watermark counts as no narration and is saved as an
            // empty string.
            string Str_Narration = "";
            if (TxtNarration.Text.Trim() != Narration_Watermark)
            {
                Str_Narration = TxtNarration.Text.Trim();
            }

            int PartyLedgerID = UtilityMethods_BAL.Convert_ToInt32(CmbPartyLedger.SelectedValue);
            int PurLedgerID = UtilityMethods_BAL.Convert_ToInt32(CmbPurchaseLedger.SelectedValue);


            PurchaseVocMain_D data = new PurchaseVocMain_D()
            {
                ID = UpdateMainRecord.ID,
                TableID = UpdateMainRecord.TableID,

                VoucherNo = UtilityMethods_BAL.Convert_ToInt32(LblVocNo.Text.Trim()),
                VoucherDate = DtpicVoucherDate.Value.Date,

                PartyLedgerID = PartyLedgerID,
                PurchaseLedgerID = PurLedgerID,

                Narration = Str_Narration,

                CrAmountParty = UtilityMethods_BAL.Convert_ToDecimal(TxtTotalFinalAmount.Text.Trim()),

                BillDiscountAmount = UtilityMethods_BAL.Convert_ToDecimal(TxtTotalBillDiscount.Text.Trim()),

                ReceiptDocumentDetail = ReceiptDocumentDetail,
                OtherReferences = OtherReferences,
                DispatchedThrough = DispatchedThrough,
                Destination = Destination,
                TermsofDelivery = TermsofDelivery,

                SupplierLedger_ID = SupplierLedger_ID,
                SupplierBillfrom = SupplierBillfrom,
                SupplierMailingName = SupplierMailingName,
                SupplierCity_ID = SupplierCity_ID,
                SupplierAddress = SupplierAddress,
                SupplierRegistrationType_ID = SupplierRegistrationType_ID,
                SupplierGSTIN = SupplierGSTIN,
                SupplierInvoiceNumber = SupplierInVoiceNumber,
                SupplierInvoiceDate = SupplierInVoiceDate.Date,
                PlaceofSupply_StateID = PlaceofSupply_StateID,

                PartyLedgerName = Ledger_Service.GetLedgerName(PartyLedgerID),
                PurchaseLedgerName = Ledger_Service.GetLedgerName(PurLedgerID),
                SuppliarLedgerName = Ledger_Service.GetLedgerName(SupplierLedger_ID),
                SuppliarCityName = City_Service.GetCityName(SupplierCity_ID),
                PlaceofSupply_StateName = State_Service.GetStateName(PlaceofSupply_StateID),
                SupplierRegistrationTypeName = UtilityMethods_BAL.GetRegistrationTypeName_Suppliar(SupplierRegistrationType_ID),
            };

            // Each build resets the narration index to -1 and the first-time flag to true. It then
            // adds the narration to Narration_List1 only if it is not already there.
            // FirstOrDefault returns null when there is no match, which the empty check treats as
            // "not found".
            Narration_index1 = -1;
            Narration_FirstTime1 = true;
            if (string.IsNullOrEmpty(data.Narration) == false && (data.Narration) != Narration_Watermark)
            {
                if (string.IsNullOrEmpty(Narration_List1.FirstOrDefault(x => x == data.Narration)) == true)
                {
                    Narration_List1.Add(data.Narration);
                }
            }

            return data;
        }

        /// <summary>
        /// Returns the entered items stamped with the voucher number, the voucher date and the
        /// party ledger. The list is empty unless the voucher number is above 0, at least one item
        /// is entered and both ledgers are selected. The stamping changes the objects in
        /// EnteredData_ItemDetail themselves, and the returned list holds those same objects.
        /// </summary>
        private List<PurchaseVocDetail_D> GetDetailList()
        {
            List<PurchaseVocDetail_D> Detail_List = new List<PurchaseVocDetail_D>();

            int VoucherNo = UtilityMethods_BAL.Convert_ToInt32(LblVocNo.Text.Trim());
            if (VoucherNo > 0 && EnteredData_ItemDetail.Count > 0
                && CmbPartyLedger.SelectedIndex != -1 && CmbPurchaseLedger.SelectedIndex != -1
               )
            {
                foreach (PurchaseVocDetail_D data in EnteredData_ItemDetail)
                {
                    data.VoucherNo = VoucherNo;
                    // Unlike the header, which stores only the date, the detail stores the
                    // picker's full value, time of day included.
                    data.VoucherDate = DtpicVoucherDate.Value;
                    data.LedgerID = UtilityMethods_BAL.Convert_ToInt32(CmbPartyLedger.SelectedValue);
                }

                Detail_List.AddRange(EnteredData_ItemDetail);
            }

            return Detail_List;
        }

        /// <summary>
        /// Checks the form before saving and stops at the first failure, moving focus to the
        /// control at fault. The checks run in order: at least one grid row, a party ledger, a
        /// purchase ledger, no row edit left open, and a final amount above 0. A supplier invoice
        /// date later than the voucher date only warns and can be accepted.
        /// </summary>
        private bool IsFormValid()
        {
            if (DTView_List.RowCount <= 0)
            {
                MessageBox.Show("Please Enter Some Data, Press Add Button", "Blank Value", MessageBoxButtons.OK, MessageBoxIcon.Error);
                BtnAdd.Select();
                BtnAdd.Focus();
                return false;
            }

            errorProvider.Clear();
            if (CmbPartyLedger.SelectedIndex == -1)
            {
                CmbPartyLedger.Select();
                CmbPartyLedger.Focus();

                errorProvider.SetError(LblCmbPartyLedgerlinkLabel, "Please Select Party..");
                return false;
            }

            errorProvider.Clear();
            if (CmbPurchaseLedger.SelectedIndex == -1)
            {
                CmbPurchaseLedger.Select();
                CmbPurchaseLedger.Focus();

                errorProvider.SetError(LblCmbPurchaseLedgerName, "Please Select Purchase Ledegr..");
                return false;
            }

            errorProvider.Clear();
            // Edit mode is found either from the flag or from the Add button reading Modify.
            if (IsDataEdit == true || (BtnAdd.Text == ButtonName.Modify.ToString()))
            {
                MessageBox.Show("Your Data is in Edit Mode, Please Save it or Clear it", "Edit Mode", MessageBoxButtons.OK, MessageBoxIcon.Error);
                BtnAdd.Select();
                BtnAdd.Focus();
                return false;
            }

            if (UtilityMethods_BAL.Convert_ToDecimal(TxtTotalFinalAmount.Text.Trim()) <= 0)
            {
                MessageBox.Show("Final Amount must be Greater then 0", "Data incorrect", MessageBoxButtons.OK, MessageBoxIcon.Error);
                TxtTotalBillDiscount.Select();
                TxtTotalBillDiscount.Focus();

                // After a final amount of 0 or less, the bill discount is reset to its zero text
                // and focus is put on that box.
                TxtTotalBillDiscount.Text = MinimumValueRs0;
                return false;
            }

            DateTime DateFromEnter = DtpicVoucherDate.Value.Date;


            if (SupplierInVoiceDate.Date > DateFromEnter.Date)
            {
                // The prompt's default button is No. Any answer but Yes marks the voucher date
                // with an error and fails the check.
                if (MessageBox.Show("Do you Want to Continue... ?" + "\n" + "Supplier Invoice Date "
                        + SupplierInVoiceDate.Date.ToString(UsersUISettings_BAL.DateTimeformat_Short)
                        + " is Greater then your Entered Voucher Date "
                        + DateFromEnter.Date.ToString(UsersUISettings_BAL.DateTimeformat_Short)
                        + " it is not Possible in Real time."
                        + "" + "", "Confirmation", MessageBoxButtons.YesNo, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button2) != DialogResult.Yes)
                {
                    DtpicVoucherDate.Select();
                    DtpicVoucherDate.Focus();

                    errorProvider.SetError(DtpicVoucherDate, "Supplier Invoice Date is Greater Then from Entered Voucher Date !");
                    return false;
                }
            }


            errorProvider.Clear();
            return true;
        }
    }
}
