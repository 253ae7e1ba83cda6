/*
 * Keeps the receipt voucher entry form's two date-field flags as static state, loads them from the
 * stored configuration rows for this form, and can restore defaults. UpdateConfigrationValues
 * reads and applies the rows on a thread-pool task, then awaits the dashboard's
 * Configuration_ReceiptVoucher. ResetDefaultValues resets memory, inserts both default rows, then
 * awaits Reset_ReceiptVoucher.
 */
using BusinessLogic_Library.GarleDex;
using System.Collections.Generic;
using System.Threading.Tasks;
using System;

namespace BusinessLogic_Library.Utility.UI_Settings
{
    public static class UI_ReceiptVoucherAddNew
    {
        #region Variables_OK
        private const bool TabStop_DateTime_Const = false, ResetAutomatically_DateTime_Const = false;
        /// <summary>
        /// With no initializer, both flags begin false, which matches their constants, until a load
        /// applies stored rows.
        /// </summary>
        private static bool TabStop_OnDateTime { get; set; }
        private static bool ResetAutomatically_DateTime { get; set; }
        public enum ConfigrationEnum
        {
            /// <summary>
            /// These values key the stored rows through QuestionEnumID, so renumbering them would
            /// orphan saved settings.
            /// </summary>
            TabStopDateTime = 1, ResetAutomaticallyDateTime = 2,
        }
        #endregion

        internal static async Task UpdateConfigrationValues()
        {
            try
            {

                // The whole load runs inside Task.Run. A row whose ID is neither 1 nor 2 is
                // skipped, and repeated IDs leave the last value.
                await Task.Run(() =>
                {
                    List<ConfigrationsSettings_D> data = ConfigrationSettings_Service.GetConfigrationFormDataAsync((int)AllTablesNameEnum.Configration_ReceiptVoucherAddNew);

                    foreach (ConfigrationsSettings_D settingsD in data)
                    {
                        switch ((ConfigrationEnum)settingsD.QuestionEnumID)
                        {
                            case ConfigrationEnum.TabStopDateTime: Set_TabStop_OnDateTime(settingsD.Answer_Bool); break;
                            case ConfigrationEnum.ResetAutomaticallyDateTime: Set_ResetAutomatically_DateTime(settingsD.Answer_Bool); break;
                        }
                    }
                });

                // Runs only after the task has finished, so the dashboard reads the updated flags.
                await UI_DashbordMainForm.Configuration_ReceiptVoucher();
            }
            catch (Exception)
            {
                throw;
            }

        }

        #region DefaultValues
        public static async Task ResetDefaultValues()
        {
            try
            {
                // Memory is reset before persisting. A failing InsertAsync leaves the defaults in
                // memory and skips Reset_ReceiptVoucher.
                TabStop_OnDateTime = TabStop_DateTime_Const;
                ResetAutomatically_DateTime = ResetAutomatically_DateTime_Const;

                int FormID = (int)AllTablesNameEnum.Configration_ReceiptVoucherAddNew;
                List<ConfigrationsSettings_D> configrationsSettings = new List<ConfigrationsSettings_D>()
                {
                   ConfigrationSettings_Service.GetUpdateData(FormID, (int)ConfigrationEnum.TabStopDateTime, "", TabStop_DateTime_Const, 0, decimal.Zero, "", 0),
                   ConfigrationSettings_Service.GetUpdateData (FormID, (int)ConfigrationEnum.ResetAutomaticallyDateTime, "", ResetAutomatically_DateTime_Const, 0, decimal.Zero, "", 0),
                };
                await ConfigrationSettings_Service.InsertAsync(FormID, configrationsSettings);

                await UI_DashbordMainForm.Reset_ReceiptVoucher();

            }
            catch (Exception)
            {
                throw;
            }
        }
        #endregion

        #region GetterandSetterMethods

        /// <summary>
        /// Returns a fixed label that no stored setting can change.
        /// </summary>
        public static string GetVoucherName() { return "Receipt"; }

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
