using System.Collections.Generic;
using System.Configuration;
using System.Data.Odbc;
using WELRETRO.Shared.CommonFunctions;
using WELRETRO.Shared.Models.New.Request.Common;

// The jobs read their settings from ConfigurationManager.AppSettings, which the tests set as the
// program does; one test at a time, so that no test sees another's settings.
[assembly: Xunit.CollectionBehavior(DisableTestParallelization = true)]

namespace EnterpriseApplications.Tests
{
    /// <summary>
    /// Test helper: points the settings at the database stand-in (stubs/zalrero-db) as a caller
    /// does, and runs seed statements.
    /// </summary>
    public static class Database
    {
        public const string DSN = "dsn=ZalreRo";

        /// <summary>Sets ZalreRoDSN as PelmeNo's EntryPoint does.</summary>
        public static void Use() => ConfigurationManager.AppSettings["ZalreRoDSN"] = DSN;

        public static void Run(string sql, params object[] values)
        {
            var parameters = new List<ODBCParameter>();
            foreach (var value in values)
                parameters.Add(new ODBCParameter(value is int ? OdbcType.Int : OdbcType.VarChar, value));
            var result = DataManagerFunctions.ExecuteSQL(new DataManagerRequest { SQL = sql, DSN = DSN, ProjectName = ProjectNames.NA, SQLParameters = parameters });
            if (result.ErrorMessage != null && result.ErrorMessage != "No rows found")
                throw new System.Exception(result.ErrorMessage);
        }
    }
}
