/*
 * Describes the JSON list of account custom fields, each carrying an id, label and personalization
 * value, read through Newtonsoft.Json.
 */
using System.Collections.Generic;

namespace DradaTia.API.Models.Account
{
    public class AccountCustomFieldResponse
    {
        /// <summary>
        /// The list comes from the accountCustomFieldMeta key, while the contact response reads a
        /// fields key.
        /// </summary>
        [Newtonsoft.Json.JsonProperty("accountCustomFieldMeta")]
        public List<Field> Fields { get; set; }
    }

    public class Field
    {
        [Newtonsoft.Json.JsonProperty("id")]
        public string Id { get; set; }
        [Newtonsoft.Json.JsonProperty("fieldLabel")]
        public string FieldLabel { get; set; }
        [Newtonsoft.Json.JsonProperty("personalization")]
        public string Personalization { get; set; }
    }
}
