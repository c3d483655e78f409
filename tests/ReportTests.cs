/*
 * Exercises installation and usage reporting and the network helpers behind it. Each report runs
 * inside a FakeProxy, and the test then parses the JSON body of the request it captured and checks
 * fields. Track pulls the "data" object out of tracking calls, while addin reports are read from
 * the body directly. Later tests cover the machine facts in LogItem, MAC formatting, the system
 * info XML, and the timeout and Referer that RainWebClient puts on its requests. Install-time
 * checks rely on SetLM writing a recorded time before the report runs.
 */
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using Rain.Data;
using Rain.Report;
using RainData;
using RainUtils;
using System;
using System.IO;
using System.Net;
using System.Reflection;
using System.Xml.Linq;
using Xunit;

namespace Rain.Tests
{
    public class ReportTests : GlobalStateTests
    {
        const string TRACK = "/video-log/log/track/";
        const string ADDIN = "/reporter/addin";
        /// <summary>
        /// Six pairs of uppercase hex digits joined by hyphens, for example AA-BB-CC-DD-EE-FF;
        /// colon-separated or lowercase forms do not match.
        /// </summary>
        const string MAC = "^([0-9A-F]{2}-){5}[0-9A-F]{2}$";

        /// <summary>
        /// Also checks that the one tracking request went out as a POST to the classroom host, so a
        /// report sent elsewhere fails here before any field is compared.
        /// </summary>
        static JToken Track(FakeProxy proxy)
        {
            var request = proxy.Single(TRACK);
            Assert.StartsWith("POST http://www.classroom.example" + TRACK, request.Line);
            return JObject.Parse(request.Body)["data"];
        }

        [Fact]
        public void ProgramMain_OneArgumentSendsInstall_TwoArgumentsSendUse()
        {
            // Main is non-public and static, so it is reached through reflection; the string array
            // is wrapped in an object[] because it is the single args parameter.
            var main = typeof(InstallationReport.Program).GetMethod("Main", BindingFlags.NonPublic | BindingFlags.Static);
            using (var proxy = new FakeProxy())
            {
                // A single argument is taken as a language code: 2052 yields event "install" with
                // language "zh_CN".
                main.Invoke(null, new object[] { new[] { "2052" } });
                var data = Track(proxy);
                Assert.Equal("install", (string)data["event"]);
                Assert.Equal("zh_CN", (string)data["language"]);
                Assert.Equal("win_desktop", (string)data["terminal_type"]);
                Assert.Equal(Rain.Conf.Config.PRODUCT_VERSION, (string)data["properties"]["app_version"]);
            }
            using (var proxy = new FakeProxy())
            {
                // With two arguments the same entry point reports "use" instead of "install".
                main.Invoke(null, new object[] { new[] { "user", "password" } });
                Assert.Equal("use", (string)Track(proxy)["event"]);
            }
        }

        /// <summary>
        /// 1033 maps to "en", an unmapped code such as 3082 is sent unchanged, and null becomes an
        /// empty string.
        /// </summary>
        [Theory]
        [InlineData("1033", "en")]
        [InlineData("3082", "3082")]
        [InlineData(null, "")]
        public void Report60_MapsLanguageCodes(string lcid, string language)
        {
            using (var proxy = new FakeProxy())
            {
                InstallationReporter.Report60("install", lcid);
                Assert.Equal(language, (string)Track(proxy)["language"]);
            }
        }

        [Fact]
        public void Report60_UsesTheRecordedInstallTime()
        {
            // The expected ts_ms equals this time read as UTC: 2020-01-01 is 1577836800 s, plus
            // one day, 3 h, 4 min and 5 s gives 1577934245 s, times 1000 for milliseconds.
            SetLM("LastDateTime", "2020-01-02 03:04:05");
            using (var proxy = new FakeProxy())
            {
                InstallationReporter.Report60("install", "2052");
                Assert.Equal(1577934245000L, (long)JObject.Parse(proxy.Single(TRACK).Body)["ts_ms"]);
            }
        }

        [Fact]
        public void Report60_ServerErrorIsLogged()
        {
            // The log length is taken before the call so only lines appended by this report are
            // read; a missing log counts as length 0.
            long before = File.Exists(Utils.LogFilePath) ? new FileInfo(Utils.LogFilePath).Length : 0;
            // The proxy answers 500 with body "oops"; Report60 must not throw, and the failure
            // must land in the log with the status code serialized as JSON.
            using (new FakeProxy(500, "oops"))
                InstallationReporter.Report60("install", "2052");
            using (var file = File.OpenRead(Utils.LogFilePath))
            {
                file.Seek(before, SeekOrigin.Begin);
                var added = new StreamReader(file).ReadToEnd();
                Assert.Contains("install: Report Error.", added);
                Assert.Contains("\"StatusCode\":500", added);
            }
        }

        [Fact]
        public void Report_WithUserSendsUserAndOffice()
        {
            using (var proxy = new FakeProxy())
            {
                // With a user code the addin body carries user, Office version, IP and MAC, and
                // leaves out InstallTime.
                InstallationReporter.Report("u42", "login", "PPT2016");
                var body = JObject.Parse(proxy.Single(ADDIN).Body);
                Assert.Equal("login", (string)body["action"]);
                Assert.Equal("u42", (string)body["UserCode"]);
                Assert.Equal("PPT2016", (string)body["OfficeVersion"]);
                // The IP is parsed from the page the default FakeProxy serves, so it stays fixed
                // across test runs.
                Assert.Equal("123.45.67.89", (string)body["IP"]);
                Assert.Matches(MAC, (string)body["Mac"]);
                Assert.Null(body["InstallTime"]);
            }
        }

        [Fact]
        public void Report_WithoutUserSendsInstallTime()
        {
            using (var proxy = new FakeProxy())
            {
                // With no user the Office version argument is replaced by "" and InstallTime is
                // sent, -1 while this test has not yet recorded a time.
                InstallationReporter.Report(null, "install", "ignored");
                var body = JObject.Parse(proxy.Single(ADDIN).Body);
                Assert.Equal(-1L, (long)body["InstallTime"]);
                Assert.Equal("", (string)body["OfficeVersion"]);
                Assert.Null(body["UserCode"]);
            }
            SetLM("LastDateTime", "2020-01-02 03:04:05");
            using (var proxy = new FakeProxy())
            {
                // An empty user code follows the same path as null, and the recorded time now
                // reaches InstallTime as 1577934245000 ms.
                InstallationReporter.Report("", "install", null);
                Assert.Equal(1577934245000L, (long)JObject.Parse(proxy.Single(ADDIN).Body)["InstallTime"]);
            }
        }

        [Fact]
        public void LogItem_CarriesMachineAndProductFacts()
        {
            using (new FakeProxy())
            {
                var item = new LogItem("started", 3, "uuid-1");
                Assert.Matches(MAC, item.Mac);
                Assert.Equal("123.45.67.89", item.IP);
                Assert.Equal(Environment.OSVersion.Version.ToString(), item.OSVersion);
                Assert.False(string.IsNullOrEmpty(item.OSCaption));
                Assert.Equal(Rain.Conf.Config.PRODUCT_VERSION, item.ProductVersion);
                var json = JObject.Parse(JsonConvert.SerializeObject(item));
                // The JObject indexer returns null only for a missing key, so User must be left
                // out of the JSON rather than written as null.
                Assert.Null(json["User"]);
                Assert.Equal("started", (string)json["Log"]);
            }
            // A page with no address in it yields an empty IP instead of an exception.
            using (new FakeProxy(page: "no address here"))
                Assert.Equal("", new LogItem(null, 0, null).IP);
        }

        [Fact]
        public void NetworkInformation_ConvertsMacAndWritesSystemInfo()
        {
            // A separator goes between each pair of characters: AABBCCDD2211 becomes
            // AA:BB:CC:DD:22:11, and the odd-length AAB throws because its last pair runs past the
            // end.
            Assert.Equal("AA:BB:CC:DD:22:11", NetworkInformationClass.ConvertMacAddress("AABBCCDD2211", ':'));
            Assert.Equal("AA-BB", LogItem.NetworkInformationClass.ConvertMacAddress("AABB", '-'));
            Assert.Throws<ArgumentOutOfRangeException>(() => LogItem.NetworkInformationClass.ConvertMacAddress("AAB", '-'));

            var path = Path.GetTempFileName();
            // The same checks run against both CreateSystemInfoXmlFile versions, each overwriting
            // the one temp file.
            foreach (Func<string, bool> create in new Func<string, bool>[] { NetworkInformationClass.CreateSystemInfoXmlFile, LogItem.NetworkInformationClass.CreateSystemInfoXmlFile })
            {
                using (new FakeProxy(page: "<p>Your IP: [ 10.1.2.3 ]</p>"))
                    create(path);
                var xml = XElement.Load(path);
                Assert.Equal("10.1.2.3", (string)xml.Element("PublicIp"));
                Assert.Equal(Dns.GetHostName(), (string)xml.Element("SystemName"));
                using (new FakeProxy(page: "no brackets"))
                    create(path);
                Assert.Equal("", (string)XElement.Load(path).Element("PublicIp"));
            }
            // A closing bracket placed before the opening one also yields "" rather than an
            // exception.
            using (new FakeProxy(page: "] 10.1.2.3 ["))
                Assert.Equal("", NetworkInformationClass.GetPublicIP());
        }

        /// <summary>
        /// Exposes the protected GetWebRequest so a configured request can be inspected without
        /// being sent.
        /// </summary>
        class Client : RainWebClient
        {
            public WebRequest Make(string url) { return GetWebRequest(new Uri(url)); }
        }

        [Fact]
        public void RainWebClient_SendsRefererAndAppliesTimeout()
        {
            using (var proxy = new FakeProxy())
            using (var client = new RainWebClient())
            {
                client.DownloadString("http://lookup.test/page");
                Assert.Contains("Referer: http://www.classroom.example/", proxy.Single("lookup.test").Headers);
            }
            var web = new Client();
            // The default is 8000 ms, -1 is passed through unchanged, and 0 applies no timeout of
            // its own, so the request keeps its 100000 ms default.
            Assert.Equal(8000, web.Make("http://lookup.test/").Timeout);
            web.Timeout = -1;
            Assert.Equal(-1, web.Make("http://lookup.test/").Timeout);
            web.Timeout = 0;
            Assert.Equal(100000, web.Make("http://lookup.test/").Timeout);
            // On the request object the Referer is the https form of the classroom address, while
            // the header captured by the proxy used http.
            Assert.Equal("https://www.classroom.example/", ((HttpWebRequest)web.Make("http://lookup.test/")).Referer);
        }
    }
}
