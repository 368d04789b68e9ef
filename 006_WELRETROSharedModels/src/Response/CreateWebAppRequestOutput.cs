/*
 * Extends BaseResponse with an AccessId string and a TestListOutput list of strings.
 */
using WELRETRO.Shared.Models.Common;
using System.Collections.Generic;

namespace WELRETRO.Shared.Models.Response
{
    public class CreateWebAppRequestOutput : BaseResponse
    {
        public string AccessId { get; set; }

        public List<string> TestListOutput { get; set; }
    }
}
