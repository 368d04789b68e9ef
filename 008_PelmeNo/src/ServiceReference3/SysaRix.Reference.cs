namespace PelmeNo.ServiceReference3
{
    using System;
    using System.Runtime.Serialization;

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [DataContractAttribute(Name="CreateWebAppRequestInput", Namespace="http://schemas.datacontract.org/2004/07/WELRETRO.Shared.Models.Request")]
    [SerializableAttribute()]
    public partial class CreateWebAppRequestInput : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        
        [NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        [OptionalFieldAttribute()]
        private string AdditionalInfo1Field;
        
        [OptionalFieldAttribute()]
        private string AdditionalInfo2Field;
        
        [OptionalFieldAttribute()]
        private string AdditionalInfo3Field;
        
        [OptionalFieldAttribute()]
        private string CallerIndField;
        
        [OptionalFieldAttribute()]
        private string CorpCodeField;
        
        [OptionalFieldAttribute()]
        private string HideSourceURLField;
        
        [OptionalFieldAttribute()]
        private string LocCodeField;
        
        [OptionalFieldAttribute()]
        private string LocationStaffIdField;
        
        [OptionalFieldAttribute()]
        private string[] TestListInputField;
        
        [OptionalFieldAttribute()]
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
        
        [DataMemberAttribute()]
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
        
        [DataMemberAttribute()]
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
        
        [DataMemberAttribute()]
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
        
        [DataMemberAttribute()]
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
        
        [DataMemberAttribute()]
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
        
        [DataMemberAttribute()]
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
        
        [DataMemberAttribute()]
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
        
        [DataMemberAttribute()]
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
        
        [DataMemberAttribute()]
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
        
        [DataMemberAttribute()]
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
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="BaseXML", Namespace="http://schemas.datacontract.org/2004/07/WELRETRO.Shared.Models.Common")]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(BaseRequest))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(ValidationRequest))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(ValidateOTPRequestInput))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(GetGeoLocationDetailsRequest))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(WebAppRequestInput))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(BaseResponse))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(TrainingVideosReponse))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(ValidateOTPResponseOutput))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(GetGeoLocationResponse))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(CreateWebAppRequestOutput))]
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
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="BaseRequest", Namespace="http://schemas.datacontract.org/2004/07/WELRETRO.Shared.Models.Common")]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(ValidationRequest))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(ValidateOTPRequestInput))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(GetGeoLocationDetailsRequest))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(WebAppRequestInput))]
    public partial class BaseRequest : BaseXML {
        
        [OptionalFieldAttribute()]
        private string LoginCorpCodeField;
        
        [OptionalFieldAttribute()]
        private NotificationCredentials LoginCredentialsField;
        
        [OptionalFieldAttribute()]
        private string LoginLocCodeField;
        
        [OptionalFieldAttribute()]
        private string LoginLocationStaffIdField;
        
        [OptionalFieldAttribute()]
        private string TokenField;
        
        [OptionalFieldAttribute()]
        private string WebAppRequestIdField;
        
        [DataMemberAttribute()]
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
        
        [DataMemberAttribute()]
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
        
        [DataMemberAttribute()]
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
        
        [DataMemberAttribute()]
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
        
        [DataMemberAttribute()]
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
        
        [DataMemberAttribute()]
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
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="ValidationRequest", Namespace="http://schemas.datacontract.org/2004/07/WELRETRO.Shared.Models.Request")]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(ValidateOTPRequestInput))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(GetGeoLocationDetailsRequest))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(WebAppRequestInput))]
    public partial class ValidationRequest : BaseRequest {
        
        [OptionalFieldAttribute()]
        private string CorpCodeField;
        
        [OptionalFieldAttribute()]
        private string LocCodeField;
        
        [OptionalFieldAttribute()]
        private string PasswordField;
        
        [OptionalFieldAttribute()]
        private string RecordTypeIndField;
        
        [OptionalFieldAttribute()]
        private string UserIdField;
        
        [OptionalFieldAttribute()]
        private UserIndicator UserIndicatorField;
        
        [DataMemberAttribute()]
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
        
        [DataMemberAttribute()]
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
        
        [DataMemberAttribute()]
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
        
        [DataMemberAttribute()]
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
        
        [DataMemberAttribute()]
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
        
        [DataMemberAttribute()]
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
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="ValidateOTPRequestInput", Namespace="http://schemas.datacontract.org/2004/07/WELRETRO.Shared.Models.Request")]
    public partial class ValidateOTPRequestInput : ValidationRequest {
        
        [OptionalFieldAttribute()]
        private string AutoGeneratedIdField;
        
        [OptionalFieldAttribute()]
        private string CallerIndField;
        
        [OptionalFieldAttribute()]
        private bool EmailLoginCredentialsField;
        
        [OptionalFieldAttribute()]
        private string OTPIdField;
        
        [OptionalFieldAttribute()]
        private string RecipientEmailField;
        
        [DataMemberAttribute()]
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
        
        [DataMemberAttribute()]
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
        
        [DataMemberAttribute()]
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
        
        [DataMemberAttribute()]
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
        
        [DataMemberAttribute()]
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
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="GetGeoLocationDetailsRequest", Namespace="http://schemas.datacontract.org/2004/07/WELRETRO.Shared.Models.Request")]
    public partial class GetGeoLocationDetailsRequest : ValidationRequest {
        
        [OptionalFieldAttribute()]
        private string AccessIdField;
        
        [DataMemberAttribute()]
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
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="WebAppRequestInput", Namespace="http://schemas.datacontract.org/2004/07/WELRETRO.Shared.Models.Request")]
    public partial class WebAppRequestInput : ValidationRequest {
        
        [OptionalFieldAttribute()]
        private string WebAccessIdField;
        
        [DataMemberAttribute()]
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
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="BaseResponse", Namespace="http://schemas.datacontract.org/2004/07/WELRETRO.Shared.Models.Common")]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(TrainingVideosReponse))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(ValidateOTPResponseOutput))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(GetGeoLocationResponse))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(CreateWebAppRequestOutput))]
    public partial class BaseResponse : BaseXML {
        
        [OptionalFieldAttribute()]
        private string ErrorMessageField;
        
        [OptionalFieldAttribute()]
        private ServiceStatus ResponseCodeField;
        
        [DataMemberAttribute()]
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
        
        [DataMemberAttribute()]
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
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="TrainingVideosReponse", Namespace="http://schemas.datacontract.org/2004/07/WELRETRO.Shared.Models.New.Response.ZalreRo" +
        "")]
    public partial class TrainingVideosReponse : BaseResponse {
        
        [OptionalFieldAttribute()]
        private TrainingVideosOutput _TrainingVideosOutputField;
        
        [DataMemberAttribute()]
        public TrainingVideosOutput _TrainingVideosOutput {
            get {
                return this._TrainingVideosOutputField;
            }
            set {
                if ((object.ReferenceEquals(this._TrainingVideosOutputField, value) != true)) {
                    this._TrainingVideosOutputField = value;
                    this.RaisePropertyChanged("_TrainingVideosOutput");
                }
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="ValidateOTPResponseOutput", Namespace="http://schemas.datacontract.org/2004/07/WELRETRO.Shared.Models.Response")]
    public partial class ValidateOTPResponseOutput : BaseResponse {
        
        [OptionalFieldAttribute()]
        private string ErrorMessage1Field;
        
        [OptionalFieldAttribute()]
        private bool OTPVerifiedField;
        
        [OptionalFieldAttribute()]
        private string PortalPasswordField;
        
        [OptionalFieldAttribute()]
        private string PortalUserIdField;
        
        [DataMemberAttribute(Name="ErrorMessage")]
        public string ErrorMessage1 {
            get {
                return this.ErrorMessage1Field;
            }
            set {
                if ((object.ReferenceEquals(this.ErrorMessage1Field, value) != true)) {
                    this.ErrorMessage1Field = value;
                    this.RaisePropertyChanged("ErrorMessage1");
                }
            }
        }
        
        [DataMemberAttribute()]
        public bool OTPVerified {
            get {
                return this.OTPVerifiedField;
            }
            set {
                if ((this.OTPVerifiedField.Equals(value) != true)) {
                    this.OTPVerifiedField = value;
                    this.RaisePropertyChanged("OTPVerified");
                }
            }
        }
        
        [DataMemberAttribute()]
        public string PortalPassword {
            get {
                return this.PortalPasswordField;
            }
            set {
                if ((object.ReferenceEquals(this.PortalPasswordField, value) != true)) {
                    this.PortalPasswordField = value;
                    this.RaisePropertyChanged("PortalPassword");
                }
            }
        }
        
        [DataMemberAttribute()]
        public string PortalUserId {
            get {
                return this.PortalUserIdField;
            }
            set {
                if ((object.ReferenceEquals(this.PortalUserIdField, value) != true)) {
                    this.PortalUserIdField = value;
                    this.RaisePropertyChanged("PortalUserId");
                }
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="GetGeoLocationResponse", Namespace="http://schemas.datacontract.org/2004/07/WELRETRO.Shared.Models.Response")]
    public partial class GetGeoLocationResponse : BaseResponse {
        
        [OptionalFieldAttribute()]
        private string CityField;
        
        [OptionalFieldAttribute()]
        private string FormattedAddressField;
        
        [OptionalFieldAttribute()]
        private string PostalCodeField;
        
        [OptionalFieldAttribute()]
        private string StateField;
        
        [OptionalFieldAttribute()]
        private string StateAbreviationField;
        
        [DataMemberAttribute()]
        public string City {
            get {
                return this.CityField;
            }
            set {
                if ((object.ReferenceEquals(this.CityField, value) != true)) {
                    this.CityField = value;
                    this.RaisePropertyChanged("City");
                }
            }
        }
        
        [DataMemberAttribute()]
        public string FormattedAddress {
            get {
                return this.FormattedAddressField;
            }
            set {
                if ((object.ReferenceEquals(this.FormattedAddressField, value) != true)) {
                    this.FormattedAddressField = value;
                    this.RaisePropertyChanged("FormattedAddress");
                }
            }
        }
        
        [DataMemberAttribute()]
        public string PostalCode {
            get {
                return this.PostalCodeField;
            }
            set {
                if ((object.ReferenceEquals(this.PostalCodeField, value) != true)) {
                    this.PostalCodeField = value;
                    this.RaisePropertyChanged("PostalCode");
                }
            }
        }
        
        [DataMemberAttribute()]
        public string State {
            get {
                return this.StateField;
            }
            set {
                if ((object.ReferenceEquals(this.StateField, value) != true)) {
                    this.StateField = value;
                    this.RaisePropertyChanged("State");
                }
            }
        }
        
        [DataMemberAttribute()]
        public string StateAbreviation {
            get {
                return this.StateAbreviationField;
            }
            set {
                if ((object.ReferenceEquals(this.StateAbreviationField, value) != true)) {
                    this.StateAbreviationField = value;
                    this.RaisePropertyChanged("StateAbreviation");
                }
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="CreateWebAppRequestOutput", Namespace="http://schemas.datacontract.org/2004/07/WELRETRO.Shared.Models.Response")]
    public partial class CreateWebAppRequestOutput : BaseResponse {
        
        [OptionalFieldAttribute()]
        private string AccessIdField;
        
        [OptionalFieldAttribute()]
        private string[] TestListOutputField;
        
        [DataMemberAttribute()]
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
        
        [DataMemberAttribute()]
        public string[] TestListOutput {
            get {
                return this.TestListOutputField;
            }
            set {
                if ((object.ReferenceEquals(this.TestListOutputField, value) != true)) {
                    this.TestListOutputField = value;
                    this.RaisePropertyChanged("TestListOutput");
                }
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="NotificationCredentials", Namespace="http://schemas.datacontract.org/2004/07/WELRETRO.Shared.Models.Common.Components")]
    public partial class NotificationCredentials : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private MobileDeviceType DeviceField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string DeviceKeyField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string LoginCorpCodeField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string LoginLocCodeField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string NotificationKeyField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private AppServerTypes ServerTypeField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string SupportedAppField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string UserIdField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string UserPasswordField;
        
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
        public MobileDeviceType Device {
            get {
                return this.DeviceField;
            }
            set {
                if ((this.DeviceField.Equals(value) != true)) {
                    this.DeviceField = value;
                    this.RaisePropertyChanged("Device");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string DeviceKey {
            get {
                return this.DeviceKeyField;
            }
            set {
                if ((object.ReferenceEquals(this.DeviceKeyField, value) != true)) {
                    this.DeviceKeyField = value;
                    this.RaisePropertyChanged("DeviceKey");
                }
            }
        }
        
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
        public string NotificationKey {
            get {
                return this.NotificationKeyField;
            }
            set {
                if ((object.ReferenceEquals(this.NotificationKeyField, value) != true)) {
                    this.NotificationKeyField = value;
                    this.RaisePropertyChanged("NotificationKey");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public AppServerTypes ServerType {
            get {
                return this.ServerTypeField;
            }
            set {
                if ((this.ServerTypeField.Equals(value) != true)) {
                    this.ServerTypeField = value;
                    this.RaisePropertyChanged("ServerType");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string SupportedApp {
            get {
                return this.SupportedAppField;
            }
            set {
                if ((object.ReferenceEquals(this.SupportedAppField, value) != true)) {
                    this.SupportedAppField = value;
                    this.RaisePropertyChanged("SupportedApp");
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
        public string UserPassword {
            get {
                return this.UserPasswordField;
            }
            set {
                if ((object.ReferenceEquals(this.UserPasswordField, value) != true)) {
                    this.UserPasswordField = value;
                    this.RaisePropertyChanged("UserPassword");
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
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="TrainingVideosOutput", Namespace="http://schemas.datacontract.org/2004/07/WELRETRO.Shared.Models.New.Response.ZalreRo" +
        ".Components")]
    public partial class TrainingVideosOutput : BaseResponse1 {
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private TrainingVideoOutput[] _TrainingVideoOutputField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public TrainingVideoOutput[] _TrainingVideoOutput {
            get {
                return this._TrainingVideoOutputField;
            }
            set {
                if ((this._TrainingVideoOutputField != value)) {
                    this._TrainingVideoOutputField = value;
                    this.RaisePropertyChanged("_TrainingVideoOutput");
                }
            }
        }
    }
}
