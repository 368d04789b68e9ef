/*
 * Describes the contact custom-field list read from the JSON fields key, plus a plain class that
 * keeps the title and perstag names.
 */
using System.Collections.Generic;

namespace DradaTia.API.Models.Contact
{
    public class ContactCustomFieldResponse
    {
        [Newtonsoft.Json.JsonProperty("fields")]
        public List<ContactField> Fields { get; set; }
    }

    public class ContactField
    {
        [Newtonsoft.Json.JsonProperty("id")]
        public string Id { get; set; }
        /// <summary>
        /// The title and perstag keys fill FieldLabel and Personalization, matching the account and
        /// deal field classes.
        /// </summary>
        [Newtonsoft.Json.JsonProperty("title")]
        public string FieldLabel { get; set; }
        [Newtonsoft.Json.JsonProperty("perstag")]
        public string Personalization { get; set; }
    }

    public class ContactCustomField
    {
        public string Id { get; set; }

        public string Title { get; set; }

        public string Perstag { get; set; }
    }
}
