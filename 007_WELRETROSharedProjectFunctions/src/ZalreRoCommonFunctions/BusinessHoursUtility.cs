/*
 * Decides whether a location is open at a given UTC instant by chaining lookups against the
 * ZalreRo DSN. IsValidBusinessHours first resolves the location's time zone: the location_info
 * timezone id, then its name in timezones, then TZConvert. It then checks the us_holidays table
 * for the local date. Finally it reads the location_hours row marked 'B' and compares the local
 * time of day against that weekday's start and end. Every query goes through
 * DataManagerFunctions.ExecuteSELModel and reads only the first row. The query helpers have no try
 * blocks, so database errors propagate to whichever caller catches them.
 */
using WELRETRO.Shared.CommonFunctions;
using WELRETRO.Shared.Models.New.Request.Common;
using WELRETRO.Shared.Models.New.Response.Common;
using System;
using System.Collections.Generic;
using System.Data.Odbc;
using System.Linq;
using TimeZoneConverter;

namespace WELRETRO.Shared.ProjectFunctions.ZalreRoCommonFunctions
{
    /// <summary>
    /// Every lookup goes through the ZalreRo DSN. Each failure path ends in "closed" (false)
    /// rather than an exception.
    /// </summary>
    public static class BusinessHoursUtility
    {
        // Method to check if current time is within business hours
        public static bool IsValidBusinessHours(string corpCode, string locCode, DateTime? utcDateTime = null)
        {
            // Any exception from the lookups below, including database errors from the query
            // helpers, lands in the catch and yields false.
            try
            { var currentTimeUtc = utcDateTime ?? DateTime.UtcNow;

                // Get location timezone
                var locationTimeZone = GetLocationTimeZoneInfo(corpCode, locCode);
                if (locationTimeZone == null)
                {
                    // If we can't get the timezone, return false for safety
                    return false;
                }
                // The holiday check runs before the hours are read, so a holiday closes the
                // location whatever its hours row says. Both checks use the same UTC instant, so
                // they agree on the local date.
                if (IsHoliday(corpCode, locCode, locationTimeZone, currentTimeUtc))
                {
                    return false;
                }


                // ConvertTimeFromUtc treats an Unspecified Kind as UTC and throws for a Local
                // Kind, which the catch turns into false. For example, 14:30 UTC in
                // America/New_York under daylight saving time (UTC-4) becomes 10:30 local.
                var locationTimeNow = TimeZoneInfo.ConvertTimeFromUtc(currentTimeUtc, locationTimeZone);

                // Get business hours from database
                var businessHours = GetBusinessHours(corpCode, locCode);

                // No 'B' row for the corp and location means closed.
                if (businessHours == null)
                {
                    return false;
                }

                // Get day of week
                var dayOfWeek = locationTimeNow.DayOfWeek;
                // Only the time of day is compared below; the local date matters only for picking
                // the weekday.
                var currentTime = locationTimeNow.TimeOfDay;

                // Get start and end times based on day of week
                TimeSpan? businessStart = null;
                TimeSpan? businessEnd = null;
                // Each DayOfWeek value maps to its own pair of columns.
                switch (dayOfWeek)
                {
                    case DayOfWeek.Monday:
                        businessStart = businessHours.mon_start_time;
                        businessEnd = businessHours.mon_end_time;
                        break;
                    case DayOfWeek.Tuesday:
                        businessStart = businessHours.tue_start_time;
                        businessEnd = businessHours.tue_end_time;
                        break;
                    case DayOfWeek.Wednesday:
                        businessStart = businessHours.wed_start_time;
                        businessEnd = businessHours.wed_end_time;
                        break;
                    case DayOfWeek.Thursday:
                        businessStart = businessHours.thu_start_time;
                        businessEnd = businessHours.thu_end_time;
                        break;
                    case DayOfWeek.Friday:
                        businessStart = businessHours.fri_start_time;
                        businessEnd = businessHours.fri_end_time;
                        break;
                    case DayOfWeek.Saturday:
                        businessStart = businessHours.sat_start_time;
                        businessEnd = businessHours.sat_end_time;
                        break;
                    case DayOfWeek.Sunday:
                        businessStart = businessHours.sun_start_time;
                        businessEnd = businessHours.sun_end_time;
                        break;
                }

                // A missing or unparsable bound on the current day counts as closed. The final
                // comparison is inclusive at both ends: with 09:00 to 17:00, 17:00:00 is open and
                // 17:00:01 is closed. An end earlier than its start matches no time of day, so
                // that day is closed throughout.
                if (!businessStart.HasValue || !businessEnd.HasValue)
                {
                    return false;
                }

                // Check if current time is within business hours
                return currentTime >= businessStart.Value && currentTime <= businessEnd.Value;
            }
            catch (Exception ex)
            {
                // The error is logged through the shared writer; the caller only sees false.
                DataManagerFunctions.WriteExceptionError(ex);
                return false;
            }
        }
        /// <summary>
        /// Returns whether the local calendar date of the instant is flagged as a holiday. The zone
        /// is passed in rather than looked up, so IsValidBusinessHours resolves it once and reuses
        /// it for both checks.
        /// </summary>
        public static bool IsHoliday(string corpCode, string locCode, TimeZoneInfo locationTimeZone, DateTime? utcDateTime = null)
        {
            try
            {
                var currentTimeUtc = utcDateTime ?? DateTime.UtcNow;

                // Convert UTC to location time
                if (locationTimeZone == null)
                {
                    // Fallback to checking UTC date errr... I wouldn't do this... 
                    return IsHolidayByDate(currentTimeUtc.Date);
                }

                // The local date decides, not the UTC date: 02:00 UTC is still the previous
                // evening in New York, so the previous day's holiday row applies.
                var locationTime = TimeZoneInfo.ConvertTimeFromUtc(currentTimeUtc, locationTimeZone);
                return IsHolidayByDate(locationTime.Date);
            }
            catch (Exception ex)
            {
                Console.WriteLine($"Exception in IsHoliday: {ex.Message}");
                // On this path a failure reports a holiday. Inside IsValidBusinessHours that still
                // ends as closed.
                return true; //via default
            }
        }

        public static bool IsHolidayByDate(DateTime date)
        {
            // Only rows with welretro_holiday = 'Y' count. The query takes no corp or location
            // code, so every location shares the same holiday list.
            var sql = @"
select holiday_date from us_holidays where welretro_holiday = 'Y' and holiday_date = ? 
";

            var result = DataManagerFunctions.ExecuteSELModel(new DataManagerRequest
            {
                SQL = sql,
                SQLParameters = new List<ODBCParameter>
        {
            new ODBCParameter(OdbcType.Date, date)
        },
                DSN = DataManagerFunctions.ZalreRoDSN,
                ProjectName = ProjectNames.ZalreRo
            }, "IsHolidayByDate");

            // Any matching row marks a holiday; a null result or empty Output means a working day.
            return result?.Output != null && result.Output.Any();
        }
        // Method to get timezone based on location
        public static TimeZoneInfo GetLocationTimeZoneInfo(string corpCode, string locCode)
        {
            // First, try to get timezone_id from database
            var timezoneId = GetLocationTimezoneId(corpCode, locCode);

            // A missing timezone id and an id with no active name both fall back to
            // America/New_York. This method therefore returns null only when the converter rejects
            // the name.
            string timezoneName;

            if (timezoneId != null)
            {
                // Get timezone name from database
                timezoneName = GetTimezoneNameById(timezoneId.Value);

                if (string.IsNullOrEmpty(timezoneName))
                {
                    // Fall back to default if timezone not found
                    timezoneName = "America/New_York";
                }
            }
            else
            {
                // Default timezone if timezone_id not found
                timezoneName = "America/New_York";
            }

            // Convert IANA timezone to Windows timezone using TimeZoneConverter
            try
            {
                // TZConvert accepts IANA or Windows zone ids and returns a TimeZoneInfo usable on
                // the host OS. An unknown name throws and is mapped to null, which
                // IsValidBusinessHours treats as closed.
                return TZConvert.GetTimeZoneInfo(timezoneName);
            }
            catch (Exception ex)
            {
                Console.WriteLine($"Exception converting timezone '{timezoneName}':  {ex.Message}");
                return null;
            }
        }

        /// <summary>
        /// Reads the timezone id of the active location_info row for the corp and location codes,
        /// which are bound here as strings.
        /// </summary>
        public static int? GetLocationTimezoneId(string corpCode, string locCode)
        {
            var sql = @"
select current_timezone_id from location_info where active_indicator = 'Y' and corp_code = ?  and loc_code = ?
";

            var result = DataManagerFunctions.ExecuteSELModel(new DataManagerRequest
            {
                SQL = sql,
                SQLParameters = new List<ODBCParameter>
        {
            new ODBCParameter(OdbcType.VarChar, corpCode),
            new ODBCParameter(OdbcType.VarChar, locCode)
        },
                DSN = DataManagerFunctions.ZalreRoDSN,
                ProjectName = ProjectNames.ZalreRo
            }, "GetLocationTimezoneId");

            // When several rows match, only the first is used.
            if (result?.Output != null && result.Output.Any())
            {
                dynamic first = result.Output.First();
                // The column is turned into text and reparsed, so any numeric column type yields
                // an int. A null or non-integer value gives null, which sends the caller to the
                // default zone.
                string timezoneIdValue = first.current_timezone_id?.ToString();

                if (!string.IsNullOrEmpty(timezoneIdValue) && int.TryParse(timezoneIdValue, out int timezoneId))
                {
                    return timezoneId;
                }
            }

            return null;
        }

        /// <summary>
        /// Looks up the name of an active time zone; an inactive or unknown id returns null.
        /// </summary>
        public static string GetTimezoneNameById(int timezoneId)
        {
            var sql = @"
select timezone_name from timezones where timezone_id = ? and active_ind = 'Y'
";

            var result = DataManagerFunctions.ExecuteSELModel(new DataManagerRequest
            {
                SQL = sql,
                SQLParameters = new List<ODBCParameter>
        {
            new ODBCParameter(OdbcType.Int, timezoneId)
        },
                DSN = DataManagerFunctions.ZalreRoDSN,
                ProjectName = ProjectNames.ZalreRo
            }, "GetTimezoneNameById");

            if (result?.Output != null && result.Output.Any())
            {
                dynamic first = result.Output.First();
                // The name is passed unchanged to TZConvert, so it must be a zone id that the
                // converter knows.
                return first.timezone_name?.ToString();
            }

            return null;
        }
        // Get business hours from database
        
        public static BusinessHoursModel GetBusinessHours(string corpCode, string locCode)
        {
            var sql = @"
select mon_start_time, mon_end_time, tue_start_time, tue_end_time, 
       wed_start_time, wed_end_time, thu_start_time, thu_end_time,
       fri_start_time, fri_end_time, sat_start_time, sat_end_time,
       sun_start_time, sun_end_time 
from location_hours 
where hours_ind = 'B' and corp_code = ? and loc_code = ?
";

            // Here the codes are bound as SmallInt rather than VarChar. A code that does not parse
            // as a short, such as "A1" or "40000", binds a null value instead.
            var result = DataManagerFunctions.ExecuteSELModel(new DataManagerRequest
            {
                SQL = sql,
                SQLParameters = new List<ODBCParameter>
        {
            new ODBCParameter(OdbcType.SmallInt, short.TryParse(corpCode, out var c) ? c : (short?)null),
            new ODBCParameter(OdbcType.SmallInt, short.TryParse(locCode, out var l) ? l : (short?)null)
        },
                DSN = DataManagerFunctions.ZalreRoDSN,
                ProjectName = ProjectNames.ZalreRo
            }, "GetBusinessHours");

            if (result?.Output != null && result.Output.Any())
            {
                // Each column is stringified before parsing, so ParseTimeSpan always receives a
                // string or null from this method. A column that does not parse leaves that day's
                // bound null.
                dynamic row = result.Output.First();
                return new BusinessHoursModel
                {
                    mon_start_time = ParseTimeSpan(row.mon_start_time?.ToString()),
                    mon_end_time = ParseTimeSpan(row.mon_end_time?.ToString()),
                    tue_start_time = ParseTimeSpan(row.tue_start_time?.ToString()),
                    tue_end_time = ParseTimeSpan(row.tue_end_time?.ToString()),
                    wed_start_time = ParseTimeSpan(row.wed_start_time?.ToString()),
                    wed_end_time = ParseTimeSpan(row.wed_end_time?.ToString()),
                    thu_start_time = ParseTimeSpan(row.thu_start_time?.ToString()),
                    thu_end_time = ParseTimeSpan(row.thu_end_time?.ToString()),
                    fri_start_time = ParseTimeSpan(row.fri_start_time?.ToString()),
                    fri_end_time = ParseTimeSpan(row.fri_end_time?.ToString()),
                    sat_start_time = ParseTimeSpan(row.sat_start_time?.ToString()),
                    sat_end_time = ParseTimeSpan(row.sat_end_time?.ToString()),
                    sun_start_time = ParseTimeSpan(row.sun_start_time?.ToString()),
                    sun_end_time = ParseTimeSpan(row.sun_end_time?.ToString()),
                };
            }

            return null;
        }
        /// <summary>
        /// Accepts a TimeSpan directly, or text that TimeSpan.TryParse reads; for example, "09:30"
        /// and "09:30:00" both give 9 hours 30 minutes. Null, DBNull, empty text, other types and
        /// unparsable text all give null.
        /// </summary>
        public static TimeSpan? ParseTimeSpan(object timeValue)
        {
            if (timeValue == null || timeValue == DBNull.Value)
                return null;
            if (timeValue is TimeSpan ts)
                return ts;
            var timeString = timeValue as string;
            if(!String.IsNullOrEmpty(timeString) &&
                TimeSpan.TryParse(timeString, out var result))
            {
                return result;
            }
            return null;
        }

        // Business Hours Model
        public class BusinessHoursModel
        {
            /// <summary>
            /// Each weekday has a nullable start and end. A null on the current day makes
            /// IsValidBusinessHours report closed.
            /// </summary>
            public TimeSpan? mon_start_time { get; set; }
            public TimeSpan? mon_end_time { get; set; }
            public TimeSpan? tue_start_time { get; set; }
            public TimeSpan? tue_end_time { get; set; }
            public TimeSpan? wed_start_time { get; set; }
            public TimeSpan? wed_end_time { get; set; }
            public TimeSpan? thu_start_time { get; set; }
            public TimeSpan? thu_end_time { get; set; }
            public TimeSpan? fri_start_time { get; set; }
            public TimeSpan? fri_end_time { get; set; }
            public TimeSpan? sat_start_time { get; set; }
            public TimeSpan? sat_end_time { get; set; }
            public TimeSpan? sun_start_time { get; set; }
            public TimeSpan? sun_end_time { get; set; }
        }

    }
}
