/*
 * Keeps the journal voucher entry form's two date-field flags as static state, fills them from
 * stored configuration rows, and can reset them to defaults. UpdateConfigrationValues fetches and
 * applies the rows on a thread-pool task, then awaits the dashboard's
 * Configuration_JournalVoucher. ResetDefaultValues sets memory, inserts both default rows, then
 * awaits Reset_JournalVoucher.
 */
using BusinessLogic_Library.GarleDex;
using System.Collections.Generic;
using System;
using System.Threading.Tasks;

namespace BusinessLogic_Library.Utility.UI_Settings
{
    public static class UI_JournalVoucherAddNew
    {
        #region Variables
        private const bool TabStop_DateTime_Const = false, ResetAutomatically_DateTime_Const = false;
        /// <summary>
        /// There is no initializer, so both flags start false, which matches their constants, until
        /// stored values are applied.
        /// </summary>
        private static bool TabStop_OnDateTime { get; set; }
        private static bool ResetAutomatically_DateTime { get; set; }
        public enum ConfigrationEnum
        {
            /// <summary>
            /// These numbers are the QuestionEnumID keys of the stored rows, so they must stay
            /// stable for saved settings to match.
            /// </summary>
            TabStopDateTime = 1, ResetAutomaticallyDateTime = 2,
        }
        #endregion
        internal static async Task UpdateConfigrationValues()
        {
            try
            {

                // Both the fetch and the loop run inside Task.Run, off the calling thread. The
                // dashboard call waits for that task, so it sees the applied values. Unknown IDs
                // fall through the switch and change nothing.
                await Task.Run(() =>
                {
                    List<ConfigrationsSettings_D> data = ConfigrationSettings_Service.GetConfigrationFormDataAsync((int)AllTablesNameEnum.Configration_JournalVoucherAddNew);

                    foreach (ConfigrationsSettings_D settingsD in data)
                    {
                        switch ((ConfigrationEnum)settingsD.QuestionEnumID)
                        {
                            case ConfigrationEnum.TabStopDateTime: Set_TabStop_OnDateTime(settingsD.Answer_Bool); break;
                            case ConfigrationEnum.ResetAutomaticallyDateTime: Set_ResetAutomatically_DateTime(settingsD.Answer_Bool); break;
                        }
                    }
                });
                await UI_DashbordMainForm.Configuration_JournalVoucher();
            }
            catch (Exception)
            {
                throw;
            }
        }

        #region DefaultValues
        /// <summary>
        /// Memory is reset before the insert. If InsertAsync throws, the defaults stay in memory,
        /// but Reset_JournalVoucher is not called.
        /// </summary>
        public static async Task ResetDefaultValues()
        {
            try
            {
                TabStop_OnDateTime = TabStop_DateTime_Const;
                ResetAutomatically_DateTime = ResetAutomatically_DateTime_Const;

                int FormID = (int)AllTablesNameEnum.Configration_JournalVoucherAddNew;
                List<ConfigrationsSettings_D> configrationsSettings = new List<ConfigrationsSettings_D>()
                {
                   ConfigrationSettings_Service.GetUpdateData(FormID, (int)ConfigrationEnum.TabStopDateTime, "", TabStop_DateTime_Const, 0, decimal.Zero, "", 0),
                   ConfigrationSettings_Service.GetUpdateData (FormID, (int)ConfigrationEnum.ResetAutomaticallyDateTime, "", ResetAutomatically_DateTime_Const, 0, decimal.Zero, "", 0),
                };
                await ConfigrationSettings_Service.InsertAsync(FormID, configrationsSettings);

                await UI_DashbordMainForm.Reset_JournalVoucher();
            }
            catch (Exception)
            {
                throw;
            }
        }
        #endregion

        #region GetterandSetterMethods

        /// <summary>
        /// Returns a fixed name that is not part of the stored configuration.
        /// </summary>
        public static string GetVoucherName() { return "Journal"; }
        public static bool IsTabStop_OnDateTime()
        {
            return TabStop_OnDateTime;
        }
        public static void Set_TabStop_OnDateTime(bool value)
        {
            TabStop_OnDateTime = value;
        }

        public static bool IsResetAutomatically_DateTime()
        {
            return ResetAutomatically_DateTime;
        }
        public static void Set_ResetAutomatically_DateTime(bool value)
        {
            ResetAutomatically_DateTime = value;
        }
        #endregion
    }
}
