/*
 * Builds a log record that is serialised with Json.NET, stamping it at construction with product
 * and protocol versions, operating system details, the MAC of an active network adapter and an IP
 * address looked up over the network. The nested static helper scans local adapters, formats MAC
 * strings, fetches an address from a remote page and can write these details to an XML file.
 * Constructing a LogItem therefore enumerates adapters and makes a blocking web request each time;
 * a failed IP lookup gives an empty string rather than an exception.
 */
using Newtonsoft.Json;
using RainUtils;
using System;
using System.ComponentModel;
using System.Net;
using System.Net.NetworkInformation;
using System.Text;
using System.Text.RegularExpressions;

namespace RainData
{
    public class LogItem
    {
        public string ProductVersion = Rain.Conf.Config.PRODUCT_VERSION;
        public string ProtocolVersion = "5.2";

        public string Mac;
        public string IP;

        public string OSCaption = MachineInfo.GetOSCaption();
        public string OSVersion = MachineInfo.GetOSVersion();
        public bool OSx64 = Environment.Is64BitOperatingSystem;

        /// <summary>
        /// With DefaultValueHandling.Ignore and a default of null, Log, Office and User are left
        /// out of the JSON only when null; an empty string is still written.
        /// </summary>
        [Newtonsoft.Json.JsonProperty(DefaultValueHandling = DefaultValueHandling.Ignore)]
        [DefaultValue(null)]
        public string Log = string.Empty;

        public int Type;

        public int ConnWS;

        [Newtonsoft.Json.JsonProperty(DefaultValueHandling = DefaultValueHandling.Ignore)]
        [DefaultValue(null)]
        public string Office;

        [Newtonsoft.Json.JsonProperty(DefaultValueHandling = DefaultValueHandling.Ignore)]
        [DefaultValue(null)]
        public string User;

        public string UUID;
        public long Duration;

        public LogItem(string log, int type, string uuid, int connWS = 0, string user = null, string office = null, long duration = 0)
        {
            // ActiveAdapter is null when no adapter qualifies; the MAC is then left empty.
            string activeMac = NetworkInformationClass.ActiveAdapter?.GetPhysicalAddress().ToString() ?? string.Empty;
            // Inserts '-' between byte pairs, e.g. "AABBCCDDEEFF" becomes "AA-BB-CC-DD-EE-FF"; an
            // empty MAC stays empty.
            Mac = NetworkInformationClass.ConvertMacAddress(activeMac, '-');
            IP = GetIP();

            Log = log;
            User = user;
            Office = office;
            Type = type;
            UUID = uuid;
            ConnWS = connWS;
            Duration = duration;
        }

        #region Network
        public class NetworkInformationClass
        {
            /// <summary>
            /// These static fields are overwritten by every getter call, so they hold the latest
            /// scan and give no caching between calls.
            /// </summary>
            private static NetworkInterface[] adapters;
            private static string systemName;
            private static NetworkInterface activeAdapter;

            public static string SystemName
            {
                get
                {
                    systemName = Dns.GetHostName();
                    return systemName;
                }
            }

            public static NetworkInterface ActiveAdapter
            {
                get
                {
                    JudgeActiveAdapter();
                    return activeAdapter;
                }
            }
            public static NetworkInterface[] Adapters
            {
                get
                {
                    adapters = NetworkInterface.GetAllNetworkInterfaces();
                    return adapters;
                }
            }

            /// <summary>
            /// Takes the text between the first '[' and the next ']' of the response and removes
            /// spaces; gives an empty string if there is no such pair, and throws if the stream
            /// cannot be read.
            /// </summary>
            public static string GetPublicIP()
            {
                using (WebResponse response = WebRequest.Create(new Uri("http://iframe.ip138.com/ic.asp")).GetResponse())
                using (System.IO.StreamReader streamReader = new System.IO.StreamReader(response.GetResponseStream(), System.Text.Encoding.Default))
                {
                    string result = streamReader.ReadToEnd();

                    int begin = result.IndexOf("[") + 1;
                    int end = begin > 0 ? result.IndexOf("]", begin) : -1;
                    if (end < 0)
                        return string.Empty;

                    return result.Substring(begin, end - begin).Replace(" ", "");
                }
            }

            /// <summary>
            /// Deletes any existing file first, so a failed write leaves no file at that path and
            /// returns false.
            /// </summary>
            public static bool CreateSystemInfoXmlFile(string _FileNamePath)
            {
                if (System.IO.File.Exists(_FileNamePath))
                {
                    System.IO.File.Delete(_FileNamePath);
                    return CreateSystemInfoXmlFileWithoutConsiderFileExist(_FileNamePath);
                }
                else
                {
                    return CreateSystemInfoXmlFileWithoutConsiderFileExist(_FileNamePath);
                }
            }

            /// <summary>
            /// Walks the string two characters at a time and adds the separator after every pair
            /// except the last; the input is expected to hold whole pairs, since an odd length
            /// makes the final Substring throw.
            /// </summary>
            public static string ConvertMacAddress(string _macAddress, char _spliter)
            {
                string converted = string.Empty;
                for (int i = 0; i < _macAddress.Length; i += 2)
                {
                    converted += _macAddress.Substring(i, 2);
                    if (_macAddress.Length - i > 2)
                    {
                        converted += _spliter.ToString();
                    }
                }
                return converted;
            }

            /// <summary>
            /// Writes a NetworkInformation root with SystemName, ActiveAdapterMac and PublicIp
            /// children. A null adapter gives an empty ActiveAdapterMac element, and any exception,
            /// including one from the public IP request or the save, is turned into false.
            /// </summary>
            private static bool CreateSystemInfoXmlFileWithoutConsiderFileExist(string _FileNamePath)
            {
                try
                {
                    System.Xml.Linq.XElement _NetworkInformation = new System.Xml.Linq.XElement("NetworkInformation");
                    System.Xml.Linq.XElement _SystemName = new System.Xml.Linq.XElement("SystemName", SystemName);
                    System.Xml.Linq.XElement _ActiveAdapaterMac = new System.Xml.Linq.XElement("ActiveAdapterMac", ActiveAdapter?.GetPhysicalAddress());
                    System.Xml.Linq.XElement _PublicIp = new System.Xml.Linq.XElement("PublicIp", GetPublicIP());

                    _NetworkInformation.Add(_SystemName);
                    _NetworkInformation.Add(_ActiveAdapaterMac);
                    _NetworkInformation.Add(_PublicIp);

                    _NetworkInformation.Save(_FileNamePath);
                    return true;
                }
                catch
                {
                    return false;
                }
            }

            /// <summary>
            /// Takes the first adapter that is up, reports a positive speed and has a non-empty MAC
            /// other than one excluded value. The field is not cleared before the scan, so when
            /// nothing qualifies the getter returns the adapter from an earlier successful scan, or
            /// null if there never was one.
            /// </summary>
            private static void JudgeActiveAdapter()
            {
                adapters = NetworkInterface.GetAllNetworkInterfaces();
                foreach (NetworkInterface adapter in adapters)
                {
                    if (adapter.OperationalStatus == OperationalStatus.Up && adapter.Speed > 0L)
                    {
                        string activeMac = adapter.GetPhysicalAddress().ToString();
                        if (!string.IsNullOrEmpty(activeMac) && activeMac != "00000000000000E0")
                        {
                            activeAdapter = adapter;
                            break;
                        }
                    }
                }
            }

            private static string GetUrltoHtml(string Url)
            {
                try
                {
                    // Any failure to fetch or read the page gives an empty string.
                    using (System.IO.StreamReader sr = new System.IO.StreamReader(WebRequest.Create(Url).GetResponse().GetResponseStream(), Encoding.Default))
                    {
                        return sr.ReadToEnd();
                    }
                }
                catch (Exception) { }
                return "";
            }
            private static string StripHTML(string stringToStrip)
            {
                // Paragraph boundaries and <br/> tags are turned into line breaks before the
                // general tag removal, which would otherwise delete them with no trace; double
                // quotes become two single quotes.
                stringToStrip = Regex.Replace(stringToStrip, @"</p(?:\s*)>(?:\s*)<p(?:\s*)>", "\n\n", RegexOptions.IgnoreCase | RegexOptions.Compiled);
                stringToStrip = Regex.Replace(stringToStrip, @"<br(?:\s*)/>", "\n", RegexOptions.IgnoreCase | RegexOptions.Compiled);
                stringToStrip = Regex.Replace(stringToStrip, "\"", "''", RegexOptions.IgnoreCase | RegexOptions.Compiled);
                stringToStrip = StripHtmlXmlTags(stringToStrip);
                return stringToStrip;
            }
            private static string StripHtmlXmlTags(string content)
            {
                // Removes anything from '<' to the next '>', so a stray '<' without a closing '>'
                // is left in place.
                return Regex.Replace(content, "<[^>]+>", "", RegexOptions.IgnoreCase | RegexOptions.Compiled);
            }
        }
        private static string GetIP()
        {
            using (WebClient wc = new WebClient())
            {
                try
                {
                    // Sends the current user's default credentials with the request.
                    wc.Credentials = CredentialCache.DefaultCredentials;
                    Byte[] data = wc.DownloadData("http://pv.sohu.com/cityjson?ie=utf-8");
                    string res = Encoding.UTF8.GetString(data);
                    wc.Dispose();

                    return Regex.Match(res, @"\d{1,3}\.\d{1,3}\.\d{1,3}\.\d{1,3}").Value;
                }
                catch
                {
                    return "";
                }
            }
        }
        #endregion
    }
}
