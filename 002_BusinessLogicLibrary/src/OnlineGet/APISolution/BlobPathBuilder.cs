/*
 * Builds blob paths that put every object under a device id, with company-scoped files one level
 * deeper under the company id. Each method returns null when a required id is blank;
 * AzureBlobUploader treats a blank path as a logged skip, so a missing id ends in no upload rather
 * than an exception.
 */
using System;

namespace BusinessLogic_Library.OnlineGet.APISolution
{
    public static class BlobPathBuilder
    {
        public static string GetLicenseFilePath(string deviceId)
        {
            if (string.IsNullOrWhiteSpace(deviceId))
                return null;

            return $"{deviceId}/license.json";
        }

        /// <summary>
        /// The day folder and the file name both come from the UTC clock, the name down to the
        /// second. Reviews uploaded on the same day share a folder, and two uploads within the same
        /// second map to the same blob.
        /// </summary>
        public static string GetCustomerReviewPath(string deviceId)
        {
            if (string.IsNullOrWhiteSpace(deviceId))
                return null;

            string folderDate = DateTime.UtcNow.ToString("dd-MM-yyyy_HH-mm-ss");
            string folderName = $"Review_{DateTime.UtcNow:dd-MM-yyyy}";
            return $"{deviceId}/CustomerReviews/{folderName}/Review_{folderDate}.json";
        }

        /// <summary>
        /// The yyyy-MM format changes the path only once per month, so every timestamp in the same
        /// calendar month yields the same file name.
        /// </summary>
        public static string GetDeviceSyncFilePath(string deviceId, DateTime timestamp)
        {
            if (string.IsNullOrWhiteSpace(deviceId))
                return null;

            return $"{deviceId}/sync_{timestamp:yyyy-MM}.json";
        }

        public static string GetCompanySyncFilePath(string deviceId, string companyId, DateTime timestamp)
        {
            if (string.IsNullOrWhiteSpace(deviceId) || string.IsNullOrWhiteSpace(companyId))
                return null;

            return $"{deviceId}/{companyId}/sync_{timestamp:yyyy-MM}.json";
        }

        /// <summary>
        /// Like the sync paths, logs are grouped per month, here under a logs folder for the
        /// company.
        /// </summary>
        public static string GetCompanyLogFilePath(string deviceId, string companyId, DateTime date)
        {
            if (string.IsNullOrWhiteSpace(deviceId) || string.IsNullOrWhiteSpace(companyId))
                return null;

            return $"{deviceId}/{companyId}/logs/log_{date:yyyy-MM}.txt";
        }

        /// <summary>
        /// Uses one fixed name per device and company, so each backup upload targets the same blob.
        /// </summary>
        public static string GetCompanyBackupPath(string deviceId, string companyId)
        {
            if (string.IsNullOrWhiteSpace(deviceId) || string.IsNullOrWhiteSpace(companyId))
                return null;

            return $"{deviceId}/{companyId}/backup.zip";
        }
    }
}
