using Microsoft.Win32;
using System;

namespace Rain.Conf
{
    /// <summary>
    /// Reads and writes the product's values in the Windows registry.
    /// </summary>
    public class RegistryHelpers
    {
        private const string PRODUCT_KEY = "Software\\RainClassroom";
        private const string INSTALLPATH_NAME = "InstallPath";
        private const string ADDIN_KEY = "Software\\Microsoft\\Office\\PowerPoint\\Addins\\RainClassroom";

        /// <summary>
        /// The value under the current user's key as a string; null where the key or value is missing.
        /// </summary>
        public static string GetRegistryValueStr(string keyPath, string name)
        {
            return GetValueStr(Registry.CurrentUser, keyPath, name);
        }

        public static string GetRegistryValueStr_HKLM(string keyPath, string name)
        {
            return GetValueStr(Registry.LocalMachine, keyPath, name);
        }

        /// <summary>
        /// The stored value; null where it is missing or stored as another kind.
        /// </summary>
        public static object GetRegistryValue(string keyPath, string name, RegistryValueKind kind)
        {
            return GetValue(Registry.CurrentUser, keyPath, name, kind);
        }

        public static object GetRegistryValue_HKLM(string keyPath, string name, RegistryValueKind kind)
        {
            return GetValue(Registry.LocalMachine, keyPath, name, kind);
        }

        /// <summary>
        /// Writes under the current user, creating the key.
        /// </summary>
        public static void SetRegistryValue(string keyPath, string name, RegistryValueKind kind, object value)
        {
            using (RegistryKey key = Registry.CurrentUser.CreateSubKey(keyPath))
            {
                key.SetValue(name, value, kind);
            }
        }

        /// <summary>
        /// The install folder recorded for all users; an empty string where absent.
        /// </summary>
        public static string GetInstallPath()
        {
            return GetRegistryValueStr_HKLM(PRODUCT_KEY, INSTALLPATH_NAME) ?? string.Empty;
        }

        /// <summary>
        /// The install folder recorded for the current user; an empty string where absent.
        /// </summary>
        public static string GetInstallPath2()
        {
            return GetRegistryValueStr(PRODUCT_KEY, INSTALLPATH_NAME) ?? string.Empty;
        }

        /// <summary>
        /// The time stored under valueName ("DateTime", "LastDateTime"); null where absent or unparsable.
        /// </summary>
        public static DateTime? GetInstallDateTime(string valueName)
        {
            DateTime dt;
            string str = GetRegistryValueStr_HKLM(PRODUCT_KEY, valueName);
            if (DateTime.TryParse(str, out dt))
                return dt;
            return null;
        }

        /// <summary>
        /// The add-in's Manifest registered for PowerPoint for all users; null where absent.
        /// </summary>
        public static string GetManifest_HKLM()
        {
            return GetRegistryValueStr_HKLM(ADDIN_KEY, "Manifest");
        }

        private static string GetValueStr(RegistryKey hive, string keyPath, string name)
        {
            using (RegistryKey key = hive.OpenSubKey(keyPath))
            {
                object obj = key?.GetValue(name);
                return obj?.ToString();
            }
        }

        private static object GetValue(RegistryKey hive, string keyPath, string name, RegistryValueKind kind)
        {
            using (RegistryKey key = hive.OpenSubKey(keyPath))
            {
                object obj = key?.GetValue(name);
                if (obj == null || key.GetValueKind(name) != kind)
                    return null;
                return obj;
            }
        }
    }
}
