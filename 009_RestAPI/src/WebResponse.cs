/*
 * Holds the raw request and response text, with any failure stored in LastException rather than
 * thrown.
 */
using System;

namespace RestAPI
{
    public class WebResponse
    {
        public string RawRequest { get; set; }
        public string RawResponse { get; set; }
        public Exception LastException { get; set; }
    }
}
