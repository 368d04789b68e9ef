/*
 * Enumerates project names used as identifiers; no member has an explicit value, so each number is
 * its position, starting at zero for WELRETRO_Shared_CommonFunctions.
 */
using System;

namespace WELRETRO.Shared.Models.New.Request.Common
{
    public enum ProjectNames
    {
        // NOTE: Enum values/element names should exactly match w/the Project names listed in WELRETRO.Common.Components.NLogDbLogger
   
        WELRETRO_Shared_CommonFunctions,
        ZalreRo,
        Customer,
        Employee,
        LocationStaff,
        ZalreRo_Mobile,
        LFMessaging,
        LFConnect,
        Onboarding,
        Portal,
        SupportIT,
        NA,
        CRMPHP, CRMService, CRMSyncDetails, Common, DoseControl, External, FirstELook, FranconnectMobile, IntelliStaff,
        LFSERVICE, LP, MyJalleZaInc, OpenData, PAYROLL, PUSHNOTIFICATIONS, PortalAPI, ProjectFunctions, Quoting, SP,
        /// <summary>
        /// Append new names after ZalreRo_REST, because an insertion anywhere else shifts the
        /// number of every later member.
        /// </summary>
        ServiceWorkOrder, Shared, SpecPrint, Spectrum, WELRETRO_Staff, WELRETRO_WEB, Web, WorkWebServices, ZalreRoApp, ZalreRo_REST
    }
}
