/*
 * Keeps ten show/hide flags for the sale-return item list view as static in-memory values, each
 * seeded from its constant default. UpdateConfigrationValues reads the rows stored under
 * configuration type 126 and routes each by its question ID to the matching setter.
 * ResetDefaultValues sets every flag back to its constant and saves one row per flag under the
 * same type. Neither method notifies any form; readers pick up new values the next time they call
 * the Is methods.
 */
using System;
using System.Collections.Generic;
using BusinessLogic_Library.GarleDex;

namespace BusinessLogic_Library.Utility.UI_Settings
{
    /// <summary>
    /// Static, so one set of flags is shared by every caller in the process.
    /// </summary>
    public static class UI_SaleRetrunItemAddinStock_ListView
    {
        #region PublicEnum

        /// <summary>
        /// The numbers are the stored QuestionEnumID values and are cast to byte when saved, so
        /// they must stay fixed and below 256; every member has both a load case and a reset row.
        /// </summary>
        public enum ConfigrationEnum
        {
            ShowStockGroup1 = 1,
            ShowSaleRateandAmount2 = 2,
            ShowCategory3 = 3,
            ShowGodownRack4 = 4,
            ShowBarcode5 = 5,
            ShowBarcodeinStarting6 = 6,
            ShowUserBarcodeCreateInformation7 = 7,
            ShowPicture8 = 8,
            ShowExtraDetails9 = 9,
            ShowVoucherNoAndDate10 = 10
        }

        #endregion

        #region Fields

        /// <summary>
        /// The reset rows pass these constants directly, so changing one here changes both the
        /// in-memory default and the value saved on reset.
        /// </summary>
        private const bool ShowStockGroup_Default = false;
        private const bool ShowSaleRateandAmount_Default = false;
        private const bool ShowCategory_Default = false;
        private const bool ShowGodownRack_Default = false;
        private const bool ShowBarcode_Default = false;
        /// <summary>
        /// This and ShowVoucherNoAndDate_Default are the only two flags that start as true.
        /// </summary>
        private const bool ShowBarcodeinStarting_Default = true;
        private const bool ShowUserBarcodeCreateInformation_Default = false;
        private const bool ShowPicture_Default = false;
        private const bool ShowExtraDetails_Default = false;
        private const bool ShowVoucherNoAndDate_Default = true;

        private static bool ShowStockGroup { get; set; } = ShowStockGroup_Default;
        private static bool ShowSaleRateandAmount { get; set; } = ShowSaleRateandAmount_Default;
        private static bool ShowCategory { get; set; } = ShowCategory_Default;
        private static bool ShowGodownRack { get; set; } = ShowGodownRack_Default;
        private static bool ShowBarcode { get; set; } = ShowBarcode_Default;
        private static bool ShowBarcodeinStarting { get; set; } = ShowBarcodeinStarting_Default;
        private static bool ShowUserBarcodeCreateInformation { get; set; } = ShowUserBarcodeCreateInformation_Default;
        private static bool ShowPicture { get; set; } = ShowPicture_Default;
        private static bool ShowExtraDetails { get; set; } = ShowExtraDetails_Default;
        private static bool ShowVoucherNoAndDate { get; set; } = ShowVoucherNoAndDate_Default;

        #endregion

        #region DefaultValue

        #region Default for internal use

        /// <summary>
        /// Loads stored answers into the flags on a thread-pool thread and awaits it; until it
        /// finishes, readers see the constant defaults or earlier values.
        /// </summary>
        internal static async System.Threading.Tasks.Task UpdateConfigrationValues()
        {
            try
            {
                await System.Threading.Tasks.Task.Run(() =>
                {
                    //Get data from Database
                    const int configType = 126;
                    // Type 126 must match the value used in ResetDefaultValues; each returned
                    // entry is one stored flag row.
                    var lstProducts = ConfigrationSettings_Service.GetConfigrationFormDataAsync(configType);

                    foreach (var configrationsD in lstProducts)
                    {
                        // The ID is cast to the enum with no range check; an ID with no case is
                        // skipped because the switch has no default.
                        switch ((ConfigrationEnum)configrationsD.QuestionEnumID)
                        {
                            case ConfigrationEnum.ShowStockGroup1:
                                Set_StockGroup(configrationsD.Answer_Bool);
                                break;
                            case ConfigrationEnum.ShowSaleRateandAmount2:
                                Set_PurchaseandSaleRate(configrationsD.Answer_Bool);
                                break;
                            case ConfigrationEnum.ShowCategory3:
                                Set_Category(configrationsD.Answer_Bool);
                                break;
                            case ConfigrationEnum.ShowGodownRack4:
                                Set_GodownRack(configrationsD.Answer_Bool);
                                break;
                            case ConfigrationEnum.ShowBarcode5:
                                Set_Barcode(configrationsD.Answer_Bool);
                                break;
                            case ConfigrationEnum.ShowBarcodeinStarting6:
                                Set_BarcodeinStarting(configrationsD.Answer_Bool);
                                break;
                            case ConfigrationEnum.ShowUserBarcodeCreateInformation7:
                                // Question 7 sets ShowUserBarcodeCreateInformation through
                                // Set_BarcodeUserCreated.
                                Set_BarcodeUserCreated(configrationsD.Answer_Bool);
                                break;
                            case ConfigrationEnum.ShowPicture8:
                                Set_Picture(configrationsD.Answer_Bool);
                                break;
                            case ConfigrationEnum.ShowExtraDetails9:
                                Set_ExtraDetail(configrationsD.Answer_Bool);
                                break;
                            case ConfigrationEnum.ShowVoucherNoAndDate10:
                                Set_ShowVoucherNoAndDate(configrationsD.Answer_Bool);
                                break;
                        }
                    }
                });
            }
            catch (Exception)
            {
                // Rethrows unchanged, so a failed lookup or setter reaches the caller with its
                // stack trace; flags already set before the failure keep their new values.
                throw;
            }
        }

        #endregion

        #region Reset Default

        /// <summary>
        /// Resets memory first and then saves; if the save throws, memory already holds the
        /// defaults while the stored rows keep their old answers.
        /// </summary>
        public static async System.Threading.Tasks.Task ResetDefaultValues()
        {
            try
            {
                //Set background default
                ShowStockGroup = ShowStockGroup_Default;
                ShowSaleRateandAmount = ShowSaleRateandAmount_Default;
                ShowCategory = ShowCategory_Default;
                ShowGodownRack = ShowGodownRack_Default;
                ShowBarcode = ShowBarcode_Default;
                ShowBarcodeinStarting = ShowBarcodeinStarting_Default;
                ShowUserBarcodeCreateInformation = ShowUserBarcodeCreateInformation_Default;
                ShowPicture = ShowPicture_Default;
                ShowExtraDetails = ShowExtraDetails_Default;
                ShowVoucherNoAndDate = ShowVoucherNoAndDate_Default;
                
                //Save in Database
                const int configType = 126;

                // One row per enum member, ten in all, each carrying the matching _Default
                // constant as its bool answer and empty strings in the text arguments.
                List<ConfigrationsSettings_D> lst = new List<ConfigrationsSettings_D>
                {
                    ConfigrationSettings_Service.GetUpdateData(configType,
                         (byte)ConfigrationEnum.ShowStockGroup1, "", ShowStockGroup_Default,0,0,"",00),
                    ConfigrationSettings_Service.GetUpdateData(configType,
                         (byte)ConfigrationEnum.ShowSaleRateandAmount2, "", ShowSaleRateandAmount_Default,0,0,"",00),
                    ConfigrationSettings_Service.GetUpdateData(configType,
                         (byte)ConfigrationEnum.ShowCategory3, "", ShowCategory_Default,0,0,"",00),
                    ConfigrationSettings_Service.GetUpdateData(configType,
                         (byte)ConfigrationEnum.ShowGodownRack4, "", ShowGodownRack_Default,0,0,"",00),
                    ConfigrationSettings_Service.GetUpdateData(configType,
                         (byte)ConfigrationEnum.ShowBarcode5, "", ShowBarcode_Default,0,0,"",00),
                    ConfigrationSettings_Service.GetUpdateData(configType,
                         (byte)ConfigrationEnum.ShowBarcodeinStarting6, "", ShowBarcodeinStarting_Default,0,0,"",00),
                    ConfigrationSettings_Service.GetUpdateData(configType,
                         (byte)ConfigrationEnum.ShowUserBarcodeCreateInformation7, "", ShowUserBarcodeCreateInformation_Default,0,0,"",00),
                    ConfigrationSettings_Service.GetUpdateData(configType,
                         (byte)ConfigrationEnum.ShowPicture8, "", ShowPicture_Default,0,0,"",00),
                    ConfigrationSettings_Service.GetUpdateData(configType,
                         (byte)ConfigrationEnum.ShowExtraDetails9, "", ShowExtraDetails_Default,0,0,"",00),
                    ConfigrationSettings_Service.GetUpdateData(configType,
                         (byte)ConfigrationEnum.ShowVoucherNoAndDate10, "", ShowVoucherNoAndDate_Default,0,0,"",00),
                };

                // Saved under the same type 126 that the load path reads.
                await ConfigrationSettings_Service.InsertAsync(configType, lst);
            }
            catch (Exception)
            {
                throw;
            }
        }

        #endregion

        #endregion

        #region Is / Get / Set methods

        /// <summary>
        /// Each getter returns the in-memory flag only; none of them reads the database.
        /// </summary>
        public static bool IsShow_StockGroup()
        {
            return ShowStockGroup;
        }

        /// <summary>
        /// Each setter changes memory only; the value is not saved, and the next load or reset
        /// overwrites it.
        /// </summary>
        public static void Set_StockGroup(bool value)
        {
            ShowStockGroup = value;
        }

        public static bool IsShow_SaleRateandAmount()
        {
            return ShowSaleRateandAmount;
        }

        /// <summary>
        /// Writes ShowSaleRateandAmount, which IsShow_SaleRateandAmount returns; the load path
        /// calls it for question 2.
        /// </summary>
        public static void Set_PurchaseandSaleRate(bool value)
        {
            ShowSaleRateandAmount = value;
        }

        public static bool IsShow_Category()
        {
            return ShowCategory;
        }

        public static void Set_Category(bool value)
        {
            ShowCategory = value;
        }

        public static bool IsShow_GodownRack()
        {
            return ShowGodownRack;
        }

        public static void Set_GodownRack(bool value)
        {
            ShowGodownRack = value;
        }

        public static bool IsShow_Barcode()
        {
            return ShowBarcode;
        }

        public static void Set_Barcode(bool value)
        {
            ShowBarcode = value;
        }

        public static bool IsShow_BarcodeinStarting()
        {
            return ShowBarcodeinStarting;
        }

        public static void Set_BarcodeinStarting(bool value)
        {
            ShowBarcodeinStarting = value;
        }

        /// <summary>
        /// Returns ShowUserBarcodeCreateInformation, loaded from question 7 and false by default.
        /// </summary>
        public static bool IsShow_BarcodeUserCreated()
        {
            return ShowUserBarcodeCreateInformation;
        }

        public static void Set_BarcodeUserCreated(bool value)
        {
            ShowUserBarcodeCreateInformation = value;
        }

        public static bool IsShow_Picture()
        {
            return ShowPicture;
        }

        public static void Set_Picture(bool value)
        {
            ShowPicture = value;
        }

        public static bool IsShow_ExtraDetail()
        {
            return ShowExtraDetails;
        }

        public static void Set_ExtraDetail(bool value)
        {
            ShowExtraDetails = value;
        }

        /// <summary>
        /// Returns the flag loaded from question 10, which defaults to true.
        /// </summary>
        public static bool IsShow_ShowVoucherNoAndDate()
        {
            return ShowVoucherNoAndDate;
        }

        public static void Set_ShowVoucherNoAndDate( bool value)
        {
            ShowVoucherNoAndDate = value;
        }

        #endregion
    }
}
