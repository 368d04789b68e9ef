/*
 * Defines settable login data: corporation and location codes, supported app, user credentials, a
 * MobileDeviceType device with its key, and an AppServerTypes server choice.
 */
using WELRETRO.Shared.Models.Common.Components;
using System;

namespace WELRETRO.Shared.Models.Common.Components
{
    public interface ICredential
    {
        String LoginCorpCode { get; set; }
        String LoginLocCode { get; set; }

        String SupportedApp { get; set; }

        String UserId { get; set; }
        String UserPassword { get; set; }
        MobileDeviceType Device { get; set; }
        String DeviceKey { get; set; }

        AppServerTypes ServerType { get; set; }
    }
}
