/*
 * Pairs an integer company code with an integer location code.
 */
namespace WELRETRO.Shared.Models.New.Response.CRM
{
    public class CorpLocInfo
    {
        public int CorpCode { get; set; }
        public int LocCode { get; set; }
    }
}
