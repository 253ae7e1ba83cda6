/*
 * Builds and saves a voucher that splits the items of an existing purchase bill into separate
 * stock rows. SetStartingPositions lays out the form. FormLoadFuncion then loads lookups and
 * chooses the mode: a new voucher, or an update that refills the form from UpdateMainRecord,
 * UpdateDetailList and the matching purchase bill. The split rows live in
 * EnteredSplitData_ItemDetail. For a new voucher, InsertFunction checks the input with
 * IsFormValid, builds the header and detail rows with GetMainData and GetDetailList, and saves
 * them on a background task before resetting the form.
 */
using BusinessLogic_Library.AllBasicsTablesData;

using BusinessLogic_Library.TablesLogic;
using BusinessLogic_Library.Utility;
using DorreLix.BasicUtility;
using DorreLix.MyFormsScreen.Basic_Foundation_Forms;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace DorreLix.MyFormsScreen.Vouchers.Purchase_Bulk_Items_Split
{
    public partial class Purchase_BulkItemsSplit_Voucher_form : TempleteSubformNewCreation_form
    {
        //======================================================================================//
        //=======================                                =======================//
        //=======================    SetStartingPositions        =======================//
        //=======================                                =======================//
        //======================================================================================//
        private void SetStartingPositions()
        {
            // Runs first so the grids are shown or hidden before any of the layout below is
            // applied.
            ShowAndHideDataGridViewList();

            // The four theme border panels start collapsed to zero; SetThemeColors_forNew near the
            // end of this method only colours them.
            PanelThemeLeft.Width = 0;
            PanelThemeRight.Width = 0;
            PanelThemeTop.Height = 0;
            PanelThemeBottam.Height = 0;

            LblTotalAmount_inWords.Font = UsersUISettings_BAL.AmountinWords_Label_TextFont;
            // The bold font is derived from the form's own font, so it keeps the form's family and
            // size.
            TxtPurchaseVoucherNo.Font = new Font(this.Font, FontStyle.Bold);
            // Item name, rate, the amount fields and sale amount are calculated or filled from the
            // purchase bill, so they are read-only and skipped by Tab.
            TxtStockItemName.ReadOnly = true;
            TxtStockItemName.TabStop = false;
            TxtRate.ReadOnly = true;
            TxtRate.TabStop = false;
            TxtItemAmount.ReadOnly = true;
            TxtItemAmount.TabStop = false;
            TxtDiscountAmount.ReadOnly = true;
            TxtDiscountAmount.TabStop = false;
            TxtNetAmount.ReadOnly = true;
            TxtNetAmount.TabStop = false;
            TxtSaleAmountValue.ReadOnly = true;
            TxtSaleAmountValue.TabStop = false;

            //=======================    Set TextBox Max Lenth       ======================
            TxtNarration.MaxLength = UsersUISettings_BAL.TxtMaxLength_500;
            // These limits must be set before FormLoadFuncion builds the narration lookups,
            // because each lookup is truncated to its textbox's MaxLength.
            TxtPurchaseVoucherNo.MaxLength = UsersUISettings_BAL.TxtMaxLength_6;
            TxtSaleRate.MaxLength = UsersUISettings_BAL.TxtMaxLength_10;
            TxtMRP.MaxLength = UsersUISettings_BAL.TxtMaxLength_16;
            TxtBarcode.MaxLength = UsersUISettings_BAL.TxtMaxLength_13;
            TxtBatchNo.MaxLength = UsersUISettings_BAL.TxtMaxLength_16;
            TxtSerialNo1.MaxLength = UsersUISettings_BAL.TxtMaxLength_16;
            TxtSerialNo2.MaxLength = UsersUISettings_BAL.TxtMaxLength_16;
            TxtNote_Item.MaxLength = UsersUISettings_BAL.TxtMaxLength_150;



            //=======================    Set label BorderStyle       ======================
            LblSpace1.BorderStyle = BorderStyle.None;
            LblPurchaseBill_info.BorderStyle = BorderStyle.None;
            LblPurchaseBill_info.AutoSize = true;


            PanelCenterMain3DAllBasic.BorderStyle = BorderStyle.Fixed3D;
            PanelCenterMain.BorderStyle = BorderStyle.None;
            PanelCenterMainTop.BorderStyle = BorderStyle.None;
            PanelItemfeilds.BorderStyle = BorderStyle.None;
            PanelDtView_PurchaseItemsValues.BorderStyle = BorderStyle.FixedSingle;
            PanelDtView_AddSplitedData.BorderStyle = BorderStyle.FixedSingle;
            DTView_List.BorderStyle = BorderStyle.None;
            DtViewSplit.BorderStyle = BorderStyle.None;


            // Fill docking depends on z-order, so each control is brought to the front right after
            // its parent, in the same outer-to-inner order.
            PanelCenterMain3DAllBasic.Dock = DockStyle.Fill;
            PanelCenterMain.Dock = DockStyle.Fill;
            PanelDtView_AddSplitedData.Dock = DockStyle.Fill;
            DTView_List.Dock = DockStyle.Fill;
            DtViewSplit.Dock = DockStyle.Fill;
            PanelCenterMain3DAllBasic.BringToFront();
            PanelCenterMain.BringToFront();
            PanelDtView_AddSplitedData.BringToFront();
            DTView_List.BringToFront();
            DtViewSplit.BringToFront();

            
            
            //===================          Disable Add Cancel Button When Press Enter    ===================
            BtnGet_PurchaseVoucherData.DialogResult = DialogResult.None;
            BtnAdd.DialogResult = DialogResult.None;            
            BtnClearTextValues.DialogResult = DialogResult.None;
            
            BtnClose.DialogResult = DialogResult.None;
            BtnSave.DialogResult = DialogResult.None;
            BtnUpdate.DialogResult = DialogResult.None;
            BtnDelete.DialogResult = DialogResult.None;
            BtnResetAllValues.DialogResult = DialogResult.None;

            // The action buttons start hidden; FormLoadFuncion shows Save and Reset for a new
            // voucher, and Update or Delete in update mode according to permissions and usage.
            BtnResetAllValues.Visible = false;
            BtnSave.Visible = false;
            BtnUpdate.Visible = false;
            BtnDelete.Visible = false;


            // Captions and info labels start blank and are filled only once a mode or a purchase
            // bill is known.
            groupBox1.Text = string.Empty;
            LblPurchaseBill_info.Text = string.Empty;
            this.Text = string.Empty;
            LblText.Text = string.Empty;
            LblWarningMessage.Text = string.Empty;
            LblMfgDate.Text = string.Empty;
            LblExpDate.Text = string.Empty;
            LblQnt_UnitName.Text = string.Empty;
            LblVoucherDateTime_Voucher.Text = string.Empty;
            LblWarningMessage.ForeColor = UsersUISettings_BAL.LblWarningMessageForeColor;



            ToolTip_GetPurchaseData.SetToolTip(BtnGet_PurchaseVoucherData, "See All Purchase Bills...  (Ctrl + F)");
            ToolTip_BtnAdd.SetToolTip(BtnAdd, "Add Values in List...  (Ctrl + A)");

            ToolTip_BtnResetTextBox.SetToolTip(BtnClearTextValues, "Clear Text Values");

            ToolTip_BtnClear.SetToolTip(BtnResetAllValues, "Reset All Values...  (Ctrl + R)");
            ToolTip_BtnDelete.SetToolTip(BtnDelete, "Delete this Record...  (Ctrl + D)");

            ToolTip_SaveUpdate.SetToolTip(BtnSave, "Save this Record...  (Ctrl + S)");
            ToolTip_SaveUpdate.SetToolTip(BtnUpdate, "Update this Record...  (Ctrl + S)");

            ToolTip_MfgDate.SetToolTip(LblMfgDatelinkLabel, "Clear Mfg. and Exp. Date");
            ToolTip_MfgDate.SetToolTip(LblExpDatelinkLabel, "Clear Mfg. and Exp. Date");
            ToolTip_Size.SetToolTip(LblSizeCMBlinkLabel, "Clear this Size");
            ToolTip_Color.SetToolTip(LblColorCMBlinkLabel, "Clear this Colour");
            ToolTip_LblWarningMessage.SetToolTip(LblWarningMessage, "These items have either been Sold or Returned.");
            ToolTip_Barcode.SetToolTip(LblTxtBarcodeName, "Get Random Barcode");


            // Colours the theme panels after they have been collapsed above, then applies the
            // configuration settings.
            OpenForms_inTabControl.SetThemeColors_forNew(PanelThemeLeft, PanelThemeRight, PanelThemeTop, PanelThemeBottam);
            Show_Configration_Settings();


            //============= With This three Lines, Size is Fix than your screen size ================
            PanelClose.Size = new Size(0, 0);
            // The designed size becomes the minimum before the form is maximized, so the user
            // cannot shrink it below its layout.
            this.MinimumSize = this.Size;
            MaximizeBox = true;
            this.WindowState = FormWindowState.Maximized;
        }

        //======================================================================================//
        //=======================                                =======================//
        //=======================    FormLoad And Set Values     =======================//
        //=======================                                =======================//
        //======================================================================================//
        private void FormLoadFuncion()
        {
            try
            {
                // The main panel stays hidden while the form is built. It is shown again only at
                // the end of the try block, so an exception leaves it hidden.
                PanelCenterMain3DAllBasic.Visible = false;
                // Layout must come before the loaders and ResetForm, which rely on the max lengths
                // and control states set there.
                SetStartingPositions();
                GetNewBarcode();
                GetVoucherNo();
                LoadStockItemSizes();
                LoadStockItemColors();
                LoadStockGodownItems();
                ResetForm();


                // The narration lists are filled only while they are empty. The empty entry added
                // at the end keeps the count above zero, so later loads never query the service
                // again, even when it returned nothing.
                if(Narration_List1.Count == 0)
                {
                    int nwl = TxtNarration.MaxLength;
                    // GetHashCode on an int returns the same int, so the table number itself
                    // selects the header narrations.
                    List<string> list = NarrationforAll_Service.GetNarrationsList(((int)AllTablesNameEnum.Table_49_PurchaseBulkItemsSplitMain_D).GetHashCode());
                    Narration_List1.AddRange(list.Select(item => UtilityMethods_BAL.GetTheString_Truncate(item, nwl)));
                    Narration_List1.Add(string.Empty);
                }
                if (Narration_List2.Count == 0)
                {
                    int nwl = TxtNote_Item.MaxLength;
                    // Item notes are looked up by the detail table number and truncated to
                    // TxtNote_Item's limit.
                    List<string> list = NarrationforAll_Service.GetNarrationsList(((int)AllTablesNameEnum.Table_50_PurchaseBulkItemsSplitDetail_D).GetHashCode());
                    Narration_List2.AddRange(list.Select(item => UtilityMethods_BAL.GetTheString_Truncate(item, nwl)));
                    Narration_List2.Add(string.Empty);
                }




                //=======================   Tile title         ==========================          
                string tabletitle = VoucherName_OfThisCurrent_Page;
                if (IsNewRecord)
                {
                    this.Text = "Create Voucher :  " + tabletitle + "...";
                    if(this.FormBorderStyle == FormBorderStyle.None)
                    {
                        LblText.Text = "Create Voucher :  " + tabletitle + "...";
                    }

                    BtnResetAllValues.Visible = true;
                    BtnSave.Visible = true;
                }
                else if (IsUpdateRecord && UpdateMainRecord.ID > 0 && UpdateDetailList.Count > 0)
                {
                    //=====================================             
                    PurchaseBulkItemsSplitMain_D getmain = UpdateMainRecord;
                    this.Text = "Update Voucher : " + tabletitle + "...";
                    // In update mode the header label shows the party and the source purchase
                    // bill's number and date instead of the plain title.
                    string opt = "Party : " + getmain.PartyLedgerName + ",  Purchase Voucher No.  " + getmain.PurchaseBill_VoucherNo.ToString()
                                + ",   Purchase Voucher Date.  " + getmain.PurchaseBill_VoucherDate.ToString();
                    LblText.Text = opt;



                    // Find returns null when no cached purchase header matches the stored key.
                    PurchaseVocMain_D getinvoicemain = LogginInformation.PurchaseVoucher_MainList.Find(x => x.ID == getmain.PurchaseVocMain_PKey_ID);
                    // Without a matching purchase header, an empty list is used and no detail
                    // query is made.
                    List<PurchaseVocDetail_D> _list_SaleInvoiceDetail = getinvoicemain != null ? PurchaseVocDetail_Service.GetaDataWithVocherNo(getinvoicemain.VoucherNo) : new List<PurchaseVocDetail_D>();
                    // The form is filled only when both the purchase header and its details are
                    // found. If not, it shows the update title with blank fields and no Update or
                    // Delete button.
                    if (getinvoicemain != null && getinvoicemain.ID > 0 && _list_SaleInvoiceDetail.Count > 0)
                    {
                        LblVocNo.Text = getmain.VoucherNo.ToString();
                        DtPicVoucherDate.Value = getmain.VoucherDate;



                        TxtPurchaseVoucherNo.Text = getinvoicemain.VoucherNo.ToString();
                        // A stored narration equal to the watermark is not shown as real text, so
                        // the field keeps its grey placeholder.
                        if (getmain.Narration.Length > 0 && getmain.Narration != Narration_Watermark)
                        {
                            TxtNarration.Text = getmain.Narration;
                            TxtNarration.ForeColor = Color.Black;
                            Narration_List1.Add(getmain.Narration);
                        }

                        UtilityMethods_BAL.GetSortedList_ByIntegerValue(UpdateDetailList, BusinessLogic_Library.Utility.SortOrder.Ascending).Where(x => x.ItemID > 0).ToList();
                        // The purchase bill rows are loaded first. The saved split rows are then
                        // added to the shared split list and drawn into the split grid.
                        Add_PurchaseBill_DataValues_All(getinvoicemain, _list_SaleInvoiceDetail);
                        EnteredSplitData_ItemDetail.AddRange(UpdateDetailList);
                        Load_Splited_GridViewValues();


                        //=================   get delete Message           ==============
                        int checkused = CheckRowisUsed_Service.UsedRowCounts(getmain.TableID, getmain.ID);
                        if (checkused > 0)
                        {
                            string wrMesg = "";
                            wrMesg = "It Can't be Delete Because, This Voucher " + UtilityMethods_BAL.ConvertNumberToWords(checkused);
                            if (checkused == 1)
                            {
                                wrMesg += " Value Use.";
                            }
                            else
                            {
                                wrMesg += " Values Used.";
                            }
                            LblWarningMessage.Text = wrMesg;
                        }
                        else
                        {
                            // Delete is offered only when the voucher is unused and the user has
                            // delete permission.
                            if (LogginInformation.PurchaseBulkItemsSplitVoucher_Permit.DeletePermit)
                            {
                                BtnDelete.Visible = true;
                            }
                        }

                        // Update depends on permission alone, not on whether the voucher has been
                        // used.
                        if (LogginInformation.PurchaseBulkItemsSplitVoucher_Permit.UpdatePermit)
                        {
                            BtnUpdate.Visible = true;
                        }
                    }
                }

                // The tab-stop timer starts only after all values are loaded.
                TimerTabStops.Start();
                PanelCenterMain3DAllBasic.Visible = true;
            }
            catch (Exception ex)
            {
                UsersUISettings_BAL.ExceptionMessage(ex);
            }
        }

        

        //======================================================================================//
        //=======================                                =======================//
        //=======================  ResetForm, Reset All Values   =======================//
        //=======================                                =======================//
        //======================================================================================//
        private void ResetForm()
        {
            
            try
            {ResetValuesforVoucherNo();
                // Re-enables fetching a purchase bill by number, so a new bill can be loaded after
                // a reset.
                MainPurchaseVoucher_GetMethod_Enabled();

                TxtPurchaseVoucherNo.Text = string.Empty;
                DtPicVoucherDate.Value = DateTime.Today.Date;
                // The narration shows a grey watermark. GetMainData drops text equal to the
                // watermark, so the placeholder is never saved.
                TxtNarration.Text = Narration_Watermark;
                TxtNarration.ForeColor = Color.DarkGray;


                // Focus returns to the purchase voucher number, the first input in the workflow.
                TxtPurchaseVoucherNo.Select();
                TxtPurchaseVoucherNo.Focus();
            }
            catch (Exception Ex)
            {
                UsersUISettings_BAL.ExceptionMessage(Ex);
            }
        }


        //======================================================================================//
        //=======================                                =======================//
        //=======================    GetDetailList, GetData      =======================//
        //=======================                                =======================//
        //======================================================================================//
        private List<PurchaseBulkItemsSplitDetail_D> GetDetailList()
        {
            List<PurchaseBulkItemsSplitDetail_D> _D_list = new List<PurchaseBulkItemsSplitDetail_D>();

            // Split rows are returned only when a voucher number above zero is shown and at least
            // one row exists; otherwise the result is a new empty list.
            int vocno = UtilityMethods_BAL.Convert_ToInt32(LblVocNo.Text);
            if (vocno > 0 && EnteredSplitData_ItemDetail.Count > 0)
            {
                foreach (PurchaseBulkItemsSplitDetail_D item in EnteredSplitData_ItemDetail)
                {
                    // Each stored split row is stamped in place with the voucher number and date.
                    // The shared list itself is returned, so the caller and the form work on the
                    // same objects.
                    item.VoucherNo = vocno;
                    item.VoucherDate = DtPicVoucherDate.Value;
                }
                return EnteredSplitData_ItemDetail;
            }
            return _D_list;
        }
        private PurchaseBulkItemsSplitMain_D GetMainData()
        {
            string NArr = "";
            // The watermark is compared after trimming, so a field showing only the placeholder
            // saves an empty narration.
            if(TxtNarration.Text.Trim() != Narration_Watermark)
            {
                NArr = TxtNarration.Text.Trim();
            }



            // ID and TableID come from UpdateMainRecord; all purchase-bill fields come from
            // PurchaseVocMainData, so a bill must be loaded first. TotalAmount_Splitted sums
            // ItemAmount over the split rows, for example 100 + 250 + 50 = 400.
            PurchaseBulkItemsSplitMain_D getdata = new PurchaseBulkItemsSplitMain_D
            {
                ID = UpdateMainRecord.ID,
                TableID = UpdateMainRecord.TableID,

                VoucherNo = UtilityMethods_BAL.Convert_ToInt32(LblVocNo.Text),
                VoucherDate = DtPicVoucherDate.Value.Date,

                PurchaseVocMain_PKey_ID = PurchaseVocMainData.ID,
                TotalAmount_Splitted = EnteredSplitData_ItemDetail.Sum(x=>x.ItemAmount),

                Narration = NArr,

                PurchaseBill_VoucherNo = PurchaseVocMainData.VoucherNo,
                PurchaseBill_VoucherDate = PurchaseVocMainData.VoucherDate,

                PartyLedgerID = PurchaseVocMainData.PartyLedgerID,
                PurchaseLedgerID = PurchaseVocMainData.PurchaseLedgerID,

                PartyLedgerName = PurchaseVocMainData.PartyLedgerName,
                PurchaseLedgerName = PurchaseVocMainData.PurchaseLedgerName,
            };


            //==========================        Add Values in Narration Lookup      ============================
            Narration_index1 = -1;
            // The narration lookup's cycling state is reset to its starting position each time
            // header data is built.
            Narration_FirstTime1 = true;
            // FirstOrDefault returns null when no equal entry exists, so the narration is added to
            // the lookup only if it is new; a duplicate is not added twice.
            if (!string.IsNullOrEmpty(getdata.Narration) && getdata.Narration != Narration_Watermark && string.IsNullOrEmpty(Narration_List1.FirstOrDefault(x => x == getdata.Narration)))
            {
                Narration_List1.Add(getdata.Narration);
            }
            return getdata;
        }
        //=================      IsFormValid    (For Save And Update)     ====================
        private bool IsFormValid()
        {

            //======================  Check DataTable Row count zero or less then zero    ==================
            if (DTView_List.RowCount <= 0)
            {
                // With no purchase rows loaded, the fetch controls are re-enabled if they were
                // locked, so the user can load a bill.
                MessageBox.Show("Please Get Some Data, Add Some Purchase Values", "Blank Value", MessageBoxButtons.OK, MessageBoxIcon.Error);
                if(TxtPurchaseVoucherNo.Enabled == false)
                {
                    Panel_GetVoucherNoValues.Enabled = true;
                    TxtPurchaseVoucherNo.Enabled = true;
                    BtnGet_PurchaseVoucherData.Enabled = true;
                }
                TxtPurchaseVoucherNo.Select();
                TxtPurchaseVoucherNo.Focus();
                return false;
            }

            // The grid alone is not enough: a purchase header with a positive ID and its detail
            // rows must also be in memory, since GetMainData copies from them.
            if (PurchaseVocMainData.ID <= 0 || ListData_PurchaseVocDetail.Count <= 0)
            {
                MessageBox.Show("Please Get Some Data, Add Some Purchase Values", "Blank Value", MessageBoxButtons.OK, MessageBoxIcon.Error);
                if (TxtPurchaseVoucherNo.Enabled == false)
                {
                    Panel_GetVoucherNoValues.Enabled = true;
                    TxtPurchaseVoucherNo.Enabled = true;
                    BtnGet_PurchaseVoucherData.Enabled = true;
                }
                TxtPurchaseVoucherNo.Select();
                TxtPurchaseVoucherNo.Focus();
                return false;
            }

            // At least one split row is required. Focus moves to the first purchase row's
            // serial-number cell, and the totals grid is scrolled back to its left edge.
            if (DtViewSplit.RowCount <= 0)
            {
                MessageBox.Show("Please Add Some Data, Press Split Button", "Blank Value", MessageBoxButtons.OK, MessageBoxIcon.Error);
                if (DTView_List.RowCount > 0)
                {
                    DTView_List.Select();
                    DTView_List.Focus();
                    DTView_List.Rows[0].Cells[this.ClmSrNo.Index].Selected = true;
                    DTView_List.CurrentCell = DTView_List.Rows[0].Cells[this.ClmSrNo.Index];
                }

                //========  Move DataGridView Values      ==========
                DTView_Total.HorizontalScrollingOffset = 0;

                return false;
            }
            // A row being edited, shown by a positive EditData_forSplit.ID or the Add button
            // reading Re_Split, must be finished or cleared before saving.
            if(EditData_forSplit.ID > 0 || BtnAdd.Text == ButtonName.Re_Split.ToString())
            {
                MessageBox.Show("Your Data is in Edit Mode, Please Save it or Clear it", "Edit Mode", MessageBoxButtons.OK, MessageBoxIcon.Error);
                if(BtnClearTextValues.Enabled == true && BtnClearTextValues.Visible == true)
                {
                    BtnClearTextValues.Select();
                    BtnClearTextValues.Focus();
                }
                return false;
            }

            // The split voucher cannot be dated before the purchase bill; a voucher date one day
            // earlier than the bill fails here. The dates are compared without their time parts.
            if (DtPicVoucherDate.Value.Date < PurchaseVocMainData.VoucherDate.Date)
            {
                DtPicVoucherDate.Select();
                DtPicVoucherDate.Focus();
                string messageerror = this.VoucherName_OfThisCurrent_Page + " Voucher Date (" + DtPicVoucherDate.Value.ToLongDateString() + ") is Less Then from the Sale Return Date (" + PurchaseVocMainData.VoucherDate.ToLongDateString() + ") It is Not Possible";
                errorProvider.SetError(DtPicVoucherDate, messageerror);
                return false;
            }
            
            // The error marker is cleared only when every check has passed.
            errorProvider.Clear();
            return true;
        }

        //=======================    Insert        ================================
        private async void InsertFunction()
        {
            try
            {
                // Resets the cursor to the form's default before any checks run.
                Cursor.Current = DefaultCursor;
                // Only new vouchers are inserted here; update mode returns at once.
                if (IsNewRecord == false)
                {
                    return;
                }
                if (LogginInformation.PurchaseBulkItemsSplitVoucher_Permit.SavePermit == false)
                {
                    UsersUISettings_BAL.MessageSave_PermissionDenied("");
                    return;
                }

                // Checks run in a fixed order: form checks first, then the header and detail rows
                // are built and passed to the service check.
                if (IsFormValid() == false)
                {
                    return;
                }

                //=========  Get and Check Valid data           =========
                PurchaseBulkItemsSplitMain_D getdata = GetMainData();
                // GetMainData runs first, and GetDetailList then stamps each split row with the
                // same voucher number and date.
                List<PurchaseBulkItemsSplitDetail_D> getdatalist = GetDetailList();
                //=========  Check Data Is Valid or Not           =========
                if (PurchaseBulkItemsSplitMain_Service.IsDataOkforAdd(getdata, getdatalist, true) == false)
                {
                    return;
                }

                //=========    Save Confirmation message  =========
                if (UsersUISettings_BAL.Message_SaveConfirmation("", MessageBoxIcon.Question, MessageBoxDefaultButton.Button1, true) == DialogResult.No)
                {
                    return;
                }


                //=============      Cancel button false And Disable Save Button      ================
                IButtonControl cancelbuttoncurrent = this.CancelButton;
                // A dummy Cancel button with no DialogResult replaces the real one while saving,
                // so pressing Escape cannot act on the form. Save and Reset are disabled to block
                // a second submit.
                this.CancelButton = new Button { DialogResult = DialogResult.None };
                BtnSave.Enabled = false;
                BtnResetAllValues.Enabled = false;


                bool newinsert = false;
                try
                {
                // Saving runs on a thread-pool task so the UI stays responsive. newinsert is
                // written inside the task and read only after the await.
                await Task.Run(() =>
                {
                    //======================   Save Insert record UserActivity Insert    ==================
                    UsersCompanyFormsActivity_Service.Insert(this.Name, ((int)AllTablesNameEnum.Table_49_PurchaseBulkItemsSplitMain_D).GetHashCode(), UsersCompanyFormsActivity_EnumValues.Insert);

                    //=======================  Insert Data to DataBase Table     ==========================          
                    newinsert = PurchaseBulkItemsSplitMain_Service.Insert(getdata, getdatalist);

                    // Every detail row with a positive UserBarcode is recorded in the barcode
                    // store. This loop runs whatever Insert returned.
                    foreach (PurchaseBulkItemsSplitDetail_D item in getdatalist)
                    {
                        if(item.UserBarcode > 0)
                        {
                            BarcodeService.Insert(BarcodeComeFrom.PurchaseBulkItemsSplitVoucher, item.UserBarcode);
                        }
                    }
                });
                }
                finally
                {
                    // The finally block restores the buttons and the original Cancel button even
                    // when the save throws; that exception then goes to the outer catch.
                    BtnSave.Enabled = true;
                    BtnResetAllValues.Enabled = true;
                    this.CancelButton = cancelbuttoncurrent;
                    this.CancelButton.DialogResult = DialogResult.None;
                }


                // The next voucher number is fetched again after every save attempt. The form is
                // reset only when the insert reports success; otherwise the entered data stays for
                // correction.
                GetVoucherNo();
                if (newinsert)
                {
                    UI_UtilityMethods_Erp.ShowNotification(NotifiValueEnum.Save);
                    ResetForm();
                }
            }
            catch (Exception ex)
            {
                UsersUISettings_BAL.ExceptionMessage(ex);
            }
        }
    }
}
