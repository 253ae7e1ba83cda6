/*
 * Holds the settings for the bulk-items-split purchase voucher as static in-memory flags plus a
 * voucher name, each starting from a matching constant default. UpdateConfigrationValues reads the
 * rows stored under configuration type 124 and routes each row by its question ID to a setter. It
 * then calls the dashboard to apply them. ResetDefaultValues puts the fields back to their
 * defaults, writes one row per stored setting under the same type and calls the dashboard reset.
 * The rest of the program reads the values through the Is/Get methods, while the MRP increment and
 * expiry-day values are passed through to UsersUISettings_BAL rather than kept here.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using BusinessLogic_Library.GarleDex;



namespace BusinessLogic_Library.Utility.UI_Settings
{
    /// <summary>
    /// All state is static, so one set of values is shared by every caller in the process, and a
    /// change made through any setter is seen by every form that reads it afterwards.
    /// </summary>
    public static class UI_PurchaseBill_BulkStockItems_Split
    {
        #region PublicEnum

        /// <summary>
        /// Each member's number is the QuestionEnumID of a stored row and is cast to byte when rows
        /// are written, so the numbers must stay unchanged and below 256, or existing rows would
        /// map to the wrong setting.
        /// </summary>
        public enum ConfigrationEnum
        {
            Provide_StockGodownRack1 = 1,
            Provide_BarcodeManually2 = 2,
            Provide_ExtraDetail_BatchMfgExpDates3 = 3,
            Provide_PictureforItem4 = 4,
            Skip_MRPfield5 = 5,
            Skip_PictureBoxfield6 = 6,
            Show_Barcode7 = 7,
            Show_ItemStockGroup8 = 8,
            Show_ExtraDetail9 = 9,
            Show_BarcodeSelfCreated10 = 10,
            Show_BarcodeInStarting11 = 11,
            UseMRPIncriment12 = 12,
            SaleAmountChangeEveryTime13 = 13,
            ShowClearTextBoxButton14 = 14,
            AskforPrint15 = 15,
            Stuck_OnOldSaleRateAmountOrMrp16 = 16,
            VoucherName17 = 17
        }

        #endregion

        #region Fields

        /// <summary>
        /// Used as the initial name and by ResetDefaultValues, which assigns it in memory and also
        /// passes it in the voucher-name row it saves.
        /// </summary>
        private const string VoucherName_Default = "Purchase (Bulk Items Split)";
        /// <summary>
        /// Each constant seeds its property below when the type loads and is reassigned by
        /// ResetDefaultValues; the reset rows saved to the database repeat these values as
        /// literals, so changing a constant here also means changing the matching literal there.
        /// </summary>
        private const bool Provide_StockGodownRack_Default = false;
        private const bool Provide_BarcodeManually_Default = false;
        private const bool Provide_ExtraDetail_BatchMfgExpDates_Default = false;
        private const bool Provide_PictureforItem_Default = true;
        private const bool Skip_MRPfield_Default = true;
        private const bool Skip_PictureBoxfield_Default = false;
        private const bool Show_Barcode_Default = false;
        private const bool Show_ItemStockGroup_Default = false;
        private const bool Show_ExtraDetail_Default = false;
        private const bool Show_BarcodeSelfCreated_Default = false;
        private const bool Show_BarcodeInStarting_Default = true;
        private const bool UseMRPIncriment_Default = true;
        private const bool SaleAmountChangeEveryTime_Default = true;
        private const bool ShowClearTextBoxButton_Default = true;
        private const bool Stuck_OnOldSaleRateAmountOrMrp_Default = false;
        /// <summary>
        /// These three have no setter and no stored row; inside this class only their initializers
        /// and ResetDefaultValues assign them, both with these defaults.
        /// </summary>
        private const bool VisibleHideCodeWorkfor_Barcode_Default = true;
        private const bool VisibleHideCodeWorkfor_GodownAndRack_Default = true;
        private const bool VisibleHideCodeWorkfor_ExtraDetail_Default = true;
        /// <summary>
        /// Backing field for VoucherName; inside this class it is written only through that
        /// property, so the empty-name guard applies to every assignment.
        /// </summary>
        private static string _vouchername = VoucherName_Default;
        private static bool Provide_StockGodownRack { get; set; } = Provide_StockGodownRack_Default;
        private static bool Provide_BarcodeManually { get; set; } = Provide_BarcodeManually_Default;
        private static bool Provide_ExtraDetail_BatchMfgExpDates { get; set; } = Provide_ExtraDetail_BatchMfgExpDates_Default;
        private static bool Provide_PictureforItem { get; set; } = Provide_PictureforItem_Default;
        private static bool Skip_MRPfield { get; set; } = Skip_MRPfield_Default;
        private static bool Skip_PictureBoxfield { get; set; } = Skip_PictureBoxfield_Default;
        private static bool Show_Barcode { get; set; } = Show_Barcode_Default;
        private static bool Show_ItemStockGroup { get; set; } = Show_ItemStockGroup_Default;
        private static bool Show_ExtraDetail { get; set; } = Show_ExtraDetail_Default;
        private static bool Show_BarcodeSelfCreated { get; set; } = Show_BarcodeSelfCreated_Default;
        private static bool Show_BarcodeInStarting { get; set; } = Show_BarcodeInStarting_Default;
        private static bool UseMRPIncriment { get; set; } = UseMRPIncriment_Default;
        private static bool SaleAmountChangeEveryTime { get; set; } = SaleAmountChangeEveryTime_Default;
        private static bool ShowClearTextBoxButton { get; set; } = ShowClearTextBoxButton_Default;
        private static bool Stuck_OnOldSaleRateAmountOrMrp { get; set; } = Stuck_OnOldSaleRateAmountOrMrp_Default;      
        private static bool VisibleHideCodeWorkfor_Barcode { get; set; } = VisibleHideCodeWorkfor_Barcode_Default;      
        private static bool VisibleHideCodeWorkfor_GodownAndRack { get; set; } = VisibleHideCodeWorkfor_GodownAndRack_Default;      
        private static bool VisibleHideCodeWorkfor_ExtraDetail { get; set; } = VisibleHideCodeWorkfor_ExtraDetail_Default;

        public static string VoucherName
        {
            get { return _vouchername; }
            // A null or empty value is ignored and the current name kept, so a blank assignment or
            // a blank stored answer cannot clear the name; for example, assigning "" after "Bulk
            // Split" leaves "Bulk Split".
            set { if (!string.IsNullOrEmpty(value)) { _vouchername = value; } }
        }
        #endregion

        #region DefaultValue

        #region Default for internal use

        /// <summary>
        /// Loads the stored answers into the static properties and then lets the dashboard apply
        /// them; until it completes, readers see the constant defaults or whatever values were set
        /// before.
        /// </summary>
        internal static async System.Threading.Tasks.Task UpdateConfigrationValues()
        {
            try
            {
                // The lookup and the setters run on a thread-pool thread, not the caller's;
                // awaiting the task keeps the dashboard call from starting before every row has
                // been applied.
                await System.Threading.Tasks.Task.Run(() =>
                {
                    //Get data from Database
                     const int configType = 124;

                    // Configuration type 124 is the key shared with ResetDefaultValues; the result
                    // is iterated directly, one entry per stored setting row.
                    var lstProducts = ConfigrationSettings_Service.GetConfigrationFormDataAsync(configType);

                    foreach (var ConfigrationsD in lstProducts)
                    {
                        // QuestionEnumID is cast straight to the enum with no range check; an ID
                        // with no matching case, including one outside the enum, is skipped
                        // because the switch has no default.
                        switch ((ConfigrationEnum)ConfigrationsD.QuestionEnumID)
                        {
                            case ConfigrationEnum.Provide_StockGodownRack1:
                                Set_StockGodownRack(ConfigrationsD.Answer_Bool);
                                break;
                            case ConfigrationEnum.Provide_BarcodeManually2:
                                Set_BarcodeManually(ConfigrationsD.Answer_Bool);
                                break;
                            case ConfigrationEnum.Provide_ExtraDetail_BatchMfgExpDates3:
                                Set_ExtraDetail_BatchMfgExpDates(ConfigrationsD.Answer_Bool);
                                break;
                            case ConfigrationEnum.Provide_PictureforItem4:
                                // Question 4 sets Provide_PictureforItem through
                                // Set_PictureBoxforItem; Skip_PictureBoxfield is a separate
                                // setting fed by question 6.
                                Set_PictureBoxforItem(ConfigrationsD.Answer_Bool);
                                break;
                            case ConfigrationEnum.Skip_MRPfield5:
                                Set_Skip_MRPfeild(ConfigrationsD.Answer_Bool);
                                break;
                            case ConfigrationEnum.Skip_PictureBoxfield6:
                                Set_Skip_PictureBoxfeild(ConfigrationsD.Answer_Bool);
                                break;
                            case ConfigrationEnum.Show_Barcode7:
                                Set_Show_Barcode(ConfigrationsD.Answer_Bool);
                                break;
                            case ConfigrationEnum.Show_ItemStockGroup8:
                                Set_Show_ItemStockGroup(ConfigrationsD.Answer_Bool);
                                break;
                            case ConfigrationEnum.Show_ExtraDetail9:
                                Set_Show_ExtraDetail(ConfigrationsD.Answer_Bool);
                                break;
                            case ConfigrationEnum.Show_BarcodeSelfCreated10:
                                Set_Show_BarcodeSelfCreated(ConfigrationsD.Answer_Bool);
                                break;
                            case ConfigrationEnum.Show_BarcodeInStarting11:
                                Set_Show_BarcodeinStarting(ConfigrationsD.Answer_Bool);
                                break;
                            case ConfigrationEnum.UseMRPIncriment12:
                                Set_UseMRPIncrement(ConfigrationsD.Answer_Bool);
                                break;
                            case ConfigrationEnum.SaleAmountChangeEveryTime13:
                                Set_SaleAmount_ChangeEveryTime(ConfigrationsD.Answer_Bool);
                                break;
                            case ConfigrationEnum.ShowClearTextBoxButton14:
                                // Question 14 feeds ShowClearTextBoxButton, which
                                // IsShow_ResetTextBoxButton returns.
                                Set_ResetTextBoxButton(ConfigrationsD.Answer_Bool);
                                break;                            
                            case ConfigrationEnum.Stuck_OnOldSaleRateAmountOrMrp16:
                                Set_StuckOn_OldSaleRateAmountOrMrp(ConfigrationsD.Answer_Bool);
                                break;
                            case ConfigrationEnum.VoucherName17:
                                // Only this case reads Answer_String; every other case reads
                                // Answer_Bool. An empty stored name leaves the current name
                                // unchanged.
                                Set_PurchaseBulkItemsSplit_VoucherName(ConfigrationsD.Answer_String);
                                break;                            
                        }
                    }
                });

                 // Runs after the Task.Run work has finished, so the dashboard sees every freshly
                 // loaded value.
                 await UI_DashbordMainForm.Configuration_PurchaseBulkItemSplit();
            }
            catch (Exception)
            {
                // The catch only rethrows, so a failure in the lookup, a setter or the dashboard
                // call reaches the caller with its original stack trace, and values already set
                // before the failure keep their new state.
                throw;
            }
        }

        #endregion

        #region Reset Default

        /// <summary>
        /// Restores the in-memory values to their constants, saves a matching row for each stored
        /// setting under type 124 and then calls the dashboard reset. Memory is updated first, so
        /// if the save throws, the in-memory values stay at their defaults while the stored rows
        /// keep their old answers, and the dashboard reset is skipped.
        /// </summary>
        public static async System.Threading.Tasks.Task ResetDefaultValues()
        {
            try
            {
                //Set background default
                VoucherName = VoucherName_Default;
                Provide_StockGodownRack = Provide_StockGodownRack_Default;
                Provide_BarcodeManually = Provide_BarcodeManually_Default;
                Provide_ExtraDetail_BatchMfgExpDates = Provide_ExtraDetail_BatchMfgExpDates_Default;
                Provide_PictureforItem = Provide_PictureforItem_Default;
                Skip_MRPfield = Skip_MRPfield_Default;
                Skip_PictureBoxfield = Skip_PictureBoxfield_Default;
                Show_Barcode = Show_Barcode_Default;
                Show_ItemStockGroup = Show_ItemStockGroup_Default;
                Show_ExtraDetail = Show_ExtraDetail_Default;
                Show_BarcodeSelfCreated = Show_BarcodeSelfCreated_Default;
                Show_BarcodeInStarting = Show_BarcodeInStarting_Default;
                UseMRPIncriment = UseMRPIncriment_Default;
                SaleAmountChangeEveryTime = SaleAmountChangeEveryTime_Default;
                ShowClearTextBoxButton = ShowClearTextBoxButton_Default;
                Stuck_OnOldSaleRateAmountOrMrp = Stuck_OnOldSaleRateAmountOrMrp_Default;               
                // The three visibility values have no stored row, so only memory is reset for
                // them.
                VisibleHideCodeWorkfor_Barcode = VisibleHideCodeWorkfor_Barcode_Default;
                VisibleHideCodeWorkfor_GodownAndRack = VisibleHideCodeWorkfor_GodownAndRack_Default;
                VisibleHideCodeWorkfor_ExtraDetail = VisibleHideCodeWorkfor_ExtraDetail_Default;
                                
                //Save in Database
                const int configType = 124;

                // Sixteen rows: fifteen bool rows plus the voucher-name row. The bool in each call
                // is a literal that must match the _Default constant above, for example true for
                // Provide_PictureforItem4 and false for Provide_StockGodownRack1. The name row
                // passes VoucherName_Default where the other rows pass an empty string.
                List<ConfigrationsSettings_D> lst = new List<ConfigrationsSettings_D>
                {
                    ConfigrationSettings_Service.GetUpdateData(configType,
                         (byte)ConfigrationEnum.Provide_StockGodownRack1, "", false,0,0,"",00),
                    ConfigrationSettings_Service.GetUpdateData(configType,
                         (byte)ConfigrationEnum.Provide_BarcodeManually2, "", false,0,0,"",00),
                    ConfigrationSettings_Service.GetUpdateData(configType,
                         (byte)ConfigrationEnum.Provide_ExtraDetail_BatchMfgExpDates3, "", false,0,0,"",00),
                    ConfigrationSettings_Service.GetUpdateData(configType,
                         (byte)ConfigrationEnum.Provide_PictureforItem4, "", true,0,0,"",00),
                    ConfigrationSettings_Service.GetUpdateData(configType,
                         (byte)ConfigrationEnum.Skip_MRPfield5, "", true,0,0,"",00),
                    ConfigrationSettings_Service.GetUpdateData(configType,
                         (byte)ConfigrationEnum.Skip_PictureBoxfield6, "", false,0,0,"",00),
                    ConfigrationSettings_Service.GetUpdateData(configType,
                         (byte)ConfigrationEnum.Show_Barcode7, "", false,0,0,"",00),
                    ConfigrationSettings_Service.GetUpdateData(configType,
                         (byte)ConfigrationEnum.Show_ItemStockGroup8, "", false,0,0,"",00),
                    ConfigrationSettings_Service.GetUpdateData(configType,
                         (byte)ConfigrationEnum.Show_ExtraDetail9, "", false,0,0,"",00),
                    ConfigrationSettings_Service.GetUpdateData(configType,
                         (byte)ConfigrationEnum.Show_BarcodeSelfCreated10, "", false,0,0,"",00),
                    ConfigrationSettings_Service.GetUpdateData(configType,
                         (byte)ConfigrationEnum.Show_BarcodeInStarting11, "", true,0,0,"",00),
                    ConfigrationSettings_Service.GetUpdateData(configType,
                         (byte)ConfigrationEnum.UseMRPIncriment12, "", true,0,0,"",00),
                    ConfigrationSettings_Service.GetUpdateData(configType,
                         (byte)ConfigrationEnum.SaleAmountChangeEveryTime13, "", true,0,0,"",00),
                    ConfigrationSettings_Service.GetUpdateData(configType,
                         (byte)ConfigrationEnum.ShowClearTextBoxButton14, "", true,0,0,"",00),
                    ConfigrationSettings_Service.GetUpdateData(configType,
                         (byte)ConfigrationEnum.Stuck_OnOldSaleRateAmountOrMrp16, "", false,0,0,"",00),
                     ConfigrationSettings_Service.GetUpdateData(configType,
                         (byte)ConfigrationEnum.VoucherName17, "", false,0,0,VoucherName_Default,00),
                };

                // The rows are saved under the same type 124 that UpdateConfigrationValues reads
                // from.
                await ConfigrationSettings_Service.InsertAsync(configType, lst);

                // Reached only after the save returns without throwing, so a failed database write
                // skips the dashboard reset.
                await UI_DashbordMainForm.Reset_PurchaseBulkItemSplit();
            }
            catch (Exception)
            {
                throw;
            }
        }

        #endregion

        #endregion

        #region Set / Get basic

        public static bool IsVisibleHideCodeWorkfor_Barcode()
        {
            return VisibleHideCodeWorkfor_Barcode;
        }
       
        public static bool IsVisibleHideCodeWorkfor_GodownAndRack()
        {
            return VisibleHideCodeWorkfor_GodownAndRack;
        }      
        public static bool IsVisibleHideCodeWorkfor_ExtraDetail()
        {
            return VisibleHideCodeWorkfor_ExtraDetail;
        }
        
        public static string GetVoucherName()
        {
            return VoucherName;
        }
        
        /// <summary>
        /// Applies the same null-or-empty guard as the VoucherName setter; the load path uses it
        /// for question 17.
        /// </summary>
        public static void Set_PurchaseBulkItemsSplit_VoucherName(string name)
        {
            if (!string.IsNullOrEmpty(name)) { VoucherName = name; }
        }

        /// <summary>
        /// Appends two spaces and "Voucher"; with the default name the result is "Purchase (Bulk
        /// Items Split)  Voucher".
        /// </summary>
        public static string VoucherNameReport()
        {
            return VoucherName + "  Voucher";
        }

        /// <summary>
        /// Wraps the name in fixed text with double spaces; with the default name the result is
        /// "All  Purchase (Bulk Items Split)  Vouchers  Summary".
        /// </summary>
        public static string VoucherNameReportsAll()
        {
            return "All  " + VoucherName + "  Vouchers  Summary";
        }

        /// <summary>
        /// Returns the flag loaded from question 16, false by default.
        /// </summary>
        public static bool Is_StukOn_OldSaleRateAmountOrMrp()
        {
            return Stuck_OnOldSaleRateAmountOrMrp;
        }

        public static void Set_StuckOn_OldSaleRateAmountOrMrp(bool value)
        {
            Stuck_OnOldSaleRateAmountOrMrp = value;
        }

        public static bool IsProvide_StockGodownRack()
        {
            return Provide_StockGodownRack;
        }

        public static bool IsProvide_BarcodeManually()
        {
            return Provide_BarcodeManually;
        }

        public static bool IsProvide_ExtraDetail_BatchMfgExp()
        {
            return Provide_ExtraDetail_BatchMfgExpDates;
        }

        public static bool IsProvide_PictureforItem()
        {
            return Provide_PictureforItem;
        }

        /// <summary>
        /// Defaults to true; a stored answer for question 5 overrides it on load.
        /// </summary>
        public static bool IsSkip_MRPfeild()
        {
            return Skip_MRPfield;
        }

        public static bool IsSkip_PictureBoxfeild()
        {
            return Skip_PictureBoxfield;
        }

        public static bool IsShow_Barcode()
        {
            return Show_Barcode;
        }

        public static bool IsShow_ItemStockGroup()
        {
            return Show_ItemStockGroup;
        }

        public static bool IsShow_ExtraDetail()
        {
            return Show_ExtraDetail;
        }

        public static bool IsShow_BarcodeSelfCreated()
        {
            return Show_BarcodeSelfCreated;
        }

        public static bool IsShow_BarcodeinStarting()
        {
            return Show_BarcodeInStarting;
        }

        public static void Set_SaleAmount_ChangeEveryTime(bool value)
        {
            SaleAmountChangeEveryTime = value;
        }

        public static bool Is_SaleAmount_ChangeEveryTime()
        {
            return SaleAmountChangeEveryTime;
        }


        #endregion

        #region Is / Get / Set methods

        /// <summary>
        /// These setters store the value only in memory and nothing here writes it to the database,
        /// so a change lasts until the next load or reset replaces it.
        /// </summary>
        public static void Set_StockGodownRack(bool value)
        {
            Provide_StockGodownRack = value;
        }

        public static void Set_BarcodeManually(bool value)
        {
            Provide_BarcodeManually = value;
        }

        public static void Set_ExtraDetail_BatchMfgExpDates(bool value)
        {
            Provide_ExtraDetail_BatchMfgExpDates = value;
        }

        public static void Set_PictureBoxforItem(bool value)
        {
            Provide_PictureforItem = value;
        }

        public static void Set_Skip_MRPfeild(bool value)
        {
            Skip_MRPfield = value;
        }

        public static void Set_Skip_PictureBoxfeild(bool value)
        {
            Skip_PictureBoxfield = value;
        }

        public static void Set_Show_Barcode(bool value)
        {
            Show_Barcode = value;
        }

        public static void Set_Show_ItemStockGroup(bool value)
        {
            Show_ItemStockGroup = value;
        }

        public static void Set_Show_ExtraDetail(bool value)
        {
            Show_ExtraDetail = value;
        }

        public static void Set_Show_BarcodeSelfCreated(bool value)
        {
            Show_BarcodeSelfCreated = value;
        }

        public static void Set_Show_BarcodeinStarting(bool value)
        {
            Show_BarcodeInStarting = value;
        }

        public static void Set_UseMRPIncrement(bool value)
        {
            UseMRPIncriment = value;
        }

        public static bool Is_UseMRPIncrement()
        {
            return UseMRPIncriment;
        }

        /// <summary>
        /// Returns the shared increment only when the flag is on; for example, with
        /// MRPINCREMENTFORALL at 10 the result is 10 when UseMRPIncriment is true and 0.00 when it
        /// is false. The flag defaults to true.
        /// </summary>
        public static decimal GetMRPIncrement()
        {
            if (Is_UseMRPIncrement()) { return UsersUISettings_BAL.MRPINCREMENTFORALL; } else { return 0.00m; }
        }

        /// <summary>
        /// Writes the shared UsersUISettings_BAL value, not a field of this class, so it changes
        /// what every reader of MRPINCREMENTFORALL sees, even while UseMRPIncriment is off; the
        /// value is stored as given with no range check.
        /// </summary>
        public static void SetMRPIncrementPercent(decimal id)
        {
            UsersUISettings_BAL.MRPINCREMENTFORALL = id;
        }

        /// <summary>
        /// Like the MRP increment, the expiry-day count lives in UsersUISettings_BAL and is neither
        /// loaded nor reset by this class.
        /// </summary>
        public static void SetExpDefaultDays(int value)
        {
            UsersUISettings_BAL.EXPIARYDATEDAYS = value;
        }

        public static int GetExpDefaultDays()
        {
            return UsersUISettings_BAL.EXPIARYDATEDAYS;
        }

        /// <summary>
        /// Returns ShowClearTextBoxButton; the method and property names differ but refer to the
        /// same setting, question 14.
        /// </summary>
        public static bool IsShow_ResetTextBoxButton()
        {
            return ShowClearTextBoxButton;
        }

        public static void Set_ResetTextBoxButton(bool value)
        {
            ShowClearTextBoxButton = value;
        }

        #endregion
    }
}
