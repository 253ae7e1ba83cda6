/*
 * Applies the stored screen settings for the bulk-items split voucher to the form's entry controls
 * and its four grids, maps keyboard shortcuts onto the form's buttons, declares the form's working
 * state and connects control events to the form's routines. Show_Configration_Settings reads each
 * setting from UI_PurchaseBill_BulkStockItems_Split and switches fields and grid columns on or
 * off. OpenConfigrationform shows the settings dialog and runs Show_Configration_Settings again
 * when IsConfigrationChanged is set. ProcessCmdKey clicks a button only when that button is
 * visible and enabled, so a shortcut follows the same state as the mouse. The narration box shares
 * its watermark text and its history list, index and first-time fields across the Click, Enter,
 * KeyDown and Leave handlers.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using System.Data;
using System.Drawing;
using BusinessLogic_Library.Utility;
using BusinessLogic_Library.Utility.UI_Settings;
using BusinessLogic_Library;
using BusinessLogic_Library.AllBasicsTablesData;
using System.Data.SqlClient;

namespace DorreLix.MyFormsScreen.Vouchers.Purchase_Bulk_Items_Split
{
    public partial class Purchase_BulkItemsSplit_Voucher_form : DorreLix.MyFormsScreen.Basic_Foundation_Forms.TempleteSubformNewCreation_form
    {
        #region --------------------------------------------------Configration Settings---------------------------------------------------------------------

        /// <summary>
        /// Each feature check has an on branch and an off branch. A repeated call with a changed
        /// setting therefore switches the affected controls back, as long as the matching IsVisible
        /// flag has the same value as before.
        /// </summary>
        private void Show_Configration_Settings()
        {
            // These three flags decide how a switched-off feature looks. True hides its controls
            // completely. False leaves them on screen but read-only or disabled, with a flat look.
            // They are read once, before any branch, and hold for the whole call.
            bool IsVisible_CMBGodown_CMBGodownRack = UI_PurchaseBill_BulkStockItems_Split.IsVisibleHideCodeWorkfor_GodownAndRack();
            bool IsVisible_Barcode = UI_PurchaseBill_BulkStockItems_Split.IsVisibleHideCodeWorkfor_Barcode();
            bool IsVisible_ExtraDetail_BatchMfgExp = UI_PurchaseBill_BulkStockItems_Split.IsVisibleHideCodeWorkfor_ExtraDetail();

            // When godown and rack are provided, both pickers are editable in either mode.
            // Otherwise they are hidden or greyed out, depending on
            // IsVisible_CMBGodown_CMBGodownRack.
            if (UI_PurchaseBill_BulkStockItems_Split.IsProvide_StockGodownRack() == true)
            {
                #region Work for Godown , Godown Rack

                if (IsVisible_CMBGodown_CMBGodownRack == true)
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
                    // Disable-style mode restores the normal look here: Standard flat style and a
                    // Window background. The off branch below replaces that look with Popup style
                    // and the form's own BackColor, so turning the setting back on undoes it.
                    CmbGodown.Enabled = true;
                    CmbGodownRack.Enabled = true;

                    CmbGodown.FlatStyle = FlatStyle.Standard;
                    CmbGodownRack.FlatStyle = FlatStyle.Standard;

                    CmbGodown.BackColor = SystemColors.Window;
                    CmbGodownRack.BackColor = SystemColors.Window;
                }

                #endregion
            }
            else
            {
                #region Work for Godown , Godown Rack

                if (IsVisible_CMBGodown_CMBGodownRack == true)
                {
                    // Hide mode only changes Visible here. Enabled keeps whatever value it had
                    // before.
                    CmbGodown.Visible = false;
                    CmbGodownRack.Visible = false;
                    LblCmbGodown.Visible = false;
                    LblCmbGodownRack.Visible = false;
                }
                else
                {
                    // The pickers stay on screen but cannot be used. Their background takes the
                    // form's BackColor so they blend into it.
                    CmbGodown.Enabled = false;
                    CmbGodownRack.Enabled = false;
                    CmbGodown.FlatStyle = FlatStyle.Popup;
                    CmbGodownRack.FlatStyle = FlatStyle.Popup;

                    CmbGodown.BackColor = this.BackColor;
                    CmbGodownRack.BackColor = this.BackColor;


                }

                #endregion
            }


            // When manual barcode entry is allowed, TxtBarcode is shown, or made writable and
            // tabbable. When it is not allowed, the box is hidden, or made read-only and skipped
            // by Tab. IsVisible_Barcode chooses between the two styles.
            if (UI_PurchaseBill_BulkStockItems_Split.IsProvide_BarcodeManually() == true)
            {
                #region Work for Barcode

                if (IsVisible_Barcode == true)
                {
                    TxtBarcode.Visible = true;
                    LblTxtBarcodeName.Visible = true;
                }
                else
                {
                    // Text boxes are locked through ReadOnly rather than Enabled, so their text
                    // can still be selected. TabStop is switched together with ReadOnly so that
                    // Tab skips a read-only box.
                    TxtBarcode.ReadOnly = false;
                    LblTxtBarcodeName.Enabled = true;
                    TxtBarcode.TabStop = true;
                }

                #endregion
            }
            else
            {
                #region Work for Barcode

                if (IsVisible_Barcode == true)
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

                #endregion
            }



            // A single setting switches batch, the two serial numbers, size, colour and the
            // manufacture and expiry dates as one group.
            if (UI_PurchaseBill_BulkStockItems_Split.IsProvide_ExtraDetail_BatchMfgExp() == true)
            {
                #region Work for Extra Details

                if (IsVisible_ExtraDetail_BatchMfgExp == true)
                {

                    // LblMfgDate and LblExpDate are shown and hidden with the group here. The
                    // disable-style branches do not touch them.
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
                    // Text boxes are unlocked through ReadOnly, while the combos, date pickers and
                    // their link labels use Enabled. The size and colour combos also get their
                    // standard flat style and Window background back.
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

                #endregion
            }
            else
            {
                #region Work for Extra Details
                if (IsVisible_ExtraDetail_BatchMfgExp == true)
                {

                    // Hide mode for the whole group. Enabled and ReadOnly keep their previous
                    // values.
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
                    // Disable-style mode for the group. The combos take the form's BackColor so
                    // they look inactive.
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
                    CmbSizeStockItems.BackColor = this.BackColor;
                    CmbColorStockItems.BackColor = this.BackColor;

                }

                #endregion
            }




            // Picture support only toggles PanelPictureBox.Enabled. Disabling a panel also
            // disables any controls placed inside it.
            if (UI_PurchaseBill_BulkStockItems_Split.IsProvide_PictureforItem() == true)
            {
                #region Work for Picture

                PanelPictureBox.Enabled = true;

                #endregion
            }
            else
            {
                #region Work for Picture

                PanelPictureBox.Enabled = false;

                #endregion
            }




            // Skipping MRP only removes TxtMRP from the Tab order. The box stays visible and can
            // still be edited with the mouse.
            if (UI_PurchaseBill_BulkStockItems_Split.IsSkip_MRPfeild() == true)
            {
                #region Skip MRP field

                TxtMRP.TabStop = false;

                #endregion
            }
            else
            {
                #region Skip MRP field

                TxtMRP.TabStop = true;

                #endregion
            }

            // The three picture link labels work the same way: they stay clickable, but Tab passes
            // over them. BtnAdd_Leave reads LinkLabelUploadPicture.TabStop to decide where focus
            // goes after Add.
            if (UI_PurchaseBill_BulkStockItems_Split.IsSkip_PictureBoxfeild() == true)
            {
                #region Skip Picture Box

                LinkLabelUploadPicture.TabStop = false;
                LinkLabelOldPicture.TabStop = false;
                LinkLabelClearPicture.TabStop = false;

                #endregion
            }
            else
            {
                #region Skip Picture Box

                LinkLabelUploadPicture.TabStop = true;
                LinkLabelOldPicture.TabStop = true;
                LinkLabelClearPicture.TabStop = true;

                #endregion
            }

            // When barcodes are shown, exactly one of the two barcode columns, ClmBarcodeUser or
            // ClmBarcodeUser2, is visible in each grid. When barcodes are off, neither is visible.
            if (UI_PurchaseBill_BulkStockItems_Split.IsShow_Barcode() == true)
            {
                if (UI_PurchaseBill_BulkStockItems_Split.IsShow_BarcodeinStarting() == true)
                {
                    #region Show Barcode in Starting


                    // Columns in all four grids are reached through the Index of one column
                    // object. DTView_List, DTView_Total, DtViewSplit and DtViewSplitTotal must
                    // therefore keep the same column order. A column added or moved in one grid
                    // alone would switch the wrong column in the others, or throw if the index is
                    // out of range.
                    DTView_List.Columns[ClmBarcodeUser.Index].Visible = true;
                    DTView_Total.Columns[ClmBarcodeUser.Index].Visible = true;
                    DTView_List.Columns[ClmBarcodeUser2.Index].Visible = false;
                    DTView_Total.Columns[ClmBarcodeUser2.Index].Visible = false;

                    
                    DtViewSplit.Columns[ClmBarcodeUser.Index].Visible = true;
                    DtViewSplitTotal.Columns[ClmBarcodeUser.Index].Visible = true;
                    DtViewSplit.Columns[ClmBarcodeUser2.Index].Visible = false;
                    DtViewSplitTotal.Columns[ClmBarcodeUser2.Index].Visible = false;

                    #endregion
                }
                else
                {
                    #region Hide Barcode in Starting  :  after Purchase Voucher No

                    DTView_List.Columns[ClmBarcodeUser2.Index].Visible = true;
                    DTView_Total.Columns[ClmBarcodeUser2.Index].Visible = true;
                    DTView_List.Columns[ClmBarcodeUser.Index].Visible = false;
                    DTView_Total.Columns[ClmBarcodeUser.Index].Visible = false;

                    DtViewSplit.Columns[ClmBarcodeUser2.Index].Visible = true;
                    DtViewSplitTotal.Columns[ClmBarcodeUser2.Index].Visible = true;
                    DtViewSplit.Columns[ClmBarcodeUser.Index].Visible = false;
                    DtViewSplitTotal.Columns[ClmBarcodeUser.Index].Visible = false;

                    #endregion
                }

            }
            else
            {
                #region Hide Barcode

                DTView_List.Columns[ClmBarcodeUser.Index].Visible = false;
                DTView_List.Columns[ClmBarcodeUser2.Index].Visible = false;
                DTView_Total.Columns[ClmBarcodeUser.Index].Visible = false;
                DTView_Total.Columns[ClmBarcodeUser2.Index].Visible = false;

                DtViewSplit.Columns[ClmBarcodeUser.Index].Visible = false;
                DtViewSplit.Columns[ClmBarcodeUser2.Index].Visible = false;
                DtViewSplitTotal.Columns[ClmBarcodeUser.Index].Visible = false;
                DtViewSplitTotal.Columns[ClmBarcodeUser2.Index].Visible = false;

                #endregion
            }




            // The stock group column follows its setting in every grid. Each list grid and its
            // totals grid are set together, so both always show the same set of columns.
            if (UI_PurchaseBill_BulkStockItems_Split.IsShow_ItemStockGroup() == true)
            {
                #region Show Stock Group

                DTView_List.Columns[ClmGroupName.Index].Visible = true;
                DTView_Total.Columns[ClmGroupName.Index].Visible = true;

                DtViewSplit.Columns[ClmGroupName.Index].Visible = true;
                DtViewSplitTotal.Columns[ClmGroupName.Index].Visible = true;

                #endregion
            }
            else
            {
                #region Hide Stock Group

                DTView_List.Columns[ClmGroupName.Index].Visible = false;
                DTView_Total.Columns[ClmGroupName.Index].Visible = false;

                DtViewSplit.Columns[ClmGroupName.Index].Visible = false;
                DtViewSplitTotal.Columns[ClmGroupName.Index].Visible = false;

                #endregion
            }
               

            // One setting shows or hides nine detail columns in every grid: godown, rack, batch,
            // two serial numbers, size, colour, MFG date and EXP date. It is independent of the
            // entry-field settings above, so these columns can be visible while the matching input
            // fields are hidden.
            if (UI_PurchaseBill_BulkStockItems_Split.IsShow_ExtraDetail() == true)
            {
                #region Show Extra Details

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

                DtViewSplit.Columns[ClmGodownName.Index].Visible = true;
                DtViewSplit.Columns[ClmGodownRackName.Index].Visible = true;
                DtViewSplit.Columns[ClmBatchNo.Index].Visible = true;
                DtViewSplit.Columns[ClmSerialNo1.Index].Visible = true;
                DtViewSplit.Columns[ClmSerialNo2.Index].Visible = true;
                DtViewSplit.Columns[ClmSizeName.Index].Visible = true;
                DtViewSplit.Columns[ClmColorName.Index].Visible = true;
                DtViewSplit.Columns[ClmMFGDate.Index].Visible = true;
                DtViewSplit.Columns[ClmEXPDate.Index].Visible = true;

                DtViewSplitTotal.Columns[ClmGodownName.Index].Visible = true;
                DtViewSplitTotal.Columns[ClmGodownRackName.Index].Visible = true;
                DtViewSplitTotal.Columns[ClmBatchNo.Index].Visible = true;
                DtViewSplitTotal.Columns[ClmSerialNo1.Index].Visible = true;
                DtViewSplitTotal.Columns[ClmSerialNo2.Index].Visible = true;
                DtViewSplitTotal.Columns[ClmSizeName.Index].Visible = true;
                DtViewSplitTotal.Columns[ClmColorName.Index].Visible = true;
                DtViewSplitTotal.Columns[ClmMFGDate.Index].Visible = true;
                DtViewSplitTotal.Columns[ClmEXPDate.Index].Visible = true;

                #endregion
            }
            else
            {
                #region Hide Extra Details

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

                DtViewSplit.Columns[ClmGodownName.Index].Visible = false;
                DtViewSplit.Columns[ClmGodownRackName.Index].Visible = false;
                DtViewSplit.Columns[ClmBatchNo.Index].Visible = false;
                DtViewSplit.Columns[ClmSerialNo1.Index].Visible = false;
                DtViewSplit.Columns[ClmSerialNo2.Index].Visible = false;
                DtViewSplit.Columns[ClmSizeName.Index].Visible = false;
                DtViewSplit.Columns[ClmColorName.Index].Visible = false;
                DtViewSplit.Columns[ClmMFGDate.Index].Visible = false;
                DtViewSplit.Columns[ClmEXPDate.Index].Visible = false;

                DtViewSplitTotal.Columns[ClmGodownName.Index].Visible = false;
                DtViewSplitTotal.Columns[ClmGodownRackName.Index].Visible = false;
                DtViewSplitTotal.Columns[ClmBatchNo.Index].Visible = false;
                DtViewSplitTotal.Columns[ClmSerialNo1.Index].Visible = false;
                DtViewSplitTotal.Columns[ClmSerialNo2.Index].Visible = false;
                DtViewSplitTotal.Columns[ClmSizeName.Index].Visible = false;
                DtViewSplitTotal.Columns[ClmColorName.Index].Visible = false;
                DtViewSplitTotal.Columns[ClmMFGDate.Index].Visible = false;
                DtViewSplitTotal.Columns[ClmEXPDate.Index].Visible = false;

                #endregion
            }

            // The column with the self-created barcode information is switched in all four grids
            // together.
            if (UI_PurchaseBill_BulkStockItems_Split.IsShow_BarcodeSelfCreated() == true)
            {
                #region Show  Barcode Self Created Information

                DTView_List.Columns[ClmUserBarcodeCreate_Information.Index].Visible = true;
                DTView_Total.Columns[ClmUserBarcodeCreate_Information.Index].Visible = true;

                DtViewSplit.Columns[ClmUserBarcodeCreate_Information.Index].Visible = true;
                DtViewSplitTotal.Columns[ClmUserBarcodeCreate_Information.Index].Visible = true;

                #endregion
            }
            else
            {
                #region  Hide  Barcode Self Created Information information

                DTView_List.Columns[ClmUserBarcodeCreate_Information.Index].Visible = false;
                DTView_Total.Columns[ClmUserBarcodeCreate_Information.Index].Visible = false;

                DtViewSplit.Columns[ClmUserBarcodeCreate_Information.Index].Visible = false;
                DtViewSplitTotal.Columns[ClmUserBarcodeCreate_Information.Index].Visible = false;

                #endregion
            }

            // Only the visibility of BtnClearTextValues changes here. ProcessCmdKey has no
            // shortcut for this button.
            if (UI_PurchaseBill_BulkStockItems_Split.IsShow_ResetTextBoxButton() == true)
            {
                #region Show Reset Text box button

                BtnClearTextValues.Visible = true;

                #endregion
            }
            else
            {
                #region Hide Reset Text box button

                BtnClearTextValues.Visible = false;

                #endregion
            }

            // After column visibility changes, the totals grid is scrolled back to its left edge.
            DTView_Total.HorizontalScrollingOffset = 0;

        }

        /// <summary>
        /// Reached from both F12 and the Configuration menu item. The dialog is shown modally, so
        /// the check below runs only after it closes.
        /// </summary>
        private void OpenConfigrationform()
        {
            DorreLix.BasicUtility.OpenForms_inTabControl.ShowDialog_Configration(new Purchase_BulkItemsSplit_VoucherAddNew_formConfigration());
            // Settings are applied again only when IsConfigrationChanged is true. The flag is
            // cleared first, so a later dialog closed without changes does not reapply them.
            if (IsConfigrationChanged == true)
            {
                IsConfigrationChanged = false;
                Show_Configration_Settings();
            }
        }

        #endregion

        #region  ----------------------------------------Keywords Control--------------------------------------------------

        /// <summary>
        /// This runs before the focused control sees a key. Returning true consumes the key. When
        /// the target button is hidden or disabled, the code falls through to base.ProcessCmdKey,
        /// and the key reaches the control as usual. Because keyData is compared for equality, each
        /// branch matches one exact modifier combination only.
        /// </summary>
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            // Ctrl+S tries Save first and Update second, so a single press fires at most one of
            // them.
            if (keyData == (Keys.S | Keys.Control))
            {
                #region Keywords S = save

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

                #endregion
            }
            else if (keyData == (Keys.D | Keys.Control))
            {
                #region Keywords D = Delete

                if (BtnDelete.Visible && BtnDelete.Enabled)
                {
                    BtnDelete.PerformClick();
                    return true;
                }

                #endregion
            }
            else if (keyData == (Keys.C | Keys.Control))
            {
                #region Keywords C = Clear

                // Ctrl+C and Ctrl+R both click the same reset button. While that button is usable,
                // Ctrl+C is consumed here and does not reach a text box as a copy command.
                if (BtnResetAllValues.Visible && BtnResetAllValues.Enabled)
                {
                    BtnResetAllValues.PerformClick();
                    return true;
                }

                #endregion
            }
            else if (keyData == (Keys.R | Keys.Control))
            {
                #region Keywords R = Reset

                if (BtnResetAllValues.Visible && BtnResetAllValues.Enabled)
                {
                    BtnResetAllValues.PerformClick();
                    return true;
                }

                #endregion
            }
            else if (keyData == (Keys.Left | Keys.Control))
            {
                #region Keywords Left = Previous Item

                // SelectNextControl takes these arguments: direction (false means backward),
                // tab-stop controls only, nested controls included, and wrap-around at the ends.
                // Its result is ignored, so the key is consumed even when no control takes focus.
                SelectNextControl(ActiveControl, false, true, true, true);
                return true;
                #endregion
            }
            else if (keyData == (Keys.Down | Keys.Control))
            {
                #region Keywords Down = Next Item

                // Ctrl+Down steps forward through the same tab order that Ctrl+Left walks
                // backward.
                SelectNextControl(ActiveControl, true, true, true, true);
                return true;
                #endregion
            }
            else if (keyData == (Keys.A | Keys.Control))
            {
                #region Keywords A = Add Data

                if (BtnAdd.Visible && BtnAdd.Enabled)
                {
                    BtnAdd.PerformClick();
                    return true;
                }
                #endregion
            }
            else if (keyData == (Keys.F | Keys.Control))
            {
                #region Keywords F = Get Purchase Data

                if (BtnGet_PurchaseVoucherData.Visible && BtnGet_PurchaseVoucherData.Enabled)
                {
                    BtnGet_PurchaseVoucherData.PerformClick();
                    return true;
                }
                #endregion
            }
            else if (keyData == (Keys.F | Keys.Shift | Keys.Control))
            {
                #region Keywords Shift F = Maximize / Restore

                // Ctrl+Shift+F toggles between maximized and normal size, but only for a form
                // shown modally that has a maximize box. Otherwise the key falls through to the
                // base handler.
                if (this.Modal == true)
                {
                    if (this.MaximizeBox == true)
                    {
                        if (this.WindowState == FormWindowState.Maximized)
                        {
                            this.WindowState = FormWindowState.Normal;
                        }
                        else
                        {
                            this.WindowState = FormWindowState.Maximized;
                        }
                        return true;
                    }
                }

                #endregion
            }
            else if (keyData == Keys.Enter)
            {
                #region Enter button

                // For these controls, and for any button, the method returns false without calling
                // the base handler. Enter then keeps its normal processing instead of moving
                // focus.
                if (ActiveControl == TxtNarration || ActiveControl == TxtPurchaseVoucherNo || ActiveControl == CmbSizeStockItems || ActiveControl == CmbColorStockItems || ActiveControl is Button)
                {
                    return false;
                }

                // Other text boxes, combos and date pickers treat Enter like Tab: focus moves
                // forward to the next tab stop and wraps at the end. Controls of any other type
                // fall through to the base handler.
                if (ActiveControl is TextBox || ActiveControl is ComboBox || ActiveControl is DateTimePicker)
                {
                    SelectNextControl(ActiveControl, true, true, true, true);
                    return true;
                }


                #endregion
            }
            else if (keyData == Keys.F12)
            {
                #region Open Configration
                // F12 opens configuration whichever control has focus, because this handler runs
                // before the control gets the key.
                OpenConfigrationform();
                return true;
                #endregion
            }

            return base.ProcessCmdKey(ref msg, keyData);
        }

        #endregion  Keywords Control

        #region -----------------------------------------Variables - Define----------------------------------------------------------

        /// <summary>
        /// Read once, through the property initializer, when the form instance is created. The
        /// constructor then uses it as the window title.
        /// </summary>
        private string VoucherName_OfThisCurrent_Page { get; } = UI_PurchaseBill_BulkStockItems_Split.GetVoucherName();

        private ToolTip ToolTip_BtnResetTextBox { get; set; } = new ToolTip();
        private ToolTip ToolTip_GetPurchaseData { get; set; } = new ToolTip();
        private ToolTip ToolTip_BtnAdd { get; set; } = new ToolTip();
        private ToolTip ToolTip_BtnClear { get; set; } = new ToolTip();
        private ToolTip ToolTip_BtnDelete { get; set; } = new ToolTip();
        private ToolTip ToolTip_SaveUpdate { get; set; } = new ToolTip();
        private ToolTip ToolTip_MfgDate { get; set; } = new ToolTip();
        private ToolTip ToolTip_Barcode { get; set; } = new ToolTip();
        private ToolTip ToolTip_Size { get; set; } = new ToolTip();
        private ToolTip ToolTip_Color { get; set; } = new ToolTip();
        private ToolTip ToolTip_LblWarningMessage { get; set; } = new ToolTip();

        /// <summary>
        /// Initialised to an empty record and an empty list, so reading them before anything is
        /// assigned gives empty data rather than null.
        /// </summary>
        public PurchaseBulkItemsSplitMain_D UpdateMainRecord { get; set; } = new PurchaseBulkItemsSplitMain_D();
        public List<PurchaseBulkItemsSplitDetail_D> UpdateDetailList { get; set; } = new List<PurchaseBulkItemsSplitDetail_D>();
        /// <summary>
        /// Holds the split rows entered on this screen and is kept separate from the public
        /// UpdateDetailList.
        /// </summary>
        private List<PurchaseBulkItemsSplitDetail_D> EnteredSplitData_ItemDetail { get; set; } = new List<PurchaseBulkItemsSplitDetail_D>();

        //-------------Purchase Data

        private PurchaseVocMain_D PurchaseVocMainData { get; set; } = new PurchaseVocMain_D();
        private List<PurchaseVocDetail_D> ListData_PurchaseVocDetail { get; set; } = new List<PurchaseVocDetail_D>();

        private PurchaseVocDetail_D EditData_forSplit { get; set; } = new PurchaseVocDetail_D();

        //-------------Lastst entered values MemberVaribales
        private string MinimumValueQt0 { get; set; } = "0";
        /// <summary>
        /// Default text for amount boxes, with two decimal places. The quantity default above has
        /// no decimals.
        /// </summary>
        private string MinimumValueRs0 { get; set; } = "0.00";
        private string MsgBarcodeExistMessage { get; set; } = "";
        /// <summary>
        /// Starts as an empty array rather than null, so length checks work before any picture has
        /// been loaded.
        /// </summary>
        private byte[] OldImageBytes { get; set; } = Array.Empty<byte>(); // for Picture cancel
        /// <summary>
        /// The narration handlers compare against this placeholder. If TxtNarration holds exactly
        /// this text after trimming, it is treated as empty.
        /// </summary>
        private string Narration_Watermark { get; set; } = "Narration";
        private string NoteWatermark { get; set; } = "Item Remarks";

        //--------------------Narration Watermarkscate Call Avariables

        private int Narration_index1 { get; set; } = -1;
        /// <summary>
        /// The history that Up and Down browse in the narration box. Narration_index1 starts at -1,
        /// meaning no entry has been chosen yet. Narration_FirstTime1 makes the first Up jump to
        /// the last entry.
        /// </summary>
        private List<string> Narration_List1 { get; set; } = new List<string>();
        private bool Narration_FirstTime1 { get; set; } = true;

        /// <summary>
        /// A second set of the same three history fields, with the same starting values.
        /// </summary>
        private int Narration_index2 { get; set; } = -1;
        private List<string> Narration_List2 { get; set; } = new List<string>();
        private bool Narration_FirstTime2 { get; set; } = true;

        #endregion Variables 

        #region ----------------------------------------Control Events Methods------------------------------------------------

        /// <summary>
        /// The title is assigned after InitializeComponent, so it replaces any text set in the
        /// designer.
        /// </summary>
        public Purchase_BulkItemsSplit_Voucher_form()
        {
            InitializeComponent();

            #region Form Title
            this.Text = VoucherName_OfThisCurrent_Page;
            #endregion

        }

        private void Purchase_BulkItemsSplit_Voucher_form_Load(object sender, EventArgs e)
        {
            // All load-time work is handed to FormLoadFuncion.
            FormLoadFuncion();
        }

        private void Purchase_BulkItemsSplit_Voucher_form_FormClosing(object sender, FormClosingEventArgs e)
        {
        }

        private void ConfigrationToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // The menu route to the same configuration dialog that F12 opens.
            OpenConfigrationform();
        }

        /// <summary>
        /// Runs on every tick while the timer is enabled. Each tick forces TabStop back to false on
        /// these link labels, so they stay out of the Tab order even if something sets it again.
        /// </summary>
        private void TimerTabStops_Tick(object sender, EventArgs e)
        {
            //For Work TabStop = false  
            LblTxtBarcodeName.TabStop = false;
            LblSizeCMBlinkLabel.TabStop = false;
            LblColorCMBlinkLabel.TabStop = false;
            LblMfgDatelinkLabel.TabStop = false;
            LblExpDatelinkLabel.TabStop = false;
        }

        private void BtnClose_Click(object sender, EventArgs e)
        {
            CloseFunction();
        }

        private void BtnResetAllValues_Click(object sender, EventArgs e)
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

        private void DtPicVoucherDate_ValueChanged(object sender, EventArgs e)
        {
            // Writes the weekday name ("dddd") and the current culture's long date pattern ("D")
            // into the label, after six leading spaces. For example, a Monday appears as the
            // padding, then "Monday,", two spaces and the long date.
            LblVoucherDateTime_Voucher.Text = "      " + DtPicVoucherDate.Value.ToString("dddd") + ",  " + DtPicVoucherDate.Value.ToString("D");
        }

        private void DtPicVoucherDate_KeyUp(object sender, KeyEventArgs e)
        {
            // Ctrl+F2 is tested first because a Ctrl+F2 press also has KeyCode F2. If plain F2
            // were tested first, both presses would move the date forward.
            if (e.Control && e.KeyCode == Keys.F2)
            {
                #region InDecrease Day

                DateTime dt = DtPicVoucherDate.Value.AddDays(-1);
                // Keeping the step inside MinDate and MaxDate matters because assigning a Value
                // outside that range throws ArgumentOutOfRangeException. At either limit, the key
                // simply does nothing.
                if (dt >= DtPicVoucherDate.MinDate && dt <= DtPicVoucherDate.MaxDate)
                {
                    DtPicVoucherDate.Value = dt;
                }

                #endregion
            }
            else if (e.KeyCode == Keys.F2)
            {
                #region Increase Day

                DateTime dt = DtPicVoucherDate.Value.AddDays(1);
                if (dt >= DtPicVoucherDate.MinDate && dt <= DtPicVoucherDate.MaxDate)
                {
                    DtPicVoucherDate.Value = dt;
                }

                #endregion
            }
        }

        private void TxtNarration_Click(object sender, EventArgs e)
        {
            // Click and Enter both clear the watermark. The box can be entered by keyboard, which
            // raises Enter, or clicked while it already has focus, which raises only Click.
            if (TxtNarration.Text.Trim() == Narration_Watermark)
            {
                TxtNarration.Text = "";
                TxtNarration.ForeColor = System.Drawing.Color.Black;
            }
        }

        private void TxtNarration_Enter(object sender, EventArgs e)
        {
            if (TxtNarration.Text.Trim() == Narration_Watermark)
            {
                TxtNarration.Text = "";
                TxtNarration.ForeColor = System.Drawing.Color.Black;
            }
            else
            {
                // Real narration is selected on entry, so typing replaces it.
                TxtNarration.SelectAll();
            }
        }


        /// <summary>
        /// Up and Down walk through Narration_List1 and copy the chosen entry into the box. With
        /// three entries and index -1: the first Up goes to 2 and clears Narration_FirstTime1; the
        /// next Up goes to 1; Down goes back to 2; another Down stays at 2, so nothing changes. A
        /// Down before any Up goes to 0 and leaves the first-time flag set, so a later Up still
        /// jumps to the last entry.
        /// </summary>
        private void TxtNarration_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                // An empty or null history makes every key a no-op here, and the box keeps its
                // normal key handling.
                if (Narration_List1 == null || Narration_List1.Count == 0)
                {
                    return;
                }
                int newIndex = this.Narration_index1;
                if (e.KeyCode == Keys.Up)
                {
                    if (Narration_FirstTime1)
                    {
                        newIndex = Narration_List1.Count - 1;
                        Narration_FirstTime1 = false;
                    }
                    else
                    {
                        newIndex = Math.Max(0, this.Narration_index1 - 1);
                    }
                }
                else if (e.KeyCode == Keys.Down)
                {
                    newIndex = Math.Min(Narration_List1.Count - 1, this.Narration_index1 + 1);
                }
                else
                {
                    // Keys other than Up and Down leave the text and the index untouched.
                    return;
                }
                // A null entry is skipped without moving the index, so the next press starts from
                // the same position.
                if (newIndex != this.Narration_index1)
                {
                    string addressEntry = Narration_List1[newIndex];
                    if (addressEntry != null)
                    {
                        TxtNarration.Text = addressEntry;
                        this.Narration_index1 = newIndex;
                    }
                }
            }
            catch (Exception ex)
            {
                // Any error is reported through the shared exception message routine instead of
                // escaping the key handler.
                BusinessLogic_Library.Utility.UsersUISettings_BAL.ExceptionMessage(ex);
            }

        }

        private void TxtNarration_Leave(object sender, EventArgs e)
        {
            // Leaving the box empty puts the grey watermark back.
            if (TxtNarration.Text.Trim() == "")
            {
                TxtNarration.Text = Narration_Watermark;
                TxtNarration.ForeColor = System.Drawing.Color.DarkGray;
            }

            // A box holding only the watermark stays a tab stop. Once real narration is entered,
            // the box is taken out of the Tab order.
            if (string.IsNullOrEmpty(TxtNarration.Text.Trim()) || TxtNarration.Text.Trim() == Narration_Watermark)
            {
                TxtNarration.TabStop = true;
            }
            else
            {
                TxtNarration.TabStop = false;
            }

        }

        private void BtnAdd_Click(object sender, EventArgs e)
        {
            AddData();
        }

        private void BtnAdd_Leave(object sender, EventArgs e)
        {
            // If the picture upload link or its panel cannot be reached by Tab (TabStop, Enabled
            // or Visible is off on either), focus is sent to TxtQuantity. Otherwise focus moves on
            // in the usual tab order.
            if (LinkLabelUploadPicture.TabStop == false || LinkLabelUploadPicture.Enabled == false || LinkLabelUploadPicture.Visible == false || PanelPictureBox.TabStop == false || PanelPictureBox.Enabled == false || PanelPictureBox.Visible == false)
            {
                TxtQuantity.Select();
                TxtQuantity.Focus();
            }
        }

        private void BtnClearTextValues_Click(object sender, EventArgs e)
        {
            ClearTextBoxValues_AddItemFeilds();
        }

        private void TxtPurchaseVoucherNo_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Each keystroke in the purchase voucher number box is passed to the shared
            // OnlyPress_Numbers routine, which decides whether the key is accepted.
            BusinessLogic_Library.Utility.UtilityMethods_BAL.OnlyPress_Numbers(sender, e);

        }

        #endregion Control Events Methods
    }
}
