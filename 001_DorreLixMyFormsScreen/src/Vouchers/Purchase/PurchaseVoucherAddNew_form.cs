/*
 * Holds the picture, quantity-conversion, line-calculation, total and ledger-loading code of a
 * form for entering purchase voucher items. The typed quantity and rate are kept as
 * QuantityEnterValue and RateEnterValue and turned into main-unit figures through
 * QuantityCompoundValue and RateCompoundValue; CalculateValues builds item amount, discount, net
 * amount, sale rate, sale amount and MRP from them. IsQuantityChange and IsAmountChange are
 * one-shot flags that their check methods clear before acting. Wherever code writes to a control
 * that has its own change handler, the handler is detached first and reattached after, so the
 * write does not start another recalculation. Ledger lists are read on a background task and bound
 * to the combo boxes back on the UI thread, with the purchase ledger loaded before the party
 * ledger.
 */
using BusinessLogic_Library;
using BusinessLogic_Library.AllBasicsTablesData;
using BusinessLogic_Library.TablesLogic;
using BusinessLogic_Library.Utility;
using DorreLix.BasicUtility;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using static BusinessLogic_Library.Utility.UtilityMethods_BAL;
using UI_Settings = BusinessLogic_Library.Utility.UI_Settings;

namespace DorreLix.MyFormsScreen.Vouchers.Purchase
{
    public partial class PurchaseVoucherAddNew_form : Basic_Foundation_Forms.TempleteSubformNewCreation_form
    {
        private IContainer components;
        private ComboBox CmbGodown;
        private ContextMenuStrip ContextMenuStrip1Blank;
        private ComboBox CmbGodownRack;
        private TextBox TxtNetAmount;
        private Label LblCmbGodownRack;
        private Label LblCmbGodown;
        private Label LblNetAmount;
        private Label LblTxtRateName;
        private TextBox TxtPurchaseRate;
        private Label LblTxtQuantityName;
        private TextBox TxtQuantity;
        private ErrorProvider errorProvider;
        private Panel PanelButtonsBottam;
        private Button BtnResetForm;
        private Button BtnSave;
        private Button BtnUpdate;
        private Button BtnDelete;
        private Panel PaneSpace1;
        private Panel PanelButtonsTop;
        private Label LblText;
        private Panel PanelClose;
        private Button BtnClose;
        private Panel PanelThemeRight;
        private Panel PanelThemeLeft;
        private Panel PanelThemeTop;
        private Panel PanelThemeBottam;
        private Panel PanelCenterMain;
        private Label label1;
        private Label label10;
        private Label label9;
        private Panel PanelPictureBox;
        private PictureBox PictureBox1;
        private Panel PanelPictureBoxUnder;
        private LinkLabel LinkLabelOldPicture;
        private LinkLabel LinkLabelClearPicture;
        private LinkLabel LinkLabelUploadPicture;
        private Label label12;
        private Label LblTxtSaleRate;
        private TextBox TxtSaleRate;
        private Label LblTxtMRP;
        private TextBox TxtMRP;
        private TextBox TxtBarcode;
        private ComboBox CmbStockItem;
        private TextBox TxtNote_Item;
        private LinkLabel LblColorCMBlinkLabel;
        private ComboBox CmbColorStockItems;
        private LinkLabel LblSizeCMBlinkLabel;
        private TextBox TxtSerialNo1;
        private Label LblTxtBatchNo;
        private Label LblTxtSerialNo2;
        private TextBox TxtBatchNo;
        private LinkLabel LblMfgDatelinkLabel;
        private TextBox TxtSerialNo2;
        private DateTimePicker MfgdateTimePicker1;
        private Label LblTxtSerialNo1;
        private Label LblExpDate;
        private ComboBox CmbSizeStockItems;
        private DateTimePicker ExpdateTimePicker2;
        private LinkLabel LblExpDatelinkLabel;
        private Label LblMfgDate;
        private Timer timer1;
        private Panel PanelItemfeilds;
        private Panel Panel_DtView;
        private DataGridView DTView_Total;
        private DataGridView DTView_List;
        private Button BtnAdd;
        private Label LblTxtSaleAmountValue;
        private TextBox TxtSaleAmountValue;
        private LinkLabel LblTxtBarcodeName;
        private Panel PanelVoucherPurchaseDetail;
        private Panel PanelforPartyLedgerPurchaseLedger;
        private LinkLabel LblCmbPartyLedgerlinkLabel;
        private Panel PanelTxtNarration;
        private TextBox TxtNarration;
        private ComboBox CmbPartyLedger;
        private ComboBox CmbPurchaseLedger;
        private Panel PanelDateTime;
        private Label LblVocNo;
        private Label label2;
        private Label label4;
        private DateTimePicker DtpicVoucherDate;
        private Label LblDateTme_MainVoucher;
        private ComboBox CmbStockUnit_Rate;
        private ComboBox CmbStockUnit_Quantity;
        private Label LblCmbStockUnit_RateLabel;
        private Label LblCmbStockUnit_QuantityLabel;
        private ComboBox CmbStockGroup;
        private Label LblDiscount;
        private Label LblCmbStockUnitQuantityValue;
        private Label LblUnitName;
        private Panel Panel_AllTotals;
        private Label label23;
        private LinkLabel LblCmbStockGrouplinkLabel;
        private Label LblTxtDiscountAmount;
        private TextBox TxtDiscountAmount;
        private Panel PanelPictureBoxBaseRightDock;
        private Label LblTotalAmount_inWords;
        private LinkLabel LblCmbStockItemName;
        private LinkLabel LblCmbPurchaseLedgerName;
        private Label LblTotalSummaryLabel;
        private Label label6;
        private Panel PanelTotalNetAmount;
        private Panel PanrlTotalFinalAmount;
        private Panel PanelTotalBillDiscount;
        private Label label3;
        private TextBox TxtTotalBillDiscount;
        private TextBox TxtTotalNetAmount;
        private TextBox TxtTotalFinalAmount;
        private ContextMenuStrip ContextMenuStripConfigration;
        private ToolStripMenuItem ConfigrationToolStripMenuItem;
        private NumericUpDown TxtDiscount_NumericUpDown;
        private Button BtnClearTextBoxes;
        private Label LblItemAmount;
        private TextBox TxtItemAmount;
        private DataGridViewTextBoxColumn ClmSrNo;
        private DataGridViewButtonColumn ClmBtnDelete;
        private DataGridViewButtonColumn ClmBtnEdit;
        private DataGridViewCheckBoxColumn ClmIsBarcodeUserGenrated;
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
        private Label LblWarningMessage;
        private Label LBLPurchaseLedger_CurrentBalance;
        private Label LBLPartyLedger_CurrentBalance;

        /// <summary>
        /// IsUpdateRecord decides how the ledger loaders preselect. When true they select the
        /// ledgers saved on UpdateMainRecord, and when false they select the configured default
        /// ledgers.
        /// </summary>
        public bool IsNewRecord { get; set; } = false;
        public bool IsUpdateRecord { get; set; } = false;

        private bool IsDataEdit { get; set; } = false;
        private int BarCodeMain_NewID { get; set; } = 0;
        /// <summary>
        /// Quantity as typed in the unit chosen in CmbStockUnit_Quantity. Multiplied by
        /// QuantityCompoundValue it gives the quantity in the item's main unit.
        /// </summary>
        private decimal QuantityEnterValue { get; set; }
        /// <summary>
        /// Rate as typed in the unit chosen in CmbStockUnit_Rate. Divided by RateCompoundValue it
        /// gives the rate per main unit.
        /// </summary>
        private decimal RateEnterValue { get; set; }
        /// <summary>
        /// One-shot flag. QuantityChangeCheckfunction sets it back to false before converting, so a
        /// repeated call does nothing until the flag is raised again.
        /// </summary>
        private bool IsQuantityChange { get; set; } = false;
        private bool IsRateChange { get; set; } = false;
        /// <summary>
        /// One-shot flag read by AmountChangeCheckfunction, which clears it before back-calculating
        /// the rate from the typed net amount.
        /// </summary>
        private bool IsAmountChange { get; set; } = false;
        private bool IsBarcode_UserCreated { get; set; } = false;
        /// <summary>
        /// Number of decimals used to format the converted quantity. Only 0 to 3 have a formatting
        /// branch, and any other value leaves the text as decimal.ToString() wrote it.
        /// </summary>
        private int UnitDecimals { get; set; } = 0;

        /// <summary>
        /// IsChangeImage marks a picture newly set by drop or dialog. OldImage marks a picture
        /// restored from the edited row's stored bytes.
        /// </summary>
        private bool IsChangeImage { get; set; } = false;
        private bool OldImage { get; set; } = false;

        #region Picture Functions

        /// <summary>
        /// Takes only the first path from a file drop and shows it if an image can be made from it.
        /// A drop that carries no file list, or a file that yields no image, leaves the picture and
        /// IsChangeImage as they were.
        /// </summary>
        private void PanelPictureBoxDragDrop_function(object sender, DragEventArgs e)
        {
            try
            {
                if (e.Data != null)
                {
                    object ob = e.Data.GetData(DataFormats.FileDrop);
                    if (ob != null)
                    {
                        // The as-cast yields null when the dropped data is not a string array,
                        // which is why data is checked before it is indexed.
                        string[] data = ob as string[];
                        if (data != null && data.Length > 0)
                        {

                            Image img = UI_UtilityMethods_Erp.GetImageForPictureBox(data[0]);
                            if (img != null)
                            {
                                PictureBox1.Image = img;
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
        /// An empty path from the dialog is treated as no choice, so the current picture is kept
        /// and IsChangeImage stays unchanged.
        /// </summary>
        private void OpenPictureDialogBox_Selection()
        {
            //open dialog for user to select image  
            string filepath = UI_UtilityMethods_Erp.OpenPictureFileDialog();
            if (filepath.Length > 0)
            {
                PictureBox1.Image = Image.FromFile(filepath);
                IsChangeImage = true;
            }
        }
        private Byte[] GetBytes(PictureBox pictureBox)
        {
            return UI_UtilityMethods_Erp.GetBytesFromPictureBox(pictureBox);
        }
        /// <summary>
        /// An empty array returns null, which leaves the picture box blank instead of decoding zero
        /// bytes.
        /// </summary>
        private Image GetImage(Byte[] picturebyteArray)
        {

            if (picturebyteArray.Length > 0)
            {
                return UI_UtilityMethods_Erp.GetImageForPictureBox(picturebyteArray);
            }
            return null;
        }
        /// <summary>
        /// Clears all picture state, then restores the picture of DataEdit_ItemDetail when that row
        /// has stored bytes. In that case the bytes are kept in OldImageBytes and OldImage is set,
        /// while IsChangeImage stays false because the picture has not been changed.
        /// </summary>
        private void DefaultPictureSetting()
        {
            IsChangeImage = false;
            PictureBox1.Image = null;
            OldImage = false;
            OldImageBytes = Array.Empty<byte>();

            PurchaseVocDetail_D record = DataEdit_ItemDetail;
            if (record.Picture != null && record.Picture.Length > 0)
            {
                PictureBox1.Image = GetImage(record.Picture);
                OldImage = true;
                OldImageBytes = record.Picture;
            }
        }

        /// <summary>
        /// Same reset as DefaultPictureSetting but without restoring the edited row's picture, so
        /// the item ends up with no picture at all.
        /// </summary>
        private void ClearPictureBoxfunction()
        {
            IsChangeImage = false;
            OldImage = false;
            OldImageBytes = Array.Empty<byte>();
            PictureBox1.Image = null;
        }
        #endregion

        #region Stock Item Quantity function

        /// <summary>
        /// For example, with alterunit "Box", mainunit "Pcs" and QuantityCompoundValue 12 the label
        /// reads "(1Box = 12Pcs)".
        /// </summary>
        private void SetQuantityConversionLabelValue(string alterunit, string mainunit)
        {
            LblCmbStockUnitQuantityValue.Text = $"(1{alterunit} = {QuantityCompoundValue}{mainunit})";
        }
        /// <summary>
        /// The label is cleared first and refilled only when a stock item and a quantity unit are
        /// both selected (ID &gt; 0) and that unit differs from the item's own unit. When the
        /// item's main unit is chosen, no conversion is shown.
        /// </summary>
        private void GetComboBoxQuantityLabelValue()
        {
            LblCmbStockUnitQuantityValue.Text = string.Empty;
            var comUnitM = new StockUnit_D();
            StockItem_D stockitem = GetStockItem_Selected();
            if (CmbStockUnit_Quantity.SelectedIndex != -1)
            {
                // The selected value is looked up by ID in the logged-in unit list to get the
                // unit's name for the label.
                var stockunit = LogginInformation.StockUnitList.Find(x => x.ID == UtilityMethods_BAL.Convert_ToInt32(CmbStockUnit_Quantity.SelectedValue.ToString()));
                if (stockunit.ID > 0)
                {
                    comUnitM = stockunit;
                }
            }
            if (stockitem.ID > 0 && comUnitM.ID > 0)
            {
                if (stockitem.UnitID != comUnitM.ID)
                {
                    SetQuantityConversionLabelValue(comUnitM.UnitName, stockitem.UnitName);
                }


            }
        }
        /// <summary>
        /// Converts the typed quantity to the main unit and writes it back to TxtQuantity. For
        /// example, 2 Boxes with a compound value of 12 becomes 24.
        /// </summary>
        private void QuantityChangeCheckfunction()
        {
            try
            {
                if (IsQuantityChange)
                {
                    // Cleared before the work so the conversion is applied only once per raised
                    // flag.
                    IsQuantityChange = false;
                    decimal value = QuantityEnterValue * QuantityCompoundValue;
                    // A zero or negative result writes MinimumValueQt0 and returns without decimal
                    // formatting.
                    if (value <= 0)
                    {
                        TxtQuantity.Text = MinimumValueQt0;
                        return;
                    }
                    TxtQuantity.Text = value.ToString();
                    // Rounds the shown quantity to the item unit's number of decimals.
                    switch (UnitDecimals)
                    {
                        case 0:
                            UtilityMethods_BAL.SetValue_WithDecimal_0(TxtQuantity);
                            break;

                        case 1:
                            UtilityMethods_BAL.SetValue_WithDecimal_1(TxtQuantity);
                            break;

                        case 2:
                            UtilityMethods_BAL.SetValue_WithDecimal_2(TxtQuantity);
                            break;

                        case 3:
                            UtilityMethods_BAL.SetValue_WithDecimal_3(TxtQuantity);
                            break;
                    }
                }
            }
            catch (Exception ex)
            {
                UsersUISettings_BAL.ExceptionMessage(ex);
            }
        }


        #endregion


        #region Calculation Functions


        /// <summary>
        /// Runs when the user has typed the net amount. It clears the discount, then derives the
        /// rate per main unit from the amount. For example, a net amount of 250 on 24 main units
        /// gives 250 / 24 = 10.4166…, rounded to 10.42.
        /// </summary>
        private void AmountChangeCheckfunction()
        {
            try
            {
                if (IsAmountChange)
                {
                    // The discount handler is detached while the discount is reset to zero, so the
                    // reset does not recalculate over the typed amount.
                    TxtDiscount_NumericUpDown.ValueChanged -= new EventHandler(TxtDiscount_NumericUpDown_ValueChanged);
                    TxtDiscount_NumericUpDown.Value = 0;
                    TxtDiscountAmount.Text = MinimumValueRs0;
                    TxtDiscount_NumericUpDown.ValueChanged += new EventHandler(TxtDiscount_NumericUpDown_ValueChanged);
                    IsAmountChange = false;

                    decimal value = QuantityEnterValue * QuantityCompoundValue;
                    decimal amount = 0, newrate = 0;
                    // An empty net amount is replaced with MinimumValueRs0, and the method returns
                    // without touching the rate.
                    if (string.IsNullOrEmpty(TxtNetAmount.Text.Trim()))
                    {
                        TxtNetAmount.Text = MinimumValueRs0;
                        return;
                    }
                    amount = UtilityMethods_BAL.Convert_ToDecimal(TxtNetAmount.Text.Trim());
                    // With a zero amount or zero quantity, newrate stays 0, so the rate block is
                    // skipped and only the amount is reformatted.
                    if (amount > 0 && value > 0)
                    {
                        newrate = Math.Round(amount / value, 2);
                    }
                    if (newrate > 0)
                    {
                        // The rate-unit handler is kept off while the rate is rewritten in the
                        // item's main unit. RateCompoundValue 1 makes the new rate a per-main-unit
                        // rate that CalculateValues divides by 1.
                        CmbStockUnit_Rate.SelectedIndexChanged -= new EventHandler(CmbStockUnit_Rate_SelectedIndexChanged);
                        TxtPurchaseRate.Text = UtilityMethods_BAL.SetValue_WithDecimal_2(newrate);
                        RateEnterValue = newrate;
                        RateCompoundValue = 1;
                        StockItem_D stockitem = GetStockItem_Selected();
                        // The main unit is selected only if it is in the rate-unit list. Otherwise
                        // the combo keeps its current unit, while RateCompoundValue is still 1.
                        if (ISValueID_inComBoBox(stockitem.UnitID, CmbStockUnit_Rate))
                        {
                            CmbStockUnit_Rate.SelectedValue = stockitem.UnitID;
                        }
                        CmbStockUnit_Rate.SelectedIndexChanged += new EventHandler(CmbStockUnit_Rate_SelectedIndexChanged);

                    }

                    UtilityMethods_BAL.SetValue_WithDecimal_2(TxtNetAmount);
                }
            }
            catch (Exception ex)
            {
                UsersUISettings_BAL.ExceptionMessage(ex);
            }
        }
        /// <summary>
        /// Each step is rounded to 2 places. For example, 2 Boxes × 12 gives 24 units, and a rate
        /// of 120 per Box with a compound of 12 gives 10.00. That makes the amount 240.00; a 5%
        /// discount is 12.00, leaving a net of 228.00.
        /// </summary>
        private void CalculateValues()
        {
            try
            {
                //calculation done here from 3 values 
                //_quantityvalue      and  _ratevalue  and   discount
                //after calculation
                //itemamount    discountAmount   and  finalcalue
                decimal qty = QuantityEnterValue * QuantityCompoundValue;
                decimal rate = Math.Round(RateEnterValue / RateCompoundValue, 2);
                decimal amount = Math.Round(qty * rate, 2);

                decimal dis = Math.Round((amount * TxtDiscount_NumericUpDown.Value) / 100, 2);
                decimal final = Math.Round((amount - dis), 2);

                TxtItemAmount.Text = UtilityMethods_BAL.SetValue_WithDecimal_2(amount);
                TxtDiscountAmount.Text = UtilityMethods_BAL.SetValue_WithDecimal_2(dis);
                TxtNetAmount.Text = UtilityMethods_BAL.SetValue_WithDecimal_2(final);

                // The sale rate is raised from the purchase rate only when the increment setting
                // is positive and enabled. TxtSaleRate's handler is kept off while the rate is
                // written.
                decimal saleincrement = UI_Settings.UI_PurchaseVoc_AddNew.GetSaleRateIncrement();
                if (saleincrement > 0)
                {
                    if (UI_Settings.UI_PurchaseVoc_AddNew.Is_UseSaleRateIncrement())
                    {
                        decimal actualrate = rate;
                        decimal saleRate = 0;
                        TxtSaleRate.TextChanged -= new EventHandler(TxtSaleRate_TextChanged);
                        // In every-time mode the sale rate is always overwritten. For example, a
                        // rate of 10.00 with a 20% increment gives 12.00. Otherwise the sale rate
                        // is replaced only when it is below the purchase rate, so a higher typed
                        // sale rate is kept.
                        if (UI_Settings.UI_PurchaseVoc_AddNew.Is_SaleRateIncrementEveryTime())
                        {
                            saleRate = Math.Round((((actualrate * saleincrement) / 100) + actualrate), 2);
                            TxtSaleRate.Text = UtilityMethods_BAL.SetValue_WithDecimal_2(saleRate);
                        }
                        else
                        {
                            saleRate = UtilityMethods_BAL.Convert_ToDecimal(TxtSaleRate);
                            if (saleRate < actualrate)
                            {
                                saleRate = Math.Round((((actualrate * saleincrement) / 100) + actualrate), 2);
                                TxtSaleRate.Text = UtilityMethods_BAL.SetValue_WithDecimal_2(saleRate);
                            }
                        }



                        TxtSaleRate.TextChanged += new EventHandler(TxtSaleRate_TextChanged);
                    }
                }
                // Runs whether or not the sale rate changed, so sale amount and MRP follow the new
                // quantity.
                SaleAmountCalculate();
            }
            catch (Exception ex)
            {
                UsersUISettings_BAL.ExceptionMessage(ex);
            }
        }
        /// <summary>
        /// Uses the text in TxtQuantity, not QuantityEnterValue. For example, 24 × a sale rate of
        /// 12.00 gives 288.00. When the MRP increment is enabled, MRP is built from that sale
        /// amount: 10% gives 288 + 28.8 = 316.80.
        /// </summary>
        private void SaleAmountCalculate()
        {

            try
            {
                decimal qty = UtilityMethods_BAL.Convert_ToDecimal(TxtQuantity.Text.Trim());
                decimal sale = UtilityMethods_BAL.Convert_ToDecimal(TxtSaleRate.Text.Trim());

                decimal saleamount = Math.Round((qty * sale), 2);
                TxtSaleAmountValue.Text = UtilityMethods_BAL.SetValue_WithDecimal_2(saleamount);

                if (UI_Settings.UI_PurchaseVoc_AddNew.Is_UseMRPIncrement())
                {
                    decimal tempmrp = Math.Round(((saleamount * UI_Settings.UI_PurchaseVoc_AddNew.GetMRPIncrement()) / 100) + saleamount, 2);
                    TxtMRP.Text = UtilityMethods_BAL.SetValue_WithDecimal_2(tempmrp);
                }
            }
            catch (Exception ex)
            {
                UsersUISettings_BAL.ExceptionMessage(ex);
            }
        }
        /// <summary>
        /// Adds the net amount of every entered row, then subtracts the bill discount. For example,
        /// rows of 228.00 and 100.00 with a 28.00 discount show 328.00 as the total and 300.00 as
        /// the final amount. With no rows the total is 0.
        /// </summary>
        private void SumTotalValues()
        {
            decimal final = Math.Round(EnteredData_ItemDetail.Sum(x => x.ItemNetAmount_Credit), 2);
            decimal billdiscount = UtilityMethods_BAL.Convert_ToDecimal(TxtTotalBillDiscount.Text.Trim());
            decimal netamount = Math.Round(final - billdiscount, 2);
            TxtTotalNetAmount.Text = UtilityMethods_BAL.SetValue_WithDecimal_2(final);
            TxtTotalFinalAmount.Text = UtilityMethods_BAL.SetValue_WithDecimal_2(netamount);
        }
        #endregion

        #region Ledger selection Events and Functions 
        /// <summary>
        /// Shows the selected party ledger's balance as of the voucher date. When no Ledger_D is
        /// selected, for example at SelectedIndex -1, the label is emptied.
        /// </summary>
        private void UpdatePartyLedgerBalance()
        {
            if (CmbPartyLedger.SelectedItem is Ledger_D ledger)
            {
                DateTime enddate = DtpicVoucherDate.Value;

                decimal balance = TrialBalance_ReportService.GetCurrentLedgerBalance(ledger.ID, enddate);
                TrialBalance_ReportService.SetLabelBalanceAndForeColor(balance, LBLPartyLedger_CurrentBalance, this.ForeColor);


            }
            else
            {
                LBLPartyLedger_CurrentBalance.Text = "";
            }
        }

        /// <summary>
        /// Same as UpdatePartyLedgerBalance, but for the purchase ledger and its label.
        /// </summary>
        private void UpdatePurchaseLedgerBalance()
        {
            if (CmbPurchaseLedger.SelectedItem is Ledger_D ledger)
            {
                DateTime enddate = DtpicVoucherDate.Value;

                decimal balance = TrialBalance_ReportService.GetCurrentLedgerBalance(ledger.ID, enddate);
                TrialBalance_ReportService.SetLabelBalanceAndForeColor(balance, LBLPurchaseLedger_CurrentBalance, this.ForeColor);


            }
            else
            {
                LBLPurchaseLedger_CurrentBalance.Text = "";
            }
        }

        /// <summary>
        /// async void, so callers cannot await it. Both selection handlers stay detached until both
        /// lists are bound and preselected, which means the preselection made during loading does
        /// not raise them. The load errors are caught inside each loader.
        /// </summary>
        private async void LoadLedgerfromDatabase()
        {
            try
            {


                CmbPartyLedger.SelectedIndexChanged -= new EventHandler(CmbPartyLedger_SelectedIndexChanged);

                CmbPurchaseLedger.SelectedIndexChanged -= new EventHandler(CmbPurchaseLedger_SelectedIndexChanged);

                // The purchase ledger is loaded before the party ledger. The second read starts
                // only after the first list is bound.
                await LoadPurchaseLedger();
                await LoadPartyLedger();


                CmbPartyLedger.SelectedIndexChanged += new EventHandler(CmbPartyLedger_SelectedIndexChanged);

                CmbPurchaseLedger.SelectedIndexChanged += new EventHandler(CmbPurchaseLedger_SelectedIndexChanged);


            }
            catch (Exception ex)
            {
                UsersUISettings_BAL.ExceptionMessage(ex);
            }
        }



        /// <summary>
        /// The ledger list is read on a thread-pool task. The code after the await then runs back
        /// on the UI thread, where it is safe to bind the combo box.
        /// </summary>
        private async System.Threading.Tasks.Task LoadPartyLedger()
        {
            try
            {
                List<Ledger_D> party = new List<Ledger_D>();

                await System.Threading.Tasks.Task.Run(() =>
                {
                    party = Ledger_Service.ReadPartyLedgerforSalePurchase();
                });

                // Clearing DataSource first drops the old binding before the new list is attached.
                CmbPartyLedger.DataSource = null;
                CmbPartyLedger.DataSource = party;
                CmbPartyLedger.ValueMember = LedgerEnum.ID.ToString();
                CmbPartyLedger.DisplayMember = LedgerEnum.LedgerName.ToString();
                CmbPartyLedger.AutoCompleteMode = AutoCompleteMode.SuggestAppend;
                CmbPartyLedger.AutoCompleteSource = AutoCompleteSource.CustomSource;
                CmbPartyLedger.DropDownHeight = 106;
                CmbPartyLedger.MaxDropDownItems = 15;
                // Starts with no selection, so only the update record's ledger or the configured
                // default can preselect one, and only if its ID is in the list.
                CmbPartyLedger.SelectedIndex = -1;
                if (IsUpdateRecord)
                {
                    if (ISValueID_inComBoBox(UpdateMainRecord.PartyLedgerID, CmbPartyLedger))
                    {
                        CmbPartyLedger.SelectedValue = UpdateMainRecord.PartyLedgerID;
                    }
                }
                else
                {
                    int cusid_Def = UI_Settings.UI_PurchaseVoc_AddNew.GetDefault_PartyLedgerID();
                    if (ISValueID_inComBoBox(cusid_Def, CmbPartyLedger))
                    {
                        CmbPartyLedger.SelectedValue = cusid_Def;
                    }
                }
                // The suggestion list is built from the same names that are bound.
                // AutoCompleteSource is CustomSource, so typing suggests only these ledgers.
                var supplier = new AutoCompleteStringCollection();
                foreach (Ledger_D supp in party)
                {
                    supplier.Add(supp.LedgerName);
                }
                CmbPartyLedger.AutoCompleteCustomSource = supplier;

            }
            catch (Exception ex)
            {
                UsersUISettings_BAL.ExceptionMessage(ex);
            }
        }

        /// <summary>
        /// Mirrors LoadPartyLedger for the purchase ledgers. It preselects PurchaseLedgerID in
        /// update mode and the configured default purchase ledger otherwise.
        /// </summary>
        private async System.Threading.Tasks.Task LoadPurchaseLedger()
        {
            try
            {
                List<Ledger_D> purch = new List<Ledger_D>();

                await System.Threading.Tasks.Task.Run(() =>
                {
                    purch = Ledger_Service.ReadPurchaseLedgers();
                });

                CmbPurchaseLedger.DataSource = null;
                CmbPurchaseLedger.DataSource = purch;
                CmbPurchaseLedger.ValueMember = LedgerEnum.ID.ToString();
                CmbPurchaseLedger.DisplayMember = LedgerEnum.LedgerName.ToString();
                CmbPurchaseLedger.AutoCompleteMode = AutoCompleteMode.SuggestAppend;
                CmbPurchaseLedger.AutoCompleteSource = AutoCompleteSource.CustomSource;
                CmbPurchaseLedger.DropDownHeight = 106;
                CmbPurchaseLedger.MaxDropDownItems = 15;
                // Nothing is selected until an update-record ledger or a default that is present
                // in the list is chosen.
                CmbPurchaseLedger.SelectedIndex = -1;
                if (IsUpdateRecord)
                {
                    if (ISValueID_inComBoBox(UpdateMainRecord.PurchaseLedgerID, CmbPurchaseLedger))
                    {
                        CmbPurchaseLedger.SelectedValue = UpdateMainRecord.PurchaseLedgerID;
                    }
                }
                else
                {
                    int cusid_Def = UI_Settings.UI_PurchaseVoc_AddNew.GetDefault_PurchaseLedgerID();
                    if (ISValueID_inComBoBox(cusid_Def, CmbPurchaseLedger))
                    {
                        CmbPurchaseLedger.SelectedValue = cusid_Def;
                    }
                }


                var purchasecol = new AutoCompleteStringCollection();
                foreach (Ledger_D u in purch)
                {
                    purchasecol.Add(u.LedgerName);
                }
                CmbPurchaseLedger.AutoCompleteCustomSource = purchasecol;

            }
            catch (Exception ex)
            {
                UsersUISettings_BAL.ExceptionMessage(ex);
            }

        }

        #endregion
    }
}
