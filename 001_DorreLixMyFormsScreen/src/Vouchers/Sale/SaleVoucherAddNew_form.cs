/*
 * Handles the item-entry side of a sale voucher form: the item picture, and the combo boxes for
 * stock group, sale item by barcode and rate unit. Each combo loader unhooks its
 * SelectedIndexChanged handler, rebinds the list, clears the selection and rehooks the handler, so
 * reloading never runs selection logic. LoadMainBarcodeList refreshes the cached barcode list in
 * MyBarcodelistValues, and LoadSaleStockItemsAll filters that cache, so the cache must be loaded
 * first, as CreateNewStockItem does. The picture methods share the IsChangeImage, OldImage and
 * OldImageBytes flags, which record whether the picture in the box replaces the stored image
 * bytes. QuantityLeavefunction rounds the typed quantity to the number of decimals in
 * UnitDecimals.
 */
using System.Data;
using System.Linq;
using System.Drawing;
using System.Windows.Forms;
using System.Collections.Generic;
using System;
using BusinessLogic_Library.Utility;
using DorreLix.BasicUtility;
using BusinessLogic_Library.AllBasicsTablesData;
using BusinessLogic_Library;
using DorreLix.MyFormsScreen.AddNew_ItemMaster.Inventery.StockGroup;
using DorreLix.MyFormsScreen.AddNew_ItemMaster.Ledger;
using DorreLix.MyFormsScreen.AddNew_ItemMaster.Inventery.StockItem;
using DorreLix.MyFormsScreen.Basic_Foundation_Forms;
using DorreLix.MyFormsScreen.Vouchers.Sale;
using BusinessLogic_Library.AllInventoryTablesBAL;

namespace DorreLix.MyFormsScreen.Vouchers.Sale
{
    public partial class SaleVoucherAddNew_form : TempleteSubformNewCreation_form
    {
        private System.ComponentModel.IContainer components;
        private Panel PanelThemeRight;
        private Panel PanelThemeLeft;
        private Panel PanelThemeTop;
        private Panel PanelThemeBottam;
        private Panel PanelButtonsTop;
        private Label LblText;
        private Panel PanelClose;
        private Button BtnClose;
        private Panel PanelButtonsBottam;
        private Button BtnClear;
        private Button BtnSave;
        private Button BtnUpdate;
        private Label LblTotalAmount_inWords;
        private Button BtnDelete;
        private Panel PaneSpace1;
        private Panel PanelCenterMain_Data;
        private Panel Panel_DtView;
        private DataGridView DTView_Total;
        private DataGridView DTView_List;
        private Panel PanelTextBoxEnteriesMain;
        private ComboBox CmbPartyLedger;
        private Button BtnAdd;
        private TextBox TxtNarration;
        private ComboBox CmbSaleLedger;
        private Panel PanelDateTime;
        private Label LblVocNo;
        private Label label3;
        private Label LblVoucherDateLonginformation;
        private Label label1;
        private DateTimePicker DtPicVoucherDate;
        /// <summary>
        /// The selected group narrows the sale item list built in LoadSaleStockItemsAll, and the
        /// group watermark is shown while nothing is selected.
        /// </summary>
        private ComboBox CmbStockGroup;
        private Label LblQuantity;
        private TextBox TxtQuantity;
        private Label LblRate;
        private TextBox TxtSaleRate;
        private TextBox TxtNote_Item;
        private Label LblNetAmount;
        private TextBox TxtNetAmount;
        private ErrorProvider errorProvider;
        private Panel PanelGroupItemsRateAmount;
        private Panel PanelTxtNarration;
        /// <summary>
        /// Lists the item's stock unit together with all of its parent units, as built in
        /// LoadStockUnits_Rate.
        /// </summary>
        private ComboBox CmbStockUnit_Rate;
        private Label LblCmbStockUnit_RateLabel;
        private Label LblTxtDiscountAmount;
        private TextBox TxtDiscountAmount;
        private TextBox TxtMRP;
        private Label LblMRP;
        private ContextMenuStrip contextMenuBlank;
        private PictureBox pictureBox1;
        private Label LblRack;
        private Label LblGodown;
        private Label LblBatchNo;
        private TextBox TxtBarcode;
        private LinkLabel LblBarcodelinkLabel;
        private Label LblSerial2;
        private Label LblSerial1;
        private Label LblExpDate;
        private Label LblMfgDate;
        private Label LblColor;
        private Label LblSize;
        private Panel PanelAllLabelsExtraDetail;
        private TextBox TxtUnitName;
        private Label label8;
        private Panel Panel_AllTotals;
        private Panel PanelTotalNetAmount;
        private Label label6;
        private Panel PanrlTotalFinalAmount;
        private Label label23;
        private Label LblTotalSummaryLabel;
        private LinkLabel LblGrouplinkLabel;
        private LinkLabel LblItemlinkLabel;
        /// <summary>
        /// Bound to the filtered and sorted barcode entries from LoadSaleStockItemsAll, displayed
        /// by their CmbJointNameValues text.
        /// </summary>
        private ComboBox CmbBarcodeStockItems_forSale;
        private System.Windows.Forms.Timer TimerTabStops;
        private Panel PanelfilterGroupItemBarcode;
        private TextBox TxtItemAmountReadOnly;
        private Label label2;
        private Panel PanelTotalBillDiscount;
        private Label label9;
        private TextBox TxtBillDiscount;
        private TextBox TxtTotalFinalAmount;
        private TextBox TxtTotalAmount;
        private Label LblVoucherName;
        private LinkLabel LblCmbSaleLedgerName;
        private LinkLabel LblCmbPartyLedgerlinkLabel;
        private ContextMenuStrip ContextMenuStripConfigration;
        private ToolStripMenuItem ConfigrationToolStripMenuItem;
        private NumericUpDown TxtDiscount_NumericUpDown;
        private Label LblDiscount;
        private Button BtnResetTextBoxes;
        private DataGridViewTextBoxColumn ClmSrNo;
        private DataGridViewButtonColumn ClmBtnDelete;
        private DataGridViewButtonColumn ClmBtnEdit;
        private DataGridViewTextBoxColumn ClmBarcode;
        private DataGridViewTextBoxColumn ClmItemName;
        private DataGridViewTextBoxColumn ClmGroupName;
        private DataGridViewTextBoxColumn ClmVoucherName;
        private DataGridViewTextBoxColumn ClmQuantity;
        private DataGridViewTextBoxColumn ClmUnitNameItem;
        private DataGridViewTextBoxColumn ClmRate;
        private DataGridViewTextBoxColumn ClmRatePerUnitName;
        private DataGridViewTextBoxColumn ClmAmount;
        private DataGridViewTextBoxColumn ClmDiscountPercent;
        private DataGridViewTextBoxColumn ClmDiscountAmount;
        private DataGridViewTextBoxColumn ClmFinalAmount;
        private DataGridViewTextBoxColumn ClmMrp;
        private DataGridViewTextBoxColumn ClmNarration;
        private DataGridViewTextBoxColumn ClmBarcode2;
        private DataGridViewTextBoxColumn ClmGodown;
        private DataGridViewTextBoxColumn ClmRack;
        private DataGridViewTextBoxColumn ClmBatchNo;
        private DataGridViewTextBoxColumn ClmSerial1;
        private DataGridViewTextBoxColumn ClmSerial2;
        private DataGridViewTextBoxColumn ClmSize;
        private DataGridViewTextBoxColumn ClmColor;
        private DataGridViewTextBoxColumn ClmMfgDate;
        private DataGridViewTextBoxColumn ClmExpDate;
        private DataGridViewImageColumn ClmPicture;
        private DataGridViewTextBoxColumn ClmBlank;
        private Label LblWarningMessage;
        private Label LBLSalesLedger_CurrentBalance;
        private Label LBLPartyLedger_CurrentBalance;

        /// <summary>
        /// IsNewRecord and IsUpdateRecord choose which saved detail rows LoadSaleStockItemsAll
        /// hides from the item list; if neither is set, no barcode entries reach the combo at all.
        /// </summary>
        public bool IsNewRecord { get; set; }
        public bool IsUpdateRecord { get; set; }

        /// <summary>
        /// Uses only the first path of a file drop and ignores any others; a file that yields no
        /// image leaves the picture and flags unchanged, and any exception is reported through
        /// ExceptionMessage instead of being thrown to the drag source.
        /// </summary>
        private void PanelPictureBoxDragDrop_function(object sender, DragEventArgs e)
        {
            try {
                if (e.Data != null) {
                    object obj = e.Data.GetData(DataFormats.FileDrop);
                    if (obj != null) {
                        string[] image_pathdata = obj as string[];
                        if (image_pathdata != null && image_pathdata.Length > 0) {
                            Image img = UI_UtilityMethods_Erp.GetImageForPictureBox(image_pathdata[0]);
                            if (img != null) {
                                pictureBox1.Image = img;
                                // The three assignments mark the picture as new: the image now
                                // comes from the box, so the previously stored bytes are emptied
                                // and must not be saved back.
                                IsChangeImage = true;
                                OldImage = false;
                                OldImageBytes = Array.Empty<byte>();
                            }
                        }
                    }
                }
            } catch (Exception ex) {
                UsersUISettings_BAL.ExceptionMessage(ex);
            }
        }

        /// <summary>
        /// An empty path from the dialog changes nothing; there is no catch here, so an exception
        /// from Image.FromFile on an unreadable file goes to the caller.
        /// </summary>
        private void OpenPictureDialogBox_Selection()
        {
            string image_path = (UI_UtilityMethods_Erp.OpenPictureFileDialog());
            if (image_path.Length > 0) {
                pictureBox1.Image = Image.FromFile(image_path);
                IsChangeImage = true; OldImage = false;
                OldImageBytes = Array.Empty<byte>();
            }
        }

        private byte[] GetBytes(PictureBox pictureBox)
        {
            return UI_UtilityMethods_Erp.GetBytesFromPictureBox(pictureBox);
        }

        /// <summary>
        /// An empty array maps to null so the picture box can be cleared; the array itself must not
        /// be null, because its Length is read directly.
        /// </summary>
        private Image GetImage(byte[] picturebyteArray)
        {
            if (picturebyteArray.Length > 0) {
                return UI_UtilityMethods_Erp.GetImageForPictureBox(picturebyteArray);

            } else {
                return null;
            }
        }
        /// <summary>
        /// Resets all three image flags along with the picture, so a later save sees neither a
        /// changed image nor stored old bytes.
        /// </summary>
        private void ClearPictureBoxfunction()
        {
            IsChangeImage = false;
            OldImage = false;
            OldImageBytes = Array.Empty<byte>();
            pictureBox1.Image = null;
        }

        /// <summary>
        /// Refills the existing list in place instead of assigning a new one, so other code holding
        /// MyBarcodelistValues sees the new data. If ReadData throws, Clear has not run yet, and
        /// the old entries stay cached.
        /// </summary>
        private void LoadMainBarcodeList()
        {
            try {
                List<Barcode_D> all_BarcodeItems_List = BarcodeService.ReadData();
                MyBarcodelistValues.Clear();
                MyBarcodelistValues.AddRange(all_BarcodeItems_List);
            } catch (System.Exception ex) {
                UsersUISettings_BAL.ExceptionMessage(ex);
            }
        }

        /// <summary>
        /// Linear search of one combo's items by ID, casting each item to the type that combo is
        /// bound to. An unrecognised combo returns false, and an item of another type makes the
        /// cast throw, which is reported before returning false. Example: CmbStockGroup holding
        /// groups with IDs 3 and 7 and primaryKey 7 returns true at the second item.
        /// </summary>
        private bool ISValueID_inComBoBox(int primaryKey, ComboBox comboBox)
        {
            try {
                if (comboBox == CmbSaleLedger) {
                    foreach (var item in CmbSaleLedger.Items) {
                        Ledger_D vouc = (Ledger_D)item;
                        if (vouc.ID == primaryKey) {
                            return true;
                        }
                    }

                } else if (comboBox == CmbPartyLedger) {
                    foreach (var item in CmbPartyLedger.Items) {
                        Ledger_D vouc = (Ledger_D)item;
                        if (vouc.ID == primaryKey) {
                            return true;
                        }
                    }
                } else if (comboBox == CmbStockGroup) {
                    foreach (var item in CmbStockGroup.Items) {
                        StockGroup_D group = (StockGroup_D)item;
                        if (group.ID == primaryKey) {
                            return true;
                        }
                    }
                } else if (comboBox == CmbBarcodeStockItems_forSale) {
                    foreach (var item in CmbBarcodeStockItems_forSale.Items) {
                        Barcode_D item_barcode = (Barcode_D)item;
                        if (item_barcode.ID == primaryKey) {
                            return true;
                        }
                    }
                } else if (comboBox == CmbStockUnit_Rate) {
                    foreach (var item in CmbStockUnit_Rate.Items) {
                        StockUnit_D item_barcode = (StockUnit_D)item;
                        if (item_barcode.ID == primaryKey) {
                            return true;
                        }
                    }
                }
                return false;
            } catch (System.Exception ex) {
                UsersUISettings_BAL.ExceptionMessage(ex); return false;
            }
        }


        /// <summary>
        /// Builds the choice of units a rate can be given in: the item's own unit plus every parent
        /// returned by GetAllParents, sorted ascending. An ID missing from StockUnitList makes Find
        /// return null, and reading its ID throws into the catch.
        /// </summary>
        private void LoadStockUnits_Rate(int StockUnitID)
        {
            try {
                // Unhooked so that clearing DataSource and setting SelectedIndex to -1 below do
                // not fire the rate-unit selection handler.
                CmbStockUnit_Rate.SelectedIndexChanged -= CmbStockUnit_Rate_SelectedIndexChanged;
                StockUnit_D item_uniti_item = LogginInformation.StockUnitList.Find(x => x.ID == StockUnitID);
                List<StockUnit_D> parentList = StockUnit_Service.GetAllParents(item_uniti_item.ID);
                parentList.Add(item_uniti_item);
                parentList = UtilityMethods_BAL.GetSortedList_ByStringValue(parentList, BusinessLogic_Library.Utility.SortOrder.Ascending);
                // DataSource is set to null first so the new list replaces the old binding instead
                // of leaving stale items.
                CmbStockUnit_Rate.DataSource = null; CmbStockUnit_Rate.DataSource = parentList;
                CmbStockUnit_Rate.ValueMember = StockUnitEnum.ID.ToString();
                CmbStockUnit_Rate.DisplayMember = StockUnitEnum.UnitName.ToString();
                CmbStockUnit_Rate.AutoCompleteSource = AutoCompleteSource.ListItems;
                CmbStockUnit_Rate.AutoCompleteMode = AutoCompleteMode.SuggestAppend;
                CmbStockUnit_Rate.DropDownStyle = ComboBoxStyle.DropDownList;
                CmbStockUnit_Rate.MaxDropDownItems = 15;
                CmbStockUnit_Rate.DropDownHeight = 106;
                // No unit is preselected, so the user has to choose the rate unit explicitly.
                CmbStockUnit_Rate.SelectedIndex = -1;
                CmbStockUnit_Rate.SelectedIndexChanged += CmbStockUnit_Rate_SelectedIndexChanged;
            } catch (System.Exception ex) {
                UsersUISettings_BAL.ExceptionMessage(ex);
            }
        }

        private bool IsAmountChange { get; set; }
        private bool IsRateChange { get; set; }

        private decimal RateEnterValue { get; set; }
        private bool IsDataEdit { get; set; }

        /// <summary>
        /// Decimal places used when formatting the quantity; QuantityLeavefunction handles 0 to 3,
        /// and any other value leaves the text as typed.
        /// </summary>
        private int UnitDecimals { get; set; }

        /// <summary>
        /// Binds every cached stock group, with autocomplete fed from a custom list of the group
        /// names. Because SelectedIndex is set to -1 just before the check, the watermark text in
        /// dark gray is applied on every load.
        /// </summary>
        private void LoadStockGroup()
        {
            try {
                CmbStockGroup.SelectedIndexChanged -= CmbStockGroup_SelectedIndexChanged;
                List<StockGroup_D> all_stock_groups = LogginInformation.StockGroupList;
                CmbStockGroup.DataSource = null;
                CmbStockGroup.DataSource = all_stock_groups;
                CmbStockGroup.ValueMember = StockGroupEnum.ID.ToString();
                CmbStockGroup.DisplayMember = StockGroupEnum.StockGroupName.ToString();
                CmbStockGroup.AutoCompleteMode = AutoCompleteMode.SuggestAppend;
                CmbStockGroup.AutoCompleteSource = AutoCompleteSource.CustomSource;
                CmbStockGroup.MaxDropDownItems = 15;
                CmbStockGroup.DropDownHeight = 106;
                CmbStockGroup.SelectedIndex = -1;
                AutoCompleteStringCollection cas = new AutoCompleteStringCollection();
                foreach (StockGroup_D group in all_stock_groups) {
                    cas.Add(group.StockGroupName);
                }
                CmbStockGroup.AutoCompleteCustomSource = cas;
                if (CmbStockGroup.SelectedIndex == -1) {
                    CmbStockGroup.Text = StockGroupWatermark;
                    CmbStockGroup.ForeColor = Color.DarkGray;
                }
                CmbStockGroup.SelectedIndexChanged += CmbStockGroup_SelectedIndexChanged;
            } catch (System.Exception ex) {
                UsersUISettings_BAL.ExceptionMessage(ex);
            }
        }


        /// <summary>
        /// Builds the sale item list in four steps: keep barcodes with a UserBarcodeNumber above
        /// the deleted marker and a positive row key; remove those already used by saved sale
        /// details; filter by the selected group; then sort. For an update, the barcodes in
        /// UpdateDetailList are added back so the voucher being edited can still show its own
        /// items. Example: row keys 10, 11 and 12, saved keys {10, 11}, update keys {11}; removal
        /// leaves {12}, the add-back gives {12, 11}, and sorting orders the result.
        /// </summary>
        private void LoadSaleStockItemsAll()
        {
            CmbBarcodeStockItems_forSale.SelectedIndexChanged -= CmbBarcodeStockItems_forSale_SelectedIndexChanged;

            List<Barcode_D> all_BarcodeItems_List =
                MyBarcodelistValues.Where(x => x.UserBarcodeNumber > BarcodeService.DeletedUserBaecodeNumber && x.VoucherRowID_PrimaryKey > 0)
                .ToList();
            var previoue_items = new List<int>();
            var all_Detailvalues_eneteries = LogginInformation.SaleVoucher_DetailList;
            List<Barcode_D> after_removed_Items = new List<Barcode_D>();
            // For a new voucher, detail entries whose barcode came from the purchase voucher do
            // not count as used, so their keys are not removed.
            if (IsNewRecord) {
                previoue_items = UtilityMethods_BAL.GetListAll_PrimaryKeysID(
                   all_Detailvalues_eneteries.Where(x => x.BarcodeGenrateFormsID != (int)BarcodeComeFrom.FromPurchaeVoucher).ToList()
                );
                after_removed_Items = all_BarcodeItems_List.Where(item => !previoue_items.Contains(item.VoucherRowID_PrimaryKey)).ToList();

            } else {
                if (IsUpdateRecord) {
                    previoue_items = UtilityMethods_BAL.GetListAll_PrimaryKeysID(
                      all_Detailvalues_eneteries.Where(x => x.BarcodeGenrateFormsID > 0).ToList()
                    );
                    after_removed_Items = all_BarcodeItems_List.Where(item => !previoue_items.Contains(item.VoucherRowID_PrimaryKey)).ToList();

                    // These are keys from the voucher being edited; matching barcodes were removed
                    // in the step above and are added back here.
                    var later_items = UtilityMethods_BAL
                   .GetListAll_PrimaryKeysID(UpdateDetailList.Where(x => x.BarcodeGenrateFormsID > 0).ToList());
                    after_removed_Items
                       .AddRange(all_BarcodeItems_List
                       .Where(item => later_items.Contains(item.VoucherRowID_PrimaryKey)).ToList());
                }
            }

            // A group filter is applied only when a group is selected and its value parses to a
            // positive ID; otherwise all remaining items stay.
            if (CmbStockGroup.SelectedIndex != -1) {
                int id = UtilityMethods_BAL.Convert_ToInt32(CmbStockGroup.SelectedValue.ToString());
                if (id > 0) {
                    after_removed_Items = after_removed_Items.Where(x => x.ItemGroupID == id).ToList();
                }
            }

            after_removed_Items = UtilityMethods_BAL.GetSortedList_ByStringValue(after_removed_Items, BusinessLogic_Library.Utility.SortOrder.Ascending);
            CmbBarcodeStockItems_forSale.DataSource = null;
            CmbBarcodeStockItems_forSale.DataSource = after_removed_Items;
            CmbBarcodeStockItems_forSale.ValueMember = BrcodeforComboBoxDisplayEnum.ID.ToString();
            CmbBarcodeStockItems_forSale.DisplayMember = BrcodeforComboBoxDisplayEnum.CmbJointNameValues.ToString();
            CmbBarcodeStockItems_forSale.AutoCompleteMode = AutoCompleteMode.SuggestAppend;
            CmbBarcodeStockItems_forSale.AutoCompleteSource = AutoCompleteSource.CustomSource;
            CmbBarcodeStockItems_forSale.MaxDropDownItems = 15;
            CmbBarcodeStockItems_forSale.DropDownHeight = 106;
            // No item is preselected after rebinding, and the autocomplete list below is built
            // from the same filtered entries, so suggestions match the drop-down.
            CmbBarcodeStockItems_forSale.SelectedIndex = -1;
            AutoCompleteStringCollection cas = new AutoCompleteStringCollection();
            foreach (Barcode_D barcode_ in after_removed_Items) {
                cas.Add(barcode_.CmbJointNameValues);
            }
            CmbBarcodeStockItems_forSale.AutoCompleteCustomSource = cas;
            CmbBarcodeStockItems_forSale.SelectedIndexChanged += CmbBarcodeStockItems_forSale_SelectedIndexChanged;

        }
        /// <summary>
        /// Needs the save permission for stock items. After the creation dialog closes, the barcode
        /// cache is reloaded before the combo is rebuilt, because LoadSaleStockItemsAll reads from
        /// that cache.
        /// </summary>
        private void CreateNewStockItem()
        {
            try {
                if (LogginInformation.StockItem_Permit.SavePermit) {
                    OpenForms_inTabControl.ShowDialog_WithChanges(new NewStockItem_Inventery_form { IsNewRecord = true });
                    LoadMainBarcodeList();
                    LoadSaleStockItemsAll();
                } else {
                    MessageBox.Show("You Don't Have the Permission", "Permission Denied", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                }
            } catch (System.Exception ex) {
                UsersUISettings_BAL.ExceptionMessage(ex);
            }
        }
        private void QuantityLeavefunction()
        {
            try {
                // Unhooked so that rewriting the text during formatting does not run the quantity
                // change handler again.
                TxtQuantity.TextChanged -= TxtQuantity_TextChanged;
                if (UtilityMethods_BAL.IsValid_Decimal(TxtQuantity.Text.Trim())) {
                    switch (UnitDecimals) {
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
                        default:
                            break;
                    }
                } else {
                    // Text that is not a valid decimal, including blank text, is replaced with the
                    // minimum quantity value.
                    TxtQuantity.Text = MinimumValueQt0;
                }
                TxtQuantity.TextChanged += TxtQuantity_TextChanged;
            } catch (System.Exception ex) {
                UsersUISettings_BAL.ExceptionMessage(ex);
            }
        }
        /// <summary>
        /// Set to true when a new picture enters the box, by drop or by dialog, and reset to false
        /// by ClearPictureBoxfunction.
        /// </summary>
        private bool IsChangeImage { get; set; }

        /// <summary>
        /// Set to false whenever the picture is replaced or cleared, always together with emptying
        /// OldImageBytes.
        /// </summary>
        private bool OldImage { get; set; }
    }
}
