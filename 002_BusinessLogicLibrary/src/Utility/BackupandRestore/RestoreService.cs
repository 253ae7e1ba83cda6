using System.IO;
using System.IO.Compression;

namespace BusinessLogic_Library.Utility.BackupandRestore
{
    public static class RestoreService
    {
        /// <summary>
        /// The archive is extracted into TempBackup first, so an archive that is missing or cannot
        /// be read throws before the company folder is touched; only then is the company folder
        /// deleted and the extracted one moved in its place.
        /// </summary>
        public static void RestoreBackupZip(string zipPath, string companyFolder)
        {
            string restorePath = Path.Combine("Data", companyFolder);
            string extractPath = Path.Combine("TempBackup", companyFolder);

            // A folder left by an earlier extraction that failed would make this one fail.
            if (Directory.Exists(extractPath))
            {
                Directory.Delete(extractPath, true);
            }

            ZipFile.ExtractToDirectory(zipPath, extractPath);

            if (Directory.Exists(restorePath))
            {
                Directory.Delete(restorePath, true);
            }

            // The move, unlike the extraction, does not make a missing Data folder.
            Directory.CreateDirectory(Path.GetDirectoryName(restorePath));
            Directory.Move(extractPath, restorePath);
        }
    }
}
