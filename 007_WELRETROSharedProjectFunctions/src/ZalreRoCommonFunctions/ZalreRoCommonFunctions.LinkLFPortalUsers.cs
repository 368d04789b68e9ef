/*
 * Looks up the portal records tied to one portal email and returns them as a list of contact or
 * employee rows. One method builds one of two SQL queries, picked by the caller indicator, and
 * embeds the email into it. It runs the query through DataManagerFunctions against the ZalreRo DSN
 * and maps each dynamic row onto an LFPortalUserResponse. It signals success with ResponseCode "S"
 * and failure with "F".
 */
using WELRETRO.Shared.CommonFunctions;
using WELRETRO.Shared.Models.New.Request.Common;
using WELRETRO.Shared.Models.New.Request.ZalreRo;
using WELRETRO.Shared.Models.New.Response;
using WELRETRO.Shared.Models.New.Response.Common;
using WELRETRO.Shared.Models.New.Response.ZalreRo;
using WELRETRO.Shared.Models.New.Response.ZalreRo.Components;
using System;
using System.Collections.Generic;
using System.Linq;

namespace WELRETRO.Shared.ProjectFunctions.ZalreRoCommonFunctions
{
    public static partial class ZalreRoCommonFunctions
    {
        /// <summary>
        /// Returns "S" with a filled list when rows match, "S" with no list when none do, and "F"
        /// with the exception message when anything throws.
        /// </summary>
        public static LinkLFPortalUsersResponse LinkLFPortalUsers(LinkLFPortalUsersRequest input)
        {
            // Starts as success, so an empty or null query result still returns "S" with
            // ResponseObjectList left unset.
            LinkLFPortalUsersResponse response = new LinkLFPortalUsersResponse() { ResponseCode = "S" };
            try
            {
                string sql = string.Empty;
                // Doubles each single quote so the email stays inside the quoted SQL literal, e.g.
                // o'neil@x becomes o''neil@x; a null email stays null and concatenates as empty
                // text.
                string portalEmail = input.PortalEmail?.Replace("'", "''");

                // Only the exact value "C" picks the customer-contact query; null, "E" or any
                // other value falls through to the employee query.
                if (input.CallerInd == "C")
                {
                    // Joins customer contacts to their customer, location and corporation through
                    // the unique id, limited to active portal users of record type 'C' with this
                    // email. Most recently used customers come first.
                    sql = @"Select  corporation.name as corporation_name,
        customer_contacts.customer_contact_id as Customer_Contact_id,
        location_name,
        customers.customer_no as entity_no, 
        sf_UniqueIdentifierToString(customers.customer_no) AS format_entity_no,
        customers.customer_name as entity_name, 
        sf_formatentity(customers.last_used_date, 'DATE_Mmm dd, yyyy') as last_used_date,   
        first_name, last_name,  title, 
        customer_contacts.phone as contact_home_phone,
        customer_contacts.mobile_phone as contact_mobile_phone,
        Isnull(customer_contacts.text_to_cellphone, 'N') as text_to_cellphone,
        customer_contacts.email as contact_email,
        (If customers.active_indicator = 'N' Then 'Inactive' Else '' Endif) as status,
        (Select inactive_reason_desc from customer_inactive_reasons where customer_inactive_reasons.inactive_reason_code = customers.inactive_reason_ind) as inactive_reason
   from lf_portal_user_unique_ids, customer_contacts, corporation, location_info, customers 
  Where unique_id = customer_contact_id
    and lf_portal_user_unique_ids.corp_code = location_info.corp_code
    and lf_portal_user_unique_ids.loc_code = location_info.loc_code
    and corporation.corp_code = location_info.corp_code
    and customers.customer_no = customer_contacts.customer_no
    and lf_portal_user_id in (select  lf_portal_user_id from lf_portal_users where portal_email = '" + portalEmail + "' and active_ind = 'Y' and record_type_ind = 'C')" +
                    " order by customers.last_used_date desc";
                }
                else
                {
                    // Mirrors the customer query's column aliases, filling Customer_Contact_id and
                    // title with empty strings, so the one mapping below works for both branches.
                    // Employees are matched on record type 'E' and ordered by latest end work
                    // date.
                    sql
                        = @" Select  corporation.name as corporation_name,
        '' as Customer_Contact_id, 
        location_name,   
        employees.employee_id as entity_no,    
     sf_UniqueIdentifierToString(employees.employee_id) AS format_entity_no, 
 sf_GetEmployeeName3(employee_id, 'T', 0, 1) as entity_name,    
     sf_formatentity(end_work_date , 'DATE_Mmm dd, yyyy') as last_used_date,  
       first_name, last_name,  '' as title,    
        employees.phone_1 as contact_home_phone,   
        employees.phone_mobile as contact_mobile_phone,  
        Isnull(employees.text_to_cellphone, 'N') as text_to_cellphone, 
        employees.email as contact_email,   
        (If employees.work_eligibility_status_ind = 'I' Then 'Inactive' Else '' Endif) as status,   
        (Select reason_name from employee_inactive_reasons where employee_inactive_reasons.inactive_reason_id = employees.inactive_reason_id) as inactive_reason
from lf_portal_user_unique_ids, employees, corporation, location_info   
Where unique_id = employee_id  
     and lf_portal_user_unique_ids.corp_code = location_info.corp_code  
     and lf_portal_user_unique_ids.loc_code = location_info.loc_code  
     and corporation.corp_code = location_info.corp_code  
     and lf_portal_user_id in 
   (select  lf_portal_user_id from lf_portal_users where portal_email = '" + portalEmail + "' and active_ind = 'Y' and record_type_ind = 'E')" +
                      @" order by employees.end_work_date desc";
                }

                // The string "LinkLFPortalUsers" is passed alongside the request to
                // ExecuteSELModel, which returns rows as dynamic objects keyed by the SQL aliases.
                DataManagerResponse<List<dynamic>> proResponse =
                                 DataManagerFunctions.ExecuteSELModel(
                                 new DataManagerRequest()
                                 {
                                     DSN = DataManagerFunctions.ZalreRoDSN,
                                     ProjectName = ProjectNames.ZalreRo,
                                     SQL = sql
                                 }, "LinkLFPortalUsers");

                // A null response, a null Output or zero rows all skip mapping and keep the
                // default success response.
                if (proResponse?.Output != null && proResponse?.Output.Count > 0)
                {
                    LinkLFPortalUsersResponse res = new LinkLFPortalUsersResponse() { ResponseCode = "S" };
                    // Reads dynamic members by alias name, so renaming an alias in either query
                    // without changing it here fails at run time and lands in the catch as "F".
                    res.ResponseObjectList = proResponse?.Output.Select(x => new LFPortalUserResponse()
                    {
                        CorporationName = x.corporation_name,
                        LocationName = x.location_name,
                        EntityNo = x.entity_no,
                        FormatEntityNo = x.format_entity_no,
                        EntityName = x.entity_name,
                        LastUsedDate = x.last_used_date,
                        CustomerContactId = x.Customer_Contact_id,
                        FirstName = x.first_name,
                        LastName = x.last_name,
                        Title = x.title,
                        HomePhone = x.contact_home_phone,
                        CellPhone = x.contact_mobile_phone,
                        TextoCell = x.text_to_cellphone,
                        Email = x.contact_email,
                        Status = x.status,
                        InactiveReason = x.inactive_reason
                    }).ToList();

                    // Replaces the default response with the one carrying the mapped list.
                    response = res;
                }
            }
            catch (Exception ex)
            {
                // Returns a fresh response instead of the one built above, so a failure during
                // mapping leaves no partial list in the result.
                return new LinkLFPortalUsersResponse()
                {
                    ErrorDescription = ex.Message,
                    ResponseCode = "F"
                };
            }

            // Reached only on success, with or without rows.
            return response;
        }
    }
}
