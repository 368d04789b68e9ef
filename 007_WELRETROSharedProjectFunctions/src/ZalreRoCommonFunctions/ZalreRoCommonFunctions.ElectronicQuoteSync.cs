/*
 * Keeps an electronic quote in the ZalreRo database in line with the caller's data and links it to
 * a BPM form instance. SyncElectronicQuote reads the quote's active bpm_forms row and stops early
 * if it is submitted or imported. Otherwise it makes sure a quotes_r header exists, rewrites the
 * header, replaces every line item, and then either returns the existing form instance or creates
 * a new one with a matching bpm_forms row. CancelElectronicQuote deactivates the quote's bpm_forms
 * rows under the same guard, and MarkQuoteImported sets the import flag that makes the other two
 * return early. Every statement is built by string concatenation, runs through
 * DataManagerFunctions against ZalreRoDSN, and on failure ends the method with response code "F"
 * and the error message.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data;

using WELRETRO.Shared.CommonFunctions;
using WELRETRO.Shared.Models.Common;
using WELRETRO.Shared.Models.New.Request.Common;
using WELRETRO.Shared.Models.New.Request.ZalreRo;
using WELRETRO.Shared.Models.New.Response.Common;
using WELRETRO.Shared.Models.New.Response.ZalreRo;
using WELRETRO.Shared.ProjectFunctions.BPLogixForm;

namespace WELRETRO.Shared.ProjectFunctions.ZalreRoCommonFunctions
{
    public static partial class ZalreRoCommonFunctions
    {
        #region Sync_Electronic_Quote
        /// <summary>
        /// Has three successful outcomes, all with code "S". If the active form is already
        /// submitted or imported, nothing is written. If an active form exists and the customer did
        /// not change, the quote data is rewritten and the existing form instance is returned.
        /// Otherwise a new form instance and bpm_forms row are created, and the response carries
        /// flags "N".
        /// </summary>
        public static SyncElectronicQuoteResponse SyncElectronicQuote(SyncElectronicQuoteRequest input)
        {
            DataSet ds, ds2;
            string strSQL;
            ds = new DataSet();
            ds2 = new DataSet();

            // Find form instance id for this quote. If the quote has been imported
            // into Banner or Staffing Requests no need to continue. Don't worry about sending
            // a new BPM email message. 

            strSQL = " SELECT landing_form_instance_id, submitted, imported "
                    + "    FROM bpm_forms   "
                    + "    WHERE record_type_ind = 'Q' and bpm_forms.entity_id = '" + SqlText(input.QuoteNo) + "' AND active_ind = 'Y'";

            ds2 = DataManagerFunctions.ExecuteSELDataSet(new DataManagerRequest { DSN = DataManagerFunctions.ZalreRoDSN, ProjectName = ProjectNames.Shared, SQL = strSQL }, "SyncElectronicQuote")?.Output;

            // Only the first returned row is used, even if several active 'Q' rows share this
            // entity_id.
            if (ds2.Tables[0].Rows.Count != 0)
            {
                // Only the exact value "Y" in either flag stops the sync. Any other value lets the
                // quote and its line items be rewritten.
                if (ds2.Tables[0].Rows[0]["imported"].ToString() == "Y" || ds2.Tables[0].Rows[0]["submitted"].ToString() == "Y")
                {
                    return new SyncElectronicQuoteResponse
                    {
                        ResponseCode = "S",
                        ResponseObjectList = new List<ElectronicQuote>
                        {
                            new ElectronicQuote
                            { 
                                // The raw flag strings are passed back as HoursSubmitted and
                                // HoursImported, so callers see "Y" in at least one of them on
                                // this path.
                                BPMFormInstanceId = ds2.Tables[0].Rows[0]["landing_form_instance_id"].ToString(),
                                HoursSubmitted = ds2.Tables[0].Rows[0]["submitted"].ToString(),
                                HoursImported = ds2.Tables[0].Rows[0]["imported"].ToString()
                            }
                        }
                    };
                }
            }
            // First see if the quote exists on staff_comm for this customer. If it exists for another customer, it needs to be recreated under this customer.
            // Otherwise, add the quote header record

            strSQL = " SELECT customer_no, quote_no "
                 + "   from quotes_r "
                 + "   WHERE quote_no = '" + SqlText(input.QuoteNo) + "'";

            ds = new DataSet();
            ds = DataManagerFunctions.ExecuteSELDataSet(new DataManagerRequest { DSN = DataManagerFunctions.ZalreRoDSN, ProjectName = ProjectNames.Shared, SQL = strSQL }, "SyncElectronicQuote")?.Output;

            // The branch needs exactly one header row. Zero rows, or two or more, take the else
            // branch, which inserts a header.
            if (ds.Tables[0].Rows.Count == 1)
            {
                // A plain case-sensitive string comparison. A stored "A100" against an input
                // "a100" counts as a different customer and triggers the re-creation below.
                if (ds.Tables[0].Rows[0]["customer_no"].ToString() != input.CustomerNo)
                {
                    // The quote No on this system is for another customer and needs to be recreated with this customer

                    strSQL = "Update bpm_forms set active_ind = 'N' where entity_id = '" + SqlText(input.QuoteNo) + "' and record_type_ind = 'Q' and active_ind = 'Y'";
                    DataManagerResponse<int> InsertResult = DataManagerFunctions.ExecuteSQL(new DataManagerRequest { DSN = DataManagerFunctions.ZalreRoDSN, ProjectName = ProjectNames.Shared, SQL = strSQL }, "SyncElectronicQuote");
                    ds2.Tables[0].Rows.Clear();
                    if (InsertResult.ResponseCode == WELRETRO.Shared.Models.New.Response.Common.ServiceStatus.FAILURE)
                    {
                        return new SyncElectronicQuoteResponse { ResponseCode = "F", ErrorDescription = InsertResult.ErrorMessage };
                    }
                }
            }
            else
            {
                // The quote doesn't exist on staffing requests so add it.

                strSQL = " INSERT INTO quotes_r (quote_no, "
                    + "corp_code, "
                    + "loc_code "
                    + ")  "
                    + " values ('" + SqlText(input.QuoteNo) + "'," + input.CorpCode + "," + input.LocCode + ")";

                // The insert writes only the key, corp_code and loc_code. CorpCode and LocCode go
                // in unquoted as numeric literals, and the UPDATE that follows fills in every
                // other column.
                DataManagerResponse<int> InsertResult = DataManagerFunctions.ExecuteSQL(new DataManagerRequest { DSN = DataManagerFunctions.ZalreRoDSN, ProjectName = ProjectNames.Shared, SQL = strSQL }, "SyncElectronicQuote");
                if (InsertResult.ResponseCode == WELRETRO.Shared.Models.New.Response.Common.ServiceStatus.FAILURE)
                {
                    return new SyncElectronicQuoteResponse { ResponseCode = "F", ErrorDescription = InsertResult.ErrorMessage };
                }
            }

            // Now update the quote information on the mainframe

            strSQL = "UPDATE quotes_r " 
                        + " SET   quote_date                = '" + SqlText(input.QuoteDate) + "', "
                        + "       quote_desc                = '" + input.QuoteDesc.Replace("'", "") + "', "
                        + "       customer_no               = '" + SqlText(input.CustomerNo) + "', "
                        + "       customer_contact_id       = '" + SqlText(input.CustomerContactId) + "', "
                        + "       first_name                = '" + input.ContactFirstName.Replace("'", "") + "', "
                        + "       last_name                 = '" + input.ContactLastName.Replace("'", "") + "', "
                        + "       title                     = '" + input.ContactTitle.Replace("'", "") + "', "
                        + "       prepared_by_loc_staff_id  = '" + SqlText(input.LocationStaffId) + "' "
                    + "WHERE quote_no                  = '" + SqlText(input.QuoteNo) + "'";

            // The description, contact names and title have apostrophes removed rather than
            // doubled, so "O'Brien" is stored as "OBrien". Codes and ids go through SqlText and
            // keep their apostrophes.
            DataManagerResponse<int> strResult = DataManagerFunctions.ExecuteSQL(new DataManagerRequest { DSN = DataManagerFunctions.ZalreRoDSN, ProjectName = ProjectNames.Shared, SQL = strSQL }, "SyncElectronicQuote");
            if (strResult.ResponseCode == WELRETRO.Shared.Models.New.Response.Common.ServiceStatus.FAILURE)
            {
                return new SyncElectronicQuoteResponse { ResponseCode = "F", ErrorDescription = strResult.ErrorMessage };
            }

            // Delete all existing quote line item records. It is easier to delete and recreate than to determine what
            // changed in each line item and then update only those line items. 
            strSQL = " Delete from quote_line_item_r WHERE quote_no = '" + SqlText(input.QuoteNo) + "'";

            // This runs before any line item is inserted, so a failure here returns "F" with the
            // header already updated and the old line items still present.
            var Result = DataManagerFunctions.ExecuteSQL(new DataManagerRequest { DSN = DataManagerFunctions.ZalreRoDSN, ProjectName = ProjectNames.Shared, SQL = strSQL }, "SyncElectronicQuote");
            if (Result.ResponseCode == WELRETRO.Shared.Models.New.Response.Common.ServiceStatus.FAILURE)
            {
                return new SyncElectronicQuoteResponse { ResponseCode = "F", ErrorDescription = Result.ErrorMessage };
            }

            // A null or empty list leaves the quote with no line items, because the delete above
            // has already run.
            if (input.SyncElectronicQuoteLineItemList != null && input.SyncElectronicQuoteLineItemList.Count > 0)
            {
                foreach (SyncElectronicQuoteLineItem QuoteLineItem in input.SyncElectronicQuoteLineItemList)
                {
                    // Each line item takes two statements. This insert creates the row by its id
                    // only, and the UPDATE below keyed on the same id fills the rest.
                    strSQL = " INSERT INTO quote_line_item_r (quote_line_item_id) VALUES ('" + SqlText(QuoteLineItem.QuoteLineItemId) + "')";
                    strResult = DataManagerFunctions.ExecuteSQL(new DataManagerRequest { DSN = DataManagerFunctions.ZalreRoDSN, ProjectName = ProjectNames.Shared, SQL = strSQL }, "SyncElectronicQuote");
                    if (strResult.ResponseCode == WELRETRO.Shared.Models.New.Response.Common.ServiceStatus.FAILURE)
                    {
                        return new SyncElectronicQuoteResponse { ResponseCode = "F", ErrorDescription = strResult.ErrorMessage };
                    }

                    // The amounts and percentage are concatenated unquoted, in the number's
                    // default string form. Position and JobDescription have apostrophes stripped,
                    // as in the header update.
                    strSQL = " UPDATE quote_line_item_r  "
                        + " SET   quote_no                    =  '" + SqlText(input.QuoteNo) + "', "
                        + "       corp_code                   =  " + input.CorpCode + ", "
                        + "       loc_code                    =  " + input.LocCode + ", "
                        + "       position                    = '" + QuoteLineItem.Position.Replace("'", "") + "', "
                        + "       job_description             = '" + QuoteLineItem.JobDescription.Replace("'", "") + "', "
                        + "       alternative_bill_rate_amt   = " + QuoteLineItem.AlternativeBillRateAmt + ", "
                        + "       pay_rate_amt                = " + QuoteLineItem.PayRateAmt + ", "
                        + "       alternative_markup_pct      = " + QuoteLineItem.AlternativeMarkupPct
                    + " WHERE quote_line_item_id          = '" + SqlText(QuoteLineItem.QuoteLineItemId) + "'";
                    strResult = DataManagerFunctions.ExecuteSQL(new DataManagerRequest { DSN = DataManagerFunctions.ZalreRoDSN, ProjectName = ProjectNames.Shared, SQL = strSQL }, "SyncElectronicQuote");
                    if (strResult.ResponseCode == WELRETRO.Shared.Models.New.Response.Common.ServiceStatus.FAILURE)
                    {
                        return new SyncElectronicQuoteResponse { ResponseCode = "F", ErrorDescription = strResult.ErrorMessage };
                    }
                }
            }
            // When an active, unsubmitted form already exists for the same customer, its instance
            // is returned. No new form instance or bpm_forms row is created.
            if (ds2.Tables[0].Rows.Count != 0)
            { 
                return new SyncElectronicQuoteResponse
                {
                    ResponseCode = "S",
                    ResponseObjectList = new List<ElectronicQuote>
                        {
                            new ElectronicQuote
                            { 
                                BPMFormInstanceId = ds2.Tables[0].Rows[0]["landing_form_instance_id"].ToString(),
                                HoursSubmitted = ds2.Tables[0].Rows[0]["submitted"].ToString(),
                                HoursImported = ds2.Tables[0].Rows[0]["imported"].ToString()
                            }
                        }
                    };
            }

            FormInstance Instance = new FormInstance();
            wsForm WS = new wsForm();
            // Creates a new form instance from input.QuoteFormId through the wsForm service and
            // stamps it with the quote number. This happens before the id's length is checked.
            string strBPMFormInstanceId = WS.Instantiate(input.QuoteFormId, false).ID;
            WS.SetFormDataField(strBPMFormInstanceId, "QUOTE_NO", input.QuoteNo);

            if (strBPMFormInstanceId.Length > 0)
            {
                //Get the next primary key value to use as the new id
                    string strKey = DataManagerFunctions.GetNextPrimaryKeyId("bpm_form_id");

                    // Takes the next key for bpm_form_id and inserts a row holding only that key.
                    // The UPDATE below fills the remaining columns, as with line items.
                    strSQL = " INSERT INTO  bpm_forms (bpm_form_id) VALUES ('" + strKey + "')";
                    strResult = DataManagerFunctions.ExecuteSQL(new DataManagerRequest { DSN = DataManagerFunctions.ZalreRoDSN, ProjectName = ProjectNames.Shared, SQL = strSQL }, "SyncElectronicQuote");
                    if (strResult.ResponseCode == WELRETRO.Shared.Models.New.Response.Common.ServiceStatus.FAILURE)
                    {
                        return new SyncElectronicQuoteResponse { ResponseCode = "F", ErrorDescription = strResult.ErrorMessage };
                    }

                    strSQL = " UPDATE bpm_forms  "
                        + " SET    corp_code                 =  " + input.CorpCode + ", "
                        + "        loc_code                  =  " + input.LocCode + ", "
                        + "        entity_id                 = '" + SqlText(input.QuoteNo) + "', "
                        + "        landing_form_instance_id  = '" + strBPMFormInstanceId + "', "
                        + "        sent_by_staff_id          = '" + SqlText(input.LocationStaffId) + "', "
                        + "        sent_to_ind               = 'C', "
                        + "        record_type_ind           = 'Q', "
                        + "        active_ind                = 'Y', "
                        + "        sent_on                   = Now(), "
                        + "        sent_to_entity_id         = '" + SqlText(input.CustomerContactId) + "', "
                        + "        sent_to_entity_email      = '" + SqlText(input.ContactEmail) + "', "
                        + "        submitted = 'N', imported = 'N'  "
                        + " Where bpm_form_id               = '" + strKey + "'";

                    strResult = DataManagerFunctions.ExecuteSQL(new DataManagerRequest { DSN = DataManagerFunctions.ZalreRoDSN, ProjectName = ProjectNames.Shared, SQL = strSQL }, "SyncElectronicQuote");
                    if (strResult.ResponseCode == WELRETRO.Shared.Models.New.Response.Common.ServiceStatus.FAILURE)
                    {
                        return new SyncElectronicQuoteResponse { ResponseCode = "F", ErrorDescription = strResult.ErrorMessage };
                    }
               
            }

            // The flags are returned as "N" to match the bpm_forms row just written, without
            // reading it back.
            return new SyncElectronicQuoteResponse { ResponseCode = "S",
                ResponseObjectList = new List<ElectronicQuote>
                {
                    new ElectronicQuote
                    { 
                        BPMFormInstanceId = strBPMFormInstanceId,
                        HoursSubmitted = "N",
                        HoursImported = "N"
                    }
                }
            };
        }

        /// <summary>
        /// Uses the same request type as SyncElectronicQuote but reads only QuoteNo. A submitted or
        /// imported form is left active and returned with "S". Otherwise every 'Q' form row for the
        /// quote is deactivated.
        /// </summary>
        public static SyncElectronicQuoteResponse CancelElectronicQuote(SyncElectronicQuoteRequest input)
        {
            DataSet ds, ds2;
            string strSQL;
            ds = new DataSet();
            ds2 = new DataSet();

            // Find form instance id for this quote. If the quote has been imported
            // into Banner or Staffing Requests no need to continue. Don't worry about sending
            // a new BPM email message. 

            strSQL = " SELECT landing_form_instance_id, submitted, imported "
                + "    FROM bpm_forms   "
                + "    WHERE record_type_ind = 'Q' and bpm_forms.entity_id = '" + SqlText(input.QuoteNo) + "' AND active_ind = 'Y'";

            // Unlike SyncElectronicQuote, the active row is kept in ds. It is read again after the
            // update to build the response.
            ds = DataManagerFunctions.ExecuteSELDataSet(new DataManagerRequest { DSN = DataManagerFunctions.ZalreRoDSN, ProjectName = ProjectNames.Shared, SQL = strSQL }, "CancelElectronicQuote")?.Output;

            if (ds.Tables[0].Rows.Count != 0)
            {
                if (ds.Tables[0].Rows[0]["imported"].ToString() == "Y" || ds.Tables[0].Rows[0]["submitted"].ToString() == "Y")
                {
                    return new SyncElectronicQuoteResponse
                    {
                        ResponseCode = "S",
                        ResponseObjectList = new List<ElectronicQuote>
                        {
                            new ElectronicQuote
                            { 
                                BPMFormInstanceId = ds.Tables[0].Rows[0]["landing_form_instance_id"].ToString(),
                                HoursSubmitted = ds.Tables[0].Rows[0]["submitted"].ToString(),
                                HoursImported = ds.Tables[0].Rows[0]["imported"].ToString()
                            }
                        }
                    };
                }
            }

            // The filter has no active_ind condition, so rows that are already inactive are
            // updated as well, and running the cancel twice changes nothing more.
            strSQL = " UPDATE bpm_forms     "
             + "  SET active_ind         = 'N'  " 
             + "  Where record_type_ind   = 'Q'    "
             + "    and entity_id         = '" + SqlText(input.QuoteNo) + "'" ;

            DataManagerResponse<int> Response = DataManagerFunctions.ExecuteSQL(new DataManagerRequest { DSN = DataManagerFunctions.ZalreRoDSN, ProjectName = ProjectNames.Shared, SQL = strSQL }, "CancelElectronicQuote");
            if (Response.ResponseCode == WELRETRO.Shared.Models.New.Response.Common.ServiceStatus.FAILURE)
            {
                return new SyncElectronicQuoteResponse { ResponseCode = "F", ErrorDescription = Response.ErrorMessage };
            }

            // With no active form, the update still ran, and "S" is returned with no
            // ResponseObjectList.
            if (ds.Tables[0].Rows.Count == 0)
            {
                return new SyncElectronicQuoteResponse { ResponseCode = "S" };
            }

            // The values come from the SELECT made before the deactivation, so they describe the
            // form as it was when this call started.
            return new SyncElectronicQuoteResponse
            {
                ResponseCode = "S",
                ResponseObjectList = new List<ElectronicQuote>
                {
                    new ElectronicQuote
                    { 
                        BPMFormInstanceId = ds.Tables[0].Rows[0]["landing_form_instance_id"].ToString(),
                        HoursSubmitted = ds.Tables[0].Rows[0]["submitted"].ToString(),
                        HoursImported = ds.Tables[0].Rows[0]["imported"].ToString()
                    }
                }
            };
        }

        /// <summary>
        /// Sets imported = 'Y' on every 'Q' bpm_forms row for the quote, active or not. Once the
        /// active row carries 'Y', SyncElectronicQuote and CancelElectronicQuote both return at
        /// their first check without writing. A repeat call overwrites imported_on and
        /// imported_staff_id with new values.
        /// </summary>
        public static SyncElectronicQuoteResponse MarkQuoteImported(SyncElectronicQuoteRequest input)
        {
            string strSQL;


            strSQL = " UPDATE bpm_forms     "
             + "  SET imported           = 'Y',  " 
             + "      imported_on             = Now(),  "
             +"        imported_staff_id       = '" + SqlText(input.LocationStaffId) + "'  "
             + "  Where record_type_ind   = 'Q'    "
             + "    and entity_id         = '" + SqlText(input.QuoteNo) + "'" ;

            DataManagerResponse<int> strResult = DataManagerFunctions.ExecuteSQL(new DataManagerRequest { DSN = DataManagerFunctions.ZalreRoDSN, ProjectName = ProjectNames.Shared, SQL = strSQL }, "MarkQuoteImported");
            if (strResult.ResponseCode == WELRETRO.Shared.Models.New.Response.Common.ServiceStatus.FAILURE)
            {
                return new SyncElectronicQuoteResponse { ResponseCode = "F", ErrorDescription = strResult.ErrorMessage };
            }

            return new SyncElectronicQuoteResponse { ResponseCode = "S" };
        }

        // Escapes single quotes so a value can be placed inside a quoted SQL literal.
        private static string SqlText(string value)
        {
            // Doubles each apostrophe, so "O'Neil" becomes "O''Neil" and reads back as O'Neil
            // inside the quoted literal. A null value comes back as null.
            return value == null ? null : value.Replace("'", "''");
        }


        #endregion
    }
}
