/*
 * Keeps the settings for the screen that adds credit-note return items back into stock: groups of
 * bool flags named Use, Provide, Skip, Show and VisibleHideCodeWorkfor, plus a voucher name, each
 * starting from a constant default. UpdateConfigrationValues loads saved answers on a background
 * thread and routes each one by question ID to its setter. ResetDefaultValues puts every field
 * back to its default, writes one row per loadable setting, and tells the dashboard form. The
 * sale-rate increment, MRP increment and expiry-day values are not stored here. They are read and
 * written on UsersUISettings_BAL, and the increment getters return them only while the matching
 * Use flag is on. The three VisibleHideCodeWorkfor flags can only be read from outside and are
 * neither loaded nor saved.
 */
using BusinessLogic_Library.GarleDex;
using System;
using System.Collections.Generic;
using System.Threading.Tasks;


namespace BusinessLogic_Library.Utility.UI_Settings
{
    public static class UI_SaleReturnItemsAddinStock
    {
        /// <summary>
        /// Used when the type loads and by ResetDefaultValues. Unlike the purchase return default,
        /// this one is private.
        /// </summary>
        private const string VoucherName_Default = "Add in Stock (Credit Note Items)";

        /// <summary>
        /// Defaults for the Use flags. Both increment flags start true, so the increment getters
        /// return the shared values until a saved answer or a Set call turns them off.
        /// </summary>
        private const bool UseOldRetrunNarration_Default = false;
        private const bool UseMRPIncriment_Default = true;
        private const bool UseSaleRateIncriment_Default = true;

        /// <summary>
        /// Defaults for the Provide flags. Only Provide_SaleRateMRP and Provide_PictureforItem
        /// start true.
        /// </summary>
        private const bool Provide_SaleRateMRP_Default = true;
        private const bool Provide_StockGodownRack_Default = false;
        private const bool Provide_BarcodeManually_Default = false;
        private const bool Provide_ExtraDetail_BatchMfgExpDates_Default = false;
        private const bool Provide_PictureforItem_Default = true;

        /// <summary>
        /// All four Skip defaults start true, as does ShowResetTextBoxButton.
        /// </summary>
        private const bool Skip_NetAmountfield_Default = true;
        private const bool Skip_SaleRatefield_Default = true;
        private const bool Skip_MRPfield_Default = true;
        private const bool Skip_PictureBoxfield_Default = true;
        private const bool ShowResetTextBoxButton_Default = true;

        /// <summary>
        /// Defaults for the Show flags. Only Show_DiscountaAndNetAmountOfRetrunItems and
        /// Show_BarcodeInStarting_Dtview start true.
        /// </summary>
        private const bool Show_ItemStockGroup_Dtview_Default = false;
        private const bool Show_DiscountaAndNetAmountOfRetrunItems_Default = true;
        private const bool Show_SaleRateMRPAmount_Default = false;
        private const bool Show_ExtraDetail_DtView_Default = false;
        private const bool Show_Barcode_Dtview_Default = false;
        private const bool Show_BarcodeInStarting_Dtview_Default = true;
        private const bool Show_BarcodeSelfCreated_Default = false;

        /// <summary>
        /// These three have no Set method and no question ID. ResetDefaultValues reassigns the same
        /// constants, so they keep these values for the life of the process.
        /// </summary>
        private const bool VisibleHideCodeWorkfor_Barcode_Default = true;
        private const bool VisibleHideCodeWorkfor_GodownAndRack_Default = true;
        private const bool VisibleHideCodeWorkfor_ExtraDetail_Default = true;



        private static string _vouchername = VoucherName_Default;


        /// <summary>
        /// The setter ignores null or empty input, so the name is never blank.
        /// </summary>
        public static string VoucherName
        {
            get
            {
                return _vouchername;
            }
            set
            {
                if (!string.IsNullOrEmpty(value)) _vouchername = value;
            }
        }


        /// <summary>
        /// Each property below starts at its matching constant. It changes only through its Set
        /// method, a configuration load, or a reset.
        /// </summary>
        private static bool UseOldRetrunNarration { get; set; } = UseOldRetrunNarration_Default;
        private static bool UseMRPIncriment { get; set; } = UseMRPIncriment_Default;
        private static bool UseSaleRateIncriment { get; set; } = UseSaleRateIncriment_Default;

        private static bool Provide_SaleRateMRP { get; set; } = Provide_SaleRateMRP_Default;
        private static bool Provide_StockGodownRack { get; set; } = Provide_StockGodownRack_Default;
        private static bool Provide_BarcodeManually { get; set; } = Provide_BarcodeManually_Default;
        private static bool Provide_ExtraDetail_BatchMfgExpDates { get; set; } = Provide_ExtraDetail_BatchMfgExpDates_Default;
        private static bool Provide_PictureforItem { get; set; } = Provide_PictureforItem_Default;

        private static bool Skip_NetAmountfield { get; set; } = Skip_NetAmountfield_Default;
        private static bool Skip_SaleRatefield { get; set; } = Skip_SaleRatefield_Default;
        private static bool Skip_MRPfield { get; set; } = Skip_MRPfield_Default;
        private static bool Skip_PictureBoxfield { get; set; } = Skip_PictureBoxfield_Default;
        private static bool ShowResetTextBoxButton { get; set; } = ShowResetTextBoxButton_Default;

        private static bool Show_ItemStockGroup_Dtview { get; set; } = Show_ItemStockGroup_Dtview_Default;
        private static bool Show_DiscountaAndNetAmountOfRetrunItems { get; set; } = Show_DiscountaAndNetAmountOfRetrunItems_Default;
        private static bool Show_SaleRateMRPAmount { get; set; } = Show_SaleRateMRPAmount_Default;
        private static bool Show_ExtraDetail_DtView { get; set; } = Show_ExtraDetail_DtView_Default;
        private static bool Show_Barcode_Dtview { get; set; } = Show_Barcode_Dtview_Default;
        private static bool Show_BarcodeInStarting_Dtview { get; set; } = Show_BarcodeInStarting_Dtview_Default;
        private static bool Show_BarcodeSelfCreated { get; set; } = Show_BarcodeSelfCreated_Default;

        /// <summary>
        /// Readable from outside only through the IsVisibleHideCodeWorkfor methods.
        /// </summary>
        private static bool VisibleHideCodeWorkfor_Barcode { get; set; } = VisibleHideCodeWorkfor_Barcode_Default;
        private static bool VisibleHideCodeWorkfor_GodownAndRack { get; set; } = VisibleHideCodeWorkfor_GodownAndRack_Default;
        private static bool VisibleHideCodeWorkfor_ExtraDetail { get; set; } = VisibleHideCodeWorkfor_ExtraDetail_Default;


        /// <summary>
        /// Stored IDs are these integers: AskforPrint is 1, UseOldRetrunNarration is 2, and so on
        /// through VoucherName at 22. Members must keep their order, or saved rows will land on the
        /// wrong setting. The VisibleHideCodeWorkfor flags have no member here.
        /// </summary>
        public enum ConfigrationEnum
        {
            AskforPrint = 1,
            UseOldRetrunNarration,
            UseMRPIncriment,
            UseSaleRateIncriment,

            Provide_SaleRateMRP,
            Provide_StockGodownRack,
            Provide_BarcodeManually,
            Provide_ExtraDetail_BatchMfgExpDates,
            Provide_PictureforItem,

            Skip_NetAmountfield,
            Skip_SaleRatefield,
            Skip_MRPfield,
            Skip_PictureBoxfield,
            ShowResetTextBoxButton,

            Show_ItemStockGroup_Dtview,
            Show_DiscountaAndNetAmountOfRetrunItems,
            Show_SaleRateMRPAmount,
            Show_ExtraDetail_DtView,
            Show_Barcode_Dtview,
            Show_BarcodeInStarting_Dtview,
            Show_BarcodeSelfCreated,

            VoucherName
        }


        /// <summary>
        /// Fetches rows for this screen's table on a thread-pool thread and applies them in the
        /// order returned. It then awaits the dashboard refresh. Errors from either step propagate
        /// to the caller.
        /// </summary>
        internal static async Task UpdateConfigrationValues()
        {
            try
            {
                await Task.Run(() =>
                {
                    // The list is fetched and consumed inside this lambda, so nothing touches it
                    // after Task.Run completes.
                    List<ConfigrationsSettings_D> FD_ = ConfigrationSettings_Service.GetConfigrationFormDataAsync((int)AllTablesNameEnum.Configration_SaleReturnItemsAddinStock);

                    foreach (ConfigrationsSettings_D configration in FD_)
                    {
                        // Each case simply overwrites its flag, so when two rows share an ID the
                        // later one wins. IDs with no case, such as AskforPrint, are ignored.
                        switch ((ConfigrationEnum)configration.QuestionEnumID)
                        {
                            // Use group, IDs 2 to 4.
                            case ConfigrationEnum.UseOldRetrunNarration:
                                Set_UseOldRetrunNarration(configration.Answer_Bool);
                                break;
                            case ConfigrationEnum.UseMRPIncriment:
                                Set_UseMRPIncrement(configration.Answer_Bool);
                                break;
                            case ConfigrationEnum.UseSaleRateIncriment:
                                Set_UseSaleRateIncrement(configration.Answer_Bool);
                                break;
                            // Provide group, IDs 5 to 9.
                            case ConfigrationEnum.Provide_SaleRateMRP:
                                Set_SaleRateMRP(configration.Answer_Bool);
                                break;

                            case ConfigrationEnum.Provide_StockGodownRack:
                                Set_StockGodownRack(configration.Answer_Bool);
                                break;
                            case ConfigrationEnum.Provide_BarcodeManually:
                                Set_BarcodeManually(configration.Answer_Bool);
                                break;
                            case ConfigrationEnum.Provide_ExtraDetail_BatchMfgExpDates:
                                Set_ExtraDetail_BatchMfgExpDates(configration.Answer_Bool);
                                break;
                            case ConfigrationEnum.Provide_PictureforItem:
                                Set_PictureBoxforItem(configration.Answer_Bool);
                                break;

                            // Skip group plus the reset-button flag, IDs 10 to 14.
                            case ConfigrationEnum.Skip_NetAmountfield:
                                Set_Skip_NetAmountfeild(configration.Answer_Bool);
                                break;
                            case ConfigrationEnum.Skip_SaleRatefield:
                                Set_Skip_SaleRatefeild(configration.Answer_Bool);
                                break;
                            case ConfigrationEnum.Skip_MRPfield:
                                Set_Skip_MRPfeild(configration.Answer_Bool);
                                break;
                            case ConfigrationEnum.Skip_PictureBoxfield:
                                Set_Skip_PictureBoxfeild(configration.Answer_Bool);
                                break;
                            case ConfigrationEnum.ShowResetTextBoxButton:
                                Set_ResetTextBoxButton(configration.Answer_Bool);
                                break;

                            // Show group, IDs 15 to 21.
                            case ConfigrationEnum.Show_ItemStockGroup_Dtview:
                                Set_Show_ItemStockGroup_DtView(configration.Answer_Bool);
                                break;
                            case ConfigrationEnum.Show_DiscountaAndNetAmountOfRetrunItems:
                                Set_Show_DiscountaAndNetAmountOfRetrunItems(configration.Answer_Bool);
                                break;
                            case ConfigrationEnum.Show_SaleRateMRPAmount:
                                Set_Show_SaleRateMrpAmount_DtView(configration.Answer_Bool);
                                break;
                            case ConfigrationEnum.Show_ExtraDetail_DtView:
                                Set_Show_ExtraDetail_DtView(configration.Answer_Bool);
                                break;
                            case ConfigrationEnum.Show_Barcode_Dtview:
                                Set_Show_BarcodeDt_View(configration.Answer_Bool);
                                break;
                            case ConfigrationEnum.Show_BarcodeInStarting_Dtview:
                                Set_Show_BarcodeinStarting_DtView(configration.Answer_Bool);
                                break;
                            case ConfigrationEnum.Show_BarcodeSelfCreated:
                                Set_Show_BarcodeSelfCreated(configration.Answer_Bool);
                                break;

                            case ConfigrationEnum.VoucherName:
                                // An empty string answer leaves the current voucher name in place.
                                Set_SaleReturnAddinStock_VoucherName(configration.Answer_String);
                                break;
                        }
                    }
                });
                // Runs after the lambda finishes, so the dashboard reads every updated flag.
                await UI_DashbordMainForm.Configuration_SalerReturnAddinStock();
            }
            catch (Exception) { throw; }
        }
        /// <summary>
        /// Resets every field, including the VisibleHideCodeWorkfor flags and the voucher name,
        /// before writing. If InsertAsync fails, memory is already at defaults while storage may
        /// keep older answers.
        /// </summary>
        public static async Task ResetDefaultValues()
        {
            try
            {
                VoucherName = VoucherName_Default;

                UseOldRetrunNarration = UseOldRetrunNarration_Default;
                UseMRPIncriment = UseMRPIncriment_Default;
                UseSaleRateIncriment = UseSaleRateIncriment_Default;

                Provide_SaleRateMRP = Provide_SaleRateMRP_Default;
                Provide_StockGodownRack = Provide_StockGodownRack_Default;
                Provide_BarcodeManually = Provide_BarcodeManually_Default;
                Provide_ExtraDetail_BatchMfgExpDates = Provide_ExtraDetail_BatchMfgExpDates_Default;
                Provide_PictureforItem = Provide_PictureforItem_Default;

                Skip_NetAmountfield = Skip_NetAmountfield_Default;
                Skip_SaleRatefield = Skip_SaleRatefield_Default;
                Skip_MRPfield = Skip_MRPfield_Default;
                Skip_PictureBoxfield = Skip_PictureBoxfield_Default;
                ShowResetTextBoxButton = ShowResetTextBoxButton_Default;

                Show_ItemStockGroup_Dtview = Show_ItemStockGroup_Dtview_Default;
                Show_DiscountaAndNetAmountOfRetrunItems = Show_DiscountaAndNetAmountOfRetrunItems_Default;
                Show_SaleRateMRPAmount = Show_SaleRateMRPAmount_Default;
                Show_ExtraDetail_DtView = Show_ExtraDetail_DtView_Default;
                Show_Barcode_Dtview = Show_Barcode_Dtview_Default;
                Show_BarcodeInStarting_Dtview = Show_BarcodeInStarting_Dtview_Default;
                Show_BarcodeSelfCreated = Show_BarcodeSelfCreated_Default;

                VisibleHideCodeWorkfor_Barcode = VisibleHideCodeWorkfor_Barcode_Default;
                VisibleHideCodeWorkfor_GodownAndRack = VisibleHideCodeWorkfor_GodownAndRack_Default;
                VisibleHideCodeWorkfor_ExtraDetail = VisibleHideCodeWorkfor_ExtraDetail_Default;


                // Passed both to every GetUpdateData call and to InsertAsync.
                int Module_ID = 125;

                // Builds one row per loadable setting from the constants rather than from the
                // just-reset properties. The VoucherName row uses the longer overload to carry the
                // default text as its string answer, with false as its bool.
                List<ConfigrationsSettings_D> Added1 = new List<ConfigrationsSettings_D>()
                {
                    ConfigrationSettings_Service.GetUpdateData(Module_ID,(int)ConfigrationEnum.UseOldRetrunNarration,"",UseOldRetrunNarration_Default),
                    ConfigrationSettings_Service.GetUpdateData(Module_ID,(int)ConfigrationEnum.UseMRPIncriment,"",UseMRPIncriment_Default),
                    ConfigrationSettings_Service.GetUpdateData(Module_ID,(int)ConfigrationEnum.UseSaleRateIncriment,"",UseSaleRateIncriment_Default),

                    ConfigrationSettings_Service.GetUpdateData(Module_ID,(int)ConfigrationEnum.Provide_SaleRateMRP,"",Provide_SaleRateMRP_Default),
                    ConfigrationSettings_Service.GetUpdateData(Module_ID,(int)ConfigrationEnum.Provide_StockGodownRack,"",Provide_StockGodownRack_Default),
                    ConfigrationSettings_Service.GetUpdateData(Module_ID,(int)ConfigrationEnum.Provide_BarcodeManually,"",Provide_BarcodeManually_Default),
                    ConfigrationSettings_Service.GetUpdateData(Module_ID,(int)ConfigrationEnum.Provide_ExtraDetail_BatchMfgExpDates,"",Provide_ExtraDetail_BatchMfgExpDates_Default),
                    ConfigrationSettings_Service.GetUpdateData(Module_ID,(int)ConfigrationEnum.Provide_PictureforItem,"",Provide_PictureforItem_Default),

                    ConfigrationSettings_Service.GetUpdateData(Module_ID,(int)ConfigrationEnum.Skip_NetAmountfield,"",Skip_NetAmountfield_Default),
                    ConfigrationSettings_Service.GetUpdateData(Module_ID,(int)ConfigrationEnum.Skip_SaleRatefield,"",Skip_SaleRatefield_Default),
                    ConfigrationSettings_Service.GetUpdateData(Module_ID,(int)ConfigrationEnum.Skip_MRPfield,"",Skip_MRPfield_Default),
                    ConfigrationSettings_Service.GetUpdateData(Module_ID,(int)ConfigrationEnum.Skip_PictureBoxfield,"",Skip_PictureBoxfield_Default),
                    ConfigrationSettings_Service.GetUpdateData(Module_ID,(int)ConfigrationEnum.ShowResetTextBoxButton,"",ShowResetTextBoxButton_Default),

                    ConfigrationSettings_Service.GetUpdateData(Module_ID,(int)ConfigrationEnum.Show_ItemStockGroup_Dtview,"",Show_ItemStockGroup_Dtview_Default),
                    ConfigrationSettings_Service.GetUpdateData(Module_ID,(int)ConfigrationEnum.Show_DiscountaAndNetAmountOfRetrunItems,"",Show_DiscountaAndNetAmountOfRetrunItems_Default),
                    ConfigrationSettings_Service.GetUpdateData(Module_ID,(int)ConfigrationEnum.Show_SaleRateMRPAmount,"",Show_SaleRateMRPAmount_Default),
                    ConfigrationSettings_Service.GetUpdateData(Module_ID,(int)ConfigrationEnum.Show_ExtraDetail_DtView,"",Show_ExtraDetail_DtView_Default),
                    ConfigrationSettings_Service.GetUpdateData(Module_ID,(int)ConfigrationEnum.Show_Barcode_Dtview,"",Show_Barcode_Dtview_Default),
                    ConfigrationSettings_Service.GetUpdateData(Module_ID,(int)ConfigrationEnum.Show_BarcodeInStarting_Dtview,"",Show_BarcodeInStarting_Dtview_Default),
                    ConfigrationSettings_Service.GetUpdateData(Module_ID,(int)ConfigrationEnum.Show_BarcodeSelfCreated,"",Show_BarcodeSelfCreated_Default),

                    ConfigrationSettings_Service.GetUpdateData(Module_ID,(int)ConfigrationEnum.VoucherName,"",false,0,0,VoucherName_Default,0),
                };

                await ConfigrationSettings_Service.InsertAsync(Module_ID, Added1);
                // The dashboard reset runs only after the insert completes.
                await UI_DashbordMainForm.Reset_SaleReturnAddinStock();
            }
            catch (Exception) { throw; }

        }


        /// <summary>
        /// These return values fixed at type load, all true by default, since nothing here assigns
        /// them anything else.
        /// </summary>
        public static bool IsVisibleHideCodeWorkfor_Barcode() { return VisibleHideCodeWorkfor_Barcode; }
        public static bool IsVisibleHideCodeWorkfor_GodownAndRack() { return VisibleHideCodeWorkfor_GodownAndRack; }
        public static bool IsVisibleHideCodeWorkfor_ExtraDetail() { return VisibleHideCodeWorkfor_ExtraDetail; }


        public static string GetVoucherName() { return VoucherName; }
        /// <summary>
        /// Same guard as the setter, so a null or empty name keeps the previous one.
        /// </summary>
        public static void Set_SaleReturnAddinStock_VoucherName(string name)
        {
            if (!string.IsNullOrEmpty(name)) VoucherName = name;
        }
        /// <summary>
        /// With the default name this gives "Add in Stock (Credit Note Items) Invoice", with single
        /// spacing, unlike the purchase return text.
        /// </summary>
        public static string VoucherNameReport() { return VoucherName + " Invoice"; }
        /// <summary>
        /// With the default name this gives "All Add in Stock (Credit Note Items) Invoices
        /// Summery".
        /// </summary>
        public static string VoucherNameReportsAll() { return "All " + VoucherName + " Invoices Summery"; }


        /// <summary>
        /// Each Is/Set pair below reads or overwrites one in-memory flag. Set calls are not saved
        /// and are replaced by the next load or reset.
        /// </summary>
        public static bool Is_UseOldRetrunNarration() { return UseOldRetrunNarration; }
        public static void Set_UseOldRetrunNarration(bool value) { UseOldRetrunNarration = value; }



        public static bool IsProvide_SaleRateMRP() { return Provide_SaleRateMRP; }
        public static void Set_SaleRateMRP(bool value) { Provide_SaleRateMRP = value; }

        public static bool IsProvide_StockGodownRack() { return Provide_StockGodownRack; }
        public static void Set_StockGodownRack(bool value) { Provide_StockGodownRack = value; }

        public static bool IsProvide_BarcodeManually() { return Provide_BarcodeManually; }
        public static void Set_BarcodeManually(bool value) { Provide_BarcodeManually = value; }

        public static bool IsProvide_ExtraDetail_BatchMfgExp() { return Provide_ExtraDetail_BatchMfgExpDates; }
        public static void Set_ExtraDetail_BatchMfgExpDates(bool value) { Provide_ExtraDetail_BatchMfgExpDates = value; }

        public static bool IsProvide_PictureforItem() { return Provide_PictureforItem; }
        public static void Set_PictureBoxforItem(bool value) { Provide_PictureforItem = value; }





        public static bool Is_UseSaleRateIncrement() { return UseSaleRateIncriment; }
        public static void Set_UseSaleRateIncrement(bool value) { UseSaleRateIncriment = value; }

        public static bool Is_UseMRPIncrement() { return UseMRPIncriment; }
        public static void Set_UseMRPIncrement(bool value) { UseMRPIncriment = value; }


        /// <summary>
        /// Returns the shared sale-rate increment only while UseSaleRateIncriment is on. For
        /// example, with a stored value of 10 and the flag off, it returns 0 and leaves the stored
        /// 10 untouched.
        /// </summary>
        public static decimal GetSaleRateIncrement()
        {
            if (Is_UseSaleRateIncrement()) return UsersUISettings_BAL.SALEINCREMENTFORALL;
            else return 0;
        }
        /// <summary>
        /// Writes the shared value directly, whatever the Use flag is. The value is then seen by
        /// every other reader of UsersUISettings_BAL, and by GetSaleRateIncrement once the flag is
        /// on.
        /// </summary>
        public static void SetSaleRateIncrementPercent(decimal id)
        {
            UsersUISettings_BAL.SALEINCREMENTFORALL = id;
        }
        /// <summary>
        /// Same rule for MRP: it returns the shared value while UseMRPIncriment is on, otherwise 0.
        /// </summary>
        public static decimal GetMRPIncrement()
        {
            if (Is_UseMRPIncrement()) return UsersUISettings_BAL.MRPINCREMENTFORALL;
            else return 0;
        }
        /// <summary>
        /// Writes the shared MRP value regardless of the flag. No range check is applied here.
        /// </summary>
        public static void SetMRPIncrementPercent(decimal id)
        {
            UsersUISettings_BAL.MRPINCREMENTFORALL = id;
        }

        /// <summary>
        /// Plain pass-through to the shared expiry-days value. No flag gates it and no range check
        /// applies here.
        /// </summary>
        public static int GetExpDefaultDays() { return UsersUISettings_BAL.EXPIARYDATEDAYS; }
        public static void SetExpDefaultDays(int value) { UsersUISettings_BAL.EXPIARYDATEDAYS = value; }




        /// <summary>
        /// These setters are the ones UpdateConfigrationValues calls for IDs 10 to 14. None of them
        /// are persisted on their own.
        /// </summary>
        public static bool IsShow_ResetTextBoxButton() { return ShowResetTextBoxButton; }
        public static void Set_ResetTextBoxButton(bool value) { ShowResetTextBoxButton = value; }

        public static bool IsSkip_NetAmountfeild() { return Skip_NetAmountfield; }
        public static void Set_Skip_NetAmountfeild(bool value) { Skip_NetAmountfield = value; }

        public static bool IsSkip_SaleRatefeild() { return Skip_SaleRatefield; }
        public static void Set_Skip_SaleRatefeild(bool value) { Skip_SaleRatefield = value; }

        public static bool IsSkip_MRPfeild() { return Skip_MRPfield; }
        public static void Set_Skip_MRPfeild(bool value) { Skip_MRPfield = value; }

        public static bool IsSkip_PictureBoxfeild() { return Skip_PictureBoxfield; }
        public static void Set_Skip_PictureBoxfeild(bool value) { Skip_PictureBoxfield = value; }




        /// <summary>
        /// Set_Show_BarcodeDt_View is the setter the loader calls for ID 19. The in-starting pair
        /// below is called for ID 20.
        /// </summary>
        public static bool IsShow_Barcode_Dtview() { return Show_Barcode_Dtview; }
        public static void Set_Show_BarcodeDt_View(bool value) { Show_Barcode_Dtview = value; }

        public static bool IsShow_ItemStockGroup_Dtview() { return Show_ItemStockGroup_Dtview; }
        public static void Set_Show_ItemStockGroup_DtView(bool value) { Show_ItemStockGroup_Dtview = value; }

        public static bool IsShow_ExtraDetail_Dtview() { return Show_ExtraDetail_DtView; }
        public static void Set_Show_ExtraDetail_DtView(bool value) { Show_ExtraDetail_DtView = value; }


        public static bool IsShow_BarcodeinStarting_Dtview() { return Show_BarcodeInStarting_Dtview; }
        public static void Set_Show_BarcodeinStarting_DtView(bool value) { Show_BarcodeInStarting_Dtview = value; }



        /// <summary>
        /// The reader and setter names differ. Set_Show_SaleRateMrpAmount_DtView is the one the
        /// loader calls for ID 17, and a reset sets it to false.
        /// </summary>
        public static bool IsShow_SaleMrpRateAmount_DtView() { return Show_SaleRateMRPAmount; }
        public static void Set_Show_SaleRateMrpAmount_DtView(bool value) { Show_SaleRateMRPAmount = value; }

        /// <summary>
        /// Loaded from ID 21 and reset to false.
        /// </summary>
        public static bool IsShow_BarcodeSelfCreated() { return Show_BarcodeSelfCreated; }
        public static void Set_Show_BarcodeSelfCreated(bool value) { Show_BarcodeSelfCreated = value; }

        /// <summary>
        /// Loaded from ID 16 and reset to true.
        /// </summary>
        public static bool IsShow_DiscountaAndNetAmountOfRetrunItems() { return Show_DiscountaAndNetAmountOfRetrunItems; }
        public static void Set_Show_DiscountaAndNetAmountOfRetrunItems(bool value) { Show_DiscountaAndNetAmountOfRetrunItems = value; }

    }
}
