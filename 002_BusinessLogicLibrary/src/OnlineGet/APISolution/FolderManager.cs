/*
 * Makes sure the application folder exists and seeds the lock, meta and license files with
 * placeholder content, creating each only when it is absent. It then passes the current ERP
 * version to MetaManager.LoadOrCreate, and any failure is logged and stops the remaining steps.
 */
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.IO;

namespace BusinessLogic_Library.OnlineGet.APISolution
{
    internal static class FolderManager
    {
        public static void EnsureStructure()
        {
            try
            {
                Directory.CreateDirectory(AppConfig.AppFolder);

                if (!File.Exists(AppConfig.LockFilePath))
                    File.WriteAllText(AppConfig.LockFilePath, "LOCKED");

                if (!File.Exists(AppConfig.MetaFilePath))
                    File.WriteAllText(AppConfig.MetaFilePath, JsonConvert.SerializeObject(new Dictionary<string, string>(), Formatting.Indented));

                // The license seed is plain "{}", not DPAPI output, so LicenseManager's local load
                // cannot decrypt it until an online validation saves a real license.
                if (!File.Exists(AppConfig.LicenseFilePath))
                    File.WriteAllText(AppConfig.LicenseFilePath, "{}");

                MetaManager.LoadOrCreate(SystemInfoProvider.GetERPVersion());
            }
            catch (Exception ex)
            {
                LogService.Log("FolderManager EnsureStructure Failed: " + ex.Message);
            }
        }
    }
}
