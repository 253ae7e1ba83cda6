using System; // Required for Exception handling
using System.Collections.Generic;
using System.Threading.Tasks;
using BusinessLogic_Library.GarleDex;



namespace BusinessLogic_Library.Utility.UI_Settings
{
    /// <summary>
    /// Provides static methods and properties to manage user interface settings
    /// specifically for the Opening Stock Add New screen in the billing system.
    /// </summary>
    /// <remarks>
    /// This class centralizes UI-related settings for the Opening Stock module,
    /// allowing for easier configuration and management of the user interface.
    /// It controls which fields are visible and how the UI behaves when adding opening stock.
    /// </remarks>
    public static class UI_OpeningStock_AddNew
    {
        #region --- Enums ---
        /// <summary>
        /// These are the QuestionEnumID keys for form 111. Load and reset both depend on these
        /// numbers, so they must not be renumbered.
        /// </summary>
        public enum ConfigrationEnum
        {
            Provide_SaleRateMRP1 = 1,
            Provide_StockGodownRack2 = 2,
            Provide_BarcodeManually3 = 3,
            Provide_ExtraDetail_BatchMfgExpDates4 = 4,
            Provide_PictureforItem5 = 5,
            Show_Barcode6 = 6,
            Show_ItemStockGroup7 = 7,
            Show_ExtraDetail8 = 8,
            Show_BarcodeSelfCreated9 = 9,
            Show_BarcodeInStarting10 = 10
        }
        #endregion

        #region Constants for Default Values
        /// <summary>
        /// These constants are the values that ResetDefaultValues saves to storage.
        /// </summary>
        private const bool Provide_SaleRateMRP_Default = true;
        private const bool Provide_StockGodownRack_Default = true;
        private const bool Provide_BarcodeManually_Default = true;
        private const bool Provide_ExtraDetail_BatchMfgExpDates_Default = true;
        private const bool Provide_PictureforItem_Default = true;
        /// <summary>
        /// The Provide_ options default to on, while every Show_ option except
        /// Show_BarcodeInStarting defaults to off.
        /// </summary>
        private const bool Show_Barcode_Default = false;
        private const bool Show_ItemStockGroup_Default = false;
        private const bool Show_ExtraDetail_Default = false;
        private const bool Show_BarcodeSelfCreated_Default = false;
        private const bool Show_BarcodeInStarting_Default = true;
        #endregion

        #region Core Methods and Properties

        #region Q. LOAD UPDATE & DEFAULT VALUES
        /// <summary>
        /// Updates configuration values from the settings source.
        /// This method fetches user preferences from the configuration service and applies them to the UI settings.
        /// </summary>
        internal static async Task UpdateConfigrationValues()
        {
            try
            {
                // The fetch and the setters run on a thread-pool thread. The catch below only
                // rethrows.
                await Task.Run(() =>
                {
                    // 111 must equal vID in ResetDefaultValues. If no rows are returned, every
                    // value stays as it was.
                    foreach (var item in ConfigrationSettings_Service.GetConfigrationFormDataAsync((int)AllTablesNameEnum.Configration_OpeningStock_AddNew))
                    {
                        // IDs without a case are skipped, and a repeated ID leaves the last row's
                        // answer.
                        switch ((ConfigrationEnum)item.QuestionEnumID)
                        {
                            case ConfigrationEnum.Provide_SaleRateMRP1:
                                Set_SaleRateMRP(item.Answer_Bool);
                                break;
                            case ConfigrationEnum.Provide_StockGodownRack2:
                                Set_StockGodownRack(item.Answer_Bool);
                                break;
                            case ConfigrationEnum.Provide_BarcodeManually3:
                                Set_BarcodeManually(item.Answer_Bool);
                                break;
                            case ConfigrationEnum.Provide_ExtraDetail_BatchMfgExpDates4:
                                Set_ExtraDetail_BatchMfgExpDates(item.Answer_Bool);
                                break;
                            case ConfigrationEnum.Provide_PictureforItem5:
                                // This setter writes Provide_PictureforItem.
                                Set_PictureBoxforItem(item.Answer_Bool);
                                break;
                            case ConfigrationEnum.Show_Barcode6:
                                Set_Show_Barcode(item.Answer_Bool);
                                break;
                            case ConfigrationEnum.Show_ItemStockGroup7:
                                Set_Show_ItemStockGroup(item.Answer_Bool);
                                break;
                            case ConfigrationEnum.Show_ExtraDetail8:
                                Set_Show_ExtraDetail(item.Answer_Bool);
                                break;
                            case ConfigrationEnum.Show_BarcodeSelfCreated9:
                                Set_Show_BarcodeSelfCreated(item.Answer_Bool);
                                break;
                            case ConfigrationEnum.Show_BarcodeInStarting10:
                                 Set_Show_BarcodeinStarting(item.Answer_Bool);
                                 break;
                        }
                    }
                });
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// Resets the UI settings to their default values asynchronously.
        /// This method creates new configuration data with default values and saves it through the configuration service.
        /// </summary>
        public static async Task ResetDefaultValues()
        {
            // Every step runs inside the try, and any exception is rethrown to the caller
            // unchanged.
            try
            {
                // Set default values for properties
                Provide_SaleRateMRP = true;
                Provide_StockGodownRack = true;
                Provide_BarcodeManually = true;
                Provide_ExtraDetail_BatchMfgExpDates = true;
                Provide_PictureforItem = true;
                Show_Barcode = Show_Barcode_Default;
                Show_ItemStockGroup = false;
                Show_ExtraDetail = false;
                Show_BarcodeSelfCreated = false;
                Show_BarcodeInStarting = true;

                // This must match the form ID read in UpdateConfigrationValues.
                int vID = (int)AllTablesNameEnum.Configration_OpeningStock_AddNew;
                // This holds one entry per enum member, each carrying its _Default constant.
                var dataToUpdate = new List<ConfigrationsSettings_D>
                {
                      ConfigrationSettings_Service.GetUpdateData(vID, (int)ConfigrationEnum.Provide_SaleRateMRP1, "", Provide_SaleRateMRP_Default, 0, 0, "", 0),
                      ConfigrationSettings_Service.GetUpdateData(vID, (int)ConfigrationEnum.Provide_StockGodownRack2, "", Provide_StockGodownRack_Default, 0, 0, "", 0),
                      ConfigrationSettings_Service.GetUpdateData(vID, (int)ConfigrationEnum.Provide_BarcodeManually3, "", Provide_BarcodeManually_Default, 0, 0, "", 0),
                      ConfigrationSettings_Service.GetUpdateData(vID, (int)ConfigrationEnum.Provide_ExtraDetail_BatchMfgExpDates4, "", Provide_ExtraDetail_BatchMfgExpDates_Default, 0, 0, "", 0),
                      ConfigrationSettings_Service.GetUpdateData(vID, (int)ConfigrationEnum.Provide_PictureforItem5, "", Provide_PictureforItem_Default, 0, 0, "", 0),
                      ConfigrationSettings_Service.GetUpdateData(vID, (int)ConfigrationEnum.Show_Barcode6, "", Show_Barcode_Default, 0, 0, "", 0),
                      ConfigrationSettings_Service.GetUpdateData(vID, (int)ConfigrationEnum.Show_ItemStockGroup7, "", Show_ItemStockGroup_Default, 0, 0, "", 0),
                      ConfigrationSettings_Service.GetUpdateData(vID, (int)ConfigrationEnum.Show_ExtraDetail8, "", Show_ExtraDetail_Default, 0, 0, "", 0),
                      ConfigrationSettings_Service.GetUpdateData(vID, (int)ConfigrationEnum.Show_BarcodeSelfCreated9, "", Show_BarcodeSelfCreated_Default, 0, 0, "", 0),
                      ConfigrationSettings_Service.GetUpdateData(vID, (int)ConfigrationEnum.Show_BarcodeInStarting10, "", Show_BarcodeInStarting_Default, 0, 0, "", 0)
                };

                
                // Memory is already reset at this point, so if this save throws, memory and
                // storage differ until the next load.
                await ConfigrationSettings_Service.InsertAsync(vID, dataToUpdate);
            }
            catch (Exception)
            {
                throw;
            }
        }
        #endregion

        #region Q. GET Voucher Name
        /// <summary>
        /// Gets the name of the voucher this configuration applies to.
        /// </summary>
        /// <returns>The name of the voucher: "Add Opening Stock".</returns>
        public static string GetOpeningStockVoucherName()
        {
            // This is a fixed display string.
            return "Add Opening Stock";
        }


        #endregion

        #region Getters and Setters

        #region Provide_SaleRateMRP
        /// <summary>
        /// Gets whether to provide Sale Rate (MRP) fields.
        /// </summary>
        /// <returns><c>true</c> if Sale Rate (MRP) fields are enabled; otherwise, <c>false</c>.</returns>
        public static bool IsProvide_SaleRateMRP()
        {
            return Provide_SaleRateMRP;
        }

        /// <summary>
        /// Sets whether to provide Sale Rate (MRP) fields.
        /// </summary>
        /// <param name="value">
        /// <c>true</c> to enable Sale Rate (MRP) fields in the UI;
        /// <c>false</c> to disable Sale Rate (MRP) fields.
        /// </param>
        public static void Set_SaleRateMRP(bool value)
        {
            Provide_SaleRateMRP = value;
        }
        #endregion

        #region Provide_StockGodownRack
        /// <summary>
        /// Gets whether to provide Stock Godown Rack fields.
        /// </summary>
        /// <returns><c>true</c> if Stock Godown Rack fields are enabled; otherwise, <c>false</c>.</returns>
        public static bool IsProvide_StockGodownRack()
        {
            return Provide_StockGodownRack;
        }

        /// <summary>
        /// Sets whether to provide Stock Godown Rack fields.
        /// </summary>
        /// <param name="value">
        /// <c>true</c> to enable Stock Godown Rack fields in the UI;
        /// <c>false</c> to disable Stock Godown Rack fields.
        /// </param>
        public static void Set_StockGodownRack(bool value)
        {
            Provide_StockGodownRack = value;
        }
        #endregion

        #region Provide_BarcodeManually
        /// <summary>
        /// Gets whether to provide manual Barcode fields.
        /// </summary>
        /// <returns><c>true</c> if manual Barcode fields are enabled; otherwise, <c>false</c>.</returns>
        public static bool IsProvide_BarcodeManually()
        {
            return Provide_BarcodeManually;
        }

        /// <summary>
        /// Sets whether to provide manual Barcode fields.
        /// </summary>
        /// <param name="value">
        /// <c>true</c> to enable manual Barcode fields in the UI;
        /// <c>false</c> to disable manual Barcode fields.
        /// </param>
        public static void Set_BarcodeManually(bool value)
        {
            Provide_BarcodeManually = value;
        }
        #endregion

        #region Provide_ExtraDetail_BatchMfgExpDates
        /// <summary>
        /// Gets whether to provide Extra Detail, Batch, Manufacturing Date, and Expiry Date fields.
        /// </summary>
        /// <returns><c>true</c> if these fields are enabled; otherwise, <c>false</c>.</returns>
        public static bool IsProvide_ExtraDetail_BatchMfgExp()
        {
            return Provide_ExtraDetail_BatchMfgExpDates;
        }

        /// <summary>
        /// Sets whether to provide Extra Detail, Batch, Manufacturing Date, and Expiry Date fields.
        /// </summary>
        /// <param name="value">
        /// <c>true</c> to enable Extra Detail, Batch, Manufacturing Date, and Expiry Date fields;
        /// <c>false</c> to disable these fields.
        /// </param>
        public static void Set_ExtraDetail_BatchMfgExpDates(bool value)
        {
            Provide_ExtraDetail_BatchMfgExpDates = value;
        }
        #endregion

        #region Provide_PictureforItem
        /// <summary>
        /// Gets whether to provide Picture fields for items.
        /// </summary>
        /// <returns><c>true</c> if Picture fields are enabled; otherwise, <c>false</c>.</returns>
        public static bool IsProvide_PictureforItem()
        {
            return Provide_PictureforItem;
        }

        /// <summary>
        /// Sets whether to provide Picture fields for items.
        /// </summary>
        /// <param name="value">
        /// <c>true</c> to enable Picture fields in the UI;
        /// <c>false</c> to disable Picture fields.
        /// </param>
        public static void Set_PictureBoxforItem(bool value)
        {
            Provide_PictureforItem = value;
        }
        #endregion

        #region Show_Barcode
        /// <summary>
        /// Gets whether to show Barcode fields.
        /// </summary>
        /// <returns><c>true</c> if Barcode fields are visible; otherwise, <c>false</c>.</returns>
        public static bool IsShow_Barcode()
        {
            return Show_Barcode;
        }

        /// <summary>
        /// Sets whether to show Barcode fields.
        /// </summary>
        /// <param name="value">
        /// <c>true</c> to make Barcode fields visible in the UI;
        /// <c>false</c> to hide Barcode fields.
        /// </param>
        public static void Set_Show_Barcode(bool value)
        {
            Show_Barcode = value;
        }
        #endregion

        #region Show_ItemStockGroup
        /// <summary>
        /// Gets whether to show Item Stock Group fields.
        /// </summary>
        /// <returns><c>true</c> if Item Stock Group fields are visible; otherwise, <c>false</c>.</returns>
        public static bool IsShow_ItemStockGroup()
        {
            return Show_ItemStockGroup;
        }

        /// <summary>
        /// Sets whether to show Item Stock Group fields.
        /// </summary>
        /// <param name="value">
        /// <c>true</c> to make Item Stock Group fields visible in the UI;
        /// <c>false</c> to hide Item Stock Group fields.
        /// </param>
        public static void Set_Show_ItemStockGroup(bool value)
        {
            Show_ItemStockGroup = value;
        }
        #endregion

        #region Show_ExtraDetail
        /// <summary>
        /// Gets whether to show Extra Detail fields.
        /// </summary>
        /// <returns><c>true</c> if Extra Detail fields are visible; otherwise, <c>false</c>.</returns>
        public static bool IsShow_ExtraDetail()
        {
            return Show_ExtraDetail;
        }

        /// <summary>
        /// Sets whether to show Extra Detail fields.
        /// </summary>
        /// <param name="value">
        /// <c>true</c> to make Extra Detail fields visible in the UI;
        /// <c>false</c> to hide Extra Detail fields.
        /// </param>
        public static void Set_Show_ExtraDetail(bool value)
        {
            Show_ExtraDetail = value;
        }
        #endregion

        #region Show_BarcodeSelfCreated
        /// <summary>
        /// Gets whether to show User Created Barcode information fields.
        /// </summary>
        /// <returns><c>true</c> if User Created Barcode fields are visible; otherwise, <c>false</c>.</returns>
        public static bool IsShow_BarcodeSelfCreated()
        {
            return Show_BarcodeSelfCreated;
        }
        /// <summary>
        /// Sets whether to show User Created Barcode information fields.
        /// </summary>
        /// <param name="value">
        /// <c>true</c> to make User Created Barcode fields visible in the UI;
        /// <c>false</c> to hide User Created Barcode fields.
        /// </param>
        public static void Set_Show_BarcodeSelfCreated(bool value)
        {
            Show_BarcodeSelfCreated = value;
        }
        #endregion

        #region Show_BarcodeInStarting
        /// <summary>
        /// Gets whether to show the barcode in the starting position.
        /// </summary>
        /// <returns><c>true</c> if the barcode is shown in the starting position; otherwise, <c>false</c>.</returns>
        public static bool IsShow_BarcodeinStarting()
        {
            return Show_BarcodeInStarting;
        }

        /// <summary>
        /// Sets whether to show the barcode in the starting position.
        /// </summary>
        /// <param name="value">
        /// <c>true</c> to show the barcode in the starting position;
        /// <c>false</c> otherwise.
        /// </param>
        public static void Set_Show_BarcodeinStarting(bool value)
        {
            Show_BarcodeInStarting = value;
        }
        #endregion

        #region MRPINCREMENTFORALL
        /// <summary>
        /// Gets the MRP increment value for opening stock items.
        /// </summary>
        /// <returns>The current MRP increment value.</returns>
        public static decimal GetMRPIncrement()
        {
            // This value lives in UsersUISettings_BAL, not in form 111. ResetDefaultValues and
            // UpdateConfigrationValues here never touch it.
            return UsersUISettings_BAL.MRPINCREMENTFORALL;
        }

        /// <summary>
        /// Sets the MRP increment value for opening stock items.
        /// </summary>
        /// <param name="id">
        /// The MRP increment value.
        /// </param>
        public static void SetMRPIncrement(decimal id)
        {
            // This writes shared state in UsersUISettings_BAL, so other readers of
            // MRPINCREMENTFORALL see the change. It is not saved by this class.
            UsersUISettings_BAL.MRPINCREMENTFORALL = id;
        }
        #endregion

        #region Expdefaultdays
        /// <summary>
        /// Sets the default number of days to add to Manufacturing Date to calculate Expiry Date.
        /// </summary>
        /// <param name="value">
        /// The number of days to add to the Manufacturing Date to determine the default Expiry Date.
        /// </param>
        public static void SetExpDefaultDays(int value)
        {
            // This is stored in UsersUISettings_BAL without any range check, and this class
            // neither resets nor saves it. For example, a value of 30 means a Mfg date of 1 Jan
            // gives a default expiry of 31 Jan.
            UsersUISettings_BAL.EXPIARYDATEDAYS = value;
        }

        /// <summary>
        /// Gets the default number of days to add to Manufacturing Date to calculate Expiry Date.
        /// </summary>
        /// <returns>
        /// The number of days to add to the Manufacturing Date to determine the default Expiry Date.
        /// </returns>
        public static int GetExpDefaultDays()
        {
            // This returns the shared value from UsersUISettings_BAL, not a form 111 answer.
            return UsersUISettings_BAL.EXPIARYDATEDAYS;
        }
        #endregion

        #endregion
        #endregion

        #region Properties
        // Properties with default values
        private static bool Provide_SaleRateMRP { get; set; } = true;
        /// <summary>
        /// These initializers must match the _Default constants and the literals in
        /// ResetDefaultValues.
        /// </summary>
        private static bool Provide_StockGodownRack { get; set; } = true;
        private static bool Provide_BarcodeManually { get; set; } = true;
        private static bool Provide_ExtraDetail_BatchMfgExpDates { get; set; } = true;
        private static bool Provide_PictureforItem { get; set; } = true;
        private static bool Show_Barcode { get; set; } = false;
        private static bool Show_ItemStockGroup { get; set; } = false;
        private static bool Show_ExtraDetail { get; set; } = false;
        private static bool Show_BarcodeSelfCreated { get; set; } = false;
        /// <summary>
        /// Among the Show_ options, only this one defaults to true.
        /// </summary>
        private static bool Show_BarcodeInStarting { get; set; } = true;
        #endregion
    }
}
