using System.IO;
using System.IO.Compression;

namespace BusinessLogic_Library.Utility.BackupandRestore
{
    public static class RestoreService
    {
        /// <summary>
        /// The existing company folder is deleted before extraction; if extraction then fails, the
        /// old data is already gone.
        /// </summary>
        public static void RestoreBackupZip(string zipPath, string companyFolder)
        {
            string restorePath = Path.Combine("Data", companyFolder);

            if (Directory.Exists(restorePath))
            {
                Directory.Delete(restorePath, true);
            }

            ZipFile.ExtractToDirectory(zipPath, restorePath);
        }
    }
}
