/*
 * Reads quote-type form records (record_type_ind 'Q') that are submitted but not yet imported for
 * one corp and location, from the ZalreRo data source, and turns each row into an
 * ElectronicQuoteResponse. A quote number, when given, narrows the search to one entity. The SQL
 * text is built by string concatenation and run through DataManagerFunctions.ExecuteSELModel. Any
 * exception yields a response with code "F" and the exception message.
 */
using WELRETRO.Shared.CommonFunctions;
using WELRETRO.Shared.Models.New.Request.Common;
using WELRETRO.Shared.Models.New.Request.ZalreRo;
using WELRETRO.Shared.Models.New.Response.ZalreRo;
using WELRETRO.Shared.Models.New.Response.Common;
using WELRETRO.Shared.Models.New.Response.ZalreRo.Components;
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;

namespace WELRETRO.Shared.ProjectFunctions.ZalreRoCommonFunctions
{
    public static partial class ZalreRoCommonFunctions
    {
        public static GetElectronicQuotesResponse GetElectronicQuotes(SyncElectronicQuoteRequest input)
        {
            GetElectronicQuotesResponse response = new GetElectronicQuotesResponse
            {
                ResponseCode = "S"
            };
            try
            {
                // CorpCode and LocCode go through Convert.ToInt64 before being written into the
                // query, so a text code that is not an integer throws and reaches the catch; a
                // text code such as "007" would be written as 7.
                string sql = @"select entity_id, sf_formatentity(entity_id, 'UNIQUEID') AS format_entity_id, sent_on, sent_by_staff_id,
        landing_form_instance_id, submitted_on, submitted_entity_id  from bpm_forms  Where corp_code = " + Convert.ToInt64(input.CorpCode, CultureInfo.InvariantCulture).ToString(CultureInfo.InvariantCulture) + @"
   and loc_code = " + Convert.ToInt64(input.LocCode, CultureInfo.InvariantCulture).ToString(CultureInfo.InvariantCulture) + @"
   and submitted = 'Y' and imported = 'N' 
   and record_type_ind = 'Q' ";
                if (!string.IsNullOrEmpty(input.QuoteNo))
                {
                    // Doubling single quotes keeps the quote number inside its SQL string literal;
                    // for example A'1 becomes 'A''1'.
                    sql+= @" and entity_id = '"+input.QuoteNo.Replace("'", "''")+"'";
                }
                DataManagerRequest dataManagerRequest = new DataManagerRequest
                {
                    DSN = DataManagerFunctions.ZalreRoDSN,
                    ProjectName = ProjectNames.ZalreRo,
                    SQL = sql
                };
                DataManagerResponse<List<object>> result = DataManagerFunctions.ExecuteSELModel(dataManagerRequest, "GetElectronicQuotes");
                // When the output is null or has no rows, the initial "S" response with no list is
                // returned.
                if (result?.Output != null && result?.Output.Count>0)
                {
                    response = new GetElectronicQuotesResponse
                    {
                        ResponseCode = "S",
                        ResponseObjectList = result.Output.Select((dynamic x) => new ElectronicQuoteResponse()
                        {
                            QuoteNo = (string)x.entity_id,
                            FormatQuoteNo = (string)x.format_entity_id,
                            FormInstanceId = (string)x.landing_form_instance_id,
                            SentOn = (string)x.sent_on,
                            SentbyLocationStaffId = (string)x.sent_by_staff_id,
                            SubmittedOn = (string)x.submitted_on,
                            SubmittedEntityId = (string)x.submitted_entity_id

                        }).ToList()
                    };

                }
            }
            catch (Exception ex)
            {
                return new GetElectronicQuotesResponse() { ErrorDescription = ex.Message, ResponseCode = "F" };
            }
            return response;
        }
    }
}
