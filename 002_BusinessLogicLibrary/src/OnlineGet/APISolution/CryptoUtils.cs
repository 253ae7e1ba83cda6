/*
 * Stores text in files encrypted with Windows DPAPI for the current user, keeping a .bak copy of
 * the previous version before each overwrite and falling back to it when decryption fails. It also
 * restricts a file or folder to the current user and marks it hidden and system, can clear that
 * marking, and deletes files or whole folder trees with retries after stripping attributes that
 * block deletion. Every public method logs errors instead of throwing and signals failure through
 * an empty string or false.
 */
using System;
using System.IO;
using System.Linq;
using System.Security.AccessControl;
using System.Security.Cryptography;
using System.Text;
using System.Threading.Tasks;

namespace BusinessLogic_Library.OnlineGet.APISolution
{
    public static class CryptoUtils
    {
        /// <summary>
        /// DPAPI with CurrentUser scope and no extra entropy ties the ciphertext to the Windows
        /// user account, so the file can only be decrypted under that same account.
        /// </summary>
        private static byte[] Encrypt(string plainText)
        {
            byte[] plainBytes = Encoding.UTF8.GetBytes(plainText);
            return ProtectedData.Protect(plainBytes, null, DataProtectionScope.CurrentUser);
        }

        private static string Decrypt(byte[] encryptedBytes)
        {
            byte[] plainBytes = ProtectedData.Unprotect(encryptedBytes, null, DataProtectionScope.CurrentUser);
            return Encoding.UTF8.GetString(plainBytes);
        }

        /// <summary>
        /// Overwrites any earlier .bak, so only one previous version is kept.
        /// </summary>
        private static void BackupFileIfExists(string filePath)
        {
            if (File.Exists(filePath))
            {
                string backupPath = filePath + ".bak";
                File.Copy(filePath, backupPath, true);
            }
        }

        /// <summary>
        /// Copies the .bak over the main file and returns true only when the copy succeeds. A
        /// missing backup or a failed copy returns false.
        /// </summary>
        private static bool RestoreBackup(string filePath)
        {
            string backupPath = filePath + ".bak";
            if (File.Exists(backupPath))
            {
                try
                {
                    File.Copy(backupPath, filePath, true);
                    return true;
                }
                catch (Exception ex)
                {
                    LogService.LogError("CryptoUtils: Failed to restore backup - " + ex.Message);
                }
            }
            return false;
        }

        /// <summary>
        /// Taking the backup first means the previous ciphertext survives if the write that follows
        /// is interrupted, and Decriptdata can then restore it. Exceptions are logged, not thrown.
        /// </summary>
        public static void EncryptAndSaveToFile(string filePath, string plainText)
        {
            try
            {
                BackupFileIfExists(filePath);

                byte[] encryptedBytes = Encrypt(plainText);
                File.WriteAllBytes(filePath, encryptedBytes);
            }
            catch (Exception ex)
            {
                LogService.Log("CryptoUtils: Encryption failed - " + ex.Message);
            }
        }

        /// <summary>
        /// Returns the decrypted text, or string.Empty when the file is missing or when both the
        /// main file and its restored backup fail to decrypt. A missing file throws nothing, so no
        /// restore is tried in that case. A read or DPAPI error triggers one restore and one retry,
        /// after which the main file holds the backup's content.
        /// </summary>
        public static string Decriptdata(string filePath)
        {
            try
            {
                if (File.Exists(filePath))
                {
                    byte[] encryptedBytes = File.ReadAllBytes(filePath);
                    return Decrypt(encryptedBytes);
                }
            }
            catch (Exception ex)
            {
                LogService.LogError("CryptoUtils: Decryption failed - " + ex.Message);

                // Try to restore backup if main file is corrupt
                if (RestoreBackup(filePath))
                {
                    try
                    {
                        if (File.Exists(filePath))
                        {
                            byte[] encryptedBytes = File.ReadAllBytes(filePath);
                            return Decrypt(encryptedBytes);
                        }
                    }
                    catch (Exception ex2)
                    {
                        LogService.LogError("CryptoUtils: Decryption failed after restoring backup - " + ex2.Message);
                    }
                }
            }
            return string.Empty;
        }


        /// <summary>
        /// The isFolder flag, not the existence check, picks the branch, because the check accepts
        /// either a file or a directory.
        /// </summary>
        public static void HideFileOrFolder(string path, bool isFolder = false)
        {
            try
            {
                if (!File.Exists(path) && !Directory.Exists(path))
                {
                    LogService.Log("SecureFileOrFolder: Path does not exist - " + path);
                    return;
                }

                string currentUser = Environment.UserDomainName + "\\" + Environment.UserName;

                if (isFolder)
                {
                    var dirInfo = new DirectoryInfo(path);
                    // Turning on protection drops every inherited rule but keeps explicit ones.
                    // The added rule then grants the current user full control, and its
                    // ContainerInherit and ObjectInherit flags carry it to everything created
                    // beneath the folder.
                    DirectorySecurity dirSecurity = dirInfo.GetAccessControl();
                    dirSecurity.SetAccessRuleProtection(true, false); // Remove inherited permissions
                    dirSecurity.AddAccessRule(new FileSystemAccessRule(currentUser,
                        FileSystemRights.FullControl,
                        InheritanceFlags.ContainerInherit | InheritanceFlags.ObjectInherit,
                        PropagationFlags.None,
                        AccessControlType.Allow));
                    dirInfo.SetAccessControl(dirSecurity);

                    // Also hide folder
                    dirInfo.Attributes |= FileAttributes.Hidden | FileAttributes.System;
                }
                else
                {
                    var fileInfo = new FileInfo(path);
                    FileSecurity fileSecurity = fileInfo.GetAccessControl();
                    fileSecurity.SetAccessRuleProtection(true, false); // Remove inherited permissions
                    // A file rule carries no inheritance flags because a file has no children.
                    fileSecurity.AddAccessRule(new FileSystemAccessRule(currentUser,
                        FileSystemRights.FullControl,
                        AccessControlType.Allow));
                    fileInfo.SetAccessControl(fileSecurity);

                    // Hide file itself
                    fileInfo.Attributes |= FileAttributes.Hidden | FileAttributes.System;
                }

                LogService.Log("SecureFileOrFolder: Secured successfully - " + path);
            }
            catch (Exception ex)
            {
                LogService.LogError("SecureFileOrFolder: Error - " + ex.Message);
            }
        }


        /// <summary>
        /// Clears only the Hidden and System attributes. The access rules set by HideFileOrFolder
        /// stay in place, so the path remains restricted to the current user.
        /// </summary>
        public static void ShowFileOrFolder(string path, bool isFolder = false)
        {
            try
            {
                if (!File.Exists(path) && !Directory.Exists(path))
                {
                    LogService.Log("SecureFileOrFolder: Path does not exist - " + path);
                    return;
                }

                if (isFolder)
                {
                    var dirInfo = new DirectoryInfo(path);
                    dirInfo.Attributes &= ~FileAttributes.Hidden;
                    dirInfo.Attributes &= ~FileAttributes.System;
                }
                else
                {
                    var fileInfo = new FileInfo(path);
                    fileInfo.Attributes &= ~FileAttributes.Hidden;
                    fileInfo.Attributes &= ~FileAttributes.System;
                    fileInfo.Attributes &= ~FileAttributes.Normal;
                }
            }
            catch (Exception ex)
            {
                LogService.Log("UnsecureFileOrFolder: Failed - " + ex.Message);
            }
        }

        /// <summary>
        /// Runs the loop on a pool thread for up to maxRetries passes; a value of zero or less
        /// skips the loop and returns false. A path that exists as neither a file nor a folder
        /// counts as success.
        /// </summary>
        public static async Task<bool> DeleteSecureFileAsync(string path, int maxRetries = 3, int delayMs = 500)
        {
            return await Task.Run(async () =>
            {
                for (int attempt = 1; attempt <= maxRetries; attempt++)
                {
                    try
                    {
                        // Case 1: It's a file
                        if (File.Exists(path))
                        {
                            // File.Delete throws on a read-only file, so that flag is cleared
                            // first, along with the hidden and system flags that HideFileOrFolder
                            // sets. Any exception in this branch goes to the outer catch, which
                            // waits and retries.
                            FileAttributes attributes = File.GetAttributes(path);
                            attributes &= ~FileAttributes.ReadOnly;
                            attributes &= ~FileAttributes.Hidden;
                            attributes &= ~FileAttributes.System;
                            File.SetAttributes(path, attributes);

                            File.Delete(path);
                            return true;
                        }

                        // Case 2: It's a folder
                        if (Directory.Exists(path))
                        {
                            // Step 1: Delete all files inside (including hidden, system, read-only)
                            foreach (var file in Directory.GetFiles(path, "*", SearchOption.AllDirectories))
                            {
                                // A failure on one file is logged and skipped so the other files
                                // are still deleted. The root delete below then fails and the
                                // whole pass repeats.
                                try
                                {
                                    FileAttributes attributes = File.GetAttributes(file);
                                    attributes &= ~FileAttributes.ReadOnly;
                                    attributes &= ~FileAttributes.Hidden;
                                    attributes &= ~FileAttributes.System;
                                    File.SetAttributes(file, attributes);

                                    File.Delete(file);
                                }
                                catch (Exception fileEx)
                                {
                                    LogService.LogError($"CryptoUtils: Attempt {attempt} - File delete failed: {file} - {fileEx.Message}");
                                }
                            }

                            // Step 2: Delete subfolders (skip the parent at this step to avoid locking)
                            foreach (var subFolder in Directory.GetDirectories(path, "*", SearchOption.AllDirectories).Reverse())
                            {
                                // GetDirectories lists a folder before its children, so the
                                // reversed order removes the deepest folders first. Non-recursive
                                // Directory.Delete needs this because it only removes empty
                                // folders.
                                try
                                {
                                    Directory.Delete(subFolder, false);
                                }
                                catch (Exception subEx)
                                {
                                    LogService.LogError($"CryptoUtils: Attempt {attempt} - Subfolder delete failed: {subFolder} - {subEx.Message}");
                                }
                            }

                            // Step 3: Now delete the main root folder
                            try
                            {
                                // The non-recursive delete succeeds only when every file and
                                // subfolder above was removed. Otherwise the attempt is logged,
                                // the method waits delayMs unless this was the last attempt, and
                                // the next pass starts over. With the defaults, three failed
                                // passes wait 500 ms twice and then return false.
                                Directory.Delete(path, false);
                                return true;
                            }
                            catch (Exception folderEx)
                            {
                                LogService.LogError($"CryptoUtils: Attempt {attempt} - Root folder delete failed: {path} - {folderEx.Message}");
                                // One more retry will happen
                                if (attempt < maxRetries)
                                {
                                    await Task.Delay(delayMs);
                                }
                                continue;
                            }
                        }

                        // If nothing exists, treat as success
                        return true;
                    }
                    catch (Exception ex)
                    {
                        // Catches failures outside the per-item handlers, such as an error in the
                        // file branch or a failed folder listing. The same wait-then-retry rule
                        // applies.
                        LogService.LogError($"CryptoUtils: Attempt {attempt} - General delete failed for: {path} - {ex.Message}");

                        if (attempt < maxRetries)
                        {
                            await Task.Delay(delayMs);
                        }
                    }
                }

                // All attempts failed
                return false;
            });
        }

    }
}
