/*
 * InitializeAsync asks the server for MetaSettings/Get. A non-null reply becomes the in-memory
 * settings and is written to the encrypted cache. A null reply or an exception falls back to
 * reading that cache. Getters go through Settings, which loads the cache on demand and substitutes
 * an empty model, so getters may be called before InitializeAsync.
 */
using Newtonsoft.Json;
using System;
using System.IO;
using System.Threading.Tasks;

namespace BusinessLogic_Library.OnlineGet.APISolution
{
    /// <summary>
    /// Fetches the remote meta settings once at start and keeps an encrypted copy in
    /// AppConfig.MetaSettingsLocalPath, which is used when the server cannot be reached. Every
    /// getter returns an empty string when no value is known.
    /// </summary>
    internal static class MetaSettingsManager
    {
        /// <summary>
        /// Stays null when neither the server nor the cache yields settings. Settings then retries
        /// the cache on each access.
        /// </summary>
        private static MetaSettingsModel _settings;

        public static async Task InitializeAsync()
        {
            try
            {
                var response = await ApiClient.SafeGetAsync<MetaSettingsModel>("MetaSettings/Get");
                if (response != null)
                {
                    _settings = response;
                    Directory.CreateDirectory(AppConfig.AppFolder);
                    CryptoUtils.EncryptAndSaveToFile(AppConfig.MetaSettingsLocalPath, JsonConvert.SerializeObject(response, Formatting.Indented));
                    // Returning here keeps the older cached copy from overwriting the values just
                    // received.
                    return;
                }
            }
            catch (Exception ex)
            {
                LogService.LogError(ex);
            }
            // Also reached when the reply was set but the cache write threw. An existing cache
            // file then replaces those values, while a missing one leaves them.
            LoadFromLocalCache();
        }

        private static void LoadFromLocalCache()
        {
            try
            {
                if (File.Exists(AppConfig.MetaSettingsLocalPath))
                    _settings = JsonConvert.DeserializeObject<MetaSettingsModel>(CryptoUtils.Decriptdata(AppConfig.MetaSettingsLocalPath));
            }
            catch (Exception ex)
            {
                // A failed read or decrypt goes to the general log, and _settings keeps whatever
                // it held before.
                LogService.Log("MetaSettingsManager: Error while loading local settings - " + ex.Message);
            }
        }

        private static MetaSettingsModel Settings
        {
            get
            {
                if (_settings == null)
                    LoadFromLocalCache();
                // The empty model is not stored, so the next access tries the cache again.
                return _settings ?? new MetaSettingsModel();
            }
        }

        /// <summary>
        /// For example, with no server reply and no cache, every getter returns an empty string.
        /// </summary>
        public static string GetAzureConnectionString() => Settings.AzureBlobConnectionString ?? string.Empty;
        public static string GetAzureContainerName() => Settings.AzurSyncContainerName ?? string.Empty;
        public static string GetSoftwareLatestNewVersion() => Settings.SoftwareNewVersion_StartingCheck ?? string.Empty;
        public static string GetCheckforUpdatesSoftwareNewVersionInternal() => Settings.SoftwareNewVersion_InternalCheck ?? string.Empty;
        public static string GetCompanyCopyRightMessage() => Settings.CompanyCopyRightMessage ?? string.Empty;
        public static string GetHelloUsersLink() => Settings.HelloUsersLink ?? string.Empty;
        public static string GetAboutUsLink() => Settings.AboutUsLink ?? string.Empty;
        public static string GetPrivacyPolicyLink() => Settings.PrivacyPolicyLink ?? string.Empty;
        public static string GetTermsAndConditionsLink() => Settings.TermsAndConditionsLink ?? string.Empty;
        public static string GetContactUsLink() => Settings.ContactUsLink ?? string.Empty;
        public static string GetSoftwareDownloadLink() => Settings.SoftwareDownloadLink ?? string.Empty;
        public static string GetLicenseUpgradeLink() => Settings.LicenseUpgradeLink ?? string.Empty;
        public static string GetWebsiteBlogLink() => Settings.SoftwareBlogPageLink ?? string.Empty;
        public static string GetSoftwareFeaturesLink() => Settings.SoftwareFeaturesPageLink ?? string.Empty;
    }
}
