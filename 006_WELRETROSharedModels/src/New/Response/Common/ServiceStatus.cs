/*
 * Reports a service outcome as Failure (zero) or Success (one), with several alias names for each.
 */
namespace WELRETRO.Shared.Models.New.Response.Common
{
    public enum ServiceStatus
    {
        /// <summary>
        /// Failuire
        /// </summary>
        Failure,

        /// <summary>
        /// Success
        /// </summary>
        Success,

        /// <summary>
        /// Every alias here equals Failure, so case-sensitive Enum.Parse accepts spellings such as
        /// fail or Invalid; ToString on zero may return any of these names.
        /// </summary>
        Invalid = Failure, Error = Failure, Fail = Failure, Failed = Failure, fail = Failure, error = Failure, FAILURE = Failure,
        /// <summary>
        /// The same holds for Success: Valid, success, Successful and SUCCESS all parse to one and
        /// compare equal to Success.
        /// </summary>
        Valid = Success, success = Success, Successful = Success, SUCCESS = Success
    }
}
