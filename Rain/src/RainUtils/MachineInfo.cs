using Rain.Conf;
using System;
using System.Management;

namespace RainUtils
{
    /// <summary>
    /// Facts about this machine: board serial number and operating system.
    /// </summary>
    public class MachineInfo
    {
        private static readonly MachineInfo s_instance = new MachineInfo();

        public static MachineInfo I()
        {
            return s_instance;
        }

        /// <summary>
        /// The baseboard serial number through WMI; throws where WMI is missing.
        /// </summary>
        public string GetBoardSerialNumber()
        {
            string sn = string.Empty;
            using (var searcher = new ManagementObjectSearcher("SELECT SerialNumber FROM Win32_BaseBoard"))
            {
                foreach (ManagementObject mo in searcher.Get())
                {
                    sn = mo["SerialNumber"]?.ToString().Trim();
                    break;
                }
            }
            return sn;
        }

        public static string GetOSVersion()
        {
            return Environment.OSVersion.Version.ToString();
        }

        /// <summary>
        /// The OS product name; never throws.
        /// </summary>
        public static string GetOSCaption()
        {
            string caption = null;
            try
            {
                caption = RegistryHelpers.GetRegistryValueStr_HKLM("Software\\Microsoft\\Windows NT\\CurrentVersion", "ProductName");
            }
            catch { }
            return string.IsNullOrEmpty(caption) ? Environment.OSVersion.VersionString : caption;
        }
    }
}
