/*
 * LoadDropdownResponse reports its own ServiceStatus code and error message without a base class,
 * plus DropdownValues entries that each pair a DataValue with the DisplayValue shown for it.
 */
using WELRETRO.Shared.Models.Common.Components;
using System.Xml.Serialization;

namespace WELRETRO.Shared.Models.Response.ZalreRo_WCF
{
    public class LoadDropdownResponse
    {
        public ServiceStatus ResponseCode { get; set; }
        public string ErrorMessage { get; set; }
        public DropdownValues[] DropdownValues { get; set; }
    }
    public class DropdownValues
    {

        public string DataValue { get; set; }
        public string DisplayValue { get; set; }

    }
}
