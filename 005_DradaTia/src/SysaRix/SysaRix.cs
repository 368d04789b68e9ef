namespace DradaTia.SysaRix {
    using System.Runtime.Serialization;
    using System;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="BaseResponse", Namespace="http://schemas.datacontract.org/2004/07/WELRETRO.Shared.Models.New.Response.Comm" +
        "on")]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(DradaTia.SysaRix.TrainingVideosOutput))]
    public class BaseResponse1 : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string ErrorMessageField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private DradaTia.SysaRix.ServiceStatus1 ResponseCodeField;
        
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
        public DradaTia.SysaRix.ServiceStatus1 ResponseCode {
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
    public class SysaRixClient : System.ServiceModel.ClientBase<DradaTia.SysaRix.ISysaRix>, DradaTia.SysaRix.ISysaRix {
        
        public SysaRixClient() {
        }
        
        public SysaRixClient(string endpointConfigurationName) : 
                base(endpointConfigurationName) {
        }
        
        public SysaRixClient(string endpointConfigurationName, string remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public SysaRixClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public SysaRixClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress) {
        }
        
        public DradaTia.SysaRix.WCFResponse ZalreRoWCFCallXMLTest(string xml2) {
            return base.Channel.ZalreRoWCFCallXMLTest(xml2);
        }
        
        public System.Threading.Tasks.Task<DradaTia.SysaRix.WCFResponse> ZalreRoWCFCallXMLTestAsync(string xml2) {
            return base.Channel.ZalreRoWCFCallXMLTestAsync(xml2);
        }
        
        public DradaTia.SysaRix.WCFResponse ZalreRoWCFCall(DradaTia.SysaRix.WCFDynamicModel input) {
            return base.Channel.ZalreRoWCFCall(input);
        }
        
        public System.Threading.Tasks.Task<DradaTia.SysaRix.WCFResponse> ZalreRoWCFCallAsync(DradaTia.SysaRix.WCFDynamicModel input) {
            return base.Channel.ZalreRoWCFCallAsync(input);
        }
        
        public DradaTia.SysaRix.NotificationServiceFunctionsPushNotificationWCFResponse PushNotificationWCF(DradaTia.SysaRix.NotificationServiceFunctionsPushNotificationWCFRequest input) {
            return base.Channel.PushNotificationWCF(input);
        }
        
        public System.Threading.Tasks.Task<DradaTia.SysaRix.NotificationServiceFunctionsPushNotificationWCFResponse> PushNotificationWCFAsync(DradaTia.SysaRix.NotificationServiceFunctionsPushNotificationWCFRequest input) {
            return base.Channel.PushNotificationWCFAsync(input);
        }
        
        public DradaTia.SysaRix.CreateWebAppRequestOutput CreateWebAppRequestModel(DradaTia.SysaRix.CreateWebAppRequestInput input) {
            return base.Channel.CreateWebAppRequestModel(input);
        }
        
        public System.Threading.Tasks.Task<DradaTia.SysaRix.CreateWebAppRequestOutput> CreateWebAppRequestModelAsync(DradaTia.SysaRix.CreateWebAppRequestInput input) {
            return base.Channel.CreateWebAppRequestModelAsync(input);
        }
        
        public DradaTia.SysaRix.ValidateOTPResponseOutput IsOTPValid(DradaTia.SysaRix.ValidateOTPRequestInput input) {
            return base.Channel.IsOTPValid(input);
        }
        
        public System.Threading.Tasks.Task<DradaTia.SysaRix.ValidateOTPResponseOutput> IsOTPValidAsync(DradaTia.SysaRix.ValidateOTPRequestInput input) {
            return base.Channel.IsOTPValidAsync(input);
        }
        
        public DradaTia.SysaRix.GetGeoLocationResponse GetGeoLocationDetails(DradaTia.SysaRix.GetGeoLocationDetailsRequest input) {
            return base.Channel.GetGeoLocationDetails(input);
        }
        
        public System.Threading.Tasks.Task<DradaTia.SysaRix.GetGeoLocationResponse> GetGeoLocationDetailsAsync(DradaTia.SysaRix.GetGeoLocationDetailsRequest input) {
            return base.Channel.GetGeoLocationDetailsAsync(input);
        }
        
        public DradaTia.SysaRix.TrainingVideosReponse GetTrainingVideos(DradaTia.SysaRix.WebAppRequestInput webAppRequestInput) {
            return base.Channel.GetTrainingVideos(webAppRequestInput);
        }
        
        public System.Threading.Tasks.Task<DradaTia.SysaRix.TrainingVideosReponse> GetTrainingVideosAsync(DradaTia.SysaRix.WebAppRequestInput webAppRequestInput) {
            return base.Channel.GetTrainingVideosAsync(webAppRequestInput);
        }
        
        public DradaTia.SysaRix.JobAdsResponse RemoveWebsiteJobAds(DradaTia.SysaRix.JobAdsRequest _JobAdsRequest) {
            return base.Channel.RemoveWebsiteJobAds(_JobAdsRequest);
        }
        
        public System.Threading.Tasks.Task<DradaTia.SysaRix.JobAdsResponse> RemoveWebsiteJobAdsAsync(DradaTia.SysaRix.JobAdsRequest _JobAdsRequest) {
            return base.Channel.RemoveWebsiteJobAdsAsync(_JobAdsRequest);
        }
        
        public DradaTia.SysaRix.SyncSiteInspectioninZalreRoResponse SyncSiteInspectioninZalreRo(DradaTia.SysaRix.SyncSiteInspectioninZalreRoRequest input) {
            return base.Channel.SyncSiteInspectioninZalreRo(input);
        }
        
        public System.Threading.Tasks.Task<DradaTia.SysaRix.SyncSiteInspectioninZalreRoResponse> SyncSiteInspectioninZalreRoAsync(DradaTia.SysaRix.SyncSiteInspectioninZalreRoRequest input) {
            return base.Channel.SyncSiteInspectioninZalreRoAsync(input);
        }
        
        public DradaTia.SysaRix.ProcessPendingPortalPaymentResponse ProcessPendingPortalPayment(DradaTia.SysaRix.ProcessPendingPortalPaymentRequest input) {
            return base.Channel.ProcessPendingPortalPayment(input);
        }
        
        public System.Threading.Tasks.Task<DradaTia.SysaRix.ProcessPendingPortalPaymentResponse> ProcessPendingPortalPaymentAsync(DradaTia.SysaRix.ProcessPendingPortalPaymentRequest input) {
            return base.Channel.ProcessPendingPortalPaymentAsync(input);
        }
        
        public DradaTia.SysaRix.ProcessMultiplePendingPortalPaymentResponse ProcessMultiplePendingPortalPayment(DradaTia.SysaRix.ProcessMultiplePendingPortalPaymentRequest input) {
            return base.Channel.ProcessMultiplePendingPortalPayment(input);
        }
        
        public System.Threading.Tasks.Task<DradaTia.SysaRix.ProcessMultiplePendingPortalPaymentResponse> ProcessMultiplePendingPortalPaymentAsync(DradaTia.SysaRix.ProcessMultiplePendingPortalPaymentRequest input) {
            return base.Channel.ProcessMultiplePendingPortalPaymentAsync(input);
        }
        
        public DradaTia.SysaRix.ProcessVoidRefundPortalPaymentResponse ProcessVoidRefundPortalPayment(DradaTia.SysaRix.ProcessVoidRefundPortalPaymentRequest input) {
            return base.Channel.ProcessVoidRefundPortalPayment(input);
        }
        
        public System.Threading.Tasks.Task<DradaTia.SysaRix.ProcessVoidRefundPortalPaymentResponse> ProcessVoidRefundPortalPaymentAsync(DradaTia.SysaRix.ProcessVoidRefundPortalPaymentRequest input) {
            return base.Channel.ProcessVoidRefundPortalPaymentAsync(input);
        }
        
        public DradaTia.SysaRix.GetLFWebsiteRecordsResponse GetLFWebsiteRecords(DradaTia.SysaRix.GetLFWebsiteRecordsRequest input) {
            return base.Channel.GetLFWebsiteRecords(input);
        }
        
        public System.Threading.Tasks.Task<DradaTia.SysaRix.GetLFWebsiteRecordsResponse> GetLFWebsiteRecordsAsync(DradaTia.SysaRix.GetLFWebsiteRecordsRequest input) {
            return base.Channel.GetLFWebsiteRecordsAsync(input);
        }
        
        public DradaTia.SysaRix.MarkLFWebsiteRecordsAsProcessedResponse MarkLFWebsiteRecordsAsProcessed(DradaTia.SysaRix.MarkLFWebsiteRecordsAsProcessedRequest input) {
            return base.Channel.MarkLFWebsiteRecordsAsProcessed(input);
        }
        
        public System.Threading.Tasks.Task<DradaTia.SysaRix.MarkLFWebsiteRecordsAsProcessedResponse> MarkLFWebsiteRecordsAsProcessedAsync(DradaTia.SysaRix.MarkLFWebsiteRecordsAsProcessedRequest input) {
            return base.Channel.MarkLFWebsiteRecordsAsProcessedAsync(input);
        }
        
        public DradaTia.SysaRix.ElectronicsWOHoursDetails GetElectronicWOHours(DradaTia.SysaRix.WorkOrdersCriteria input) {
            return base.Channel.GetElectronicWOHours(input);
        }
        
        public System.Threading.Tasks.Task<DradaTia.SysaRix.ElectronicsWOHoursDetails> GetElectronicWOHoursAsync(DradaTia.SysaRix.WorkOrdersCriteria input) {
            return base.Channel.GetElectronicWOHoursAsync(input);
        }
        
        public DradaTia.SysaRix.ZalreRoDocumentResponse UploadZalreRoDocument(DradaTia.SysaRix.ZalreRoDocumentRequest input) {
            return base.Channel.UploadZalreRoDocument(input);
        }
        
        public System.Threading.Tasks.Task<DradaTia.SysaRix.ZalreRoDocumentResponse> UploadZalreRoDocumentAsync(DradaTia.SysaRix.ZalreRoDocumentRequest input) {
            return base.Channel.UploadZalreRoDocumentAsync(input);
        }
        
        public DradaTia.SysaRix.GetSiteInspectionsResponse GetSiteInspections(DradaTia.SysaRix.GetSiteInspectionsRequest input) {
            return base.Channel.GetSiteInspections(input);
        }
        
        public System.Threading.Tasks.Task<DradaTia.SysaRix.GetSiteInspectionsResponse> GetSiteInspectionsAsync(DradaTia.SysaRix.GetSiteInspectionsRequest input) {
            return base.Channel.GetSiteInspectionsAsync(input);
        }
        
        public DradaTia.SysaRix.GetSiteInspectionsResponse GetSiteInspectionDocs(DradaTia.SysaRix.GetSiteInspectionsRequest input) {
            return base.Channel.GetSiteInspectionDocs(input);
        }
        
        public System.Threading.Tasks.Task<DradaTia.SysaRix.GetSiteInspectionsResponse> GetSiteInspectionDocsAsync(DradaTia.SysaRix.GetSiteInspectionsRequest input) {
            return base.Channel.GetSiteInspectionDocsAsync(input);
        }
        
        public DradaTia.SysaRix.GetCrmMappingsResponse GetCrmMappings(DradaTia.SysaRix.GetCrmMappingsRequest input) {
            return base.Channel.GetCrmMappings(input);
        }
        
        public System.Threading.Tasks.Task<DradaTia.SysaRix.GetCrmMappingsResponse> GetCrmMappingsAsync(DradaTia.SysaRix.GetCrmMappingsRequest input) {
            return base.Channel.GetCrmMappingsAsync(input);
        }
        
        public DradaTia.SysaRix.UploadToSharepointResponse UploadFilesToSharePoint(DradaTia.SysaRix.UploadToSharepointRequest input) {
            return base.Channel.UploadFilesToSharePoint(input);
        }
        
        public System.Threading.Tasks.Task<DradaTia.SysaRix.UploadToSharepointResponse> UploadFilesToSharePointAsync(DradaTia.SysaRix.UploadToSharepointRequest input) {
            return base.Channel.UploadFilesToSharePointAsync(input);
        }
        
        public DradaTia.SysaRix.ZalreRoDocumentResponse UploadFileToRemoteServer(DradaTia.SysaRix.UploadFileToRemoteServerRequest input) {
            return base.Channel.UploadFileToRemoteServer(input);
        }
        
        public System.Threading.Tasks.Task<DradaTia.SysaRix.ZalreRoDocumentResponse> UploadFileToRemoteServerAsync(DradaTia.SysaRix.UploadFileToRemoteServerRequest input) {
            return base.Channel.UploadFileToRemoteServerAsync(input);
        }
        
        public DradaTia.SysaRix.NotifytoZalreRoResponse NotifytoZalreRo(DradaTia.SysaRix.NotifytoZalreRoRequest input) {
            return base.Channel.NotifytoZalreRo(input);
        }
        
        public System.Threading.Tasks.Task<DradaTia.SysaRix.NotifytoZalreRoResponse> NotifytoZalreRoAsync(DradaTia.SysaRix.NotifytoZalreRoRequest input) {
            return base.Channel.NotifytoZalreRoAsync(input);
        }
    }
}
