/*
 * Records one usage or action event: location, logged-in contact, app, log type, security name,
 * action value and when it happened.
 */
using System;

namespace WELRETRO.Shared.Models.New.Request.ZalreRo.Components
{
    public class TrackDetail
    {
        public string CorpCode { get; set; }
        public string LocCode { get; set; }
        public string LoggedInContactId { get; set; }
        public AppType App { get; set; }
        public LogType LogTypeInd { get; set; }
        public string SecurityName { get; set; }
        public string ActionValue { get; set; }
        public DateTime TrackingDate { get; set; }

        public enum LogType
        {
            /// <summary>
            /// Usage aliases UsageLog, so both store 0.
            /// </summary>
            UsageLog = 0,
            ActionLog = 1,
            Usage = UsageLog
        }

        public enum AppType
        {
            /// <summary>
            /// Staff and Customer alias EmployeePortal 0 and CustomerPortal 1, so each pair is
            /// indistinguishable once set.
            /// </summary>
            EmployeePortal = 0,
            CustomerPortal = 1,
            Staff = EmployeePortal,
            Customer = CustomerPortal
        }
    }
}
