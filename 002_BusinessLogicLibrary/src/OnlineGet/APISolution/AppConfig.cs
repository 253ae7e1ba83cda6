/*
 * Central configuration and small helpers for the online features. It holds file paths under one
 * per-user application data folder and cloud and download addresses that the config file can
 * override. It also provides utilities for value-to-string conversion, size formatting, network
 * checks, emoji removal, log-file parsing and fetching UTC from a public time service. GetUtcAsync
 * keeps its last internet-derived time in static fields for up to an hour.
 */
using System;
using System.Collections.Generic;
using System.Configuration;
using System.Net.Http;
using System.Text;
using System.IO;
using System.Text.RegularExpressions;
using Newtonsoft.Json.Linq;
using System.Net.NetworkInformation;
using Newtonsoft.Json;
using System.Threading.Tasks;

namespace BusinessLogic_Library.OnlineGet.APISolution
{
    internal static class AppConfig
    {
        /// <summary>
        /// Every file path in this class is built under this per-user folder.
        /// </summary>
        public static readonly string AppFolder = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData), "DorreLixERP");
       
        public static string OurSoftwareName => "Accounting (All-in-One)";
        public static string VersionFolderAndFilePath => Path.Combine(AppFolder, "versioninfo.json");
        public const string DefaultWebsiteUrl = "https://www.erp-vendor.example/home";
        public static readonly string IdentityFilePath = Path.Combine(AppFolder, "rajerp.bin");       
        public static readonly byte[] EncryptionKey = Encoding.UTF8.GetBytes("<ENCRYPTION_KEY>");
        public static readonly string LockFilePath = Path.Combine(AppFolder, ".rajerp.lock");

        /// <summary>
        /// The cloud API, the download store and the website: the program's config file
        /// (appSettings CloudApiBaseUrl, CloudStoreBaseUrl, VendorWebsiteUrl) can point them at
        /// another server; without a setting the coded address stands. Base addresses end with "/".
        /// </summary>
        public static string CloudApiBaseUrl => Setting("CloudApiBaseUrl", "https://erp-cloud-api.example/api/");
        public static string CloudStoreBaseUrl => Setting("CloudStoreBaseUrl", "https://erp-public-store.example/");
        public static string VendorWebsiteUrl => Setting("VendorWebsiteUrl", "https://www.sunfield-systems.example/home");

        /// <summary>
        /// Download addresses are joined by plain concatenation, so they depend on
        /// CloudStoreBaseUrl ending with "/"; without it the folder name runs into the host part.
        /// </summary>
        public static string DorreLix_EndPoint => CloudStoreBaseUrl + "erpdownloads/ERP.zip";
        public static string ReportingSoftware_EndPoint => CloudStoreBaseUrl + "reportdownloads/Reporting.zip";
        public static string InstallationGuidePdf_EndPoint => CloudStoreBaseUrl + "supportfiles/InstallationGuide.pdf";

        /// <summary>
        /// Read on every property access. A missing, empty or whitespace-only appSettings value
        /// falls back to codedValue, so an entry set to spaces behaves like no entry at all.
        /// </summary>
        private static string Setting(string key, string codedValue)
        {
            string value = ConfigurationManager.AppSettings[key];
            return string.IsNullOrWhiteSpace(value) ? codedValue : value;
        }

        public static readonly string ApiKeyFilePathSecurity = Path.Combine(AppFolder, "apikey.json");
        public static readonly string LicenseFilePath = Path.Combine(AppFolder, "license.json");
        public static readonly string MetaFilePath = Path.Combine(AppFolder, "meta.json");

        // Security Keys
        public static string SecurityKey => "<SECURITY_KEY>";
        public static string SecurityIV => "<SECURITY_IV>";

        public static string MetaSettingsLocalPath => Path.Combine(AppFolder, "metasettiongs.json");

        public static readonly string Exception_LogFolder = Path.Combine(AppFolder, "ErrorLogs");

        public static readonly string ExceptionFilePath_ErrorLog =
    Path.Combine(Exception_LogFolder, "errorlogs.txt");

        public static readonly string ExceptionFilePath_Logs =
    Path.Combine(Exception_LogFolder, "logs.txt");

        /// <summary>
        /// State for GetUtcAsync: the one-hour reuse window, the last chosen UTC instant, when it
        /// was fetched, and the three-minute drift allowed before the server clock is used instead
        /// of the local one.
        /// </summary>
        private static readonly TimeSpan _cacheDuration = TimeSpan.FromMinutes(60);
        private static DateTime? _lastSyncedUtc = null;
        private static DateTime _lastFetchTime = DateTime.MinValue;
        private const int MaxAllowedDriftMinutes = 3;

        /// <summary>
        /// The order of the checks matters. Byte arrays become Base64 (bytes 1, 2, 3 give "AQID"),
        /// strings pass through, primitives and decimal use ToString, and anything else becomes
        /// indented JSON. Decimal needs its own test because it is not a primitive type. Null and
        /// any failure give an empty string.
        /// </summary>
        public static string ConvertAnyDataToString(object data)
        {
            try
            {
                if (data == null) return string.Empty;

                if (data is byte[] rawBytes)
                    return Convert.ToBase64String(rawBytes); // For binary data (Audio, Images, etc.)

                if (data is string str)
                    return str; // If already string

                if (data.GetType().IsPrimitive || data is decimal)
                    return data.ToString(); // numbers, booleans

                return JsonConvert.SerializeObject(data, Formatting.Indented); // Complex objects
            }
            catch (Exception ex)
            {
                LogService.LogError(ex);
                return string.Empty;
            }
        }

        /// <summary>
        /// Thresholds are strict: 1024 bytes stays "1024 B", 1536 gives "1.5 KB", 1048576 gives
        /// "1024 KB" and 1572864 gives "1.5 MB". The decimal separator follows the current culture.
        /// </summary>
        public static string FormatSize(long bytes)
        {
            if (bytes > 1024 * 1024)
                return $"{bytes / (1024.0 * 1024.0):0.##} MB";
            if (bytes > 1024)
                return $"{bytes / 1024.0:0.##} KB";
            return $"{bytes} B";
        }


        /// <summary>
        /// True when any network interface is up, which does not prove the internet or the cloud
        /// host can be reached; an error from the check counts as offline.
        /// </summary>
        public static bool IsInternetAvailable()
        {
            try
            {
                return NetworkInterface.GetIsNetworkAvailable();
            }
            catch
            {
                return false;
            }
        }


        /// <summary>
        /// Removes every surrogate pair, which covers all characters outside the Basic Multilingual
        /// Plane and not only emoji. It also removes lone surrogates and symbols of category So
        /// such as © or ✔. Null or blank input is returned as it is.
        /// </summary>
        public static string RemoveEmojis(string input)
        {
            if (string.IsNullOrWhiteSpace(input))
                return input;

            // Regex to match emojis (common Unicode ranges)
            var emojiPattern =
                "[\\uD800-\\uDBFF][\\uDC00-\\uDFFF]|\\p{Cs}|\\p{So}";

            return Regex.Replace(input, emojiPattern, "");
        }


        /// <summary>
        /// Each non-blank line becomes an object holding the emoji-stripped text and the conversion
        /// time in round-trip "o" format, not a time read from the line, so entries from one call
        /// carry nearly the same timestamp. A missing file gives an empty list, and a read error is
        /// swallowed, returning whatever was gathered.
        /// </summary>
        public static List<object> ConvertLogFileToJsonList(string filePath)
        {
            var logs = new List<object>();

            try
            {
                if (!File.Exists(filePath))
                    return logs;

                var lines = File.ReadAllLines(filePath);

                foreach (var line in lines)
                {
                    if (!string.IsNullOrWhiteSpace(line))
                    {
                        string cleanedLine = RemoveEmojis(line);

                        logs.Add(new
                        {
                            Timestamp = DateTime.UtcNow.ToString("o"),
                            Message = cleanedLine
                        });
                    }
                }
            }
            catch
            {
         
            }

            return logs;
        }



        /// <summary>
        /// Falls back to the local UTC clock when offline or on any error, including a reply
        /// without a dateTime field, so no path returns null despite the nullable type.
        /// </summary>
        public static async Task<DateTime?> GetUtcFromWorldTimeApiAsync()
        {
            try
            {
                if (!IsInternetAvailable()) return DateTime.UtcNow;

                using (var http = new HttpClient())
                {
                    string json = await http.GetStringAsync("https://timeapi.io/api/Time/current/zone?timeZone=UTC");
                    var obj = JsonConvert.DeserializeObject<JObject>(json);
                    string utcDateTime = obj["dateTime"]?.ToString();
                    return DateTime.Parse(utcDateTime);
                }
            }
            catch
            {
                return DateTime.UtcNow;
            }
        }

        /// <summary>
        /// Within an hour of the last fetch, the stored instant itself is returned, not advanced by
        /// the time elapsed since. Otherwise, when online, the server time is compared with the
        /// local clock. For example, local 10:00 and server 10:05 differ by 5 minutes, which is
        /// more than 3, so the server time is stored; a 2-minute gap keeps the local clock. Offline
        /// or on failure, it returns the local UTC clock without caching it.
        /// </summary>
        public static async Task<DateTime> GetUtcAsync()
        {
            try
            {
                if (_lastSyncedUtc.HasValue && DateTime.UtcNow - _lastFetchTime < _cacheDuration)
                    return _lastSyncedUtc.Value;

                if (IsInternetAvailable())
                {
                    using (var http = new HttpClient())
                    {
                        string json = await http.GetStringAsync("https://timeapi.io/api/Time/current/zone?timeZone=UTC");
                        var result = JsonConvert.DeserializeObject<JObject>(json);

                        DateTime serverUtc = DateTime.Parse(result["dateTime"]?.ToString());

                        var diff = (DateTime.UtcNow - serverUtc).Duration();
                        if (diff.TotalMinutes > MaxAllowedDriftMinutes)
                        {

                            LogService.Log($"⚠ System UTC is off by {diff.TotalMinutes:F1} minutes. Using accurate internet time.");
                            _lastSyncedUtc = serverUtc;
                        }
                        else
                        {
                            _lastSyncedUtc = DateTime.UtcNow; // trust system
                        }

                        _lastFetchTime = DateTime.UtcNow;
                        return _lastSyncedUtc.Value;
                    }
                }
            }
            catch (Exception ex)
            {
                LogService.Log("AccurateUtcTimeService failed: " + ex.Message);
            }

            return DateTime.UtcNow;
        }




    }
}
