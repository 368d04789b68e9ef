/*
 * Training video list. Each TrainingVideoOutput tags its name, URL and sort order with the source
 * names video_name, video_url and sort_order. TrainingVideosOutput lists them and adds the newer
 * BaseResponse status fields.
 */
using WELRETRO.Shared.Models.New.Response.Common;
using System.Collections.Generic;

namespace WELRETRO.Shared.Models.New.Response.ZalreRo.Components
{
    public class TrainingVideoOutput
    {
        [Names(Values = new string[] { "video_name" })]
        public string VideoName { get; set; }
        [Names(Values = new string[] { "video_url" })]
        public string VideoURL { get; set; }
        [Names(Values = new string[] { "sort_order" })]
        public string SortOrder { get; set; }
    }
    public class TrainingVideosOutput : BaseResponse
    {
        public List<TrainingVideoOutput> _TrainingVideoOutput { get; set; }
    }
}
