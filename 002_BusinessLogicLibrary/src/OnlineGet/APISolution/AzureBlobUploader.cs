/*
 * Turns text-convertible data or a local file into bytes and uploads them as a blob into the
 * configured Azure Storage container. Both public entry points funnel into one private method that
 * checks the path, network access and settings in turn, probes the container, and then uploads.
 * Every failure is logged and swallowed, so callers never see an exception and cannot tell from
 * the returned task whether the upload happened.
 */
using Azure.Storage.Blobs;
using System;
using System.IO;
using System.Text;
using System.Threading.Tasks;

namespace BusinessLogic_Library.OnlineGet.APISolution
{
    internal static class AzureBlobUploader
    {
        /// <summary>
        /// Both settings are read again from MetaSettingsManager on every access rather than
        /// cached, so a changed setting takes effect on the next upload. ConnectionString is read
        /// twice per upload, once to check it and once to build the client.
        /// </summary>
        private static string ConnectionString => MetaSettingsManager.GetAzureConnectionString();
        private static string ContainerName => MetaSettingsManager.GetAzureContainerName();

        /// <summary>
        /// Each guard logs and returns early, in the order path, connectivity, connection string,
        /// container name, so a blank path is reported even when offline. A null byte array gets
        /// past the guards and fails when the stream is built, which lands in the outer catch.
        /// </summary>
        private static async Task UploadBytesToBlobAsync(string fullBlobPath, byte[] fileBytes)
        {
            try
            {
                if (string.IsNullOrWhiteSpace(fullBlobPath))
                {
                    LogService.Log("Azure Blob Path (Azur Sync Path) is Blank.");
                    return;
                }
                if (!AppConfig.IsInternetAvailable())
                {
                    LogService.Log("AzureBlobUploader: Internet not available. Skipping upload.");
                    return;
                }
                if (string.IsNullOrWhiteSpace(ConnectionString))
                {
                    LogService.Log("Azure connection string is not set in AppConfig.");
                    return;
                }
                if (string.IsNullOrWhiteSpace(ContainerName))
                {
                    LogService.Log("Azure Container Name (AzurSyncContainerName) is not set in AppConfig.");
                    return;
                }

                var blobServiceClient = new BlobServiceClient(ConnectionString);
                var containerClient = blobServiceClient.GetBlobContainerClient(ContainerName);

                // 🔎 Check if container exists
                try
                {
                    // The existence probe is advisory only. A missing container or a failed probe
                    // is logged and the upload still runs, and any error it then raises is caught
                    // by the outer handler.
                    bool exists = await containerClient.ExistsAsync();
                    if (!exists)
                    {
                        LogService.Log("⚠️ Container does not exist. Upload may fail.");
                    }
                }
                catch (Exception innerEx)
                {
                    LogService.Log($"Failed to check container existence: {innerEx.Message}");
                }

                LogService.Log($"Attempting to upload to Azure path: {fullBlobPath} On Time {DateTime.UtcNow:dd-MM-yyyy HH:mm:ss}");
                var blobClient = containerClient.GetBlobClient(fullBlobPath);

                // The stream wraps the caller's array directly, so stream.Length in the log below
                // equals fileBytes.Length.
                using (var stream = new MemoryStream(fileBytes))
                {
                    // Options with no conditions set let the upload replace any existing blob at
                    // the same path, so fixed paths such as the per-device license file are
                    // overwritten on each upload.
                    await blobClient.UploadAsync(stream, new Azure.Storage.Blobs.Models.BlobUploadOptions());
                    LogService.Log($"✅ Data successfully Upload to Azure blob {stream.Length} On {DateTime.UtcNow:dd-MM-yyyy HH:mm:ss}");
                }

                LogService.Log($"Successfully Uploaded All Data {fileBytes.Length} ) On {DateTime.UtcNow:dd-MM-yyyy HH:mm:ss}");
            }
            catch (Exception ex)
            {
                LogService.Log($"AzureBlobUploader.UploadBytesToBlobAsync failed for path '{fullBlobPath}': {ex.Message}");
            }
        }

        /// <summary>
        /// Converts the object to text through AppConfig.ConvertAnyDataToString, encodes it as
        /// UTF-8 and uploads the bytes. A conversion failure is logged here with the full
        /// exception, while upload failures are logged inside UploadBytesToBlobAsync.
        /// </summary>
        public static async Task UploadAnyDataAsync(string blobPath, object data)
        {
            try
            {
               
                string fileContent = AppConfig.ConvertAnyDataToString(data);
                byte[] fileBytes = Encoding.UTF8.GetBytes(fileContent);
                await UploadBytesToBlobAsync(blobPath, fileBytes);
            }
            catch (Exception ex)
            {
                LogService.Log($"❌ AzureBlobUploader.UploadJsonAsync failed for path '{blobPath}': {ex}");
            }
        }

        /// <summary>
        /// Checks the local file before the blob path, then reads the whole file into memory in one
        /// call. A missing file or a blank path skips the upload with a log entry.
        /// </summary>
        public static async Task UploadLocalFileAsync(string blobPath, string localFilePath)
        {
            try
            {
                if (!File.Exists(localFilePath))
                {
                    LogService.Log($"AzureBlobUploader: Local file not found '{localFilePath}'. Skipping upload.");
                    return;
                }

                if (string.IsNullOrWhiteSpace(blobPath))
                {
                    LogService.Log("Azure Blob Upload: Blob path was empty. Skipping upload. Path :  " + blobPath);
                    return;
                }


                byte[] fileBytes = File.ReadAllBytes(localFilePath);
                await UploadBytesToBlobAsync(blobPath, fileBytes);

               
            }
            catch (Exception ex)
            {
                LogService.Log($"❌ AzureBlobUploader.UploadLocalFileAsync failed for local file '{localFilePath}' to blob '{blobPath}': {ex}");
            }
        }
    }
}
