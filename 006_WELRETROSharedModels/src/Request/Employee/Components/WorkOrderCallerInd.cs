/*
 * Chooses assigned or available work orders; data-contract serialization writes the member names,
 * while integer casts give 49 and 50.
 */
using System.Runtime.Serialization;
namespace WELRETRO.Shared.Models.Request.Employee.Components
{
    public enum WorkOrderCallerInd
    {
        [EnumMember(Value = "ASSIGNED_WORK_ORDERS")]
        ASSIGNED_WORK_ORDERS = 49,

        [EnumMember(Value = "AVAILABLE_WORK_ORDERS")]
        AVAILABLE_WORK_ORDERS = 50
    }
}
