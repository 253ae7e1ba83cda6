using BusinessLogic_Library.OnlineGet.APISolution;
using System;
using System.IO;
using System.Threading.Tasks;

namespace BusinessLogic_Library
{
    /// <summary>
    /// Writes the local log files named in AppConfig and uploads them to the cloud. Log with a
    /// company name writes that company's log (a blank name means the software-wide log named
    /// after AppConfig.OurSoftwareName); Log without one writes the general log, LogError the error
    /// log. Logging never throws.
    /// </summary>
    public static class LogService
    {
        private static readonly object _lock = new object();

        private static string CompanyLogFilePath(string companyName)
        {
            if (string.IsNullOrWhiteSpace(companyName)) { companyName = AppConfig.OurSoftwareName; }
            return Path.Combine(AppConfig.Exception_LogFolder, companyName + ".txt");
        }

        private static void WriteLine(string filePath, string text)
        {
            try
            {
                lock (_lock)
                {
                    Directory.CreateDirectory(Path.GetDirectoryName(filePath));
                    File.AppendAllText(filePath, $"[{DateTime.Now:dd-MM-yyyy HH:mm:ss}] {text}{Environment.NewLine}");
                }
            }
            catch
            {
                // A log that cannot be written must not stop the caller.
            }
        }

        public static void Log(string message)
        {
            WriteLine(AppConfig.ExceptionFilePath_Logs, message);
        }

        public static void Log(string message, string companyName)
        {
            WriteLine(CompanyLogFilePath(companyName), message);
        }

        public static void LogError(Exception ex)
        {
            WriteLine(AppConfig.ExceptionFilePath_ErrorLog, ex?.ToString());
        }

        public static void LogError(string message)
        {
            WriteLine(AppConfig.ExceptionFilePath_ErrorLog, message);
        }

        /// <summary>
        /// Uploads the file to the blob path and deletes it, as the review upload does. A missing
        /// file or no internet leaves it for the next try.
        /// </summary>
        private static async Task UploadAndDeleteAsync(string localFilePath, string blobPath)
        {
            if (!File.Exists(localFilePath) || !AppConfig.IsInternetAvailable()) { return; }

            await AzureBlobUploader.UploadLocalFileAsync(blobPath, localFilePath);
            lock (_lock)
            {
                File.Delete(localFilePath);
            }
        }

        /// <summary>
        /// The month's log path with the upload time added to the file name: each upload holds only
        /// what was logged since the one before, so it must not replace it.
        /// </summary>
        private static string WithTimestamp(string blobPath)
        {
            if (string.IsNullOrEmpty(blobPath)) { return blobPath; }
            return Path.ChangeExtension(blobPath, null) + $"_{DateTime.UtcNow:dd-MM-yyyy_HH-mm-ss}" + Path.GetExtension(blobPath);
        }

        public static async Task UploadAndDeleteLogWithTimestampAsync(string companyName, string deviceId)
        {
            try
            {
                if (string.IsNullOrWhiteSpace(companyName)) { companyName = AppConfig.OurSoftwareName; }
                await UploadAndDeleteAsync(CompanyLogFilePath(companyName),
                    WithTimestamp(BlobPathBuilder.GetCompanyLogFilePath(deviceId, companyName, DateTime.UtcNow)));
            }
            catch (Exception ex) { LogError(ex); }
        }

        public static async Task UploadAndDelete_ExceptionErrorLogsFile(string deviceId)
        {
            try
            {
                await UploadAndDeleteAsync(AppConfig.ExceptionFilePath_ErrorLog,
                    WithTimestamp(BlobPathBuilder.GetCompanyLogFilePath(deviceId, Path.GetFileNameWithoutExtension(AppConfig.ExceptionFilePath_ErrorLog), DateTime.UtcNow)));
            }
            catch (Exception ex) { LogError(ex); }
        }

        public static async Task UploadAndDelete_ExceptionLogsFile(string deviceId)
        {
            try
            {
                await UploadAndDeleteAsync(AppConfig.ExceptionFilePath_Logs,
                    WithTimestamp(BlobPathBuilder.GetCompanyLogFilePath(deviceId, Path.GetFileNameWithoutExtension(AppConfig.ExceptionFilePath_Logs), DateTime.UtcNow)));
            }
            catch (Exception ex) { LogError(ex); }
        }
    }
}
