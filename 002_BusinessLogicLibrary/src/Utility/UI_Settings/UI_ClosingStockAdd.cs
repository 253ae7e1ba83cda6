using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using BusinessLogic_Library.GarleDex;



namespace BusinessLogic_Library.Utility.UI_Settings
{
    /// <summary>
    /// Provides static methods and properties to manage user interface settings
    /// specifically for the Closing Stock Add screen in the billing system.
    /// </summary>
    /// <remarks>
    /// This class centralizes UI-related settings for the Closing Stock Add module,
    /// allowing for easier configuration and management of the user interface.
    /// </remarks>
    public static class UI_ClosingStockAdd
    {
        #region --- Enums ---
        /// <summary>
        /// This is public, so callers can set it directly as well as through ResetDefaultValues.
        /// </summary>
        public static bool Hello1 { get; set; }
        /// <summary>
        /// This has the same value that ResetDefaultValues assigns and saves for Hello1.
        /// </summary>
        private const bool constant1 = false;

        /// <summary>
        /// The number 1 is the QuestionEnumID stored under form 114.
        /// </summary>
        public enum ConfigrationEnum
        {
            Hello1 = 1
        }
        #endregion

        #region Q. LOAD UPDATE & DEFAULT VALUES
        /// <summary>
        /// Updates configuration values from the settings source.
        /// </summary>
        internal static async Task UpdateConfigrationValues()
        {
            try
            {
                // This reads form 114, the same ID that ResetDefaultValues saves under. The loop
                // runs on a thread-pool thread.
                await Task.Run(() =>
                {
                    foreach (var item in ConfigrationSettings_Service.GetConfigrationFormDataAsync((int)AllTablesNameEnum.Configration_ClosingStockAdd))
                    {
                        switch ((ConfigrationEnum)item.QuestionEnumID)
                        {
                            // A matching row changes nothing here, so Hello1 keeps whatever value
                            // it already had.
                            case ConfigrationEnum.Hello1:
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
            try
            {
                // Memory is reset before the save, so a failed save leaves memory and storage out
                // of step.
                Hello1 = false;

                // This must match the form ID read in UpdateConfigrationValues.
                int vID = (int)AllTablesNameEnum.Configration_ClosingStockAdd;
                var dataToUpdate = new List<ConfigrationsSettings_D>
                {
                      ConfigrationSettings_Service.GetUpdateData(vID, (int)ConfigrationEnum.Hello1, "", false, 0, 0, "", 0)
                };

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
        /// Gets the specific voucher name this configuration applies to.
        /// </summary>
        public static string GetVoucherName()
        {
            // This is a fixed display string and does not depend on any stored setting.
            return "Closing Stock Voucher";
        }


        #endregion
    }
}
