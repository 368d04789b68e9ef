/*
 * CustomerJobInfo items in CustomerJobs are serialized as repeated JobInfo elements, so the XML
 * name differs from the property.
 */
using System.Xml.Serialization;
using WELRETRO.Shared.Models.Common;
using WELRETRO.Shared.Models.Response.Components;

namespace WELRETRO.Shared.Models.Response
{
    public class CustomerJobsResponse : BaseResponse
    {
        [XmlElement("JobInfo")]
        public CustomerJobInfo[] CustomerJobs { get; set; }
    }
}
