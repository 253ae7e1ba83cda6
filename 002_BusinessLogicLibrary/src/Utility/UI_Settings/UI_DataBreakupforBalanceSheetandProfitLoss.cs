/*
 * Keeps one in-memory flag for the balance sheet and profit-or-loss breakup form, saying whether
 * it opens maximized, and keeps it in step with stored configuration rows for that form. Rows are
 * looked up by the BalanceSheet_ProfitORLoss form number and question number 1. Loading copies the
 * stored Answer_Bool into the flag. The reset methods clear the flag to false before writing false
 * to storage. Other code reads the flag through IsDataBreakupformShowMaximize and can change it in
 * memory only, through Set_DataBreakupformShowMaximize.
 */
using BusinessLogic_Library.GarleDex;
using System;
using System.Collections.Generic;
using System.Threading.Tasks;

namespace BusinessLogic_Library.Utility.UI_Settings
{
    public static class UI_DataBreakupforBalanceSheetandProfitLoss
    {
        #region form show in Maximum size default value

        private const bool FormShowinMaximumSize_Default = false;

        #endregion form show in Maximum size default value

        /// <summary>
        /// Question numbers stored with each configuration row of this form; renumbering the member
        /// would stop stored rows from matching it.
        /// </summary>
        public enum ConfigrationEnum
        {
            FormShowinMaximumSize1 = 1,
        }

        #region FormShowinMaximumSize

        /// <summary>
        /// Starts as false, the default for bool, and then holds whatever the last load, reset or
        /// setter call left in it.
        /// </summary>
        private static bool FormShowinMaximumSize { get; set; }

        #endregion FormShowinMaximumSize

        #region UpdateConfigrationValues_DataDetail

        internal static async Task UpdateConfigrationValues()
        {
            try
            {
                // The storage read is a plain call here, so Task.Run moves it and the flag update
                // off the caller's thread; an exception surfaces when the task is awaited and is
                // rethrown unchanged.
                await Task.Run(() =>
                {
                    var list_ = ConfigrationSettings_Service.GetConfigrationFormDataAsync((int)Enum_ConfigurationForms.BalanceSheet_ProfitORLoss);
                    // Only rows with question number 1 change the flag. If storage returns several
                    // such rows the last one wins, and an empty result leaves the flag as it was.
                    foreach (var item in list_)
                    {
                        if (item.QuestionEnumID == (int)ConfigrationEnum.FormShowinMaximumSize1)
                        {
                            Set_DataBreakupformShowMaximize(item.Answer_Bool);
                        }
                    }
                    return;
                }
                );
            }
            catch (Exception)
            {
                throw;
            }
        }

        #endregion UpdateConfigrationValues_DataDetail

        #region Reset_DefaultValues

        public static async Task ResetDefaultValues()
        {
            try
            {
                // The in-memory flag is cleared before storage is touched, so it reads false even
                // if the insert below throws.
                FormShowinMaximumSize = false;
                int formid = (int)Enum_ConfigurationForms.BalanceSheet_ProfitORLoss;
                var list_data = new List<ConfigrationsSettings_D>()
                {
                    ConfigrationSettings_Service.GetUpdateData(formid, (int)ConfigrationEnum.FormShowinMaximumSize1, "", false, 0, 0, ""),
                };
                await ConfigrationSettings_Service.InsertAsync(formid, list_data);
            }
            catch (Exception)
            {
                throw;
            }
        }

        #endregion Reset_DefaultValues

        #region Configuration_formMaximumSize

        internal static async Task Configuration_formMaximumSize()
        {
            try
            {
                await Task.Run(() =>
                {
                    int FormID_Default = (int)Enum_ConfigurationForms.BalanceSheet_ProfitORLoss;
                    int quesID = (int)ConfigrationEnum.FormShowinMaximumSize1;

                    // Find returns the first row whose form and question numbers both match, or
                    // null when none does.
                    var data_config = ConfigrationSettings_Service.GetConfigrationFormDataAsync(FormID_Default).Find(x => x.ConfigrationFormID == FormID_Default && x.QuestionEnumID == quesID);

                    // A missing row, or one whose ID is 0 or less, leaves the flag unchanged
                    // rather than forcing it to false.
                    if (data_config != null && data_config.ID > 0)
                    {
                        Set_DataBreakupformShowMaximize(data_config.Answer_Bool);
                    }

                    return;
                }
                );
            }
            catch (Exception)
            {
                throw;
            }
        }

        #endregion Configuration_formMaximumSize

        #region Reset_formMaximumSize

        internal static async Task Reset_formMaximumSize()
        {
            try
            {
                // Cleared first, so the flag reads false even when no stored row exists to update.
                FormShowinMaximumSize = false;

                int quesID = (int)ConfigrationEnum.FormShowinMaximumSize1;

                int FormID_Default = (int)Enum_ConfigurationForms.BalanceSheet_ProfitORLoss;

                var data_config = ConfigrationSettings_Service.GetConfigrationFormDataAsync(FormID_Default).Find(x => x.ConfigrationFormID == FormID_Default && x.QuestionEnumID == quesID);

                // Storage is rewritten only when a matching row with a positive ID exists, and
                // that ID goes in as GetUpdateData's extra final argument. Without such a row only
                // the in-memory flag is reset.
                if (data_config != null && data_config.ID > 0)
                {
                    await ConfigrationSettings_Service.UpdateData(ConfigrationSettings_Service.GetUpdateData(FormID_Default, quesID, "", false, 0, 0, "", data_config.ID));
                }
            }
            catch (Exception)
            {
                throw;
            }
        }

        #endregion Reset_formMaximumSize

        #region IsDataBreakupformShowMaximize Is

        //
        // Read state
        //

        /// <summary>
        /// Read
        /// </summary>
        public static bool IsDataBreakupformShowMaximize()
        {
            return FormShowinMaximumSize;
        }
        #endregion IsDataBreakupformShowMaximize Is

        #region Set_DataBreakupformShowMaximize

        //
        // Write state
        //
        public static void Set_DataBreakupformShowMaximize(bool value)
        {
            FormShowinMaximumSize = value;
        }
        #endregion Set_DataBreakupformShowMaximize

        #region GetConfigrationsSettingsData

        /// <summary>
        /// Builds, but neither stores nor applies, a row for this form's question 1 carrying the
        /// given answer; the in-memory flag is left as it is.
        /// </summary>
        public static ConfigrationsSettings_D GetConfigrationsSettingsData(bool answer)
        {
            int FormID = (int)Enum_ConfigurationForms.BalanceSheet_ProfitORLoss;
            int questionID = (int)ConfigrationEnum.FormShowinMaximumSize1;
            return ConfigrationSettings_Service.GetUpdateData(FormID, questionID, "", answer, 0, 0, "");
        }

        #endregion GetConfigrationsSettingsData
    }
}
