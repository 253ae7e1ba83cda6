/*
 * Edits the purchase voucher add-new settings through twenty-three Yes/No boxes and two ledger
 * boxes, all read from and written to UI_Settings.UI_PurchaseVoc_AddNew. On load, FormLoadFunction
 * binds the ledger boxes to LogginInformation.LedgerList, lays out the table and then copies the
 * current settings into every box. Saving reads every box into locals first, writes the in-memory
 * settings, raises PurchaseVoucherAddNew_form.IsConfigrationChanged and, when user settings are
 * kept, awaits storing one row per setting before closing. ProcessCmdKey adds Ctrl+S, Ctrl+D and
 * keyboard moves between rows, with Enter stepping down the table like Tab.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using BusinessLogic_Library.AllBasicsTablesData;
using BusinessLogic_Library.GarleDex;
using BusinessLogic_Library.Utility;
using DorreLix.BasicUtility;
using DorreLix.MyFormsScreen.Basic_Foundation_Forms;
using UI_Settings = BusinessLogic_Library.Utility.UI_Settings;

namespace DorreLix.MyFormsScreen.Vouchers.Purchase
{
    /// <summary>
    /// Settings of PurchaseVoucherAddNew_form. Each row is one question that UI_PurchaseVoc_AddNew
    /// reads back from the rows stored under its form ID; saving sets the values in memory, stores
    /// them for the user and tells PurchaseVoucherAddNew_form to apply them again.
    /// </summary>
    public partial class PurchaseVoucherAddNew_formConfigration : TempleteConfigration
    {
        public PurchaseVoucherAddNew_formConfigration()
        {
            // Creates the designer controls used below; the boxes stay unbound and unselected
            // until FormLoadFunction fills them.
            InitializeComponent();
        }

        /// <summary>
        /// Binds the ledgers to each ledger box with no selection; SetDefaultValues then selects
        /// the stored ledger.
        /// </summary>
        private void LoadLedgers()
        {
            try
            {
                // Clearing the DataSource first drops any earlier binding, so the box is rebound
                // to a fresh list rather than keeping the old one.
                CmbPartyLedgerID25.DataSource = null;
                // Only IDs above 0 are listed, which frees 0 to mean "no ledger" in
                // SaveConfigrationValues and SelectLedger.
                CmbPartyLedgerID25.DataSource = LogginInformation.LedgerList.Where(x => x.ID > 0).ToList();
                // An enum's ToString gives its member name, so the box binds to the properties
                // named ID and LedgerName.
                CmbPartyLedgerID25.ValueMember = LedgerEnum.ID.ToString();
                CmbPartyLedgerID25.DisplayMember = LedgerEnum.LedgerName.ToString();
                // A bound ComboBox selects its first item when the list is not empty; -1 clears
                // that so no ledger looks chosen before SetDefaultValues runs.
                CmbPartyLedgerID25.SelectedIndex = -1;
                CmbPartyLedgerID25.AutoCompleteMode = AutoCompleteMode.SuggestAppend;
                CmbPartyLedgerID25.AutoCompleteSource = AutoCompleteSource.ListItems;
                // DropDownList allows only listed ledgers, so SelectedValue always comes from the
                // bound list or is empty.
                CmbPartyLedgerID25.DropDownStyle = ComboBoxStyle.DropDownList;
                CmbPurchaseLedgerID26.DataSource = null;
                CmbPurchaseLedgerID26.DataSource = LogginInformation.LedgerList.Where(x => x.ID > 0).ToList();
                CmbPurchaseLedgerID26.ValueMember = LedgerEnum.ID.ToString();
                CmbPurchaseLedgerID26.DisplayMember = LedgerEnum.LedgerName.ToString();
                CmbPurchaseLedgerID26.SelectedIndex = -1;
                CmbPurchaseLedgerID26.AutoCompleteMode = AutoCompleteMode.SuggestAppend;
                CmbPurchaseLedgerID26.AutoCompleteSource = AutoCompleteSource.ListItems;
                CmbPurchaseLedgerID26.DropDownStyle = ComboBoxStyle.DropDownList;
            }
            catch (Exception Ex)
            {
                // Catching here lets FormLoadFunction carry on to layout and the setting values
                // even if binding fails.
                UsersUISettings_BAL.ExceptionMessage(Ex);
            }
        }

        /// <summary>
        /// Selects the ledger with this ID, or nothing when the ID is 0 or no longer listed.
        /// </summary>
        private static void SelectLedger(ComboBox comboBox, int ledgerID)
        {
            // Clearing first means a stored ID that is missing from the list leaves the box empty
            // instead of keeping an earlier choice.
            comboBox.SelectedIndex = -1;
            // The box must be bound to a List<Ledger_D> for any selection; before LoadLedgers runs
            // the DataSource is null and nothing is selected. Example: stored ID 7 with no ledger
            // 7 listed leaves the box empty, and a later save writes 0.
            if (ledgerID > 0 && comboBox.DataSource is List<Ledger_D> ledgers && ledgers.Exists(x => x.ID == ledgerID))
            {
                comboBox.SelectedValue = ledgerID;
            }
        }

        /// <summary>
        /// Reloads the controls from the current in-memory settings, not from fixed defaults.
        /// </summary>
        private void SetDefaultValues()
        {
            try
            {
                // An enum's GetHashCode returns its underlying integer, so each box's item order
                // must match the values of YEsNoEnumValues for Yes and No to land on the right
                // items.
                CmbProvide_ReceiptDetail1.SelectedIndex = UI_Settings.UI_PurchaseVoc_AddNew.IsProvide_ReceiptDetail() ? YEsNoEnumValues.Yes.GetHashCode() : YEsNoEnumValues.No.GetHashCode();
                CmbProvide_SupplierDetail2.SelectedIndex = UI_Settings.UI_PurchaseVoc_AddNew.IsProvide_SupplierDetail() ? YEsNoEnumValues.Yes.GetHashCode() : YEsNoEnumValues.No.GetHashCode();
                CmbProvide_DiscountOnEachItem3.SelectedIndex = UI_Settings.UI_PurchaseVoc_AddNew.IsProvide_DiscountOnEachItem() ? YEsNoEnumValues.Yes.GetHashCode() : YEsNoEnumValues.No.GetHashCode();
                CmbProvide_SaleRateMRP4.SelectedIndex = UI_Settings.UI_PurchaseVoc_AddNew.IsProvide_SaleRateMRP() ? YEsNoEnumValues.Yes.GetHashCode() : YEsNoEnumValues.No.GetHashCode();
                CmbProvide_StockGodownRack5.SelectedIndex = UI_Settings.UI_PurchaseVoc_AddNew.IsProvide_StockGodownRack() ? YEsNoEnumValues.Yes.GetHashCode() : YEsNoEnumValues.No.GetHashCode();
                CmbProvide_BarcodeManually6.SelectedIndex = UI_Settings.UI_PurchaseVoc_AddNew.IsProvide_BarcodeManually() ? YEsNoEnumValues.Yes.GetHashCode() : YEsNoEnumValues.No.GetHashCode();
                CmbProvide_ExtraDetail_BatchMfgExpDates7.SelectedIndex = UI_Settings.UI_PurchaseVoc_AddNew.IsProvide_ExtraDetail_BatchMfgExp() ? YEsNoEnumValues.Yes.GetHashCode() : YEsNoEnumValues.No.GetHashCode();
                CmbProvide_PictureforItem8.SelectedIndex = UI_Settings.UI_PurchaseVoc_AddNew.IsProvide_PictureforItem() ? YEsNoEnumValues.Yes.GetHashCode() : YEsNoEnumValues.No.GetHashCode();
                CmbSkip_GroupBox9.SelectedIndex = UI_Settings.UI_PurchaseVoc_AddNew.IsSkip_GroupBox() ? YEsNoEnumValues.Yes.GetHashCode() : YEsNoEnumValues.No.GetHashCode();
                CmbSkip_AlternateCompoundUnits10.SelectedIndex = UI_Settings.UI_PurchaseVoc_AddNew.IsSkip_AlternateCompoundUnit() ? YEsNoEnumValues.Yes.GetHashCode() : YEsNoEnumValues.No.GetHashCode();
                CmbSkip_NetAmountfield11.SelectedIndex = UI_Settings.UI_PurchaseVoc_AddNew.IsSkip_NetAmountfeild() ? YEsNoEnumValues.Yes.GetHashCode() : YEsNoEnumValues.No.GetHashCode();
                CmbSkip_SaleRatefield12.SelectedIndex = UI_Settings.UI_PurchaseVoc_AddNew.IsSkip_SaleRatefeild() ? YEsNoEnumValues.Yes.GetHashCode() : YEsNoEnumValues.No.GetHashCode();
                CmbSkip_MRPfield13.SelectedIndex = UI_Settings.UI_PurchaseVoc_AddNew.IsSkip_MRPfeild() ? YEsNoEnumValues.Yes.GetHashCode() : YEsNoEnumValues.No.GetHashCode();
                CmbSkip_PictureBoxfield14.SelectedIndex = UI_Settings.UI_PurchaseVoc_AddNew.IsSkip_PictureBoxfeild() ? YEsNoEnumValues.Yes.GetHashCode() : YEsNoEnumValues.No.GetHashCode();
                CmbShow_Barcode15.SelectedIndex = UI_Settings.UI_PurchaseVoc_AddNew.IsShow_Barcode() ? YEsNoEnumValues.Yes.GetHashCode() : YEsNoEnumValues.No.GetHashCode();
                CmbShow_ItemStockGroup16.SelectedIndex = UI_Settings.UI_PurchaseVoc_AddNew.IsShow_ItemStockGroup() ? YEsNoEnumValues.Yes.GetHashCode() : YEsNoEnumValues.No.GetHashCode();
                CmbShow_ExtraDetail17.SelectedIndex = UI_Settings.UI_PurchaseVoc_AddNew.IsShow_ExtraDetail() ? YEsNoEnumValues.Yes.GetHashCode() : YEsNoEnumValues.No.GetHashCode();
                CmbShow_BarcodeSelfCreated18.SelectedIndex = UI_Settings.UI_PurchaseVoc_AddNew.IsShow_BarcodeSelfCreated() ? YEsNoEnumValues.Yes.GetHashCode() : YEsNoEnumValues.No.GetHashCode();
                CmbShow_BarcodeInStarting19.SelectedIndex = UI_Settings.UI_PurchaseVoc_AddNew.IsShow_BarcodeinStarting() ? YEsNoEnumValues.Yes.GetHashCode() : YEsNoEnumValues.No.GetHashCode();
                CmbUseMRPIncriment20.SelectedIndex = UI_Settings.UI_PurchaseVoc_AddNew.Is_UseMRPIncrement() ? YEsNoEnumValues.Yes.GetHashCode() : YEsNoEnumValues.No.GetHashCode();
                CmbUseSaleRateIncriment21.SelectedIndex = UI_Settings.UI_PurchaseVoc_AddNew.Is_UseSaleRateIncrement() ? YEsNoEnumValues.Yes.GetHashCode() : YEsNoEnumValues.No.GetHashCode();
                CmbSaleRateIncrementEveryTime22.SelectedIndex = UI_Settings.UI_PurchaseVoc_AddNew.Is_SaleRateIncrementEveryTime() ? YEsNoEnumValues.Yes.GetHashCode() : YEsNoEnumValues.No.GetHashCode();
                CmbShowClearTextBoxButton23.SelectedIndex = UI_Settings.UI_PurchaseVoc_AddNew.IsShow_ResetTextBoxButton() ? YEsNoEnumValues.Yes.GetHashCode() : YEsNoEnumValues.No.GetHashCode();
                // These two calls depend on LoadLedgers having bound the boxes first, which
                // FormLoadFunction's order ensures.
                SelectLedger(CmbPartyLedgerID25, UI_Settings.UI_PurchaseVoc_AddNew.GetDefault_PartyLedgerID());
                SelectLedger(CmbPurchaseLedgerID26, UI_Settings.UI_PurchaseVoc_AddNew.GetDefault_PurchaseLedgerID());

                // Putting focus on the first row gives Enter and the arrow-key handling in
                // ProcessCmdKey a fixed starting point.
                CmbProvide_ReceiptDetail1.Select();
                CmbProvide_ReceiptDetail1.Focus();
            }
            catch (Exception Ex)
            {
                UsersUISettings_BAL.ExceptionMessage(Ex);
            }
        }

        /// <summary>
        /// Load is where the boxes get their data; none of it is done in the constructor.
        /// </summary>
        private void PurchaseVoucherAddNew_formConfigration_Load(object sender, EventArgs e)
        {
            FormLoadFunction();
        }

        /// <summary>
        /// This is async void, so callers do not wait for it; exceptions inside are caught below
        /// and shown through ExceptionMessage.
        /// </summary>
        private async void SaveConfigrationValues()
        {
            try
            {
                // The flag is raised before anything is read or stored, so it stays true even if a
                // later step throws.
                PurchaseVoucherAddNew_form.IsConfigrationChanged = true;

                // Any index other than the one for Yes, including -1 for no selection, reads as
                // false.
                bool Value_Provide_ReceiptDetail1 = CmbProvide_ReceiptDetail1.SelectedIndex == YEsNoEnumValues.Yes.GetHashCode();
                bool Value_Provide_SupplierDetail2 = CmbProvide_SupplierDetail2.SelectedIndex == YEsNoEnumValues.Yes.GetHashCode();
                bool Value_Provide_DiscountOnEachItem3 = CmbProvide_DiscountOnEachItem3.SelectedIndex == YEsNoEnumValues.Yes.GetHashCode();
                bool Value_Provide_SaleRateMRP4 = CmbProvide_SaleRateMRP4.SelectedIndex == YEsNoEnumValues.Yes.GetHashCode();
                bool Value_Provide_StockGodownRack5 = CmbProvide_StockGodownRack5.SelectedIndex == YEsNoEnumValues.Yes.GetHashCode();
                bool Value_Provide_BarcodeManually6 = CmbProvide_BarcodeManually6.SelectedIndex == YEsNoEnumValues.Yes.GetHashCode();
                bool Value_Provide_ExtraDetail_BatchMfgExpDates7 = CmbProvide_ExtraDetail_BatchMfgExpDates7.SelectedIndex == YEsNoEnumValues.Yes.GetHashCode();
                bool Value_Provide_PictureforItem8 = CmbProvide_PictureforItem8.SelectedIndex == YEsNoEnumValues.Yes.GetHashCode();
                bool Value_Skip_GroupBox9 = CmbSkip_GroupBox9.SelectedIndex == YEsNoEnumValues.Yes.GetHashCode();
                bool Value_Skip_AlternateCompoundUnits10 = CmbSkip_AlternateCompoundUnits10.SelectedIndex == YEsNoEnumValues.Yes.GetHashCode();
                bool Value_Skip_NetAmountfield11 = CmbSkip_NetAmountfield11.SelectedIndex == YEsNoEnumValues.Yes.GetHashCode();
                bool Value_Skip_SaleRatefield12 = CmbSkip_SaleRatefield12.SelectedIndex == YEsNoEnumValues.Yes.GetHashCode();
                bool Value_Skip_MRPfield13 = CmbSkip_MRPfield13.SelectedIndex == YEsNoEnumValues.Yes.GetHashCode();
                bool Value_Skip_PictureBoxfield14 = CmbSkip_PictureBoxfield14.SelectedIndex == YEsNoEnumValues.Yes.GetHashCode();
                bool Value_Show_Barcode15 = CmbShow_Barcode15.SelectedIndex == YEsNoEnumValues.Yes.GetHashCode();
                bool Value_Show_ItemStockGroup16 = CmbShow_ItemStockGroup16.SelectedIndex == YEsNoEnumValues.Yes.GetHashCode();
                bool Value_Show_ExtraDetail17 = CmbShow_ExtraDetail17.SelectedIndex == YEsNoEnumValues.Yes.GetHashCode();
                bool Value_Show_BarcodeSelfCreated18 = CmbShow_BarcodeSelfCreated18.SelectedIndex == YEsNoEnumValues.Yes.GetHashCode();
                bool Value_Show_BarcodeInStarting19 = CmbShow_BarcodeInStarting19.SelectedIndex == YEsNoEnumValues.Yes.GetHashCode();
                bool Value_UseMRPIncriment20 = CmbUseMRPIncriment20.SelectedIndex == YEsNoEnumValues.Yes.GetHashCode();
                bool Value_UseSaleRateIncriment21 = CmbUseSaleRateIncriment21.SelectedIndex == YEsNoEnumValues.Yes.GetHashCode();
                bool Value_SaleRateIncrementEveryTime22 = CmbSaleRateIncrementEveryTime22.SelectedIndex == YEsNoEnumValues.Yes.GetHashCode();
                bool Value_ShowClearTextBoxButton23 = CmbShowClearTextBoxButton23.SelectedIndex == YEsNoEnumValues.Yes.GetHashCode();
                // No selection maps to 0, the value no listed ledger can have. Example: picking a
                // ledger with ID 12 stores 12; picking none stores 0, and on the next load
                // SelectLedger leaves the box empty.
                int Value_PartyLedgerID25 = CmbPartyLedgerID25.SelectedIndex != -1 ? Convert.ToInt32(CmbPartyLedgerID25.SelectedValue) : 0;
                int Value_PurchaseLedgerID26 = CmbPurchaseLedgerID26.SelectedIndex != -1 ? Convert.ToInt32(CmbPurchaseLedgerID26.SelectedValue) : 0;

                // Every value is read from the boxes before any setting is written, so the writes
                // do not depend on each other's order.
                UI_Settings.UI_PurchaseVoc_AddNew.Set_ReceiptDetail(Value_Provide_ReceiptDetail1);
                UI_Settings.UI_PurchaseVoc_AddNew.Set_SupplierDetail(Value_Provide_SupplierDetail2);
                UI_Settings.UI_PurchaseVoc_AddNew.Set_DiscountOnEachItem(Value_Provide_DiscountOnEachItem3);
                UI_Settings.UI_PurchaseVoc_AddNew.Set_SaleRateMRP(Value_Provide_SaleRateMRP4);
                UI_Settings.UI_PurchaseVoc_AddNew.Set_StockGodownRack(Value_Provide_StockGodownRack5);
                UI_Settings.UI_PurchaseVoc_AddNew.Set_BarcodeManually(Value_Provide_BarcodeManually6);
                UI_Settings.UI_PurchaseVoc_AddNew.Set_ExtraDetail_BatchMfgExpDates(Value_Provide_ExtraDetail_BatchMfgExpDates7);
                UI_Settings.UI_PurchaseVoc_AddNew.Set_PictureBoxforItem(Value_Provide_PictureforItem8);
                UI_Settings.UI_PurchaseVoc_AddNew.Set_Skip_GroupBox(Value_Skip_GroupBox9);
                UI_Settings.UI_PurchaseVoc_AddNew.Set_Skip_AlternateCompoundUnits(Value_Skip_AlternateCompoundUnits10);
                UI_Settings.UI_PurchaseVoc_AddNew.Set_Skip_NetAmountfeild(Value_Skip_NetAmountfield11);
                UI_Settings.UI_PurchaseVoc_AddNew.Set_Skip_SaleRatefeild(Value_Skip_SaleRatefield12);
                UI_Settings.UI_PurchaseVoc_AddNew.Set_Skip_MRPfeild(Value_Skip_MRPfield13);
                UI_Settings.UI_PurchaseVoc_AddNew.Set_Skip_PictureBoxfeild(Value_Skip_PictureBoxfield14);
                UI_Settings.UI_PurchaseVoc_AddNew.Set_Show_Barcode(Value_Show_Barcode15);
                UI_Settings.UI_PurchaseVoc_AddNew.Set_Show_ItemStockGroup(Value_Show_ItemStockGroup16);
                UI_Settings.UI_PurchaseVoc_AddNew.Set_Show_ExtraDetail(Value_Show_ExtraDetail17);
                UI_Settings.UI_PurchaseVoc_AddNew.Set_Show_BarcodeSelfCreated(Value_Show_BarcodeSelfCreated18);
                UI_Settings.UI_PurchaseVoc_AddNew.Set_Show_BarcodeinStarting(Value_Show_BarcodeInStarting19);
                UI_Settings.UI_PurchaseVoc_AddNew.Set_UseMRPIncrement(Value_UseMRPIncriment20);
                UI_Settings.UI_PurchaseVoc_AddNew.Set_UseSaleRateIncrement(Value_UseSaleRateIncriment21);
                UI_Settings.UI_PurchaseVoc_AddNew.Set_SaleRateIncrementEveryTime(Value_SaleRateIncrementEveryTime22);
                UI_Settings.UI_PurchaseVoc_AddNew.Set_ResetTextBoxButton(Value_ShowClearTextBoxButton23);
                UI_Settings.UI_PurchaseVoc_AddNew.SetDefault_PartyLedgerID(Value_PartyLedgerID25);
                UI_Settings.UI_PurchaseVoc_AddNew.SetDefault_PurchaseLedgerID(Value_PurchaseLedgerID26);

                // The in-memory settings above always change; the rows are stored only when the user
                // settings are saved.
                if (LogginInformation.IsUserConfigurationSettingsSave())
                {
                    // Form 121 keys these rows, the same number UI_PurchaseVoc_AddNew reads them under.
                    int ScreenTypeID = (int)AllTablesNameEnum.Configration_PurchaseVoc_AddNew;
                    // Each row names the screen and one setting number; the Yes/No rows carry
                    // their flag in the fourth argument with 0 as the number, while the two ledger
                    // rows pass false and carry the ledger ID in the fifth.
                    List<ConfigrationsSettings_D> ListConfigrationSettings = new List<ConfigrationsSettings_D>
                    {
                        ConfigrationSettings_Service.GetUpdateData(ScreenTypeID, (int)UI_Settings.UI_PurchaseVoc_AddNew.ConfigrationEnum.Provide_ReceiptDetail1, "", Value_Provide_ReceiptDetail1, 0, 0, "", 0),
                        ConfigrationSettings_Service.GetUpdateData(ScreenTypeID, (int)UI_Settings.UI_PurchaseVoc_AddNew.ConfigrationEnum.Provide_SupplierDetail2, "", Value_Provide_SupplierDetail2, 0, 0, "", 0),
                        ConfigrationSettings_Service.GetUpdateData(ScreenTypeID, (int)UI_Settings.UI_PurchaseVoc_AddNew.ConfigrationEnum.Provide_DiscountOnEachItem3, "", Value_Provide_DiscountOnEachItem3, 0, 0, "", 0),
                        ConfigrationSettings_Service.GetUpdateData(ScreenTypeID, (int)UI_Settings.UI_PurchaseVoc_AddNew.ConfigrationEnum.Provide_SaleRateMRP4, "", Value_Provide_SaleRateMRP4, 0, 0, "", 0),
                        ConfigrationSettings_Service.GetUpdateData(ScreenTypeID, (int)UI_Settings.UI_PurchaseVoc_AddNew.ConfigrationEnum.Provide_StockGodownRack5, "", Value_Provide_StockGodownRack5, 0, 0, "", 0),
                        ConfigrationSettings_Service.GetUpdateData(ScreenTypeID, (int)UI_Settings.UI_PurchaseVoc_AddNew.ConfigrationEnum.Provide_BarcodeManually6, "", Value_Provide_BarcodeManually6, 0, 0, "", 0),
                        ConfigrationSettings_Service.GetUpdateData(ScreenTypeID, (int)UI_Settings.UI_PurchaseVoc_AddNew.ConfigrationEnum.Provide_ExtraDetail_BatchMfgExpDates7, "", Value_Provide_ExtraDetail_BatchMfgExpDates7, 0, 0, "", 0),
                        ConfigrationSettings_Service.GetUpdateData(ScreenTypeID, (int)UI_Settings.UI_PurchaseVoc_AddNew.ConfigrationEnum.Provide_PictureforItem8, "", Value_Provide_PictureforItem8, 0, 0, "", 0),
                        ConfigrationSettings_Service.GetUpdateData(ScreenTypeID, (int)UI_Settings.UI_PurchaseVoc_AddNew.ConfigrationEnum.Skip_GroupBox9, "", Value_Skip_GroupBox9, 0, 0, "", 0),
                        ConfigrationSettings_Service.GetUpdateData(ScreenTypeID, (int)UI_Settings.UI_PurchaseVoc_AddNew.ConfigrationEnum.Skip_AlternateCompoundUnits10, "", Value_Skip_AlternateCompoundUnits10, 0, 0, "", 0),
                        ConfigrationSettings_Service.GetUpdateData(ScreenTypeID, (int)UI_Settings.UI_PurchaseVoc_AddNew.ConfigrationEnum.Skip_NetAmountfield11, "", Value_Skip_NetAmountfield11, 0, 0, "", 0),
                        ConfigrationSettings_Service.GetUpdateData(ScreenTypeID, (int)UI_Settings.UI_PurchaseVoc_AddNew.ConfigrationEnum.Skip_SaleRatefield12, "", Value_Skip_SaleRatefield12, 0, 0, "", 0),
                        ConfigrationSettings_Service.GetUpdateData(ScreenTypeID, (int)UI_Settings.UI_PurchaseVoc_AddNew.ConfigrationEnum.Skip_MRPfield13, "", Value_Skip_MRPfield13, 0, 0, "", 0),
                        ConfigrationSettings_Service.GetUpdateData(ScreenTypeID, (int)UI_Settings.UI_PurchaseVoc_AddNew.ConfigrationEnum.Skip_PictureBoxfield14, "", Value_Skip_PictureBoxfield14, 0, 0, "", 0),
                        ConfigrationSettings_Service.GetUpdateData(ScreenTypeID, (int)UI_Settings.UI_PurchaseVoc_AddNew.ConfigrationEnum.Show_Barcode15, "", Value_Show_Barcode15, 0, 0, "", 0),
                        ConfigrationSettings_Service.GetUpdateData(ScreenTypeID, (int)UI_Settings.UI_PurchaseVoc_AddNew.ConfigrationEnum.Show_ItemStockGroup16, "", Value_Show_ItemStockGroup16, 0, 0, "", 0),
                        ConfigrationSettings_Service.GetUpdateData(ScreenTypeID, (int)UI_Settings.UI_PurchaseVoc_AddNew.ConfigrationEnum.Show_ExtraDetail17, "", Value_Show_ExtraDetail17, 0, 0, "", 0),
                        ConfigrationSettings_Service.GetUpdateData(ScreenTypeID, (int)UI_Settings.UI_PurchaseVoc_AddNew.ConfigrationEnum.Show_BarcodeSelfCreated18, "", Value_Show_BarcodeSelfCreated18, 0, 0, "", 0),
                        ConfigrationSettings_Service.GetUpdateData(ScreenTypeID, (int)UI_Settings.UI_PurchaseVoc_AddNew.ConfigrationEnum.Show_BarcodeInStarting19, "", Value_Show_BarcodeInStarting19, 0, 0, "", 0),
                        ConfigrationSettings_Service.GetUpdateData(ScreenTypeID, (int)UI_Settings.UI_PurchaseVoc_AddNew.ConfigrationEnum.UseMRPIncriment20, "", Value_UseMRPIncriment20, 0, 0, "", 0),
                        ConfigrationSettings_Service.GetUpdateData(ScreenTypeID, (int)UI_Settings.UI_PurchaseVoc_AddNew.ConfigrationEnum.UseSaleRateIncriment21, "", Value_UseSaleRateIncriment21, 0, 0, "", 0),
                        ConfigrationSettings_Service.GetUpdateData(ScreenTypeID, (int)UI_Settings.UI_PurchaseVoc_AddNew.ConfigrationEnum.SaleRateIncrementEveryTime22, "", Value_SaleRateIncrementEveryTime22, 0, 0, "", 0),
                        ConfigrationSettings_Service.GetUpdateData(ScreenTypeID, (int)UI_Settings.UI_PurchaseVoc_AddNew.ConfigrationEnum.ShowClearTextBoxButton23, "", Value_ShowClearTextBoxButton23, 0, 0, "", 0),
                        ConfigrationSettings_Service.GetUpdateData(ScreenTypeID, (int)UI_Settings.UI_PurchaseVoc_AddNew.ConfigrationEnum.PartyLedgerID25, "", false, Value_PartyLedgerID25, 0, "", 0),
                        ConfigrationSettings_Service.GetUpdateData(ScreenTypeID, (int)UI_Settings.UI_PurchaseVoc_AddNew.ConfigrationEnum.PurchaseLedgerID26, "", false, Value_PurchaseLedgerID26, 0, "", 0),
                    };

                    // The form closes only after this await returns; if storing throws, the catch
                    // shows the error and the form stays open with the in-memory settings already
                    // changed.
                    await ConfigrationSettings_Service.InsertAsync(ScreenTypeID, ListConfigrationSettings);
                }
                // When user settings are not kept this runs at once, so the changes last only in
                // memory.
                Closefunction();
            }
            catch (Exception Ex)
            {
                UsersUISettings_BAL.ExceptionMessage(Ex);
            }
        }

        private void BtnClose_Click(object sender, EventArgs e)
        {
            // Closing here writes nothing, since the settings are changed only in
            // SaveConfigrationValues.
            Closefunction();
        }

        private void BtnDefaultValues_Click(object sender, EventArgs e)
        {
            // Re-reads the current settings, so any choices made in the boxes since load are
            // thrown away.
            SetDefaultValues();
        }

        private void BtnSave_Click(object sender, EventArgs e)
        {
            // The click returns at the first await inside SaveConfigrationValues, not when saving
            // ends.
            SaveConfigrationValues();
        }

        private void SetStartingPositions()
        {
            try
            {
                PanelLeftSpace.Width = 10;
                PanelTopSpace.Height = 10;
                LblTextConfigration.Font = UsersUISettings_BAL.Cofiguration_Label_TextFont;
                LblTextConfigration.TextAlign = UsersUISettings_BAL.Cofiguration_Label_TextAlign;
                // FormLoadFunction prepends the voucher name to this text afterwards, so this must
                // run first or the prefix would be overwritten.
                LblTextConfigration.Text = UsersUISettings_BAL.Cofiguration_Label_Text;

                PictureBoxSettings.Image = UsersUISettings_BAL.Cofiguration_Picturebox_Image;
                PictureBoxSettings.Width = UsersUISettings_BAL.Cofiguration_Picturebox_Width;

                // Keeping Close out of the tab order stops Tab and Enter from reaching it while
                // moving through rows.
                BtnClose.TabStop = false;
                // With no DialogResult, a click does not close the form on its own; it closes only
                // through BtnClose_Click.
                BtnClose.DialogResult = DialogResult.None;

                LblTextConfigration.Dock = DockStyle.Fill;

                PanelTabellayoutValuesMain.Dock = DockStyle.Fill;
                PanelCenterMain.Dock = DockStyle.Fill;
                PanelBackMain3D.Dock = DockStyle.Fill;

                PanelTabellayoutValuesMain.BorderStyle = BorderStyle.None;
                PanelCenterMain.BorderStyle = BorderStyle.None;
                PanelBackMain3D.BorderStyle = BorderStyle.None;

                // Docking is laid out in reverse z-order, so bringing the Fill-docked panel to the
                // front lets it take only the space the other docked panels leave.
                PanelBackMain3D.BringToFront();

                tableLayoutPanel1.BorderStyle = BorderStyle.None;
                tableLayoutPanel1.CellBorderStyle = TableLayoutPanelCellBorderStyle.None;

                foreach (Control c in tableLayoutPanel1.Controls)
                {
                    // The exact type comparison means controls derived from Label are not
                    // restyled.
                    if (c.GetType() == typeof(Label))
                    {
                        Label lbl = c as Label;

                        if (lbl != null)
                        {
                            // Filling the cell with left-middle alignment keeps each label level
                            // with the box on its row.
                            lbl.Dock = DockStyle.Fill;
                            lbl.AutoSize = false;
                            lbl.TextAlign = ContentAlignment.MiddleLeft;
                        }
                    }
                    // Tab order follows the table rows, top to bottom.
                    c.TabIndex = tableLayoutPanel1.GetRow(c);
                }
            }
            catch (Exception Ex)
            {
                UsersUISettings_BAL.ExceptionMessage(Ex);
            }
        }

        private void FormLoadFunction()
        {
            try
            {
                // Hiding the panel keeps binding, layout and value loading off screen until they
                // finish.
                PanelCenterMain.Visible = false;
                // The four edge panels take the theme colours before any content is shown.
                OpenForms_inTabControl.SetThemeColors_forSettingsConfigration(PanelThemeLeft, PanelThemeRight, PanelThemeTop, PanelThemeBottam);

                // LoadLedgers, SetStartingPositions and SetDefaultValues each catch their own
                // errors, so a failure in them still reaches the line that shows the panel; only a
                // failure in the theme call or the title line skips it.
                LoadLedgers();
                SetStartingPositions();
                SetDefaultValues();
                // Example: if GetVoucherName returns X and the label held Y, the heading reads "X
                // Y".
                LblTextConfigration.Text = UI_Settings.UI_PurchaseVoc_AddNew.GetVoucherName() + " " + LblTextConfigration.Text;
                PanelCenterMain.Visible = true;
            }
            catch (Exception Ex)
            {
                UsersUISettings_BAL.ExceptionMessage(Ex);
            }
        }

        private void Closefunction()
        {
            try
            {
                // Close goes through the form's normal closing, and any error it raises is shown
                // rather than thrown out of the click or save path.
                Close();
            }
            catch (Exception Ex)
            {
                UsersUISettings_BAL.ExceptionMessage(Ex);
            }
        }

        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            // Ctrl+S calls SaveConfigrationValues directly instead of clicking the button, but
            // only while the button could be clicked; otherwise the key falls through to the base
            // handler.
            if (keyData == (Keys.S | Keys.Control))
            {
                if (BtnSave.Visible && BtnSave.Enabled)
                {
                    SaveConfigrationValues();
                    return true;
                }
            }
            else if (keyData == (Keys.D | Keys.Control))
            {
                if (BtnDefaultValues.Visible && BtnDefaultValues.Enabled)
                {
                    // PerformClick runs BtnDefaultValues_Click, the same path as a mouse click.
                    BtnDefaultValues.PerformClick();
                    return true;
                }
            }
            else if (keyData == (Keys.Space | Keys.MButton | Keys.RButton | Keys.Control))
            {
                // This key with Control moves focus back to the previous tab stop, wrapping from
                // the first to the last.
                this.SelectNextControl(this.ActiveControl, forward: false, tabStopOnly: true, nested: true, wrap: true);
                return true;
            }
            else if (keyData == (Keys.Space | Keys.Back | Keys.Control))
            {
                // This key with Control moves focus forward to the next tab stop, wrapping from
                // the last to the first.
                this.SelectNextControl(this.ActiveControl, forward: true, tabStopOnly: true, nested: true, wrap: true);
                return true;
            }
            else if (keyData == Keys.Enter)
            {
                // Enter on a button is left to the button; elsewhere it moves to the next row.
                if (this.ActiveControl is Button) { return false; }
                // Because tab order follows table rows, this steps to the next row's box, wrapping
                // back to the top after the last.
                this.SelectNextControl(this.ActiveControl, forward: true, tabStopOnly: true, nested: true, wrap: true);
                return true;
            }

            // Keys not handled above, and Ctrl+S or Ctrl+D while their button is hidden or
            // disabled, get the base handling.
            return base.ProcessCmdKey(ref msg, keyData);
        }
    }
}
