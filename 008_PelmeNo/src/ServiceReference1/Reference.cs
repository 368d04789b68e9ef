namespace PelmeNo.ServiceReference1 {
    using System.Runtime.Serialization;
    using System;
    
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="CreateZalreRoPDFResponse", Namespace="http://schemas.datacontract.org/2004/07/WELRETRO.Shared.Models.Response.ZalreRo_WCF")]
    [System.SerializableAttribute()]
    public partial class CreateZalreRoPDFResponse : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string ErrorMessageField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string PDFFileNameWithPathField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private ServiceStatus ResponseCodeField;
        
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
        public string PDFFileNameWithPath {
            get {
                return this.PDFFileNameWithPathField;
            }
            set {
                if ((object.ReferenceEquals(this.PDFFileNameWithPathField, value) != true)) {
                    this.PDFFileNameWithPathField = value;
                    this.RaisePropertyChanged("PDFFileNameWithPath");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public ServiceStatus ResponseCode {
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
    [System.Runtime.Serialization.DataContractAttribute(Name="CryptoRequestResponse", Namespace="http://schemas.datacontract.org/2004/07/WELRETRO.Shared.Models.Common")]
    [System.SerializableAttribute()]
    public partial class CryptoRequestResponse : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private PelmeNo.ServiceReference1.CryptoCriteria _CryptoCriteriaField;
        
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
        public PelmeNo.ServiceReference1.CryptoCriteria _CryptoCriteria {
            get {
                return this._CryptoCriteriaField;
            }
            set {
                if ((object.ReferenceEquals(this._CryptoCriteriaField, value) != true)) {
                    this._CryptoCriteriaField = value;
                    this.RaisePropertyChanged("_CryptoCriteria");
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
    [System.Runtime.Serialization.DataContractAttribute(Name="CryptoCriteria", Namespace="http://schemas.datacontract.org/2004/07/WELRETRO.Shared.Models.Common.Components")]
    [System.SerializableAttribute()]
    public partial class CryptoCriteria : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private PelmeNo.ServiceReference1.CryptoTypes CryptoActionIndField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string CryptoInputStringField;
        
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
        public PelmeNo.ServiceReference1.CryptoTypes CryptoActionInd {
            get {
                return this.CryptoActionIndField;
            }
            set {
                if ((this.CryptoActionIndField.Equals(value) != true)) {
                    this.CryptoActionIndField = value;
                    this.RaisePropertyChanged("CryptoActionInd");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string CryptoInputString {
            get {
                return this.CryptoInputStringField;
            }
            set {
                if ((object.ReferenceEquals(this.CryptoInputStringField, value) != true)) {
                    this.CryptoInputStringField = value;
                    this.RaisePropertyChanged("CryptoInputString");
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
    [System.Runtime.Serialization.DataContractAttribute(Name="CreateWebAppRequestInput", Namespace="http://schemas.datacontract.org/2004/07/WELRETRO.Shared.Models.Request")]
    [System.SerializableAttribute()]
    public partial class CreateWebAppRequestInput : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string AdditionalInfo1Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string AdditionalInfo2Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string AdditionalInfo3Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string CallerIndField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string CorpCodeField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string HideSourceURLField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string LocCodeField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string LocationStaffIdField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string[] TestListInputField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string WebAppKeyLengthField;
        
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
        public string AdditionalInfo1 {
            get {
                return this.AdditionalInfo1Field;
            }
            set {
                if ((object.ReferenceEquals(this.AdditionalInfo1Field, value) != true)) {
                    this.AdditionalInfo1Field = value;
                    this.RaisePropertyChanged("AdditionalInfo1");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string AdditionalInfo2 {
            get {
                return this.AdditionalInfo2Field;
            }
            set {
                if ((object.ReferenceEquals(this.AdditionalInfo2Field, value) != true)) {
                    this.AdditionalInfo2Field = value;
                    this.RaisePropertyChanged("AdditionalInfo2");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string AdditionalInfo3 {
            get {
                return this.AdditionalInfo3Field;
            }
            set {
                if ((object.ReferenceEquals(this.AdditionalInfo3Field, value) != true)) {
                    this.AdditionalInfo3Field = value;
                    this.RaisePropertyChanged("AdditionalInfo3");
                }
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
        public string HideSourceURL {
            get {
                return this.HideSourceURLField;
            }
            set {
                if ((object.ReferenceEquals(this.HideSourceURLField, value) != true)) {
                    this.HideSourceURLField = value;
                    this.RaisePropertyChanged("HideSourceURL");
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
        public string[] TestListInput {
            get {
                return this.TestListInputField;
            }
            set {
                if ((object.ReferenceEquals(this.TestListInputField, value) != true)) {
                    this.TestListInputField = value;
                    this.RaisePropertyChanged("TestListInput");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string WebAppKeyLength {
            get {
                return this.WebAppKeyLengthField;
            }
            set {
                if ((object.ReferenceEquals(this.WebAppKeyLengthField, value) != true)) {
                    this.WebAppKeyLengthField = value;
                    this.RaisePropertyChanged("WebAppKeyLength");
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
    [System.Runtime.Serialization.DataContractAttribute(Name="BaseXML", Namespace="http://schemas.datacontract.org/2004/07/WELRETRO.Shared.Models.Common")]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(PelmeNo.ServiceReference1.BaseRequest))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(PelmeNo.ServiceReference1.ValidationRequest))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(PelmeNo.ServiceReference1.ValidateOTPRequestInput))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(PelmeNo.ServiceReference1.GetGeoLocationDetailsRequest))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(PelmeNo.ServiceReference1.WebAppRequestInput))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(PelmeNo.ServiceReference1.BaseResponse))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(PelmeNo.ServiceReference1.GetWebAppRequestOutput))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(ValidateOTPResponseOutput))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(GetGeoLocationResponse))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(DistanceMatrixResponse))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(ClosestOfficesResponse))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(SortJobLocationListResponse))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(CreateWebAppRequestOutput))]
    [System.SerializableAttribute()]
    public partial class BaseXML : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        [global::System.ComponentModel.BrowsableAttribute(false)]
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                return this.extensionDataField;
            }
            set {
                this.extensionDataField = value;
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
    [System.Runtime.Serialization.DataContractAttribute(Name="BaseRequest", Namespace="http://schemas.datacontract.org/2004/07/WELRETRO.Shared.Models.Common")]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(PelmeNo.ServiceReference1.ValidationRequest))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(PelmeNo.ServiceReference1.ValidateOTPRequestInput))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(PelmeNo.ServiceReference1.GetGeoLocationDetailsRequest))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(PelmeNo.ServiceReference1.WebAppRequestInput))]
    [System.SerializableAttribute()]
    public partial class BaseRequest : PelmeNo.ServiceReference1.BaseXML {
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string LoginCorpCodeField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private NotificationCredentials LoginCredentialsField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string LoginLocCodeField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string LoginLocationStaffIdField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string TokenField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string WebAppRequestIdField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string LoginCorpCode {
            get {
                return this.LoginCorpCodeField;
            }
            set {
                if ((object.ReferenceEquals(this.LoginCorpCodeField, value) != true)) {
                    this.LoginCorpCodeField = value;
                    this.RaisePropertyChanged("LoginCorpCode");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public NotificationCredentials LoginCredentials {
            get {
                return this.LoginCredentialsField;
            }
            set {
                if ((object.ReferenceEquals(this.LoginCredentialsField, value) != true)) {
                    this.LoginCredentialsField = value;
                    this.RaisePropertyChanged("LoginCredentials");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string LoginLocCode {
            get {
                return this.LoginLocCodeField;
            }
            set {
                if ((object.ReferenceEquals(this.LoginLocCodeField, value) != true)) {
                    this.LoginLocCodeField = value;
                    this.RaisePropertyChanged("LoginLocCode");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string LoginLocationStaffId {
            get {
                return this.LoginLocationStaffIdField;
            }
            set {
                if ((object.ReferenceEquals(this.LoginLocationStaffIdField, value) != true)) {
                    this.LoginLocationStaffIdField = value;
                    this.RaisePropertyChanged("LoginLocationStaffId");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Token {
            get {
                return this.TokenField;
            }
            set {
                if ((object.ReferenceEquals(this.TokenField, value) != true)) {
                    this.TokenField = value;
                    this.RaisePropertyChanged("Token");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string WebAppRequestId {
            get {
                return this.WebAppRequestIdField;
            }
            set {
                if ((object.ReferenceEquals(this.WebAppRequestIdField, value) != true)) {
                    this.WebAppRequestIdField = value;
                    this.RaisePropertyChanged("WebAppRequestId");
                }
            }
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="ValidationRequest", Namespace="http://schemas.datacontract.org/2004/07/WELRETRO.Shared.Models.Request")]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(PelmeNo.ServiceReference1.ValidateOTPRequestInput))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(PelmeNo.ServiceReference1.GetGeoLocationDetailsRequest))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(PelmeNo.ServiceReference1.WebAppRequestInput))]
    [System.SerializableAttribute()]
    public partial class ValidationRequest : PelmeNo.ServiceReference1.BaseRequest {
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string CorpCodeField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string LocCodeField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string PasswordField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string RecordTypeIndField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string UserIdField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private UserIndicator UserIndicatorField;
        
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
        public string Password {
            get {
                return this.PasswordField;
            }
            set {
                if ((object.ReferenceEquals(this.PasswordField, value) != true)) {
                    this.PasswordField = value;
                    this.RaisePropertyChanged("Password");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string RecordTypeInd {
            get {
                return this.RecordTypeIndField;
            }
            set {
                if ((object.ReferenceEquals(this.RecordTypeIndField, value) != true)) {
                    this.RecordTypeIndField = value;
                    this.RaisePropertyChanged("RecordTypeInd");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string UserId {
            get {
                return this.UserIdField;
            }
            set {
                if ((object.ReferenceEquals(this.UserIdField, value) != true)) {
                    this.UserIdField = value;
                    this.RaisePropertyChanged("UserId");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public UserIndicator UserIndicator {
            get {
                return this.UserIndicatorField;
            }
            set {
                if ((this.UserIndicatorField.Equals(value) != true)) {
                    this.UserIndicatorField = value;
                    this.RaisePropertyChanged("UserIndicator");
                }
            }
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="ValidateOTPRequestInput", Namespace="http://schemas.datacontract.org/2004/07/WELRETRO.Shared.Models.Request")]
    [System.SerializableAttribute()]
    public partial class ValidateOTPRequestInput : PelmeNo.ServiceReference1.ValidationRequest {
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string AutoGeneratedIdField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string CallerIndField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private bool EmailLoginCredentialsField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string OTPIdField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string RecipientEmailField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string AutoGeneratedId {
            get {
                return this.AutoGeneratedIdField;
            }
            set {
                if ((object.ReferenceEquals(this.AutoGeneratedIdField, value) != true)) {
                    this.AutoGeneratedIdField = value;
                    this.RaisePropertyChanged("AutoGeneratedId");
                }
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
        public bool EmailLoginCredentials {
            get {
                return this.EmailLoginCredentialsField;
            }
            set {
                if ((this.EmailLoginCredentialsField.Equals(value) != true)) {
                    this.EmailLoginCredentialsField = value;
                    this.RaisePropertyChanged("EmailLoginCredentials");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string OTPId {
            get {
                return this.OTPIdField;
            }
            set {
                if ((object.ReferenceEquals(this.OTPIdField, value) != true)) {
                    this.OTPIdField = value;
                    this.RaisePropertyChanged("OTPId");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string RecipientEmail {
            get {
                return this.RecipientEmailField;
            }
            set {
                if ((object.ReferenceEquals(this.RecipientEmailField, value) != true)) {
                    this.RecipientEmailField = value;
                    this.RaisePropertyChanged("RecipientEmail");
                }
            }
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="GetGeoLocationDetailsRequest", Namespace="http://schemas.datacontract.org/2004/07/WELRETRO.Shared.Models.Request")]
    [System.SerializableAttribute()]
    public partial class GetGeoLocationDetailsRequest : PelmeNo.ServiceReference1.ValidationRequest {
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string AccessIdField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string AccessId {
            get {
                return this.AccessIdField;
            }
            set {
                if ((object.ReferenceEquals(this.AccessIdField, value) != true)) {
                    this.AccessIdField = value;
                    this.RaisePropertyChanged("AccessId");
                }
            }
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="WebAppRequestInput", Namespace="http://schemas.datacontract.org/2004/07/WELRETRO.Shared.Models.Request")]
    [System.SerializableAttribute()]
    public partial class WebAppRequestInput : PelmeNo.ServiceReference1.ValidationRequest {
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string WebAccessIdField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string WebAccessId {
            get {
                return this.WebAccessIdField;
            }
            set {
                if ((object.ReferenceEquals(this.WebAccessIdField, value) != true)) {
                    this.WebAccessIdField = value;
                    this.RaisePropertyChanged("WebAccessId");
                }
            }
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="BaseResponse", Namespace="http://schemas.datacontract.org/2004/07/WELRETRO.Shared.Models.Common")]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(PelmeNo.ServiceReference1.GetWebAppRequestOutput))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(ValidateOTPResponseOutput))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(GetGeoLocationResponse))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(DistanceMatrixResponse))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(ClosestOfficesResponse))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(SortJobLocationListResponse))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(CreateWebAppRequestOutput))]
    [System.SerializableAttribute()]
    public partial class BaseResponse : PelmeNo.ServiceReference1.BaseXML {
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string ErrorMessageField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private ServiceStatus ResponseCodeField;
        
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
        public ServiceStatus ResponseCode {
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
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="GetWebAppRequestOutput", Namespace="http://schemas.datacontract.org/2004/07/WELRETRO.Shared.Models.Response")]
    [System.SerializableAttribute()]
    public partial class GetWebAppRequestOutput : PelmeNo.ServiceReference1.BaseResponse {
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string additional_info_1Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string additional_info_2Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string additional_info_3Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string caller_indField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string corp_codeField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string hide_source_urlField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string loc_codeField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string location_staff_idField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string requested_timeField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string web_app_request_idField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string additional_info_1 {
            get {
                return this.additional_info_1Field;
            }
            set {
                if ((object.ReferenceEquals(this.additional_info_1Field, value) != true)) {
                    this.additional_info_1Field = value;
                    this.RaisePropertyChanged("additional_info_1");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string additional_info_2 {
            get {
                return this.additional_info_2Field;
            }
            set {
                if ((object.ReferenceEquals(this.additional_info_2Field, value) != true)) {
                    this.additional_info_2Field = value;
                    this.RaisePropertyChanged("additional_info_2");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string additional_info_3 {
            get {
                return this.additional_info_3Field;
            }
            set {
                if ((object.ReferenceEquals(this.additional_info_3Field, value) != true)) {
                    this.additional_info_3Field = value;
                    this.RaisePropertyChanged("additional_info_3");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string caller_ind {
            get {
                return this.caller_indField;
            }
            set {
                if ((object.ReferenceEquals(this.caller_indField, value) != true)) {
                    this.caller_indField = value;
                    this.RaisePropertyChanged("caller_ind");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string corp_code {
            get {
                return this.corp_codeField;
            }
            set {
                if ((object.ReferenceEquals(this.corp_codeField, value) != true)) {
                    this.corp_codeField = value;
                    this.RaisePropertyChanged("corp_code");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string hide_source_url {
            get {
                return this.hide_source_urlField;
            }
            set {
                if ((object.ReferenceEquals(this.hide_source_urlField, value) != true)) {
                    this.hide_source_urlField = value;
                    this.RaisePropertyChanged("hide_source_url");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string loc_code {
            get {
                return this.loc_codeField;
            }
            set {
                if ((object.ReferenceEquals(this.loc_codeField, value) != true)) {
                    this.loc_codeField = value;
                    this.RaisePropertyChanged("loc_code");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string location_staff_id {
            get {
                return this.location_staff_idField;
            }
            set {
                if ((object.ReferenceEquals(this.location_staff_idField, value) != true)) {
                    this.location_staff_idField = value;
                    this.RaisePropertyChanged("location_staff_id");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string requested_time {
            get {
                return this.requested_timeField;
            }
            set {
                if ((object.ReferenceEquals(this.requested_timeField, value) != true)) {
                    this.requested_timeField = value;
                    this.RaisePropertyChanged("requested_time");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string web_app_request_id {
            get {
                return this.web_app_request_idField;
            }
            set {
                if ((object.ReferenceEquals(this.web_app_request_idField, value) != true)) {
                    this.web_app_request_idField = value;
                    this.RaisePropertyChanged("web_app_request_id");
                }
            }
        }
    }
}
