using RestAPI.Models.Common;
using System;
using System.Collections.Generic;

namespace RestAPI.Models
{
    /// <summary>
    /// Used by RestServices to turn attrib_id and choice_id numbers into names in the debug files.
    /// </summary>
    public class GetAttributeListResponse : BaseResponse
    {
        public IList<Attrib_list> attrib_list { get; set; }

        /// <summary>
        /// The lowercase property names match the service's JSON keys; renaming them breaks
        /// deserialization unless a mapping is added.
        /// </summary>
        public class Attrib_list
        {
            public class Type_flags
            {
                public enum Type
                {
                    Alltypes = 0,
                    Scheduled = 1,
                    NowOnDemand = 2
                }

                /// <summary>
                /// Stored as int; the Type enum above gives names for these values.
                /// </summary>
                public int type { get; set; }  //(0, "All Types"), (1, "Scheduled"), (2,"Now - On Demand")
                public bool required { get; set; }
                public bool display { get; set; }
                public bool read_only { get; set; }
            }

            public class Choice_list    //  (single_list, multi_list, and listof_flags)
            {
                /// <summary>
                /// The debug writer looks up choice ids across all attributes and uses the first
                /// match, so ids are expected to be unique.
                /// </summary>
                public int choice_id { get; set; }
                public string name { get; set; }
                public string desc { get; set; }
                public bool selected { get; set; }
            }

            public class Default_location
            {
                public int? location_id { get; set; }
                public decimal? latitude { get; set; }
                public decimal? longitude { get; set; }
                public string name { get; set; }
                public string address_line_1 { get; set; }
                public string address_line_2 { get; set; }
                public string city { get; set; }
                public string state { get; set; }
                public string zip_code { get; set; }
                public string country { get; set; }
            }

            public class Default_place
            {
                public int? place_id { get; set; }
                public string name { get; set; }
            }
            
            public int realm { get; set; }              //value pairs (as defined below) (for registration: (1001, "Worker Registration"), (1002, "Requester Registration"))
            public int attrib_id { get; set; }          //(Key to identify the attribute)
            public string name { get; set; }            //(Programmatic Name ie first_name, etc…)
            public string display_name { get; set; }    //(What is displayed in the UI)
            public int order { get; set; }              //(Order to sort the attributes in the list that is returned)
            public Type_flags type_flags { get; set; }  //type), (required), (display), (read_only)
            public int? max_length { get; set; }        //(maximum number of characters the attribute can be)
            public decimal? min_amount { get; set; }    //(minimum amount for a number type attribute)
            public decimal? max_amount { get; set; }    //(maximum amount for a number type attribute)
            public decimal? inc_amount { get; set; }    //(incremental amount for the number ie: 1.00, .05, 10, etc...)
            public string type { get; set; }            //text_single, text_multi, text_email, number, flag, single_list, multi_list, listof_flags, photo, @, location, place, phone, postal_code, datetime, date, time, token
            public IList<Choice_list> choice_list { get; set; }
            public string default_text { get; set; }
            public bool? default_flag { get; set; }
            public int? default_count { get; set; }
            public decimal? default_decimal { get; set; }
            public Default_location default_location { get; set; }
            public Default_place default_place { get; set; }
        }
    }
}
