/*
 * Reads one web app request record by its ID and sends emails on behalf of different senders
 * through shared data and email helpers. Each send method builds a SendEmailCriteria from the
 * request, loads SMTP settings from a configuration table through
 * DataManagerFunctions.ExecuteSELModel, and passes the result to EmailFunctions.SendEmail along
 * with the QA sender and recipient settings. The office and franchisor variants only fill in
 * parameters and forward to a SendEmail overload. Every method with a try block catches exceptions
 * and turns them into a Failed response carrying the innermost exception message.
 */
using System;
using System.Linq;
using System.Web;
using WELRETRO.Shared.CommonFunctions;
using WELRETRO.Shared.Models.New.Request.Common;
using WELRETRO.Shared.Models.New.Response.Common;
using ServiceStatus = WELRETRO.Shared.Models.Common.Components.ServiceStatus;
using WELRETRO.Shared.Models;
using System.Data.Odbc;
using Request = WELRETRO.Shared.Models.Request;
using Response = WELRETRO.Shared.Models.Response;

namespace WELRETRO.Shared.ProjectFunctions.ZalreRoCommonFunctions
{
  public static partial class ZalreRoCommonFunctions
  {
    /// <summary>
    /// Returns the first row matching the ID, mapped field by field into the response model; if no
    /// row matches, First throws and the catch turns that into a Failed response.
    /// </summary>
    public static Response.GetWebAppRequestOutput GetWebAppRequest(Request.GetWebAppRequestInput input)
    {
      try
      {
        // The positional ? placeholder is filled from the parameter list in order, with the ID
        // bound as VarChar.
        var qry = @"select * from web_app_requests where web_app_request_id = ? ";
        var parameters = new[]
        {
          new ODBCParameter(OdbcType.VarChar, input.WebAppRequestID)
        };

        // The current method name, here GetWebAppRequest, is passed to the data layer as the
        // caller's name.
        var output = DataManagerFunctions.ExecuteSELModel(new DataManagerRequest
        {
          SQL = qry,
          DSN = DataManagerFunctions.ZalreRoDSN,
          SQLParameters = parameters.ToList(),
          ProjectName = ProjectNames.ZalreRo
        }, System.Reflection.MethodBase.GetCurrentMethod().Name).Output.First();

        var output1 = new Response.GetWebAppRequestOutput
        {
          web_app_request_id = output.web_app_request_id,
          caller_ind = output.caller_ind,
          corp_code = output.corp_code,
          loc_code = output.loc_code,
          hide_source_url = output.hide_source_url,
          requested_time = output.requested_time,
          location_staff_id = output.location_staff_id,
          additional_info_1 = output.additional_info_1,
          additional_info_2 = output.additional_info_2,
          additional_info_3 = output.additional_info_3
        };
       
        // Success is set only after the query and mapping have both completed without throwing.
        output1.ResponseCode = ServiceStatus.Success;
        return output1;
      }
      catch (Exception e)
      {
        // GetBaseException walks down to the innermost exception, so the caller sees the root
        // cause rather than a wrapper.
        var output1 = new Response.GetWebAppRequestOutput
        {
          ErrorMessage = e.GetBaseException()?.Message ?? e.Message,
          ResponseCode = WELRETRO.Shared.Models.Common.Components.ServiceStatus.Failed
        };

        return output1;
      }
    }

    /// <summary>
    /// Sends an HTML email with optional CC, using SMTP settings taken from the location
    /// configuration of a corporation whose franchisor_flag is Y.
    /// </summary>
    public static BaseResponse SendEmailFromPortal(SendEmailFromPortalRequest request)
    {
      try
      {

        var email = new SendEmailCriteria
        {
          IsBodyHtml = true,
          IsMessageinFile = false,
          RecipientEmail = request.RecipientEmail,
          RecipientName = request.RecipientName,
          Subject = request.EmailSubject,
          RawMessage = request.EmailBody,
          CCEmail = request.CCEmail
        };

        // TOP 1 limits the join to a single configuration row; the aliased column names match the
        // SenderEmailDetail properties the result is mapped into.
        var qrySenderDetails =
          @"
SELECT top 1
location_system_configuration.email_smtp_connection_timeout,
location_system_configuration.email_smtp_port_no,
location_system_configuration.email_smtp_server,
location_system_configuration.email_user_id,
location_system_configuration.email_user_password,
location_system_configuration.email_requires_authentication,
(If location_system_configuration.email_sender_ind = 'U' and location_system_configuration.email_sender_ind is not null
Then location_system_configuration.email_user_id Else location_system_configuration.email_user_id Endif) as sender_email_address
from location_system_configuration, corporation
where corporation.corp_code = location_system_configuration.corp_code
and corporation.franchisor_flag = 'Y';
";
       
        // Unlike GetWebAppRequest, a missing row yields null here instead of an exception, so the
        // send goes ahead with the fallback values below.
        var senderDetailResult = DataManagerFunctions.ExecuteSELModel<SenderEmailDetail>(new DataManagerRequest
        {
          SQL = qrySenderDetails,
          DSN = DataManagerFunctions.ZalreRoDSN,
          ProjectName = ProjectNames.FirstELook
        }, System.Reflection.MethodBase.GetCurrentMethod().Name)?.Output?.FirstOrDefault();

        // Portal types other than Employee and Customer leave the sender display name empty.
        email.SenderName = "";
        switch (request.PortalType)
        {
          case PortalType.Employee:
            email.SenderName = "Contoso Employee Portal";
            break;
           case PortalType.Customer:
            email.SenderName = "Contoso Customer Portal";
            break;
          default:
            break;
        }
       
        // Each missing setting falls back to an empty string, and SSL falls back to N; EnableSSL
        // is filled from the requires-authentication column.
        email.SenderEmail = senderDetailResult?.sender_email_address ?? "";
        email.EnableSSL = senderDetailResult?.email_requires_authentication ?? "N";
        email.Host = senderDetailResult?.email_smtp_server ?? "";
        email.Port = senderDetailResult?.email_smtp_port_no ?? "";
        email.UserName = senderDetailResult?.email_user_id ?? "";
        email.Password = senderDetailResult?.email_user_password ?? "";

        // The result of EmailFunctions.SendEmail is returned unchanged; only an exception produces
        // the Failed response below.
        var result = EmailFunctions.SendEmail(email, DataManagerFunctions.QASenderEmail,
        DataManagerFunctions.QASenderName, DataManagerFunctions.QARecipientEmail,
        DataManagerFunctions.QARecipientName);

        return result;

      }
      catch (Exception e)
      {
        return new BaseResponse
        {
          ResponseCode = WELRETRO.Shared.Models.New.Response.Common.ServiceStatus.Failed,
          ErrorMessage = e.GetBaseException()?.Message ?? e.Message
        };
      }
    }

    /// <summary>
    /// Same flow as SendEmailFromPortal, but the settings come from the SupportIT data source, the
    /// sender name is fixed, and no CC is set.
    /// </summary>
    public static BaseResponse SendEmailAsSupportIT(BaseSendEmailRequest request)
    {
      try
      {
        var email = new SendEmailCriteria()
        {
          IsBodyHtml = true,
          IsMessageinFile = false,
          RecipientEmail = request.RecipientEmail,
          RecipientName = request.RecipientName,
          Subject = request.EmailSubject,
          RawMessage = request.EmailBody
        };

        // The query has no filter, so the first row returned supplies the settings; email_password
        // is aliased to email_user_password to match the model property.
        var qrySenderDetails = @"
                    select
                    email_user_id as sender_email_address,
                    email_user_id,

                    email_password as email_user_password,
                    email_smtp_server,
                    email_requires_authentication,
                    email_smtp_port_no from system_configuration
                    ";

        var senderDetailResult = DataManagerFunctions.ExecuteSELModel<SenderEmailDetail>(new DataManagerRequest
        {
          SQL = qrySenderDetails,
          DSN = DataManagerFunctions.SupportITDSN,
          ProjectName = ProjectNames.SupportIT
        }, System.Reflection.MethodBase.GetCurrentMethod().Name)?.Output?.FirstOrDefault();

        email.SenderName = "SupportIT";
        email.SenderEmail = senderDetailResult?.sender_email_address ?? "";
        email.EnableSSL = senderDetailResult?.email_requires_authentication ?? "N";
        email.Host = senderDetailResult?.email_smtp_server ?? "";
        email.Port = senderDetailResult?.email_smtp_port_no ?? "";
        email.UserName = senderDetailResult?.email_user_id ?? "";
        email.Password = senderDetailResult?.email_user_password ?? "";

        var result = EmailFunctions.SendEmail(email, DataManagerFunctions.QASenderEmail,
          DataManagerFunctions.QASenderName, DataManagerFunctions.QARecipientEmail,
          DataManagerFunctions.QARecipientName);

        return result;
      }
      catch (Exception e)
      {
        return new BaseResponse
        {
          ResponseCode = WELRETRO.Shared.Models.New.Response.Common.ServiceStatus.Failed,
          ErrorMessage = e.GetBaseException()?.Message ?? e.Message
        };
      }
    }
    
    public static BaseResponse SendEmailFromOffice(SendEmailFromOfficeRequest request)
    {
      // Forwards the office's corp code, location code and staff ID with an empty location ID, and
      // lets the request choose the sender.
      return SendEmail(request.CorpCode, request.LocCode, request.LocationStaffId, "", request.RecipientEmail, request.RecipientName, request.EmailSubject, request.EmailBody, request.OverrideEmailSender);
    }
    
    public static BaseResponse SendEmailFromFranchisor(SendEmailFromFranchisorRequest request)
    {
      // Uses zero corp and location codes, an empty staff ID and the configured franchisor
      // location ID, with the sender fixed to Franchisor.
      return SendEmail(0, 0, "", DataManagerFunctions.FranchiserWSLocationId, request.RecipientEmail, request.RecipientName, request.EmailSubject, request.EmailBody, EmailSender.Franchisor);
    }
  }
}
