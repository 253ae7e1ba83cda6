/*
 * Sets up the sale-return add-in-stock voucher form: it holds the form's working state, applies
 * the configuration flags from UI_SaleReturnItemsAddinStock to input controls and grid columns,
 * and maps keyboard shortcuts to the form's buttons. Show_Configration_Settings turns each flag
 * into ReadOnly, Visible, Enabled, TabStop or column-visibility settings. OpenConfigrationform
 * shows the configuration screen and calls Show_Configration_Settings again only when
 * IsConfigrationChanged is set. ProcessCmdKey handles a shortcut only when its target button is
 * both visible and enabled, and otherwise passes the key to the base class. The constructor sets
 * the window title, and Load runs FormLoadFuncion and then puts focus in the sale-return voucher
 * number box.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using DorreLix.BasicUtility;
using DorreLix.MyFormsScreen.Basic_Foundation_Forms;
using BusinessLogic_Library.Utility;
using BusinessLogic_Library.Utility.UI_Settings;
using BusinessLogic_Library.AllBasicsTablesData;

namespace DorreLix.MyFormsScreen.Vouchers.Sale_Return_Add_in_Stock
{
    public partial class SaleReturnAddinStock_form : TempleteSubformNewCreation_form
    {
        #region All Variable Declaration
        #region Screen Name Global Variable
        /// <summary>
        /// Get-only auto-properties with initializers are evaluated once per instance, before the
        /// constructor body runs, so both names are fixed for the life of the form.
        /// </summary>
        private string SaleRetrunVoucherName { get; } = UI_SaleReturn_AddNew.GetVoucherName();
        /// <summary>
        /// This value becomes the window title in the constructor; the title stays stale if the
        /// voucher name changes while the form is open.
        /// </summary>
        private string VoucherName_OfThisCurrent_Page { get; } = UI_SaleReturnItemsAddinStock.GetVoucherName();
        #endregion


        #region All_ControlForToolTip
        /// <summary>
        /// Each control has its own ToolTip object, so delay, title or icon can be set for one
        /// control without affecting the others.
        /// </summary>
        private ToolTip ToolTip_BtnAdd { get; set; } = new ToolTip();
        private ToolTip ToolTip_BtnClearTextValues { get; set; } = new ToolTip();
        private ToolTip ToolTip_BtnGetAllSaleData { get; set; } = new ToolTip();
        private ToolTip ToolTip_BtnClearAllValues { get; set; } = new ToolTip();
        private ToolTip ToolTip_BtnDelete { get; set; } = new ToolTip();
        private ToolTip ToolTip_SaveUpdate { get; set; } = new ToolTip();
        private ToolTip ToolTip_MfgDate { get; set; } = new ToolTip();
        private ToolTip ToolTip_Barcode { get; set; } = new ToolTip();
        private ToolTip ToolTip_Size { get; set; } = new ToolTip();
        private ToolTip ToolTip_Color { get; set; } = new ToolTip();
        #endregion

        #region Data Transfer Related
        /// <summary>
        /// The public setter lets code outside the form supply a main record to update. It starts
        /// as an empty object rather than null, so reads before assignment do not throw.
        /// </summary>
        public SaleReturnAddinStockMain_D UpdateMainRecord { get; set; } = new SaleReturnAddinStockMain_D();
        /// <summary>
        /// Detail rows for an update, also public and initialised to an empty list so it can be
        /// enumerated or counted before anything is assigned.
        /// </summary>
        public List<SaleReturnAddinStockDetail_D> UpdateDataList { get; set; } = new List<SaleReturnAddinStockDetail_D>();
        /// <summary>
        /// Rows entered into the add-in-stock grid, kept apart from the update list so newly
        /// entered rows and rows passed in for update can be told apart.
        /// </summary>
        private List<SaleReturnAddinStockDetail_D> EnteredData_AddinStockGridView { get; set; } = new List<SaleReturnAddinStockDetail_D>();
        #endregion

        #region Gettingting Sale Return Item Values
        /// <summary>
        /// Header of the sale return being processed; an empty object until data is loaded.
        /// </summary>
        private SaleReturnMain_D SaleReturnMainData { get; set; } = new SaleReturnMain_D();
        /// <summary>
        /// Detail rows of the loaded sale return, starting empty so loops over it do nothing before
        /// a voucher is fetched.
        /// </summary>
        private List<SaleReturnDetail_D> ListData_SaleReturnDetaildata { get; set; } = new List<SaleReturnDetail_D>();
        /// <summary>
        /// Holds the sale-return row currently picked for editing; a fresh empty object means no
        /// real row is selected yet.
        /// </summary>
        private SaleReturnDetail_D Edit_ReturnItem { get; set; } = new SaleReturnDetail_D();
        #endregion
        #region Form Releated Variable
        /// <summary>
        /// Default text for count fields, with no decimal places.
        /// </summary>
        private string MinimumValue0 { get; set; } = "0";
        /// <summary>
        /// Default text for money fields, with two decimal places, e.g. "0.00".
        /// </summary>
        private string MinimumValueRs0 { get; set; } = "0.00";
        /// <summary>
        /// Starts empty, so there is no barcode warning text until one is set.
        /// </summary>
        private string MsgBarcodeExistMessage { get; set; } = "";
        /// <summary>
        /// An empty array rather than null, so code can read Length without a null check; Length 0
        /// means there is no previous picture.
        /// </summary>
        private byte[] OldImageBytes { get; set; } = new byte[] { };
        #endregion

        #region Narration Textbox Scrolling
        private string Narration_Watermark { get; set; } = "Narration"; // The watermark text
        private string NoteWatermark { get; set; } = "Item Remarks"; // The watermark text
        /// <summary>
        /// -1 places the cursor before the first entry of Narration_List1, so the first step lands
        /// on index 0.
        /// </summary>
        private int Narration_index1 { get; set; } = -1;
        /// <summary>
        /// Entries that can be stepped through for the first narration box, addressed by
        /// Narration_index1.
        /// </summary>
        private List<string> Narration_List1 { get; set; } = new List<string>();
        private bool Narration_FirstTime1 { get; set; } = true; // Track first time opening form


        /// <summary>
        /// Same scheme for the second text box: -1 means nothing has been picked from
        /// Narration_List2 yet.
        /// </summary>
        private int Narration_index2 { get; set; } = -1;
        /// <summary>
        /// Entries for the second box, kept apart from Narration_List1 so the two boxes scroll on
        /// their own.
        /// </summary>
        private List<string> Narration_List2 { get; set; } = new List<string>();
        private bool Narration_FirstTime2 { get; set; } = true; // Track first time opening form
        #endregion

        #endregion
        //------------------------------Show_Configration_Settings Start
        private void Show_Configration_Settings()
        {
            #region Provide _ Visible_Hide


            // Sale rate and MRP only switch between editable and read-only; they have no hide
            // mode. Tab behaviour for these fields is set separately further down.
            if (UI_SaleReturnItemsAddinStock.IsProvide_SaleRateMRP())
            {
                TxtSaleRate.ReadOnly = false;
                TxtMRP.ReadOnly = false;
            }
            else
            {
                TxtSaleRate.ReadOnly = true;
                TxtMRP.ReadOnly = true;
            }

            // Two flags work together: the Provide flag decides whether godown and rack are
            // usable, and the VisibleHideCodeWorkfor flag decides whether an unusable field is
            // hidden or only greyed out. For example, Provide false with VisibleHideCodeWorkfor
            // true hides the combos and labels, while Provide false with VisibleHideCodeWorkfor
            // false keeps them on screen but disabled.
            if (UI_SaleReturnItemsAddinStock.IsProvide_StockGodownRack())
            {
                // In hide mode, providing the fields makes the combos and labels visible and
                // enabled again.
                if (UI_SaleReturnItemsAddinStock.IsVisibleHideCodeWorkfor_GodownAndRack())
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
                    // In greyed-out mode the combos stay visible, so only Enabled and the look are
                    // changed.
                    CmbGodown.Enabled = true;
                    CmbGodownRack.Enabled = true;

                    // Standard style and the system Window colour restore the normal look, undoing
                    // the Popup style and form colour set when the feature is off.
                    CmbGodown.FlatStyle = FlatStyle.Standard;
                    CmbGodownRack.FlatStyle = FlatStyle.Standard;
                    CmbGodown.BackColor = System.Drawing.SystemColors.Window;
                    CmbGodownRack.BackColor = System.Drawing.SystemColors.Window;

                }
            }
            else
            {
                if (UI_SaleReturnItemsAddinStock.IsVisibleHideCodeWorkfor_GodownAndRack())
                {
                    // Only visibility changes here; Enabled is left as it is.
                    CmbGodown.Visible = false;
                    CmbGodownRack.Visible = false;
                    LblCmbGodown.Visible = false;
                    LblCmbGodownRack.Visible = false;
                }
                else
                {
                    // Disabled combos get Popup style and the form's own BackColor, so they blend
                    // into the form instead of looking like active inputs.
                    CmbGodown.Enabled = false;
                    CmbGodownRack.Enabled = false;
                    CmbGodown.FlatStyle = FlatStyle.Popup;
                    CmbGodownRack.FlatStyle = FlatStyle.Popup;
                    CmbGodown.BackColor = BackColor;
                    CmbGodownRack.BackColor = BackColor;

                }
            }

            // Same two-flag scheme for the manual barcode box: hide mode changes Visible, while
            // greyed-out mode changes ReadOnly, label Enabled and TabStop.
            if (UI_SaleReturnItemsAddinStock.IsProvide_BarcodeManually())
            {
                if (UI_SaleReturnItemsAddinStock.IsVisibleHideCodeWorkfor_Barcode())
                {
                    TxtBarcode.Visible = true;
                    LblTxtBarcodeName.Visible = true;
                }
                else
                {
                    // TabStop is switched together with ReadOnly so that Tab, and Enter (which
                    // uses tab-stop navigation in ProcessCmdKey), skip the box whenever it cannot
                    // be edited.
                    TxtBarcode.ReadOnly = false;
                    LblTxtBarcodeName.Enabled = true;
                    TxtBarcode.TabStop = true;
                }
            }
            else
            {
                if (UI_SaleReturnItemsAddinStock.IsVisibleHideCodeWorkfor_Barcode())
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

            // One flag controls the whole extra-detail group: batch number, both serial numbers,
            // size, colour and the manufacturing and expiry dates along with their labels.
            if (UI_SaleReturnItemsAddinStock.IsProvide_ExtraDetail_BatchMfgExp())
            {
                if (UI_SaleReturnItemsAddinStock.IsVisibleHideCodeWorkfor_ExtraDetail())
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
                    LblMfgDate.Visible = true;
                    LblExpDate.Visible = true;


                }
                else
                {
                    // Text boxes use ReadOnly and TabStop, while combos, date pickers and link
                    // labels use Enabled, because those controls are switched off through Enabled.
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
                    // Size and colour combos get the same Standard or Popup styling as godown and
                    // rack, so all enabled combos look alike.
                    CmbSizeStockItems.FlatStyle = FlatStyle.Standard;
                    CmbColorStockItems.FlatStyle = FlatStyle.Standard;
                    CmbSizeStockItems.BackColor = System.Drawing.SystemColors.Window;
                    CmbColorStockItems.BackColor = System.Drawing.SystemColors.Window;

                }
            }
            else
            {
                if (UI_SaleReturnItemsAddinStock.IsVisibleHideCodeWorkfor_ExtraDetail())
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
                    // Read-only text boxes also lose TabStop, so keyboard navigation passes over
                    // the whole disabled group.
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

                    // Popup style and the form colour mark the disabled size and colour combos,
                    // matching the disabled godown and rack combos.
                    CmbSizeStockItems.FlatStyle = FlatStyle.Popup;
                    CmbColorStockItems.FlatStyle = FlatStyle.Popup;
                    CmbSizeStockItems.BackColor = BackColor;
                    CmbColorStockItems.BackColor = BackColor;
                }
            }

            if (UI_SaleReturnItemsAddinStock.IsProvide_PictureforItem())
            {
                // Disabling the panel also disables every control inside it, so one setting turns
                // the whole picture area on or off.
                PanelPictureBox.Enabled = true;
            }
            else
            {
                PanelPictureBox.Enabled = false;
            }

            // Skip flags change only TabStop. The field can still be clicked and edited, but Tab
            // and Enter go past it, because Enter calls SelectNextControl with tabStopOnly set to
            // true.
            if (UI_SaleReturnItemsAddinStock.IsSkip_NetAmountfeild())
            {
                TxtItemAmount.TabStop = false;
            }
            else
            {
                TxtItemAmount.TabStop = true;
            }

            // Applied after the ReadOnly setting above; a sale rate field can be editable and
            // still skipped by the keyboard.
            if (UI_SaleReturnItemsAddinStock.IsSkip_SaleRatefeild())
            {
                TxtSaleRate.TabStop = false;
            }
            else
            {
                TxtSaleRate.TabStop = true;
            }

            if (UI_SaleReturnItemsAddinStock.IsSkip_MRPfeild())
            {
                TxtMRP.TabStop = false;
            }
            else
            {
                TxtMRP.TabStop = true;
            }

            // All three picture link labels share one skip flag, so they are all in the tab order
            // or all out of it.
            if (UI_SaleReturnItemsAddinStock.IsSkip_PictureBoxfeild())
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


            // Only shows or hides the reset button; when hidden it cannot be clicked, and no
            // shortcut in ProcessCmdKey targets it.
            if (UI_SaleReturnItemsAddinStock.IsShow_ResetTextBoxButton())
            {
                BtnClearTextValues.Visible = true;
            }
            else
            {
                BtnClearTextValues.Visible = false;
            }


            //------------------Barcode Visible or not visible
              if (UI_SaleReturnItemsAddinStock.IsShow_Barcode_Dtview())
              {
                // When barcodes are shown, the two barcode columns are switched opposite to each
                // other, so only one of them is visible at a time.
                if (UI_SaleReturnItemsAddinStock.IsShow_BarcodeinStarting_Dtview())
                   {
                        // Each column index comes from a column of the main grid and is also used
                        // on the Total grid. Both grids must therefore keep the same columns in
                        // the same order, or the Total grid would hide or show the wrong column.
                        DTView_AddData_inStock.Columns[ClmBarcodeUser_AddinStock.Index].Visible = true;
                        DTView_AddData_inStockTotal.Columns[ClmBarcodeUser_AddinStock.Index].Visible = true;

                        DTView_AddData_inStock.Columns[ClmBarcodeUser2_AddinStock.Index].Visible = false;
                        DTView_AddData_inStockTotal.Columns[ClmBarcodeUser2_AddinStock.Index].Visible = false;
                       
                     } else 
                     {
                        DTView_AddData_inStock.Columns[ClmBarcodeUser_AddinStock.Index].Visible = false;
                        DTView_AddData_inStockTotal.Columns[ClmBarcodeUser_AddinStock.Index].Visible = false;
                        
                        DTView_AddData_inStock.Columns[ClmBarcodeUser2_AddinStock.Index].Visible = true;
                        DTView_AddData_inStockTotal.Columns[ClmBarcodeUser2_AddinStock.Index].Visible = true;
                    }
              }
               else
               {
                  // Hiding barcodes also hides the self-created barcode info column. However, the
                  // IsShow_BarcodeSelfCreated block further down runs later and sets that column
                  // again, so that flag decides its final state.
                  DTView_AddData_inStock.Columns[ClmBarcodeUser_AddinStock.Index].Visible = false;
                  DTView_AddData_inStock.Columns[ClmBarcodeUser2_AddinStock.Index].Visible = false;
                  DTView_AddData_inStock.Columns[ClmUserBarcodeCreate_Information.Index].Visible = false;

                  DTView_AddData_inStockTotal.Columns[ClmBarcodeUser_AddinStock.Index].Visible = false;
                  DTView_AddData_inStockTotal.Columns[ClmBarcodeUser2_AddinStock.Index].Visible = false;
                  DTView_AddData_inStockTotal.Columns[ClmUserBarcodeCreate_Information.Index].Visible = false;
               }

               
            //------------------Stock Group Visible or not visible
              if (UI_SaleReturnItemsAddinStock.IsShow_ItemStockGroup_Dtview())
              {
                  // The group column is switched on both grids and on each grid's Total grid, so
                  // each Total grid keeps the same visible columns as the grid it totals.
                  DTView_SaleReturnValues.Columns[ClmGroupName.Index].Visible = true;
                  DTView_SaleReturnValuesTotal.Columns[ClmGroupName.Index].Visible = true;

                  DTView_AddData_inStock.Columns[ClmGroupName_AddinStock.Index].Visible = true;
                  DTView_AddData_inStockTotal.Columns[ClmGroupName_AddinStock.Index].Visible = true;
              }
              else
              {
                   DTView_SaleReturnValues.Columns[ClmGroupName.Index].Visible = false;
                   DTView_SaleReturnValuesTotal.Columns[ClmGroupName.Index].Visible = false;

                   DTView_AddData_inStock.Columns[ClmGroupName_AddinStock.Index].Visible = false;
                   DTView_AddData_inStockTotal.Columns[ClmGroupName_AddinStock.Index].Visible = false;
              }

              //------------------Mrp Rate Amount DtView Visible or not visible
              if (UI_SaleReturnItemsAddinStock.IsShow_SaleMrpRateAmount_DtView())
              {
                  // On the sale-return grid this flag covers only the MRP column, but on the
                  // add-in-stock grid it covers sale rate, sale amount and MRP.
                  DTView_SaleReturnValues.Columns[ClmMrp.Index].Visible = true;
                  DTView_SaleReturnValuesTotal.Columns[ClmMrp.Index].Visible = true;

                  DTView_AddData_inStock.Columns[ClmSaleRate_AddinStock.Index].Visible = true;
                  DTView_AddData_inStockTotal.Columns[ClmSaleRate_AddinStock.Index].Visible = true;

                  DTView_AddData_inStock.Columns[ClmSaleAmount_AddinStock.Index].Visible = true;
                  DTView_AddData_inStockTotal.Columns[ClmSaleAmount_AddinStock.Index].Visible = true;

                  DTView_AddData_inStock.Columns[ClmMrp_AddinStock.Index].Visible = true;
                  DTView_AddData_inStockTotal.Columns[ClmMrp_AddinStock.Index].Visible = true;
              }
              else
              {
                  DTView_SaleReturnValues.Columns[ClmMrp.Index].Visible = false;
                  DTView_SaleReturnValuesTotal.Columns[ClmMrp.Index].Visible = false;

                  DTView_AddData_inStock.Columns[ClmSaleRate_AddinStock.Index].Visible = false;
                  DTView_AddData_inStockTotal.Columns[ClmSaleRate_AddinStock.Index].Visible = false;

                  DTView_AddData_inStock.Columns[ClmSaleAmount_AddinStock.Index].Visible = false;
                  DTView_AddData_inStockTotal.Columns[ClmSaleAmount_AddinStock.Index].Visible = false;

                  DTView_AddData_inStock.Columns[ClmMrp_AddinStock.Index].Visible = false;
                  DTView_AddData_inStockTotal.Columns[ClmMrp_AddinStock.Index].Visible = false;
              }

               
              //------------------Extra Detail dt view Visible or not visible
              if (UI_SaleReturnItemsAddinStock.IsShow_ExtraDetail_Dtview())
              {
                  // On the sale-return grid this covers batch, serials, size, colour and dates. On
                  // the add-in-stock grid it also covers the godown and rack columns, which have
                  // no counterpart on the return grid.
                  DTView_SaleReturnValues.Columns[ClmBatchNo.Index].Visible = true;
                  DTView_SaleReturnValues.Columns[ClmSerial1.Index].Visible = true;
                  DTView_SaleReturnValues.Columns[ClmSerial2.Index].Visible = true;
                  DTView_SaleReturnValues.Columns[ClmSize.Index].Visible = true;
                  DTView_SaleReturnValues.Columns[ClmColor.Index].Visible = true;
                  DTView_SaleReturnValues.Columns[ClmMfgDate.Index].Visible = true;
                  DTView_SaleReturnValues.Columns[ClmExpDate.Index].Visible = true;

                  DTView_SaleReturnValuesTotal.Columns[ClmBatchNo.Index].Visible = true;
                  DTView_SaleReturnValuesTotal.Columns[ClmSerial1.Index].Visible = true;
                  DTView_SaleReturnValuesTotal.Columns[ClmSerial2.Index].Visible = true;
                  DTView_SaleReturnValuesTotal.Columns[ClmSize.Index].Visible = true;
                  DTView_SaleReturnValuesTotal.Columns[ClmColor.Index].Visible = true;
                  DTView_SaleReturnValuesTotal.Columns[ClmMfgDate.Index].Visible = true;
                  DTView_SaleReturnValuesTotal.Columns[ClmExpDate.Index].Visible = true;


                  // Godown and rack grid columns follow this flag, not the godown/rack Provide
                  // flag that controls the input combos.
                  DTView_AddData_inStock.Columns[ClmGodownName_AddinStock.Index].Visible = true;
                  DTView_AddData_inStock.Columns[ClmGodownRackName_AddinStock.Index].Visible = true;
                  DTView_AddData_inStock.Columns[ClmBatchNo_AddinStock.Index].Visible = true;
                  DTView_AddData_inStock.Columns[ClmSerialNo1_AddinStock.Index].Visible = true;
                  DTView_AddData_inStock.Columns[ClmSerialNo2_AddinStock.Index].Visible = true;
                  DTView_AddData_inStock.Columns[ClmSizeName_AddinStock.Index].Visible = true;
                  DTView_AddData_inStock.Columns[ClmColorName_AddinStock.Index].Visible = true;
                  DTView_AddData_inStock.Columns[ClmMfgDate_AddinStock.Index].Visible = true;
                  DTView_AddData_inStock.Columns[ClmExpDate_AddinStock.Index].Visible = true;

                  DTView_AddData_inStockTotal.Columns[ClmGodownName_AddinStock.Index].Visible = true;
                  DTView_AddData_inStockTotal.Columns[ClmGodownRackName_AddinStock.Index].Visible = true;
                  DTView_AddData_inStockTotal.Columns[ClmBatchNo_AddinStock.Index].Visible = true;
                  DTView_AddData_inStockTotal.Columns[ClmSerialNo1_AddinStock.Index].Visible = true;
                  DTView_AddData_inStockTotal.Columns[ClmSerialNo2_AddinStock.Index].Visible = true;
                  DTView_AddData_inStockTotal.Columns[ClmSizeName_AddinStock.Index].Visible = true;
                  DTView_AddData_inStockTotal.Columns[ClmColorName_AddinStock.Index].Visible = true;
                  DTView_AddData_inStockTotal.Columns[ClmMfgDate_AddinStock.Index].Visible = true;
                  DTView_AddData_inStockTotal.Columns[ClmExpDate_AddinStock.Index].Visible = true;



              }
              else
              {

                  DTView_SaleReturnValues.Columns[ClmBatchNo.Index].Visible = false;
                  DTView_SaleReturnValues.Columns[ClmSerial1.Index].Visible = false;
                  DTView_SaleReturnValues.Columns[ClmSerial2.Index].Visible = false;
                  DTView_SaleReturnValues.Columns[ClmSize.Index].Visible = false;
                  DTView_SaleReturnValues.Columns[ClmColor.Index].Visible = false;
                  DTView_SaleReturnValues.Columns[ClmMfgDate.Index].Visible = false;
                  DTView_SaleReturnValues.Columns[ClmExpDate.Index].Visible = false;

                  DTView_SaleReturnValuesTotal.Columns[ClmBatchNo.Index].Visible = false;
                  DTView_SaleReturnValuesTotal.Columns[ClmSerial1.Index].Visible = false;
                  DTView_SaleReturnValuesTotal.Columns[ClmSerial2.Index].Visible = false;
                  DTView_SaleReturnValuesTotal.Columns[ClmSize.Index].Visible = false;
                  DTView_SaleReturnValuesTotal.Columns[ClmColor.Index].Visible = false;
                  DTView_SaleReturnValuesTotal.Columns[ClmMfgDate.Index].Visible = false;
                  DTView_SaleReturnValuesTotal.Columns[ClmExpDate.Index].Visible = false;


                  DTView_AddData_inStock.Columns[ClmGodownName_AddinStock.Index].Visible = false;
                  DTView_AddData_inStock.Columns[ClmGodownRackName_AddinStock.Index].Visible = false;
                  DTView_AddData_inStock.Columns[ClmBatchNo_AddinStock.Index].Visible = false;
                  DTView_AddData_inStock.Columns[ClmSerialNo1_AddinStock.Index].Visible = false;
                  DTView_AddData_inStock.Columns[ClmSerialNo2_AddinStock.Index].Visible = false;
                  DTView_AddData_inStock.Columns[ClmSizeName_AddinStock.Index].Visible = false;
                  DTView_AddData_inStock.Columns[ClmColorName_AddinStock.Index].Visible = false;
                  DTView_AddData_inStock.Columns[ClmMfgDate_AddinStock.Index].Visible = false;
                  DTView_AddData_inStock.Columns[ClmExpDate_AddinStock.Index].Visible = false;

                  DTView_AddData_inStockTotal.Columns[ClmGodownName_AddinStock.Index].Visible = false;
                  DTView_AddData_inStockTotal.Columns[ClmGodownRackName_AddinStock.Index].Visible = false;
                  DTView_AddData_inStockTotal.Columns[ClmBatchNo_AddinStock.Index].Visible = false;
                  DTView_AddData_inStockTotal.Columns[ClmSerialNo1_AddinStock.Index].Visible = false;
                  DTView_AddData_inStockTotal.Columns[ClmSerialNo2_AddinStock.Index].Visible = false;
                  DTView_AddData_inStockTotal.Columns[ClmSizeName_AddinStock.Index].Visible = false;
                  DTView_AddData_inStockTotal.Columns[ClmColorName_AddinStock.Index].Visible = false;
                  DTView_AddData_inStockTotal.Columns[ClmMfgDate_AddinStock.Index].Visible = false;
                  DTView_AddData_inStockTotal.Columns[ClmExpDate_AddinStock.Index].Visible = false;
              }


              //------------------Barcode Self Designed... Visible or not visible
              if (UI_SaleReturnItemsAddinStock.IsShow_BarcodeSelfCreated())
              {
                  // This block runs after the barcode block, so it has the final word on the
                  // self-created barcode column. For example, barcodes off and this flag on leaves
                  // this column visible.
                  DTView_AddData_inStock.Columns[ClmUserBarcodeCreate_Information.Index].Visible = true;
                  DTView_AddData_inStockTotal.Columns[ClmUserBarcodeCreate_Information.Index].Visible = true;
              }
              else
              {
                  DTView_AddData_inStock.Columns[ClmUserBarcodeCreate_Information.Index].Visible = false;
                  DTView_AddData_inStockTotal.Columns[ClmUserBarcodeCreate_Information.Index].Visible = false;
              }

              //------------------Discount and Net Amount of return items Visible or not visible
              if (UI_SaleReturnItemsAddinStock.IsShow_DiscountaAndNetAmountOfRetrunItems())
              {
                  // Discount percent, discount amount and net amount exist only on the sale-return
                  // grid, so the add-in-stock grid is not touched.
                  DTView_SaleReturnValues.Columns[ClmDiscountPercent.Index].Visible = true;
                  DTView_SaleReturnValues.Columns[ClmDiscountAmount.Index].Visible = true;
                  DTView_SaleReturnValues.Columns[ClmNetAmountReturn.Index].Visible = true;


                  DTView_SaleReturnValuesTotal.Columns[ClmDiscountPercent.Index].Visible = true;
                  DTView_SaleReturnValuesTotal.Columns[ClmDiscountAmount.Index].Visible = true;
                  DTView_SaleReturnValuesTotal.Columns[ClmNetAmountReturn.Index].Visible = true;
              }
              else
              {
                  DTView_SaleReturnValues.Columns[ClmDiscountPercent.Index].Visible = false;
                  DTView_SaleReturnValues.Columns[ClmDiscountAmount.Index].Visible = false;
                  DTView_SaleReturnValues.Columns[ClmNetAmountReturn.Index].Visible = false;

                  DTView_SaleReturnValuesTotal.Columns[ClmDiscountPercent.Index].Visible = false;
                  DTView_SaleReturnValuesTotal.Columns[ClmDiscountAmount.Index].Visible = false;
                  DTView_SaleReturnValuesTotal.Columns[ClmNetAmountReturn.Index].Visible = false;
              }
            // After columns appear or disappear, both Total grids are scrolled back to the far
            // left so they start from the first column.
            DTView_SaleReturnValuesTotal.HorizontalScrollingOffset = 0;
            DTView_AddData_inStockTotal.HorizontalScrollingOffset = 0;

            #endregion
        }
        private void OpenConfigrationform()
        {
            // When this call returns, the flag shows whether settings were changed; nothing is
            // re-applied otherwise.
            OpenForms_inTabControl.ShowDialog_Configration(new SaleReturnAddinStock_formConfigration());
            if (IsConfigrationChanged)
            {
                // The flag is cleared before re-applying, so a later call that changes nothing
                // does not apply the settings again.
                IsConfigrationChanged = false;
                Show_Configration_Settings();
            }
        }
        //------------------------------Show_Configration_Settings End




        //----------------------------Hotkeys--- Start ----------------------------------------
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            // Ctrl+S prefers Save over Update. If neither button is visible and enabled, no branch
            // returns, and the key falls through to base.ProcessCmdKey at the end.
            if (keyData == (Keys.Control | Keys.S)) //---------Control S
            {
                if (BtnSave.Visible && BtnSave.Enabled)
                {
                    BtnSave.PerformClick();
                    return true;
                }
                else if (BtnUpdate.Visible && BtnUpdate.Enabled)
                {
                    BtnUpdate.PerformClick();
                    return true;
                }
            }
            else if (keyData == (Keys.Control | Keys.D)) //---------Control D
            {
                // Delete runs only through the button, so the button's visible and enabled state
                // also controls the shortcut.
                if (BtnDelete.Visible && BtnDelete.Enabled)
                {
                    BtnDelete.PerformClick();
                    return true;
                }
            }

            else if (keyData == (Keys.Control | Keys.C)) //---------Control C
            {
                // Ctrl+C is mapped to reset all values. Returning true stops the key here, so
                // while the reset button is usable a focused text box does not get this Ctrl+C.
                if (BtnResetAllValues.Visible && BtnResetAllValues.Enabled)
                {
                    BtnResetAllValues.PerformClick();
                    return true;
                }
            }
            else if (keyData == (Keys.Control | Keys.R)) //---------Control R
            {
                // Ctrl+R triggers the same reset button as Ctrl+C.
                if (BtnResetAllValues.Visible && BtnResetAllValues.Enabled)
                {
                    BtnResetAllValues.PerformClick();
                    return true;
                }
            }
           
            else if (keyData == (Keys.Control | Keys.Space | Keys.MButton | Keys.RButton)) //---------Previous Textbox Key
            {
                // The combined flags add up to the value of Keys.Up (Space 32 + MButton 4 +
                // RButton 2 = 38), so this is Ctrl+Up. forward=false moves back through tab-stop
                // controls, including nested ones, wrapping from the first control to the last.
                SelectNextControl(ActiveControl, false, true, true, true);
                return true;
            }


            else if (keyData == (Keys.Control | Keys.Space | Keys.Back)) //---------Next Textbox Key
            {
                // Space 32 + Back 8 = 40, the value of Keys.Down, so Ctrl+Down moves forward
                // through tab-stop controls and wraps at the end.
                SelectNextControl(ActiveControl, true, true, true, true);
                return true;
            }
            else if (keyData == (Keys.Control | Keys.A)) //---------Control A
            {
                // Ctrl+A adds through BtnAdd only when the button is usable; otherwise the key
                // goes to base handling.
                if (BtnAdd.Visible && BtnAdd.Enabled)
                {
                    BtnAdd.PerformClick();
                    return true;
                }
            }
            else if (keyData == (Keys.Control | Keys.F)) //---------Control F
            {
                // Ctrl+F fetches sale-return data through the button, keeping the button's checks
                // in one place.
                if (BtnGetSaleReturnData.Visible && BtnGetSaleReturnData.Enabled)
                {
                    BtnGetSaleReturnData.PerformClick();
                    return true;
                }
            }

            else if (keyData == (Keys.Control | Keys.Shift | Keys.F)) //---------Control  Shift F Dispaly Full Screen Or Normal Screen In Display 
            {
                // The toggle works only when the form is shown modally and has a maximize box;
                // otherwise Ctrl+Shift+F falls through to base handling.
                if (Modal && MaximizeBox)
                {
                    if (WindowState == FormWindowState.Maximized)
                    {
                        WindowState = FormWindowState.Normal;
                    }
                    else
                    {
                        WindowState = FormWindowState.Maximized;
                    }
                    return true;
                }
            }
            else if (keyData == (Keys.Return)) //---------Return Key
            {
                // Returning false without calling base leaves Enter to the control itself, so
                // Enter in the narration box is not turned into a focus move.
                if (ActiveControl == TxtNarration)
                {
                    return false;
                }
                else if (ActiveControl == TxtSaleReturnVoucherNo)
                {
                    // Enter in the voucher number box is left to that box instead of moving focus.
                    return false;
                }
                //----------not move next control in comobox in size and color
                else if (ActiveControl == CmbSizeStockItems)
                {
                    // Size and colour combos keep Enter, so pressing it there does not jump to the
                    // next field.
                    return false;
                }
                else if (ActiveControl == CmbColorStockItems)
                {
                    return false;
                }
                //------Not move next in button
                else if (ActiveControl is Button)
                {
                    // Enter stays with a focused button, so the button is activated instead of
                    // focus moving on.
                    return false;
                }
                else if (ActiveControl is TextBox || ActiveControl is ComboBox || ActiveControl is DateTimePicker)
                {
                    // For any other text box, combo box or date picker, Enter works like Tab, with
                    // the same wrap-around, tab-stop-only move as Ctrl+Down. Other control types
                    // fall through to base.
                    SelectNextControl(ActiveControl, true, true, true, true);
                    return true;
                }
            }
            else if (keyData == (Keys.F12)) //-------Configration Form Open
            {
                // F12 opens configuration and re-applies settings only when they changed.
                OpenConfigrationform();
                return true;
            }

            // Every key not consumed above, including shortcuts whose button is unusable, goes to
            // standard form handling.
            return base.ProcessCmdKey(ref msg, keyData);
        }
        //----------------------------Hotkeys--- End ----------------------------------------
        public SaleReturnAddinStock_form()
        {
            // Controls must exist before anything on the form is changed, so InitializeComponent
            // runs first.
            InitializeComponent();
            Text = VoucherName_OfThisCurrent_Page; //--this form Screen name
        }
        private void SaleReturnAddinStock_form_Load(object sender, EventArgs e)
        {
            // FormLoadFuncion runs before focus is set, so the voucher number box already exists
            // and is filled before it gets the cursor.
            FormLoadFuncion();
            // Select and then Focus place the cursor in the voucher number box, ready for the
            // first entry.
            TxtSaleReturnVoucherNo.Select();
            TxtSaleReturnVoucherNo.Focus();
        }
        private void SaleReturnAddinStock_form_FormClosing(object sender, FormClosingEventArgs e)
        {

        }
        private void BtnClose_Click(object sender, EventArgs e)
        {
            // Closing goes through CloseFunction instead of calling Close directly.
            CloseFunction();
        }
    }
}
