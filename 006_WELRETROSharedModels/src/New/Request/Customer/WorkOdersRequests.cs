/*
 * Holds a list of WorkOdersRequest entries; the list is null until assigned.
 */
using System.Collections.Generic;

namespace WELRETRO.Shared.Models.New.Request.Customer
{
    public class WorkOdersRequests
    {
        public List<WorkOdersRequest> _WorkOdersRequests { get; set; }
    }
}
