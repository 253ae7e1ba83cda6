/*
 * Supplies the API key for cloud calls from three sources, in order of preference: an in-memory
 * copy, the cloud endpoint, then an encrypted local file. A key fetched from the cloud replaces
 * the file copy when it differs, so the file can serve as the offline fallback on a later run.
 * Once a key is cached in memory, neither the cloud nor the file is consulted again in that
 * process.
 */
using System;
using System.IO;
using System.Security.Cryptography;
using System.Threading.Tasks;
using System.Net.Http;
using System.Net.NetworkInformation;
using Newtonsoft.Json;
using BusinessLogic_Library.Utility;


namespace BusinessLogic_Library.OnlineGet.APISolution
{
    internal static class ApiKeyManager
    {
        /// <summary>
        /// Path.Combine with a single argument returns it unchanged, so this is exactly
        /// AppConfig.ApiKeyFilePathSecurity.
        /// </summary>
        private static readonly string apiKeyFilePath = Path.Combine(AppConfig.ApiKeyFilePathSecurity);
        /// <summary>
        /// Lives for the whole process with no expiry, so a key changed on the server is picked up
        /// only after a restart.
        /// </summary>
        private static string cachedKey;

        public static async Task<string> GetApiKeyAsync()
        {

            // 1. Use cached if already fetched
            if (!string.IsNullOrWhiteSpace(cachedKey))
                return cachedKey;

            // 2. Try loading from file first
            string localKey = LoadKeyFromFile();

            // 3. If internet is available, try fetching from cloud
            if (NetworkInterface.GetIsNetworkAvailable())
            {
                // localKey was read beforehand, so a cloud key equal to it does not rewrite the
                // file, and the same value is the fallback if this block fails.
                try
                {
                    string cloudKey = await FetchKeyFromCloudAsync();
                    if (!string.IsNullOrWhiteSpace(cloudKey))
                    {
                        if (cloudKey != localKey)
                            SaveKeyToFile(cloudKey); // refresh local cache if new key

                        cachedKey = cloudKey;
                        return cachedKey;
                    }
                }
                catch (Exception ex)
                {
                    // Any cloud failure, including a non-success status or a timeout, falls
                    // through to the local key instead of reaching the caller.
                    LogService.Log("ApiKeyManager - Cloud fetch failed: " + ex.Message);
                }
            }

            // 4. Fallback to local cache if offline or cloud failed
            if (!string.IsNullOrWhiteSpace(localKey))
            {
                cachedKey = localKey;
                LogService.Log("ApiKeyManager - Using cached local API key.");
                return cachedKey;
            }

            // 5. Nothing found
            LogService.Log("ApiKeyManager - No valid API key found (offline + no cache).");
            // Nothing is cached on this path, so the next call tries both the file and the cloud
            // again.
            return null;
        }

        private static string LoadKeyFromFile()
        {
            try
            {
                if (File.Exists(apiKeyFilePath))
                {
                    return CryptoUtils.Decriptdata(apiKeyFilePath);
                }
            }
            catch (Exception ex)
            {
                LogService.Log("ApiKeyManager - Load from file failed: " + ex.Message);
            }
            return null;
        }

        private static void SaveKeyToFile(string key)
        {
            try
            {
                // Creates the app folder if it is missing so the encrypted write has a
                // destination; a failure is only logged, and the in-memory key is still used.
                Directory.CreateDirectory(AppConfig.AppFolder);
                CryptoUtils.EncryptAndSaveToFile(apiKeyFilePath, key);
            }
            catch (Exception ex)
            {
                LogService.Log("ApiKeyManager - Save to file failed: " + ex.Message);
            }
        }

        private static async Task<string> FetchKeyFromCloudAsync()
        {
            // Uses a separate short-lived client with a 10-second timeout and no x-api-key header,
            // since this is the request that obtains the key.
            using (HttpClient client = new HttpClient())
            {
                client.Timeout = TimeSpan.FromSeconds(10);

                // Call the API key endpoint
                HttpResponseMessage response = await client.GetAsync(AppConfig.CloudApiBaseUrl + "ApiConfig/ApiKey");
                response.EnsureSuccessStatusCode();

                // Read as JSON string
                string json = await response.Content.ReadAsStringAsync();

                // Parse into C# object
                ApiKeyResponse apiData = JsonConvert.DeserializeObject<ApiKeyResponse>(json);

                // Extract only the API Key
                return apiData?.ApiKey;
            }
        }

        // Class for deserialization
        private class ApiKeyResponse
        {
            [JsonProperty("apiKey")]
            public string ApiKey { get; set; }

            [JsonProperty("status")]
            public string Status { get; set; }

            [JsonProperty("timestamp")]
            public DateTime Timestamp { get; set; }
        }
    }

}
