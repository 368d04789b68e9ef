using System.Xml.Serialization;
namespace WELRETRO.Shared.Models.Common.Components
{
    /// <summary>
    /// Failure is zero, so an unset status reads as Failure. XML writes these members as single
    /// letters.
    /// </summary>
    public enum ServiceStatus
    {
        /// <Summary>
        /// DO NOT CHANGE THE ASSIGNED ORDINAL VALUES AS THEY EXPLICITLY MAP TO SPECIFIC VALUES IN THE DATABASE TABLE
        /// </Summary>

        /// <summary>
        /// Failuire
        /// </summary>
        
        [XmlEnum("F")]
        Failure = 0,

        /// <summary>
        /// Success
        /// </summary>
        [XmlEnum("S")]
        Success = 1,

        Error = Failure, FAILURE = Failure, Failed = Failure,
        SUCCESS = Success
    }
}
