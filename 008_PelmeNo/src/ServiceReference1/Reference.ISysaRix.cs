namespace PelmeNo.ServiceReference1 {
    using System.Runtime.Serialization;
    using System;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="MobileDeviceType", Namespace="http://schemas.datacontract.org/2004/07/WELRETRO.Shared.Models.Common.Components")]
    public enum MobileDeviceType : int {
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Unknown = 1,
        [System.Runtime.Serialization.EnumMemberAttribute()]
        iPhone = 2,
        [System.Runtime.Serialization.EnumMemberAttribute()]
        iPad = 3,
        [System.Runtime.Serialization.EnumMemberAttribute()]
        AndroidPhone = 4,
        [System.Runtime.Serialization.EnumMemberAttribute()]
        PalmPre = 5,
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Blackberry = 6,
        [System.Runtime.Serialization.EnumMemberAttribute()]
        WindowsCE = 7,
        [System.Runtime.Serialization.EnumMemberAttribute()]
        OperaMini = 8,
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Macintosh = 9,
        [System.Runtime.Serialization.EnumMemberAttribute()]
        AndroidTablet = 10,
    }
    
    /// <summary>
    /// ServiceReference1.WebAppRequestColumn에 대해 생성됨.
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="WebAppRequestColumn", Namespace="http://schemas.datacontract.org/2004/07/WELRETRO.Shared.Models.New.Request.Cus" +
        "tomer.Components")]
    public enum WebAppRequestColumn : int {
        [System.Runtime.Serialization.EnumMemberAttribute()]
        AdditionalInfo1 = 0,
        [System.Runtime.Serialization.EnumMemberAttribute()]
        AdditionalInfo2 = 1,
        [System.Runtime.Serialization.EnumMemberAttribute()]
        AdditionalInfo3 = 2,
    }
    
    /// <summary>
    /// ServiceReference1.WebAppRequestDB에 대해 생성됨.
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="WebAppRequestDB", Namespace="http://schemas.datacontract.org/2004/07/WELRETRO.Shared.Models.New.Request.Cus" +
        "tomer.Components")]
    public enum WebAppRequestDB : int {
        [System.Runtime.Serialization.EnumMemberAttribute()]
        ZalreRo = 0,
        [System.Runtime.Serialization.EnumMemberAttribute()]
        SMS = 1,
        [System.Runtime.Serialization.EnumMemberAttribute()]
        SupportIT = 2,
    }
}

namespace PelmeNo.ServiceReference3 {

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(ConfigurationName="ServiceReference3.ISysaRix")]
    public interface ISysaRix {
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISysaRix/ZalreRoWCFCallXMLTest", ReplyAction="http://tempuri.org/ISysaRix/ZalreRoWCFCallXMLTestResponse")]
        WCFResponse ZalreRoWCFCallXMLTest(string xml2);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISysaRix/ZalreRoWCFCallXMLTest", ReplyAction="http://tempuri.org/ISysaRix/ZalreRoWCFCallXMLTestResponse")]
        System.Threading.Tasks.Task<WCFResponse> ZalreRoWCFCallXMLTestAsync(string xml2);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISysaRix/ZalreRoWCFCall", ReplyAction="http://tempuri.org/ISysaRix/ZalreRoWCFCallResponse")]
        WCFResponse ZalreRoWCFCall(WCFDynamicModel input);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISysaRix/ZalreRoWCFCall", ReplyAction="http://tempuri.org/ISysaRix/ZalreRoWCFCallResponse")]
        System.Threading.Tasks.Task<WCFResponse> ZalreRoWCFCallAsync(WCFDynamicModel input);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISysaRix/PushNotificationWCF", ReplyAction="http://tempuri.org/ISysaRix/PushNotificationWCFResponse")]
        NotificationServiceFunctionsPushNotificationWCFResponse PushNotificationWCF(NotificationServiceFunctionsPushNotificationWCFRequest input);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISysaRix/PushNotificationWCF", ReplyAction="http://tempuri.org/ISysaRix/PushNotificationWCFResponse")]
        System.Threading.Tasks.Task<NotificationServiceFunctionsPushNotificationWCFResponse> PushNotificationWCFAsync(NotificationServiceFunctionsPushNotificationWCFRequest input);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISysaRix/CreateWebAppRequestModel", ReplyAction="http://tempuri.org/ISysaRix/CreateWebAppRequestModelResponse")]
        CreateWebAppRequestOutput CreateWebAppRequestModel(CreateWebAppRequestInput input);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISysaRix/CreateWebAppRequestModel", ReplyAction="http://tempuri.org/ISysaRix/CreateWebAppRequestModelResponse")]
        System.Threading.Tasks.Task<CreateWebAppRequestOutput> CreateWebAppRequestModelAsync(CreateWebAppRequestInput input);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISysaRix/IsOTPValid", ReplyAction="http://tempuri.org/ISysaRix/IsOTPValidResponse")]
        ValidateOTPResponseOutput IsOTPValid(ValidateOTPRequestInput input);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISysaRix/IsOTPValid", ReplyAction="http://tempuri.org/ISysaRix/IsOTPValidResponse")]
        System.Threading.Tasks.Task<ValidateOTPResponseOutput> IsOTPValidAsync(ValidateOTPRequestInput input);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISysaRix/GetGeoLocationDetails", ReplyAction="http://tempuri.org/ISysaRix/GetGeoLocationDetailsResponse")]
        GetGeoLocationResponse GetGeoLocationDetails(GetGeoLocationDetailsRequest input);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISysaRix/GetGeoLocationDetails", ReplyAction="http://tempuri.org/ISysaRix/GetGeoLocationDetailsResponse")]
        System.Threading.Tasks.Task<GetGeoLocationResponse> GetGeoLocationDetailsAsync(GetGeoLocationDetailsRequest input);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISysaRix/GetTrainingVideos", ReplyAction="http://tempuri.org/ISysaRix/GetTrainingVideosResponse")]
        TrainingVideosReponse GetTrainingVideos(WebAppRequestInput webAppRequestInput);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISysaRix/GetTrainingVideos", ReplyAction="http://tempuri.org/ISysaRix/GetTrainingVideosResponse")]
        System.Threading.Tasks.Task<TrainingVideosReponse> GetTrainingVideosAsync(WebAppRequestInput webAppRequestInput);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISysaRix/RemoveWebsiteJobAds", ReplyAction="http://tempuri.org/ISysaRix/RemoveWebsiteJobAdsResponse")]
        JobAdsResponse RemoveWebsiteJobAds(JobAdsRequest _JobAdsRequest);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISysaRix/RemoveWebsiteJobAds", ReplyAction="http://tempuri.org/ISysaRix/RemoveWebsiteJobAdsResponse")]
        System.Threading.Tasks.Task<JobAdsResponse> RemoveWebsiteJobAdsAsync(JobAdsRequest _JobAdsRequest);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISysaRix/SyncSiteInspectioninZalreRo", ReplyAction="http://tempuri.org/ISysaRix/SyncSiteInspectioninZalreRoResponse")]
        SyncSiteInspectioninZalreRoResponse SyncSiteInspectioninZalreRo(SyncSiteInspectioninZalreRoRequest input);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISysaRix/SyncSiteInspectioninZalreRo", ReplyAction="http://tempuri.org/ISysaRix/SyncSiteInspectioninZalreRoResponse")]
        System.Threading.Tasks.Task<SyncSiteInspectioninZalreRoResponse> SyncSiteInspectioninZalreRoAsync(SyncSiteInspectioninZalreRoRequest input);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISysaRix/ProcessPendingPortalPayment", ReplyAction="http://tempuri.org/ISysaRix/ProcessPendingPortalPaymentResponse")]
        ProcessPendingPortalPaymentResponse ProcessPendingPortalPayment(ProcessPendingPortalPaymentRequest input);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISysaRix/ProcessPendingPortalPayment", ReplyAction="http://tempuri.org/ISysaRix/ProcessPendingPortalPaymentResponse")]
        System.Threading.Tasks.Task<ProcessPendingPortalPaymentResponse> ProcessPendingPortalPaymentAsync(ProcessPendingPortalPaymentRequest input);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISysaRix/ProcessMultiplePendingPortalPayment", ReplyAction="http://tempuri.org/ISysaRix/ProcessMultiplePendingPortalPaymentResponse")]
        ProcessMultiplePendingPortalPaymentResponse ProcessMultiplePendingPortalPayment(ProcessMultiplePendingPortalPaymentRequest input);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISysaRix/ProcessMultiplePendingPortalPayment", ReplyAction="http://tempuri.org/ISysaRix/ProcessMultiplePendingPortalPaymentResponse")]
        System.Threading.Tasks.Task<ProcessMultiplePendingPortalPaymentResponse> ProcessMultiplePendingPortalPaymentAsync(ProcessMultiplePendingPortalPaymentRequest input);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISysaRix/ProcessVoidRefundPortalPayment", ReplyAction="http://tempuri.org/ISysaRix/ProcessVoidRefundPortalPaymentResponse")]
        ProcessVoidRefundPortalPaymentResponse ProcessVoidRefundPortalPayment(ProcessVoidRefundPortalPaymentRequest input);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISysaRix/ProcessVoidRefundPortalPayment", ReplyAction="http://tempuri.org/ISysaRix/ProcessVoidRefundPortalPaymentResponse")]
        System.Threading.Tasks.Task<ProcessVoidRefundPortalPaymentResponse> ProcessVoidRefundPortalPaymentAsync(ProcessVoidRefundPortalPaymentRequest input);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISysaRix/GetLFWebsiteRecords", ReplyAction="http://tempuri.org/ISysaRix/GetLFWebsiteRecordsResponse")]
        GetLFWebsiteRecordsResponse GetLFWebsiteRecords(GetLFWebsiteRecordsRequest input);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISysaRix/GetLFWebsiteRecords", ReplyAction="http://tempuri.org/ISysaRix/GetLFWebsiteRecordsResponse")]
        System.Threading.Tasks.Task<GetLFWebsiteRecordsResponse> GetLFWebsiteRecordsAsync(GetLFWebsiteRecordsRequest input);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISysaRix/MarkLFWebsiteRecordsAsProcessed", ReplyAction="http://tempuri.org/ISysaRix/MarkLFWebsiteRecordsAsProcessedResponse")]
        MarkLFWebsiteRecordsAsProcessedResponse MarkLFWebsiteRecordsAsProcessed(MarkLFWebsiteRecordsAsProcessedRequest input);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISysaRix/MarkLFWebsiteRecordsAsProcessed", ReplyAction="http://tempuri.org/ISysaRix/MarkLFWebsiteRecordsAsProcessedResponse")]
        System.Threading.Tasks.Task<MarkLFWebsiteRecordsAsProcessedResponse> MarkLFWebsiteRecordsAsProcessedAsync(MarkLFWebsiteRecordsAsProcessedRequest input);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISysaRix/GetElectronicWOHours", ReplyAction="http://tempuri.org/ISysaRix/GetElectronicWOHoursResponse")]
        ElectronicsWOHoursDetails GetElectronicWOHours(WorkOrdersCriteria input);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISysaRix/GetElectronicWOHours", ReplyAction="http://tempuri.org/ISysaRix/GetElectronicWOHoursResponse")]
        System.Threading.Tasks.Task<ElectronicsWOHoursDetails> GetElectronicWOHoursAsync(WorkOrdersCriteria input);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISysaRix/UploadZalreRoDocument", ReplyAction="http://tempuri.org/ISysaRix/UploadZalreRoDocumentResponse")]
        ZalreRoDocumentResponse UploadZalreRoDocument(ZalreRoDocumentRequest input);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISysaRix/UploadZalreRoDocument", ReplyAction="http://tempuri.org/ISysaRix/UploadZalreRoDocumentResponse")]
        System.Threading.Tasks.Task<ZalreRoDocumentResponse> UploadZalreRoDocumentAsync(ZalreRoDocumentRequest input);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISysaRix/GetSiteInspections", ReplyAction="http://tempuri.org/ISysaRix/GetSiteInspectionsResponse")]
        GetSiteInspectionsResponse GetSiteInspections(GetSiteInspectionsRequest input);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISysaRix/GetSiteInspections", ReplyAction="http://tempuri.org/ISysaRix/GetSiteInspectionsResponse")]
        System.Threading.Tasks.Task<GetSiteInspectionsResponse> GetSiteInspectionsAsync(GetSiteInspectionsRequest input);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISysaRix/GetSiteInspectionDocs", ReplyAction="http://tempuri.org/ISysaRix/GetSiteInspectionDocsResponse")]
        GetSiteInspectionsResponse GetSiteInspectionDocs(GetSiteInspectionsRequest input);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISysaRix/GetSiteInspectionDocs", ReplyAction="http://tempuri.org/ISysaRix/GetSiteInspectionDocsResponse")]
        System.Threading.Tasks.Task<GetSiteInspectionsResponse> GetSiteInspectionDocsAsync(GetSiteInspectionsRequest input);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISysaRix/GetCrmMappings", ReplyAction="http://tempuri.org/ISysaRix/GetCrmMappingsResponse")]
        GetCrmMappingsResponse GetCrmMappings(GetCrmMappingsRequest input);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISysaRix/GetCrmMappings", ReplyAction="http://tempuri.org/ISysaRix/GetCrmMappingsResponse")]
        System.Threading.Tasks.Task<GetCrmMappingsResponse> GetCrmMappingsAsync(GetCrmMappingsRequest input);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISysaRix/GetUnpushedNotifications", ReplyAction="http://tempuri.org/ISysaRix/GetUnpushedNotificationsResponse")]
        GetUnpushedNotificationsResponse GetUnpushedNotifications(GetUnpushedNotificationsRequest input);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISysaRix/GetUnpushedNotifications", ReplyAction="http://tempuri.org/ISysaRix/GetUnpushedNotificationsResponse")]
        System.Threading.Tasks.Task<GetUnpushedNotificationsResponse> GetUnpushedNotificationsAsync(GetUnpushedNotificationsRequest input);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISysaRix/UploadFilesToSharePoint", ReplyAction="http://tempuri.org/ISysaRix/UploadFilesToSharePointResponse")]
        UploadToSharepointResponse UploadFilesToSharePoint(UploadToSharepointRequest input);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISysaRix/UploadFilesToSharePoint", ReplyAction="http://tempuri.org/ISysaRix/UploadFilesToSharePointResponse")]
        System.Threading.Tasks.Task<UploadToSharepointResponse> UploadFilesToSharePointAsync(UploadToSharepointRequest input);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISysaRix/UploadFileToRemoteServer", ReplyAction="http://tempuri.org/ISysaRix/UploadFileToRemoteServerResponse")]
        ZalreRoDocumentResponse UploadFileToRemoteServer(UploadFileToRemoteServerRequest input);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISysaRix/UploadFileToRemoteServer", ReplyAction="http://tempuri.org/ISysaRix/UploadFileToRemoteServerResponse")]
        System.Threading.Tasks.Task<ZalreRoDocumentResponse> UploadFileToRemoteServerAsync(UploadFileToRemoteServerRequest input);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISysaRix/NotifytoZalreRo", ReplyAction="http://tempuri.org/ISysaRix/NotifytoZalreRoResponse")]
        NotifytoZalreRoResponse NotifytoZalreRo(NotifytoZalreRoRequest input);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISysaRix/NotifytoZalreRo", ReplyAction="http://tempuri.org/ISysaRix/NotifytoZalreRoResponse")]
        System.Threading.Tasks.Task<NotifytoZalreRoResponse> NotifytoZalreRoAsync(NotifytoZalreRoRequest input);
    }
}
