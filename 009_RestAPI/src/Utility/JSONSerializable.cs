/*
 * Converts objects to and from JSON with Newtonsoft.Json and re-indents JSON text for display.
 * Parse and serialize errors are rethrown, while FormatJson falls back to its input.
 */
using Newtonsoft.Json;
using System;

namespace RestAPI.Utility
{
    class JSONSerializable : Interfaces.ISerializable
    {
        public O Deserialize<O>(string input)
        {
            var response = default(O);
            try
            {
                // Null, empty or whitespace input yields default(O), which is null for reference
                // types, without parsing.
                if (!string.IsNullOrWhiteSpace(input))
                {
                    response = JsonConvert.DeserializeObject<O>(input);
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }

            return response;
        }

        public string Serialize<I>(I input)
        {
            var request = string.Empty;
            try
            {
                // Null-valued properties are left out of the output, so unset optional fields are
                // not sent.
                var settings = new JsonSerializerSettings
                {
                    NullValueHandling = NullValueHandling.Ignore
                };
                request = JsonConvert.SerializeObject(input, Newtonsoft.Json.Formatting.None, settings);
            }
            catch (Exception ex)
            {
                throw ex;
            }

            return request;
        }
        
        public string FormatJson(string jsonString)
        {
            try
            {
                // Parsing to an untyped object and writing it back indented normalises the layout.
                // Text that isn't JSON makes this throw, and the input is then returned as given.
                dynamic parsedJson = JsonConvert.DeserializeObject(jsonString);
                return JsonConvert.SerializeObject(parsedJson, Newtonsoft.Json.Formatting.Indented);
            } catch (Exception)
            {
                return jsonString;
            }
        }
    }
}
