/*
 * Holds ten show/hide flags for the stock item list view as static state shared by every caller in
 * the process. UpdateConfigrationValues fetches the saved answers for the
 * Configration_StockItem_ListView table on a thread-pool thread and applies each one through its
 * setter. ResetDefaultValues sets every flag back to its _Default constant and then stores all ten
 * defaults. Between those calls, the IsShow_ getters and Set_ setters read and write the same
 * private properties directly, and setter changes stay in memory only.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using BusinessLogic_Library.GarleDex; // For ConfigrationSettings_Service and ConfigrationsSettings_D



namespace BusinessLogic_Library.Utility.UI_Settings
{
    /// <summary>
    /// Provides UI settings for the Stock Item List View.
    /// Contains configuration options related to displaying information.
    /// </summary>
    public static class UI_StockItem_ListView
    {
        #region Configuration Enum
        // Enum to identify each configuration setting
        public enum ConfigrationEnum
        {
            /// <summary>
            /// Each member's number is the stored question ID; the load switch and the reset rows
            /// both cast it to int. These IDs do not line up with UI_OpeningStockItem_ListView:
            /// here 2 is print name and 3 is purchase and sale rate. A number copied between the
            /// two classes therefore points at a different setting.
            /// </summary>
            ShowStockGroup1 = 1,
            ShowPrintName2 = 2,
            ShowPurchaseandSaleRate3 = 3,
            ShowCategory4 = 4,
            ShowGodownRack5 = 5,
            ShowBarcode6 = 6,
            ShowBarcodeinStarting7 = 7,
            ShowUserBarcodeCreateInformation8 = 8,
            ShowPicture9 = 9,
            /// <summary>
            /// This is the highest ID in use. A stored answer with a larger QuestionEnumID matches
            /// no case in the load switch and is ignored.
            /// </summary>
            ShowExtraDetails10 = 10
        }
        #endregion

        #region Properties
        // Properties with default values
        private static bool ShowStockGroup { get; set; } = false;
        private static bool ShowPrintName { get; set; } = false;
        private static bool ShowPurchaseandSaleRate { get; set; } = false;
        private static bool ShowCategory { get; set; } = false;
        private static bool ShowGodownRack { get; set; } = false;
        private static bool ShowBarcode { get; set; } = false;
        /// <summary>
        /// ShowBarcodeinStarting is the only flag here that starts as true, matching
        /// ShowBarcodeinStarting_Default. Every initializer in this block must agree with its
        /// _Default constant, or a fresh start and a reset would leave different values.
        /// </summary>
        private static bool ShowBarcodeinStarting { get; set; } = true;
        private static bool ShowUserBarcodeCreateInformation { get; set; } = false;
        private static bool ShowPicture { get; set; } = false;
        private static bool ShowExtraDetails { get; set; } = false;
        #endregion

        #region Constants for Default Values
        /// <summary>
        /// These constants are read only by ResetDefaultValues, for both the in-memory reset and
        /// the persisted rows.
        /// </summary>
        private const bool ShowStockGroup_Default = false;
        private const bool ShowPrintName_Default = false;
        private const bool ShowPurchaseandSaleRate_Default = false;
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
            // The bare throw in the catch rethrows the original exception unchanged, so the
            // awaiting caller sees the service's own failure and stack trace.
            try
            {
                // The read-and-apply loop runs via Task.Run, so the static flags are written on a
                // thread-pool thread and not on the caller's thread.
                await Task.Run(() =>
                {
                    // The service result is enumerated directly by foreach rather than awaited. If
                    // it yields no rows, every flag keeps its current value.
                    foreach (var item in ConfigrationSettings_Service.GetConfigrationFormDataAsync((int)AllTablesNameEnum.Configration_StockItem_ListView))
                    {
                        // Casting an unknown ID to the enum does not throw; it falls through the
                        // switch unchanged. When an ID repeats, the last row processed decides the
                        // flag.
                        switch ((ConfigrationEnum)item.QuestionEnumID)
                        {
                            case ConfigrationEnum.ShowStockGroup1:
                                Set_StockGroup(item.Answer_Bool);
                                break;
                            // Print name is the setting this view has that
                            // UI_OpeningStockItem_ListView does not.
                            case ConfigrationEnum.ShowPrintName2:
                                Set_PrintName(item.Answer_Bool);
                                break;
                            case ConfigrationEnum.ShowPurchaseandSaleRate3:
                                Set_PurchaseandSaleRate(item.Answer_Bool);
                                break;
                            case ConfigrationEnum.ShowCategory4:
                                Set_Category(item.Answer_Bool);
                                break;
                            case ConfigrationEnum.ShowGodownRack5:
                                Set_GodownRack(item.Answer_Bool);
                                break;
                            case ConfigrationEnum.ShowBarcode6:
                                Set_Barcode(item.Answer_Bool);
                                break;
                            case ConfigrationEnum.ShowBarcodeinStarting7:
                                Set_BarcodeinStarting(item.Answer_Bool);
                                break;
                            case ConfigrationEnum.ShowUserBarcodeCreateInformation8:
                                Set_BarcodeUserCreated(item.Answer_Bool);
                                break;
                            case ConfigrationEnum.ShowPicture9:
                                Set_Picture(item.Answer_Bool);
                                break;
                            // Each case reads only Answer_Bool, because every setting in this view
                            // is a single flag.
                            case ConfigrationEnum.ShowExtraDetails10:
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
        /// Resets the UI settings to their default values.
        /// </summary>
        public static async Task ResetDefaultValues()
        {
            // In-memory flags are reset before the insert runs. If InsertAsync throws, the
            // exception propagates, the flags already show defaults, and storage keeps the
            // previous answers.
            try
            {
                // Reset properties to default values
                ShowStockGroup = ShowStockGroup_Default;
                ShowPrintName = ShowPrintName_Default;
                ShowPurchaseandSaleRate = ShowPurchaseandSaleRate_Default;
                ShowCategory = ShowCategory_Default;
                ShowGodownRack = ShowGodownRack_Default;
                ShowBarcode = ShowBarcode_Default;
                ShowBarcodeinStarting = ShowBarcodeinStarting_Default;
                ShowUserBarcodeCreateInformation = ShowUserBarcodeCreateInformation_Default;
                ShowPicture = ShowPicture_Default;
                ShowExtraDetails = ShowExtraDetails_Default;

                // Prepare data for update
                int vID = (int)AllTablesNameEnum.Configration_StockItem_ListView; // Voucher ID

                // Builds ten rows, one per enum member, for table vID, with each default in the
                // boolean slot and empty strings and zeros elsewhere. A new member needs a row
                // here and a case in UpdateConfigrationValues, or it will neither reset nor load.
                var dataToUpdate = new List<ConfigrationsSettings_D>
                {
                      ConfigrationSettings_Service.GetUpdateData(vID, (int)ConfigrationEnum.ShowStockGroup1, "", ShowStockGroup_Default, 0, 0, "", 0),
                      ConfigrationSettings_Service.GetUpdateData(vID, (int)ConfigrationEnum.ShowPrintName2, "", ShowPrintName_Default, 0, 0, "", 0),
                      ConfigrationSettings_Service.GetUpdateData(vID, (int)ConfigrationEnum.ShowPurchaseandSaleRate3, "", ShowPurchaseandSaleRate_Default, 0, 0, "", 0),
                      ConfigrationSettings_Service.GetUpdateData(vID, (int)ConfigrationEnum.ShowCategory4, "", ShowCategory_Default, 0, 0, "", 0),
                      ConfigrationSettings_Service.GetUpdateData(vID, (int)ConfigrationEnum.ShowGodownRack5, "", ShowGodownRack_Default, 0, 0, "", 0),
                      ConfigrationSettings_Service.GetUpdateData(vID, (int)ConfigrationEnum.ShowBarcode6, "", ShowBarcode_Default, 0, 0, "", 0),
                      ConfigrationSettings_Service.GetUpdateData(vID, (int)ConfigrationEnum.ShowBarcodeinStarting7, "", ShowBarcodeinStarting_Default, 0, 0, "", 0),
                      ConfigrationSettings_Service.GetUpdateData(vID, (int)ConfigrationEnum.ShowUserBarcodeCreateInformation8, "", ShowUserBarcodeCreateInformation_Default, 0, 0, "", 0),
                      ConfigrationSettings_Service.GetUpdateData(vID, (int)ConfigrationEnum.ShowPicture9, "", ShowPicture_Default, 0, 0, "", 0),
                      ConfigrationSettings_Service.GetUpdateData(vID, (int)ConfigrationEnum.ShowExtraDetails10, "", ShowExtraDetails_Default, 0, 0, "", 0)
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
        public static bool IsShow_StockGroup()
        {
            return ShowStockGroup;
        }

        public static void Set_StockGroup(bool value)
        {
            ShowStockGroup = value;
        }
        #endregion

        #region PrintName
        /// <summary>
        /// Returns the value from the last load of answer 2, the last Set_PrintName call, or a
        /// reset. Before any of these it is false.
        /// </summary>
        public static bool IsShow_PrintName()
        {
            return ShowPrintName;
        }

        public static void Set_PrintName(bool value)
        {
            ShowPrintName = value;
        }
        #endregion

        #region PurchaseandSaleRate
        /// <summary>
        /// Returns the flag loaded from question 3 or set by Set_PurchaseandSaleRate.
        /// </summary>
        public static bool IsShow_PurchaseandSaleRate()
        {
            return ShowPurchaseandSaleRate;
        }

        public static void Set_PurchaseandSaleRate(bool value)
        {
            ShowPurchaseandSaleRate = value;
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
        /// Starts as true, unlike every other flag in this view.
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
        /// Updates only the in-memory flag and stores nothing. The value lasts until another setter
        /// call, a load that includes answer 10, or a reset.
        /// </summary>
        public static void Set_ExtraDetail(bool value)
        {
            ShowExtraDetails = value;
        }
        #endregion

        #endregion
    }
}
