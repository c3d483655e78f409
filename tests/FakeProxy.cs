using Microsoft.Win32;
using Rain.Conf;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Rain.Tests
{
    public class Request
    {
        public string Line;
        public string Headers;
        public string Body;
    }

    /// <summary>
    /// An HTTP proxy on 127.0.0.1 that records each request. A GET gets the look-up page; any
    /// other request gets the given status and body. The code's plain-HTTP host table is used.
    /// </summary>
    public sealed class FakeProxy : IDisposable
    {
        /// <summary>
        /// Port 0 lets the system pick a free port, which is read back from LocalEndpoint for the
        /// proxy.
        /// </summary>
        readonly TcpListener listener = new TcpListener(IPAddress.Loopback, 0);
        /// <summary>
        /// This is captured at construction so Dispose can put it back.
        /// </summary>
        readonly IWebProxy previousProxy = WebRequest.DefaultWebProxy;
        readonly int status;
        readonly string body;
        readonly string page;
        public readonly List<Request> Requests = new List<Request>();

        public FakeProxy(int status = 200, string body = "{}", string page = "var returnCitySN = {\"cip\": \"123.45.67.89\"};")
        {
            this.status = status;
            this.body = body;
            this.page = page;
            listener.Start();
            // A background thread keeps a blocked accept from holding the test process open.
            new Thread(Serve) { IsBackground = true }.Start();
            // Plain HTTP lets the proxy see each request line and body. HTTPS would go through a
            // CONNECT tunnel instead.
            Config.SERVER_INDEX = Config.HTTP;
            WebRequest.DefaultWebProxy = new WebProxy("127.0.0.1", ((IPEndPoint)listener.LocalEndpoint).Port);
        }

        public Request Single(string path)
        {
            // Throws unless exactly one recorded request line contains the path. The lock is
            // needed because Serve adds requests from its own thread.
            lock (Requests)
                return Requests.Single(r => r.Line.Contains(path));
        }

        void Serve()
        {
            try
            {
                while (true)
                {
                    using (var client = listener.AcceptTcpClient())
                    using (var stream = client.GetStream())
                    {
                        var head = new StringBuilder();
                        // The head is read one byte at a time so that no body bytes are consumed
                        // with it.
                        while (!head.ToString().EndsWith("\r\n\r\n"))
                            head.Append((char)stream.ReadByte());
                        var lines = head.ToString().Split(new[] { "\r\n" }, StringSplitOptions.None);
                        // 15 is the length of "Content-Length:". With no such header,
                        // FirstOrDefault gives 0 and the body is empty.
                        var length = lines.Where(l => l.StartsWith("Content-Length:", StringComparison.OrdinalIgnoreCase))
                            .Select(l => int.Parse(l.Substring(15).Trim())).FirstOrDefault();
                        // A client that sends Expect: 100-continue may hold its body back until it
                        // gets this reply. Without it, the body read below would stall.
                        if (head.ToString().IndexOf("100-continue", StringComparison.OrdinalIgnoreCase) >= 0)
                            Write(stream, "HTTP/1.1 100 Continue\r\n\r\n");
                        var data = new byte[length];
                        // Read can return fewer bytes than asked, so the loop runs until the whole
                        // body has arrived.
                        for (int read = 0; read < length;)
                            read += stream.Read(data, read, length - read);
                        lock (Requests)
                            Requests.Add(new Request { Line = lines[0], Headers = head.ToString(), Body = Encoding.UTF8.GetString(data) });
                        // A GET always gets the page with status 200. The given status applies
                        // only to other methods.
                        bool get = lines[0].StartsWith("GET");
                        var answer = Encoding.UTF8.GetBytes(get ? page : body);
                        // Connection: close fits the single request handled before the client is
                        // disposed.
                        Write(stream, "HTTP/1.1 " + (get ? 200 : status) + " X\r\nContent-Type: text/plain\r\nContent-Length: "
                            + answer.Length + "\r\nConnection: close\r\n\r\n");
                        stream.Write(answer, 0, answer.Length);
                    }
                }
            }
            catch (Exception) { }
        }

        static void Write(NetworkStream stream, string text)
        {
            var bytes = Encoding.ASCII.GetBytes(text);
            stream.Write(bytes, 0, bytes.Length);
        }

        public void Dispose()
        {
            listener.Stop();
            WebRequest.DefaultWebProxy = previousProxy;
            // This resets to HTTPS, not to whatever mode was set before.
            Config.SERVER_INDEX = Config.HTTPS;
        }
    }

    /// <summary>
    /// Tests that change Config's statics or the registry: each starts and ends with the product's
    /// keys removed and the default configuration.
    /// </summary>
    [Collection("Global state")]
    public abstract class GlobalStateTests : IDisposable
    {
        protected const string KEY = "Software\\RainClassroom";
        protected const string ADDIN_KEY = "Software\\Microsoft\\Office\\PowerPoint\\Addins\\RainClassroom";

        protected GlobalStateTests()
        {
            // The constructor clears state as well, so keys left by an earlier run cannot leak
            // into the first test.
            Dispose();
        }

        protected static void SetLM(string name, object value, RegistryValueKind kind = RegistryValueKind.String)
        {
            using (var key = Registry.LocalMachine.CreateSubKey(KEY))
                key.SetValue(name, value, kind);
        }

        protected static void SetCU(string name, object value, RegistryValueKind kind = RegistryValueKind.String)
        {
            using (var key = Registry.CurrentUser.CreateSubKey(KEY))
                key.SetValue(name, value, kind);
        }

        public void Dispose()
        {
            // Passing false means a missing key is not an error.
            Registry.LocalMachine.DeleteSubKeyTree(KEY, false);
            Registry.CurrentUser.DeleteSubKeyTree(KEY, false);
            Registry.LocalMachine.DeleteSubKeyTree(ADDIN_KEY, false);
            ConfigHelper.CurConfigIndexesStr = null;
            ConfigHelper.CurDefaultConfigIndexValue = -1;
            Config.CONFIG_INDEXES = new[] { Config.RAIN, Config.THU, Config.CHANGJIANG, Config.HUANGHE, Config.TORMEFEN, Config.YUDOU };
            Config.CONFIG_INDEX = Config.RAIN;
            Config.SERVER_INDEX = Config.HTTPS;
        }
    }
}
