/*
 * Wraps a list of ElectronicWOHoursDetailsOutPut rows in the shared WCFBaseResponse envelope as
 * its only added member.
 */
using WELRETRO.Shared.Models.Common;
using WELRETRO.Shared.Models.New.Response.Customer.Components;
using System.Collections.Generic;

namespace WELRETRO.Shared.Models.New.Response.Customer
{
    public class ElectronicWOHoursDetailsResponse : WCFBaseResponse
    {
        public List<ElectronicWOHoursDetailsOutPut> ResponseObjectList { get; set; }
    }
}
