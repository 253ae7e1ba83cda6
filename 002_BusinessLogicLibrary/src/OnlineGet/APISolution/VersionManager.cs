using Newtonsoft.Json;
using System;
using System.IO;
using System.Threading.Tasks;

namespace BusinessLogic_Library.OnlineGet.APISolution
{
    /// <summary>
    /// Outcome of the version check. A new result (offline) is neither outdated nor blocked.
    /// </summary>
    public class VersionCheckResult
    {
        public bool IsBlocked { get; set; }
        public bool IsOutdated { get; set; }
        public string CurrentVersion { get; set; }
        public string LatestVersion { get; set; }
        public int GraceDaysLeft { get; set; }
    }

    /// <summary>
    /// Compares the running version with the latest one named by the meta settings. An outdated
    /// version keeps working for GraceDays, counted from the day it was first found outdated
    /// (kept in AppConfig.VersionFolderAndFilePath); after that it is blocked.
    /// </summary>
    internal static class VersionManager
    {
        private const int GraceDays = 30;

        private class VersionInfo
        {
            public string OutdatedVersion { get; set; }
            public DateTime OutdatedSinceUtc { get; set; }
        }

        public static async Task<VersionCheckResult> CheckAndEnforceVersionAsync()
        {
            var result = new VersionCheckResult
            {
                CurrentVersion = SystemInfoProvider.GetERPVersion(),
                LatestVersion = MetaSettingsManager.GetSoftwareLatestNewVersion(),
                GraceDaysLeft = GraceDays
            };

            try
            {
                if (!Version.TryParse(result.CurrentVersion, out Version current)
                    || !Version.TryParse(result.LatestVersion, out Version latest)
                    || latest <= current)
                {
                    // Up to date (or nothing to compare with): a later outdated version starts a
                    // fresh grace period.
                    if (File.Exists(AppConfig.VersionFolderAndFilePath))
                        File.Delete(AppConfig.VersionFolderAndFilePath);
                    return result;
                }

                result.IsOutdated = true;
                DateTime nowUtc = await AppConfig.GetUtcAsync();

                VersionInfo info = null;
                if (File.Exists(AppConfig.VersionFolderAndFilePath))
                    info = JsonConvert.DeserializeObject<VersionInfo>(File.ReadAllText(AppConfig.VersionFolderAndFilePath));

                if (info == null || info.OutdatedVersion != result.CurrentVersion)
                {
                    info = new VersionInfo { OutdatedVersion = result.CurrentVersion, OutdatedSinceUtc = nowUtc };
                    Directory.CreateDirectory(AppConfig.AppFolder);
                    File.WriteAllText(AppConfig.VersionFolderAndFilePath, JsonConvert.SerializeObject(info, Formatting.Indented));
                }

                result.GraceDaysLeft = Math.Max(0, GraceDays - (int)(nowUtc - info.OutdatedSinceUtc).TotalDays);
                result.IsBlocked = result.GraceDaysLeft == 0;
            }
            catch (Exception ex)
            {
                LogService.LogError(ex);
            }
            return result;
        }
    }
}
