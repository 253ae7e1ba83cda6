/*
 * Handles the opening-stock entry grid and the save actions of this form. Clicking or
 * double-clicking a grid row copies that row's values back into the entry controls for editing,
 * clears them, or removes the row. OpeningStock_EnteredDataList is kept aligned with the grid
 * rows, index for index. RowIndex_dataGridViewList and the BtnAdd text together record which row,
 * if any, is being edited, and IsFormValid refuses to save while such an edit is pending.
 * InsertFunction saves the whole entered list as new records, while UpdateFunction and
 * DeleteFunction act on the loaded record UpdateMainRecord. Each of the three checks permissions
 * and validation, asks for confirmation, then runs the database work off the UI thread with its
 * action buttons and the Escape cancel button disabled.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;

using BusinessLogic_Library.Utility;

using DorreLix.BasicUtility;

using BusinessLogic_Library.AllBasicsTablesData;
using BusinessLogic_Library.TablesLogic;

namespace DorreLix.MyFormsScreen.AddNew_ItemMaster.Inventery.OpeningStock
{
    public partial class Add_OpeningStock_form : DorreLix.MyFormsScreen.Basic_Foundation_Forms.TempleteSubformNewCreation_form
    {
        #region DataGridView List
        // DataGridView List ==== Edit and Delete Buutton
        private void EditDelete_DataGridViewList(DataGridViewRow row, DataGridViewCell currentCell)
        {
            try
            {
                // The cell value is taken only when it is a string; a null or non-string value
                // makes the whole handler do nothing.
                string? cellValue = currentCell.Value as string;

                if (cellValue != null && !string.IsNullOrEmpty(cellValue))
                {
                    string ButtonText = cellValue;
                    int curclm = currentCell.ColumnIndex;

                    // The clicked column picks the action: the edit column either loads the row
                    // (text Edit) or abandons the current edit (text Clear), and the delete column
                    // removes the row after confirmation.
                    if (curclm == ClmBtnEdit.Index)
                    {
                        if (ButtonText == ButtonName.Edit.ToString())
                        {
                            // Item, godown and rack IDs are the row's required keys. A row is
                            // loaded only when all three are positive and each still exists in the
                            // cached lists on LogginInformation, so a row that points at a master
                            // record no longer in those lists is ignored.
                            int itemID = row.Cells[ClmItemID.Name].Value.ToString().Convert_ToInt32();
                            int godownID = row.Cells[ClmGodownID.Name].Value.ToString().Convert_ToInt32();
                            int godownrackID = row.Cells[ClmGodownRackID.Name].Value.ToString().Convert_ToInt32();

                            if (itemID > 0 && godownID > 0 && godownrackID > 0)
                            {
                                StockItem_D? stockitemdata = LogginInformation.StockItemList.Find(x => x.ID == itemID);
                                StockGodown_D? godowndata = LogginInformation.StockGodownList.Find(x => x.ID == godownID);
                                StockGodownRack_D? godownrackdata = LogginInformation.StockGodownRackList.Find(x => x.ID == godownrackID);

                                if (stockitemdata != null && godowndata != null && godownrackdata != null)
                                {
                                    // The form is cleared first so that fields this row leaves
                                    // unset, such as the picture or the optional size and color,
                                    // do not keep values from an earlier entry.
                                    ClearFormValues();

                                    // These handlers are detached while the row's values are
                                    // written into the controls, so none of them runs for the
                                    // programmatic assignments below.
                                    CmbStockItem.SelectedIndexChanged -= CmbStockItem_SelectedIndexChanged;
                                    TxtQuantity.TextChanged -= TxtQuantity_TextChanged;
                                    TxtRate.TextChanged -= TxtRate_TextChanged;
                                    TxtSaleRate.TextChanged -= TxtSaleRate_TextChanged;
                                    MfgdateTimePicker1.ValueChanged -= MfgdateTimePicker1_ValueChanged;
                                    ExpdateTimePicker2.ValueChanged -= ExpdateTimePicker2_ValueChanged;

                                    // Size and color are optional, so they are not checked for
                                    // being positive; they are applied only when the combo box
                                    // lists them.
                                    int sizeID = row.Cells[ClmSizeID.Name].Value.ToString().Convert_ToInt32();
                                    int colorID = row.Cells[ClmColorID.Name].Value.ToString().Convert_ToInt32();


                                    // Each combo box is set only when ISValueID_inComBoBox finds
                                    // the ID among its items; an ID that is missing from the list
                                    // leaves that combo's selection untouched.
                                    if (ISValueID_inComBoBox(itemID, CmbStockItem))
                                    {
                                        CmbStockItem.SelectedValue = itemID;
                                    }
                                    if (ISValueID_inComBoBox(godownID, CmbGodown))
                                    {
                                        CmbGodown.SelectedValue = godownID;
                                    }
                                    if (ISValueID_inComBoBox(godownrackID, CmbGodownRack))
                                    {
                                        CmbGodownRack.SelectedValue = godownrackID;
                                    }

                                    if (ISValueID_inComBoBox(sizeID, CmbSizeStockItems))
                                    {
                                        CmbSizeStockItems.SelectedValue = sizeID;
                                    }

                                    if (ISValueID_inComBoBox(colorID, CmbColorStockItems))
                                    {
                                        CmbColorStockItems.SelectedValue = colorID;
                                    }

                                    // The amount fields take the grid's stored values as they are,
                                    // rather than being recomputed from quantity and rate, because
                                    // the change handlers are detached at this point.
                                    TxtQuantity.Text = row.Cells[ClmQuantity.Name].Value.ToString();
                                    LblUnitStockItem.Text = row.Cells[ClmUnitName.Name].Value.ToString();
                                    TxtRate.Text = row.Cells[ClmRate.Name].Value.ToString();
                                    TxtAmount.Text = row.Cells[ClmAmount.Name].Value.ToString();
                                    TxtSaleRate.Text = row.Cells[ClmSaleRate.Name].Value.ToString();
                                    TxtSaleAmountValue.Text = row.Cells[ClmSaleAmount.Name].Value.ToString();
                                    TxtMRP.Text = row.Cells[ClmMRP.Name].Value.ToString();
                                    TxtNarration.Text = row.Cells[ClmNarration.Name].Value.ToString();

                                    TxtBarcode.Text = row.Cells[ClmBarcodeUser.Name].Value.ToString();
                                    // The hidden flag column is restored here. Convert.ToBoolean
                                    // accepts the text True or False in any case and throws
                                    // FormatException on other text, which the outer catch
                                    // reports.
                                    IsBarcode_UserCreated = Convert.ToBoolean(row.Cells[ClmIsBarcodeUserGenrated.Name].Value.ToString());

                                    TxtBatchNo.Text = row.Cells[ClmBatchNo.Name].Value.ToString();
                                    TxtSerialNo1.Text = row.Cells[ClmSerialNo1.Name].Value.ToString();
                                    TxtSerialNo2.Text = row.Cells[ClmSerialNo2.Name].Value.ToString();

                                    // The picture is blanked so that an earlier row's image does
                                    // not stay visible when this row has none; it is set again
                                    // below only when the stored record has picture bytes.
                                    PictureBox1.Image = null;
                                    LblMfgDate.Text = row.Cells[ClmMFGDate.Name].Value.ToString();
                                    LblExpDate.Text = row.Cells[ClmEXPDate.Name].Value.ToString();

                                    // The dates are stored as label text. The pickers are moved
                                    // only when a manufacturing date exists, and the expiry text
                                    // is parsed in the same branch, so both are read together.
                                    if (LblMfgDate.Text.Length > 0)
                                    {
                                        DateTime mfgdate = LblMfgDate.Text.Convert_ToDateTime();
                                        DateTime expdate = LblExpDate.Text.Convert_ToDateTime();

                                        MfgdateTimePicker1.Value = mfgdate;
                                        ExpdateTimePicker2.Value = expdate;
                                    }

                                    // The stored record is looked up by the grid row's index. This
                                    // relies on OpeningStock_EnteredDataList holding its entries
                                    // in the same order as DTView_List; the delete branch below
                                    // removes from both at the same index to keep that order.
                                    OpeningStock_D? itemdata = OpeningStock_EnteredDataList[row.Index];

                                    if (itemdata != null)
                                    {
                                        // OpeningStock_DataEdit keeps the record being edited.
                                        // OldImage and OldImageBytes keep its existing picture
                                        // bytes so the loaded image can be told apart from a newly
                                        // chosen one.
                                        OpeningStock_DataEdit = itemdata;

                                        if (itemdata.Picture != null && itemdata.Picture.Length > 0)
                                        {
                                            PictureBox1.Image = GetImage(itemdata.Picture);
                                            OldImage = true;
                                            OldImageBytes = itemdata.Picture;
                                        }
                                    }

                                    // Each += must pair with a -= above: a handler added without
                                    // first being removed would be subscribed twice and would then
                                    // run twice per change.
                                    CmbStockItem.SelectedIndexChanged += CmbStockItem_SelectedIndexChanged;
                                    TxtQuantity.TextChanged += TxtQuantity_TextChanged;
                                    TxtRate.TextChanged += TxtRate_TextChanged;
                                    TxtSaleRate.TextChanged += TxtSaleRate_TextChanged;
                                    MfgdateTimePicker1.ValueChanged += MfgdateTimePicker1_ValueChanged;
                                    ExpdateTimePicker2.ValueChanged += ExpdateTimePicker2_ValueChanged;

                                    // Only one row is in edit mode at a time. For example, if row
                                    // 2 is being edited and Edit is clicked on row 5, row 2's
                                    // button goes back to Edit, row 5's button shows Clear, and
                                    // RowIndex_dataGridViewList becomes 5.
                                    if (RowIndex_dataGridViewList >= 0)
                                    {
                                        // ReadOnly is lifted only while the value is written.
                                        // Setting UseColumnTextForButtonValue back to true makes
                                        // the old row show the column's shared button text again.
                                        DataGridViewButtonCell oldbutton = (DataGridViewButtonCell)DTView_List.Rows[RowIndex_dataGridViewList].Cells[ClmBtnEdit.Name];

                                        oldbutton.ReadOnly = false;
                                        oldbutton.Value = ButtonName.Edit.ToString();
                                        oldbutton.ReadOnly = true;
                                        oldbutton.UseColumnTextForButtonValue = true;
                                    }

                                    DataGridViewButtonCell button = (DataGridViewButtonCell)row.Cells[ClmBtnEdit.Name];

                                    // With UseColumnTextForButtonValue off, the cell shows its own
                                    // value, Clear, instead of the column's text, which marks this
                                    // row as the one being edited.
                                    button.UseColumnTextForButtonValue = false;
                                    button.ReadOnly = false;
                                    button.Value = ButtonName.Clear.ToString();
                                    button.ReadOnly = true;

                                    // IsFormValid checks for this Update text and refuses to save
                                    // while it is set, so the edit must be added back or cleared
                                    // first.
                                    BtnAdd.Text = ButtonName.Update.ToString();

                                    RowIndex_dataGridViewList = row.Index;

                                    Cursor.Current = Cursors.Default;
                                    // After Edit as Select
                                    CmbStockItem.Select();
                                    CmbStockItem.Focus();
                                }
                            }
                        }
                        else if (ButtonText == ButtonName.Clear.ToString())
                        {
                            // Clear abandons the edit without touching the stored list. The form
                            // is emptied, ApplayBarcode prepares the barcode for a fresh entry,
                            // and focus returns to the item combo.
                            ClearFormValues();
                            ApplayBarcode();
                            Cursor.Current = Cursors.Default;
                            CmbStockItem.Select();
                            CmbStockItem.Focus();
                        }
                    }
                    else if (curclm == ClmBtnDelete.Index)
                    {
                        if (ButtonText == ButtonName.Delete.ToString())
                        {
                            Cursor.Current = Cursors.Default;

                            // The second button, No, is the default, so pressing Enter at the
                            // prompt does not delete the row.
                            if (MessageBox.Show("Do you Want to Delete this Record", "Confirmation", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.Yes)
                            {
                                // The list entry is removed before the row leaves the grid because
                                // row.Index is valid only while the row belongs to DTView_List;
                                // once the row is removed, its Index reports -1.
                                UtilityMethods_BAL.RemoveElementAtIndexInList(OpeningStock_EnteredDataList, row.Index);

                                DTView_List.Rows.Remove(row);

                                // Any delete ends edit mode, since the rows after the deleted one
                                // shift up and a remembered index could now point at a different
                                // row or past the end.
                                RowIndex_dataGridViewList = -1;

                                ClearFormValues();
                                ApplayBarcode();
                                // The totals are recomputed after the row is gone, so they cover
                                // only the rows still in the grid.
                                SumTotal_Data();

                                Cursor.Current = Cursors.Default;
                                CmbStockItem.Select();
                                CmbStockItem.Focus();
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // Exceptions are reported through ExceptionMessage and are not rethrown, so a
                // failed click leaves the form open in whatever state it reached.
                UsersUISettings_BAL.ExceptionMessage(ex);
            }
        }
        // DataGridView List ==== Double Click
        private void EditDelete_DataGridViewList2(DataGridViewRow row)
        {
            // This is the double-click counterpart of the edit button. It reads the edit-column
            // button's text to choose between loading and clearing the row, and it asks for
            // confirmation first with Yes as the default. Unlike the button path, the key IDs are
            // checked before either branch, so Clear by double-click also needs a row whose item,
            // godown and rack still exist.
            try
            {
                int itemID = row.Cells[ClmItemID.Name].Value.ToString().Convert_ToInt32();
                int godownID = row.Cells[ClmGodownID.Name].Value.ToString().Convert_ToInt32();
                int godownrackID = row.Cells[ClmGodownRackID.Name].Value.ToString().Convert_ToInt32();

                if (itemID > 0 && godownID > 0 && godownrackID > 0)
                {
                    StockItem_D? stockitemdata = LogginInformation.StockItemList.Find(x => x.ID == itemID);
                    StockGodown_D? godowndata = LogginInformation.StockGodownList.Find(x => x.ID == godownID);
                    StockGodownRack_D? godownrackdata = LogginInformation.StockGodownRackList.Find(x => x.ID == godownrackID);

                    if (stockitemdata != null && godowndata != null && godownrackdata != null)
                    {
                        // The two flags separate the confirmation prompts from the work, so that
                        // the load or clear runs only after a Yes answer.
                        bool valuedoes = false;
                        bool cleardoes = false;

                        string ButtonText = row.Cells[ClmBtnEdit.Name].Value.ToString();

                        if (ButtonText == ButtonName.Edit.ToString())
                        {
                            if (MessageBox.Show("Do you Want to Edit this Record", "Edit Confirmation...", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) == DialogResult.Yes)
                            {
                                valuedoes = true;
                            }
                        }
                        else if (ButtonText == ButtonName.Clear.ToString())
                        {
                            if (MessageBox.Show("Do you Want to Clear this Record", "Clear Confirmation...", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) == DialogResult.Yes)
                            {
                                cleardoes = true;
                            }
                        }

                        // This load sequence is the same as the one in
                        // EditDelete_DataGridViewList, so a change to one should be mirrored in
                        // the other to keep the two entry points consistent.
                        if (valuedoes)
                        {
                            ClearFormValues();

                            // As in the button path, these handlers are detached while the row's
                            // values are assigned.
                            CmbStockItem.SelectedIndexChanged -= CmbStockItem_SelectedIndexChanged;
                            TxtQuantity.TextChanged -= TxtQuantity_TextChanged;
                            TxtRate.TextChanged -= TxtRate_TextChanged;
                            TxtSaleRate.TextChanged -= TxtSaleRate_TextChanged;
                            MfgdateTimePicker1.ValueChanged -= MfgdateTimePicker1_ValueChanged;
                            ExpdateTimePicker2.ValueChanged -= ExpdateTimePicker2_ValueChanged;

                            int sizeID = row.Cells[ClmSizeID.Name].Value.ToString().Convert_ToInt32();
                            int colorID = row.Cells[ClmColorID.Name].Value.ToString().Convert_ToInt32();


                            if (ISValueID_inComBoBox(itemID, CmbStockItem))
                            {
                                CmbStockItem.SelectedValue = itemID;
                            }
                            if (ISValueID_inComBoBox(godownID, CmbGodown))
                            {
                                CmbGodown.SelectedValue = godownID;
                            }
                            if (ISValueID_inComBoBox(godownrackID, CmbGodownRack))
                            {
                                CmbGodownRack.SelectedValue = godownrackID;
                            }

                            if (ISValueID_inComBoBox(sizeID, CmbSizeStockItems))
                            {
                                CmbSizeStockItems.SelectedValue = sizeID;
                            }

                            if (ISValueID_inComBoBox(colorID, CmbColorStockItems))
                            {
                                CmbColorStockItems.SelectedValue = colorID;
                            }

                            TxtQuantity.Text = row.Cells[ClmQuantity.Name].Value.ToString();
                            LblUnitStockItem.Text = row.Cells[ClmUnitName.Name].Value.ToString();
                            TxtRate.Text = row.Cells[ClmRate.Name].Value.ToString();
                            TxtAmount.Text = row.Cells[ClmAmount.Name].Value.ToString();
                            TxtSaleRate.Text = row.Cells[ClmSaleRate.Name].Value.ToString();
                            TxtSaleAmountValue.Text = row.Cells[ClmSaleAmount.Name].Value.ToString();
                            TxtMRP.Text = row.Cells[ClmMRP.Name].Value.ToString();
                            TxtNarration.Text = row.Cells[ClmNarration.Name].Value.ToString();

                            TxtBarcode.Text = row.Cells[ClmBarcodeUser.Name].Value.ToString();
                            IsBarcode_UserCreated = Convert.ToBoolean(row.Cells[ClmIsBarcodeUserGenrated.Name].Value.ToString());

                            TxtBatchNo.Text = row.Cells[ClmBatchNo.Name].Value.ToString();
                            TxtSerialNo1.Text = row.Cells[ClmSerialNo1.Name].Value.ToString();
                            TxtSerialNo2.Text = row.Cells[ClmSerialNo2.Name].Value.ToString();

                            PictureBox1.Image = null;
                            LblMfgDate.Text = row.Cells[ClmMFGDate.Name].Value.ToString();
                            LblExpDate.Text = row.Cells[ClmEXPDate.Name].Value.ToString();

                            if (LblMfgDate.Text.Length > 0)
                            {
                                DateTime mfgdate = LblMfgDate.Text.Convert_ToDateTime();
                                DateTime expdate = LblExpDate.Text.Convert_ToDateTime();

                                MfgdateTimePicker1.Value = mfgdate;
                                ExpdateTimePicker2.Value = expdate;
                            }

                            // This relies on the same rule: the list index and the grid row index
                            // refer to the same entry.
                            OpeningStock_D? itemdata = OpeningStock_EnteredDataList[row.Index];

                            if (itemdata != null)
                            {
                                OpeningStock_DataEdit = itemdata;

                                if (itemdata.Picture != null && itemdata.Picture.Length > 0)
                                {
                                    PictureBox1.Image = GetImage(itemdata.Picture);
                                    OldImage = true;
                                    OldImageBytes = itemdata.Picture;
                                }
                            }

                            CmbStockItem.SelectedIndexChanged += CmbStockItem_SelectedIndexChanged;
                            TxtQuantity.TextChanged += TxtQuantity_TextChanged;
                            TxtRate.TextChanged += TxtRate_TextChanged;
                            TxtSaleRate.TextChanged += TxtSaleRate_TextChanged;
                            MfgdateTimePicker1.ValueChanged += MfgdateTimePicker1_ValueChanged;
                            ExpdateTimePicker2.ValueChanged += ExpdateTimePicker2_ValueChanged;

                            // The previously edited row's button goes back to the shared Edit text
                            // before this row takes over edit mode.
                            if (RowIndex_dataGridViewList >= 0)
                            {
                                DataGridViewButtonCell oldbutton = (DataGridViewButtonCell)DTView_List.Rows[RowIndex_dataGridViewList].Cells[ClmBtnEdit.Name];

                                oldbutton.ReadOnly = false;
                                oldbutton.Value = ButtonName.Edit.ToString();
                                oldbutton.ReadOnly = true;
                                oldbutton.UseColumnTextForButtonValue = true;
                            }

                            DataGridViewButtonCell button = (DataGridViewButtonCell)row.Cells[ClmBtnEdit.Name];

                            button.UseColumnTextForButtonValue = false;
                            button.ReadOnly = false;
                            button.Value = ButtonName.Clear.ToString();
                            button.ReadOnly = true;

                            // The Update text marks a pending edit, which IsFormValid checks.
                            BtnAdd.Text = ButtonName.Update.ToString();

                            RowIndex_dataGridViewList = row.Index;

                            Cursor.Current = Cursors.Default;
                            // After Edit as Select
                            CmbStockItem.Select();
                            CmbStockItem.Focus();
                        }

                        if (cleardoes)
                        {
                            // Clearing by double-click has the same effect as the Clear button:
                            // the form is emptied, the barcode is prepared again, and focus
                            // returns to the item combo.
                            ClearFormValues();
                            ApplayBarcode();
                            Cursor.Current = Cursors.Default;
                            CmbStockItem.Select();
                            CmbStockItem.Focus();
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                UsersUISettings_BAL.ExceptionMessage(ex);
            }
        }
        #endregion
        #region Functions
        //Checking the Data of the Form Create Screen 
        private bool IsFormValid()
        {
            // At least one grid row must exist before a save. For example, with zero rows the user
            // is sent back to BtnAdd.
            if (DTView_List.RowCount <= 0)
            {
                MessageBox.Show("Please Add Some Data, Press Add Button", "Blank Value", MessageBoxButtons.OK, MessageBoxIcon.Error);
                BtnAdd.Select();
                BtnAdd.Focus();
                return false;
            }

            // A row that was loaded for editing but not added back blocks the save, so the list
            // cannot be saved while one of its rows is half-edited in the controls.
            if (BtnAdd.Text == ButtonName.Update.ToString())
            {
                MessageBox.Show("Your Values are in Edit Mode please add them or clear them", "Edit Values", MessageBoxButtons.OK, MessageBoxIcon.Error);
                BtnAdd.Select();
                BtnAdd.Focus();
                return false;
            }

            return true;
        }

        // Insert Function
        private async void InsertFunction()
        {
            try
            {
                // The guards run in a fixed order: new-record mode, save permission, IsFormValid,
                // a non-empty list, the service's check of the list, and finally the user's
                // confirmation. Any failure returns without touching the database.
                if (!IsNewRecord)
                {
                    return;
                }

                // Login Permissions
                if (!LogginInformation.OpeningStockAdd_Permit.SavePermit)
                {
                    UsersUISettings_BAL.MessageSave_PermissionDenied();
                    return;
                }

                // Form Validation
                if (!IsFormValid())
                {
                    return;
                }

                // Main Insert Data
                List<OpeningStock_D> listdata = OpeningStock_EnteredDataList;

                // listdata is the same List instance as OpeningStock_EnteredDataList, not a copy,
                // so the background insert reads the live list.
                if (listdata.Count <= 0)
                {
                    return;
                }

                if (!OpeningStock_Service.IsOpeningStockList_DataOkforInsert(listdata))
                {
                    return;
                }


                // MessageBox Confirmation
                if (UsersUISettings_BAL.Message_SaveConfirmation() == DialogResult.No)
                {
                    return;
                }

                // Saving State Change
                IButtonControl cancelbuttoncurrent = CancelButton;
                // Escape on a form clicks its CancelButton. Swapping in a detached Button whose
                // DialogResult is None makes Escape do nothing while the save runs; the original
                // button is put back in the finally block.
                Button newcancel = new Button { DialogResult = DialogResult.None };
                CancelButton = newcancel;

                // The method is async void and returns to the message loop at the await. Disabling
                // Save and Clear stops a second insert, or a clear of the list, while the first
                // insert is still running.
                BtnSave.Enabled = false;
                BtnClear.Enabled = false;

                // Database Inserting
                bool Isinsert = false;

                try
                {
                // Task.Run moves the activity-log write and the insert onto a thread-pool thread
                // so the UI stays responsive. The log entry is written before the insert, whatever
                // the insert returns. Isinsert is assigned inside the lambda and read only after
                // the await completes.
                await Task.Run(() =>
                {
                    // Insert User Activity Log
                    UsersCompanyFormsActivity_Service.Insert(this.Name, AllTablesNameEnum.OpeningStock.GetHashCode(), UsersCompanyFormsActivity_EnumValues.Insert);

                    Isinsert = OpeningStock_Service.Insert(listdata);
                });
                }
                finally
                {

                // Returing State Change
                BtnSave.Enabled = true;
                // The finally block restores the buttons and the original cancel button even when
                // the insert throws. Setting its DialogResult to None means clicking it does not
                // give the form a dialog result.
                BtnClear.Enabled = true;

                CancelButton = cancelbuttoncurrent;
                CancelButton.DialogResult = DialogResult.None;
                }

                // Inserted
                if (Isinsert)
                {
                    // Only a true result resets the form. On false the entered rows stay in place,
                    // so the user can try again without re-entering them.
                    ResetForm();
                    UI_UtilityMethods_Erp.ShowNotification(NotifiValueEnum.Save);
                }
            }
            catch (Exception ex)
            {
                // This also catches exceptions thrown inside Task.Run, because the await rethrows
                // them here.
                UsersUISettings_BAL.ExceptionMessage(ex);
            }
        }
        // Update Function
        private async void UpdateFunction()
        {
            try
            {
                // Update and delete apply only when the form was opened on an existing record.
                if (!IsUpdateRecord)
                {
                    return;
                }
                // The loaded record must have a positive ID, barcode main number ID and user
                // barcode number. The ! operator only silences the compiler's null warning; a null
                // record would throw here and be reported by the catch.
                if (UpdateMainRecord!.ID <= 0 || UpdateMainRecord.BarcodeMainNumber_ID <= 0 || UpdateMainRecord.UserBarcodeNumber <= 0)
                {
                    return;
                }

                // Login Permissions
                if (!LogginInformation.OpeningStockAdd_Permit.UpdatePermit)
                {
                    UsersUISettings_BAL.MessageUpdate_PermissionDenied();
                    return;
                }
                // This is a second permission check, made by the service against the record itself
                // and separate from the user's update permit; it shows its own message.
                if (!OpeningStock_Service.ISUpdatePermition(UpdateMainRecord))
                {
                    UsersUISettings_BAL.MessageUpdate_PermissionDeniedOLD();
                    return;
                }
                // Form Validation
                if (!IsFormValid())
                {
                    return;
                }

                // Main Insert Data
                if (OpeningStock_EnteredDataList.Count != 1)
                {
                    // An update edits exactly one record, so the list must hold exactly one entry;
                    // zero or several entries end the update.
                    return;
                }
                // Three service checks follow: the loaded record against its own ID, the entered
                // row against its own ID, and the entered row against the loaded record's ID. All
                // three must pass.
                if (!OpeningStock_Service.IsDataOkforUpdate(UpdateMainRecord.ID, UpdateMainRecord))
                {
                    return;
                }

                OpeningStock_D? maindata = OpeningStock_EnteredDataList[0];

                // The entered row must carry a positive ID, meaning it stands for an existing
                // record rather than a new one.
                if (maindata == null || maindata.ID <= 0)
                {
                    return;
                }
                if (!OpeningStock_Service.IsDataOkforUpdate(maindata.ID, maindata))
                {
                    return;
                }

                if (!OpeningStock_Service.IsDataOkforUpdate(UpdateMainRecord.ID, maindata))
                {
                    return;
                }

                // MessageBox Confirmation
                if (UsersUISettings_BAL.Message_UpdateConfirmation() == DialogResult.No)
                {
                    return;
                }

                // Saving State Change
                IButtonControl cancelbuttoncurrent = CancelButton;
                Button newcancel = new Button { DialogResult = DialogResult.None };
                CancelButton = newcancel;

                // Update and Delete are disabled for the same reason Save and Clear are during an
                // insert: neither action may start while this one is still awaiting.
                BtnUpdate.Enabled = false;
                BtnDelete.Enabled = false;

                // Database Inserting
                bool Isupdate = false;

                try
                {
                await Task.Run(() =>
                {
                    // Insert User Activity Log
                    UsersCompanyFormsActivity_Service.Insert(this.Name, AllTablesNameEnum.OpeningStock.GetHashCode(), UsersCompanyFormsActivity_EnumValues.Update);

                    // The record with UpdateMainRecord.ID is updated with the entered row's
                    // values; the activity log entry is written first.
                    Isupdate = OpeningStock_Service.Update(UpdateMainRecord.ID, maindata);
                });
                }
                finally
                {

                // Returing State Change
                BtnUpdate.Enabled = true;
                BtnDelete.Enabled = true;

                CancelButton = cancelbuttoncurrent;
                CancelButton.DialogResult = DialogResult.None;
                }

                // Updated
                if (Isupdate)
                {
                    // After a successful update the form closes, unlike an insert, which resets
                    // the form for more entries.
                    UI_UtilityMethods_Erp.ShowNotification(NotifiValueEnum.Update);
                    Close();
                }
            }
            catch (Exception ex)
            {
                UsersUISettings_BAL.ExceptionMessage(ex);
            }
        }
        // Delete Function
        private async void DeleteFunction()
        {
            try
            {
                // Delete skips IsFormValid, so neither the grid row count nor a pending row edit
                // blocks it; only the list-count rule below applies.
                if (!IsUpdateRecord)
                {
                    return;
                }
                if (UpdateMainRecord!.ID <= 0 || UpdateMainRecord.BarcodeMainNumber_ID <= 0 || UpdateMainRecord.UserBarcodeNumber <= 0)
                {
                    return;
                }

                // Login Permissions
                if (!LogginInformation.OpeningStockAdd_Permit.DeletePermit)
                {
                    UsersUISettings_BAL.MessageDelete_PermissionDenied();
                    return;
                }
                // As with update, the service makes its own permission check on the record,
                // separate from the user's delete permit.
                if (!OpeningStock_Service.ISDeletePermition(UpdateMainRecord))
                {
                    UsersUISettings_BAL.MessageDelete_PermissionDeniedOLD();
                    return;
                }

                // Main Insert Data
                if (OpeningStock_EnteredDataList.Count != 1)
                {
                    return;
                }
                // Both the single entered row and the loaded record must pass the service's delete
                // check.
                if (!OpeningStock_Service.IsDataOkforDelete(OpeningStock_EnteredDataList[0]))
                {
                    return;
                }

                if (!OpeningStock_Service.IsDataOkforDelete(UpdateMainRecord))
                {
                    return;
                }

                // Check if data is Used or not
                int IsRowUsed = CheckRowisUsed_Service.UsedRowCounts(UpdateMainRecord.TableID, UpdateMainRecord.ID);

                // Any reference from other tables blocks the delete. For example, if UsedRowCounts
                // returns 3, Message_NotDelete receives 3 and the method returns before asking for
                // confirmation.
                if (IsRowUsed > 0)
                {
                    UsersUISettings_BAL.Message_NotDelete(IsRowUsed);
                    return;
                }

                // MessageBox Confirmation
                if (UsersUISettings_BAL.Message_DeleteConfirmation() == DialogResult.No)
                {
                    return;
                }

                // Saving State Change
                IButtonControl cancelbuttoncurrent = CancelButton;
                Button newcancel = new Button { DialogResult = DialogResult.None };
                CancelButton = newcancel;

                // The action buttons and the Escape cancel button are held off for the whole
                // background delete, the same as for an update.
                BtnUpdate.Enabled = false;
                BtnDelete.Enabled = false;

                // Database Inserting
                bool Isdelete = false;

                try
                {
                await Task.Run(() =>
                {
                    // Insert User Activity Log
                    UsersCompanyFormsActivity_Service.Insert(this.Name, AllTablesNameEnum.OpeningStock.GetHashCode(), UsersCompanyFormsActivity_EnumValues.Delete);

                    // The activity log entry is written before the delete, whatever the delete
                    // returns; Isdelete is read only after the await.
                    Isdelete = OpeningStock_Service.Delete(UpdateMainRecord);
                });
                }
                finally
                {

                // Returing State Change
                BtnUpdate.Enabled = true;
                BtnDelete.Enabled = true;

                CancelButton = cancelbuttoncurrent;
                CancelButton.DialogResult = DialogResult.None;
                }

                // Delete
                if (Isdelete)
                {
                    // After a successful delete the form closes, because the record it was showing
                    // no longer exists.
                    UI_UtilityMethods_Erp.ShowNotification(NotifiValueEnum.Delete);
                    Close();
                }
            }
            catch (Exception ex)
            {
                // Exceptions from the checks, the prompts or the background delete all end up here
                // and are shown to the user.
                UsersUISettings_BAL.ExceptionMessage(ex);
            }
        }
        #endregion
    }
}
