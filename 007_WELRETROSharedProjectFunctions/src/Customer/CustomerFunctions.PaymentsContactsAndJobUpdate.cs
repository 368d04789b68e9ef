/*
 * Reads and updates customer payments, contacts, job settings and portal logon times through ODBC
 * SQL run against the ZalreRoDSN data source. Each method builds a SQL string with positional ?
 * placeholders and a parameter list whose order must match those placeholders exactly. It then
 * passes both to ExecuteSELModel for reads or ExecuteSQL for updates. The four update methods
 * start from an error BaseResponse and switch to success only when the statement reports more than
 * zero affected rows. Every method catches all exceptions: the reads return an empty or
 * error-coded result, and the updates copy the exception message into ErrorMessage.
 */
using WELRETRO.Shared.Models.New.Request.Common;
using WELRETRO.Shared.Models.New.Request.Customer.Components;
using WELRETRO.Shared.Models.New.Response.Common;
using WELRETRO.Shared.Models.New.Response.Customer.Components;
using WELRETRO.Shared.ProjectFunctions.ZalreRoCommonFunctions;
using System;
using System.Collections.Generic;
using System.Data.Odbc;
using static WELRETRO.Shared.CommonFunctions.DataManagerFunctions;

namespace WELRETRO.Shared.ProjectFunctions.Customer
{
    public static partial class CustomerFunctions
    {
        

        /// <summary>
        /// Returns posted payments applied to one customer, newest application date first,
        /// optionally limited to one corporation and collecting location. The result object is
        /// created before the query, so a failure anywhere yields an InvoicePayments whose list was
        /// never assigned.
        /// </summary>
        public static InvoicePayments GetCustomerPayments(CustomerContactsCriteria _CustomerContactsCriteria)
        {
            InvoicePayments result = new InvoicePayments();
            try
            {

                String sqlString = "";
                string sqlWhere = "";
                // The corp/loc filter is added only when both codes are non-empty; if just one of
                // them is supplied, payments from every location are returned.
                if (!String.IsNullOrEmpty(_CustomerContactsCriteria.corpCode) && !String.IsNullOrEmpty(_CustomerContactsCriteria.locCode))
                {
                    sqlWhere = " and payments.corp_code = ? and payments.collected_for_loc_code = ? ";
                }

                // customerNo comes first because its placeholder in the base WHERE precedes the
                // optional filter's two placeholders; corpCode then locCode follow in the filter's
                // order.
                List<ODBCParameter> oDBCParameters = new List<ODBCParameter>()
                {
                                        new ODBCParameter(OdbcType.Text, _CustomerContactsCriteria.customerNo)
                };
                // Testing sqlWhere keeps the parameter count in step with the placeholders: 1
                // without the filter, 3 with it.
                if (sqlWhere != "")
                {
                    oDBCParameters.Add(new ODBCParameter(OdbcType.Text, _CustomerContactsCriteria.corpCode));
                    oDBCParameters.Add(new ODBCParameter(OdbcType.Text, _CustomerContactsCriteria.locCode));
                }
                // Dates and amounts come back already formatted as text by SF_FORMATENTITY, and
                // only payments with status 'P' are included; the customer number arrives as a
                // string and is converted with sf_stringtouniqueidentifier before comparison.
                sqlString = @"Select payments_applied.payment_id  ,
                            sf_uniqueidentifiertostring(payments_applied.payment_id)  as PaymentNo,
                            SF_FORMATENTITY(payments_applied.payment_applied_date,'Date_Mmm DD, YYYY') as TransactionDate,
                            payments.check_no as CheckNumber,
                            payment_transaction_types.payment_transaction_type_name as TransactionType,
                            SF_FORMATENTITY(payments_applied.payment_applied_amt, 'AMOUNT') as TransactionAmount
                            from payments_applied, payments, payment_transaction_types Where payment_transaction_types.payment_transaction_type_id = payments.payment_transaction_type_id
                            and payments.payment_id = payments_applied.payment_id
                            and payments.status = 'P'
                            and  payments.customer_no  = sf_stringtouniqueidentifier(?) " + sqlWhere + @"
                            order by payments_applied.payment_applied_date desc ";

                // Output is read without a null check, so a null response throws here and is
                // handled by the catch below, which returns the result without a list.
                result._InvoicePayments = ExecuteSELModel<InvoicePayment>(new Models.New.Request.Common.DataManagerRequest()
                {
                    SQL = sqlString,
                    DSN = ZalreRoDSN,
                    SQLParameters = oDBCParameters,
                    ProjectName = Models.New.Request.Common.ProjectNames.WorkWebServices
                }, "GetCustomerPayments").Output;
            }
            catch (Exception)
            {

                return result;
            }
            return result;
        }
        /// <summary>
        /// Finds the contact an electronic form was sent to by matching
        /// wo_electronic_forms.sent_to_contact_id to customer_contacts, and returns that contact's
        /// email and mobile phone with the form's work order number.
        /// </summary>
        public static CustomerContactsFromWoElectronicFormIDOutput GetCustomerContactFromWoElectronicFormID(GetCustomerContactFromWoElectronicFormIDRequest request)
        {
            try
            {
                // agree_form_inst_id is compared to the VarChar parameter as sent, with no
                // sf_stringtouniqueidentifier conversion as used in the other lookups here.
                string sqlString = @"
select customer_contacts.customer_contact_id, customer_contacts.email, customer_contacts.mobile_phone, wo_electronic_forms.work_order_no from customer_contacts, wo_electronic_forms
where
wo_electronic_forms.sent_to_contact_id = customer_contacts.customer_contact_id
and agree_form_inst_id = ?
";
                DataManagerResponse<List<CustomerContactFromWoElectronicFormIDOutput>> oDataManagerResponse = ExecuteSELModel<CustomerContactFromWoElectronicFormIDOutput>(new DataManagerRequest()
                {
                    DSN = ZalreRoDSN,
                    ProjectName = Models.New.Request.Common.ProjectNames.PortalAPI,
                    SQL = sqlString,
                    SQLParameters = new List<ODBCParameter>()
                    {
                        new ODBCParameter(OdbcType.VarChar, request.AgreeFormInstID)
                    }
                }, "GetCustomerContactFromWoElectronicFormID");
                // Each row's work_order_no is turned into its string form in C# rather than in the
                // SQL; a null or empty Output skips this step.
                if (oDataManagerResponse?.Output != null && oDataManagerResponse.Output.Count > 0)
                {
                    foreach (var x in oDataManagerResponse.Output)
                    {
                        x.work_order_no_formatted = ZalreRoCommonFunctions.ZalreRoCommonFunctions.sf_UniqueIdentifierToString(x.work_order_no);
                    }
                }


                // Success is returned even when no row matched or Output is null, so callers must
                // check the list rather than ResponseCode to know whether a contact was found.
                return new CustomerContactsFromWoElectronicFormIDOutput()
                {
                    ResponseCode = ServiceStatus.success,
                    _CustomerContactsFromWoElectronicFormIDOutput = oDataManagerResponse?.Output
                };
            }
            catch (Exception)
            {

                // Any exception collapses into an error code with an empty message; the cause is
                // not passed on to the caller.
                return new CustomerContactsFromWoElectronicFormIDOutput()
                {
                    ResponseCode = ServiceStatus.error,
                    ErrorMessage = ""
                };
            }
            
        }
        /// <summary>
        /// Returns the active contacts of one customer, or the single active contact named by
        /// customerContactId, together with the customer's corp and loc codes and the portal user
        /// type name.
        /// </summary>
        public static CustomerContactsOutput GetCustomerContacts(CustomerContactsCriteria _CustomerContactsCriteria)
        {
            CustomerContactsOutput result = new CustomerContactsOutput();
            try
            {

                String sqlString = "";

                string sqlWhere = "";
                List<ODBCParameter> oDBCParameters = new List<ODBCParameter>();
                // When customerContactId is given, two parameters are bound in placeholder order,
                // customer number then contact id; otherwise only the customer number is bound.
                // Because both conditions apply together, a contact id that belongs to another
                // customer matches nothing.
                if (!String.IsNullOrEmpty(_CustomerContactsCriteria.customerContactId))
                {
                    oDBCParameters = new List<ODBCParameter>()
                    {
                        new ODBCParameter(OdbcType.Text, _CustomerContactsCriteria.customerNo),
                        new ODBCParameter(OdbcType.Text, _CustomerContactsCriteria.customerContactId)

                    };
                    sqlWhere = " and   customer_contact_id = sf_stringtouniqueidentifier(?) ";

                }
                else
                {
                    oDBCParameters = new List<ODBCParameter>()
                    {
                        new ODBCParameter(OdbcType.Text, _CustomerContactsCriteria.customerNo)
                    };

                }


                // The correlated subquery yields user_type_name, or null when portal_user_type_id
                // has no match in LF_PORTAL_USER_TYPES. The _short columns give string forms of
                // the identifiers alongside the raw ones. Inactive contacts are never returned,
                // even when asked for by id.
                sqlString = @"Select 
                            customer_contacts.customer_no,
                            customer_contact_id,
                            sf_UniqueIdentifierToString(customer_contacts.customer_no) as customer_no_short,
                            sf_UniqueIdentifierToString(customer_contact_id) as customer_contact_id_short,
                            first_name,
                            last_name,
                            phone,
                            fax,
                            mobile_phone,
                            customer_contacts.email,
                            customer_contacts.active_indicator,
                            pager,
                            title,
                            phone_extension, 
                            text_to_cellphone, 
                            radio_Number,
                            portal_user_type_id, 
                            customers.corp_code, 
                            customers.loc_code,
                            ( select user_type_name from  LF_PORTAL_USER_TYPES where  customer_contacts.portal_user_type_id = LF_PORTAL_USER_TYPES.portal_user_type_id   ) user_type_name
                            FROM customer_contacts, customers
                            WHERE 
                            customer_contacts.customer_no = customers.customer_no
                            and  customer_contacts.customer_no  = sf_stringtouniqueidentifier(?)  " + sqlWhere + @" and customer_contacts.active_indicator = 'Y' ";

                // The null-conditional on the response leaves the list null when the call returns
                // no response object.
                result._CustomerContactsOutput = ExecuteSELModel<CustomerContactOutput>(new Models.New.Request.Common.DataManagerRequest()
                {
                    SQL = sqlString,
                    DSN = ZalreRoDSN,
                    SQLParameters = oDBCParameters,
                    ProjectName = Models.New.Request.Common.ProjectNames.WorkWebServices
                }, "GetCustomerContacts")?.Output;
            }
            catch (Exception)
            {

                return result;
            }
            return result;
        }
        
        /// <summary>
        /// Writes the given activeIndicator onto one contact and reports success only when the
        /// update reports a changed row.
        /// </summary>
        public static BaseResponse ActivateDeactivateCustomerContacts(CustomerContactsCriteria _CustomerContactsCriteria)
        {
            var result = new BaseResponse()
            {
                ResponseCode = ServiceStatus.error,
                ErrorMessage = "Error"
            };
            var oDataManagerResponse = new DataManagerResponse<int>();
            string sErrorMessage = string.Empty;
            
            try
            {
                // customer_contact_id is compared directly to the parameter, with no
                // sf_stringtouniqueidentifier conversion like the one ActivateCustomerContact
                // applies.
                string sqlString = @"update customer_contacts  set  
                active_indicator = ?
                where customer_contact_id = ? ";

                // A null criteria object binds empty strings for both values instead of throwing.
                List <ODBCParameter> oDBCParameters = new List<ODBCParameter>()
                {
                    new ODBCParameter(OdbcType.Text, _CustomerContactsCriteria?.activeIndicator ?? ""),
                    new ODBCParameter(OdbcType.Text, _CustomerContactsCriteria?.customerContactId ?? "")
                };

                // A row count of zero, as for a contact id that matches nothing, leaves
                // ResponseCode as error with the message "Error".
                if (CommonFunctions.DataManagerFunctions.ExecuteSQL(new Models.New.Request.Common.DataManagerRequest()
                {
                    SQL = sqlString,
                    DSN = ZalreRoDSN,
                    SQLParameters = oDBCParameters,
                    ProjectName = Models.New.Request.Common.ProjectNames.WorkWebServices
                }, "ActivateDeactivateCustomerContacts").Output > 0)
                {
                    // Success is set only here, after a positive row count; every other path
                    // returns the initial error values or an exception message.
                    result.ResponseCode = ServiceStatus.success;
                    result.ErrorMessage = "Success";
                }

            }
            catch (Exception x)
            {
                // The exception text replaces the default message, while ResponseCode stays error.
                result.ErrorMessage = x.Message;
            }
            return result;
        }
        /// <summary>
        /// Confirms a pending e-mail by copying pending_email into email and then clearing
        /// pending_email. Repeating the call afterwards keeps email, since pending_email is then
        /// empty.
        /// </summary>
        public static BaseResponse ActivateCustomerContact(CustomerContactsCriteria _CustomerContactsCriteria)
        {
            var result = new BaseResponse()
            {
                ResponseCode = ServiceStatus.error,
                ErrorMessage = "Error"
            };
            var oDataManagerResponse = new DataManagerResponse<int>();
            string sErrorMessage = string.Empty;

            try
            {
                // The right-hand sides of SET read the row's values from before the update, so
                // email gets the old pending_email, when one is set, even though pending_email is
                // cleared in the same statement.
                string sqlString = @"update customer_contacts  set  
                email = case when pending_email is null or pending_email = '' then email else pending_email end , 
                pending_email = ''
                where customer_contact_id = sf_stringtouniqueidentifier(?) ";

                // The contact id is the only parameter; a null criteria object binds an empty
                // string.
                List<ODBCParameter> oDBCParameters = new List<ODBCParameter>()
                {
                    new ODBCParameter(OdbcType.Text, _CustomerContactsCriteria?.customerContactId ?? "")
                };

                // Success requires ExecuteSQL to report more than zero rows for the given contact
                // id.
                if (CommonFunctions.DataManagerFunctions.ExecuteSQL(new Models.New.Request.Common.DataManagerRequest()
                {
                    SQL = sqlString,
                    DSN = ZalreRoDSN,
                    SQLParameters = oDBCParameters,
                    ProjectName = Models.New.Request.Common.ProjectNames.WorkWebServices
                }, "ActivateCustomerContact").Output > 0)
                {
                    result.ResponseCode = ServiceStatus.success;
                    result.ErrorMessage = "Success";
                }

            }
            catch (Exception x)
            {
                // As in the other updates, the exception message is returned with an error code.
                result.ErrorMessage = x.Message;
            }
            return result;
        }
        /// <summary>
        /// Stamps the database server's current time into last_logon_time for one portal user
        /// unique id within one corporation and location.
        /// </summary>
        public static BaseResponse UpdateContactRecentActivity(CustomerContactsCriteria _CustomerContactsCriteria)
        {
            var result = new BaseResponse()
            {
                ResponseCode = ServiceStatus.error,
                ErrorMessage = "Error"
            };
            var oDataManagerResponse = new DataManagerResponse<int>();
            string sErrorMessage = string.Empty;

            try
            {
                // unique_id is matched against customerContactId as sent, and the row is updated
                // only when corp_code and loc_code also match.
                string sqlString = @"update LF_PORTAL_USER_UNIQUE_IDS  set  
                last_logon_time =  NOW()
                where unique_id = ? 
                and corp_code = ?
                and loc_code = ?
                ";

                // Parameter order is unique id, corp code, loc code, matching the three WHERE
                // placeholders; null criteria binds three empty strings.
                List<ODBCParameter> oDBCParameters = new List<ODBCParameter>()
                {
                    new ODBCParameter(OdbcType.Text, _CustomerContactsCriteria?.customerContactId ?? ""),
                    new ODBCParameter(OdbcType.Text, _CustomerContactsCriteria?.corpCode  ?? ""),
                    new ODBCParameter(OdbcType.Text, _CustomerContactsCriteria?.locCode  ?? "")
                };
                // No matching row, for example when the corp or loc code differs, leaves the error
                // response.
                if (CommonFunctions.DataManagerFunctions.ExecuteSQL(new Models.New.Request.Common.DataManagerRequest()
                {
                    SQL = sqlString,
                    DSN = ZalreRoDSN,
                    SQLParameters = oDBCParameters,
                    ProjectName = Models.New.Request.Common.ProjectNames.WorkWebServices
                }, "UpdateContactRecentActivity").Output > 0)
                {
                    result.ResponseCode = ServiceStatus.success;
                    result.ErrorMessage = "Success";
                }

            }
            catch (Exception x)
            {
                result.ErrorMessage = x.Message;
            }
            return result;
        }



        /// <summary>
        /// Saves a job's address, phone, dispatch method and the contact identifiers used for
        /// approval, reporting and invoicing, then reports success when the update reports a
        /// changed row.
        /// </summary>
        public static BaseResponse UpdateCustomerJob(CustomerJobsCriteria _CustomerJobsCriteria)
        {
            var result = new BaseResponse()
            {
                ResponseCode = ServiceStatus.error,
                ErrorMessage = "Error"
            };
            var oDataManagerResponse = new DataManagerResponse<int>();
            string sErrorMessage = string.Empty;

            try
            {

                // A blank or whitespace sendInvoiceToId is set to null so that the SQL text and
                // the parameter list below both take the branch with no invoice contact.
                if (string.IsNullOrWhiteSpace(_CustomerJobsCriteria?.sendInvoiceToId))
                {
                    _CustomerJobsCriteria.sendInvoiceToId = null;
                }

                // wo_approved_notify_cc is written as a literal 'Y' when woDispatchMethod is
                // exactly ELINK or LFC and 'N' otherwise, null included. For example "LFC" gives
                // 'Y', but "lfc" gives 'N' because the comparison is case-sensitive.
                // send_invoice_to_id gets a ? only when a value exists and a SQL null otherwise,
                // so the statement has 15 or 14 placeholders.
                string sqlString = @"update customer_jobs set 
                            job_address_1 = ? ,
                            job_address_2 = ? ,
                            job_city = ? ,
                            job_state = ? ,
                            job_postal_code = ? ,
                            job_phone_no = ? ,
                            wo_dispatch_method = ? ,
                            wo_approved_notify_cc = '" + (_CustomerJobsCriteria.woDispatchMethod == "ELINK" || _CustomerJobsCriteria.woDispatchMethod == "LFC" ? "Y" : "N") +  @"' ,
                            wo_approver_contact_id = sf_StringToUniqueIdentifier(?) ,
                            wo_approver_contact_cc1_id = sf_StringToUniqueIdentifier(?) ,
                            wo_approver_contact_cc2_id = sf_StringToUniqueIdentifier(?) ,
                            report_to_id = sf_StringToUniqueIdentifier(?) ,
                            send_invoice_to_id = " + (string.IsNullOrWhiteSpace(_CustomerJobsCriteria?.sendInvoiceToId ?? "") ? " null " : " sf_StringToUniqueIdentifier(?) ") + @" ,
                            send_invoice_to_cc1_id = sf_StringToUniqueIdentifier(?) ,
                            send_invoice_to_cc2_id = sf_StringToUniqueIdentifier(?)
                            where customer_job_id = ? ";

                // Without sendInvoiceToId this list has 14 entries in placeholder order: the six
                // address and phone values, the dispatch method, three approver ids, reportToId,
                // the two invoice cc ids, and finally customerJobId for the WHERE.
                List<ODBCParameter> oDBCParameters = new List<ODBCParameter>()
                {
                    new ODBCParameter(OdbcType.Text, _CustomerJobsCriteria?.jobAddress1 ?? ""),
                    new ODBCParameter(OdbcType.Text, _CustomerJobsCriteria?.jobAddress2 ?? ""),
                    new ODBCParameter(OdbcType.Text, _CustomerJobsCriteria?.jobCity ?? ""),
                    new ODBCParameter(OdbcType.Text, _CustomerJobsCriteria?.jobState ?? ""),
                    new ODBCParameter(OdbcType.Text, _CustomerJobsCriteria?.jobPostalCode ?? ""),
                    new ODBCParameter(OdbcType.Text, _CustomerJobsCriteria?.jobPhoneNo ?? ""),
                    new ODBCParameter(OdbcType.Text, _CustomerJobsCriteria?.woDispatchMethod  ?? ""),
                    new ODBCParameter(OdbcType.Text, _CustomerJobsCriteria?.woApproverContactId ?? ""),
                    new ODBCParameter(OdbcType.Text, _CustomerJobsCriteria?.woApproverContactCc1Id ?? ""),
                    new ODBCParameter(OdbcType.Text, _CustomerJobsCriteria?.woApproverContactCc2Id ?? ""),
                    new ODBCParameter(OdbcType.Text, _CustomerJobsCriteria?.reportToId ?? ""),
                    new ODBCParameter(OdbcType.Text, _CustomerJobsCriteria?.wwsendinvoiceIdcc1Short ?? ""),
                    new ODBCParameter(OdbcType.Text, _CustomerJobsCriteria?.wwsendinvoiceIdcc2Short ?? ""),
                    new ODBCParameter(OdbcType.Text, _CustomerJobsCriteria?.customerJobId ?? "")
                };
                // Inserting at index 11 puts sendInvoiceToId right after reportToId (index 10) and
                // before the first invoice cc id. That matches the position of the
                // send_invoice_to_id placeholder and makes 15 entries for 15 placeholders.
                if (!string.IsNullOrWhiteSpace(_CustomerJobsCriteria?.sendInvoiceToId ?? ""))
                {
                    oDBCParameters.Insert(11, new ODBCParameter(OdbcType.Text, _CustomerJobsCriteria.sendInvoiceToId));
                }

                // A customerJobId that matches no row updates nothing and leaves the error
                // response.
                if (CommonFunctions.DataManagerFunctions.ExecuteSQL(new Models.New.Request.Common.DataManagerRequest()
                {
                    SQL = sqlString,
                    DSN = ZalreRoDSN,
                    SQLParameters = oDBCParameters,
                    ProjectName = Models.New.Request.Common.ProjectNames.WorkWebServices
                }, "UpdateCustomerJob").Output > 0)
                {
                    result.ResponseCode = ServiceStatus.success;
                    result.ErrorMessage = "Success";
                }

            }
            catch (Exception x)
            {
                // The exception message replaces "Error" while ResponseCode stays error.
                result.ErrorMessage = x.Message;
            }
            return result;
        }
        
    }
}
