/*
 * Public entry point the rest of the program uses for online features: startup initialization,
 * license queries, vendor links and messages, version checks, offline-sync reports and log
 * uploads. Most members forward straight to LicenseManager, MetaSettingsManager, VersionManager,
 * LogService or SystemInfoProvider. The members with their own logic check network availability
 * first. They then either return an empty or default result, or catch and log errors.
 */
using BusinessLogic_Library.GarleDex;
using BusinessLogic_Library.Utility;
using System;
using System.Net;
using System.Net.NetworkInformation;
using System.Threading.Tasks;

namespace BusinessLogic_Library.OnlineGet.APISolution
{
    public static class ApiHelper
    {
        public static void CreateFolderStructure() => FolderManager.EnsureStructure();

        /// <summary>
        /// Runs three steps in sequence, each awaited before the next: license setup, then
        /// meta-settings setup, then the customer review upload. An exception from one step stops
        /// the later steps and reaches the caller.
        /// </summary>
        public static async Task InitializeAsync()
        {
            await LicenseManager.InitializeAsync();
            await MetaSettingsManager.InitializeAsync();
            await CustomerReviewManagerCloud.TryUploadReviewsAsync();
        }
        /// <summary>
        /// Uses LicenseManager.InitializeRefreshAsync alone, so unlike InitializeAsync it does not
        /// set up meta settings or upload reviews.
        /// </summary>
        public static async Task LicenseRefresh()
        {
            await LicenseManager.InitializeRefreshAsync();
        }

        /// <summary>
        /// Same check as AppConfig, so it is true when any network interface is up, even if the
        /// internet itself cannot be reached.
        /// </summary>
        public static bool IsInternetAvailable()
        {
            return AppConfig.IsInternetAvailable();
        }
        /// <summary>
        /// Returns true only when a stream to the website link opens. Any failure returns false,
        /// including no network, name lookup errors, or HTTP error statuses, which WebClient raises
        /// as exceptions.
        /// </summary>
        public static bool IsOnInternetOurWebsiteOpened()
        {
            try
            {
                using (WebClient client = new WebClient())
                {
                    // Set a user agent to avoid 403 errors
                    client.Headers.Add("User-Agent", "ERP-Client");

                    // Actually request the website
                    using (client.OpenRead(Utility.UtilityMethods_BAL.OurWebsiteLink)) // lightweight request
                    {
                        // The stream is disposed without being read, because opening it is the
                        // whole test.
                        return true; // connection works
                    }
                }
            }
            catch
            {
                return false; // no connection or request failed
            }
        }

        #region LICENSE MANAGEMENT
        public static bool IsLicenseValid()
        {
            return LicenseManager.IsLicenseValid();
        }

        public static DateTime GetLicenseExpiryDate()
        {
            return LicenseManager.GetExpiryDate();
        }
        public static string GetLicenseStatus()
        {
            return LicenseManager.GetLicenseStatus();
        }
        public static string GetLicenseMessage()
        {
            return LicenseManager.GetLicenseMessage();
        }
        public static string GetUserFriendlyLicenseMessage()
        {
            return LicenseManager.GetLicenseMessage();
        }
        public static string GetLicenseID()
        {
            return LicenseManager.GetLicenseId();

        }
        public static int GetLicenseRemaingDays()
        {
            return LicenseManager.GetLicenseRemaingDays();
        }
        public static async Task<bool> RemoveLicenseFile()
        {
            return await LicenseManager.RemoveLicenseFile();
        }

        /// <summary>
        /// Any exception is logged and reported as false, the same result as a delete that did not
        /// succeed.
        /// </summary>
        public static async Task<bool> RemoveMainDatafolder()
        {
            try { return await CryptoUtils.DeleteSecureFileAsync(AppConfig.AppFolder); }
            catch (Exception ex) { LogService.LogError(ex); }
            return false;
        }
        public static async Task<bool> RemoveSystemDatabaseFile()
        {
            try { return await CryptoUtils.DeleteSecureFileAsync(HardwareInformation_Info_Service.GetFullPathofSystemDatabase()); }
            catch (Exception ex) { LogService.LogError(ex); }
            return false;
        }

        #endregion

        #region SOFTWARE BRANDING & COMPANY MESSAGES
        public static Task<string> HelloUsersAsync(string username)
        {
            return StringMessageService.GetHelloUsersAsync(username);
        }

        public static string HelloUserslinkAsync()
        {
            return MetaSettingsManager.GetHelloUsersLink();
        }

        public static string CopyRightMessageAsync()
        {
            return MetaSettingsManager.GetCompanyCopyRightMessage();
        }

        public static string CopyRightlinkAsync()
        {
            return MetaSettingsManager.GetPrivacyPolicyLink();
        }

        public static string AboutuslinkAsync()
        {
            return MetaSettingsManager.GetAboutUsLink();
        }
        public static string SoftwareBlogLink()
        {
            return MetaSettingsManager.GetWebsiteBlogLink();
        }

        public static string SoftwareFeaturesLink()
        {
            return MetaSettingsManager.GetSoftwareFeaturesLink();
        }

        public static string TermsAndConditionslinkAsync()
        {
            return MetaSettingsManager.GetTermsAndConditionsLink();
        }

        public static string ContactUslinkAsync()
        {
            return MetaSettingsManager.GetContactUsLink();
        }

        public static string LicenseExpiredlinkAsync()
        {
            return MetaSettingsManager.GetLicenseUpgradeLink();
        }

        public static string SoftwareNewVersionDownloadlinkAsync()
        {
            return MetaSettingsManager.GetSoftwareDownloadLink();
        }
        public static string OurSoftwareName()
        {
            return AppConfig.OurSoftwareName;
        }


        #endregion

        #region VERSION ENFORCEMENT

        /// <summary>
        /// Offline, a freshly constructed VersionCheckResult is returned without contacting the
        /// server, so its default values decide what the caller does next.
        /// </summary>
        public static async Task<VersionCheckResult> CheckVersionEnforcementAsync()
        {
            if (!AppConfig.IsInternetAvailable())
                return new VersionCheckResult();

            return await VersionManager.CheckAndEnforceVersionAsync();
        }

        #endregion


        #region VERSION GET METHODS
        public static string GetErpCurrentVersion()
        {
            return SystemInfoProvider.GetERPVersion();
        }

        public static string GetERPLatestVersion()
        {
            return MetaSettingsManager.GetSoftwareLatestNewVersion();

        }
        public static string GetCheckforUpdates_SoftwareNewVersion_forInternalCheck()
        {
            return MetaSettingsManager.GetCheckforUpdatesSoftwareNewVersionInternal();

        }


        #endregion


        #region INSTALLDATE DETAILS GET METHODS


        public static DateTime GetInstallDate()
        {
            return MetaManager.GetInstallDate();
        }

        #endregion





        #region DEVICE HELPER

        #region OFFLINE SYNC

        public static async Task<string> PostOfflineSync_Close(string companyDbPath, string action, string userName = "")
        {
            if (!AppConfig.IsInternetAvailable()) { return string.Empty; }
            if (string.IsNullOrWhiteSpace(companyDbPath)) { companyDbPath = AppConfig.OurSoftwareName; }
            if (string.IsNullOrWhiteSpace(action)) { action = "No Action Get"; }
            if (string.IsNullOrWhiteSpace(userName))
            {
                userName = Environment.UserDomainName + @"\" + Environment.UserName;
            }
            var data = SystemInfoProvider.GetSyncPayload(companyDbPath, userName, action);
            return await OfflineSyncService.PostSyncDataAsync(data);
        }

        /// <summary>
        /// Declared async void, so callers cannot await it or see its errors, and the try/catch
        /// keeps every exception inside and logs it. Otherwise it applies the same fallbacks as
        /// PostOfflineSync_Close and discards the server's answer.
        /// </summary>
        public static async void PostOfflineSync_Start(string companyDbPath, string action, string userName = "")
        {
            try
            {
                if (!AppConfig.IsInternetAvailable()) { return; }
                if (string.IsNullOrWhiteSpace(companyDbPath)) { companyDbPath = AppConfig.OurSoftwareName; }
                if (string.IsNullOrWhiteSpace(action)) { action = "No Action Get"; }
                if (string.IsNullOrWhiteSpace(userName))
                {
                    userName = Environment.UserDomainName + @"\" + Environment.UserName;
                }
                var data = SystemInfoProvider.GetSyncPayload(companyDbPath, userName, action);
                await OfflineSyncService.PostSyncDataAsync(data);
            }
            catch (Exception ex) { LogService.LogError(ex); }
        }

        #endregion

        #region UPLOAD LOG FILE

        /// <summary>
        /// companyName labels the skip message and also picks the second log to upload; the device
        /// ID comes from the stored or newly created identity.
        /// </summary>
        public static async Task UploadAllLocalLogsAsync(string companyName)
        {
            try
            {
                // A null identity and a blank DeviceId are treated alike and end the method before
                // anything is uploaded.
                var deviceId = SystemIdentityManager.GetOrCreateIdentity()?.DeviceId;

                if (string.IsNullOrWhiteSpace(deviceId))
                {
                    LogService.Log("❌ Device ID not available. Skipping UploadTodayLogIfLargeAsync.", companyName);
                    return;
                }

                // The software-wide log goes first, then the company log; if the first upload
                // throws, the second is skipped and the error is logged.
                await LogService.UploadAndDeleteLogWithTimestampAsync(AppConfig.OurSoftwareName, deviceId);
                await LogService.UploadAndDeleteLogWithTimestampAsync(companyName, deviceId);
           

            }
            catch (Exception ex)
            {
                LogService.LogError(ex);
            }
        }
        public static async Task UploadAllExceptionLogsAsync()
        {

            try
            {
                var deviceId = SystemIdentityManager.GetOrCreateIdentity()?.DeviceId;

                if (string.IsNullOrWhiteSpace(deviceId))
                {
                    LogService.Log("❌ Device ID not available. Skipping Exception Log file Data.");
                    return;
                }
                // The error-log file goes first, then the general log file, both with the same
                // device ID; an exception in the first skips the second.
                await LogService.UploadAndDelete_ExceptionErrorLogsFile(deviceId);
                await LogService.UploadAndDelete_ExceptionLogsFile(deviceId);
            }
            catch (Exception ex)
            {
                LogService.LogError(ex);

            }
        }

        #endregion
       

        public static string ShowallhiddenFiles()
        {
            return string.Empty;
        }
        public static string HideAgainAllHiddenFiles()
        {
            return string.Empty;
        }

        #endregion













    }
}
