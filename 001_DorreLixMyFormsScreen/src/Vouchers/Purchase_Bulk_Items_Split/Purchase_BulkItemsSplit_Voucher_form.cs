/*
 * Loads a purchase bill's item lines into the bulk-items split form, either by typed voucher
 * number or through a picker popup, and manages the barcode and picture of the split line being
 * entered. When the picker or the configuration dialog closes, their results come back through
 * static properties that this form reads and then clears. A new barcode ID is fetched on a worker
 * thread into BarCodeMain_NewID. GetCurrentBarcodeMainID later combines that ID with the counts of
 * EnteredSplitData_ItemDetail and UpdateDetailList, or reuses an unused ID from UpdateDetailList
 * when an existing record is being updated. Resetting the voucher or the item fields clears the
 * grids, the picture state and EditData_forSplit together, so they stay consistent.
 */
using BusinessLogic_Library.AllBasicsTablesData;
using BusinessLogic_Library.Utility;
using DorreLix.BasicUtility;
using DorreLix.MyFormsScreen.Basic_Foundation_Forms;
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using UI_Settings = BusinessLogic_Library.Utility.UI_Settings;


namespace DorreLix.MyFormsScreen.Vouchers.Purchase_Bulk_Items_Split
{
    public partial class Purchase_BulkItemsSplit_Voucher_form : TempleteSubformNewCreation_form
    {
        private System.ComponentModel.IContainer components;
        private Panel PanelPictureBox;
        private PictureBox PictureBox1;
        private Panel PanelPictureBoxUnder;
        private LinkLabel LinkLabelOldPicture;
        private LinkLabel LinkLabelClearPicture;
        private LinkLabel LinkLabelUploadPicture;
        private Label label12;
        private Panel PanelDtView_AddSplitedData;
        private ContextMenuStrip ContextMenuStripConfigration;
        private ToolStripMenuItem ConfigrationToolStripMenuItem;
        private DataGridView DtViewSplitTotal;
        private TextBox TxtSerialNo2;
        private ErrorProvider errorProvider;
        private Panel PanelCenterMain3DAllBasic;
        private Panel PanelCenterMain;
        private Panel PanelCenterMainTop;
        private Panel Panel_GetVoucherNoValues;
        private Button BtnGet_PurchaseVoucherData;
        private Label label5;
        private TextBox TxtPurchaseVoucherNo;
        private ContextMenuStrip contextMenuBlank;
        private Label label2;
        private Label LblPurchaseBill_info;
        private Panel PanelDateTime;
        private Label LblWarningMessage;
        private Label LblVoucherDateTime_Voucher;
        private DateTimePicker DtPicVoucherDate;
        private Label label1;
        private Label LblSpace1;
        private Label LblVocNo;
        private Label label3;
        private Panel PanelTxtNarration;
        private TextBox TxtNarration;
        private GroupBox groupBox1;
        private Panel PanelDtView_PurchaseItemsValues;
        private DataGridView DTView_Total;
        private Panel PanelItemfeilds;
        private Button BtnClearTextValues;
        private DateTimePicker MfgdateTimePicker1;
        private Label LblExpDate;
        private Label LblQnt_UnitName;
        private DateTimePicker ExpdateTimePicker2;
        private LinkLabel LblMfgDatelinkLabel;
        private LinkLabel LblExpDatelinkLabel;
        private Label LblMfgDate;
        private TextBox TxtSerialNo1;
        private Label LblTxtSerialNo1;
        private ComboBox CmbColorStockItems;
        private Label LblTxtSerialNo2;
        private ComboBox CmbSizeStockItems;
        private LinkLabel LblColorCMBlinkLabel;
        private LinkLabel LblSizeCMBlinkLabel;
        private Button BtnAdd;
        private TextBox TxtSaleAmountValue;
        private Label LblTxtSaleRate;
        private TextBox TxtMRP;
        private Label label4;
        private Label LblTxtQuantityName;
        private TextBox TxtBarcode;
        private TextBox TxtStockItemName;
        private TextBox TxtQuantity;
        private TextBox TxtRate;
        private Label LblTxtRateName;
        private TextBox TxtNote_Item;
        private Label LblItemAmount;
        private TextBox TxtItemAmount;
        private TextBox TxtSaleRate;
        private Label LblTxtSaleAmountValue;
        private Label LblTxtMRP;
        private ComboBox CmbGodown;
        private Label LblCmbGodown;
        private LinkLabel LblTxtBarcodeName;
        private ComboBox CmbGodownRack;
        private Label LblCmbGodownRack;
        private Label LblTxtBatchNo;
        private TextBox TxtBatchNo;
        private Panel PanelButtonsTop;
        private Label LblText;
        private Panel PanelClose;
        private Button BtnClose;
        private Panel PanelButtonsBottam;
        private Label LblTotalAmount_inWords;
        private Button BtnResetAllValues;
        private Button BtnSave;
        private Button BtnUpdate;
        private Button BtnDelete;
        private Panel PaneSpace1;
        private Panel PanelThemeRight;
        private Panel PanelThemeLeft;
        private Panel PanelThemeTop;
        private Panel PanelThemeBottam;
        private Timer TimerTabStops;
        private DataGridView DTView_List;
        private Label LblNetAmount;
        private TextBox TxtNetAmount;
        private Label LblTxtDiscountAmount;
        private TextBox TxtDiscountAmount;
        private DataGridView DtViewSplit;
        private DataGridViewTextBoxColumn ClmSrNo;
        private DataGridViewButtonColumn ClmBtnAdd;
        private DataGridViewCheckBoxColumn ClmIsBarcodeUserGenrated;
        private DataGridViewTextBoxColumn ClmPurchaseOldBarcodeMainID_OLD;
        private DataGridViewTextBoxColumn ClmPurchaseOldUserBarcode_OLD;
        private DataGridViewTextBoxColumn ClmBarcodeMainID;
        private DataGridViewTextBoxColumn ClmPrimaryKey;
        private DataGridViewTextBoxColumn ClmBarcodeUser;
        private DataGridViewTextBoxColumn ClmItemName;
        private DataGridViewTextBoxColumn ClmGroupName;
        private DataGridViewTextBoxColumn ClmQuantity;
        private DataGridViewTextBoxColumn ClmUnitName;
        private DataGridViewTextBoxColumn ClmRate;
        private DataGridViewTextBoxColumn ClmRatePerUnitName;
        private DataGridViewTextBoxColumn ClmItemAmount;
        private DataGridViewTextBoxColumn ClmDiscountPercent;
        private DataGridViewTextBoxColumn ClmDiscountAmount;
        private DataGridViewTextBoxColumn ClmFinalAmount;
        private DataGridViewTextBoxColumn ClmSaleRate;
        private DataGridViewTextBoxColumn ClmSaleAmount;
        private DataGridViewTextBoxColumn ClmMRP;
        private DataGridViewTextBoxColumn ClmNarration;
        private DataGridViewTextBoxColumn ClmGodownName;
        private DataGridViewTextBoxColumn ClmGodownRackName;
        private DataGridViewTextBoxColumn ClmBarcodeUser2;
        private DataGridViewTextBoxColumn ClmUserBarcodeCreate_Information;
        private DataGridViewTextBoxColumn ClmBatchNo;
        private DataGridViewTextBoxColumn ClmSerialNo1;
        private DataGridViewTextBoxColumn ClmSerialNo2;
        private DataGridViewTextBoxColumn ClmSizeName;
        private DataGridViewTextBoxColumn ClmColorName;
        private DataGridViewTextBoxColumn ClmMFGDate;
        private DataGridViewTextBoxColumn ClmEXPDate;
        private DataGridViewImageColumn ClmPicture;
        private DataGridViewTextBoxColumn ClmBlankWhiteSpaceBlank;

        public bool IsNewRecord { get; set; }
        /// <summary>
        /// In update mode, barcode IDs and primary keys are reused from UpdateDetailList, and the
        /// bill already linked to UpdateMainRecord passes the duplicate-split check.
        /// </summary>
        public bool IsUpdateRecord { get; set; }
        /// <summary>
        /// Base barcode ID for new split lines, written by GetNewBarcode from a worker thread and
        /// read by GetCurrentBarcodeMainID.
        /// </summary>
        private int BarCodeMain_NewID { get; set; }

        /// <summary>
        /// Set by Purchase_BulkItemsSplit_VoucherAddNew_formConfigration when settings are saved;
        /// read and cleared after that dialog closes.
        /// </summary>
        public static bool IsConfigrationChanged { get; set; }
        /// <summary>
        /// Filled by GetDataPurchaseVoucher_Popupform with the chosen purchase bill; read and
        /// cleared after the popup closes.
        /// </summary>
        public static PurchaseVocMain_D PurchaseVocMain_forGetData { get; set; } = new PurchaseVocMain_D();
        /// <summary>
        /// Detail lines that belong with PurchaseVocMain_forGetData; the popup result is only
        /// applied when this list is non-empty.
        /// </summary>
        public static List<PurchaseVocDetail_D> PurchaseVocDetailData_forGetData { get; set; } = new List<PurchaseVocDetail_D>();

        #region PictureBox and Barcode 

        /// <summary>
        /// True while TxtBarcode holds a random number from GenrateRandomBarcode instead of the
        /// barcode derived from the current barcode ID.
        /// </summary>
        private bool IsBarcode_UserCreated { get; set; }
        /// <summary>
        /// Becomes true once a picture is dropped or picked; resetting the picture sets it back to
        /// false.
        /// </summary>
        private bool IsChangeImage { get; set; }
        /// <summary>
        /// True when the shown picture came from the line being edited; its bytes are then kept in
        /// OldImageBytes.
        /// </summary>
        private bool OldImage { get; set; }

        /// <summary>
        /// Uses only the first dropped file path; if no bitmap can be made from it, the current
        /// picture and IsChangeImage are left as they were.
        /// </summary>
        private void PanelPictureBoxDragDrop_function(object sender, DragEventArgs e)
        {

            try
            {
                if (e.Data != null)
                {
                    var data = e.Data.GetData(DataFormats.FileDrop);
                    if (data != null)
                    {
                        // The as-cast yields null when the dragged data is not a list of file
                        // paths, so non-file drops are ignored.
                        string[] datastring = data as string[];
                        if ((datastring != null) && (datastring.Length != 0))
                        {
                            var bitmap = UI_UtilityMethods_Erp.GetImageForPictureBox(datastring[0]);
                            if (bitmap != null)
                            {
                                PictureBox1.Image = bitmap;
                                IsChangeImage = true;
                            }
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
        /// An empty file name from the dialog is taken as no selection and changes nothing; no
        /// exception handling is done here, unlike the drag-drop handler.
        /// </summary>
        private void OpenPictureDialogBox_Selection()
        {
            var fileName = UI_UtilityMethods_Erp.OpenPictureFileDialog();

            if (fileName.Length > 0)
            {
                PictureBox1.Image = Image.FromFile(fileName);
                IsChangeImage = true;
            }
        }
        private byte[] GetBytes(PictureBox pictureBox)
        {

            return UI_UtilityMethods_Erp.GetBytesFromPictureBox(pictureBox);
        }
        /// <summary>
        /// An empty array gives null so the picture box shows nothing; callers must pass a non-null
        /// array because Length is read directly.
        /// </summary>
        private Image GetImage(byte[] picturebyteArray)
        {
            if (picturebyteArray.Length != 0)
            {
                return UI_UtilityMethods_Erp.GetImageForPictureBox(picturebyteArray);
            }
            return null;
        }

        /// <summary>
        /// Clears the picture state, then reloads the picture stored on EditData_forSplit.
        /// IsChangeImage stays false, so a reloaded picture counts as unchanged until the user
        /// replaces it.
        /// </summary>
        private void DefaultPictureSetting()
        {
            IsChangeImage = false;
            PictureBox1.Image = null;
            OldImage = false;
            OldImageBytes = new byte[] { };

            var data = EditData_forSplit;

            // The null check comes before the length test because GetImage itself does not guard
            // against null.
            if (data.Picture != null && data.Picture.Length != 0)
            {
                PictureBox1.Image = GetImage(data.Picture);
                OldImage = true;
                OldImageBytes = data.Picture;
            }

        }
        /// <summary>
        /// Same reset as the first half of DefaultPictureSetting, but without loading the edited
        /// line's picture back.
        /// </summary>
        private void ClearPictureBoxfunction()
        {
            IsChangeImage = false;
            OldImage = false;
            OldImageBytes = new byte[] { };
            PictureBox1.Image = null;

        }


        /// <summary>
        /// Shows the barcode derived from the current barcode ID and marks it as system-generated,
        /// undoing any earlier random barcode.
        /// </summary>
        private void ApplyBarcodeOnTextBox()
        {
            try
            {
                IsBarcode_UserCreated = false;
                int CurrentBarcodeID = GetCurrentBarcodeMainID();
                long barcode = BarcodeService.GetUserBarcode(CurrentBarcodeID);

                TxtBarcode.Text = barcode.ToString();
            }
            catch (Exception ex)
            {
                UsersUISettings_BAL.ExceptionMessage(ex);
            }



        }
        /// <summary>
        /// Declared async void, so callers cannot await it: BarCodeMain_NewID keeps its previous
        /// value until the worker finishes. An exception thrown inside Task.Run resurfaces at the
        /// await and is reported by the catch.
        /// </summary>
        private async void GetNewBarcode()
        {
            try
            {



                await Task.Run(() =>
                {


                    BarCodeMain_NewID = BarcodeService.GetNewBarCode();
                    return;



                });


            }
            catch (Exception ex)
            {
                UsersUISettings_BAL.ExceptionMessage(ex);
            }
        }
        private void GenrateRandomBarcode()
        {
            // The flag is set before the number is generated, so the text box content is treated
            // as user-created from this point on.
            IsBarcode_UserCreated = true;
            long barcode = BarcodeService.GenrateRandomNumber();

            TxtBarcode.Text = barcode.ToString();
        }


        /// <summary>
        /// In update mode, reuses the smallest BarcodeMainID from UpdateDetailList that no entered
        /// split line holds yet. For example, update IDs {10, 11, 12} with entered lines holding
        /// {10, 12} returns 11. When none is free, the ID is computed from BarCodeMain_NewID.
        /// </summary>
        private int GetCurrentBarcodeMainID()
        {
            if (IsUpdateRecord)
            {
                // A HashSet makes each membership test constant-time while the update lines are
                // filtered.
                var localIds = new HashSet<int>(EnteredSplitData_ItemDetail.Select(p => p.BarcodeMainID));
                var foundData = UpdateDetailList
     .Where(p => p.BarcodeMainID > 0 && !localIds.Contains(p.BarcodeMainID))
     .ToList();

                if (foundData.Count > 0)
                {
                    var id = foundData.Where(x => x.BarcodeMainID > 0).Min(x => x.BarcodeMainID);

                    if (id > 0)
                    {
                        return id;
                    }
                }
            }


            // Once every update ID is taken, the entered lines include all reused lines. For
            // example, with BarCodeMain_NewID 500, 5 entered lines and 3 update lines, the result
            // is 500 + 5 - 3 = 502, the third new ID after the base.
            return BarCodeMain_NewID + EnteredSplitData_ItemDetail.Count - UpdateDetailList.Count;
        }
        /// <summary>
        /// Same choice rule as GetCurrentBarcodeMainID, and it returns the ID of the same chosen
        /// update line. Zero means no existing row is reused and the line counts as
        /// new.
        /// </summary>
        private int GetCurrentPrimaryKeyID()
        {
            // The filter matches GetCurrentBarcodeMainID exactly; if the two diverged, a reused
            // barcode could be paired with the wrong existing row.
            if (IsUpdateRecord)
            {
                var localIds = new HashSet<int>(EnteredSplitData_ItemDetail.Select(p => p.BarcodeMainID));
                var foundData = UpdateDetailList
     .Where(p => p.BarcodeMainID > 0 && !localIds.Contains(p.BarcodeMainID))
     .ToList();

                if (foundData.Count > 0)
                {
                    // The row with the smallest BarcodeMainID is taken, the same row that
                    // GetCurrentBarcodeMainID picks, and its ID is returned.
                    var id = foundData.OrderBy(x => x.BarcodeMainID).First().ID;

                    if (id > 0)
                    {
                        return id;
                    }
                }
            }


            return 0;
        }

        /// <summary>
        /// If the user types back exactly the derived barcode, the random-barcode flag is dropped
        /// and the value counts as system-generated again.
        /// </summary>
        private void CheckBarcodeISChange()
        {
            if (IsBarcode_UserCreated)
            {
                int CurrentBarcodeID = GetCurrentBarcodeMainID();
                long barcode = BarcodeService.GetUserBarcode(CurrentBarcodeID);
                string Txtbarcode = TxtBarcode.Text.Trim();

                if (Txtbarcode == barcode.ToString())
                {
                    IsBarcode_UserCreated = false;
                }
            }
        }

        #endregion


        #region Get Data Events Methods



        /// <summary>
        /// Focus goes to the voucher number box so the user can type a bill number at once.
        /// </summary>
        private void MainPurchaseVoucher_GetMethod_Enabled()
        {
            Panel_GetVoucherNoValues.Enabled = true;
            TxtPurchaseVoucherNo.Select();
            TxtPurchaseVoucherNo.Focus();
        }

        private void MainPurchaseVoucher_GetMethod_Disabled()
        {

            Panel_GetVoucherNoValues.Enabled = false;

        }

        /// <summary>
        /// The static handoff properties are reset before the popup opens, so a selection left from
        /// an earlier opening cannot be applied. The popup fills them, and they are cleared again
        /// after use.
        /// </summary>
        private void OpenGetData_PurchaseVoucherValues()
        {

            try
            {
                PurchaseVocMain_forGetData = new PurchaseVocMain_D();
                PurchaseVocDetailData_forGetData = new List<PurchaseVocDetail_D>();

                // IsUpdateRecord and UpdateMainRecord are passed along, so the popup can take
                // account of the record being edited.
                var frm = new GetDataPurchaseVoucher_Popupform("List of All Purchase Vouchers", IsUpdateRecord, UpdateMainRecord);
                OpenForms_inTabControl.ShowDialog_Popup_GetDataForms(frm);

                // The result is applied only when a bill with a positive ID and at least one
                // detail line was chosen; closing the popup without a choice leaves the form
                // untouched.
                if (PurchaseVocMain_forGetData != null && PurchaseVocMain_forGetData.ID > 0 && PurchaseVocDetailData_forGetData.Count > 0)
                {


                    // Resetting first removes the previous bill's lines and entered split lines
                    // before the new bill is loaded.
                    ResetValuesforVoucherNo();
                    TxtPurchaseVoucherNo.Text = PurchaseVocMain_forGetData.VoucherNo.ToString();

                    Add_PurchaseBill_DataValues_All(PurchaseVocMain_forGetData, PurchaseVocDetailData_forGetData);

                    PurchaseVocMain_forGetData = new PurchaseVocMain_D();
                    PurchaseVocDetailData_forGetData = new List<PurchaseVocDetail_D>();
                    DTView_List.Select();
                    DTView_List.Focus();

                }

            }
            catch (Exception ex)
            {
                // Errors here are shown as a plain message box, not routed through
                // UsersUISettings_BAL.ExceptionMessage as in the other handlers.
                MessageBox.Show(ex.Message);

            }

        }

        #endregion

        #region Add and reset Main And "Item fetch" TextBox Methods 


        /// <summary>
        /// Resets the item entry panel to its defaults and hides it. The quantity and sale-rate
        /// handlers are detached while defaults are written, so filling zeros does not start the
        /// recalculation those handlers do. They are attached again before the default godown is
        /// selected.
        /// </summary>
        private void ClearTextBoxValues_AddItemFeilds()
        {
            TxtQuantity.TextChanged -= TxtQuantity_TextChanged;
            TxtSaleRate.TextChanged -= TxtSaleRate_TextChanged;

            ClearPictureBoxfunction();
            errorProvider.Clear();

            BtnAdd.Text = ButtonName.btnAdd_Copy.ToString();
            LblTotalAmount_inWords.Text = UtilityMethods_BAL.ConvertAmountToWords(0);


            ToolTip_Barcode.SetToolTip(LblTxtBarcodeName, "Get Random Barcode");

            // The godown handler is detached only during the clearing loop and reattached before
            // Main_Godown is selected, so that default selection does raise the handler.
            CmbGodown.SelectedIndexChanged -= CmbGodown_SelectedIndexChanged;

            foreach (Control control in PanelItemfeilds.Controls)
            {
                // The exact type comparison touches only plain TextBox and ComboBox controls
                // directly inside PanelItemfeilds; derived or nested controls keep their values.
                if (control.GetType() == typeof(TextBox))
                {
                    var textBox = control as TextBox;
                    if (textBox != null)
                    {
                        textBox.Clear();
                    }
                }
                else if (control.GetType() == typeof(ComboBox))
                {
                    var comboBox = control as ComboBox;
                    if (comboBox != null)
                    {
                        // Both the index and the text are cleared, because an editable combo can
                        // still show typed text when no item is selected.
                        comboBox.SelectedIndex = -1;
                        comboBox.Text = string.Empty;
                    }
                }

            }
            CmbGodown.SelectedIndexChanged += CmbGodown_SelectedIndexChanged;

            MfgdateTimePicker1.Value = DateTime.Today.Date; ;
            // The expiry date defaults to today plus the configured number of days from the split
            // settings.
            ExpdateTimePicker2.Value = DateTime.Today.Date.AddDays(UI_Settings.UI_PurchaseBill_BulkStockItems_Split.GetExpDefaultDays());

            TxtQuantity.Text = MinimumValueQt0;
            TxtRate.Text = MinimumValueRs0;
            TxtDiscountAmount.Text = MinimumValueRs0;
            TxtItemAmount.Text = MinimumValueRs0;

            TxtNetAmount.Text = MinimumValueRs0;



            TxtSaleRate.Text = MinimumValueRs0;
            TxtSaleAmountValue.Text = MinimumValueRs0;
            TxtMRP.Text = MinimumValueRs0;
            IsBarcode_UserCreated = false;

            LblMfgDate.Text = string.Empty;
            LblExpDate.Text = string.Empty;
            LblQnt_UnitName.Text = string.Empty;

            MsgBarcodeExistMessage = string.Empty;

            DTView_Total.HorizontalScrollingOffset = 0;
            DtViewSplitTotal.HorizontalScrollingOffset = 0;


            // The note box is given the watermark text in grey, not left empty, so it reads as a
            // placeholder.
            TxtNote_Item.Text = NoteWatermark;
            TxtNote_Item.ForeColor = Color.DarkGray;



            TxtQuantity.TextChanged += TxtQuantity_TextChanged;
            TxtSaleRate.TextChanged += TxtSaleRate_TextChanged;

            // GetHashCode on an enum returns its underlying integer value, which is used here as
            // the godown ID. The default is only applied if the combo actually contains that ID.
            if (ISValueID_inComBoBox(StockGodown_DefaultValuesEnum.Main_Godown.GetHashCode(), CmbGodown))
            {
                CmbGodown.SelectedValue = StockGodown_DefaultValuesEnum.Main_Godown.GetHashCode();

            }



            // A fresh EditData_forSplit means the next Add is treated as a new line, not an edit.
            EditData_forSplit = new PurchaseVocDetail_D();
            PanelItemfeilds.Visible = false;
        }


        #endregion


        #region Get Voucher Data 

        /// <summary>
        /// Clears everything tied to the loaded bill: item fields, bill info label, bill header and
        /// detail data, entered split lines and all four grids. Focus then returns to the voucher
        /// number box.
        /// </summary>
        private void ResetValuesforVoucherNo()
        {
            try
            {

                ClearTextBoxValues_AddItemFeilds();
                LblPurchaseBill_info.Text = string.Empty;

                PurchaseVocMainData = new PurchaseVocMain_D();
                ListData_PurchaseVocDetail = new List<PurchaseVocDetail_D>();

                EnteredSplitData_ItemDetail = new List<PurchaseBulkItemsSplitDetail_D>();

                DTView_List.Rows.Clear();
                DTView_Total.Rows.Clear();
                DtViewSplit.Rows.Clear();
                DtViewSplitTotal.Rows.Clear();

                DTView_Total.HorizontalScrollingOffset = 0;
                DtViewSplitTotal.HorizontalScrollingOffset = 0;

                TxtPurchaseVoucherNo.Select();
                TxtPurchaseVoucherNo.Focus();
            }
            catch (Exception ex)
            {
                UsersUISettings_BAL.ExceptionMessage(ex);
            }



        }

        /// <summary>
        /// Looks the bill number up in the cached list of split vouchers. In update mode, the bill
        /// already linked to the record being edited is allowed. For example, editing a split of
        /// bill 42 returns false for 42, but true for 43 if 43 has already been split.
        /// </summary>
        private bool IsVoucher_AlreadySplited(int returnVoucherNo)
        {
            if (IsUpdateRecord)
            {
                if (UpdateMainRecord.ID > 0 && UpdateMainRecord.PurchaseBill_VoucherNo == returnVoucherNo)
                {
                    return false;
                }
            }

            var main = LogginInformation.PurchaseBulkItemsSplit_MainList.Find(x => x.PurchaseBill_VoucherNo == returnVoucherNo);

            if (main != null && main.ID > 0)
            {
                return true;
            }

            return false;
        }

        /// <summary>
        /// The form is reset before validation, so any failed lookup leaves an empty form with only
        /// an error marker on the Get button.
        /// </summary>
        private async void GetDataByVoucherNo()
        {

            try
            {
                ResetValuesforVoucherNo();

                int vocNo = UtilityMethods_BAL.Convert_ToInt32(TxtPurchaseVoucherNo.Text.Trim());

                // A converted value of 0 stops here silently, without setting an error.
                if (vocNo == 0) return;


                if (IsVoucher_AlreadySplited(vocNo))
                {
                    string errMsg = "This Voucher No : " + vocNo.ToString() + "  (Already Splitted, Duplicate Value)";
                    errorProvider.SetError(BtnGet_PurchaseVoucherData, errMsg);
                    return;
                }

                errorProvider.Clear();

                var data = new PurchaseVocMain_D();
                var datalist = new List<PurchaseVocDetail_D>();


                // The cached header search and the detail fetch run on a worker thread. Details
                // are fetched only when a header is found, so an unknown number costs no detail
                // query.
                await Task.Run(() =>
                {
                    // Find returns null when no bill matches, which is why data is null-checked
                    // both inside and after the task.
                    data = LogginInformation.PurchaseVoucher_MainList.Find(x => x.VoucherNo == vocNo);

                    if (data == null || data.ID == 0) return;

                    datalist = PurchaseVocDetail_Service.GetaDataWithVocherNo(vocNo);
                    var count = datalist.Count;
                    return;



                });



                // After the await, execution resumes on the UI thread, so the grids can be filled
                // directly here.
                if (data != null && data.ID > 0)
                {

                    Add_PurchaseBill_DataValues_All(data, datalist);
                    return;
                }
                else
                {
                    string errMsg = "This Voucher No : " + vocNo.ToString() + "  (Do Not found in the System)";
                    errorProvider.SetError(BtnGet_PurchaseVoucherData, errMsg);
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
