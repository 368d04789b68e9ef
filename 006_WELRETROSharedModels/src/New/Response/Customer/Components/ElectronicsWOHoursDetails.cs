/*
 * Response that adds a list of ElectronicWOHoursDetailsOutPut entries to the WCFBaseResponse
 * members.
 */
using System.Collections.Generic;
using WELRETRO.Shared.Models.Common;
using Newtonsoft.Json;
using System.Xml.Serialization;


namespace WELRETRO.Shared.Models.New.Response.Customer.Components
{
    public class ElectronicsWOHoursDetails : WCFBaseResponse
    {      
        /// <summary>
        /// No initializer, so this stays null until a caller assigns a list.
        /// </summary>
        public List<ElectronicWOHoursDetailsOutPut> ResponseObjectList { get; set; }
    }
}
