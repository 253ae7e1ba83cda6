using System.Threading.Tasks;

namespace BusinessLogic_Library.OnlineGet.APISolution
{
    internal static class OfflineSyncService
    {
        /// <summary>
        /// Posts the usage record and returns the server's message; empty when the call failed.
        /// </summary>
        public static async Task<string> PostSyncDataAsync(OfflineSyncRequest data)
        {
            var response = await ApiClient.SafePostAsync<OfflineSyncRequest, OfflineSyncResponse>("OfflineSync/Post", data);
            return response?.Message ?? string.Empty;
        }
    }
}
