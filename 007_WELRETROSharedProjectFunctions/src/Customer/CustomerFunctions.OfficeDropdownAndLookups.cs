/*
 * Customer-screen lookups against the ZalreRo DSN, in two groups: dropdown loaders that go through
 * the shared GetDropDown helper, and single-row queries run through
 * DataManagerFunctions.ExecuteSELModel. Each query binds its ODBC parameters by position to the
 * "?" placeholders in the SQL, so the list order must match the placeholder order. The query
 * methods take the first (or only) row and catch and discard any exception, so a failure leaves
 * whatever result was set before it, usually the freshly constructed empty output object. The
 * methods share no state and need no particular call order.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using WELRETRO.Shared.CommonFunctions;
using WELRETRO.Shared.Models.New.Request.Customer.Components;
using WELRETRO.Shared.Models.New.Response.Customer.Components;
using WELRETRO.Shared.ProjectFunctions.ZalreRoCommonFunctions;
using WELRETRO.Shared.Models.New.Request;
using WELRETRO.Shared.Models.New.Response.Common;
using System.Data.Odbc;
using WELRETRO.Shared.Models.New.Response.Login.Components;

namespace WELRETRO.Shared.ProjectFunctions.Customer
{
    public static partial class CustomerFunctions
    {
        /// <summary>
        /// Builds an office dropdown for a customer contact: the value list is deduplicated by
        /// DataValue, then labels are shortened where that still leaves them unique.
        /// </summary>
        public static LoadDropdownResponse GetDropDownGetCustomerContactOffices(CustomerContactOfficesCriteria criteria)
        {
            LoadDropdownResponse DDownResponse = new LoadDropdownResponse();
            // A null criteria or customer number becomes an empty string, which skips the
            // conversion below and is still bound as a parameter.
            string customerNo = criteria?.CustomerNo ?? "";

            // Only a non-blank number without a dash is passed through
            // sf_UniqueIdentifierToString; a value that already contains a dash is sent unchanged.
            if (!string.IsNullOrWhiteSpace(customerNo) && !customerNo.Contains("-"))
            {
                customerNo = ZalreRoCommonFunctions.ZalreRoCommonFunctions.sf_UniqueIdentifierToString(customerNo);
            }

            // The two parameters are bound in order, Email first and then the customer number; the
            // SQL text itself is chosen inside GetDropDown, not here.
            DDownResponse = ZalreRoCommonFunctions.ZalreRoCommonFunctions.GetDropDown(
                new SqlManagerRequest()
                {
                    SQLParameters = new List<Models.New.Request.Common.ODBCParameter>() {
                        new Models.New.Request.Common.ODBCParameter(OdbcType.VarChar, criteria?.Email ?? ""),
                        new Models.New.Request.Common.ODBCParameter(OdbcType.VarChar, customerNo),
                    },
                    CallerInd = SqlManagerRequest.SQLCallerInd.AdHoc,
                    DSN = DataManagerFunctions.ZalreRoDSN,
                    ProjectName = Models.New.Request.Common.ProjectNames.Spectrum
                });

            if (DDownResponse?.DropdownValues != null && DDownResponse.DropdownValues.Any()) // https://stackoverflow.com/questions/14323387/i-need-to-remove-duplicates-from-a-list-while-keeping-it-ordered
            {
                // GroupBy keeps keys in the order they first appear, so taking each group's first
                // element removes repeated DataValues while keeping the original order.
                DDownResponse.DropdownValues = DDownResponse.DropdownValues.GroupBy(x => x.DataValue).Select(x => x.First()).ToArray();
            }

            // Groups by the display text before its last " (" suffix, so labels that differ only
            // in that suffix fall into one group. A value without " (" is grouped by its whole
            // text. When there are no values, the response is returned as it is.
            if (DDownResponse?.DropdownValues == null)
            {
                // This also returns null when GetDropDown returned no response object at all.
                return DDownResponse;
            }
            // Groups form in order of each key's first appearance, so entries with the same
            // stripped label end up next to each other in the output even if they were apart
            // before.
            IEnumerable<IGrouping<string, DropdownValues>> _groupedData = DDownResponse.DropdownValues.GroupBy(x => StripOfficeSuffix(x.DisplayValue));

            List<DropdownValues> groupedList = new List<DropdownValues>();

            foreach (var item in _groupedData)
            {
                // Example: "Main St (North)" and "Main St (South)" share the key "Main St", form a
                // group of two and keep their full labels so they can still be told apart; "Elm
                // Ave (East)" is alone in its group and is shown as "Elm Ave".
                if (item.Count() == 1)
                {
                    var temp = item.First();
                    // The label is changed on the existing DropdownValues object; no copy is made
                    // here.
                    temp.DisplayValue = StripOfficeSuffix(temp.DisplayValue);
                    groupedList.Add(temp);
                }
                else
                {
                    groupedList.AddRange(item);
                }
            }
            DDownResponse.DropdownValues = groupedList.ToArray();
            return DDownResponse;
        }

        /// <summary>
        /// Cuts the text at the last " (", so "A (x) (y)" becomes "A (x)" and " (x)" becomes an
        /// empty string; text without " (" is returned whole.
        /// </summary>
        private static string StripOfficeSuffix(string displayValue)
        {
            int index = displayValue.LastIndexOf(" (");
            return index >= 0 ? displayValue.Substring(0, index) : displayValue;
        }

        /// <summary>
        /// Loads the positions dropdown with no parameters, using the CustomPageCalled mode, then
        /// removes repeated DataValues in the same order-keeping way as the office dropdown.
        /// </summary>
        public static LoadDropdownResponse GetDropDownPositions()
        {
            LoadDropdownResponse DDownResponse = new LoadDropdownResponse();

            DDownResponse = ZalreRoCommonFunctions.ZalreRoCommonFunctions.GetDropDown(
                new SqlManagerRequest()
                {
                    CallerInd = SqlManagerRequest.SQLCallerInd.CustomPageCalled,
                    DSN = DataManagerFunctions.ZalreRoDSN,
                    ProjectName = Models.New.Request.Common.ProjectNames.Spectrum
                });

            if (DDownResponse?.DropdownValues != null && DDownResponse.DropdownValues.Any()) // https://stackoverflow.com/questions/14323387/i-need-to-remove-duplicates-from-a-list-while-keeping-it-ordered
            {
                DDownResponse.DropdownValues = DDownResponse.DropdownValues.GroupBy(x => x.DataValue).Select(x => x.First()).ToArray();
            }
            return DDownResponse;
        }

        /// <summary>
        /// Finds the active electronic form whose first or current agreement form instance matches
        /// the given Id, joined to location_info on corp and location codes to add build number and
        /// version.
        /// </summary>
        public static WorkOrderNoOutput GetWorkOrderNo(WorkOrderNoCriteria _WorkOrderNoCriteria)//cpt_WO_cms_form_wo.cfm
        {
            string sql = "";
            string wo_id = "";
            var _WOEFormResponseList = new List<WorkOrderNoOutput>();
            WorkOrderNoOutput _WOEFormResponse = new WorkOrderNoOutput(); 
            try
            {
                wo_id = _WorkOrderNoCriteria.Id;
                // The same Id is bound twice because the WHERE clause has two placeholders, one
                // for first_agree_form_inst_id and one for agree_form_inst_id.
                var parameters = new List<Models.New.Request.Common.ODBCParameter>
                {
                    new Models.New.Request.Common.ODBCParameter(OdbcType.Text, wo_id),
                    new Models.New.Request.Common.ODBCParameter(OdbcType.Text, wo_id)
                };

                sql = @" select brand_id, work_order_no, sf_uniqueidentifiertostring(work_order_no) as work_order_no_string, 
                                  ( Location_Info.zalrero_build_number ) AS zalrero_build_number,
                                  ( location_info.zalreRo_version ) AS zalreRo_version 
                           from   wo_electronic_forms, location_info 
                           Where  wo_electronic_forms.corp_code = location_info.corp_code 
                                  and wo_electronic_forms.loc_code = location_info.loc_code 
                                  and wo_electronic_forms.active_ind = 'Y' 
                                  and ( first_agree_form_inst_id = ? OR agree_form_inst_id = ? )";
                var requestModel = new Models.New.Request.Common.DataManagerRequest()
                {
                    SQL = sql,
                    DSN = DataManagerFunctions.ZalreRoDSN,
                    SQLParameters = parameters,
                    ProjectName = Models.New.Request.Common.ProjectNames.Spectrum
                };
                _WOEFormResponseList = DataManagerFunctions.ExecuteSELModel<WorkOrderNoOutput>(requestModel, "GetWorkOrderNo")?.Output;
                // If no row matches, FirstOrDefault gives null and null is returned. If Output
                // itself is null, the call throws, the exception is swallowed, and the empty
                // object created above is returned instead.
                _WOEFormResponse = _WOEFormResponseList.FirstOrDefault();
            }
            catch (Exception ex1)
            { }
            return _WOEFormResponse;
        }

        /// <summary>
        /// Gets a customer's vendor id by calling sf_GetLFConnectVendorValue with 'SYNC_CUSTOMER',
        /// the customer id and 'vendor_id'.
        /// </summary>
        public static CustomerOutput GetCustomerVendorId(CustomerCriteria _CustomerCriteria)
        {
            CustomerOutput _CustomerVendorIdResponse = new CustomerOutput();
            var _CustomerVendorIdResponseList = new List<CustomerOutput>();
            string sql = "";

            try
            {
                var parameters = new List<Models.New.Request.Common.ODBCParameter>()
                {
                    new Models.New.Request.Common.ODBCParameter(OdbcType.Text, _CustomerCriteria.CustomerId)
                };
                // Selecting from dummy runs the function as a one-row query so its value comes
                // back as the vendor_id column.
                sql = @"
                                Select    
                                sf_GetLFConnectVendorValue('SYNC_CUSTOMER', ?, 'vendor_id') AS vendor_id
                                from dummy
                            ";
                var requestModel = new Models.New.Request.Common.DataManagerRequest()
                {
                    SQL = sql,
                    DSN = DataManagerFunctions.ZalreRoDSN,
                    SQLParameters = parameters,
                    ProjectName = Models.New.Request.Common.ProjectNames.Spectrum

                };

                _CustomerVendorIdResponseList = DataManagerFunctions.ExecuteSELModel<CustomerOutput>(requestModel, "GetCustomerVendorId")?.Output;
                _CustomerVendorIdResponse = _CustomerVendorIdResponseList.FirstOrDefault();
            }
            catch (Exception ex)
            { }

            return _CustomerVendorIdResponse;
        }

        /// <summary>
        /// Looks up wo_form_inst_id for a work order by comparing the string form of work_order_no
        /// with the given Id.
        /// </summary>
        public static WoFormInstIdOutput GetWoFormInstId(WorkOrderNoCriteria _WorkOrderNoCriteria)//cpt_WO_cms_form_chg_pwd.cfm
                                                                                                 //cpt_WO_cms_form_wo.cfm
        {
            WoFormInstIdOutput _WoFormInstIdResponse = new WoFormInstIdOutput();
            var _WoFormInstIdResponseList = new List<WoFormInstIdOutput>();
            string sql = "";

            try
            {
                var parameters = new List<Models.New.Request.Common.ODBCParameter>()
                { 
                    new Models.New.Request.Common.ODBCParameter(OdbcType.Text, _WorkOrderNoCriteria.Id.ToString())
                };
                sql = @"
                               SELECT   wo_form_inst_id
                                FROM    wo_electronic_forms WHERE  sf_UniqueIdentifierToString(work_order_no) = ? 
                            ";
                var requestModel = new Models.New.Request.Common.DataManagerRequest()
                {
                    SQL = sql,
                    DSN = DataManagerFunctions.ZalreRoDSN,
                    SQLParameters = parameters,
                    ProjectName = Models.New.Request.Common.ProjectNames.Spectrum
                };
                _WoFormInstIdResponseList = DataManagerFunctions.ExecuteSELModel<WoFormInstIdOutput>(requestModel, "GetWoFormInstId")?.Output;
                // When several forms share the work order, only the first returned row is used;
                // with no match the result is null.
                _WoFormInstIdResponse = _WoFormInstIdResponseList.FirstOrDefault();
            }
            catch (Exception ex1)
            { }

            return _WoFormInstIdResponse;
        }
         
        //cpt_WO_cms_act_chg_pwd.cfm
        public static CustomerOutput GetCustomerEmailExists(CustomerCriteria _CustomerCriteria)
        {
            // Two-step lookup: the contact id is passed to sp_GetCustomerContactOffices, the first
            // unique_id it returns is used to read that contact's email, and the email is returned
            // only if exactly one contact row matches.
            LoginDetails _LoginDetails = new LoginDetails();
            var _LoginDetailsList = new List<LoginDetails>();

            CustomerOutput _CustomerExistingEmailResponse = new CustomerOutput();
            var _CustomerExistingEmailResponseList = new List<CustomerOutput>();
            string sql = "";

            try
            {
                var parameters = new List<Models.New.Request.Common.ODBCParameter> {
                    new Models.New.Request.Common.ODBCParameter(OdbcType.Text, _CustomerCriteria.CustomerContactId),
                };
                sql = "select unique_id  from sp_GetCustomerContactOffices(?)";
                var requestModel = new Models.New.Request.Common.DataManagerRequest()
                {
                    SQL = sql,
                    DSN = DataManagerFunctions.ZalreRoDSN,
                    SQLParameters = parameters,
                    ProjectName = Models.New.Request.Common.ProjectNames.Spectrum
                };
                _LoginDetailsList = DataManagerFunctions.ExecuteSELModel<LoginDetails>(requestModel, "GetCustomerEmailExists")?.Output;

                // A null Output makes this Count call throw; the catch then leaves the empty
                // output in place.
                if (_LoginDetailsList.Count > 0)
                {
                    _LoginDetails = _LoginDetailsList.FirstOrDefault();
                    sql = @"select email from customer_contacts
                                where customer_contact_id = ? ";
                    var parameters2 = new List<Models.New.Request.Common.ODBCParameter> 
                    {
                        new Models.New.Request.Common.ODBCParameter(OdbcType.Text, _LoginDetails.UniqueId),
                    };
                    var requestModel2 = new Models.New.Request.Common.DataManagerRequest()
                    {
                        SQL = sql,
                        DSN = DataManagerFunctions.ZalreRoDSN,
                        SQLParameters = parameters2,
                        ProjectName = Models.New.Request.Common.ProjectNames.Spectrum
                    };
                    _CustomerExistingEmailResponseList = DataManagerFunctions.ExecuteSELModel<CustomerOutput>(requestModel2, "GetCustomerEmailExists")?.Output;

                    // Zero or several matching rows leave the result as the empty CustomerOutput
                    // rather than choosing one of them.
                    if (_CustomerExistingEmailResponseList.Count == 1)
                    {
                        _CustomerExistingEmailResponse = _CustomerExistingEmailResponseList.FirstOrDefault();
                    }
                }
            }
            catch (Exception ex1)
            { }
            return _CustomerExistingEmailResponse;
        }


        /// <summary>
        /// Returns the email of the first active, portal-enabled contact whose mobile_phone equals
        /// the value passed in CustomerContactId, or an empty CustomerOutput when none matches.
        /// </summary>
        public static CustomerOutput GetCustomerPhoneExists(CustomerCriteria _CustomerCriteria)
        {
            CustomerOutput _CustomerPhoneExistsResponse = new CustomerOutput();
            var _CustomerPhoneExistsResponseList = new List<CustomerOutput>();
            string sql = "";

            try
            {
                // The value in CustomerContactId is compared with the mobile_phone column, not
                // with a contact id.
                var parameters = new List<Models.New.Request.Common.ODBCParameter> { 
                    new Models.New.Request.Common.ODBCParameter(OdbcType.Text, _CustomerCriteria.CustomerContactId),
                };

                sql = @"Select email
                               from  customer_contacts 
                               Where
                                portal_account_exist = 'Y' 
                                and active_indicator = 'Y' 
                                and mobile_phone = ? ";

                var requestModel = new Models.New.Request.Common.DataManagerRequest()
                {
                    SQL = sql,
                    DSN = DataManagerFunctions.ZalreRoDSN,
                    SQLParameters = parameters,
                    ProjectName = Models.New.Request.Common.ProjectNames.Spectrum
                };
                _CustomerPhoneExistsResponseList = DataManagerFunctions.ExecuteSELModel<CustomerOutput>(requestModel, "GetCustomerPhoneExists")?.Output;
                if (_CustomerPhoneExistsResponseList.Count > 0)
                {
                    _CustomerPhoneExistsResponse = _CustomerPhoneExistsResponseList.FirstOrDefault();
                }
            }
            catch (Exception ex1)
            { }

            return _CustomerPhoneExistsResponse;
        }//cpt_WO_cms_act_chg_pwd.cfm


        /// <summary>
        /// Finds the active portal user whose portal email equals the contact email a form was sent
        /// to, for the form with the given agreement instance id, and returns that user id in the
        /// customerNo field.
        /// </summary>
        public static CustomerOutput GetUserIdLink(CustomerCriteria _CustomerCriteria)//cpt_WO_cms_link_acct_notifications.cfm
        {
            CustomerOutput _UserInfoResponse = new CustomerOutput();
            var _UserInfoResponseList = new List<CustomerOutput>();
            string sql = "";

            try
            {
                var parameters = new List<Models.New.Request.Common.ODBCParameter> { 
                    new Models.New.Request.Common.ODBCParameter(OdbcType.Text, _CustomerCriteria.CustomerId),
                };
                // Top 1 limits the query to at most one row, so the Count == 1 check below is met
                // whenever any row matches.
                sql = @"
                            select Top 1 lf_portal_users.portal_userid as customerNo from lf_portal_users, wo_electronic_forms 
                            where
                            sent_to_contact_email = portal_email
                            and agree_form_inst_id = ?
                            and lf_portal_users.active_ind = 'Y'";
                var requestModel = new Models.New.Request.Common.DataManagerRequest()
                {
                    SQL = sql,
                    DSN = DataManagerFunctions.ZalreRoDSN,
                    SQLParameters = parameters,
                    ProjectName = Models.New.Request.Common.ProjectNames.Spectrum
                };
                _UserInfoResponseList = DataManagerFunctions.ExecuteSELModel<CustomerOutput>(requestModel, "GetUserIdLink")?.Output;
                if (_UserInfoResponseList.Count == 1)
                {
                    _UserInfoResponse = _UserInfoResponseList.FirstOrDefault();
                }
            }
            catch (Exception ex1)
            { }
            return _UserInfoResponse;
        }

        /// <summary>
        /// Finds a portal user id for a customer by first and last name. A query through the
        /// LF_PORTAL_USER_UNIQUE_IDS mapping is tried first, and a direct join on unique_id is used
        /// only if that returns nothing.
        /// </summary>
        public static CustomerOutput GetUserId(CustomerCriteria _CustomerCriteria)
        {
            CustomerOutput _UserInfoResponse = new CustomerOutput();
            var _UserInfoResponseList = new List<CustomerOutput>();
            string sql = "";
            try
            {
                // The parameters are bound in the order customer id, first name, last name; both
                // queries use that same order, so this list is reused for the second query.
                var parameters = new List<Models.New.Request.Common.ODBCParameter> { 
                    new Models.New.Request.Common.ODBCParameter(OdbcType.Text,_CustomerCriteria.CustomerId),
                    new Models.New.Request.Common.ODBCParameter(OdbcType.Text,_CustomerCriteria.FirstName),
                    new Models.New.Request.Common.ODBCParameter(OdbcType.Text,_CustomerCriteria.LastName),
                };
                sql = @"
                    select portal_userid as email from lf_portal_users where lf_portal_user_id in 
                    (
                            select LF_PORTAL_USER_UNIQUE_IDS.lf_portal_user_id
                            from LF_PORTAL_USER_UNIQUE_IDS, customer_contacts 
                            where LF_PORTAL_USER_UNIQUE_IDS.unique_id = customer_contacts.customer_contact_id  and  customer_no = sf_stringtouniqueidentifier(?)
                            and  customer_contacts.active_indicator = 'Y'
                            and sf_convertstring(first_name, 'AN', '', '')= sf_convertstring(?, 'AN', '', '')
                            and sf_convertstring(last_name, 'AN', '', '') = sf_convertstring(?, 'AN', '', '')
                    )
                ";
                var requestModel = new Models.New.Request.Common.DataManagerRequest()
                {
                    SQL = sql,
                    DSN = DataManagerFunctions.ZalreRoDSN,
                    SQLParameters = parameters,
                    ProjectName = Models.New.Request.Common.ProjectNames.Spectrum
                };
                _UserInfoResponseList = DataManagerFunctions.ExecuteSELModel<CustomerOutput>(requestModel, "GetUserId")?.Output;

                // The first query yields a result only when exactly one user matches; two or more
                // matches leave the empty output.
                if (_UserInfoResponseList?.Count == 1)
                {
                    _UserInfoResponse = _UserInfoResponseList.FirstOrDefault();
                }

                // The fallback runs only on a null or empty first result. When the first query
                // finds several users, no fallback runs and the empty output is returned.
                if (_UserInfoResponseList == null || _UserInfoResponseList.Count == 0)//if we did not get the customerUserInfo in Query#1 then try this Query#2
                {
                    // Unlike the first query, this one also requires lf_portal_users.active_ind =
                    // 'Y' and joins portal users to contacts through their unique_id.
                    sql = "select portal_userid as email" +
                            " from lf_portal_users, customer_contacts " +
                            " where lf_portal_users.unique_id = customer_contacts.customer_contact_id " +
                            " and  customer_no = sf_stringtouniqueidentifier(?)" +
                            " and  customer_contacts.active_indicator = 'Y'" +
                            " and  lf_portal_users.active_ind = 'Y'" +
                            " and sf_convertstring(first_name, 'AN', '', '')= sf_convertstring(?, 'AN', '', '')" +
                            " and sf_convertstring(last_name, 'AN', '', '') = sf_convertstring(?, 'AN', '', '') ";

                    requestModel = new Models.New.Request.Common.DataManagerRequest()
                    {
                        SQL = sql,
                        DSN = DataManagerFunctions.ZalreRoDSN,
                        SQLParameters = parameters,
                        ProjectName = Models.New.Request.Common.ProjectNames.Spectrum
                    };
                    _UserInfoResponseList = DataManagerFunctions.ExecuteSELModel<CustomerOutput>(requestModel, "GetUserId")?.Output;
                    // Here any number of matches is accepted and the first row is taken, unlike
                    // the exactly-one rule of the first query.
                    if (_UserInfoResponseList.Count > 0)
                    {
                        _UserInfoResponse = _UserInfoResponseList.FirstOrDefault();
                    }
                }
            }
            catch (Exception ex1)
            { }

            return _UserInfoResponse;
        }

        //cpt_WO_cms_notice_closing_docs.cfm
        public static WorkOrderNoOutput GetElectronicFormWO(WorkOrderNoCriteria _WorkOrderNoCriteria)
        {
            // Counts the active electronic forms for a work order and returns that count in the
            // total_Records field of the output.
            string sql = "";
            var _WOEFormResponseList = new List<WorkOrderNoOutput>();
            WorkOrderNoOutput _WOEFormResponse = new WorkOrderNoOutput();
            try
            {
                var parameters = new List<Models.New.Request.Common.ODBCParameter>() {
                new Models.New.Request.Common.ODBCParameter(OdbcType.Text, _WorkOrderNoCriteria.Id)};
                // count(*) always produces one row, so an unknown work order gives a count of 0
                // rather than an empty list.
                sql = @" select count(*) as total_Records from wo_electronic_forms where active_ind = 'Y' and  work_order_no = sf_stringtouniqueidentifier( ? ) ";
                var requestModel = new Models.New.Request.Common.DataManagerRequest()
                {
                    SQL = sql,
                    DSN = DataManagerFunctions.ZalreRoDSN,
                    SQLParameters = parameters,
                    ProjectName = Models.New.Request.Common.ProjectNames.Spectrum
                };
                // If Output is null, FirstOrDefault throws, the exception is swallowed, and the
                // empty WorkOrderNoOutput created above is returned.
                _WOEFormResponse = (DataManagerFunctions.ExecuteSELModel<WorkOrderNoOutput>(requestModel, "GetElectronicFormWO")?.Output).FirstOrDefault();
            }
            catch (Exception ex1)
            { }
            return _WOEFormResponse;
        }
    } 
}
