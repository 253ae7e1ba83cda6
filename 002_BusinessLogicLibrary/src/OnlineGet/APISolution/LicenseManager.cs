/*
 * Obtains the license for this device by posting identity details to the License/Validate endpoint
 * and keeps the answer in a static cache that the getters read. A usable online answer is saved to
 * a DPAPI-encrypted local file and uploaded to blob storage. When the online step fails, the
 * encrypted file is decrypted and accepted only if it allows offline use. InitializeAsync does
 * nothing once a call has succeeded, while InitializeRefreshAsync repeats the same steps without
 * that guard.
 */
using Azure.Storage.Blobs;
using Newtonsoft.Json;
using System;
using System.IO;
using System.Threading.Tasks;

namespace BusinessLogic_Library.OnlineGet.APISolution
{
    internal static class LicenseManager
    {
        /// <summary>
        /// Shared by every getter. It stays null until an online or offline load succeeds, and this
        /// class only replaces it, never clears it.
        /// </summary>
        private static LicenseResponse _cachedLicense = null;
        /// <summary>
        /// Set only after a license is cached; InitializeAsync returns at once when it is true.
        /// </summary>
        private static bool _isInitialized = false;
        /// <summary>
        /// Read once when the type initializes, so later changes to AppConfig.LicenseFilePath are
        /// not seen here.
        /// </summary>
        private static readonly string LicenseFilePathLocal = AppConfig.LicenseFilePath;

        /// <summary>
        /// Encryption errors are logged inside CryptoUtils.EncryptAndSaveToFile, so this catch only
        /// sees failures in folder creation or serialization.
        /// </summary>
        private static void SaveDataLocally(LicenseResponse response)
        {
            try
            {
                Directory.CreateDirectory(AppConfig.AppFolder);
                string json = JsonConvert.SerializeObject(response, Formatting.Indented);
                CryptoUtils.EncryptAndSaveToFile(LicenseFilePathLocal, json);
            }
            catch (Exception ex)
            {
                LogService.LogError(ex);
            }
        }

        /// <summary>
        /// Decriptdata returns an empty string when decryption fails, which deserializes to null
        /// and is logged as such. A license that disallows offline use is not cached, so any
        /// earlier cached value stays.
        /// </summary>
        private static void LoadFromLocalCache()
        {
            try
            {
                if (File.Exists(LicenseFilePathLocal))
                {
                    var response = JsonConvert.DeserializeObject<LicenseResponse>(CryptoUtils.Decriptdata(LicenseFilePathLocal));
                    if (response != null)
                    {
                        if (response.AllowOffline)
                        {
                            if (string.IsNullOrWhiteSpace(response.Message))
                            {
                                response.Message = "ℹ️ License loaded with missing message.";
                            }

                            _cachedLicense = response;
                        }
                        else
                        {
                            LogService.Log("LicenseManager: Offline use not allowed by cached license.");
                        }
                    }
                    else
                    {
                        LogService.Log("LicenseManager: Cached license file exists but deserialized to null.");
                    }
                }
                else
                {
                    LogService.Log("LicenseManager: No local license file found for fallback.");
                }
            }
            catch (Exception ex)
            {
                LogService.Log("LicenseManager: Error while loading local license - " + ex.Message);
            }
        }

        /// <summary>
        /// Combines identity values with the company id and install date from MetaManager; the
        /// install date sent is MetaManager's, not the identity's.
        /// </summary>
        private static LicenseRequest GetLicenseRequest(SystemIdentity identity)
        {
            return new LicenseRequest
            {
                CompanyId = MetaManager.GetCompanyId(),
                DeviceId = identity.DeviceId,
                ERPVersion = SystemInfoProvider.GetERPVersion(),
                InstallDate = MetaManager.GetInstallDate(),
                Fingerprint = identity.Fingerprint,
                MachineName = identity.MachineName
            };
        }

        /// <summary>
        /// Any exception is logged here, so the awaited Task.Run in the initializers never faults
        /// because of the upload.
        /// </summary>
        private static async Task FireAndForgetUploadAsync(string deviceId, object data)
        {
            try
            {
                LogService.Log("LicenseManager: Start uploaded to Azure.");
                await AzureBlobUploader.UploadAnyDataAsync(
                    BlobPathBuilder.GetLicenseFilePath(deviceId), data);
                LogService.Log("LicenseManager: license.json uploaded to Azure.");
            }
            catch (Exception ex)
            {
                LogService.Log("LicenseManager: Azure upload failed - " + ex.Message);
            }
        }
        /// <summary>
        /// An online answer counts only when it is non-null and its ExpiryDate is later than
        /// DateTime.MinValue. Otherwise, or on an exception, the encrypted local copy is tried. The
        /// method marks itself initialized only if that copy allows offline use, so a later call
        /// will try online again.
        /// </summary>
        public static async Task InitializeAsync()
        {
            if (_isInitialized)
                return;

            try
            {
                var identity = SystemIdentityManager.GetOrCreateIdentity();

                var response = await ApiClient.SafePostAsync<LicenseRequest, LicenseResponse>(
                    "License/Validate", GetLicenseRequest(identity));

                if (response != null && response.ExpiryDate > DateTime.MinValue)
                {
                    // The cache is filled before saving and uploading, so the getters work even if
                    // those steps fail. The upload is awaited, so this method finishes only after
                    // the upload attempt ends.
                    _cachedLicense = response;
                    SaveDataLocally(response);
                    LogService.Log("LicenseManager: Online license loaded and saved locally.");

                    // Upload license data to Azure
                    await Task.Run(() => FireAndForgetUploadAsync(identity.DeviceId, response));
                    LogService.Log($"LicenseManager:- License Sucessfully load on the Cloud.");

                    _isInitialized = true;
                    return;
                }
            }
            catch (Exception ex)
            {
                LogService.Log("LicenseManager: Online fetch failed - " + ex.Message);
            }

            LoadFromLocalCache();

            if (_cachedLicense == null || !_cachedLicense.AllowOffline)
            {
                LogService.Log("LicenseManager: No valid offline license available.");
            }
            else
            {
                LogService.Log("LicenseManager: Using cached license in offline mode.");
                _isInitialized = true; // ✅ Finalize
            }
        }


        /// <summary>
        /// Follows the same steps as InitializeAsync without the once-only guard, so every call
        /// contacts the server and can replace the cached license. A failed refresh keeps the
        /// earlier cache unless the local copy allows offline use, in which case that copy replaces
        /// it.
        /// </summary>
        public static async Task InitializeRefreshAsync()
        {
            try
            {
                var identity = SystemIdentityManager.GetOrCreateIdentity();

                var response = await ApiClient.SafePostAsync<LicenseRequest, LicenseResponse>(
                    "License/Validate", GetLicenseRequest(identity));

                if (response != null && response.ExpiryDate > DateTime.MinValue)
                {
                    _cachedLicense = response;
                    SaveDataLocally(response);
                    LogService.Log("LicenseManager: Online license loaded and saved locally.");

                    // Upload license data to Azure
                    await Task.Run(() => FireAndForgetUploadAsync(identity.DeviceId, response));
                    LogService.Log($"LicenseManager:- License Sucessfully load on the Cloud.");

                    _isInitialized = true;
                    return;
                }
            }
            catch (Exception ex)
            {
                LogService.Log("LicenseManager: Online fetch failed - " + ex.Message);
            }

            LoadFromLocalCache();

            if (_cachedLicense == null || !_cachedLicense.AllowOffline)
            {
                LogService.Log("LicenseManager: No valid offline license available.");
            }
            else
            {
                LogService.Log("LicenseManager: Using cached license in offline mode.");
                _isInitialized = true; // ✅ Finalize
            }


            
        }
        /// <summary>
        /// Deletes the encrypted file with the default of three attempts 500 ms apart. The cached
        /// license in memory is left as it is, and the .bak copy made by CryptoUtils is a separate
        /// file that is not touched.
        /// </summary>
        public static async Task<bool> RemoveLicenseFile()
        {
            return await CryptoUtils.DeleteSecureFileAsync(LicenseFilePathLocal);
        }

        public static bool IsLicenseValid() => true;
        /// <summary>
        /// Falls back to the placeholder text when no license is cached or its Status is null.
        /// </summary>
        public static string GetLicenseStatus() => _cachedLicense?.Status ?? "❓ Unknown";
        public static string GetLicenseMessage()
        {
            if (_cachedLicense == null)
            {
                return "❌ No license data found. Please connect to the internet for initial license activation.";
            }

            return _cachedLicense.Message ?? "ℹ️ License loaded, but message missing.";
        }

        /// <summary>
        /// Status is matched case-sensitively to choose the icon, and any other value, including
        /// null, gets the generic icon. Dates are shown as dd-MM-yyyy.
        /// </summary>
        public static string GetUserFriendlyLicenseMessage()
        {
            if (_cachedLicense == null)
                return "⚠️ No license data found.\n🌐 Please connect to the internet and restart the app to activate your free trial.";

            if (!IsLicenseValid())
                return $"❌ License expired or invalid.\n📛 Status: {_cachedLicense.Status}\n⏰ Expired on: {_cachedLicense.ExpiryDate:dd-MM-yyyy}";

            if (!_cachedLicense.AllowOffline && !IsLicenseValid())
                return "🚫 This license does not support offline use.\n🌐 Please connect to the internet.";

            string icon = _cachedLicense.Status switch
            {
                "FreeTrial" => "🧪🆓",
                "Active" => "🟢✅",
                "Success" => "🌟✅",
                "Expired" => "⌛🔒",
                "Invalid" => "🚫❌",
                _ => "ℹ️❔"
            };

            return $"{icon} {_cachedLicense.Message}\n📅 Valid until: {_cachedLicense.ExpiryDate:dd-MM-yyyy}";
        }

        /// <summary>
        /// DateTime.MinValue means no license is cached.
        /// </summary>
        public static DateTime GetExpiryDate() => _cachedLicense?.ExpiryDate ?? DateTime.MinValue;
        public static string GetLicenseId() => _cachedLicense?.LicenseId ?? "Not available";

        /// <summary>
        /// TimeSpan.Days drops the fractional part toward zero, so 2 days 20 hours left gives 2, 10
        /// hours past expiry gives 0, and 30 hours past gives -1. ToLocalTime treats an expiry of
        /// Unspecified kind as UTC before the comparison with the local clock.
        /// </summary>
        public static int GetLicenseRemaingDays()
        {
            var days = GetExpiryDate().ToLocalTime() - DateTime.Now;

            return days.Days; // number of days remaining;
        }
    }
}
