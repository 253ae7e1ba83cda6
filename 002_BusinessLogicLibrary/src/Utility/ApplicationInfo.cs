/*
 * Locates the executing assembly's folder and file name, and checks whether resources exist for a
 * given culture by asking a ResourceManager whose base name is that file name plus ".Resources".
 */
using System.Reflection;
using System.IO;
using System.Globalization;
using System.Resources;

namespace BusinessLogic_Library.Utility
{
    internal static class ApplicationInfo
    {
        public static string GetApplicationPath()
        {
            // Location is the full path of the loaded assembly file, so this returns its folder,
            // without a trailing separator.
            return Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location);
        }

        public static string GetProjectName()
        {
            return Path.GetFileNameWithoutExtension(Assembly.GetExecutingAssembly().Location);
        }

        public static bool IsCultureResourceFileExists(string cultureName)
        {
            try
            {

                string DllPath = GetApplicationPath() + @"\";
                string DllName = GetProjectName();
                string resourcefile = System.IO.Path.Combine(DllPath, @"Resources\" + DllName + "." + CultureInfo.CurrentCulture.Name + ".resx");
                // The base name is built from the assembly file name, so renaming the file changes
                // which embedded resources are looked up.
                var resourceManager = new ResourceManager(DllName + ".Resources", Assembly.GetExecutingAssembly());
                CultureInfo theculture = new CultureInfo(cultureName);
                // With tryParents set to false, a culture with no satellite resources does not
                // fall back to the neutral resources, so null is returned.
                ResourceSet resourcesSet = resourceManager.GetResourceSet
                                    (theculture, true, false);
                if (resourcesSet == null)
                    return false;
                else
                    return true;
            }
            catch (MissingManifestResourceException)
            {
                // Only a missing manifest maps to false here; any other exception thrown above
                // propagates to the caller.
                return false;
            }
        }

    }
}
