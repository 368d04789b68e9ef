/*
 * Reads chart rows for a corp and location over a date range, and records app usage and action
 * tracking rows. GetChartDataForMultiSQL chooses between two caller-supplied SQL texts by the span
 * in days, runs the chosen one through DataManagerFunctions.ExecuteSELDataSet and passes the
 * resulting DataSet to GetChartResponse, which turns its first table into ChartData items. Track
 * walks the submitted track details, resolves each app type to an app name, then either upserts a
 * per-day usage counter or inserts an action log row. The chart methods rethrow any exception,
 * while Track reports errors as a Failure response code.
 */
using WELRETRO.Shared.CommonFunctions;
using WELRETRO.Shared.Models.New.Request.Common;
using WELRETRO.Shared.Models.New.Request.ZalreRo;
using WELRETRO.Shared.Models.New.Request.ZalreRo.Components;
using WELRETRO.Shared.Models.New.Response.Common;
using WELRETRO.Shared.Models.New.Response.ZalreRo;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Odbc;
using System.Linq;

namespace WELRETRO.Shared.ProjectFunctions.ZalreRoCommonFunctions
{
    public static partial class ZalreRoCommonFunctions
    {
        #region DDBC
        /// <summary>
        /// Both SQL texts must take exactly four positional parameters, bound in this order: corp
        /// code, location code, DateFrom and DateTo. The dates are bound as the caller's original
        /// strings, not the parsed values. For example, a range from the 1st to the 15th of a month
        /// spans 14 days, so it uses greaterThanSQL.
        /// </summary>
        private static ChartResponse GetChartDataForMultiSQL(ChartWCFRequest input, string lessThanSQL, string greaterThanSQL)
        {
            try
            {
                // DateTime.Parse is culture-sensitive and throws on a null or unparseable string,
                // and the catch below rethrows that exception.
                DateTime dtFrom = DateTime.Parse(input.DateFrom);
                DateTime dtTo = DateTime.Parse(input.DateTo);
                TimeSpan ts = dtTo - dtFrom;

                // TimeSpan.Days counts whole days only, so a 13-day-23-hour span counts as 13. A
                // DateTo earlier than DateFrom gives a negative value, which also takes
                // lessThanSQL.
                int daysBetween = ts.Days;
                string sql = "";

                if (daysBetween < 14)
                {
                    sql = lessThanSQL;
                    return GetChartResponse(DataManagerFunctions.ExecuteSELDataSet(new DataManagerRequest
                    {
                        DSN = DataManagerFunctions.ZalreRoDSN,
                        ProjectName = ProjectNames.ZalreRo,
                        SQL = sql,
                        SQLParameters = new List<ODBCParameter> { new ODBCParameter(OdbcType.VarChar, input.ChartCorpCode), new ODBCParameter(OdbcType.VarChar, input.ChartLocCode), new ODBCParameter(OdbcType.VarChar, input.DateFrom), new ODBCParameter(OdbcType.VarChar, input.DateTo) }
                    }, "GetChartDataForMultiSQL"));
                }
                else
                {
                    sql = greaterThanSQL;
                    return GetChartResponse(DataManagerFunctions.ExecuteSELDataSet(new DataManagerRequest
                    {
                        DSN = DataManagerFunctions.ZalreRoDSN,
                        ProjectName = ProjectNames.ZalreRo,
                        SQL = sql,
                        SQLParameters = new List<ODBCParameter> { new ODBCParameter(OdbcType.VarChar, input.ChartCorpCode), new ODBCParameter(OdbcType.VarChar, input.ChartLocCode), new ODBCParameter(OdbcType.VarChar, input.DateFrom), new ODBCParameter(OdbcType.VarChar, input.DateTo) }
                    }, "GetChartDataForMultiSQL"));
                }
            }
            catch (Exception)
            {
                // A bare throw keeps the original stack trace for the caller.
                throw;
            }
        }
        #endregion
        #region common
        /// <summary>
        /// Expects Tables[0] to hold actual_count and total_count plus a period_end or period
        /// column, and throws if there is no table or a column is missing. With zero rows it still
        /// returns code "S" and an empty list. DBNull cells become empty strings through ToString.
        /// </summary>
        private static ChartResponse GetChartResponse(DataManagerResponse<DataSet> response)
        {
            try
            {
                // period_end wins when both columns are present, so one mapper serves queries that
                // label the period either way.
                var columnName = response.Output.Tables[0].Columns.Contains("period_end") ? "period_end" : "period";
                var pack = new ChartResponse { ResponseCode = "S", ResponseObjectList = response.Output.Tables[0].Rows.Cast<DataRow>().Select(x => new ChartData { Period = x[columnName].ToString(), ActualCount = x["actual_count"].ToString(), TotalCount = x["total_count"].ToString() }).ToList() };

                return pack;
            }
            catch (Exception)
            {
                throw;
            }
        }
        #endregion
       
        #region Track
        /// <summary>
        /// A null request, criteria or list, or an empty list, returns Success without touching the
        /// database. Items are written one at a time in list order. The first exception ends the
        /// loop, later items are not attempted, and the exception is not passed on.
        /// </summary>
        public static TrackDetailResponse Track(TrackDetailRequest request)
        {
            try
            {
                if (request?.TrackDetailCriteria?.TrackDetailList != null && request.TrackDetailCriteria.TrackDetailList.Count > 0)
                {
                    foreach (var track in request.TrackDetailCriteria.TrackDetailList)
                    {
                        var appName = "";
                        // An unrecognised app type leaves the name empty, so the welretro_apps
                        // lookup matches on an empty name.
                        switch (track.App)
                        {
                            case TrackDetail.AppType.Staff:
                                {
                                    appName = DataManagerFunctions.EmployeePortalAppName;
                                }
                                break;
                            case TrackDetail.AppType.Customer:
                                {
                                    appName = DataManagerFunctions.CustomerPortalAppName;
                                }
                                break;
                            default:
                                {
                                    appName = "";
                                }
                                break;
                        }
                        // Only LogType.Usage updates the daily counter. Every other log type is
                        // written as a separate action row.
                        if (track.LogTypeInd == TrackDetail.LogType.Usage)
                        {
                            // The ON EXISTING UPDATE clause overwrites the row whose key already
                            // exists. The key subquery reuses the log id of the row matching the
                            // same corp, location, app, functionality, day and entity, or else
                            // takes the highest id plus one. usage_count is computed the same way.
                            // The first hit of a day stores 1 under a new id, and a second
                            // identical hit reuses that id and stores 2.
                            var upsql = @"

insert into welretro_app_usage_logs 
(welretro_app_usage_log_id,welretro_app_id,corp_code,loc_code,functionality_name,usage_count,usage_date,entity_id)
ON EXISTING UPDATE
values (
(
(Select Isnull((select welretro_app_usage_log_id from welretro_app_usage_logs where corp_code = ? and loc_code = ? and welretro_app_id = (Select welretro_app_id from welretro_apps where welretro_app_name = ?) and functionality_name = ? and date(usage_date) = date(?) and entity_id = ?),(Select Isnull(Max(welretro_app_usage_log_id), 0) + 1 from welretro_app_usage_logs)) as welretro_app_usage_log_id)),
(Select welretro_app_id from welretro_apps where welretro_app_name = ?),
?,
?,
?,
(Select Isnull((select usage_count from welretro_app_usage_logs where corp_code = ? and loc_code = ? and welretro_app_id = (Select welretro_app_id from welretro_apps where welretro_app_name = ?) and functionality_name = ? and date(usage_date) = date(?) and entity_id = ?),0) + 1 as usage_count),
date(?),
?)
";
                            // The 18 parameters follow the placeholders from top to bottom: six
                            // for the id lookup, one for the app id, three for the plain columns,
                            // six for the count lookup, then the date and the entity. Reordering
                            // either the SQL or this list breaks the matching. The date is
                            // formatted without time, so date(?) compares whole days.
                            DataManagerFunctions.ExecuteSQL(new DataManagerRequest
                            {
                                DSN = DataManagerFunctions.ZalreRoDSN,
                                ProjectName = ProjectNames.Common,
                                SQL = upsql,
                                SQLParameters = new List<ODBCParameter>
                            {
                                new ODBCParameter(OdbcType.VarChar, track.CorpCode),
                                new ODBCParameter(OdbcType.VarChar, track.LocCode),
                                new ODBCParameter(OdbcType.VarChar, appName),
                                new ODBCParameter(OdbcType.VarChar, track.SecurityName),
                                new ODBCParameter(OdbcType.VarChar, track.TrackingDate.ToString("yyyy-MM-dd")),
                                new ODBCParameter(OdbcType.VarChar, track.LoggedInContactId),
                                new ODBCParameter(OdbcType.VarChar, appName),
                                new ODBCParameter(OdbcType.VarChar, track.CorpCode),
                                new ODBCParameter(OdbcType.VarChar, track.LocCode),
                                new ODBCParameter(OdbcType.VarChar, track.SecurityName),
                                new ODBCParameter(OdbcType.VarChar, track.CorpCode),
                                new ODBCParameter(OdbcType.VarChar, track.LocCode),
                                new ODBCParameter(OdbcType.VarChar, appName),
                                new ODBCParameter(OdbcType.VarChar, track.SecurityName),
                                new ODBCParameter(OdbcType.VarChar, track.TrackingDate.ToString("yyyy-MM-dd")),
                                new ODBCParameter(OdbcType.VarChar, track.LoggedInContactId),
                                new ODBCParameter(OdbcType.VarChar, track.TrackingDate.ToString("yyyy-MM-dd")),
                                new ODBCParameter(OdbcType.VarChar, track.LoggedInContactId)
                            }
                            }, "Track");
                        }
                        else
                        {
                            // Each call adds a new row whose id is the current highest plus one.
                            // action_time keeps milliseconds from the tracking date.
                            var insertsql = @"insert into welretro_app_action_logs 
(welretro_app_action_log_id,welretro_app_id,corp_code,loc_code,action_name,action_value,action_time,entity_id)
values (
(Select Isnull(Max(welretro_app_action_log_id), 0) + 1 from welretro_app_action_logs),
(Select welretro_app_id from welretro_apps where welretro_app_name = ?),
?,
?,
?,
?,
datetime(?),
?)";
                            // A null ActionValue is stored as an empty string. The seven
                            // parameters match the placeholders in order: app name, corp,
                            // location, action name, value, time, entity.
                            DataManagerFunctions.ExecuteSQL(new DataManagerRequest
                            {
                                DSN = DataManagerFunctions.ZalreRoDSN,
                                ProjectName = ProjectNames.Common,
                                SQL = insertsql,
                                SQLParameters = new List<ODBCParameter>
                            {
                                new ODBCParameter(OdbcType.VarChar, appName),
                                new ODBCParameter(OdbcType.VarChar, track.CorpCode),
                                new ODBCParameter(OdbcType.VarChar, track.LocCode),
                                new ODBCParameter(OdbcType.VarChar, track.SecurityName),
                                new ODBCParameter(OdbcType.VarChar, track.ActionValue??""),
                                new ODBCParameter(OdbcType.VarChar, track.TrackingDate.ToString("yyyy-MM-dd HH:mm:ss.fff")),
                                new ODBCParameter(OdbcType.VarChar, track.LoggedInContactId)
                            }
                            }, "Track");
                        }
                    }
                }
                // Success is reported only after every item in the list has been written without
                // an exception.
                return new TrackDetailResponse { ResponseCode = Shared.Models.Common.Components.ServiceStatus.Success };
            }
            catch (Exception)
            {
                // The exception itself is discarded here, and callers see only the Failure code.
                return new TrackDetailResponse { ResponseCode = Shared.Models.Common.Components.ServiceStatus.Failure };
            }
        }
        #endregion
    }
}
