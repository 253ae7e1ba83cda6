/*
 * Sends JSON requests to the cloud API through one shared HttpClient that carries the API key as
 * an x-api-key header. Each request first awaits EnsureClientInitializedAsync, which builds the
 * client and fetches the key on demand. GetAsync and PostAsync throw on non-success status codes.
 * The public Safe wrappers turn a missing network, those throws and any other failure into a
 * logged default result.
 */
using System;
using System.Net.Http;
using System.Net.Http.Headers;
using System.Text;
using System.Threading.Tasks;
using Newtonsoft.Json;
using System.Security.Cryptography;
using System.Net.NetworkInformation;

namespace BusinessLogic_Library.OnlineGet.APISolution
{
    internal static class ApiClient
    {
        /// <summary>
        /// Shared by every request; it and _currentApiKey are set together in
        /// EnsureClientInitializedAsync and reused for the life of the process.
        /// </summary>
        private static HttpClient _client;
        private static string _currentApiKey;

        private static async Task EnsureClientInitializedAsync()
        {
            // Setup runs again on any call where the key is still blank, so the client is rebuilt
            // with a fresh key lookup each time until a key is obtained.
            if (_client != null && !string.IsNullOrWhiteSpace(_currentApiKey))
                return;

            try
            {
                _currentApiKey = await ApiKeyManager.GetApiKeyAsync();

                _client = new HttpClient
                {
                    BaseAddress = new Uri(AppConfig.CloudApiBaseUrl),
                    Timeout = TimeSpan.FromSeconds(30)
                };

                _client.DefaultRequestHeaders.Accept.Clear();
                _client.DefaultRequestHeaders.Accept.Add(new MediaTypeWithQualityHeaderValue("application/json"));
                _client.DefaultRequestHeaders.Add("x-api-key", _currentApiKey);
            }
            catch (Exception ex)
            {
                // Errors are logged but not rethrown, so the request that triggered setup carries
                // on with whatever _client and _currentApiKey now hold.
                LogService.LogError(ex);
            }
        }

        private static async Task<TResponse> GetAsync<TResponse>(string endpoint)
        {
            await EnsureClientInitializedAsync();
            var response = await _client.GetAsync(endpoint);

            if (!response.IsSuccessStatusCode)
            {
                var error = await response.Content.ReadAsStringAsync();
                // A non-success status becomes an exception carrying the status code and the
                // response body; PostAsync throws ApplicationException for the same case.
                throw new Exception($"API Error: {response.StatusCode} - {error}");
            }
            var json = await response.Content.ReadAsStringAsync();
            return JsonConvert.DeserializeObject<TResponse>(json);
        }

        private static async Task<TResponse> PostAsync<TRequest, TResponse>(string endpoint, TRequest data)
        {
            await EnsureClientInitializedAsync();

            var jsonData = JsonConvert.SerializeObject(data);
            var content = new StringContent(jsonData, Encoding.UTF8, "application/json");

            var response = await _client.PostAsync(endpoint, content);
            if (!response.IsSuccessStatusCode)
            {
                var error = await response.Content.ReadAsStringAsync();
                throw new ApplicationException($"API Error: {response.StatusCode} - {error}");
            }

            var json = await response.Content.ReadAsStringAsync();
            return JsonConvert.DeserializeObject<TResponse>(json);
        }
        #region SAFETY API METHODS
        /// <summary>
        /// Only tells whether some network interface is up, not whether the API host can be
        /// reached; an error from the check counts as offline.
        /// </summary>
        private static bool IsInternetAvailable()
        {
            try { return NetworkInterface.GetIsNetworkAvailable(); }
            catch { return false; }
        }

        public static async Task<TResponse> SafeGetAsync<TResponse>(string endpoint)
        {
            try
            {
                if (!IsInternetAvailable())
                {
                    LogService.Log($"❌ Internet not available. Skipping API call: {endpoint}");
                    // Offline, the call is skipped and reference types come back null, value types
                    // their default such as 0 or false, so callers must check the result.
                    return default;
                }
                return await GetAsync<TResponse>(endpoint);
            }
            catch (Exception ex) { LogService.LogError(ex); return default; }
        }

        public static async Task<TResponse> SafePostAsync<TRequest, TResponse>(string endpoint, TRequest data)
        {
            try
            {
                if (!IsInternetAvailable())
                {
                    LogService.Log($"❌ Internet not available. Skipping API call: {endpoint}");
                    return default;
                }
                return await PostAsync<TRequest, TResponse>(endpoint, data);
            }
            catch (Exception ex) { LogService.LogError(ex); return default; }
        }

        #endregion

    }

}
