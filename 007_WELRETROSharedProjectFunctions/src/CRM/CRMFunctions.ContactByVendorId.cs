/*
 * Finds the customer contact tied to an external vendor's sync id for a given external API,
 * corporation and location, and maps the first matching row into a CustomerContacts object. It
 * returns null when either id is not positive or when no row matches.
 */
using System;
using System.Collections.Generic;
using System.Data.Odbc;
using System.Linq;
using WELRETRO.Shared.CommonFunctions;
using WELRETRO.Shared.Models.New.Request.Common;
using Newtonsoft.Json;
using WELRETRO.Shared.Models.New.Request.CRM;
using WELRETRO.Shared.Models.New.Response.CRM;

namespace WELRETRO.Shared.ProjectFunctions.CRM 
{
    public static partial class CRMFunctions
    {
        private static CustomerContacts GetCustomerContactInfoByVendorId(int externalApiId, int vendorId, int corpCode,
            int locCode)
        {
            // A vendor or API id of zero or less returns null without running a query; corpCode
            // and locCode are not checked here.
            if (vendorId <= 0 || externalApiId <= 0)
            {
                return (null);
            }

            // Only sync rows with status 'S' count, and each one links to a contact through
            // zalrero_unique_id. The '?' placeholders are positional, so the parameter list below
            // must keep this order: API id, vendor id, corp, loc.
            string sql =
                @"SELECT cc.customer_contact_id,cc.customer_no,cc.first_name,cc.last_name,cc.title,cc.phone,cc.fax,cc.mobile_phone,cc.email,cc.corp_code,cc.loc_code,cc.phone_extension,cc.active_indicator
                         FROM external_sync_details els,CUSTOMER_CONTACTS cc
                         WHERE els.Status_ind='S' and els.zalrero_unique_id=cc.customer_contact_id and els.external_api_id=? and els.vendor_sync_id = ? and els.corp_code=? and els.loc_code=?";
            // The null-conditional chain turns a null result or null Output into null, and
            // FirstOrDefault keeps only the first row if several sync records match.
            dynamic customerContactResult = DataManagerFunctions.ExecuteSELModel(new DataManagerRequest()
            {
                DSN = DataManagerFunctions.ZalreRoDSN,
                ProjectName = ProjectNames.SP,
                SQL = sql,
                SQLParameters = new List<ODBCParameter>()
                {
                    new ODBCParameter(OdbcType.Int, externalApiId),
                    new ODBCParameter(OdbcType.Int, vendorId),
                    new ODBCParameter(OdbcType.Int, corpCode),
                    new ODBCParameter(OdbcType.Int, locCode)
                }
            }, "GetCustomerContactInfoByVendorId")?.Output?.FirstOrDefault();

            if (customerContactResult != null)
            {
                CustomerContacts customerContact = new CustomerContacts();
                // Text columns use ?.ToString(), so a null column leaves the property null instead
                // of throwing.
                customerContact.CustomerContactId = customerContactResult["customer_contact_id"]?.ToString();
                customerContact.FirstName = customerContactResult["first_name"]?.ToString();
                customerContact.LastName = customerContactResult["last_name"]?.ToString();
                customerContact.CustomerNo = customerContactResult["customer_no"]?.ToString();
                customerContact.Title = customerContactResult["title"]?.ToString();
                customerContact.Phone = customerContactResult["phone"]?.ToString();
                customerContact.Fax = customerContactResult["fax"]?.ToString();
                customerContact.CellPhone = customerContactResult["mobile_phone"]?.ToString();
                customerContact.Email = customerContactResult["email"]?.ToString();
                // Corp and location codes are converted to int, unlike the other fields, which
                // stay strings.
                customerContact.CorpCode = Convert.ToInt32(customerContactResult["corp_code"]);
                customerContact.LocCode = Convert.ToInt32(customerContactResult["loc_code"]);
                customerContact.PhoneExt = customerContactResult["phone_extension"]?.ToString();
                customerContact.ActiveIndicator = customerContactResult["active_indicator"]?.ToString();
                return customerContact;
            }

            // No matching row was found.
            return null;
        }
    }
}
