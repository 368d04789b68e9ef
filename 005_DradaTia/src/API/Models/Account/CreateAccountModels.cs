namespace DradaTia.API.Models.Account
{
    /// <summary>
    /// Wrapper class to create active Campaign API input JSON data
    /// </summary>
    public class CreateAccountInput
    {
        /// <summary>
        /// Serialised under the JSON key "account".
        /// </summary>
        public AccountRequest account { get; set; }
    }

    public class CreateAccountOutput
    {
        public AccountOutput account { get; set; }
    }
}
