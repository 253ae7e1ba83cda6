/*
 * Plain data shapes used for licensing and offline sync: a device's identity, a license request,
 * the server's license answer, and a sync report with its reply. They hold no logic, and the same
 * device details (DeviceId, machine name, version, install date, fingerprint) recur across them.
 */
using System;

namespace BusinessLogic_Library.OnlineGet.APISolution
{
    internal class SystemIdentity
    {
        /// <summary>
        /// A null identity or blank DeviceId makes ApiHelper skip both of its log uploads.
        /// </summary>
        public string DeviceId { get; set; }
        public string MachineName { get; set; }
        public string MACAddress { get; set; }
        public DateTime InstallDate { get; set; }
        public string ERPVersion { get; set; }
        public string Fingerprint { get; set; }
    }

    internal class LicenseRequest
    {
        public string CompanyId { get; set; }
        public string DeviceId { get; set; }
        public string ERPVersion { get; set; }
        public DateTime InstallDate { get; set; }
        public string Fingerprint { get; set; }
        public string MachineName { get; set; }
    }

    internal class LicenseResponse
    {
        public string LicenseId { get; set; }
        public string CompanyId { get; set; }
        public string DeviceId { get; set; }
        public string Status { get; set; }
        public string Message { get; set; }
        public DateTime ExpiryDate { get; set; }
        public bool AllowOffline { get; set; }
        public DateTime ServerTime { get; set; }
        public string Fingerprint { get; set; }
    }

    internal class OfflineSyncRequest
    {
        public string CompanyId { get; set; }
        public string DeviceId { get; set; }
        public string MACAddress { get; set; }
        public string MachineName { get; set; }
        public string ERPVersion { get; set; }
        public string UserName { get; set; }
        public string LastAction { get; set; }
        public DateTime Timestamp { get; set; }
        public DateTime InstallDate { get; set; }
        public string Fingerprint { get; set; }
    }

    internal class OfflineSyncResponse
    {
        public bool Success { get; set; }
        public string Message { get; set; }
        public DateTime ServerTime { get; set; }
    }


}
