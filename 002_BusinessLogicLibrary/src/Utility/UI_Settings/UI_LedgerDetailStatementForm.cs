/*
 * Holds the ledger detail statement form's display flags as static state: the calculator box, the
 * company books date and six grid columns. It loads them from the stored configuration rows for
 * this form and can write defaults back. UpdateConfigrationValues fetches rows on the calling
 * thread, then applies them inside Task.Run. Unlike the voucher settings classes, neither this
 * method nor ResetDefaultValues calls into the dashboard, so only the in-memory flags and the
 * stored rows change. The form reads the flags through the Is getters.
 */
using BusinessLogic_Library.GarleDex;
using System.Collections.Generic;
using System;
using System.Threading.Tasks;

namespace BusinessLogic_Library.Utility.UI_Settings
{
    public static class UI_LedgerDetailStatementForm
    {
        #region Variables
        /// <summary>
        /// All eight defaults are false, so a reset hides the calculator, the books date and every
        /// optional column.
        /// </summary>
        private const bool Show_CalculatorBox_Const = false, Show_CompanyBooksDate_Const = false, Show_ColumnVoucherNo_Const = false, Show_ColumnBalance_Const = false, Show_ColumnDays_Const = false, Show_ColumnInterest_Const = false, Show_ColumnDrCrValue_Const = false, Show_ColumnNarration_Const = false;

        /// <summary>
        /// There are no initializers; each flag starts false, which matches its constant, until
        /// UpdateConfigrationValues runs.
        /// </summary>
        private static bool Show_CalculatorBox { get; set; }
        private static bool Show_CompanyBooksDate { get; set; }
        private static bool Show_ColumnVoucherNo { get; set; }
        private static bool Show_ColumnBalance { get; set; }
        private static bool Show_ColumnDays { get; set; }
        private static bool Show_ColumnInterest { get; set; }
        private static bool Show_ColumnDrCrValue { get; set; }
        private static bool Show_ColumnNarration { get; set; }

        /// <summary>
        /// The values are persisted as QuestionEnumID. The numbering differs from the interest
        /// calculator's enum, for example balance is 4 here and 5 there, so the two sets of IDs
        /// cannot be swapped.
        /// </summary>
        public enum ConfigrationEnum
        {
            ShowCalculator1 = 1,
            ShowCompanyBooksDate2 = 2,
            ShowColumnVoucherNo3 = 3,
            ShowColumnBalance4 = 4,
            ShowColumnInterest5 = 5,
            ShowColumnDays6 = 6,
            ShowColumnDrCrValue7 = 7,
            ShowColumnNarration8 = 8,
        }
        #endregion
        internal static async Task UpdateConfigrationValues()
        {
            try
            {
                // The fetch runs before Task.Run, so a failure here is thrown on the caller's
                // thread and reaches the catch below.
                List<ConfigrationsSettings_D> data = ConfigrationSettings_Service.GetConfigrationFormDataAsync((int)AllTablesNameEnum.Configration_LedgerDetailform);

                // Only the applying of rows runs on the thread pool. Later rows with the same ID
                // overwrite earlier ones, and IDs outside 1 to 8 are ignored.
                await Task.Run(() =>
                {
                    foreach (ConfigrationsSettings_D settingsD in data)
                    {
                        switch ((ConfigrationEnum)settingsD.QuestionEnumID)
                        {
                            // ShowCalculator1 sets the Show_CalculatorBox property, which is read
                            // back through IsShow_Calculator.
                            case ConfigrationEnum.ShowCalculator1: Set_ShowCalculator(settingsD.Answer_Bool); break;
                            case ConfigrationEnum.ShowCompanyBooksDate2: Set_ShowCompanyBooksDate(settingsD.Answer_Bool); break;
                            case ConfigrationEnum.ShowColumnVoucherNo3: Set_ShowColumnVoucherNo(settingsD.Answer_Bool); break;
                            case ConfigrationEnum.ShowColumnBalance4: Set_ShowColumnBalance(settingsD.Answer_Bool); break;
                            case ConfigrationEnum.ShowColumnInterest5: Set_ShowColumnInterest(settingsD.Answer_Bool); break;
                            case ConfigrationEnum.ShowColumnDays6: Set_ShowColumnDays(settingsD.Answer_Bool); break;
                            case ConfigrationEnum.ShowColumnDrCrValue7: Set_ShowColumnDrCr(settingsD.Answer_Bool); break;
                            case ConfigrationEnum.ShowColumnNarration8: Set_ShowColumnNarration(settingsD.Answer_Bool); break;
                        }
                    }
                });
            }
            catch (Exception)
            {
                // Rethrows unchanged, including exceptions raised inside the Task.Run body, which
                // surface through the await.
                throw;
            }

        }

        #region DefaultValues
        /// <summary>
        /// Sets all eight flags to false in memory, then stores one row per enum member, eight in
        /// all. If InsertAsync fails, memory has already been reset.
        /// </summary>
        public static async Task ResetDefaultValues()
        {
            try
            {
                Show_CalculatorBox = Show_CalculatorBox_Const;
                Show_CompanyBooksDate = Show_CompanyBooksDate_Const;
                Show_ColumnVoucherNo = Show_ColumnVoucherNo_Const;
                Show_ColumnBalance = Show_ColumnBalance_Const;
                Show_ColumnInterest = Show_ColumnInterest_Const;
                Show_ColumnDrCrValue = Show_ColumnDrCrValue_Const;
                Show_ColumnDays = Show_ColumnDays_Const;
                Show_ColumnNarration = Show_ColumnNarration_Const;

                int FormID = (int)AllTablesNameEnum.Configration_LedgerDetailform;
                // Each row's ID is the enum value cast to int, which is the same key
                // UpdateConfigrationValues switches on; the default goes in the boolean argument
                // with empty text.
                List<ConfigrationsSettings_D> configrationsSettings = new List<ConfigrationsSettings_D>()
                {
                   ConfigrationSettings_Service.GetUpdateData(FormID, (int)ConfigrationEnum.ShowCalculator1, "", Show_CalculatorBox_Const, 0, decimal.Zero, "", 0),
                   ConfigrationSettings_Service.GetUpdateData (FormID, (int)ConfigrationEnum.ShowCompanyBooksDate2, "", Show_CompanyBooksDate_Const, 0, decimal.Zero, "", 0),
                   ConfigrationSettings_Service.GetUpdateData (FormID, (int)ConfigrationEnum.ShowColumnVoucherNo3, "", Show_ColumnVoucherNo_Const, 0, decimal.Zero, "", 0),
                   ConfigrationSettings_Service.GetUpdateData (FormID, (int)ConfigrationEnum.ShowColumnBalance4, "", Show_ColumnBalance_Const, 0, decimal.Zero, "", 0),
                   ConfigrationSettings_Service.GetUpdateData (FormID, (int)ConfigrationEnum.ShowColumnInterest5, "", Show_ColumnInterest_Const, 0, decimal.Zero, "", 0),
                   ConfigrationSettings_Service.GetUpdateData (FormID, (int)ConfigrationEnum.ShowColumnDays6, "", Show_ColumnDays_Const, 0, decimal.Zero, "", 0),
                   ConfigrationSettings_Service.GetUpdateData (FormID, (int)ConfigrationEnum.ShowColumnDrCrValue7, "", Show_ColumnDrCrValue_Const, 0, decimal.Zero, "", 0),
                   ConfigrationSettings_Service.GetUpdateData (FormID, (int)ConfigrationEnum.ShowColumnNarration8, "", Show_ColumnNarration_Const, 0, decimal.Zero, "", 0),
                };
                await ConfigrationSettings_Service.InsertAsync(FormID, configrationsSettings);

            }
            catch (Exception)
            {
                throw;
            }
        }
        #endregion
        #region GetterandSetterMethods

        /// <summary>
        /// Reads the calculator box flag set by Set_ShowCalculator.
        /// </summary>
        public static bool IsShow_Calculator()
        {
            return Show_CalculatorBox;
        }
        public static void Set_ShowCalculator(bool value)
        {
            Show_CalculatorBox = value;
        }
        public static bool IsShow_CompanyBooksDate()
        {
            return Show_CompanyBooksDate;
        }
        public static void Set_ShowCompanyBooksDate(bool value)
        {
            Show_CompanyBooksDate = value;
        }
        public static bool IsShow_ColumnVoucherNo()
        {
            return Show_ColumnVoucherNo;
        }
        public static void Set_ShowColumnVoucherNo(bool value)
        {
            Show_ColumnVoucherNo = value;
        }
        public static bool IsShow_ColumnBalance()
        {
            return Show_ColumnBalance;
        }
        public static void Set_ShowColumnBalance(bool value)
        {
            Show_ColumnBalance = value;
        }
        public static bool IsShow_ColumnInterest()
        {
            return Show_ColumnInterest;
        }
        public static void Set_ShowColumnInterest(bool value)
        {
            Show_ColumnInterest = value;
        }
        /// <summary>
        /// Backed by Show_ColumnDrCrValue; the setter name drops the Value suffix.
        /// </summary>
        public static bool IsShow_ColumnDrCr()
        {
            return Show_ColumnDrCrValue;
        }
        public static void Set_ShowColumnDrCr(bool value)
        {
            Show_ColumnDrCrValue = value;
        }
        public static bool IsShow_ColumnDays()
        {
            return Show_ColumnDays;
        }
        public static void Set_ShowColumnDays(bool value)
        {
            Show_ColumnDays = value;
        }
        public static bool IsShow_ColumnNarration()
        {
            return Show_ColumnNarration;
        }
        public static void Set_ShowColumnNarration(bool value)
        {
            Show_ColumnNarration = value;
        }
        #endregion
    }
}
