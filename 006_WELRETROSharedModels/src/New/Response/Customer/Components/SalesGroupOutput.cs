/*
 * Wraps a list of sales groups in the BaseResponse from WELRETRO.Shared.Models.Common rather than
 * the one in New.Response.Common.
 */
using WELRETRO.Shared.Models.Common;
using System.Collections.Generic;

namespace WELRETRO.Shared.Models.New.Response.Customer.Components
{
  public class SalesGroupOutput:BaseResponse
   {
        public List<SalesGroup> SalesGroupList { get; set; }
    }
}
