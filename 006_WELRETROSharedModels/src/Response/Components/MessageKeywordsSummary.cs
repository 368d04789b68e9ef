/*
 * Pairs a keyword string with a value string, and nothing here checks either one.
 */
using WELRETRO.Shared.Models.Request;
using WELRETRO.Shared.Models.Response;
using System.Xml.Serialization;

namespace WELRETRO.Shared.Models.Response.Components
{
    public class MessageKeywordsSummary
    {
        public string Keyword { get; set; }
        public string KeywordValue { get; set; }
    }
}
