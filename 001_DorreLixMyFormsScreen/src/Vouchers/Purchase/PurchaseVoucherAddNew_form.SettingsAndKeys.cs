/*
 * Runs the purchase voucher entry form: it holds per-form state, forwards button, picture and
 * lifecycle events to worker methods, applies the UI_PurchaseVoc_AddNew settings to entry controls
 * and grid columns, tracks supplier details for the chosen party, and maps keyboard shortcuts.
 * Show_Configration_Settings runs again whenever the configuration dialog reports a change, so the
 * settings can be switched while the form stays open. Picking a party ledger first resets every
 * supplier and receipt field and then fills them, either from UpdateMainRecord or from the
 * logged-in ledger list. ProcessCmdKey sits in front of all of this and turns keys into button
 * clicks or focus moves.
 */
#pragma warning disable IDE1006 // Naming Styles
#pragma warning disable IDE0019 // Use pattern matching

using DorreLix.MyFormsScreen.Basic_Foundation_Forms;
using BusinessLogic_Library.AllBasicsTablesData;
using BusinessLogic_Library.Utility;
using BusinessLogic_Library.Utility.UI_Settings;
using DorreLix.BasicUtility;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Runtime.Versioning;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace DorreLix.MyFormsScreen.Vouchers.Purchase
{
    public partial class PurchaseVoucherAddNew_form : TempleteSubformNewCreation_form
    {
        #region _____________________Constructor and Decalaration region__________________________

        /// <summary>
        /// Each button, picker and label link gets its own ToolTip instance, created when the form
        /// object is built.
        /// </summary>
        private ToolTip ToolTip_BtnResetTextBox { get; set; } = new ToolTip();
        private ToolTip ToolTip_BtnAdd { get; set; } = new ToolTip();
        private ToolTip ToolTip_BtnClear { get; set; } = new ToolTip();
        private ToolTip ToolTip_BtnDelete { get; set; } = new ToolTip();
        private ToolTip ToolTip_SaveUpdate { get; set; } = new ToolTip();
        private ToolTip ToolTip_MfgDate { get; set; } = new ToolTip();
        private ToolTip ToolTip_Barcode { get; set; } = new ToolTip();
        private ToolTip ToolTip_Size { get; set; } = new ToolTip();
        private ToolTip ToolTip_Color { get; set; } = new ToolTip();
        private ToolTip ToolTip_LabelStockGroupComboBox { get; set; } = new ToolTip();
        private ToolTip ToolTip_LabelStockItemComboBox { get; set; } = new ToolTip();
        private ToolTip ToolTip_LinkLabelCmbPartyComboBox { get; set; } = new ToolTip();
        private ToolTip ToolTip_LinkLabelCmbPurchaseComboBox { get; set; } = new ToolTip();

        /// <summary>
        /// Public so a caller can set it. When IsUpdateRecord is true, PartyLedgerIndexChanged
        /// compares the selected party with its PartyLedgerID and copies its supplier and receipt
        /// fields back into the form.
        /// </summary>
        public PurchaseVocMain_D UpdateMainRecord { get; set; } = new PurchaseVocMain_D();
        /// <summary>
        /// Detail lines paired with UpdateMainRecord; starts as an empty list, not null.
        /// </summary>
        public List<PurchaseVocDetail_D> UpdateDetailList { get; set; } = new List<PurchaseVocDetail_D>();

        /// <summary>
        /// Starts as an empty list, so the code can read or add items without a null check.
        /// </summary>
        private List<PurchaseVocDetail_D> EnteredData_ItemDetail { get; set; } = new List<PurchaseVocDetail_D>();

        private PurchaseVocDetail_D DataEdit_ItemDetail { get; set; } = new PurchaseVocDetail_D();
        private string StockGroupWatermark { get; set; } = "filter By Group";
        private string Narration_Watermark { get; set; } = "Narration";
        private string NoteWatermark { get; set; } = "Item Remarks";
        /// <summary>
        /// Both factors start at 1, so multiplying any quantity or rate by them leaves the value
        /// unchanged.
        /// </summary>
        private decimal QuantityCompoundValue { get; set; } = 1;
        private decimal RateCompoundValue { get; set; } = 1;
        /// <summary>
        /// Minimums kept as text: "0" for the first, and "0.00" with two decimal places for the
        /// second.
        /// </summary>
        private string MinimumValueQt0 { get; set; } = "0";
        private string MinimumValueRs0 { get; set; } = "0.00";
        private string MsgBarcodeExistMessage { get; set; } = "";
        /// <summary>
        /// Starts at -1, which lies outside every valid grid row index because rows start at 0.
        /// </summary>
        private int RowIndex_dataGridViewList { get; set; } = -1;
        /// <summary>
        /// The [] collection expression gives an empty byte array, so a length check works before
        /// any image has been loaded.
        /// </summary>
        private byte[] OldImageBytes { get; set; } = [];
        #endregion


        #region _____________________When Constructor Start_____________________
        public PurchaseVoucherAddNew_form() => InitializeComponent();
        /// <summary>
        /// Load work waits for the Load event, so it runs after InitializeComponent in the
        /// constructor has created every control.
        /// </summary>
        private void PurchaseVoucherAddNew_form_Load(object sender, EventArgs e) => FormLoadFunction();
        /// <summary>
        /// The handler is async void because event handlers must return void. The exit-form
        /// activity insert runs on a thread-pool thread through Task.Run. The handler returns at
        /// the await, so the form carries on closing while the insert runs.
        /// </summary>
        private async void PurchaseVoucherAddNew_form_FormClosing(object sender, FormClosingEventArgs e)
        {
            await Task.Run(() => UsersCompanyFormsActivity_Service.Insert(Name, AllTablesNameEnum.Purchase_Vocnew.GetHashCode(), UsersCompanyFormsActivity_EnumValues.EXIT_FORM));
        }
        #endregion

        #region _____________________Close button Click_____________________
        private void BtnClose_Click(object sender, EventArgs e) => CloseFunction();
        #endregion

        #region _____________________Reset form Button Click_____________________
        private void BtnResetForm_Click(object sender, EventArgs e)
        {
            // Confirmation is asked only when the list grid has at least one row; an empty grid
            // resets at once. Button2 (No) is the default, so pressing Enter in the box keeps the
            // data.
            if (DTView_List.RowCount > 0 && MessageBox.Show("Do you Want to Reset all the Values...",
                "Confirmation", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) != DialogResult.Yes)
                return;
            ResetForm();
        }
        #endregion

        #region _____________________Save Button Click_____________________
        private void BtnSave_Click(object sender, EventArgs e) => InsertFunction();
        #endregion

        #region _____________________Update Button Click_____________________
        private void BtnUpdate_Click(object sender, EventArgs e) => UpdateFunction();
        #endregion

        #region _____________________Delete Button Click_____________________
        private void BtnDelete_Click(object sender, EventArgs e) => DeleteFunction();
        #endregion

        #region _____________________TimerTabStop_Tick_____________________
        /// <summary>
        /// Every tick turns TabStop off again on the link labels beside the party, ledger, stock,
        /// barcode, size, colour and date fields, so Tab skips them even if their TabStop has been
        /// set back to true since the last tick.
        /// </summary>
        private void TimerTabStop_Tick(object sender, EventArgs e)
        {
            LblCmbPartyLedgerlinkLabel.TabStop = false;
            LblCmbPurchaseLedgerName.TabStop = false;

            LblCmbStockGrouplinkLabel.TabStop = false;
            LblCmbStockItemName.TabStop = false;
            LblTxtBarcodeName.TabStop = false;

            LblSizeCMBlinkLabel.TabStop = false;
            LblColorCMBlinkLabel.TabStop = false;
            LblMfgDatelinkLabel.TabStop = false;
            LblExpDatelinkLabel.TabStop = false;
        }
        #endregion
        #region _____________________BtnAdd_Click_____________________
        private void BtnAdd_Click(object sender, EventArgs e) => AddData();
        #endregion

        #region _____________________BtnClearTextBoxes_Click_____________________
        private void BtnClearTextBoxes_Click(object sender, EventArgs e)
        {
            // ApplyBarcodeOnTextBox runs after the clear, so the value it writes into the barcode
            // box is not wiped out. Focus then goes back to the stock item combo, ready for the
            // next item.
            ClearItemFeildsValues();
            ApplyBarcodeOnTextBox();
            CmbStockItem.Select();
            CmbStockItem.Focus();
        }
        #endregion
        #region _____________________PanelPictureBox DragDrop Start_____________________
        /// <summary>
        /// The Copy effect is set without checking the dragged data format, so any drag over the
        /// panel shows the copy cursor; PanelPictureBoxDragDrop_function deals with whatever is
        /// dropped.
        /// </summary>
        private void PanelPictureBox_DragEnter(object sender, DragEventArgs e) => e.Effect = DragDropEffects.Copy;
        private void PanelPictureBox_DragDrop(object sender, DragEventArgs e) => PanelPictureBoxDragDrop_function(sender, e);
        #endregion
        #region _____________________PictureBox1 Double Click for Browse the Image_____________________
        /// <summary>
        /// Double-clicking the picture and the upload link both open the same selection dialog.
        /// </summary>
        private void PictureBox1_DoubleClick(object sender, EventArgs e) => OpenPictureDialogBox_Selection();
        private void LinkLabelUploadPicture_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e) => OpenPictureDialogBox_Selection();
        private void LinkLabelOldPicture_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e) => DefaultPictureSetting();
        private void LinkLabelClearPicture_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e) => ClearPictureBoxfunction();
        #endregion
        #region ---------------------------
       
        /// <summary>
        /// Two independent sets, each holding a list, an index and a first-time flag. Each index
        /// starts at -1, before the first element, and each flag starts as true.
        /// </summary>
        private List<string> Narration_List1 { get; set; } = [];
        private int Narration_index1 { get; set; } = -1;
        private bool Narration_FirstTime1 { get; set; } = true;
        private List<string> Narration_List2 { get; set; } = [];
        private int Narration_index2 { get; set; } = -1;
        private bool Narration_FirstTime2 { get; set; } = true;
        /// <summary>
        /// Applies every UI_PurchaseVoc_AddNew setting to the entry controls and to both grids. For
        /// godown/rack, barcode and extra detail, the matching hideCode flag picks the style. When
        /// it is true, controls are shown or hidden through Visible. When it is false, controls
        /// stay on screen and are enabled or disabled, or made writable or read-only, and the
        /// combos' flat style and colour change with them. Because each setting also writes its
        /// "off" state, calling this again after a configuration change undoes earlier choices.
        /// </summary>
        private void Show_Configration_Settings()
        {
            // The three hide flags are read once at the start, and every branch below uses these
            // values.
            bool hideCode_GodownAndRack = UI_PurchaseVoc_AddNew.IsVisibleHideCodeWorkfor_GodownAndRack();
            bool hideCode_Barcode = UI_PurchaseVoc_AddNew.IsVisibleHideCodeWorkfor_Barcode();
            bool hideCode_ExtraDetail = UI_PurchaseVoc_AddNew.IsVisibleHideCodeWorkfor_ExtraDetail();
            
            // ReadOnly and TabStop change together, so a locked discount box is also skipped by
            // Tab.
            if (UI_PurchaseVoc_AddNew.IsProvide_DiscountOnEachItem())
            {
                TxtDiscount_NumericUpDown.ReadOnly = false; 
                TxtDiscount_NumericUpDown.TabStop = true;
            }
            else
            {
                TxtDiscount_NumericUpDown.ReadOnly = true;
                TxtDiscount_NumericUpDown.TabStop = false;
            }

            // Only ReadOnly changes here. TabStop for these two boxes is set further down by
            // IsSkip_SaleRatefeild and IsSkip_MRPfeild, so a read-only box can still take focus
            // unless its skip setting is on.
            if (UI_PurchaseVoc_AddNew.IsProvide_SaleRateMRP())
            {
                TxtSaleRate.ReadOnly = false;
                TxtMRP.ReadOnly = false;
            }
            else
            {
                TxtSaleRate.ReadOnly = true;
                TxtMRP.ReadOnly = true;
            }

            if (UI_PurchaseVoc_AddNew.IsProvide_StockGodownRack())
            {
                // In the hide style, the "on" branch sets both Visible and Enabled, while the
                // "off" branch below changes only Visible; Enabled, flat style and colour keep
                // their earlier values.
                if (hideCode_GodownAndRack)
                {
                    CmbGodown.Visible = true;
                    CmbGodownRack.Visible = true;
                    LblCmbGodown.Visible = true;
                    LblCmbGodownRack.Visible = true;
                    CmbGodown.Enabled = true;
                    CmbGodownRack.Enabled = true;
                }
                else
                {
                    CmbGodown.Enabled = true;
                    CmbGodownRack.Enabled = true;

                    // Standard flat style with the Window colour makes the combos look editable;
                    // the "off" branch uses Popup and the form colour so they look inactive.
                    CmbGodown.FlatStyle = FlatStyle.Standard;
                    CmbGodownRack.FlatStyle = FlatStyle.Standard;
                    CmbGodown.BackColor = SystemColors.Window;
                    CmbGodownRack.BackColor = SystemColors.Window;
                }
            }
            else
            {
                if (hideCode_GodownAndRack)
                {
                    CmbGodown.Visible = false;
                    CmbGodownRack.Visible = false;
                    LblCmbGodown.Visible = false;
                    LblCmbGodownRack.Visible = false;
                }
                else
                {
                    CmbGodown.Enabled = false;
                    CmbGodownRack.Enabled = false;

                    CmbGodown.FlatStyle = FlatStyle.Popup;
                    CmbGodownRack.FlatStyle = FlatStyle.Popup;
                    // BackColor with no prefix is the form's own colour, so the disabled combos
                    // blend into the form background.
                    CmbGodown.BackColor = BackColor;
                    CmbGodownRack.BackColor = BackColor;
                }
            }


            // In the disable style the barcode box stays visible and becomes writable or
            // read-only; its label is enabled or disabled and its TabStop follows.
            if (UI_PurchaseVoc_AddNew.IsProvide_BarcodeManually())
            {
                if(hideCode_Barcode)
                {
                    TxtBarcode.Visible = true;
                    LblTxtBarcodeName.Visible = true;
                }
                else
                {
                    TxtBarcode.ReadOnly = false;
                    LblTxtBarcodeName.Enabled = true;
                    TxtBarcode.TabStop = true;
                }
            }
            else
            {
                if (hideCode_Barcode)
                {
                    TxtBarcode.Visible = false;
                    LblTxtBarcodeName.Visible = false;
                }
                else
                {
                    TxtBarcode.ReadOnly = true;
                    LblTxtBarcodeName.Enabled = false;
                    TxtBarcode.TabStop = false;
                }
            }

            // Covers batch number, both serial numbers, size, colour and the manufacture and
            // expiry date pickers, together with their labels.
            if (UI_PurchaseVoc_AddNew.IsProvide_ExtraDetail_BatchMfgExp())
            {
                if(hideCode_ExtraDetail)
                {
                    TxtBatchNo.Visible = true;
                    LblTxtBatchNo.Visible = true;
                    TxtSerialNo1.Visible = true;
                    LblTxtSerialNo1.Visible = true;
                    TxtSerialNo2.Visible = true;
                    LblTxtSerialNo2.Visible = true;
                    CmbSizeStockItems.Visible = true;
                    LblSizeCMBlinkLabel.Visible = true;
                    CmbColorStockItems.Visible = true;
                    LblColorCMBlinkLabel.Visible = true;
                    MfgdateTimePicker1.Visible = true;
                    ExpdateTimePicker2.Visible = true;
                    LblMfgDatelinkLabel.Visible = true;
                    LblExpDatelinkLabel.Visible = true;

                    // LblMfgDate and LblExpDate are changed only in the hide style; the disable
                    // style below leaves them untouched.
                    LblMfgDate.Visible = true;
                    LblExpDate.Visible = true;
                }
                else
                {
                    TxtBatchNo.ReadOnly = false;
                    TxtBatchNo.TabStop = true;

                    TxtSerialNo1.ReadOnly = false;
                    TxtSerialNo1.TabStop = true;

                    TxtSerialNo2.ReadOnly = false;
                    TxtSerialNo2.TabStop = true;

                    CmbSizeStockItems.Enabled = true;
                    CmbColorStockItems.Enabled = true;

                    MfgdateTimePicker1.Enabled = true;
                    ExpdateTimePicker2.Enabled = true;

                    LblMfgDatelinkLabel.Enabled = true;
                    LblExpDatelinkLabel.Enabled = true;

                    LblSizeCMBlinkLabel.Enabled = true;
                    LblColorCMBlinkLabel.Enabled = true;

                    CmbSizeStockItems.FlatStyle = FlatStyle.Standard;
                    CmbColorStockItems.FlatStyle = FlatStyle.Standard;


                    CmbSizeStockItems.BackColor = SystemColors.Window;
                    CmbColorStockItems.BackColor = SystemColors.Window;
                }
            }
            else
            {
                if (hideCode_ExtraDetail)
                {
                    TxtBatchNo.Visible = false;
                    LblTxtBatchNo.Visible = false;
                    TxtSerialNo1.Visible = false;
                    LblTxtSerialNo1.Visible = false;
                    TxtSerialNo2.Visible = false;
                    LblTxtSerialNo2.Visible = false;
                    CmbSizeStockItems.Visible = false;
                    LblSizeCMBlinkLabel.Visible = false;
                    CmbColorStockItems.Visible = false;
                    LblColorCMBlinkLabel.Visible = false;
                    MfgdateTimePicker1.Visible = false;
                    ExpdateTimePicker2.Visible = false;
                    LblMfgDatelinkLabel.Visible = false;
                    LblExpDatelinkLabel.Visible = false;

                    LblMfgDate.Visible = false;
                    LblExpDate.Visible = false;
                }
                else
                {
                    TxtBatchNo.ReadOnly = true;
                    TxtBatchNo.TabStop = false;

                    TxtSerialNo1.ReadOnly = true;
                    TxtSerialNo1.TabStop = false;

                    TxtSerialNo2.ReadOnly = true;
                    TxtSerialNo2.TabStop = false;

                    CmbSizeStockItems.Enabled = false;
                    CmbColorStockItems.Enabled = false;

                    MfgdateTimePicker1.Enabled = false;
                    ExpdateTimePicker2.Enabled = false;

                    LblMfgDatelinkLabel.Enabled = false;
                    LblExpDatelinkLabel.Enabled = false;
                    LblSizeCMBlinkLabel.Enabled = false;
                    LblColorCMBlinkLabel.Enabled = false;

                    CmbSizeStockItems.FlatStyle = FlatStyle.Popup;
                    CmbColorStockItems.FlatStyle = FlatStyle.Popup;


                    CmbSizeStockItems.BackColor = BackColor;
                    CmbColorStockItems.BackColor = BackColor;
                }
            }

            // Disabling the panel also disables every control inside it.
            if (UI_PurchaseVoc_AddNew.IsProvide_PictureforItem())
            {
                PanelPictureBox.Enabled = true;
            }
            else
            {
                PanelPictureBox.Enabled = false;
            }

            // The IsSkip settings change only TabStop, so the affected controls can still be used
            // with the mouse.
            if (UI_PurchaseVoc_AddNew.IsSkip_GroupBox())
            {
                CmbStockGroup.TabStop = false;
            }
            else { CmbStockGroup.TabStop = true; }

            if (UI_PurchaseVoc_AddNew.IsSkip_AlternateCompoundUnit())
            {
                CmbStockUnit_Quantity.TabStop = false;
                CmbStockUnit_Rate.TabStop = false;
            }
            else
            {
                CmbStockUnit_Quantity.TabStop = true;
                CmbStockUnit_Rate.TabStop = true;
            }

            // Each of these one-line checks sets TabStop alone, separately from whether the box is
            // read-only.
            if (UI_PurchaseVoc_AddNew.IsSkip_NetAmountfeild()) { TxtNetAmount.TabStop = false; } else { TxtNetAmount.TabStop = true; }
            if (UI_PurchaseVoc_AddNew.IsSkip_SaleRatefeild()) { TxtSaleRate.TabStop = false; } else { TxtSaleRate.TabStop = true; }
            if (UI_PurchaseVoc_AddNew.IsSkip_MRPfeild()) { TxtMRP.TabStop = false; } else { TxtMRP.TabStop = true; }

            if (UI_PurchaseVoc_AddNew.IsSkip_PictureBoxfeild())
            {
                LinkLabelUploadPicture.TabStop = false;
                LinkLabelOldPicture.TabStop = false;
                LinkLabelClearPicture.TabStop = false;
            }
            else
            {
                LinkLabelUploadPicture.TabStop = true;
                LinkLabelOldPicture.TabStop = true;
                LinkLabelClearPicture.TabStop = true;
            }

            #region Settings on DataGridView Barcode Columns
            // At most one of the two barcode columns is shown. IsShow_Barcode with
            // IsShow_BarcodeinStarting shows ClmBarcodeUser; IsShow_Barcode alone shows
            // ClmBarcodeUser2; otherwise both are hidden. The same column Index is used on
            // DTView_List and DTView_Total, so both grids must keep their columns in the same
            // order.
            if (UI_PurchaseVoc_AddNew.IsShow_Barcode())
            {
                if(UI_PurchaseVoc_AddNew.IsShow_BarcodeinStarting())
                {
                    DTView_List.Columns[ClmBarcodeUser.Index].Visible = true;
                    DTView_Total.Columns[ClmBarcodeUser.Index].Visible = true;
                    DTView_List.Columns[ClmBarcodeUser2.Index].Visible = false;
                    DTView_Total.Columns[ClmBarcodeUser2.Index].Visible = false;
                }
                else
                {
                    DTView_List.Columns[ClmBarcodeUser2.Index].Visible = true;
                    DTView_Total.Columns[ClmBarcodeUser2.Index].Visible = true;
                    DTView_List.Columns[ClmBarcodeUser.Index].Visible = false;
                    DTView_Total.Columns[ClmBarcodeUser.Index].Visible = false;
                }                
            }
            else
            {
                DTView_List.Columns[ClmBarcodeUser.Index].Visible = false;
                DTView_List.Columns[ClmBarcodeUser2.Index].Visible = false;
                DTView_Total.Columns[ClmBarcodeUser.Index].Visible = false;
                DTView_Total.Columns[ClmBarcodeUser2.Index].Visible = false;
            }
            #endregion

            if (UI_PurchaseVoc_AddNew.IsShow_ItemStockGroup())
            {
                DTView_List.Columns[ClmGroupName.Index].Visible = true;
                DTView_Total.Columns[ClmGroupName.Index].Visible = true;
            }
            else
            {
                DTView_List.Columns[ClmGroupName.Index].Visible = false;
                DTView_Total.Columns[ClmGroupName.Index].Visible = false;
            }

            // This grid setting is separate from IsProvide_ExtraDetail_BatchMfgExp above. It also
            // covers the godown and rack columns, so the grid can show columns whose entry fields
            // are hidden, and the reverse.
            if (UI_PurchaseVoc_AddNew.IsShow_ExtraDetail())
            {
                DTView_List.Columns[ClmGodownName.Index].Visible = true;
                DTView_List.Columns[ClmGodownRackName.Index].Visible = true;

                DTView_List.Columns[ClmBatchNo.Index].Visible = true;
                DTView_List.Columns[ClmSerialNo1.Index].Visible = true;
                DTView_List.Columns[ClmSerialNo2.Index].Visible = true;
                DTView_List.Columns[ClmSizeName.Index].Visible = true;
                DTView_List.Columns[ClmColorName.Index].Visible = true;
                DTView_List.Columns[ClmMFGDate.Index].Visible = true;
                DTView_List.Columns[ClmEXPDate.Index].Visible = true;

                DTView_Total.Columns[ClmGodownName.Index].Visible = true;
                DTView_Total.Columns[ClmGodownRackName.Index].Visible = true;

                DTView_Total.Columns[ClmBatchNo.Index].Visible = true;
                DTView_Total.Columns[ClmSerialNo1.Index].Visible = true;
                DTView_Total.Columns[ClmSerialNo2.Index].Visible = true;
                DTView_Total.Columns[ClmSizeName.Index].Visible = true;
                DTView_Total.Columns[ClmColorName.Index].Visible = true;
                DTView_Total.Columns[ClmMFGDate.Index].Visible = true;
                DTView_Total.Columns[ClmEXPDate.Index].Visible = true;
            }
            else
            {
                DTView_List.Columns[ClmGodownName.Index].Visible = false;
                DTView_List.Columns[ClmGodownRackName.Index].Visible = false;

                DTView_List.Columns[ClmBatchNo.Index].Visible = false;
                DTView_List.Columns[ClmSerialNo1.Index].Visible = false;
                DTView_List.Columns[ClmSerialNo2.Index].Visible = false;
                DTView_List.Columns[ClmSizeName.Index].Visible = false;
                DTView_List.Columns[ClmColorName.Index].Visible = false;
                DTView_List.Columns[ClmMFGDate.Index].Visible = false;
                DTView_List.Columns[ClmEXPDate.Index].Visible = false;

                DTView_Total.Columns[ClmGodownName.Index].Visible = false;
                DTView_Total.Columns[ClmGodownRackName.Index].Visible = false;

                DTView_Total.Columns[ClmBatchNo.Index].Visible = false;
                DTView_Total.Columns[ClmSerialNo1.Index].Visible = false;
                DTView_Total.Columns[ClmSerialNo2.Index].Visible = false;
                DTView_Total.Columns[ClmSizeName.Index].Visible = false;
                DTView_Total.Columns[ClmColorName.Index].Visible = false;
                DTView_Total.Columns[ClmMFGDate.Index].Visible = false;
                DTView_Total.Columns[ClmEXPDate.Index].Visible = false;
            }

            if(UI_PurchaseVoc_AddNew.IsShow_BarcodeSelfCreated())
            {
                DTView_List.Columns[ClmUserBarcodeCreate_Information.Index].Visible = true;
                DTView_Total.Columns[ClmUserBarcodeCreate_Information.Index].Visible = true;
            }
            else
            {
                DTView_List.Columns[ClmUserBarcodeCreate_Information.Index].Visible = false;
                DTView_Total.Columns[ClmUserBarcodeCreate_Information.Index].Visible = false;
            }

            if(UI_PurchaseVoc_AddNew.IsShow_ResetTextBoxButton())
            {
                BtnClearTextBoxes.Visible = true;
            }
            else
            {
                BtnClearTextBoxes.Visible = false;
            }
            // Column visibility has just changed, so the totals grid is scrolled back to its
            // leftmost position.
            DTView_Total.HorizontalScrollingOffset = 0;
        }
        /// <summary>
        /// IsConfigrationChanged is checked after the dialog call returns and cleared before the
        /// settings are applied again, so the next opening starts from false.
        /// </summary>
        private void OpenConfigrationform()
        {
            OpenForms_inTabControl.ShowDialog_Configration(new PurchaseVoucherAddNew_formConfigration());
            if (IsConfigrationChanged)
            {
                IsConfigrationChanged = false;
                Show_Configration_Settings();
            }
        }
        private void OpenReceiptSupplierForms()
        {
            try
            {
                // Nothing opens until a party is selected. When both settings are on, receipt
                // detail comes first and the supplier form is not shown; with neither on, nothing
                // opens.
                if (CmbPartyLedger.SelectedIndex != -1)
                {
                    if (UI_PurchaseVoc_AddNew.IsProvide_ReceiptDetail())
                    {
                        OpenForms_inTabControl.ShowDialog_Configration(new PurchaseVoucherAdd_ReceiptDetail_form());
                    }
                    else if(UI_PurchaseVoc_AddNew.IsProvide_SupplierDetail()) 
                    {
                        OpenForms_inTabControl.ShowDialog_Configration(new PurchaseVoucherAdd_SupplierDetail_form());
                    }
                }
            }
            catch (Exception ex) { UsersUISettings_BAL.ExceptionMessage(ex); }
        }
        /// <summary>
        /// Runs when the party selection changes. It first resets all supplier and receipt fields,
        /// so every early return leaves them at their defaults. Example: in update mode with a
        /// saved PartyLedgerID of 12, choosing ledger 12 restores the saved supplier values.
        /// Choosing ledger 15 instead copies ID, name, print name, Narration (used as the address)
        /// and city from ledger 15, while GSTIN and the invoice number stay empty.
        /// </summary>
        private void PartyLedgerIndexChanged()
        {
            try
            {
                SetDefaultvaluesINSuppliarAndReceiptDocuments();

                // With no selection the combo keeps its tab stop so the user can tab back to it;
                // once a party is chosen, Tab skips it.
                if (CmbPartyLedger.SelectedIndex == -1) { CmbPartyLedger.TabStop = true; return; } else { CmbPartyLedger.TabStop = false; }

                // SelectedValue is turned into text and then into an int to match Ledger IDs. Find
                // returns null when there is no match, and the next line also rejects IDs of zero
                // or below.
                Ledger_D recordLedger = LogginInformation.LedgerList.Find(x => x.ID == UtilityMethods_BAL.Convert_ToInt32(CmbPartyLedger.SelectedValue.ToString()));
                if (recordLedger == null || recordLedger.ID <= 0) { return; }
                if (IsUpdateRecord && recordLedger.ID == UpdateMainRecord.PartyLedgerID)
                {
                    SetUpdateValuesINSuppliarAndReceiptDocuments(UpdateMainRecord);
                }
                else
                {
                    SupplierLedger_ID = recordLedger.ID;
                    SupplierBillfrom = recordLedger.LedgerName;
                    SupplierMailingName = recordLedger.LedgerPrintName;
                    SupplierAddress = recordLedger.Narration;
                    SupplierCity_ID = recordLedger.CityID;
                }
            }
            catch (Exception ex) { UsersUISettings_BAL.ExceptionMessage(ex); }
        }
        /// <summary>
        /// Defaults: empty text, zero IDs, today's date for the supplier invoice, the UnRegistered
        /// registration type, and the default state from StateEnum_DefaultValues as place of
        /// supply. The enum values are stored through GetHashCode.
        /// </summary>
        private void SetDefaultvaluesINSuppliarAndReceiptDocuments()
        {
            SupplierLedger_ID = 0;
            SupplierBillfrom = string.Empty;
            SupplierMailingName = string.Empty;
            SupplierAddress = string.Empty;
            SupplierGSTIN = string.Empty;
            SupplierInVoiceNumber = string.Empty;
            SupplierInVoiceDate = DateTime.Today.Date;
            SupplierCity_ID = 0;
            SupplierRegistrationType_ID = RegistrationTypesValues.UnRegistered.GetHashCode();
            PlaceofSupply_StateID = StateEnum_DefaultValues.Punjab.GetHashCode();
            ReceiptDocumentDetail = string.Empty;
            OtherReferences = string.Empty;
            DispatchedThrough = string.Empty;
            Destination = string.Empty;
            TermsofDelivery = string.Empty;
        }
        private void SetUpdateValuesINSuppliarAndReceiptDocuments(PurchaseVocMain_D recordvalue)
        {
            // A null record, or one with ID zero or below, changes nothing, so the defaults set
            // just before remain.
            if (recordvalue != null && recordvalue.ID > 0)
            {
                SupplierLedger_ID = recordvalue.SupplierLedger_ID;
                SupplierBillfrom = recordvalue.SupplierBillfrom;
                SupplierMailingName = recordvalue.SupplierMailingName;
                SupplierAddress = recordvalue.SupplierAddress;
                SupplierGSTIN = recordvalue.SupplierGSTIN;
                SupplierCity_ID = recordvalue.SupplierCity_ID;
                SupplierRegistrationType_ID = recordvalue.SupplierRegistrationType_ID;
                SupplierInVoiceNumber = recordvalue.SupplierInvoiceNumber;
                SupplierInVoiceDate = recordvalue.SupplierInvoiceDate;
                PlaceofSupply_StateID = recordvalue.PlaceofSupply_StateID;
                ReceiptDocumentDetail = recordvalue.ReceiptDocumentDetail;
                OtherReferences = recordvalue.OtherReferences;
                DispatchedThrough = recordvalue.DispatchedThrough;
                Destination = recordvalue.Destination;
                TermsofDelivery = recordvalue.TermsofDelivery;
            }
        }
        #endregion

        #region--------------Region for Shortcut key
        /// <summary>
        /// Runs before the focused control sees the key; returning true uses the key up. Ctrl+S
        /// clicks Save if it is visible and enabled, otherwise Update. If neither button can be
        /// clicked, the key goes on to the base handler. Because Ctrl+C clicks Reset whenever that
        /// button is available, the key does not then reach the focused control.
        /// </summary>
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            if (keyData == (Keys.S | Keys.Control))
            {
                if (BtnSave.Visible && BtnSave.Enabled) { BtnSave.PerformClick(); return true; }
                if (BtnUpdate.Visible && BtnUpdate.Enabled) { BtnUpdate.PerformClick(); return true; }
            }
            else if (keyData == (Keys.D | Keys.Control))
            {
                if (BtnDelete.Visible && BtnDelete.Enabled) { BtnDelete.PerformClick(); return true; }
            }
            else if (keyData == (Keys.C | Keys.Control))
            {
                if (BtnResetForm.Visible && BtnResetForm.Enabled) { BtnResetForm.PerformClick(); return true; }
            }
            else if (keyData == (Keys.A | Keys.Control))
            {
                if (BtnAdd.Visible && BtnAdd.Enabled) { BtnAdd.PerformClick(); return true; }
            }
            else if (keyData == (Keys.Up | Keys.Control))
            {
                // SelectNextControl arguments: backward here (forward for Ctrl+Down), tab-stop
                // controls only, nested controls included, wrapping past the last control to the
                // first.
                SelectNextControl(this.ActiveControl, false, true, true, true);
                return true;
            }
            else if (keyData == (Keys.Down | Keys.Control))
            {
                SelectNextControl(this.ActiveControl, true, true, true, true);
                return true;
            }
            else if (keyData == (Keys.F | Keys.Control | Keys.Shift))
            {
                // The maximise toggle works only when the form is shown modally and has a maximise
                // box; otherwise the key goes to the base handler.
                if (this.Modal && this.MaximizeBox)
                {
                    this.WindowState = this.WindowState == FormWindowState.Maximized ? FormWindowState.Normal : FormWindowState.Maximized;
                    return true;
                }
            }
            else if (keyData == Keys.Return)
            {
                // Returning false without calling base lets the control handle Enter itself: a
                // button is clicked and the narration box receives the key. Text boxes, date
                // pickers, the discount box, both unit combos and both godown combos treat Enter
                // like Tab. Any other control falls through to the base handler.
                if (this.ActiveControl is Button || this.ActiveControl == TxtNarration) { return false; }
                else if (this.ActiveControl is TextBox || (this.ActiveControl is DateTimePicker || this.ActiveControl == TxtDiscount_NumericUpDown ||
                    this.ActiveControl == CmbStockUnit_Quantity || this.ActiveControl == CmbStockUnit_Rate || this.ActiveControl == CmbGodown || this.ActiveControl == CmbGodownRack))
                {
                    SelectNextControl(this.ActiveControl, true, true, true, true);
                    return true;
                }
            }
            else if (keyData == Keys.F12)
            {
                // F12 opens the configuration dialog at any time and applies changed settings
                // without closing the form.
                OpenConfigrationform();
                return true;
            }
            return base.ProcessCmdKey(ref msg, keyData);
        }
        #endregion


    }
}
