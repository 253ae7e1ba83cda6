/*
 * Holds nine show/hide flags for the opening stock item list view as static state that lasts for
 * the whole process. UpdateConfigrationValues reads the stored answers for the
 * Configration_OpeningStockItem_ListView table and passes each one to its setter. Until that
 * method or a setter runs, the flags keep their initializer values. ResetDefaultValues first puts
 * every flag back to its _Default constant in memory, then writes all nine defaults to storage.
 * Callers read the current values through the IsShow_ getters.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using BusinessLogic_Library.GarleDex; // For ConfigrationSettings_Service and ConfigrationsSettings_D



namespace BusinessLogic_Library.Utility.UI_Settings
{
    /// <summary>
    /// Provides UI settings for the Opening Stock Item List View.
    /// Contains configuration options related to displaying information.
    /// </summary>
    public static class UI_OpeningStockItem_ListView
    {
        #region Configuration Enum
        // Enum to identify each configuration setting
        public enum ConfigrationEnum
        {
            /// <summary>
            /// Each member's number is the question ID stored with its answer. The load switch and
            /// the reset list both cast it to int, so renumbering a member would make saved answers
            /// land on a different flag.
            /// </summary>
            ShowStockGroup1 = 1,
            ShowSaleRateandAmount2 = 2,
            ShowCategory3 = 3,
            ShowGodownRack4 = 4,
            ShowBarcode5 = 5,
            ShowBarcodeinStarting6 = 6,
            ShowUserBarcodeCreateInformation7 = 7,
            ShowPicture8 = 8,
            ShowExtraDetails9 = 9,
        }
        #endregion

        #region Properties
        // Properties with default values
        private static bool ShowStockGroup { get; set; } = false;
        private static bool ShowSaleRateandAmount { get; set; } = false;
        private static bool ShowCategory { get; set; } = false;
        private static bool ShowGodownRack { get; set; } = false;
        private static bool ShowBarcode { get; set; } = false;
        /// <summary>
        /// ShowBarcodeinStarting is the only flag in this view that starts as true, matching
        /// ShowBarcodeinStarting_Default. Each initializer in this block must match its _Default
        /// constant, or the value before any load would differ from the value after a reset.
        /// </summary>
        private static bool ShowBarcodeinStarting { get; set; } = true;
        private static bool ShowUserBarcodeCreateInformation { get; set; } = false;
        private static bool ShowPicture { get; set; } = false;
        private static bool ShowExtraDetails { get; set; } = false;
        #endregion

        #region Constants for Default Values
        /// <summary>
        /// These constants are used only by ResetDefaultValues, both for the in-memory reset and
        /// for the rows written back to storage.
        /// </summary>
        private const bool ShowStockGroup_Default = false;
        private const bool ShowSaleRateandAmount_Default = false;
        private const bool ShowCategory_Default = false;
        private const bool ShowGodownRack_Default = false;
        private const bool ShowBarcode_Default = false;
        private const bool ShowBarcodeinStarting_Default = true;
        private const bool ShowUserBarcodeCreateInformation_Default = false;
        private const bool ShowPicture_Default = false;
        private const bool ShowExtraDetails_Default = false;
        #endregion

        #region Configuration Update and Reset

        /// <summary>
        /// Updates the settings from configuration data asynchronously.
        /// </summary>
        internal static async Task UpdateConfigrationValues()
        {
            // The catch rethrows with a bare throw, so a failure in the configuration service or
            // in a setter reaches the awaiting caller with its original stack trace.
            try
            {
                // The whole read-and-apply loop runs on a thread-pool thread, so the static flags
                // are written from that thread and not from the caller's.
                await Task.Run(() =>
                {
                    // The service result is enumerated directly by foreach rather than awaited. An
                    // empty result leaves every flag at its current value.
                    foreach (var item in ConfigrationSettings_Service.GetConfigrationFormDataAsync((int)AllTablesNameEnum.Configration_OpeningStockItem_ListView))
                    {
                        // The cast does not throw: a QuestionEnumID outside 1 to 9 matches no case
                        // and is skipped. If the same ID appears twice, the later row wins,
                        // because each case overwrites the flag.
                        switch ((ConfigrationEnum)item.QuestionEnumID)
                        {
                            // Only Answer_Bool is read, since every setting in this view is a
                            // single on/off flag.
                            case ConfigrationEnum.ShowStockGroup1:
                                Set_StockGroup(item.Answer_Bool);
                                break;
                            // Answer 2 goes through Set_PurchaseandSaleRate, which writes
                            // ShowSaleRateandAmount.
                            case ConfigrationEnum.ShowSaleRateandAmount2:
                                Set_PurchaseandSaleRate(item.Answer_Bool);
                                break;
                            case ConfigrationEnum.ShowCategory3:
                                Set_Category(item.Answer_Bool);
                                break;
                            case ConfigrationEnum.ShowGodownRack4:
                                Set_GodownRack(item.Answer_Bool);
                                break;
                            case ConfigrationEnum.ShowBarcode5:
                                Set_Barcode(item.Answer_Bool);
                                break;
                            case ConfigrationEnum.ShowBarcodeinStarting6:
                                Set_BarcodeinStarting(item.Answer_Bool);
                                break;
                            case ConfigrationEnum.ShowUserBarcodeCreateInformation7:
                                Set_BarcodeUserCreated(item.Answer_Bool);
                                break;
                            case ConfigrationEnum.ShowPicture8:
                                Set_Picture(item.Answer_Bool);
                                break;
                            case ConfigrationEnum.ShowExtraDetails9:
                                Set_ExtraDetail(item.Answer_Bool);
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
        /// </summary>
        public static async Task ResetDefaultValues()
        {
            // Flags are reset in memory before anything is stored. If InsertAsync throws, the
            // caller gets the exception, the in-memory flags already hold their defaults, and the
            // stored answers keep their old values.
            try
            {
                // Reset properties to default values
                ShowStockGroup = ShowStockGroup_Default;
                ShowSaleRateandAmount = ShowSaleRateandAmount_Default;
                ShowCategory = ShowCategory_Default;
                ShowGodownRack = ShowGodownRack_Default;
                ShowBarcode = ShowBarcode_Default;
                ShowBarcodeinStarting = ShowBarcodeinStarting_Default;
                ShowUserBarcodeCreateInformation = ShowUserBarcodeCreateInformation_Default;
                ShowPicture = ShowPicture_Default;
                ShowExtraDetails = ShowExtraDetails_Default;

                // Prepare data for update
                int vID = (int)AllTablesNameEnum.Configration_OpeningStockItem_ListView; // Voucher ID

                // Builds one row per enum member for table vID, with the default in the boolean
                // slot and empty strings and zeros in the other slots. A member added to the enum
                // needs a row here and a case in UpdateConfigrationValues, or it will neither load
                // nor reset.
                var dataToUpdate = new List<ConfigrationsSettings_D>
                {
                      ConfigrationSettings_Service.GetUpdateData(vID, (int)ConfigrationEnum.ShowStockGroup1, "", ShowStockGroup_Default, 0, 0, "", 0),
                      ConfigrationSettings_Service.GetUpdateData(vID, (int)ConfigrationEnum.ShowSaleRateandAmount2, "", ShowSaleRateandAmount_Default, 0, 0, "", 0),
                      ConfigrationSettings_Service.GetUpdateData(vID, (int)ConfigrationEnum.ShowCategory3, "", ShowCategory_Default, 0, 0, "", 0),
                      ConfigrationSettings_Service.GetUpdateData(vID, (int)ConfigrationEnum.ShowGodownRack4, "", ShowGodownRack_Default, 0, 0, "", 0),
                      ConfigrationSettings_Service.GetUpdateData(vID, (int)ConfigrationEnum.ShowBarcode5, "", ShowBarcode_Default, 0, 0, "", 0),
                      ConfigrationSettings_Service.GetUpdateData(vID, (int)ConfigrationEnum.ShowBarcodeinStarting6, "", ShowBarcodeinStarting_Default, 0, 0, "", 0),
                      ConfigrationSettings_Service.GetUpdateData(vID, (int)ConfigrationEnum.ShowUserBarcodeCreateInformation7, "", ShowUserBarcodeCreateInformation_Default, 0, 0, "", 0),
                      ConfigrationSettings_Service.GetUpdateData(vID, (int)ConfigrationEnum.ShowPicture8, "", ShowPicture_Default, 0, 0, "", 0),
                      ConfigrationSettings_Service.GetUpdateData(vID, (int)ConfigrationEnum.ShowExtraDetails9, "", ShowExtraDetails_Default, 0, 0, "", 0)
                };

                // Perform update
                await ConfigrationSettings_Service.InsertAsync(vID, dataToUpdate);
            }
            catch (Exception)
            {
                throw;
            }
        }
        #endregion

        #region Getters and Setters

        #region StockGroup
        /// <summary>
        /// Returns whatever the last load, setter call or reset left. Before any of these it is the
        /// initializer value, false.
        /// </summary>
        public static bool IsShow_StockGroup()
        {
            return ShowStockGroup;
        }

        public static void Set_StockGroup(bool value)
        {
            ShowStockGroup = value;
        }
        #endregion

        #region SaleRate
        /// <summary>
        /// Reflects ShowSaleRateandAmount, which Set_PurchaseandSaleRate below sets.
        /// </summary>
        public static bool IsShow_SaleRateandAmount()
        {
            return ShowSaleRateandAmount;
        }

        public static void Set_PurchaseandSaleRate(bool value)
        {
            ShowSaleRateandAmount = value;
        }
        #endregion

        #region Category
        public static bool IsShow_Category()
        {
            return ShowCategory;
        }

        public static void Set_Category(bool value)
        {
            ShowCategory = value;
        }
        #endregion

        #region GodownRack
        public static bool IsShow_GodownRack()
        {
            return ShowGodownRack;
        }

        public static void Set_GodownRack(bool value)
        {
            ShowGodownRack = value;
        }
        #endregion

        #region Barcode
        public static bool IsShow_Barcode()
        {
            return ShowBarcode;
        }

        public static void Set_Barcode(bool value)
        {
            ShowBarcode = value;
        }
        #endregion

        #region Barcode In Starting
        /// <summary>
        /// Starts as true, unlike the other flags in this view.
        /// </summary>
        public static bool IsShow_BarcodeinStarting()
        {
            return ShowBarcodeinStarting;
        }

        public static void Set_BarcodeinStarting(bool value)
        {
            ShowBarcodeinStarting = value;
        }
        #endregion

        #region Barcode User Created
        public static bool IsShow_BarcodeUserCreated()
        {
            return ShowUserBarcodeCreateInformation;
        }

        public static void Set_BarcodeUserCreated(bool value)
        {
            ShowUserBarcodeCreateInformation = value;
        }
        #endregion

        #region Picture
        public static bool IsShow_Picture()
        {
            return ShowPicture;
        }

        public static void Set_Picture(bool value)
        {
            ShowPicture = value;
        }
        #endregion

        #region ExtraDetails
        public static bool IsShow_ExtraDetail()
        {
            return ShowExtraDetails;
        }

        /// <summary>
        /// Changes only the in-memory flag and writes nothing to storage. The value holds until
        /// another setter call, a load that carries answer 9, or a reset.
        /// </summary>
        public static void Set_ExtraDetail(bool value)
        {
            ShowExtraDetails = value;
        }
        #endregion

        #endregion
    }
}
