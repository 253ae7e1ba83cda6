/*
 * Prepares the purchase voucher entry form for use: it lays out the item grid, styles the totals
 * and input boxes, fills the combo boxes and narration suggestion lists, and then opens either a
 * blank voucher or one filled from an existing record. FormLoadFunction drives the sequence. It
 * hides the main panel, calls SetStartingPositions (which runs the grid layout and
 * Show_Configration_Settings), loads the lookup lists, calls ResetForm, and only then applies
 * mode-specific values. In update mode, ISValueID_inComBoBox is checked before each ledger
 * SelectedValue assignment, so an ID that is not among the loaded items leaves that combo alone.
 * GetStockItem_Selected maps the stock item combo's current value back to an entry in the
 * session's cached stock item list.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;  //Must Add for Windows Application

using BusinessLogic_Library;
using BusinessLogic_Library.Utility;
using BusinessLogic_Library.AllBasicsTablesData;
using DorreLix.MyFormsScreen.Basic_Foundation_Forms;
using DorreLix.BasicUtility;
using TablesLogic = BusinessLogic_Library.TablesLogic;


namespace DorreLix.MyFormsScreen.Vouchers.Purchase
{
    public partial class PurchaseVoucherAddNew_form : TempleteSubformNewCreation_form
    {
        #region " Must ADD this about Code for Form Design..... "

        /// <summary>
        /// Returns a new default StockItem_D unless the combo has a selection whose ID matches an
        /// item in LogginInformation.StockItemList with an ID above zero. The search runs against
        /// that cached list, not the combo's own Items collection.
        /// </summary>
        private StockItem_D GetStockItem_Selected()
        {
            StockItem_D S_ITem = new StockItem_D();
            if (CmbStockItem.SelectedIndex != -1)
            {
                // SelectedValue is converted to text and then to an int for each comparison. For
                // example, a selected value of 17 returns the cached item whose ID is 17.
                StockItem_D stk = LogginInformation.StockItemList.Find(delegate (StockItem_D x) { return x.ID == UtilityMethods_BAL.Convert_ToInt32(CmbStockItem.SelectedValue.ToString()); });
                // An item with an ID of zero or below is treated as no selection, so the default
                // object is returned.
                if (stk.ID > 0)
                {
                    S_ITem = stk;
                }
            }
            return S_ITem;
        }
       /// <summary>
       /// Reports whether primaryKey is the ID of any item in one of the known combo boxes. The
       /// parameter is compared by reference to choose the branch. Each branch then casts every
       /// item to that combo's item type and scans it linearly. The result is false for an
       /// unrecognised combo or when no ID matches. If an item is not of the expected type, the
       /// foreach cast throws, the error is reported and false is returned.
       /// </summary>
       private bool ISValueID_inComBoBox(int primaryKey,ComboBox comboBox)
        {
            try
            {
                // The loops read the named field directly. The comboBox argument only decides
                // which list is scanned and which item type is expected.
                if (comboBox == CmbPurchaseLedger)
                {
                   foreach (Ledger_D item in CmbPurchaseLedger.Items)
                   {
                       if(item.ID == primaryKey)
                       {
                           return true;
                       }

                   }
                }
                else if (comboBox == CmbPartyLedger)
                {
                    foreach (Ledger_D item in CmbPartyLedger.Items)
                    {
                        if (item.ID == primaryKey)
                        {
                            return true;
                        }

                    }
                }
                else if (comboBox == CmbStockGroup)
                {
                    foreach (StockGroup_D item in CmbStockGroup.Items)
                    {
                        if (item.ID == primaryKey)
                        {
                            return true;
                        }

                    }
                }
                else if (comboBox == CmbStockItem)
                {
                    foreach (StockItem_D item in CmbStockItem.Items)
                    {
                        if (item.ID == primaryKey)
                        {
                            return true;
                        }

                    }
                }
                else if (comboBox == CmbStockUnit_Quantity)
                {
                    foreach (StockUnit_D item in CmbStockUnit_Quantity.Items)
                    {
                        if (item.ID == primaryKey)
                        {
                            return true;
                        }

                    }
                }
                else if (comboBox == CmbStockUnit_Rate)
                {
                    foreach (StockUnit_D item in CmbStockUnit_Rate.Items)
                    {
                        if (item.ID == primaryKey)
                        {
                            return true;
                        }

                    }
                }
                else if (comboBox == CmbGodown)
                {
                    foreach (StockGodown_D item in CmbGodown.Items)
                    {
                        if (item.ID == primaryKey)
                        {
                            return true;
                        }

                    }
                }
                else if (comboBox == CmbGodownRack)
                {
                    foreach (StockGodownRack_D item in CmbGodownRack.Items)
                    {
                        if (item.ID == primaryKey)
                        {
                            return true;
                        }

                    }
                }

                else if (comboBox == CmbSizeStockItems)
                {
                    foreach (StockItemSizes_D item in CmbSizeStockItems.Items)
                    {
                        if (item.ID == primaryKey)
                        {
                            return true;
                        }

                    }
                }
                else if (comboBox == CmbColorStockItems)
                {
                    foreach (StockItemColors_D item in CmbColorStockItems.Items)
                    {
                        if (item.ID == primaryKey)
                        {
                            return true;
                        }

                    }
                }
            }
            catch (Exception exc)
            {
                // Any exception is shown through the shared message helper, and the method falls
                // through to return false.
                UsersUISettings_BAL.ExceptionMessage(exc);
            }
            return false;
        }


        /// <summary>
        /// Lays out DTView_List: shared styling first, then a uniform column width with specific
        /// overrides, alignment, header texts, hidden key columns, and finally the totals grid
        /// built alongside it. Any exception is reported and the remaining steps are skipped.
        /// </summary>
        private void ShowAndHideDataGridViewList()
        {
            try
            {
                // The form's own font and back color are passed so the grid matches the
                // surrounding form.
                UtilityMethods_BAL.SetEqual_UIfor_DataGridViewMain(DTView_List, this.Font, this.BackColor);


                // Cell selection rather than full-row selection, so a click lands on a single
                // cell.
                DTView_List.SelectionMode = DataGridViewSelectionMode.CellSelect;
                DTView_List.BorderStyle = BorderStyle.FixedSingle;
                //Based on Columns my way to set the width.. So hard coded use
                foreach (DataGridViewColumn dbgvc in DTView_List.Columns)
                {
                    // This baseline must run before the overrides below; otherwise it would reset
                    // them. Columns not named below keep 150 pixels.
                    dbgvc.Width = 150;
                }
                // Columns are looked up by the Name of the designer column fields, so each
                // override targets exactly that column object.
                DTView_List.Columns[ClmSrNo.Name].Width = 40;
                DTView_List.Columns[ClmBtnDelete.Name].Width = 80;
                DTView_List.Columns[ClmBtnEdit.Name].Width = 80;
                DTView_List.Columns[ClmPicture.Name].Width = 40;
                DTView_List.Columns[ClmDiscountPercent.Name].Width = 70;
                DTView_List.Columns[ClmUnitName.Name].Width = 50;
                DTView_List.Columns[ClmRatePerUnitName.Name].Width = 50;
                DTView_List.Columns[ClmItemName.Name].Width = 200;
                DTView_List.Columns[ClmNarration.Name].Width = 400;
                DTView_List.Columns[ClmBlankWhiteSpaceBlank.Name].Width = 400;
                DTView_List.Columns[ClmBarcodeUser.Name].Width = 100;
                DTView_List.Columns[ClmBarcodeUser2.Name].Width = 100;

                // Text columns are left aligned and numeric columns right aligned. Both the header
                // cell and the default cell style are set so each header lines up with its values.
                DTView_List.Columns[ClmItemName.Name].HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleLeft;
                DTView_List.Columns[ClmItemName.Name].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
                DTView_List.Columns[ClmGroupName.Name].HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleLeft;
                DTView_List.Columns[ClmGroupName.Name].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
                DTView_List.Columns[ClmNarration.Name].HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleLeft;
                DTView_List.Columns[ClmNarration.Name].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
                DTView_List.Columns[ClmQuantity.Name].HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
                DTView_List.Columns[ClmQuantity.Name].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                DTView_List.Columns[ClmRate.Name].HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
                DTView_List.Columns[ClmRate.Name].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                DTView_List.Columns[ClmDiscountAmount.Name].HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
                DTView_List.Columns[ClmDiscountAmount.Name].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                DTView_List.Columns[ClmItemAmount.Name].HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
                DTView_List.Columns[ClmItemAmount.Name].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                DTView_List.Columns[ClmFinalAmount.Name].HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
                DTView_List.Columns[ClmFinalAmount.Name].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                DTView_List.Columns[ClmSaleRate.Name].HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
                DTView_List.Columns[ClmSaleRate.Name].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                DTView_List.Columns[ClmSaleAmount.Name].HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
                DTView_List.Columns[ClmSaleAmount.Name].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                DTView_List.Columns[ClmMRP.Name].HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
                DTView_List.Columns[ClmMRP.Name].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                // The narration column header uses NoteWatermark rather than fixed text, so it
                // follows that value.
                DTView_List.Columns[ClmNarration.Name].HeaderText = NoteWatermark;
                DTView_List.Columns[ClmItemName.Name].HeaderText = "Stock Item";
                DTView_List.Columns[ClmGroupName.Name].HeaderText = "Group";
                // The two unit columns and the spacer column get blank headers.
                DTView_List.Columns[ClmUnitName.Name].HeaderText = "";
                DTView_List.Columns[ClmRatePerUnitName.Name].HeaderText = "";
                DTView_List.Columns[ClmBlankWhiteSpaceBlank.Name].HeaderText = "";
                DTView_List.Columns[ClmItemAmount.Name].HeaderText = "Item Amount";
                DTView_List.Columns[ClmFinalAmount.Name].HeaderText = "Net Amount";
                DTView_List.Columns[ClmDiscountPercent.Name].HeaderText = "Dis. %";
                DTView_List.Columns[ClmDiscountAmount.Name].HeaderText = "Discount Amount";

                // The barcode and key columns get short headers, even the three hidden below, so
                // they read sensibly if made visible again.
                DTView_List.Columns[ClmUserBarcodeCreate_Information.Name].HeaderText = "Create By";
                DTView_List.Columns[ClmBarcodeUser.Name].HeaderText = "Barcode";
                DTView_List.Columns[ClmBarcodeUser2.Name].HeaderText = "Barcode";
                DTView_List.Columns[ClmBarcodeMainID.Name].Width = 50;
                DTView_List.Columns[ClmIsBarcodeUserGenrated.Name].Width = 50;
                DTView_List.Columns[ClmPrimaryKey.Name].Width = 50;
                DTView_List.Columns[ClmBarcodeMainID.Name].HeaderText = "B-ID";
                DTView_List.Columns[ClmIsBarcodeUserGenrated.Name].HeaderText = "T/F";
                DTView_List.Columns[ClmPrimaryKey.Name].HeaderText = "K-ID";
                // Hiding a column keeps it in the Columns collection, so its cells can still be
                // read by code while users cannot see them.
                DTView_List.Columns[ClmBarcodeMainID.Index].Visible = false;
                DTView_List.Columns[ClmIsBarcodeUserGenrated.Index].Visible = false;
                DTView_List.Columns[ClmPrimaryKey.Index].Visible = false;

                //Add Total Amount Column in Datagridview
                UtilityMethods_BAL.AddColumns_inDataGridViewTotal(DTView_List, DTView_Total, BackColor, ForeColor, Font);
            }
            catch (Exception exc)
            {
                UsersUISettings_BAL.ExceptionMessage(exc);
            }
        }

        /// <summary>
        /// One-time visual setup called at the start of FormLoadFunction, before any data is
        /// loaded. The theme panels are collapsed to zero here, and the modal branch at the end may
        /// re-theme them.
        /// </summary>
        private void SetStartingPositions()
        {
            #region "Set Position all "
            //For Lines UI.........
            PanelThemeLeft.Width = 0;
            // All four theme edges are zeroed, so only the modal branch below can give them size
            // or color again.
            PanelThemeRight.Width = 0;
            PanelThemeTop.Height = 0;
            PanelThemeBottam.Height = 0;
            #endregion

            #region " Dtview_list Colums Hides or Show Based on dtview "
            // Grid layout runs before the totals and panels are styled.
            ShowAndHideDataGridViewList();
            #endregion

            #region " Set all "
            LblTotalAmount_inWords.Font = UsersUISettings_BAL.AmountinWords_Label_TextFont;
            LblTotalSummaryLabel.Font = UsersUISettings_BAL.TotalLabel_TextFont;
            // Bold fonts are derived from the form's current Font, so they follow its family and
            // size.
            TxtTotalNetAmount.Font = new Font(Font, FontStyle.Bold);
            TxtTotalBillDiscount.Font = new Font(Font, FontStyle.Bold);
            TxtTotalFinalAmount.Font = new Font(Font, FontStyle.Bold);

            // Only the net and final totals are read-only. The bill discount box stays editable
            // even though it is drawn borderless like them below.
            TxtTotalNetAmount.ReadOnly = true;
            TxtTotalFinalAmount.ReadOnly = true;

            TxtTotalNetAmount.TabStop = false;
            TxtTotalNetAmount.BorderStyle = BorderStyle.None;
            TxtTotalNetAmount.BackColor = this.BackColor;

            TxtTotalBillDiscount.TabStop = false;
            TxtTotalBillDiscount.BorderStyle = BorderStyle.None;
            TxtTotalBillDiscount.BackColor = this.BackColor;

            TxtTotalFinalAmount.TabStop = false;
            TxtTotalFinalAmount.BorderStyle = BorderStyle.None;
            TxtTotalFinalAmount.BackColor = this.BackColor;

            // TxtNarration's limit is read again in FormLoadFunction to truncate narration
            // suggestions, as is TxtNote_Item's limit for item notes. Changing either limit
            // changes that truncation as well.
            TxtNarration.MaxLength = UsersUISettings_BAL.TxtMaxLength_500;
            TxtTotalBillDiscount.MaxLength = UsersUISettings_BAL.TxtMaxLength_10;
            TxtQuantity.MaxLength = UsersUISettings_BAL.TxtMaxLength_10;
            TxtPurchaseRate.MaxLength = UsersUISettings_BAL.TxtMaxLength_10;
            TxtNetAmount.MaxLength = UsersUISettings_BAL.TxtMaxLength_16;
            TxtSaleRate.MaxLength = UsersUISettings_BAL.TxtMaxLength_10;
            TxtMRP.MaxLength = UsersUISettings_BAL.TxtMaxLength_16;
            TxtBarcode.MaxLength = UsersUISettings_BAL.TxtMaxLength_13;
            TxtBatchNo.MaxLength = UsersUISettings_BAL.TxtMaxLength_16;
            TxtSerialNo1.MaxLength = UsersUISettings_BAL.TxtMaxLength_16;
            TxtSerialNo2.MaxLength = UsersUISettings_BAL.TxtMaxLength_16;
            TxtNote_Item.MaxLength = UsersUISettings_BAL.TxtMaxLength_100;
            
            
            // A button whose DialogResult is not None closes a modal form on click. Setting None
            // leaves closing to the click handlers.
            BtnClose.DialogResult = System.Windows.Forms.DialogResult.None;
            BtnResetForm.DialogResult = System.Windows.Forms.DialogResult.None;
            BtnSave.DialogResult = System.Windows.Forms.DialogResult.None;
            BtnUpdate.DialogResult = System.Windows.Forms.DialogResult.None;
            BtnDelete.DialogResult = System.Windows.Forms.DialogResult.None;

            // Titles and labels are cleared here. FormLoadFunction later fills Text and LblText
            // according to new or update mode.
            Text = string.Empty;
            LblWarningMessage.Text = string.Empty;
            LblText.Text = string.Empty;
            LblMfgDate.Text = string.Empty;
            LblExpDate.Text = string.Empty;
            LblUnitName.Text = string.Empty;
            LblDateTme_MainVoucher.Text = string.Empty;
            LblCmbStockUnitQuantityValue.Text = string.Empty;

            LblWarningMessage.ForeColor = UsersUISettings_BAL.LblWarningMessageForeColor;
            // All voucher action buttons start hidden. FormLoadFunction shows Reset and Save for a
            // new voucher, and Update and Delete in update mode depending on permissions and
            // usage.
            BtnResetForm.Visible = false;
            BtnSave.Visible = false;
            BtnUpdate.Visible = false;
            BtnDelete.Visible = false;

            // Computed amount boxes are read-only and skipped by Tab, so keyboard entry moves only
            // through editable fields.
            TxtSaleAmountValue.ReadOnly = true;
            TxtSaleAmountValue.TabStop = false;

            TxtItemAmount.ReadOnly = true;
            TxtItemAmount.TabStop = false;

            TxtDiscountAmount.ReadOnly = true;
            TxtDiscountAmount.TabStop = false;

            #endregion

            #region " ToolTips "
            // The shortcut keys named in these tooltips are only text here; this code binds no
            // keys.
            ToolTip_BtnResetTextBox.SetToolTip(BtnClearTextBoxes, "Clear All Text Box Values...");
            ToolTip_BtnAdd.SetToolTip(BtnAdd, "Save Values in List...  (Ctrl + A)");
            ToolTip_BtnClear.SetToolTip(BtnResetForm, "Voucher Reset all Values...  (Ctrl + C)");
            ToolTip_BtnDelete.SetToolTip(BtnDelete, "Delete this Record...  (Ctrl + D)");
            ToolTip_SaveUpdate.SetToolTip(BtnSave, "Save this Record...  (Ctrl + S)");
            ToolTip_SaveUpdate.SetToolTip(BtnUpdate, "Update this Record...  (Ctrl + S)");
            ToolTip_MfgDate.SetToolTip(LblMfgDatelinkLabel, "Clear Mfg. and Exp. Date");
            ToolTip_MfgDate.SetToolTip(LblExpDatelinkLabel, "Clear Mfg. and Exp. Date");
            ToolTip_Size.SetToolTip(LblSizeCMBlinkLabel, "Clear this Size");
            ToolTip_Color.SetToolTip(LblColorCMBlinkLabel, "Clear this Colour");
            ToolTip_LabelStockGroupComboBox.SetToolTip(LblCmbStockGrouplinkLabel, "Clear Stock Group filter");
            ToolTip_LabelStockItemComboBox.SetToolTip(LblCmbStockItemName, "Reload Items");
            ToolTip_LinkLabelCmbPartyComboBox.SetToolTip(LblCmbPartyLedgerlinkLabel, "Add Extra Detail");
            ToolTip_LinkLabelCmbPurchaseComboBox.SetToolTip(LblCmbPurchaseLedgerName, "Reload Ledgers");
            #endregion

            #region "Visibles Or Not Visible All Panels Item"
            // Only the outer center panel and the totals panel get a 3D border. The grid panel
            // gets a single line, and the inner panels get none.
            PanelCenterMain.BorderStyle = BorderStyle.Fixed3D;
            Panel_AllTotals.BorderStyle = BorderStyle.Fixed3D;
            PanelItemfeilds.BorderStyle = BorderStyle.None;
            PanelPictureBox.BorderStyle = BorderStyle.None;
            Panel_DtView.BorderStyle = BorderStyle.FixedSingle;
            PanelDateTime.BorderStyle = BorderStyle.None;
            PanelforPartyLedgerPurchaseLedger.BorderStyle = BorderStyle.None;
            PanelVoucherPurchaseDetail.BorderStyle = BorderStyle.None;

            // Docking is laid out in reverse z-order. Bringing the fill-docked panels and grid to
            // the front makes them take the space left after other docked siblings, instead of
            // sitting underneath them.
            PanelCenterMain.Dock = DockStyle.Fill;
            PanelforPartyLedgerPurchaseLedger.Dock = DockStyle.Fill;
            Panel_DtView.Dock = DockStyle.Fill;
            DTView_List.Dock = DockStyle.Fill;
            PanelCenterMain.BringToFront();
            Panel_DtView.BringToFront();
            DTView_List.BringToFront();

            #endregion
            //Set Default Settings
            Show_Configration_Settings();


            #region Control Panel if form Another Form or Same form
            // Modal is true when the form was opened with ShowDialog. Borderless and bordered
            // dialogs are themed differently.
            if (Modal)
            {//Has Parent form
                // A borderless dialog keeps its close panel and gets the theme colors on its edge
                // panels.
                if (FormBorderStyle == FormBorderStyle.None)
                {
                    OpenForms_inTabControl.SetThemeColors(PanelThemeLeft, PanelThemeRight, PanelThemeTop, PanelThemeBottam);
                }
                else
                {
                    // A bordered dialog can be maximized, its close panel is collapsed to zero
                    // size, and the alternate theme colors are applied.
                    MaximizeBox = true;
                    PanelClose.Size = new System.Drawing.Size(0, 0);
                    OpenForms_inTabControl.SetThemeColors_forNew(PanelThemeLeft, PanelThemeRight, PanelThemeTop, PanelThemeBottam);
                }
            }
            else
            {
                //Doesnot Has Parent form                
                BtnClose.Visible = false;

                //this line hide in bottam  big panel invisible...
                PanelClose.Size = new System.Drawing.Size(0, 0);

                // A new Button is created, never added to the form, and made the CancelButton. The
                // Escape key is bound to it, and this code attaches no click handler to it.
                Button NewButton = new Button();
                CancelButton = NewButton;

            }
            #endregion

        }

        /// <summary>
        /// Load sequence for the form: hide the main panel, log the form load, do the visual setup,
        /// set the date range, load all lookup lists, reset, fill narration suggestions, apply new
        /// or update mode, and then show and focus. Any exception is reported and the rest of the
        /// sequence is skipped. This includes making PanelCenterMain visible again, so the main
        /// panel stays hidden.
        /// </summary>
        private void FormLoadFunction()
        {
            try
            {
                //Set to not visible Start Form
                PanelCenterMain.Visible = false;

                //Permission to forms(when form load)
                UsersCompanyFormsActivity_Service.Insert(Name, AllTablesNameEnum.PurchaseVocMain.GetHashCode(), UsersCompanyFormsActivity_EnumValues.FormLoad_Permission_True);

                // Layout and default settings come before any data, so the loaders below work on a
                // configured form.
                SetStartingPositions();
                // Dates before the company's books start cannot be picked. Setting Value below
                // MinDate throws, which lands in the catch below and stops the rest of the load.
                DtpicVoucherDate.MinDate = LogginInformation.CompanayInfo.BooksStartingDate;
                DtpicVoucherDate.Value = DateTime.Today.Date;
                // The amount-in-words label starts at the wording for zero until items are added.
                LblTotalAmount_inWords.Text = UtilityMethods_BAL.ConvertAmountToWords(0);


                //Loading Items in Comboboxes                    
                LoadStockGroup();
                // Ledgers must be loaded before update mode, because ISValueID_inComBoBox scans
                // the combo items to decide whether a saved ledger ID can be selected.
                LoadLedgerfromDatabase();
                LoadStockItems();
                LoadStockGodownItems();
                LoadStockItemColors();
                LoadStockItemSizes();


                // Reset runs after the lists are loaded, and before the update values are written
                // into the controls.
                ResetForm();
                //To Set the "Tab Stop" if Control has Parent...
                DtpicVoucherDate.TabStop = true;
                // These header fields are given tab stops explicitly after the reset.
                CmbPartyLedger.TabStop = true;
                CmbPurchaseLedger.TabStop = true;

                TxtNarration.TabStop = true;
               
                

                #region " Set Narration " 
                // Suggestions are fetched only while the list is empty, so a reopened load does
                // not duplicate them. Each saved narration is passed through GetTheString_Truncate
                // with TxtNarration's MaxLength. An empty string is appended as a blank choice.
                if (Narration_List1.Count == 0)
                {
                    int maxlength = TxtNarration.MaxLength;
                    List<string> LS = NarrationforAll_Service.GetNarrationsList(AllTablesNameEnum.PurchaseVocMain.GetHashCode());
                    Narration_List1.AddRange(LS.Select(item => UtilityMethods_BAL.GetTheString_Truncate(item, maxlength)));                    
                    Narration_List1.Add(string.Empty);
                }

                if (Narration_List2.Count == 0)
                {
                    // Same pattern for item notes, using detail-table narrations and
                    // TxtNote_Item's MaxLength.
                    int maxlength = TxtNote_Item.MaxLength;
                    List<string> LS = NarrationforAll_Service.GetNarrationsList(AllTablesNameEnum.PurchaseVocDetail.GetHashCode());
                    Narration_List2.AddRange(LS.Select(item => UtilityMethods_BAL.GetTheString_Truncate(item, maxlength)));
                    Narration_List2.Add(string.Empty);
                }

                #endregion

                #region "isNewrecord or UpdateRecord"
                // IsNewRecord is checked first. If neither flag is set, no action buttons become
                // visible and the title stays empty.
                if (this.IsNewRecord)
                {
                    this.Text = "Create Purchase Voucher...";
                    if (FormBorderStyle == FormBorderStyle.None)
                    {
                        // The caption label is set only for borderless forms, where no window
                        // title bar shows Text.
                        LblText.Text = "  Create Purchase Voucher...";
                    }
                    BtnResetForm.Visible = true;
                    BtnSave.Visible = true;
                }
                else if (this.IsUpdateRecord)
                {
                    // Update filling happens only when the main record has a positive ID and at
                    // least one detail row. Otherwise the form stays in its reset state with
                    // Update and Delete hidden.
                    if ((UpdateMainRecord.ID > 0) && UpdateDetailList.Count > 0 )
                    {
                        this.Text = "Update Purchase Voucher...";

                        PurchaseVocMain_D temp = this.UpdateMainRecord;
                        // The header label summarises the party, purchase ledger, supplier invoice
                        // number and invoice date from the saved record.
                        string tempLableText = "Party : " + temp.PartyLedgerName + " | Purchase Ac : " + temp.PurchaseLedgerName +
                                    " | Invoice No : " + temp.SupplierInvoiceNumber + " | Invoice Date : " + temp.SupplierInvoiceDate.ToShortDateString();
                        LblText.Text = tempLableText;

                        // The selection handlers are detached so that setting the saved ledgers
                        // below does not run their change logic. They are reattached once the grid
                        // is filled.
                        CmbPartyLedger.SelectedIndexChanged -= this.CmbPartyLedger_SelectedIndexChanged;
                        CmbPurchaseLedger.SelectedIndexChanged -= this.CmbPurchaseLedger_SelectedIndexChanged;

                        LblVocNo.Text = temp.VoucherNo.ToString();
                        DtpicVoucherDate.Value = temp.VoucherDate;
                        TxtTotalBillDiscount.Text = UtilityMethods_BAL.SetValue_WithDecimal_2(temp.BillDiscountAmount);

                        // Only a real narration is copied, meaning a non-empty one that differs
                        // from the watermark text. It is also added to the suggestion list so it
                        // appears as a choice.
                        if (temp.Narration.Length > 0 && temp.Narration != Narration_Watermark)
                        {
                            TxtNarration.Text = temp.Narration;
                            TxtNarration.ForeColor = Color.Black;
                            Narration_List1.Add(temp.Narration);
                        }

                        
                        // A saved ledger ID that is not among the loaded items leaves the combo
                        // unselected instead of being assigned.
                        if (ISValueID_inComBoBox(temp.PartyLedgerID, CmbPartyLedger))
                        {
                            CmbPartyLedger.SelectedValue = temp.PartyLedgerID;
                        }

                        if (ISValueID_inComBoBox(temp.PurchaseLedgerID, CmbPurchaseLedger))
                        {
                            CmbPurchaseLedger.SelectedValue = temp.PurchaseLedgerID;
                        }


                        //Ledger Accounts Document Supplier/Receipt Document 
                        SetUpdateValuesINSuppliarAndReceiptDocuments(temp);

                        // Detail rows are sorted ascending by the integer the helper sorts on, and
                        // rows with ItemID zero or below are dropped. For example, rows with
                        // ItemIDs 5, 0 and 8 leave 5 and 8. The filtered rows then replace
                        // UpdateDetailList, are appended to EnteredData_ItemDetail and are shown
                        // in the grid.
                        List<PurchaseVocDetail_D> LDSS = UtilityMethods_BAL.GetSortedList_ByIntegerValue(UpdateDetailList,
                                                        BusinessLogic_Library.Utility.SortOrder.Ascending).Where(x => x.ItemID > 0).ToList();
                        UpdateDetailList.Clear();
                        UpdateDetailList.AddRange(LDSS);
                        EnteredData_ItemDetail.AddRange(LDSS);
                        AssignValueinGridview(LDSS);


                        // The handlers are reattached only after all programmatic selections and
                        // the grid fill are done.
                        CmbPartyLedger.SelectedIndexChanged += this.CmbPartyLedger_SelectedIndexChanged;
                        CmbPurchaseLedger.SelectedIndexChanged += this.CmbPurchaseLedger_SelectedIndexChanged;



                        // If any other record uses this voucher's rows, a warning is shown and
                        // Update and Delete stay hidden. Otherwise each button appears only if the
                        // logged-in user's purchase voucher permission allows it.
                        if (TablesLogic.CheckRowisUsed_Service.UsedRowCounts(temp.TableID, temp.ID) > 0)
                        {
                            string MessageWarning = "";
                            MessageWarning = "This Invoice Items are Sold, Split or Return. (so Can't be Update or Delete)";

                            LblWarningMessage.Text = MessageWarning;
                        }
                        else
                        {

                            if (LogginInformation.PurchaseVoucher_Permit.UpdatePermit)
                                BtnUpdate.Visible = true;
                            if (LogginInformation.PurchaseVoucher_Permit.DeletePermit)
                                BtnDelete.Visible = true;

                        }
                    }//End If
                   
                }//End UpdateRecord



                
                #endregion

                // The form's current size is recorded as its minimum before maximizing, so
                // restoring the window cannot shrink it below that size.
                MinimumSize = (this.Size);
                this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
                PanelCenterMain.Visible = true;

                // timer1 starts only after the form is filled and visible.
                timer1.Start();
                System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.Default;
                // Focus starts on the voucher date, the first header field.
                DtpicVoucherDate.Select();
                DtpicVoucherDate.Focus();
            }
            catch (Exception exc)
            {
                // Errors from any step above are reported here. Steps after the failing one do not
                // run.
                UsersUISettings_BAL.ExceptionMessage(exc);
            }
        }

        #endregion

    }
}
