/*
 * Sends a push notification through the OneSignal REST API to the mobile devices of either a
 * location or a single staff member. SendZalreRoMobileNotification validates the request and
 * resolves a corp code and loc code. It parses them from the audience value for a location, or
 * queries the location_staff table for a staff id. Unless overridden, it then checks business
 * hours and posts a JSON payload whose tag filter comes from BuildFilters. Each failure path
 * returns a result with ResponseCode "F" and a description instead of throwing, and success
 * returns "S" with one details record.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Net.Http;
using Newtonsoft.Json;
using System.Net;
using WELRETRO.Shared.CommonFunctions;

namespace WELRETRO.Shared.ProjectFunctions.ZalreRoMobile
{
    public class ZalreRoMobileCommonFunctions
    {
        /// <summary>
        /// Sends a notification to mobile devices of a location or a staff member via OneSignal
        /// </summary>
        /// <param name="request">Notification request: IsProduction ("Y" for production, "N" for QA), Title, Message,
        /// AudienceType ("L" for Location or "S" for Staff), AudienceValue (Corp-Loc if "L" (e.g., "ABC-12345"), or Location Staff Id if "S"),
        /// OverrideBusinessHours ("Y" to send regardless of business hours, "N" for business hours only)</param>
        /// <returns>Result with notification details</returns>
        public static ZalreRoMobileNotificationResult SendZalreRoMobileNotification(ZalreRoMobileNotificationRequest request)
        {
            // Force TLS 1.2 for all HTTP requests
            ServicePointManager.SecurityProtocol = SecurityProtocolType.Tls12;

            // A blank AudienceValue is rejected here. A missing or unknown AudienceType with a
            // value present falls through to the invalid audience type branch below.
            if (request == null || string.IsNullOrWhiteSpace(request.AudienceValue))
            {
                Console.WriteLine($"Invalid notification request");
                return new ZalreRoMobileNotificationResult { ResponseCode = "F", ErrorDescription = $"Invalid notification request" };
            }

            // Only "Y" in either case counts as true. Null or any other value means QA, and the
            // null-conditional keeps a null flag from throwing.
            bool isProduction = request.IsProduction?.ToUpperInvariant() == "Y";
            bool overrideBusinessHours = request.OverrideBusinessHours?.ToUpperInvariant() == "Y";

            // Filled by whichever audience branch runs and needed later by both the business hours
            // check and the success details.
            string corpCode = null;
            string locCode = null;

            // The audience type is compared case-insensitively, so "l" and "L" both take the
            // location path.
            if (request.AudienceType?.ToUpperInvariant() == "L")
            {
                if (!TryParseCorpLoc(request.AudienceValue, out corpCode, out locCode))
                {
                    Console.WriteLine($"Invalid corp-loc format: {request.AudienceValue}");
                    return new ZalreRoMobileNotificationResult { ResponseCode = "F", ErrorDescription = $"Invalid corp-loc format:  {request.AudienceValue}" };
                }
            }
            else if (request.AudienceType?.ToUpperInvariant() == "S")
            {
                // For staff, AudienceValue is an id, so the corp and loc codes must come from a
                // database lookup instead of parsing.
                if (!TryGetCorpLocFromStaffId(request.AudienceValue, out corpCode, out locCode))
                {
                    Console.WriteLine($"Could not retrieve corp-loc for location staff id: {request.AudienceValue}");
                    return new ZalreRoMobileNotificationResult { ResponseCode = "F", ErrorDescription = $"Could not retrieve corp-loc for location staff id:  {request.AudienceValue}" };
                }
            }
            else
            {
                Console.WriteLine($"Invalid audience type: {request.AudienceType}.  Expected 'L' for Location or 'S' for Staff");
                return new ZalreRoMobileNotificationResult { ResponseCode = "F", ErrorDescription = $"Invalid audience type: {request.AudienceType}. Expected 'L' for Location or 'S' for Staff" };
            }

            // The check runs with the resolved codes unless OverrideBusinessHours is "Y". It must
            // come after the audience branches, because those branches set corpCode and locCode.
            if (!overrideBusinessHours)
            {
                if (!ZalreRoCommonFunctions.BusinessHoursUtility.IsValidBusinessHours(corpCode, locCode, null))
                {
                    Console.WriteLine($"Outside business hours for {corpCode}-{locCode}");
                    return new ZalreRoMobileNotificationResult { ResponseCode = "F", ErrorDescription = $"Outside business hours for {corpCode}-{locCode}" };
                }
            }

            try
            {
                // A new client is created per call and disposed when the using block ends.
                using (var client = new HttpClient())
                {
                    client.DefaultRequestHeaders.Add("Authorization", $"Basic {DataManagerFunctions.AppNotificationOneSignalAPIKey}");
                    client.DefaultRequestHeaders.Add("accept", "application/json");

                    // The suffix is appended to the raw AudienceValue, not to the parsed codes.
                    // For example, "ABC-12345M" becomes "ABC-12345M_prod" in production or
                    // "ABC-12345M_qa" otherwise.
                    string audienceTagValue = isProduction ? request.AudienceValue + "_prod" : request.AudienceValue + "_qa";

                    // Heading and body are sent under the "en" language key. The data block
                    // carries SecurityIcon as pr and ArgumentString as args to the app.
                    var payload = new
                    {
                        app_id = DataManagerFunctions.AppNotificationOneSignalAppID,
                        headings = new { en = request.Title },
                        contents = new { en = request.Message },
                        data = new { pr = request.SecurityIcon, args = request.ArgumentString },
                        filters = BuildFilters(request.AudienceType, audienceTagValue)
                    };

                    // Anonymous property names are serialized as the JSON keys exactly as written,
                    // so renaming them changes the API payload.
                    var jsonContent = new StringContent(JsonConvert.SerializeObject(payload), Encoding.UTF8, "application/json");

                    // The endpoint is read from app settings, with a fallback when the key is
                    // absent. GetResult blocks on the async calls, so the method stays synchronous
                    // and any failure surfaces in the catch below.
                    var response = client.PostAsync(System.Configuration.ConfigurationManager.AppSettings["AppNotificationOneSignalURL"] ?? "https://api.onesignal.com/notifications?c=push", jsonContent).GetAwaiter().GetResult();
                    var responseContent = response.Content.ReadAsStringAsync().GetAwaiter().GetResult();

                    Console.WriteLine($"Response: {response.StatusCode} - {responseContent}");

                    // A non-success status becomes an "F" result that carries both the status code
                    // and the raw response body.
                    if (response.IsSuccessStatusCode)
                    {
                        // The body is parsed dynamically, and id is read through null-conditional
                        // access, so OneSignalNotificationId can end up null.
                        dynamic result = JsonConvert.DeserializeObject<dynamic>(responseContent);

                        // The details record the suffixed tag value as AudienceValue and SentAt as
                        // local time with four fractional-second digits.
                        return new ZalreRoMobileNotificationResult
                        {
                            ResponseCode = "S",
                            ResponseObjectList = new List<ZalreRoMobileNotificationDetails> {
                            new ZalreRoMobileNotificationDetails { Title = request.Title, Message = request.Message, AudienceType = request.AudienceType, AudienceValue = audienceTagValue, CorpCode = corpCode, LocCode = locCode, IsProduction = request.IsProduction, SentAt = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss.ffff"), OneSignalNotificationId = result?.id?.ToString() }}
                        };
                    }
                    else
                    {
                        return new ZalreRoMobileNotificationResult { ResponseCode = "F", ErrorDescription = $"OneSignal API error: {response.StatusCode} - {responseContent}" };
                    }
                }
            }
            catch (Exception ex)
            {
                // The stack trace goes only to the console, and the returned description holds
                // just the exception message.
                Console.WriteLine($"Error sending notification: {ex.Message} {ex.StackTrace}");
                return new ZalreRoMobileNotificationResult { ResponseCode = "F", ErrorDescription = $"Error sending notification: {ex.Message}" };
            }
        }

        /// <summary>
        /// Looks up corp_code and loc_code from a location_staff record by location_staff_id
        /// </summary>
        private static bool TryGetCorpLocFromStaffId(string locationStaffId, out string corpCode, out string locCode)
        {
            // Out parameters must be assigned before any return. If a row has one empty code, the
            // other can still hold a value when false is returned.
            corpCode = null;
            locCode = null;

            try
            {
                // Keep only the digits of the id (drops a leading 'S' or any other non-digit characters)
                string digitsOnly = new string(locationStaffId.Where(char.IsDigit).ToArray());

                // An id with no digits, such as "S", ends here before any query runs.
                if (string.IsNullOrEmpty(digitsOnly))
                {
                    Console.WriteLine($"No digits found in location staff id:  {locationStaffId}");
                    return false;
                }

                Console.WriteLine($"Extracted digits from '{locationStaffId}': {digitsOnly}");

                // The ? is a positional ODBC placeholder, so the id travels as a parameter rather
                // than being spliced into the SQL text.
                string SQL = @"
select corp_code, loc_code from location_staff where location_staff_id = ? 
";

                // The extracted digits are bound as VarChar. The trailing string argument is a
                // label passed along with the request.
                var result = CommonFunctions.DataManagerFunctions.ExecuteSELModel(new Models.New.Request.Common.DataManagerRequest
                {
                    SQL = SQL,
                    SQLParameters = new List<Models.New.Request.Common.ODBCParameter>
                    {
                        new Models.New.Request.Common.ODBCParameter(System.Data.Odbc.OdbcType.VarChar, digitsOnly)
                    },
                    DSN = CommonFunctions.DataManagerFunctions.ZalreRoDSN,
                    ProjectName = Models.New.Request.Common.ProjectNames.ZalreRo
                }, "TryGetCorpLocFromStaffId");

                // Only the first row is used if several match.
                if (result?.Output != null && result.Output.Count > 0)
                {
                    dynamic row = result.Output.First();
                    corpCode = (string)row.corp_code?.ToString();
                    locCode = (string)row.loc_code?.ToString();

                    // Both codes must be non-empty for the lookup to count as found.
                    if (!string.IsNullOrEmpty(corpCode) && !string.IsNullOrEmpty(locCode))
                    {
                        return true;
                    }
                }

                // Reached both when no row comes back and when a row has an empty code.
                Console.WriteLine($"No results found for location staff id: {digitsOnly}");
                return false;
            }
            catch (Exception ex)
            {
                // A failing query, or any other exception in the lookup, is reported as false
                // rather than propagated.
                Console.WriteLine($"Error retrieving corp-loc for staff id {locationStaffId}: {ex.Message}");
                return false;
            }
        }

        /// <summary>
        /// Builds the filters array required by OneSignal based on audience type
        /// </summary>
        private static object[] BuildFilters(string audienceType, string audienceValue)
        {
            // Uses the same case-insensitive match as the caller, so only "L" and "S" reach here
            // there. Any other value throws ArgumentException.
            switch (audienceType?.ToUpperInvariant())
            {
                case "L":
                    // Each filter matches one device tag by equality against the suffixed value:
                    // key "corp-loc" for locations and "locationStaffID" for staff.
                    return new object[] { new { field = "tag", key = "corp-loc", relation = "=", value = audienceValue } };
                case "S":
                    return new object[] { new { field = "tag", key = "locationStaffID", relation = "=", value = audienceValue } };
                default:
                    throw new ArgumentException($"Unsupported audience type: {audienceType}.  Expected 'L' for Location or 'S' for Staff");
            }
        }


        /// <summary>
        /// Parses a corp-loc value (e.g., "ABC-12345") into corpCode and locCode
        /// </summary>
        private static bool TryParseCorpLoc(string corpLocValue, out string corpCode, out string locCode)
        {
            // The out values are cleared first, so every false return below leaves locCode null.
            corpCode = null;
            locCode = null;

            if (string.IsNullOrWhiteSpace(corpLocValue))
                return false;

            // A count of 2 splits at the first hyphen only. "ABC-12-34" gives "ABC" and "12-34",
            // and a value with no hyphen gives one part and fails.
            string[] parts = corpLocValue.Split(new[] { '-' }, 2);

            if (parts.Length != 2)
                return false;

            // Only the corp part is trimmed. A loc part like " 12345" starts with a non-digit,
            // yields no digits and fails.
            corpCode = parts[0].Trim();

            // Extract only numeric characters from loc_code, stopping at first non-digit
            // e.g. "03255M" becomes "03255"
            string locCodeDigits = new string(parts[1].TakeWhile(char.IsDigit).ToArray());

            // Both "-12345" (empty corp) and "ABC-M12" (no leading digits) fail here.
            if (string.IsNullOrEmpty(corpCode) || string.IsNullOrEmpty(locCodeDigits))
                return false;

            locCode = locCodeDigits;
            return true;
        }
        /// <summary>
        /// Every field is a string. The flags use "Y"/"N" and the audience type uses "L"/"S", as
        /// read by SendZalreRoMobileNotification.
        /// </summary>
        public class ZalreRoMobileNotificationRequest
        {
            public string IsProduction { get; set; }
            public string Title { get; set; }
            public string Message { get; set; }
            public string AudienceType { get; set; }
            public string AudienceValue { get; set; }
            public string OverrideBusinessHours { get; set; }
            public string SecurityIcon { get; set; }
            public string ArgumentString { get; set; }
        }
        /// <summary>
        /// ResponseCode and ErrorDescription, set throughout above, are not declared here and come
        /// from the base response. ResponseObjectList is filled only on success.
        /// </summary>
        public class ZalreRoMobileNotificationResult : Models.Common.WCFBaseResponse
        {
            public List<ZalreRoMobileNotificationDetails> ResponseObjectList { get; set; }
        }

        /// <summary>
        /// One record describing a sent notification, returned inside ResponseObjectList.
        /// </summary>
        public class ZalreRoMobileNotificationDetails
        {
            public string Title { get; set; }
            public string Message { get; set; }
            public string AudienceType { get; set; }
            public string AudienceValue { get; set; }
            public string CorpCode { get; set; }
            public string LocCode { get; set; }
            public string IsProduction { get; set; }
            public string SentAt { get; set; }
            public string OneSignalNotificationId { get; set; }
        }
    }
}
