/*
 * Exposes the public methods of a client type TClient as a single XML web-service entry point.
 * SyncLFMethodXML deserializes a WebServicesInput, SyncLFMethod finds the TClient method named by
 * CallerMethod through reflection, and CallBaseMethod builds that method's request from the
 * input's Property tree, invokes it and turns the typed response back into a Property tree that
 * ConvertToFormattedXML renders. Requests and responses share a "Key:Delimiter:Value" text format,
 * read by GetKeyFromValue, GetDelimiterFromValue and GetValueFromValue and written by
 * GetPropertyList. Settings are reread from appSettings on each call and control input-only mode
 * and per-call debug XML files. Failures come back as outputs with ResponseCode "F", not as
 * exceptions.
 */
using Newtonsoft.Json;
using RestAPI.Utility;
using System;
using System.Linq;
using System.Text.RegularExpressions;
using LFBaseClient.Models;
using System.Xml.Linq;
using System.Reflection;
using System.Collections;
using System.Collections.Specialized;
using System.IO;
using System.Configuration;
using System.Collections.Generic;


namespace LFBaseClient
{
    /// <summary>
    /// Dispatches by name to TClient's public methods. TClient must be a reference type, and the
    /// default constructor also needs it to have a public parameterless constructor.
    /// </summary>
    public class LFBaseClient<TClient> where TClient : class
    {
        /// <summary>
        /// Every reflected method call is invoked on this instance; it is set once in a constructor
        /// and never replaced.
        /// </summary>
        protected TClient Client { get; private set; }

        /// <summary>
        /// Joins list items in responses and also appears as the middle segment of each list value,
        /// e.g. "Tags:,:a,b".
        /// </summary>
        string responseDelimiter = ",";
        /// <summary>
        /// ReadAppSettings overwrites these flags from appSettings at the start of each
        /// CallBaseMethod, so the initial values only hold until the first call.
        /// </summary>
        private bool inputModeOnly = false;
        private bool writeXMLFilesSetting = false;
        private bool includeVendorJson = false;
        /// <summary>
        /// Holds the configured DebugFolder value. It is null when the key is absent, and rootPath
        /// then falls back to a Debug folder under the application base directory.
        /// </summary>
        string debugFolder = string.Empty;
        public string rootPath = string.Empty;
        /// <summary>
        /// ReadAppSettings appends to this on every call and never clears it, so the text grows
        /// across calls on the same instance.
        /// </summary>
        public string configSettings = string.Empty;

        public LFBaseClient()
        {
            // Activator.CreateInstance<T> throws MissingMethodException when TClient has no public
            // parameterless constructor, so that case fails here before the null check is reached.
            Client = Activator.CreateInstance<TClient>();
            if (Client == null)
            {
                throw new InvalidOperationException($"Failed to create an instance of {typeof(TClient).Name}. Ensure it has a parameterless constructor.");
            }
        }

        /// <summary>
        /// Lets derived classes supply an already configured client instead of a
        /// default-constructed one.
        /// </summary>
        protected LFBaseClient(TClient client)
        {
            if (client == null) throw new ArgumentNullException(nameof(client), "Client cannot be null.");


            Client = client;
        }
        /// <summary>
        /// Tags errors raised inside the dispatch itself, such as request-building or validation
        /// failures, as distinct from the client-type prefix that GetError adds.
        /// </summary>
        private string GetLFReviewTrackersError(string errorDescription)
        {
            return "{LFReviewTrackers Error} " + errorDescription;
        }
        private string GetVendorError(string errorDescription)
        {
            return "{Vendor Error} " + errorDescription;
        }
        /// <summary>
        /// Each read returns a new five-character hex fragment, so a caller that needs the same
        /// value twice must capture it once, as CallBaseMethod does.
        /// </summary>
        private string guid
        {
            get
            {
                string guid = Guid.NewGuid().ToString("N").Substring(0, 5);
                return guid;
            }
        }
        /// <summary>
        /// Builds a name from the caller, the direction, a local timestamp and the per-call
        /// identifier, so the input and output files of one call share a suffix. For example,
        /// caller GetOrders with id 3f9ab gives GetOrdersInput_&lt;timestamp&gt;_3f9ab.xml.
        /// </summary>
        private string inputFileName(string caller, string identifier)
        {
            return caller + "Input_" + DateTime.Now.ToString("MM_dd_yyyy_hh_mm_ss") + "_" + identifier + ".xml";
        }
        private string outputFileName(string caller, string identifier)
        {
            return caller + "Output_" + DateTime.Now.ToString("MM_dd_yyyy_hh_mm_ss") + "_" + identifier + ".xml";
        }
        /// <summary>
        /// Takes XML in and returns XML out. Any exception becomes a formatted failure output, and
        /// stage records how far the call got so the message names the failing step: 0 for
        /// deserializing, 1 for dispatching and 2 for formatting the result.
        /// </summary>
        public string SyncLFMethodXML(string xmlInput)
        {
            string xmlOutput = string.Empty;
            WebServicesInput wsInput = new WebServicesInput();
            WebServicesOutput wsOutput = new WebServicesOutput();
            int stage = 0;
            try
            {
                wsInput = XMLUtility.Deserialize<WebServicesInput>(xmlInput);
                stage++;
                wsOutput = SyncLFMethod(wsInput);
                stage++;
                xmlOutput = ConvertToFormattedXML(wsOutput);
            }
            catch (Exception ex)
            {
                // Builds a fresh output instead of reusing any partial result, so a failure
                // response carries only the code and the message.
                wsOutput = new WebServicesOutput()
                {
                    ResponseCode = "F"
                };
                switch (stage)
                {
                    case 0:
                        wsOutput.ErrorDescription = GetError("Error deserializing input.");
                        break;
                    case 1:
                        wsOutput.ErrorDescription = GetError("Error calling SOLDANO method.");
                        break;
                    case 2:
                        wsOutput.ErrorDescription = GetError("Error serializing output.");
                        break;
                    default:
                        wsOutput.ErrorDescription = GetError("General error.");
                        break;
                }
                xmlOutput = ConvertToFormattedXML(wsOutput);
            }
            return xmlOutput;
        }

        /// <summary>
        /// Resolves the client method from CallerMethod and runs it through CallBaseMethod. Every
        /// exception, including a blank or unknown caller, is caught and returned as a failure
        /// output with the client-type error prefix.
        /// </summary>
        public WebServicesOutput SyncLFMethod(WebServicesInput input)
        {
            try
            {



                string caller = input?.WebServicesCriteria?.CallerMethod;

                if (string.IsNullOrWhiteSpace(caller))
                {
                    throw new ArgumentNullException("CallerMethod", "CallerMethod is null or empty.");
                }

                // Looks up a public instance or static method by exact, case-sensitive name. When
                // several overloads share the name, GetMethod throws AmbiguousMatchException,
                // which the catch below handles.
                var method = typeof(TClient).GetMethod(caller);

                if (method == null)
                {
                    throw new MissingMethodException("Method Not Found: " + caller);
                }

                 
                // Get the parameter type from the method signature
                var parameters = method.GetParameters();
                // CallBaseMethod builds exactly one request object, so only single-parameter
                // methods can be dispatched.
                if (parameters.Length != 1)  // Expect exactly one parameter
                {
                    throw new InvalidOperationException($"Expected one parameter for method {caller}, but found {parameters.Length}.");
                }

                // ConvertToRequestType later checks that this type derives from BaseRequest.
                var inputType = parameters[0].ParameterType; // Type of the first parameter



                // Determine the return type of the method
                Type returnType = method.ReturnType;

                // MethodInfo.Invoke wraps exceptions thrown by the client method in
                // TargetInvocationException. The catch blocks call GetBaseException to report the
                // innermost message.
                Func<object, object> action = (inputObj) => method.Invoke(Client, new[] { inputObj }); // Invoke method with object input
                var output = CallBaseMethod(input, inputType, returnType, action, caller); // Call the base method
                return output;

            }
            catch (Exception ex)
            {
                return new WebServicesOutput()
                {
                    ErrorDescription = GetError(ex.GetBaseException()?.Message ?? ex.Message),
                    ResponseCode = "F"
                };
            }
        }

        /// <summary>
        /// Runs one dispatched call: it reloads settings, optionally logs the input, builds the
        /// request, invokes action, checks the result type and converts the result. An error in any
        /// step becomes a failure output. The output file is written afterwards in its own try, so
        /// failures are logged as well and a logging error cannot change the result.
        /// </summary>
        private WebServicesOutput CallBaseMethod(WebServicesInput webServicesInput, Type inputType, Type outputType, Func<object, object> action, string caller, bool writeXMLFiles = true)
        {
            WebServicesOutput output = new WebServicesOutput();
            object response = null;
            // Captured once so that the input and output debug files carry the same identifier.
            string guid = this.guid;
            try
            {
                if (writeXMLFiles)
                {
                    // Settings are reread only here, so inputModeOnly and writeXMLFilesSetting are
                    // current only when writeXMLFiles is true, which is the default SyncLFMethod
                    // relies on.
                    ReadAppSettings();
                    if (writeXMLFilesSetting)
                    {
                        //Write SOLDANO Input
                        WriteDebugXMLFile(inputFileName(caller, guid), XMLUtility.Serialize(webServicesInput));
                    }
                }
                if (!inputModeOnly)
                {
                    // GetZalreRoUserValidationError returns an empty string, so execution
                    // continues to the invocation. A non-blank message would stop the call with
                    // ResponseCode F.
                    var userValidationError = GetZalreRoUserValidationError(webServicesInput);
                    if (userValidationError != null && !string.IsNullOrWhiteSpace(userValidationError))
                    {
                        output.ResponseCode = "F";
                        output.ErrorDescription = GetLFReviewTrackersError(userValidationError);
                    }
                    else
                    {
                        //Convert XMLRequest to Request Type

                        response = action(ConvertToRequestType(webServicesInput, inputType));

                        //Ensure action returned the expected response
                        if (!outputType.IsInstanceOfType(response))
                        {
                            // A null result, or one of another type, is rejected here, so
                            // ConvertToResponseType only sees the method's declared return type.
                            throw new InvalidOperationException($"Expected response of type {outputType.FullName} but got {response?.GetType().FullName ?? "null"}.");
                        }

                        //Convert Response to serialized xml object

                        output = ConvertToResponseType(response, outputType, caller, guid);
                    }
                }
                else
                {
                    // In input-only mode the client is never called, although the input may
                    // already have been written to the debug folder above.
                    output = new WebServicesOutput()
                    {
                        ResponseCode = "F",
                        ErrorDescription = "Service is configured to run in Input Mode Only"
                    };
                }
            }
            catch (Exception ex)
            {
                output = new WebServicesOutput()
                {
                    ResponseCode = "F",
                    ErrorDescription = GetLFReviewTrackersError(ex.GetBaseException()?.Message ?? ex.Message)
                };
            }




            try
            {
                if (writeXMLFiles && writeXMLFilesSetting)
                {
                    //Write XML Output (done here so all cases of output are logged)
                    string serailizedOutput = Regex.Unescape(XMLUtility.Serialize(output));
                    WriteDebugXMLFile(outputFileName(caller, guid), serailizedOutput);
                }
            }
            catch (Exception ex)
            {
                //Debug file failed to write
            }
            return output;

        }
        /// <summary>
        /// Both overloads return an empty string, which CallBaseMethod treats as meaning there is
        /// no validation error.
        /// </summary>
        private string GetZalreRoUserValidationError(string corpCode, string locCode)
        {
            return string.Empty;
        }
        private string GetZalreRoUserValidationError(WebServicesInput zalreRoRequest)
        {
            return string.Empty;
        }

        /// <summary>
        /// Reloads four settings from the application configuration, appends their raw text to
        /// configSettings and resolves rootPath, creating the folder if needed. A failure to create
        /// the folder is ignored, and WriteDebugXMLFile then skips writing because the folder does
        /// not exist.
        /// </summary>
        private void ReadAppSettings()
        {
            NameValueCollection appSettings = ConfigurationManager.AppSettings;
            configSettings += "responseDelimiter: " + responseDelimiter + " ";
            var readString = SetIsInputModeOnly(appSettings);
            configSettings += "inputModeOnly: " + readString + " ";
            readString = SetWriteXMLFiles(appSettings);
            configSettings += "writeXMLFilesSetting: " + readString + " ";
            readString = SetIncludeVendorJson(appSettings);
            configSettings += "includeVendorJson: " + readString + " ";
            readString = SetDebugFolder(appSettings);
            configSettings += "debugFolder: " + readString + " ";

            string root = (string.IsNullOrWhiteSpace(debugFolder))
                ? System.IO.Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Debug")
                : debugFolder;
            rootPath = root;
            try
            {
                if (!Directory.Exists(rootPath))
                {
                    Directory.CreateDirectory(rootPath);
                }
            }
            catch (Exception ex)
            {

            }
        }
        /// <summary>
        /// A missing or whitespace-only value reads as empty and means false. Only "y", in any
        /// case, turns the flag on, so "yes" or "true" leave it off. The next two setters follow
        /// the same rule.
        /// </summary>
        private string SetIsInputModeOnly(NameValueCollection appSettings)
        {
            string readString = (!string.IsNullOrWhiteSpace(appSettings?.Get("InputModeOnly")?.ToString())) ? appSettings?.Get("InputModeOnly")?.ToString() : string.Empty;
            inputModeOnly = readString.ToLower() == "y";
            return readString;
        }
        private string SetWriteXMLFiles(NameValueCollection appSettings)
        {
            string readString = (!string.IsNullOrWhiteSpace(appSettings?.Get("WriteXMLFiles")?.ToString())) ? appSettings?.Get("WriteXMLFiles")?.ToString() : string.Empty;
            writeXMLFilesSetting = readString.ToLower() == "y";
            return readString;
        }
        private string SetIncludeVendorJson(NameValueCollection appSettings)
        {
            string readString = (!string.IsNullOrWhiteSpace(appSettings?.Get("IncludeVendorJson")?.ToString())) ? appSettings?.Get("IncludeVendorJson")?.ToString() : string.Empty;
            includeVendorJson = readString.ToLower() == "y";
            return readString;
        }
        /// <summary>
        /// Unlike the flag setters, this keeps a null or blank value as it is, and ReadAppSettings
        /// then uses the default folder.
        /// </summary>
        private string SetDebugFolder(NameValueCollection appSettings)
        {
            string readString = appSettings?.Get("DebugFolder")?.ToString();
            debugFolder = readString;
            return readString;
        }
        /// <summary>
        /// Writes only when rootPath exists and swallows I/O errors, so debug logging cannot fail a
        /// call. An existing file with the same name is overwritten.
        /// </summary>
        private void WriteDebugXMLFile(string fileName, string xml)
        {
            try
            {
                if (Directory.Exists(rootPath))
                {
                    System.IO.File.WriteAllText(System.IO.Path.Combine(rootPath, fileName), xml);
                }
            }
            catch (Exception ex)
            {

            }
        }
        /// <summary>
        /// Prefixes a message with the client type's name in braces, e.g. "{MyClient Error} Output
        /// returned null."
        /// </summary>
        protected string GetError(string errorDescription)
        {
            return "{" + typeof(TClient).Name + " Error} " + errorDescription;
        }
        /// <summary>
        /// Renders the output element by element instead of through XMLUtility. Blank fields are
        /// left out, Vendor is not written, and the property tree is flattened by
        /// GetXMLNodesFromPropertyList. A null output becomes a failure output, so the caller
        /// always gets XML.
        /// </summary>
        protected string ConvertToFormattedXML(WebServicesOutput output)
        {
            if (output == null)
            {
                output = new WebServicesOutput
                {
                    ErrorDescription = GetError("Output returned null."),
                    ResponseCode = "F"
                };
            }
            var responseXML = new XElement("WebServicesOutput");
            if (!string.IsNullOrWhiteSpace(output.ErrorDescription))
            {
                responseXML.Add(new XElement("ErrorDescription", output.ErrorDescription));
            }
            if (!string.IsNullOrWhiteSpace(output.ResponseCode))
            {
                responseXML.Add(new XElement("ResponseCode", output.ResponseCode));
            }
            if (!string.IsNullOrWhiteSpace(output.ConfigSettings))
            {
                responseXML.Add(new XElement("ConfigSettings", output.ConfigSettings));
            }
            if (output.PropertyList != null && output.PropertyList.Count > 0)
            {
                responseXML.Add(GetXMLNodesFromPropertyList(output.PropertyList, true));
            }
            return responseXML.ToString();
        }
        /// <summary>
        /// Flattens a Property tree into XML. With isRoot set, the list is replaced by the children
        /// of its first entry, which skips the type-name wrapper that GetPropertyList adds at the
        /// root. Leaves whose Value contains a colon go into one shared PropertyList element.
        /// Entries with children are flattened recursively, and their elements are appended at the
        /// same level, so nested names do not appear. Leaves without a colon are dropped.
        /// </summary>
        private static XElement[] GetXMLNodesFromPropertyList(List<Property> propertyList, bool isRoot = false)
        {
            if (isRoot)
            {
                propertyList = propertyList.First().PropertyList;
            }
            List<XElement> returnCollection = new List<XElement>();
            XElement valueList = new XElement("PropertyList");
            // Set once valueList has been added, so the element appears at most once however many
            // values follow.
            bool valueListMissing = false;
            foreach (Property property in propertyList)
            {
                if (property.PropertyList != null && property.PropertyList.Count > 0)
                {
                    var xmlPropertyList = GetXMLNodesFromPropertyList(property.PropertyList);
                    returnCollection.AddRange(xmlPropertyList);
                }
                else if (!string.IsNullOrWhiteSpace(property.Value) && property.Value.Contains(":"))
                {
                    if (!valueListMissing)
                    {
                        returnCollection.Add(valueList);
                        valueListMissing = true;
                    }
                    valueList.Add(new XElement("Value", property.Value));
                }
            }
            return returnCollection.ToArray();
        }
        /// <summary>
        /// Builds the argument for the client method: an instance of inputType, which must derive
        /// from BaseRequest and have a parameterless constructor. The shared fields are copied from
        /// the criteria and login credentials, and the rest is set from the Property tree. Any
        /// failure is rethrown with an "Error Deserializing Request" message, which CallBaseMethod
        /// turns into a failure output.
        /// </summary>
        private static object ConvertToRequestType(WebServicesInput zalreRoRequest, Type inputType)
        {
            try
            {
                if (!typeof(BaseRequest).IsAssignableFrom(inputType))
                {
                    throw new Exception("Input type must inherit from LFBaseClient.Models.BaseRequest");
                }

                var tempRequest = Activator.CreateInstance(inputType) as BaseRequest;
                if (tempRequest == null)
                {
                    throw new Exception($"Unable to create an instance of {inputType.FullName}");
                }

                var workFlowRequests = zalreRoRequest?.WebServicesCriteria;

                tempRequest.APIUsername = workFlowRequests?.APIUsername;
                tempRequest.APIPassword = workFlowRequests?.APIPassword;
                tempRequest.VendorEndpoint = workFlowRequests?.VendorEndpoint;
                tempRequest.LocationTimeZone = workFlowRequests?.LocationTimeZone;
                tempRequest.CallerMethod = workFlowRequests?.CallerMethod;
                tempRequest.JSONOutput = workFlowRequests?.JSONOutput;
                tempRequest.JSONOutputFolder = workFlowRequests?.JSONOutputFolder;
                tempRequest.LoginCorpCode = zalreRoRequest?.LoginCredentials?.LoginCorpCode;
                tempRequest.LoginLocCode = zalreRoRequest?.LoginCredentials?.LoginLocCode;



                // If the first property's key equals the request type's name, it is a wrapper like
                // the one GetPropertyList produces, and only its children are applied. For
                // example, inputType GetOrdersRequest with a first Value of "GetOrdersRequest" is
                // unwrapped. Otherwise the whole array is applied as top-level properties.
                if (workFlowRequests?.PropertyList != null && workFlowRequests.PropertyList.Length > 0)
                {
                    Property[] properties = null;
                    if (inputType.Name == GetKeyFromValue(workFlowRequests.PropertyList[0].Value))
                    {
                        properties = workFlowRequests.PropertyList[0].PropertyList.ToArray();
                    }
                    else
                    {
                        properties = workFlowRequests.PropertyList;
                    }


                    foreach (var property in properties)
                    {
                        SetRequestProperty(tempRequest, property);
                    }
                }

                return tempRequest;
            }
            catch (Exception ex)
            {
                throw new Exception("Error Deserializing Request; " + (ex.GetBaseException()?.Message ?? ex.Message));
            }
        }
        /// <summary>
        /// Applies one Property to modelRequest by matching its key exactly to a public property
        /// name; keys with no match are ignored. A Property with children builds a new instance of
        /// the property's type. For an IList, each child becomes one new element of the list's type
        /// argument, filled from that child's own children; otherwise the children are applied to
        /// the new object recursively. A leaf is stored as a string, or as a List&lt;string&gt;
        /// split on the delimiter when one is given.
        /// </summary>
        private static void SetRequestProperty<I>(I modelRequest, Property baseRequestProperty)
        {
            List<string> commaDeliminatedList = new List<string>();
            string key = GetKeyFromValue(baseRequestProperty.Value);
            string delimiter = GetDelimiterFromValue(baseRequestProperty.Value);
            string value = GetValueFromValue(baseRequestProperty.Value);
            var vendorQueue = (key.StartsWith("ReceiptHandle")) ? false :
                (key.StartsWith("QueueURL")) ? false : true;
            PropertyInfo modelProperty = modelRequest.GetType().GetProperties()
                    .FirstOrDefault(x => x.Name == key);
            if (modelProperty == null)
            {
                return;
            }

            // A type or format mismatch stops the whole request, because ConvertToRequestType
            // rethrows. The message includes the offending raw Value.
            var validationError = ValidateProperty(modelProperty, baseRequestProperty, key, delimiter, value);
            if (validationError != null)
            {
                throw new Exception(" Error: " + (validationError.GetBaseException()?.Message ?? validationError.Message) + "; Error Property: " + (baseRequestProperty?.Value) + ";");
            }


            if (baseRequestProperty.PropertyList != null && baseRequestProperty.PropertyList.Count > 0)
            {
                // The property's type, including a list type, needs a public parameterless
                // constructor.
                object tempObject = Activator.CreateInstance(modelProperty.PropertyType);
                if (typeof(IList).IsAssignableFrom(modelProperty.PropertyType))
                {
                    var tempList = (tempObject as IList);
                    if (tempList != null)
                    {
                        foreach (Property property in baseRequestProperty.PropertyList)
                        {
                            // GetGenericArguments reads the list's first type argument. The index
                            // returned by IList.Add locates the new element so it can be filled.
                            int index = tempList.Add(Activator.CreateInstance(tempList.GetType().GetGenericArguments()[0]));
                            foreach (Property subProperty in property.PropertyList)
                            {
                                SetRequestProperty(tempList[index], subProperty);
                            }
                        }
                    }
                }
                else
                {
                    foreach (Property property in baseRequestProperty.PropertyList)
                    {
                        SetRequestProperty(tempObject, property);
                    }
                }
                modelProperty.SetValue(modelRequest, tempObject);

            }
            else
            {
                commaDeliminatedList = null;
                if (!string.IsNullOrWhiteSpace(delimiter))
                {
                    // For example, Value "Tags:,:a,,b" splits into ["a", "", "b"], which is
                    // assigned as a List<string>.
                    commaDeliminatedList = value.GetListFromCommaDeliminatedValue(delimiter);
                    modelProperty.SetValue(modelRequest, commaDeliminatedList);
                }
                else
                {
                    modelProperty.SetValue(modelRequest, value);
                }
            }
        }
        private static string GetValueFromValue(string value)
        {
            try
            {
                if (value.Contains(":"))
                {
                    value = value.Substring(value.IndexOf(':') + 1);
                    value = value.Substring(value.IndexOf(':') + 1);
                    return value;
                }
                return null;
            }
            catch (Exception ex)
            {

            }
            return null;
        }
        /// <summary>
        /// Returns the text between the first and second colons, or null when there are fewer than
        /// two colons or that segment is blank. "Tags:;:a;b" gives ";", while "Status::OK" gives
        /// null.
        /// </summary>
        private static string GetDelimiterFromValue(string value)
        {
            try
            {
                if (value.Contains(":"))
                {
                    if (value.Count(x => x == ':') > 1)
                    {
                        value = value.Substring(value.IndexOf(':') + 1);
                        value = value.Substring(0, value.IndexOf(':'));
                        return (!string.IsNullOrWhiteSpace(value)) ? value : null;
                    }
                }
                return null;
            }
            catch (Exception ex)
            {

            }
            return null;
        }
        /// <summary>
        /// Returns the text before the first colon, or the whole value when there is none, so a
        /// wrapper entry such as "GetOrdersRequest" is its own key. A null value is caught and
        /// gives null.
        /// </summary>
        private static string GetKeyFromValue(string value)
        {
            try
            {
                if (value.Contains(":"))
                {
                    return value.Substring(0, value.IndexOf(":"));
                }
                return value;
            }
            catch (Exception ex)
            {

            }
            return null;
        }
        /// <summary>
        /// Returns, rather than throws, the first rule the Property breaks for the target
        /// property's type, or null if it breaks none. Children are refused for string and
        /// List&lt;string&gt; targets. A leaf aimed at a string or string-list target needs at
        /// least two colons. A string-list target needs a delimiter, and a string target must not
        /// have one. Other target types are not checked.
        /// </summary>
        private static Exception ValidateProperty(PropertyInfo modelProperty, Property baseRequestProperty, string key, string delimiter, string value)
        {
            if (baseRequestProperty?.PropertyList != null && baseRequestProperty?.PropertyList.Count > 0)
            {
                if (modelProperty.PropertyType == typeof(string))
                {
                    return new Exception("Property List not expected for property of type string");
                }
                else if (modelProperty.PropertyType == typeof(List<string>))
                {
                    return new Exception("Property List not expected for property of type List<string>");
                }
            }
            else
            {
                // When Value is null the lifted comparison is false, so this format check is
                // skipped.
                if (baseRequestProperty?.Value?.Count(x => x == ':') < 2)
                {
                    if (modelProperty.PropertyType == typeof(string) || typeof(IList<string>).IsAssignableFrom(modelProperty.PropertyType))
                    {
                        return new Exception("Incorrect format {NodeKey}:{Delimiter}:{NodeValue}");
                    }
                }


                if (typeof(IList<string>).IsAssignableFrom(modelProperty.PropertyType) && string.IsNullOrWhiteSpace(delimiter))
                {
                    return new Exception("Missing Delimiter for property of type List<string>");
                }
                if (modelProperty?.PropertyType == typeof(string) && !string.IsNullOrWhiteSpace(delimiter))
                {
                    return new Exception($"Delimiter '{delimiter}' not expected for property of type string");
                }
            }
            return null;
        }

        /// <summary>
        /// Maps a typed client response to WebServicesOutput. ErrorDescription, ResponseCode and
        /// Vendor are read by property name and copied only when they are strings; the remaining
        /// fields become a Property tree through GetPropertyList. A response of the wrong type, or
        /// any reflection failure, is rethrown with an "Error Serializing Response" message.
        /// </summary>
        public WebServicesOutput ConvertToResponseType(Object response, Type responseType, string caller, string identifier)
        {
            try
            {
                // Ensure the response is of the expected type
                if (!responseType.IsInstanceOfType(response))
                {
                    throw new InvalidOperationException($"Expected response of type {responseType.FullName} but got {response?.GetType().FullName ?? "null"}.");
                }



                var errorDescriptionValue = responseType.GetProperty("ErrorDescription")?.GetValue(response) as string;
                var responseCodeValue = responseType.GetProperty("ResponseCode")?.GetValue(response) as string;
                var vendorValue = responseType.GetProperty("Vendor")?.GetValue(response) as string;
                WebServicesOutput output = new WebServicesOutput
                {
                    ErrorDescription = errorDescriptionValue,
                    ResponseCode = responseCodeValue,
                    Vendor = vendorValue,
                    PropertyList = GetPropertyList(response, true) // Dynamically handles the response
                };
                return output;
            }
            catch (Exception ex)
            {
                throw new Exception("Error Serializing Response: " + (ex.GetBaseException()?.Message ?? ex.Message));
            }
        }
        /// <summary>
        /// Builds a Property tree in the same text format that requests use. Any
        /// IEnumerable&lt;object&gt; gives one child per item. A non-list root is wrapped in an
        /// entry whose Value is its type name. Otherwise only properties marked with
        /// ResponseTypeAttribute are emitted: string lists as "Name:,:a,b", strings as
        /// "Name::text", and other values as an entry named after the property with their own
        /// properties as children.
        /// </summary>
        private List<Property> GetPropertyList(Object response, bool isRoot = false)
        {
            List<Property> collection = new List<Property>();
            if (response is IEnumerable<object> enumerable)
            {
                foreach (var item in enumerable)
                {
                    // Recursively handle nested objects
                    collection.Add(new Property
                    {
                        PropertyList = GetPropertyList(item)
                    });
                }
            }
            else if (isRoot)
            {
                // If the root object is not an IList, wrap it in a Property object
                collection.Add(new Property
                {
                    Value = response.GetType().Name,
                    PropertyList = GetPropertyList(response) // Recursion continues
                });
            }
            else
            {
                // Handle other object types
                foreach (var prop in response?.GetType()?.GetProperties()?.Where(x => Attribute.IsDefined(x, typeof(ResponseTypeAttribute))) ?? Enumerable.Empty<PropertyInfo>())
                {
                    var value = prop.GetValue(response);
                    // Null string and List<string> values are still written, as "Name::" or
                    // "Name:,:", so the field always appears. Null values of other types are
                    // skipped.
                    if (value == null)
                    {
                        if (prop.PropertyType == typeof(List<string>))
                        {
                            value = new List<string>();
                        }
                        else if (prop.PropertyType == typeof(string))
                        {
                            value = "";
                        }
                    }
                    if (value != null)
                    {
                        // Tested before the recursive branch, because a List<string> also matches
                        // IEnumerable<object> through covariance and would otherwise be recursed
                        // into and lose its items.
                        if (value is IEnumerable<string> stringList)
                        {
                            collection.Add(new Property
                            {
                                Value = prop.Name + ":" + responseDelimiter + ":" + CreateDeliminatedList(stringList)
                            });
                        }
                        else if (value is string stringStuff)
                        {
                            collection.Add(new Property
                            {
                                Value = prop.Name + "::" + stringStuff
                            });
                        }
                        else
                        {
                            // Recursively handle nested values
                            collection.Add(new Property
                            {
                                Value = prop.Name ?? "",
                                PropertyList = GetPropertyList(value)
                            });
                        }
                    }
                }
            }
            return collection;
        }
        /// <summary>
        /// An empty list gives an empty string.
        /// </summary>
        private string CreateDeliminatedList(IEnumerable<string> stringList)
        {
            return string.Join(responseDelimiter, stringList);
        }
    }
    public static class CommonFunctions
    {
        /// <summary>
        /// Splits on the exact delimiter string and keeps empty entries, so "a,,b" with "," gives
        /// three items, one of them empty. A null or whitespace-only input gives an empty list, not
        /// null.
        /// </summary>
        public static List<string> GetListFromCommaDeliminatedValue(this string commaDeliminatedValue, string delimiter)
        {
            List<string> list = new List<string>();
            if (!string.IsNullOrWhiteSpace(commaDeliminatedValue))
            {
                list = commaDeliminatedValue.Split(new string[] { delimiter }, StringSplitOptions.None)?.ToList();
            }
            return list;
        }
    }
}
