namespace PelmeNo.ServiceReference1 {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="CryptoTypes", Namespace="http://schemas.datacontract.org/2004/07/WELRETRO.Shared.Models.Common.Componen" +
        "ts")]
    public enum CryptoTypes : int {
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        ENCRYPT_BASE64 = 69,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        DECRYPT_BASE64 = 68,
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="AppServerTypes", Namespace="http://schemas.datacontract.org/2004/07/WELRETRO.Shared.Models.Common.Compone" +
        "nts")]
    public enum AppServerTypes : int {
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        TestingServer = 84,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        ProductionServer = 80,
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public class SCWebServicesWCFClient : System.ServiceModel.ClientBase<ISCWebServicesWCF>, ISCWebServicesWCF {

        public SCWebServicesWCFClient() {
        }

#if NETFRAMEWORK // endpoints named in the config file are read only by .NET Framework's WCF client
        public SCWebServicesWCFClient(string endpointConfigurationName) : 
                base(endpointConfigurationName) {
        }

        public SCWebServicesWCFClient(string endpointConfigurationName, string remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }

        public SCWebServicesWCFClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
#endif

        public SCWebServicesWCFClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress) {
        }
        
        public LoadDropdownResponse LoadDropdown(LoadDropdownRequest Request) {
            return base.Channel.LoadDropdown(Request);
        }
        
        public System.Threading.Tasks.Task<LoadDropdownResponse> LoadDropdownAsync(LoadDropdownRequest Request) {
            return base.Channel.LoadDropdownAsync(Request);
        }
        
        public CreateZalreRoPDFResponse CreateZalreRoPDF(CreateZalreRoPDFRequest PDFRequest) {
            return base.Channel.CreateZalreRoPDF(PDFRequest);
        }
        
        public System.Threading.Tasks.Task<CreateZalreRoPDFResponse> CreateZalreRoPDFAsync(CreateZalreRoPDFRequest PDFRequest) {
            return base.Channel.CreateZalreRoPDFAsync(PDFRequest);
        }
        
        public string GetCryptoString(CryptoRequestResponse inputRequest) {
            return base.Channel.GetCryptoString(inputRequest);
        }
        
        public System.Threading.Tasks.Task<string> GetCryptoStringAsync(CryptoRequestResponse inputRequest) {
            return base.Channel.GetCryptoStringAsync(inputRequest);
        }
        
        public string CreateWebAppRequest(string aInputXML) {
            return base.Channel.CreateWebAppRequest(aInputXML);
        }
        
        public System.Threading.Tasks.Task<string> CreateWebAppRequestAsync(string aInputXML) {
            return base.Channel.CreateWebAppRequestAsync(aInputXML);
        }
        
        public string GetWebAppRequest(string aInputXML) {
            return base.Channel.GetWebAppRequest(aInputXML);
        }
        
        public System.Threading.Tasks.Task<string> GetWebAppRequestAsync(string aInputXML) {
            return base.Channel.GetWebAppRequestAsync(aInputXML);
        }
        
        public string WELRETRO_CustomersLookup(string InputXML) {
            return base.Channel.WELRETRO_CustomersLookup(InputXML);
        }
        
        public System.Threading.Tasks.Task<string> WELRETRO_CustomersLookupAsync(string InputXML) {
            return base.Channel.WELRETRO_CustomersLookupAsync(InputXML);
        }
        
        public string WELRETRO_TopCustomers(string InputXML) {
            return base.Channel.WELRETRO_TopCustomers(InputXML);
        }
        
        public System.Threading.Tasks.Task<string> WELRETRO_TopCustomersAsync(string InputXML) {
            return base.Channel.WELRETRO_TopCustomersAsync(InputXML);
        }
        
        public string WELRETRO_TopCustomerDetails(string InputXML) {
            return base.Channel.WELRETRO_TopCustomerDetails(InputXML);
        }
        
        public System.Threading.Tasks.Task<string> WELRETRO_TopCustomerDetailsAsync(string InputXML) {
            return base.Channel.WELRETRO_TopCustomerDetailsAsync(InputXML);
        }
        
        public string GetConfigValues(string InputXML) {
            return base.Channel.GetConfigValues(InputXML);
        }
        
        public System.Threading.Tasks.Task<string> GetConfigValuesAsync(string InputXML) {
            return base.Channel.GetConfigValuesAsync(InputXML);
        }
        
        public string GetAddressInfo(string aInputXML) {
            return base.Channel.GetAddressInfo(aInputXML);
        }
        
        public System.Threading.Tasks.Task<string> GetAddressInfoAsync(string aInputXML) {
            return base.Channel.GetAddressInfoAsync(aInputXML);
        }
        
        public string GetTimeZone(string aInputXML) {
            return base.Channel.GetTimeZone(aInputXML);
        }
        
        public System.Threading.Tasks.Task<string> GetTimeZoneAsync(string aInputXML) {
            return base.Channel.GetTimeZoneAsync(aInputXML);
        }
        
        public string GetZalreRoBuilds(string aInputXML) {
            return base.Channel.GetZalreRoBuilds(aInputXML);
        }
        
        public System.Threading.Tasks.Task<string> GetZalreRoBuildsAsync(string aInputXML) {
            return base.Channel.GetZalreRoBuildsAsync(aInputXML);
        }
        
        public string GetZalreRoStaffForRaltaVik(string aInputXML) {
            return base.Channel.GetZalreRoStaffForRaltaVik(aInputXML);
        }
        
        public System.Threading.Tasks.Task<string> GetZalreRoStaffForRaltaVikAsync(string aInputXML) {
            return base.Channel.GetZalreRoStaffForRaltaVikAsync(aInputXML);
        }
        
        public string SynchronizeWebsiteJobAd(string aInputXML) {
            return base.Channel.SynchronizeWebsiteJobAd(aInputXML);
        }
        
        public System.Threading.Tasks.Task<string> SynchronizeWebsiteJobAdAsync(string aInputXML) {
            return base.Channel.SynchronizeWebsiteJobAdAsync(aInputXML);
        }
        
        public string GetBusinessRuleOverrides(string aInputXML) {
            return base.Channel.GetBusinessRuleOverrides(aInputXML);
        }
        
        public System.Threading.Tasks.Task<string> GetBusinessRuleOverridesAsync(string aInputXML) {
            return base.Channel.GetBusinessRuleOverridesAsync(aInputXML);
        }
        
        public string ValidateZalreRoUser(string aInputXML) {
            return base.Channel.ValidateZalreRoUser(aInputXML);
        }
        
        public System.Threading.Tasks.Task<string> ValidateZalreRoUserAsync(string aInputXML) {
            return base.Channel.ValidateZalreRoUserAsync(aInputXML);
        }
        
        public string InsertBusinessRuleOverride(string aInputXML) {
            return base.Channel.InsertBusinessRuleOverride(aInputXML);
        }
        
        public System.Threading.Tasks.Task<string> InsertBusinessRuleOverrideAsync(string aInputXML) {
            return base.Channel.InsertBusinessRuleOverrideAsync(aInputXML);
        }
        
        public string GetElectronicWOHours(string aInputXML) {
            return base.Channel.GetElectronicWOHours(aInputXML);
        }
        
        public System.Threading.Tasks.Task<string> GetElectronicWOHoursAsync(string aInputXML) {
            return base.Channel.GetElectronicWOHoursAsync(aInputXML);
        }
        
        public string MarkQuoteAuthorized(string QuoteNo, string FormInstanceId, string WorkflowInstanceId, string AuthorizedContactId, string IpAddress) {
            return base.Channel.MarkQuoteAuthorized(QuoteNo, FormInstanceId, WorkflowInstanceId, AuthorizedContactId, IpAddress);
        }
        
        public System.Threading.Tasks.Task<string> MarkQuoteAuthorizedAsync(string QuoteNo, string FormInstanceId, string WorkflowInstanceId, string AuthorizedContactId, string IpAddress) {
            return base.Channel.MarkQuoteAuthorizedAsync(QuoteNo, FormInstanceId, WorkflowInstanceId, AuthorizedContactId, IpAddress);
        }
        
        public string MarkSiteInspectionCompleted(string SiteInspectionId, string FormInstanceId, string WorkflowInstanceId, string AuthorizedContactId, string IpAddress) {
            return base.Channel.MarkSiteInspectionCompleted(SiteInspectionId, FormInstanceId, WorkflowInstanceId, AuthorizedContactId, IpAddress);
        }
        
        public System.Threading.Tasks.Task<string> MarkSiteInspectionCompletedAsync(string SiteInspectionId, string FormInstanceId, string WorkflowInstanceId, string AuthorizedContactId, string IpAddress) {
            return base.Channel.MarkSiteInspectionCompletedAsync(SiteInspectionId, FormInstanceId, WorkflowInstanceId, AuthorizedContactId, IpAddress);
        }
        
        public string UpdateElectronicWOHoursSubmitted(string aWorkOrderNo, string aElectronicFormId, string aHoursSubmittedContactId, string aFutureWorkersRequested, string aFutureTotalWorkersRequested, string aFutureWorkersRequestedDate, string aFutureWorkersRequestedOnTime, string aWorkOrderComments, string aIpAddress) {
            return base.Channel.UpdateElectronicWOHoursSubmitted(aWorkOrderNo, aElectronicFormId, aHoursSubmittedContactId, aFutureWorkersRequested, aFutureTotalWorkersRequested, aFutureWorkersRequestedDate, aFutureWorkersRequestedOnTime, aWorkOrderComments, aIpAddress);
        }
        
        public System.Threading.Tasks.Task<string> UpdateElectronicWOHoursSubmittedAsync(string aWorkOrderNo, string aElectronicFormId, string aHoursSubmittedContactId, string aFutureWorkersRequested, string aFutureTotalWorkersRequested, string aFutureWorkersRequestedDate, string aFutureWorkersRequestedOnTime, string aWorkOrderComments, string aIpAddress) {
            return base.Channel.UpdateElectronicWOHoursSubmittedAsync(aWorkOrderNo, aElectronicFormId, aHoursSubmittedContactId, aFutureWorkersRequested, aFutureTotalWorkersRequested, aFutureWorkersRequestedDate, aFutureWorkersRequestedOnTime, aWorkOrderComments, aIpAddress);
        }
        
        public string NotifyAssociatesforSubmittedHours(string aWorkOrderNo) {
            return base.Channel.NotifyAssociatesforSubmittedHours(aWorkOrderNo);
        }
        
        public System.Threading.Tasks.Task<string> NotifyAssociatesforSubmittedHoursAsync(string aWorkOrderNo) {
            return base.Channel.NotifyAssociatesforSubmittedHoursAsync(aWorkOrderNo);
        }
        
        public string GetElectronicWOApproverInfo(string aWorkOrderNo, string aEncryptedContactId) {
            return base.Channel.GetElectronicWOApproverInfo(aWorkOrderNo, aEncryptedContactId);
        }
        
        public System.Threading.Tasks.Task<string> GetElectronicWOApproverInfoAsync(string aWorkOrderNo, string aEncryptedContactId) {
            return base.Channel.GetElectronicWOApproverInfoAsync(aWorkOrderNo, aEncryptedContactId);
        }
        
        public string UpdateElectronicWOHoursImported(string aInputXML) {
            return base.Channel.UpdateElectronicWOHoursImported(aInputXML);
        }
        
        public System.Threading.Tasks.Task<string> UpdateElectronicWOHoursImportedAsync(string aInputXML) {
            return base.Channel.UpdateElectronicWOHoursImportedAsync(aInputXML);
        }
        
        public string GetElectronicWorkOrders(string aInputXML) {
            return base.Channel.GetElectronicWorkOrders(aInputXML);
        }
        
        public System.Threading.Tasks.Task<string> GetElectronicWorkOrdersAsync(string aInputXML) {
            return base.Channel.GetElectronicWorkOrdersAsync(aInputXML);
        }
        
        public string GetElectronicWorkOrdersStatus(string aInputXML) {
            return base.Channel.GetElectronicWorkOrdersStatus(aInputXML);
        }
        
        public System.Threading.Tasks.Task<string> GetElectronicWorkOrdersStatusAsync(string aInputXML) {
            return base.Channel.GetElectronicWorkOrdersStatusAsync(aInputXML);
        }
        
        public string GetSubmittedElectronicWObyOffice(string aInputXML) {
            return base.Channel.GetSubmittedElectronicWObyOffice(aInputXML);
        }
        
        public System.Threading.Tasks.Task<string> GetSubmittedElectronicWObyOfficeAsync(string aInputXML) {
            return base.Channel.GetSubmittedElectronicWObyOfficeAsync(aInputXML);
        }
        
        public string CancelElectronicWorkOrder(string aInputXML) {
            return base.Channel.CancelElectronicWorkOrder(aInputXML);
        }
        
        public System.Threading.Tasks.Task<string> CancelElectronicWorkOrderAsync(string aInputXML) {
            return base.Channel.CancelElectronicWorkOrderAsync(aInputXML);
        }
        
        public string CreateElectronicWOInstance(string aInputXML) {
            return base.Channel.CreateElectronicWOInstance(aInputXML);
        }
        
        public System.Threading.Tasks.Task<string> CreateElectronicWOInstanceAsync(string aInputXML) {
            return base.Channel.CreateElectronicWOInstanceAsync(aInputXML);
        }
        
        public string DeleteElectronicWOEmployee(string aInputXML) {
            return base.Channel.DeleteElectronicWOEmployee(aInputXML);
        }
        
        public System.Threading.Tasks.Task<string> DeleteElectronicWOEmployeeAsync(string aInputXML) {
            return base.Channel.DeleteElectronicWOEmployeeAsync(aInputXML);
        }
        
        public string UpdateBPMRecordExist(string WorkOrderFormInstanceId) {
            return base.Channel.UpdateBPMRecordExist(WorkOrderFormInstanceId);
        }
        
        public System.Threading.Tasks.Task<string> UpdateBPMRecordExistAsync(string WorkOrderFormInstanceId) {
            return base.Channel.UpdateBPMRecordExistAsync(WorkOrderFormInstanceId);
        }
        
        public string GetElectronicWOPendingTasksbyEmail(string WorkOrderNo, string OpenasReadOnly) {
            return base.Channel.GetElectronicWOPendingTasksbyEmail(WorkOrderNo, OpenasReadOnly);
        }
        
        public System.Threading.Tasks.Task<string> GetElectronicWOPendingTasksbyEmailAsync(string WorkOrderNo, string OpenasReadOnly) {
            return base.Channel.GetElectronicWOPendingTasksbyEmailAsync(WorkOrderNo, OpenasReadOnly);
        }
        
        public string GetElectronicWOURL(string WorkOrderNo, string LoggedinCustomerContactId) {
            return base.Channel.GetElectronicWOURL(WorkOrderNo, LoggedinCustomerContactId);
        }
        
        public System.Threading.Tasks.Task<string> GetElectronicWOURLAsync(string WorkOrderNo, string LoggedinCustomerContactId) {
            return base.Channel.GetElectronicWOURLAsync(WorkOrderNo, LoggedinCustomerContactId);
        }
        
        public string GetElectronicQuoteURL(string QuoteNo, string LoggedinCustomerContactId) {
            return base.Channel.GetElectronicQuoteURL(QuoteNo, LoggedinCustomerContactId);
        }
        
        public System.Threading.Tasks.Task<string> GetElectronicQuoteURLAsync(string QuoteNo, string LoggedinCustomerContactId) {
            return base.Channel.GetElectronicQuoteURLAsync(QuoteNo, LoggedinCustomerContactId);
        }
        
        public string EncryptString(string DecryptString) {
            return base.Channel.EncryptString(DecryptString);
        }
        
        public System.Threading.Tasks.Task<string> EncryptStringAsync(string DecryptString) {
            return base.Channel.EncryptStringAsync(DecryptString);
        }
        
        public string DecryptString(string EncryptString) {
            return base.Channel.DecryptString(EncryptString);
        }
        
        public System.Threading.Tasks.Task<string> DecryptStringAsync(string EncryptString) {
            return base.Channel.DecryptStringAsync(EncryptString);
        }
        
        public string VelrodexTestWebservice() {
            return base.Channel.VelrodexTestWebservice();
        }
        
        public System.Threading.Tasks.Task<string> VelrodexTestWebserviceAsync() {
            return base.Channel.VelrodexTestWebserviceAsync();
        }
        
        public string GetParsedAddress(string aInputXML) {
            return base.Channel.GetParsedAddress(aInputXML);
        }
        
        public System.Threading.Tasks.Task<string> GetParsedAddressAsync(string aInputXML) {
            return base.Channel.GetParsedAddressAsync(aInputXML);
        }
        
        public string GetSalesRanking(string aInputXML) {
            return base.Channel.GetSalesRanking(aInputXML);
        }
        
        public System.Threading.Tasks.Task<string> GetSalesRankingAsync(string aInputXML) {
            return base.Channel.GetSalesRankingAsync(aInputXML);
        }
        
        public CreateWebAppRequestOutput CreateWebAppRequestModel(CreateWebAppRequestInput input) {
            return base.Channel.CreateWebAppRequestModel(input);
        }
        
        public System.Threading.Tasks.Task<CreateWebAppRequestOutput> CreateWebAppRequestModelAsync(CreateWebAppRequestInput input) {
            return base.Channel.CreateWebAppRequestModelAsync(input);
        }
        
        public GetWebAppRequestOutput GetWebAppRequestModel(GetWebAppRequestInput input) {
            return base.Channel.GetWebAppRequestModel(input);
        }
        
        public System.Threading.Tasks.Task<GetWebAppRequestOutput> GetWebAppRequestModelAsync(GetWebAppRequestInput input) {
            return base.Channel.GetWebAppRequestModelAsync(input);
        }
        
        public ValidateOTPResponseOutput IsOTPValid(ValidateOTPRequestInput input) {
            return base.Channel.IsOTPValid(input);
        }
        
        public System.Threading.Tasks.Task<ValidateOTPResponseOutput> IsOTPValidAsync(ValidateOTPRequestInput input) {
            return base.Channel.IsOTPValidAsync(input);
        }
        
        public ValidateOTPResponseOutput IsOTPValidEmployee(ValidateOTPRequestInput input) {
            return base.Channel.IsOTPValidEmployee(input);
        }
        
        public System.Threading.Tasks.Task<ValidateOTPResponseOutput> IsOTPValidEmployeeAsync(ValidateOTPRequestInput input) {
            return base.Channel.IsOTPValidEmployeeAsync(input);
        }
        
        public GetGeoLocationResponse GetGeoLocationDetails(GetGeoLocationDetailsRequest input) {
            return base.Channel.GetGeoLocationDetails(input);
        }
        
        public System.Threading.Tasks.Task<GetGeoLocationResponse> GetGeoLocationDetailsAsync(GetGeoLocationDetailsRequest input) {
            return base.Channel.GetGeoLocationDetailsAsync(input);
        }
        
        public DistanceMatrixResponse GetDrivingDistance(WebAppRequestInput webAppRequestInput) {
            return base.Channel.GetDrivingDistance(webAppRequestInput);
        }
        
        public System.Threading.Tasks.Task<DistanceMatrixResponse> GetDrivingDistanceAsync(WebAppRequestInput webAppRequestInput) {
            return base.Channel.GetDrivingDistanceAsync(webAppRequestInput);
        }
        
        public ClosestOfficesResponse GetNearByOffices(WebAppRequestInput webAppRequestInput) {
            return base.Channel.GetNearByOffices(webAppRequestInput);
        }
        
        public System.Threading.Tasks.Task<ClosestOfficesResponse> GetNearByOfficesAsync(WebAppRequestInput webAppRequestInput) {
            return base.Channel.GetNearByOfficesAsync(webAppRequestInput);
        }
        
        public ChartResponse GetChartData(ChartWCFRequest input) {
            return base.Channel.GetChartData(input);
        }
        
        public System.Threading.Tasks.Task<ChartResponse> GetChartDataAsync(ChartWCFRequest input) {
            return base.Channel.GetChartDataAsync(input);
        }
        
        public GetPortalAccessRightsResponse GetPortalAccessRights(GetPortalAccessRightsRequest request) {
            return base.Channel.GetPortalAccessRights(request);
        }
        
        public System.Threading.Tasks.Task<GetPortalAccessRightsResponse> GetPortalAccessRightsAsync(GetPortalAccessRightsRequest request) {
            return base.Channel.GetPortalAccessRightsAsync(request);
        }
        
        public SortJobLocationListResponse SortJobLocations(SortJobLocationListRequest request) {
            return base.Channel.SortJobLocations(request);
        }
        
        public System.Threading.Tasks.Task<SortJobLocationListResponse> SortJobLocationsAsync(SortJobLocationListRequest request) {
            return base.Channel.SortJobLocationsAsync(request);
        }
        
        public BaseResponse1 UpdateWebAppRequest(UpdateWebAppRequest request) {
            return base.Channel.UpdateWebAppRequest(request);
        }
        
        public System.Threading.Tasks.Task<BaseResponse1> UpdateWebAppRequestAsync(UpdateWebAppRequest request) {
            return base.Channel.UpdateWebAppRequestAsync(request);
        }
    }
}
