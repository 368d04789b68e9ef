/*
 * Maps one dynamically typed result row into a DocumentsOutput response, copying the id, type and
 * file columns as they are and moving document_name, document_type_name, job_name and posted_date
 * into PascalCase properties.
 */
using System.Data.Odbc;
using CustomerRequestModels = WELRETRO.Shared.Models.New.Request.Customer;
using CustomerResponseModels = WELRETRO.Shared.Models.New.Response.Customer;

namespace WELRETRO.Shared.ProjectFunctions.Customer
{
	public static partial class CustomerFunctions
	{
		/// <summary>
		/// Each row member is bound at runtime, so a misspelt column or a value the target property
		/// cannot take fails only when this runs.
		/// </summary>
		public static CustomerResponseModels.Components.DocumentsOutput output_fields(dynamic row)
		{

            return new CustomerResponseModels.Components.DocumentsOutput()
			{

				customer_document_id = row.customer_document_id,
				digital_file_document_type_id = row.digital_file_document_type_id,
				file_name = row.file_name,
				digital_file_type_id = row.digital_file_type_id,
				DocumentName = row.document_name,
				DocumentType = row.document_type_name,
				JobName = row.job_name,
				PostedDate = row.posted_date,
				file_ext = row.file_ext

			};
		}
	}
}
