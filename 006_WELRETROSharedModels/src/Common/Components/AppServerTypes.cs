/*
 * Distinguishes testing servers from production servers, and serializes each choice as a single
 * letter.
 */
using WELRETRO.Shared.Models.Common.Components;
using Newtonsoft.Json;
using System.Runtime.CompilerServices;
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace WELRETRO.Shared.Models.Common.Components
{
    public enum AppServerTypes
    {
        /// <summary>
        /// Each number is the ASCII code of its serialized letter (84 is T, 80 is P), so change the
        /// number and the letter together.
        /// </summary>
        [EnumMember(Value = "T")]
        [XmlEnum("T")]
        TestingServer = 84,  //See all the available values at http://www.asciitable.com/

        [EnumMember(Value = "P")]
        [XmlEnum("P")]
        ProductionServer = 80
    }
}
