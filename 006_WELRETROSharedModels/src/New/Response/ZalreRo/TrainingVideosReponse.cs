/*
 * XML-based Common BaseResponse wrapping one TrainingVideosOutput, which carries its own status
 * fields.
 */
using WELRETRO.Shared.Models.Common;
using WELRETRO.Shared.Models.New.Response.ZalreRo.Components;


namespace WELRETRO.Shared.Models.New.Response.ZalreRo
{
    public class TrainingVideosReponse : BaseResponse
    {
        public TrainingVideosOutput _TrainingVideosOutput { get; set; }

    }
}
