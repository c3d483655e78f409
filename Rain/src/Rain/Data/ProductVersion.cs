/*
 * Holds version records for a product, with one stable and one beta record on VersionRet. Clear
 * resets a record, and ElderThan compares its version string against another one.
 */
using Newtonsoft.Json;
using System;

namespace Rain.Data
{
    public class ProductVersion
    {
        public string Version { get; set; }

        public string ChangeLog { get; set; }

        public DateTime LaunchDate { get; set; }

        public string DownloadURL { get; set; }

        public string important_info { get; set; }

        public string File_md5 { get; set; }

        public string AutoUpdateURL { get; set; }
        public ProductVersion()
        {
        }

        public void Clear()
        {
            this.Version = null;
            this.ChangeLog = null;
            // The date is a value type and cannot be null, so it is reset to MinValue.
            this.LaunchDate = DateTime.MinValue;
            this.DownloadURL = null;
            this.important_info = null;
            this.File_md5 = null;
            this.AutoUpdateURL = null;
        }

        public bool ElderThan(string currentVersion)
        {
            // A record with no version never reports as elder. Otherwise the result is whatever
            // Utils.VersionCompare returns for the two strings, in this argument order.
            if (string.IsNullOrEmpty(this.Version))
                return false;
            return Utils.VersionCompare(this.Version, currentVersion);
        }
    }

    public class VersionRet : RainRet
    {
        public ProductVersion Stable { get; set; }

        public ProductVersion Beta { get; set; }
    }
}
