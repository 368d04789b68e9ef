/*
 * Holds an access ID and token along with a list of entity options, where each option is a nested
 * class whose snake_case string properties describe one entity and its parent.
 */
using System.Collections.Generic;

namespace WELRETRO.Shared.Models.Response.Components
{
    public class OpenTextMessagingDetails
    {
        public string AccessID { get; set; }
        public string Token { get; set; }
        /// <summary>
        /// Starts as null, since no list is created by default.
        /// </summary>
        public List<EntityOptions> EntityOptionsList { get; set; }

        public class EntityOptions
        {
            public string record_type_ind { get; set; }
            public string parent_entity_string { get; set; }
            public string parent_name { get; set; }
            public string last_activity_date { get; set; }
            public string active_indicator { get; set; }
            public string entity_id_string { get; set; }
            public string entity_name { get; set; }
        }
    }
}
