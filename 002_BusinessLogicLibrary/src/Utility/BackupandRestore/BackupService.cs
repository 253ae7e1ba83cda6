/*
 * Zips the folder Data/<companyFolder> into a timestamped archive under TempBackup and returns the
 * archive's path, which DeleteTempBackup later removes. Both folder paths are relative, so they
 * resolve against the process's current working directory.
 */
using System;
using System.IO;
using System.IO.Compression;

namespace BusinessLogic_Library.Utility.BackupandRestore
{
    public static class BackupService
    {
        public static string CreateBackupZip(string companyFolder)
        {
            string sourcePath = Path.Combine("Data", companyFolder);

            // This check runs first, so a missing company folder throws before TempBackup or any
            // archive is created.
            if (!Directory.Exists(sourcePath))
                throw new DirectoryNotFoundException("Company folder not found.");

            // Save backup in a temp folder under the working directory
           
            string tempFolder = @"TempBackup";

            Directory.CreateDirectory(tempFolder);

            //  Format name
            string zipName = $"{companyFolder}_Backup_{DateTime.Now:ddMMyyyy_HHmmss}.zip";
            // The timestamp goes down to seconds. A second backup of the same folder within the
            // same second gets the same name, and CreateFromDirectory throws if that file already
            // exists.
            string fullZipPath = Path.Combine(tempFolder, zipName);

            // Create zip
            ZipFile.CreateFromDirectory(sourcePath, fullZipPath);

            return fullZipPath;
        }


        /// <summary>
        /// A path that does not exist is ignored, not treated as an error.
        /// </summary>
        public static void DeleteTempBackup(string zipPath)
        {
            if (File.Exists(zipPath))
                File.Delete(zipPath);
        }
    }
}
