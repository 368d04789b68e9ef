/*
 * Holds three settable string properties for a response code, an HTTP URL and an error message,
 * with no logic or validation.
 */
using System.Net.Http;
using System.Net.Http.Headers;
using Newtonsoft.Json;
using System.Web;
using System.Xml.Serialization;
using WELRETRO.Shared.Models;

namespace WELRETRO.Shared.ProjectFunctions.ZalreRoCommonFunctions
{
    public class DocumentServiceResponse
    {
        public string ResponseCode { get; set; }
        public string HTTPUrl { get; set; }
        public string ErrorMessage { get; set; }
    }
}
