/*
 * Carries an SQL statement, its connection target, credentials and ODBC parameters; ODBCParameter
 * pairs each value with its OdbcType, and its internal setters mean only this assembly can change
 * a parameter after construction.
 */
using System.Collections.Generic;

namespace WELRETRO.Shared.Models.New.Request.Common
{
    public class DataManagerRequest
    {
        public string SQL { get; set; }
        public string DSN { get; set; }
        /// <summary>
        /// ODBC binds parameters by position to ? markers, so list order must follow the markers in
        /// SQL.
        /// </summary>
        public List<ODBCParameter> SQLParameters { get; set; }
        public ProjectNames? ProjectName { get; set; }
        public bool IsSQLServer { get; set; }
        public string UserID { get; set; }
        public string Password { get; set; }
    }

    public class ODBCParameter
    {
        public System.Data.Odbc.OdbcType ODBCType { get; internal set; }
        public object Value { get; internal set; }
        public ODBCParameter(System.Data.Odbc.OdbcType type, object value)
        {
            this.ODBCType = type;
            this.Value = value;
        }
    }
}
