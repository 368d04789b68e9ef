/*
 * Sends HTTP requests through HttpWebRequest and reports the raw texts and any error in a
 * WebResponse instead of throwing. Each public verb method funnels into SendWebRequest, which
 * builds the URL, sets the method and headers, writes an optional UTF-8 body and then calls the
 * HttpWebRequest overload to read the reply. The debug settings are static, set by SetJsonDebug
 * and shared by all instances. After each request, WriteJsonFiles may save the request and
 * response as text files, annotating the request with attribute display names and choice names
 * taken from the stored attribute list.
 */
using RestAPI.Interfaces;
using RestAPI.Models;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Text;
using System.Text.RegularExpressions;

namespace RestAPI
{
    public class RestServices : IRestServices
    {
        /// <summary>
        /// File names, without folder, of the request and response debug files in the order they
        /// were written. Both lists are static, so they accumulate across all instances, and
        /// nothing in this class clears them.
        /// </summary>
        public static List<string> InputJSONFile { get; set; } = new List<string>();
        public static List<string> OutputJSONFile { get; set; } = new List<string>();
        private static string JsonOutput { get; set; }
        private static string JsonOutputFolder { get; set; }
        /// <summary>
        /// Shared static holding the endpoint of the most recent request. After logging it holds
        /// the file-name-safe form of that endpoint.
        /// </summary>
        public static string CurrentEndPoint { get; set; }
        private static GetAttributeListResponse AttributeList { get; set; }

        /// <summary>
        /// Stores the settings in static properties, so they apply to every RestServices instance
        /// until they are set again.
        /// </summary>
        public void SetJsonDebug(string jsonOutput, string jsonOutputFolder, GetAttributeListResponse attributeListResponse)
        {
            JsonOutput = jsonOutput;
            JsonOutputFolder = jsonOutputFolder;
            AttributeList = attributeListResponse;
        }

        public WebResponse GETWebService(WebRequest input)
        {
            return SendWebRequest(input, WebRequestType.GET);
        }

        public WebResponse DELETEWebService(WebRequest input)
        {
            return SendWebRequest(input, WebRequestType.DELETE);
        }

        public WebResponse POSTWebService(WebRequest input, string data)
        {
            return SendWebRequest(input, WebRequestType.POST, data);
        }

        /// <summary>
        /// Runs synchronously, exactly like POSTWebService.
        /// </summary>
        public WebResponse POSTWebServiceAsync(WebRequest input, string data)
        {
            return SendWebRequest(input, WebRequestType.POST, data);
        }

        public WebResponse PUTWebService(WebRequest input, string data)
        {
            return SendWebRequest(input, WebRequestType.PUT, data);
        }

        public WebResponse PATCHWebService(WebRequest input, string data)
        {
            return SendWebRequest(input, WebRequestType.PATCH, data);
        }

        /// <summary>
        /// Builds, sends and logs one request; a null body means nothing is written to the request
        /// stream. Any exception while building or sending is reduced to its innermost message in
        /// LastException, with no RawResponse.
        /// </summary>
        private static WebResponse SendWebRequest(WebRequest input, WebRequestType requestType, string request = null)
        {
            try
            {
                // A null input or endpoint falls back to "No_Endpoint", which then appears in the
                // debug file names.
                CurrentEndPoint = input?.Endpoint ?? "No_Endpoint";

                var webRequest = (HttpWebRequest)System.Net.WebRequest.Create(CreateUrl(input?.URL, input?.Endpoint, input?.URLParameters));
                webRequest.Method = requestType.ToString();
                webRequest.ContentType = input?.ContentType;
                webRequest.Accept = input?.Accept;

                if (input?.HeaderList != null)
                {
                    foreach (var header in input?.HeaderList)
                    {
                        webRequest.Headers.Add(header.Key, header.Value);
                    }
                }

                // ContentLength is the UTF-8 byte count, which can exceed the string length: "é"
                // is one character but two bytes. An empty string still writes a zero-length body.
                if (request != null)
                {
                    var data = Encoding.UTF8.GetBytes(request);
                    webRequest.ContentLength = data.Length;
                    using (var stream = webRequest.GetRequestStream())
                    {
                        stream.Write(data, 0, data.Length);
                    }
                }

                var response = SendWebRequest(webRequest);
                // Logging runs before the return, for successful and failed replies alike.
                WriteJsonFiles(request, response?.RawResponse);
                return new WebResponse
                {
                    RawRequest = request,
                    RawResponse = response?.RawResponse,
                    LastException = response?.LastException
                };
            }
            catch (Exception ex)
            {
                return new WebResponse { RawRequest = request, LastException = new Exception(ex.GetBaseException()?.Message ?? ex.Message) };
            }
        }

        /// <summary>
        /// Writes the request, annotated with names, and the pretty-printed response to two text
        /// files that share a timestamp and a five-character random suffix. Any error while writing
        /// is swallowed.
        /// </summary>
        public static void WriteJsonFiles(string request, string rawResponse)
        {
            // Only the exact value "Y" turns logging on; "y" or "Yes" do not.
            if ((string.IsNullOrWhiteSpace(JsonOutput)) || JsonOutput != "Y")
            {
                return;
            }
            // Login and attribute-list calls are never logged. The match is a substring test on
            // the endpoint.
            if(CurrentEndPoint.Contains("user_login") || CurrentEndPoint.Contains("list_attributes"))
            {
                return;
            }

            try
            {
                // The first five hex digits of a new GUID keep file names distinct when two calls
                // land in the same second.
                var guid = Guid.NewGuid().ToString("N").Substring(0, 5);
                // Every character that is invalid in a file name becomes an underscore, so
                // "jobs/create" gives "jobs_create". The result is stored back into
                // CurrentEndPoint.
                CurrentEndPoint = string.Join("_", CurrentEndPoint.Split(Path.GetInvalidFileNameChars()));

                // JsonOutputFolder is a plain text prefix, not combined as a path. A folder of
                // "logs/" with endpoint "jobs_create" gives
                // "logs/_JSON_jobs_createrequest_<time>_<suffix>.txt".
                var requestInputFile = JsonOutputFolder + "_JSON_" + CurrentEndPoint + "request_" + DateTime.Now.ToString("MM_dd_yyyy_hh_mm_ss") + "_" + guid + ".txt";
                var requestoutputFile = JsonOutputFolder + "_JSON_" + CurrentEndPoint + "response_" + DateTime.Now.ToString("MM_dd_yyyy_hh_mm_ss") + "_" + guid + ".txt";
                // Only the file names are recorded here, not the folder.
                InputJSONFile.Add(Path.GetFileName(requestInputFile));
                OutputJSONFile.Add(Path.GetFileName(requestoutputFile));
                
                var commentJson = CommentJsonAttributes(request);
                File.WriteAllText(requestInputFile, commentJson);

                // The response is only re-indented and gets no name annotations.
                commentJson = Utility.JSONUtility.FormatJson(rawResponse);
                File.WriteAllText(requestoutputFile, commentJson);
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Adds an "attribute_display_name" field after each attrib_id pair, looked up in the
        /// stored attribute list, then pretty-prints the text and adds choice names. If parsing or
        /// lookup throws, for example when no attribute list was set, the catch returns the text as
        /// it stood; before any insertion that is the unformatted request.
        /// </summary>
        private static string CommentJsonAttributes(string json)
        {
            try
            {
                // 1. Extract Attribute ID
                var indexes = AllIndexesOf(json, "attrib_id");
                // With no attrib_id anywhere, the request is only pretty-printed.
                if (indexes == null || indexes.Count == 0)
                {
                    return Utility.JSONUtility.FormatJson(json);
                }

                var commaPosition = new List<int>();
                var newValues = new List<string>();

                foreach (var attribIdIndex in indexes)
                {
                    var indexOfQoute = json.IndexOf(",", attribIdIndex);
                    // The comma marks where the new field goes: just after this key and value
                    // pair.
                    commaPosition.Add(indexOfQoute);

                    // The text from the key up to the next comma holds the value, and stripping
                    // non-digits leaves the id. For example, "attrib_id":42 gives 42. A minus sign
                    // is stripped too.
                    var attributeId = json.Substring(attribIdIndex, indexOfQoute - attribIdIndex);
                    attributeId = Regex.Replace(attributeId, @"\D", string.Empty);
                    var attributeIdValue = int.Parse(attributeId);

                    // 2. Find the Attribute in GetAttributeListResponse
                    if (AttributeList.attrib_list.Any(x => x.attrib_id == attributeIdValue))
                    {
                        // The first attribute with a matching id supplies the name. Ids with no
                        // match get "Unknown".
                        var name = AttributeList.attrib_list.First(x => x.attrib_id == attributeIdValue).display_name;
                        var attribute = $"\"attribute_display_name\":\"{name}\",";
                        newValues.Add(attribute);
                    }
                    else
                    {
                        newValues.Add("\"attribute_display_name\":\"Unknown\",");
                    }
                }

                // 3. Insert back into json file
                for (var i = commaPosition.Count - 1; i > -1; i--)
                {
                    // Inserting from the last position backwards means added text never shifts the
                    // positions still to be used.
                    json = json.Insert(commaPosition[i] + 1, newValues[i]);
                }

                json = Utility.JSONUtility.FormatJson(json);
                // Choice lookups run on the indented text because they search for the key followed
                // by a quote, a colon and one space, which is the layout FormatJson produces.
                json = CommentJsonChoiceIds(json, "choice_id");
                json = CommentJsonChoiceIds(json, "value_single_list");
            }
            catch (Exception)
            {
            }
            return json;
        }

        /// <summary>
        /// Appends the choice name between tildes right after each numeric value of the given key.
        /// For example, "choice_id": 5, becomes "choice_id": 5~Red~, when choice 5 is named Red.
        /// Ids with no match get nothing inserted.
        /// </summary>
        private static string CommentJsonChoiceIds(string json, string identifier)
        {
            try
            {
                // 1. Extract Choice ID
                var indexes = AllIndexesOf(json, identifier);
                if (indexes == null || indexes.Count == 0)
                {
                    return json;
                }

                var commaPosition = new List<int>();
                var newValues = new List<string>();

                foreach (var choiceIdIndex in indexes)
                {
                    var indexOfQoute = json.IndexOf(",", choiceIdIndex);
                    var valueSingle = json.Substring(choiceIdIndex, indexOfQoute - choiceIdIndex);
                    valueSingle = Regex.Replace(valueSingle, @"\D", string.Empty);
                    var valueSingleId = int.Parse(valueSingle);

                    // The insert point is the end of the first occurrence of the key-and-value
                    // text. Repeated entries with the same id therefore all resolve to that same
                    // spot.
                    commaPosition.Add(json.IndexOf($"{identifier}\": {valueSingleId}") + $"{identifier}\": {valueSingleId}".Length);

                    // 2. Find the Choice_id in GetAttributeListResponse
                    if (AttributeList.attrib_list.Any(x => x.choice_list != null && x.choice_list.Any(y => y.choice_id == valueSingleId)))
                    {
                        // Searches the choice lists of all attributes; the first attribute that
                        // owns this choice id supplies the name.
                        var name = AttributeList.attrib_list.First(x => x.choice_list != null && x.choice_list.Any(y => y.choice_id == valueSingleId)).choice_list.First(x => x.choice_id == valueSingleId).name;
                        var choice = $"~{name}~";
                        newValues.Add(choice);
                    }
                    else
                    {
                        newValues.Add(string.Empty);
                    }
                }

                // 3. Insert back into json file
                for (var i = commaPosition.Count - 1; i > -1; i--)
                {
                    // Reverse order again keeps the earlier positions valid.
                    json = json.Insert(commaPosition[i], newValues[i]);
                }
            }
            catch (Exception)
            {
            }
            return json;
        }

        /// <summary>
        /// Returns the start indexes of non-overlapping occurrences in order. For example, "aa" in
        /// "aaaa" gives 0 and 2. If nothing is found, the list is empty.
        /// </summary>
        public static List<int> AllIndexesOf(string entireString, string subString)
        {
            var indexes = new List<int>();
            var indexFound = 0;
            while (true)
            {
                indexFound = entireString.IndexOf(subString, indexFound);
                if (indexFound == -1)
                    return indexes;
                indexes.Add(indexFound);
                indexFound += subString.Length;
            }
        }

        /// <summary>
        /// Reads the reply body into RawResponse and turns each non-2xx outcome into LastException.
        /// </summary>
        private static WebResponse SendWebRequest(HttpWebRequest webRequest)
        {
            var response = new WebResponse();

            if (webRequest == null)
            {
                response.LastException = new Exception("Web Request Null");
                return response;
            }

            try
            {
                // HttpWebRequest throws WebException for error statuses, so those replies are
                // handled in the catch below.
                var httpResponse = (HttpWebResponse)webRequest.GetResponse();
                using (var streamReader = new StreamReader(httpResponse?.GetResponseStream()))
                {
                    response.RawResponse = streamReader?.ReadToEnd();
                }

                if (httpResponse == null)
                {
                    response.LastException = new Exception("Response returned null");
                    return response;
                }

                // A status outside 200 to 299 that did not throw is still treated as an error. The
                // body read above is kept both in RawResponse and in the message.
                if (httpResponse.StatusCode < HttpStatusCode.OK || httpResponse.StatusCode >= HttpStatusCode.MultipleChoices)
                {
                    response.LastException = new Exception("Error Code: " + httpResponse.StatusCode + "; Description: " + httpResponse.StatusDescription + "; Response: " + (response.RawResponse ?? string.Empty));
                    return response;
                }
            }
            catch (Exception ex)
            {
                // For a WebException that carries a reply, such as a 404 or 500, the error body is
                // read so callers still see the server's text.
                if (ex is WebException webException)
                {
                    if (webException?.Response?.GetResponseStream() is Stream responseStream)
                    {
                        using (var streamReader = new StreamReader(webException.Response?.GetResponseStream()))
                        {
                            response.RawResponse = streamReader.ReadToEnd();
                        }

                        // webException.Status is the WebExceptionStatus kind, such as
                        // ProtocolError, not the numeric HTTP code.
                        response.LastException = new Exception("Error Code: " + webException.Status + "; Message: " + (webException.Message ?? string.Empty) + "; Response: " + (response.RawResponse ?? string.Empty));
                        return response;
                    }
                }
                // Exceptions without a readable reply keep only the innermost exception's message.
                // This includes WebExceptions from connection failures.
                response.LastException = new Exception(ex.GetBaseException()?.Message ?? ex.Message);
            }

            return response;
        }

        /// <summary>
        /// Joins the URL and endpoint with no separator added, then appends the parameters as a
        /// query string, with keys and values inserted as given. For example, url "base/", endpoint
        /// "jobs/" and {page:2, size:10} give "base/jobs/?page=2&amp;size=10". Null or empty
        /// parameters add no "?".
        /// </summary>
        private static string CreateUrl(string url, string endpoint, Dictionary<string, string> urlParameters)
        {
            var urlConnection = url + endpoint;
            if (urlParameters != null && urlParameters.Keys.Count > 0)
            {
                urlConnection += "?";
                var parameters = new List<string>();
                foreach (var param in urlParameters.Keys)
                {
                    parameters.Add(param + "=" + urlParameters[param]);
                }
                urlConnection += string.Join("&", parameters);
            }

            return urlConnection;
        }
    }
}
