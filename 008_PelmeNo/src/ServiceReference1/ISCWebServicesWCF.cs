namespace PelmeNo.ServiceReference1 {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(ConfigurationName="ServiceReference1.ISCWebServicesWCF")]
    public interface ISCWebServicesWCF {
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISCWebServicesWCF/LoadDropdown", ReplyAction="http://tempuri.org/ISCWebServicesWCF/LoadDropdownResponse")]
        LoadDropdownResponse LoadDropdown(LoadDropdownRequest Request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISCWebServicesWCF/LoadDropdown", ReplyAction="http://tempuri.org/ISCWebServicesWCF/LoadDropdownResponse")]
        System.Threading.Tasks.Task<LoadDropdownResponse> LoadDropdownAsync(LoadDropdownRequest Request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISCWebServicesWCF/CreateZalreRoPDF", ReplyAction="http://tempuri.org/ISCWebServicesWCF/CreateZalreRoPDFResponse")]
        CreateZalreRoPDFResponse CreateZalreRoPDF(CreateZalreRoPDFRequest PDFRequest);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISCWebServicesWCF/CreateZalreRoPDF", ReplyAction="http://tempuri.org/ISCWebServicesWCF/CreateZalreRoPDFResponse")]
        System.Threading.Tasks.Task<CreateZalreRoPDFResponse> CreateZalreRoPDFAsync(CreateZalreRoPDFRequest PDFRequest);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISCWebServicesWCF/GetCryptoString", ReplyAction="http://tempuri.org/ISCWebServicesWCF/GetCryptoStringResponse")]
        string GetCryptoString(CryptoRequestResponse inputRequest);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISCWebServicesWCF/GetCryptoString", ReplyAction="http://tempuri.org/ISCWebServicesWCF/GetCryptoStringResponse")]
        System.Threading.Tasks.Task<string> GetCryptoStringAsync(CryptoRequestResponse inputRequest);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISCWebServicesWCF/CreateWebAppRequest", ReplyAction="http://tempuri.org/ISCWebServicesWCF/CreateWebAppRequestResponse")]
        string CreateWebAppRequest(string aInputXML);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISCWebServicesWCF/CreateWebAppRequest", ReplyAction="http://tempuri.org/ISCWebServicesWCF/CreateWebAppRequestResponse")]
        System.Threading.Tasks.Task<string> CreateWebAppRequestAsync(string aInputXML);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISCWebServicesWCF/GetWebAppRequest", ReplyAction="http://tempuri.org/ISCWebServicesWCF/GetWebAppRequestResponse")]
        string GetWebAppRequest(string aInputXML);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISCWebServicesWCF/GetWebAppRequest", ReplyAction="http://tempuri.org/ISCWebServicesWCF/GetWebAppRequestResponse")]
        System.Threading.Tasks.Task<string> GetWebAppRequestAsync(string aInputXML);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISCWebServicesWCF/WELRETRO_CustomersLookup", ReplyAction="http://tempuri.org/ISCWebServicesWCF/WELRETRO_CustomersLookupResponse")]
        string WELRETRO_CustomersLookup(string InputXML);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISCWebServicesWCF/WELRETRO_CustomersLookup", ReplyAction="http://tempuri.org/ISCWebServicesWCF/WELRETRO_CustomersLookupResponse")]
        System.Threading.Tasks.Task<string> WELRETRO_CustomersLookupAsync(string InputXML);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISCWebServicesWCF/WELRETRO_TopCustomers", ReplyAction="http://tempuri.org/ISCWebServicesWCF/WELRETRO_TopCustomersResponse")]
        string WELRETRO_TopCustomers(string InputXML);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISCWebServicesWCF/WELRETRO_TopCustomers", ReplyAction="http://tempuri.org/ISCWebServicesWCF/WELRETRO_TopCustomersResponse")]
        System.Threading.Tasks.Task<string> WELRETRO_TopCustomersAsync(string InputXML);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISCWebServicesWCF/WELRETRO_TopCustomerDetails", ReplyAction="http://tempuri.org/ISCWebServicesWCF/WELRETRO_TopCustomerDetailsResponse")]
        string WELRETRO_TopCustomerDetails(string InputXML);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISCWebServicesWCF/WELRETRO_TopCustomerDetails", ReplyAction="http://tempuri.org/ISCWebServicesWCF/WELRETRO_TopCustomerDetailsResponse")]
        System.Threading.Tasks.Task<string> WELRETRO_TopCustomerDetailsAsync(string InputXML);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISCWebServicesWCF/GetConfigValues", ReplyAction="http://tempuri.org/ISCWebServicesWCF/GetConfigValuesResponse")]
        string GetConfigValues(string InputXML);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISCWebServicesWCF/GetConfigValues", ReplyAction="http://tempuri.org/ISCWebServicesWCF/GetConfigValuesResponse")]
        System.Threading.Tasks.Task<string> GetConfigValuesAsync(string InputXML);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISCWebServicesWCF/GetAddressInfo", ReplyAction="http://tempuri.org/ISCWebServicesWCF/GetAddressInfoResponse")]
        string GetAddressInfo(string aInputXML);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISCWebServicesWCF/GetAddressInfo", ReplyAction="http://tempuri.org/ISCWebServicesWCF/GetAddressInfoResponse")]
        System.Threading.Tasks.Task<string> GetAddressInfoAsync(string aInputXML);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISCWebServicesWCF/GetTimeZone", ReplyAction="http://tempuri.org/ISCWebServicesWCF/GetTimeZoneResponse")]
        string GetTimeZone(string aInputXML);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISCWebServicesWCF/GetTimeZone", ReplyAction="http://tempuri.org/ISCWebServicesWCF/GetTimeZoneResponse")]
        System.Threading.Tasks.Task<string> GetTimeZoneAsync(string aInputXML);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISCWebServicesWCF/GetZalreRoBuilds", ReplyAction="http://tempuri.org/ISCWebServicesWCF/GetZalreRoBuildsResponse")]
        string GetZalreRoBuilds(string aInputXML);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISCWebServicesWCF/GetZalreRoBuilds", ReplyAction="http://tempuri.org/ISCWebServicesWCF/GetZalreRoBuildsResponse")]
        System.Threading.Tasks.Task<string> GetZalreRoBuildsAsync(string aInputXML);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISCWebServicesWCF/GetZalreRoStaffForRaltaVik", ReplyAction="http://tempuri.org/ISCWebServicesWCF/GetZalreRoStaffForRaltaVikResponse")]
        string GetZalreRoStaffForRaltaVik(string aInputXML);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISCWebServicesWCF/GetZalreRoStaffForRaltaVik", ReplyAction="http://tempuri.org/ISCWebServicesWCF/GetZalreRoStaffForRaltaVikResponse")]
        System.Threading.Tasks.Task<string> GetZalreRoStaffForRaltaVikAsync(string aInputXML);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISCWebServicesWCF/SynchronizeWebsiteJobAd", ReplyAction="http://tempuri.org/ISCWebServicesWCF/SynchronizeWebsiteJobAdResponse")]
        string SynchronizeWebsiteJobAd(string aInputXML);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISCWebServicesWCF/SynchronizeWebsiteJobAd", ReplyAction="http://tempuri.org/ISCWebServicesWCF/SynchronizeWebsiteJobAdResponse")]
        System.Threading.Tasks.Task<string> SynchronizeWebsiteJobAdAsync(string aInputXML);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISCWebServicesWCF/GetBusinessRuleOverrides", ReplyAction="http://tempuri.org/ISCWebServicesWCF/GetBusinessRuleOverridesResponse")]
        string GetBusinessRuleOverrides(string aInputXML);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISCWebServicesWCF/GetBusinessRuleOverrides", ReplyAction="http://tempuri.org/ISCWebServicesWCF/GetBusinessRuleOverridesResponse")]
        System.Threading.Tasks.Task<string> GetBusinessRuleOverridesAsync(string aInputXML);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISCWebServicesWCF/ValidateZalreRoUser", ReplyAction="http://tempuri.org/ISCWebServicesWCF/ValidateZalreRoUserResponse")]
        string ValidateZalreRoUser(string aInputXML);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISCWebServicesWCF/ValidateZalreRoUser", ReplyAction="http://tempuri.org/ISCWebServicesWCF/ValidateZalreRoUserResponse")]
        System.Threading.Tasks.Task<string> ValidateZalreRoUserAsync(string aInputXML);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISCWebServicesWCF/InsertBusinessRuleOverride", ReplyAction="http://tempuri.org/ISCWebServicesWCF/InsertBusinessRuleOverrideResponse")]
        string InsertBusinessRuleOverride(string aInputXML);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISCWebServicesWCF/InsertBusinessRuleOverride", ReplyAction="http://tempuri.org/ISCWebServicesWCF/InsertBusinessRuleOverrideResponse")]
        System.Threading.Tasks.Task<string> InsertBusinessRuleOverrideAsync(string aInputXML);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISCWebServicesWCF/GetElectronicWOHours", ReplyAction="http://tempuri.org/ISCWebServicesWCF/GetElectronicWOHoursResponse")]
        string GetElectronicWOHours(string aInputXML);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISCWebServicesWCF/GetElectronicWOHours", ReplyAction="http://tempuri.org/ISCWebServicesWCF/GetElectronicWOHoursResponse")]
        System.Threading.Tasks.Task<string> GetElectronicWOHoursAsync(string aInputXML);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISCWebServicesWCF/MarkQuoteAuthorized", ReplyAction="http://tempuri.org/ISCWebServicesWCF/MarkQuoteAuthorizedResponse")]
        string MarkQuoteAuthorized(string QuoteNo, string FormInstanceId, string WorkflowInstanceId, string AuthorizedContactId, string IpAddress);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISCWebServicesWCF/MarkQuoteAuthorized", ReplyAction="http://tempuri.org/ISCWebServicesWCF/MarkQuoteAuthorizedResponse")]
        System.Threading.Tasks.Task<string> MarkQuoteAuthorizedAsync(string QuoteNo, string FormInstanceId, string WorkflowInstanceId, string AuthorizedContactId, string IpAddress);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISCWebServicesWCF/MarkSiteInspectionCompleted", ReplyAction="http://tempuri.org/ISCWebServicesWCF/MarkSiteInspectionCompletedResponse")]
        string MarkSiteInspectionCompleted(string SiteInspectionId, string FormInstanceId, string WorkflowInstanceId, string AuthorizedContactId, string IpAddress);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISCWebServicesWCF/MarkSiteInspectionCompleted", ReplyAction="http://tempuri.org/ISCWebServicesWCF/MarkSiteInspectionCompletedResponse")]
        System.Threading.Tasks.Task<string> MarkSiteInspectionCompletedAsync(string SiteInspectionId, string FormInstanceId, string WorkflowInstanceId, string AuthorizedContactId, string IpAddress);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISCWebServicesWCF/UpdateElectronicWOHoursSubmitted", ReplyAction="http://tempuri.org/ISCWebServicesWCF/UpdateElectronicWOHoursSubmittedResponse")]
        string UpdateElectronicWOHoursSubmitted(string aWorkOrderNo, string aElectronicFormId, string aHoursSubmittedContactId, string aFutureWorkersRequested, string aFutureTotalWorkersRequested, string aFutureWorkersRequestedDate, string aFutureWorkersRequestedOnTime, string aWorkOrderComments, string aIpAddress);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISCWebServicesWCF/UpdateElectronicWOHoursSubmitted", ReplyAction="http://tempuri.org/ISCWebServicesWCF/UpdateElectronicWOHoursSubmittedResponse")]
        System.Threading.Tasks.Task<string> UpdateElectronicWOHoursSubmittedAsync(string aWorkOrderNo, string aElectronicFormId, string aHoursSubmittedContactId, string aFutureWorkersRequested, string aFutureTotalWorkersRequested, string aFutureWorkersRequestedDate, string aFutureWorkersRequestedOnTime, string aWorkOrderComments, string aIpAddress);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISCWebServicesWCF/NotifyAssociatesforSubmittedHours", ReplyAction="http://tempuri.org/ISCWebServicesWCF/NotifyAssociatesforSubmittedHoursResponse")]
        string NotifyAssociatesforSubmittedHours(string aWorkOrderNo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISCWebServicesWCF/NotifyAssociatesforSubmittedHours", ReplyAction="http://tempuri.org/ISCWebServicesWCF/NotifyAssociatesforSubmittedHoursResponse")]
        System.Threading.Tasks.Task<string> NotifyAssociatesforSubmittedHoursAsync(string aWorkOrderNo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISCWebServicesWCF/GetElectronicWOApproverInfo", ReplyAction="http://tempuri.org/ISCWebServicesWCF/GetElectronicWOApproverInfoResponse")]
        string GetElectronicWOApproverInfo(string aWorkOrderNo, string aEncryptedContactId);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISCWebServicesWCF/GetElectronicWOApproverInfo", ReplyAction="http://tempuri.org/ISCWebServicesWCF/GetElectronicWOApproverInfoResponse")]
        System.Threading.Tasks.Task<string> GetElectronicWOApproverInfoAsync(string aWorkOrderNo, string aEncryptedContactId);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISCWebServicesWCF/UpdateElectronicWOHoursImported", ReplyAction="http://tempuri.org/ISCWebServicesWCF/UpdateElectronicWOHoursImportedResponse")]
        string UpdateElectronicWOHoursImported(string aInputXML);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISCWebServicesWCF/UpdateElectronicWOHoursImported", ReplyAction="http://tempuri.org/ISCWebServicesWCF/UpdateElectronicWOHoursImportedResponse")]
        System.Threading.Tasks.Task<string> UpdateElectronicWOHoursImportedAsync(string aInputXML);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISCWebServicesWCF/GetElectronicWorkOrders", ReplyAction="http://tempuri.org/ISCWebServicesWCF/GetElectronicWorkOrdersResponse")]
        string GetElectronicWorkOrders(string aInputXML);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISCWebServicesWCF/GetElectronicWorkOrders", ReplyAction="http://tempuri.org/ISCWebServicesWCF/GetElectronicWorkOrdersResponse")]
        System.Threading.Tasks.Task<string> GetElectronicWorkOrdersAsync(string aInputXML);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISCWebServicesWCF/GetElectronicWorkOrdersStatus", ReplyAction="http://tempuri.org/ISCWebServicesWCF/GetElectronicWorkOrdersStatusResponse")]
        string GetElectronicWorkOrdersStatus(string aInputXML);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISCWebServicesWCF/GetElectronicWorkOrdersStatus", ReplyAction="http://tempuri.org/ISCWebServicesWCF/GetElectronicWorkOrdersStatusResponse")]
        System.Threading.Tasks.Task<string> GetElectronicWorkOrdersStatusAsync(string aInputXML);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISCWebServicesWCF/GetSubmittedElectronicWObyOffice", ReplyAction="http://tempuri.org/ISCWebServicesWCF/GetSubmittedElectronicWObyOfficeResponse")]
        string GetSubmittedElectronicWObyOffice(string aInputXML);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISCWebServicesWCF/GetSubmittedElectronicWObyOffice", ReplyAction="http://tempuri.org/ISCWebServicesWCF/GetSubmittedElectronicWObyOfficeResponse")]
        System.Threading.Tasks.Task<string> GetSubmittedElectronicWObyOfficeAsync(string aInputXML);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISCWebServicesWCF/CancelElectronicWorkOrder", ReplyAction="http://tempuri.org/ISCWebServicesWCF/CancelElectronicWorkOrderResponse")]
        string CancelElectronicWorkOrder(string aInputXML);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISCWebServicesWCF/CancelElectronicWorkOrder", ReplyAction="http://tempuri.org/ISCWebServicesWCF/CancelElectronicWorkOrderResponse")]
        System.Threading.Tasks.Task<string> CancelElectronicWorkOrderAsync(string aInputXML);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISCWebServicesWCF/CreateElectronicWOInstance", ReplyAction="http://tempuri.org/ISCWebServicesWCF/CreateElectronicWOInstanceResponse")]
        string CreateElectronicWOInstance(string aInputXML);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISCWebServicesWCF/CreateElectronicWOInstance", ReplyAction="http://tempuri.org/ISCWebServicesWCF/CreateElectronicWOInstanceResponse")]
        System.Threading.Tasks.Task<string> CreateElectronicWOInstanceAsync(string aInputXML);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISCWebServicesWCF/DeleteElectronicWOEmployee", ReplyAction="http://tempuri.org/ISCWebServicesWCF/DeleteElectronicWOEmployeeResponse")]
        string DeleteElectronicWOEmployee(string aInputXML);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISCWebServicesWCF/DeleteElectronicWOEmployee", ReplyAction="http://tempuri.org/ISCWebServicesWCF/DeleteElectronicWOEmployeeResponse")]
        System.Threading.Tasks.Task<string> DeleteElectronicWOEmployeeAsync(string aInputXML);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISCWebServicesWCF/UpdateBPMRecordExist", ReplyAction="http://tempuri.org/ISCWebServicesWCF/UpdateBPMRecordExistResponse")]
        string UpdateBPMRecordExist(string WorkOrderFormInstanceId);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISCWebServicesWCF/UpdateBPMRecordExist", ReplyAction="http://tempuri.org/ISCWebServicesWCF/UpdateBPMRecordExistResponse")]
        System.Threading.Tasks.Task<string> UpdateBPMRecordExistAsync(string WorkOrderFormInstanceId);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISCWebServicesWCF/GetElectronicWOPendingTasksbyEmail", ReplyAction="http://tempuri.org/ISCWebServicesWCF/GetElectronicWOPendingTasksbyEmailResponse")]
        string GetElectronicWOPendingTasksbyEmail(string WorkOrderNo, string OpenasReadOnly);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISCWebServicesWCF/GetElectronicWOPendingTasksbyEmail", ReplyAction="http://tempuri.org/ISCWebServicesWCF/GetElectronicWOPendingTasksbyEmailResponse")]
        System.Threading.Tasks.Task<string> GetElectronicWOPendingTasksbyEmailAsync(string WorkOrderNo, string OpenasReadOnly);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISCWebServicesWCF/GetElectronicWOURL", ReplyAction="http://tempuri.org/ISCWebServicesWCF/GetElectronicWOURLResponse")]
        string GetElectronicWOURL(string WorkOrderNo, string LoggedinCustomerContactId);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISCWebServicesWCF/GetElectronicWOURL", ReplyAction="http://tempuri.org/ISCWebServicesWCF/GetElectronicWOURLResponse")]
        System.Threading.Tasks.Task<string> GetElectronicWOURLAsync(string WorkOrderNo, string LoggedinCustomerContactId);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISCWebServicesWCF/GetElectronicQuoteURL", ReplyAction="http://tempuri.org/ISCWebServicesWCF/GetElectronicQuoteURLResponse")]
        string GetElectronicQuoteURL(string QuoteNo, string LoggedinCustomerContactId);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISCWebServicesWCF/GetElectronicQuoteURL", ReplyAction="http://tempuri.org/ISCWebServicesWCF/GetElectronicQuoteURLResponse")]
        System.Threading.Tasks.Task<string> GetElectronicQuoteURLAsync(string QuoteNo, string LoggedinCustomerContactId);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISCWebServicesWCF/EncryptString", ReplyAction="http://tempuri.org/ISCWebServicesWCF/EncryptStringResponse")]
        string EncryptString(string DecryptString);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISCWebServicesWCF/EncryptString", ReplyAction="http://tempuri.org/ISCWebServicesWCF/EncryptStringResponse")]
        System.Threading.Tasks.Task<string> EncryptStringAsync(string DecryptString);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISCWebServicesWCF/DecryptString", ReplyAction="http://tempuri.org/ISCWebServicesWCF/DecryptStringResponse")]
        string DecryptString(string EncryptString);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISCWebServicesWCF/DecryptString", ReplyAction="http://tempuri.org/ISCWebServicesWCF/DecryptStringResponse")]
        System.Threading.Tasks.Task<string> DecryptStringAsync(string EncryptString);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISCWebServicesWCF/VelrodexTestWebservice", ReplyAction="http://tempuri.org/ISCWebServicesWCF/VelrodexTestWebserviceResponse")]
        string VelrodexTestWebservice();
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISCWebServicesWCF/VelrodexTestWebservice", ReplyAction="http://tempuri.org/ISCWebServicesWCF/VelrodexTestWebserviceResponse")]
        System.Threading.Tasks.Task<string> VelrodexTestWebserviceAsync();
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISCWebServicesWCF/GetParsedAddress", ReplyAction="http://tempuri.org/ISCWebServicesWCF/GetParsedAddressResponse")]
        string GetParsedAddress(string aInputXML);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISCWebServicesWCF/GetParsedAddress", ReplyAction="http://tempuri.org/ISCWebServicesWCF/GetParsedAddressResponse")]
        System.Threading.Tasks.Task<string> GetParsedAddressAsync(string aInputXML);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISCWebServicesWCF/GetSalesRanking", ReplyAction="http://tempuri.org/ISCWebServicesWCF/GetSalesRankingResponse")]
        string GetSalesRanking(string aInputXML);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISCWebServicesWCF/GetSalesRanking", ReplyAction="http://tempuri.org/ISCWebServicesWCF/GetSalesRankingResponse")]
        System.Threading.Tasks.Task<string> GetSalesRankingAsync(string aInputXML);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISCWebServicesWCF/CreateWebAppRequestModel", ReplyAction="http://tempuri.org/ISCWebServicesWCF/CreateWebAppRequestModelResponse")]
        CreateWebAppRequestOutput CreateWebAppRequestModel(CreateWebAppRequestInput input);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISCWebServicesWCF/CreateWebAppRequestModel", ReplyAction="http://tempuri.org/ISCWebServicesWCF/CreateWebAppRequestModelResponse")]
        System.Threading.Tasks.Task<CreateWebAppRequestOutput> CreateWebAppRequestModelAsync(CreateWebAppRequestInput input);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISCWebServicesWCF/GetWebAppRequestModel", ReplyAction="http://tempuri.org/ISCWebServicesWCF/GetWebAppRequestModelResponse")]
        GetWebAppRequestOutput GetWebAppRequestModel(GetWebAppRequestInput input);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISCWebServicesWCF/GetWebAppRequestModel", ReplyAction="http://tempuri.org/ISCWebServicesWCF/GetWebAppRequestModelResponse")]
        System.Threading.Tasks.Task<GetWebAppRequestOutput> GetWebAppRequestModelAsync(GetWebAppRequestInput input);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISCWebServicesWCF/IsOTPValid", ReplyAction="http://tempuri.org/ISCWebServicesWCF/IsOTPValidResponse")]
        ValidateOTPResponseOutput IsOTPValid(ValidateOTPRequestInput input);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISCWebServicesWCF/IsOTPValid", ReplyAction="http://tempuri.org/ISCWebServicesWCF/IsOTPValidResponse")]
        System.Threading.Tasks.Task<ValidateOTPResponseOutput> IsOTPValidAsync(ValidateOTPRequestInput input);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISCWebServicesWCF/IsOTPValidEmployee", ReplyAction="http://tempuri.org/ISCWebServicesWCF/IsOTPValidEmployeeResponse")]
        ValidateOTPResponseOutput IsOTPValidEmployee(ValidateOTPRequestInput input);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISCWebServicesWCF/IsOTPValidEmployee", ReplyAction="http://tempuri.org/ISCWebServicesWCF/IsOTPValidEmployeeResponse")]
        System.Threading.Tasks.Task<ValidateOTPResponseOutput> IsOTPValidEmployeeAsync(ValidateOTPRequestInput input);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISCWebServicesWCF/GetGeoLocationDetails", ReplyAction="http://tempuri.org/ISCWebServicesWCF/GetGeoLocationDetailsResponse")]
        GetGeoLocationResponse GetGeoLocationDetails(GetGeoLocationDetailsRequest input);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISCWebServicesWCF/GetGeoLocationDetails", ReplyAction="http://tempuri.org/ISCWebServicesWCF/GetGeoLocationDetailsResponse")]
        System.Threading.Tasks.Task<GetGeoLocationResponse> GetGeoLocationDetailsAsync(GetGeoLocationDetailsRequest input);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISCWebServicesWCF/GetDrivingDistance", ReplyAction="http://tempuri.org/ISCWebServicesWCF/GetDrivingDistanceResponse")]
        DistanceMatrixResponse GetDrivingDistance(WebAppRequestInput webAppRequestInput);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISCWebServicesWCF/GetDrivingDistance", ReplyAction="http://tempuri.org/ISCWebServicesWCF/GetDrivingDistanceResponse")]
        System.Threading.Tasks.Task<DistanceMatrixResponse> GetDrivingDistanceAsync(WebAppRequestInput webAppRequestInput);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISCWebServicesWCF/GetNearByOffices", ReplyAction="http://tempuri.org/ISCWebServicesWCF/GetNearByOfficesResponse")]
        ClosestOfficesResponse GetNearByOffices(WebAppRequestInput webAppRequestInput);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISCWebServicesWCF/GetNearByOffices", ReplyAction="http://tempuri.org/ISCWebServicesWCF/GetNearByOfficesResponse")]
        System.Threading.Tasks.Task<ClosestOfficesResponse> GetNearByOfficesAsync(WebAppRequestInput webAppRequestInput);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISCWebServicesWCF/GetChartData", ReplyAction="http://tempuri.org/ISCWebServicesWCF/GetChartDataResponse")]
        ChartResponse GetChartData(ChartWCFRequest input);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISCWebServicesWCF/GetChartData", ReplyAction="http://tempuri.org/ISCWebServicesWCF/GetChartDataResponse")]
        System.Threading.Tasks.Task<ChartResponse> GetChartDataAsync(ChartWCFRequest input);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISCWebServicesWCF/GetPortalAccessRights", ReplyAction="http://tempuri.org/ISCWebServicesWCF/GetPortalAccessRightsResponse")]
        GetPortalAccessRightsResponse GetPortalAccessRights(GetPortalAccessRightsRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISCWebServicesWCF/GetPortalAccessRights", ReplyAction="http://tempuri.org/ISCWebServicesWCF/GetPortalAccessRightsResponse")]
        System.Threading.Tasks.Task<GetPortalAccessRightsResponse> GetPortalAccessRightsAsync(GetPortalAccessRightsRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISCWebServicesWCF/SortJobLocations", ReplyAction="http://tempuri.org/ISCWebServicesWCF/SortJobLocationsResponse")]
        SortJobLocationListResponse SortJobLocations(SortJobLocationListRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISCWebServicesWCF/SortJobLocations", ReplyAction="http://tempuri.org/ISCWebServicesWCF/SortJobLocationsResponse")]
        System.Threading.Tasks.Task<SortJobLocationListResponse> SortJobLocationsAsync(SortJobLocationListRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISCWebServicesWCF/UpdateWebAppRequest", ReplyAction="http://tempuri.org/ISCWebServicesWCF/UpdateWebAppRequestResponse")]
        BaseResponse1 UpdateWebAppRequest(UpdateWebAppRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISCWebServicesWCF/UpdateWebAppRequest", ReplyAction="http://tempuri.org/ISCWebServicesWCF/UpdateWebAppRequestResponse")]
        System.Threading.Tasks.Task<BaseResponse1> UpdateWebAppRequestAsync(UpdateWebAppRequest request);
    }
}
