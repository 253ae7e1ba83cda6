/*
 * Holds the two on/off settings for the contra voucher entry form in static state and keeps them
 * in step with stored configuration. UpdateConfigrationValues reads this form's stored rows,
 * copies each boolean answer into the matching setting, and then has the dashboard form apply the
 * contra configuration. ResetDefaultValues puts both settings back to their false constants,
 * writes reset rows for both questions, and then calls the dashboard reset. Other code reads the
 * settings through the Is... accessors, which return whatever was last loaded or set.
 */
using BusinessLogic_Library.GarleDex;
using System;
using System.Threading.Tasks;

namespace BusinessLogic_Library.Utility.UI_Settings
{
    public static class UI_ContraVoucherAddNew
    {
        internal static async Task UpdateConfigrationValues()
        {
            try
            {
                // The fetch and the loop run on a thread-pool thread. Awaiting that work means
                // every setting is written before the dashboard configuration call runs.
                await Task.Run(() =>
                {
                    var records = ConfigrationSettings_Service.GetConfigrationFormDataAsync((int)AllTablesNameEnum.Configration_ContraVoucherAddNew);
                    foreach (var row in records)
                    {
                        var questionEnumID = (ConfigrationEnum)row.QuestionEnumID;
                        // Rows are matched by number. For example, QuestionEnumID 2 with
                        // Answer_Bool true sets the reset-automatically setting to true. A number
                        // with no case, such as 3, is cast without error and skipped.
                        switch (questionEnumID)
                        {
                            case ConfigrationEnum.TabStopDateTime:
                                Set_TabStop_OnDateTime(row.Answer_Bool);
                                break;
                            case ConfigrationEnum.ResetAutomaticallyDateTime:
                                Set_ResetAutomatically_DateTime(row.Answer_Bool);
                                break;

                        }
                    }
                });

                await UI_DashbordMainForm.Configuration_ContraVoucher();
            }
            catch (Exception) { throw; }
        }

        public static async Task ResetDefaultValues()
        {
            try
            {
                // The in-memory values are reset before anything is persisted, so they are already
                // false even if the insert below throws.
                TabStop_OnDateTime = TabStop_DateTime_Const;
                ResetAutomatically_DateTime = ResetAutomatically_DateTime_Const;
                // The same number tags each reset row and the InsertAsync call.
                var filterID = 119;

                var list = new System.Collections.Generic.List<ConfigrationsSettings_D>
                {
                    ConfigrationSettings_Service.GetUpdateData(filterID,(int)ConfigrationEnum.TabStopDateTime,string.Empty),
                    ConfigrationSettings_Service.GetUpdateData(filterID,(int)ConfigrationEnum.ResetAutomaticallyDateTime,string.Empty),

                };

                await ConfigrationSettings_Service.InsertAsync(filterID, list);
                await UI_DashbordMainForm.Reset_ContraVoucher();
            }
            catch (Exception) { throw; }
        }

        public static string GetVoucherName()
        {
            return "Contra";
        }

        /// <summary>
        /// These numbers are the QuestionEnumID values both read from stored rows and written by
        /// the reset, so renumbering breaks the match with saved data.
        /// </summary>
        public enum ConfigrationEnum
        {
            TabStopDateTime = 1,
            ResetAutomaticallyDateTime = 2,

        }

        private const bool TabStop_DateTime_Const = false;
        private static bool TabStop_OnDateTime { get; set; }
        public static bool IsTabStop_OnDateTime()
        {
            return TabStop_OnDateTime;
        }
        public static void Set_TabStop_OnDateTime(bool value)
        {
            TabStop_OnDateTime = value;
        }

        private const bool ResetAutomatically_DateTime_Const = false;
        private static bool ResetAutomatically_DateTime { get; set; }
        public static bool IsResetAutomatically_DateTime()
        {
            return ResetAutomatically_DateTime;
        }
        public static void Set_ResetAutomatically_DateTime(bool value)
        {
            ResetAutomatically_DateTime = value;
        }
    }
}
