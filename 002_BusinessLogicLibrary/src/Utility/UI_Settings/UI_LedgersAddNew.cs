using System; // For Exception handling
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using BusinessLogic_Library.GarleDex; // For ConfigrationSettings_Service and ConfigrationsSettings_D

namespace BusinessLogic_Library.Utility.UI_Settings
{
    /// <summary>
    /// Provides static methods and properties to manage user interface settings
    /// specifically for the Ledgers Add New screen in the billing system.
    /// </summary>
    /// <remarks>
    /// This class centralizes UI-related settings for the Ledgers Add New module,
    /// allowing for easier configuration and management of the user interface.
    /// The settings include options for automatic capitalization, account group reset behavior,
    /// and other ledger-specific display preferences.
    /// </remarks>
    public static class UI_LedgersAddNew
    {
        #region Private Properties with Defaults

        /// <summary>
        /// Each initializer reads its const, so the startup values always equal the reset defaults.
        /// </summary>
        private static bool AutoCapsLockOn_theName { get; set; } = AutoCapsLockWhenNamefocus_Const;
        private static bool ResetAcGroup { get; set; } = ResetAcGroup_Const;
        /// <summary>
        /// A value of 0 means no default account group.
        /// </summary>
        private static int DefaultGroupPKeyValue { get; set; } = DefaultGroupPKeyValue_Const;

        #endregion

        #region DEFAULT

        #region Const Var

        /// <summary>
        /// Default value for automatically converting ledger names to uppercase when the name field gets focus.
        /// Set to <c>true</c> to enable automatic uppercase conversion.
        /// </summary>
        private const bool AutoCapsLockWhenNamefocus_Const = true;

        /// <summary>
        /// Default value for whether to reset the account group after adding a ledger.
        /// Set to <c>false</c> to retain the selected account group after adding a ledger.
        /// </summary>
        private const bool ResetAcGroup_Const = false;

        /// <summary>
        /// Default value for the primary key of the default account group.
        /// Set to <c>0</c> to use no default account group.
        /// </summary>
        private const int DefaultGroupPKeyValue_Const = 0;
        #endregion

        #region ENUMS Declaration

        /// <summary>
        /// Enumeration of configuration options available for the Ledger Add New screen.
        /// These form the configuration questions stored for user preferences.
        /// </summary>
        public enum ConfigrationEnum
        {
            /// <summary>
            /// Controls whether to automatically convert ledger names to uppercase when focus is on the name field.
            /// </summary>
            AutoCapsLockOnTheName1 = 1,

            /// <summary>
            /// Controls whether to reset the account group after adding a ledger.
            /// </summary>
            ResetAcGroup2 = 2,

            /// <summary>
            /// Stores the primary key of the default account group to use for new ledgers.
            /// </summary>
            DefaultAcGroupIndex = 3
        }
        #endregion


        #endregion

        #region Async Methods

        /// <summary>
        /// Updates UI settings from saved configurations asynchronously.
        /// This method fetches user preferences from the configuration service and applies them to the UI settings.
        /// </summary>
        /// <returns>A Task representing the asynchronous operation.</returns>
        internal static async Task UpdateConfigrationValues()
        {
            try
            {
                await Task.Run(() =>
                {
                    // Form 113 must match vID in ResetDefaultValues. The loop runs on a
                    // thread-pool thread, and an empty result leaves every value unchanged.
                    foreach (var item in ConfigrationSettings_Service.GetConfigrationFormDataAsync((int)AllTablesNameEnum.Configration_LedgersAddNew))
                    {
                        // Unknown IDs are ignored. When IDs repeat, the last row read wins.
                        switch ((ConfigrationEnum)item.QuestionEnumID)
                        {
                            case ConfigrationEnum.AutoCapsLockOnTheName1:
                                Set_AutoCapsLockOn_theName(item.Answer_Bool);
                                break;
                            case ConfigrationEnum.ResetAcGroup2:
                                Set_ResetAcGroup(item.Answer_Bool);
                                break;
                            case ConfigrationEnum.DefaultAcGroupIndex:
                                // This option is the only one read from Answer_Int, not
                                // Answer_Bool, because it holds an account group key rather than a
                                // flag.
                                Set_DefaultLedgerAcGroupID(item.Answer_Int);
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
        /// Resets UI settings to their default values asynchronously.
        /// This method creates new configuration data with default values and saves it through the configuration service.
        /// </summary>
        /// <returns>A Task representing the asynchronous operation.</returns>
        public static async Task ResetDefaultValues()
        {
            try
            {
                // Reset properties to default values
                AutoCapsLockOn_theName = AutoCapsLockWhenNamefocus_Const;
                // Memory is reset first, so if the save below fails, memory already holds the
                // defaults.
                ResetAcGroup = ResetAcGroup_Const;
                DefaultGroupPKeyValue = DefaultGroupPKeyValue_Const;

                int vID = (int)AllTablesNameEnum.Configration_LedgersAddNew; // Voucher ID for Ledger Add New

                // The three entries line up with the three enum members. Each is saved under form
                // 113 with its own QuestionEnumID.
                var dataToUpdate = new List<ConfigrationsSettings_D>
                {
                    ConfigrationSettings_Service.GetUpdateData(vID, (int)ConfigrationEnum.AutoCapsLockOnTheName1, "", AutoCapsLockWhenNamefocus_Const, 0, Decimal.Zero, "", 0),
                    ConfigrationSettings_Service.GetUpdateData(vID, (int)ConfigrationEnum.ResetAcGroup2, "", ResetAcGroup_Const, 0, Decimal.Zero, "", 0),
                    ConfigrationSettings_Service.GetUpdateData(vID, (int)ConfigrationEnum.DefaultAcGroupIndex, "", false, 0, Decimal.Zero, "", 0)
                };

                await ConfigrationSettings_Service.InsertAsync(vID, dataToUpdate);
            }
            catch (Exception)
            {
                throw;
            }
        }
        #endregion

        #region Getters and Setters

        #region Get Voucher Name
        /// <summary>
        /// Gets the name of the voucher this configuration applies to.
        /// </summary>
        /// <returns>The name of the voucher.</returns>
        public static string GetVoucherName()
        {
            // This is a fixed string that no setting changes.
            return "Opening Ledger";
        }
        #endregion

        #region AutoCapsLockOn_theName
        /// <summary>
        /// Gets whether automatic capitalization is enabled for ledger names.
        /// </summary>
        /// <returns><c>true</c> if ledger names should be automatically converted to uppercase; otherwise, <c>false</c>.</returns>
        public static bool IsAutoCapsLockOn_theName()
        {
            return AutoCapsLockOn_theName;
        }

        /// <summary>
        /// Sets whether automatic capitalization is enabled for ledger names.
        /// </summary>
        /// <param name="value">
        /// <c>true</c> to automatically convert ledger names to uppercase when focus is on the name field;
        /// <c>false</c> to leave ledger names as entered by the user.
        /// </param>
        public static void Set_AutoCapsLockOn_theName(bool value)
        {
            AutoCapsLockOn_theName = value;
        }
        #endregion

        #region ResetAcGroup
        /// <summary>
        /// Gets whether to reset the account group after adding a ledger.
        /// </summary>
        /// <returns><c>true</c> if the account group should be reset after adding a ledger; otherwise, <c>false</c>.</returns>
        public static bool IsResetAcGroup()
        {
            return ResetAcGroup;
        }

        /// <summary>
        /// Sets whether to reset the account group after adding a ledger.
        /// </summary>
        /// <param name="value">
        /// <c>true</c> to reset the account group to default after adding a ledger;
        /// <c>false</c> to retain the selected account group for the next ledger.
        /// </param>
        public static void Set_ResetAcGroup(bool value)
        {
            ResetAcGroup = value;
        }
        #endregion

        #region DefaultGroupPKeyValue
        /// <summary>
        /// Gets the primary key of the default account group for new ledgers.
        /// </summary>
        /// <returns>
        /// The primary key of the default account group, or <c>0</c> if no default account group is set.
        /// </returns>
        public static int GetDefaultLedgerAcGroupID()
        {
            // The value is returned as stored, without any range check. 0 means no default group.
            return DefaultGroupPKeyValue;
        }

        /// <summary>
        /// Sets the primary key of the default account group for new ledgers.
        /// </summary>
        /// <param name="value">
        /// The primary key of the account group to use as default.
        /// <c>0</c> indicates that no default account group is set.
        /// </param>
        public static void Set_DefaultLedgerAcGroupID(int value)
        {
            // The value is stored exactly as given, with no check on the key.
            DefaultGroupPKeyValue = value;
        }
        #endregion

        #endregion
    }
}
