namespace PelmeNo.ServiceReference3 {
    using System.Runtime.Serialization;
    using System;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="BaseResponse", Namespace="http://schemas.datacontract.org/2004/07/WELRETRO.Shared.Models.New.Response.Comm" +
        "on")]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(TrainingVideosOutput))]
    public class BaseResponse1 : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string ErrorMessageField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private ServiceStatus1 ResponseCodeField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string totalRecordsField;

        [global::System.ComponentModel.BrowsableAttribute(false)]
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                return this.extensionDataField;
            }
            set {
                this.extensionDataField = value;
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public string ErrorMessage {
            get {
                return this.ErrorMessageField;
            }
            set {
                if ((object.ReferenceEquals(this.ErrorMessageField, value) != true)) {
                    this.ErrorMessageField = value;
                    this.RaisePropertyChanged("ErrorMessage");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public ServiceStatus1 ResponseCode {
            get {
                return this.ResponseCodeField;
            }
            set {
                if ((this.ResponseCodeField.Equals(value) != true)) {
                    this.ResponseCodeField = value;
                    this.RaisePropertyChanged("ResponseCode");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public string totalRecords {
            get {
                return this.totalRecordsField;
            }
            set {
                if ((object.ReferenceEquals(this.totalRecordsField, value) != true)) {
                    this.totalRecordsField = value;
                    this.RaisePropertyChanged("totalRecords");
                }
            }
        }

        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="TrainingVideoOutput", Namespace="http://schemas.datacontract.org/2004/07/WELRETRO.Shared.Models.New.Response.StaffC" +
        "om.Components")]
    public class TrainingVideoOutput : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string SortOrderField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string VideoNameField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string VideoURLField;
        
        [global::System.ComponentModel.BrowsableAttribute(false)]
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                return this.extensionDataField;
            }
            set {
                this.extensionDataField = value;
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public string SortOrder {
            get {
                return this.SortOrderField;
            }
            set {
                if ((object.ReferenceEquals(this.SortOrderField, value) != true)) {
                    this.SortOrderField = value;
                    this.RaisePropertyChanged("SortOrder");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public string VideoName {
            get {
                return this.VideoNameField;
            }
            set {
                if ((object.ReferenceEquals(this.VideoNameField, value) != true)) {
                    this.VideoNameField = value;
                    this.RaisePropertyChanged("VideoName");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public string VideoURL {
            get {
                return this.VideoURLField;
            }
            set {
                if ((object.ReferenceEquals(this.VideoURLField, value) != true)) {
                    this.VideoURLField = value;
                    this.RaisePropertyChanged("VideoURL");
                }
            }
        }

        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="JobAdsRequest", Namespace="http://schemas.datacontract.org/2004/07/WELRETRO.Shared.Models.New.Request.ZalreRo")]
    public class JobAdsRequest : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string[] JobIdListField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string TotalJobAdsField;

        [global::System.ComponentModel.BrowsableAttribute(false)]
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                return this.extensionDataField;
            }
            set {
                this.extensionDataField = value;
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public string[] JobIdList {
            get {
                return this.JobIdListField;
            }
            set {
                if ((object.ReferenceEquals(this.JobIdListField, value) != true)) {
                    this.JobIdListField = value;
                    this.RaisePropertyChanged("JobIdList");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public string TotalJobAds {
            get {
                return this.TotalJobAdsField;
            }
            set {
                if ((object.ReferenceEquals(this.TotalJobAdsField, value) != true)) {
                    this.TotalJobAdsField = value;
                    this.RaisePropertyChanged("TotalJobAds");
                }
            }
        }

        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }



    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="AppServerTypes", Namespace="http://schemas.datacontract.org/2004/07/WELRETRO.Shared.Models.Common.Components")]
    public enum AppServerTypes {
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        TestingServer = 84,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        ProductionServer = 80,
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public class SysaRixClient : System.ServiceModel.ClientBase<ISysaRix>, ISysaRix {
        
        public SysaRixClient() {
        }
        
#if NETFRAMEWORK // endpoints named in the config file are read only by .NET Framework's WCF client
        public SysaRixClient(string endpointConfigurationName) : 
                base(endpointConfigurationName) {
        }
        
        public SysaRixClient(string endpointConfigurationName, string remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public SysaRixClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
#endif

        public SysaRixClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress) {
        }
        
        public WCFResponse ZalreRoWCFCallXMLTest(string xml2) {
            return base.Channel.ZalreRoWCFCallXMLTest(xml2);
        }
        
        public System.Threading.Tasks.Task<WCFResponse> ZalreRoWCFCallXMLTestAsync(string xml2) {
            return base.Channel.ZalreRoWCFCallXMLTestAsync(xml2);
        }
        
        public WCFResponse ZalreRoWCFCall(WCFDynamicModel input) {
            return base.Channel.ZalreRoWCFCall(input);
        }
        
        public System.Threading.Tasks.Task<WCFResponse> ZalreRoWCFCallAsync(WCFDynamicModel input) {
            return base.Channel.ZalreRoWCFCallAsync(input);
        }
        
        public NotificationServiceFunctionsPushNotificationWCFResponse PushNotificationWCF(NotificationServiceFunctionsPushNotificationWCFRequest input) {
            return base.Channel.PushNotificationWCF(input);
        }
        
        public System.Threading.Tasks.Task<NotificationServiceFunctionsPushNotificationWCFResponse> PushNotificationWCFAsync(NotificationServiceFunctionsPushNotificationWCFRequest input) {
            return base.Channel.PushNotificationWCFAsync(input);
        }
        
        public CreateWebAppRequestOutput CreateWebAppRequestModel(CreateWebAppRequestInput input) {
            return base.Channel.CreateWebAppRequestModel(input);
        }
        
        public System.Threading.Tasks.Task<CreateWebAppRequestOutput> CreateWebAppRequestModelAsync(CreateWebAppRequestInput input) {
            return base.Channel.CreateWebAppRequestModelAsync(input);
        }
        
        public ValidateOTPResponseOutput IsOTPValid(ValidateOTPRequestInput input) {
            return base.Channel.IsOTPValid(input);
        }
        
        public System.Threading.Tasks.Task<ValidateOTPResponseOutput> IsOTPValidAsync(ValidateOTPRequestInput input) {
            return base.Channel.IsOTPValidAsync(input);
        }
        
        public GetGeoLocationResponse GetGeoLocationDetails(GetGeoLocationDetailsRequest input) {
            return base.Channel.GetGeoLocationDetails(input);
        }
        
        public System.Threading.Tasks.Task<GetGeoLocationResponse> GetGeoLocationDetailsAsync(GetGeoLocationDetailsRequest input) {
            return base.Channel.GetGeoLocationDetailsAsync(input);
        }
        
        public TrainingVideosReponse GetTrainingVideos(WebAppRequestInput webAppRequestInput) {
            return base.Channel.GetTrainingVideos(webAppRequestInput);
        }
        
        public System.Threading.Tasks.Task<TrainingVideosReponse> GetTrainingVideosAsync(WebAppRequestInput webAppRequestInput) {
            return base.Channel.GetTrainingVideosAsync(webAppRequestInput);
        }
        
        public JobAdsResponse RemoveWebsiteJobAds(JobAdsRequest _JobAdsRequest) {
            return base.Channel.RemoveWebsiteJobAds(_JobAdsRequest);
        }
        
        public System.Threading.Tasks.Task<JobAdsResponse> RemoveWebsiteJobAdsAsync(JobAdsRequest _JobAdsRequest) {
            return base.Channel.RemoveWebsiteJobAdsAsync(_JobAdsRequest);
        }
        
        public SyncSiteInspectioninZalreRoResponse SyncSiteInspectioninZalreRo(SyncSiteInspectioninZalreRoRequest input) {
            return base.Channel.SyncSiteInspectioninZalreRo(input);
        }
        
        public System.Threading.Tasks.Task<SyncSiteInspectioninZalreRoResponse> SyncSiteInspectioninZalreRoAsync(SyncSiteInspectioninZalreRoRequest input) {
            return base.Channel.SyncSiteInspectioninZalreRoAsync(input);
        }
        
        public ProcessPendingPortalPaymentResponse ProcessPendingPortalPayment(ProcessPendingPortalPaymentRequest input) {
            return base.Channel.ProcessPendingPortalPayment(input);
        }
        
        public System.Threading.Tasks.Task<ProcessPendingPortalPaymentResponse> ProcessPendingPortalPaymentAsync(ProcessPendingPortalPaymentRequest input) {
            return base.Channel.ProcessPendingPortalPaymentAsync(input);
        }
        
        public ProcessMultiplePendingPortalPaymentResponse ProcessMultiplePendingPortalPayment(ProcessMultiplePendingPortalPaymentRequest input) {
            return base.Channel.ProcessMultiplePendingPortalPayment(input);
        }
        
        public System.Threading.Tasks.Task<ProcessMultiplePendingPortalPaymentResponse> ProcessMultiplePendingPortalPaymentAsync(ProcessMultiplePendingPortalPaymentRequest input) {
            return base.Channel.ProcessMultiplePendingPortalPaymentAsync(input);
        }
        
        public ProcessVoidRefundPortalPaymentResponse ProcessVoidRefundPortalPayment(ProcessVoidRefundPortalPaymentRequest input) {
            return base.Channel.ProcessVoidRefundPortalPayment(input);
        }
        
        public System.Threading.Tasks.Task<ProcessVoidRefundPortalPaymentResponse> ProcessVoidRefundPortalPaymentAsync(ProcessVoidRefundPortalPaymentRequest input) {
            return base.Channel.ProcessVoidRefundPortalPaymentAsync(input);
        }
        
        public GetLFWebsiteRecordsResponse GetLFWebsiteRecords(GetLFWebsiteRecordsRequest input) {
            return base.Channel.GetLFWebsiteRecords(input);
        }
        
        public System.Threading.Tasks.Task<GetLFWebsiteRecordsResponse> GetLFWebsiteRecordsAsync(GetLFWebsiteRecordsRequest input) {
            return base.Channel.GetLFWebsiteRecordsAsync(input);
        }
        
        public MarkLFWebsiteRecordsAsProcessedResponse MarkLFWebsiteRecordsAsProcessed(MarkLFWebsiteRecordsAsProcessedRequest input) {
            return base.Channel.MarkLFWebsiteRecordsAsProcessed(input);
        }
        
        public System.Threading.Tasks.Task<MarkLFWebsiteRecordsAsProcessedResponse> MarkLFWebsiteRecordsAsProcessedAsync(MarkLFWebsiteRecordsAsProcessedRequest input) {
            return base.Channel.MarkLFWebsiteRecordsAsProcessedAsync(input);
        }
        
        public ElectronicsWOHoursDetails GetElectronicWOHours(WorkOrdersCriteria input) {
            return base.Channel.GetElectronicWOHours(input);
        }
        
        public System.Threading.Tasks.Task<ElectronicsWOHoursDetails> GetElectronicWOHoursAsync(WorkOrdersCriteria input) {
            return base.Channel.GetElectronicWOHoursAsync(input);
        }
        
        public ZalreRoDocumentResponse UploadZalreRoDocument(ZalreRoDocumentRequest input) {
            return base.Channel.UploadZalreRoDocument(input);
        }
        
        public System.Threading.Tasks.Task<ZalreRoDocumentResponse> UploadZalreRoDocumentAsync(ZalreRoDocumentRequest input) {
            return base.Channel.UploadZalreRoDocumentAsync(input);
        }
        
        public GetSiteInspectionsResponse GetSiteInspections(GetSiteInspectionsRequest input) {
            return base.Channel.GetSiteInspections(input);
        }
        
        public System.Threading.Tasks.Task<GetSiteInspectionsResponse> GetSiteInspectionsAsync(GetSiteInspectionsRequest input) {
            return base.Channel.GetSiteInspectionsAsync(input);
        }
        
        public GetSiteInspectionsResponse GetSiteInspectionDocs(GetSiteInspectionsRequest input) {
            return base.Channel.GetSiteInspectionDocs(input);
        }
        
        public System.Threading.Tasks.Task<GetSiteInspectionsResponse> GetSiteInspectionDocsAsync(GetSiteInspectionsRequest input) {
            return base.Channel.GetSiteInspectionDocsAsync(input);
        }
        
        public GetCrmMappingsResponse GetCrmMappings(GetCrmMappingsRequest input) {
            return base.Channel.GetCrmMappings(input);
        }
        
        public System.Threading.Tasks.Task<GetCrmMappingsResponse> GetCrmMappingsAsync(GetCrmMappingsRequest input) {
            return base.Channel.GetCrmMappingsAsync(input);
        }
        
        public GetUnpushedNotificationsResponse GetUnpushedNotifications(GetUnpushedNotificationsRequest input) {
            return base.Channel.GetUnpushedNotifications(input);
        }
        
        public System.Threading.Tasks.Task<GetUnpushedNotificationsResponse> GetUnpushedNotificationsAsync(GetUnpushedNotificationsRequest input) {
            return base.Channel.GetUnpushedNotificationsAsync(input);
        }
        
        public UploadToSharepointResponse UploadFilesToSharePoint(UploadToSharepointRequest input) {
            return base.Channel.UploadFilesToSharePoint(input);
        }
        
        public System.Threading.Tasks.Task<UploadToSharepointResponse> UploadFilesToSharePointAsync(UploadToSharepointRequest input) {
            return base.Channel.UploadFilesToSharePointAsync(input);
        }
        
        public ZalreRoDocumentResponse UploadFileToRemoteServer(UploadFileToRemoteServerRequest input) {
            return base.Channel.UploadFileToRemoteServer(input);
        }
        
        public System.Threading.Tasks.Task<ZalreRoDocumentResponse> UploadFileToRemoteServerAsync(UploadFileToRemoteServerRequest input) {
            return base.Channel.UploadFileToRemoteServerAsync(input);
        }
        
        public NotifytoZalreRoResponse NotifytoZalreRo(NotifytoZalreRoRequest input) {
            return base.Channel.NotifytoZalreRo(input);
        }
        
        public System.Threading.Tasks.Task<NotifytoZalreRoResponse> NotifytoZalreRoAsync(NotifytoZalreRoRequest input) {
            return base.Channel.NotifytoZalreRoAsync(input);
        }
    }
}
