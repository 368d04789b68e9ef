using WELRETRO.Shared.Models.Common.Components;
using Newtonsoft.Json;
using System.Runtime.CompilerServices;
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace WELRETRO.Shared.Models.Common.Components
{
    /// <summary>
    /// The numbers start at 1, so a default zero is not a defined member. Serialized values are the
    /// numbers as text, matching the database ids. Append new devices with the next number and
    /// never reuse one.
    /// </summary>
    public enum MobileDeviceType
    {
        /// <Summary>
        /// DO NOT CHANGE THE ASSIGNED ORDINAL VALUES AS THEY EXPLICITLY MAP TO SPECIFIC VALUES IN THE DATABASE TABLE
        /// </Summary>
        
        /// <summary>
        /// Unknown
        /// </summary>
        [EnumMember(Value = "1")]
        [XmlEnum("1")]
        Unknown = 1,

        /// <summary>
        /// iPhone
        /// </summary>
        [EnumMember(Value = "2")]
        [XmlEnum("2")]
        iPhone = 2,

        /// <summary>
        /// iPad
        /// </summary>
        [EnumMember(Value = "3")]
        [XmlEnum("3")]
        iPad = 3,

        /// <summary>
        /// Android Phone
        /// </summary>
        [EnumMember(Value = "4")]
        [XmlEnum("4")]
        AndroidPhone = 4,

        /// <summary>
        /// PalmPre
        /// </summary>
        [EnumMember(Value = "5")]
        [XmlEnum("5")]
        PalmPre = 5,

        /// <summary>
        /// BlackBerry
        /// </summary>
        [EnumMember(Value = "6")]
        [XmlEnum("6")]
        Blackberry = 6,

        /// <summary>
        /// Windows CE
        /// </summary>
        [EnumMember(Value = "7")]
        [XmlEnum("7")]
        WindowsCE = 7,

        /// <summary>
        /// Opera Mini
        /// </summary>
        [EnumMember(Value = "8")]
        [XmlEnum("8")]
        OperaMini = 8,

        /// <summary>
        /// Macintosh
        /// </summary>
        [EnumMember(Value = "9")]
        [XmlEnum("9")]
        Macintosh = 9,

        /// <summary>
        /// Android Tablet
        /// </summary>
        [EnumMember(Value = "10")]
        [XmlEnum("10")]
        AndroidTablet = 10
    }
}
