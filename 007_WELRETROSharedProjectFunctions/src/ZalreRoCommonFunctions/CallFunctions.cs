using System;
using WELRETRO.Shared.Models.New.Response.Common;
using WELRETRO.Shared.Models.New.Response.Login.Components;

namespace WELRETRO.Shared.ProjectFunctions.ZalreRoCommonFunctions
{
    /// <summary>
    /// Runs a portal login lookup against the database that the dsn function names.
    /// </summary>
    public class CallFunctions
    {
        /// <summary>
        /// A blank DSN gives a failed login without a lookup; otherwise the lookup's result.
        /// </summary>
        public LoginDetails callLogin(Func<string> dsn, Func<LoginDetails> lookup)
        {
            if (string.IsNullOrWhiteSpace(dsn()))
                return new LoginDetails { ResponseCode = ServiceStatus.Failure, ErrorMessage = "DSN cannot be empty or blank" };
            return lookup();
        }
    }

    /// <summary>
    /// sf_FormatEntity as a string extension: "1-2-345".sf_FormatEntity().
    /// </summary>
    public static class FormatEntityExtensions
    {
        public static string sf_FormatEntity(this string formattedID) => ZalreRoCommonFunctions.sf_FormatEntity(formattedID);
    }
}
