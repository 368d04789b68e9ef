/*
 * Two private helpers for the customer functions: one sums three hour values into a two-decimal
 * string, and the other builds a response of the caller's chosen type that reports success unless
 * the portal access-rights lookup denies the requested security name.
 */
using System;
using System.Linq;
using WELRETRO.Shared.Models;
using WELRETRO.Shared.Models.New.Request.Common;
using WELRETRO.Shared.Models.New.Request.Customer;
using WELRETRO.Shared.Models.New.Response.Common;
using WELRETRO.Shared.Models.New.Response.Customer.Components;
using WELRETRO.Shared.Models.New.Request.Portal;
using WELRETRO.Shared.Models.New.Response.Customer;
using WELRETRO.Shared.Models.New.Response.Portal;


namespace WELRETRO.Shared.ProjectFunctions.Customer
{
    public static partial class CustomerFunctions
    {
        #region Calculations
        private static string GetTotalHours(dynamic reg_hrs, dynamic ot_hrs, dynamic dt_hrs)
        {
            try
            {
                // The arguments are dynamic row cells, read as strings; a null, blank or
                // non-numeric value throws and is caught below. Example: "8", "1.5", "0.25" sum
                // to 9.75 and format as "9.75".
                double total = Math.Round((double)(double.Parse((string)reg_hrs) + double.Parse((string)ot_hrs) + double.Parse((string)dt_hrs)), 2, MidpointRounding.AwayFromZero);
                // "N2" formats with the current culture's group separator, so 1234.5 becomes
                // "1,234.50" under an en-US culture.
                return total.ToString("N2");
            }
            catch
            {
                // Any unparseable cell gives an empty string rather than zero.
                return "";
            }
        }
        #endregion 

        /// <summary>
        /// The BaseResponse constraint and new() let one check build any response type, with its
        /// code and message set.
        /// </summary>
        private static T CheckAccessRights<T>(GetPortalAccessRightsRequest request) where T: BaseResponse, new()
        {
            var response = new T { ResponseCode = ServiceStatus.Successful,ErrorMessage = "" };

            try
            {
                var accessRights = PortalCommonFunctions.PortalCommonFunctions.GetPortalAccessRights(request);

                // A null result, a null output list or an Error code is each treated as denied.
                if (accessRights?.PortalAccessRightsOutput == null || accessRights.ResponseCode == ServiceStatus.Error)
                { 
                    return new T { ErrorMessage = "Invalid user access", ResponseCode = ServiceStatus.Error };
                }

                // Only an entry matching both the requested security name and access_ind "D"
                // denies access; an empty list passes.
                if (accessRights.PortalAccessRightsOutput.Count > 0 &&
                    accessRights.PortalAccessRightsOutput.Any(x => x.security_name == request.SecurityAccessName && x.access_ind == "D"))
                {
                    return new T { ErrorMessage = "Invalid user access", ResponseCode = ServiceStatus.Error }; 
                }
            }
            catch (Exception)
            {
                // Any exception from the lookup gives the same denial response.
                return new T { ErrorMessage = "Invalid user access", ResponseCode = ServiceStatus.Error }; 
            }

            // Reached only when no denial applies, returning Successful with an empty error
            // message.
            return response; 
        }
    }
}
