using System;
using System.IO;
using System.Linq;
using Xunit;

namespace EnterpriseApplications.Tests
{
    /// <summary>
    /// Test helper: reloads tests/data/portal.sql into the database stand-in before each portal test.
    /// The portal test classes share one collection, so they never seed at the same time.
    /// </summary>
    public abstract class PortalData
    {
        protected PortalData()
        {
            Database.Use();
            Database.Run(File.ReadAllText(Path.Combine(AppContext.BaseDirectory, "data", "portal.sql")));
        }

        protected static string Scalar(string sql, params object[] values) =>
            WELRETRO.Shared.CommonFunctions.DataManagerFunctions.ExecuteSELDataSet(new WELRETRO.Shared.Models.New.Request.Common.DataManagerRequest
            {
                SQL = sql, DSN = Database.DSN, ProjectName = WELRETRO.Shared.Models.New.Request.Common.ProjectNames.NA,
                SQLParameters = Array.ConvertAll(values, v => new WELRETRO.Shared.Models.New.Request.Common.ODBCParameter(System.Data.Odbc.OdbcType.VarChar, v)).ToList()
            }).Output.Tables[0].Rows[0][0].ToString();
    }

    [CollectionDefinition("Portal database")]
    public class PortalCollection { }
}
