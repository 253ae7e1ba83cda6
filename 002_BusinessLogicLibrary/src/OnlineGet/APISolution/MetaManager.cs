using Newtonsoft.Json;
using System;
using System.IO;

namespace BusinessLogic_Library.OnlineGet.APISolution
{
    /// <summary>
    /// Keeps the company ID and install date in AppConfig.MetaFilePath. They are made once, on the
    /// first run, and read back from the file afterwards.
    /// </summary>
    internal static class MetaManager
    {
        private static MetaInfo _meta;

        public static MetaInfo LoadOrCreate(string erpVersion)
        {
            try
            {
                if (File.Exists(AppConfig.MetaFilePath))
                    _meta = JsonConvert.DeserializeObject<MetaInfo>(File.ReadAllText(AppConfig.MetaFilePath));
            }
            catch (Exception ex)
            {
                LogService.LogError(ex);
            }

            // FolderManager writes an empty object first, so a file without a company ID is new.
            if (_meta == null || string.IsNullOrWhiteSpace(_meta.CompanyId))
            {
                _meta = new MetaInfo { CompanyId = Guid.NewGuid().ToString(), InstallDate = DateTime.UtcNow };
                Directory.CreateDirectory(AppConfig.AppFolder);
                File.WriteAllText(AppConfig.MetaFilePath, JsonConvert.SerializeObject(_meta, Formatting.Indented));
                LogService.Log($"MetaManager: meta created for ERP version {erpVersion}.");
            }
            return _meta;
        }

        private static MetaInfo Meta => _meta ?? LoadOrCreate(SystemInfoProvider.GetERPVersion());

        public static string GetCompanyId() => Meta.CompanyId;

        public static DateTime GetInstallDate() => Meta.InstallDate;
    }
}
