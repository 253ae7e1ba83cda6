/*
 * Holds the display and behaviour settings of the Naam/Jama payment-and-receipt voucher form as
 * private static values seeded from constants. These are kept in step with stored configuration
 * rows keyed by the NaamJamaVoucherForm number and a question number from ConfigrationEnum.
 * UpdateConfigrationValues reads every row for the form and routes each answer to the matching
 * setter, while Configuration_DefaultLanguage reloads only the language. The reset methods put the
 * in-memory values back first, then write default rows to storage. The language is held as two
 * flags derived from an index, and GetCultureInfo picks a culture from them.
 */
using BusinessLogic_Library.AllBasicsTablesData;
using BusinessLogic_Library.GarleDex;
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Threading.Tasks;

namespace BusinessLogic_Library.Utility.UI_Settings
{
    public static class UI_NaamJamaformUI
    {
        #region Vouchername default Value

        /// <summary>
        /// Default voucher title. It seeds _vouchername, and ResetDefaultValues writes it back both
        /// in memory and into the stored VoucherName3 row.
        /// </summary>
        private const string VoucherName_Const = "Naam/Jama - Payment/Receipt";

        #endregion Vouchername default Value

        public const string VoucherNameLabelText_Const = "(Payment (नाम) Receipt (जमा) Entries in a Single Voucher) Special Window";

        #region default values Languages

        /// <summary>
        /// Startup defaults for the flags below. ResetDefaultValues assigns literal values rather
        /// than these constants, so a changed default here must be changed there as well.
        /// Show_PrintOptions_Const is the only one that is true.
        /// </summary>
        private const bool HindiLanguage_Const = false;
        private const bool PunjabiLanguage_Const = false;
        private const bool Show_CalculatorBox_Const = false;
        private const bool TabStop_DateTime_Const = false;
        private const bool ResetAutomatically_DateTime_Const = false;
        private const bool Show_AddNewButton_forCustomer_Const = false;
        private const bool Show_AddNewButton_forSupplier_Const = false;
        private const bool SelectLedgerInstant_Const = false;
        private const bool Show_PrintOptions_Const = true;
        private const bool Show_TotalCustomersSum_Const = false;
        private const bool Show_CustomerFullDetail_Const = false;
        private const bool Show_GroupName_Const = false;

        #endregion default values Languages

        #region On Form_load is defined once need to changed on cboxIndexLanguageDefault_CurrentIndexChanged

        /// <summary>
        /// Index 0 selects English, because SetDefaultLanguage maps only 1 and 2 to Hindi and
        /// Punjabi; it serves as SetDefaultLanguage's default argument.
        /// </summary>
        private const int DefaultLanguageIndex = 0;

        #endregion On Form_load is defined once need to changed on cboxIndexLanguageDefault_CurrentIndexChanged

        #region Add new ledger Group Index

        /// <summary>
        /// 0 means the Customer group in GetDefaultGroupforAddnewLedger; any positive index means
        /// Supplier.
        /// </summary>
        private const int GroupIndexforAddNewLedger_Const = 0;

        #endregion Add new ledger Group Index

        #region Ledger Save when Ledger combobox leave Index

        private const bool LedgerSaveWhenComboBoxLeave_Const = false;

        #endregion Ledger Save when Ledger combobox leave Index

        /// <summary>
        /// Question numbers stored with each row of this form. UpdateConfigrationValues casts a
        /// row's QuestionEnumID to this enum, so renumbering a member would send stored answers to
        /// the wrong setter. A number with no member matches no case and is skipped.
        /// </summary>
        public enum ConfigrationEnum
        {
            ShowCalculator1 = 1,
            DefaultLanguage2 = 2,
            VoucherName3 = 3,
            TabStopDateTime = 4,
            ResetAutomaticallyDateTime = 5,
            ShowCustomerFullInformation = 6,
            ShowAllCustomersSum = 7,
            ShowButtonsforAddNewCustomer = 8,
            ShowPrintOptions = 9,
            ShowButtonsforAddNewSupplier = 10,
            SelectLedgerInstant = 11,
            GroupIndexforAddNewLedger = 12,
            LedgerSaveWhenComboBoxLeave = 13,
            ShowGroupName = 14,
        }

        #region public static Property VoucherName

        /// <summary>
        /// Backing field for VoucherName; it starts at VoucherName_Const.
        /// </summary>
        private static string _vouchername = VoucherName_Const;

        public static string VoucherName
        {
            get
            {
                return _vouchername;
            }

            set
            {
                // Null or empty values are ignored, so the name never becomes blank; assigning an
                // empty string, for example, keeps the previous name.
                if (!string.IsNullOrEmpty(value))
                {
                    _vouchername = value;
                }
            }
        }

        #endregion public static Property VoucherName

        #region UpdateConfigrationValues_DataDetail

        internal static async Task UpdateConfigrationValues()
        {
            try
            {
                // The storage read runs synchronously inside Task.Run, so the setters below also
                // run on a pool thread; errors reach the caller when this task is awaited.
                await Task.Run(() =>
                {
                    var list_ = ConfigrationSettings_Service.GetConfigrationFormDataAsync((int)Enum_ConfigurationForms.NaamJamaVoucherForm);
                    foreach (var item in list_)
                    {
                        // Each row is dispatched by its question number. The language and
                        // ledger-group rows use Answer_Int, the voucher-name row uses
                        // Answer_String, and every other row uses Answer_Bool. A setting with no
                        // stored row keeps its current value.
                        switch ((ConfigrationEnum)item.QuestionEnumID)
                        {
                            case ConfigrationEnum.ShowCalculator1:
                                Set_ShowCalculator(item.Answer_Bool);
                                break;

                            case ConfigrationEnum.DefaultLanguage2:
                                // An unexpected integer such as 7 falls back to English inside
                                // SetDefaultLanguage.
                                SetDefaultLanguage(item.Answer_Int);
                                break;

                            case ConfigrationEnum.VoucherName3:
                                // An empty stored name is ignored by Set_VoucherName, leaving the
                                // current name in place.
                                Set_VoucherName(item.Answer_String);
                                break;

                            case ConfigrationEnum.TabStopDateTime:
                                Set_TabStop_OnDateTime(item.Answer_Bool);
                                break;

                            case ConfigrationEnum.ResetAutomaticallyDateTime:
                                Set_ResetAutomatically_DateTime(item.Answer_Bool);
                                break;

                            case ConfigrationEnum.ShowCustomerFullInformation:
                                Set_Show_CustomerFullInformation(item.Answer_Bool);
                                break;

                            case ConfigrationEnum.ShowAllCustomersSum:
                                Set_Show_AllCustomersTotalSum(item.Answer_Bool);
                                break;

                            case ConfigrationEnum.ShowButtonsforAddNewCustomer:
                                Set_Show_ButtonsforAddCustomer(item.Answer_Bool);
                                break;

                            case ConfigrationEnum.ShowPrintOptions:
                                Set_Show_PrintOptions(item.Answer_Bool);
                                break;

                            case ConfigrationEnum.ShowButtonsforAddNewSupplier:
                                Set_Show_ButtonsforAddSupplier(item.Answer_Bool);
                                break;

                            case ConfigrationEnum.SelectLedgerInstant:
                                Set_SelectLedgerInstant(item.Answer_Bool);
                                break;

                            case ConfigrationEnum.GroupIndexforAddNewLedger:
                                // Any positive stored value becomes index 1 (Supplier); zero or a
                                // negative value becomes 0 (Customer).
                                Set_DefaultGroupforAddnewLedger(item.Answer_Int);
                                break;

                            case ConfigrationEnum.LedgerSaveWhenComboBoxLeave:
                                Set_LedgerSaveWhenComboBoxLeave(item.Answer_Bool);
                                break;

                            case ConfigrationEnum.ShowGroupName:
                                Set_ShowGroupName(item.Answer_Bool);
                                break;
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
                // In-memory values are reset first, so they hold their defaults even if the insert
                // below fails.
                VoucherName = VoucherName_Const;

                HindiLanguageIS = false;
                PunjabiLanguageIS = false;
                Show_CalculatorBox = false;
                TabStop_OnDateTime = false;
                ResetAutomatically_DateTime = false;
                Show_CustomerFullDetail = false;
                Show_AddNewButton_forCustomer = false;
                Show_TotalCustomersSum = false;
                // Print options are the one setting here that defaults to on.
                Show_PrintOptions = true;
                Show_AddNewButton_forSupplier = false;
                SelectLedgerInstant = false;
                // 0 selects the Customer group in GetDefaultGroupforAddnewLedger.
                GroupIndexforAddNewLedger = 0;
                LedgerSaveWhenComboBoxLeave = false;
                Show_GroupName = false;

                int formid = (int)Enum_ConfigurationForms.NaamJamaVoucherForm;

                // One entry per ConfigrationEnum member, 14 in all. Only ShowPrintOptions carries
                // true, and only VoucherName3 carries a non-empty trailing string,
                // VoucherName_Const. The language and group rows pass 0 in the fifth argument, the
                // slot GetConfigrationsSettingsData uses for the language index.
                var list_data = new List<ConfigrationsSettings_D>()
                {
                    ConfigrationSettings_Service.GetUpdateData(formid, (int) ConfigrationEnum.ShowCalculator1,"",false,0,0,""),
                    ConfigrationSettings_Service.GetUpdateData(formid, (int) ConfigrationEnum.DefaultLanguage2,"",false,0,0,""),
                    ConfigrationSettings_Service.GetUpdateData(formid, (int) ConfigrationEnum.VoucherName3,"",false,0,0,VoucherName_Const),
                    ConfigrationSettings_Service.GetUpdateData(formid, (int) ConfigrationEnum.TabStopDateTime,"",false,0,0,""),
                    ConfigrationSettings_Service.GetUpdateData(formid, (int) ConfigrationEnum.ResetAutomaticallyDateTime,"",false,0,0,""),
                    ConfigrationSettings_Service.GetUpdateData(formid, (int) ConfigrationEnum.ShowCustomerFullInformation,"",false,0,0,""),
                    ConfigrationSettings_Service.GetUpdateData(formid, (int) ConfigrationEnum.ShowAllCustomersSum,"",false,0, 0 ,""),
                    ConfigrationSettings_Service.GetUpdateData(formid, (int) ConfigrationEnum.ShowButtonsforAddNewCustomer,"",false,0,0,""),
                    ConfigrationSettings_Service.GetUpdateData(formid, (int) ConfigrationEnum.ShowPrintOptions,"",true,0,0,""),
                    ConfigrationSettings_Service.GetUpdateData(formid, (int) ConfigrationEnum.ShowButtonsforAddNewSupplier,"",false,0,0,""),
                    ConfigrationSettings_Service.GetUpdateData(formid, (int) ConfigrationEnum.SelectLedgerInstant,"",false,0,0,""),
                    ConfigrationSettings_Service.GetUpdateData(formid, (int) ConfigrationEnum.GroupIndexforAddNewLedger,"",false,0,0,""),
                    ConfigrationSettings_Service.GetUpdateData(formid, (int) ConfigrationEnum.LedgerSaveWhenComboBoxLeave,"",false,0,0,""),
                    ConfigrationSettings_Service.GetUpdateData(formid, (int) ConfigrationEnum.ShowGroupName,"",false,0,0,""),
                };
                // The whole default list goes to InsertAsync for this form number in a single
                // call.
                await ConfigrationSettings_Service.InsertAsync(formid, list_data);
            }
            catch (Exception)
            {
                throw;
            }
        }

        #endregion Reset_DefaultValues

        //
        // Default Languages READ Settings
        //

        #region Default Language Configuration

        internal static async Task Configuration_DefaultLanguage()
        {
            try
            {
                // Reloads just the language row and leaves every other setting as it is.
                await Task.Run(() =>
                {
                    int quesID = (int)ConfigrationEnum.DefaultLanguage2;

                    int FormID_Default = (int)Enum_ConfigurationForms.NaamJamaVoucherForm;

                    // Find returns the first row matching both the form and question numbers, or
                    // null when none does.
                    var data_config = ConfigrationSettings_Service.GetConfigrationFormDataAsync(FormID_Default).Find(x => x.ConfigrationFormID == FormID_Default && x.QuestionEnumID == quesID);

                    // With no matching row, or one whose ID is not positive, the language is left
                    // unchanged rather than reset to English.
                    if (data_config != null && data_config.ID > 0)
                    {
                        SetDefaultLanguage(data_config.Answer_Int);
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

        #endregion Default Language Configuration

        #region Reset Default Language

        internal static async Task Reset_DefaultLanguage()
        {
            try
            {
                // Clearing both flags means English; this happens before storage is touched, so it
                // holds even if the update below throws.
                HindiLanguageIS = false;
                PunjabiLanguageIS = false;

                int FormID_Default = (int)Enum_ConfigurationForms.NaamJamaVoucherForm;
                int quesID = (int)ConfigrationEnum.DefaultLanguage2;

                var data_config = ConfigrationSettings_Service.GetConfigrationFormDataAsync(FormID_Default).Find(x => x.ConfigrationFormID == FormID_Default && x.QuestionEnumID == quesID);

                // Storage is rewritten only when a matching row with a positive ID exists, and
                // that ID goes in as GetUpdateData's extra final argument. Otherwise only the
                // in-memory language changes, and a later full load cannot bring it back.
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

        #endregion Reset Default Language

        #region CultureInfoforAmountWater

        /// <summary>
        /// Created once and shared; GetCultureInfo hands back one of these instances rather than
        /// building a new culture on each call.
        /// </summary>
        private static readonly CultureInfo CultureInfoEnglish = new CultureInfo("en");
        private static readonly CultureInfo CultureInfoHindi = new CultureInfo("hi-IN");
        private static readonly CultureInfo CultureInfoPunjabi = new CultureInfo("pa");

        public static CultureInfo GetCultureInfo()
        {
            // Hindi is tested before Punjabi, and with neither flag set the English culture is
            // returned. SetDefaultLanguage and the two reset methods always write both flags
            // together and never leave both true.
            if (HindiLanguageIS)
            {
                return CultureInfoHindi;
            }
            else if (PunjabiLanguageIS)
            {
                return CultureInfoPunjabi;
            }
            else
            {
                return CultureInfoEnglish;
            }
        }
        /// <summary>
        /// Per-language caption constants for the amount and narration fields; this class itself
        /// does not choose among them.
        /// </summary>
        public const string AmountWater_English = "Rupees";

        public const string AmountWate_Hindi = "रुपये";
        public const string AmountWater_Punjabi = "ਰੁਪਏ";

        public const string NarrationWater_English = "Note";
        public const string NarrationWater_Hindi = "बाबत";
        public const string NarrationWater_Punjabi = "ਟਿਪਨੀ";

        #endregion CultureInfoforAmountWater

        //
        // Default Language READ Settings
        //

        #region HindiLanguage

        private static bool HindiLanguageIS { get; set; } = HindiLanguage_Const;

        /// <summary>
        /// True only after SetDefaultLanguage has received 1 and before any later call or reset
        /// clears it.
        /// </summary>
        public static bool IsLanguageHindi()
        {
            return HindiLanguageIS;
        }


        #endregion HindiLanguage

        #region PunjabiLanguage

        private static bool PunjabiLanguageIS { get; set; } = PunjabiLanguage_Const;

        /// <summary>
        /// True only after SetDefaultLanguage has received 2 and before any later call or reset
        /// clears it.
        /// </summary>
        public static bool IsLanguagePunjabi()
        {
            return PunjabiLanguageIS;
        }

        #endregion PunjabiLanguage

        //
        // default Language WRITE Property
        //
        #region SetDefaultLanguage

        public static void SetDefaultLanguage(int languageIndex = DefaultLanguageIndex)
        {
            // Maps the index to at most one flag: 1 gives Hindi and 2 gives Punjabi. Any other
            // value, such as 0, -1 or 3, clears both, so English is used.
            if (languageIndex == 1)
            {
                HindiLanguageIS = true;
                PunjabiLanguageIS = false;
            }
            else if (languageIndex == 2)
            {
                HindiLanguageIS = false;
                PunjabiLanguageIS = true;
            }
            else
            {
                HindiLanguageIS = false;
                PunjabiLanguageIS = false;
            }
        }

        #endregion SetDefaultLanguage

        //
        // Read state Calculator in Page (MAIN)
        //
        #region Is_Show_CalculatorBox

        /// <summary>
        /// Read default state
        /// </summary>
        private static bool Show_CalculatorBox { get; set; } = Show_CalculatorBox_Const;

        /// <summary>
        /// Starts false and is changed by Set_ShowCalculator, by the ShowCalculator1 row on load,
        /// and by ResetDefaultValues.
        /// </summary>
        public static bool IsShow_Calculator()
        {
            return Show_CalculatorBox;
        }

        #endregion Is_Show_CalculatorBox

        //
        // Write state Calculator in Page (MAIN)
        //

        #region Set_ShowCalculatorBox

        public static void Set_ShowCalculator(bool value)
        {
            // Changes only the in-memory value; nothing is written to storage here, so a later
            // load from storage can overwrite it.
            Show_CalculatorBox = value;
        }

        #endregion Set_ShowCalculatorBox

        #region Is_ShowGroupName

        /// <summary>
        /// Starts false and is changed by Set_ShowGroupName, by the ShowGroupName row on load, and
        /// by ResetDefaultValues.
        /// </summary>
        private static bool Show_GroupName { get; set; } = Show_GroupName_Const;

        public static bool IsShow_GroupName()
        {
            return Show_GroupName;
        }


        #endregion Is_ShowGroupName

        #region SetShowGroupName

        public static void Set_ShowGroupName(bool value)
        {
            Show_GroupName = value;
        }

        #endregion SetShowGroupName

        #region GetVoucherName

        public static string GetVoucherName()
        {
            // Returns the property, so the result is VoucherName_Const until a non-empty name has
            // been set.
            return VoucherName;
        }

        #endregion GetVoucherName

        #region Set_VoucherName

        public static void Set_VoucherName(string name)
        {
            // Same non-empty check as the VoucherName setter, so a blank stored name leaves the
            // current one in place.
            if (!string.IsNullOrEmpty(name))
            {
                VoucherName = name;
            }
        }

        #endregion Set_VoucherName

        #region GetConfigrationsSettingsData

        /// <summary>
        /// Builds, without saving or applying, a DefaultLanguage2 row for this form. DefaultIndex
        /// goes in the fifth argument, the slot ResetDefaultValues fills with 0 for this question.
        /// The in-memory flags change only when SetDefaultLanguage is called.
        /// </summary>
        public static ConfigrationsSettings_D GetConfigrationsSettingsData(int DefaultIndex)
        {
            int FormID = (int)Enum_ConfigurationForms.NaamJamaVoucherForm;
            int questionID = (int)ConfigrationEnum.DefaultLanguage2;
            return ConfigrationSettings_Service.GetUpdateData(FormID, questionID, "", false, DefaultIndex, 0, "");
        }

        #endregion GetConfigrationsSettingsData

        #region Is_TabStop_OnDateTime

        //
        // Read state TabStop on DateTime in Page (MAIN)
        //

        /// <summary>
        /// Read default TabStop
        /// </summary>
        private static bool TabStop_OnDateTime { get; set; } = TabStop_DateTime_Const;

        /// <summary>
        /// Starts false; written by Set_TabStop_OnDateTime, by the TabStopDateTime row on load, and
        /// by ResetDefaultValues.
        /// </summary>
        public static bool IsTabStop_OnDateTime()
        {
            return TabStop_OnDateTime;
        }

        #endregion Is_TabStop_OnDateTime

        #region Set_TabStop_OnDateTime

        public static void Set_TabStop_OnDateTime(bool value)
        {
            // Memory only, like every setter in this class; a later UpdateConfigrationValues
            // overwrites it if a TabStopDateTime row is stored.
            TabStop_OnDateTime = value;
        }

        #endregion Set_TabStop_OnDateTime

        //
        // Read state Reset Automatically DateTime in Page (MAIN)
        //

        #region Is_ResetAutomatically_DateTime

        /// <summary>
        /// Read default Reset Automatically
        /// </summary>
        private static bool ResetAutomatically_DateTime { get; set; } = ResetAutomatically_DateTime_Const;

        public static bool IsResetAutomatically_DateTime()
        {
            // Starts false and follows the ResetAutomaticallyDateTime row whenever
            // UpdateConfigrationValues runs.
            return ResetAutomatically_DateTime;
        }

        #endregion Is_ResetAutomatically_DateTime

        #region Set_ResetAutomatically_DateTime

        public static void Set_ResetAutomatically_DateTime(bool value)
        {
            ResetAutomatically_DateTime = value;
        }

        #endregion Set_ResetAutomatically_DateTime

        #region Is_Show_AddNewButton_forCustomer

        /// <summary>
        /// Read default for customer
        /// </summary>
        private static bool Show_AddNewButton_forCustomer { get; set; } = Show_AddNewButton_forCustomer_Const;

        /// <summary>
        /// Paired with the supplier flag below. The two are set independently, so both, either or
        /// neither can be on.
        /// </summary>
        public static bool IsShow_AddNewButton_forCustomer()
        {
            return Show_AddNewButton_forCustomer;
        }

        #endregion Is_Show_AddNewButton_forCustomer

        #region Set_Show_ButtonsforAddNewCustomer

        public static void Set_Show_ButtonsforAddCustomer(bool value)
        {
            // Called by UpdateConfigrationValues for the ShowButtonsforAddNewCustomer row, despite
            // the slightly different method name.
            Show_AddNewButton_forCustomer = value;
        }

        #endregion Set_Show_ButtonsforAddNewCustomer

        #region Is_Show_AddNewButton_forSupplier

        /// <summary>
        /// Read default for Supplier
        /// </summary>
        private static bool Show_AddNewButton_forSupplier { get; set; } = Show_AddNewButton_forSupplier_Const;

        public static bool IsShow_AddNewButton_forSupplier()
        {
            return Show_AddNewButton_forSupplier;
        }

        #endregion Is_Show_AddNewButton_forSupplier

        #region Set_Show_ButtonsforAddSupplier

        public static void Set_Show_ButtonsforAddSupplier(bool value)
        {
            // Called by UpdateConfigrationValues for the ShowButtonsforAddNewSupplier row.
            Show_AddNewButton_forSupplier = value;
        }

        #endregion Set_Show_ButtonsforAddSupplier

        #region Is_SelectLedgerInstant

        private static bool SelectLedgerInstant { get; set; } = SelectLedgerInstant_Const;

        public static bool IsSelectLedgerInstant()
        {
            // Starts false and follows the SelectLedgerInstant row on load.
            return SelectLedgerInstant;
        }

        #endregion Is_SelectLedgerInstant

        #region Set_SelectLedgerInstant

        public static void Set_SelectLedgerInstant(bool value)
        {
            SelectLedgerInstant = value;
        }

        #endregion Set_SelectLedgerInstant

        #region GetDefaultGroupforAddnewLedger

        //
        // Default Group For Add New Ledger In UI(MAIN)
        //

        /// <summary>
        /// GetDefaultGroupforAddnewLedger from Settings prop.
        /// </summary>
        public static AcGroupforLedgerEnum_DefaultValues GetDefaultGroupforAddnewLedger()
        {
            // The setter stores only 0 or 1, and this test splits them: 0 gives Customer and 1
            // gives Supplier. The <= 0 check also covers the initial value from
            // GroupIndexforAddNewLedger_Const.
            if (GroupIndexforAddNewLedger <= 0)
            {
                return AcGroupforLedgerEnum_DefaultValues.Customer;
            }
            else
            {
                return AcGroupforLedgerEnum_DefaultValues.Supplier;
            }
        }
        #endregion GetDefaultGroupforAddnewLedger

        #region GroupIndexforAddNewLedger

        /// <summary>
        /// Holds 0 or 1 once written through Set_DefaultGroupforAddnewLedger; ResetDefaultValues
        /// assigns 0 to it directly.
        /// </summary>
        private static int GroupIndexforAddNewLedger { get; set; } = GroupIndexforAddNewLedger_Const;


        #endregion GroupIndexforAddNewLedger

        #region Set_DefaultGroupforAddnewLedger

        //
        // Set Default Group For Add New Ledger In UI(MAIN)
        //
        public static void Set_DefaultGroupforAddnewLedger(int value)
        {
            // Normalises any integer to 0 or 1; for example, 5 is stored as 1 (Supplier) and -3 as
            // 0 (Customer).
            if (value <= 0)
            {
                GroupIndexforAddNewLedger = 0;
            }
            else
            {
                GroupIndexforAddNewLedger = 1;
            }
        }

        #endregion Set_DefaultGroupforAddnewLedger

        #region Is_LedgerSaveWhenComboBoxLeave

        private static bool LedgerSaveWhenComboBoxLeave { get; set; } = LedgerSaveWhenComboBoxLeave_Const;

        public static bool IsLedgerSaveWhenComboBoxLeave()
        {
            // Starts false; written by Set_LedgerSaveWhenComboBoxLeave, by its stored row on load,
            // and by ResetDefaultValues.
            return LedgerSaveWhenComboBoxLeave;
        }

        #endregion Is_LedgerSaveWhenComboBoxLeave

        #region Set_LedgerSaveWhenComboBoxLeave

        public static void Set_LedgerSaveWhenComboBoxLeave(bool value)
        {
            LedgerSaveWhenComboBoxLeave = value;
        }

        #endregion Set_LedgerSaveWhenComboBoxLeave

        #region Is_Show_PrintOptions

        //
        // Show Print Options
        //

        /// <summary>
        /// Read default Print Options
        /// </summary>
        private static bool Show_PrintOptions { get; set; } = Show_PrintOptions_Const;

        public static bool IsShow_PrintOptions()
        {
            // True by default, unlike the other flags, and ResetDefaultValues restores it to true
            // both in memory and in its stored row.
            return Show_PrintOptions;
        }

        #endregion Is_Show_PrintOptions

        #region Set_Show_PrintOptions

        public static void Set_Show_PrintOptions(bool value)
        {
            Show_PrintOptions = value;
        }

        #endregion Set_Show_PrintOptions

        #region Is_Show_TotalCustomersSum

        private static bool Show_TotalCustomersSum { get; set; } = Show_TotalCustomersSum_Const;

        public static bool IsShow_TotalCustomersSum()
        {
            // Read here under the Show_TotalCustomersSum name, but the flag is written through
            // Set_Show_AllCustomersTotalSum, which handles the ShowAllCustomersSum row.
            return Show_TotalCustomersSum;
        }

        #endregion Is_Show_TotalCustomersSum

        #region Set_Show_AllCustomersTotalSum

        public static void Set_Show_AllCustomersTotalSum(bool value)
        {
            // The one setter UpdateConfigrationValues calls for the ShowAllCustomersSum question.
            Show_TotalCustomersSum = value;
        }

        #endregion Set_Show_AllCustomersTotalSum

        #region Is_Show_CustomerFullDetail

        private static bool Show_CustomerFullDetail { get; set; } = Show_CustomerFullDetail_Const;

        public static bool IsShow_CustomerFullDetail()
        {
            // Read here under the Show_CustomerFullDetail name, but the flag is written through
            // Set_Show_CustomerFullInformation, which handles the ShowCustomerFullInformation row.
            return Show_CustomerFullDetail;
        }

        #endregion Is_Show_CustomerFullDetail

        #region Set_Show_CustomerFullInformation

        public static void Set_Show_CustomerFullInformation(bool value)
        {
            // The one setter UpdateConfigrationValues calls for the ShowCustomerFullInformation
            // question.
            Show_CustomerFullDetail = value;
        }

        #endregion Set_Show_CustomerFullInformation
    }
}
