using System;
using System.IO;

namespace Rain.Data
{
    public class Utils
    {
        /// <summary>
        /// The product's log file, under the user's local application-data folder.
        /// </summary>
        public static readonly string LogFilePath = Path.Combine(
            Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData), "RainClassroom", "Rain.log");

        /// <summary>
        /// Appends one time-stamped line to the log file; never throws.
        /// </summary>
        public static void Log(string message)
        {
            try
            {
                Directory.CreateDirectory(Path.GetDirectoryName(LogFilePath));
                File.AppendAllText(LogFilePath, DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss.fff") + " " + message + Environment.NewLine);
            }
            catch { }
        }

        /// <summary>
        /// True when v1 is an older version than v2. Dotted numbers are compared part by part and
        /// a missing part counts as 0, e.g. "5.1.9" is older than "5.2".
        /// </summary>
        public static bool VersionCompare(string v1, string v2)
        {
            string[] items1 = (v1 ?? string.Empty).Split('.');
            string[] items2 = (v2 ?? string.Empty).Split('.');
            for (int i = 0; i < Math.Max(items1.Length, items2.Length); i++)
            {
                int n1 = 0, n2 = 0;
                if (i < items1.Length) int.TryParse(items1[i], out n1);
                if (i < items2.Length) int.TryParse(items2[i], out n2);
                if (n1 != n2)
                    return n1 < n2;
            }
            return false;
        }
    }
}
