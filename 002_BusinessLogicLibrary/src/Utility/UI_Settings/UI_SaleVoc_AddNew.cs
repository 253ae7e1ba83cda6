/*
 * Holds the settings of the sale voucher add-new form as private static values, read through
 * public Is/Get methods and written through Set methods. Each setting has a compile-time default
 * and a numbered ConfigrationEnum item. UpdateConfigrationValues loads the stored answers for this
 * form, sends each row to its setter by QuestionEnumID, and then calls
 * UI_DashbordMainForm.Configuration_SaleVoucher. ResetDefaultValues copies every default back into
 * memory, saves a full set of default rows through ConfigrationSettings_Service.InsertAsync, and
 * then calls UI_DashbordMainForm.Reset_SaleVoucher. The two increment values are not held here;
 * they are read and written on UsersUISettings_BAL.
 */
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Threading.Tasks;
using BusinessLogic_Library;
using BusinessLogic_Library.Utility;
using BusinessLogic_Library.GarleDex;


namespace BusinessLogic_Library.Utility.UI_Settings
{
    /// <summary>
    /// The class is static, so there is one set of values for the whole process. They change only
    /// through the setters, UpdateConfigrationValues or ResetDefaultValues.
    /// </summary>
    public static class UI_SaleVoc_AddNew
    {
        #region time BackablePayment Default Values

        /// <summary>
        /// Only ResetDefaultValues reads these constants, both to restore the properties and to
        /// build the rows it saves. The property initializers below repeat the same values, so a
        /// changed default has to be changed in both places.
        /// </summary>
        private const Boolean Provide_DispatchDetail_Default = false;
        private const Boolean Provide_BuyerDetail_Default = false;
        private const Boolean Provide_DiscountOnEachItem_Default = false;
        private const Boolean Provide_BarcodeManually_Default = false;
        private const Boolean Show_ExtraDetailBatchMfgExpDates_InMainForm_Default = false;
        private const Boolean Skip_GroupBox_Default = true;
        private const Boolean Skip_AlternateCompoundUnits_Default = true;
        private const Boolean Skip_NetAmountfield_Default = true;
        private const Boolean Skip_MRPfield_Default = true;
        private const Boolean Warn_On_MRPAmount_Default = false;
        private const Boolean MrpAutoCalculate_Default = false;
        private const Boolean UseDefaultDiscount_Default = false;
        private const Decimal DefaultDiscountValue_Default = 0M;
        /// <summary>
        /// Although it sits among the defaults, this is the live default-discount setting.
        /// Get_DefaultDiscountValueSale reads it, and Set_DefaultDiscountValueSale, row 23 and the
        /// reset write it.
        /// </summary>
        private static Decimal DefaultDiscountValue { get; set; } = 0M;
        private const Boolean UsePurchaseRateOnSaleRate_Default = true;
        private const Decimal DefaultSaleRate_Default = 0.00M;
        private const Int32 PartyLedgerID_Default = 0;
        private const Int32 SalesLedgerID_Default = 0;
        private const Boolean ShowClearTextBoxButton_Default = false;
        private const Boolean Show_Barcode_Dtview_Default = false;
        private const Boolean Show_ItemStockGroup_Dtview_Default = false;
        private const Boolean Show_ExtraDetail_DtView_Default = false;
        private const Boolean Show_MRPAmount_Default = false;
        private const Boolean Show_BarcodeSelfCreated_Dtview_Default = false;
        private const Boolean Show_BarcodeInStarting_Dtview_Default = true;
        private const Boolean Show_PopupMessage_Default = false;
        #endregion

        #region SaleInvoice-UI-Settings


        /// <summary>
        /// These are the current values the form reads. They keep their initializer values until
        /// stored answers are applied or a setter is called.
        /// </summary>
        private static Boolean Provide_DispatchDetail { get; set; } = false;
        private static Boolean Provide_BuyerDetail { get; set; } = false;
        private static Boolean Provide_DiscountOnEachItem { get; set; } = false;
        private static Boolean Provide_BarcodeManually { get; set; } = false;
        private static Boolean Show_ExtraDetailBatchMfgExpDates_InMainForm { get; set; } = false;

        private static Boolean Skip_GroupBox { get; set; } = true;
        private static Boolean Skip_AlternateCompoundUnits { get; set; } = true;
        private static Boolean Skip_NetAmountfield { get; set; } = true;
        private static Boolean Skip_MRPfield { get; set; } = true;
        private static Boolean Warn_On_MRPAmount { get; set; } = false;
        private static Boolean MrpAutoCalculate { get; set; } = false;

        private static Boolean UseDefaultDiscount { get; set; } = false;
        private static Boolean UsePurchaseRateOnSaleRate { get; set; } = true;
        private static Decimal DefaultSaleRate { get; set; } = 0.00M;
        private static Int32 PartyLedgerID { get; set; } = 0;
        private static Int32 SalesLedgerID { get; set; } = 0;
        private static Boolean ShowClearTextBoxButton { get; set; } = false;

        private static Boolean Show_Barcode_Dtview { get; set; } = false;
        private static Boolean Show_ItemStockGroup_Dtview { get; set; } = false;
        private static Boolean Show_ExtraDetail_DtView { get; set; } = false;
        private static Boolean Show_MRPAmount { get; set; } = false;
        private static Boolean Show_BarcodeSelfCreated_Dtview { get; set; } = false;
        private static Boolean Show_BarcodeInStarting_Dtview { get; set; } = true;
        private static Boolean Show_PopupMessage { get; set; } = false;


        #endregion

        #region sal/UI_Settings Enum


        /// <summary>
        /// The numbers are the QuestionEnumID values of the stored rows. UpdateConfigrationValues
        /// casts each row's ID to this type, and ResetDefaultValues casts members back to Int32, so
        /// renumbering an item changes which stored row that setting reads and writes. Items 1 to
        /// 14 and 16 to 22 are handled as booleans, 23 and 24 as decimals, and 25 and 26 as
        /// integers.
        /// </summary>
        public enum ConfigrationEnum : Int32
        {
            Provide_DispatchDetail1 = 1,
            //Gets or sets a value indicating whether [Dispatch Detail is provided].
            Provide_BuyerDetail2 = 2,
            //Gets or sets a value indicating whether [Buyer Detail is provided].
            Provide_DiscountOnEachItem3 = 3,
            //Gets or sets a value indicating whether [Discount on each item is provided].
            Provide_BarcodeManually4 = 4,
            //Gets or sets a value indicating whether [Barcode Manually on each item is provided].
            Show_ExtraDetailBatchMfgExpDates5 = 5,
            //Gets or sets a value indicating whether [Show Extra Detail like Batch,Mfg Dates,ExpiryDate is provided].
            Skip_GroupBox6 = 6,
            //Gets or sets value indicating whether skip Group Box for Item AddNew  is provided].
            Skip_AlternateCompoundUnits7 = 7,
            //Gets or sets value indicating whether skip Alternate Compound Units For  is provided].
            Skip_NetAmountfield8 = 8,
            //Gets or sets a value indicating whether [Skip Netamount feild].
            Skip_MRPfield9 = 9,
            //Gets or sets a value indicating whether [Skip MRP feild].
            Warn_On_MRPAmount10 = 10,
            //Gets or sets a value indicating whether [Notify App User When Amount exceeds From MRP].
            MrpAutoCalculate11 = 11,
            //Gets or sets a value indicating whether [MrpAutoCalculate].

            UseDefaultDiscount12 = 12,
            //Gets or sets a value indicating whether [UseDefaultDiscount].
            UsePurchaseRateOnSaleRate13 = 13,
            //Gets or sets a value indicating whether [UsePurchaseRateOnSaleRate].

            ShowClearTextBoxButton14 = 14,
            //Gets or sets a value indicating whether [Show Clear Texbox Button When Empty.].

            AskforPrint15 = 15,

            Show_Barcode_Dtview16 = 16,
            //Gets or sets a value indicating whether [Show Barcode Detailview in this form].
            Show_ItemStockGroup_Dtview17 = 17,
            //Gets or sets a value indicating whether [Show Item StockGroup in this form].
            Show_ExtraDetail_DtView18 = 18,
            //Gets or sets a value indicating whether [Show Item Extra Detail in this form].
            Show_MRPAmount19 = 19,
            //Gets or sets a value indicating whether [Show Actual Amount  in this form].
            Show_BarcodeSelfCreated_Dtview20 = 20,
            //Gets or sets a value indicating whether [Show Barcode That Application  created in this form].
            Show_BarcodeInStarting_Dtview21 = 21,
            //Gets or sets a value indicating whether [Show Barcode At Starting Array  in this form].
            Show_PopupMessage22 = 22,
            //Gets or sets a value indicating whether [Show Popup message ,info,notification if success,info warning etc].
            DefaultDiscountValue23 = 23,
            //Decimal = Gets the default discount value for sales.
            DefaultSaleRate24 = 24,
            //Decimal = Gets the default Sale Rate.

            PartyLedgerID25 = 25,
            //Int32 = Gets or sets the party(sundry debitors) ledger identifier.
            SaleLedgerID26 = 26
            //Int32 = Gets or sets the sale ledger identifier.

        }

        #endregion

        #region SaleVoucher-DashboardData Order in Above Type(VoucherTyepEnum)-Order must be same


        /// <summary>
        /// The lookup and the whole switch run inside Task.Run, and only then is the dashboard
        /// configuration awaited, so Configuration_SaleVoucher runs after every stored answer has
        /// been applied. A setting with no stored row keeps its current value, which is not
        /// necessarily its default.
        /// </summary>
        internal static async Task UpdateConfigrationValues()
        {
            try
            {
                await Task.Run(() =>
                {
                    // The table ID picks out the rows for this form. The call returns the list
                    // directly, so the read happens on the thread-pool thread together with the
                    // switch.
                    List<ConfigrationsSettings_D> configretion_Data = ConfigrationSettings_Service.GetConfigrationFormDataAsync((int)AllTablesNameEnum.Configration_SaleVoc_AddNew);

                    foreach (ConfigrationsSettings_D item in configretion_Data)
                    {
                        // Casting an int to an enum never fails. An ID with no case below, such as
                        // 15 or 99, falls out of the switch and changes nothing.
                        ConfigrationEnum configrationEnum = (ConfigrationEnum)item.QuestionEnumID;
                        switch (configrationEnum)
                        {
                            // Items 1 to 22 read only Answer_Bool, and the other answer fields of
                            // those rows are ignored.
                            case ConfigrationEnum.Provide_DispatchDetail1:
                                Set_DispatchDetail(item.Answer_Bool);
                                break;
                            case ConfigrationEnum.Provide_BuyerDetail2:
                                Set_BuyerDetail(item.Answer_Bool);
                                break;
                            case ConfigrationEnum.Provide_DiscountOnEachItem3:
                                Set_DiscountOnEachItem(item.Answer_Bool);
                                break;
                            case ConfigrationEnum.Provide_BarcodeManually4:
                                Set_BarcodeManually(item.Answer_Bool);
                                break;
                            case ConfigrationEnum.Show_ExtraDetailBatchMfgExpDates5:
                                Set_ExtraDetail_BatchMfgExpDates(item.Answer_Bool);
                                break;
                            case ConfigrationEnum.Skip_GroupBox6:
                                Set_Skip_GroupBox(item.Answer_Bool);
                                break;
                            case ConfigrationEnum.Skip_AlternateCompoundUnits7:
                                Set_Skip_AlternateCompoundUnits(item.Answer_Bool);
                                break;
                            case ConfigrationEnum.Skip_NetAmountfield8:
                                // Item 8 writes Skip_NetAmountfield, which IsSkip_finalAmountfeild
                                // returns.
                                Set_Skip_Amountfeild(item.Answer_Bool);
                                break;
                            case ConfigrationEnum.Skip_MRPfield9:
                                Set_Skip_MRPfeild(item.Answer_Bool);
                                break;
                            case ConfigrationEnum.Warn_On_MRPAmount10:
                                Set_Warn_ON_MRPAmount(item.Answer_Bool);
                                break;
                            case ConfigrationEnum.MrpAutoCalculate11:
                                Set_MrpAutoCalculate(item.Answer_Bool);
                                break;
                            case ConfigrationEnum.UseDefaultDiscount12:
                                Set_UseDefaultDiscount(item.Answer_Bool);
                                break;
                            case ConfigrationEnum.UsePurchaseRateOnSaleRate13:
                                Set_UsePurchaseRate(item.Answer_Bool);
                                break;

                            case ConfigrationEnum.ShowClearTextBoxButton14:
                                // Item 14 writes ShowClearTextBoxButton through the setter named
                                // ResetTextBoxButton.
                                Set_ResetTextBoxButton(item.Answer_Bool);
                                break;
                            case ConfigrationEnum.Show_Barcode_Dtview16:
                                Set_Show_BarcodeDtView(item.Answer_Bool);
                                break;
                            case ConfigrationEnum.Show_ItemStockGroup_Dtview17:
                                Set_Show_ItemStockGroupDtView(item.Answer_Bool);
                                break;
                            case ConfigrationEnum.Show_ExtraDetail_DtView18:
                                Set_Show_ExtraDetailDtView(item.Answer_Bool);
                                break;
                            case ConfigrationEnum.Show_MRPAmount19:
                                Set_Show_MrpAmountDtView(item.Answer_Bool);
                                break;
                            case ConfigrationEnum.Show_BarcodeSelfCreated_Dtview20:
                                Set_Show_BarcodeSelfCreatedDtView(item.Answer_Bool);
                                break;
                            case ConfigrationEnum.Show_BarcodeInStarting_Dtview21:
                                Set_Show_BarcodeinStartingDtView(item.Answer_Bool);
                                break;

                            case ConfigrationEnum.Show_PopupMessage22:
                                Set_Show_PopupMessage(item.Answer_Bool);
                                break;

                            // Items 23 and 24 read Answer_Decimal, and items 25 and 26 read
                            // Answer_Int. The sale-rate setter rounds to two places, while the
                            // discount setter stores the value exactly as given.
                            case ConfigrationEnum.DefaultDiscountValue23:
                                Set_DefaultDiscountValueSale(item.Answer_Decimal);
                                break;
                            case ConfigrationEnum.DefaultSaleRate24:
                                Set_DefaultSaleRate(item.Answer_Decimal);
                                break;
                            case ConfigrationEnum.PartyLedgerID25:
                                SetDefault_PartyLedgerID(item.Answer_Int);
                                break;
                            case ConfigrationEnum.SaleLedgerID26:
                                SetDefault_SaleLedgerID(item.Answer_Int);
                                break;

                        }
                    }
                });
                // This await runs only after Task.Run has finished, so the dashboard sees the
                // values set above. If the read or a setter throws, the dashboard call is skipped.
                await UI_DashbordMainForm.Configuration_SaleVoucher();

            }
            catch (Exception ex)
            {
                // A bare throw rethrows the caught exception with its original stack trace, so
                // callers see the service's own exception.
                throw;
            }
        }


        /// <summary>
        /// The in-memory values are restored first, then the default rows are saved, then the
        /// dashboard is reset. If the save throws, memory is already at defaults, but the stored
        /// rows and the dashboard were not reset.
        /// </summary>
        public static async Task ResetDefaultValues()
        {
            try
            {
                Provide_DispatchDetail = Provide_DispatchDetail_Default;
                Provide_BuyerDetail = Provide_BuyerDetail_Default;
                Provide_DiscountOnEachItem = Provide_DiscountOnEachItem_Default;
                Provide_BarcodeManually = Provide_BarcodeManually_Default;
                Show_ExtraDetailBatchMfgExpDates_InMainForm = Show_ExtraDetailBatchMfgExpDates_InMainForm_Default;
                Skip_GroupBox = Skip_GroupBox_Default;
                Skip_AlternateCompoundUnits = Skip_AlternateCompoundUnits_Default;
                Skip_NetAmountfield = Skip_NetAmountfield_Default;
                Skip_MRPfield = Skip_MRPfield_Default;
                Warn_On_MRPAmount = Warn_On_MRPAmount_Default;
                MrpAutoCalculate = MrpAutoCalculate_Default;
                UseDefaultDiscount = UseDefaultDiscount_Default;
                DefaultDiscountValue = DefaultDiscountValue_Default;
                UsePurchaseRateOnSaleRate = UsePurchaseRateOnSaleRate_Default;
                DefaultSaleRate = DefaultSaleRate_Default;
                PartyLedgerID = PartyLedgerID_Default;
                SalesLedgerID = SalesLedgerID_Default;
                ShowClearTextBoxButton = ShowClearTextBoxButton_Default;
                Show_Barcode_Dtview = Show_Barcode_Dtview_Default;
                Show_ItemStockGroup_Dtview = Show_ItemStockGroup_Dtview_Default;
                Show_ExtraDetail_DtView = Show_ExtraDetail_DtView_Default;
                Show_MRPAmount = Show_MRPAmount_Default;
                Show_BarcodeSelfCreated_Dtview = Show_BarcodeSelfCreated_Dtview_Default;
                Show_BarcodeInStarting_Dtview = Show_BarcodeInStarting_Dtview_Default;
                Show_PopupMessage = Show_PopupMessage_Default;

                // This same value goes into every row below and into InsertAsync.
                int vocType = 120;// this is main input for updation and reset..
                // 25 rows, one for each setting held in this class. Boolean defaults go in the
                // fourth argument, and the four numeric rows pass false there. The ledger-ID
                // defaults go in the fifth argument and the decimal defaults in the sixth, with 0
                // and 0.00M filling the unused slots.
                List<ConfigrationsSettings_D> updatedConfigData = new List<ConfigrationsSettings_D>()
                {
                    ConfigrationSettings_Service.GetUpdateData(vocType,(Int32)ConfigrationEnum.Provide_DispatchDetail1,"",Provide_DispatchDetail_Default,0,0.00M,"",0),
                    ConfigrationSettings_Service.GetUpdateData(vocType,(Int32)ConfigrationEnum.Provide_BuyerDetail2,"",Provide_BuyerDetail_Default,0,0.00M,"",0),
                    ConfigrationSettings_Service.GetUpdateData(vocType,(Int32)ConfigrationEnum.Provide_DiscountOnEachItem3,"",Provide_DiscountOnEachItem_Default,0,0.00M,"",0),
                    ConfigrationSettings_Service.GetUpdateData(vocType,(Int32)ConfigrationEnum.Provide_BarcodeManually4,"",Provide_BarcodeManually_Default,0,0.00M,"",0),
                    ConfigrationSettings_Service.GetUpdateData(vocType,(Int32)ConfigrationEnum.Show_ExtraDetailBatchMfgExpDates5,"",Show_ExtraDetailBatchMfgExpDates_InMainForm_Default,0,0.00M,"",0),
                    ConfigrationSettings_Service.GetUpdateData(vocType,(Int32)ConfigrationEnum.Skip_GroupBox6,"",Skip_GroupBox_Default,0,0.00M,"",0),
                    ConfigrationSettings_Service.GetUpdateData(vocType,(Int32)ConfigrationEnum.Skip_AlternateCompoundUnits7,"",Skip_AlternateCompoundUnits_Default,0,0.00M,"",0),
                    ConfigrationSettings_Service.GetUpdateData(vocType,(Int32)ConfigrationEnum.Skip_NetAmountfield8,"",Skip_NetAmountfield_Default,0,0.00M,"",0),
                    ConfigrationSettings_Service.GetUpdateData(vocType,(Int32)ConfigrationEnum.Skip_MRPfield9,"",Skip_MRPfield_Default,0,0.00M,"",0),
                    ConfigrationSettings_Service.GetUpdateData(vocType,(Int32)ConfigrationEnum.Warn_On_MRPAmount10,"",Warn_On_MRPAmount_Default,0,0.00M,"",0),
                    ConfigrationSettings_Service.GetUpdateData(vocType,(Int32)ConfigrationEnum.MrpAutoCalculate11,"",MrpAutoCalculate_Default,0,0.00M,"",0),
                    ConfigrationSettings_Service.GetUpdateData(vocType,(Int32)ConfigrationEnum.UseDefaultDiscount12,"",UseDefaultDiscount_Default,0,0.00M,"",0),
                    ConfigrationSettings_Service.GetUpdateData(vocType,(Int32)ConfigrationEnum.UsePurchaseRateOnSaleRate13,"",UsePurchaseRateOnSaleRate_Default,0,0.00M,"",0),
                    ConfigrationSettings_Service.GetUpdateData(vocType,(Int32)ConfigrationEnum.ShowClearTextBoxButton14,"",ShowClearTextBoxButton_Default,0,0.00M,"",0),
                    ConfigrationSettings_Service.GetUpdateData(vocType,(Int32)ConfigrationEnum.Show_Barcode_Dtview16,"",Show_Barcode_Dtview_Default,0,0.00M,"",0),
                    ConfigrationSettings_Service.GetUpdateData(vocType,(Int32)ConfigrationEnum.Show_ItemStockGroup_Dtview17,"",Show_ItemStockGroup_Dtview_Default,0,0.00M,"",0),
                    ConfigrationSettings_Service.GetUpdateData(vocType,(Int32)ConfigrationEnum.Show_ExtraDetail_DtView18,"",Show_ExtraDetail_DtView_Default,0,0.00M,"",0),
                    ConfigrationSettings_Service.GetUpdateData(vocType,(Int32)ConfigrationEnum.Show_MRPAmount19,"",Show_MRPAmount_Default,0,0.00M,"",0),
                    ConfigrationSettings_Service.GetUpdateData(vocType,(Int32)ConfigrationEnum.Show_BarcodeSelfCreated_Dtview20,"",Show_BarcodeSelfCreated_Dtview_Default,0,0.00M,"",0),
                    ConfigrationSettings_Service.GetUpdateData(vocType,(Int32)ConfigrationEnum.Show_BarcodeInStarting_Dtview21,"",Show_BarcodeInStarting_Dtview_Default,0,0.00M,"",0),
                    ConfigrationSettings_Service.GetUpdateData(vocType,(Int32)ConfigrationEnum.Show_PopupMessage22,"",Show_PopupMessage_Default,0,0.00M,"",0),

                    ConfigrationSettings_Service.GetUpdateData(vocType,(Int32)ConfigrationEnum.DefaultDiscountValue23,"",false,0,DefaultDiscountValue_Default,"",0),
                    ConfigrationSettings_Service.GetUpdateData(vocType,(Int32)ConfigrationEnum.DefaultSaleRate24,"",false,0,DefaultSaleRate_Default,"",0),
                    ConfigrationSettings_Service.GetUpdateData(vocType,(Int32)ConfigrationEnum.PartyLedgerID25,"",false,PartyLedgerID_Default,0.00M,"",0),
                    ConfigrationSettings_Service.GetUpdateData(vocType,(Int32)ConfigrationEnum.SaleLedgerID26,"",false,SalesLedgerID_Default,0.00M,"",0)

                };
                // Awaited before the dashboard reset, so Reset_SaleVoucher runs only after the
                // rows have been saved.
                await ConfigrationSettings_Service.InsertAsync(vocType, updatedConfigData);
                await UI_DashbordMainForm.Reset_SaleVoucher();
            }
            catch (Exception ex)
            {
                // Rethrows the original exception, including one from InsertAsync or
                // Reset_SaleVoucher, with its stack trace intact.
                throw;
            }
        }


        #endregion

        #region SaleVoucher-Voucher-Type Name Report
        /// <summary>
        /// Fixed text, returned unchanged on every call, including its spacing.
        /// </summary>
        public static String GetVoucherName()
        {
            return "Sale";
        }

        public static String VoucherNameReport()
        {
            // The double spaces are part of the returned string, so callers that compare or
            // display it get them too.
            return "Sale  Invoice";
        }
        public static string VoucherNameReportsAll()
        {
            return "All  Sale  Invoices  Summary";
        }

        #endregion

        #region UI-SettingsSaleVoucher-GetSetter


        /// <summary>
        /// Each Is method returns the current in-memory flag: the value last set by a setter, by
        /// the load or by the reset.
        /// </summary>
        public static Boolean IsProvide_DispatchDetail()
        {
            return Provide_DispatchDetail;
        }

        public static Boolean IsProvide_BuyerDetail()
        {
            return Provide_BuyerDetail;
        }

        public static Boolean IsProvide_DiscountOnEachItem()
        {
            return Provide_DiscountOnEachItem;
        }

        public static Boolean IsProvide_BarcodeManually()
        {
            return Provide_BarcodeManually;
        }

        public static Boolean IsShow_ExtraDetail_BatchMfgExp()
        {
            return Show_ExtraDetailBatchMfgExpDates_InMainForm;
        }
        /// <summary>
        /// The MRP increment is not kept in this class. Get and Set use
        /// UsersUISettings_BAL.MRPINCREMENTFORALL, so a change here is seen by any other code that
        /// reads that field, and neither the load nor the reset touches it.
        /// </summary>
        public static Decimal Get_MRPIncrimentValueSale()
        {
            return UsersUISettings_BAL.MRPINCREMENTFORALL;
        }
        public static void Set_MRPIncrimentValueSale(Decimal value)
        {
            UsersUISettings_BAL.MRPINCREMENTFORALL = value;
        }

        /// <summary>
        /// The sale-rate increment follows the same pattern, through
        /// UsersUISettings_BAL.SALEINCREMENTFORALL.
        /// </summary>
        public static Decimal Get_SaleRateIncriment()
        {
            return UsersUISettings_BAL.SALEINCREMENTFORALL;
        }
        public static void Set_SaleRateIncriment(Decimal value)
        {
            UsersUISettings_BAL.SALEINCREMENTFORALL = value;
        }

        /// <summary>
        /// Rounds again on read. Because the setter already stores two places, this returns the
        /// stored value as it is, including the initial 0.00.
        /// </summary>
        public static Decimal Get_DefaultSaleRate()
        {
            return Math.Round(DefaultSaleRate, 2);
        }


        /// <summary>
        /// Math.Round on a decimal rounds halves to even, so 12.345 is stored as 12.34 and 12.355
        /// as 12.36. Values loaded from row 24 go through this same rounding.
        /// </summary>
        public static void Set_DefaultSaleRate(Decimal value)
        {
            DefaultSaleRate = Math.Round(value, 2);
        }

        /// <summary>
        /// Defaults to true, one of the few boolean settings that start true. Row 13 can turn it
        /// off.
        /// </summary>
        public static Boolean IsUsePurchaseRate()
        {
            return UsePurchaseRateOnSaleRate;
        }

        /// <summary>
        /// Read together with Get_DefaultDiscountValueSale. Both are loaded from separate rows, 12
        /// and 23, so either can change without the other.
        /// </summary>
        public static Boolean IsUseDefaultDiscount()
        {
            return UseDefaultDiscount;
        }

        public static void Set_UsePurchaseRate(Boolean value)
        {
            UsePurchaseRateOnSaleRate = value;
        }

        public static void Set_UseDefaultDiscount(Boolean value)
        {
            UseDefaultDiscount = value;
        }

        /// <summary>
        /// Returned as stored, with no rounding, so 2.555 set here or loaded from row 23 comes back
        /// as 2.555.
        /// </summary>
        public static Decimal Get_DefaultDiscountValueSale()
        {
            return DefaultDiscountValue;
        }

        public static void Set_DefaultDiscountValueSale(Decimal value)
        {
            DefaultDiscountValue = value;
        }

        /// <summary>
        /// 0 is the initial value and the value the reset saves. The setter accepts any int as
        /// given.
        /// </summary>
        public static int GetDefault_PartyLedgerID()
        {
            return PartyLedgerID;
        }

        public static void SetDefault_PartyLedgerID(int id)
        {
            PartyLedgerID = id;
        }
        /// <summary>
        /// Reads SalesLedgerID, which row 26 (SaleLedgerID26) writes through
        /// SetDefault_SaleLedgerID.
        /// </summary>
        public static int GetDefault_SaleLedgerID()
        {
            return SalesLedgerID;
        }

        public static void SetDefault_SaleLedgerID(int id)
        {
            SalesLedgerID = id;
        }

        /// <summary>
        /// All four skip flags default to true, unlike most of the other boolean settings, so they
        /// read true until rows 6 to 9 are loaded.
        /// </summary>
        public static Boolean IsSkip_GroupBox()
        {
            return Skip_GroupBox;
        }
        public static Boolean IsSkip_AlternateCompoundUnit()
        {
            return Skip_AlternateCompoundUnits;
        }

        /// <summary>
        /// Returns Skip_NetAmountfield, the value that row 8 writes through Set_Skip_Amountfeild.
        /// </summary>
        public static Boolean IsSkip_finalAmountfeild()
        {
            return Skip_NetAmountfield;
        }

        public static Boolean IsSkip_MRPfeild()
        {
            return Skip_MRPfield;
        }

        /// <summary>
        /// The detail-view flags for rows 16 to 18 all start false.
        /// </summary>
        public static Boolean IsShow_Barcode_Dtview()
        {
            return Show_Barcode_Dtview;
        }

        public static Boolean IsShow_ItemStockGroup_Dtview()
        {
            return Show_ItemStockGroup_Dtview;
        }

        public static Boolean IsShow_ExtraDetail_Dtview()
        {
            return Show_ExtraDetail_DtView;
        }

        /// <summary>
        /// Returns Show_BarcodeSelfCreated_Dtview, which row 20 writes through
        /// Set_Show_BarcodeSelfCreatedDtView.
        /// </summary>
        public static Boolean IsShow_VoucherNamethatCreated_Dtview()
        {
            return Show_BarcodeSelfCreated_Dtview;
        }

        /// <summary>
        /// Defaults to true, so this returns true until row 21 is loaded as false or the setter is
        /// called.
        /// </summary>
        public static Boolean IsShow_BarcodeinStarting_Dtview()
        {
            return Show_BarcodeInStarting_Dtview;
        }


        /// <summary>
        /// UpdateConfigrationValues calls these setters for the boolean rows. Calling one directly
        /// changes only the in-memory value and saves no row.
        /// </summary>
        public static void Set_DispatchDetail(Boolean value)
        {
            Provide_DispatchDetail = value;
        }

        public static void Set_BuyerDetail(Boolean value)
        {
            Provide_BuyerDetail = value;
        }

        public static void Set_DiscountOnEachItem(Boolean value)
        {
            Provide_DiscountOnEachItem = value;
        }

        public static void Set_BarcodeManually(Boolean value)
        {
            Provide_BarcodeManually = value;
        }

        public static void Set_ExtraDetail_BatchMfgExpDates(Boolean value)
        {
            Show_ExtraDetailBatchMfgExpDates_InMainForm = value;
        }

        public static void Set_Skip_GroupBox(Boolean value)
        {
            Skip_GroupBox = value;
        }
        public static void Set_Skip_AlternateCompoundUnits(Boolean value)
        {
            Skip_AlternateCompoundUnits = value;
        }

        /// <summary>
        /// Writes Skip_NetAmountfield, the same flag that IsSkip_finalAmountfeild reads.
        /// </summary>
        public static void Set_Skip_Amountfeild(Boolean value)
        {
            Skip_NetAmountfield = value;
        }

        public static void Set_Skip_MRPfeild(Boolean value)
        {
            Skip_MRPfield = value;
        }

        public static void Set_Show_BarcodeDtView(Boolean value)
        {
            Show_Barcode_Dtview = value;
        }

        public static void Set_Show_ItemStockGroupDtView(Boolean value)
        {
            Show_ItemStockGroup_Dtview = value;
        }


        public static void Set_Show_ExtraDetailDtView(Boolean value)
        {
            Show_ExtraDetail_DtView = value;
        }


        public static void Set_Show_BarcodeSelfCreatedDtView(Boolean value)
        {
            Show_BarcodeSelfCreated_Dtview = value;
        }


        public static void Set_Show_BarcodeinStartingDtView(Boolean value)
        {
            Show_BarcodeInStarting_Dtview = value;
        }

        /// <summary>
        /// Returns ShowClearTextBoxButton, which row 14 writes through Set_ResetTextBoxButton.
        /// </summary>
        public static Boolean IsShow_ResetTextBoxButton()
        {
            return ShowClearTextBoxButton;
        }

        public static void Set_ResetTextBoxButton(Boolean value)
        {
            ShowClearTextBoxButton = value;
        }


        /// <summary>
        /// Written from row 11; the reset restores false.
        /// </summary>
        public static Boolean IsMRP_AutoCalculate()
        {
            return MrpAutoCalculate;
        }

        public static void Set_MrpAutoCalculate(Boolean value)
        {
            MrpAutoCalculate = value;
        }


        /// <summary>
        /// Written from row 10; it starts false and the reset restores false.
        /// </summary>
        public static Boolean IsWarn_ON_MRPAmount()
        {
            return Warn_On_MRPAmount;
        }

        public static void Set_Warn_ON_MRPAmount(Boolean value)
        {
            Warn_On_MRPAmount = value;
        }


        /// <summary>
        /// Returns Show_MRPAmount, which row 19 writes through Set_Show_MrpAmountDtView.
        /// </summary>
        public static Boolean IsShow_MrpAmountDtView()
        {
            return Show_MRPAmount;
        }

        public static void Set_Show_MrpAmountDtView(Boolean value)
        {
            Show_MRPAmount = value;
        }


        /// <summary>
        /// Written from row 22; it starts false and the reset restores false.
        /// </summary>
        public static Boolean IsShow_PopupMessage()
        {
            return Show_PopupMessage;
        }

        public static void Set_Show_PopupMessage(Boolean value)
        {
            Show_PopupMessage = value;
        }

        #endregion


    }
}
