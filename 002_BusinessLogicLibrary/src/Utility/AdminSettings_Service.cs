/*
 * Caches admin settings read through AdminSettingsService_Dal in one process-wide, thread-safe
 * dictionary keyed by int. Every getter goes through GetSetting, which calls the data-access
 * method only when its key is not cached yet. Every updater first removes its key and then writes
 * to the store, so the next read fetches the new value. Security flags use keys returned by the
 * Dal's ID methods. The three print formats use the local constants instead.
 */
using DataAccess_Library.BacisTables;
using System;
using System.Collections.Concurrent;

namespace BusinessLogic_Library.Utility
{
    public static class AdminSettings_Service
    {
        /// <summary>
        /// Cache keys for the print-format settings. They share the dictionary with the IDs
        /// returned by the Dal, so none of these numbers may equal one of those IDs, or two
        /// settings would share one entry.
        /// </summary>
        private const int LedgerDetailConst_PrintFormat = 1001;
        private const int InterestCalculatorConst_PrintFormat = 1002;
        private const int NaamJamaUIConst_PrintFormat = 1003;

        /// <summary>
        /// Values are stored boxed as object. A key must always be read with the same T it was
        /// first stored with, or the cast in GetSetting throws.
        /// </summary>
        private static readonly ConcurrentDictionary<int, object> _settingsCache = new ConcurrentDictionary<int, object>();

        private static T GetSetting<T>(int key, Func<T> dataAccessMethod)
        {
            // On a miss, GetOrAdd runs the factory and stores its result. On a hit, it returns the
            // stored object, which is unboxed to T. Under concurrent first calls the factory may
            // run more than once, but only one result is kept. Example: the first
            // IsLoginSequrityStart call reads from the Dal. Later calls return the cached bool
            // until Update_LoginPageSequrity clears that key.
            return (T)_settingsCache.GetOrAdd(key, k => dataAccessMethod());
        }

        private static void ClearSettingCache(int key)
        {
            _settingsCache.TryRemove(key, out _);
        }

        public static bool ResetAllSequritySettingsDefault()
        {
            // Drops every cached value before the store is reset, so no getter returns a pre-reset
            // flag afterwards. The cache is emptied even if the Dal reset then reports failure.
            _settingsCache.Clear();

            var status = AdminSettingsService_Dal.ResetAllTheSequrityValues();

            return status;
        }

        public static bool IsLoginSequrityStart()
        {
            // The key is fetched from the Dal on every call. Only the setting's value is served
            // from the cache.
            return GetSetting(
                AdminSettingsService_Dal.Get_LoginSequrityID(),
                AdminSettingsService_Dal.Get_LoginSequrity);
        }

        public static bool IsUserCanUpdate_OldEntry()
        {
            return GetSetting(
                AdminSettingsService_Dal.GetUpdateSequrity_ID(),
                AdminSettingsService_Dal.Get_UpdateSequrity);
        }

        public static bool IsUserCanDelete_OldEntry()
        {
            return GetSetting(
                AdminSettingsService_Dal.GetDeleteSequrity_ID(),
                AdminSettingsService_Dal.Get_DeleteSequrity);
        }

        public static bool IsUserCan_SaveConfigurationSettings()
        {
            return GetSetting(
                AdminSettingsService_Dal.GetUserCanSaveConfigurationSettings_ID(),
                AdminSettingsService_Dal.Get_UserCanSaveConfigurationSettings);
        }

        public static bool IsConfigurationSettingsSave_Everytime()
        {
            return GetSetting(
                AdminSettingsService_Dal.GetSaveConfigurationSettingsEverytime_ID(),
                AdminSettingsService_Dal.Get_SaveConfiurationSettingsEverytime);
        }

        public static void Update_LoginPageSequrity(bool Value_TrueFalse)
        {
            // The cached entry is cleared before the store is written. The following
            // IsLoginSequrityStart call then misses and reloads from the Dal.
            ClearSettingCache(AdminSettingsService_Dal.Get_LoginSequrityID());
            AdminSettingsService_Dal.Update_LoginSequrity(Value_TrueFalse);
        }

        public static void Update_OwnerUpdateSequrityfor_OldEntery(bool Value_TrueFalse)
        {
            ClearSettingCache(AdminSettingsService_Dal.GetUpdateSequrity_ID());
            AdminSettingsService_Dal.Update_UpdateSequrity(Value_TrueFalse);
        }

        public static void Update_OwnerDeleteSequrityfor_OldEntery(bool Value_TrueFalse)
        {
            ClearSettingCache(AdminSettingsService_Dal.GetDeleteSequrity_ID());
            AdminSettingsService_Dal.Update_DeleteSequrity(Value_TrueFalse);
        }

        public static void Update_UserCanSaveConfigurationSettingsSequrity(bool value)
        {
            ClearSettingCache(AdminSettingsService_Dal.GetUserCanSaveConfigurationSettings_ID());
            AdminSettingsService_Dal.Update_UserCanSaveConfigurationSettings(value);
        }

        public static void Update_SaveConfiurationSettingsEverytime(bool value)
        {
            ClearSettingCache(AdminSettingsService_Dal.GetSaveConfigurationSettingsEverytime_ID());
            AdminSettingsService_Dal.Update_SaveConfiurationSettingsEverytime(value);
        }

        public static int GetPrintFormat_LedgerDetail()
        {
            // The cache is keyed by the local constant rather than a Dal ID.
            // Update_PrintFormat_LedgerDetail must clear this same constant for the change to
            // become visible.
            return GetSetting(
                LedgerDetailConst_PrintFormat,
                AdminSettingsService_Dal.GetPrintFormat_LedgerDetail);
        }

        public static void Update_PrintFormat_LedgerDetail(int updateValue)
        {
            ClearSettingCache(LedgerDetailConst_PrintFormat);
            AdminSettingsService_Dal.Update_PrintFormat_LedgerDetail(updateValue);
        }

        public static int GetPrintFormat_InterstCalculator()
        {
            return GetSetting(
                InterestCalculatorConst_PrintFormat,
                AdminSettingsService_Dal.GetPrintFormat_InterstCalculator);
        }

        public static void Update_PrintFormat_InterstCalculator(int updateValue)
        {
            ClearSettingCache(InterestCalculatorConst_PrintFormat);
            AdminSettingsService_Dal.Update_PrintFormat_InterstCalculator(updateValue);
        }

        public static int GetPrintFormat_NaamJamaUI()
        {
            return GetSetting(
                NaamJamaUIConst_PrintFormat,
                AdminSettingsService_Dal.GetPrintFormat_NaamJamaUI);
        }

        public static void Update_PrintFormat_NaamJamaUI(int updateValue)
        {
            ClearSettingCache(NaamJamaUIConst_PrintFormat);
            AdminSettingsService_Dal.Update_PrintFormat_NaamJamaUI(updateValue);
        }
    }
}
