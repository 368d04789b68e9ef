/*
 * Holds one CryptoCriteria, which is a crypto action indicator plus its input string.
 */
using WELRETRO.Shared.Models.Common.Components;

namespace WELRETRO.Shared.Models.Common
{
    public class CryptoRequestResponse
    {
        public CryptoCriteria _CryptoCriteria { get; set; }
    }
}
