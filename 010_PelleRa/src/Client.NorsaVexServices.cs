/*
 * Looks up the one vendor worker whose ext_employee_id attribute equals the requested employee ID
 * and maps it to a sync response. The attribute IDs come from the attribute list in
 * attributeListResponse, so that list must be loaded before the call. Every path except a unique
 * match returns response code "F" with an error description.
 */
namespace PelleRa
{
	using System.Collections.Generic;
	using System.Linq;
	using NorsaVex.Common.Interfaces;
	using NorsaVex.Common.Models.Common;
	using NorsaVex.Common.Models.Customer;
	using NorsaVex.Common.Models.CustomerContact;
	using NorsaVex.Common.Models.SQS;
	using NorsaVex.Common.Models.SyncEmployee;
	using NorsaVex.Common.Models.WorkOrder;
	using RestAPI;
	using RestAPI.Models;
	using PelleRa.Models;
	using PelleRa.Models.Common;
    using TimeZoneConverter;
	using Newtonsoft.Json.Linq;
	using Newtonsoft.Json;
	using AWS_SQS;

	public partial class Client : INorsaVexServices
	{
		private SyncEmployeeResponse SyncEmployee(SyncEmployeeRequest input)
		{
			var output = new SyncEmployeeResponse();
			// First throws if the attribute list has no attribute named ext_employee_id or
			// username; username is requested as an extra attribute so it can be read from each
			// worker's profile_info.
			var response = api.WorkerList(loginResponse?.token, new WorkerListRequest
			{
				attrib_filters = new List<WorkerListRequest.Attrib_filters>
				{
					new WorkerListRequest.Attrib_filters
					{
						attrib_id = attributeListResponse.attrib_list.First(x => x.name == "ext_employee_id").attrib_id,
						value_text = input.EmployeeId
					}
				},
				extra_attributes = new List<int>
				{
					attributeListResponse.attrib_list.First(x => x.name == "ext_employee_id").attrib_id,
					attributeListResponse.attrib_list.First(x => x.name == "username").attrib_id
				}
			});

			if (response?.DeserializedResponse?.provider_list != null && response.DeserializedResponse.provider_list.Count == 1)
			{
				var worker = response.DeserializedResponse.provider_list.First();
				output = SetResponse(response, () => new SyncEmployeeResponse
						{
							VendorEmployeeID = CombineIDValues(worker.user_id.ToString(), worker.provider_id.ToString()),
							AppUserName = worker.profile_info.First(x => x.name == "username").data.ToString()
						}, "QueryEmployee", input.EmployeeId);
			}
			else if (response?.DeserializedResponse?.success == false)
			{
                // Reached when the vendor reports failure and did not return exactly one worker;
                // the vendor's message goes through GetVendorError.
                output.ResponseCode = "F";
                output.ErrorDescription = GetVendorError(response.DeserializedResponse.message, "QueryEmployee");
			}
			else if (response?.DeserializedResponse?.provider_list != null && response.DeserializedResponse.provider_list.Count > 1)
			{
				output.ResponseCode = "F";
				output.ErrorDescription = GetNorsaVexError($"Found multiple employees with Employee ID: {input.EmployeeId}");
			}
			else
			{
                // Covers a null response, a null provider list without a failure flag, or an empty
                // list, meaning no worker matched.
                output.ResponseCode = "F";
                output.ErrorDescription = GetNorsaVexError("Error finding matching vendor employee");
			}

			return output;
		}
	}
}
