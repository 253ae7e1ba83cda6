using System;
using System.Threading.Tasks;

namespace BusinessLogic_Library.OnlineGet.APISolution
{
    internal static class StringMessageService
    {
        /// <summary>
        /// The greeting the server has for this user; empty when offline or on failure, which the
        /// dashboard takes as "hide the greeting".
        /// </summary>
        public static async Task<string> GetHelloUsersAsync(string userName)
        {
            var response = await ApiClient.SafeGetAsync<ApiModels>("Message/HelloUsers?userName=" + Uri.EscapeDataString(userName ?? string.Empty));
            return response?.Message ?? string.Empty;
        }
    }
}
