/*
 * Bare XML-based response with only the Common BaseResponse status fields.
 */
using WELRETRO.Shared.Models.Common;
namespace WELRETRO.Shared.Models.New.Response.ZalreRo
{
    public class TrackDetailResponse : BaseResponse
    {
        
    }
}
