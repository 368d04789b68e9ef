/*
 * Both the update input and the update output carry only a JobId string.
 */
namespace DradaTia.API.Models.Account
{
    public class UpdateAccountInput
    {
        public string JobId { get; set; }
    }

    public class UpdateAccountOutput
    {
        public string JobId { get; set; }
    }
}
