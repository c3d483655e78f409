/*
 * Gathers local network facts: the host name, all adapters, the first adapter that is up with a
 * usable MAC, and a public IP parsed from an external lookup page. CreateSystemInfoXmlFile writes
 * the host name, adapter MAC and public IP into a small XML file. The static fields keep the last
 * lookups, but every property getter refreshes them on each access. ConvertMacAddress formats a
 * bare hex MAC with separators, and the private HTML helpers turn fetched markup into plain text.
 */
using System;
using System.IO;
using System.Net;
using System.Net.NetworkInformation;
using System.Text;
using System.Text.RegularExpressions;
using System.Xml.Linq;

namespace Rain.Report
{
    /// <summary>
    /// NetworkInfomation class
    /// </summary>
    public class NetworkInformationClass
    {
        #region Fields
        private static NetworkInterface[] adapters;
        private static string systemName;
        /// <summary>
        /// Set only when a matching adapter is found. After a scan with no match it keeps the
        /// previous result, or null if no adapter ever matched.
        /// </summary>
        private static NetworkInterface activeAdapter;
        #endregion

        #region Property
        /// <summary>
        /// 系统名称
        /// </summary>
        public static string SystemName
        {
            get
            {
                systemName = Dns.GetHostName();
                return systemName;
            }
        }

        /// <summary>
        /// 活动网卡
        /// </summary>
        public static NetworkInterface ActiveAdapter
        {
            get
            {
                // Rescans on every read, so each use enumerates all adapters again.
                JudgeActiveAdapter();
                return activeAdapter;
            }
        }

        /// <summary>
        /// 网卡信息
        /// </summary>
        public static NetworkInterface[] Adapters
        {
            get
            {
                adapters = NetworkInterface.GetAllNetworkInterfaces();
                return adapters;
            }
        }
        #endregion

        /// <summary>
        /// 获取外网IP
        /// </summary>
        /// <returns></returns>
        public static string GetPublicIP()
        {
            Uri Url = new Uri("http://iframe.ip138.com/ic.asp");
            WebRequest wr = WebRequest.Create(Url);
            // A failed request throws to the caller. The page is decoded with the system's default
            // code page.
            using (WebResponse response = wr.GetResponse())
            using (StreamReader sr = new StreamReader(response.GetResponseStream(), Encoding.Default))
            {
                string all = sr.ReadToEnd(); //读取网站的数据
                int i = all.IndexOf("[") + 1; //计算出开始位置
                int end = i > 0 ? all.IndexOf("]", i) : -1; //计算出结束为止
                // A page with no "[...]" has no address in it.
                if (end < 0)
                    return string.Empty;
                return all.Substring(i, end - i).Replace(" ", ""); //就是用户所在的ip地址
            }
        }

        /// <summary>
        /// 创建系统信息XML文件
        /// </summary>
        /// <param name="_FileNamePath">文件路径</param>
        /// <returns>false when the file could not be written</returns>
        public static bool CreateSystemInfoXmlFile(string _FileNamePath)
        {
            // An existing file is deleted first. Failures during creation are swallowed by the
            // helper, which returns false for them.
            if (File.Exists(_FileNamePath))
            {
                // File.Delete is outside any try, so a file that cannot be deleted throws to the
                // caller instead of returning false.
                File.Delete(_FileNamePath);
                return CreateSystemInfoXmlFileWithoutConsiderFileExist(_FileNamePath);
            }
            else
            {
                return CreateSystemInfoXmlFileWithoutConsiderFileExist(_FileNamePath);
            }
        }

        /// <summary>
        /// 转换Mac地址--将对齐的形式转换Mac地址形式
        /// </summary>
        /// <param name="_macAddress">macAddress对齐的形式</param>
        /// <param name="_spliter">_spliter对齐符号
        /// @example ConvertMacAddress("AABBCCDD2211",'_') := "AA_BB_CC_DD_22_11"               
        /// </param>
        /// <returns>将如AABBCCDD2211这样的形式转换为AA:BB:CC:DD:22:11这样的形式</returns>
        public static string ConvertMacAddress(string _macAddress, char _spliter)
        {
            string ret = string.Empty;
            // Takes the input two characters at a time and adds the separator only while more than
            // two characters remain, so no trailing separator is written. An empty input returns
            // empty, and an odd length makes the last Substring throw.
            for (int i = 0; i < _macAddress.Length; i += 2)
            {
                ret += _macAddress.Substring(i, 2);
                if (_macAddress.Length - i > 2)
                    ret += _spliter;
            }
            return ret;
        }

        /// <summary>
        /// 创建系统信息XML文件，不考虑文件是否已存在
        /// </summary>
        private static bool CreateSystemInfoXmlFileWithoutConsiderFileExist(string _FileNamePath)
        {
            try
            {
                XElement _networkInformationNode = new XElement("NetworkInformation");
                XElement _systemNameNode = new XElement("SystemName", SystemName);
                // With no active adapter the MAC is left empty. A failed IP request throws here,
                // and the method then returns false without writing a file.
                XElement _adapterNode = new XElement("ActiveAdapterMac", ActiveAdapter?.GetPhysicalAddress());
                XElement _ipNode = new XElement("PublicIp", GetPublicIP());
                _networkInformationNode.Add(_systemNameNode);
                _networkInformationNode.Add(_adapterNode);
                _networkInformationNode.Add(_ipNode);
                // Save overwrites the target file. The root holds its three children in the order
                // they were added.
                _networkInformationNode.Save(_FileNamePath);
                return true;
            }
            catch
            {
                return false;
            }
        }

        /// <summary>
        /// 判断当前活跃网卡
        /// </summary>
        private static void JudgeActiveAdapter()
        {
            adapters = NetworkInterface.GetAllNetworkInterfaces();

            // The first adapter in enumeration order that passes both checks wins.
            foreach (NetworkInterface _adapter in adapters)
            {
                //网卡需处于启用状态，且速度大于0
                if (_adapter.OperationalStatus == OperationalStatus.Up
                    && _adapter.Speed > 0)
                {
                    //如果MAC地址为空或MAC为00000000000000E0，则排除在外
                    string macAddress = _adapter.GetPhysicalAddress().ToString();
                    // An empty MAC and the one excluded value are both skipped.
                    if (!string.IsNullOrEmpty(macAddress) && macAddress != "00000000000000E0")
                    {
                        activeAdapter = _adapter;
                        break;
                    }
                }
            }
        }

        private static string GetUrltoHtml(string Url)
        {
            try
            {
                // Any failure, including an HTTP error reply, yields an empty string.
                System.Net.WebRequest wReq = System.Net.WebRequest.Create(Url);
                System.Net.WebResponse wResp = wReq.GetResponse();
                using (StreamReader sr = new StreamReader(wResp.GetResponseStream(), Encoding.Default))
                {
                    return sr.ReadToEnd();
                }
            }
            catch (Exception) { }
            return "";
        }

        /// <summary>
        /// 转换段落和换行标记并去除HTML/XML标记
        /// </summary>
        /// <param name="stringToStrip"></param>
        /// <returns></returns>
        private static string StripHTML(string stringToStrip)
        {
            //把段落间隔转换成两个换行；把<br/>转换成换行；把双引号转换成两个单引号；去掉所有html/xml标记元素
            stringToStrip = Regex.Replace(stringToStrip, @"</p(?:\s*)>(?:\s*)<p(?:\s*)>", "\n\n", RegexOptions.IgnoreCase | RegexOptions.Compiled);
            stringToStrip = Regex.Replace(stringToStrip, @"<br(?:\s*)/>", "\n", RegexOptions.IgnoreCase | RegexOptions.Compiled);
            stringToStrip = Regex.Replace(stringToStrip, "\"", "''", RegexOptions.IgnoreCase | RegexOptions.Compiled);
            // Runs last so the paragraph and line breaks above are already newlines. For example,
            // a</p> <p>b<br/>c becomes a, two newlines, b, a newline, c.
            stringToStrip = StripHtmlXmlTags(stringToStrip);

            return stringToStrip;
        }

        private static string StripHtmlXmlTags(string content)
        {
            // Removes any non-empty run from < to the next >. A lone < or an empty <> is left in
            // place.
            return Regex.Replace(content, "<[^>]+>", "", RegexOptions.IgnoreCase | RegexOptions.Compiled);
        }
    }
}
