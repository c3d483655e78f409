using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using System.Security.Authentication;
using System.Net.Sockets;
using System.Runtime.Remoting.Messaging;
using System.Runtime.Remoting;
using System.Runtime.Remoting.Lifetime;
using RainData;

namespace RainData
{
    public static class Definitions
    {
        internal const string URL_UPLOADERROR = "rain://error/upload-error";
        internal const string URL_EXPORTERROR = "rain://error/export-error";
        internal const string URL_UNKNOWNERROR = "rain://error/unknown-error";
        internal const string URLPREFIX_ERROR = "rain://error";
    }
    public enum ReportType : short
    {
        SocketConnected = 0,
        /// <summary>
        /// WSConnected and Success share the value 1, so they compare equal and a switch cannot
        /// list both as cases. Codes 7-13, 15 and 17-20 have no name.
        /// </summary>
        WSConnected = 1,
        Success = 1,
        NotFoundFile = 2,
        StartExeFailed = 3,
        WSConnectError = 4,
        IPCError = 5,
        ExistProcError = 6,

        KwaiLiveContext = 14,
        KwaiLiveError = 16,

        NoRainId = 21,
    };

}
