// Data contracts that the SCWebServicesWCF (ServiceReference1) and SysaRix (ServiceReference3)
// proxies name but do not declare. Where the service's own model class of 006 is the contract (same
// contract name and namespace on the wire), it is used by alias; where the other proxy declares the
// same contract, that one is used.
global using ServiceStatus = WELRETRO.Shared.Models.Common.Components.ServiceStatus;
global using ServiceStatus1 = WELRETRO.Shared.Models.New.Response.Common.ServiceStatus;
global using UserIndicator = WELRETRO.Shared.Models.Request.UserIndicator;
global using JobAdsResponse = WELRETRO.Shared.Models.New.Response.ZalreRo.JobAdsResponse;
global using SyncSiteInspectioninZalreRoResponse = WELRETRO.Shared.Models.New.Response.Mobile.SyncSiteInspectioninZalreRoResponse;
global using SyncSiteInspectioninZalreRoCriteria = WELRETRO.Shared.Models.New.Request.Mobile.Components.SyncSiteInspectioninZalreRoCriteria;
global using ProcessPendingPortalPaymentResponse = WELRETRO.Shared.Models.New.Response.ZalreRo.ProcessPendingPortalPaymentResponse;
global using ProcessMultiplePendingPortalPaymentResponse = WELRETRO.Shared.Models.New.Response.ZalreRo.ProcessMultiplePendingPortalPaymentResponse;
global using ProcessVoidRefundPortalPaymentResponse = WELRETRO.Shared.Models.New.Response.ZalreRo.ProcessVoidRefundPortalPaymentResponse;
global using GetLFWebsiteRecordsResponse = WELRETRO.Shared.Models.New.Response.ZalreRo.GetLFWebsiteRecordsResponse;
global using MarkLFWebsiteRecordsAsProcessedResponse = WELRETRO.Shared.Models.New.Response.ZalreRo.MarkLFWebsiteRecordsAsProcessedResponse;
global using WorkOrdersCriteria = WELRETRO.Shared.Models.New.Request.Customer.Components.WorkOrdersCriteria;
global using ElectronicsWOHoursDetails = WELRETRO.Shared.Models.New.Response.Customer.Components.ElectronicsWOHoursDetails;
global using ZalreRoDocumentResponse = WELRETRO.Shared.Models.New.Response.ZalreRo.ZalreRoDocumentResponse;
global using GetSiteInspectionsResponse = WELRETRO.Shared.Models.New.Response.ZalreRo.GetSiteInspectionsResponse;
global using GetCrmMappingsResponse = WELRETRO.Shared.Models.New.Response.ZalreRo.GetCrmMappingsResponse;
global using UploadToSharepointResponse = WELRETRO.Shared.Models.New.Response.ZalreRo.UploadToSharepointResponse;
global using NotifytoZalreRoResponse = WELRETRO.Shared.Models.New.Response.ZalreRo.NotifytoZalreRoResponse;
global using LoadDropdownRequest = WELRETRO.Shared.Models.Request.ZalreRo_WCF.LoadDropdownRequest;
global using LoadDropdownResponse = WELRETRO.Shared.Models.Response.ZalreRo_WCF.LoadDropdownResponse;
global using CreateZalreRoPDFRequest = WELRETRO.Shared.Models.Request.ZalreRo_WCF.CreateZalreRoPDFRequest;
global using GetWebAppRequestInput = WELRETRO.Shared.Models.Request.GetWebAppRequestInput;
global using DistanceMatrixResponse = WELRETRO.Shared.Models.Response.DistanceMatrixResponse;
global using ClosestOfficesResponse = WELRETRO.Shared.Models.Response.ClosestOfficesResponse;
global using ChartWCFRequest = WELRETRO.Shared.Models.New.Request.ZalreRo.ChartWCFRequest;
global using ChartResponse = WELRETRO.Shared.Models.New.Response.ZalreRo.ChartResponse;
global using GetPortalAccessRightsRequest = WELRETRO.Shared.Models.New.Request.Portal.GetPortalAccessRightsRequest;
global using GetPortalAccessRightsResponse = WELRETRO.Shared.Models.New.Response.Portal.GetPortalAccessRightsResponse;
global using SortJobLocationListRequest = WELRETRO.Shared.Models.New.Request.ZalreRo.SortJobLocationListRequest;
global using SortJobLocationListResponse = WELRETRO.Shared.Models.New.Response.ZalreRo.SortJobLocationListResponse;
global using UpdateWebAppRequest = WELRETRO.Shared.Models.New.Request.Customer.Components.UpdateWebAppRequest;
global using BaseResponse1 = PelmeNo.ServiceReference3.BaseResponse1;
global using ValidateOTPResponseOutput = PelmeNo.ServiceReference3.ValidateOTPResponseOutput;
global using GetGeoLocationResponse = PelmeNo.ServiceReference3.GetGeoLocationResponse;
global using NotificationCredentials = PelmeNo.ServiceReference3.NotificationCredentials;
global using CreateWebAppRequestOutput = PelmeNo.ServiceReference3.CreateWebAppRequestOutput;

namespace PelmeNo.ServiceReference3
{
    using System.Runtime.Serialization;

    /// <summary>
    /// The reply of GetUnpushedNotifications; the members of its base contract are kept in
    /// ExtensionData.
    /// </summary>
    [DataContract(Name = "GetUnpushedNotificationsResponse", Namespace = "http://schemas.datacontract.org/2004/07/WELRETRO.Shared.Models.New.Response.ZalreRo")]
    public class GetUnpushedNotificationsResponse : IExtensibleDataObject
    {
        /// <summary>
        /// With IExtensibleDataObject, DataContractSerializer puts every element it has no
        /// DataMember for into ExtensionData when reading, and writes those elements back out when
        /// this object is serialized again. Because this class declares no base contract, the base
        /// contract's members such as the response code end up here. They are kept only as opaque
        /// data and cannot be read as properties.
        /// </summary>
        public ExtensionDataObject ExtensionData { get; set; }

        /// <summary>
        /// No Name is given, so the element name on the wire is the property name. If the property
        /// were renamed, the service's ResponseObjectList element would no longer match: it would
        /// land in ExtensionData and this array would stay null. An absent element also leaves the
        /// array null rather than empty.
        /// </summary>
        [DataMember]
        public GetUnpushedNotificationsOutput[] ResponseObjectList { get; set; }
    }

    /// <summary>
    /// Name and Namespace together are what the serializer matches. The namespace follows the
    /// datacontract.org form plus the CLR namespace of the service's request model, which is why it
    /// differs from the response contract's Response namespace above.
    /// </summary>
    [DataContract(Name = "GetUnpushedNotificationsRequest", Namespace = "http://schemas.datacontract.org/2004/07/WELRETRO.Shared.Models.New.Request.ZalreRo")]
    public class GetUnpushedNotificationsRequest : WCFBaseRequest
    {
        /// <summary>
        /// DataContractSerializer writes the members of WCFBaseRequest first, then this class's
        /// members in alphabetical order because no Order is set. These four are already declared
        /// in that order.
        /// </summary>
        [DataMember]
        public string CorpCode { get; set; }
        /// <summary>
        /// Like CorpCode, this is a plain string: nothing here trims, pads or checks it, so the
        /// value goes out exactly as set.
        /// </summary>
        [DataMember]
        public string LocCode { get; set; }
        /// <summary>
        /// An unset string is still written, as an element marked nil, because EmitDefaultValue
        /// defaults to true.
        /// </summary>
        [DataMember]
        public string NotificationTables { get; set; }
        /// <summary>
        /// This is a string on the wire, so a day count travels as its text, for example "7" rather
        /// than a number.
        /// </summary>
        [DataMember]
        public string RecentNotificationDays { get; set; }
    }

    /// <summary>
    /// This contract adds no members. Serializing it writes only WCFBaseRequest's members, under
    /// this contract name and namespace.
    /// </summary>
    [DataContract(Name = "NotificationServiceFunctionsPushNotificationWCFRequest", Namespace = "http://schemas.datacontract.org/2004/07/WELRETRO.Shared.Models.New.Request.ZalreRo")]
    public class NotificationServiceFunctionsPushNotificationWCFRequest : WCFBaseRequest
    {
    }

    /// <summary>
    /// BaseResponse1 resolves, through the global using above, to this proxy's own BaseResponse1,
    /// so the response code and error fields come from that class. A data contract's base must
    /// itself be a data contract, so that class has to stay one.
    /// </summary>
    [DataContract(Name = "NotificationServiceFunctionsPushNotificationWCFResponse", Namespace = "http://schemas.datacontract.org/2004/07/WELRETRO.Shared.Models.New.Response.ZalreRo")]
    public class NotificationServiceFunctionsPushNotificationWCFResponse : BaseResponse1
    {
    }
}
