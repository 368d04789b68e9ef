namespace PelmeNo.ServiceReference3 {
    using System.Runtime.Serialization;
    using System;
    
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="GetSiteInspectionsOutput", Namespace="http://schemas.datacontract.org/2004/07/WELRETRO.Shared.Models.New.Response.ZalreRo.C" +
        "omponents")]
    [System.SerializableAttribute()]
    public class GetSiteInspectionsOutput : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string CommentsField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string ContactNameField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string CorpCodeField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string CreationOnField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string CustomerContactCc1EmailField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string CustomerContactCc1IdField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string CustomerContactCc2EmailField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string CustomerContactCc2IdField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string CustomerContactEmailField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string CustomerContactIdField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string CustomerContactIdStrField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string CustomerNoField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string ExpiredField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string FileNameField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string FilePathField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string HTTPURLField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string ImageCountField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string LatitudeField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string LocCodeField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string LocationStaffIdField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string LocationStaffIdStrField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string LongitudeField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string PositionNameField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string PostedDateField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string SiteInspectionIdField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string SiteInspectionIdStrField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string StaffNameField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string StatusIndField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string UpdatedOnField;
        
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
        public string Comments {
            get {
                return this.CommentsField;
            }
            set {
                if ((object.ReferenceEquals(this.CommentsField, value) != true)) {
                    this.CommentsField = value;
                    this.RaisePropertyChanged("Comments");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string ContactName {
            get {
                return this.ContactNameField;
            }
            set {
                if ((object.ReferenceEquals(this.ContactNameField, value) != true)) {
                    this.ContactNameField = value;
                    this.RaisePropertyChanged("ContactName");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string CorpCode {
            get {
                return this.CorpCodeField;
            }
            set {
                if ((object.ReferenceEquals(this.CorpCodeField, value) != true)) {
                    this.CorpCodeField = value;
                    this.RaisePropertyChanged("CorpCode");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string CreationOn {
            get {
                return this.CreationOnField;
            }
            set {
                if ((object.ReferenceEquals(this.CreationOnField, value) != true)) {
                    this.CreationOnField = value;
                    this.RaisePropertyChanged("CreationOn");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string CustomerContactCc1Email {
            get {
                return this.CustomerContactCc1EmailField;
            }
            set {
                if ((object.ReferenceEquals(this.CustomerContactCc1EmailField, value) != true)) {
                    this.CustomerContactCc1EmailField = value;
                    this.RaisePropertyChanged("CustomerContactCc1Email");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string CustomerContactCc1Id {
            get {
                return this.CustomerContactCc1IdField;
            }
            set {
                if ((object.ReferenceEquals(this.CustomerContactCc1IdField, value) != true)) {
                    this.CustomerContactCc1IdField = value;
                    this.RaisePropertyChanged("CustomerContactCc1Id");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string CustomerContactCc2Email {
            get {
                return this.CustomerContactCc2EmailField;
            }
            set {
                if ((object.ReferenceEquals(this.CustomerContactCc2EmailField, value) != true)) {
                    this.CustomerContactCc2EmailField = value;
                    this.RaisePropertyChanged("CustomerContactCc2Email");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string CustomerContactCc2Id {
            get {
                return this.CustomerContactCc2IdField;
            }
            set {
                if ((object.ReferenceEquals(this.CustomerContactCc2IdField, value) != true)) {
                    this.CustomerContactCc2IdField = value;
                    this.RaisePropertyChanged("CustomerContactCc2Id");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string CustomerContactEmail {
            get {
                return this.CustomerContactEmailField;
            }
            set {
                if ((object.ReferenceEquals(this.CustomerContactEmailField, value) != true)) {
                    this.CustomerContactEmailField = value;
                    this.RaisePropertyChanged("CustomerContactEmail");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string CustomerContactId {
            get {
                return this.CustomerContactIdField;
            }
            set {
                if ((object.ReferenceEquals(this.CustomerContactIdField, value) != true)) {
                    this.CustomerContactIdField = value;
                    this.RaisePropertyChanged("CustomerContactId");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string CustomerContactIdStr {
            get {
                return this.CustomerContactIdStrField;
            }
            set {
                if ((object.ReferenceEquals(this.CustomerContactIdStrField, value) != true)) {
                    this.CustomerContactIdStrField = value;
                    this.RaisePropertyChanged("CustomerContactIdStr");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string CustomerNo {
            get {
                return this.CustomerNoField;
            }
            set {
                if ((object.ReferenceEquals(this.CustomerNoField, value) != true)) {
                    this.CustomerNoField = value;
                    this.RaisePropertyChanged("CustomerNo");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Expired {
            get {
                return this.ExpiredField;
            }
            set {
                if ((object.ReferenceEquals(this.ExpiredField, value) != true)) {
                    this.ExpiredField = value;
                    this.RaisePropertyChanged("Expired");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string FileName {
            get {
                return this.FileNameField;
            }
            set {
                if ((object.ReferenceEquals(this.FileNameField, value) != true)) {
                    this.FileNameField = value;
                    this.RaisePropertyChanged("FileName");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string FilePath {
            get {
                return this.FilePathField;
            }
            set {
                if ((object.ReferenceEquals(this.FilePathField, value) != true)) {
                    this.FilePathField = value;
                    this.RaisePropertyChanged("FilePath");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string HTTPURL {
            get {
                return this.HTTPURLField;
            }
            set {
                if ((object.ReferenceEquals(this.HTTPURLField, value) != true)) {
                    this.HTTPURLField = value;
                    this.RaisePropertyChanged("HTTPURL");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string ImageCount {
            get {
                return this.ImageCountField;
            }
            set {
                if ((object.ReferenceEquals(this.ImageCountField, value) != true)) {
                    this.ImageCountField = value;
                    this.RaisePropertyChanged("ImageCount");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Latitude {
            get {
                return this.LatitudeField;
            }
            set {
                if ((object.ReferenceEquals(this.LatitudeField, value) != true)) {
                    this.LatitudeField = value;
                    this.RaisePropertyChanged("Latitude");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string LocCode {
            get {
                return this.LocCodeField;
            }
            set {
                if ((object.ReferenceEquals(this.LocCodeField, value) != true)) {
                    this.LocCodeField = value;
                    this.RaisePropertyChanged("LocCode");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string LocationStaffId {
            get {
                return this.LocationStaffIdField;
            }
            set {
                if ((object.ReferenceEquals(this.LocationStaffIdField, value) != true)) {
                    this.LocationStaffIdField = value;
                    this.RaisePropertyChanged("LocationStaffId");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string LocationStaffIdStr {
            get {
                return this.LocationStaffIdStrField;
            }
            set {
                if ((object.ReferenceEquals(this.LocationStaffIdStrField, value) != true)) {
                    this.LocationStaffIdStrField = value;
                    this.RaisePropertyChanged("LocationStaffIdStr");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Longitude {
            get {
                return this.LongitudeField;
            }
            set {
                if ((object.ReferenceEquals(this.LongitudeField, value) != true)) {
                    this.LongitudeField = value;
                    this.RaisePropertyChanged("Longitude");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string PositionName {
            get {
                return this.PositionNameField;
            }
            set {
                if ((object.ReferenceEquals(this.PositionNameField, value) != true)) {
                    this.PositionNameField = value;
                    this.RaisePropertyChanged("PositionName");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string PostedDate {
            get {
                return this.PostedDateField;
            }
            set {
                if ((object.ReferenceEquals(this.PostedDateField, value) != true)) {
                    this.PostedDateField = value;
                    this.RaisePropertyChanged("PostedDate");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string SiteInspectionId {
            get {
                return this.SiteInspectionIdField;
            }
            set {
                if ((object.ReferenceEquals(this.SiteInspectionIdField, value) != true)) {
                    this.SiteInspectionIdField = value;
                    this.RaisePropertyChanged("SiteInspectionId");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string SiteInspectionIdStr {
            get {
                return this.SiteInspectionIdStrField;
            }
            set {
                if ((object.ReferenceEquals(this.SiteInspectionIdStrField, value) != true)) {
                    this.SiteInspectionIdStrField = value;
                    this.RaisePropertyChanged("SiteInspectionIdStr");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string StaffName {
            get {
                return this.StaffNameField;
            }
            set {
                if ((object.ReferenceEquals(this.StaffNameField, value) != true)) {
                    this.StaffNameField = value;
                    this.RaisePropertyChanged("StaffName");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string StatusInd {
            get {
                return this.StatusIndField;
            }
            set {
                if ((object.ReferenceEquals(this.StatusIndField, value) != true)) {
                    this.StatusIndField = value;
                    this.RaisePropertyChanged("StatusInd");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string UpdatedOn {
            get {
                return this.UpdatedOnField;
            }
            set {
                if ((object.ReferenceEquals(this.UpdatedOnField, value) != true)) {
                    this.UpdatedOnField = value;
                    this.RaisePropertyChanged("UpdatedOn");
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
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="GetCrmMappingsOutput", Namespace="http://schemas.datacontract.org/2004/07/WELRETRO.Shared.Models.New.Response.ZalreRo.C" +
        "omponents")]
    [System.SerializableAttribute()]
    public class GetCrmMappingsOutput : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string CrmNameField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string CustomFieldField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string ExternalApiIdField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string ProcessField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string ZalreroNameField;
        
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
        public string CrmName {
            get {
                return this.CrmNameField;
            }
            set {
                if ((object.ReferenceEquals(this.CrmNameField, value) != true)) {
                    this.CrmNameField = value;
                    this.RaisePropertyChanged("CrmName");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string CustomField {
            get {
                return this.CustomFieldField;
            }
            set {
                if ((object.ReferenceEquals(this.CustomFieldField, value) != true)) {
                    this.CustomFieldField = value;
                    this.RaisePropertyChanged("CustomField");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string ExternalApiId {
            get {
                return this.ExternalApiIdField;
            }
            set {
                if ((object.ReferenceEquals(this.ExternalApiIdField, value) != true)) {
                    this.ExternalApiIdField = value;
                    this.RaisePropertyChanged("ExternalApiId");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Process {
            get {
                return this.ProcessField;
            }
            set {
                if ((object.ReferenceEquals(this.ProcessField, value) != true)) {
                    this.ProcessField = value;
                    this.RaisePropertyChanged("Process");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string ZalreroName {
            get {
                return this.ZalreroNameField;
            }
            set {
                if ((object.ReferenceEquals(this.ZalreroNameField, value) != true)) {
                    this.ZalreroNameField = value;
                    this.RaisePropertyChanged("ZalreroName");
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
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="GetUnpushedNotificationsOutput", Namespace="http://schemas.datacontract.org/2004/07/WELRETRO.Shared.Models.New.Response.ZalreRo.C" +
        "omponents")]
    [System.SerializableAttribute()]
    public class GetUnpushedNotificationsOutput : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string AudienceField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string AudienceValueField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string CorpCodeField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string LocCodeField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string NotificationReceivedOnField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string NotificationTableField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string NotificationUniqueIdField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string ParentNotificationIdField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string PortalUniqueIdField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string PushCorpCodeField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string PushLocCodeField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string PushNotificationIdField;
        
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
        public string Audience {
            get {
                return this.AudienceField;
            }
            set {
                if ((object.ReferenceEquals(this.AudienceField, value) != true)) {
                    this.AudienceField = value;
                    this.RaisePropertyChanged("Audience");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string AudienceValue {
            get {
                return this.AudienceValueField;
            }
            set {
                if ((object.ReferenceEquals(this.AudienceValueField, value) != true)) {
                    this.AudienceValueField = value;
                    this.RaisePropertyChanged("AudienceValue");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string CorpCode {
            get {
                return this.CorpCodeField;
            }
            set {
                if ((object.ReferenceEquals(this.CorpCodeField, value) != true)) {
                    this.CorpCodeField = value;
                    this.RaisePropertyChanged("CorpCode");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string LocCode {
            get {
                return this.LocCodeField;
            }
            set {
                if ((object.ReferenceEquals(this.LocCodeField, value) != true)) {
                    this.LocCodeField = value;
                    this.RaisePropertyChanged("LocCode");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string NotificationReceivedOn {
            get {
                return this.NotificationReceivedOnField;
            }
            set {
                if ((object.ReferenceEquals(this.NotificationReceivedOnField, value) != true)) {
                    this.NotificationReceivedOnField = value;
                    this.RaisePropertyChanged("NotificationReceivedOn");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string NotificationTable {
            get {
                return this.NotificationTableField;
            }
            set {
                if ((object.ReferenceEquals(this.NotificationTableField, value) != true)) {
                    this.NotificationTableField = value;
                    this.RaisePropertyChanged("NotificationTable");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string NotificationUniqueId {
            get {
                return this.NotificationUniqueIdField;
            }
            set {
                if ((object.ReferenceEquals(this.NotificationUniqueIdField, value) != true)) {
                    this.NotificationUniqueIdField = value;
                    this.RaisePropertyChanged("NotificationUniqueId");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string ParentNotificationId {
            get {
                return this.ParentNotificationIdField;
            }
            set {
                if ((object.ReferenceEquals(this.ParentNotificationIdField, value) != true)) {
                    this.ParentNotificationIdField = value;
                    this.RaisePropertyChanged("ParentNotificationId");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string PortalUniqueId {
            get {
                return this.PortalUniqueIdField;
            }
            set {
                if ((object.ReferenceEquals(this.PortalUniqueIdField, value) != true)) {
                    this.PortalUniqueIdField = value;
                    this.RaisePropertyChanged("PortalUniqueId");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string PushCorpCode {
            get {
                return this.PushCorpCodeField;
            }
            set {
                if ((object.ReferenceEquals(this.PushCorpCodeField, value) != true)) {
                    this.PushCorpCodeField = value;
                    this.RaisePropertyChanged("PushCorpCode");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string PushLocCode {
            get {
                return this.PushLocCodeField;
            }
            set {
                if ((object.ReferenceEquals(this.PushLocCodeField, value) != true)) {
                    this.PushLocCodeField = value;
                    this.RaisePropertyChanged("PushLocCode");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string PushNotificationId {
            get {
                return this.PushNotificationIdField;
            }
            set {
                if ((object.ReferenceEquals(this.PushNotificationIdField, value) != true)) {
                    this.PushNotificationIdField = value;
                    this.RaisePropertyChanged("PushNotificationId");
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
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="NotifytoZalreRoOutput", Namespace="http://schemas.datacontract.org/2004/07/WELRETRO.Shared.Models.New.Response.ZalreRo")]
    [System.SerializableAttribute()]
    public class NotifytoZalreRoOutput : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string CallerIndField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string CorpCodeField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string IdField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string LocCodeField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string NotificationTableField;
        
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
        public string CallerInd {
            get {
                return this.CallerIndField;
            }
            set {
                if ((object.ReferenceEquals(this.CallerIndField, value) != true)) {
                    this.CallerIndField = value;
                    this.RaisePropertyChanged("CallerInd");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string CorpCode {
            get {
                return this.CorpCodeField;
            }
            set {
                if ((object.ReferenceEquals(this.CorpCodeField, value) != true)) {
                    this.CorpCodeField = value;
                    this.RaisePropertyChanged("CorpCode");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Id {
            get {
                return this.IdField;
            }
            set {
                if ((object.ReferenceEquals(this.IdField, value) != true)) {
                    this.IdField = value;
                    this.RaisePropertyChanged("Id");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string LocCode {
            get {
                return this.LocCodeField;
            }
            set {
                if ((object.ReferenceEquals(this.LocCodeField, value) != true)) {
                    this.LocCodeField = value;
                    this.RaisePropertyChanged("LocCode");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string NotificationTable {
            get {
                return this.NotificationTableField;
            }
            set {
                if ((object.ReferenceEquals(this.NotificationTableField, value) != true)) {
                    this.NotificationTableField = value;
                    this.RaisePropertyChanged("NotificationTable");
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
}
