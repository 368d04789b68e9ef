/*
 * Selects between Base64 encryption and decryption; both data-contract and XML serialization write
 * the member name itself, so the explicit numbers matter only to integer casts.
 */
using WELRETRO.Shared.Models.Common.Components;
using Newtonsoft.Json;
using System.Runtime.CompilerServices;
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace WELRETRO.Shared.Models.Common.Components
{
    public enum CryptoTypes
    {
        [EnumMember(Value = "ENCRYPT_BASE64")]
        [XmlEnum("ENCRYPT_BASE64")]
        ENCRYPT_BASE64 = 69,

        [EnumMember(Value = "DECRYPT_BASE64")]
        [XmlEnum("DECRYPT_BASE64")]
        DECRYPT_BASE64 = 68
    }
}
