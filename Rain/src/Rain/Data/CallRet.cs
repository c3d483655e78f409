/*
 * Carries the outcome of an HTTP call: the status code plus either the response body or the
 * exception that ended it. OK judges success from the status code alone, so a stored exception
 * does not change it.
 */
using System;
using System.Net;

namespace Rain.Data
{
    public class CallRet
    {
        public HttpStatusCode StatusCode { get; set; }
        public Exception Exception { get; set; }
        public string Response { get; set; }

        public bool OK
        {
            get
            {
                // Integer division keeps the hundreds digit. 204 gives 2 and counts as success,
                // while 302 gives 3 and does not.
                return ((int)StatusCode) / 100 == 2;
            }
        }
        
        public CallRet(HttpStatusCode statusCode, string response)
        {
            this.StatusCode = statusCode;
            this.Response = response;
        }
        public CallRet(HttpStatusCode statusCode, Exception e)
        {
            this.StatusCode = statusCode;
            this.Exception = e;
        }
        public CallRet(CallRet ret)
        {
            this.StatusCode = ret.StatusCode;
            this.Exception = ret.Exception;
            this.Response = ret.Response;
        }
        public CallRet() { }
    }
}
