/*
 * Keeps the interest calculator form's settings as static state for the whole process, loads them
 * from the stored configuration rows for this form, and writes their defaults back.
 * UpdateConfigrationValues reads every row for this form, sends each QuestionEnumID through
 * ConfigrationEnum to its Set_ method, then awaits the dashboard's
 * Configuration_InterestCalculator. ResetDefaultValues puts the compile-time defaults back in
 * memory, inserts one row per enum member, then awaits Reset_InterestCalculator. The three names
 * pass a length check before they replace the current text, while the flags are stored exactly as
 * given. Readers go through the Get and Is methods.
 */
using BusinessLogic_Library.GarleDex;
using System.Threading.Tasks;
using System;

namespace BusinessLogic_Library.Utility.UI_Settings
{
    public static class UI_InterstCalculatorform
    {
        #region Variables
        /// <summary>
        /// Public length limits: 25 characters for the voucher name, and 15 for both the
        /// description and the narration name, because both of those setters check against
        /// NarrationNameMaxLength_Const.
        /// </summary>
        public const int VoucherNameMaxLength_Const = 25, NarrationNameMaxLength_Const = 15;

        /// <summary>
        /// Default names. They are the starting values of the backing fields and are restored by
        /// ResetDefaultValues; each is non-empty, so the guarded setters accept them.
        /// </summary>
        private const string VoucherName_Const = "Interest Calculator", DescriptionName_Const = "Description", NarrationName_Const = "Narration";
        /// <summary>
        /// Default flags. Only the interest and narration columns, narration copying, the zero-rate
        /// warning and the calculator start on; everything else starts off. The same constants feed
        /// both the in-memory reset and the stored reset rows.
        /// </summary>
        private const bool TabStop_DateTime_Const = false, ResetAutomatically_DateTime_Const = false, Show_ColumnBalance_Const = false, Show_ColumnDays_Const = false, Show_ColumnInterest_Const = true, Show_ColumnDrCrValue_Const = false, Show_ColumnNarration_Const = true, WriteNarrationSameasDescription_Const = true, WarningMessageOnInterestRateZero_Const = true, ShowCalculator_Const = true, ShowVoucherNo_Const = false;

        /// <summary>
        /// The backing fields start at the defaults, so the getters return usable names even before
        /// any stored configuration is loaded.
        /// </summary>
        private static string _vouchername = VoucherName_Const, _descriptionName = DescriptionName_Const, _narration = NarrationName_Const;
        /// <summary>
        /// A null or empty assignment is silently ignored and the previous name stays; the length
        /// limit is checked by Set_VoucherName, not here.
        /// </summary>
        private static string VoucherName { get { return _vouchername; } set { if (!string.IsNullOrEmpty(value)) { _vouchername = value; } } }
        private static string DescriptionName
        {
            get { return _descriptionName; }
            set
            {
                // Same guard as VoucherName: an empty value leaves the current description name
                // unchanged.
                if (!string.IsNullOrEmpty(value))
                { _descriptionName = value; }
            }
        }
        private static string NarrationName
        {
            get { return _narration; }
            set
            {
                // An empty value is dropped here too, so the narration label never becomes blank
                // through this property.
                if (!string.IsNullOrEmpty(value))
                { _narration = value; }
            }
        }

        /// <summary>
        /// These auto-properties are initialised from the constants, so every flag holds its
        /// default until UpdateConfigrationValues runs.
        /// </summary>
        private static bool TabStop_OnDateTime { get; set; } = TabStop_DateTime_Const;
        private static bool ResetAutomatically_DateTime { get; set; } = ResetAutomatically_DateTime_Const;
        private static bool Show_ColumnBalance { get; set; } = Show_ColumnBalance_Const;
        private static bool Show_ColumnDays { get; set; } = Show_ColumnDays_Const;
        private static bool Show_ColumnInterest { get; set; } = Show_ColumnInterest_Const;
        private static bool Show_ColumnDrCrValue { get; set; } = Show_ColumnDrCrValue_Const;
        private static bool Show_ColumnNarration { get; set; } = Show_ColumnNarration_Const;
        private static bool WriteNarrationSameasDescription { get; set; } = WriteNarrationSameasDescription_Const;
        private static bool WarningMessageOnInterestRateZero { get; set; } = WarningMessageOnInterestRateZero_Const;
        private static bool ShowCalculator { get; set; } = ShowCalculator_Const;
        private static bool ShowVoucherNo { get; set; } = ShowVoucherNo_Const;

        /// <summary>
        /// The numeric values are the QuestionEnumID keys that ResetDefaultValues writes and
        /// UpdateConfigrationValues reads back, so renumbering a member would stop it matching rows
        /// already stored. Members 1, 13 and 14 carry string answers; the rest carry booleans.
        /// </summary>
        public enum ConfigrationEnum
        {
            SetVoucherName1 = 1,
            TabStopDateTime2 = 2,
            ResetAutomaticallyDateTime3 = 3,
            ShowVoucherNo4 = 4,
            ShowColumnBalance5 = 5,
            ShowColumnInterest6 = 6,
            ShowColumnDays7 = 7,
            ShowColumnDrCrValue8 = 8,
            ShowColumnNarration9 = 9,
            WriteNarrationSameasDescription10 = 10,
            WarningMessageOnInterestRateZero11 = 11,
            ShowCalculator12 = 12,
            SetDescriptionName13 = 13,
            SetNarrationName14 = 14,
        }
        #endregion
        /// <summary>
        /// Settings are applied in the order the rows come back. If two rows share an ID, the later
        /// one wins. An ID with no matching case is skipped, because the switch has no default.
        /// </summary>
        internal static async Task UpdateConfigrationValues()
        {
            try
            {
                // Unlike the journal and receipt classes, this fetch is not wrapped in Task.Run,
                // so it runs on the caller's thread.
                var data = ConfigrationSettings_Service.GetConfigrationFormDataAsync((int)AllTablesNameEnum.Configration_InterstCalculatorform);

                foreach (var settingsD in data)
                {
                    switch ((ConfigrationEnum)settingsD.QuestionEnumID)
                    {
                        // String answers pass through Set_VoucherName. A stored name that is
                        // blank, or longer than 25 characters after trimming, is dropped and the
                        // current name is kept.
                        case ConfigrationEnum.SetVoucherName1: Set_VoucherName(settingsD.Answer_String); break;
                        case ConfigrationEnum.TabStopDateTime2: Set_TabStop_OnDateTime(settingsD.Answer_Bool); break;
                        case ConfigrationEnum.ResetAutomaticallyDateTime3: Set_ResetAutomatically_DateTime(settingsD.Answer_Bool); break;
                        case ConfigrationEnum.ShowVoucherNo4: Set_ShowVoucherNo(settingsD.Answer_Bool); break;
                        case ConfigrationEnum.ShowColumnBalance5: Set_ShowColumnBalance(settingsD.Answer_Bool); break;
                        case ConfigrationEnum.ShowColumnInterest6: Set_ShowColumnInterest(settingsD.Answer_Bool); break;
                        case ConfigrationEnum.ShowColumnDays7: Set_ShowColumnDays(settingsD.Answer_Bool); break;
                        case ConfigrationEnum.ShowColumnDrCrValue8: Set_ShowColumnDrCr(settingsD.Answer_Bool); break;
                        case ConfigrationEnum.ShowColumnNarration9: Set_ShowColumnNarration(settingsD.Answer_Bool); break;
                        case ConfigrationEnum.WriteNarrationSameasDescription10: Set_WriteNarrationSameasDescription(settingsD.Answer_Bool); break;
                        // This stores the raw flag. The getter also requires ShowCalculator, so
                        // the relative order of rows 11 and 12 does not change the result.
                        case ConfigrationEnum.WarningMessageOnInterestRateZero11: Set_WarningMessageShowOn_InterestRateZero(settingsD.Answer_Bool); break;
                        case ConfigrationEnum.ShowCalculator12: Set_ShowCalculator(settingsD.Answer_Bool); break;
                        case ConfigrationEnum.SetDescriptionName13: Set_DescriptionName(settingsD.Answer_String); break;
                        case ConfigrationEnum.SetNarrationName14: Set_NarrationName(settingsD.Answer_String); break;
                    }

                }
                // The dashboard is told only after every row has been applied, so it sees the
                // complete updated set.
                await UI_DashbordMainForm.Configuration_InterestCalculator();
            }
            catch (Exception)
            {
                // Rethrowing keeps the original stack trace; when loading fails, the dashboard
                // call is skipped.
                throw;
            }
        }

        #region DefaultValues
        /// <summary>
        /// Restores the defaults in memory first, then persists them, then notifies the dashboard.
        /// If InsertAsync throws, memory already holds the defaults but Reset_InterestCalculator is
        /// never reached.
        /// </summary>
        public static async Task ResetDefaultValues()
        {
            try
            {
                // These are assigned straight to the properties, bypassing the length checks; the
                // constants fit the limits at 19, 11 and 9 characters.
                VoucherName = VoucherName_Const;

                DescriptionName = DescriptionName_Const;
                NarrationName = NarrationName_Const;

                TabStop_OnDateTime = TabStop_DateTime_Const;
                ResetAutomatically_DateTime = ResetAutomatically_DateTime_Const;
                ShowVoucherNo = ShowVoucherNo_Const;
                Show_ColumnBalance = Show_ColumnBalance_Const;
                Show_ColumnInterest = Show_ColumnInterest_Const;
                Show_ColumnDrCrValue = Show_ColumnDrCrValue_Const;
                Show_ColumnDays = Show_ColumnDays_Const;
                Show_ColumnNarration = Show_ColumnNarration_Const;
                WriteNarrationSameasDescription = WriteNarrationSameasDescription_Const;
                WarningMessageOnInterestRateZero = WarningMessageOnInterestRateZero_Const;
                ShowCalculator = ShowCalculator_Const;

                int FormID = (int)AllTablesNameEnum.Configration_InterstCalculatorform;
                // Builds one row per enum member, 14 in all. Boolean settings pass their default
                // in the fourth argument with empty text. The string members 1, 13 and 14, which
                // UpdateConfigrationValues reads from Answer_String, pass false there and put the
                // default name in the seventh argument.
                var configrationsSettings = new System.Collections.Generic.List<ConfigrationsSettings_D>()
                {
                   ConfigrationSettings_Service.GetUpdateData(FormID, (int)ConfigrationEnum.SetVoucherName1, "", false, 0, decimal.Zero, VoucherName_Const, 0),


                   ConfigrationSettings_Service.GetUpdateData(FormID, (int)ConfigrationEnum.TabStopDateTime2, "", TabStop_DateTime_Const, 0, decimal.Zero, "", 0),
                   ConfigrationSettings_Service.GetUpdateData (FormID, (int)ConfigrationEnum.ResetAutomaticallyDateTime3, "", ResetAutomatically_DateTime_Const, 0, decimal.Zero, "", 0),
                   ConfigrationSettings_Service.GetUpdateData (FormID, (int)ConfigrationEnum.ShowVoucherNo4, "", ShowVoucherNo_Const, 0, decimal.Zero, "", 0),


                   ConfigrationSettings_Service.GetUpdateData (FormID, (int)ConfigrationEnum.ShowColumnBalance5, "", Show_ColumnBalance_Const, 0, decimal.Zero, "", 0),
                   ConfigrationSettings_Service.GetUpdateData (FormID, (int)ConfigrationEnum.ShowColumnInterest6, "", Show_ColumnInterest_Const, 0, decimal.Zero, "", 0),
                   ConfigrationSettings_Service.GetUpdateData (FormID, (int)ConfigrationEnum.ShowColumnDays7, "", Show_ColumnDays_Const, 0, decimal.Zero, "", 0),
                   ConfigrationSettings_Service.GetUpdateData (FormID, (int)ConfigrationEnum.ShowColumnDrCrValue8, "", Show_ColumnDrCrValue_Const, 0, decimal.Zero, "", 0),
                   ConfigrationSettings_Service.GetUpdateData (FormID, (int)ConfigrationEnum.ShowColumnNarration9, "", Show_ColumnNarration_Const, 0, decimal.Zero, "", 0),



                   ConfigrationSettings_Service.GetUpdateData (FormID, (int)ConfigrationEnum.WriteNarrationSameasDescription10, "", WriteNarrationSameasDescription_Const, 0, decimal.Zero, "", 0),
                   ConfigrationSettings_Service.GetUpdateData (FormID, (int)ConfigrationEnum.WarningMessageOnInterestRateZero11, "", WarningMessageOnInterestRateZero_Const, 0, decimal.Zero, "", 0),
                   ConfigrationSettings_Service.GetUpdateData (FormID, (int)ConfigrationEnum.ShowCalculator12, "", ShowCalculator_Const, 0, decimal.Zero, "", 0),

                   ConfigrationSettings_Service.GetUpdateData(FormID, (int)ConfigrationEnum.SetDescriptionName13, "", false, 0, decimal.Zero, DescriptionName_Const, 0),
                   ConfigrationSettings_Service.GetUpdateData(FormID, (int)ConfigrationEnum.SetNarrationName14, "", false, 0, decimal.Zero, NarrationName_Const, 0),
                };
                // Writes the whole default set for FormID in a single call, after memory has
                // already been reset.
                await ConfigrationSettings_Service.InsertAsync(FormID, configrationsSettings);

                await UI_DashbordMainForm.Reset_InterestCalculator();
            }
            catch (Exception)
            {
                throw;
            }
        }
        #endregion

        #region  SetValuesManually
        /// <summary>
        /// Returns true only when the trimmed text has 1 to maxlength characters. With maxlength
        /// 15: "  Narration  " trims to 9 characters and passes; "   " trims to empty and fails; a
        /// null input stays null through ?. and fails.
        /// </summary>
        private static bool IsNameOK(string namevalue, int maxlength)
        {
            string _Name = namevalue?.Trim();
            if (string.IsNullOrEmpty(_Name) || _Name.Length <= 0 || _Name.Length > maxlength)
            {
                return false;
            }
            return true;
        }
        #endregion

        #region GetterandSetterMethods

        /// <summary>
        /// Lets callers test a name before offering it. The check trims the text, but the
        /// truncating helper receives the untrimmed text.
        /// </summary>
        public static bool ISVoucherNameCorrectForChange(string vouchername) { return IsNameOK(vouchername, VoucherNameMaxLength_Const); }
        public static string GetMaximumAllowedVoucherName(string vouchername) { return UtilityMethods_BAL.GetTheString_Truncate(vouchername, VoucherNameMaxLength_Const); }

        public static bool IsDescription_Narration_NamesCorrectForChange(string vouchername) { return IsNameOK(vouchername, NarrationNameMaxLength_Const); }
        public static string GetMaximumAllowed_Description_Narration(string vouchername) { return UtilityMethods_BAL.GetTheString_Truncate(vouchername, NarrationNameMaxLength_Const); }

        public static string GetVoucherName() { return VoucherName; }
        /// <summary>
        /// Validation uses the trimmed length, while storage uses the untrimmed string sent through
        /// GetMaximumAllowedVoucherName. For example, 8 letters padded with 20 spaces pass the
        /// check at 8 characters, and the 28-character raw string is what reaches the 25-limit
        /// helper.
        /// </summary>
        public static void Set_VoucherName(string name)
        {
            // there can be empty letters or more number of letters to set. so the letters must be reverified
            if (ISVoucherNameCorrectForChange(name))
            {
                VoucherName = GetMaximumAllowedVoucherName(name);
            }
        }

        public static string GetDescriptionName() { return DescriptionName; }
        /// <summary>
        /// Applies the same rule with the 15-character limit; a rejected name leaves the current
        /// description untouched.
        /// </summary>
        public static void Set_DescriptionName(string name)
        {
            // there can be empty letters or more number of letters to set. so the letters must be reverified
            if (IsDescription_Narration_NamesCorrectForChange(name))
            {
                DescriptionName = GetMaximumAllowed_Description_Narration(name);
            }
        }

        public static string GetNarrationName() { return NarrationName; }
        /// <summary>
        /// Shares the 15-character limit with the description name through the same pair of
        /// helpers.
        /// </summary>
        public static void Set_NarrationName(string name)
        {
            // there can be empty letters or more number of letters to set. so the letters must be reverified
            if (IsDescription_Narration_NamesCorrectForChange(name))
            {
                NarrationName = GetMaximumAllowed_Description_Narration(name);
            }
        }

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

        public static bool IsWriteNarrationSameasDescription()
        {
            return WriteNarrationSameasDescription;
        }
        public static void Set_WriteNarrationSameasDescription(bool value)
        {
            WriteNarrationSameasDescription = value;
        }

        /// <summary>
        /// Reports true only when the calculator is shown and the warning flag is on. With
        /// ShowCalculator false, a stored true for the warning still returns false here.
        /// </summary>
        public static bool IsWarningMessageShowOn_InterestRateZero()
        {
            return IsShowCalculator() && WarningMessageOnInterestRateZero;
        }
        public static void Set_WarningMessageShowOn_InterestRateZero(bool value)
        {
            WarningMessageOnInterestRateZero = value;
        }

        public static bool IsShowCalculator()
        {
            return ShowCalculator;
        }
        /// <summary>
        /// Turning the calculator off also silences the zero-rate warning through
        /// IsWarningMessageShowOn_InterestRateZero, without changing that warning's own flag.
        /// </summary>
        public static void Set_ShowCalculator(bool value)
        {
            ShowCalculator = value;
        }

        public static bool IsShowVoucherNo()
        {
            return ShowVoucherNo;
        }
        public static void Set_ShowVoucherNo(bool value)
        {
            ShowVoucherNo = value;
        }
        #endregion
    }
}
