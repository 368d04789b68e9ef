/*
 * Holds one customer job as strings, except the start, last-used and closed dates. Each of these
 * dates is kept twice: a string backing property that the JSON and XML serializers read and write
 * under the plain date name, and a DateTime? view over it that both serializers ignore. Reading a
 * view parses the stored text, and writing one stores MM/dd/yyyy. The string is therefore the only
 * real state, and the two sides cannot disagree.
 */
using System;
using System.Globalization;
using WELRETRO.Shared.Models.Request;
using WELRETRO.Shared.Models.Response;
using System.Xml.Serialization;
using Newtonsoft.Json;

namespace WELRETRO.Shared.Models.Response.Components
{
    public class CustomerJobInfo
    {
        public string CustomerJobId { get; set; }
        public string CustomerJobVisualId { get; set; }
        public string CorpCode { get; set; }
        public string LocCode { get; set; }
        public string CustomerVisualNo { get; set; }
        public string JobName { get; set; }
        public string JobAddress1 { get; set; }
        public string JobAddress2 { get; set; }
        public string JobCity { get; set; }
        public string JobState { get; set; }
        public string JobPostalCode { get; set; }
        public string JobPhone { get; set; }
        public string WorkersCompCode { get; set; }
        public string WorkersCompDesc { get; set; }
        public string ReportToId { get; set; }
        public string ReportToName { get; set; }
        public string ReportToTitle { get; set; }
        public string ReportToPhone { get; set; }
        public string ReportToPhoneExt { get; set; }
        public string JobDescription { get; set; }
        public string JobDirections { get; set; }
        /// <summary>
        /// Renaming the backing property to StartDate for both serializers lets the wire name match
        /// the typed property while the typed one is ignored, so no two members claim the same
        /// name. Making it private would drop it from XmlSerializer output, since that serializer
        /// handles only public members.
        /// </summary>
        [JsonProperty("StartDate"), XmlElement("StartDate")]
        public string _startDate { get; set; }
        [JsonProperty("LastUsedDate"), XmlElement("LastUsedDate")]
        public string _lastUsedDate { get; set; }
        [JsonProperty("ClosedDate"), XmlElement("ClosedDate")]
        public string _closedDate { get; set; }
        [JsonIgnore, XmlIgnore]
        public DateTime? StartDate
        {
            get
            {
                // Any value that fails to parse, including null or empty, yields null instead of
                // throwing. Parsing uses the invariant culture, so "03/04/2020" reads as March 4
                // on any server.
                try
                {
                    // Because the setter writes only a date, a value set at 2021-06-05 14:30 reads
                    // back as 2021-06-05 00:00.
                    return DateTime.Parse(_startDate, CultureInfo.InvariantCulture);
                }
                catch
                {
                    return null;
                }
            }
            set
            {
                // The invariant culture keeps the slash literal; under a culture such as de-DE the
                // '/' in the pattern would become '.'. For example, 5 June 2021 is stored as
                // "06/05/2021", and null clears the string.
                _startDate = value.HasValue ? value.Value.ToString("MM/dd/yyyy", CultureInfo.InvariantCulture) : null;
            }
        }
        [JsonIgnore, XmlIgnore]
        public DateTime? LastUsedDate
        {
            get
            {
                try
                {
                    return DateTime.Parse(_lastUsedDate, CultureInfo.InvariantCulture);
                }
                catch
                {
                    return null;
                }
            }
            set
            {
                _lastUsedDate = value.HasValue ? value.Value.ToString("MM/dd/yyyy", CultureInfo.InvariantCulture) : null;
            }
        }
        [JsonIgnore, XmlIgnore]
        public DateTime? ClosedDate
        {
            get
            {
                try
                {
                    return DateTime.Parse(_closedDate, CultureInfo.InvariantCulture);
                }
                catch
                {
                    return null;
                }
            }
            set
            {
                _closedDate = value.HasValue ? value.Value.ToString("MM/dd/yyyy", CultureInfo.InvariantCulture) : null;
            }
        }
        public string JobStatus { get; set; }
    }
}
