/*
 * Wraps SMSLocConfigValues rows as a list inside WCFBaseResponse, in the same ResponseObjectList
 * shape as the other WCF responses here.
 */
using WELRETRO.Shared.Models.Common;
using System.Collections.Generic;

namespace WELRETRO.Shared.Models.New.Response.SMS
{
    public class SMSLocConfigValuesWCFResponse : WCFBaseResponse
    {
        public List<SMSLocConfigValues> ResponseObjectList { get; set; }
    }
}
