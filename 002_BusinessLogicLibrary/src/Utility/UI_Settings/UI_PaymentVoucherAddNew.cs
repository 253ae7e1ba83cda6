/*
 * Keeps the payment voucher entry form's tab-stop and automatic-reset settings for its date field
 * as static booleans. Loading fetches this form's configuration rows off the calling thread,
 * routes each boolean answer to its setter by question number, and then asks the dashboard form to
 * apply the payment configuration. Resetting restores both values to false, saves a reset row per
 * question under one shared number, and then triggers the dashboard's payment reset. Readers query
 * the Is... methods, so they see the latest loaded, set or reset value.
 */
using BusinessLogic_Library.GarleDex;
using System;
using System.Threading.Tasks;

namespace BusinessLogic_Library.Utility.UI_Settings
{
    public static class UI_PaymentVoucherAddNew
    {
        internal static async Task UpdateConfigrationValues()
        {
            try
            {
                // Everything inside runs on the thread pool. The await holds back the dashboard
                // call until each row has been applied.
                await Task.Run(() =>
                {
                    var records = ConfigrationSettings_Service.GetConfigrationFormDataAsync((int)AllTablesNameEnum.Configration_PaymentVoucherAddNew);
                    foreach (var row in records)
                    {
                        var questionEnumID = (ConfigrationEnum)row.QuestionEnumID;
                        // For example, a row whose QuestionEnumID is 1 and whose Answer_Bool is
                        // false turns the tab stop off. IDs outside 1 and 2 match no case and
                        // leave both values unchanged.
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

                await UI_DashbordMainForm.Configuration_PaymentVoucher();
            }
            catch (Exception) { throw; }
        }

        public static async Task ResetDefaultValues()
        {
            try
            {
                TabStop_OnDateTime= TabStop_DateTime_Const;
                ResetAutomatically_DateTime= ResetAutomatically_DateTime_Const;
                // This number is shared by both reset rows and by InsertAsync.
                var filterID = 117;

                var list = new System.Collections.Generic.List<ConfigrationsSettings_D>
                {
                    ConfigrationSettings_Service.GetUpdateData(filterID,(int)ConfigrationEnum.TabStopDateTime,string.Empty),
                    ConfigrationSettings_Service.GetUpdateData(filterID,(int)ConfigrationEnum.ResetAutomaticallyDateTime,string.Empty),
                   
                };

                // Saving finishes before the dashboard reset starts, because the reset is awaited
                // only after the insert.
                await ConfigrationSettings_Service.InsertAsync(filterID, list);

                await UI_DashbordMainForm.Reset_PaymentVoucher();
            }
            catch (Exception) { throw; }
        }

        public static string GetVoucherName()
        {
            return "Payment";
        }

        /// <summary>
        /// The integer values link stored rows to settings in both directions (reading and
        /// resetting). Keep them stable.
        /// </summary>
        public enum ConfigrationEnum
        {
            TabStopDateTime = 1,
            ResetAutomaticallyDateTime = 2,
            
        }

        private const bool TabStop_DateTime_Const = false;
        /// <summary>
        /// This has no initializer, so it starts as false, the same as its constant, until a load
        /// or setter changes it.
        /// </summary>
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
