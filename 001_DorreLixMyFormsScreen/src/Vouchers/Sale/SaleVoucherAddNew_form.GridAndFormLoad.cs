/*
 * Fills and resets the sale voucher entry screen: a grid of entered item lines with a one-row
 * totals grid under it, the item entry fields, and the voucher header. FormLoadFuncion styles the
 * grids and resets the form. For an update, it also loads the saved lines into EnterDataList, the
 * list that every grid rebuild reads from. AssignValueinGridview redraws both grids from that
 * list, and the edit, clear and delete buttons act on it by grid row index before redrawing.
 * LoadDatatoformsControls copies one line back into the entry fields while the control events are
 * stopped, and GetVoucherNo fills the voucher number label.
 */
using BusinessLogic_Library.AllBasicsTablesData;
using BusinessLogic_Library.Utility;
using DorreLix.MyFormsScreen.Basic_Foundation_Forms;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using UI_Settings = BusinessLogic_Library.Utility.UI_Settings;

namespace DorreLix.MyFormsScreen.Vouchers.Sale
{
    public partial class SaleVoucherAddNew_form : TempleteSubformNewCreation_form
    {
        /// <summary>
        /// Clear Form And Refresh
        /// </summary>
        private void ResetForm()
        {
            // Returns the screen to an empty new-voucher state: it empties both grids and the item
            // fields, drops the entered lines, sets the header boxes back to their defaults,
            // requests a voucher number and puts focus on the date. The cursor is set back to
            // Default on both the normal path and the exception path.
            try
            {
                System.Windows.Forms.Cursor.Current = Cursors.WaitCursor;

                if (DTView_List.RowCount > 0)
                {
                    DTView_List.Rows.Clear();
                }
                if (DTView_Total.RowCount > 0)
                {
                    DTView_Total.Rows.Clear();
                }
                ClearItemFeildsValues();
                // Clear empties the old list object itself, so any other holder of that same
                // reference also sees it empty; a fresh list then takes its place.
                EnterDataList.Clear();
                EnterDataList = new List<SaleVocDetail_D>();

                // The narration box starts with its watermark text in grey. The update load later
                // skips a saved narration that equals this watermark.
                TxtNarration.Text = Narration_Watermark;
                TxtNarration.ForeColor = Color.DarkGray;
                // Both ledger selections are cleared first, so an earlier ledger cannot remain
                // selected when the configured default is missing from the combo.
                CmbPartyLedger.SelectedIndex = -1;
                CmbSaleLedger.SelectedIndex = -1;

                int partyLedgerid = UI_Settings.UI_SaleVoc_AddNew.GetDefault_PartyLedgerID();
                int saleLedgerid = UI_Settings.UI_SaleVoc_AddNew.GetDefault_SaleLedgerID();

                // A default ledger is applied only if its id is among the combo's items; an id
                // that is not loaded leaves the box with no selection.
                if (ISValueID_inComBoBox(partyLedgerid, CmbPartyLedger))
                {
                    CmbPartyLedger.SelectedValue = partyLedgerid;
                }

                if (ISValueID_inComBoBox(saleLedgerid, CmbSaleLedger))
                {
                    CmbSaleLedger.SelectedValue = saleLedgerid;
                }

                CmbStockGroup.SelectedIndex = -1;
                CmbBarcodeStockItems_forSale.SelectedIndex = -1;
                TxtBarcode.Clear();

                // All three total boxes start at MinimumValueRs0, and the words label starts at
                // the text ConvertAmountToWords gives for 0.
                TxtTotalAmount.Text = MinimumValueRs0;
                TxtBillDiscount.Text = MinimumValueRs0;
                TxtTotalFinalAmount.Text = MinimumValueRs0;
                LblTotalAmount_inWords.Text = UtilityMethods_BAL.ConvertAmountToWords(0);

                // GetVoucherNo is async void and is not awaited here, so for a new voucher the
                // number label may be filled after ResetForm has already returned.
                GetVoucherNo();
                DtPicVoucherDate.Select();
                DtPicVoucherDate.Focus();

                System.Windows.Forms.Cursor.Current = Cursors.Default;
            }
            catch (Exception ex)
            {
                System.Windows.Forms.Cursor.Current = Cursors.Default;
                MessageBox.Show(ex.Message);
            }
        }
        /// <summary>
        /// Show and Hide Data GridView List
        /// </summary>
        private void ShowAndHideDataGridViewList()
        {
            try
            {
                // The shared grid look is applied first, and this screen then overrides the
                // selection mode and border.
                UtilityMethods_BAL.SetEqual_UIfor_DataGridViewMain(DTView_List, this.Font, this.BackColor);
                DTView_List.SelectionMode = DataGridViewSelectionMode.CellSelect;
                DTView_List.BorderStyle = BorderStyle.FixedSingle;

                // Every column gets 150 first, and the lines below then resize only the named
                // columns, so any column not listed keeps 150.
                foreach (DataGridViewColumn column in DTView_List.Columns)
                {
                    column.Width = 150;
                }
                DTView_List.Columns[ClmSrNo.Name].Width = 40;
                DTView_List.Columns[ClmBtnDelete.Name].Width = 80;
                DTView_List.Columns[ClmBtnEdit.Name].Width = 80;

                DTView_List.Columns[ClmPicture.Name].Width = 40;

                DTView_List.Columns[ClmDiscountPercent.Name].Width = 70;
                DTView_List.Columns[ClmUnitNameItem.Name].Width = 50;
                DTView_List.Columns[ClmRatePerUnitName.Name].Width = 50;
                DTView_List.Columns[ClmItemName.Name].Width = 200;
                DTView_List.Columns[ClmNarration.Name].Width = 400;
                DTView_List.Columns[ClmBlank.Name].Width = 400;

                DTView_List.Columns[ClmBarcode.Name].Width = 100;
                DTView_List.Columns[ClmBarcode2.Name].Width = 100;


                // Text columns are left-aligned and number columns right-aligned, in both header
                // and cells, so that digits line up down the grid.
                DTView_List.Columns[ClmGroupName.Name].HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleLeft;
                DTView_List.Columns[ClmGroupName.Name].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;

                DTView_List.Columns[ClmItemName.Name].HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleLeft;
                DTView_List.Columns[ClmItemName.Name].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;

                DTView_List.Columns[ClmQuantity.Name].HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
                DTView_List.Columns[ClmQuantity.Name].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;

                DTView_List.Columns[ClmRate.Name].HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
                DTView_List.Columns[ClmRate.Name].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;

                DTView_List.Columns[ClmDiscountAmount.Name].HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
                DTView_List.Columns[ClmDiscountAmount.Name].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;

                DTView_List.Columns[ClmAmount.Name].HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
                DTView_List.Columns[ClmAmount.Name].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;

                DTView_List.Columns[ClmFinalAmount.Name].HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
                DTView_List.Columns[ClmFinalAmount.Name].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;

                DTView_List.Columns[ClmMrp.Name].HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
                DTView_List.Columns[ClmMrp.Name].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;

                DTView_List.Columns[ClmNarration.Name].HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleLeft;
                DTView_List.Columns[ClmNarration.Name].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
                DTView_List.Columns[ClmNarration.Name].HeaderText = NoteWatermark;

                // The unit, rate-unit and blank columns get empty headers, while amount and
                // discount columns get shorter display names.
                DTView_List.Columns[ClmUnitNameItem.Name].HeaderText = "";
                DTView_List.Columns[ClmRatePerUnitName.Name].HeaderText = "";
                DTView_List.Columns[ClmVoucherName.Name].HeaderText = "Voucher Name";
                DTView_List.Columns[ClmBlank.Name].HeaderText = "";

                DTView_List.Columns[ClmAmount.Name].HeaderText = "Item Amount";
                DTView_List.Columns[ClmFinalAmount.Name].HeaderText = "Net Amount";
                DTView_List.Columns[ClmDiscountPercent.Name].HeaderText = "Dis. %";
                DTView_List.Columns[ClmDiscountAmount.Name].HeaderText = "Discount Amount";

                // This runs last, so DTView_Total is given DTView_List only after every width and
                // header above is set. AssignValueinGridview later writes totals into it using the
                // list grid's column indexes, so the two grids must keep the same column order.
                UtilityMethods_BAL.AddColumns_inDataGridViewTotal(DTView_List, DTView_Total, this.BackColor, this.ForeColor, this.Font);

            }
            catch (Exception ex)
            {
                UsersUISettings_BAL.ExceptionMessage(ex);
            }
        }

        /// <summary>
        /// Assign Value in Gridview
        /// </summary>
        /// <param name="datalist"></param>
        private void AssignValueinGridview(List<SaleVocDetail_D> datalist)
        {
            try
            {
                // Both grids are rebuilt from scratch on every call, so the rows always mirror
                // datalist in its current order.
                if (DTView_List.RowCount > 0)
                {
                    DTView_List.Rows.Clear();
                }

                if (DTView_Total.RowCount > 0)
                {
                    DTView_Total.Rows.Clear();
                }

                // i counts only the rows actually added, so serial numbers stay 1, 2, 3 and so on
                // even when IsDataOkforAdd skips an entry.
                int i = 1;
                foreach (SaleVocDetail_D data in datalist)
                {
                    // Edit and delete use the grid row index as the position in EnterDataList.
                    // This grid must therefore keep one row per list entry, in the same order, for
                    // those lookups to reach the right line.
                    if (IsDataOkforAdd(data))
                    {

                        DTView_List.Rows.Add();
                        // The row just added is always the last one, which is why its index is
                        // RowCount - 1.
                        int NewRow = DTView_List.RowCount - 1;

                        DTView_List.Rows[NewRow].Cells[ClmSrNo.Name].Value = i;
                        DTView_List.Rows[NewRow].Cells[ClmVoucherName.Name].Value = data.VoucherName_ThatGenrateBarcode;

                        // Both barcode columns receive the same UserBarcode value.
                        DTView_List.Rows[NewRow].Cells[ClmBarcode.Name].Value = data.UserBarcode;
                        DTView_List.Rows[NewRow].Cells[ClmBarcode2.Name].Value = data.UserBarcode;

                        DTView_List.Rows[NewRow].Cells[ClmItemName.Name].Value = data.ItemName;
                        DTView_List.Rows[NewRow].Cells[ClmGroupName.Name].Value = data.GroupNameItem;
                        DTView_List.Rows[NewRow].Cells[ClmQuantity.Name].Value = data.Quantity;
                        DTView_List.Rows[NewRow].Cells[ClmUnitNameItem.Name].Value = data.UnitNameItem;
                        DTView_List.Rows[NewRow].Cells[ClmRate.Name].Value = data.SaleRate;
                        DTView_List.Rows[NewRow].Cells[ClmRatePerUnitName.Name].Value = data.RatePerUnitName;
                        DTView_List.Rows[NewRow].Cells[ClmAmount.Name].Value = data.ItemAmount;
                        DTView_List.Rows[NewRow].Cells[ClmDiscountPercent.Name].Value = data.DiscountPercent;
                        DTView_List.Rows[NewRow].Cells[ClmDiscountAmount.Name].Value = data.DiscountAmount;
                        DTView_List.Rows[NewRow].Cells[ClmFinalAmount.Name].Value = data.DebitNetAmount;
                        DTView_List.Rows[NewRow].Cells[ClmMrp.Name].Value = data.MRPAmount;
                        DTView_List.Rows[NewRow].Cells[ClmNarration.Name].Value = data.Narration;
                        // The stored picture bytes are passed through GetImage before they go into
                        // the picture cell.
                        DTView_List.Rows[NewRow].Cells[ClmPicture.Name].Value = GetImage(data.Picture);
                        DTView_List.Rows[NewRow].Cells[ClmGodown.Name].Value = data.GodownName;
                        DTView_List.Rows[NewRow].Cells[ClmRack.Name].Value = data.GodownRackName;
                        DTView_List.Rows[NewRow].Cells[ClmBatchNo.Name].Value = data.BatchNo;
                        DTView_List.Rows[NewRow].Cells[ClmSerial1.Name].Value = data.SerialNo1;
                        DTView_List.Rows[NewRow].Cells[ClmSerial2.Name].Value = data.SerialNo2;
                        DTView_List.Rows[NewRow].Cells[ClmSize.Name].Value = data.ItemSizeName;
                        DTView_List.Rows[NewRow].Cells[ClmColor.Name].Value = data.ItemColorName;
                        DTView_List.Rows[NewRow].Cells[ClmMfgDate.Name].Value = data.MfgDate;
                        DTView_List.Rows[NewRow].Cells[ClmExpDate.Name].Value = data.ExpDate;
                        i++;

                        // Each added line resets the note-suggestion cursor and adds its narration
                        // to Narration_List2 once. The FirstOrDefault null check acts as a
                        // contains test, and empty narrations are never added.
                        Narration_index2 = -1;
                        Narration_FirstTime2 = true;
                        if (!string.IsNullOrEmpty(data.Narration))
                        {
                            if (Narration_List2.FirstOrDefault(x => x == data.Narration) == null)
                            {
                                Narration_List2.Add(data.Narration);
                            }
                        }
                    }
                }

                // Totals are summed over every entry in datalist, including any the loop above did
                // not add, and the count label uses datalist.Count. For example, lines with item
                // amounts 100 and 50.5 and discounts 10 and 0 put 150.5 and 10, after
                // SetValue_WithDecimal_2, into the amount and discount total cells.
                decimal ClmAmount_Value = datalist.Sum(x => x.ItemAmount);
                decimal ClmDiscount_Value = datalist.Sum(x => x.DiscountAmount);
                decimal ClmFinalAmount_Value = datalist.Sum(x => x.DebitNetAmount);
                decimal ClmMrp_Value = datalist.Sum(x => x.MRPAmount);

                DTView_Total.Rows.Add();
                // Total cells are addressed by the list grid's column Index, which relies on the
                // totals grid sharing that column layout.
                DTView_Total.Rows[0].Cells[ClmItemName.Index].Value = "Total Items Add :  " + datalist.Count.ToString(); ;
                DTView_Total.Rows[0].Cells[ClmAmount.Index].Value = UtilityMethods_BAL.SetValue_WithDecimal_2(ClmAmount_Value);
                DTView_Total.Rows[0].Cells[ClmDiscountAmount.Index].Value = UtilityMethods_BAL.SetValue_WithDecimal_2(ClmDiscount_Value);
                DTView_Total.Rows[0].Cells[ClmFinalAmount.Index].Value = UtilityMethods_BAL.SetValue_WithDecimal_2(ClmFinalAmount_Value);
                DTView_Total.Rows[0].Cells[ClmMrp.Index].Value = UtilityMethods_BAL.SetValue_WithDecimal_2(ClmMrp_Value);

                // SumTotalValues runs only after the totals row exists. The totals grid is then
                // scrolled back to its left edge.
                SumTotalValues();
                DTView_Total.HorizontalScrollingOffset = 0;

                // Focus returns to the barcode combo so the next item can be entered.
                CmbBarcodeStockItems_forSale.Select();
                CmbBarcodeStockItems_forSale.Focus();

            }
            catch (Exception ex)
            {
                UsersUISettings_BAL.ExceptionMessage(ex);
            }
        }
        #region ************** All User Defined Functions ****************
        /// <summary>
        /// Edit Delete DataGridView List
        /// </summary>
        /// <param name="row"></param>
        /// <param name="currentCell"></param>
        private void EditDelete_DataGridViewList(DataGridViewRow row, DataGridViewCell currentCell)
        {
            try
            {
                // Handles a click on a row's edit or delete button cell. The button's current text
                // decides the action, and row.Index is taken as the position in EnterDataList.
                System.Windows.Forms.Cursor.Current = Cursors.Default;
                string btnValue = UtilityMethods_BAL.Convert_ToString(currentCell.Value);

                if (currentCell.ColumnIndex == ClmBtnEdit.Index)
                {
                    // Edit copies the line into the entry fields, switches the row's button to
                    // Clear and makes BtnAdd read Edit. RowIndex_dataGridViewList records which
                    // list entry is being edited.
                    if (btnValue == ButtonName.Edit.ToString())
                    {
                        SaleVocDetail_D data = EnterDataList[row.Index];
                        if (!IsDataOkforAdd(data))
                        {
                            return;
                        }

                        ClearItemFeildsValues();
                        LoadDatatoformsControls(data);

                        DataGridViewButtonCell btn = (DataGridViewButtonCell)row.Cells[ClmBtnEdit.Name];
                        // UseColumnTextForButtonValue is turned off so the cell shows its own
                        // Clear value instead of the column text. ReadOnly is lifted only for the
                        // assignment and then set back.
                        btn.UseColumnTextForButtonValue = false;
                        btn.ReadOnly = false;
                        btn.Value = ButtonName.Clear.ToString();
                        btn.ReadOnly = true;
                        BtnAdd.Text = ButtonName.Edit.ToString();
                        RowIndex_dataGridViewList = row.Index;

                        CmbBarcodeStockItems_forSale.Select();
                        CmbBarcodeStockItems_forSale.Focus();
                    }
                    else if (btnValue == ButtonName.Clear.ToString())
                    {
                        // Clear empties the fields and rebuilds the grid from EnterDataList. The
                        // rebuilt rows are new, so the button goes back to its column text.
                        ClearItemFeildsValues();
                        AssignValueinGridview(EnterDataList);
                        CmbBarcodeStockItems_forSale.SelectedIndex = -1;
                        TxtBarcode.Clear();
                    }
                }
                else if (currentCell.ColumnIndex == ClmBtnDelete.Index)
                {

                    if (btnValue == ButtonName.Delete.ToString())
                    {
                        // Delete asks for confirmation with the second button as the default. Only
                        // on Yes is the entry removed at row.Index and the grid rebuilt, which
                        // also renumbers the serial column.
                        if (UsersUISettings_BAL.Message_DeleteConfirmation("", MessageBoxIcon.Warning, MessageBoxDefaultButton.Button2, true) == DialogResult.Yes)
                        {
                            UtilityMethods_BAL.RemoveElementAtIndexInList(EnterDataList, row.Index);
                            ClearItemFeildsValues();
                            AssignValueinGridview(EnterDataList);
                            CmbBarcodeStockItems_forSale.SelectedIndex = -1;
                            TxtBarcode.Clear();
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
        /// Performs the same edit and clear actions as the cell-click handler, chosen only by the
        /// text of the row's edit button, but it asks for confirmation before either one.
        /// </summary>
        private void EditDelete_DataGridViewList2(DataGridViewRow row)
        {
            try
            {
                // The list entry is read before any check, using row.Index as its position in
                // EnterDataList.
                SaleVocDetail_D data = EnterDataList[row.Index];
                bool IsEdit = false;
                bool IsClear = false;
                string btnValue = UtilityMethods_BAL.Convert_ToString(row.Cells[ClmBtnEdit.Name].Value.ToString());

                if (btnValue == ButtonName.Edit.ToString())
                {
                    if (!IsDataOkforAdd(data))
                    {
                        return;
                    }

                    if (UsersUISettings_BAL.Message_EditConfirmation("", MessageBoxIcon.Question, MessageBoxDefaultButton.Button1, true) == DialogResult.Yes)
                    {
                        IsEdit = true;
                    }
                }
                else if (btnValue == ButtonName.Clear.ToString())
                {
                    if (UsersUISettings_BAL.Message_ClearConfirmation("", MessageBoxIcon.Question, MessageBoxDefaultButton.Button1, true) == DialogResult.Yes)
                    {
                        IsClear = true;
                    }
                }
                // Nothing changes until the user answers Yes; a No leaves both IsEdit and IsClear
                // false, and the method then does nothing.
                if (IsEdit)
                {
                    ClearItemFeildsValues();
                    LoadDatatoformsControls(data);


                    DataGridViewButtonCell btn = (DataGridViewButtonCell)row.Cells[ClmBtnEdit.Name];
                    btn.UseColumnTextForButtonValue = false;
                    btn.ReadOnly = false;
                    btn.Value = ButtonName.Clear.ToString();
                    btn.ReadOnly = true;
                    BtnAdd.Text = ButtonName.Edit.ToString();
                    RowIndex_dataGridViewList = row.Index;
                }
                else if (IsClear)
                {
                    // Clear here empties only the entry fields and the barcode. The grid is not
                    // rebuilt, unlike the Clear in the cell-click handler.
                    ClearItemFeildsValues();
                    CmbBarcodeStockItems_forSale.SelectedIndex = -1;
                    TxtBarcode.Clear();
                }
            }
            catch (Exception ex)
            {
                UsersUISettings_BAL.ExceptionMessage(ex);
            }
        }
        /// <summary>
        /// Load Data to forms controls
        /// </summary>
        private void LoadDatatoformsControls(SaleVocDetail_D data)
        {
            // Fills the item entry fields from one saved line so that it can be edited. The form
            // is left untouched when the line fails IsDataOkforAdd.
            if (!IsDataOkforAdd(data))
            {
                return;
            }

            // The item is looked up in LogginInformation.StockItemList by ItemID. A missing item,
            // or one without a positive ID and BarcodeMainNumber_ID, stops the load before any
            // control changes.
            StockItem_D dataID = LogginInformation.StockItemList.Find(x => x.ID == data.ItemID);
            if (dataID == null || dataID.ID <= 0 || dataID.BarcodeMainNumber_ID <= 0)
            {
                return;
            }


            // Events are stopped so that setting the combos and boxes below does not fire their
            // change handlers. Every exit after this point must call StartAllEvents, as the early
            // return below does.
            StopAllEvents();


            // If the line's barcode is not among the combo's items, the load is abandoned with
            // events restarted and no field filled.
            if (ISValueID_inComBoBox(data.BarcodeMainID, CmbBarcodeStockItems_forSale))
            {
                CmbBarcodeStockItems_forSale.SelectedValue = data.BarcodeMainID;
            }
            else
            {
                StartAllEvents();
                return;
            }

            // StockItemSelected is assigned before LoadStockUnits_Rate runs, and the rate-unit
            // combo is selected only after that call.
            StockItemSelected = dataID;

            LoadStockUnits_Rate(data.UnitIDItem);

            TxtBarcode.Text = data.UserBarcode.ToString();
            TxtQuantity.Text = data.Quantity.ToString();
            TxtUnitName.Text = data.UnitNameItem.ToString();
            TxtSaleRate.Text = data.SaleRate.ToString();

            if (ISValueID_inComBoBox(data.RatePerUnitID, CmbStockUnit_Rate))
            {
                CmbStockUnit_Rate.SelectedValue = data.RatePerUnitID;
            }

            TxtDiscount_NumericUpDown.Value = data.DiscountPercent;
            TxtDiscountAmount.Text = data.DiscountAmount.ToString();
            TxtItemAmountReadOnly.Text = data.ItemAmount.ToString();

            TxtNetAmount.Text = data.DebitNetAmount.ToString();
            TxtMRP.Text = data.MRPAmount.ToString();

            // Narration and picture are copied only when they are non-empty; otherwise the box or
            // picture keeps what it already had.
            if (data.Narration.Length > 0)
            {
                TxtNarration.Text = data.Narration;
            }

            // For a saved picture, the original bytes are kept in OldImageBytes with IsChangeImage
            // false and OldImage true. This marks the shown image as the saved one rather than a
            // newly chosen image.
            if (data.Picture.Length > 0)
            {
                pictureBox1.Image = GetImage(data.Picture);
                IsChangeImage = false;
                OldImage = true;
                OldImageBytes = data.Picture;
            }

            // These restore the line's rate state: RateCompoundValue is the factor from
            // GetUnitConversionValue for this item and its rate unit, RateEnterValue is the saved
            // sale rate, and UnitDecimals is the item's unit decimals.
            RateCompoundValue = UtilityMethods_BAL.GetUnitConversionValue(data.ItemID, data.RatePerUnitID);
            RateEnterValue = data.SaleRate;
            UnitDecimals = data.UnitDecimalValue_Item;

            // IsDataEdit is set before the money boxes are passed to SetValue_WithDecimal_2 and
            // before QuantityLeavefunction runs, so both see the form in edit state.
            IsDataEdit = true;

            UtilityMethods_BAL.SetValue_WithDecimal_2(TxtSaleRate);
            UtilityMethods_BAL.SetValue_WithDecimal_2(TxtDiscountAmount);
            UtilityMethods_BAL.SetValue_WithDecimal_2(TxtItemAmountReadOnly);
            UtilityMethods_BAL.SetValue_WithDecimal_2(TxtNetAmount);
            UtilityMethods_BAL.SetValue_WithDecimal_2(TxtMRP);


            // QuantityLeavefunction runs while events are still stopped.
            QuantityLeavefunction();

            // Each detail label is set only when its field is non-empty. Every label after the
            // first carries a leading comma so the filled labels read as one line, for example
            // "Voucher : X, Godown : G, Rack : R".
            if (data.VoucherName_ThatGenrateBarcode.Length > 0)
            {
                LblVoucherName.Text = "Voucher : " + data.VoucherName_ThatGenrateBarcode + ",";
            }

            if (data.GodownName.Length > 0)
            {
                LblGodown.Text = " Godown : " + data.GodownName;
            }

            if (data.GodownRackName.Length > 0)
            {
                LblRack.Text = ", Rack : " + data.GodownRackName;
            }

            if (data.BatchNo.Length > 0)
            {
                LblBatchNo.Text = ", Batch No : " + data.BatchNo;
            }

            if (data.SerialNo1.Length > 0)
            {
                LblSerial1.Text = ", Serial 1 : " + data.SerialNo1;
            }

            if (data.SerialNo2.Length > 0)
            {
                LblSerial2.Text = ", Serial 2 : " + data.SerialNo2;
            }

            if (data.ItemSizeName.Length > 0)
            {
                LblSize.Text = ", Size : " + data.ItemSizeName;
            }

            if (data.ItemColorName.Length > 0)
            {
                LblColor.Text = ", Colour : " + data.ItemColorName;
            }

            if (data.MfgDate.Length > 0)
            {
                LblMfgDate.Text = ", Mfg Date : " + data.MfgDate;
            }

            if (data.ExpDate.Length > 0)
            {
                LblExpDate.Text = ", Exp. Date : " + data.ExpDate;
            }

            // Events are restarted only after every field has been set.
            StartAllEvents();

        }
        /// <summary>
        /// Get Voucher No
        /// </summary>
        private async void GetVoucherNo()
        {
            // For a new voucher, the next number comes from SaleVocMain_Service on a worker
            // thread, and the await returns to the UI thread before LblVocNo is set. For an
            // update, the saved number is used directly with no await. Because the await sits
            // inside try, a failure in the service call reaches the catch below.
            try
            {
                int VocNo = 0;

                if (IsNewRecord)
                {
                    await Task.Run(() => VocNo = SaleVocMain_Service.GetVoucherNo_New());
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
        /// Builds the grids and lists, resets the voucher and, in update mode, fills it from
        /// UpdateMainRecord and UpdateDetailList. The main panel stays hidden until all of it is
        /// done. The ledger combos pick the saved or default ledger themselves once loaded.
        /// </summary>
        private void FormLoadFuncion()
        {
            try
            {
                PanelCenterMain_Data.Visible = false;
                // Records a form-open activity for this form, keyed by the GetHashCode of the
                // SaleVoucherMain table enum.
                UsersCompanyFormsActivity_Service.Insert(this.Name, AllTablesNameEnum.SaleVoucherMain.GetHashCode(), UsersCompanyFormsActivity_EnumValues.FormOpen);

                // The voucher date can never be earlier than the company's books starting date.
                DtPicVoucherDate.MinDate = LogginInformation.CompanayInfo.BooksStartingDate;
                // MinDate is set before Value, so today's date is checked against the books
                // starting date.
                DtPicVoucherDate.Value = DateTime.Today.Date;

                // Grid styling runs before ResetForm and before any lines are drawn, so the totals
                // grid already has its columns when totals are written.
                ShowAndHideDataGridViewList();
                Show_Configration_Settings();

                // All three action buttons start hidden, and the branches below show only the ones
                // that apply. A form that is neither new nor a valid update shows none of them.
                BtnSave.Visible = false;
                BtnUpdate.Visible = false;
                BtnDelete.Visible = false;

                // ResetForm runs before the ledger, group, barcode and item lists are loaded.
                ResetForm();
                LoadLedgerfromDatabase();
                LoadStockGroup();
                LoadMainBarcodeList();
                LoadSaleStockItemsAll();

                // Narration suggestions are fetched only while the lists are empty, cut to the
                // box's MaxLength, with a blank entry at the end.
                if (Narration_List1.Count == 0)
                {
                    int maxlength = TxtNarration.MaxLength;
                    List<string> LS = NarrationforAll_Service.GetNarrationsList(AllTablesNameEnum.SaleVoucherMain.GetHashCode());
                    Narration_List1.AddRange(LS.Select(item => UtilityMethods_BAL.GetTheString_Truncate(item, maxlength)));
                    Narration_List1.Add(string.Empty);
                }
                if (Narration_List2.Count == 0)
                {
                    int maxlength = TxtNote_Item.MaxLength;
                    List<string> LS = NarrationforAll_Service.GetNarrationsList(AllTablesNameEnum.SaleVoucherDetail.GetHashCode());
                    Narration_List2.AddRange(LS.Select(item => UtilityMethods_BAL.GetTheString_Truncate(item, maxlength)));
                    Narration_List2.Add(string.Empty);
                }

                string voucher_name = UI_Settings.UI_SaleVoc_AddNew.GetVoucherName();
                if (IsNewRecord)
                {
                    this.Text = "Create Voucher :  " + voucher_name + "...";
                    // In new mode, LblText carries the title only on a borderless form. In update
                    // mode it is always set, to the party, the sales ledger and the voucher
                    // number.
                    if (FormBorderStyle == FormBorderStyle.None)
                    {
                        LblText.Text = "Create Voucher :  " + voucher_name + "...";
                    }
                    BtnSave.Visible = true;
                }
                else if (IsUpdateRecord && UpdateMainRecord.ID > 0 && UpdateDetailList.Count > 0)
                {
                    // This branch needs a saved main record with a positive ID and at least one
                    // detail line; otherwise none of the saved values below are filled in.
                    SaleVocMain_D maindata = UpdateMainRecord;
                    this.Text = "Update Voucher : " + voucher_name + "...";
                    LblText.Text = "Party : " + maindata.PartyLedgerName + " | Sales Ac : " + maindata.SalesLedgerName + " | Voucher No : " + maindata.VoucherNo.ToString();

                    // The saved number is written to the label directly; GetVoucherNo in update
                    // mode reads the same UpdateMainRecord value.
                    LblVocNo.Text = maindata.VoucherNo.ToString();
                    DtPicVoucherDate.Value = maindata.VoucherDate;
                    TxtBillDiscount.Text = UtilityMethods_BAL.SetValue_WithDecimal_2(maindata.BillDiscountAmount);
                    // A saved narration that is empty or equal to the watermark is not shown. A
                    // real one is shown in black and added to the narration suggestions.
                    if (maindata.Narration.Length > 0 && maindata.Narration != Narration_Watermark)
                    {
                        TxtNarration.Text = maindata.Narration;
                        TxtNarration.ForeColor = Color.Black;
                        Narration_List1.Add(maindata.Narration);
                    }

                    // The ledger handlers are off while the ledgers load, so the saved buyer and
                    // dispatch values are put back here.
                    UpdateValuesIn_BuyerAndDispatchDocuments(maindata);

                    // Saved lines without an item are dropped; the rest become the entered lines.
                    List<SaleVocDetail_D> savedlist = UtilityMethods_BAL.GetSortedList_ByIntegerValue(UpdateDetailList,
                                                    BusinessLogic_Library.Utility.SortOrder.ASC).Where(x => x.ItemID > 0).ToList();
                    // ToList has already copied the filtered lines, so clearing UpdateDetailList
                    // does not empty savedlist. Both lists then hold the same filtered lines; for
                    // example, saved lines with ItemID 5, 0 and 8 leave only the lines for items 5
                    // and 8.
                    UpdateDetailList.Clear();
                    UpdateDetailList.AddRange(savedlist);
                    EnterDataList.AddRange(savedlist);
                    // Drawing the grid from EnterDataList keeps the grid row indexes matching list
                    // positions for edit and delete.
                    AssignValueinGridview(EnterDataList);

                    // A voucher used elsewhere can be neither updated nor deleted; otherwise each
                    // button is shown only with its permission.
                    int usedcount = BusinessLogic_Library.TablesLogic.CheckRowisUsed_Service.UsedRowCounts(maindata.TableID, maindata.ID);
                    if (usedcount > 0)
                    {
                        // The count is spelled out in words by ConvertNumberToWords, and neither
                        // the update nor the delete button is shown.
                        LblWarningMessage.Text = "        (It Can't be Update or Delete Because, this Record Used = " + UtilityMethods_BAL.ConvertNumberToWords(usedcount) + " time Used)";
                    }
                    else
                    {
                        if (LogginInformation.SaleVoucher_Permit.UpdatePermit)
                        {
                            BtnUpdate.Visible = true;
                        }
                        if (LogginInformation.SaleVoucher_Permit.DeletePermit)
                        {
                            BtnDelete.Visible = true;
                        }
                    }
                }

                // TimerTabStops is started just before the main panel becomes visible again.
                TimerTabStops.Start();
                PanelCenterMain_Data.Visible = true;
            }
            catch (Exception ex)
            {
                UsersUISettings_BAL.ExceptionMessage(ex);
            }
        }

        /// <summary>
        /// Closes the form only when the user confirms; any other answer leaves it open.
        /// </summary>
        private void CloseFunction()
        {
            if (UsersUISettings_BAL.Message_CloseConfirmation() == DialogResult.Yes)
            {
                this.Close();
            }
        }
        #endregion

    }
}
