/*
 * Keeps the add-in-stock detail grid in step with the in-memory list
 * EnteredData_AddinStockGridView, which is the only source the grid is drawn from. Adding appends
 * to that list and deleting removes from it; either way the grid and its single-row totals grid
 * are then fully rebuilt from the list. After a delete, barcode IDs are handed out again by list
 * position before the rebuild, so the grid shows the new IDs. Also here: fetching or showing the
 * voucher number, and the column layout of the sale return grid along with its totals grid.
 */
using BusinessLogic_Library;
using BusinessLogic_Library.AllBasicsTablesData;
using BusinessLogic_Library.Utility;
using DorreLix.MyFormsScreen.Basic_Foundation_Forms;
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Runtime.Versioning;
using System.Threading.Tasks;
using System.Windows.Forms;
using System.Text.RegularExpressions;
namespace DorreLix.MyFormsScreen.Vouchers.Sale_Return_Add_in_Stock
{
    public partial class SaleReturnAddinStock_form : TempleteSubformNewCreation_form
    {
        /// <summary>
        /// Rebuilds both add-in-stock grids from the list. It clears them, adds one row per item in
        /// list order, writes exactly one totals row, moves focus to the sale return grid and
        /// toggles the main sale voucher get button. Because rows follow list order, a grid row
        /// index equals the item's list index, which the delete handlers rely on. Any failure goes
        /// to ExceptionMessage and leaves the grid partly filled.
        /// </summary>
        private void Load_SaleReturnAddinStock_GridViewValues()
        {
            try
            {
                // ItemList is just another name for the field's list, so the sums and count below
                // read the same items the loop draws.
                List<SaleReturnAddinStockDetail_D> ItemList = this.EnteredData_AddinStockGridView;
                if (this.DTView_AddData_inStock.RowCount > 0)
                {
                    this.DTView_AddData_inStock.Rows.Clear();
                }

                if (this.DTView_AddData_inStockTotal.RowCount > 0)
                {
                    this.DTView_AddData_inStockTotal.Rows.Clear();
                }

                foreach (SaleReturnAddinStockDetail_D data in ItemList)
                {
                    this.DTView_AddData_inStock.Rows.Add();
                    // The row just added is the last one, so its index is RowCount minus one.
                    var index = this.DTView_AddData_inStock.RowCount - 1;

                    // Serial number is the row count after the add, giving 1-based numbers: the
                    // third item shows 3.
                    this.DTView_AddData_inStock.Rows[index].Cells[this.ClmSrNo_AddinStock.Index].Value = this.DTView_AddData_inStock.RowCount;
                    this.DTView_AddData_inStock.Rows[index].Cells[this.ClmPrimaryKeyID_AddinStock.Name].Value = data.ID.ToString();
                    // The raw quantity is written first so that units whose UnitDecimalValue is
                    // outside 0 to 3 still show a value; for 0 to 3 the switch overwrites it with
                    // that many decimals, e.g. UnitDecimalValue 2 formats through
                    // SetValue_WithDecimal_2.
                    this.DTView_AddData_inStock.Rows[index].Cells[this.ClmQuantity_AddinStock.Name].Value = data.Quantity.ToString();
                    switch (data.UnitDecimalValue)
                    {
                        case 0:
                            this.DTView_AddData_inStock.Rows[index].Cells[this.ClmQuantity_AddinStock.Name].Value = UtilityMethods_BAL.SetValue_WithDecimal_0(data.Quantity);
                            break;
                        case 1:
                            this.DTView_AddData_inStock.Rows[index].Cells[this.ClmQuantity_AddinStock.Name].Value = UtilityMethods_BAL.SetValue_WithDecimal_1(data.Quantity);
                            break;
                        case 2:
                            this.DTView_AddData_inStock.Rows[index].Cells[this.ClmQuantity_AddinStock.Name].Value = UtilityMethods_BAL.SetValue_WithDecimal_2(data.Quantity);
                            break;
                        case 3:
                            this.DTView_AddData_inStock.Rows[index].Cells[this.ClmQuantity_AddinStock.Name].Value = UtilityMethods_BAL.SetValue_WithDecimal_3(data.Quantity);
                            break;
                        default:
                            break;
                    }
                    // Money columns always use two decimals, whatever the unit's decimal setting.
                    this.DTView_AddData_inStock.Rows[index].Cells[this.ClmRate_AddinStock.Name].Value = UtilityMethods_BAL.SetValue_WithDecimal_2(data.Rate);
                    this.DTView_AddData_inStock.Rows[index].Cells[this.ClmItemAmount_AddinStock.Name].Value = UtilityMethods_BAL.SetValue_WithDecimal_2(data.ItemAmount);
                    this.DTView_AddData_inStock.Rows[index].Cells[this.ClmSaleRate_AddinStock.Name].Value = UtilityMethods_BAL.SetValue_WithDecimal_2(data.SaleRate);
                    this.DTView_AddData_inStock.Rows[index].Cells[this.ClmMrp_AddinStock.Name].Value = UtilityMethods_BAL.SetValue_WithDecimal_2(data.MRPAmount);
                    // The same UserBarcode is written to both barcode columns.
                    this.DTView_AddData_inStock.Rows[index].Cells[this.ClmBarcodeUser_AddinStock.Name].Value = data.UserBarcode;
                    this.DTView_AddData_inStock.Rows[index].Cells[this.ClmBarcodeUser2_AddinStock.Name].Value = data.UserBarcode;
                    this.DTView_AddData_inStock.Rows[index].Cells[this.ClmBatchNo_AddinStock.Name].Value = data.BatchNo;
                    this.DTView_AddData_inStock.Rows[index].Cells[this.ClmSerialNo1_AddinStock.Name].Value = data.SerialNo1;
                    this.DTView_AddData_inStock.Rows[index].Cells[this.ClmSerialNo2_AddinStock.Name].Value = data.SerialNo2;
                    this.DTView_AddData_inStock.Rows[index].Cells[this.ClmMfgDate_AddinStock.Name].Value = data.MfgDate;
                    this.DTView_AddData_inStock.Rows[index].Cells[this.ClmExpDate_AddinStock.Name].Value = data.ExpDate;
                    this.DTView_AddData_inStock.Rows[index].Cells[this.ClmNarration_AddinStock.Name].Value = data.Narration;
                    this.DTView_AddData_inStock.Rows[index].Cells[this.ClmPicture_AddinStock.Name].Value = GetImage(data.Picture);


                    // The information column shows the user-barcode text when the barcode was
                    // typed by the user, and the company-barcode text otherwise; the flag itself
                    // is also kept in a hidden-purpose column below.
                    if (data.IsBarcodeUserGenrated == true)
                    {
                        this.DTView_AddData_inStock.Rows[index].Cells[this.ClmUserBarcodeCreate_Information.Name].Value = UsersUISettings_BAL.UserBarcodeCreateinfo;
                    }
                    else
                    {
                        this.DTView_AddData_inStock.Rows[index].Cells[this.ClmUserBarcodeCreate_Information.Name].Value = UsersUISettings_BAL.CompanyBarcodeCreateinfo;
                    }
                    this.DTView_AddData_inStock.Rows[index].Cells[this.ClmIsBarcodeUserGenrated_AddinStock.Name].Value = data.IsBarcodeUserGenrated;
                    this.DTView_AddData_inStock.Rows[index].Cells[this.ClmBarcodeMainID_AddinStock.Name].Value = data.BarcodeMainID;
                    this.DTView_AddData_inStock.Rows[index].Cells[this.ClmSaleAmount_AddinStock.Name].Value = UtilityMethods_BAL.SetValue_WithDecimal_2(data.SaleAmount);
                    this.DTView_AddData_inStock.Rows[index].Cells[this.ClmItemName_AddinStock.Name].Value = data.ItemName;
                    this.DTView_AddData_inStock.Rows[index].Cells[this.ClmGroupName_AddinStock.Name].Value = data.StockGroupName_Item;
                    this.DTView_AddData_inStock.Rows[index].Cells[this.ClmUnitName_AddinStock.Name].Value = data.UnitName;
                    this.DTView_AddData_inStock.Rows[index].Cells[this.ClmGodownName_AddinStock.Name].Value = data.GodownName;
                    this.DTView_AddData_inStock.Rows[index].Cells[this.ClmGodownRackName_AddinStock.Name].Value = data.GodownRackName;
                    this.DTView_AddData_inStock.Rows[index].Cells[this.ClmSizeName_AddinStock.Name].Value = data.ItemSizeName;
                    this.DTView_AddData_inStock.Rows[index].Cells[this.ClmColorName_AddinStock.Name].Value = data.ItemColorName;
                    // Old barcode ID and user barcode from the earlier sale return are carried per
                    // row alongside the current ones.
                    this.DTView_AddData_inStock.Rows[index].Cells[this.ClmBarcodeMainID_SaleRetrunOLD_AddinStock.Name].Value = data.Old_SaleRetrun_BarcodeMainID;
                    this.DTView_AddData_inStock.Rows[index].Cells[this.ClmUserBarcode_SaleRetrunOLD_AddinStock.Name].Value = data.Old_SaleRetrun_UserBarcode;
                    // Narration navigation state is reset inside the loop, so after loading at
                    // least one item it is always -1 and true; with an empty list these fields
                    // keep whatever values they had.
                    Narration_index2 = -1;
                    Narration_FirstTime2 = true;
                    // Adds each distinct, non-empty narration to Narration_List2, skipping the
                    // watermark text. FirstOrDefault yields null when the narration is absent, so
                    // IsNullOrEmpty here means "not yet in the list". The list is not cleared in
                    // this method, so entries from earlier loads stay.
                    if (!string.IsNullOrEmpty(data.Narration) && data.Narration != NoteWatermark
                        && string.IsNullOrEmpty(Narration_List2.FirstOrDefault(x => x == data.Narration))
                        )
                    {
                        Narration_List2.Add(data.Narration);
                    }
                }

                // Totals are summed from the list items, not from the formatted grid cells, then
                // rounded to two places; an empty list gives 0 for each sum and a count of 0.
                decimal ItemAmount1 = Math.Round(ItemList.Sum(x => x.ItemAmount), 2);
                decimal Amount1 = Math.Round(ItemList.Sum(x => x.SaleAmount), 2);
                decimal Amount2 = Math.Round(ItemList.Sum(x => x.MRPAmount), 2);
                // The totals grid was cleared above, so this new row is always Rows[0]. Its cells
                // are addressed by the detail grid's column indexes, which requires both grids to
                // share the same column order.
                this.DTView_AddData_inStockTotal.Rows.Add();
                this.DTView_AddData_inStockTotal.Rows[0].Cells[this.ClmItemName_AddinStock.Index].Value = "Total Return Items Add :  " + ItemList.Count;
                this.DTView_AddData_inStockTotal.Rows[0].Cells[this.ClmItemAmount_AddinStock.Index].Value = UtilityMethods_BAL.SetValue_WithDecimal_2(ItemAmount1);
                this.DTView_AddData_inStockTotal.Rows[0].Cells[this.ClmSaleAmount_AddinStock.Index].Value = UtilityMethods_BAL.SetValue_WithDecimal_2(Amount1);
                this.DTView_AddData_inStockTotal.Rows[0].Cells[this.ClmMrp_AddinStock.Index].Value = UtilityMethods_BAL.SetValue_WithDecimal_2(Amount2);
                this.DTView_AddData_inStockTotal.HorizontalScrollingOffset = 0;
                // Focus returns to the first serial cell of the sale return grid only when that
                // grid has rows; indexing Rows[0] on an empty grid would throw.
                if (this.DTView_SaleReturnValues.RowCount > 0)
                {
                    this.DTView_SaleReturnValues.Select();
                    this.DTView_SaleReturnValues.Focus();
                    this.DTView_SaleReturnValues.Rows[0].Cells[this.ClmSrNo.Index].Selected = true;
                    this.DTView_SaleReturnValues.CurrentCell = this.DTView_SaleReturnValues.Rows[0].Cells[this.ClmSrNo.Index];
                    this.DTView_SaleReturnValuesTotal.HorizontalScrollingOffset = 0;
                }
                // While any item is in the add list, the main sale voucher get button stays
                // disabled; it is re-enabled only once the list is empty again.
                if (ItemList.Count > 0)
                {
                    MainsaleVoucherGetButtonDisabled();
                }
                else
                {
                    MainsaleVoucherGetButtonEnabled();
                }
            }
            catch (Exception Ex)
            {
                UsersUISettings_BAL.ExceptionMessage(Ex);
            }

        }
        /// <summary>
        /// Adds one item only when both checks pass: IsReturnValueOkforAdd on the entered values,
        /// then IsDataAddinStockOk on the converted item. If either fails nothing is appended and
        /// the input fields keep their values, so the user can correct them. On success the list
        /// gets the item, the grids are rebuilt and then the fields are cleared.
        /// </summary>
        private void AddStockData_Values()
        {
            try
            {
                if (IsReturnValueOkforAdd() == true)
                {
                    SaleReturnAddinStockDetail_D data = GetRetrunData_Converted_AddinStock();

                    if ((IsDataAddinStockOk(data)))
                    {
                        this.EnteredData_AddinStockGridView.Add(data);
                        this.Load_SaleReturnAddinStock_GridViewValues();
                        this.ClearTextBoxValues_AddItemFeilds();
                    }

                    return;
                }
            }
            catch (Exception Ex)
            {
                UsersUISettings_BAL.ExceptionMessage(Ex);
            }
        }
        /// <summary>
        /// Reassigns barcode IDs after a delete, by position in the sorted list. cid starts at one
        /// more than the number of UpdateDataList entries with a positive BarcodeMainID that no
        /// longer appear in the list, and grows by one per item. Only items reached once cid
        /// exceeds UpdateDataList.Count get new IDs, counting up from BarCodeMain_NewID. Example:
        /// UpdateDataList has 3 entries, one of whose IDs is gone, and the list holds 4 items, so
        /// cid starts at 2. Items 1 and 2 keep their IDs, and items 3 and 4 get BarCodeMain_NewID
        /// and BarCodeMain_NewID+1. With an empty UpdateDataList every item is renumbered.
        /// </summary>
        private void Deleted_UpdateBarCodes_inList()
        {
            // The sort must come first, since only an item's position in the sorted list decides
            // whether it keeps its ID.
            this.EnteredData_AddinStockGridView = UtilityMethods_BAL.GetSortedList_ByIntegerValue2(EnteredData_AddinStockGridView, BusinessLogic_Library.Utility.SortOrder.Ascending);
            var getbarcodeIdList2 = new HashSet<int>(EnteredData_AddinStockGridView.Select(p => p.BarcodeMainID));
            var cid = UpdateDataList.Where(p => p.BarcodeMainID > 0 && !getbarcodeIdList2.Contains(p.BarcodeMainID)).ToList().Count + 1;
            // A local counter is used, so BarCodeMain_NewID itself is left unchanged and the next
            // call starts from the same base.
            int BarCodeMain_NewID2 = BarCodeMain_NewID;
            foreach (SaleReturnAddinStockDetail_D data in EnteredData_AddinStockGridView)
            {
                if (cid > UpdateDataList.Count)
                {
                    data.BarcodeMainID = BarCodeMain_NewID2;
                    // Barcodes the user typed are kept as they are; only system barcodes are
                    // regenerated from the new ID.
                    if (data.IsBarcodeUserGenrated == false)
                    {
                        data.UserBarcode = BarcodeService.GetUserBarcode(BarCodeMain_NewID2);
                    }
                    BarCodeMain_NewID2++;

                }
                cid++;
            }
        }
        /// <summary>
        /// Deletes the item behind a clicked cell. It acts only when the cell holds a non-empty
        /// string, lies in the delete button column and reads exactly the Delete button name; any
        /// other cell returns quietly. After the user confirms, the item at the row's index is
        /// removed from the list. The barcode IDs are then redone and the grids rebuilt, which
        /// keeps row indexes matching list indexes for the next delete.
        /// </summary>
        private void EditDelete_DataGridView_AddData_inStock(DataGridViewRow row, DataGridViewCell currentCell)
        {
            try
            {
                if (this.DTView_AddData_inStock.RowCount > 0)
                {
	                if (currentCell.Value is string Cellvalue)
	                {
		                if (string.IsNullOrEmpty(Cellvalue))
		                {
			                return;
		                }
		                if (currentCell.ColumnIndex != this.ClmBtnDelete.Index)
		                {
			                return;
		                }
		                if (Cellvalue != ButtonName.Delete.ToString())
		                {
			                return;
		                }

		                if (MessageBox.Show("Do you Want to Delete this...", "Confirmation", MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1) == DialogResult.Yes)
		                {
			                // Input fields are cleared only when the item entry panel is visible.
			                if (this.PanelItemfeilds.Visible == true)
			                {
				                this.ClearTextBoxValues_AddItemFeilds();
			                }
			                // Removal is by row index, which matches the list index because the
			                // grid is always drawn from the list in order.
			                _ = this.EnteredData_AddinStockGridView.RemoveElementAtIndexInList(row.Index);
			                this.Deleted_UpdateBarCodes_inList();
			                this.Load_SaleReturnAddinStock_GridViewValues();
		                }
	                }
                }
            }
            catch (Exception Ex)
            {
                UsersUISettings_BAL.ExceptionMessage(Ex);
            }
        }
        /// <summary>
        /// Same confirm-remove-renumber-rebuild sequence as the cell handler, but without the
        /// button-cell checks; the caller alone decides which row is deleted.
        /// </summary>
        private void EditDelete_DataGridView_AddData_inStock2(DataGridViewRow row)
        {
            try
            {
                if (this.DTView_AddData_inStock.RowCount > 0)
                {
                    if (MessageBox.Show("Do you Want to Delete this...", "Confirmation", MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1) == DialogResult.Yes)
                    {
                        if (this.PanelItemfeilds.Visible == true)
                        {
                            this.ClearTextBoxValues_AddItemFeilds();
                        }
                        _ = this.EnteredData_AddinStockGridView.RemoveElementAtIndexInList(row.Index);
                        this.Deleted_UpdateBarCodes_inList();
                        this.Load_SaleReturnAddinStock_GridViewValues();
                    }
                }
            }
            catch (Exception Ex)
            {
                UsersUISettings_BAL.ExceptionMessage(Ex);
            }
        }
        /// <summary>
        /// Shows the voucher number: a new record asks the service for the next number on a
        /// background thread, while an existing record shows its saved number. The await resumes on
        /// the form's thread, where the label is set. Being async void, it catches its own
        /// exceptions; if the service throws, the label keeps its previous text.
        /// </summary>
        private async void GetVoucherNo()
        {
            try
            {
                int VocNo = 0;
                if (this.IsNewRecord == true)
                {
                    await Task.Run(() => { VocNo = SaleReturnAddinStockMain_Service.GetVoucherNo_New(); });
                }
                else
                {
                    VocNo = UpdateMainRecord.VoucherNo;
                }
                this.LblVocNo.Text = VocNo.ToString();
            }
            catch (Exception Ex)
            {
                UsersUISettings_BAL.ExceptionMessage(Ex);
            }
        }
        /// <summary>
        /// Lays out the sale return grid. Every column gets width 150 first and then the columns
        /// listed get their own widths. Text columns are left-aligned and numeric ones
        /// right-aligned, the primary key column is hidden and headers are renamed. Last, the
        /// totals grid's columns are added from this grid.
        /// </summary>
        private void ShowAndHideDataGridViewList()
        {
            try
            {
                UtilityMethods_BAL.SetEqual_UIfor_DataGridViewMain(this.DTView_SaleReturnValues, this.Font, this.BackColor);
                this.DTView_SaleReturnValues.BorderStyle = BorderStyle.None;
                foreach (DataGridViewColumn item in this.DTView_SaleReturnValues.Columns)
                {
                    // The blanket width is applied before the specific widths below, so those
                    // overrides win.
                    item.Width = 150;
                }
                this.DTView_SaleReturnValues.Columns[this.ClmSrNo.Index].Width = 40;
                this.DTView_SaleReturnValues.Columns[this.ClmBtnAdd.Index].Width = 80;
                this.DTView_SaleReturnValues.Columns[this.ClmPicture.Index].Width = 40;
                this.DTView_SaleReturnValues.Columns[this.ClmItemName.Index].Width = 300;
                this.DTView_SaleReturnValues.Columns[this.ClmUnitNameItem.Index].Width = 50; ;
                this.DTView_SaleReturnValues.Columns[this.ClmDiscountPercent.Index].Width = 50;
                this.DTView_SaleReturnValues.Columns[this.ClmNarration.Index].Width = 400;
                this.DTView_SaleReturnValues.Columns[this.ClmBlank.Index].Width = 400;

                //-------29-Alignment----------------    
                this.DTView_SaleReturnValues.Columns[this.ClmGroupName.Index].HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleLeft;
                this.DTView_SaleReturnValues.Columns[this.ClmGroupName.Index].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
                this.DTView_SaleReturnValues.Columns[this.ClmItemName.Index].HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleLeft;
                this.DTView_SaleReturnValues.Columns[this.ClmItemName.Index].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;

                this.DTView_SaleReturnValues.Columns[this.ClmQuantity.Index].HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
                this.DTView_SaleReturnValues.Columns[this.ClmQuantity.Index].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                this.DTView_SaleReturnValues.Columns[this.ClmRate.Index].HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
                this.DTView_SaleReturnValues.Columns[this.ClmRate.Index].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                this.DTView_SaleReturnValues.Columns[this.ClmPurchaseRate.Index].HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
                this.DTView_SaleReturnValues.Columns[this.ClmPurchaseRate.Index].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                this.DTView_SaleReturnValues.Columns[this.ClmDiscountAmount.Index].HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
                this.DTView_SaleReturnValues.Columns[this.ClmDiscountAmount.Index].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                this.DTView_SaleReturnValues.Columns[this.ClmItemAmount.Index].HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
                this.DTView_SaleReturnValues.Columns[this.ClmItemAmount.Index].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                this.DTView_SaleReturnValues.Columns[this.ClmNetAmountReturn.Index].HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
                this.DTView_SaleReturnValues.Columns[this.ClmNetAmountReturn.Index].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                this.DTView_SaleReturnValues.Columns[this.ClmMrp.Index].HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
                this.DTView_SaleReturnValues.Columns[this.ClmMrp.Index].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;

                this.DTView_SaleReturnValues.Columns[this.ClmNarration.Index].HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleLeft;
                this.DTView_SaleReturnValues.Columns[this.ClmNarration.Index].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;

                this.DTView_SaleReturnValues.Columns[this.ClmPrimaryKey.Index].Visible = false;
                // The narration header uses NoteWatermark, the same text that the narration list
                // above refuses to store.
                this.DTView_SaleReturnValues.Columns[this.ClmNarration.Index].HeaderText = NoteWatermark;
                this.DTView_SaleReturnValues.Columns[this.ClmItemName.Index].HeaderText = "Stock Item";
                this.DTView_SaleReturnValues.Columns[this.ClmGroupName.Index].HeaderText = "Group";
                this.DTView_SaleReturnValues.Columns[this.ClmUnitNameItem.Index].HeaderText = "Unit";

                this.DTView_SaleReturnValues.Columns[this.ClmBlank.Index].HeaderText = "";
                // From here headers are looked up by column Name instead of Index; both address
                // the same column.
                this.DTView_SaleReturnValues.Columns[this.ClmItemAmount.Name].HeaderText = "Item Amount";
                this.DTView_SaleReturnValues.Columns[this.ClmNetAmountReturn.Name].HeaderText = "Net Amount";
                this.DTView_SaleReturnValues.Columns[this.ClmDiscountPercent.Name].HeaderText = "Dis %";
                this.DTView_SaleReturnValues.Columns[this.ClmDiscountAmount.Name].HeaderText = "Discount Amount";
                this.DTView_SaleReturnValues.Columns[this.ClmRate.Name].HeaderText = "Sale Rate";
                this.DTView_SaleReturnValues.Columns[this.ClmPurchaseRate.Name].HeaderText = "Purchase Rate";
                //---Total------7--------------------
                UtilityMethods_BAL.AddColumns_inDataGridViewTotal(this.DTView_SaleReturnValues, this.DTView_SaleReturnValuesTotal, this.BackColor, this.ForeColor, this.Font);
            }
            catch (Exception Ex)
            {
                UsersUISettings_BAL.ExceptionMessage(Ex);
            }

        }
    }


}
