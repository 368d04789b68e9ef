/*
 * An empty WCFBaseRequest subclass; all its content comes from that base.
 */
using WELRETRO.Shared.Models.Common;

namespace WELRETRO.Shared.Models.Request
{
    public class ElectronicQuotesWCFRequest : WCFBaseRequest
    {

    }
}
