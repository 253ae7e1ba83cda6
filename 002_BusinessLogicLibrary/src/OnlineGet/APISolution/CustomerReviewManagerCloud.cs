/*
 * Collects customer feedback in a local JSON list and later pushes that list to blob storage as
 * one file. SaveReviewLocal reads the list, appends a review stamped with device, license and ERP
 * details, and rewrites the file. GetTotalReviewsPanding counts the reviews waiting, and
 * TryUploadReviewsAsync uploads the file under a timestamped per-device path and then deletes it,
 * which brings the pending count back to zero.
 */
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.IO;
using System.Threading.Tasks;

namespace BusinessLogic_Library.OnlineGet.APISolution
{
    /// <summary>
    /// Serialized as one element of the local JSON list; SaveReviewLocal sets CreatedOn from the
    /// UTC clock.
    /// </summary>
    public class CustomerReviewCloud
    {
        public string Feedback { get; set; }
        public string ReviewerName { get; set; }
        public DateTime CreatedOn { get; set; }

        public string ErpVersion { get; set; }
        public string CompanyName { get; set; }
        public string SystemUserName { get; set; }
        public string DeviceID { get; set; }
        public DateTime InstallDate { get; set; }
        public DateTime ExpiryDate { get; set; }
    }

    public static class CustomerReviewManagerCloud
    {
        /// <summary>
        /// The path is computed again from AppConfig.AppFolder on every access.
        /// </summary>
        private static string LocalReviewFile => Path.Combine(AppConfig.AppFolder, "customer-reviews.json");

        /// <summary>
        /// A missing file, a read error, malformed JSON or a literal null all yield an empty list,
        /// so callers never receive null.
        /// </summary>
        private static List<CustomerReviewCloud> ReadAllData()
        {
            if (!File.Exists(LocalReviewFile))
                return new List<CustomerReviewCloud>();

            try
            {
                string json = File.ReadAllText(LocalReviewFile);
                return JsonConvert.DeserializeObject<List<CustomerReviewCloud>>(json) ?? new List<CustomerReviewCloud>();
            }
            catch
            {
                return new List<CustomerReviewCloud>();
            }
        }

        /// <summary>
        /// Counts reviews stored locally and not yet uploaded; any error gives 0.
        /// </summary>
        public static int GetTotalReviewsPanding()
        {
            try
            {
                List<CustomerReviewCloud> existing = ReadAllData();

                return existing.Count;
            }
            catch (Exception ex)
            {
                LogService.LogError(ex);
            }
            return 0;
        }

        /// <summary>
        /// Blank feedback is ignored, and a blank reviewer name falls back to the Windows user
        /// name. ExpiryDate is DateTime.MinValue when LicenseManager holds no license. The whole
        /// list is rewritten on each save, so the cost grows with the number of pending reviews.
        /// </summary>
        public static void SaveReviewLocal(string feedback, string reviewername= "")
        {
            try
            {
                if (string.IsNullOrWhiteSpace(feedback)) return;

                if (string.IsNullOrWhiteSpace(reviewername)) reviewername = Environment.UserName;

                var systemIdentity = SystemIdentityManager.GetOrCreateIdentity();
                var review = new CustomerReviewCloud
                {
                    Feedback = feedback,
                    ReviewerName = reviewername,
                    CreatedOn = DateTime.UtcNow,
                    ErpVersion= SystemInfoProvider.GetERPVersion(),
                    CompanyName= BusinessLogic_Library.Utility.UtilityMethods_BAL.GetDatabaseName(),
                    SystemUserName= $"{Environment.UserName}",
                    DeviceID = systemIdentity.DeviceId,
                    InstallDate = systemIdentity.InstallDate,
                    ExpiryDate = LicenseManager.GetExpiryDate()
                };

                var existing = ReadAllData();
                existing.Add(review);

                string json = JsonConvert.SerializeObject(existing, Formatting.Indented);
                File.WriteAllText(LocalReviewFile, json);
            }
            catch (Exception ex) {
                LogService.LogError(ex);
            }
            
        }

        public static async Task TryUploadReviewsAsync()
        {
            // Both checks sit outside the try, so being offline or having nothing pending returns
            // at once with no log entry.
            if (!AppConfig.IsInternetAvailable()) return;
            if (!File.Exists(LocalReviewFile)) return;

            try
            {
                var systemIdentity = SystemIdentityManager.GetOrCreateIdentity();
                // GetCustomerReviewPath returns null for a blank device id, which the uploader
                // logs as a blank path and skips.
                await AzureBlobUploader.UploadLocalFileAsync(
                    BlobPathBuilder.GetCustomerReviewPath(systemIdentity.DeviceId),
                    LocalReviewFile);

                File.Delete(LocalReviewFile);

                LogService.Log("CustomerReviewManager: Uploaded and deleted local reviews.");
            }
            catch (Exception ex)
            {
                LogService.Log("CustomerReviewManager: Upload failed - " + ex.Message);
            }
        }
    }
}
