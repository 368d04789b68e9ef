/*
 * Looks up a work order's job site address and name, and a customer contact's name, phone and
 * email, through parameterized ODBC queries sent by the shared data manager. Both lookups build a
 * DataManagerRequest with the same DSN and project name. Each returns null when the call result or
 * its Output is null, and otherwise returns the first row or null. A helper turns a null string
 * into DBNull for database parameters.
 */
using System.Linq;

namespace WELRETRO.Shared.ProjectFunctions.Customer
{
    public static partial class CustomerFunctions
    {
        #region AX
        /// <summary>
        /// workOrder is dynamic, so customer_job_id, corp_code and loc_code are looked up at
        /// runtime, and a missing member throws instead of failing to compile.
        /// </summary>
        private static object GetJobInfo(dynamic workOrder)
        {
            string sql =
            @"
select 
                            job_address_1,
                            job_address_2, 
                            job_city,
                            job_name,
                            job_postal_code,
                            job_state 
from customer_jobs where customer_job_id = ? and corp_code = ? and loc_code = ?
";
            var request = new Models.New.Request.Common.DataManagerRequest
            {
                DSN = CommonFunctions.DataManagerFunctions.ZalreRoDSN,
                ProjectName = Models.New.Request.Common.ProjectNames.PAYROLL,
                SQL = sql,
                SQLParameters = new System.Collections.Generic.List<Models.New.Request.Common.ODBCParameter>
                {
                    new Models.New.Request.Common.ODBCParameter(System.Data.Odbc.OdbcType.VarChar, (object)workOrder.customer_job_id),
                    new Models.New.Request.Common.ODBCParameter(System.Data.Odbc.OdbcType.VarChar, (object)workOrder.corp_code),
                    new Models.New.Request.Common.ODBCParameter(System.Data.Odbc.OdbcType.VarChar, (object)workOrder.loc_code),
                }
            };
            var results = CommonFunctions.DataManagerFunctions.ExecuteSELModel(request, "GetJobInfo");
            if (results is null) return null;
            var resultList = results.Output;
            if (resultList is null) return null;
            // When several rows match, only the first is kept, and an empty list gives null.
            return resultList.FirstOrDefault();
        }
        private static object GetContactInfo(string customerContactId)
        {
            
            string sql =
            @"
select 
first_name,
last_name,
phone,
email
from customer_contacts where customer_contact_id = ?
";
            var results = CommonFunctions.DataManagerFunctions.ExecuteSELModel(new Models.New.Request.Common.DataManagerRequest
            {
                DSN = CommonFunctions.DataManagerFunctions.ZalreRoDSN,
                ProjectName = Models.New.Request.Common.ProjectNames.PAYROLL,
                SQL = sql,
                SQLParameters = new System.Collections.Generic.List<Models.New.Request.Common.ODBCParameter>
                {
                    new Models.New.Request.Common.ODBCParameter(System.Data.Odbc.OdbcType.VarChar, customerContactId)
                }
            }, "GetContactInfo");
            if (results is null) return null;
            var resultList = results.Output;
            if (resultList is null) return null;
            return resultList.FirstOrDefault();


        }
        #endregion
        private static object GetValueOrNull(string input)
        {
            // DBNull.Value makes ODBC send SQL NULL, while any non-null string, including an empty
            // one, passes through unchanged.
            return input != null ? input : System.DBNull.Value;
        }
    }

}
