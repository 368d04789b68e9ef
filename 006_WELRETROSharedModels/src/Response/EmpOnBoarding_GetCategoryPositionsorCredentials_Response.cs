/*
 * Extends BaseResponse with skill or credential details; XmlElement writes each array item as a
 * sibling SkillorCredentialsInfo element instead of nesting them in a wrapper.
 */
using WELRETRO.Shared.Models.Response.Components;
using System.Xml.Serialization;

namespace WELRETRO.Shared.Models.Response
{
    public class EmpOnBoarding_GetCategoryPositionsorCredentials_Response : WELRETRO.Shared.Models.Common.BaseResponse
    {
        [XmlElement("SkillorCredentialsInfo")]
        public EmpOnBoarding_SkillorCredentialsInfo_Details[] SkillorCredentialsInfo { get; set; }
    }
}
