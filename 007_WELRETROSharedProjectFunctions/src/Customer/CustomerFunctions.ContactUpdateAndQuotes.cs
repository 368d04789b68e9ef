/*
 * Holds two static data-access methods of the customer functions class, both run against the
 * ZalreRo ODBC source through DataManagerFunctions under the Quoting project name.
 * UpdateCustomerContacts passes two portal access checks, then inserts a new contact under a
 * freshly generated key or updates an existing one by id, choosing one of three
 * positional-parameter statements. GetQuotes passes a search access check, builds a SELECT whose
 * optional filters and parameters are appended in lockstep, and maps each returned row dynamically
 * into a QuoteOutput. Both send CallerInd "C" with the contact id as the access-check entity, and
 * both turn an exception into a response carrying its message instead of throwing.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Odbc;
using System.Linq;
using System.Web;
using Microsoft.CSharp.RuntimeBinder;

using WELRETRO.Shared.CommonFunctions;
using WELRETRO.Shared.Models.New.Response.Common;
using WELRETRO.Shared.Models.New.Response.Customer.Components;
using WELRETRO.Shared.Models.New.Request.Common;
using WELRETRO.Shared.Models.New.Request.Customer.Components;
using WELRETRO.Shared.Models.New.Request.Customer;
using WELRETRO.Shared.Models.New.Request.Portal;
using static WELRETRO.Shared.ProjectFunctions.ZalreRoCommonFunctions.ZalreRoCommonFunctions;
using WELRETRO.Shared.Models.New.Response.Customer;

namespace WELRETRO.Shared.ProjectFunctions.Customer
{
    public static partial class CustomerFunctions
    {
        /// <summary>
        /// update or insert the customer contact in the customer_contacts table
        /// </summary>
        public static BaseResponse UpdateCustomerContacts(CustomerContactsCriteria _CustomerContactsCriteria)
        {
            // This Fail/"Error" default is overwritten by the first access check below, so what
            // the method returns from here on is built on the access-check response object.
            var toReturn = new BaseResponse()
            {
                ResponseCode = ServiceStatus.Fail,
                ErrorMessage = "Error"
            };
            var userResp = new DataManagerResponse<int>();
            string _newContactId = string.Empty;
            try
            {
                // Both the add and the edit right are required on every call, whether the call
                // inserts or updates. On insert the entity id sent is the empty or null contact
                // id.
                string _permissionSetting = "Contact_Add_btn";
                //access check
                toReturn = CheckAccessRights<BaseResponse>(new GetPortalAccessRightsRequest()
                {
                    EntityId = _CustomerContactsCriteria?.customerContactId,
                    CallerInd = "C",
                    SecurityAccessName = _permissionSetting
                });
                // A null check result is returned to the caller as null; a Fail result is passed
                // back unchanged, with the access layer's code and message.
                if (toReturn == null || toReturn.ResponseCode == ServiceStatus.Fail)
                {
                    return toReturn;
                }
                _permissionSetting = "Contact_Edit_btn";
                // Reached only when the add check passed; its result replaces the first one in
                // toReturn.
                toReturn = CheckAccessRights<BaseResponse>(new GetPortalAccessRightsRequest()
                {
                    EntityId = _CustomerContactsCriteria?.customerContactId,
                    CallerInd = "C",
                    SecurityAccessName = _permissionSetting
                });
                if (toReturn == null || toReturn.ResponseCode == ServiceStatus.Fail)
                {
                    return toReturn;
                }

                string SQL = "";
                _newContactId = string.Empty;
                List<ODBCParameter> lstOdbcParamsContacts;
                // A null or empty contact id selects the insert path. A null criteria object also
                // lands here, and then fails on customerNo with an exception that the catch below
                // turns into the response.
                if (string.IsNullOrEmpty(_CustomerContactsCriteria?.customerContactId))
                {
                    // The key is taken before the insert and kept in _newContactId so it can be
                    // handed back on success.
                    _newContactId = DataManagerFunctions.GetNextPrimaryKeyId("customer_contact_id");
                    // Twelve columns but eleven placeholders: active_indicator is fixed to 'Y' in
                    // the SQL, so the parameter list skips it and portal_user_type_id takes the
                    // eleventh slot.
                    SQL = $@"insert into customer_contacts ( 
                    customer_no,
                    customer_contact_id,
                    phone,
                    fax,
                    mobile_phone,
                    title, 
                    pager,
                    phone_extension,
                    radio_Number,
                    text_to_cellphone, 
                    active_indicator ,
                    portal_user_type_id
                    ) values (?,?,?,?,?,?,?,?,?,?,'Y',? )";
                    // Missing text fields are sent as empty strings, except portalUserTypeId,
                    // which is passed as it is and may be null. The parameter order must follow
                    // the column list above.
                    lstOdbcParamsContacts = new List<ODBCParameter> {
                        new ODBCParameter(OdbcType.Text, _CustomerContactsCriteria.customerNo),
                        new ODBCParameter(OdbcType.Text, _newContactId),
                        new ODBCParameter(OdbcType.Text, _CustomerContactsCriteria?.phone ?? ""),
                        new ODBCParameter(OdbcType.Text, _CustomerContactsCriteria?.fax ?? ""),
                        new ODBCParameter(OdbcType.Text, _CustomerContactsCriteria?.mobilePhone ?? ""),
                        new ODBCParameter(OdbcType.Text, _CustomerContactsCriteria?.title ?? ""),
                        new ODBCParameter(OdbcType.Text, _CustomerContactsCriteria?.pager ?? ""),
                        new ODBCParameter(OdbcType.Text, _CustomerContactsCriteria?.phoneExtension ?? ""),
                        new ODBCParameter(OdbcType.Text, _CustomerContactsCriteria?.radioNumber ?? ""),
                        new ODBCParameter(OdbcType.Text, _CustomerContactsCriteria?.textToCell ?? ""),
                        new ODBCParameter(OdbcType.Text, _CustomerContactsCriteria?.portalUserTypeId??null)

                    };
                }
                else if (String.IsNullOrEmpty(_CustomerContactsCriteria.portalUserTypeId)
                    || _CustomerContactsCriteria.portalUserTypeId == ""
                    || _CustomerContactsCriteria.portalUserTypeId == "0")
                {
                    // Reached when a contact id is given and portalUserTypeId is null, empty or
                    // "0". For example, portalUserTypeId "0" writes SQL null to
                    // portal_user_type_id instead of storing "0". customer_no is not in the SET
                    // list, so an update never moves a contact to another customer.
                    SQL = $@"update customer_contacts  set  
                        phone = ? ,
                        fax = ?,
                        mobile_phone = ?,
                        title = ? , 
                        pager = ? ,
                        phone_extension = ? ,
                        radio_Number = ? ,
                        text_to_cellphone = ? ,
                        portal_user_type_id = null
                        where customer_contact_id = sf_StringToUniqueIdentifier(?) ";
                    // Nine parameters: the eight contact fields in SET order, then the contact id,
                    // which the database converts with sf_StringToUniqueIdentifier for the WHERE
                    // match.
                    lstOdbcParamsContacts = new List<ODBCParameter> {
                       
                        new ODBCParameter(OdbcType.Text, _CustomerContactsCriteria?.phone ?? ""),
                        new ODBCParameter(OdbcType.Text, _CustomerContactsCriteria?.fax ?? ""),
                        new ODBCParameter(OdbcType.Text, _CustomerContactsCriteria?.mobilePhone ?? ""),
                        new ODBCParameter(OdbcType.Text, _CustomerContactsCriteria?.title ?? ""),
                        new ODBCParameter(OdbcType.Text, _CustomerContactsCriteria?.pager ?? ""),
                        new ODBCParameter(OdbcType.Text, _CustomerContactsCriteria?.phoneExtension ?? ""),
                        new ODBCParameter(OdbcType.Text, _CustomerContactsCriteria?.radioNumber ?? ""),
                        new ODBCParameter(OdbcType.Text, _CustomerContactsCriteria?.textToCell ?? ""),
                        new ODBCParameter(OdbcType.Text, _CustomerContactsCriteria.customerContactId)
                    
                    };

                }
                else
                {
                    // Any other portalUserTypeId, such as "3", is stored as given; this statement
                    // binds it as the ninth placeholder.
                    SQL = $@"update customer_contacts  set  
                        phone = ? ,
                        fax = ?,
                        mobile_phone = ?,
                        title = ? , 
                        pager = ? ,
                        phone_extension = ? ,
                        radio_Number = ? ,
                        text_to_cellphone = ? ,
                        portal_user_type_id = ?
                        where customer_contact_id = sf_StringToUniqueIdentifier(?) ";
                    // Ten parameters: eight contact fields, the portal user type, then the contact
                    // id last for the WHERE clause.
                    lstOdbcParamsContacts = new List<ODBCParameter> {
                       
                        new ODBCParameter(OdbcType.Text, _CustomerContactsCriteria?.phone ?? ""),
                        new ODBCParameter(OdbcType.Text, _CustomerContactsCriteria?.fax ?? ""),
                        new ODBCParameter(OdbcType.Text, _CustomerContactsCriteria?.mobilePhone ?? ""),
                        new ODBCParameter(OdbcType.Text, _CustomerContactsCriteria?.title ?? ""),
                        new ODBCParameter(OdbcType.Text, _CustomerContactsCriteria?.pager ?? ""),
                        new ODBCParameter(OdbcType.Text, _CustomerContactsCriteria?.phoneExtension ?? ""),
                        new ODBCParameter(OdbcType.Text, _CustomerContactsCriteria?.radioNumber ?? ""),
                        new ODBCParameter(OdbcType.Text, _CustomerContactsCriteria?.textToCell ?? ""),
                        new ODBCParameter(OdbcType.Text, _CustomerContactsCriteria?.portalUserTypeId),
                        new ODBCParameter(OdbcType.Text, _CustomerContactsCriteria.customerContactId)
                    };

                }

                // Success is reported only when the statement affects at least one row. An update
                // whose contact id matches nothing gets a Fail / "Error" response.
                if (DataManagerFunctions.ExecuteSQL(new DataManagerRequest()
                {
                    SQL = SQL,
                    DSN = DataManagerFunctions.ZalreRoDSN,
                    SQLParameters = lstOdbcParamsContacts,
                    ProjectName = ProjectNames.Quoting
                }, "UpdateCustomerContacts").Output > 0)
                {
                    // The response object here is the one returned by the edit check, so any other
                    // fields it carries are returned as well.
                    toReturn.ResponseCode = ServiceStatus.Success;
                    toReturn.ErrorMessage = "Success";
                    // On insert, the new contact id is returned in totalRecords. On update,
                    // _newContactId stays empty and totalRecords is left unset.
                    if (!string.IsNullOrEmpty(_newContactId))
                    {
                        toReturn.totalRecords = _newContactId;
                    }
                }
                else
                {
                    toReturn.ResponseCode = ServiceStatus.Fail;
                    toReturn.ErrorMessage = "Error";
                }
                return toReturn;

            }
            catch (Exception ex)
            {
                // Only the message is replaced; the response code stays whatever toReturn held
                // when the exception was thrown. After both access checks have passed, that is the
                // code of the edit check's response, not the Fail default.
                toReturn.ErrorMessage = ex.Message;
                return toReturn;
            }
        }

        /// <summary>
        /// Returns the quotes that belong to the calling contact's customer, narrowed by any
        /// filters set in QuotesCriteria, after checking the Quotes_Search_pg right.
        /// </summary>
        public static QuotesResponse GetQuotes(QuotesRequest criteria)
        {
            try
            {

                // A null criteria, null QuotesCriteria or null contact id sends an empty entity id
                // to the access check instead of null.
                var resultCheckAccess = CheckAccessRights<QuotesResponse>(new GetPortalAccessRightsRequest()
                {
                    EntityId = criteria?.QuotesCriteria?.CustomerContactId?? "",
                    CallerInd = "C",
                    SecurityAccessName = "Quotes_Search_pg"
                });
                // As in UpdateCustomerContacts, a null check result is returned as null and a Fail
                // result is returned unchanged.
                if (resultCheckAccess == null || resultCheckAccess.ResponseCode == ServiceStatus.Fail)
                {
                    return resultCheckAccess;
                }

                // The clauses and parameters must stay in the same order. The placeholders are
                // positional, so each optional "?" here must line up with the parameter added
                // below in the same sequence: corp, loc, quote number, date to, date from,
                // customer, then the caller's contact, whose customer every quote must belong to.
                // If only LocCode and DateFrom are set, the list holds those two values and the
                // contact, in that order.
                string SQL = $@"
SELECT quotes.loc_code , quotes.corp_code, quotes.quote_no , sf_uniqueidentifiertostring(quotes.quote_no) as quote_no_string, sf_uniqueidentifiertostring(quotes.customer_no) as customer_no_string, SF_FORMATENTITY(quotes.quote_date,'Date_Mmm DD, YYYY') as quote_date , SF_FORMATENTITY(quotes.quote_valid_until,'Date_Mmm DD, YYYY') as quote_valid_until, quotes.customer_no , customers.customer_name , quotes.quote_desc, corporation.name, location_info.location_name, customers.active_indicator, customers.account_type_ind , customers.inactive_reason_ind, ( IF quotes.prepared_by_ind = 'L' THEN quotes.prepared_by_loc_staff_id ELSE quotes.prepared_by_corp_staff_id ENDIF ) AS prepared_by_staff_id,(select string(customer_contacts.first_name, ' ', customer_contacts.last_name) from customer_contacts where customer_contacts.customer_contact_id = quotes.customer_contact_id) as customer_contact_name FROM "
+ "quotes , customers, corporation, location_info WHERE quotes.customer_no = customers.customer_no AND corporation.corp_code = location_info.corp_code AND quotes.quote_corp_code = location_info.corp_code AND quotes.quote_loc_code = location_info.loc_code     \r\n"+ 
(!String.IsNullOrWhiteSpace(criteria?.QuotesCriteria.CorpCode) ? "and quotes.corp_code	= ? " : "")+" \r\n" + 
(!String.IsNullOrWhiteSpace(criteria?.QuotesCriteria.LocCode) ? "and quotes.loc_code	= ? " : "")+" \r\n"+ 
(!String.IsNullOrWhiteSpace(criteria?.QuotesCriteria.QuoteNo) ? "AND quotes.quote_NO = ? " : "")+" \r\n"+ 
(!String.IsNullOrWhiteSpace(criteria?.QuotesCriteria.DateTo) ? "and quotes.quote_date <= date(?) " : "")+" \r\n"+ 
(!String.IsNullOrWhiteSpace(criteria?.QuotesCriteria.DateFrom) ? "and quotes.quote_date >= date(?)" : "")+" \r\n"+
(!String.IsNullOrWhiteSpace(criteria?.QuotesCriteria.CustomerNo) ? "and quotes.customer_no = ? " : "")+" \r\n" +
"and quotes.customer_no = (select customer_no from customer_contacts where customer_contact_id = ?) \r\n";

                // Each optional value is added under the same IsNullOrWhiteSpace test as its clause in the
                // SQL, so the count of placeholders and the count of parameters always match. A
                // whitespace-only value adds neither the clause nor the parameter.
                List<ODBCParameter> parameteres = new List<ODBCParameter>();
                // When criteria is null, the whole criteria?.QuotesCriteria.X chain yields null
                // and the filter is skipped. A non-null criteria with a null QuotesCriteria throws
                // here instead, and the catch reports it as Fail.
                if (!String.IsNullOrWhiteSpace(criteria?.QuotesCriteria.CorpCode))
                {
                    parameteres.Add(new ODBCParameter(OdbcType.VarChar, criteria.QuotesCriteria.CorpCode));
                }
                if (!String.IsNullOrWhiteSpace(criteria?.QuotesCriteria.LocCode))
                {
                    parameteres.Add(new ODBCParameter(OdbcType.VarChar, criteria.QuotesCriteria.LocCode));
                }
                if (!String.IsNullOrWhiteSpace(criteria?.QuotesCriteria.QuoteNo))
                {
                    // Unlike the other filters, the quote number is not bound as typed; it is
                    // first passed through sf_FormatEntity.
                    parameteres.Add(new ODBCParameter(OdbcType.VarChar, sf_FormatEntity(criteria.QuotesCriteria.QuoteNo)));
                }
                if (!String.IsNullOrWhiteSpace(criteria?.QuotesCriteria.DateTo))
                {
                    // Dates are bound as VarChar and turned into dates by date(?) in the SQL, so
                    // the text must be in a form the database's date() accepts. DateTo is added
                    // before DateFrom because its clause comes first.
                    parameteres.Add(new ODBCParameter(OdbcType.VarChar, criteria.QuotesCriteria.DateTo));
                }
                if (!String.IsNullOrWhiteSpace(criteria?.QuotesCriteria.DateFrom))
                {
                    parameteres.Add(new ODBCParameter(OdbcType.VarChar, criteria.QuotesCriteria.DateFrom));
                }
                if (!String.IsNullOrWhiteSpace(criteria?.QuotesCriteria.CustomerNo))
                {
                    parameteres.Add(new ODBCParameter(OdbcType.VarChar, criteria.QuotesCriteria.CustomerNo));
                }
                // Added on every call to match the final, unconditional clause. An id that matches
                // no contact leaves the subquery without a value, so no quote row passes that
                // comparison and the list comes back empty.
                parameteres.Add(new ODBCParameter(OdbcType.VarChar, criteria?.QuotesCriteria?.CustomerContactId ?? ""));


                // Rows come back as a list of objects whose members are named after the SELECT
                // column aliases; the mapping below reads them dynamically.
                DataManagerResponse<List<object>> resultData = DataManagerFunctions.ExecuteSELModel(new DataManagerRequest()
                {
                    SQL = SQL,
                    DSN = DataManagerFunctions.ZalreRoDSN,
                    ProjectName = ProjectNames.Quoting,
                    SQLParameters = parameteres
                }, "GetQuotes");


                // The dynamic member names must match the SQL aliases exactly; a misspelt one
                // raises a RuntimeBinderException at run time, which the catch reports as Fail.
                // Date and ValidUntil receive strings already formatted by SF_FORMATENTITY,
                // QuoteNo gets the raw quote_no and QuoteNoFormatted its string form. A null
                // result or null Output yields an empty list with Success.
                return new QuotesResponse()
                {
                    ResponseCode = ServiceStatus.Success,
                    QuoteOutputList = resultData?.Output?.Select((dynamic x) => new QuoteOutput()
                    {
                        Description = x.quote_desc,
                        PreparedFor = x.customer_contact_name,
                        ValidUntil = x.quote_valid_until,
                        Date = x.quote_date,
                        QuoteNo = x.quote_no,
                        QuoteNoFormatted = x.quote_no_string,
                    }).ToList() ?? new List<QuoteOutput>()
                };
            }
            catch (Exception ex)
            {
                // GetBaseException gives the innermost exception's message, such as a driver error
                // wrapped by the data layer. This path always builds a fresh response with a Fail
                // code.
                return new QuotesResponse()
                {
                    ErrorMessage = ex.GetBaseException()?.Message??ex.Message,
                    ResponseCode = ServiceStatus.Fail
                };
            }
        }
    }
}
