/*
 * Event section of a tracking report. platform and terminal_type are read-only constants that are
 * still written to the JSON, and properties is omitted when null.
 */
using Newtonsoft.Json;

namespace Rain.Report
{
    public class ReportData
    {
        [JsonProperty(PropertyName = "event")]
        public string Event { get; set; } = "";

        [JsonProperty(PropertyName = "original_id")]
        public string OriginalId { get; set; } = "";

        [JsonProperty(PropertyName = "distinct_id")]
        public string DistinctId { get; set; } = "";

        [JsonProperty(PropertyName = "language")]
        public string Language { get; set; } = "";

        [JsonProperty(PropertyName = "platform")]
        public int Platform { get { return 2; } }

        [JsonProperty(PropertyName = "terminal_type")]
        public string TerminalType { get { return "win_desktop"; } }

        /// <summary>
        /// Report60 fills this with the same millisecond value it uses for ts_ms.
        /// </summary>
        [JsonProperty(PropertyName = "time")]
        public long Time { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore, PropertyName = "properties")]
        public ReportProperties Properties { get; set; }
    }
}
