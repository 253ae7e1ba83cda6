using System;
using System.Reflection;

namespace BusinessLogic_Library.OnlineGet.APISolution
{
    /// <summary>
    /// Version of the running program and the usage record the offline sync posts.
    /// </summary>
    internal static class SystemInfoProvider
    {
        /// <summary>
        /// The version of the program's own assembly, in a form Version.TryParse reads.
        /// </summary>
        public static string GetERPVersion()
        {
            return (Assembly.GetEntryAssembly() ?? Assembly.GetExecutingAssembly()).GetName().Version.ToString();
        }

        public static OfflineSyncRequest GetSyncPayload(string companyDbPath, string userName, string action)
        {
            var identity = SystemIdentityManager.GetOrCreateIdentity();
            return new OfflineSyncRequest
            {
                CompanyId = companyDbPath,
                DeviceId = identity.DeviceId,
                MACAddress = identity.MACAddress,
                MachineName = identity.MachineName,
                ERPVersion = GetERPVersion(),
                UserName = userName,
                LastAction = action,
                Timestamp = DateTime.UtcNow,
                InstallDate = identity.InstallDate,
                Fingerprint = identity.Fingerprint
            };
        }
    }
}
