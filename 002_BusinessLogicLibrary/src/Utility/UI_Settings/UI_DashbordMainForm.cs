/*
 * Holds dashboard and voucher settings in static properties, each paired with a compile-time
 * default constant, and keeps them in step with rows stored through ConfigrationSettings_Service
 * under a single form ID. UpdateConfigrationValues reads the stored rows for that form and routes
 * each answer, by its question ID, to the matching setter; some of those setters live on
 * UsersUISettings_BAL. ResetDefaultValues works the other way: it restores the properties to their
 * constants and writes one default row per question. The per-voucher Configuration_ and Reset_
 * pairs repeat that read or write for a single question. Callers read current values through the
 * public Is/Get accessors, so those only show stored choices after a load has run.
 */
using BusinessLogic_Library.GarleDex;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Threading.Tasks;

namespace BusinessLogic_Library.Utility.UI_Settings
{
    /// <summary>
    /// Static, so every setting here is shared process-wide with no instance to create. The fields
    /// are plain auto-properties with no locking, and the loaders below write them from a
    /// thread-pool thread.
    /// </summary>
    public static class UI_DashbordMainForm
    {
        /// <summary>
        /// Backing value for IsSoundPlay_ON_Notification. It starts at true to match
        /// SoundPlayNotification_Default until a load or reset runs.
        /// </summary>
        private static bool SoundPlay_OnSaveUpdate_Notification { get; set; } = true;

        /// <summary>
        /// Read through IsBalanceSheet_UseDefaultColor and loaded from question 3.
        /// </summary>
        private static bool BalanceSheet_DefaultColor { get; set; } = true;

        /// <summary>
        /// Read through IsProfitLoss_UseDefaultColor and loaded from question 2. The enum lists
        /// profit/loss before balance sheet, unlike the order of these fields.
        /// </summary>
        private static bool ProfitLoss_DefaultColor { get; set; } = true;

        /// <summary>
        /// Starts hidden (false) and is loaded from question 16.
        /// </summary>
        private static bool ShowCustomThemeButton { get; set; } = false;

        /// <summary>
        /// Starts false and is loaded from question 17.
        /// </summary>
        private static bool ShowVouchersReturnButtons { get; set; } = false;

        /// <summary>
        /// No ConfigrationEnum entry exists for this value, so the loader never sets it from
        /// storage. It changes only through Set_HideShortcutMenuButtons and ResetDefaultValues.
        /// </summary>
        private static bool HideShortcutMenuButtons { get; set; } = true;

        /// <summary>
        /// Loaded from question 23 and reset to IsMainScreenDateTimeShow_Const.
        /// </summary>
        private static bool IsShowDashboardMainScreenDateTime { get; set; } = true;     

        /// <summary>
        /// Loaded from question 24 and reset to IsColorChangeforMainScreenDateTime_Const.
        /// </summary>
        private static bool IsColorChangeDashboardMainScreenDateTime { get; set; } = false;

        /// <summary>
        /// Public and settable, unlike the other values. Neither this nor the time colour below is
        /// read, written or reset by any storage or reset code in this class, so they keep Red and
        /// Blue until a caller assigns them.
        /// </summary>
        public static Color DashbordMainDateForeColor { get; set; } = Color.Red;

        public static Color DashbordMainTimeForeColor { get; set; } = Color.Blue;

        /// <summary>
        /// The AskforPrint_ flags below each have a public or private getter and setter, a question
        /// number, a _Default constant and a Configuration_/Reset_ pair. Sale is the only one that
        /// starts true.
        /// </summary>
        private static bool AskforPrint_InterestCalculator { get; set; } = false;

        private static bool AskforPrint_Journal { get; set; } = false;

        private static bool AskforPrint_Contra { get; set; } = false;

        private static bool AskforPrint_Payment { get; set; } = false;

        private static bool AskforPrint_Receipt { get; set; } = false;

        /// <summary>
        /// True by default. Reset_SaleVoucher writes true, while every other Reset_ writes false.
        /// </summary>
        private static bool AskforPrint_Sale { get; set; } = true;

        private static bool AskforPrint_Purchase { get; set; } = false;

        private static bool AskforPrint_SaleReturn { get; set; } = false;

        private static bool AskforPrint_PurchaseReturn { get; set; } = false;

        private static bool AskforPrint_SaleReturnAddinStock { get; set; } = false;

        private static bool AskforPrint_PurchaseBulkItemsSplit { get; set; } = false;

        /// <summary>
        /// When true, GetDefaultDaysforInterestCalculation returns the fixed 365 and ignores the
        /// user-chosen monthly days.
        /// </summary>
        private static bool IsDefaultInterestCalculateByYeary { get; set; } = true;

        /// <summary>
        /// Every query, insert and update in this class passes this ID, so all rows read or written
        /// here belong to this one form.
        /// </summary>
        private const int FormID_Default = (int)AllTablesNameEnum.Configration_DashbordMainform;

        /// <summary>
        /// The constants below are what ResetDefaultValues writes to memory and storage. The
        /// initial values of the properties above match them.
        /// </summary>
        private const bool SoundPlayNotification_Default = true;

        private const bool BalanceSheetColor_Default = true;

        private const bool ProfitLossColor_Default = true;              

        private const bool ShowCustomThemeButton_Default = false;

        /// <summary>
        /// Names ending in _Const play the same part as the _Default constants.
        /// </summary>
        private const bool ShowVouchersReturnButton_Const = false;

        private const bool HideShorcutMenuBar_Const = true;


        private const bool IsMainScreenDateTimeShow_Const = true;


        private const bool IsColorChangeforMainScreenDateTime_Const = false;       

        private const bool AskforPrint_InterestCalculator_Default = false;

        private const bool AskforPrint_Journal_Default = false;

        private const bool AskforPrint_Contra_Default = false;

        private const bool AskforPrint_Payment_Default = false;

        private const bool AskforPrint_Receipt_Default = false;

        private const bool AskforPrint_Sale_Default = true;

        private const bool AskforPrint_Purchase_Default = false;

        private const bool AskforPrint_SaleReturn_Default = false;

        private const bool AskforPrint_PurchaseReturn_Default = false;

        private const bool AskforPrint_SaleReturnAddinStock_Default = false;

        private const bool AskforPrint_PurchaseBulkItemsSplit_Default = false;

        /// <summary>
        /// Default for IsDefaultInterestCalculateByYeary, so a reset goes back to yearly mode with
        /// 365 days.
        /// </summary>
        private const bool DefaultInterestCalculateByYearly_Const = true;

        /// <summary>
        /// Day count returned by GetDefaultDaysforInterestCalculation in yearly mode. It is never
        /// stored or changed.
        /// </summary>
        private const int DefaultIntersetCalculation_YearlyWiseDays_Const = 365;

        /// <summary>
        /// The initializer uses a constant declared below. That is legal because a const is fixed
        /// at compile time, so the property starts at 31. After that it changes only through the
        /// range-checked setter, the loader (which goes through that setter) or ResetDefaultValues.
        /// </summary>
        private static int DefaultIntersetCalculateBYMonthelyDays { get; set; } = DefaultIntersetCalculationMonthWiseDays_Const;

        /// <summary>
        /// Upper bound for ISDeFaultDaysOK as well as the default monthly day count, so raising it
        /// widens the accepted range too.
        /// </summary>
        private const int DefaultIntersetCalculationMonthWiseDays_Const = 31;

        /// <summary>
        /// Loads every stored answer for this form into memory, then asks two other UI classes to
        /// load their own settings. It needs to run before the Is/Get accessors can reflect saved
        /// choices. Rows for questions that are not stored leave their properties at whatever value
        /// they already had.
        /// </summary>
        internal static async Task UpdateConfigrationValues()
        {
            try
            {
                // The lookup and the setters run on a thread-pool thread, so the caller's thread
                // is not blocked while rows are fetched.
                await Task.Run(() =>
                 {
                     // The call returns a List directly rather than a Task, so Task.Run is what
                     // moves this work off the caller's thread. The form ID limits the rows to
                     // this class's settings.
                     List<ConfigrationsSettings_D> configrationsLists = ConfigrationSettings_Service.GetConfigrationFormDataAsync(FormID_Default);
                     // Rows are applied in the order the service returns them. If a question ID
                     // appears twice, the later row wins, because each case simply overwrites.
                     foreach (ConfigrationsSettings_D itm in configrationsLists)
                     {
                         // Each stored integer is cast back to ConfigrationEnum. An ID with no
                         // matching case, such as 0 or 25, falls through the switch without a
                         // default and is silently ignored.
                         switch ((ConfigrationEnum)itm.QuestionEnumID)
                         {
                             case ConfigrationEnum.SoundPlay_ON_Notification1:
                                 Set_SoundPlay_ON_Notification(itm.Answer_Bool);
                                 break;

                             case ConfigrationEnum.ProfitLoss_DefaultColor2:
                                 Set_ProfitLoss_DefaultColor(itm.Answer_Bool);
                                 break;

                             case ConfigrationEnum.BalanceSheet_DefaultColor3:
                                 Set_BalanceSheet_DefaultColor(itm.Answer_Bool);
                                 break;

                             case ConfigrationEnum.JournalVoc_AskforPrint4:
                                 Set_JournalVoucher_AskforPrint(itm.Answer_Bool);
                                 break;

                             case ConfigrationEnum.PaymentVoc_AskforPrint5:
                                 Set_PaymentVoucher_AskforPrint(itm.Answer_Bool);
                                 break;

                             case ConfigrationEnum.ReceiptVoc_AskforPrint6:
                                 Set_ReceiptVoucher_AskforPrint(itm.Answer_Bool);
                                 break;

                             case ConfigrationEnum.SaleVoc_AskforPrint7:
                                 Set_SaleVoucher_AskforPrint(itm.Answer_Bool);
                                 break;

                             case ConfigrationEnum.PurchaseVoc_AskforPrint8:
                                 Set_PurchaseVoucher_AskforPrint(itm.Answer_Bool);
                                 break;

                             case ConfigrationEnum.ContraVoc_AskforPrint9:
                                 Set_ContraVoucher_AskforPrint(itm.Answer_Bool);
                                 break;

                             case ConfigrationEnum.SaleReturn_AskforPrint10:
                                 Set_SaleReturnVoucher_AskforPrint(itm.Answer_Bool);
                                 break;

                             case ConfigrationEnum.PurchaseReturn_AskforPrint11:
                                 Set_PurchaseReturnVoucher_AskforPrint(itm.Answer_Bool);
                                 break;

                             case ConfigrationEnum.InterestCalculator_AskforPrint12:
                                 Set_InterestCalculator_AskforPrint(itm.Answer_Bool);
                                 break;

                             case ConfigrationEnum.SaleReturnAddinStock_AskforPrint13:
                                 Set_SaleReturnAddinStock_AskforPrint(itm.Answer_Bool);
                                 break;

                             case ConfigrationEnum.PurchaseBulkItemsSplit_AskforPrint14:
                                 Set_PurchaseBulkItemsSplit_AskforPrint(itm.Answer_Bool);
                                 break;

                             // Questions 15 and 18 to 20 are stored under this form but held by
                             // UsersUISettings_BAL. This case goes through a setter, while the
                             // next three assign properties on that class directly.
                             case ConfigrationEnum.ShowOnScreen_Keybord15:
                                 UsersUISettings_BAL.SetShowOnScreenKeybord(itm.Answer_Bool);
                                 break;

                             case ConfigrationEnum.ShowCustom_ThemeButton16:
                                 Set_ShowCustomThemeButton(itm.Answer_Bool);
                                 break;

                             case ConfigrationEnum.ShowVouchers_ReturnButton17:
                                 Set_ShowVouchersReturnButton(itm.Answer_Bool);
                                 break;

                             case ConfigrationEnum.IsSetBackgroundColorLikeThemeColor18:
                                 UsersUISettings_BAL.IsSetDtViewBackgroundColorlikeThemeColor = itm.Answer_Bool;
                                 break;

                             case ConfigrationEnum.IsUseBackColorDtView_AlternatRowBackColor19:
                                 UsersUISettings_BAL.IsUseBackColorDtView_AlternatRowBackColor = itm.Answer_Bool;
                                 break;

                             case ConfigrationEnum.IsSetDefaultCellStyleBackColorlikeBackgroundColor20:
                                 UsersUISettings_BAL.IsSetDefaultCellStyleBackColorlikeBackgroundColor = itm.Answer_Bool;
                                 break;

                             // Only this case reads Answer_Int. The setter drops anything outside
                             // 1 to 31, so a stored 0 or 45 leaves the current monthly days
                             // unchanged.
                             case ConfigrationEnum.DefaultIntersetCalculationByMonthelyDays21:
                                 SetUserDefaultDaysforInterestCalculation(itm.Answer_Int);
                                 break;

                             // Chooses between 365 days and the monthly days above. The two
                             // settings are loaded independently, so a stored monthly value is
                             // kept even while yearly mode is on.
                             case ConfigrationEnum.IsDefaultIntersetCalculationByYearly22:
                                 Set_DefaultInterestCalculation_doYearly(itm.Answer_Bool);
                                 break;
                             case ConfigrationEnum.IsShow_MainScreenDateTime23:
                                 Set_ShowRunningDateTimeOnMainScreen(itm.Answer_Bool);
                                 break;
                             case ConfigrationEnum.IsColorChange_MainScreenDateTime24:
                                 Set_ColorChangeRunningDateTimeOnMainScreen(itm.Answer_Bool);
                                 break;
                         }
                     }
                 });

                // These two run only after every row above has been applied, and one after the
                // other. An exception from the first skips the second and reaches the caller
                // through the rethrow below.
                await UI_DataBreakupforBalanceSheetandProfitLoss.Configuration_formMaximumSize();
                await UI_NaamJamaformUI.Configuration_DefaultLanguage();
            }
            catch (Exception)
            {
                // A bare throw rethrows the same exception with its original stack trace, so
                // callers see the service's failure unchanged.
                throw;
            }
        }

        #region Reset to Default Values

        /// <summary>
        /// Restores every setting owned by this class to its constant, writes one default row per
        /// question (24 in all), then resets two other UI classes. The in-memory values change
        /// first, so if the insert throws they are already at defaults even though storage may not
        /// be.
        /// </summary>
        public static async Task ResetDefaultValues()
        {
            try
            {
                // These assignments go straight to the properties rather than through the setters.
                // That skips the 1 to 31 check on the monthly days, which the constant 31 passes
                // anyway.
                SoundPlay_OnSaveUpdate_Notification = SoundPlayNotification_Default;
                BalanceSheet_DefaultColor = BalanceSheetColor_Default;
                ProfitLoss_DefaultColor = ProfitLossColor_Default;
                ShowCustomThemeButton = ShowCustomThemeButton_Default;
                ShowVouchersReturnButtons = ShowVouchersReturnButton_Const;
                HideShortcutMenuButtons = HideShorcutMenuBar_Const;
                IsShowDashboardMainScreenDateTime = IsMainScreenDateTimeShow_Const;
                IsColorChangeDashboardMainScreenDateTime = IsColorChangeforMainScreenDateTime_Const;               

                AskforPrint_InterestCalculator = AskforPrint_InterestCalculator_Default;
                AskforPrint_Journal = AskforPrint_Journal_Default;
                AskforPrint_Contra = AskforPrint_Contra_Default;
                AskforPrint_Payment = AskforPrint_Payment_Default;
                AskforPrint_Receipt = AskforPrint_Receipt_Default;
                AskforPrint_Sale = AskforPrint_Sale_Default;
                AskforPrint_Purchase = AskforPrint_Purchase_Default;
                AskforPrint_SaleReturn = AskforPrint_SaleReturn_Default;
                AskforPrint_PurchaseReturn = AskforPrint_PurchaseReturn_Default;
                AskforPrint_SaleReturnAddinStock = AskforPrint_SaleReturnAddinStock_Default;
                AskforPrint_PurchaseBulkItemsSplit = AskforPrint_PurchaseBulkItemsSplit_Default;

                // The monthly days and the yearly flag are both reset, so after a reset
                // GetDefaultDaysforInterestCalculation returns 365.
                DefaultIntersetCalculateBYMonthelyDays = DefaultIntersetCalculationMonthWiseDays_Const;
                IsDefaultInterestCalculateByYeary = DefaultInterestCalculateByYearly_Const;
                // One entry per ConfigrationEnum member, each built from the form ID, the question
                // number, a label and the default value. Entry 21 passes false as its bool and 31
                // as an extra argument, matching the loader's use of Answer_Int for that question.
                // Entries 15 and 18 to 20 take their values from UsersUISettings_BAL calls, which
                // run while this list is built, before InsertAsync.
                List<ConfigrationsSettings_D> value = new List<ConfigrationsSettings_D>
                {
                     ConfigrationSettings_Service.GetUpdateData(FormID_Default,(int)ConfigrationEnum.SoundPlay_ON_Notification1,"Sound Play OnSave Notification",SoundPlayNotification_Default),
                     ConfigrationSettings_Service.GetUpdateData(FormID_Default,(int)ConfigrationEnum.ProfitLoss_DefaultColor2,"Profit And Loss Colour as Default",ProfitLossColor_Default),
                     ConfigrationSettings_Service.GetUpdateData(FormID_Default,(int)ConfigrationEnum.BalanceSheet_DefaultColor3,"Balance sheet Colour as Default",BalanceSheetColor_Default),

                     ConfigrationSettings_Service.GetUpdateData(FormID_Default,(int)ConfigrationEnum.JournalVoc_AskforPrint4,"Journal Voc is Askfor Print",AskforPrint_Journal_Default),

                     ConfigrationSettings_Service.GetUpdateData(FormID_Default,(int)ConfigrationEnum.PaymentVoc_AskforPrint5,"Payment Voc is Askfor Print",AskforPrint_Payment_Default),
                     ConfigrationSettings_Service.GetUpdateData(FormID_Default,(int)ConfigrationEnum.ReceiptVoc_AskforPrint6,"Receipt Voc is Askfor Print",AskforPrint_Receipt_Default),
                     ConfigrationSettings_Service.GetUpdateData(FormID_Default,(int)ConfigrationEnum.SaleVoc_AskforPrint7,"Sale Voc is Askfor Print",AskforPrint_Sale_Default),
                     ConfigrationSettings_Service.GetUpdateData(FormID_Default,(int)ConfigrationEnum.PurchaseVoc_AskforPrint8,"Purchase Voc is Askfor Print",AskforPrint_Purchase_Default),
                     ConfigrationSettings_Service.GetUpdateData(FormID_Default,(int)ConfigrationEnum.ContraVoc_AskforPrint9,"Contra Voc is Askfor Print",AskforPrint_Contra_Default),
                     ConfigrationSettings_Service.GetUpdateData(FormID_Default,(int)ConfigrationEnum.SaleReturn_AskforPrint10,"Sale Return Voc is Askfor Print",AskforPrint_SaleReturn_Default),
                     ConfigrationSettings_Service.GetUpdateData(FormID_Default,(int)ConfigrationEnum.PurchaseReturn_AskforPrint11,"Purchase Return Voc is Askfor Print",AskforPrint_PurchaseReturn_Default),

                     ConfigrationSettings_Service.GetUpdateData(FormID_Default,(int)ConfigrationEnum.InterestCalculator_AskforPrint12,"Interest Calculator is Askfor Print",AskforPrint_InterestCalculator_Default),
                     ConfigrationSettings_Service.GetUpdateData(FormID_Default,(int)ConfigrationEnum.SaleReturnAddinStock_AskforPrint13,"Sale Return Addin Stock is Askfor Print",AskforPrint_SaleReturnAddinStock_Default),
                     ConfigrationSettings_Service.GetUpdateData(FormID_Default,(int)ConfigrationEnum.PurchaseBulkItemsSplit_AskforPrint14,"Purchase Bulk Items Split is Askfor Print",AskforPrint_PurchaseBulkItemsSplit_Default),

                     ConfigrationSettings_Service.GetUpdateData(FormID_Default,(int)ConfigrationEnum.ShowOnScreen_Keybord15,"Show On Screen Keybord ",UsersUISettings_BAL.ReSetShowOnScreenKeybordDefaultValue()),

                     ConfigrationSettings_Service.GetUpdateData(FormID_Default,(int)ConfigrationEnum.ShowCustom_ThemeButton16,"Show Custom Theme Button",ShowCustomThemeButton_Default),
                     ConfigrationSettings_Service.GetUpdateData(FormID_Default,(int)ConfigrationEnum.ShowVouchers_ReturnButton17,"Show Vouchers Return Buttons",ShowVouchersReturnButton_Const),

                     ConfigrationSettings_Service.GetUpdateData(FormID_Default,(int)ConfigrationEnum.IsSetBackgroundColorLikeThemeColor18,"Is Content & Header BackGround Colour like Theme Colour",UsersUISettings_BAL.Reset_DtViewBackgroudColorThemeColor_Default()),
                     ConfigrationSettings_Service.GetUpdateData(FormID_Default,(int)ConfigrationEnum.IsUseBackColorDtView_AlternatRowBackColor19,"Is Use Back Color Alternate Row Background Colour",UsersUISettings_BAL.Reset_DtViewAlternateRowBackColor_Default()),
                      ConfigrationSettings_Service.GetUpdateData(FormID_Default,(int)ConfigrationEnum.IsSetDefaultCellStyleBackColorlikeBackgroundColor20,"Is Data Grid Boundry and Cell BackGround Colour like Theme Colour",UsersUISettings_BAL.Reset_DtViewDefaultcellStyleBackgroudColor_Default()),

                     ConfigrationSettings_Service.GetUpdateData(FormID_Default,(int)ConfigrationEnum.DefaultIntersetCalculationByMonthelyDays21,"Default Interest Calculations by Monthely Days",false,DefaultIntersetCalculationMonthWiseDays_Const),
                     ConfigrationSettings_Service.GetUpdateData(FormID_Default,(int)ConfigrationEnum.IsDefaultIntersetCalculationByYearly22,"Is Apply Iterest Calculator yearly or monthely calculator",DefaultInterestCalculateByYearly_Const),

                     ConfigrationSettings_Service.GetUpdateData(FormID_Default,(int)ConfigrationEnum.IsShow_MainScreenDateTime23,"Is Show Date Time in Main Screen of Software",IsMainScreenDateTimeShow_Const),
                     ConfigrationSettings_Service.GetUpdateData(FormID_Default,(int)ConfigrationEnum.IsColorChange_MainScreenDateTime24,"Is Forecolor change of Dateime in Main Screen of Software",IsColorChangeforMainScreenDateTime_Const),
                };
                // The whole default list goes to the service in a single call. The other UI
                // classes are reset only after this call completes without throwing.
                await ConfigrationSettings_Service.InsertAsync(FormID_Default, value);

                // Same order as in UpdateConfigrationValues: balance-sheet/profit-loss sizing
                // first, then the default language. A failure in the first skips the second.
                await UI_DataBreakupforBalanceSheetandProfitLoss.Reset_formMaximumSize();
                await UI_NaamJamaformUI.Reset_DefaultLanguage();
            }
            catch (Exception)
            {
                throw;
            }
        }

        #endregion Reset to Default Values

        #region Sound play OnSave Notification

        /// <summary>
        /// Returns the in-memory flag only. It reflects storage only after UpdateConfigrationValues
        /// has run, and it is true before any load.
        /// </summary>
        public static bool IsSoundPlay_ON_Notification()
        {
            return SoundPlay_OnSaveUpdate_Notification;
        }

        /// <summary>
        /// Sets memory only. Nothing here writes the new value to storage, so it lasts until the
        /// next load or reset.
        /// </summary>
        public static void Set_SoundPlay_ON_Notification(bool value)
        {
            SoundPlay_OnSaveUpdate_Notification = value;
        }

        #endregion Sound play OnSave Notification

        /// <summary>
        /// Question 3's value once loaded. The setter below changes memory only.
        /// </summary>
        public static bool IsBalanceSheet_UseDefaultColor()
        {
            return BalanceSheet_DefaultColor;
        }

        public static void Set_BalanceSheet_DefaultColor(bool value)
        {
            BalanceSheet_DefaultColor = value;
        }

        /// <summary>
        /// Question 2's value once loaded.
        /// </summary>
        public static bool IsProfitLoss_UseDefaultColor()
        {
            return ProfitLoss_DefaultColor;
        }

        public static void Set_ProfitLoss_DefaultColor(bool value)
        {
            ProfitLoss_DefaultColor = value;
        }

        /// <summary>
        /// Question 16's value once loaded, false by default.
        /// </summary>
        public static bool IsShowCustomThemeButton()
        {
            return ShowCustomThemeButton;
        }

        public static void Set_ShowCustomThemeButton(bool value)
        {
            ShowCustomThemeButton = value;
        }

        /// <summary>
        /// Question 17's value once loaded, false by default.
        /// </summary>
        public static bool IsShowVouchersReturnButton()
        {
            return ShowVouchersReturnButtons;
        }

        public static void Set_ShowVouchersReturnButton(bool value)
        {
            ShowVouchersReturnButtons = value;
        }

        /// <summary>
        /// Because this value has no stored question, it is true at startup and after every reset,
        /// whatever a caller set earlier.
        /// </summary>
        public static bool IsHideShortcutMenuButtons()
        {
            return HideShortcutMenuButtons;
        }

        public static void Set_HideShortcutMenuButtons(bool value)
        {
            HideShortcutMenuButtons = value;
        }


        /// <summary>
        /// Question 23's value once loaded, true by default.
        /// </summary>
        public static bool IsShow_MainScreenDateTime()
        {
            return IsShowDashboardMainScreenDateTime;
        }

        public static void Set_ShowRunningDateTimeOnMainScreen(bool value)
        {
            IsShowDashboardMainScreenDateTime = value;
        }

        /// <summary>
        /// Question 24's value once loaded, false by default.
        /// </summary>
        public static bool IsColorChange_MainScreenDateTime()
        {
            return IsColorChangeDashboardMainScreenDateTime;
        }

        public static void Set_ColorChangeRunningDateTimeOnMainScreen(bool value)
        {
            IsColorChangeDashboardMainScreenDateTime = value;
        }

        /// <summary>
        /// Accepts a monthly day count from 1 to 31 inclusive. For example, 0 and 32 fail and 1, 30
        /// and 31 pass. Negative input fails through the first comparison.
        /// </summary>
        public static bool ISDeFaultDaysOK(int value)
        {
            if (value > 0 && value <= DefaultIntersetCalculationMonthWiseDays_Const)
            {
                return true;
            }
            return false;
        }

        /// <summary>
        /// Returns the number of days to use for interest. With yearly mode on it returns 365. With
        /// it off it returns the user's monthly days; for example, yearly false and a stored 30
        /// gives 30.
        /// </summary>
        public static int GetDefaultDaysforInterestCalculation()
        {
            return IsDefaultInterestCalculateByYeary ? DefaultIntersetCalculation_YearlyWiseDays_Const : DefaultIntersetCalculateBYMonthelyDays;
        }

        /// <summary>
        /// Returns the monthly day count even while yearly mode is on, so callers can show the
        /// user's choice without it being in effect.
        /// </summary>
        public static int GetUserDefaultDaysforInterestCalculation()
        {
            return DefaultIntersetCalculateBYMonthelyDays;
        }

        /// <summary>
        /// Rejected values leave the previous value in place without any error, so a caller cannot
        /// tell from this call whether the value was applied.
        /// </summary>
        public static void SetUserDefaultDaysforInterestCalculation(int value)
        {
            if (ISDeFaultDaysOK(value))
            {
                DefaultIntersetCalculateBYMonthelyDays = value;
            }
        }

        /// <summary>
        /// Question 22's value once loaded, true by default.
        /// </summary>
        public static bool IsDefaultInterestCalculation_doYearly()
        {
            return IsDefaultInterestCalculateByYeary;
        }

        public static void Set_DefaultInterestCalculation_doYearly(bool value)
        {
            IsDefaultInterestCalculateByYeary = value;
        }

        /// <summary>
        /// Interest calculator print prompt, question 12, false by default.
        /// </summary>
        public static bool IsInterestCalculator_AskforPrint()
        {
            return AskforPrint_InterestCalculator;
        }

        public static void Set_InterestCalculator_AskforPrint(bool value)
        {
            AskforPrint_InterestCalculator = value;
        }

        /// <summary>
        /// Reloads only the interest calculator print flag from storage. The full form list is
        /// fetched and then filtered in memory. If there is no matching row, the current in-memory
        /// value stays as it is.
        /// </summary>
        internal static async Task Configuration_InterestCalculator()
        {
            try
            {
                await Task.Run(() =>
                 {
                     // The same enum member the bulk loader and ResetDefaultValues use, so all
                     // three read and write the same stored row.
                     int QuesTionID = (int)ConfigrationEnum.InterestCalculator_AskforPrint12;
                     // List.Find returns the first match, or null when nothing matches. The
                     // form-ID test repeats the filter already applied by the query.
                     ConfigrationsSettings_D configurationsources = ConfigrationSettings_Service.GetConfigrationFormDataAsync(FormID_Default).Find((x) => x.ConfigrationFormID == FormID_Default && x.QuestionEnumID == QuesTionID);

                     // A missing row or one with an ID of zero or less counts as not stored.
                     if (configurationsources != null && configurationsources.ID > 0)
                     {
                         Set_InterestCalculator_AskforPrint(configurationsources.Answer_Bool);
                     }
                 });
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// Sets the flag to false in memory first, whatever storage holds. It then rewrites the
        /// stored row only if one already exists, so this method never creates a row.
        /// </summary>
        internal static async Task Reset_InterestCalculator()
        {
            try
            {
                // The literal false equals AskforPrint_InterestCalculator_Default. If that
                // constant changes, this literal and the one in the update below need the same
                // change.
                AskforPrint_InterestCalculator = false;
                int QuesTionID = (int)ConfigrationEnum.InterestCalculator_AskforPrint12;
                // Unlike the Configuration_ methods, this lookup runs on the caller's thread, not
                // inside Task.Run.
                ConfigrationsSettings_D config = ConfigrationSettings_Service.GetConfigrationFormDataAsync(FormID_Default).Find((x) => x.ConfigrationFormID == FormID_Default && x.QuestionEnumID == QuesTionID);
                // When no row with an ID above zero exists, the reset stays in memory only and is
                // lost at the next load.
                if (config != null && config.ID > 0)
                {
                    // The existing row's ID is the final argument, which points the update at that
                    // row. The zeros and empty string fill the remaining parameters, and the bool
                    // carries the reset value.
                    await ConfigrationSettings_Service.UpdateData(ConfigrationSettings_Service.GetUpdateData(FormID_Default, QuesTionID, "Interest Calculator is Askfor Print", false, 0, 0, "", config.ID));
                }
            }
            catch (Exception)
            {
                throw;
            }
        }

        #region Journal Voucher

        /// <summary>
        /// Journal voucher print prompt, question 4. The Configuration_ and Reset_ methods below
        /// follow the same pattern as the interest calculator pair.
        /// </summary>
        public static bool IsJournalVoucher_AskforPrint()
        {
            return AskforPrint_Journal;
        }

        public static void Set_JournalVoucher_AskforPrint(bool value)
        {
            AskforPrint_Journal = value;
        }

        /// <summary>
        /// Reloads only question 4. If it is not stored, the current value stays.
        /// </summary>
        internal static async Task Configuration_JournalVoucher()
        {
            try
            {
                await Task.Run(() =>
                 {
                     int QuesTionID = (int)ConfigrationEnum.JournalVoc_AskforPrint4;
                     ConfigrationsSettings_D configurationsources = ConfigrationSettings_Service.GetConfigrationFormDataAsync(FormID_Default).Find((x) => x.ConfigrationFormID == FormID_Default && x.QuestionEnumID == QuesTionID);

                     if (configurationsources != null && configurationsources.ID > 0)
                     {
                         Set_JournalVoucher_AskforPrint(configurationsources.Answer_Bool);
                     }
                 });
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// Sets memory to false, then updates the stored row for question 4 only if it already
        /// exists.
        /// </summary>
        internal static async Task Reset_JournalVoucher()
        {
            try
            {
                AskforPrint_Journal = false;
                int QuesTionID = (int)ConfigrationEnum.JournalVoc_AskforPrint4;
                ConfigrationsSettings_D config = ConfigrationSettings_Service.GetConfigrationFormDataAsync(FormID_Default).Find((x) => x.ConfigrationFormID == FormID_Default && x.QuestionEnumID == QuesTionID);
                if (config != null && config.ID > 0)
                {
                    await ConfigrationSettings_Service.UpdateData(ConfigrationSettings_Service.GetUpdateData(FormID_Default, QuesTionID, "Journal Voc is Askfor Print", false, 0, 0, "", config.ID));
                }
            }
            catch (Exception)
            {
                throw;
            }
        }

        #endregion Journal Voucher

        #region Contra Voucher

        /// <summary>
        /// Contra voucher print prompt, question 9, false by default.
        /// </summary>
        public static bool IsContraVoucher_AskforPrint()
        {
            return AskforPrint_Contra;
        }

        public static void Set_ContraVoucher_AskforPrint(bool value)
        {
            AskforPrint_Contra = value;
        }

        /// <summary>
        /// Reloads only question 9. If the row is missing or has an ID of zero or less, the current
        /// value stays.
        /// </summary>
        internal static async Task Configuration_ContraVoucher()
        {
            try
            {
                await Task.Run(() =>
                 {
                     int QuesTionID = (int)ConfigrationEnum.ContraVoc_AskforPrint9;
                     ConfigrationsSettings_D configurationsources = ConfigrationSettings_Service.GetConfigrationFormDataAsync(FormID_Default).Find((x) => x.ConfigrationFormID == FormID_Default && x.QuestionEnumID == QuesTionID);

                     if (configurationsources != null && configurationsources.ID > 0)
                     {
                         Set_ContraVoucher_AskforPrint(configurationsources.Answer_Bool);
                     }
                 });
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// Sets memory to false, then updates question 9's stored row only if it exists.
        /// </summary>
        internal static async Task Reset_ContraVoucher()
        {
            try
            {
                AskforPrint_Contra = false;
                int QuesTionID = (int)ConfigrationEnum.ContraVoc_AskforPrint9;
                ConfigrationsSettings_D config = ConfigrationSettings_Service.GetConfigrationFormDataAsync(FormID_Default).Find((x) => x.ConfigrationFormID == FormID_Default && x.QuestionEnumID == QuesTionID);
                if (config != null && config.ID > 0)
                {
                    await ConfigrationSettings_Service.UpdateData(ConfigrationSettings_Service.GetUpdateData(FormID_Default, QuesTionID, "Contra Voc is Askfor Print", false, 0, 0, "", config.ID));
                }
            }
            catch (Exception)
            {
                throw;
            }
        }

        #endregion Contra Voucher

        #region Payment Voucher

        /// <summary>
        /// Payment voucher print prompt, question 5, false by default.
        /// </summary>
        public static bool IsPaymentVoucher_AskforPrint()
        {
            return AskforPrint_Payment;
        }

        public static void Set_PaymentVoucher_AskforPrint(bool value)
        {
            AskforPrint_Payment = value;
        }

        /// <summary>
        /// Reloads only question 5 from the form's rows.
        /// </summary>
        internal static async Task Configuration_PaymentVoucher()
        {
            try
            {
                await Task.Run(() =>
                 {
                     int QuesTionID = (int)ConfigrationEnum.PaymentVoc_AskforPrint5;
                     ConfigrationsSettings_D configurationsources = ConfigrationSettings_Service.GetConfigrationFormDataAsync(FormID_Default).Find((x) => x.ConfigrationFormID == FormID_Default && x.QuestionEnumID == QuesTionID);

                     if (configurationsources != null && configurationsources.ID > 0)
                     {
                         Set_PaymentVoucher_AskforPrint(configurationsources.Answer_Bool);
                     }
                 });
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// Sets memory to false, then updates question 5's stored row only if it exists.
        /// </summary>
        internal static async Task Reset_PaymentVoucher()
        {
            try
            {
                AskforPrint_Payment = false;
                int QuesTionID = (int)ConfigrationEnum.PaymentVoc_AskforPrint5;
                ConfigrationsSettings_D config = ConfigrationSettings_Service.GetConfigrationFormDataAsync(FormID_Default).Find((x) => x.ConfigrationFormID == FormID_Default && x.QuestionEnumID == QuesTionID);
                if (config != null && config.ID > 0)
                {
                    await ConfigrationSettings_Service.UpdateData(ConfigrationSettings_Service.GetUpdateData(FormID_Default, QuesTionID, "Payment Voc is Askfor Print", false, 0, 0, "", config.ID));
                }
            }
            catch (Exception)
            {
                throw;
            }
        }

        #endregion Payment Voucher

        #region ReceiptVoucher

        /// <summary>
        /// Receipt voucher print prompt, question 6, false by default.
        /// </summary>
        public static bool IsReceiptVoucher_AskforPrint()
        {
            return AskforPrint_Receipt;
        }

        public static void Set_ReceiptVoucher_AskforPrint(bool value)
        {
            AskforPrint_Receipt = value;
        }

        /// <summary>
        /// Reloads only question 6 from the form's rows.
        /// </summary>
        internal static async Task Configuration_ReceiptVoucher()
        {
            try
            {
                await Task.Run(() =>
                 {
                     int QuesTionID = (int)ConfigrationEnum.ReceiptVoc_AskforPrint6;
                     ConfigrationsSettings_D configurationsources = ConfigrationSettings_Service.GetConfigrationFormDataAsync(FormID_Default).Find((x) => x.ConfigrationFormID == FormID_Default && x.QuestionEnumID == QuesTionID);

                     if (configurationsources != null && configurationsources.ID > 0)
                     {
                         Set_ReceiptVoucher_AskforPrint(configurationsources.Answer_Bool);
                     }
                 });
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// Sets memory to false, then updates question 6's stored row only if it exists.
        /// </summary>
        internal static async Task Reset_ReceiptVoucher()
        {
            try
            {
                AskforPrint_Receipt = false;
                int QuesTionID = (int)ConfigrationEnum.ReceiptVoc_AskforPrint6;
                ConfigrationsSettings_D config = ConfigrationSettings_Service.GetConfigrationFormDataAsync(FormID_Default).Find((x) => x.ConfigrationFormID == FormID_Default && x.QuestionEnumID == QuesTionID);
                if (config != null && config.ID > 0)
                {
                    await ConfigrationSettings_Service.UpdateData(ConfigrationSettings_Service.GetUpdateData(FormID_Default, QuesTionID, "Receipt Voc is Askfor Print", false, 0, 0, "", config.ID));
                }
            }
            catch (Exception)
            {
                throw;
            }
        }

        #endregion ReceiptVoucher

        #region Sale Voucher

        /// <summary>
        /// Sale voucher print prompt, question 7. This is the only AskforPrint flag that defaults
        /// to true.
        /// </summary>
        public static bool IsSaleVoucher_AskforPrint()
        {
            return AskforPrint_Sale;
        }

        public static void Set_SaleVoucher_AskforPrint(bool value)
        {
            AskforPrint_Sale = value;
        }

        /// <summary>
        /// Reloads only question 7. If it is not stored, the initial true stays.
        /// </summary>
        internal static async Task Configuration_SaleVoucher()
        {
            try
            {
                await Task.Run(() =>
                 {
                     int QuesTionID = (int)ConfigrationEnum.SaleVoc_AskforPrint7;
                     ConfigrationsSettings_D configurationsources = ConfigrationSettings_Service.GetConfigrationFormDataAsync(FormID_Default).Find((x) => x.ConfigrationFormID == FormID_Default && x.QuestionEnumID == QuesTionID);

                     if (configurationsources != null && configurationsources.ID > 0)
                     {
                         Set_SaleVoucher_AskforPrint(configurationsources.Answer_Bool);
                     }
                 });
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// Resets to true, not false like the other Reset_ methods.
        /// </summary>
        internal static async Task Reset_SaleVoucher()
        {
            try
            {
                // True matches AskforPrint_Sale_Default. Both this literal and the one in the
                // update below must follow that constant if it changes.
                AskforPrint_Sale = true;
                int QuesTionID = (int)ConfigrationEnum.SaleVoc_AskforPrint7;
                ConfigrationsSettings_D config = ConfigrationSettings_Service.GetConfigrationFormDataAsync(FormID_Default).Find((x) => x.ConfigrationFormID == FormID_Default && x.QuestionEnumID == QuesTionID);
                if (config != null && config.ID > 0)
                {
                    // The stored row gets true as well, so memory and storage agree after the
                    // reset.
                    await ConfigrationSettings_Service.UpdateData(ConfigrationSettings_Service.GetUpdateData(FormID_Default, QuesTionID, "Sale Voc is Askfor Print", true, 0, 0, "", config.ID));
                }
            }
            catch (Exception)
            {
                throw;
            }
        }

        #endregion Sale Voucher

        #region Purchase Voucher

        /// <summary>
        /// Purchase voucher print prompt, question 8, false by default.
        /// </summary>
        public static bool IsPurchaseVoucher_AskforPrint()
        {
            return AskforPrint_Purchase;
        }

        public static void Set_PurchaseVoucher_AskforPrint(bool value)
        {
            AskforPrint_Purchase = value;
        }

        /// <summary>
        /// Reloads only question 8 from the form's rows.
        /// </summary>
        internal static async Task Configuration_PurchaseVoucher()
        {
            try
            {
                await Task.Run(() =>
                 {
                     int QuesTionID = (int)ConfigrationEnum.PurchaseVoc_AskforPrint8;
                     ConfigrationsSettings_D configurationsources = ConfigrationSettings_Service.GetConfigrationFormDataAsync(FormID_Default).Find((x) => x.ConfigrationFormID == FormID_Default && x.QuestionEnumID == QuesTionID);

                     if (configurationsources != null && configurationsources.ID > 0)
                     {
                         Set_PurchaseVoucher_AskforPrint(configurationsources.Answer_Bool);
                     }
                 });
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// Sets memory to false, then updates question 8's stored row only if it exists.
        /// </summary>
        internal static async Task Reset_PurchaseVoucher()
        {
            try
            {
                AskforPrint_Purchase = false;
                int QuesTionID = (int)ConfigrationEnum.PurchaseVoc_AskforPrint8;
                ConfigrationsSettings_D config = ConfigrationSettings_Service.GetConfigrationFormDataAsync(FormID_Default).Find((x) => x.ConfigrationFormID == FormID_Default && x.QuestionEnumID == QuesTionID);
                if (config != null && config.ID > 0)
                {
                    await ConfigrationSettings_Service.UpdateData(ConfigrationSettings_Service.GetUpdateData(FormID_Default, QuesTionID, "Purchase Voc is Askfor Print", false, 0, 0, "", config.ID));
                }
            }
            catch (Exception)
            {
                throw;
            }
        }

        #endregion Purchase Voucher

        #region Sale Return Voucher

        /// <summary>
        /// Sale return print prompt, question 10, false by default.
        /// </summary>
        public static bool IsSaleReturnVoucher_AskforPrint()
        {
            return AskforPrint_SaleReturn;
        }

        public static void Set_SaleReturnVoucher_AskforPrint(bool value)
        {
            AskforPrint_SaleReturn = value;
        }

        /// <summary>
        /// Reloads only question 10 from the form's rows.
        /// </summary>
        internal static async Task Configuration_SaleReturn()
        {
            try
            {
                await Task.Run(() =>
                 {
                     int QuesTionID = (int)ConfigrationEnum.SaleReturn_AskforPrint10;
                     ConfigrationsSettings_D configurationsources = ConfigrationSettings_Service.GetConfigrationFormDataAsync(FormID_Default).Find((x) => x.ConfigrationFormID == FormID_Default && x.QuestionEnumID == QuesTionID);

                     if (configurationsources != null && configurationsources.ID > 0)
                     {
                         Set_SaleReturnVoucher_AskforPrint(configurationsources.Answer_Bool);
                     }
                 });
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// Sets memory to false, then updates question 10's stored row only if it exists.
        /// </summary>
        internal static async Task Reset_SaleReturn()
        {
            try
            {
                AskforPrint_SaleReturn = false;
                int QuesTionID = (int)ConfigrationEnum.SaleReturn_AskforPrint10;
                ConfigrationsSettings_D config = ConfigrationSettings_Service.GetConfigrationFormDataAsync(FormID_Default).Find((x) => x.ConfigrationFormID == FormID_Default && x.QuestionEnumID == QuesTionID);
                if (config != null && config.ID > 0)
                {
                    await ConfigrationSettings_Service.UpdateData(ConfigrationSettings_Service.GetUpdateData(FormID_Default, QuesTionID, "Sale Return Voc is Askfor Print", false, 0, 0, "", config.ID));
                }
            }
            catch (Exception)
            {
                throw;
            }
        }

        #endregion Sale Return Voucher

        #region Purchase Return Voucher

        /// <summary>
        /// Purchase return print prompt, question 11, false by default.
        /// </summary>
        public static bool IsPurchaseReturnVoucher_AskforPrint()
        {
            return AskforPrint_PurchaseReturn;
        }

        public static void Set_PurchaseReturnVoucher_AskforPrint(bool value)
        {
            AskforPrint_PurchaseReturn = value;
        }

        /// <summary>
        /// Reloads only question 11 from the form's rows.
        /// </summary>
        internal static async Task Configuration_PurchaseReturn()
        {
            try
            {
                await Task.Run(() =>
                 {
                     int QuesTionID = (int)ConfigrationEnum.PurchaseReturn_AskforPrint11;
                     ConfigrationsSettings_D configurationsources = ConfigrationSettings_Service.GetConfigrationFormDataAsync(FormID_Default).Find((x) => x.ConfigrationFormID == FormID_Default && x.QuestionEnumID == QuesTionID);

                     if (configurationsources != null && configurationsources.ID > 0)
                     {
                         Set_PurchaseReturnVoucher_AskforPrint(configurationsources.Answer_Bool);
                     }
                 });
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// Sets memory to false, then updates question 11's stored row only if it exists.
        /// </summary>
        internal static async Task Reset_PurchaseReturn()
        {
            try
            {
                AskforPrint_PurchaseReturn = false;
                int QuesTionID = (int)ConfigrationEnum.PurchaseReturn_AskforPrint11;
                ConfigrationsSettings_D config = ConfigrationSettings_Service.GetConfigrationFormDataAsync(FormID_Default).Find((x) => x.ConfigrationFormID == FormID_Default && x.QuestionEnumID == QuesTionID);
                if (config != null && config.ID > 0)
                {
                    await ConfigrationSettings_Service.UpdateData(ConfigrationSettings_Service.GetUpdateData(FormID_Default, QuesTionID, "Purchase Return Voc is Askfor Print", false, 0, 0, "", config.ID));
                }
            }
            catch (Exception)
            {
                throw;
            }
        }

        #endregion Purchase Return Voucher

        #region Sales Return Add In Stock

        /// <summary>
        /// Private, so code outside this class cannot read this flag, even though it is loaded and
        /// reset here.
        /// </summary>
        private static bool IsSaleReturnAddinStock_AskforPrint()
        {
            return AskforPrint_SaleReturnAddinStock;
        }

        /// <summary>
        /// Private setter, used by the bulk loader for question 13 and by
        /// Configuration_SalerReturnAddinStock.
        /// </summary>
        private static void Set_SaleReturnAddinStock_AskforPrint(bool value)
        {
            AskforPrint_SaleReturnAddinStock = value;
        }

        /// <summary>
        /// Reloads only question 13 from the form's rows.
        /// </summary>
        internal static async Task Configuration_SalerReturnAddinStock()
        {
            try
            {
                await Task.Run(() =>
                 {
                     int QuesTionID = (int)ConfigrationEnum.SaleReturnAddinStock_AskforPrint13;
                     ConfigrationsSettings_D configurationsources = ConfigrationSettings_Service.GetConfigrationFormDataAsync(FormID_Default).Find((x) => x.ConfigrationFormID == FormID_Default && x.QuestionEnumID == QuesTionID);

                     if (configurationsources != null && configurationsources.ID > 0)
                     {
                         Set_SaleReturnAddinStock_AskforPrint(configurationsources.Answer_Bool);
                     }
                 });
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// Sets memory to false, then updates question 13's stored row only if it exists. The label
        /// passed here is the same one Reset_SaleReturn uses for question 10.
        /// </summary>
        internal static async Task Reset_SaleReturnAddinStock()
        {
            try
            {
                AskforPrint_SaleReturnAddinStock = false;
                int QuesTionID = (int)ConfigrationEnum.SaleReturnAddinStock_AskforPrint13;
                ConfigrationsSettings_D config = ConfigrationSettings_Service.GetConfigrationFormDataAsync(FormID_Default).Find((x) => x.ConfigrationFormID == FormID_Default && x.QuestionEnumID == QuesTionID);
                if (config != null && config.ID > 0)
                {
                    await ConfigrationSettings_Service.UpdateData(ConfigrationSettings_Service.GetUpdateData(FormID_Default, QuesTionID, "Sale Return Voc is Askfor Print", false, 0, 0, "", config.ID));
                }
            }
            catch (Exception)
            {
                throw;
            }
        }

        #endregion Sales Return Add In Stock

        #region Purchase Bulk Items Split

        /// <summary>
        /// Private like the sale-return-add-in-stock getter, so this flag is only visible inside
        /// this class.
        /// </summary>
        private static bool IsPurchaseBulkItemsSplit_AskforPrint()
        {
            return AskforPrint_PurchaseBulkItemsSplit;
        }

        /// <summary>
        /// Private setter, used by the bulk loader for question 14 and by
        /// Configuration_PurchaseBulkItemSplit.
        /// </summary>
        private static void Set_PurchaseBulkItemsSplit_AskforPrint(bool value)
        {
            AskforPrint_PurchaseBulkItemsSplit = value;
        }

        /// <summary>
        /// Reloads only question 14 from the form's rows.
        /// </summary>
        internal static async Task Configuration_PurchaseBulkItemSplit()
        {
            try
            {
                await Task.Run(() =>
                 {
                     int QuesTionID = (int)ConfigrationEnum.PurchaseBulkItemsSplit_AskforPrint14;
                     ConfigrationsSettings_D configurationsources = ConfigrationSettings_Service.GetConfigrationFormDataAsync(FormID_Default).Find((x) => x.ConfigrationFormID == FormID_Default && x.QuestionEnumID == QuesTionID);

                     if (configurationsources != null && configurationsources.ID > 0)
                     {
                         Set_PurchaseBulkItemsSplit_AskforPrint(configurationsources.Answer_Bool);
                     }
                 });
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// Sets memory to false, then updates question 14's stored row only if it exists.
        /// </summary>
        internal static async Task Reset_PurchaseBulkItemSplit()
        {
            try
            {
                AskforPrint_PurchaseBulkItemsSplit = false;
                int QuesTionID = (int)ConfigrationEnum.PurchaseBulkItemsSplit_AskforPrint14;
                ConfigrationsSettings_D config = ConfigrationSettings_Service.GetConfigrationFormDataAsync(FormID_Default).Find((x) => x.ConfigrationFormID == FormID_Default && x.QuestionEnumID == QuesTionID);
                if (config != null && config.ID > 0)
                {
                    await ConfigrationSettings_Service.UpdateData(ConfigrationSettings_Service.GetUpdateData(FormID_Default, QuesTionID, "Purchase Bulk Items Split is Askfor Print", false, 0, 0, "", config.ID));
                }
            }
            catch (Exception)
            {
                throw;
            }
        }

        #endregion Purchase Bulk Items Split

        /// <summary>
        /// These numbers are stored as question IDs and cast back in UpdateConfigrationValues, so
        /// renumbering a member would point it at a different stored row. A new member needs a case
        /// in the loader switch and an entry in the ResetDefaultValues list.
        /// </summary>
        public enum ConfigrationEnum
        {
            /// <summary>
            /// Values are assigned explicitly from 1 to 24 with no gaps. The trailing digit in each
            /// name repeats its number.
            /// </summary>
            SoundPlay_ON_Notification1 = 1,
            ProfitLoss_DefaultColor2 = 2,
            BalanceSheet_DefaultColor3 = 3,
            JournalVoc_AskforPrint4 = 4,
            PaymentVoc_AskforPrint5 = 5,
            ReceiptVoc_AskforPrint6 = 6,
            SaleVoc_AskforPrint7 = 7,
            PurchaseVoc_AskforPrint8 = 8,
            ContraVoc_AskforPrint9 = 9,
            SaleReturn_AskforPrint10 = 10,
            PurchaseReturn_AskforPrint11 = 11,
            InterestCalculator_AskforPrint12 = 12,
            SaleReturnAddinStock_AskforPrint13 = 13,
            PurchaseBulkItemsSplit_AskforPrint14 = 14,
            ShowOnScreen_Keybord15 = 15,
            ShowCustom_ThemeButton16 = 16,
            ShowVouchers_ReturnButton17 = 17,
            IsSetBackgroundColorLikeThemeColor18 = 18,
            IsUseBackColorDtView_AlternatRowBackColor19 = 19,
            IsSetDefaultCellStyleBackColorlikeBackgroundColor20 = 20,
            /// <summary>
            /// The only question whose answer the loader reads from Answer_Int; every other
            /// question uses Answer_Bool.
            /// </summary>
            DefaultIntersetCalculationByMonthelyDays21 = 21,
            /// <summary>
            /// Highest question number. ResetDefaultValues writes an entry for this one and for
            /// every lower member.
            /// </summary>
            IsDefaultIntersetCalculationByYearly22 = 22,
            IsShow_MainScreenDateTime23 = 23,
            IsColorChange_MainScreenDateTime24 = 24,
        }
    }
}
