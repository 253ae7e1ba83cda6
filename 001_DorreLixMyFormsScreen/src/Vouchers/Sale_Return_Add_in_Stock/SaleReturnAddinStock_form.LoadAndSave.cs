/*
 * Lays out the stock grid, prepares the form, loads it in create or update mode, validates the
 * entries and saves a new voucher that puts sale-returned items back into stock. FormLoadFuncion
 * runs SetStartingPositions, which styles both grids and sets control limits. It then gets a new
 * barcode and voucher number, fills the size, colour and godown lists, resets the form and loads
 * narration suggestions before choosing a create or update layout. InsertData checks permission,
 * runs IsFormValid, builds the record with GetMainData and GetDetailList, and saves on a
 * background task. The methods share the loaded sale return (SaleReturnMainData,
 * ListData_SaleReturnDetaildata), the entered rows (EnteredData_AddinStockGridView),
 * UpdateMainRecord and the two narration suggestion lists.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Printing;
using System.Linq;
using System.Management;
using System.Threading.Tasks;
using System.Windows.Forms;
using BusinessLogic_Library.AllBasicsTablesData;
using BusinessLogic_Library.TablesLogic;
using BusinessLogic_Library.Utility;
using BasicUtility = DorreLix.BasicUtility;
using MessageBox = System.Windows.Forms.MessageBox;
using MyForms = DorreLix.MyFormsScreen.Basic_Foundation_Forms;

namespace DorreLix.MyFormsScreen.Vouchers.Sale_Return_Add_in_Stock
{
    public partial class SaleReturnAddinStock_form : MyForms.TempleteSubformNewCreation_form
    {
        /// <summary>
        /// Styles the add-in-stock grid: fixed column widths, left or right alignment, header
        /// captions and hidden key columns, then builds the matching total grid. Any exception is
        /// reported through the shared handler and swallowed, so a failure partway leaves the
        /// layout partly applied.
        /// </summary>
        void ShowAndHideDataGridViewList2()
        {
            try
            {
                // Shared styling runs first so that the column-specific widths, alignments and
                // captions set below are applied after it.
                UtilityMethods_BAL.SetEqual_UIfor_DataGridViewMain(DTView_AddData_inStock, this.Font, this.BackColor);
                DTView_AddData_inStock.BorderStyle = BorderStyle.None;

                // Every column first gets a default width of 150. The lines below override chosen
                // columns, so for example the item name ends at 300 and the serial number at 40,
                // while any column not named again keeps 150.
                foreach (DataGridViewColumn column in DTView_AddData_inStock.Columns)
                {
                    column.Width = 150;
                }
                DTView_AddData_inStock.Columns[ClmSrNo_AddinStock.Name].Width = 40;
                DTView_AddData_inStock.Columns[ClmBtnDelete.Name].Width = 80;
                DTView_AddData_inStock.Columns[ClmPicture_AddinStock.Name].Width = 40;
                DTView_AddData_inStock.Columns[ClmUnitName_AddinStock.Name].Width = 50;
                DTView_AddData_inStock.Columns[ClmItemName_AddinStock.Name].Width = 300;
                DTView_AddData_inStock.Columns[ClmNarration_AddinStock.Name].Width = 400;
                DTView_AddData_inStock.Columns[ClmBlankWhiteSpace__AddinStock.Name].Width = 400;

                DTView_AddData_inStock.Columns[ClmBarcodeUser_AddinStock.Name].Width = 100;
                DTView_AddData_inStock.Columns[ClmBarcodeUser2_AddinStock.Name].Width = 100;

                ////. Align the column header text. *********
                DTView_AddData_inStock.Columns[ClmItemName_AddinStock.Name].HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleLeft;
                // Text columns (item, group, narration) are left-aligned. The numeric columns that
                // follow (quantity, rate, amounts, MRP) are right-aligned so their digits line up.
                DTView_AddData_inStock.Columns[ClmItemName_AddinStock.Name].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;

                DTView_AddData_inStock.Columns[ClmGroupName_AddinStock.Name].HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleLeft;
                DTView_AddData_inStock.Columns[ClmGroupName_AddinStock.Name].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;

                DTView_AddData_inStock.Columns[ClmNarration_AddinStock.Name].HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleLeft;
                DTView_AddData_inStock.Columns[ClmNarration_AddinStock.Name].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;

                DTView_AddData_inStock.Columns[ClmQuantity_AddinStock.Name].HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
                DTView_AddData_inStock.Columns[ClmQuantity_AddinStock.Name].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;

                DTView_AddData_inStock.Columns[ClmRate_AddinStock.Name].HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
                DTView_AddData_inStock.Columns[ClmRate_AddinStock.Name].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;

                DTView_AddData_inStock.Columns[ClmItemAmount_AddinStock.Name].HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
                DTView_AddData_inStock.Columns[ClmItemAmount_AddinStock.Name].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;

                DTView_AddData_inStock.Columns[ClmSaleRate_AddinStock.Name].HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
                DTView_AddData_inStock.Columns[ClmSaleRate_AddinStock.Name].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;

                DTView_AddData_inStock.Columns[ClmSaleAmount_AddinStock.Name].HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
                DTView_AddData_inStock.Columns[ClmSaleAmount_AddinStock.Name].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;

                DTView_AddData_inStock.Columns[ClmMrp_AddinStock.Name].HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
                DTView_AddData_inStock.Columns[ClmMrp_AddinStock.Name].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;

                // The narration caption comes from NoteWatermark rather than a fixed literal. The
                // blank spacer column gets an empty caption.
                DTView_AddData_inStock.Columns[ClmNarration_AddinStock.Name].HeaderText = NoteWatermark;
                DTView_AddData_inStock.Columns[ClmItemName_AddinStock.Name].HeaderText = "Stock Item";
                DTView_AddData_inStock.Columns[ClmGroupName_AddinStock.Name].HeaderText = "Group";
                DTView_AddData_inStock.Columns[ClmUnitName_AddinStock.Name].HeaderText = "Unit";
                DTView_AddData_inStock.Columns[ClmBlankWhiteSpace__AddinStock.Name].HeaderText = "";
                DTView_AddData_inStock.Columns[ClmItemAmount_AddinStock.Name].HeaderText = "Item Amount";
                DTView_AddData_inStock.Columns[ClmUserBarcodeCreate_Information.Name].HeaderText = "Create By";
                DTView_AddData_inStock.Columns[ClmBarcodeUser_AddinStock.Name].HeaderText = "Barcode";
                // Both user barcode columns share the same "Barcode" caption.
                DTView_AddData_inStock.Columns[ClmBarcodeUser2_AddinStock.Name].HeaderText = "Barcode";

                // The key and flag columns still get widths and captions here, although the lines
                // below hide them.
                DTView_AddData_inStock.Columns[ClmPrimaryKeyID_AddinStock.Name].Width = 100;
                DTView_AddData_inStock.Columns[ClmBarcodeMainID_AddinStock.Name].Width = 100;
                DTView_AddData_inStock.Columns[ClmIsBarcodeUserGenrated_AddinStock.Name].Width = 60;

                DTView_AddData_inStock.Columns[ClmBarcodeMainID_AddinStock.Name].HeaderText = "Barcode-PK_ID";
                DTView_AddData_inStock.Columns[ClmIsBarcodeUserGenrated_AddinStock.Name].HeaderText = "T/F";
                DTView_AddData_inStock.Columns[ClmPrimaryKeyID_AddinStock.Name].HeaderText = "PrimaryKey";

                // These columns are looked up by Index rather than Name. They stay in the grid
                // with their values but are not displayed.
                DTView_AddData_inStock.Columns[ClmBarcodeMainID_AddinStock.Index].Visible = false;
                DTView_AddData_inStock.Columns[ClmIsBarcodeUserGenrated_AddinStock.Index].Visible = false;
                DTView_AddData_inStock.Columns[ClmPrimaryKeyID_AddinStock.Index].Visible = false;
                DTView_AddData_inStock.Columns[ClmBarcodeMainID_SaleRetrunOLD_AddinStock.Index].Visible = false;
                DTView_AddData_inStock.Columns[ClmUserBarcode_SaleRetrunOLD_AddinStock.Index].Visible = false;

                // Runs after every width, caption and visibility change above, so the total grid
                // receives the main grid in its final layout.
                UtilityMethods_BAL.AddColumns_inDataGridViewTotal(DTView_AddData_inStock, DTView_AddData_inStockTotal, this.BackColor, this.ForeColor, this.Font);
            }
            catch (Exception ex)
            {
                UsersUISettings_BAL.ExceptionMessage(ex);
            }


        }

        /// <summary>
        /// Sets the form's starting state: both grid layouts, text limits, borders, docking, button
        /// behaviour, tooltips and window size. Save, Update, Delete and Reset are left hidden, and
        /// FormLoadFuncion shows the right ones for the mode. There is no try/catch here, so an
        /// exception reaches FormLoadFuncion's handler.
        /// </summary>
        private void SetStartingPositions()
        {

            // The sale return grid layout (ShowAndHideDataGridViewList) runs before the
            // add-in-stock grid layout.
            ShowAndHideDataGridViewList();
            ShowAndHideDataGridViewList2();

            // Theme border panels are collapsed to zero size here. SetThemeColors_forNew near the
            // end of this method sets them up again.
            PanelThemeLeft.Width = 0; PanelThemeRight.Width = 0; PanelThemeTop.Height = 0; PanelThemeBottam.Height = 0;

            LblTotalAmount_inWords.Font = UsersUISettings_BAL.AmountinWords_Label_TextFont;
            TxtSaleReturnVoucherNo.Font = new Font(this.Font, FontStyle.Bold);
            // Item name and sale amount are shown but cannot be edited, and Tab skips them.
            TxtStockItemName.ReadOnly = true;
            TxtStockItemName.TabStop = false;
            TxtSaleAmountValue.ReadOnly = true; TxtSaleAmountValue.TabStop = false;
            // Limits come from shared constants: 500 for the header narration, 6 for the voucher
            // number, 13 for the barcode and 100 for the item note. FormLoadFuncion later
            // truncates narration suggestions to these same lengths.
            TxtNarration.MaxLength = UsersUISettings_BAL.TxtMaxLength_500;
            TxtSaleReturnVoucherNo.MaxLength = UsersUISettings_BAL.TxtMaxLength_6;
            TxtQuantity.MaxLength = UsersUISettings_BAL.TxtMaxLength_10;
            TxtRate.MaxLength = UsersUISettings_BAL.TxtMaxLength_10;
            TxtItemAmount.MaxLength = UsersUISettings_BAL.TxtMaxLength_16;
            TxtSaleRate.MaxLength = UsersUISettings_BAL.TxtMaxLength_10;
            TxtMRP.MaxLength = UsersUISettings_BAL.TxtMaxLength_16;
            TxtBarcode.MaxLength = UsersUISettings_BAL.TxtMaxLength_13;
            TxtBatchNo.MaxLength = UsersUISettings_BAL.TxtMaxLength_16;
            TxtSerialNo1.MaxLength = UsersUISettings_BAL.TxtMaxLength_16;
            TxtSerialNo2.MaxLength = UsersUISettings_BAL.TxtMaxLength_16;
            TxtNote_Item.MaxLength = UsersUISettings_BAL.TxtMaxLength_100;
            LblSpace1.BorderStyle = BorderStyle.None;


            LblSaleReturnBill_info.BorderStyle = BorderStyle.None;
            LblSaleReturnBill_info.AutoSize = true;

            PanelCenterMain3DAllBasic.BorderStyle = BorderStyle.None;
            PanelCenterMain.BorderStyle = BorderStyle.Fixed3D;
            PanelCenterMainTop.BorderStyle = BorderStyle.None;

            PanelDtView_SaleReturnValues.BorderStyle = BorderStyle.None;
            PanelItemfeilds.BorderStyle = BorderStyle.None;
            PanelDtView_AddDatainStock.BorderStyle = BorderStyle.FixedSingle;

            // Each panel and grid is docked to Fill and then brought to the front. WinForms docks
            // controls in reverse z-order, so bringing the inner controls forward lets them fill
            // the space left inside their parents.
            PanelCenterMain3DAllBasic.Dock = DockStyle.Fill;
            PanelCenterMain.Dock = DockStyle.Fill;
            PanelDtView_AddDatainStock.Dock = DockStyle.Fill;
            DTView_SaleReturnValues.Dock = DockStyle.Fill; DTView_AddData_inStock.Dock = DockStyle.Fill;
            PanelCenterMain3DAllBasic.BringToFront();
            PanelCenterMain.BringToFront();
            PanelDtView_AddDatainStock.BringToFront();
            DTView_SaleReturnValues.BringToFront(); DTView_AddData_inStock.BringToFront();

            // With DialogResult set to None, clicking any of these buttons never closes the form
            // when it is shown as a modal dialog. They only run their Click handlers.
            BtnGetSaleReturnData.DialogResult = DialogResult.None;
            BtnAdd.DialogResult = DialogResult.None;
            BtnClearTextValues.DialogResult = DialogResult.None;
            BtnClose.DialogResult = DialogResult.None;
            BtnSave.DialogResult = DialogResult.None;
            BtnUpdate.DialogResult = DialogResult.None;
            BtnDelete.DialogResult = DialogResult.None;
            BtnResetAllValues.DialogResult = DialogResult.None;
            // Reset, Save, Update and Delete start hidden. FormLoadFuncion shows them only when
            // the mode and permissions allow.
            BtnResetAllValues.Visible = false;
            BtnSave.Visible = false;
            BtnUpdate.Visible = false;
            BtnDelete.Visible = false;

            // Titles and info labels are cleared here and filled later by FormLoadFuncion and the
            // data-loading methods.
            groupBox1.Text = string.Empty;
            LblSaleReturnBill_info.Text = string.Empty;
            this.Text = string.Empty;
            LblText.Text = string.Empty; LblWarningMessage.Text = string.Empty;
            LblMfgDate.Text = string.Empty;
            LblExpDate.Text = string.Empty;
            LblUnitName.Text = string.Empty;
            LblVoucherDateTime_Voucher.Text = string.Empty;

            LblWarningMessage.ForeColor = UsersUISettings_BAL.LblWarningMessageForeColor;



            //----------------
            ToolTip_BtnGetAllSaleData.SetToolTip(BtnGetSaleReturnData, "See All Sale Bills...  (Ctrl + F)");
            ToolTip_BtnAdd.SetToolTip(BtnAdd, "Add Values in List...  (Ctrl + A)");
            ToolTip_BtnClearTextValues.SetToolTip(BtnClearTextValues, "Clear Text Values");
            ToolTip_BtnClearAllValues.SetToolTip(BtnResetAllValues, "Reset All Values...  (Ctrl + R)");
            ToolTip_BtnDelete.SetToolTip(BtnDelete, "Delete this Record...  (Ctrl + D)");
            ToolTip_SaveUpdate.SetToolTip(BtnSave, "Save this Record...  (Ctrl + S)");
            ToolTip_SaveUpdate.SetToolTip(BtnUpdate, "Update this Record...  (Ctrl + S)");
            ToolTip_MfgDate.SetToolTip(LblMfgDatelinkLabel, "Clear Mfg. and Exp. Date");
            ToolTip_MfgDate.SetToolTip(LblExpDatelinkLabel, "Clear Mfg. and Exp. Date");
            ToolTip_Size.SetToolTip(LblSizeCMBlinkLabel, "Clear this Size");
            ToolTip_Color.SetToolTip(LblColorCMBlinkLabel, "Clear this Colour");
            ToolTip_Barcode.SetToolTip(LblTxtBarcodeName, "Get Random Barcode");

            // Theme colours are applied to the four border panels that were collapsed earlier.
            BasicUtility.OpenForms_inTabControl.SetThemeColors_forNew(PanelThemeLeft, PanelThemeRight, PanelThemeTop, PanelThemeBottam);
            Show_Configration_Settings();
            // MinimumSize takes the current size before the window is maximized, so the user
            // cannot shrink it below its design size.
            PanelClose.Size = new Size(0, 0);
            this.MinimumSize = Size;
            MaximizeBox = true;
            WindowState = FormWindowState.Maximized;
        }

        /// <summary>
        /// Builds the whole form on load, then switches to create mode, or to update mode when
        /// UpdateMainRecord and UpdateDataList hold a saved voucher. The main panel stays hidden
        /// while this runs. If an exception is thrown, the handler reports it and skips the line
        /// that shows the panel again.
        /// </summary>
        private void FormLoadFuncion()
        {
            try
            {
                PanelCenterMain3DAllBasic.Visible = false;
                SetStartingPositions();
                // The barcode and voucher number are fetched and the lookup lists loaded before
                // ResetForm, which then clears the voucher-specific values and sets focus.
                GetNewBarcode(); GetVoucherNo();
                LoadStockItemSizes();
                LoadStockItemColors(); LoadStockGodownNames();
                ResetForm();

                // Suggestion lists are filled only when empty, so repeated loads do not append the
                // same narrations again. Each saved narration is cut to the textbox limit (500
                // here, 100 for the item note), and an empty string is added as the last entry.
                if (Narration_List1.Count == 0)
                {
                    int txtmaxlength = TxtNarration.MaxLength;
                    List<string> getnarrations = NarrationforAll_Service.GetNarrationsList((int)(AllTablesNameEnum.SaleReturnAddinStockOld));
                    Narration_List1.AddRange(getnarrations.Select(item => UtilityMethods_BAL.GetTheString_Truncate(item, txtmaxlength)));
                    Narration_List1.Add(string.Empty);
                }
                if (Narration_List2.Count == 0)
                {
                    int txtmaxlength = TxtNote_Item.MaxLength;
                    List<string> getnarrations = NarrationforAll_Service.GetNarrationsList((int)(AllTablesNameEnum.SaleReturnAddinStockDetailOld));
                    Narration_List2.AddRange(getnarrations.Select(item => UtilityMethods_BAL.GetTheString_Truncate(item, txtmaxlength)));
                    Narration_List2.Add(string.Empty);
                }

                // If neither branch matches, for example an update with no detail rows, Save,
                // Update and Delete all stay hidden.
                string voucher_name = VoucherName_OfThisCurrent_Page;
                if (IsNewRecord)
                {
                    this.Text = "Create Voucher :  " + voucher_name + "...";
                    // A borderless form has no title bar, so the caption is also copied into
                    // LblText.
                    if (FormBorderStyle == FormBorderStyle.None)
                    {
                        LblText.Text = "Create Voucher :  " + voucher_name + "...";
                    }
                    BtnResetAllValues.Visible = true;
                   
                    BtnSave.Visible = true;
                }
                else if (IsUpdateRecord && UpdateMainRecord.ID > 0 && UpdateDataList.Count > 0)
                {
                    SaleReturnAddinStockMain_D maindata = UpdateMainRecord;
                    this.Text = "Update Voucher : " + voucher_name + "...";
                    string narration2 = "Party : " + maindata.PartyLedgerName + ",  Sale Bill No.  " + maindata.SaleBillVoucherNo.ToString() + ",  " + SaleRetrunVoucherName + " Voucher No.  " + maindata.SaleReturnVoucherNo.ToString();
                    LblText.Text = narration2;


                    // Finds the original sale return in the cached list by its key. If it is
                    // missing, the details become an empty list and the block below is skipped,
                    // leaving the voucher fields unfilled and the buttons hidden.
                    SaleReturnMain_D savedsaletMainData = LogginInformation.SaleReturn_MainList.Find(x => x.ID == maindata.SaleReturnMain_PKey_ID);
                    List<SaleReturnDetail_D> detaildt = savedsaletMainData != null ? SaleReturnDetail_Service.GetaDataWithVocherNo(savedsaletMainData.VoucherNo) : new List<SaleReturnDetail_D>();
                    if (savedsaletMainData != null && savedsaletMainData.ID > 0 && detaildt.Count > 0)
                    {
                        LblVocNo.Text = maindata.VoucherNo.ToString();
                        DtPicVoucherDate.Value = maindata.VoucherDate;
                        TxtSaleReturnVoucherNo.Text = savedsaletMainData.VoucherNo.ToString();
                        // A narration equal to the watermark, or an empty one, is not shown. A
                        // real narration is shown in black and added to the suggestions.
                        if (maindata.Narration.Length > 0 && maindata.Narration != Narration_Watermark)
                        {
                            TxtNarration.Text = maindata.Narration;
                            TxtNarration.ForeColor = Color.Black;
                            Narration_List1.Add(maindata.Narration);
                        }
                        // Fills the sale return grid first. The saved rows are then copied into
                        // the entered list, and that list fills the add-in-stock grid.
                        AddData_in_SaleReturnGridView(savedsaletMainData, detaildt);
                        EnteredData_AddinStockGridView.AddRange(UpdateDataList);
                        Load_SaleReturnAddinStock_GridViewValues();
                        // Counts how many other rows reference this voucher. When the count is
                        // above zero, Update and Delete stay hidden and the count is shown in
                        // words in the warning label.
                        int usedcount = BusinessLogic_Library.TablesLogic.CheckRowisUsed_Service.UsedRowCounts(maindata.TableID, maindata.ID);
                        if (usedcount > 0)
                        {
                            string str = "";
                            str = "        (It Can't be Update or Delete Because, this Record Used = " + UtilityMethods_BAL.ConvertNumberToWords(usedcount) + " time Used)";
                            LblWarningMessage.Text = str;

                        }
                        else
                        {
                            // An unused record gets Update and Delete only when the logged-in
                            // user's permissions allow each one separately.
                            if (LogginInformation.SaleReturnAddinStockVoucher_Permit.UpdatePermit)
                            {
                                BtnUpdate.Visible = true;
                            }
                            if (LogginInformation.SaleReturnAddinStockVoucher_Permit.DeletePermit)
                            {
                                BtnDelete.Visible = true;
                            }
                        }
                    }

                }



                // Started only after loading succeeds, together with showing the main panel again.
                TimerTabStops.Start();
                PanelCenterMain3DAllBasic.Visible = true;
            }
            catch (Exception ex)
            {
                UsersUISettings_BAL.ExceptionMessage(ex);
            }
        }

        /// <summary>
        /// Puts the header back in its empty state: voucher-specific values are cleared, the fetch
        /// controls are re-enabled, the date is today, the narration shows the grey watermark, and
        /// focus moves to the sale-return voucher number box.
        /// </summary>
        private void ResetForm()
        {
            try
            {
                ResetValuesforVoucherNo();
                MainsaleVoucherGetButtonEnabled();
                TxtSaleReturnVoucherNo.Text = string.Empty;

                DtPicVoucherDate.Value = DateTime.Today.Date;
                // The watermark text is what GetMainData and the narration checks compare against
                // to tell "no narration" apart from real text.
                TxtNarration.Text = Narration_Watermark;
                TxtNarration.ForeColor = Color.DarkGray;

                // Select plus Focus puts the caret in the voucher number box so the next voucher
                // can be typed straight away.
                TxtSaleReturnVoucherNo.Select();
                TxtSaleReturnVoucherNo.Focus();
            }
            catch (Exception ex)
            {
                UsersUISettings_BAL.ExceptionMessage(ex);
            }
        }

        /// <summary>
        /// Closes the form only when the user answers Yes to the shared close confirmation. Any
        /// other answer leaves it open.
        /// </summary>
        private void CloseFunction()
        {
            if (UsersUISettings_BAL.Message_CloseConfirmation("", MessageBoxIcon.Question, MessageBoxDefaultButton.Button1, true) == DialogResult.Yes)
            {
                this.Close();
            }
        }

        /// <summary>
        /// Returns the entered stock rows stamped with the voucher number from LblVocNo. It returns
        /// an empty list when that number is 0 or below, when no sale return is loaded, or when the
        /// voucher date is earlier than the sale return's date.
        /// </summary>
        private List<SaleReturnAddinStockDetail_D> GetDetailList()
        {
            List<SaleReturnAddinStockDetail_D> getlist = new List<SaleReturnAddinStockDetail_D>();

            int voucherno = UtilityMethods_BAL.Convert_ToInt32(LblVocNo.Text);
            if (voucherno <= 0 || SaleReturnMainData.ID <= 0 || ListData_SaleReturnDetaildata.Count <= 0)
            { return getlist; }

            if (DtPicVoucherDate.Value.Date < SaleReturnMainData.VoucherDate) { return getlist; }

            // The foreach loop assigns to item.VoucherNo, which the language allows only for a
            // class type. So the objects in EnteredData_AddinStockGridView are modified
            // themselves, not copies.
            foreach (SaleReturnAddinStockDetail_D item in EnteredData_AddinStockGridView)
            {
                item.VoucherNo = voucherno;

                getlist.Add(item);
            }
            return getlist;
        }
        /// <summary>
        /// Builds the main record from the form. ID and TableID come from UpdateMainRecord, the
        /// voucher number from LblVocNo, and the sale return key from SaleReturnMainData.
        /// </summary>
        private SaleReturnAddinStockMain_D GetMainData()
        {
            string tstnarration = "";

            // The watermark counts as no narration, so it is saved as an empty string.
            if (TxtNarration.Text.Trim() != Narration_Watermark)
            { tstnarration = TxtNarration.Text.Trim(); }

            SaleReturnAddinStockMain_D getdata = new SaleReturnAddinStockMain_D()
            {
                ID = UpdateMainRecord.ID,
                TableID = UpdateMainRecord.TableID,

                VoucherNo = UtilityMethods_BAL.Convert_ToInt32(LblVocNo.Text.Trim()),
                VoucherDate = DtPicVoucherDate.Value.Date,

                SaleReturnMain_PKey_ID = SaleReturnMainData.ID,
                Narration = tstnarration
            };

            // Resets the narration browsing position, so the next browse of suggestions starts
            // from the beginning.
            Narration_index1 = -1;
            Narration_FirstTime1 = true;
            // FirstOrDefault returns null when the text is not in the list, so only new narrations
            // are added. For example, saving "Damaged goods" twice adds it once.
            if (!string.IsNullOrEmpty(getdata.Narration) && getdata.Narration != Narration_Watermark && string.IsNullOrEmpty(Narration_List1.FirstOrDefault(x => x == getdata.Narration)))
            {
                Narration_List1.Add(getdata.Narration);
            }
            return getdata;
        }
        /// <summary>
        /// Runs ordered checks and stops at the first failure, after showing a message and focusing
        /// the control that needs attention. The checks are: sale return rows loaded, a sale return
        /// record with details, at least one stock row, no row in edit mode, and a voucher date not
        /// earlier than the sale return. Only the date check uses the error provider instead of a
        /// message box, and success clears it.
        /// </summary>
        private bool IsFormValid()
        {
            ////Form-1 SaleReturn_D_GetPanel:
            if (DTView_SaleReturnValues.RowCount <= 0)
            {
                MessageBox.Show("Please Get Some Data, And Add Some " + SaleRetrunVoucherName + " Values", "Blank Value", MessageBoxButtons.OK, MessageBoxIcon.Hand);

                // The voucher entry controls may have been locked after an earlier fetch, so they
                // are re-enabled to let the user fetch again.
                if (!TxtSaleReturnVoucherNo.Enabled)
                {
                    Panel_GetVoucherNoValues.Enabled = true;
                    TxtSaleReturnVoucherNo.Enabled = true;
                    BtnGetSaleReturnData.Enabled = true;
                }
                TxtSaleReturnVoucherNo.Select(); TxtSaleReturnVoucherNo.Focus();
                return false;
            }
            if (SaleReturnMainData.ID <= 0 || ListData_SaleReturnDetaildata.Count <= 0)
            {
                MessageBox.Show("Please Get Some Data, And Add Some " + SaleRetrunVoucherName + " Values", "Blank Value", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                if (!TxtSaleReturnVoucherNo.Enabled)
                {
                    TxtSaleReturnVoucherNo.Enabled = true;
                    BtnGetSaleReturnData.Enabled = true;
                }
                TxtSaleReturnVoucherNo.Select(); TxtSaleReturnVoucherNo.Focus();
                return false;
            }
            ///Form-2 SaleReturn_D_GetPanel.
            if (DTView_AddData_inStock.RowCount <= 0)
            {
                MessageBox.Show("Please Add Some Data, Press Add Button", "Blank Value", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                // Moves the user to the first sale return row so they can pick an item to add.
                if (DTView_SaleReturnValues.RowCount > 0)
                {
                    DTView_SaleReturnValues.Select();
                    DTView_SaleReturnValues.Focus();
                    DTView_SaleReturnValues.Rows[0].Cells[ClmSrNo.Index].Selected = true;
                    DTView_SaleReturnValues.CurrentCell = DTView_SaleReturnValues.Rows[0].Cells[ClmSrNo.Index];

                }
                DTView_SaleReturnValuesTotal.HorizontalScrollingOffset = 0;
                return false;
            }
            /////edit
            if (Edit_ReturnItem.ID > 0 || BtnAdd.Text == ButtonName.Update.ToString())
            {
                MessageBox.Show("Your Data is in Edit Mode, Please Save it or Clear it", "Edit Mode", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                if (BtnClearTextValues.Enabled && BtnClearTextValues.Visible)
                {
                    BtnClearTextValues.Select(); BtnClearTextValues.Focus();
                }
                return false;
            }
            // The comparison uses only dates. For example, a sale return dated the 5th and this
            // voucher dated the 4th fails, while both dated the 5th passes.
            if ((DtPicVoucherDate.Value.Date) < SaleReturnMainData.VoucherDate.Date)
            {
                DtPicVoucherDate.Select(); DtPicVoucherDate.Focus();
                string err = VoucherName_OfThisCurrent_Page + " Voucher Date (" + DtPicVoucherDate.Value.ToLongDateString() + ") is Less Then from the " + SaleRetrunVoucherName + " Date (" + SaleReturnMainData.VoucherDate.ToLongDateString() + ") It is Not Possible";
                errorProvider.SetError(DtPicVoucherDate, err);
                return false;
            }

            errorProvider.Clear();
            return true;
        }


        /// <summary>
        /// Saves a new voucher. Checks run in this order: create mode, save permission,
        /// IsFormValid, the service check, then user confirmation. The save runs on a background
        /// task, and then the voucher number is refreshed. Because the method is async void, every
        /// exception is caught here and reported instead of reaching the caller.
        /// </summary>
        private async void InsertData()
        {
            try
            {
                System.Windows.Forms.Cursor.Current = Cursors.Default;
                // Saving is allowed only in create mode. Updates are not handled here.
                if (!IsNewRecord) { return; }
                if (!LogginInformation.SaleReturnAddinStockVoucher_Permit.SavePermit) { UsersUISettings_BAL.MessageSave_PermissionDenied(""); return; }
                //Form-1 and Form-2:------------------------
                if (!IsFormValid()) { return; }
                SaleReturnAddinStockMain_D getdata = GetMainData();
                // GetMainData runs first and also records the narration as a suggestion, even if a
                // later check stops the save.
                List<SaleReturnAddinStockDetail_D> getdatalist = GetDetailList();

                if (!SaleReturnAddinStockMain_Service.IsDataOkforAdd(getdata, getdatalist, true))
                { return; }
                //Confirmation Message:------------------------
                if (UsersUISettings_BAL.Message_SaveConfirmation("", MessageBoxIcon.Question, MessageBoxDefaultButton.Button1, true) == DialogResult.No)
                { return; }


                // CancelButton is swapped for a throwaway button so that pressing Esc during the
                // background save does not trigger the form's real cancel button. The finally
                // block restores it.
                IButtonControl cancelbuttoncurrent = this.CancelButton;
                Button getnotbutton = new Button() { DialogResult = DialogResult.None };
                this.CancelButton = getnotbutton;
                // Disabling Save and Reset stops a second click from starting another insert while
                // the task is awaited.
                BtnSave.Enabled = false; BtnResetAllValues.Enabled = false;

                bool isinsert = false;
                try
                {
                // The activity log, the insert and the barcode registration run off the UI thread.
                // isinsert is captured by the lambda and read after the await.
                await System.Threading.Tasks.Task.Run(() =>
                {
                    //User Activity Log
                    UsersCompanyFormsActivity_Service.Insert(this.Name, (int)(BusinessLogic_Library.Utility.AllTablesNameEnum.SaleReturnAddinStockOld), UsersCompanyFormsActivity_EnumValues.Insert);
                    isinsert = SaleReturnAddinStockMain_Service.Insert(getdata, getdatalist);
                    foreach (SaleReturnAddinStockDetail_D bitem in getdatalist)
                    {
                        // Only rows with a positive user barcode are registered. This happens for
                        // every row in the list, whatever the insert returned.
                        if (bitem.UserBarcode > 0)
                        {
                            BusinessLogic_Library.AllBasicsTablesData.BarcodeService.Insert(BusinessLogic_Library.Utility.BarcodeComeFrom.SaleReturn_StockItems, bitem.UserBarcode);
                        }

                    }
                });
                }
                finally
                {
                    // Runs even if the task throws, so the buttons and the cancel key are always
                    // restored before the outer handler reports the error.
                    BtnSave.Enabled = true; BtnResetAllValues.Enabled = true;
                    this.CancelButton = cancelbuttoncurrent; CancelButton.DialogResult = DialogResult.None;
                }

                // The next voucher number is fetched whether or not the insert succeeded. Only a
                // successful insert shows the notification and resets the form, so a failed save
                // leaves the entered data in place.
                GetVoucherNo();

                if (isinsert)
                {
                    BasicUtility.UI_UtilityMethods_Erp.ShowNotification(BasicUtility.NotifiValueEnum.Save);
                    this.ResetForm();
                }
            }
            catch (Exception ex)
            {
                UsersUISettings_BAL.ExceptionMessage(ex);
            }
        }



    }
}
