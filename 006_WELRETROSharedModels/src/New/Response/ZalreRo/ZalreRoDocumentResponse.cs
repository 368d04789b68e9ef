/*
 * Adds no members, so it carries only what WCFBaseResponse defines.
 */
using WELRETRO.Shared.Models.Common;

namespace WELRETRO.Shared.Models.New.Response.ZalreRo
{
    public class ZalreRoDocumentResponse : WCFBaseResponse
    {
    }
}
