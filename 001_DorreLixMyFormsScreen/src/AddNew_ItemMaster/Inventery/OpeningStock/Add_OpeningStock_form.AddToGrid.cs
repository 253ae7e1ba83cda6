/*
 * Validates one opening-stock entry typed into the form, writes it into the DTView_List grid and
 * the parallel OpeningStock_EnteredDataList, and rebuilds the single totals row in DTView_Total.
 * AddData drives the flow: it calls IsFormValuesValid_forAddinGridView, which calls IsExistBarcode
 * and may call ApplayBarcode, then AssignDatatogridView(GetData()), which ends by calling
 * SumTotal_Data. RowIndex_dataGridViewList is shared state: -1 means append, and any other value
 * names the grid row and list slot to replace, so grid rows and list items must stay aligned by
 * index. IsExistBarcode reports its reason through MsgBarcodeExistMessage, which the validator
 * then shows on the barcode field.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

using BusinessLogic_Library.AllBasicsTablesData;
using BusinessLogic_Library.Utility;

namespace DorreLix.MyFormsScreen.AddNew_ItemMaster.Inventery.OpeningStock
{
    public partial class Add_OpeningStock_form : DorreLix.MyFormsScreen.Basic_Foundation_Forms.TempleteSubformNewCreation_form
    {
        /// <summary>
        /// Returns true when the barcode is already taken. MsgBarcodeExistMessage is written only
        /// on a true result, so callers must read it only after a true. The checks run in order:
        /// record being edited, then grid row being edited, then the database, then every grid row.
        /// </summary>
        private Boolean IsExistBarcode(Int64 barcodenumber)
        {
            // A saved record being edited that keeps its own barcode is not a conflict, so both
            // the database and grid checks are skipped.
            if (IsUpdateRecord && UpdateMainRecord.ID > 0 && UpdateMainRecord.UserBarcodeNumber == barcodenumber)
            {
                return false;
            }

            // While a grid row is being edited (the button reads Update) and that row already
            // holds this barcode, only the database is consulted. Leaving out the grid loop keeps
            // the row from matching itself and being reported as a duplicate.
            if (BtnAdd.Text == ButtonName.Update.ToString() && DTView_List.RowCount > 0 &&
                RowIndex_dataGridViewList > -1 && UtilityMethods_BAL.Convert_ToInt64(DTView_List.Rows[RowIndex_dataGridViewList].Cells[ClmBarcodeUser.Name].Value.ToString()) == barcodenumber)
            {
                if (BarcodeService.ISExist_UserBarcodeinDatabase(barcodenumber) == true)
                {
                    MsgBarcodeExistMessage = "Already Exist this Barcode in The System !";
                    return true;
                }

                return false;
            }


            // A new or changed barcode must be absent from the database before the grid rows are
            // checked.
            if (BarcodeService.ISExist_UserBarcodeinDatabase(barcodenumber) == true)
            {
                MsgBarcodeExistMessage = "Already Exist this Barcode in The System !";
                return true;
            }

            foreach (DataGridViewRow row in DTView_List.Rows)
            {
                // The message uses a 1-based line number. For example, a match at row.Index 0
                // reports "Line Number = 1".
                if (UtilityMethods_BAL.Convert_ToInt64(row.Cells[ClmBarcodeUser.Name].Value.ToString()) == barcodenumber)
                {
                    MsgBarcodeExistMessage = "Already Exist this Barcode in the List, Line Number = " + (row.Index + 1) + " !";
                    return true;
                }
            }

            return false;
        }

        /// <summary>
        /// Checks run from top to bottom and return false at the first failure, so only one problem
        /// is flagged at a time. Each failure selects the offending control and sets its
        /// errorProvider message. Hard errors block the entry. The softer warnings use Yes/No boxes
        /// whose default button is No (Button2), so pressing Enter cancels the entry. Returns true
        /// only when every check passes or the user confirms each warning.
        /// </summary>
        private Boolean IsFormValuesValid_forAddinGridView()
        {
            Cursor.Current = Cursors.Default;

            this.BtnAdd.Select();
            this.BtnAdd.Focus();

            if (CmbStockItem.SelectedIndex == -1)
            {
                CmbStockItem.Select();
                CmbStockItem.Focus();
                CmbStockItem.DroppedDown = true;
                this.errorProvider.SetError(CmbStockItem, "Please Select Stock Item !");
                return false;
            }
            // Clearing after each passed check removes any error icon left by an earlier failed
            // attempt.
            this.errorProvider.Clear();

            if (string.IsNullOrEmpty(TxtQuantity.Text.Trim()) == true)
            {
                TxtQuantity.Select();
                TxtQuantity.Focus();
                this.errorProvider.SetError(TxtQuantity, "Please Enter Item Quantity !");
                return false;
            }
            this.errorProvider.Clear();

            decimal dtQuantity = UtilityMethods_BAL.Convert_ToDecimal(TxtQuantity.Text.Trim());
            // Quantity must be strictly positive, so zero is rejected along with negatives.
            if (dtQuantity <= 0)
            {
                TxtQuantity.Select();
                TxtQuantity.Focus();
                this.errorProvider.SetError(TxtQuantity, "Quantity must be greater then 0 !");
                return false;
            }
            this.errorProvider.Clear();

            if (string.IsNullOrEmpty(TxtRate.Text.Trim()) == true)
            {
                TxtRate.Select();
                TxtRate.Focus();
                this.errorProvider.SetError(TxtRate, "Please Enter Item Rate !");
                return false;
            }
            this.errorProvider.Clear();

            decimal dtRate = UtilityMethods_BAL.Convert_ToDecimal(TxtRate.Text.Trim());
            if (dtRate <= 0)
            {
                TxtRate.Select();
                TxtRate.Focus();
                this.errorProvider.SetError(TxtRate, "Rate must be greater then 0 !");
                return false;
            }
            this.errorProvider.Clear();

            if (string.IsNullOrEmpty(TxtAmount.Text.Trim()) == true)
            {
                TxtAmount.Select();
                TxtAmount.Focus();
                this.errorProvider.SetError(TxtAmount, "Please Enter Item Amount !");
                return false;
            }
            this.errorProvider.Clear();

            // Amount is rounded to 2 decimals before the test, so a value such as 0.004 becomes
            // 0.00 and is rejected. This rounded value is also the one compared against sale
            // amount and MRP below.
            decimal dtAmount = Math.Round(UtilityMethods_BAL.Convert_ToDecimal(TxtAmount.Text.Trim()), 2);
            if (dtAmount <= 0)
            {
                TxtAmount.Select();
                TxtAmount.Focus();
                this.errorProvider.SetError(TxtAmount, "Amount must be greater then 0 !");
                return false;
            }
            this.errorProvider.Clear();

            //________Check Validation in Barcode 
            string barcode = TxtBarcode.Text.Trim();
            // A blank barcode, or one shorter than 4 characters, is replaced through ApplayBarcode
            // before checking.
            if (string.IsNullOrEmpty(barcode) || barcode.Length < 4)
            {
                ApplayBarcode();
            }

            // The textbox is read again here rather than the local barcode string, so a value
            // placed by ApplayBarcode is the one that gets checked.
            long dtBarcode = UtilityMethods_BAL.Convert_ToInt64(TxtBarcode.Text.Trim());
            if (IsExistBarcode(dtBarcode) == true)
            {
                // The barcode field may be hidden. It is made visible so focus and the error icon
                // land on a control the user can see.
                if (TxtBarcode.Visible == false)
                {
                    TxtBarcode.Visible = true;
                    LblTxtBarcodeName.Visible = true;
                }

                TxtBarcode.Select();
                TxtBarcode.Focus();
                this.errorProvider.SetError(TxtBarcode, MsgBarcodeExistMessage);
                return false;
            }
            this.errorProvider.Clear();


            // Applies only to user-created barcodes. The length tested is the digit count of the
            // Int64, so leading zeros are not counted. For example, "0012345" counts as 5 digits.
            // Answering No blocks the entry, and Yes accepts the short barcode.
            if (IsBarcode_UserCreated)
            {
                if (dtBarcode.ToString().Length < BarcodeService.UserBarcode_DigitsLength_Maximum)
                {
                    if (MessageBox.Show("Do you Want to Continue... ?" + "\n" + "Please Give Barcode at least 13 Digit Numbers (it will interrupt you in the future)", "Confirmation",
                       MessageBoxButtons.YesNo, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button2) != DialogResult.Yes)
                    {
                        if (TxtBarcode.Visible == false)
                        {
                            TxtBarcode.Visible = true;
                            LblTxtBarcodeName.Visible = true;
                        }

                        TxtBarcode.Select();
                        TxtBarcode.Focus();
                        this.errorProvider.SetError(LblTxtBarcodeName, "Please Give Barcode at least 13 Digit Numbers (it will interrupt you in the future)");
                        return false;
                    }
                }
            }
            this.errorProvider.Clear();


            int LblMfgDate_Length = LblMfgDate.Text.Length;
            int LblExpDate_Length = LblExpDate.Text.Length;
            // Date checks run when either date label has text. Both labels are then converted,
            // even if only one of them was filled.
            if (LblMfgDate_Length > 0 || LblExpDate_Length > 0)
            {
                DateTime dtMfg_Date = UtilityMethods_BAL.Convert_ToDateTime(LblMfgDate.Text.Trim());
                DateTime dtExp_Date = UtilityMethods_BAL.Convert_ToDateTime(LblExpDate.Text.Trim());

                // An expiry before the manufacture date is a hard error with no option to
                // continue. The hidden date controls are shown first so the picker can take focus.
                if (dtExp_Date < dtMfg_Date)
                {
                    if (LblMfgDate.Visible == false)
                    {
                        LblMfgDate.Visible = true;
                        LblExpDate.Visible = true;
                        MfgDatelinkLabel.Visible = true;
                        ExpDatelinkLabel.Visible = true;
                        MfgdateTimePicker1.Visible = true;
                        ExpdateTimePicker2.Visible = true;
                    }

                    ExpdateTimePicker2.Select();
                    ExpdateTimePicker2.Focus();
                    this.errorProvider.SetError(ExpdateTimePicker2, "Expiry Date is Less Then from Mfg. Date !");
                    return false;
                }

                // Manufacture and expiry dates on the wrong side of today are only warnings. The
                // user may confirm them and go on.
                if (dtMfg_Date > DateTime.Today)
                {
                    if (MessageBox.Show("Do you Want to Continue... ?" + "\n" + "Mfg. Date (" + dtMfg_Date.ToShortDateString() + ") is Greater Then from the Current Date. (" + DateTime.Today.ToShortDateString() + ") it is not Possible in Real time.", "Confirmation",
                      MessageBoxButtons.YesNo, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button2) != DialogResult.Yes)
                    {
                        if (LblMfgDate.Visible == false)
                        {
                            LblMfgDate.Visible = true;
                            LblExpDate.Visible = true;
                            MfgDatelinkLabel.Visible = true;
                            ExpDatelinkLabel.Visible = true;
                            MfgdateTimePicker1.Visible = true;
                            ExpdateTimePicker2.Visible = true;
                        }

                        MfgdateTimePicker1.Select();
                        MfgdateTimePicker1.Focus();
                        this.errorProvider.SetError(MfgdateTimePicker1, "Mfg. Date is Greater Then from Current Date !");
                        return false;
                    }
                }

                if (dtExp_Date < DateTime.Today)
                {
                    if (MessageBox.Show("Do you Want to Continue... ?" + "\n" + "Exp. Date (" + dtExp_Date.ToShortDateString() + ") is Less Then from the Current Date. (" + DateTime.Today.ToShortDateString() + ") it Seen this Product is Expired.", "Confirmation",
                       MessageBoxButtons.YesNo, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button2) != DialogResult.Yes)
                    {
                        if (LblMfgDate.Visible == false)
                        {
                            LblMfgDate.Visible = true;
                            LblExpDate.Visible = true;
                            MfgDatelinkLabel.Visible = true;
                            ExpDatelinkLabel.Visible = true;
                            MfgdateTimePicker1.Visible = true;
                            ExpdateTimePicker2.Visible = true;
                        }

                        ExpdateTimePicker2.Select();
                        ExpdateTimePicker2.Focus();
                        this.errorProvider.SetError(ExpdateTimePicker2, "Exp. Date is Less Then from Current Date !");
                        return false;
                    }
                }
            }
            this.errorProvider.Clear();


            // Sale rate is rounded to 2 decimals. When it is zero or less, the whole sales and MRP
            // block is skipped.
            decimal dtSaleRate = Math.Round(UtilityMethods_BAL.Convert_ToDecimal(TxtSaleRate.Text.Trim()), 2);

            //---------------Sales -----------------
            if (dtSaleRate > 0)
            {
                // Sale amount is quantity times sale rate. For example, 10 × 12.50 gives 125.00.
                // If the opening amount is 150.00, the user is asked to confirm the lower sale
                // value.
                decimal dtSales_Amount = Math.Round(dtQuantity * dtSaleRate, 2);
                if (dtSales_Amount < dtAmount)
                {
                    if (MessageBox.Show("Do you Want to Continue... ?" + "\n" + "Your Sale Amount (" + dtSales_Amount + ") is Less then from your Item Opening Amount  (" + dtAmount + ")", "Confirmation",
                       MessageBoxButtons.YesNo, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button2) != DialogResult.Yes)
                    {
                        if (TxtSaleRate.Visible == false)
                        {
                            TxtSaleRate.Visible = true;
                            TxtSaleAmountValue.Visible = true;
                            TxtMRP.Visible = true;
                            LblSaleRate.Visible = true;
                            LblSaleAmountName.Visible = true;
                            LblMrp.Visible = true;
                        }

                        TxtSaleRate.Select();
                        TxtSaleRate.Focus();
                        this.errorProvider.SetError(LblSaleRate, "Sale Amount (" + dtSales_Amount + ") is Less then from your Item Opening Amount (" + dtAmount + ")");
                        return false;
                    }
                }

                // MRP is compared against the total sale amount, not against the per-unit sale
                // rate.
                decimal dtMrp = Math.Round(UtilityMethods_BAL.Convert_ToDecimal(TxtMRP.Text.Trim()), 2);
                if (dtMrp > 0)
                {
                    // An MRP below the sale amount is a hard error. For example, MRP 100.00
                    // against a sale amount of 125.00 is rejected without a prompt.
                    if (dtMrp < dtSales_Amount)
                    {
                        if (TxtSaleRate.Visible == false)
                        {
                            TxtSaleRate.Visible = true;
                            TxtSaleAmountValue.Visible = true;
                            TxtMRP.Visible = true;
                            LblSaleRate.Visible = true;
                            LblSaleAmountName.Visible = true;
                            LblMrp.Visible = true;
                        }

                        TxtMRP.Select();
                        TxtMRP.Focus();
                        this.errorProvider.SetError(LblMrp, "Your MRP (" + dtMrp + ") is Less then from your (Sale Amount) Quantity * Sale Rate  (" + dtSales_Amount + ")");
                        return false;
                    }

                    // An MRP below the opening amount is only a warning the user can accept.
                    if (dtMrp < dtAmount)
                    {
                        if (MessageBox.Show("Do you Want to Continue... ?" + "\n" + "Your MRP (" + dtMrp + ") is Less then from your Item Opening Amount  (" + dtAmount + ")", "Confirmation",
                         MessageBoxButtons.YesNo, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button2) != DialogResult.Yes)
                        {
                            if (TxtSaleRate.Visible == false)
                            {
                                TxtSaleRate.Visible = true;
                                TxtSaleAmountValue.Visible = true;
                                TxtMRP.Visible = true;
                                LblSaleRate.Visible = true;
                                LblSaleAmountName.Visible = true;
                                LblMrp.Visible = true;
                            }

                            TxtMRP.Select();
                            TxtMRP.Focus();
                            this.errorProvider.SetError(LblMrp, "MRP (" + dtMrp + ") is Less then from your Item Opening Amount (" + dtAmount + ")");
                            return false;
                        }
                    }
                }
                else
                {
                    // When no MRP is given, it defaults to quantity × sale rate. For example, 10 ×
                    // 12.50 sets it to 125.00. A sale amount field that reads zero then takes the
                    // same text.
                    TxtMRP.Text = UtilityMethods_BAL.SetValue_WithDecimal_2(Math.Round(dtQuantity * dtSaleRate, 2));

                    if (Math.Round(UtilityMethods_BAL.Convert_ToDecimal(TxtSaleAmountValue.Text.Trim()), 2) == 0)
                    {
                        TxtSaleAmountValue.Text = TxtMRP.Text;
                    }
                }
            }
            this.errorProvider.Clear();

            return true;
        }

        /// <summary>
        /// Writes one entry into the grid and the entered-data list. With RowIndex_dataGridViewList
        /// at -1, a new row and list item are appended. Otherwise the row at that index is
        /// overwritten and the list item at the same index is replaced. Either way, list index i
        /// stays equal to grid row i.
        /// </summary>
        private void AssignDatatogridView(OpeningStock_D data)
        {
            int i;

            if (RowIndex_dataGridViewList != -1)
            {
                i = RowIndex_dataGridViewList;
                // Removing and then inserting at i keeps the list in the same order as the grid
                // rows. Appending here would misalign the list with the grid.
                UtilityMethods_BAL.RemoveElementAtIndexInList(this.OpeningStock_EnteredDataList, i);
                OpeningStock_EnteredDataList.Insert(i, data);
            }
            else
            {
                DTView_List.Rows.Add();
                i = DTView_List.RowCount - 1;
                OpeningStock_EnteredDataList.Add(data);
            }

            DTView_List.Rows[i].Cells[ClmItemID.Name].Value = data.ItemID;
            DTView_List.Rows[i].Cells[ClmGodownID.Name].Value = data.GodownID;
            DTView_List.Rows[i].Cells[ClmGodownRackID.Name].Value = data.GodownRackID;
            DTView_List.Rows[i].Cells[ClmSizeID.Name].Value = data.ItemSizeID;
            DTView_List.Rows[i].Cells[ClmColorID.Name].Value = data.ItemColorID;

            DTView_List.Rows[i].Cells[ClmItemName.Name].Value = data.ItemName;
            DTView_List.Rows[i].Cells[ClmGodownName.Name].Value = data.GodownName;
            DTView_List.Rows[i].Cells[ClmGodownRackName.Name].Value = data.GodownRackName;
            DTView_List.Rows[i].Cells[ClmSizeName.Name].Value = data.ItemSizeName;
            DTView_List.Rows[i].Cells[ClmColorName.Name].Value = data.ItemColorName;

            // The plain ToString text stays in the quantity cell unless UnitDecimalValue is 1, 2
            // or 3. Those values reformat it through the matching decimal setter.
            DTView_List.Rows[i].Cells[ClmQuantity.Name].Value = data.Quantity.ToString();
            DTView_List.Rows[i].Cells[ClmUnitDecimalsValue.Name].Value = data.UnitDecimalValue;

            if (data.UnitDecimalValue > 0)
            {
                // The TxtQuantity TextChanged handler is detached while the quantity cell is
                // formatted and reattached straight afterwards.
                TxtQuantity.TextChanged -= new System.EventHandler(this.TxtQuantity_TextChanged);
                switch (data.UnitDecimalValue)
                {
                    case 0:
                        DTView_List.Rows[i].Cells[ClmQuantity.Name].Value = UtilityMethods_BAL.SetValue_WithDecimal_0(data.Quantity); break;
                    case 1:
                        DTView_List.Rows[i].Cells[ClmQuantity.Name].Value = UtilityMethods_BAL.SetValue_WithDecimal_1(data.Quantity); break;
                    case 2:
                        DTView_List.Rows[i].Cells[ClmQuantity.Name].Value = UtilityMethods_BAL.SetValue_WithDecimal_2(data.Quantity); break;
                    case 3:
                        DTView_List.Rows[i].Cells[ClmQuantity.Name].Value = UtilityMethods_BAL.SetValue_WithDecimal_3(data.Quantity); break;
                }
                TxtQuantity.TextChanged += new System.EventHandler(this.TxtQuantity_TextChanged);
            }

            DTView_List.Rows[i].Cells[ClmUnitName.Name].Value = data.UnitName;
            DTView_List.Rows[i].Cells[ClmRate.Name].Value = UtilityMethods_BAL.SetValue_WithDecimal_2(data.Rate);
            DTView_List.Rows[i].Cells[ClmAmount.Name].Value = UtilityMethods_BAL.SetValue_WithDecimal_2(data.AmountPrice);
            DTView_List.Rows[i].Cells[ClmSaleRate.Name].Value = UtilityMethods_BAL.SetValue_WithDecimal_2(data.SaleRate);
            DTView_List.Rows[i].Cells[ClmSaleAmount.Name].Value = UtilityMethods_BAL.SetValue_WithDecimal_2(data.SaleAmount);
            DTView_List.Rows[i].Cells[ClmMRP.Name].Value = UtilityMethods_BAL.SetValue_WithDecimal_2(data.MRPAmount);
            DTView_List.Rows[i].Cells[ClmNarration.Name].Value = data.Narration;
            // The barcode goes into two columns. IsExistBarcode reads ClmBarcodeUser when it looks
            // for duplicates in the list.
            DTView_List.Rows[i].Cells[ClmBarcodeUser.Name].Value = data.UserBarcodeNumber;
            DTView_List.Rows[i].Cells[ClmBarcodeUser2.Name].Value = data.UserBarcodeNumber;
            DTView_List.Rows[i].Cells[ClmIsBarcodeUserGenrated.Name].Value = data.IsBarcodeUserGenrated;
            DTView_List.Rows[i].Cells[ClmBatchNo.Name].Value = data.BatchNo;
            DTView_List.Rows[i].Cells[ClmSerialNo1.Name].Value = data.SerialNo1;
            DTView_List.Rows[i].Cells[ClmSerialNo2.Name].Value = data.SerialNo2;
            DTView_List.Rows[i].Cells[ClmMFGDate.Name].Value = data.MfgDate;
            DTView_List.Rows[i].Cells[ClmEXPDate.Name].Value = data.ExpDate;
            // GetImage converts the stored picture into the value shown in the image column.
            DTView_List.Rows[i].Cells[ClmPicture.Name].Value = GetImage(data.Picture);
            DTView_List.Rows[i].Cells[ClmStockGroup.Name].Value = data.StockGroupName_Item;

            // The info column shows the user or the company barcode text, depending on who
            // generated the barcode.
            if (data.IsBarcodeUserGenrated)
            {
                DTView_List.Rows[i].Cells[ClmUserBarcodeCreate_Information.Name].Value = UsersUISettings_BAL.UserBarcodeCreateinfo;
            }
            else
            {
                DTView_List.Rows[i].Cells[ClmUserBarcodeCreate_Information.Name].Value = UsersUISettings_BAL.CompanyBarcodeCreateinfo;
            }

            // Totals and serial numbers are rebuilt after every append or replace.
            SumTotal_Data();
        }

        /// <summary>
        /// Rebuilds DTView_Total as a single row. Every list row is renumbered, and its Amount,
        /// SaleAmount and MRP cell texts are summed. Cells in DTView_Total are addressed by the
        /// Index of DTView_List's columns, so both grids must share the same column order. For
        /// example, rows with amounts 100.00 and 50.50 give a total of 150.50 and the label "Total
        /// Items Add :  2". With an empty list, the row shows zero totals and a count of 0.
        /// </summary>
        private void SumTotal_Data()
        {
            if (DTView_Total.RowCount > 0)
            {
                DTView_Total.Rows.Clear();
            }

            decimal dtTotalAmount = 0;
            decimal dtTotalSaleAmount = 0;
            decimal dtTotalMRP = 0;
            int SrNo = 1;

            foreach (DataGridViewRow row in DTView_List.Rows)
            {
                // Numbering restarts at 1 on every call, so serial numbers stay contiguous in grid
                // order.
                row.Cells[ClmSrNo.Index].Value = SrNo;
                dtTotalAmount += UtilityMethods_BAL.Convert_ToDecimal(row.Cells[ClmAmount.Name].Value.ToString());
                dtTotalSaleAmount += UtilityMethods_BAL.Convert_ToDecimal(row.Cells[ClmSaleAmount.Name].Value.ToString());
                dtTotalMRP += UtilityMethods_BAL.Convert_ToDecimal(row.Cells[ClmMRP.Name].Value.ToString());
                SrNo = SrNo + 1;
            }

            DTView_Total.Rows.Add();
            DTView_Total.Rows[0].Cells[ClmItemName.Index].Value = "Total Items Add :  " + DTView_List.RowCount;
            DTView_Total.Rows[0].Cells[ClmAmount.Index].Value = UtilityMethods_BAL.SetValue_WithDecimal_2(dtTotalAmount);
            DTView_Total.Rows[0].Cells[ClmSaleAmount.Index].Value = UtilityMethods_BAL.SetValue_WithDecimal_2(dtTotalSaleAmount);
            DTView_Total.Rows[0].Cells[ClmMRP.Index].Value = UtilityMethods_BAL.SetValue_WithDecimal_2(dtTotalMRP);
            // Resetting the scroll offset keeps the totals row aligned from its first column.
            DTView_Total.HorizontalScrollingOffset = 0;
        }

        /// <summary>
        /// Runs one add or update cycle. After a successful validation, the entry is written to the
        /// grid. The form is then cleared, and a fresh barcode is applied so the next entry starts
        /// with one.
        /// </summary>
        private void AddData()
        {
            try
            {
                if (IsFormValuesValid_forAddinGridView() == true)
                {
                    AssignDatatogridView(GetData());
                    ClearFormValues();
                    ApplayBarcode();

                    CmbStockItem.Select(); CmbStockItem.Focus();
                    if (IsUpdateRecord)
                    {
                        // When editing a saved record, the Add button is disabled after the entry
                        // is written, so no further rows can be added through it.
                        BtnAdd.Enabled = false;
                    }
                }
            }
            catch (Exception ex)
            {
                // Any exception from validation, GetData or the grid writes is shown in a message
                // box. The wait cursor is reset first so it does not stay on screen behind the
                // dialog.
                Cursor.Current = Cursors.Default;
                MessageBox.Show(ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
    }
}
