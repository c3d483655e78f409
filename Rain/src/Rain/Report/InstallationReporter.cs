/*
 * Sends usage reports to the configured server. Report60 posts a tracking event shaped as
 * ReportBody, carrying the install time, a language tag and the board serial number. Report posts
 * an anonymous object with the MAC address, public IP, edition flags and versions, plus either the
 * install time or the user code and operation time. Both go through GetResponse, which serializes
 * the body as JSON and hands the request to the overload that reads the reply. Both swallow every
 * exception, so a failed report never reaches the caller. Timestamps come from ConvertIntDatetime
 * as milliseconds since the Unix epoch.
 */
using Microsoft.Win32;
using Newtonsoft.Json;
using Rain.Conf;
using Rain.Data;
using RainUtils;
using System;
using System.Net;
using System.Runtime.CompilerServices;
using System.Text;
using System.Text.RegularExpressions;
using System.Threading;

namespace Rain.Report
{
    public class InstallationReporter
    {
        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        public static void Report60(string action, string lang)
        {
            try
            {
                // Without a recorded install time the current time is used, so the event still has
                // a timestamp. The same value fills both ts_ms and the event time.
                var dt = FuncStatus.LastInstallDateTime;
                if (!dt.HasValue)
                    dt = DateTime.UtcNow;
                var ts = ConvertIntDatetime(dt.Value.ToLocalTime());

                // Null becomes empty. The two codes below are mapped to language tags, and any
                // other value is sent as given.
                if (lang == null)
                    lang = string.Empty;
                else switch (lang)
                    {
                        case "1033":
                            lang = "en";
                            break;
                        case "2052":
                            lang = "zh_CN";
                            break;
                        default:
                            break;
                    }

                var boardSn = string.Empty;
                // If the serial cannot be read, the distinct id is left empty rather than the
                // report being dropped.
                try
                {
                    boardSn = MachineInfo.I().GetBoardSerialNumber();
                }
                catch { }

                var report = new ReportBody
                {
                    UIp = "",
                    TS_ms = ts,
                    Data = new ReportData
                    {
                        Event = action,
                        OriginalId = "",
                        DistinctId = boardSn,
                        Time = ts,
                        Language = lang,
                        Properties = new ReportProperties()
                    },
                };

                // The timeout is in milliseconds, so 100000 is 100 seconds. Zero retries means a
                // single attempt.
                var ret = GetResponse(
                     Config.SERVER_HOST + "/video-log/log/track/",
                     "POST",
                     report,
                     100000,
                     0,
                     0);
                if (ret != null)
                {
                    // A non-2xx reply is logged together with the serialized CallRet, including
                    // any exception it holds.
                    if (!ret.OK)
                        Rain.Data.Utils.Log(action + ": Report Error. " + JsonConvert.SerializeObject(ret));
                }
                else
                {
                    Rain.Data.Utils.Log(action + ": Report Error.");
                }
            }
            catch { }
        }

        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        public static void Report(string user, string action, string office)
        {
            try
            {
                // A dash-separated MAC such as AA-BB-CC-DD-22-11, or empty if no active adapter
                // was found.
                var mac = NetworkInformationClass.ConvertMacAddress(NetworkInformationClass.ActiveAdapter?.GetPhysicalAddress().ToString() ?? string.Empty, '-');
                var ip = GetIP();
                object obj = null;
                // With no user, the payload describes the install: installed Office versions are
                // detected from the registry, and InstallTime is -1 when no install time is
                // recorded. With a user, it describes an operation: the caller's office string is
                // sent unchanged, along with the current time and the user code.
                if (string.IsNullOrEmpty(user))
                {
                    var dt = FuncStatus.LastInstallDateTime;
                    // Support joins two labels with a separator. The first label needs both
                    // whiteboard and pot support to take its positive form, and the second follows
                    // the custom flag.
                    obj = new
                    {
                        action = action,
                        Mac = mac,
                        IP = ip,
                        VersionType = FuncStatus.IsPersonal ? 0 : 1,
                        Support = (FuncStatus.IsWhiteBoardSupported && FuncStatus.IsPotSupported ? "有板书" : "无板书") + "、" + (FuncStatus.IsCustom ? "定制版" : "非定制版"),
                        AddInVersion = Config.PRODUCT_VERSION,
                        OSVersion = MachineInfo.GetOSVersion(),
                        OfficeVersion = GetOfficeVersionString(),
                        InstallTime = !dt.HasValue ? -1 : ConvertIntDatetime(dt.Value.ToLocalTime())
                    };
                }
                else
                {
                    obj = new
                    {
                        action = action,
                        Mac = mac,
                        IP = ip,
                        VersionType = FuncStatus.IsPersonal ? 0 : 1,
                        Support = (FuncStatus.IsWhiteBoardSupported && FuncStatus.IsPotSupported ? "有板书" : "无板书") + "、" + (FuncStatus.IsCustom ? "定制版" : "非定制版"),
                        AddInVersion = Config.PRODUCT_VERSION,
                        OSVersion = MachineInfo.GetOSVersion(),
                        OfficeVersion = office,
                        OprationTime = ConvertIntDatetime(DateTime.Now.ToLocalTime()),
                        UserCode = user
                    };
                }

                // The reply is not inspected; the outcome of this report is discarded.
                GetResponse(
                             Config.SERVER_HOST + "/reporter/addin",
                             "POST",
                             obj,
                             100000,
                             0,
                             0);
            }
            catch { }
        }

        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        private static string GetOfficeVersionString()
        {
            // Checks six Office versions in order. Each is looked up first under the native key,
            // then under WOW6432Node only if the native check failed, so a version is listed at
            // most once. A version counts only if POWERPNT.exe exists in the Path value of its
            // InstallRoot key. The WPP entry instead checks for wpp.exe under office6 of the
            // InstallRoot value in the current user's hive.
            var sb = new StringBuilder();

            RegistryKey rk = Registry.LocalMachine;
            RegistryKey _registryKey07 = rk.OpenSubKey("SOFTWARE\\Microsoft\\Office\\12.0\\PowerPoint\\InstallRoot\\");
            RegistryKey _registryKey10 = rk.OpenSubKey("SOFTWARE\\Microsoft\\Office\\14.0\\PowerPoint\\InstallRoot\\");
            RegistryKey _registryKey13 = rk.OpenSubKey("SOFTWARE\\Microsoft\\Office\\15.0\\PowerPoint\\InstallRoot\\");
            RegistryKey _registryKey16 = rk.OpenSubKey("SOFTWARE\\Microsoft\\Office\\16.0\\PowerPoint\\InstallRoot\\");
            RegistryKey _registryKey18 = rk.OpenSubKey("SOFTWARE\\Microsoft\\Office\\17.0\\PowerPoint\\InstallRoot\\");
            RegistryKey _registryKey19 = rk.OpenSubKey("SOFTWARE\\Microsoft\\Office\\18.0\\PowerPoint\\InstallRoot\\");

            RegistryKey _registryKey07_x64 = rk.OpenSubKey("SOFTWARE\\WOW6432Node\\Microsoft\\Office\\12.0\\PowerPoint\\InstallRoot\\");
            RegistryKey _registryKey10_x64 = rk.OpenSubKey("SOFTWARE\\WOW6432Node\\Microsoft\\Office\\14.0\\PowerPoint\\InstallRoot\\");
            RegistryKey _registryKey13_x64 = rk.OpenSubKey("SOFTWARE\\WOW6432Node\\Microsoft\\Office\\15.0\\PowerPoint\\InstallRoot\\");
            RegistryKey _registryKey16_x64 = rk.OpenSubKey("SOFTWARE\\WOW6432Node\\Microsoft\\Office\\16.0\\PowerPoint\\InstallRoot\\");
            RegistryKey _registryKey18_x64 = rk.OpenSubKey("SOFTWARE\\WOW6432Node\\Microsoft\\Office\\17.0\\PowerPoint\\InstallRoot\\");
            RegistryKey _registryKey19_x64 = rk.OpenSubKey("SOFTWARE\\WOW6432Node\\Microsoft\\Office\\18.0\\PowerPoint\\InstallRoot\\");

            RegistryKey _registryKeyWps = Microsoft.Win32.Registry.CurrentUser.OpenSubKey("SOFTWARE\\Kingsoft\\Office\\6.0\\common\\");

            bool flag = false;

            // A key that exists without a Path value makes ToString throw. That exception leaves
            // this method, and Report's catch then drops the report.
            if (_registryKey07 != null && System.IO.File.Exists(_registryKey07.GetValue("Path").ToString() + "POWERPNT.exe"))
            {
                flag = true;
                sb.Append("PPT2007|");
            }

            if (!flag && _registryKey07_x64 != null && System.IO.File.Exists(_registryKey07_x64.GetValue("Path").ToString() + "POWERPNT.exe"))
            {
                sb.Append("PPT2007|");
            }

            // flag is reset so that each version's fallback depends only on its own native check.
            flag = false;

            if (_registryKey10 != null && System.IO.File.Exists(_registryKey10.GetValue("Path").ToString() + "POWERPNT.exe"))
            {
                flag = true;
                sb.Append("PPT2010|");
            }

            if (!flag && _registryKey10_x64 != null && System.IO.File.Exists(_registryKey10_x64.GetValue("Path").ToString() + "POWERPNT.exe"))
            {
                sb.Append("PPT2010|");
            }

            flag = false;

            if (_registryKey13 != null && System.IO.File.Exists(_registryKey13.GetValue("Path").ToString() + "POWERPNT.exe"))
            {
                flag = true;
                sb.Append("PPT2013|");
            }

            if (!flag && _registryKey13_x64 != null && System.IO.File.Exists(_registryKey13_x64.GetValue("Path").ToString() + "POWERPNT.exe"))
            {
                sb.Append("PPT2013|");
            }
            flag = false;

            if (_registryKey16 != null && System.IO.File.Exists(_registryKey16.GetValue("Path").ToString() + "POWERPNT.exe"))
            {
                flag = true;
                sb.Append("PPT2016|");
            }

            if (!flag && _registryKey16_x64 != null && System.IO.File.Exists(_registryKey16_x64.GetValue("Path").ToString() + "POWERPNT.exe"))
            {
                sb.Append("PPT2016|");
            }
            flag = false;

            if (_registryKey18 != null && System.IO.File.Exists(_registryKey18.GetValue("Path").ToString() + "POWERPNT.exe"))
            {
                flag = true;
                sb.Append("PPT2018|");
            }

            if (!flag && _registryKey18_x64 != null && System.IO.File.Exists(_registryKey18_x64.GetValue("Path").ToString() + "POWERPNT.exe"))
            {
                sb.Append("PPT2018|");
            }

            flag = false;

            if (_registryKey19 != null && System.IO.File.Exists(_registryKey19.GetValue("Path").ToString() + "POWERPNT.exe"))
            {
                flag = true;
                sb.Append("PPT2019|");
            }

            if (!flag && _registryKey19_x64 != null && System.IO.File.Exists(_registryKey19_x64.GetValue("Path").ToString() + "POWERPNT.exe"))
            {
                sb.Append("PPT2019|");
            }

            if (_registryKeyWps != null && System.IO.File.Exists(_registryKeyWps.GetValue("InstallRoot").ToString() + "\\office6\\wpp.exe"))
            {
                sb.Append("WPP|");
            }

            // Every opened key is closed once all checks finish; keys that were never found are
            // null and skipped.
            foreach (var key in new[] { _registryKey07, _registryKey10, _registryKey13, _registryKey16, _registryKey18, _registryKey19,
                _registryKey07_x64, _registryKey10_x64, _registryKey13_x64, _registryKey16_x64, _registryKey18_x64, _registryKey19_x64, _registryKeyWps })
                key?.Close();

            // The trailing separator is trimmed. A native 2016 key plus a WOW6432Node 2019 key
            // give PPT2016|PPT2019, and finding nothing gives an empty string.
            return sb.ToString().TrimEnd('|');
        }

        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        private static CallRet GetResponse(string url,
            string method,
            object jsonObj = null,
            int timeout = 100000,
            int retryTimes = 0,
            int sleepBeforeRetry = 0)
        {
            // Any exception from building or sending the request ends as a BadRequest CallRet
            // holding that exception. This includes the connection failures the other overload
            // rethrows.
            try
            {
                var webrequest = (HttpWebRequest)WebRequest.Create(url);
                webrequest.Method = method;
                webrequest.Timeout = timeout;
                webrequest.ContentType = "application/json";
                // Without a body no request stream is opened, and the request goes out with no
                // content.
                if (jsonObj != null)
                {
                    var json = JsonConvert.SerializeObject(jsonObj, Newtonsoft.Json.Formatting.None);
                    // The writer is closed before GetResponse so the body is complete when the
                    // request is sent.
                    using (var streamWriter = new System.IO.StreamWriter(webrequest.GetRequestStream()))
                    {
                        streamWriter.Write(json);
                        streamWriter.Flush();
                        streamWriter.Close();
                    }
                }

                return GetResponse(webrequest,
                    retryTimes,
                    sleepBeforeRetry);
            }
            catch (Exception e)
            {
                return new CallRet(HttpStatusCode.BadRequest, e);
            }
        }

        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        private static long ConvertIntDatetime(DateTime dt)
        {
            // The epoch is converted to local time, so subtracting it from a local time gives
            // milliseconds since the Unix epoch. A local time one second past the epoch yields
            // 1000.
            DateTime startTime = TimeZone.CurrentTimeZone.ToLocalTime(new DateTime(1970, 1, 1));
            return (long)((dt - startTime).TotalMilliseconds);
        }

        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        private static CallRet GetResponse(HttpWebRequest httpWebRequest,
            int retryTimes,
            int sleepBeforeRetry)
        {
            HttpWebResponse httpResponse = null;
            try
            {
                httpResponse = httpWebRequest.GetResponse() as HttpWebResponse;
            }
            catch (Exception e)
            {
                // Trust, send and connect failures are rethrown at once without retrying, and the
                // calling overload turns them into a BadRequest result.
                if (e is WebException)
                {
                    if ((e as WebException).Status == WebExceptionStatus.TrustFailure
                     || (e as WebException).Status == WebExceptionStatus.SendFailure
                     || (e as WebException).Status == WebExceptionStatus.ConnectFailure)
                        throw e;
                }
                // With no retries left, the status of an HTTP error reply is used, so a 404 yields
                // CallRet(404, exception) with OK false. Any other failure reports BadRequest. The
                // error response is closed before returning.
                if (retryTimes <= 0)
                {
                    var code = HttpStatusCode.BadRequest;
                    try
                    {
                        if (e is WebException && (e as WebException).Response is HttpWebResponse)
                        {
                            code = ((e as WebException).Response as HttpWebResponse).StatusCode;
                        }
                    }
                    catch { }
                    (e as WebException)?.Response?.Close();

                    return new CallRet(code, e);
                }
                if (sleepBeforeRetry > 0)
                    Thread.Sleep(sleepBeforeRetry);

                // Each retry recurses with one fewer attempt and reissues the same request object.
                return GetResponse(httpWebRequest, retryTimes - 1, sleepBeforeRetry);
            }
            if (httpResponse != null)
            {
                var statusCode = httpResponse.StatusCode;
                // With retries left, these six statuses are retried after the optional sleep
                // instead of being returned.
                if (retryTimes > 0)
                {
                    switch (statusCode)
                    {
                        case HttpStatusCode.InternalServerError:
                        case HttpStatusCode.Forbidden:
                        case HttpStatusCode.NotFound:
                        case HttpStatusCode.RequestTimeout:
                        case HttpStatusCode.GatewayTimeout:
                        case HttpStatusCode.ServiceUnavailable:
                            if (sleepBeforeRetry > 0)
                                Thread.Sleep(sleepBeforeRetry);
                            return GetResponse(httpWebRequest, retryTimes - 1, sleepBeforeRetry);
                        default:
                            break;
                    }
                }
                // The body is read fully and returned with the status, whatever that status is.
                using (var stream = httpResponse.GetResponseStream())
                using (var streamReader = new System.IO.StreamReader(stream))
                {
                    var ret = streamReader.ReadToEnd();
                    return new CallRet(statusCode, ret);
                }
            }
            else
            {
                return new CallRet(HttpStatusCode.BadRequest, "No response is got.");
            }
        }

        /// <summary>
        /// Returns the first dotted-quad found in the lookup page, or an empty string on any
        /// failure.
        /// </summary>
        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        private static string GetIP()
        {
            using (WebClient wc = new WebClient())
            {
                wc.Credentials = CredentialCache.DefaultCredentials;
                try
                {
                    Byte[] pageData = wc.DownloadData("http://pv.sohu.com/cityjson?ie=utf-8");
                    string pagehtml = Encoding.UTF8.GetString(pageData);
                    wc.Dispose();
                    Regex regex = new Regex(@"\d{1,3}\.\d{1,3}\.\d{1,3}\.\d{1,3}");
                    return regex.Match(pagehtml).Value;
                }
                catch (Exception)
                {
                    return "";
                }
            }
        }
    }
}
