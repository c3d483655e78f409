/*
 * Device details attached to a tracking event. Every value is computed by its getter when the
 * object is serialized, so there is nothing to set.
 */
using Newtonsoft.Json;
using Rain.Conf;
using RainUtils;

namespace Rain.Report
{
    public class ReportProperties
    {
        [JsonProperty(PropertyName = "os")]
        public string OS { get { return "windows"; } }

        [JsonProperty(PropertyName = "os_version")]
        public string OSVersion { get { return MachineInfo.GetOSVersion(); } }

        [JsonProperty(PropertyName = "app_version")]
        public string ProductVersion { get { return Config.PRODUCT_VERSION; } }
    }
}
