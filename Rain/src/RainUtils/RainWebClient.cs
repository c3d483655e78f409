/*
 * Extends WebClient so each request gets a timeout in milliseconds, 8000 by default, and HTTP
 * requests carry a Referer of the configured server host plus '/'.
 */
using System;
using System.Net;

namespace RainUtils
{
    public class RainWebClient : WebClient
    {
        private int _timeout = 8000;
        public int Timeout
        {
            get { return _timeout; }
            set { _timeout = value; }
        }

        protected override WebRequest GetWebRequest(Uri address)
        {
            WebRequest request = base.GetWebRequest(address);
            // Only positive values or -1 (no timeout) are applied; 0 and other negatives leave the
            // request's own default.
            if (Timeout > 0 || Timeout == -1)
                request.Timeout = Timeout;

            if (request is HttpWebRequest)
            {
                (request as HttpWebRequest).Referer = Rain.Conf.Config.SERVER_HOST + "/";
            }

            return request;
        }
    }
}
