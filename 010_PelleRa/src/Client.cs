/*
 * Partial Client class, serving the ILFConnectServices calls for the PelleRa vendor.
 * PushNotification authenticates against the vendor with a session key. It then fills per-employee
 * keyword values into the title and body, and posts all messages in one bulk request. The sync
 * calls hand an add and an update delegate to SyncEntity. ParseRepeatWo and QueryEmployee run
 * inside APIMethodWrapper. CreateWorkOrder gathers job orders and checks their coverage answers
 * across all orders. It then runs ProcessJobOrder once for each queued order and returns one list
 * of results, headed by a summary built from the request.
 */
using System;
using System.IO;
using System.Net;
using System.Collections.Generic;
using Newtonsoft.Json;
using LFConnect.Common.Interfaces;
using LFConnect.Common.Models.Common;
using LFConnect.Common.Models.Customer;
using LFConnect.Common.Models.CustomerContact;
using LFConnect.Common.Models.Employee;
using LFConnect.Common.Models.SyncEmployee;
using LFConnect.Common.Models.WorkOrder;
using LFConnect.Common;
using RestAPI;
using AWS_SQS;
using LFConnect.Common.Configuration;
using RestAPI.CustomEndPoint;
using PelleRa.Models.Customer.AddCustomer;
using System.Linq;
using PelleRa.Models.Customer.GetCustomer;
using RestAPI.Utility;
using System.Reflection;
using RestAPI.Models;
using PelleRa.Models.SyncEmployee.GetEmployee;
using PelleRa.Models.SyncEmployee.AddEmployee;
using PelleRa.Models.SyncEmployee.UpdateEmployee;
using PelleRa.Filters;
using PelleRa.Models.Common;
using PelleRa.HelperClasses;
using PelleRa.Mappers;
using TimeZoneConverter;
using PelleRa.Models.GetJobOrderStatus;
using Timeout = System.Threading.Timeout;
using Task = System.Threading.Tasks.Task;
using PelleRa.Models.GetWorkOrderQualifiedEmployees;
using System.Data;
using System.Data.Common;
using PushNotificationResponse = LFConnect.Common.Models.Employee.PushNotificationResponse;
using PushNotificationRequest = LFConnect.Common.Models.Employee.PushNotificationRequest;
using PelleRa.Models.Notification;

namespace PelleRa
{
   public partial class Client : ILFConnectServices
    {
        #region PushNotification 
        /// <summary>
        /// Push notification
        /// </summary>
        /// <param name="input"></param>
        /// <returns></returns>
        public PushNotificationResponse PushNotification(PushNotificationRequest input)
        {
            // The JSON debug output is set up only on the first call. The flag stays set on this
            // instance, so later calls keep the first folder and setting even if their JSONOutput
            // values differ.
            if (!jsonOutputFolderSet)
            {
                string outputFolder = SetJsonOutputFolder(input.JSONOutput, input.JSONOutputFolder, input.CallerMethod);
                api.SetJsonDebug(input.JSONOutput, outputFolder, attributeListResponse);
                jsonOutputFolderSet = true;
            }


            string bulkJSON = "";
            string jsonResponse = "";
            // The response starts as success ("S"). Every failure path below overwrites the code
            // with "F" and sets an error description.
            PushNotificationResponse response = new PushNotificationResponse { ResponseCode = "S" };
            string sessionKey = null;
            try
            {
                // STEP 1: Authenticate and get session key
                var authPayload = JsonConvert.SerializeObject(new { username = input.SecretId, password = input.SecretKey });
                // Only the scheme and host of VendorEndpoint are used, so any path or port in the
                // configured URL is dropped. SecretId and SecretKey are posted as the username and
                // password fields.
                HttpWebRequest authRequest = (HttpWebRequest)WebRequest.Create(GetBaseUrl(input.VendorEndpoint) + "/mobile/authenticate/");
                authRequest.ContentType = "application/json";
                authRequest.Method = "POST";

                using (var streamWriter = new StreamWriter(authRequest.GetRequestStream()))
                {
                    streamWriter.Write(authPayload);
                }

                using (HttpWebResponse authResponse = (HttpWebResponse)authRequest.GetResponse())
                {
                    // HttpWebRequest throws a WebException for error statuses, so this check only
                    // catches success codes other than 200. Those codes are still treated as an
                    // authentication failure.
                    if (authResponse.StatusCode != HttpStatusCode.OK)
                    {
                        response.ResponseCode = "F";
                        response.ErrorDescription = GetVendorError("Authentication failed: " + authResponse.StatusCode, "authenticate");
                        return response;
                    }

                    using (var reader = new StreamReader(authResponse.GetResponseStream()))
                    {
                        var result = JsonConvert.DeserializeObject<dynamic>(reader.ReadToEnd());
                        // session_key is read from a dynamic object. If the property is missing or
                        // the body is JSON null, sessionKey is null and the call fails just below.
                        sessionKey = result?.session_key;

                        if (string.IsNullOrEmpty(sessionKey))
                        {
                            response.ResponseCode = "F";
                            response.ErrorDescription = GetVendorError("Failed to retrieve session key.", "authenticate");
                            return response;
                        }
                    }
                }
            }
            catch (WebException ex)
            {
                // This catch also receives HTTP error statuses from the authenticate call. They
                // are reported as an LFConnect error, not a vendor error.
                response.ResponseCode = "F";
                response.ErrorDescription = GetLFConnectError("Network error: " + ex.Message);
                return response;
            }
            catch (JsonException ex)
            {
                response.ResponseCode = "F";
                response.ErrorDescription = GetLFConnectError("JSON parsing error: " + ex.Message);
                return response;
            }
            catch (Exception ex)
            {
                response.ResponseCode = "F";
                response.ErrorDescription = GetLFConnectError(ex.Message);
                return response;
            }

            // STEP 2: Replace keywords with corresponding values
            var keywordMappings = ParseReplaceParams(input.ReplaceParams);

            // Ensure keyword mappings are consistent
            if (!ValidateKeywordCounts(keywordMappings, input.EmployeeIDs.Count))
            {
                // A keyword with two or more values must have exactly one value per employee. For
                // example, three names for two employees fails here. A keyword with zero values or
                // one value always passes.
                response.ResponseCode = "F";
                response.ErrorDescription = GetLFConnectError("Keyword value count mismatch with employee count.");
                return response;
            }

            // Create updated notifications
            var updatedNotifications = new List<object>();
            // Each employee gets a separate notification whose employee_ids array holds only that
            // ID, so the text can differ per person. For example, Title "Hi @Name", ReplaceParams
            // "@Name,Ann,Bob" and EmployeeIDs [7,9] send "Hi Ann" to 7 and "Hi Bob" to 9.
            for (int i = 0; i < input.EmployeeIDs.Count; i++)
            {
                var updatedTitle = ReplaceKeywords(input.Title, keywordMappings, i);
                var updatedBody = ReplaceKeywords(input.Body, keywordMappings, i);

                updatedNotifications.Add(new
                {
                    employee_ids = new[] { input.EmployeeIDs[i] },
                    body = updatedBody,
                    title = updatedTitle,
                    action_url = input.ActionURL
                });
            }
            // The payload is wrapped as {"notifications":[...]}. It is kept in bulkJSON so it can
            // be written to the debug files at the end.
            bulkJSON = JsonConvert.SerializeObject(new { notifications = updatedNotifications });

            try
            {
                // The endpoint is recorded on RestServices before the request is sent.
                RestServices.CurrentEndPoint = "/mobile/bulk_notification/";
                HttpWebRequest notifyRequest = (HttpWebRequest)WebRequest.Create(GetBaseUrl(input.VendorEndpoint) + "/mobile/bulk_notification/");
                notifyRequest.ContentType = "application/json";
                notifyRequest.Method = "POST";
                // The session key from step 1 is sent as a "Token" authorization header. Step 2 is
                // only reached when that key is non-empty.
                notifyRequest.Headers["Authorization"] = "Token " + sessionKey;

                using (var streamWriter = new StreamWriter(notifyRequest.GetRequestStream()))
                {
                    streamWriter.Write(bulkJSON);
                }

                using (HttpWebResponse notifyResponse = (HttpWebResponse)notifyRequest.GetResponse())
                {
                    // The HTTP status is stored as its number in text, for example "200".
                    response.StatusCode = ((int)notifyResponse.StatusCode).ToString();
                    using (var reader = new StreamReader(notifyResponse.GetResponseStream()))
                    {
                        jsonResponse = reader.ReadToEnd();
                        dynamic responseData = JsonConvert.DeserializeObject<dynamic>(jsonResponse);
                        response.StatusMessage = responseData?.status_message ?? "Unknown status message";

                        // Error statuses normally surface as a WebException instead. This branch
                        // handles non-200 success codes and uses the body's detail field when it
                        // is present.
                        if (notifyResponse.StatusCode != HttpStatusCode.OK)
                        {
                            var vendorError = responseData?.detail ?? "Unknown error occurred.";
                            response.ResponseCode = "F";
                            response.ErrorDescription = GetVendorError(vendorError, "bulk_notification");
                            return response;
                        }
                        
                        // Success requires an audit_id in the reply. The employee IDs are echoed
                        // back before that check, so they are also present on this failure.
                        response.AuditId = responseData?.audit_id;
                        response.EmployeeIDs = input.EmployeeIDs;
                        if (string.IsNullOrEmpty(response.AuditId))
                        {
                            response.ResponseCode = "F";
                            response.ErrorDescription = GetVendorError("Missing AuditId in response.", "bulk_notification");
                            return response;
                        }
                    }
                }
            }
            catch (WebException ex)
            {
                // Unlike the catches in step 1, these catches do not return. Control falls
                // through, so the request and response JSON are still written to the debug files.
                response.ResponseCode = "F";
                response.ErrorDescription = GetVendorError("Bulk notification API failure: " + ex.Message, "bulk_notification");
            }
            catch (JsonException ex)
            {
                response.ResponseCode = "F";
                response.ErrorDescription = GetLFConnectError("JSON parsing error: " + ex.Message);
            }
            catch (Exception ex)
            {
                response.ResponseCode = "F";
                response.ErrorDescription = GetLFConnectError(ex.Message);
            }

            // This line runs on success and after the step 2 catches. The early returns inside
            // step 2, for a non-200 status or a missing audit_id, skip it.
            RestServices.WriteJsonFiles(bulkJSON, jsonResponse);
            return response;
        }
        private Dictionary<string, List<string>> ParseReplaceParams(string replaceParams)
        {
            // ReplaceParams is one comma-separated list. A token that starts with "@" begins a
            // keyword, and the tokens after it are its values until the next keyword. For example,
            // "@Name,Ann,Bob,@Site,North" gives @Name → [Ann, Bob] and @Site → [North]. Values
            // before the first keyword are dropped, and tokens are not trimmed.
            var keywordMappings = new Dictionary<string, List<string>>();

            if (string.IsNullOrWhiteSpace(replaceParams))
                return keywordMappings;

            var store = replaceParams.Split(',');
            string currentKeyword = null;
            List<string> currentValues = new List<string>();

            foreach (var param in store)
            {
                if (param.StartsWith("@"))
                {
                    if (currentKeyword != null)
                    {
                        // The list is copied because currentValues is cleared and reused for the
                        // next keyword. If a keyword appears twice, the later values replace the
                        // earlier ones.
                        keywordMappings[currentKeyword] = new List<string>(currentValues);
                    }

                    currentKeyword = param;
                    currentValues.Clear();
                }
                else
                {
                    currentValues.Add(param);
                }
            }

            if (currentKeyword != null)
            {
                keywordMappings[currentKeyword] = new List<string>(currentValues);
            }

            return keywordMappings;
        }

        private bool ValidateKeywordCounts(Dictionary<string, List<string>> keywordMappings, int employeeCount)
        {
            foreach (var mapping in keywordMappings)
            {
                // Lists with zero values or one value never fail. They are either skipped or
                // shared by every employee in ReplaceKeywords.
                if (mapping.Value.Count > 1 && mapping.Value.Count != employeeCount)
                {
                    return false;
                }
            }
            return true;
        }

        private string ReplaceKeywords(string text, Dictionary<string, List<string>> keywordMappings, int index)
        {
            if (string.IsNullOrEmpty(text) || keywordMappings.Count == 0)
                return text;

            foreach (var mapping in keywordMappings)
            {
                string keyword = mapping.Key;
                // A keyword with no values is skipped and left in the text. Only a single value
                // is shared across employees.
                if (mapping.Value.Count == 0)
                    continue;
                // The index is only used for multi-value lists. ValidateKeywordCounts has already
                // made their length equal the employee count, so the index stays in range.
                string replacementValue = mapping.Value.Count == 1 ? mapping.Value[0] : mapping.Value[index];

                // Replace is case-sensitive and replaces every occurrence of the keyword in the
                // text.
                text = text.Replace(keyword, replacementValue);
            }

            return text;
        }

        /// <summary>
        /// EndPoint
        /// </summary>
        /// <param name="url"></param>
        /// <returns></returns>
        public static string GetBaseUrl(string url)
        {
            var uri = new Uri(url);
            return uri.Scheme + "://" + uri.Host;
        }
        #endregion

        #region ParseRepeatWo 
        public ParseRepeatWoResponse ParseRepeatWo(ParseRepeatWoRequest input)
        {
            // The logic runs inside APIMethodWrapper, which receives the method name.
            return APIMethodWrapper(input, () =>
            {
                ParseRepeatWoResponse response = new ParseRepeatWoResponse();
                if (string.IsNullOrWhiteSpace(input?.JsonString))
                {
                    return new ParseRepeatWoResponse
                    {
                        ErrorDescription = GetLFConnectError("Repeat Data cannot be null or empty"),
                        ResponseCode = "F"
                    };
                }

                try
                {
                    PelleRaJobOrder[] jobOrderResponse;
                    jobOrderResponse = JSONUtility.Deserialize<PelleRaJobOrder[]>(input.JsonString);

                    // If the first element has no ext_order_id, the whole payload is rejected as
                    // unparseable.
                    if (string.IsNullOrWhiteSpace(jobOrderResponse?.FirstOrDefault()?.ext_order_id))
                    {
                        return new ParseRepeatWoResponse
                        {
                            ErrorDescription = GetLFConnectError("Error parsing Repeat Data"),
                            ResponseCode = "F"
                        };
                    }
                    // The first job order whose ext_order_id does not end in "-I" is chosen. For
                    // example, ["A-I", "A"] picks "A". If every ID ends in "-I", the "No repeat
                    // data returned" branch is taken.
                    PelleRaJobOrder jobOrder = jobOrderResponse?.FirstOrDefault(x => !x.ext_order_id.EndsWith("-I"));
                    if (!string.IsNullOrWhiteSpace(jobOrder?.ext_order_id))
                    {
                        // repeat_order becomes "Y" or "N". The repeat date and time are both
                        // wrapped in a GetJobOrderTimePayCustomData object for the helpers that
                        // format them.
                        response = new ParseRepeatWoResponse
                        {
                            RepeatWo = jobOrder.repeat_data.repeat_order ? "Y" : "N",
                            RepeatWoComment = jobOrder.repeat_data.comment,
                            RepeatWoDate = GetRepeatWoDate(new Models.GetJobOrderTimePay.GetJobOrderTimePayCustomData { date = jobOrder.repeat_data.date, time = jobOrder.repeat_data.time }),
                            RepeatWoTime = GetRepeatWoTime(new Models.GetJobOrderTimePay.GetJobOrderTimePayCustomData { date = jobOrder.repeat_data.date, time = jobOrder.repeat_data.time }),
                            WorkOrderNo = jobOrder.ext_order_id,
                            RepeatWoWorkersRequested = jobOrder.repeat_data.worker_cnt.ToString(),
                            ResponseCode = "S"
                        };
                    }
                    else
                    {
                        response = new ParseRepeatWoResponse
                        {
                            ErrorDescription = GetLFConnectError("No repeat data returned"),
                            ResponseCode = "F"
                        };
                    }
                        return response;
                }

                    catch (Exception)
                {
                    // Any exception from deserializing or mapping lands here. This includes a job
                    // order without repeat_data, and it gives the same parse error as a blank
                    // first ID.
                    return new ParseRepeatWoResponse
                    {
                        ErrorDescription = GetLFConnectError("Error parsing Repeat Data"),
                        ResponseCode = "F"
                    };
                }
            }, nameof(ParseRepeatWo));
        }
        #endregion

        #region SyncEmployee 
        public SyncEmployeeResponse SyncEmployee(SyncEmployeeRequest input)
        {
            // The vendor-side employee ID goes to SyncEntity together with both the add and the
            // update delegate.
            return SyncEntity(
                input?.VendorEmployeeId,
                input,
                (request, endPoint, isJsonDebug) => AddEmployee(request, endPoint, isJsonDebug),
                (request, endPoint, isJsonDebug) => UpdateEmployee(request, endPoint, isJsonDebug),
                nameof(SyncEmployee)
            );

        }
        #endregion

        #region QueryEmployee 
        public SyncEmployeeResponse QueryEmployee(SyncEmployeeRequest input)
        {
            return APIMethodWrapper(input, () =>
            { 
                // The lookup uses the PelleRa vendor code and the base URL of VendorEndpoint. A
                // null result becomes an empty SyncEmployeeResponse whose response code is not
                // set.
                GetEmployeeResponse response = GetEmployeeData.GetEmployee(input, Constants.VendorCodePelleRa, GetBaseUrl(input.VendorEndpoint), input.CurrentEndPoint, input.IsJsonDebug);
                return response != null ? response.MapToSyncEmployeeResponse() : new SyncEmployeeResponse();
            }, nameof(QueryEmployee));
        }
        #endregion

        #region SyncCustomer 
        public SyncCustomerResponse SyncCustomer(SyncCustomerRequest input)
        {
            // Customers use the same SyncEntity pattern, keyed by VendorCustomerNo.
            return SyncEntity(
               input?.VendorCustomerNo,
               input,
               (request, endPoint, isJsonDebug) => AddCustomer(request, endPoint, isJsonDebug),
               (request, endPoint, isJsonDebug) => UpdateCustomer(request, endPoint, isJsonDebug),
               nameof(SyncCustomer)
           );
        }
        #endregion

        #region SyncCustomerContact 
        public SyncCustomerContactResponse SyncCustomerContact(SyncCustomerContactRequest input)
        {
            // Contacts are keyed by VendorAdminUserID.
            return SyncEntity(
              input?.VendorAdminUserID,
              input,
              (request, endPoint, isJsonDebug) => AddContact(request, endPoint, isJsonDebug),
              (request, endPoint, isJsonDebug) => UpdateContact(request, endPoint, isJsonDebug),
              nameof(SyncCustomerContact)
          );
        }
        #endregion

        #region SyncOfficeasAdminUser 
        public SyncOfficeasAdminUserResponse SyncOfficeasAdminUser(SyncOfficeasAdminUserRequest input)
        {
            // An empty response is returned if SyncEntity returns null.
            SyncOfficeasAdminUserResponse response = new SyncOfficeasAdminUserResponse();
            // Office admin users reuse the contact add and update operations. The contact result
            // is then copied field by field into the admin user response type, with nulls turned
            // into "".
            var contactResponse = SyncEntity(
                input?.VendorAdminUserID,
                input,
                (request, endPoint, isJsonDebug) => AddContact(request, endPoint, isJsonDebug),
                (request, endPoint, isJsonDebug) => UpdateContact(request, endPoint, isJsonDebug),
                nameof(SyncOfficeasAdminUser)
            );
            // Copy properties manually from SyncCustomerContactResponse to SyncOfficeasAdminUserResponse
            if (contactResponse != null)
            {
                SyncOfficeasAdminUserResponse officeasResponse = new SyncOfficeasAdminUserResponse();
                officeasResponse.ConfigSettings = contactResponse.ConfigSettings ?? "";
                officeasResponse.ErrorDescription = contactResponse.ErrorDescription ?? "";
                officeasResponse.ResponseCode = contactResponse.ResponseCode ?? "";
                officeasResponse.Vendor = contactResponse.Vendor ?? "";
                officeasResponse.VendorAdminUserID = contactResponse.VendorAdminUserID ?? "";
                response = officeasResponse;
            }
            return response;
        }
        #endregion

        #region GetWorkOrderQualifiedEmployees 
        public GetWorkOrderQualifiedEmployeesResponse GetWorkOrderQualifiedEmployees(GetWorkOrderQualifiedEmployeesRequest input)
        {
            // Null fields from GetQualifiedWorkers become "" or an empty collection, so callers
            // never get nulls back from this call.
            var response = GetQualifiedWorkers(input, nameof(GetWorkOrderQualifiedEmployees));
            return new GetWorkOrderQualifiedEmployeesResponse
            {
                ConfigSettings = response?.ConfigSettings ?? "",
                ErrorDescription = response?.ErrorDescription ?? "",
                ResponseCode = response?.ResponseCode ?? "",
                WorkOrderQualifiedEmployeesResponse = response?.WorkOrderQualifiedEmployeesResponse ?? new(),
                Vendor = response?.Vendor ?? ""
            };
        }
        #endregion
        #region CreateWorkOrder 
        public CreateWorkOrderResponse CreateWorkOrder(CreateWorkOrderRequest input, bool isInterest = false)
        {
            return APIMethodWrapper(input, () =>
            {
                // JobORder takes priority. JobOrders is only used when JobORder is null, so the
                // two lists are never merged.
                var jobOrders = new List<PelleRaJobOrder>();
                if (input.JobORder != null)
                    jobOrders.AddRange(input.JobORder);

                if (input.JobORder == null && input.JobOrders != null)
                {
                    jobOrders.AddRange(input.JobOrders);
                }

                List<CreateWorkOrderResponse> responses = new List<CreateWorkOrderResponse>();
                List<Tuple<PelleRaJobOrder, string, string>> orderData = new List<Tuple<PelleRaJobOrder, string, string>>();
                bool IsGlobalPatientIdFound = false;
                bool IsCustomerLocationidFound = false;
                string customLocationId = "";
                bool isErrorCommentsUpdated = false;
                if (jobOrders != null)
                {
                    foreach (var jobOrder in jobOrders)
                    {
                        // Once any job order has a coverage answer that starts with the country
                        // code plus the suffix constant, the flag stays true. Later orders are not
                        // checked again.
                        if (!IsGlobalPatientIdFound)
                        {
                            IsGlobalPatientIdFound = jobOrder.job_dispatches.Any(dispatch =>
                                dispatch.job_order_questions.Any(question =>
                                    question.question_text == Constants.CoverageDetailsQuestion &&
                                    question.SelectedAnswers.Any(answer =>
                                        answer.answer_text.StartsWith(GetCountryCode(input.ClientCountry) + Constants.CoverageDetailsAnswerEndsWith)
                                    )
                                )
                            );
                        }
                        // Until a location is found, each order's coverage answers are searched
                        // again. customLocationId is overwritten each time, and becomes "" when
                        // there is no match.
                        if (!IsCustomerLocationidFound)
                        {
                            IsCustomerLocationidFound = jobOrder.job_dispatches.Any(dispatch =>
                                dispatch.job_order_questions.Any(question =>
                                    question.question_text == Constants.CoverageDetailsQuestion &&
                                    question.SelectedAnswers.Any(answer =>
                                        answer.answer_text.StartsWith(Constants.CoverageDetailsAnswerStartsWith)
                                    )
                                )
                            );
                            customLocationId = jobOrder.job_dispatches
                            .SelectMany(dispatch => dispatch.job_order_questions)
                            .Where(question => question.question_text == Constants.CoverageDetailsQuestion)
                            .SelectMany(question => question.SelectedAnswers)
                            .FirstOrDefault(answer => answer.answer_text.StartsWith(Constants.CoverageDetailsAnswerStartsWith))?.answer_text ?? "";
                        }
                        // An order's own client_location_id overrides the value from its
                        // questions. Because the flag is now true, later orders without their own
                        // ID keep this value in their tuple.
                        if (!string.IsNullOrWhiteSpace(jobOrder.client_location_id))
                        {
                            IsCustomerLocationidFound = true;
                            customLocationId = jobOrder.client_location_id;
                        }
                        string jobOrderNotes = input.OrderComments;
                        // Only for this one billing customer are the notes rebuilt from job_notes
                        // and the first safety equipment answer. Every other order uses
                        // input.OrderComments.
                        if (Constants.DudeCustomerNumber.Equals(input.BillingCustomerNumber))
                        {
                            string safetyEquipment = jobOrder.job_dispatches.SelectMany(dispatch => dispatch.job_order_questions)
                                .Where(question => question.question_text == Constants.SafetyEquipmentNeededQuestion)
                                .SelectMany(question => question.SelectedAnswers)
                                .FirstOrDefault()?.answer_text ?? "";
                            jobOrderNotes = GetJobNotes(new List<string> { safetyEquipment }, jobOrder.job_notes, 0);

                            // When both PROMIS flags are set, the message is stored in
                            // validationResponse on this instance and logged.
                            if (input.PromisApplyErrors && input.PromisReject)
                            {
                                string message = input.OrderComments + Constants.InvalidQuestionResponse;
                                validationResponse = message;
                                new ErrorResponseMapper().WriteLog(message);
                            }
                        }
                        // This is the same as isInterest || !(PromisApplyErrors && PromisReject).
                        // Interest orders are always queued. Regular orders are skipped when both
                        // flags are set, which leaves only the summary entry in the result.
                        if (isInterest || (!isInterest && !(input.PromisApplyErrors && input.PromisReject)))
                        {
                            orderData.Add(Tuple.Create(jobOrder, jobOrderNotes, customLocationId));
                        }
                    }

                    // These checks run after the loop, over all orders together. A failure here
                    // returns before any order reaches ProcessJobOrder.
                    if (!IsGlobalPatientIdFound)
                    {
                        return new CreateWorkOrderResponse
                        {
                            ResponseCode = Constants.FailResponseCode,
                            ErrorDescription = GetLFConnectError(Constants.GlobalPatientIdFormatMismatch),
                            StatusCode = Constants.HttpFailedResponseCode,
                            StatusMessage = Constants.StatusMessageMissingFields
                        };
                    }
                    else if (IsGlobalPatientIdFound && !IsCustomerLocationidFound)
                    {
                        return new CreateWorkOrderResponse
                        {
                            ResponseCode = Constants.FailResponseCode,
                            ErrorDescription = GetLFConnectError(Constants.InvalidLocationDetails),
                            StatusCode = Constants.HttpFailedResponseCode,
                            StatusMessage = Constants.StatusMessageMissingFields
                        };
                    }

                    foreach (var tuple in orderData)
                    {
                        // Each order starts from a fresh copy of the request's response fields.
                        var clonedResponse = new CreateWorkOrderResponse
                        {
                            ResponseCode = input.ResponseCode ?? "",
                            ErrorDescription = input.ErrorDescription ?? "",
                            Vendor = input.VendorName ?? "",
                            ConfigSettings = input.ConfigSettings ?? "",
                            StatusCode = input.StatusCode,
                            StatusMessage = input.StatusMessage ?? ""
                        };
                        // The JSON round trip produces a separate object for each ProcessJobOrder
                        // call.
                        var cloned = JsonConvert.DeserializeObject<CreateWorkOrderResponse>(JsonConvert.SerializeObject(clonedResponse));
                        responses.Add(ProcessJobOrder(input, tuple.Item1, cloned, isInterest, tuple.Item2, tuple.Item3));
                    }
                }

                // The first entry is a summary built from the request, and each processed order's
                // result follows it in queue order.
                responses.Insert(0, new CreateWorkOrderResponse
                {
                    ResponseCode = input.ResponseCode ?? "",
                    ErrorDescription = input.ErrorDescription ?? "",
                    Vendor = input.VendorName ?? "",
                    ConfigSettings = input.ConfigSettings ?? "",
                    StatusCode = input.StatusCode ?? "",
                    StatusMessage = input.StatusMessage ?? ""
                });

                // The outer response always reports success. The outcome of each order is only
                // visible in WorkOrderResponses.
                return new CreateWorkOrderResponse
                {
                    WorkOrderResponses = responses,
                    ResponseCode = Constants.SuccessResponseCode
                };
            }, nameof(CreateWorkOrder));
        }


        /// <summary>
        /// Gets the job notes by replacing placeholders with actual values.
        /// </summary>
        /// <param name="safetyEquipments">List of safety equipment strings.</param>
        /// <param name="workOrderNotes">Work order notes with optional placeholders.</param>
        /// <returns>Processed job notes with placeholders replaced.</returns>
        private static string GetJobNotes(List<string> safetyEquipments, string workOrderNotes, int index)
        {
            // If workOrderNotes is null, Contains throws and the empty catch returns null. If the
            // index is out of range, the catch returns the notes with only the @NewLine
            // replacements done.
            string notes = workOrderNotes;

            try
            {
                // Replace new line placeholder
                if (notes.Contains("@NewLine"))
                {
                    notes = notes.Replace("@NewLine", Environment.NewLine);
                }

                if (safetyEquipments != null)
                {
                    //Replace safety equipment placeholder with format compatible for both AppWorks ( List) and custom.
                    if(safetyEquipments.Count > 0 && notes.Contains("@SafetyEquipments"))
                    {
                        // The one caller passes a single-item list and index 0. A missing safety
                        // answer therefore replaces the placeholder with "".
                        notes = notes.Replace("@SafetyEquipments", safetyEquipments[index]);
                    } 
                }
            }
            catch (Exception)
            {
            }

            return notes;
        }
        /// <summary>
        /// Creates an interest work order for candidates meeting the specified criteria.
        /// </summary>
        /// <param name="input">The input data containing the criteria and details for the interest work order.</param>
        /// <returns>
        /// CreateWorkOrderResponse containing the response of the interest work order creation process.
        /// </returns>
        public CreateWorkOrderResponse CreateInterestWorkOrder(CreateWorkOrderRequest input)
        {
            // Interest orders go through the same pipeline. With isInterest true, they are queued
            // even when the PROMIS reject flags are set.
            return CreateWorkOrder(input, true);
        }

        #endregion
    }
}
