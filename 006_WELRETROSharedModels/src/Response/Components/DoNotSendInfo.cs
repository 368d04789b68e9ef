/*
 * Pairs a customer, by number, visual number and name, with one of its jobs, by id, visual id and
 * name, all as strings.
 */
using WELRETRO.Shared.Models.Request;
using WELRETRO.Shared.Models.Response;

namespace WELRETRO.Shared.Models.Response.Components
{
    public class DoNotSendInfo
    {
        public string CustomerNo { get; set; }
        public string CustomerVisualNo { get; set; }
        public string CustomerName { get; set; }
        public string CustomerJobId { get; set; }
        public string CustomerJobVisualId { get; set; }
        public string JobName { get; set; }
    }
}
