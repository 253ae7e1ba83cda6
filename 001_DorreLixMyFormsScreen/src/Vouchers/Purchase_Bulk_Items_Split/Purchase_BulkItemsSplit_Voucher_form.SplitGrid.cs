/*
 * Keeps a bulk purchase split voucher's split list and its grids in step. An entry built from the
 * input fields is checked, appended to EnteredSplitData_ItemDetail, and DtViewSplit plus its
 * one-row total grid are rebuilt from that list after every change. A delete removes the list
 * element at the clicked grid row's index, renumbers barcode IDs of entries past the stored detail
 * list, then rebuilds. This works only because the rebuild sorts the list and writes rows in that
 * order. The file also loads the voucher number and lays out DTView_List, whose settings are then
 * copied to the split grid.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using CrystalDecisions.CrystalReports.Engine;
using CrystalDecisions.Shared;
using BusinessLogic_Library.AllBasicsTablesData;
using BusinessLogic_Library.Utility;
using DorreLix.MyFormsScreen.Basic_Foundation_Forms;
using CrystalDecisions.ReportSource;

namespace DorreLix.MyFormsScreen.Vouchers.Purchase_Bulk_Items_Split
{
    public partial class Purchase_BulkItemsSplit_Voucher_form : TempleteSubformNewCreation_form
    {
        /// <summary>
        /// Returns true only when data is non-null, every ID, quantity, rate, item amount and both
        /// current and old barcode numbers are above zero, ItemName is non-empty, and the user
        /// barcode passes the digit-length check. For example, Rate = 0 or an empty ItemName gives
        /// false.
        /// </summary>
        private bool ISSplitDataOk(PurchaseBulkItemsSplitDetail_D data)
        {
            if (data == null)
            {
                return false;
            }
            // SaleRate, SaleAmount and MRPAmount are not tested here, so an entry with zero sale
            // or MRP values can still pass.
            if (data.ItemID <= 0
                || data.GodownID <= 0
                || data.GodownRackID <= 0
                || data.Quantity <= 0
                || data.Rate <= 0
                || data.ItemAmount <= 0
                || data.UnitIDItem <= 0
                || data.BarcodeMainID <= 0
                || data.UserBarcode <= 0
                || data.Old_Purchase_BarcodeMainID <= 0
                || data.Old_Purchase_UserBarcode <= 0
                || data.ItemName == null || data.ItemName == string.Empty
            )
            {
                return false;
            }
            // Runs only after the positivity checks, so BarcodeService receives only a positive
            // UserBarcode.
            if (!BarcodeService.IsBarcodeDigitsLengthisOK(data.UserBarcode))
            {
                return false;
            }
            return true;
        }


        /// <summary>
        /// Rebuilds both split grids from EnteredSplitData_ItemDetail: one row per entry in sorted
        /// order, then a single total row. It finishes by disabling or enabling the main purchase
        /// voucher's get method, depending on whether any split rows exist.
        /// </summary>
        private void Load_Splited_GridViewValues()
        {
            if (DtViewSplit.RowCount > 0)
            {
                DtViewSplit.Rows.Clear();
            }
            if (DtViewSplitTotal.RowCount > 0)
            {
                DtViewSplitTotal.Rows.Clear();
            }
            // The sorted list is assigned back, so list positions match the grid rows written
            // below. The delete handlers depend on this when they remove by row.Index.
            EnteredSplitData_ItemDetail = UtilityMethods_BAL.GetSortedList_ByIntegerValue2(EnteredSplitData_ItemDetail, BusinessLogic_Library.Utility.SortOrder.AccordingToOrderNumber);
            // Sr is only the displayed serial (1, 2, 3…). It is independent of the entry's ID.
            var Sr = 1;
            foreach (var data in EnteredSplitData_ItemDetail)
            {
                DtViewSplit.Rows.Add();
                // The row just added is always the last one, so its index is RowCount - 1.
                var index = DtViewSplit.RowCount - 1;
                DtViewSplit.Rows[index].Cells[ClmSrNo.Index].Value = Sr.ToString();
                // Saved entries have ID > 0 and new ones do not. The delete handlers read this
                // hidden cell back to decide whether to check sold or returned status.
                DtViewSplit.Rows[index].Cells[ClmPrimaryKey.Index].Value = data.ID.ToString();
                DtViewSplit.Rows[index].Cells[ClmQuantity.Index].Value = data.Quantity.ToString();
                DtViewSplit.Rows[index].Cells[ClmRate.Index].Value = UtilityMethods_BAL.SetValue_WithDecimal_2(data.Rate);
                DtViewSplit.Rows[index].Cells[ClmItemAmount.Index].Value = UtilityMethods_BAL.SetValue_WithDecimal_2(data.ItemAmount);
                DtViewSplit.Rows[index].Cells[ClmSaleRate.Index].Value = UtilityMethods_BAL.SetValue_WithDecimal_2(data.SaleRate);
                DtViewSplit.Rows[index].Cells[ClmMRP.Index].Value = UtilityMethods_BAL.SetValue_WithDecimal_2(data.MRPAmount);
                DtViewSplit.Rows[index].Cells[ClmPurchaseOldUserBarcode_OLD.Index].Value = data.Old_Purchase_UserBarcode;
                DtViewSplit.Rows[index].Cells[ClmBarcodeUser.Index].Value = data.UserBarcode;
                // The same barcode value is written to both barcode columns.
                DtViewSplit.Rows[index].Cells[ClmBarcodeUser2.Index].Value = data.UserBarcode;
                DtViewSplit.Rows[index].Cells[ClmBatchNo.Index].Value = data.BatchNo;
                DtViewSplit.Rows[index].Cells[ClmSerialNo1.Index].Value = data.SerialNo1;
                DtViewSplit.Rows[index].Cells[ClmSerialNo2.Index].Value = data.SerialNo2;
                DtViewSplit.Rows[index].Cells[ClmMFGDate.Index].Value = data.MfgDate;
                DtViewSplit.Rows[index].Cells[ClmEXPDate.Index].Value = data.ExpDate;                                                               
                DtViewSplit.Rows[index].Cells[ClmNarration.Index].Value = data.Narration;
                DtViewSplit.Rows[index].Cells[ClmPicture.Index].Value = GetImage(data.Picture);
                // The "Create By" text depends on whether the user supplied the barcode or the
                // company numbering generated it.
                if (data.IsBarcodeUserGenrated)
                {
                    DtViewSplit.Rows[index].Cells[ClmUserBarcodeCreate_Information.Index].Value = UsersUISettings_BAL.UserBarcodeCreateinfo;
                }
                else
                {
                    DtViewSplit.Rows[index].Cells[ClmUserBarcodeCreate_Information.Index].Value = UsersUISettings_BAL.CompanyBarcodeCreateinfo;
                }
                DtViewSplit.Rows[index].Cells[ClmIsBarcodeUserGenrated.Index].Value = data.IsBarcodeUserGenrated;
                DtViewSplit.Rows[index].Cells[ClmPurchaseOldBarcodeMainID_OLD.Index].Value = data.Old_Purchase_BarcodeMainID;
                DtViewSplit.Rows[index].Cells[ClmBarcodeMainID.Index].Value = data.BarcodeMainID;
                DtViewSplit.Rows[index].Cells[ClmSaleAmount.Index].Value = UtilityMethods_BAL.SetValue_WithDecimal_2(data.SaleAmount);
                DtViewSplit.Rows[index].Cells[ClmItemName.Index].Value = data.ItemName;
                DtViewSplit.Rows[index].Cells[ClmGroupName.Index].Value = data.StockGroupName_Item;
                DtViewSplit.Rows[index].Cells[ClmUnitName.Index].Value = data.UnitName;
                DtViewSplit.Rows[index].Cells[ClmColorName.Index].Value = data.ItemColorName;
                DtViewSplit.Rows[index].Cells[ClmGodownName.Index].Value = data.GodownName;
                DtViewSplit.Rows[index].Cells[ClmGodownRackName.Index].Value = data.GodownRackName;
                DtViewSplit.Rows[index].Cells[ClmSizeName.Index].Value = data.ItemSizeName;
                // These two narration fields are reset on every pass, so after the loop they hold
                // -1 and true whenever the list is non-empty.
                Narration_index2 = -1;
                Narration_FirstTime2 = true;
                // FirstOrDefault returns null when the narration is absent, which makes
                // IsNullOrEmpty true. Narration_List2 therefore gains only distinct, non-empty
                // narrations that differ from the watermark text.
                if (!string.IsNullOrEmpty(data.Narration) && data.Narration != NoteWatermark &&
                    string.IsNullOrEmpty(Narration_List2.FirstOrDefault(x => x == data.Narration)))
                {
                    Narration_List2.Add(data.Narration);
                }
                Sr++;
            }

            // Totals are summed from the list's numeric values, not from the formatted grid
            // strings. An empty list gives 0 for each.
            var tItemAmount = EnteredSplitData_ItemDetail.Sum(x => x.ItemAmount);
            var tSaleAmount = EnteredSplitData_ItemDetail.Sum(x => x.SaleAmount);
            var tMRPAmount = EnteredSplitData_ItemDetail.Sum(x => x.MRPAmount);

            // The total grid was cleared above, so the added row is always at index 0. It shows
            // the entry count in the item-name column.
            DtViewSplitTotal.Rows.Add();
            DtViewSplitTotal.Rows[0].Cells[ClmItemName.Index].Value = "Total Items Splited :  " + EnteredSplitData_ItemDetail.Count.ToString();
            DtViewSplitTotal.Rows[0].Cells[ClmItemAmount.Index].Value = UtilityMethods_BAL.SetValue_WithDecimal_2(tItemAmount);
            DtViewSplitTotal.Rows[0].Cells[ClmSaleAmount.Index].Value = UtilityMethods_BAL.SetValue_WithDecimal_2(tSaleAmount);
            DtViewSplitTotal.Rows[0].Cells[ClmMRP.Index].Value = UtilityMethods_BAL.SetValue_WithDecimal_2(tMRPAmount);
            DtViewSplitTotal.HorizontalScrollingOffset = 0;

            // A non-empty split list disables the main purchase voucher's get method. Deleting the
            // last split row enables it again on the next rebuild.
            if (DtViewSplit.RowCount > 0)
            {
                MainPurchaseVoucher_GetMethod_Disabled();
            }
            else
            {
                MainPurchaseVoucher_GetMethod_Enabled();
            }
        }

        /// <summary>
        /// Two gates: the field-level check, then ISSplitDataOk on the built entry. If either
        /// fails, nothing is added and the input fields keep their values. On success the order is
        /// append, rebuild the grids (which also sorts), then clear the fields.
        /// </summary>
        private void AddData()
        {
            if (IsDataOkforAdd_inSplitedGridView())
            {
                var SplitData = Get_SplitedDataEnteries_fromTextBoxesValues();
                if (ISSplitDataOk(SplitData))
                {
                    EnteredSplitData_ItemDetail.Add(SplitData);
                    Load_Splited_GridViewValues();
                    ClearTextBoxValues_AddItemFeilds();
                }
            }
        }

        /// <summary>
        /// After a removal, gives fresh consecutive BarcodeMainIDs to entries past the stored
        /// detail list. index starts at 1 plus the number of UpdateDetailList barcode IDs no longer
        /// in the list. Example: UpdateDetailList has 3, the list held 3 saved + 2 new, and one
        /// saved entry is deleted. index starts at 2, the four remaining entries get 2, 3, 4, 5,
        /// and the two with index &gt; 3 receive BarCodeMain_NewID and BarCodeMain_NewID + 1.
        /// </summary>
        private void Deleted_UpdateBarCodes_inList()
        {
            // Sorting first makes the renumbering follow the same order the grid displays.
            EnteredSplitData_ItemDetail = UtilityMethods_BAL.GetSortedList_ByIntegerValue2(EnteredSplitData_ItemDetail, BusinessLogic_Library.Utility.SortOrder.AccordingToOrderNumber);
            var existBarCodeMainidsList = new HashSet<int>(EnteredSplitData_ItemDetail.Select(p => p.BarcodeMainID));

            // When UpdateDetailList is empty, index starts at 1 and 1 > 0 holds, so every entry is
            // renumbered from BarCodeMain_NewID.
            var index = UpdateDetailList.Where(p => p.BarcodeMainID > 0 && !existBarCodeMainidsList.Contains(p.BarcodeMainID)).ToList().Count + 1;
            var BarCodeMainNewID = BarCodeMain_NewID;
            foreach (var d in EnteredSplitData_ItemDetail)
            {
                if (index > UpdateDetailList.Count)
                {
                    d.BarcodeMainID = BarCodeMainNewID;
                    // Only company-generated barcodes get a new user barcode derived from the new
                    // main ID. A barcode the user typed keeps its value with the new main ID.
                    if (!d.IsBarcodeUserGenrated)
                    {
                        d.UserBarcode = BarcodeService.GetUserBarcode(BarCodeMainNewID);
                    }
                    BarCodeMainNewID++;
                }
                index++;
            }
        }

        /// <summary>
        /// Cell-click delete path. It acts only when the clicked cell holds a non-empty string,
        /// lies in the button column, and equals the Delete2 name that ShowAndHideDataGridViewList
        /// sets as the button text.
        /// </summary>
        private void EditDelete_DataGridView_SplitedValues(DataGridViewRow row, DataGridViewCell currentCell)
        {
            try
            {
                if (DtViewSplit.RowCount > 0)
                {
                    if (currentCell.Value is string str)
                    {
                        if (string.IsNullOrEmpty(str)) { return; }
                        if (currentCell.ColumnIndex != ClmBtnAdd.Index) { return; }
                        if (str != nameof(ButtonName.Delete2)) { return; }

                        // A positive primary key marks a saved entry, which is looked up in the
                        // stored split detail list. If the match has a positive ID, barcode ID and
                        // user barcode, a sold or returned item blocks the delete with an error
                        // box. New rows skip these checks.
                        var PrimaryKeyID = UtilityMethods_BAL.Convert_ToInt32(row.Cells[ClmPrimaryKey.Index].Value);
                        if (PrimaryKeyID > 0)
                        {
                            var LPD = LogginInformation.PurchaseBulkItemsSplit_DetailList.Find(x => x.ID == PrimaryKeyID);
                            if (LPD != null && LPD.ID > 0 && LPD.BarcodeMainID > 0 && LPD.UserBarcode > 0)
                            {
                                if (PurchaseBulkItemsSplitMain_Service.IsThisSplitItem_Sold(LPD)) { MessageBox.Show(UtilityMethods_BAL.Propercase("This Value is Sold. So We Can't Delete This"), "Sold, Not to Proceed on this Value...   !", MessageBoxButtons.OK, MessageBoxIcon.Error); return; }
                                if (PurchaseBulkItemsSplitMain_Service.IsThisSplitItem_Retrun(LPD)) { MessageBox.Show(UtilityMethods_BAL.Propercase("This Value is Return. So We Can't Delete This"), "Return, Not to Proceed on this Value...   !", MessageBoxButtons.OK, MessageBoxIcon.Error); return; }
                            }
                        }

                        // Nothing changes unless the user confirms. On Yes the input panel is
                        // cleared if shown, the list element at the row's index is removed, and
                        // barcodes are renumbered before the rebuild so the grid shows the new
                        // IDs.
                        var msg = UsersUISettings_BAL.Message_DeleteConfirmation();
                        if (msg == DialogResult.Yes)
                        {

                            if (PanelItemfeilds.Visible)
                            {
                                ClearTextBoxValues_AddItemFeilds();
                            }

                            UtilityMethods_BAL.RemoveElementAtIndexInList(EnteredSplitData_ItemDetail, row.Index);
                            Deleted_UpdateBarCodes_inList();
                            Load_Splited_GridViewValues();
                        }
                    }
                }
            }
            catch (Exception EX)
            {
                // Any exception, including a failed sold or returned lookup, is shown through the
                // shared exception message instead of propagating.
                UsersUISettings_BAL.ExceptionMessage(EX);
            }
        }

        /// <summary>
        /// Same delete flow as the cell-click version, but without the button-cell checks: the
        /// caller decides which row to delete.
        /// </summary>
        private void EditDelete_DataGridView_SplitedValues2(DataGridViewRow row)
        {

            try
            {
                if (DtViewSplit.RowCount > 0)
                {                    
                    var PrimaryKeyID = UtilityMethods_BAL.Convert_ToInt32(row.Cells[ClmPrimaryKey.Index].Value);
                    if (PrimaryKeyID > 0)
                    {
                        var LPD = LogginInformation.PurchaseBulkItemsSplit_DetailList.Find(x => x.ID == PrimaryKeyID);
                        if (LPD != null && LPD.ID > 0 && LPD.BarcodeMainID > 0 && LPD.UserBarcode > 0)
                        {
                            if (PurchaseBulkItemsSplitMain_Service.IsThisSplitItem_Sold(LPD)) { MessageBox.Show(UtilityMethods_BAL.Propercase("This Value is Sold. So We Can't Delete This"), "Sold, Not to Proceed on this Value...   !", MessageBoxButtons.OK, MessageBoxIcon.Error); return; }
                            if (PurchaseBulkItemsSplitMain_Service.IsThisSplitItem_Retrun(LPD)) { MessageBox.Show(UtilityMethods_BAL.Propercase("This Value is Return. So We Can't Delete This"), "Return, Not to Proceed on this Value...   !", MessageBoxButtons.OK, MessageBoxIcon.Error); return; }
                        }
                    }

                    var msg = UsersUISettings_BAL.Message_DeleteConfirmation();
                    if (msg == DialogResult.Yes)
                    {

                        if (PanelItemfeilds.Visible)
                        {
                            ClearTextBoxValues_AddItemFeilds();
                        }

                        UtilityMethods_BAL.RemoveElementAtIndexInList(EnteredSplitData_ItemDetail, row.Index);
                        Deleted_UpdateBarCodes_inList();
                        Load_Splited_GridViewValues();
                    }                    
                }
            }
            catch (Exception EX)
            {
                UsersUISettings_BAL.ExceptionMessage(EX);
            }

        }

        /// <summary>
        /// Shows the voucher number in LblVocNo. A new record asks the service for the next number
        /// on a thread-pool task, and an existing record reuses UpdateMainRecord.VoucherNo. As
        /// async void, it returns to its caller before the number arrives.
        /// </summary>
        private async void GetVoucherNo()
        {
            try
            {
                var VocNo = 0;
                if (IsNewRecord)
                {
                    // VocNo is captured by the lambda and set on the background thread. An
                    // exception there is rethrown at the await and reaches the catch below.
                    await Task.Run(() => { VocNo = PurchaseBulkItemsSplitMain_Service.GetVoucherNo_New(); });
                }
                else
                {
                    VocNo = UpdateMainRecord.VoucherNo;
                }

                // This runs after the await resumes on the form's synchronization context, so the
                // label is updated from the UI thread.
                LblVocNo.Text = VocNo.ToString();
            }
            catch (Exception EX)
            {
                UsersUISettings_BAL.ExceptionMessage(EX);
            }
        }

        /// <summary>
        /// Lays out DTView_List, builds its total grid, and copies its properties to DtViewSplit.
        /// It then changes only the split grid: the button column becomes Delete2, and unit-rate
        /// and discount columns are hidden before the split total grid is built.
        /// </summary>
        private void ShowAndHideDataGridViewList()
        {
            try
            {
                UtilityMethods_BAL.SetEqual_UIfor_DataGridViewMain(DTView_List, Font, BackColor);
                // Every column starts at 150 pixels. The lines below override the ones that need
                // another width.
                foreach (var item in this.DTView_List.Columns)
                {
                    ((DataGridViewColumn)(item)).Width = 150;
                }

                DTView_List.Columns[ClmSrNo.Index].Width = 40;
                DTView_List.Columns[ClmBtnAdd.Index].Width = 80;
                DTView_List.Columns[ClmPicture.Index].Width = 40;
                DTView_List.Columns[ClmDiscountPercent.Index].Width = 70;
                DTView_List.Columns[ClmUnitName.Index].Width = 50;
                DTView_List.Columns[ClmRatePerUnitName.Index].Width = 50;
                DTView_List.Columns[ClmItemName.Index].Width = 200;
                DTView_List.Columns[ClmNarration.Index].Width = 400;
                DTView_List.Columns[ClmBlankWhiteSpaceBlank.Index].Width = 400;
                DTView_List.Columns[ClmBarcodeUser.Index].Width = 100;
                DTView_List.Columns[ClmBarcodeUser2.Index].Width = 100;

                // Text columns are left-aligned and numeric columns right-aligned, in both header
                // and cells.
                DTView_List.Columns[ClmItemName.Index].HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleLeft;
                DTView_List.Columns[ClmItemName.Index].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;

                DTView_List.Columns[ClmGroupName.Index].HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleLeft;
                DTView_List.Columns[ClmGroupName.Index].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;


                DTView_List.Columns[ClmNarration.Index].HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleLeft;
                DTView_List.Columns[ClmNarration.Index].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;

                DTView_List.Columns[ClmQuantity.Index].HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
                DTView_List.Columns[ClmQuantity.Index].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;

                DTView_List.Columns[ClmRate.Index].HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
                DTView_List.Columns[ClmRate.Index].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;

                DTView_List.Columns[ClmDiscountAmount.Index].HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
                DTView_List.Columns[ClmDiscountAmount.Index].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;


                DTView_List.Columns[ClmItemAmount.Index].HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
                DTView_List.Columns[ClmItemAmount.Index].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;

                DTView_List.Columns[ClmFinalAmount.Index].HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
                DTView_List.Columns[ClmFinalAmount.Index].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;


                DTView_List.Columns[ClmSaleRate.Index].HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
                DTView_List.Columns[ClmSaleRate.Index].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;

                DTView_List.Columns[ClmSaleAmount.Index].HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
                DTView_List.Columns[ClmSaleAmount.Index].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;

                DTView_List.Columns[ClmMRP.Index].HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
                DTView_List.Columns[ClmMRP.Index].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;

                // The narration header shows the same watermark text that
                // Load_Splited_GridViewValues excludes from Narration_List2.
                DTView_List.Columns[ClmNarration.Index].HeaderText = NoteWatermark;
                DTView_List.Columns[ClmItemName.Index].HeaderText = "Stock Item";
                DTView_List.Columns[ClmGroupName.Index].HeaderText = "Group";
                DTView_List.Columns[ClmUnitName.Index].HeaderText = "";
                DTView_List.Columns[ClmRatePerUnitName.Index].HeaderText = "";
                DTView_List.Columns[ClmBlankWhiteSpaceBlank.Index].HeaderText = "";


                DTView_List.Columns[ClmItemAmount.Index].HeaderText = "Item Amount";
                DTView_List.Columns[ClmFinalAmount.Index].HeaderText = "Net Amount";
                DTView_List.Columns[ClmDiscountPercent.Index].HeaderText = "Dis. %";
                DTView_List.Columns[ClmDiscountAmount.Index].HeaderText = "Discount Amount";

                DTView_List.Columns[ClmUserBarcodeCreate_Information.Index].HeaderText = "Create By";
                DTView_List.Columns[ClmBarcodeUser.Index].HeaderText = "Barcode";
                DTView_List.Columns[ClmBarcodeUser2.Index].HeaderText = "Barcode";

                // These bookkeeping columns are sized and titled but hidden below.
                // Load_Splited_GridViewValues still writes them, and the delete handlers read the
                // primary key from them.
                DTView_List.Columns[ClmBarcodeMainID.Index].Width = 100;
                DTView_List.Columns[ClmIsBarcodeUserGenrated.Index].Width = 100;
                DTView_List.Columns[ClmPrimaryKey.Index].Width = 100;
                DTView_List.Columns[ClmPurchaseOldBarcodeMainID_OLD.Index].Width = 100;
                DTView_List.Columns[ClmPurchaseOldUserBarcode_OLD.Index].Width = 100;

                DTView_List.Columns[ClmBarcodeMainID.Index].HeaderText = "B-ID";
                DTView_List.Columns[ClmIsBarcodeUserGenrated.Index].HeaderText = "T/F";
                DTView_List.Columns[ClmPrimaryKey.Index].HeaderText = "PK-ID";
                DTView_List.Columns[ClmPurchaseOldBarcodeMainID_OLD.Index].HeaderText = "OLD B-ID";
                DTView_List.Columns[ClmPurchaseOldUserBarcode_OLD.Index].HeaderText = "OLD BarCode";

                DTView_List.Columns[ClmBarcodeMainID.Index].Visible = false;
                DTView_List.Columns[ClmIsBarcodeUserGenrated.Index].Visible = false;
                DTView_List.Columns[ClmPrimaryKey.Index].Visible = false;
                DTView_List.Columns[ClmPurchaseOldBarcodeMainID_OLD.Index].Visible = false;
                DTView_List.Columns[ClmPurchaseOldUserBarcode_OLD.Index].Visible = false;

                // Builds the list grid's total grid after the layout above is set.
                UtilityMethods_BAL.AddColumns_inDataGridViewTotal(DTView_List,DTView_Total, BackColor, ForeColor, Font);


                // Runs after all DTView_List settings so the split grid receives them. Changes
                // made below affect only DtViewSplit.
                UtilityMethods_BAL.CopyDataGridViewProperties(DTView_List, DtViewSplit);

                // The pattern match leaves the column untouched if it is not a button column. When
                // it is, every button shows Delete2, which is the string the cell-click delete
                // handler compares against.
                if (DtViewSplit.Columns[ClmBtnAdd.Index] is DataGridViewButtonColumn btnSplitGrid)
                {
                    btnSplitGrid.HeaderText = nameof(ButtonName.Delete2);
                    btnSplitGrid.Text = nameof(ButtonName.Delete2);
                    btnSplitGrid.UseColumnTextForButtonValue = true;
                }

                // Unit-rate, discount and net-amount columns are hidden only in the split grid.
                DtViewSplit.Columns[ClmRatePerUnitName.Index].Visible = false;

                DtViewSplit.Columns[ClmDiscountPercent.Index].Visible = false;
                DtViewSplit.Columns[ClmDiscountAmount.Index].Visible = false;
                DtViewSplit.Columns[ClmFinalAmount.Index].Visible = false;

                // Built last, after the split grid's columns are hidden, so the split total grid
                // is derived from the final split layout.
                UtilityMethods_BAL.AddColumns_inDataGridViewTotal(DtViewSplit, DtViewSplitTotal, BackColor, ForeColor, Font);
            }
            catch (Exception EX)
            {
                UsersUISettings_BAL.ExceptionMessage(EX);
            }            
        }
    }
}
