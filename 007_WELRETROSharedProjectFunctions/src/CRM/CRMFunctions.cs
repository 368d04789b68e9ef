/*
 * Queues customer, customer contact and customer job changes that arrive from the CRM side, so
 * they can be applied to the ZalreRo database. Each public sync method first validates its request
 * and resolves external API ids by name through GetExternalApiId. It then looks up stored records
 * to choose between insert and update, and builds SQL text through DetermineCommandAsync using the
 * matching insert and update builders. The result is recorded as one unprocessed row in
 * crm_sync_details by InsertCRMSyncDetails, so nothing here runs the generated SQL itself.
 * Requests are changed in place (CustomerNo, CorpCode, LocCode, rates, ids), and the public sync
 * methods report failures as responses with ServiceStatus.Failure instead of throwing.
 */
using System;
using System.Collections.Generic;
using System.Data.Odbc;
using System.Linq;
using System.Net.Http;
using System.Threading.Tasks;
using WELRETRO.Shared.CommonFunctions;
using WELRETRO.Shared.Models.New.Request.Common;
using WELRETRO.Shared.Models.New.Request.CRM;
using WELRETRO.Shared.Models.New.Response.Common;
using WELRETRO.Shared.Models.New.Response.CRM;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace WELRETRO.Shared.ProjectFunctions.CRM
{
    public static partial class CRMFunctions
    {
        /// <summary>
        /// Syncs a CRM customer to ZalreRo by preparing an INSERT or UPDATE SQL command
        /// based on the provided request details and logging the sync details.
        /// </summary>
        public static async Task<CustomerResponse> SyncCRMCustomertoZalreRo(CustomerRequest request)
        {
            // Created before the try so the catch block has an object to fill; the early
            // validation exits build their own fresh responses instead.
            var response = new CustomerResponse();
            try
            {
                // Validate request
                if (request == null || string.IsNullOrWhiteSpace(request.JsonData))
                {
                    // A null request or blank JsonData stops here, before any database lookup or
                    // queued row.
                    return new CustomerResponse
                    {
                        ResponseCode = ServiceStatus.Failure,
                        Message = "Invalid request: Request object or JSON data is null."
                    };
                }

                // Retrieve external API ID for customer sync
                int externalApiId = GetExternalApiId("SyncCustomerToCRM");
                // A zero or negative id means the named API entry could not be resolved, and no
                // further lookups are attempted.
                if (externalApiId <= 0)
                {
                    return new CustomerResponse
                    {
                        ResponseCode = ServiceStatus.Failure,
                        Message = "External API ID not found for SyncCustomer."
                    };
                }

                // Determine operation type
                string commandType = "Insert";
                // This first guess only matters when CustomerNo stays empty below; a filled
                // CustomerNo overrides it.
                if (request.UpdatedFields != null && request.UpdatedFields.Count > 0)
                {
                    commandType = "Update";
                }

                // Validate existing customer info
                string customerNoFromDb;
                // The lookup is keyed by the API id plus VendorId, CorpCode and LocCode;
                // customerNoFromDb is only read when the lookup reports an active customer.
                bool isActiveCustomer = GetCustomerInfo(externalApiId, request.VendorId, request.CorpCode, request.LocCode, out customerNoFromDb);
                if (isActiveCustomer)
                {
                    if (!string.IsNullOrWhiteSpace(request.CustomerNo))
                    {
                        // Only hyphenated values go through ConvertStringToUniqueIdentifier; a
                        // value without a hyphen is kept exactly as sent.
                        if (request.CustomerNo.Contains("-"))
                        {
                            request.CustomerNo = ConvertStringToUniqueIdentifier(request.CustomerNo);
                        }
                    }
                    else
                    {
                        // Filling CustomerNo from the stored record makes the next step choose
                        // Update even when UpdatedFields was empty.
                        request.CustomerNo = customerNoFromDb;
                    }
                }

                // A filled CustomerNo always means Update; an empty one keeps the UpdatedFields
                // guess. Example: two UpdatedFields entries, no CustomerNo and no active match
                // leave commandType as Update, so the update builder runs and the queued row gets
                // CommandType "U" with GeneratePK "Y".
                if (string.IsNullOrWhiteSpace(request.CustomerNo))
                {
                    commandType = commandType == "Insert" ? "Insert" : "Update";
                }
                else
                {
                    commandType = "Update";
                }

                // Determine SQL command
                string sqlCommand = await DetermineCustomerCommand(request, commandType);
                // DetermineCommandAsync yields null only for a null request, so a blank result
                // here comes from the builder itself; no sync row is written in that case.
                if (string.IsNullOrWhiteSpace(sqlCommand))
                {
                    return new CustomerResponse
                    {
                        ResponseCode = ServiceStatus.Failure,
                        Message = "Failed to generate SQL command for the customer."
                    };
                }

                // GeneratePK and CommandType depend on whether CustomerNo ended up filled. An
                // empty CustomerNo queues an "I" row and asks for a generated key. A filled
                // CustomerNo always queues "U", and its converted form becomes ZalreroSyncId.
                bool isSuccess = InsertCRMSyncDetails(new CRMSyncDetails
                {
                    ExternalApiId = externalApiId,
                    CustomerNo = request.CustomerNo,
                    LocCode = request.LocCode,
                    CorpCode = request.CorpCode,
                    JsonData = request.JsonData,
                    GeneratePK = string.IsNullOrWhiteSpace(request.CustomerNo) ? "Y" : "N",
                    CommandType = (string.IsNullOrWhiteSpace(request.CustomerNo) && commandType == "Insert" ? "I" : "U"),
                    SqlCommand = sqlCommand,
                    PKColumnName = "customer_no",
                    Processed = "N",
                    ZalreroSyncId = string.IsNullOrWhiteSpace(request.CustomerNo) ? null : ConvertStringToUniqueIdentifier(request.CustomerNo),
                    TableName = "customers",
                    VendorAccountId = request.VendorId,
                    VendorId = request.VendorId
                });

                // isSuccess is false when ExecuteSQL reported an ErrorMessage or threw. The
                // wording is chosen from the generated SQL's own prefix, compared
                // case-insensitively, not from commandType.
                if (isSuccess)
                {
                    response.Message = sqlCommand.StartsWith("INSERT", StringComparison.OrdinalIgnoreCase)
                        ? "Customer insert command prepared successfully."
                        : "Customer update command prepared successfully.";
                    response.ResponseCode = ServiceStatus.Success;
                }
                else
                {
                    response.Message = sqlCommand.StartsWith("INSERT", StringComparison.OrdinalIgnoreCase)
                        ? "The customer insert command could not be prepared successfully."
                        : "The customer update command could not be prepared successfully.";
                    response.ResponseCode = ServiceStatus.Failure;
                }
            }
            catch (Exception ex)
            {
                // Exceptions from the lookups, id conversion or SQL builders all end here, and no
                // sync row is written unless InsertCRMSyncDetails already ran.
                response.Message = "Error: " + ex.Message;
                response.ResponseCode = ServiceStatus.Failure;
            }

            // On the success and failure paths after the SQL is built, Message and ResponseCode
            // are both set.
            return response;
        }


        /// <summary>
        /// Syncs CRM customer contacts to ZalreRo by preparing INSERT or UPDATE SQL commands
        /// and logging the sync details.
        /// </summary>
        public static async Task<CustomerContactResponse> SyncCRMCustomerContacttoZalreRo(CustomerContactRequest request)
        {
            // Filled by the queueing result or by the catch block; early exits return their own
            // objects.
            var response = new CustomerContactResponse();
            try
            {
                // Validate request
                if (request == null || string.IsNullOrWhiteSpace(request.JsonData))
                {
                    // This exit reports through ErrorMessage, while the later exits in this method
                    // use Message, so callers reading only one property can miss some failures.
                    return new CustomerContactResponse
                    {
                        ErrorMessage = "Invalid request: Request object or JSON data is null.",
                        ResponseCode = ServiceStatus.Failure
                    };
                }

                // VendorAccountId is the key used to find the parent customer, so it must be
                // positive.
                if (request.VendorAccountId <= 0)
                {
                    return new CustomerContactResponse
                    {
                        ResponseCode = ServiceStatus.Failure,
                        Message = "Account OwnerId cannot be null or zero."
                    };
                }

                // Retrieve required external API IDs
                int customerContactApiId = GetExternalApiId("SyncCustomerContactToCRM");
                // The contact API id keys the contact lookups and the queued row, while the
                // customer API id fetched next is only used to find the parent customer.
                if (customerContactApiId <= 0)
                {
                    return new CustomerContactResponse
                    {
                        ResponseCode = ServiceStatus.Failure,
                        Message = "External API ID not found for SyncZalreRoCustomerContactsToCRMAPI."
                    };
                }

                int customerApiId = GetExternalApiId("SyncCustomerToCRM");
                if (customerApiId <= 0)
                {
                    return new CustomerContactResponse
                    {
                        ResponseCode = ServiceStatus.Failure,
                        Message = "External API ID not found for SyncZalreRoCustomersToCRMAPI."
                    };
                }

                // The request carries the contact API id from here on, before the SQL builders see
                // it.
                request.ExternalApiId = customerContactApiId;

                // Fetch customer number
                string customerNoFromDb;
                // The parent customer is looked up by the contact's VendorAccountId under the
                // customer API id.
                if (GetCustomerInfo(customerApiId, request.VendorAccountId, request.CorpCode, request.LocCode, out customerNoFromDb))
                {
                    request.CustomerNo = customerNoFromDb;
                }
                else
                {
                    // The literal "@CustomerNo" reaches the SQL builders; the crm_sync_details
                    // insert has no customer number column, so it is not stored separately.
                    request.CustomerNo = "@CustomerNo"; // Placeholder for later updates
                }

                // Determine operation type
                string commandType = "Insert";
                // An id supplied in the request takes priority over any id stored for this vendor.
                string customerContactIdFromRequest = GetCustomerContactIdFromRequest(request);
                string customerContactIdFromDb = null;

                // Besides setting the first guess for commandType, this result alone decides the
                // queued row's CommandType and takes part in GeneratePK.
                bool customerContactExists = ValidateCustomerContactExists(customerContactApiId, request.VendorId, request.CorpCode, request.LocCode);
                commandType = customerContactExists ? "Update" : "Insert";

                // An explicit id forces Update after it passes ValidateCustomerContactId.
                if (!string.IsNullOrWhiteSpace(customerContactIdFromRequest))
                {
                    // Hyphenated ids are converted before validation, so the validated and stored
                    // form is the converted one.
                    if (customerContactIdFromRequest.Contains("-"))
                    {
                        customerContactIdFromRequest = ConvertStringToUniqueIdentifier(customerContactIdFromRequest);
                    }

                    // An id that fails validation ends the sync before any SQL is built or row
                    // queued.
                    if (!ValidateCustomerContactId(customerContactIdFromRequest))
                    {
                        return new CustomerContactResponse
                        {
                            ResponseCode = ServiceStatus.Failure,
                            Message = "Invalid Customer Contact Id."
                        };
                    }

                    request.CustomerContactId = customerContactIdFromRequest;
                    commandType = "Update";
                }
                else
                {
                    // With no id in the request, the stored id for this vendor is used; when none
                    // is stored, CustomerContactId keeps whatever the request already held and
                    // commandType stays as the existence check set it.
                    customerContactIdFromDb = GetCustomerContactIDByVendorId(
                        customerContactApiId, request.VendorId, request.CorpCode, request.LocCode);

                    if (!string.IsNullOrWhiteSpace(customerContactIdFromDb))
                    {
                        request.CustomerContactId = customerContactIdFromDb;
                    }
                }

                // Determine SQL command
                string sqlCommand = await DetermineCustomerContactsCommand(request, commandType);
                // The row's flags follow customerContactExists, not commandType. Example: an
                // explicit id for a contact the existence check does not find makes commandType
                // Update, so the update builder runs, yet the row gets CommandType "I" and
                // GeneratePK "Y".
                if (string.IsNullOrWhiteSpace(sqlCommand))
                {
                    return new CustomerContactResponse
                    {
                        ResponseCode = ServiceStatus.Failure,
                        Message = "Failed to generate SQL command for the customer contact."
                    };
                }

                // Log sync details
                bool isSuccess = InsertCRMSyncDetails(new CRMSyncDetails
                {
                    ExternalApiId = customerContactApiId,
                    CustomerNo = request.CustomerNo,
                    LocCode = request.LocCode,
                    CorpCode = request.CorpCode,
                    JsonData = request.JsonData,
                    GeneratePK = (!customerContactExists || string.IsNullOrWhiteSpace(request.CustomerContactId)) ? "Y" : "N",
                    CommandType = !customerContactExists ? "I" : "U",
                    SqlCommand = sqlCommand,
                    PKColumnName = "customer_contact_id",
                    Processed = "N",
                    ZalreroSyncId = !string.IsNullOrWhiteSpace(request.CustomerContactId) ? request.CustomerContactId : null,
                    TableName = "customer_contacts",
                    VendorAccountId = request.VendorAccountId,
                    VendorId = request.VendorId
                });

                // Wording follows the generated SQL prefix, as in the customer sync.
                if (isSuccess)
                {
                    response.Message = sqlCommand.StartsWith("INSERT", StringComparison.OrdinalIgnoreCase)
                        ? "Customer contact insert command prepared successfully."
                        : "Customer contact update command prepared successfully.";
                    response.ResponseCode = ServiceStatus.Success;
                }
                else
                {
                    response.Message = sqlCommand.StartsWith("INSERT", StringComparison.OrdinalIgnoreCase)
                        ? "The customer contact insert command could not be prepared successfully."
                        : "The customer contact update command could not be prepared successfully.";
                    response.ResponseCode = ServiceStatus.Failure;
                }
            }
            catch (Exception ex)
            {
                // Exceptions from lookups, id conversion or the builders end here with Failure.
                response.Message = "Error: " + ex.Message;
                response.ResponseCode = ServiceStatus.Failure;
            }

            return response;
        }

        /// <summary>
        /// Syncs a CRM customer job to ZalreRo by preparing an INSERT or UPDATE SQL command
        /// based on the provided request details and logging the sync details.
        /// </summary>
        public static async Task<CustomerJobResponse> SyncCRMCustomerJobstoZalreRo(CustomerJobRequest request)
        {
            // Replaced by a new success response once the row is queued, or filled by the catch
            // block.
            var response = new CustomerJobResponse();
            try
            {
                #region Validations
                // Validate the incoming request and its JsonData
                if (request == null || string.IsNullOrWhiteSpace(request.JsonData))
                {
                    return new CustomerJobResponse
                    {
                        ErrorMessage = "Invalid request: Request object or JSON data is null.",
                        ResponseCode = ServiceStatus.Failure
                    };
                }

                // Retrieve external API ID for the customer job sync
                int customerJobApiId = GetExternalApiId("SyncCustomerJobToCRM");
                // The job API id keys the job existence check, the stored job id lookup and the
                // queued row.
                if (customerJobApiId <= 0)
                {
                    return new CustomerJobResponse
                    {
                        ErrorMessage = "External API ID not found for Sync Customer Job.",
                        ResponseCode = ServiceStatus.Failure
                    };
                }

                // Retrieve external API ID for the customer sync
                int customerApiId = GetExternalApiId("SyncCustomerToCRM");
                // The customer API id is used only to find the parent customer in the lookups
                // below.
                if (customerApiId <= 0)
                {
                    return new CustomerJobResponse
                    {
                        ResponseCode = ServiceStatus.Failure,
                        Message = "External API ID not found for SyncCustomer."
                    };
                }

                // Assign the retrieved external API ID to the request for tracking
                request.ExternalApiId = customerJobApiId;

                // Get Customer Number from VendorAccountId
                string customerNoFromDb = null;
                bool isActiveCustomer = false;
                // Starts as the request's account id; the contact fallback below may replace it
                // with an account id found through ContactId.
                int vendorAccountIdFromDb = request.VendorAccountId;

                // A non-positive VendorAccountId skips this lookup and leaves the contact fallback
                // as the only route to a customer number.
                if (request.VendorAccountId > 0)
                {
                    isActiveCustomer = GetCustomerInfo(Convert.ToInt32(customerApiId), request.VendorAccountId, request.CorpCode, request.LocCode, out customerNoFromDb);
                    if (isActiveCustomer)
                    {
                        request.CustomerNo = customerNoFromDb;
                    }
                }

                // If customer not found, try from Vendor Contact Id
                if (!isActiveCustomer && request.ContactId > 0)
                {
                    // The contact API id is needed only to map ContactId to its stored account id.
                    int vendorContactId = GetExternalApiId("SyncCustomerContactToCRM");
                    if (vendorContactId <= 0)
                    {
                        return new CustomerJobResponse
                        {
                            ResponseCode = ServiceStatus.Failure,
                            Message = "External API ID not found for SyncCustomer Contact."
                        };
                    }

                    // A result of zero or less skips the second customer lookup; the owner email
                    // step below may then fall back to request.VendorAccountId.
                    vendorAccountIdFromDb = GetVendorAccountIdByVendorId(vendorContactId, request.ContactId);

                    // The second lookup uses the account id found through the contact rather than
                    // the one on the request.
                    if (vendorAccountIdFromDb > 0)
                    {
                        isActiveCustomer = GetCustomerInfo(Convert.ToInt32(customerApiId), vendorAccountIdFromDb, request.CorpCode, request.LocCode, out customerNoFromDb);
                        if (isActiveCustomer)
                        {
                            request.CustomerNo = customerNoFromDb;
                        }
                    }
                }

                // If CorpCode & LocCode not found, use Account OwnerEmail
                if (request.CorpCode <= 0 && request.LocCode <= 0)
                {
                    // Use request.VendorAccountId directly if no DB account was found
                    if (request.VendorAccountId > 0 && vendorAccountIdFromDb <= 0)
                    {
                        // Only replaces a non-positive lookup result, so an account id found
                        // through the contact wins over the request value.
                        vendorAccountIdFromDb = request.VendorAccountId;
                    }

                    // Reached only when both CorpCode and LocCode are zero or less; one positive
                    // code skips this block and keeps the request's codes. The email is fetched
                    // with the request's APIPassword and BaseURL.
                    string ownerEmailAddress = await GetAccountOwnerEmail(vendorAccountIdFromDb, request.APIPassword, request.BaseURL);
                    if (string.IsNullOrWhiteSpace(ownerEmailAddress))
                    {
                        return new CustomerJobResponse
                        {
                            ResponseCode = ServiceStatus.Failure,
                            Message = $"Owner email address not found for Vendor ID {vendorAccountIdFromDb}."
                        };
                    }

                    // Get CorpCode and LocCode from ZalreRo OwnerEmail
                    CorpLocInfo corpLocInfo = GetCorpAndLocCode(ownerEmailAddress);
                    // A null result or either code zero or less fails the sync, so no job row is
                    // queued without a location.
                    if (corpLocInfo == null || corpLocInfo.CorpCode <= 0 || corpLocInfo.LocCode <= 0)
                    {
                        return new CustomerJobResponse
                        {
                            ResponseCode = ServiceStatus.Failure,
                            Message = "CorpCode and LocCode not found for Owner Email: " + ownerEmailAddress + "."
                        };
                    }

                    // Assign retrieved CorpCode & LocCode to request
                    request.CorpCode = corpLocInfo.CorpCode;
                    // Both codes are replaced together from the owner's record.
                    request.LocCode = corpLocInfo.LocCode;
                    // Overwrites any customer number found above with the "@CustomerNo"
                    // placeholder whenever the codes came from the owner email.
                    request.CustomerNo = "@CustomerNo";
                }

                // Determine payrate and billrate for the job
                string payRateFromDb = string.Empty;
                string billRateFromDb = string.Empty;
                // Rates are read per corp and location as strings; a false result ends the sync
                // before any SQL is built.
                if (!GetBillRatePayRate(request.CorpCode, request.LocCode, out payRateFromDb, out billRateFromDb))
                {
                    return new CustomerJobResponse
                    {
                        ResponseCode = ServiceStatus.Failure,
                        Message = "Not getting payrate and bill rate for this location"
                    };
                }

                // Assign updated billrate and payrate to request
                request.PayRateAmount = Convert.ToDecimal(payRateFromDb);
                // Convert.ToDecimal parses with the current culture; a non-numeric or empty string
                // throws FormatException, which the catch below turns into a Failure response.
                request.BillRateAmount = Convert.ToDecimal(billRateFromDb);
                #endregion

                // Determine if this is an UPDATE or INSERT operation
                bool isUpdate = request.UpdatedFields != null && request.UpdatedFields.Count > 0;
                // Unlike the customer sync, only UpdatedFields decides the type here; no stored id
                // overrides it.
                string operationType = isUpdate ? "Update" : "Insert";

                // Generate the SQL command based on Insert or Update
                string sqlCommand = await DetermineCustomerJobsCommand(request, operationType);
                // After this check, existence is tested with ValidateCustomerContactExists keyed
                // by CustomerJobId under the job API id, and the stored job id is fetched. These
                // two drive GeneratePK and ZalreroSyncId, while CommandType follows isUpdate alone
                // and CustomerJobId becomes the row's VendorId.
                if (string.IsNullOrWhiteSpace(sqlCommand))
                {
                    return new CustomerJobResponse
                    {
                        ResponseCode = ServiceStatus.Failure,
                        Message = "Failed to generate SQL command for the customer."
                    };
                }

                // Check if the customer job already exists
                bool customerJobExists = ValidateCustomerContactExists(customerJobApiId, request.CustomerJobId, request.CorpCode, request.LocCode);

                // Get Customer Job Id
                string customerJobIdFromDb = GetCustomerJobIdByVendorID(customerJobApiId, request.CustomerJobId);

                // Log the synchronization details into the database
                InsertCRMSyncDetails(new CRMSyncDetails
                {
                    ExternalApiId = customerJobApiId,
                    LocCode = request.LocCode,
                    CorpCode = request.CorpCode,
                    JsonData = request.JsonData,
                    GeneratePK = (!customerJobExists || string.IsNullOrWhiteSpace(customerJobIdFromDb)) ? "Y" : "N", // Generate PK if INSERT is required
                    CommandType = isUpdate ? "U" : "I", // "UPDATE" or "INSERT"
                    SqlCommand = sqlCommand,
                    PKColumnName = "customer_job_id",
                    Processed = "N", // Mark as unprocessed
                    ZalreroSyncId = (!string.IsNullOrWhiteSpace(customerJobIdFromDb)) ? customerJobIdFromDb : null, // Retrieved ZalreroSyncId
                    TableName = "customer_jobs",
                    VendorAccountId = request.VendorAccountId,
                    VendorId = request.CustomerJobId
                });

                // Return success response if CRM sync is completed
                response = new CustomerJobResponse
                {
                    ResponseCode = ServiceStatus.Success,
                    Message = "Customer Job synced successfully."
                };
            }
            catch (Exception ex)
            {
                // Exceptions from the email call, lookups, rate conversion or builders end here.
                response.Message = "Error: " + ex.Message;
                response.ResponseCode = ServiceStatus.Failure;
            }

            return response;
        }

        /// <summary>
        /// Validates a customer job notes sync request.
        /// </summary>
        public static async Task<CustomerJobNotesResponse> SyncZalreRoCustomerJobNotesToCRM(CustomerJobNotesRequest request)
        {
            // When every check passes, this object is returned with its properties left at their
            // defaults.
            var response = new CustomerJobNotesResponse();
            try
            {
                // Validate input
                if (request == null || string.IsNullOrWhiteSpace(request.JsonData))
                {
                    return new CustomerJobNotesResponse
                    {
                        ErrorMessage = "Invalid request: Request object or JSON data is null.",
                        ResponseCode = ServiceStatus.Failure
                    };
                }

                // Zero counts as invalid as well, since the test is less than or equal to zero.
                if (request.NoteId <= 0)
                {
                    return new CustomerJobNotesResponse
                    {
                        ErrorMessage = "Invalid request: NoteId is less than 0",
                        ResponseCode = ServiceStatus.Failure
                    };
                }

                // Zero is rejected here too; the checks run in order, so only the first failing
                // one is reported.
                if (request.CustomerJobId <= 0)
                {
                    return new CustomerJobNotesResponse
                    {
                        ErrorMessage = "Invalid request: Customer JobId is less than 0",
                        ResponseCode = ServiceStatus.Failure
                    };
                }
            }
            catch (Exception)
            {
            }

            // Exceptions inside the try are caught without setting any property on this response.
            return response;
        }


        // Method to insert sync details into the external_sync_details table
        private static void InsertExternalLocSync(CustomerRequest request, string externalApiId)
        {
            // The nine positional values follow the nine columns in order. With an empty
            // CustomerNo, zalrero_unique_id becomes NULL and zalrero_sync_id a fresh GUID in "N"
            // form, 32 hex digits without hyphens. externalApiId is parsed with Convert.ToInt32,
            // so non-numeric text throws out of this method, which has no catch.
            var parameters = new List<ODBCParameter>
            {
                new ODBCParameter(OdbcType.VarChar, Guid.NewGuid()), // Generate a new GUID for external_sync_detail_id
                new ODBCParameter(OdbcType.Int, Convert.ToInt32(externalApiId)), // Set externalApiId
                new ODBCParameter(OdbcType.Int, request.CorpCode), // Set corpCode from request
                new ODBCParameter(OdbcType.Int, request.LocCode), // Set locCode from request
                new ODBCParameter(OdbcType.VarChar, string.IsNullOrEmpty(request.CustomerNo) ? (object)DBNull.Value : ConvertStringToUniqueIdentifier(request.CustomerNo)), // CustomerNumber mapped to zalreroUniqueId for Customers
                new ODBCParameter(OdbcType.VarChar, string.IsNullOrEmpty(request.CustomerNo) ? System.Guid.NewGuid().ToString("N") : ConvertUniqueIdentifierToString(request.CustomerNo)), // CustomerNumber mapped to zalreroSyncId for Customers
                new ODBCParameter(OdbcType.VarChar, request.VendorId), // Get VendorId from request
                new ODBCParameter(OdbcType.Char, "S"), // Set statusInd
                new ODBCParameter(OdbcType.DateTime, DateTime.Now), // Set successSyncedOn to current datetime
            };
            // Targets ZalreRoDSN under the CRMSyncDetails project name, the same target that
            // InsertCRMSyncDetails uses.
            DataManagerFunctions.ExecuteSQL(new DataManagerRequest
            {
                DSN = DataManagerFunctions.ZalreRoDSN,
                ProjectName = ProjectNames.CRMSyncDetails,
                SQL = @"
            INSERT INTO external_sync_details
            (external_sync_detail_id,external_api_id, corp_code, loc_code, zalrero_unique_id,
             zalrero_sync_id, vendor_sync_id, status_ind, success_synced_on)
            VALUES (?,?,?,?,?,?,?,?,?)",
                SQLParameters = parameters
            }, nameof(InsertExternalLocSync));
        }

        // Method to update sync details in the external_sync_details table
        private static void UpdateExternalLocSync(CustomerRequest request, string externalApiId)
        {
            // Define the parameters for the update operation
            var parameters = new List<ODBCParameter>
            {
                new ODBCParameter(OdbcType.Int, request.CorpCode), // Set corpCode from request
                new ODBCParameter(OdbcType.Int, request.LocCode), // Set locCode from request
                new ODBCParameter(OdbcType.VarChar, string.IsNullOrEmpty(request.CustomerNo) ? (object)DBNull.Value : ConvertStringToUniqueIdentifier(request.CustomerNo)), // CustomerNumber mapped to zalreroUniqueId for Customers
                new ODBCParameter(OdbcType.VarChar, string.IsNullOrEmpty(request.CustomerNo) ? System.Guid.NewGuid().ToString("N") : ConvertUniqueIdentifierToString(request.CustomerNo)), // CustomerNumber mapped to zalreroSyncId for Customers
                new ODBCParameter(OdbcType.Int, request.VendorId), // Get VendorId from request
                new ODBCParameter(OdbcType.Char, "S"), // Set statusInd
                new ODBCParameter(OdbcType.DateTime, DateTime.Now), // Set successSyncedOn to current datetime
                new ODBCParameter(OdbcType.Int, Convert.ToInt32(externalApiId)), // Set externalApiId for the WHERE clause
                new ODBCParameter(OdbcType.VarChar, request.VendorId) // Get VendorId from request for the WHERE clause
            };
            // Parameters are positional: seven SET values in order, then external_api_id and
            // vendor_sync_id for the WHERE clause, so reordering either list alone misbinds
            // values. Every row with that API id and vendor id pair is updated.
            DataManagerFunctions.ExecuteSQL(new DataManagerRequest
            {
                DSN = DataManagerFunctions.ZalreRoDSN,
                ProjectName = ProjectNames.CRMSyncDetails,
                SQL = @"
            UPDATE external_sync_details
            SET corp_code = ?,
                loc_code = ?,
                zalrero_unique_id = ?,
                zalrero_sync_id = ?,
                vendor_sync_id = ?,
                status_ind = ?,
                success_synced_on = ?
            WHERE external_api_id = ? AND vendor_sync_id = ?",
                SQLParameters = parameters
            }, nameof(UpdateExternalLocSync));
        }

        /// <summary>
        /// Inserts CRM sync details into the database.
        /// </summary>
        /// <param name="request">CRM sync details to insert</param>
        /// <returns>True if insertion is successful, otherwise false</returns>
        private static bool InsertCRMSyncDetails(CRMSyncDetails request)
        {
            // Parameter building and execution share this try, so a conversion error counts as a
            // failed insert.
            try
            {
                // Fourteen values follow the fourteen columns in order. The row id is a new GUID
                // string in the default hyphenated form, ZalreroSyncId lands in zalrero_id and
                // becomes NULL when blank, and PKColumnName goes to sc_column_name.
                var paramList = new List<ODBCParameter>
                {
                    new ODBCParameter(OdbcType.VarChar, Guid.NewGuid().ToString()),
                    new ODBCParameter(OdbcType.VarChar, request.ExternalApiId),
                    new ODBCParameter(OdbcType.Int, request.CorpCode),
                    new ODBCParameter(OdbcType.Int, request.LocCode),
                    new ODBCParameter(OdbcType.VarChar, !string.IsNullOrWhiteSpace(request?.ZalreroSyncId) ? (object)request.ZalreroSyncId : DBNull.Value),
                    new ODBCParameter(OdbcType.VarChar, request.VendorId),
                    new ODBCParameter(OdbcType.VarChar, request.JsonData),
                    new ODBCParameter(OdbcType.Text, request.SqlCommand),
                    new ODBCParameter(OdbcType.VarChar, request.GeneratePK),
                    new ODBCParameter(OdbcType.VarChar, request.CommandType),
                    new ODBCParameter(OdbcType.VarChar, request.Processed),
                    new ODBCParameter(OdbcType.VarChar, request.TableName),
                    new ODBCParameter(OdbcType.VarChar, request.PKColumnName),
                    new ODBCParameter(OdbcType.VarChar, request.VendorAccountId)
                };



                // Only the queueing row is written here; the SQL text it carries is stored in
                // sc_command, not executed.
                var result = DataManagerFunctions.ExecuteSQL(new DataManagerRequest
                {
                    DSN = DataManagerFunctions.ZalreRoDSN,
                    ProjectName = ProjectNames.CRMSyncDetails,
                    SQL = @"
                INSERT INTO crm_sync_details
                (crm_sync_detail_id, external_api_id, corp_code, loc_code,zalrero_id,vendor_id,
                 json_value, sc_command, sc_generate_pk, sc_command_ind,processed,sc_table_name,sc_column_name,vendor_account_id)
                VALUES (?,?,?,?,?,?,?,?,?,?,?,?,?,?)",
                    SQLParameters = paramList
                }, nameof(InsertCRMSyncDetails));

                // A null result counts as success; only a non-empty ErrorMessage marks the insert
                // as failed.
                if (result != null && !string.IsNullOrEmpty(result.ErrorMessage))
                {
                    return false;
                }

                // Callers use this value only to choose their response text and status.
                return true;
            }
            catch (Exception)
            {
                // Any exception is reported as false instead of reaching the caller.
                return false;
            }
        }

        /// <summary>
        /// Determines the appropriate command for customer operation (Insert or Update).
        /// </summary>
        /// <param name="request">The customer request containing relevant details</param>
        /// <param name="operationType">"Insert" or "Update"</param>
        /// <returns>SQL command as a string</returns>
        private static Task<string> DetermineCustomerCommand(CustomerRequest request, string operationType)
        {
            // Pairs the customer request with its insert and update SQL builders.
            return DetermineCommandAsync(
                request,
                operationType,
                BuildInsertCustomerSql,
                BuildUpdateCustomerSql);
        }

        /// <summary>
        /// Determines the SQL command for customer contacts (Insert or Update).
        /// </summary>
        /// <param name="request">Customer contact request</param>
        /// <param name="operationType">"Insert" or "Update"</param>
        /// <returns>SQL command string</returns>
        public static Task<string> DetermineCustomerContactsCommand(CustomerContactRequest request, string operationType)
        {
            // Pairs the contact request with its insert and update builders.
            return DetermineCommandAsync(
                request,
                operationType,
                BuildInsertCustomerContactsSql,
                BuildUpdateCustomerContactsSql);
        }

        /// <summary>
        /// Determines the SQL command for customer jobs (Insert or Update).
        /// </summary>
        /// <param name="request">Customer job request</param>
        /// <param name="operationType">"Insert" or "Update"</param>
        /// <returns>SQL command string</returns>
        public static Task<string> DetermineCustomerJobsCommand(CustomerJobRequest request, string operationType)
        {
            // Pairs the job request with its insert and update builders.
            return DetermineCommandAsync(
                request,
                operationType,
                BuildInsertCustomerJobsSql,
                BuildUpdateCustomerJobsSql);
        }

        /// <summary>
        /// Determines the SQL command (Insert or Update) using the given builders.
        /// </summary>
        /// <typeparam name="T">Request object type</typeparam>
        /// <param name="request">Request object</param>
        /// <param name="commandType">"Insert" or "Update"</param>
        /// <param name="insertBuilder">Function builder for INSERT SQL</param>
        /// <param name="updateBuilder">Function builder for UPDATE SQL</param>
        /// <returns>SQL command string wrapped in Task</returns>
        private static Task<string> DetermineCommandAsync<T>(
            T request,
            string commandType,
            Func<T, string> insertBuilder,
            Func<T, string, string> updateBuilder)
        {
            // A null request yields a completed task holding null, which every caller treats as a
            // failed build through its blank check.
            if (request == null)
                return Task.FromResult<string>(null);

            // Only the exact, case-sensitive string "Insert" picks the insert builder; anything
            // else, including null, calls the update builder with the literal "@PrimaryKey"
            // placeholder. The builders run synchronously, so a builder exception throws from this
            // call itself rather than being stored in the returned task.
            return Task.FromResult<string>(commandType == "Insert"
                ? insertBuilder(request)
                : updateBuilder(request, "@PrimaryKey"));
        }

    }
}
