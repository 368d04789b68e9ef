/*
 * Extends DataManagerRequest with a caller kind and a static lookup from that kind to fixed SQL
 * text. The static constructor fills the dictionary once, before the type is first used, and
 * getSql then reads it by key.
 */
using System.Collections.Generic;
using System.Linq;

namespace WELRETRO.Shared.Models.New.Request
{
    public class SqlManagerRequest : WELRETRO.Shared.Models.New.Request.Common.DataManagerRequest
    {
        public SQLCallerInd CallerInd { get; set; }
        /// <summary>
        /// Only three distinct values exist: ZalreRo, AdHoc and CustomPageCalled alias 0, 1 and 2,
        /// so getSql(AdHoc) returns the customer contact offices query.
        /// </summary>
        public enum SQLCallerInd
        {
            PortalUserTypes,
            CustomerContactOffices,
            JobPositions,
            ZalreRo = PortalUserTypes,
            AdHoc = CustomerContactOffices,
            CustomPageCalled = JobPositions
        }
        /// <summary>
        /// Holds one entry per distinct enum value; Dictionary.Add throws on a repeated key, so
        /// adding an alias would fail type initialization.
        /// </summary>
        static Dictionary<SQLCallerInd, string> SqlList = new Dictionary<SQLCallerInd, string>();

        /// <summary>
        /// Takes two ? parameters in order: the value passed to sp_GetCustomerContactOffices, then
        /// the customer_no_string to match.
        /// </summary>
        static string customerContactOfficesSQL = @"
select 
string(corp_code,'-',loc_code) AS ID, 
string(location_name, ' (',corporation_name,')') AS Description 
from 
(select * from  sp_GetCustomerContactOffices(?) where customer_no_string = ?) as dummy
order by description asc
";
        static string jobPositionsSQL = @"
select 
job_position_id AS ID, 
job_position AS Description 
from 
job_positions
order by description asc
";
        static SqlManagerRequest()
        {
            // A second branch with sort_order 2 appends a No Access row with ID 0 after every real
            // type; null default_user_type_ind becomes 'N'.
            SqlList.Add(SQLCallerInd.PortalUserTypes, @"
                        SELECT  ( 1 ) AS sort_order,
                                ( LF_portal_user_types.portal_user_type_id ) AS ID,
                                ( LF_portal_user_types.user_type_name ) AS Description,
                                ( LF_portal_user_types.user_type_ind ) AS user_type_ind,
                                ( IsNull(default_user_type_ind, 'N') ) AS default_user_type_ind
                                FROM LF_portal_user_types
                                UNION ALL
                                SELECT ( 2 ) AS sort_order,
                                ( 0 ) AS portal_user_type_id,
                                ( 'No Access' ) AS user_type_name,
                                ( '' ) AS user_type_ind,
                                ( 'N' ) AS default_user_type_ind
                                FROM         DUMMY
                                ORDER BY     sort_order ASC
                        ");

            SqlList.Add(SQLCallerInd.CustomerContactOffices, customerContactOfficesSQL);
            SqlList.Add(SQLCallerInd.JobPositions, jobPositionsSQL);
        }

        /// <summary>
        /// The indexer throws KeyNotFoundException for a value outside the three filled keys, such
        /// as a cast integer 5.
        /// </summary>
        public static string getSql(SQLCallerInd resp)
        {
            return SqlList[resp];
        }
    }
}
