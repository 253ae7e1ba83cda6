/*
 * Edits the settings that shape the sale voucher entry screen: twenty-one Yes/No combo boxes, two
 * numeric boxes and two ledger combo boxes. On load the ledger lists are bound first, then every
 * control is filled from the shared in-memory object UI_Settings.UI_SaleVoc_AddNew, so each ledger
 * combo already holds its list when its stored ID is selected. Saving reads the controls back,
 * writes each value into that same object and raises a static flag on SaleVoucherAddNew_form. When
 * the user settings are saved, it also sends one row per setting through
 * ConfigrationSettings_Service before the form closes. Keyboard shortcuts reach the same save,
 * reload and row-to-row moves as the buttons and the table.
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

namespace DorreLix.MyFormsScreen.Vouchers.Sale
{
    /// <summary>
    /// Settings of SaleVoucherAddNew_form. Each row is one question that UI_SaleVoc_AddNew reads
    /// back from the rows stored under its form ID; saving sets the values in memory, stores them
    /// for the user and tells SaleVoucherAddNew_form to apply them again.
    /// </summary>
    public partial class SaleVoucherAddNew_formConfigration : TempleteConfigration
    {
        public SaleVoucherAddNew_formConfigration()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Binds the ledgers to each ledger box with no selection; SetDefaultValues then selects
        /// the stored ledger.
        /// </summary>
        private void LoadLedgers()
        {
            // Any exception from the binding is shown through UsersUISettings_BAL rather than
            // thrown, so the form still loads with empty ledger boxes.
            try
            {
                // Clearing DataSource first drops the old binding, so the new list and the member
                // names below replace it as a whole rather than being applied to a list already
                // shown.
                CmbPartyLedgerID25.DataSource = null;
                // Ledgers with an ID of 0 or below are filtered out, so 0 can stand for "no
                // ledger" in both SelectLedger and the save. Each call to ToList builds a separate
                // list, so the two combo boxes do not share one binding position.
                CmbPartyLedgerID25.DataSource = LogginInformation.LedgerList.Where(x => x.ID > 0).ToList();
                CmbPartyLedgerID25.ValueMember = LedgerEnum.ID.ToString();
                CmbPartyLedgerID25.DisplayMember = LedgerEnum.LedgerName.ToString();
                // Binding a list selects its first item, so the index is reset to -1; without this
                // the first ledger would look chosen before SetDefaultValues runs.
                CmbPartyLedgerID25.SelectedIndex = -1;
                CmbPartyLedgerID25.AutoCompleteMode = AutoCompleteMode.SuggestAppend;
                CmbPartyLedgerID25.AutoCompleteSource = AutoCompleteSource.ListItems;
                // DropDownList keeps the text limited to listed ledgers, so SelectedValue is
                // always a real ID or nothing, never typed text.
                CmbPartyLedgerID25.DropDownStyle = ComboBoxStyle.DropDownList;
                // Same binding as the party ledger box, on its own list, so a choice in one box
                // does not move the other.
                CmbSaleLedgerID26.DataSource = null;
                CmbSaleLedgerID26.DataSource = LogginInformation.LedgerList.Where(x => x.ID > 0).ToList();
                CmbSaleLedgerID26.ValueMember = LedgerEnum.ID.ToString();
                CmbSaleLedgerID26.DisplayMember = LedgerEnum.LedgerName.ToString();
                CmbSaleLedgerID26.SelectedIndex = -1;
                CmbSaleLedgerID26.AutoCompleteMode = AutoCompleteMode.SuggestAppend;
                CmbSaleLedgerID26.AutoCompleteSource = AutoCompleteSource.ListItems;
                CmbSaleLedgerID26.DropDownStyle = ComboBoxStyle.DropDownList;
            }
            catch (Exception Ex)
            {
                UsersUISettings_BAL.ExceptionMessage(Ex);
            }
        }

        /// <summary>
        /// Selects the ledger with this ID, or nothing when the ID is 0 or no longer listed.
        /// </summary>
        private static void SelectLedger(ComboBox comboBox, int ledgerID)
        {
            // Clearing first means a stale selection never survives when the stored ID is 0 or
            // missing.
            comboBox.SelectedIndex = -1;
            // The check matches only when the bound list is a List<Ledger_D>. The Exists test
            // keeps SelectedValue from being set to an ID the list lacks. For example, with stored
            // ID 57 and no ledger 57 in the list, the box stays empty, and a later save writes 0.
            if (ledgerID > 0 && comboBox.DataSource is List<Ledger_D> ledgers && ledgers.Exists(x => x.ID == ledgerID))
            {
                // SelectedValue is compared with the ID column named by ValueMember in
                // LoadLedgers.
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
                // An enum's GetHashCode returns its integer value, which is used here as the combo
                // item index. The combo's items must therefore be in the same order as
                // YEsNoEnumValues, or Yes and No would be shown swapped.
                CmbProvide_DispatchDetail1.SelectedIndex = UI_Settings.UI_SaleVoc_AddNew.IsProvide_DispatchDetail() ? YEsNoEnumValues.Yes.GetHashCode() : YEsNoEnumValues.No.GetHashCode();
                CmbProvide_BuyerDetail2.SelectedIndex = UI_Settings.UI_SaleVoc_AddNew.IsProvide_BuyerDetail() ? YEsNoEnumValues.Yes.GetHashCode() : YEsNoEnumValues.No.GetHashCode();
                CmbProvide_DiscountOnEachItem3.SelectedIndex = UI_Settings.UI_SaleVoc_AddNew.IsProvide_DiscountOnEachItem() ? YEsNoEnumValues.Yes.GetHashCode() : YEsNoEnumValues.No.GetHashCode();
                CmbProvide_BarcodeManually4.SelectedIndex = UI_Settings.UI_SaleVoc_AddNew.IsProvide_BarcodeManually() ? YEsNoEnumValues.Yes.GetHashCode() : YEsNoEnumValues.No.GetHashCode();
                CmbShow_ExtraDetailBatchMfgExpDates5.SelectedIndex = UI_Settings.UI_SaleVoc_AddNew.IsShow_ExtraDetail_BatchMfgExp() ? YEsNoEnumValues.Yes.GetHashCode() : YEsNoEnumValues.No.GetHashCode();
                CmbSkip_GroupBox6.SelectedIndex = UI_Settings.UI_SaleVoc_AddNew.IsSkip_GroupBox() ? YEsNoEnumValues.Yes.GetHashCode() : YEsNoEnumValues.No.GetHashCode();
                CmbSkip_AlternateCompoundUnits7.SelectedIndex = UI_Settings.UI_SaleVoc_AddNew.IsSkip_AlternateCompoundUnit() ? YEsNoEnumValues.Yes.GetHashCode() : YEsNoEnumValues.No.GetHashCode();
                CmbSkip_NetAmountfield8.SelectedIndex = UI_Settings.UI_SaleVoc_AddNew.IsSkip_finalAmountfeild() ? YEsNoEnumValues.Yes.GetHashCode() : YEsNoEnumValues.No.GetHashCode();
                CmbSkip_MRPfield9.SelectedIndex = UI_Settings.UI_SaleVoc_AddNew.IsSkip_MRPfeild() ? YEsNoEnumValues.Yes.GetHashCode() : YEsNoEnumValues.No.GetHashCode();
                CmbWarn_On_MRPAmount10.SelectedIndex = UI_Settings.UI_SaleVoc_AddNew.IsWarn_ON_MRPAmount() ? YEsNoEnumValues.Yes.GetHashCode() : YEsNoEnumValues.No.GetHashCode();
                CmbMrpAutoCalculate11.SelectedIndex = UI_Settings.UI_SaleVoc_AddNew.IsMRP_AutoCalculate() ? YEsNoEnumValues.Yes.GetHashCode() : YEsNoEnumValues.No.GetHashCode();
                CmbUseDefaultDiscount12.SelectedIndex = UI_Settings.UI_SaleVoc_AddNew.IsUseDefaultDiscount() ? YEsNoEnumValues.Yes.GetHashCode() : YEsNoEnumValues.No.GetHashCode();
                CmbUsePurchaseRateOnSaleRate13.SelectedIndex = UI_Settings.UI_SaleVoc_AddNew.IsUsePurchaseRate() ? YEsNoEnumValues.Yes.GetHashCode() : YEsNoEnumValues.No.GetHashCode();
                CmbShowClearTextBoxButton14.SelectedIndex = UI_Settings.UI_SaleVoc_AddNew.IsShow_ResetTextBoxButton() ? YEsNoEnumValues.Yes.GetHashCode() : YEsNoEnumValues.No.GetHashCode();
                CmbShow_Barcode_Dtview16.SelectedIndex = UI_Settings.UI_SaleVoc_AddNew.IsShow_Barcode_Dtview() ? YEsNoEnumValues.Yes.GetHashCode() : YEsNoEnumValues.No.GetHashCode();
                CmbShow_ItemStockGroup_Dtview17.SelectedIndex = UI_Settings.UI_SaleVoc_AddNew.IsShow_ItemStockGroup_Dtview() ? YEsNoEnumValues.Yes.GetHashCode() : YEsNoEnumValues.No.GetHashCode();
                CmbShow_ExtraDetail_DtView18.SelectedIndex = UI_Settings.UI_SaleVoc_AddNew.IsShow_ExtraDetail_Dtview() ? YEsNoEnumValues.Yes.GetHashCode() : YEsNoEnumValues.No.GetHashCode();
                CmbShow_MRPAmount19.SelectedIndex = UI_Settings.UI_SaleVoc_AddNew.IsShow_MrpAmountDtView() ? YEsNoEnumValues.Yes.GetHashCode() : YEsNoEnumValues.No.GetHashCode();
                CmbShow_BarcodeSelfCreated_Dtview20.SelectedIndex = UI_Settings.UI_SaleVoc_AddNew.IsShow_VoucherNamethatCreated_Dtview() ? YEsNoEnumValues.Yes.GetHashCode() : YEsNoEnumValues.No.GetHashCode();
                CmbShow_BarcodeInStarting_Dtview21.SelectedIndex = UI_Settings.UI_SaleVoc_AddNew.IsShow_BarcodeinStarting_Dtview() ? YEsNoEnumValues.Yes.GetHashCode() : YEsNoEnumValues.No.GetHashCode();
                CmbShow_PopupMessage22.SelectedIndex = UI_Settings.UI_SaleVoc_AddNew.IsShow_PopupMessage() ? YEsNoEnumValues.Yes.GetHashCode() : YEsNoEnumValues.No.GetHashCode();
                // Setting a NumericUpDown value outside its Minimum and Maximum throws, so the
                // stored value is clamped first. For example, if Maximum were 100, a stored 150
                // would show as 100, and saving would then store 100.
                NumDefaultDiscountValue23.Value = Math.Min(NumDefaultDiscountValue23.Maximum, Math.Max(NumDefaultDiscountValue23.Minimum, UI_Settings.UI_SaleVoc_AddNew.Get_DefaultDiscountValueSale()));
                NumDefaultSaleRate24.Value = Math.Min(NumDefaultSaleRate24.Maximum, Math.Max(NumDefaultSaleRate24.Minimum, UI_Settings.UI_SaleVoc_AddNew.Get_DefaultSaleRate()));
                // Runs after LoadLedgers has bound the lists. Called before binding, SelectLedger
                // would find no list and leave the box empty.
                SelectLedger(CmbPartyLedgerID25, UI_Settings.UI_SaleVoc_AddNew.GetDefault_PartyLedgerID());
                SelectLedger(CmbSaleLedgerID26, UI_Settings.UI_SaleVoc_AddNew.GetDefault_SaleLedgerID());

                // Focus returns to the first row, so the Enter key and arrow shortcuts in
                // ProcessCmdKey start from the top after a load or a reload.
                CmbProvide_DispatchDetail1.Select();
                CmbProvide_DispatchDetail1.Focus();
            }
            catch (Exception Ex)
            {
                UsersUISettings_BAL.ExceptionMessage(Ex);
            }
        }

        /// <summary>
        /// Load event handler. All setup goes through FormLoadFunction so its order and error
        /// handling stay in one place.
        /// </summary>
        private void SaleVoucherAddNew_formConfigration_Load(object sender, EventArgs e)
        {
            FormLoadFunction();
        }

        /// <summary>
        /// This is async void, so callers do not wait for it. The try block covers the awaited
        /// insert as well, and a failed store is reported instead of crashing the form.
        /// </summary>
        private async void SaveConfigrationValues()
        {
            try
            {
                // The flag is raised before any value is read. It stays raised even if a later
                // step throws, so SaleVoucherAddNew_form treats the settings as changed in that
                // case too.
                SaleVoucherAddNew_form.IsConfigrationChanged = true;

                // A combo box with no selection (index -1) reads as No, the same as an explicit
                // No.
                bool Value_Provide_DispatchDetail1 = CmbProvide_DispatchDetail1.SelectedIndex == YEsNoEnumValues.Yes.GetHashCode();
                bool Value_Provide_BuyerDetail2 = CmbProvide_BuyerDetail2.SelectedIndex == YEsNoEnumValues.Yes.GetHashCode();
                bool Value_Provide_DiscountOnEachItem3 = CmbProvide_DiscountOnEachItem3.SelectedIndex == YEsNoEnumValues.Yes.GetHashCode();
                bool Value_Provide_BarcodeManually4 = CmbProvide_BarcodeManually4.SelectedIndex == YEsNoEnumValues.Yes.GetHashCode();
                bool Value_Show_ExtraDetailBatchMfgExpDates5 = CmbShow_ExtraDetailBatchMfgExpDates5.SelectedIndex == YEsNoEnumValues.Yes.GetHashCode();
                bool Value_Skip_GroupBox6 = CmbSkip_GroupBox6.SelectedIndex == YEsNoEnumValues.Yes.GetHashCode();
                bool Value_Skip_AlternateCompoundUnits7 = CmbSkip_AlternateCompoundUnits7.SelectedIndex == YEsNoEnumValues.Yes.GetHashCode();
                bool Value_Skip_NetAmountfield8 = CmbSkip_NetAmountfield8.SelectedIndex == YEsNoEnumValues.Yes.GetHashCode();
                bool Value_Skip_MRPfield9 = CmbSkip_MRPfield9.SelectedIndex == YEsNoEnumValues.Yes.GetHashCode();
                bool Value_Warn_On_MRPAmount10 = CmbWarn_On_MRPAmount10.SelectedIndex == YEsNoEnumValues.Yes.GetHashCode();
                bool Value_MrpAutoCalculate11 = CmbMrpAutoCalculate11.SelectedIndex == YEsNoEnumValues.Yes.GetHashCode();
                bool Value_UseDefaultDiscount12 = CmbUseDefaultDiscount12.SelectedIndex == YEsNoEnumValues.Yes.GetHashCode();
                bool Value_UsePurchaseRateOnSaleRate13 = CmbUsePurchaseRateOnSaleRate13.SelectedIndex == YEsNoEnumValues.Yes.GetHashCode();
                bool Value_ShowClearTextBoxButton14 = CmbShowClearTextBoxButton14.SelectedIndex == YEsNoEnumValues.Yes.GetHashCode();
                bool Value_Show_Barcode_Dtview16 = CmbShow_Barcode_Dtview16.SelectedIndex == YEsNoEnumValues.Yes.GetHashCode();
                bool Value_Show_ItemStockGroup_Dtview17 = CmbShow_ItemStockGroup_Dtview17.SelectedIndex == YEsNoEnumValues.Yes.GetHashCode();
                bool Value_Show_ExtraDetail_DtView18 = CmbShow_ExtraDetail_DtView18.SelectedIndex == YEsNoEnumValues.Yes.GetHashCode();
                bool Value_Show_MRPAmount19 = CmbShow_MRPAmount19.SelectedIndex == YEsNoEnumValues.Yes.GetHashCode();
                bool Value_Show_BarcodeSelfCreated_Dtview20 = CmbShow_BarcodeSelfCreated_Dtview20.SelectedIndex == YEsNoEnumValues.Yes.GetHashCode();
                bool Value_Show_BarcodeInStarting_Dtview21 = CmbShow_BarcodeInStarting_Dtview21.SelectedIndex == YEsNoEnumValues.Yes.GetHashCode();
                bool Value_Show_PopupMessage22 = CmbShow_PopupMessage22.SelectedIndex == YEsNoEnumValues.Yes.GetHashCode();
                // The numeric values were clamped to each box's range on load, so they are stored
                // as shown.
                decimal Value_DefaultDiscountValue23 = NumDefaultDiscountValue23.Value;
                decimal Value_DefaultSaleRate24 = NumDefaultSaleRate24.Value;
                // An empty ledger box is saved as 0. SelectLedger reads 0 back as no selection, so
                // an empty box round-trips as empty.
                int Value_PartyLedgerID25 = CmbPartyLedgerID25.SelectedIndex != -1 ? Convert.ToInt32(CmbPartyLedgerID25.SelectedValue) : 0;
                int Value_SaleLedgerID26 = CmbSaleLedgerID26.SelectedIndex != -1 ? Convert.ToInt32(CmbSaleLedgerID26.SelectedValue) : 0;

                // Writes every value into the in-memory settings. The voucher screen reads these
                // when it applies them again, whether or not rows are stored below.
                UI_Settings.UI_SaleVoc_AddNew.Set_DispatchDetail(Value_Provide_DispatchDetail1);
                UI_Settings.UI_SaleVoc_AddNew.Set_BuyerDetail(Value_Provide_BuyerDetail2);
                UI_Settings.UI_SaleVoc_AddNew.Set_DiscountOnEachItem(Value_Provide_DiscountOnEachItem3);
                UI_Settings.UI_SaleVoc_AddNew.Set_BarcodeManually(Value_Provide_BarcodeManually4);
                UI_Settings.UI_SaleVoc_AddNew.Set_ExtraDetail_BatchMfgExpDates(Value_Show_ExtraDetailBatchMfgExpDates5);
                UI_Settings.UI_SaleVoc_AddNew.Set_Skip_GroupBox(Value_Skip_GroupBox6);
                UI_Settings.UI_SaleVoc_AddNew.Set_Skip_AlternateCompoundUnits(Value_Skip_AlternateCompoundUnits7);
                UI_Settings.UI_SaleVoc_AddNew.Set_Skip_Amountfeild(Value_Skip_NetAmountfield8);
                UI_Settings.UI_SaleVoc_AddNew.Set_Skip_MRPfeild(Value_Skip_MRPfield9);
                UI_Settings.UI_SaleVoc_AddNew.Set_Warn_ON_MRPAmount(Value_Warn_On_MRPAmount10);
                UI_Settings.UI_SaleVoc_AddNew.Set_MrpAutoCalculate(Value_MrpAutoCalculate11);
                UI_Settings.UI_SaleVoc_AddNew.Set_UseDefaultDiscount(Value_UseDefaultDiscount12);
                UI_Settings.UI_SaleVoc_AddNew.Set_UsePurchaseRate(Value_UsePurchaseRateOnSaleRate13);
                UI_Settings.UI_SaleVoc_AddNew.Set_ResetTextBoxButton(Value_ShowClearTextBoxButton14);
                UI_Settings.UI_SaleVoc_AddNew.Set_Show_BarcodeDtView(Value_Show_Barcode_Dtview16);
                UI_Settings.UI_SaleVoc_AddNew.Set_Show_ItemStockGroupDtView(Value_Show_ItemStockGroup_Dtview17);
                UI_Settings.UI_SaleVoc_AddNew.Set_Show_ExtraDetailDtView(Value_Show_ExtraDetail_DtView18);
                UI_Settings.UI_SaleVoc_AddNew.Set_Show_MrpAmountDtView(Value_Show_MRPAmount19);
                UI_Settings.UI_SaleVoc_AddNew.Set_Show_BarcodeSelfCreatedDtView(Value_Show_BarcodeSelfCreated_Dtview20);
                UI_Settings.UI_SaleVoc_AddNew.Set_Show_BarcodeinStartingDtView(Value_Show_BarcodeInStarting_Dtview21);
                UI_Settings.UI_SaleVoc_AddNew.Set_Show_PopupMessage(Value_Show_PopupMessage22);
                UI_Settings.UI_SaleVoc_AddNew.Set_DefaultDiscountValueSale(Value_DefaultDiscountValue23);
                UI_Settings.UI_SaleVoc_AddNew.Set_DefaultSaleRate(Value_DefaultSaleRate24);
                UI_Settings.UI_SaleVoc_AddNew.SetDefault_PartyLedgerID(Value_PartyLedgerID25);
                UI_Settings.UI_SaleVoc_AddNew.SetDefault_SaleLedgerID(Value_SaleLedgerID26);

                // The in-memory settings above always change; the rows are stored only when the user
                // settings are saved.
                if (LogginInformation.IsUserConfigurationSettingsSave())
                {
                    // Form 120 keys these rows, the same number UI_SaleVoc_AddNew reads them under.
                    int ScreenTypeID = (int)AllTablesNameEnum.Configration_SaleVoc_AddNew;
                    // Each row carries its value in the argument slot that matches its kind: the
                    // Yes/No answers in the fourth, the ledger IDs in the fifth and the two
                    // decimals in the sixth. The unused slots are false or 0. The keys run from 1
                    // to 26 with no 15, matching the controls.
                    List<ConfigrationsSettings_D> ListConfigrationSettings = new List<ConfigrationsSettings_D>
                    {
                        ConfigrationSettings_Service.GetUpdateData(ScreenTypeID, (int)UI_Settings.UI_SaleVoc_AddNew.ConfigrationEnum.Provide_DispatchDetail1, "", Value_Provide_DispatchDetail1, 0, 0, "", 0),
                        ConfigrationSettings_Service.GetUpdateData(ScreenTypeID, (int)UI_Settings.UI_SaleVoc_AddNew.ConfigrationEnum.Provide_BuyerDetail2, "", Value_Provide_BuyerDetail2, 0, 0, "", 0),
                        ConfigrationSettings_Service.GetUpdateData(ScreenTypeID, (int)UI_Settings.UI_SaleVoc_AddNew.ConfigrationEnum.Provide_DiscountOnEachItem3, "", Value_Provide_DiscountOnEachItem3, 0, 0, "", 0),
                        ConfigrationSettings_Service.GetUpdateData(ScreenTypeID, (int)UI_Settings.UI_SaleVoc_AddNew.ConfigrationEnum.Provide_BarcodeManually4, "", Value_Provide_BarcodeManually4, 0, 0, "", 0),
                        ConfigrationSettings_Service.GetUpdateData(ScreenTypeID, (int)UI_Settings.UI_SaleVoc_AddNew.ConfigrationEnum.Show_ExtraDetailBatchMfgExpDates5, "", Value_Show_ExtraDetailBatchMfgExpDates5, 0, 0, "", 0),
                        ConfigrationSettings_Service.GetUpdateData(ScreenTypeID, (int)UI_Settings.UI_SaleVoc_AddNew.ConfigrationEnum.Skip_GroupBox6, "", Value_Skip_GroupBox6, 0, 0, "", 0),
                        ConfigrationSettings_Service.GetUpdateData(ScreenTypeID, (int)UI_Settings.UI_SaleVoc_AddNew.ConfigrationEnum.Skip_AlternateCompoundUnits7, "", Value_Skip_AlternateCompoundUnits7, 0, 0, "", 0),
                        ConfigrationSettings_Service.GetUpdateData(ScreenTypeID, (int)UI_Settings.UI_SaleVoc_AddNew.ConfigrationEnum.Skip_NetAmountfield8, "", Value_Skip_NetAmountfield8, 0, 0, "", 0),
                        ConfigrationSettings_Service.GetUpdateData(ScreenTypeID, (int)UI_Settings.UI_SaleVoc_AddNew.ConfigrationEnum.Skip_MRPfield9, "", Value_Skip_MRPfield9, 0, 0, "", 0),
                        ConfigrationSettings_Service.GetUpdateData(ScreenTypeID, (int)UI_Settings.UI_SaleVoc_AddNew.ConfigrationEnum.Warn_On_MRPAmount10, "", Value_Warn_On_MRPAmount10, 0, 0, "", 0),
                        ConfigrationSettings_Service.GetUpdateData(ScreenTypeID, (int)UI_Settings.UI_SaleVoc_AddNew.ConfigrationEnum.MrpAutoCalculate11, "", Value_MrpAutoCalculate11, 0, 0, "", 0),
                        ConfigrationSettings_Service.GetUpdateData(ScreenTypeID, (int)UI_Settings.UI_SaleVoc_AddNew.ConfigrationEnum.UseDefaultDiscount12, "", Value_UseDefaultDiscount12, 0, 0, "", 0),
                        ConfigrationSettings_Service.GetUpdateData(ScreenTypeID, (int)UI_Settings.UI_SaleVoc_AddNew.ConfigrationEnum.UsePurchaseRateOnSaleRate13, "", Value_UsePurchaseRateOnSaleRate13, 0, 0, "", 0),
                        ConfigrationSettings_Service.GetUpdateData(ScreenTypeID, (int)UI_Settings.UI_SaleVoc_AddNew.ConfigrationEnum.ShowClearTextBoxButton14, "", Value_ShowClearTextBoxButton14, 0, 0, "", 0),
                        ConfigrationSettings_Service.GetUpdateData(ScreenTypeID, (int)UI_Settings.UI_SaleVoc_AddNew.ConfigrationEnum.Show_Barcode_Dtview16, "", Value_Show_Barcode_Dtview16, 0, 0, "", 0),
                        ConfigrationSettings_Service.GetUpdateData(ScreenTypeID, (int)UI_Settings.UI_SaleVoc_AddNew.ConfigrationEnum.Show_ItemStockGroup_Dtview17, "", Value_Show_ItemStockGroup_Dtview17, 0, 0, "", 0),
                        ConfigrationSettings_Service.GetUpdateData(ScreenTypeID, (int)UI_Settings.UI_SaleVoc_AddNew.ConfigrationEnum.Show_ExtraDetail_DtView18, "", Value_Show_ExtraDetail_DtView18, 0, 0, "", 0),
                        ConfigrationSettings_Service.GetUpdateData(ScreenTypeID, (int)UI_Settings.UI_SaleVoc_AddNew.ConfigrationEnum.Show_MRPAmount19, "", Value_Show_MRPAmount19, 0, 0, "", 0),
                        ConfigrationSettings_Service.GetUpdateData(ScreenTypeID, (int)UI_Settings.UI_SaleVoc_AddNew.ConfigrationEnum.Show_BarcodeSelfCreated_Dtview20, "", Value_Show_BarcodeSelfCreated_Dtview20, 0, 0, "", 0),
                        ConfigrationSettings_Service.GetUpdateData(ScreenTypeID, (int)UI_Settings.UI_SaleVoc_AddNew.ConfigrationEnum.Show_BarcodeInStarting_Dtview21, "", Value_Show_BarcodeInStarting_Dtview21, 0, 0, "", 0),
                        ConfigrationSettings_Service.GetUpdateData(ScreenTypeID, (int)UI_Settings.UI_SaleVoc_AddNew.ConfigrationEnum.Show_PopupMessage22, "", Value_Show_PopupMessage22, 0, 0, "", 0),
                        ConfigrationSettings_Service.GetUpdateData(ScreenTypeID, (int)UI_Settings.UI_SaleVoc_AddNew.ConfigrationEnum.DefaultDiscountValue23, "", false, 0, Value_DefaultDiscountValue23, "", 0),
                        ConfigrationSettings_Service.GetUpdateData(ScreenTypeID, (int)UI_Settings.UI_SaleVoc_AddNew.ConfigrationEnum.DefaultSaleRate24, "", false, 0, Value_DefaultSaleRate24, "", 0),
                        ConfigrationSettings_Service.GetUpdateData(ScreenTypeID, (int)UI_Settings.UI_SaleVoc_AddNew.ConfigrationEnum.PartyLedgerID25, "", false, Value_PartyLedgerID25, 0, "", 0),
                        ConfigrationSettings_Service.GetUpdateData(ScreenTypeID, (int)UI_Settings.UI_SaleVoc_AddNew.ConfigrationEnum.SaleLedgerID26, "", false, Value_SaleLedgerID26, 0, "", 0),
                    };

                    // The rows are built and sent together as one list for this screen ID. The
                    // form closes only after this call completes, so a failure leaves it open and
                    // shows the error instead.
                    await ConfigrationSettings_Service.InsertAsync(ScreenTypeID, ListConfigrationSettings);
                }
                // Reached straight away when the user settings are not stored, so the changes then
                // last only in memory.
                Closefunction();
            }
            catch (Exception Ex)
            {
                // Reports the error without closing, so the user's choices are still on screen to
                // try again.
                UsersUISettings_BAL.ExceptionMessage(Ex);
            }
        }

        /// <summary>
        /// Closes without reading the controls, so edits made since the last load or reload are
        /// dropped.
        /// </summary>
        private void BtnClose_Click(object sender, EventArgs e)
        {
            Closefunction();
        }

        /// <summary>
        /// Handler for the "default values" button. The reload restores the current in-memory
        /// settings, so it undoes unsaved edits rather than restoring factory values.
        /// </summary>
        private void BtnDefaultValues_Click(object sender, EventArgs e)
        {
            SetDefaultValues();
        }

        /// <summary>
        /// Handler for the save button. Ctrl+S in ProcessCmdKey calls the same save directly.
        /// </summary>
        private void BtnSave_Click(object sender, EventArgs e)
        {
            SaveConfigrationValues();
        }

        private void SetStartingPositions()
        {
            try
            {
                // Fixed 10-pixel left and top margins. The header label's font, alignment and text
                // come from the shared UI settings.
                PanelLeftSpace.Width = 10;
                PanelTopSpace.Height = 10;
                LblTextConfigration.Font = UsersUISettings_BAL.Cofiguration_Label_TextFont;
                LblTextConfigration.TextAlign = UsersUISettings_BAL.Cofiguration_Label_TextAlign;
                LblTextConfigration.Text = UsersUISettings_BAL.Cofiguration_Label_Text;

                PictureBoxSettings.Image = UsersUISettings_BAL.Cofiguration_Picturebox_Image;
                PictureBoxSettings.Width = UsersUISettings_BAL.Cofiguration_Picturebox_Width;

                // Taking the close button out of the tab order keeps the Enter and arrow
                // navigation within the rows.
                BtnClose.TabStop = false;
                // With DialogResult None, a click does not close a modal dialog by itself. Closing
                // happens only through Closefunction.
                BtnClose.DialogResult = DialogResult.None;

                LblTextConfigration.Dock = DockStyle.Fill;

                PanelTabellayoutValuesMain.Dock = DockStyle.Fill;
                PanelCenterMain.Dock = DockStyle.Fill;
                PanelBackMain3D.Dock = DockStyle.Fill;

                PanelTabellayoutValuesMain.BorderStyle = BorderStyle.None;
                PanelCenterMain.BorderStyle = BorderStyle.None;
                PanelBackMain3D.BorderStyle = BorderStyle.None;

                // WinForms docks controls in reverse z-order, so bringing this panel to the front
                // docks it last. As a Fill panel, it then takes whatever space the other docked
                // panels leave.
                PanelBackMain3D.BringToFront();

                tableLayoutPanel1.BorderStyle = BorderStyle.None;
                tableLayoutPanel1.CellBorderStyle = TableLayoutPanelCellBorderStyle.None;

                foreach (Control c in tableLayoutPanel1.Controls)
                {
                    // This is an exact type test, so controls derived from Label are not restyled.
                    // The tab index below is still set for every control in the table.
                    if (c.GetType() == typeof(Label))
                    {
                        Label lbl = c as Label;

                        if (lbl != null)
                        {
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

        /// <summary>
        /// The order matters. Ledger lists are bound before values are selected.
        /// SetStartingPositions sets the header text before the voucher name is added in front of
        /// it, so that prefix must come last.
        /// </summary>
        private void FormLoadFunction()
        {
            try
            {
                // Hiding the center panel while docking and values change keeps the half-built
                // layout off screen until everything is set.
                PanelCenterMain.Visible = false;
                OpenForms_inTabControl.SetThemeColors_forSettingsConfigration(PanelThemeLeft, PanelThemeRight, PanelThemeTop, PanelThemeBottam);

                // Must come before SetDefaultValues, which selects stored ledgers in these lists.
                LoadLedgers();
                SetStartingPositions();
                SetDefaultValues();
                // The voucher name is added in front of the shared header text. For example, a
                // voucher name "Sale" and header text "Settings" give "Sale Settings".
                LblTextConfigration.Text = UI_Settings.UI_SaleVoc_AddNew.GetVoucherName() + " " + LblTextConfigration.Text;
                PanelCenterMain.Visible = true;
            }
            catch (Exception Ex)
            {
                UsersUISettings_BAL.ExceptionMessage(Ex);
            }
        }

        /// <summary>
        /// Close is wrapped so that an error raised while closing is shown rather than thrown back
        /// to the save or the button handler.
        /// </summary>
        private void Closefunction()
        {
            try
            {
                Close();
            }
            catch (Exception Ex)
            {
                UsersUISettings_BAL.ExceptionMessage(Ex);
            }
        }

        /// <summary>
        /// Returning true marks a key as handled, so the focused control never sees it. Returning
        /// false or calling the base lets normal handling continue.
        /// </summary>
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            // If the save button is hidden or disabled, Ctrl+S falls through to base handling
            // without saving.
            if (keyData == (Keys.S | Keys.Control))
            {
                // The same visibility and enabled check as a mouse click keeps the shortcut from
                // saving when the button is not usable.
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
                    // PerformClick goes through the button's Click handler, so this shortcut
                    // reloads the controls exactly as a click would.
                    BtnDefaultValues.PerformClick();
                    return true;
                }
            }
            else if (keyData == (Keys.Space | Keys.MButton | Keys.RButton | Keys.Control))
            {
                // The combined flags equal Ctrl+Up: Space (32) + MButton (4) + RButton (2) = 38,
                // the value of Keys.Up. Focus moves back one tab stop and wraps from the first row
                // to the last.
                this.SelectNextControl(this.ActiveControl, forward: false, tabStopOnly: true, nested: true, wrap: true);
                return true;
            }
            else if (keyData == (Keys.Space | Keys.Back | Keys.Control))
            {
                // The combined flags equal Ctrl+Down: Space (32) + Back (8) = 40, the value of
                // Keys.Down. Focus moves forward one tab stop and wraps from the last row to the
                // first.
                this.SelectNextControl(this.ActiveControl, forward: true, tabStopOnly: true, nested: true, wrap: true);
                return true;
            }
            else if (keyData == Keys.Enter)
            {
                // Enter on a button is left to the button; elsewhere it moves to the next row.
                if (this.ActiveControl is Button) { return false; }
                // Moves by tab stop through the order SetStartingPositions built from the table
                // rows, wrapping at the end.
                this.SelectNextControl(this.ActiveControl, forward: true, tabStopOnly: true, nested: true, wrap: true);
                return true;
            }

            // Any other key, and Ctrl+S or Ctrl+D when their button is not usable, gets the
            // default processing.
            return base.ProcessCmdKey(ref msg, keyData);
        }
    }
}
