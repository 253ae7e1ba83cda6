/*
 * Lets the user pick a sale return voucher, by typing its number or choosing it in a popup, and
 * loads that voucher's items so they can be added into stock with per-item barcode, godown, dates
 * and picture. A voucher is loaded in this order: reset the form, reject a zero or already-stocked
 * number, look up the main record and its details, then fill the grid through
 * AddData_in_SaleReturnGridView. Barcode IDs for new stock rows are derived from BarCodeMain_NewID
 * together with the counts in EnteredData_AddinStockGridView and UpdateDataList. So GetNewBarcode
 * must have finished before ApplyBarcodeOnTextBox or CheckBarcodeISChange give correct values.
 * Picture state lives in PictureBox1, IsChangeImage, OldImage and OldImageBytes, which the picture
 * methods reset or fill together.
 */
using BusinessLogic_Library.AllBasicsTablesData;
using BusinessLogic_Library.Utility;
using BusinessLogic_Library.Utility.UI_Settings;
using DorreLix.MyFormsScreen.Basic_Foundation_Forms;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DorreLix.BasicUtility;
using System.Threading.Tasks;

namespace DorreLix.MyFormsScreen.Vouchers.Sale_Return_Add_in_Stock
{
    public partial class SaleReturnAddinStock_form : TempleteSubformNewCreation_form
    {
        private IContainer components;
        private ContextMenuStrip contextMenuBlank;
        private Label label1;
        private Label LblVoucherDateTime_Voucher;
        private ContextMenuStrip ContextMenuStripConfigration;
        private ToolStripMenuItem ConfigrationToolStripMenuItem;
        private DateTimePicker DtPicVoucherDate;
        private TextBox TxtNarration;
        private Panel PanelTxtNarration;
        private Timer TimerTabStops;
        private Panel PanelCenterMainTop;
        private DataGridView DTView_AddData_inStockTotal;
        private Panel PanelDtView_AddDatainStock;
        private Panel PanelCenterMain;
        private Label LblTotalAmount_inWords;
        private Button BtnResetAllValues;
        private Button BtnSave;
        private Button BtnUpdate;
        private Button BtnDelete;
        private Panel PaneSpace1;
        private Button BtnClose;
        private Label LblText;
        private Panel PanelClose;
        private Panel PanelButtonsTop;
        private Panel PanelButtonsBottam;
        private Panel PanelThemeRight;
        private Panel PanelThemeLeft;
        private Panel PanelThemeTop;
        private Panel PanelThemeBottam;
        /// <summary>
        /// Shows the duplicate-voucher and voucher-not-found messages against BtnGetSaleReturnData;
        /// cleared whenever a lookup passes the duplicate check or the item fields are cleared.
        /// </summary>
        private ErrorProvider errorProvider;
        private Panel PanelDateTime;
        private Label LblVocNo;
        private Label label3;
        private TextBox TxtSaleReturnVoucherNo;
        private Label label2;
        private Button BtnGetSaleReturnData;
        private Panel PanelDtView_SaleReturnValues;
        private DataGridView DTView_SaleReturnValuesTotal;
        private Label LblSpace1;
        private Label LblSaleReturnBill_info;
        private DataGridView DTView_SaleReturnValues;
        private Panel Panel_GetVoucherNoValues;
        private Label label5;
        private GroupBox groupBox1;
        private Panel PanelItemfeilds;
        private Button BtnClearTextValues;
        private Panel PanelPictureBox;
        private PictureBox PictureBox1;
        private Panel PanelPictureBoxUnder;
        private LinkLabel LinkLabelOldPicture;
        private LinkLabel LinkLabelClearPicture;
        private LinkLabel LinkLabelUploadPicture;
        private Label label12;
        private DateTimePicker MfgdateTimePicker1;
        private Label LblExpDate;
        private Label LblUnitName;
        private DateTimePicker ExpdateTimePicker2;
        private LinkLabel LblMfgDatelinkLabel;
        private LinkLabel LblExpDatelinkLabel;
        private Label LblMfgDate;
        private TextBox TxtSerialNo1;
        private Label LblTxtSerialNo1;
        private ComboBox CmbColorStockItems;
        private Label LblTxtSerialNo2;
        private TextBox TxtSerialNo2;
        private ComboBox CmbSizeStockItems;
        private LinkLabel LblColorCMBlinkLabel;
        private LinkLabel LblSizeCMBlinkLabel;
        private Button BtnAdd;
        private TextBox TxtSaleAmountValue;
        private Label label10;
        private Label label7;
        private Label LblTxtSaleRate;
        private TextBox TxtMRP;
        private Label LblTxtQuantityName;
        private TextBox TxtBarcode;
        private TextBox TxtQuantity;
        private TextBox TxtRate;
        private Label LblTxtRateName;
        private TextBox TxtNote_Item;
        private Label LblItemAmount;
        private TextBox TxtItemAmount;
        private TextBox TxtSaleRate;
        private Label LblTxtSaleAmountValue;
        private Label LblTxtMRP;
        /// <summary>
        /// Its SelectedIndexChanged handler is detached while the item fields are cleared, so
        /// blanking this combo does not run the godown handler.
        /// </summary>
        private ComboBox CmbGodown;
        private Label LblCmbGodown;
        private LinkLabel LblTxtBarcodeName;
        private ComboBox CmbGodownRack;
        private Label LblCmbGodownRack;
        private Label LblTxtBatchNo;
        private TextBox TxtBatchNo;
        private Label label4;
        private TextBox TxtStockItemName;
        private DataGridView DTView_AddData_inStock;
        private Panel PanelCenterMain3DAllBasic;
        private Label LblWarningMessage;
        private DataGridViewTextBoxColumn ClmSrNo_AddinStock;
        private DataGridViewButtonColumn ClmBtnDelete;
        private DataGridViewCheckBoxColumn ClmIsBarcodeUserGenrated_AddinStock;
        private DataGridViewTextBoxColumn ClmBarcodeMainID_AddinStock;
        private DataGridViewTextBoxColumn ClmBarcodeMainID_SaleRetrunOLD_AddinStock;
        private DataGridViewTextBoxColumn ClmUserBarcode_SaleRetrunOLD_AddinStock;
        private DataGridViewTextBoxColumn ClmPrimaryKeyID_AddinStock;
        private DataGridViewTextBoxColumn ClmBarcodeUser_AddinStock;
        private DataGridViewTextBoxColumn ClmGroupName_AddinStock;
        private DataGridViewTextBoxColumn ClmItemName_AddinStock;
        private DataGridViewTextBoxColumn ClmQuantity_AddinStock;
        private DataGridViewTextBoxColumn ClmUnitName_AddinStock;
        private DataGridViewTextBoxColumn ClmRate_AddinStock;
        private DataGridViewTextBoxColumn ClmItemAmount_AddinStock;
        private DataGridViewTextBoxColumn ClmSaleRate_AddinStock;
        private DataGridViewTextBoxColumn ClmSaleAmount_AddinStock;
        private DataGridViewTextBoxColumn ClmMrp_AddinStock;
        private DataGridViewTextBoxColumn ClmNarration_AddinStock;
        private DataGridViewTextBoxColumn ClmGodownName_AddinStock;
        private DataGridViewTextBoxColumn ClmGodownRackName_AddinStock;
        private DataGridViewTextBoxColumn ClmBarcodeUser2_AddinStock;
        private DataGridViewTextBoxColumn ClmUserBarcodeCreate_Information;
        private DataGridViewTextBoxColumn ClmBatchNo_AddinStock;
        private DataGridViewTextBoxColumn ClmSerialNo1_AddinStock;
        private DataGridViewTextBoxColumn ClmSerialNo2_AddinStock;
        private DataGridViewTextBoxColumn ClmSizeName_AddinStock;
        private DataGridViewTextBoxColumn ClmColorName_AddinStock;
        private DataGridViewTextBoxColumn ClmMfgDate_AddinStock;
        private DataGridViewTextBoxColumn ClmExpDate_AddinStock;
        private DataGridViewImageColumn ClmPicture_AddinStock;
        private DataGridViewTextBoxColumn ClmBlankWhiteSpace__AddinStock;
        private DataGridViewTextBoxColumn ClmSrNo;
        private DataGridViewButtonColumn ClmBtnAdd;
        private DataGridViewTextBoxColumn ClmGroupName;
        private DataGridViewTextBoxColumn ClmItemName;
        private DataGridViewTextBoxColumn ClmQuantity;
        private DataGridViewTextBoxColumn ClmUnitNameItem;
        private DataGridViewTextBoxColumn ClmRate;
        private DataGridViewTextBoxColumn ClmItemAmount;
        private DataGridViewTextBoxColumn ClmDiscountPercent;
        private DataGridViewTextBoxColumn ClmDiscountAmount;
        private DataGridViewTextBoxColumn ClmNetAmountReturn;
        private DataGridViewTextBoxColumn ClmMrp;
        private DataGridViewTextBoxColumn ClmNarration;
        private DataGridViewTextBoxColumn ClmBatchNo;
        private DataGridViewTextBoxColumn ClmSerial1;
        private DataGridViewTextBoxColumn ClmSerial2;
        private DataGridViewTextBoxColumn ClmSize;
        private DataGridViewTextBoxColumn ClmColor;
        private DataGridViewTextBoxColumn ClmMfgDate;
        private DataGridViewTextBoxColumn ClmExpDate;
        private DataGridViewTextBoxColumn ClmPurchaseRate;
        private DataGridViewImageColumn ClmPicture;
        private DataGridViewTextBoxColumn ClmBlank;
        private DataGridViewTextBoxColumn ClmPrimaryKey;

        /// <summary>
        /// Not read by any method here; update mode is driven only by IsUpdateRecord.
        /// </summary>
        public bool IsNewRecord { get; set; }
        /// <summary>
        /// When true, freed barcode IDs and primary keys from UpdateDataList are reused, and the
        /// voucher already tied to UpdateMainRecord is not treated as a duplicate.
        /// </summary>
        public bool IsUpdateRecord { get; set; }
        /// <summary>
        /// Base barcode ID filled asynchronously by GetNewBarcode; GetCurrentBarcodeMainID offsets
        /// it by the number of rows already entered.
        /// </summary>
        private int BarCodeMain_NewID { get; set; }

        /// <summary>
        /// Set by SaleReturnAddinStock_formConfigration when settings are saved; read and cleared
        /// after that dialog closes.
        /// </summary>
        public static bool IsConfigrationChanged { get; set; }
        /// <summary>
        /// Filled by GetDataSaleReturnVoucher_Popupform with the chosen sale return voucher; read
        /// and cleared after the popup closes.
        /// </summary>
        public static SaleReturnMain_D SaleReturnVocMain_forGetData { get; set; } = new SaleReturnMain_D();
        /// <summary>
        /// Detail rows that go with SaleReturnVocMain_forGetData; a popup result is used only when
        /// the main ID is above zero and this list has at least one row.
        /// </summary>
        public static List<SaleReturnDetail_D> SaleReturnVoucherDetailData_forGetData { get; set; } = new List<SaleReturnDetail_D>();
        /// <summary>
        /// True when TxtBarcode holds a random number from GenrateRandomBarcode; false when it
        /// holds the barcode derived from the current barcode main ID.
        /// </summary>
        private bool IsBarcode_UserCreated { get; set; }
        private bool IsQuantityChange { get; set; }
        private bool IsRateChange { get; set; }
        private bool IsAmountChange { get; set; }
        /// <summary>
        /// Set when a new picture is dropped or chosen, so it can be told apart from a picture
        /// loaded from the edited item.
        /// </summary>
        private bool IsChangeImage { get; set; }
        /// <summary>
        /// True when PictureBox1 shows the picture already stored on Edit_ReturnItem, whose bytes
        /// are kept in OldImageBytes.
        /// </summary>
        private bool OldImage { get; set; }

        #region For DragDrop Pitcture and Upload Clear Picture OldPicture Values

        #region DragDrop Pitcture only

        /// <summary>
        /// Only the first dropped file is used; if it cannot be turned into an image, the current
        /// picture and IsChangeImage stay as they were.
        /// </summary>
        private void PanelPictureBoxDragDrop_function(object sender, DragEventArgs e)
        {
            try
            {
                if (e.Data != null)
                {
                    object dropdata = e.Data.GetData(DataFormats.FileDrop);
                    if (dropdata != null)
                    {
                        string[] files = dropdata as string[];
                        if (files != null && files.Length > 0)
                        {
                            Image pImage = UI_UtilityMethods_Erp.GetImageForPictureBox(files[0]);
                            if (pImage != null)
                            {
                                PictureBox1.Image = pImage;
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

        #endregion

        #region Upload Picture Only

        /// <summary>
        /// An empty path from the dialog leaves the picture untouched; otherwise the chosen file
        /// replaces it and marks the image as changed.
        /// </summary>
        private void OpenPictureDialogBox_Selection()
        {
            string picturepath = UI_UtilityMethods_Erp.OpenPictureFileDialog();
            if (picturepath.Length > 0)
            {
                PictureBox1.Image = Image.FromFile(picturepath);
                IsChangeImage = true;
            }
        }
        private byte[] GetBytes(PictureBox pictureBox)
        {
            return UI_UtilityMethods_Erp.GetBytesFromPictureBox(pictureBox);
        }

        /// <summary>
        /// Returns null for an empty array; callers check for null before calling, as
        /// DefaultPictureSetting does.
        /// </summary>
        private Image GetImage(byte[] picturebyteArray)
        {
            if (picturebyteArray.Length > 0)
            {
                return UI_UtilityMethods_Erp.GetImageForPictureBox(picturebyteArray);
            }
            return null;
        }
        #endregion


        /// <summary>
        /// Clears all picture state first, then restores the stored picture of Edit_ReturnItem when
        /// it has bytes, so editing an item starts from its saved image with OldImage true and
        /// IsChangeImage false.
        /// </summary>
        private void DefaultPictureSetting()
        {
            IsChangeImage = false;
            PictureBox1.Image = null;
            OldImage = false;
            OldImageBytes = new byte[0];

            SaleReturnDetail_D returnItem = Edit_ReturnItem;
            if (returnItem.Picture != null && returnItem.Picture.Length > 0)
            {
                PictureBox1.Image = GetImage(returnItem.Picture);
                OldImage = true;
                OldImageBytes = returnItem.Picture;
            }

        }

        /// <summary>
        /// Resets every picture flag and the stored bytes together, so no stale old image survives
        /// after the fields are cleared.
        /// </summary>
        private void ClearPictureBoxfunction()
        {
            IsChangeImage = false;
            OldImage = false;
            OldImageBytes = new byte[0];
            PictureBox1.Image = null;

        }
        #endregion



        #region show BarCode On TextBox 
        /// <summary>
        /// Puts the barcode derived from the current barcode main ID into TxtBarcode and marks it
        /// as not user-created; errors from the barcode service are reported, not thrown.
        /// </summary>
        private void ApplyBarcodeOnTextBox()
        {
            try {
                IsBarcode_UserCreated = false;
                int id = GetCurrentBarcodeMainID();
                TxtBarcode.Text = BarcodeService.GetUserBarcode(id).ToString();
            }
            catch (Exception ex) {
                UsersUISettings_BAL.ExceptionMessage(ex);
            }
        }
        /// <summary>
        /// Fetches the base barcode ID on a worker thread; the caller cannot await this method, so
        /// BarCodeMain_NewID holds its old value until the task finishes.
        /// </summary>
        private async void GetNewBarcode()
        {
            try {
                await Task.Run(() => {
                    BarCodeMain_NewID = BarcodeService.GetNewBarCode();
                });
            }
            catch (Exception ex) {
                UsersUISettings_BAL.ExceptionMessage(ex);
            }
        }
        /// <summary>
        /// Replaces the barcode with a random number and flags it as user-created, so it is no
        /// longer the derived barcode.
        /// </summary>
        private void GenrateRandomBarcode()
        {
            IsBarcode_UserCreated = true;
            TxtBarcode.Text = BarcodeService.GenrateRandomNumber().ToString();
        }
        #endregion

        /// <summary>
        /// Outside update mode UpdateDataList is normally empty, so with a base of 500 and 3
        /// entered rows the result is 503. In update mode with 3 original rows and 4 entered rows
        /// the result is 500 + 4 - 3 = 501, giving new rows IDs past the originals.
        /// </summary>
        private int GetCurrentBarcodeMainID()
        {
            int newID = BarCodeMain_NewID + EnteredData_AddinStockGridView.Count - UpdateDataList.Count;
            // Original rows whose barcode ID no longer appears in the grid were removed by the
            // user. The smallest of those IDs is reused instead of a new one: originals 201, 202
            // and 203 with 201 and 203 still in the grid give 202.
            if (IsUpdateRecord)
            {
                HashSet<int> findListIds = new(EnteredData_AddinStockGridView.Select(p => p.BarcodeMainID));
                List<SaleReturnAddinStockDetail_D> originalList = (from SaleReturnAddinStockDetail_D p in UpdateDataList
                                                                   where p.BarcodeMainID > 0 && !findListIds.Contains(p.BarcodeMainID)
                                                                   select p).ToList();
                if (originalList.Count > 0)
                {
                    int origanalMAx = originalList.Where(x => x.BarcodeMainID > 0).Min(x => x.BarcodeMainID);
                    if (origanalMAx > 0)
                    {
                        newID = origanalMAx;
                    }
                }
            }
            return newID;
        }

        /// <summary>
        /// Returns 0 when not updating or when no original row has been removed, which marks the
        /// row as new. Otherwise it returns the key of the removed original row chosen by
        /// GetCurrentBarcodeMainID.
        /// </summary>
        private int GetCurrentPrimaryKeyID()
        {
            if (IsUpdateRecord)
            {
                HashSet<int> findListIds = new(EnteredData_AddinStockGridView.Select(p => p.BarcodeMainID));
                List<SaleReturnAddinStockDetail_D> originalList = (from SaleReturnAddinStockDetail_D p in UpdateDataList
                                                                   where p.BarcodeMainID > 0 && !findListIds.Contains(p.BarcodeMainID)
                                                                   select p).ToList();
                if (originalList.Count > 0)
                {
                    // The ID is taken from the row with the smallest freed barcode ID, so the key
                    // belongs to the same row whose barcode ID is reused.
                    int origanalMAx = originalList.OrderBy(x => x.BarcodeMainID).First().ID;
                    if (origanalMAx > 0)
                    {
                        return origanalMAx;
                    }
                }
            }
            return 0;
        }

        /// <summary>
        /// If a user-created barcode was typed back to exactly the derived value, the flag is
        /// cleared so the row is treated as using the derived barcode again.
        /// </summary>
        private void CheckBarcodeISChange()
        {
            if (IsBarcode_UserCreated)
            {
                string barcodeValue = BarcodeService.GetUserBarcode(GetCurrentBarcodeMainID()).ToString();
                if (TxtBarcode.Text.Trim() == barcodeValue)
                {
                    IsBarcode_UserCreated = false;
                }
            }
        }

        #region Buttons Get Voucher DataFrom SaleRetrun

        /// <summary>
        /// Enables the voucher lookup panel and puts the cursor in the voucher number box so a
        /// number can be typed at once.
        /// </summary>
        private void MainsaleVoucherGetButtonEnabled()
        {
            Panel_GetVoucherNoValues.Enabled = true;
            TxtSaleReturnVoucherNo.Select();
            TxtSaleReturnVoucherNo.Focus();
        }
        private void MainsaleVoucherGetButtonDisabled()
        {
            Panel_GetVoucherNoValues.Enabled = false;
        }

        /// <summary>
        /// Opens the popup to pick a sale return voucher and loads the selected voucher values
        /// </summary>
        private void OpenGetData_SaleRetrunVoucherValues()
        {

            // The shared static results are cleared before the popup opens, so a selection from an
            // earlier popup cannot be loaded again.
            try
            {
                // clear 
                SaleReturnVocMain_forGetData = new SaleReturnMain_D();
                SaleReturnVoucherDetailData_forGetData = new List<SaleReturnDetail_D>();

                // The popup receives IsUpdateRecord and UpdateMainRecord along with a title built
                // from SaleRetrunVoucherName.
                GetDataSaleReturnVoucher_Popupform popupForms = new("List of All " + SaleRetrunVoucherName + " Values", IsUpdateRecord, UpdateMainRecord);

                OpenForms_inTabControl.ShowDialog_Popup_GetDataForms(popupForms);

                // Get vc_main data 
                if (SaleReturnVocMain_forGetData is not null && SaleReturnVocMain_forGetData.ID > 0 && SaleReturnVoucherDetailData_forGetData.Count > 0)
                {
                    // Only a chosen voucher with detail rows resets the form; closing the popup
                    // without a valid choice leaves the loaded data as it was.
                    ResetValuesforVoucherNo();
                    TxtSaleReturnVoucherNo.Text = SaleReturnVocMain_forGetData.VoucherNo.ToString();
                    AddData_in_SaleReturnGridView(SaleReturnVocMain_forGetData, SaleReturnVoucherDetailData_forGetData);

                    // clear 
                    SaleReturnVocMain_forGetData = new SaleReturnMain_D(); SaleReturnVoucherDetailData_forGetData = new List<SaleReturnDetail_D>();

                    DTView_SaleReturnValues.Select();
                    DTView_SaleReturnValues.Focus();
                }
            }
            catch (Exception ex)
            {
                UsersUISettings_BAL.ExceptionMessage(ex);
            }
        }


        /// <summary>
        /// Only direct TextBox and ComboBox children of PanelItemfeilds are blanked, matched by
        /// exact type, so controls derived from those types are skipped.
        /// </summary>
        private void ClearTextBoxValues_AddItemFeilds()
        {



            // Detached so that setting SelectedIndex to -1 on CmbGodown inside the loop does not
            // run its handler.
            CmbGodown.SelectedIndexChanged -= CmbGodown_SelectedIndexChanged;

            foreach (Control control in PanelItemfeilds.Controls)
            {
                if (control.GetType() == typeof(TextBox))
                {
                    TextBox textbox = control as TextBox;
                    if (textbox != null)
                    {
                        textbox.Clear();

                    }
                }
                else if (control.GetType() == typeof(ComboBox))
                {
                    ComboBox comboBox = control as ComboBox;
                    if (comboBox != null)
                    {
                        comboBox.SelectedIndex = -1;
                        comboBox.Text = string.Empty;
                    }
                }
            }


            // Re-attached before the default godown is selected below, so that selection does run
            // the handler.
            CmbGodown.SelectedIndexChanged += CmbGodown_SelectedIndexChanged;

            ClearPictureBoxfunction();


            // Clear All Old Values
            Edit_ReturnItem = new SaleReturnDetail_D();
            BtnAdd.Text = ButtonName.Add.ToString();
            LblTotalAmount_inWords.Text = UtilityMethods_BAL.ConvertAmountToWords(0);
            errorProvider.Clear();
            ToolTip_Barcode.SetToolTip(LblTxtBarcodeName, "Get Random Barcode");
            ToolTip_MfgDate.SetToolTip(LblMfgDatelinkLabel, "Clear Mfg. and Exp. Date");
            ToolTip_MfgDate.SetToolTip(LblExpDatelinkLabel, "Clear Mfg. and Exp. Date");

            MfgdateTimePicker1.Value = DateTime.Today.Date;
            // The expiry date defaults to today plus the configured number of days, for example 30
            // days gives today + 30.
            ExpdateTimePicker2.Value = DateTime.Today.Date.AddDays(UI_SaleReturnItemsAddinStock.GetExpDefaultDays());

            TxtQuantity.Text = MinimumValue0;
            TxtRate.Text = MinimumValueRs0;
            TxtItemAmount.Text = MinimumValueRs0;
            TxtSaleRate.Text = MinimumValueRs0;
            TxtSaleAmountValue.Text = MinimumValueRs0;
            TxtMRP.Text = MinimumValueRs0;

            IsQuantityChange = false;
            IsRateChange = false;
            IsAmountChange = false;

            IsBarcode_UserCreated = false;
            LblMfgDate.Text = string.Empty;
            LblExpDate.Text = string.Empty;
            LblUnitName.Text = string.Empty;
            MsgBarcodeExistMessage = string.Empty;

            DTView_AddData_inStock.HorizontalScrollingOffset = 0;
            DTView_SaleReturnValues.HorizontalScrollingOffset = 0;
            TxtNote_Item.Text = NoteWatermark;
            TxtNote_Item.ForeColor = Color.DarkGray;
            // The main default godown is selected only if the combo's data contains that ID.
            if (ISValueID_inComBoBox((int)StockGodown_DefaultValuesEnum.GodownMain, CmbGodown))
            {
                CmbGodown.SelectedValue = ((int)StockGodown_DefaultValuesEnum.GodownMain);
            }

            // The item editor stays hidden until an item is picked again.
            PanelItemfeilds.Visible = false;
        }

        /// <summary>
        /// Clears the item fields, the loaded voucher, both grids with their total grids, and the
        /// entered stock list, then returns focus to the voucher number box.
        /// </summary>
        private void ResetValuesforVoucherNo()
        {

            try
            {
                ClearTextBoxValues_AddItemFeilds();


                LblSaleReturnBill_info.Text = string.Empty;
                ListData_SaleReturnDetaildata = new List<SaleReturnDetail_D>();

                SaleReturnMainData = new SaleReturnMain_D();
                // Cleared before being replaced, so any other reference to the old list also ends
                // up empty.
                EnteredData_AddinStockGridView.Clear();
                EnteredData_AddinStockGridView = new List<SaleReturnAddinStockDetail_D>();

                DTView_SaleReturnValues.Rows.Clear();
                DTView_SaleReturnValuesTotal.Rows.Clear();
                DTView_AddData_inStock.Rows.Clear();
                DTView_AddData_inStockTotal.Rows.Clear();

                DTView_SaleReturnValuesTotal.HorizontalScrollingOffset = 0;
                DTView_AddData_inStockTotal.HorizontalScrollingOffset = 0;
                TxtSaleReturnVoucherNo.Select();
                TxtSaleReturnVoucherNo.Focus();
            }
            catch (Exception ex)
            {
                UsersUISettings_BAL.ExceptionMessage(ex);
            }
        }

        /// <summary>
        /// Checks whether the sale return voucher has already been added in the stock
        /// </summary>
        private bool IsVoucher_AlreadyAddinStock(int returnVoucherNo)
        {
            // if it is update and and voucherno same
            if (IsUpdateRecord && UpdateMainRecord.ID > 0 && UpdateMainRecord.SaleReturnVoucherNo == returnVoucherNo)
            {
                return false;
            }
            SaleReturnAddinStockMain_D updata = LogginInformation.SaleReturnAddinStock_MainList.Find(x => x.SaleReturnVoucherNo == returnVoucherNo);
            if (updata is not null && updata.ID > 0)
            {
                return true;
            }

            return false;
        }

        /// <summary>
        /// The form is reset before the number is checked, so a zero, duplicate or unknown number
        /// still leaves the grids empty.
        /// </summary>
        private async void GetDataByVoucherNo()
        {
            try
            {
                ResetValuesforVoucherNo(); // it reset all other values
                int vocNo = UtilityMethods_BAL.Convert_ToInt32(TxtSaleReturnVoucherNo.Text.Trim());



                // A zero voucher number ends the lookup without showing any error.
                if (vocNo == 0)
                {
                    return;
                }
                if (IsVoucher_AlreadyAddinStock(vocNo))
                {
                    string value = "This " + SaleRetrunVoucherName + " Voucher No. " + vocNo.ToString() + "  (Already Added in the Stock, Duplicate Value)";
                    errorProvider.SetError(BtnGetSaleReturnData, value);
                    return;
                }

                errorProvider.Clear();
                SaleReturnMain_D updata = new();
                List<SaleReturnDetail_D> updatalist = new();
                // The cached main list is searched and the details fetched on a worker thread. If
                // no main record matches, the detail list stays empty and the not-found message is
                // shown after the await.
                await Task.Run(() =>
                {
                    updata = LogginInformation.SaleReturn_MainList.Find(x => x.VoucherNo == vocNo);
                    if (updata is null || updata.ID == 0) { return; }
                    updatalist = SaleReturnDetail_Service.GetaDataWithVocherNo(vocNo);
                    int conuntdata = updatalist.Count;

                });

                // After the await the code runs on the UI thread again, so the grids can be filled
                // directly.
                if (updata is not null && updata.ID > 0)
                {
                    AddData_in_SaleReturnGridView(updata, updatalist);
                }
                else
                {
                    string value = "This " + SaleRetrunVoucherName + " Voucher No. " + vocNo.ToString() + "  (Do Not found in the System)";
                    errorProvider.SetError(BtnGetSaleReturnData, value);
                }
            }
            catch (Exception ex)
            {
                UsersUISettings_BAL.ExceptionMessage(ex);
            }

        }



        #endregion

        #region sale return Values

        #endregion
    }
}
