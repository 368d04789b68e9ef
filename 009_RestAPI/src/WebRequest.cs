/*
 * Describes one call: a base URL and endpoint joined as given, optional headers and query
 * parameters, and JSON content and accept types by default.
 */
using System.Collections.Generic;

namespace RestAPI
{
    public class WebRequest
    {
        public string URL { get; set; }
        public string Endpoint { get; set; }
        public Dictionary<string, string> HeaderList { get; set; }
        public Dictionary<string, string> URLParameters { get; set; }
        public string ContentType { get; set; } = "application/json";
        public string Accept { get; set; } = "application/json";
    }
}
