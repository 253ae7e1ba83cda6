/*
 * Keeps the narration settings shared by all vouchers as private static values seeded from
 * constants: one voucher title and five flags. UpdateConfigrationValues reads the stored rows for
 * the NarrationForAllVoucher form and routes each boolean answer to its setter by question number.
 * ResetDefaultValues restores the constants in memory, then writes matching default rows to
 * storage. Other code reads each flag through its Is method and changes it, in memory only,
 * through its Set method.
 */
using BusinessLogic_Library.GarleDex;
using System;
using System.Collections.Generic;
using System.Threading.Tasks;

namespace BusinessLogic_Library.Utility.UI_Settings
{
    public static class UI_NarrationforAllVouchers
    {
        #region default values Languages

        /// <summary>
        /// Default title, trailing space included. No stored row loads a title, so only
        /// ResetDefaultValues or a direct VoucherName assignment changes it.
        /// </summary>
        private const string VoucherName_Default = "Narrations for All the Vouchers ";
        /// <summary>
        /// Caps lock on the narration is the only flag that defaults to true. ResetDefaultValues
        /// restores every flag from these constants, but among the stored default rows only the
        /// caps-lock row uses its constant; the others pass literal false.
        /// </summary>
        private const bool NarrationAutoCapsLockOn_Default = true;
        private const bool NarrationAutoClear_Default = false;
        private const bool ShowTheVoucherNameDtView_Default = false;
        private const bool ShowTheDeleteButtonDtView_Default = false;
        private const bool ShowThePrintButton_Default = false;

        #endregion default values Languages

        /// <summary>
        /// Question numbers stored with each row of this form. UpdateConfigrationValues casts
        /// QuestionEnumID to this enum, so renumbering a member would send stored answers to the
        /// wrong flag.
        /// </summary>
        public enum ConfigrationEnum
        {
            AutoCapsLockOnNarration1 = 1,
            NarrationAutoClear2 = 2,
            ShowTheVoucherNameDtView3 = 3,
            ShowTheDeleteButtonDtView4 = 4,
            ShowThePrintButton5 = 5,
        }

        #region VoucherName

        private static string _vouchername = VoucherName_Default;

        public static string VoucherName
        {
            get
            {
                return _vouchername;
            }

            set
            {
                // Null or empty values are ignored, so assigning an empty string keeps the
                // previous title.
                if (!string.IsNullOrEmpty(value))
                {
                    _vouchername = value;
                }
            }
        }

        #endregion VoucherName

        #region AutoCapsLockOn_theNarration

        /// <summary>
        /// Read 
        /// </summary>
        private static bool NarrationAutoCapsLockOn { get; set; } = NarrationAutoCapsLockOn_Default;
        #endregion AutoCapsLockOn_theNarration

        #region NarrationAutoClear
        private static bool NarrationAutoClear { get; set; } = NarrationAutoClear_Default;
        #endregion NarrationAutoClear

        #region ShowTheVoucherNameDtView
        private static bool ShowTheVoucherNameDtView { get; set; } = ShowTheVoucherNameDtView_Default;      
        #endregion ShowTheVoucherNameDtView

        #region ShowTheDeleteButtonDtView
        private static bool ShowTheDeleteButtonDtView { get; set; } = ShowTheDeleteButtonDtView_Default;        
        #endregion ShowTheDeleteButtonDtView

        #region ShowThePrintButton
        private static bool ShowThePrintButton { get; set; } = ShowThePrintButton_Default;       
        #endregion ShowThePrintButton

        #region UpdateConfigrationValues_DataDetail

        internal static async Task UpdateConfigrationValues()
        {
            try
            {
                // The storage read runs synchronously inside Task.Run, so the setters run on a
                // pool thread; errors reach the caller when the task is awaited and are rethrown
                // unchanged.
                await Task.Run(() =>
                {
                    var list_ = ConfigrationSettings_Service.GetConfigrationFormDataAsync((int)Enum_ConfigurationForms.NarrationForAllVoucher);
                    foreach (var item in list_)
                    {
                        // Every row's Answer_Bool goes to the setter for its question number.
                        // Numbers outside 1 to 5 match no case and are ignored, and a flag with no
                        // stored row keeps its current value.
                        switch ((ConfigrationEnum)item.QuestionEnumID)
                        {
                            case ConfigrationEnum.AutoCapsLockOnNarration1:
                                Set_AutoCapsLockOn_theNarration(item.Answer_Bool);
                                break;
                            case ConfigrationEnum.NarrationAutoClear2:
                                Set_AutoClear_theNarration(item.Answer_Bool);
                                break;
                            case ConfigrationEnum.ShowTheVoucherNameDtView3:
                                Set_ShowDtViewVoucherName(item.Answer_Bool);
                                break;
                            case ConfigrationEnum.ShowTheDeleteButtonDtView4:
                                Set_ShowDeleteButton(item.Answer_Bool);
                                break;
                            case ConfigrationEnum.ShowThePrintButton5:
                                Set_ShowPrintButton(item.Answer_Bool);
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
                // In-memory values are restored first, from the same constants used as initial
                // values, so they hold their defaults even if the insert fails.
                VoucherName = VoucherName_Default;
                NarrationAutoCapsLockOn = NarrationAutoCapsLockOn_Default;
                NarrationAutoClear = NarrationAutoClear_Default;
                ShowTheVoucherNameDtView = ShowTheVoucherNameDtView_Default;
                ShowTheDeleteButtonDtView = ShowTheDeleteButtonDtView_Default;
                ShowThePrintButton = ShowThePrintButton_Default;

                int formid = (int)Enum_ConfigurationForms.NarrationForAllVoucher ;

                // One entry per question, five in all; the caps-lock row carries true and the rest
                // carry false.
                var list_data = new List<ConfigrationsSettings_D>()
                {
                    ConfigrationSettings_Service.GetUpdateData(formid, (int) ConfigrationEnum.AutoCapsLockOnNarration1,"",NarrationAutoCapsLockOn_Default,0,0,""),
                    ConfigrationSettings_Service.GetUpdateData(formid, (int) ConfigrationEnum.NarrationAutoClear2,"",false,0,0,""),
                    ConfigrationSettings_Service.GetUpdateData(formid, (int) ConfigrationEnum.ShowTheVoucherNameDtView3,"",false,0,0,""),
                    ConfigrationSettings_Service.GetUpdateData(formid, (int) ConfigrationEnum.ShowTheDeleteButtonDtView4,"",false,0,0,""),
                    ConfigrationSettings_Service.GetUpdateData(formid, (int) ConfigrationEnum.ShowThePrintButton5,"",false,0,0,""),
                };
                // InsertAsync receives the whole default list for this form number in one call.
                await ConfigrationSettings_Service.InsertAsync(formid, list_data);
            }
            catch (Exception)
            {
                throw;
            }
        }

        #endregion Reset_DefaultValues

        #region GetVoucherName

        //
        // Read state form name
        //


        /// <summary>
        /// Read
        /// </summary>
        public static string GetVoucherName()
        {
            // Returns VoucherName_Default until a non-empty title has been assigned.
            return VoucherName;
        }

        #endregion GetVoucherName

        #region Is_AutoCapsLockOn_theNarration

        /// <summary>
        /// Read 
        /// </summary>
        public static bool IsAutoCapsLockOn_theNarration()
        {
            // Defaults to true; changed by question 1 on load, by its setter, or by
            // ResetDefaultValues.
            return NarrationAutoCapsLockOn;
        }

        #endregion Is_AutoCapsLockOn_theNarration

        #region Set_AutoCapsLockOn_theNarration

        /// <summary>
        /// Set 
        /// </summary>
        public static void Set_AutoCapsLockOn_theNarration(bool value)
        {
            // Changes only the in-memory flag; nothing is written to storage here.
            NarrationAutoCapsLockOn = value;
        }

        #endregion Set_AutoCapsLockOn_theNarration

        #region Is_AutoClear_theNarration

        /// <summary>
        /// Read 
        /// </summary>
        public static bool IsAutoClear_theNarration()
        {
            // Defaults to false and follows question 2 whenever UpdateConfigrationValues runs.
            return NarrationAutoClear;
        }

        #endregion Is_AutoClear_theNarration

        #region Set_AutoClear_theNarration

        /// <summary>
        /// Set 
        /// </summary>
        public static void Set_AutoClear_theNarration(bool value)
        {
            NarrationAutoClear = value;
        }

        #endregion Set_AutoClear_theNarration

        #region Is_ShowDtViewVoucherName

        /// <summary>
        /// Read 
        /// </summary>
        public static bool IsShowDtViewVoucherName()
        {
            // Defaults to false and follows question 3 on load.
            return ShowTheVoucherNameDtView;
        }

        #endregion Is_ShowDtViewVoucherName

        #region Set_ShowDtViewVoucherName

        /// <summary>
        /// Set 
        /// </summary>
        public static void Set_ShowDtViewVoucherName(bool value)
        {
            ShowTheVoucherNameDtView = value;
        }

        #endregion Set_ShowDtViewVoucherName

        #region Is_ShowDeleteButton

        /// <summary>
        /// Read 
        /// </summary>
        public static bool IsShowDeleteButton()
        {
            // Defaults to false and follows question 4 on load.
            return ShowTheDeleteButtonDtView;
        }

        #endregion Is_ShowDeleteButton

        #region Set_ShowDeleteButton

        /// <summary>
        /// Set 
        /// </summary>
        public static void Set_ShowDeleteButton(bool value)
        {
            ShowTheDeleteButtonDtView = value;
        }

        #endregion Set_ShowDeleteButton

        #region Is_ShowPrintButton

        /// <summary>
        /// Read 
        /// </summary>
        public static bool IsShowPrintButton()
        {
            // Defaults to false and follows question 5 on load.
            return ShowThePrintButton;
        }

        #endregion Is_ShowPrintButton

        #region Set_ShowPrintButton

        /// <summary>
        /// Set 
        /// </summary>
        public static void Set_ShowPrintButton(bool value)
        {
            // Memory only, like the other setters here; a later UpdateConfigrationValues
            // overwrites it if a row for question 5 is stored.
            ShowThePrintButton = value;
        }

        #endregion Set_ShowPrintButton
    }
}
