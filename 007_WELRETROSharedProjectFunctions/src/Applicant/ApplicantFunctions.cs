/*
 * Reads and writes a vendor I-9 employee ID for an applicant, stored in the applicants table's
 * security_answer1 column behind a "~i9~" prefix. The update method writes the value with the
 * prefix added. The read method returns it only when the stored column starts with that prefix,
 * and strips it. Both methods check their input first, then run one parameterized ODBC statement
 * through DataManagerFunctions against the same DSN. Any exception becomes a Failure response with
 * a fixed message.
 */
using System;
using System.Data.Odbc;
using System.Linq;
using WELRETRO.Shared.CommonFunctions;
using WELRETRO.Shared.Models.Common;
using WELRETRO.Shared.Models.Common.Components;
using WELRETRO.Shared.Models.New.Request.Common;
using WELRETRO.Shared.Models.New.Response.Common;
using WELRETRO.Shared.Models.Request;
using WELRETRO.Shared.Models.Response;
using WELRETRO.Shared.Models.Response.Components;
using BaseResponse = WELRETRO.Shared.Models.Common.BaseResponse;
using ServiceStatus = WELRETRO.Shared.Models.Common.Components.ServiceStatus;

namespace WELRETRO.Shared.ProjectFunctions.Applicant
{
    public static class ApplicantFunctions
    {
        #region Onboarding & Orientation
        /// <summary>
        /// Takes the update request type, but reads only ApplicantID from its criteria.
        /// </summary>
        public static EmpOnBoarding_GetVendorI9EmployeeID_Response EmpOnBoarding_GetVendorI9EmployeeID(EmpOnBoarding_UpdateVendorI9EmployeeID_Request input)
        {
            try
            {
                // Because of the null-conditional chain, a null request, null criteria or a blank
                // ID all return Failure before any query runs.
                if (string.IsNullOrWhiteSpace(input?.WebServicesCriteria?.ApplicantID))
                {
                    return new EmpOnBoarding_GetVendorI9EmployeeID_Response
                    {
                        ResponseCode = ServiceStatus.Failure,
                        ErrorMessage = "Applicant ID cannot be blank"
                    };
                }

                const string sql = @"
select security_answer1 as vendorEmployeeI9 from applicants where applicant_id = ?
";
                // The single ? placeholder is bound by position to the one ApplicantID parameter.
                DataManagerResponse<System.Collections.Generic.List<dynamic>> spRes = DataManagerFunctions.ExecuteSELModel(new DataManagerRequest
                {
                    DSN = DataManagerFunctions.ZalreRoDSN,
                    SQL = sql,
                    SQLParameters = new System.Collections.Generic.List<ODBCParameter>
                    {
                        new ODBCParameter(OdbcType.VarChar, input.WebServicesCriteria.ApplicantID)
                    },
                    ProjectName = ProjectNames.MyJalleZaInc
                },
                    "EmpOnBoarding_GetVendorI9EmployeeID");

                // Output is a list of dynamic rows, and only the first row's vendorEmployeeI9
                // alias is read. A null response, null output or no matching row all give null
                // here.
                string vendorEmployeeI9 = spRes?.Output?.FirstOrDefault()?.vendorEmployeeI9;
                // A missing row, a blank value or a value without the prefix returns Success with
                // no details attached. Callers must read absent details as "no ID stored", not as
                // an error.
                if (string.IsNullOrWhiteSpace(vendorEmployeeI9) || !vendorEmployeeI9.StartsWith("~i9~"))
                {
                    return new EmpOnBoarding_GetVendorI9EmployeeID_Response
                    {
                        ResponseCode = ServiceStatus.Success
                    };
                }

                return new EmpOnBoarding_GetVendorI9EmployeeID_Response {
                    ResponseCode = ServiceStatus.Success,
                    VendorI9EmployeeID = new[]
                    {
                        new EmpOnBoarding_GetVendorI9EmployeeID_Details
                        {
                            // Replace removes every "~i9~" in the value, not just the leading one;
                            // for example, "~i9~A123" becomes "A123".
                            ApplicantID = input.WebServicesCriteria.ApplicantID,
                            VendorI9EmployeeID = vendorEmployeeI9.Replace("~i9~","")
                        }
                    }
                };

            }
            catch (Exception)
            {
                return new EmpOnBoarding_GetVendorI9EmployeeID_Response
                {
                    ResponseCode = ServiceStatus.Failure,
                    ErrorMessage = "Error retrieving vendor employee ID"
                };
            }
        }
        public static BaseResponse EmpOnBoarding_UpdateVendorI9EmployeeID(EmpOnBoarding_UpdateVendorI9EmployeeID_Request input)
        {
            try
            {
                // Both the applicant and the vendor ID must be non-blank, and a null request or
                // null criteria also fails here.
                if (string.IsNullOrWhiteSpace(input?.WebServicesCriteria?.ApplicantID)
                    || string.IsNullOrWhiteSpace(input?.WebServicesCriteria?.I9VendorEmployeeID))
                {
                    return new BaseResponse
                    {
                        ResponseCode = ServiceStatus.Failure,
                        ErrorMessage = "Applicant ID and Vendor Employee ID cannot be blank"
                    };
                }

                const string sql = @"
update applicants set security_answer1 = ? where applicant_id = ?
";
                // Parameters bind by position: the prefixed ID goes to security_answer1 and
                // ApplicantID to the where clause. For example, "A123" is stored as "~i9~A123",
                // which is the form the read method checks for.
                DataManagerResponse<int> spRes = DataManagerFunctions.ExecuteSQL(new DataManagerRequest
                {
                    DSN = DataManagerFunctions.ZalreRoDSN,
                    SQL = sql,
                    SQLParameters = new System.Collections.Generic.List<ODBCParameter>
                    {
                        new ODBCParameter(OdbcType.VarChar, "~i9~" + input.WebServicesCriteria.I9VendorEmployeeID),
                        new ODBCParameter(OdbcType.VarChar, input.WebServicesCriteria.ApplicantID)
                    },
                    ProjectName = ProjectNames.MyJalleZaInc
                },
                    "EmpOnBoarding_UpdateVendorI9EmployeeID");

                // Success requires exactly one affected row. Zero rows (no such applicant), any
                // other count or a null response returns Failure with a message.
                return new BaseResponse
                {
                    ResponseCode = spRes?.Output == 1 ? ServiceStatus.Success : ServiceStatus.Failure,
                    ErrorMessage = spRes?.Output == 1 ? "" : "Error updating applicant info"
                };
            }
            catch
            {
                // Exceptions from validation or the data call end here with a generic failure
                // message.
                return new BaseResponse
                {
                    ResponseCode = ServiceStatus.Failure,
                    ErrorMessage = "Error updating vendor employee ID"
                };
            }
        }
        #endregion Onboarding & Orientation
    }
}
