/*
 * Top-level JSON body of a tracking report, written with lower-case snake-case names. data is
 * omitted when null.
 */
using Newtonsoft.Json;

namespace Rain.Report
{
    public class ReportBody
    {
        [JsonProperty(PropertyName = "uip")]
        public string UIp { get; set; } = "";

        [JsonProperty(PropertyName = "ts_ms")]
        public long TS_ms { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore, PropertyName = "data")]
        public ReportData Data { get; set; }
    }
}
