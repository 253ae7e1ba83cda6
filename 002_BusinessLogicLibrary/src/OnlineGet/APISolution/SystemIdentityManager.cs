/*
 * Keeps one device identity per process. The first call loads it from the encrypted identity file.
 * If that file is missing, cannot be read or has no DeviceId, the call builds a new identity and
 * encrypts it back to disk. A new identity holds a fresh GUID, the machine name, a MAC address,
 * the install date, the program version and a SHA-256 fingerprint. The result is cached in a
 * static field, so later calls return the same object without touching the disk.
 */
using Newtonsoft.Json;
using System;
using System.IO;
using System.Linq;
using System.Net.NetworkInformation;
using System.Security.Cryptography;
using System.Text;

namespace BusinessLogic_Library.OnlineGet.APISolution
{
    /// <summary>
    /// Reads this device's identity from the encrypted AppConfig.IdentityFilePath, or makes and
    /// saves one on the first call. The device ID stays the same for the life of the install.
    /// </summary>
    internal static class SystemIdentityManager
    {
        /// <summary>
        /// Null until the first call finishes; it is shared by every caller in the process.
        /// </summary>
        private static SystemIdentity _identity;

        public static SystemIdentity GetOrCreateIdentity()
        {
            if (_identity != null)
                return _identity;

            try
            {
                // A decrypt or parse failure is only logged. _identity stays null, and the branch
                // below writes a new identity over the file.
                if (File.Exists(AppConfig.IdentityFilePath))
                    _identity = JsonConvert.DeserializeObject<SystemIdentity>(CryptoUtils.Decriptdata(AppConfig.IdentityFilePath));
            }
            catch (Exception ex)
            {
                LogService.LogError(ex);
            }

            if (_identity == null || string.IsNullOrWhiteSpace(_identity.DeviceId))
            {
                // Read once so that the stored MACAddress and the fingerprint use the same value.
                string macAddress = GetMACAddress();
                _identity = new SystemIdentity
                {
                    DeviceId = Guid.NewGuid().ToString(),
                    MachineName = Environment.MachineName,
                    MACAddress = macAddress,
                    InstallDate = MetaManager.GetInstallDate(),
                    ERPVersion = SystemInfoProvider.GetERPVersion(),
                    Fingerprint = GetFingerprint(Environment.MachineName, macAddress)
                };
                // Needed on a fresh install before the first write; it does nothing when the
                // folder exists.
                Directory.CreateDirectory(AppConfig.AppFolder);
                CryptoUtils.EncryptAndSaveToFile(AppConfig.IdentityFilePath, JsonConvert.SerializeObject(_identity));
            }
            return _identity;
        }

        /// <summary>
        /// The address of the first working interface that is not the loopback; empty when none.
        /// </summary>
        private static string GetMACAddress()
        {
            try
            {
                return NetworkInterface.GetAllNetworkInterfaces()
                    .Where(n => n.OperationalStatus == OperationalStatus.Up && n.NetworkInterfaceType != NetworkInterfaceType.Loopback)
                    .Select(n => n.GetPhysicalAddress().ToString())
                    .FirstOrDefault(a => !string.IsNullOrEmpty(a)) ?? string.Empty;
            }
            catch
            {
                return string.Empty;
            }
        }

        private static string GetFingerprint(string machineName, string macAddress)
        {
            using (var sha = SHA256.Create())
            {
                // A machine with no usable interface still gets a hash, with an empty MAC part
                // between the separators.
                byte[] hash = sha.ComputeHash(Encoding.UTF8.GetBytes(machineName + "|" + macAddress + "|" + Environment.ProcessorCount + "|" + Environment.OSVersion));
                // BitConverter gives dash-separated hex pairs. Removing the dashes leaves 64 hex
                // characters for the 32-byte hash.
                return BitConverter.ToString(hash).Replace("-", "");
            }
        }
    }
}
