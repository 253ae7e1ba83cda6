using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DorreLix.BasicUtility;
using BusinessLogic_Library;
using BusinessLogic_Library.AllBasicsTablesData;
using BusinessLogic_Library.Utility;
using Utility = BusinessLogic_Library.Utility;
using DorreLix.MyFormsScreen.AddNew_ItemMaster.Inventery.StockItem;
using DorreLix.MyFormsScreen.AddNew_ItemMaster.Inventery.StockLocation;
using UI_Settings = BusinessLogic_Library.Utility.UI_Settings;

namespace DorreLix.MyFormsScreen.AddNew_ItemMaster.Inventery.OpeningStock
{
    /// <summary>
    ///Represents a Add_OpeningStock_form instance.
    /// </summary>
    public partial class Add_OpeningStock_form : MyFormsScreen.Basic_Foundation_Forms.TempleteSubformNewCreation_form
    {
        #region 1_Variables

        /// <summary>
        /// Public and settable, and it starts as an empty OpeningStock_D, so it is not null unless
        /// a caller assigns null.
        /// </summary>
        public OpeningStock_D UpdateMainRecord { get; set; } = new OpeningStock_D();
        /// <summary>
        /// One ToolTip object per control or group, each created with the form instance so it
        /// exists from construction.
        /// </summary>
        private ToolTip ToolTip_BtnClear { get; set; } = new ToolTip();
        private ToolTip ToolTip_BtnDelete { get; set; } = new ToolTip();
        private ToolTip ToolTip_SaveUpdate { get; set; } = new ToolTip();
        private ToolTip ToolTip_MfgExpDate { get; set; } = new ToolTip();
        private ToolTip ToolTip_Size { get; set; } = new ToolTip();
        private ToolTip ToolTip_Color { get; set; } = new ToolTip();
        private ToolTip ToolTip_Barcode { get; set; } = new ToolTip();
        /// <summary>
        /// Fallback texts for the quantity and money boxes; the rate, amount, sale rate and MRP
        /// Leave handlers write MinimumValueRs0 ("0.00") when the text is empty or not a valid
        /// decimal.
        /// </summary>
        private string MinimumValue0 { get; set; } = "0";
        private string MinimumValueRs0 { get; set; } = "0.00";
        /// <summary>
        /// Starts empty; nothing in this file assigns it.
        /// </summary>
        private string MsgBarcodeExistMessage { get; set; } = "";
        /// <summary>
        /// Starts at -1, the value WinForms also uses for "no row selected", so a valid grid row
        /// index is 0 or more.
        /// </summary>
        private int RowIndex_dataGridViewList { get; set; } = -1;
        /// <summary>
        /// Rows entered on the form; it starts as an empty list, not null.
        /// </summary>
        private List<OpeningStock_D> OpeningStock_EnteredDataList { get; set; } = new List<OpeningStock_D>();
        private OpeningStock_D OpeningStock_DataEdit { get; set; } = new OpeningStock_D();
        /// <summary>
        /// An empty array rather than null, so code can read its Length without a null check.
        /// </summary>
        private byte[] OldImageBytes { get; set; } = Array.Empty<byte>();

        #endregion
        #region 2_Constructors

        /// <summary>
        ///Represents a Add_OpeningStock_form instance.
        /// </summary>        
        public Add_OpeningStock_form()
        {
            // Creates the designer controls; the event handlers below use those controls, so this
            // must run first.
            InitializeComponent();
        }

        #endregion
        #region 4_Events
        #region 41_Lode and Close Events

        /// <summary>
        /// All start-up work is in FormLoadFunction; this handler only forwards to it.
        /// </summary>
        private void Add_OpeningStock_form_Load(object sender, EventArgs e)
        {
            FormLoadFunction();
        }

        private void Add_OpeningStock_form_BackColorChanged(object sender, EventArgs e)
        {
        }

        private void Add_OpeningStock_form_FormClosing(object sender, FormClosingEventArgs e)
        {
        }

        #endregion
        #region 42_Bottam Bar Buttens Events

        /// <summary>
        /// The bottom-bar handlers each forward to one worker method. ProcessCmdKey reaches the
        /// same handlers through PerformClick, so any change here also changes the keyboard
        /// shortcuts.
        /// </summary>
        private void BtnClose_Click(object sender, EventArgs e)
        {
            CloseFunction();
        }

        private void BtnClear_Click(object sender, EventArgs e)
        {
            ResetForm();
        }

        private void BtnSave_Click(object sender, EventArgs e)
        {
            InsertFunction();
        }

        private void BtnUpdate_Click(object sender, EventArgs e)
        {
            UpdateFunction();
        }

        private void BtnDelete_Click(object sender, EventArgs e)
        {
            DeleteFunction();
        }

        #endregion
        #region 43_Timer Events

        /// <summary>
        /// On every tick this sets TabStop back to false on the barcode, date, size and colour link
        /// labels. While the timer runs, they stay out of the tab order even if other code turns
        /// TabStop on.
        /// </summary>
        private void Timer1TabStop_Tick(object sender, EventArgs e)
        {
            LblTxtBarcodeName.TabStop = false;
            MfgDatelinkLabel.TabStop = false;
            ExpDatelinkLabel.TabStop = false;
            LblSizeCMBlinkLabel.TabStop = false;
            LblColorCMBlinkLabel.TabStop = false;
        }

        #endregion
        #region 45_DataList Events

        /// <summary>
        /// BtnAdd is also reached with Ctrl+A through ProcessCmdKey.
        /// </summary>
        private void BtnAdd_Click(object sender, EventArgs e)
        {
            AddData();
        }

        /// <summary>
        /// F3 is checked on KeyUp rather than KeyDown, so the creation dialog opens once, when the
        /// key is released.
        /// </summary>
        private void CmbStockItem_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F3)
            {
                try
                {
                    // Creating a stock item from here needs the logged-in user's StockItem save
                    // permission; without it only a message box is shown.
                    if (Utility.LogginInformation.StockItem_Permit.SavePermit)
                    {
                        // After the dialog call returns, the item list is reloaded so a new item
                        // can be picked, and a new barcode is requested.
                        OpenForms_inTabControl.ShowDialog_WithChanges(new NewStockItem_Inventery_form { IsNewRecord = true });
                        LoadStockItems();
                        GetNewBarcode();
                    }
                    else
                    {
                        MessageBox.Show("You Don't Have the Permission", "Permission Denied", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                    }
                }
                catch (Exception ex)
                {
                    // Failures from the dialog or the reload go to the shared ExceptionMessage
                    // handler and are not rethrown.
                    Utility.UsersUISettings_BAL.ExceptionMessage(ex);
                }
            }
        }

        private void CmbStockItem_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                // Down opens the list only while the box is empty. Once text is present, Down
                // keeps its default behaviour of moving through the items.
                if ((e.KeyCode == Keys.Down) && string.IsNullOrEmpty(CmbStockItem.Text))
                {
                    CmbStockItem.DroppedDown = true;
                }
            }
            catch (Exception ex)
            {
                Utility.UsersUISettings_BAL.ExceptionMessage(ex);
            }
        }

        private void CmbStockItem_Leave(object sender, EventArgs e)
        {
            // SelectedIndex -1 on leave means the typed text matched no list item. Clearing it
            // keeps free text from staying in the box without a matching item.
            if (CmbStockItem.SelectedIndex == -1)
            {
                CmbStockItem.Text = "";
            }
        }

        private void CmbStockItem_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Item selection logic is in StockItem_IndexChanged_function.
            StockItem_IndexChanged_function();
        }

        private void TxtQuantity_Click(object sender, EventArgs e)
        {
        }

        private void TxtQuantity_Enter(object sender, EventArgs e)
        {
            // The TextChanged handler is detached so that rewriting the text does not run
            // CalculateValues; it is attached again below.
            TxtQuantity.TextChanged -= TxtQuantity_TextChanged;
            // The text goes through Convert_ToDecimal and back to a string, so the user edits a
            // plain number rather than the formatted text written on leave.
            decimal ConvertedValue = Utility.UtilityMethods_BAL.Convert_ToDecimal(TxtQuantity.Text.Trim());
            TxtQuantity.Text = ConvertedValue.ToString();
            // Selecting all lets the first typed character replace the whole value.
            TxtQuantity.SelectAll();
            TxtQuantity.TextChanged += TxtQuantity_TextChanged;

        }

        private void TxtQuantity_KeyPress(object sender, KeyPressEventArgs e)
        {
            // The decimal filter gets the KeyPressEventArgs; the Amount and MRP handlers read
            // e.Handled after the same call to tell accepted keys from rejected ones.
            Utility.UtilityMethods_BAL.OnlyPress_Decimals(this, e);
        }

        private void TxtQuantity_Leave(object sender, EventArgs e)
        {
            // Normalising the quantity on leave is done in QuantityLeavefunction.
            QuantityLeavefunction();
        }

        private void TxtQuantity_TextChanged(object sender, EventArgs e)
        {
            // Every change of quantity, whether typed or pasted, recalculates the line values;
            // code that sets the text detaches this handler first.
            CalculateValues();
        }

        private void TxtRate_Click(object sender, EventArgs e)
        {
        }

        private void TxtRate_Enter(object sender, EventArgs e)
        {
            // Same as quantity: detach TextChanged, show the raw decimal, select all, then attach
            // again.
            TxtRate.TextChanged -= TxtRate_TextChanged;
            decimal ConvertedValue = Utility.UtilityMethods_BAL.Convert_ToDecimal(TxtRate.Text.Trim());
            TxtRate.Text = ConvertedValue.ToString();
            TxtRate.SelectAll();
            TxtRate.TextChanged += TxtRate_TextChanged;
        }

        private void TxtRate_KeyPress(object sender, KeyPressEventArgs e)
        {
            Utility.UtilityMethods_BAL.OnlyPress_Decimals(this, e);
        }

        private void TxtRate_Leave(object sender, EventArgs e)
        {
            // TextChanged is detached so that formatting does not run CalculateValues; the value
            // is the same, only its text changes.
            TxtRate.TextChanged -= TxtRate_TextChanged;
            string value = TxtRate.Text.Trim();
            // Empty or invalid text becomes "0.00"; a valid value such as "12.5" is passed to
            // SetValue_WithDecimal_2 to be shown with two decimals.
            if (string.IsNullOrEmpty(value) || !Utility.UtilityMethods_BAL.IsValid_Decimal(value))
            {
                TxtRate.Text = MinimumValueRs0;
            }
            else
            {
                TxtRate.Text = Utility.UtilityMethods_BAL.SetValue_WithDecimal_2(value);
            }
            TxtRate.TextChanged += TxtRate_TextChanged;
        }

        private void TxtRate_TextChanged(object sender, EventArgs e)
        {
            // Rate changes recalculate the same way as quantity changes.
            CalculateValues();
        }

        private void TxtAmount_Click(object sender, EventArgs e)
        {
        }

        private void TxtAmount_Enter(object sender, EventArgs e)
        {
            // Unlike the quantity and rate handlers, no handler is detached here before the text
            // is rewritten.
            decimal ConvertedValue = Utility.UtilityMethods_BAL.Convert_ToDecimal(TxtAmount.Text.Trim());
            TxtAmount.Text = ConvertedValue.ToString();
            TxtAmount.SelectAll();
        }
        private void TxtAmount_KeyPress(object sender, KeyPressEventArgs e)
        {
            Utility.UtilityMethods_BAL.OnlyPress_Decimals(this, e);
            // Only keys that pass the decimal filter mark the amount as user-edited, so a rejected
            // character does not set IsAmountChangeManual.
            if (!e.Handled)
            {
                IsAmountChangeManual = true;
            }
        }

        private void TxtAmount_Leave(object sender, EventArgs e)
        {
            // Normalises to "0.00" or to two decimals before AmountLeavefunction runs, so that
            // function always reads formatted text.
            string value = TxtAmount.Text.Trim();
            if (string.IsNullOrEmpty(value) || !Utility.UtilityMethods_BAL.IsValid_Decimal(value))
            {
                TxtAmount.Text = MinimumValueRs0;
            }
            else
            {
                TxtAmount.Text = Utility.UtilityMethods_BAL.SetValue_WithDecimal_2(value);
            }
            AmountLeavefunction();
        }



        private void TxtSaleRate_Enter(object sender, EventArgs e)
        {
            // Same enter pattern as rate, applied to the sale rate with SaleAmountCalculate's
            // handler detached.
            TxtSaleRate.TextChanged -= TxtSaleRate_TextChanged;
            decimal ConvertedValue = Utility.UtilityMethods_BAL.Convert_ToDecimal(TxtSaleRate.Text.Trim());
            TxtSaleRate.Text = ConvertedValue.ToString();
            TxtSaleRate.SelectAll();
            TxtSaleRate.TextChanged += TxtSaleRate_TextChanged;
        }

        /// <summary>
        /// Filters keys with the shared decimal rule; the handler name says SalePrice but it only
        /// passes the event on.
        /// </summary>
        private void TxtSalePrice_KeyPress(object sender, KeyPressEventArgs e)
        {
            Utility.UtilityMethods_BAL.OnlyPress_Decimals(this, e);
        }

        /// <summary>
        /// Despite its name, this works on TxtSaleRate: detach TextChanged, write "0.00" for empty
        /// or invalid text or a two-decimal value otherwise, then attach again.
        /// </summary>
        private void TxtSalePrice_Leave(object sender, EventArgs e)
        {
            TxtSaleRate.TextChanged -= TxtSaleRate_TextChanged;

            string value = TxtSaleRate.Text.Trim();
            if (string.IsNullOrEmpty(value) || !Utility.UtilityMethods_BAL.IsValid_Decimal(value))
            {
                TxtSaleRate.Text = MinimumValueRs0;
            }
            else
            {
                TxtSaleRate.Text = Utility.UtilityMethods_BAL.SetValue_WithDecimal_2(value);
            }
            TxtSaleRate.TextChanged += TxtSaleRate_TextChanged;
        }

        private void TxtSaleRate_TextChanged(object sender, EventArgs e)
        {
            // Each sale-rate change recomputes the sale amount shown in TxtSaleAmountValue.
            SaleAmountCalculate();
        }

        private void TxtMRP_Enter(object sender, EventArgs e)
        {
            // Same enter pattern as amount, with no handler detached.
            decimal ConvertedValue = Utility.UtilityMethods_BAL.Convert_ToDecimal(TxtMRP.Text.Trim());
            TxtMRP.Text = ConvertedValue.ToString();
            TxtMRP.SelectAll();
        }

        private void TxtMRP_KeyPress(object sender, KeyPressEventArgs e)
        {
            Utility.UtilityMethods_BAL.OnlyPress_Decimals(this, e);
            if (!e.Handled)
            {
                // Only an accepted character marks the MRP as user-edited; the Leave handler reads
                // this flag and resets it.
                IsMrpChangeManual = true;
            }
        }

        private void TxtMRP_Leave(object sender, EventArgs e)
        {
            // Normalising always runs, so the code below reads either "0.00" or a two-decimal
            // value.
            string value = TxtMRP.Text.Trim();
            if (string.IsNullOrEmpty(value) || !Utility.UtilityMethods_BAL.IsValid_Decimal(value))
            {
                TxtMRP.Text = MinimumValueRs0;
            }
            else
            {
                TxtMRP.Text = Utility.UtilityMethods_BAL.SetValue_WithDecimal_2(value);
            }
            // Only a user-typed MRP is checked. For example, typing "0" gives "0.00", which is not
            // above zero, so the MRP takes the sale amount text; typing "150" keeps 150 in
            // two-decimal form. If the user did not type, the normalised value stays as it is.
            if (IsMrpChangeManual)
            {
                // The flag is reset first, so the next leave without typing skips this block.
                IsMrpChangeManual = false;
                if (Utility.UtilityMethods_BAL.Convert_ToDecimal(TxtMRP.Text.Trim()) > 0m)
                {
                    Utility.UtilityMethods_BAL.SetValue_WithDecimal_2(TxtMRP);
                }
                else
                {
                    TxtMRP.Text = TxtSaleAmountValue.Text;
                }
            }
        }
        /// <summary>
        /// Godown selection logic is in Godown_IndexChanged_function.
        /// </summary>
        private void CmbGodown_SelectedIndexChanged(object sender, EventArgs e)
        {
            Godown_IndexChanged_function();
        }
        /// <summary>
        /// F3 on the godown box opens the godown creation form if the user has godown save
        /// permission, then reloads the godown lists.
        /// </summary>
        private void CmbGodown_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F3)
            {
                try
                {
                    if (Utility.LogginInformation.StockGodown_Permit.SavePermit)
                    {
                        OpenForms_inTabControl.ShowDialog_WithChanges(new NewStockLocation_Inventery_form { IsNewRecord = true });
                        LoadStockGodownItems();
                    }
                    else
                    {
                        MessageBox.Show("You Don't Have the Permission", "Permission Denied", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                    }
                }
                catch (Exception ex)
                {
                    // Unlike the stock-item F3 handler, failures here show only the exception
                    // message in a plain message box.
                    MessageBox.Show(ex.Message);
                }
            }
        }
        /// <summary>
        /// The rack dialog uses the same godown save permission as the godown dialog and reloads
        /// the lists through LoadStockGodownItems.
        /// </summary>
        private void CmbGodownRack_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F3)
            {
                try
                {
                    if (Utility.LogginInformation.StockGodown_Permit.SavePermit)
                    {
                        OpenForms_inTabControl.ShowDialog_WithChanges(
                            new DorreLix.MyFormsScreen.AddNew_ItemMaster.Inventery.StockGodownRack.
                                NewStockGodownRack_form { IsNewRecord = true });
                        LoadStockGodownItems();
                    }
                    else
                    {
                        MessageBox.Show("You Don't Have the Permission", "Permission Denied", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                    }
                }
                catch (Exception ex)
                {
                    MessageBox.Show(ex.Message);
                }
            }
        }
        /// <summary>
        /// The barcode link label asks GenrateRandomBarcode for a generated code.
        /// </summary>
        private void LblTxtBarcodeName_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            GenrateRandomBarcode();
        }

        private void TxtBarcode_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Only digits are accepted. Each accepted key marks the barcode as user-created, which
            // is different from a generated one.
            Utility.UtilityMethods_BAL.OnlyPress_Numbers(this, e);
            if (e.Handled == false)
            {
                IsBarcode_UserCreated = true;
            }
        }

        private void TxtBarcode_Leave(object sender, EventArgs e)
        {
            string value = TxtBarcode.Text.Trim();
            // Text shorter than four characters counts as no barcode, so ApplayBarcode supplies
            // one. For example, "123" goes to ApplayBarcode and "1234" goes to
            // CheckBarcodeISChange.
            if (string.IsNullOrEmpty(value) || value.Length < 4)
            {
                ApplayBarcode();
            }
            else
            {
                CheckBarcodeISChange();
            }
        }
        private void LblSizeCMBlinkLabel_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // Setting SelectedIndex to -1 clears the size choice, so the item can be saved with no
            // size.
            CmbSizeStockItems.SelectedIndex = -1;
        }


        #endregion
        #endregion
        #region 5_ShortcutKeys

        /// <summary>
        /// Applies the UI_Settings switches in two passes: first the input controls of each
        /// optional group, then the matching columns in both grids. It runs again whenever the
        /// configuration dialog reports a change.
        /// </summary>
        private void Show_Configration_Settings()
        {
            #region Show_Hide
            // Each flag chooses, for one group, between hiding the controls entirely and keeping
            // them shown but read-only or disabled. They start true, which selects the Visible
            // branches.
            bool isChang_NotAccepted0 = true, isChang_NotAccepted1 = true, isChang_NotAccepted2 = true, isChang_NotAccepted3 = true, isChang_PictureAccepted = true;

            #region Sale_Rate_MRP
            // Sale_Rate_MRP
            if (Utility.UI_Settings.UI_OpeningStock_AddNew.IsProvide_SaleRateMRP())
            {
                if (isChang_NotAccepted0)
                {
                    TxtSaleRate.Visible = true;
                    TxtSaleAmountValue.Visible = true;
                    TxtMRP.Visible = true;
                    LblSaleRate.Visible = true;
                    LblSaleAmountName.Visible = true;
                    LblMrp.Visible = true;
                }
                else
                {
                    // In the keep-shown mode, only ReadOnly and TabStop are switched, so the sale
                    // rate and MRP stay on screen but cannot be edited or tabbed into.
                    TxtSaleRate.ReadOnly = false;
                    TxtSaleRate.TabStop = true;

                    TxtMRP.ReadOnly = false;
                    TxtMRP.TabStop = true;
                }
            }
            else
            {
                if (isChang_NotAccepted0)
                {
                    TxtSaleRate.Visible = false;
                    TxtSaleAmountValue.Visible = false;
                    TxtMRP.Visible = false;
                    LblSaleRate.Visible = false;
                    LblSaleAmountName.Visible = false;
                    LblMrp.Visible = false;
                }
                else
                {
                    TxtSaleRate.ReadOnly = true;
                    TxtSaleRate.TabStop = false;

                    TxtMRP.ReadOnly = true;
                    TxtMRP.TabStop = false;
                }
            }


            #endregion
            #region Stock_Godown_Rack
            // Stock_Godown_Rack
            if (UI_Settings.UI_OpeningStock_AddNew.IsProvide_StockGodownRack())
            {
                // With godown and rack enabled, both combo boxes and their labels are shown
                // together; the two cannot be toggled separately.
                if (isChang_NotAccepted1)
                {
                    CmbGodown.Visible = true;
                    CmbGodownRack.Visible = true;
                    LblCmbGodown.Visible = true;
                    LblCmbGodownRack.Visible = true;

                }
                else
                {
                    // Standard flat style and the Window background make the combos look editable;
                    // the disabled branch uses Popup style and the form's BackColor so they blend
                    // with the form.
                    CmbGodown.Enabled = true;
                    CmbGodownRack.Enabled = true;
                    CmbGodown.FlatStyle = FlatStyle.Standard;
                    CmbGodownRack.FlatStyle = FlatStyle.Standard;
                    CmbGodown.BackColor = SystemColors.Window;
                    CmbGodownRack.BackColor = SystemColors.Window;
                }
            }
            else
            {
                if (isChang_NotAccepted1)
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
                    CmbGodown.BackColor = this.BackColor;
                    CmbGodownRack.BackColor = this.BackColor;
                }
            }

            #endregion
            #region BarCode_Manual
            // BarCode_Manual
            if (UI_Settings.UI_OpeningStock_AddNew.IsProvide_BarcodeManually())
            {
                // The barcode link label and text box are shown or hidden together. In the
                // keep-shown mode, the link label is disabled and the box made read-only.
                if (isChang_NotAccepted2)
                {
                    LblTxtBarcodeName.Visible = true;
                    TxtBarcode.Visible = true;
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
                if (isChang_NotAccepted2)
                {
                    LblTxtBarcodeName.Visible = false;
                    TxtBarcode.Visible = false;
                }
                else
                {
                    LblTxtBarcodeName.Enabled = false;
                    TxtBarcode.ReadOnly = true;
                    TxtBarcode.TabStop = false;
                }
            }

            #endregion
            #region Extra_Detail
            // Extra_Detail
            if (UI_Settings.UI_OpeningStock_AddNew.IsProvide_ExtraDetail_BatchMfgExp())
            {
                // One setting controls batch number, the two serial numbers, size, colour and the
                // manufacturing and expiry dates, with their labels and link labels.
                if (isChang_NotAccepted3)
                {
                    LblTxtBatchNo.Visible = true;
                    LblSerialNo1.Visible = true;
                    LblSerialNo2.Visible = true;
                    MfgDatelinkLabel.Visible = true;
                    ExpDatelinkLabel.Visible = true;
                    LblSizeCMBlinkLabel.Visible = true;
                    LblColorCMBlinkLabel.Visible = true;

                    TxtBatchNo.Visible = true;
                    TxtSerialNo1.Visible = true;
                    TxtSerialNo2.Visible = true;
                    CmbSizeStockItems.Visible = true;
                    CmbColorStockItems.Visible = true;
                    MfgdateTimePicker1.Visible = true;
                    ExpdateTimePicker2.Visible = true;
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
                    MfgDatelinkLabel.Enabled = true;
                    ExpDatelinkLabel.Enabled = true;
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
                if (isChang_NotAccepted3)
                {
                    LblTxtBatchNo.Visible = false;
                    LblSerialNo1.Visible = false;
                    LblSerialNo2.Visible = false;
                    MfgDatelinkLabel.Visible = false;
                    ExpDatelinkLabel.Visible = false;
                    LblSizeCMBlinkLabel.Visible = false;
                    LblColorCMBlinkLabel.Visible = false;

                    TxtBatchNo.Visible = false;
                    TxtSerialNo1.Visible = false;
                    TxtSerialNo2.Visible = false;
                    CmbSizeStockItems.Visible = false;
                    CmbColorStockItems.Visible = false;
                    MfgdateTimePicker1.Visible = false;
                    ExpdateTimePicker2.Visible = false;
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
                    MfgDatelinkLabel.Enabled = false;
                    ExpDatelinkLabel.Enabled = false;
                    LblSizeCMBlinkLabel.Enabled = false;
                    LblColorCMBlinkLabel.Enabled = false;

                    CmbSizeStockItems.FlatStyle = FlatStyle.Popup;
                    CmbColorStockItems.FlatStyle = FlatStyle.Popup;
                    CmbSizeStockItems.BackColor = this.BackColor;
                    CmbColorStockItems.BackColor = this.BackColor;


                }
            }

            #endregion
            #region Show_Item_Picture
            //  Show_Item_Picture
            if (UI_Settings.UI_OpeningStock_AddNew.IsProvide_PictureforItem())
            {
                // The picture panel and the picture and spacer columns switch together. Columns of
                // DTView_Total are looked up by the Index of the same Clm column objects, so both
                // grids must keep the same column order.
                if (isChang_PictureAccepted)
                {
                    PanelPictureBox.Visible = true;

                    DTView_List.Columns[ClmPicture.Index].Visible = true;
                    DTView_List.Columns[ClmBlankWhiteSpaceBlank.Index].Visible = true;

                    DTView_Total.Columns[ClmPicture.Index].Visible = true;
                    DTView_Total.Columns[ClmBlankWhiteSpaceBlank.Index].Visible = true;
                }
                else
                {
                    PanelPictureBox.Enabled = true;
                }
            }
            else
            {
                if (isChang_PictureAccepted)
                {
                    PanelPictureBox.Visible = false;

                    DTView_List.Columns[ClmPicture.Index].Visible = false;
                    DTView_List.Columns[ClmBlankWhiteSpaceBlank.Index].Visible = false;

                    DTView_Total.Columns[ClmPicture.Index].Visible = false;
                    DTView_Total.Columns[ClmBlankWhiteSpaceBlank.Index].Visible = false;
                }
                else
                {
                    PanelPictureBox.Enabled = false;
                }
            }
            #endregion
            #endregion

            #region Show_Hide_DataView
            // At most one of ClmBarcodeUser and ClmBarcodeUser2 is visible:
            // IsShow_BarcodeinStarting picks which one, and with barcodes switched off both are
            // hidden.
            if (UI_Settings.UI_OpeningStock_AddNew.IsShow_Barcode())
            {
                if (UI_Settings.UI_OpeningStock_AddNew.IsShow_BarcodeinStarting())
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
                DTView_List.Columns[ClmBarcodeUser2.Index].Visible = false; ;
                DTView_Total.Columns[ClmBarcodeUser.Index].Visible = false;
                DTView_Total.Columns[ClmBarcodeUser2.Index].Visible = false;
            }

            // The stock group column is shown or hidden the same way in both grids.
            if (UI_Settings.UI_OpeningStock_AddNew.IsShow_ItemStockGroup())
            {
                DTView_List.Columns[ClmStockGroup.Index].Visible = true;
                DTView_Total.Columns[ClmStockGroup.Index].Visible = true;
            }
            else
            {
                DTView_List.Columns[ClmStockGroup.Index].Visible = false;
                DTView_Total.Columns[ClmStockGroup.Index].Visible = false;
            }


            // Godown, rack, batch, serials, size, colour and dates switch as one block, matching
            // the input group above but read from a separate IsShow_ExtraDetail setting.
            if (UI_Settings.UI_OpeningStock_AddNew.IsShow_ExtraDetail())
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
                //--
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
                //--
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


            // The column telling whether the user created the barcode is shown or hidden from its
            // own setting.
            if (UI_Settings.UI_OpeningStock_AddNew.IsShow_BarcodeSelfCreated())
            {
                DTView_List.Columns[ClmUserBarcodeCreate_Information.Index].Visible = true;
                DTView_Total.Columns[ClmUserBarcodeCreate_Information.Index].Visible = true;
            }
            else
            {
                DTView_List.Columns[ClmUserBarcodeCreate_Information.Index].Visible = false;
                DTView_Total.Columns[ClmUserBarcodeCreate_Information.Index].Visible = false;
            }

            // After columns change, the totals grid is scrolled back to its left edge.
            DTView_Total.HorizontalScrollingOffset = 0;

            #endregion

        }

        /// <summary>
        /// Runs on F12. IsConfigrationChanged is reset before the settings are applied again, so a
        /// later dialog closed without changes does not apply them again.
        /// </summary>
        private void OpenConfigrationform()
        {
            OpenForms_inTabControl.ShowDialog_Configration(new OpeningStockAddNew_formConfigration());

            if (IsConfigrationChanged)
            {
                IsConfigrationChanged = false;
                Show_Configration_Settings();
            }


        }

        /// <summary>
        /// Runs before the focused control gets the key; returning true keeps the key from that
        /// control. The two Space-based combinations add up to Ctrl+Up (Keys.Up, 38), which calls
        /// SelectNextControl with forward false, and Ctrl+Down (Keys.Down, 40), which calls it with
        /// forward true; both wrap around.
        /// </summary>
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            // The key is Ctrl+S
            if (keyData == (Keys.S | Keys.Control))
            {
                // Ctrl+S runs Save when that button is available and Update otherwise, so one
                // shortcut works for new and existing records. If neither is available, the key
                // falls through to the base class.
                if (BtnSave.Visible && BtnSave.Enabled)
                {
                    // Start the Save event
                    BtnSave.PerformClick();
                    // Keyhandler handled the key
                    return true;
                }
                else if (BtnUpdate.Visible && BtnUpdate.Enabled)
                {
                    // Start the Update event
                    BtnUpdate.PerformClick();
                    // Keyhandler handled the key
                    return true;
                }

            }
            else if (keyData == (Keys.D | Keys.Control))
            {
                // Ctrl+D deletes only while the Delete button is visible and enabled.
                if (BtnDelete.Visible && BtnDelete.Enabled)
                {
                    // Start the Delete event
                    BtnDelete.PerformClick();
                    // Keyhandler handled the key
                    return true;
                }
            }
            else if (keyData == (Keys.C | Keys.Control))
            {
                // While BtnClear is visible and enabled, Ctrl+C runs Clear and returns true, so
                // the focused text box does not get the key.
                if (BtnClear.Visible && BtnClear.Enabled)
                {
                    // Start the Clear event
                    BtnClear.PerformClick();
                    // Keyhandler handled the key
                    return true;
                }
            }
            else if (keyData == (Keys.A | Keys.Control))
            {
                // Likewise, while BtnAdd is available, Ctrl+A adds a row instead of reaching the
                // focused control.
                if (BtnAdd.Visible && BtnAdd.Enabled)
                {
                    // Start the Add event
                    BtnAdd.PerformClick();
                    // Keyhandler handled the key
                    return true;
                }
            }
            else if (keyData == (Keys.RButton | Keys.MButton | Keys.Space | Keys.Control))
            {
                // Move to the next control
                SelectNextControl(ActiveControl, false, true, true, true);
                // Keyhandler handled the key
                return true;
            }
            else if (keyData == (Keys.Back | Keys.Space | Keys.Control))
            {
                // Move to the previous control
                SelectNextControl(ActiveControl, true, true, true, true);
                // Keyhandler handled the key
                return true;
            }
            else if (keyData == (Keys.F | Keys.Shift | Keys.Control))
            {
                // Check if we are allowed to minimize or maximize the form
                if (Modal && MaximizeBox)
                {
                    // Ctrl+Shift+F switches between maximised and normal, but only for a modal
                    // form that allows maximising; otherwise the key goes to the base class.
                    if (WindowState == FormWindowState.Maximized)
                        WindowState = FormWindowState.Normal;
                    else
                        WindowState = FormWindowState.Maximized;
                    // Keyhandler handled the key
                    return true;
                }

            }
            else if (keyData == (Keys.Enter))
            {
                // Returning false here, without calling the base class, lets Enter reach these
                // three combo boxes for their own handling.
                if (this.ActiveControl == CmbStockItem || this.ActiveControl == CmbSizeStockItems || this.ActiveControl == CmbColorStockItems)
                {
                    return false;
                }
                else if (this.ActiveControl is TextBox || this.ActiveControl is DateTimePicker || this.ActiveControl is ComboBox)
                {
                    // Enter on any other text box, date picker or combo box moves focus forward in
                    // tab order with wrap-around, and is kept from the control. Enter on buttons
                    // or grids goes to the base class.
                    this.SelectNextControl(this.ActiveControl, true, true, true, true);
                    return true;
                }
            }
            else if (keyData == (Keys.F12))
            {
                // F12 opens the configuration dialog and applies any changed settings.
                OpenConfigrationform();
                return true;
            }

            // Keyhandler did not handle the key
            return base.ProcessCmdKey(ref msg, keyData);
        }

        #endregion


    }
}
