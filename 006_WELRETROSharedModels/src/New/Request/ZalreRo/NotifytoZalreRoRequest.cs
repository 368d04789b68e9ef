using WELRETRO.Shared.Models.Common;

namespace WELRETRO.Shared.Models.New.Request.ZalreRo
{
    /// <summary>
    /// Carries just the token id for a notification sent to ZalreRo.
    /// </summary>
    public class NotifytoZalreRoRequest : WCFBaseRequest
    {
        public string NotifytoZalreRoTokenId { get; set; }
    }
}
