/*
 * Lists a customer contact's documents for the portal. It checks the Customer_Documents_Search_pg
 * right, then runs one parameterised query over customer documents, jobs, document types and file
 * types. Each row is mapped to a DocumentsOutput. Results are always limited to the customer that
 * owns the contact, and can be narrowed further by a given customer number.
 */
using WELRETRO.Shared.CommonFunctions;
using WELRETRO.Shared.Models.New.Request.Common;
using WELRETRO.Shared.Models.New.Request.Portal;
using WELRETRO.Shared.Models.New.Response.Common;
using WELRETRO.Shared.Models.New.Response.Customer;
using System;
using System.Data.Odbc;
using System.Linq;

namespace WELRETRO.Shared.ProjectFunctions.Customer
{
    public static partial class CustomerFunctions
    {
        public static DocumentsResponse GetDocuments(WELRETRO.Shared.Models.New.Request.Customer.GetDocumentsRequest criteria)
        { 
            try
            {
                var rights = CheckAccessRights<DocumentsResponse>(new GetPortalAccessRightsRequest { EntityId = criteria?.DocumentsCriteria?.CustomerContactId ?? "", CallerInd = "C", SecurityAccessName = "Customer_Documents_Search_pg" });
                // The rights response is returned unchanged when it is null or its ResponseCode
                // equals 0. Otherwise the listing proceeds.
                if (rights == null || rights.ResponseCode == 0)
                {
                    return rights;
                }

                // The right outer join keeps documents that have no job, and for those job_name is
                // null. posted_date is formatted by SF_FORMATENTITY with the 'Date_Mmm DD, YYYY'
                // key.
                var command = @"
SELECT ""customer_documents"".""customer_document_id"", ""customer_documents"".""document_name"", ""customer_documents"".""digital_file_document_type_id"", SF_FORMATENTITY(""customer_documents"".""posted_date"",'Date_Mmm DD, YYYY') as posted_date , IsNull(""customer_documents"".""file_name"", '' ) AS file_name , ""customer_documents"".""digital_file_type_id"" , ""customer_jobs"".""job_name"", ""digital_file_document_types"".""document_type_name"", (select digital_file_types.file_ext from digital_file_types where digital_file_types.digital_file_type_id = ""customer_documents"".""digital_file_type_id"") as file_ext FROM {oj ""customer_jobs"" RIGHT OUTER JOIN ""customer_documents"" ON ""customer_jobs"".""customer_job_id"" = ""customer_documents"".""customer_job_id""} , ""digital_file_document_types""  WHERE ""customer_documents"".""digital_file_document_type_id"" = ""digital_file_document_types"".""digital_file_document_type_id"" 
" + (!string.IsNullOrWhiteSpace(criteria?.DocumentsCriteria.CustomerNo) ? "and customer_documents.customer_no = ? " : "") + @"
and customer_documents.customer_no = (select customer_no from customer_contacts where customer_contact_id = ?)
";

                // Placeholder order puts the optional customer number first and the contact id
                // last. Example: CustomerNo "C1" gives ["C1", contactId]; a blank one gives
                // [contactId].
                var odbcParams = new System.Collections.Generic.List<ODBCParameter>();

                if (!string.IsNullOrWhiteSpace(criteria?.DocumentsCriteria.CustomerNo))
                {
                    odbcParams.Add(new ODBCParameter(OdbcType.VarChar, criteria.DocumentsCriteria.CustomerNo));
                }
                odbcParams.Add(new ODBCParameter(OdbcType.VarChar, criteria?.DocumentsCriteria?.CustomerContactId ?? ""));

                // Runs on the ZalreRo DSN under the SpecPrint project name.
                var response = DataManagerFunctions.ExecuteSELModel(new DataManagerRequest { SQL = command, DSN = DataManagerFunctions.ZalreRoDSN, ProjectName = ProjectNames.SpecPrint, SQLParameters = odbcParams }, nameof(GetDocuments));

                var resp = new DocumentsResponse
                {
                    DocumentsOutputList = response?.Output?.Select(x =>
                    {

                        return new Models.New.Response.Customer.Components.DocumentsOutput
                        {
                            customer_document_id = x.customer_document_id,
                            digital_file_document_type_id = x.digital_file_document_type_id,
                            file_name = x.file_name,
                            digital_file_type_id = x.digital_file_type_id,
                            DocumentName = x.document_name,
                            DocumentType = x.document_type_name,
                            JobName = x.job_name,
                            PostedDate = x.posted_date,
                            file_ext = x.file_ext
                        };
                    }).ToList()
                };
             
                // A null Output leaves the projection null, so it is replaced with an empty list
                // and callers always get a list.
                if (resp.DocumentsOutputList == null)
                {
                    resp.DocumentsOutputList = new System.Collections.Generic.List<Models.New.Response.Customer.Components.DocumentsOutput>();
                }
                resp.ResponseCode = ServiceStatus.Success;

                return resp;
            }
            catch (Exception ex)
            {
                // The innermost exception's message is reported, with an Error code.
                return new DocumentsResponse
                {
                    ErrorMessage = ex.GetBaseException()?.Message ?? ex.Message,
                    ResponseCode = ServiceStatus.Error
                };
            }

        }
    }
}
