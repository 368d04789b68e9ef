/*
 * Customer-portal queries against the ZalreRo ODBC data source: a customer's jobs, a single
 * customer record, a job's positions, and the ID/Description lists used to fill dropdowns. Each
 * method builds a SQL string with positional "?" placeholders and a matching ODBCParameter list.
 * It then hands both to DataManagerFunctions.ExecuteSELModel, which maps the rows onto a model
 * type. The methods share no state and can be called in any order. They handle failure in three
 * ways: rethrowing, swallowing the exception, or recording it in the response's ResponseCode and
 * ErrorMessage.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Web;
using WELRETRO.Shared.Models.New.Request.Login.Components;
using System.Data.Odbc;
using WELRETRO.Shared.ProjectFunctions.ZalreRoCommonFunctions;
using WELRETRO.Shared.Models.New.Request.Common;
using WELRETRO.Shared.Models.New.Request;
using WELRETRO.Shared.Models.New.Response.Common;
using WELRETRO.Shared.Models.New.Request.Customer.Components;
using WELRETRO.Shared.CommonFunctions;
using WELRETRO.Shared.Models.New.Response.Customer.Components;
namespace WELRETRO.Shared.ProjectFunctions.Customer
{
    public static partial class CustomerFunctions
    {
        /// <summary>
        /// Returns the open, active jobs of one customer, narrowed by whichever optional filters in
        /// the criteria are non-blank. The criteria object itself must not be null, because
        /// customerNo is read before any null-conditional check. When customerNo is null or empty,
        /// no query runs and the returned object has its job list unset.
        /// </summary>
        public static CustomerJobsOutput GetCustomerJobs(CustomerJobsCriteria _CustomerJobsCriteria)
        {
            CustomerJobsOutput _Output = new CustomerJobsOutput();
            string SQL = "";
            string WhereClause = "";

            try
            {
                // The customer number always takes the first slot because its placeholder comes
                // before every filter placeholder in the SQL text. ODBC binds "?" markers by
                // position, so list order must follow text order.
                List<ODBCParameter> SqlParameters = new List<ODBCParameter>() {
                   new ODBCParameter(OdbcType.Text,_CustomerJobsCriteria.customerNo ?? "")
                };
                List<ODBCParameter> WhereParameters = new List<ODBCParameter>();
                
                // The null-or-empty check means a blank customer yields an empty result rather
                // than a query for customer_no = "".
                if (!string.IsNullOrEmpty(_CustomerJobsCriteria.customerNo))
                {
                    // The filter applies only if the trimmed value is non-empty, but the untrimmed
                    // value goes into the pattern. For example, jobName " Dock" becomes "% Dock%",
                    // which keeps the leading space in the LIKE match.
                    if (_CustomerJobsCriteria?.jobName?.Trim()?.Length > 0)
                    {
                        // This is plain assignment rather than appending, which is harmless here
                        // only because the job name is the first filter tested and WhereClause is
                        // still empty.
                        WhereClause = " and customer_jobs.job_name like ? ";
                        WhereParameters.Add(new ODBCParameter(OdbcType.Text, "%" + _CustomerJobsCriteria.jobName + "%"));
                    }
                    if (_CustomerJobsCriteria?.locCode?.Trim()?.Length > 0)
                    {
                        WhereClause = WhereClause + " and customer_jobs.loc_code =  ? ";
                        WhereParameters.Add(new ODBCParameter(OdbcType.Text, _CustomerJobsCriteria.locCode));
                    }
                    if (_CustomerJobsCriteria?.corpCode?.Trim()?.Length > 0)
                    {
                        WhereClause = WhereClause + " and customer_jobs.corp_code =  ? ";
                        WhereParameters.Add(new ODBCParameter(OdbcType.Text, _CustomerJobsCriteria.corpCode));
                    }
                    // The approver and report-to filters arrive as strings and are converted back
                    // to unique identifiers inside the SQL. The column is compared in its native
                    // type, with no string conversion on the column side.
                    if (_CustomerJobsCriteria?.hoursApproveBy?.Trim()?.Length > 0)
                    {
                        WhereClause = WhereClause + " and customer_jobs.wo_approver_contact_id =  sf_stringtouniqueidentifier( ? ) ";
                        WhereParameters.Add(new ODBCParameter(OdbcType.Text, _CustomerJobsCriteria.hoursApproveBy));
                    }
                    if (_CustomerJobsCriteria?.reportTo?.Trim()?.Length > 0)
                    {
                        WhereClause = WhereClause + " and customer_jobs.report_to_id =  sf_stringtouniqueidentifier( ? ) ";
                        WhereParameters.Add(new ODBCParameter(OdbcType.Text, _CustomerJobsCriteria.reportTo));
                    }
                    // A job id replaces both the clause and the parameter list outright, so any
                    // other filters set alongside it are dropped. With customerJobId set, the
                    // query is customer_no = ? and customer_job_id = ?, with parameters
                    // [customerNo, customerJobId].
                    if (_CustomerJobsCriteria?.customerJobId?.Trim()?.Length > 0)
                    {
                        WhereClause = " and  customer_jobs.customer_job_id = ? ";
                        WhereParameters = new List<ODBCParameter>() {
                            new ODBCParameter(OdbcType.Text, _CustomerJobsCriteria.customerJobId)
                        };
                    }
                    // Appending after all filters keeps the list aligned with the SQL. For
                    // example, jobName "Dock" and corpCode "C1" give "customer_no = ? and job_name
                    // like ? and corp_code = ?" with parameters [customerNo, "%Dock%", "C1"].
                    SqlParameters.AddRange(WhereParameters);

                    // Only jobs with status 'O' and an active_indicator other than 'N' are
                    // returned. For each invoice column, invoice_separately = 'Y' selects the
                    // job's own value, and anything else selects the parent customer's value.
                    // Invoice type falls back to 'P' when the customer has none. The "ww...Short"
                    // columns carry string forms of the ids alongside the raw ones.
                    SQL = @"Select
                                           customer_jobs.customer_no,
                                           customer_jobs.customer_job_id,
                                           customer_jobs.job_name,
                                           customer_jobs.job_address_1,
                                           customer_jobs.job_address_2,
                                           customer_jobs.job_city,
                                           customer_jobs.job_state,
                                           customer_jobs.job_postal_code,
                                           customer_jobs.job_phone_no,
                                           customer_jobs.start_date as start_date,
                                           customer_jobs.last_used_date as last_used_date, 
                                           travel_time,
                                            latitude,
                                            longitude, 
                                            customer_jobs.creation_date,
                                            last_used_date, 
                                            wo_dispatch_method,
                                            wo_approver_contact_id,
                                            wo_approved_notify_cc,
                                            wo_approver_contact_cc1_id,
                                            wo_approver_contact_cc2_id,
                                            report_to_id,
                                            (if customer_jobs.invoice_separately = 'Y' Then
                                                customer_jobs.invoice_type_ind
                                            Else
                                                Isnull(customers.invoice_type_ind, 'P')
                                            Endif) as invoice_type_ind,
                                            (if customer_jobs.invoice_separately = 'Y' Then
                                                customer_jobs.send_invoice_to_id
                                            Else
                                                customers.send_invoice_to_id
                                            Endif) as send_invoice_to_id,
                                            (if customer_jobs.invoice_separately = 'Y' Then
                                                customer_jobs.send_invoice_to_cc1_id
                                            Else
                                                customers.send_invoice_to_cc1_id
                                            Endif) as send_invoice_to_cc1_id,
                                            (if customer_jobs.invoice_separately = 'Y' Then
                                                customer_jobs.send_invoice_to_cc2_id
                                            Else
                                                customers.send_invoice_to_cc2_id
                                            Endif) as send_invoice_to_cc2_id,

                                            (if customer_jobs.invoice_separately = 'Y' Then
                                                sf_UniqueIdentifierToString(customer_jobs.send_invoice_to_id)
                                            Else
                                                sf_UniqueIdentifierToString(customers.send_invoice_to_id)
                                            Endif) as wwsendinvoice_idShort,
                                            (if customer_jobs.invoice_separately = 'Y' Then
                                                sf_UniqueIdentifierToString(customer_jobs.send_invoice_to_cc1_id)
                                            Else
                                                sf_UniqueIdentifierToString(customers.send_invoice_to_cc1_id)
                                            Endif) as wwsendinvoice_idcc1Short,
                                            (if customer_jobs.invoice_separately = 'Y' Then
                                                sf_UniqueIdentifierToString(customer_jobs.send_invoice_to_cc2_id)
                                            Else
                                                sf_UniqueIdentifierToString(customers.send_invoice_to_cc2_id)
                                            Endif) as wwsendinvoice_idcc2Short,
                                            customer_jobs.invoice_separately,
                                            sf_UniqueIdentifierToString(customer_job_id) wwjob_idShort, 
                                            sf_UniqueIdentifierToString(report_to_id) wwreport_idShort, 
                                            sf_UniqueIdentifierToString(wo_approver_contact_id) wwapprover_idShort  ,
                                            sf_UniqueIdentifierToString(wo_approver_contact_cc1_id) wwapprover_idcc1Short ,
                                            sf_UniqueIdentifierToString(wo_approver_contact_cc2_id) wwapprover_idcc2Short ,
                                            ( select first_name + ' ' + last_name  from customer_contacts where customer_contact_id = customer_jobs.report_to_id ) as report_to_name ,
                                            sf_formatentity(customer_jobs.last_used_date, 'DATE_Mmm DD, YYYY') as last_used_date_short,
                                            sf_formatentity(customer_jobs.creation_date, 'DATE_Mmm DD, YYYY') as created_date_short ,
                                            sf_formatentity( customer_jobs.start_date, 'DATE_Mmm DD, YYYY') as  start_date_short 
                                       from customer_jobs ,
                                           customers
                                    Where ( customers.customer_no = customer_jobs.customer_no 
                                       and  customer_jobs.active_indicator <> 'N' )
                                       and  customer_jobs.status = 'O'  
                                       and customer_jobs.customer_no = ? " + WhereClause + " Order by customer_jobs.customer_no, customer_jobs.customer_job_id ";


                    // If ExecuteSELModel returns null, the null-conditional leaves the job list
                    // null instead of throwing.
                    _Output._CustomerJobsOutput = DataManagerFunctions.ExecuteSELModel<CustomerJobOutput>(new DataManagerRequest()
                    {
                        SQL = SQL,
                        DSN = DataManagerFunctions.ZalreRoDSN,
                        SQLParameters = SqlParameters,
                        ProjectName = Models.New.Request.Common.ProjectNames.ZalreRo
                    }
                    , "GetCustomerJobs")?.Output;
                }
            }
            catch (Exception)
            {
                // The rethrow passes any database or mapping exception straight to the caller,
                // unlike most methods below.
                throw;
            }
            return _Output;
        }
        /// <summary>
        /// Looks up one customer together with the contact whose id is given, returning the
        /// customer's name, codes, invoice routing fields, the contact's name, email and portal
        /// user type, and the office location name.
        /// </summary>
        public static CustomerOutput GetCustomer(CustomerCriteria _CustomerCriteria)
        {
            CustomerOutput _Output = new CustomerOutput();
            string SQL = "";
            try
            {

                // The only input is the contact id, so the customer is found through the contact
                // row rather than by customer number.
                List<ODBCParameter> SqlParameters = new List<ODBCParameter>() {
                   new ODBCParameter(OdbcType.Text,_CustomerCriteria.CustomerContactId)
                };

                // The left join keeps contacts that have no portal user type, giving a null
                // user_type_name. The location_name subquery matches the customer's corp_code and
                // loc_code against corporation and location_info.
                SQL = @"
                              select customer_name, 
                              customers.customer_no, 
                              sf_UniqueIdentifierToString(customers.customer_no) as customer_no_short,
                              sf_formatentity(last_used_date, 'DATE_Mmm DD, YYYY') as last_used_date, 
                              first_name + ' ' + last_name as contacName, 
                              customers.corp_code,
                              customers.loc_code ,
                              customer_contacts.email,
                              user_type_name, 
                              send_invoice_to_cc1_id,
                              send_invoice_to_cc2_id,
                              invoice_type_ind,
                              send_invoice_to_id,
                              (
                                select   location_name       from corporation,  location_info
                                where
                                corporation.corp_code = location_info.corp_code
                                and corporation.corp_code = customers.corp_code
                                and location_info.loc_code = customers.loc_code
                              ) as location_name
                              from customers, customer_contacts left join LF_PORTAL_USER_TYPES
                              on  customer_contacts.portal_user_type_id = LF_PORTAL_USER_TYPES.portal_user_type_id
                              where customers.customer_no = customer_contacts.customer_no
                              and  customer_contact_id = ?
                            ";

                // If no row matches, FirstOrDefault gives null and the method returns null. If
                // anything throws, including a null Output list reaching FirstOrDefault, the
                // exception is discarded and the freshly constructed empty CustomerOutput is
                // returned instead.
                _Output = (DataManagerFunctions.ExecuteSELModel<CustomerOutput>(new DataManagerRequest()
                {
                    SQL = SQL,
                    DSN = DataManagerFunctions.ZalreRoDSN,
                    SQLParameters = SqlParameters,
                    ProjectName = Models.New.Request.Common.ProjectNames.ZalreRo
                }
                    , "GetCustomer")?.Output).FirstOrDefault();
            }
            catch (Exception)
            {
            }
            return _Output;
        }

        /// <summary>
        /// Lists the positions defined on one customer job, each joined to job_positions for its
        /// position name and carrying the number of workers requested. Only customerJobId from the
        /// criteria is used.
        /// </summary>
        public static CustomerJobPositionsOutput GetCustomerJobPositions(CustomerJobsCriteria _CustomerJobsCriteria)
        {
            CustomerJobPositionsOutput _CustomerJobPositions = new CustomerJobPositionsOutput();

            string SQL = "";
            try
            {
                List<ODBCParameter> SqlParameters = new List<ODBCParameter>() {
                   new ODBCParameter(OdbcType.Text,_CustomerJobsCriteria.customerJobId)
                };

                SQL = @"
                           Select  ( cj_positions.cj_position_id ) AS cj_position_id,
                                    ( cj_positions.job_position_id ) AS job_position_id,
                                    ( job_positions.job_position ) AS job_position,
(cj_positions.workers_requested) AS workers_requested
                               from cj_positions,
                                   job_positions       
                            Where job_positions.job_position_id = cj_positions.job_position_id
                                   and cj_positions.customer_job_id = ?
                            ";

                // Exceptions are discarded by the empty catch, so a failure returns the output
                // object with its list unset, the same shape as a null result.
                _CustomerJobPositions._CustomerJobPositionsOutput = DataManagerFunctions.ExecuteSELModel<CustomerJobPositionOutput>(new DataManagerRequest()
                {
                    SQL = SQL,
                    DSN = DataManagerFunctions.ZalreRoDSN,
                    SQLParameters = SqlParameters,
                    ProjectName = Models.New.Request.Common.ProjectNames.ZalreRo
                }
                    , "GetCustomerJobPositions")?.Output;

            }
            catch (Exception)
            {
            }
            return _CustomerJobPositions;
        }

        /// <summary>
        /// Builds the location dropdown for a portal user: ID is the location's email address and
        /// Description its name. It has no try/catch, so database errors reach the caller.
        /// </summary>
        public static LoadDropdownResponse GetDropDownLocationsEmail(LoginCriteria _LoginCriteria)
        {
            LoadDropdownResponse _Output = new LoadDropdownResponse();
            string SQL = "";
            List<ODBCParameter> SqlParameters = new List<ODBCParameter>() {
                   new ODBCParameter(OdbcType.Text,_LoginCriteria.PortalUserId)
                };
            // Locations are matched on a "corp-loc" text key built on both sides. A location is
            // included when its key appears among the corp and loc pairs returned by
            // sp_GetCustomerContactOffices for the given PortalUserId.
            SQL = @"select email_address as ID, location_name as Description from location_info
                        where corp_code|| '-' || loc_code in
                        (
                            select corp_code|| '-' || loc_code from sp_GetCustomerContactOffices(?)
                        ) ";

            // A null result or null Output turns into a null DropdownValues array through the
            // null-conditional chain.
            _Output.DropdownValues = DataManagerFunctions.ExecuteSELModel<DropdownValues>(new DataManagerRequest()
            {
                SQL = SQL,
                DSN = DataManagerFunctions.ZalreRoDSN,
                ProjectName = Models.New.Request.Common.ProjectNames.ZalreRo,
                SQLParameters = SqlParameters
            }
                    , "GetDropDownLocationsEmail")?.Output?.ToArray();
            return _Output;
        }

        /// <summary>
        /// Lists every job of one customer as a dropdown of job id and job name, sorted by name.
        /// Exceptions propagate to the caller.
        /// </summary>
        public static LoadDropdownResponse GetDropDownCustomerJobs(CustomerJobsCriteria _CustomerJobsCriteria)
        {

            LoadDropdownResponse _Output = new LoadDropdownResponse();
            string SQL = "";
            List<ODBCParameter> SqlParameters = new List<ODBCParameter>() {
                   new ODBCParameter(OdbcType.Text,_CustomerJobsCriteria.customerNo)
                };
            // Unlike GetCustomerJobs, this query has no status or active_indicator condition, so
            // closed and inactive jobs appear too.
            SQL = @"select customer_job_id as ID,   job_name as Description from customer_jobs where customer_no = ? order by job_name ";

            _Output.DropdownValues = DataManagerFunctions.ExecuteSELModel<DropdownValues>(new DataManagerRequest()
            {
                SQL = SQL,
                DSN = DataManagerFunctions.ZalreRoDSN,
                ProjectName = Models.New.Request.Common.ProjectNames.ZalreRo,
                SQLParameters = SqlParameters
            }
                    , "GetDropDownCustomerJobs")?.Output?.ToArray();
            return _Output;
        }
        /// <summary>
        /// Returns all state codes with their descriptions, sorted by description, with no
        /// parameters.
        /// </summary>
        public static LoadDropdownResponse GetDropDownStateCode()
        {
            LoadDropdownResponse _Output = new LoadDropdownResponse();
            string SQL = "";
            List<ODBCParameter> SqlParameters = new List<ODBCParameter>() { };
            SQL = @"select state_code as ID, state_desc as Description from state_codes order by state_desc";
            try
            {
                _Output.DropdownValues = DataManagerFunctions.ExecuteSELModel<DropdownValues>(new DataManagerRequest()
                {
                    SQL = SQL,
                    DSN = DataManagerFunctions.ZalreRoDSN,
                    ProjectName = Models.New.Request.Common.ProjectNames.ZalreRo,
                    SQLParameters = SqlParameters
                }
                        , "GetDropDownStateCode")?.Output?.ToArray();
            }
            catch (Exception ex)
            {
                // On failure, DropdownValues stays unset and the response carries the fail status
                // and the exception message instead of throwing.
                _Output.ResponseCode = Models.New.Response.Common.ServiceStatus.fail;
                _Output.ErrorMessage = ex.Message;
            }
            return _Output;
        }
        /// <summary>
        /// Lists the active locations of one corporation, with the location's physical state
        /// returned as Additional_Info_1. Failures are reported through ResponseCode and
        /// ErrorMessage, as in GetDropDownStateCode.
        /// </summary>
        public static LoadDropdownResponse GetDropDownFranchiseLocations(FranchiseLocationsCriteria criteria)
        {
            LoadDropdownResponse _Output = new LoadDropdownResponse();
            string SQL = "";
            List<ODBCParameter> SqlParameters = new List<ODBCParameter>()
            {
                new ODBCParameter(OdbcType.VarChar, criteria.CorpCode)
            };
            // The ID joins corp_code and loc_code with a hyphen, the same "corp-loc" shape
            // GetDropDownLocationsEmail matches on. Rows are grouped by state first, then ordered
            // by location name within each state.
            SQL = @"
select string(corp_code,'-',loc_code) AS ID, 
location_name AS Description,
physical_state as Additional_Info_1
from location_info 
where corp_code = ? 
and active_indicator = 'Y'
order by physical_state, location_name
";
            try
            {
                _Output.DropdownValues = DataManagerFunctions.ExecuteSELModel<DropdownValues>(new DataManagerRequest()
                {
                    SQL = SQL,
                    DSN = DataManagerFunctions.ZalreRoDSN,
                    ProjectName = Models.New.Request.Common.ProjectNames.ZalreRo,
                    SQLParameters = SqlParameters
                }
                        , "GetDropDownFranchiseLocations")?.Output?.ToArray();
            }
            catch (Exception ex)
            {
                _Output.ResponseCode = Models.New.Response.Common.ServiceStatus.fail;
                _Output.ErrorMessage = ex.Message;
            }
            return _Output;
        }

        /// <summary>
        /// Lists the locations where a customer has jobs, for use as a location filter. Exceptions
        /// propagate.
        /// </summary>
        public static LoadDropdownResponse GetDropDownCustomerForJobs(CustomerJobsCriteria _CustomerJobsCriteria)
        {

            LoadDropdownResponse _Output = new LoadDropdownResponse();
            string SQL = "";
            List<ODBCParameter> SqlParameters = new List<ODBCParameter>() {
                   new ODBCParameter(OdbcType.Text,_CustomerJobsCriteria.customerNo)
                };
            // DISTINCT collapses many jobs at the same location into one row. The ID is the bare
            // loc_code, without corp_code, so it pairs with the locCode filter of GetCustomerJobs.
            SQL = @"select distinct  customer_jobs.loc_code as ID, location_name as Description from 
                        location_info, customer_jobs 
                        where location_info.corp_code = customer_jobs.corp_code
                        and location_info.loc_code = customer_jobs.loc_code
                        and customer_no = ? ";

            _Output.DropdownValues = DataManagerFunctions.ExecuteSELModel<DropdownValues>(new DataManagerRequest()
            {
                SQL = SQL,
                DSN = DataManagerFunctions.ZalreRoDSN,
                ProjectName = Models.New.Request.Common.ProjectNames.ZalreRo,
                SQLParameters = SqlParameters
            }
                    , "GetDropDownCustomerForJobs")?.Output?.ToArray();
            return _Output;
        }
        /// <summary>
        /// Lists a customer's active contacts as approver choices, ordered by the formatted name.
        /// Exceptions propagate.
        /// </summary>
        public static LoadDropdownResponse GetDropDownApproveHoursBy(CustomerJobsCriteria _CustomerJobsCriteria)
        {
            LoadDropdownResponse _Output = new LoadDropdownResponse();
            string SQL = "";
            List<ODBCParameter> SqlParameters = new List<ODBCParameter>() {
                   new ODBCParameter(OdbcType.Text,_CustomerJobsCriteria.customerNo)
                };
            // The ID is converted to a string with sf_UniqueIdentifierToString, the same
            // conversion GetCustomerJobs applies to wo_approver_contact_id for wwapprover_idShort.
            SQL = @"SELECT sf_UniqueIdentifierToString(customer_contacts.customer_contact_id) ID,   
                        sf_GetFormattedNameOption(customer_contacts.first_name, '', customer_contacts.last_name, 1)  Description  
                        FROM customer_contacts  
                        WHERE customer_contacts.customer_no = ?  and customer_contacts.active_indicator = 'Y'
                        order by Description   ";

            _Output.DropdownValues = DataManagerFunctions.ExecuteSELModel<DropdownValues>(new DataManagerRequest()
            {
                SQL = SQL,
                DSN = DataManagerFunctions.ZalreRoDSN,
                ProjectName = Models.New.Request.Common.ProjectNames.ZalreRo,
                SQLParameters = SqlParameters
            }
                    , "GetDropDownApproveHoursBy")?.Output?.ToArray();
            return _Output;
        }
        /// <summary>
        /// Same contact list as GetDropDownApproveHoursBy, for the report-to choice.
        /// </summary>
        public static LoadDropdownResponse GetDropDownReportToContact(CustomerJobsCriteria _CustomerJobsCriteria)
        {
            LoadDropdownResponse _Output = new LoadDropdownResponse();
            string SQL = "";
            List<ODBCParameter> SqlParameters = new List<ODBCParameter>() {
                   new ODBCParameter(OdbcType.Text,_CustomerJobsCriteria.customerNo)
                };
            // Here the contact id is selected raw, without sf_UniqueIdentifierToString, so the ID
            // reaches the caller in whatever form the driver and ExecuteSELModel give a unique
            // identifier.
            SQL = @"SELECT customer_contacts.customer_contact_id ID,   
                        sf_GetFormattedNameOption(customer_contacts.first_name, '', customer_contacts.last_name, 1)  Description  
                        FROM customer_contacts  
                        WHERE customer_contacts.customer_no = ?  and customer_contacts.active_indicator = 'Y'
                        order by Description   ";

            _Output.DropdownValues = DataManagerFunctions.ExecuteSELModel<DropdownValues>(new DataManagerRequest()
            {
                SQL = SQL,
                DSN = DataManagerFunctions.ZalreRoDSN,
                ProjectName = Models.New.Request.Common.ProjectNames.ZalreRo,
                SQLParameters = SqlParameters
            }
                    , "GetDropDownReportToContact")?.Output?.ToArray();
            return _Output;
        }

        /// <summary>
        /// Builds the user type dropdown by delegating to the shared
        /// ZalreRoCommonFunctions.GetDropDown helper rather than running SQL directly.
        /// </summary>
        public static LoadDropdownResponse GetDropDownGetUserType()
        {
            List<ODBCParameter> SqlParameters = new List<ODBCParameter>()
            {
            };
            LoadDropdownResponse _Output = new LoadDropdownResponse();
            // The request carries only the ZalreRo caller indicator, the DSN, the project name and
            // an empty parameter list. The helper's response replaces the one constructed just
            // above.
            _Output = ZalreRoCommonFunctions.ZalreRoCommonFunctions.GetDropDown(new SqlManagerRequest()
            {
                SQLParameters = SqlParameters,
                CallerInd = SqlManagerRequest.SQLCallerInd.ZalreRo,
                DSN = DataManagerFunctions.ZalreRoDSN,
                ProjectName = Models.New.Request.Common.ProjectNames.ZalreRo
            });
            return _Output;
        }


    }
}
