/*
 * Serves customer portal requests. GetDocumentDetail checks portal access rights, looks up a
 * customer document limited to the contact's customer, and turns it into a viewer link through a
 * web app request. IsValidEmailOrPhoneForWorkOrder asks a database function whether an email or
 * phone may approve a work order. InsertInPortalLogin reports the outcome of
 * GetLFPortalLoginCredentials as a BaseResponse, and GetPortalIdFromCustomerNo finds an active
 * portal user for a customer number. The queries run through DataManagerFunctions.ExecuteSELModel,
 * where the ODBCParameter list order must match the order of ? placeholders in the SQL, and caught
 * exceptions come back as response objects.
 */
using WELRETRO.Shared.CommonFunctions;
using WELRETRO.Shared.Models.New.Request.Customer;
using WELRETRO.Shared.Models.New.Request.Customer.Components;
using WELRETRO.Shared.Models.New.Request.Portal;
using WELRETRO.Shared.Models.New.Request.Common;
using WELRETRO.Shared.Models.New.Response.Customer;
using WELRETRO.Shared.Models.New.Response.Customer.Components;
using WELRETRO.Shared.Models.New.Response.Common;
using WELRETRO.Shared.Models.New.Response.Login.Components;
using WELRETRO.Shared.Models.Request;
using WELRETRO.Shared.ProjectFunctions.ZalreRoCommonFunctions;
using System;
using System.Collections.Generic;
using System.Data.Odbc;
using System.Linq;
using System.Web;

namespace WELRETRO.Shared.ProjectFunctions.Customer
{
	public static partial class CustomerFunctions
	{

        #region GetDocumentDetail

        /// <summary>
        /// Returns a one-entry list holding a viewer URL built from the first matching document. A
        /// failed access check is returned unchanged, and any exception becomes an Error response.
        /// </summary>
        public static GetDocumentDetailResponse GetDocumentDetail(GetDocumentDetailRequest criteria)
        {
            try
            {
                // Access is checked for the contact against the Customer_Documents_Search_pg right
                // with caller C. A missing contact id is sent as an empty string.
                GetDocumentDetailResponse _GetPortalAccessRightsResponse = CheckAccessRights<GetDocumentDetailResponse>(new GetPortalAccessRightsRequest { EntityId = criteria?.CustomerContactId ?? "", CallerInd = "C", SecurityAccessName = "Customer_Documents_Search_pg" });
                // Because && binds before ||, this returns in two cases: the rights response is
                // non-null with a non-Success code, or it carries a non-blank error message. A
                // null rights response falls through, and the lookup continues.
                if ((_GetPortalAccessRightsResponse != null) && (_GetPortalAccessRightsResponse.ResponseCode != ServiceStatus.Success) || (!string.IsNullOrWhiteSpace(_GetPortalAccessRightsResponse?.ErrorMessage ?? "")))
                {
                    return _GetPortalAccessRightsResponse;
                }


                // The location_staff_id subquery sits in the select list, so its two placeholders
                // (corp, loc) come first. The customer number and document id filters are added
                // only when those values are non-blank. The final subquery always limits rows to
                // the customer that owns the contact.
                string sql = $@"
SELECT ""customer_documents"".""customer_document_id"", ""customer_documents"".""document_name"", ""customer_documents"".""digital_file_document_type_id"", SF_FORMATENTITY(""customer_documents"".""posted_date"", 'DATETIME') as posted_date , IsNull(""customer_documents"".""file_name"", '' ) AS file_name , ""customer_documents"".""digital_file_type_id"" , ""customer_jobs"".""job_name"", ""digital_file_document_types"".""document_type_name"", (select digital_file_types.file_ext from digital_file_types where digital_file_types.digital_file_type_id = ""customer_documents"".""digital_file_type_id"") as file_ext,
(select top 1 location_staff.location_staff_id from location_staff where location_staff.corp_code = ? and location_staff.loc_code = ? and location_staff.active_indicator = 'Y') as location_staff_id
FROM {{oj ""customer_jobs"" RIGHT OUTER JOIN ""customer_documents"" ON ""customer_jobs"".""customer_job_id"" = ""customer_documents"".""customer_job_id""}} , ""digital_file_document_types""  WHERE ""customer_documents"".""digital_file_document_type_id"" = ""digital_file_document_types"".""digital_file_document_type_id"" 
{(!string.IsNullOrWhiteSpace(criteria.CustomerNo) ? " and customer_documents.customer_no = ? " : "")}
{(!string.IsNullOrWhiteSpace(criteria.DocumentId) ? " and customer_documents.customer_document_id = ? " : "")}
 and customer_documents.customer_no = (select customer_no from customer_contacts where customer_contact_id = ?)
";

                #region CustomerNo
                // Parameters are added in placeholder order. Example: CustomerNo blank and
                // DocumentId "D1" gives [CorpCode, LocCode, "D1", CustomerContactId]. Adding a
                // filter to the SQL without its parameter here, or the other way round, shifts
                // every later value.
                List<ODBCParameter> _ODBCParameter = new List<ODBCParameter>();
                if (!string.IsNullOrWhiteSpace(criteria?.CorpCode))
                {
                    _ODBCParameter.Add(new ODBCParameter(OdbcType.VarChar, criteria.CorpCode));
                }
                else
                {
                    // A blank corp code is still bound, as an empty string, so the two select-list
                    // placeholders always have values.
                    _ODBCParameter.Add(new ODBCParameter(OdbcType.VarChar, ""));
                }
                if (!string.IsNullOrWhiteSpace(criteria?.LocCode))
                {
                    _ODBCParameter.Add(new ODBCParameter(OdbcType.VarChar, criteria.LocCode));
                }
                else
                {
                    _ODBCParameter.Add(new ODBCParameter(OdbcType.VarChar, ""));
                }
                // The same IsNullOrWhiteSpace test as the SQL fragment decides inclusion, which
                // keeps the placeholder and parameter counts equal.
                if (!string.IsNullOrWhiteSpace(criteria.CustomerNo))
                {
                    _ODBCParameter.Add(new ODBCParameter(OdbcType.VarChar, criteria.CustomerNo));
                }
                if (!string.IsNullOrWhiteSpace(criteria?.DocumentId))
                {
                    _ODBCParameter.Add(new ODBCParameter(OdbcType.VarChar, criteria.DocumentId));
                }
                _ODBCParameter.Add(new ODBCParameter(OdbcType.VarChar, criteria?.CustomerContactId ?? ""));
                #endregion

                #region Project Name
                // Runs on the ZalreRo DSN under the IntelliStaff project name. Fields are read
                // below by the SQL column aliases.
                DataManagerRequest _DataManagerRequest = new DataManagerRequest { SQL = sql, DSN = DataManagerFunctions.ZalreRoDSN, ProjectName = ProjectNames.IntelliStaff, SQLParameters = _ODBCParameter };

                var responseData = DataManagerFunctions.ExecuteSELModel(_DataManagerRequest,
                    nameof(GetDocumentDetail));
                #endregion

                #region CallWebProcessor
                CreateWebAppRequestInput createWebAppRequestInput = new CreateWebAppRequestInput() { CorpCode = criteria.CorpCode, LocCode = criteria.LocCode };

                // Only the first row is used. With no rows, each field falls back to an empty
                // string and a web app request is still created.
                createWebAppRequestInput.LocationStaffId = responseData.Output?.FirstOrDefault()?.location_staff_id ?? "";
                createWebAppRequestInput.CallerInd = "CUST_DOC";
                // The document id, file name and file extension travel in the three AdditionalInfo
                // slots, with caller CUST_DOC.
                createWebAppRequestInput.AdditionalInfo1 = responseData.Output?.FirstOrDefault()?.customer_document_id ?? "";
                createWebAppRequestInput.AdditionalInfo2 = responseData.Output?.FirstOrDefault()?.file_name ?? "";
                createWebAppRequestInput.AdditionalInfo3 = responseData.Output?.FirstOrDefault()?.file_ext ?? "";

                WELRETRO.Shared.Models.Response.CreateWebAppRequestOutput createWebAppRequestOutput = ZalreRoCommonFunctions.ZalreRoCommonFunctions.CreateWebAppRequest(createWebAppRequestInput);

                // The link is DocViewerURL plus the AccessId from the web app request. A null
                // output leaves AccessId empty in the link.
                string documentUrl = $"{DataManagerFunctions.DocViewerURL}?AccessId={createWebAppRequestOutput?.AccessId}";
                #endregion

                #region Validate response

                var _GetDocumentDetailResponse = new GetDocumentDetailResponse();
                // The list always holds exactly one entry, even when no document matched.
                _GetDocumentDetailResponse.GetDocumentDetailOutputList = new List<GetDocumentDetailOutput>() { new GetDocumentDetailOutput() { DocumentURL = documentUrl } };
                _GetDocumentDetailResponse.ResponseCode = ServiceStatus.Success;
                return _GetDocumentDetailResponse;

                #endregion


            }
            catch (Exception ex)
            {
                // GetBaseException yields the innermost exception, so its message is reported
                // instead of a wrapper's.
                return new GetDocumentDetailResponse { ErrorMessage = ex.GetBaseException()?.Message ?? ex.Message, ResponseCode = ServiceStatus.Error };
            }
        }
        #endregion GetDocumentDetail

        /// <summary>
        /// Method to Check email or phone is authorized to approve WO
        /// </summary>
        /// <param name="request"></param>
        /// <returns></returns>
        public static IsValidEmailOrPhoneForWorkOrderResponse IsValidEmailOrPhoneForWorkOrder(IsValidEmailOrPhoneForWorkOrderRequest request)
        {
            try
            {
                // Starts as Success with IsAuthorized "N". Only an exact "Y" from the database
                // function changes it.
                var response = new IsValidEmailOrPhoneForWorkOrderResponse
                {
                    ResponseCode = ServiceStatus.Success,
                    IsAuthorized = "N"
                };

                #region execute DB Function

                string sql = @"
select sf_IsAuthorizedtoApproveWorkOrder( ?, ?, ?) as is_authorized
";
                // The database function takes the agreement form instance id, email and phone in
                // that order. Null inputs are bound as empty strings.
                var responseData = DataManagerFunctions.ExecuteSELModel(new DataManagerRequest {                 
                    DSN = DataManagerFunctions.ZalreRoDSN,
                    ProjectName = ProjectNames.ServiceWorkOrder,
                    SQL = sql,
                    SQLParameters =
                 new List<ODBCParameter>()
                 {
                        new ODBCParameter(OdbcType.VarChar, request.AgreeFormInstID ?? ""),
                        new ODBCParameter(OdbcType.VarChar, request.Email ?? ""),
                        new ODBCParameter(OdbcType.VarChar, request.Phone ?? "")
                 }
                }, nameof(IsValidEmailOrPhoneForWorkOrder));

                if (responseData?.Output?.FirstOrDefault()?.is_authorized == "Y")
                {
                    response.IsAuthorized = "Y";
                }

                #endregion

                return response;
            }
            catch (Exception ex)
            {
                // On any exception, including a null request, the answer is still "N", with an
                // Error code and no message.
                return new IsValidEmailOrPhoneForWorkOrderResponse
                {
                    ResponseCode = ServiceStatus.Error,
                    IsAuthorized = "N"
                };
            }
        }

        /// <summary>
        /// Inserts in LF Portal User's Table.
        /// </summary>
        /// <param name="_GetLFPortalLoginCredentialsRequest"></param>
        /// <returns></returns>
        public static BaseResponse InsertInPortalLogin(GetLFPortalLoginCredentialsRequest _GetLFPortalLoginCredentialsRequest)
        {
            // Starts as Error with message "Error". A credentials result whose code is neither
            // Error nor Success leaves both unchanged.
            BaseResponse response = new WELRETRO.Shared.Models.New.Response.Common.BaseResponse()
            {
                ResponseCode = ServiceStatus.Error,
                ErrorMessage = "Error"
            };
            DataManagerResponse<int> dataManagerResponse = new DataManagerResponse<int>();
            string ID = string.Empty;

            try
            {


                // The credentials call does the work, and this method only maps its ResponseCode.
                // On failure it passes on that call's error message. A null result throws here and
                // lands in the catch.
                GetLFPortalLoginCredentialsOutput getLFPortalLoginCredentialsOutput = ZalreRoCommonFunctions.ZalreRoCommonFunctions.GetLFPortalLoginCredentials(_GetLFPortalLoginCredentialsRequest);



                if (getLFPortalLoginCredentialsOutput.ResponseCode == ServiceStatus.Error)
                {
                    response.ResponseCode = ServiceStatus.Error;
                    response.ErrorMessage = getLFPortalLoginCredentialsOutput.ErrorMessage;
                }

                if (getLFPortalLoginCredentialsOutput.ResponseCode == ServiceStatus.Success)
                {
                    response.ResponseCode = ServiceStatus.Success;
                    response.ErrorMessage = "Success";
                }


            }
            catch (Exception ex)
            {

                // The code stays Error; only the message is replaced with the exception's.
                response.ErrorMessage = ex.Message;
            }
            return response;







        }

        /// <summary>
        /// Returns the first active portal user linked to any contact of the given customer. When
        /// none is found or the query fails, it returns an empty LoginDetails.
        /// </summary>
        public static LoginDetails GetPortalIdFromCustomerNo(CustomerContactsCriteria _CustomerContactsCriteria)
        {
            LoginDetails _LoginDetails = new LoginDetails();
            List<LoginDetails> _CustomerLoginDetails = new List<LoginDetails>();
            try
            {
                // The customer number is bound as OdbcType.Text, while the other queries here bind
                // VarChar.
                List<ODBCParameter> _ODBCParameter = new List<ODBCParameter>()

            {     new ODBCParameter(OdbcType.Text, _CustomerContactsCriteria.customerNo),


            };


                #region SQL
                // Portal users are joined to contacts through unique_id = customer_contact_id, and
                // the customer number is returned under the alias unique_id.
                string sql = $@"select lf_portal_user_id ,  customer_contacts.customer_no unique_id
                            from lf_portal_users, customer_contacts 
                            where lf_portal_users.unique_id = customer_contacts.customer_contact_id  
                            and  customer_no = ?
                            and active_ind = 'Y'
                            ";
                #endregion SQL


                #region Project Name
                DataManagerRequest _DataManagerRequest = new DataManagerRequest
                {
                    SQL = sql,
                    DSN = DataManagerFunctions.ZalreRoDSN,
                    SQLParameters = _ODBCParameter,
                    ProjectName = ProjectNames.IntelliStaff
                };
                #endregion Project Name

                _CustomerLoginDetails = DataManagerFunctions.ExecuteSELModel<LoginDetails>(_DataManagerRequest,
                               nameof(GetPortalIdFromCustomerNo))?.Output;
                // A null Output throws at Count, and the catch then returns the empty
                // LoginDetails.
                if (_CustomerLoginDetails.Count > 0)
                {
                    _LoginDetails = _CustomerLoginDetails.FirstOrDefault();
                }




            }
            catch (Exception ex)
            {
                return _LoginDetails;
            }



            return _LoginDetails;

        }


    }
}
