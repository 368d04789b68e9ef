/*
 * Carries only a JobId string for an account retrieval result.
 */
namespace DradaTia.API.Models.Account
{
    public class RetrieveAccountOutput
    {
        public string JobId { get; set; }
    }
}
