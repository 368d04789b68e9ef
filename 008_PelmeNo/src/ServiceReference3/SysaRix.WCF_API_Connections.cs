using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics;
using System.Runtime.Serialization;

namespace PelmeNo.ServiceReference3
{
	[DebuggerStepThrough]
	[Serializable]
	[DataContract(Namespace = "http://schemas.datacontract.org/2004/07/WELRETRO.Shared.Models.Common", Name = "WCFResponse")]
	[GeneratedCode("System.Runtime.Serialization", "4.0.0.0")]
	public class WCFResponse : IExtensibleDataObject, INotifyPropertyChanged
	{
		[NonSerialized]
		private ExtensionDataObject extensionDataField;

		[OptionalField]
		private WCFProperty[] PropertyListField;

		[Browsable(false)]
		public ExtensionDataObject ExtensionData
		{
			get
			{
				return extensionDataField;
			}
			set
			{
				extensionDataField = value;
			}
		}

		[DataMember]
		public WCFProperty[] PropertyList
		{
			get
			{
				return PropertyListField;
			}
			set
			{
				if (!(PropertyListField == value))
				{
					PropertyListField = value;
					RaisePropertyChanged("PropertyList");
				}
			}
		}

		public event PropertyChangedEventHandler PropertyChanged;

		protected void RaisePropertyChanged(string propertyName)
		{
			PropertyChangedEventHandler propertyChanged = PropertyChanged;
			if (propertyChanged != null)
			{
				propertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}
	}
	[DebuggerStepThrough]
	[Serializable]
	[DataContract(Namespace = "http://schemas.datacontract.org/2004/07/WELRETRO.Shared.Models.Common", Name = "WCFProperty")]
	[GeneratedCode("System.Runtime.Serialization", "4.0.0.0")]
	public class WCFProperty : IExtensibleDataObject, INotifyPropertyChanged
	{
		[NonSerialized]
		private ExtensionDataObject extensionDataField;

		[OptionalField]
		private string[] ListValueField;

		[OptionalField]
		private string NameField;

		[OptionalField]
		private WCFProperty[] PropertyListField;

		[OptionalField]
		private string ValueField;

		[Browsable(false)]
		public ExtensionDataObject ExtensionData
		{
			get
			{
				return extensionDataField;
			}
			set
			{
				extensionDataField = value;
			}
		}

		[DataMember]
		public string[] ListValue
		{
			get
			{
				return ListValueField;
			}
			set
			{
				if (!(ListValueField == value))
				{
					ListValueField = value;
					RaisePropertyChanged("ListValue");
				}
			}
		}

		[DataMember]
		public string Name
		{
			get
			{
				return NameField;
			}
			set
			{
				if ((object)NameField != value)
				{
					NameField = value;
					RaisePropertyChanged("Name");
				}
			}
		}

		[DataMember]
		public WCFProperty[] PropertyList
		{
			get
			{
				return PropertyListField;
			}
			set
			{
				if (!(PropertyListField == value))
				{
					PropertyListField = value;
					RaisePropertyChanged("PropertyList");
				}
			}
		}

		[DataMember]
		public string Value
		{
			get
			{
				return ValueField;
			}
			set
			{
				if ((object)ValueField != value)
				{
					ValueField = value;
					RaisePropertyChanged("Value");
				}
			}
		}

		public event PropertyChangedEventHandler PropertyChanged;

		protected void RaisePropertyChanged(string propertyName)
		{
			PropertyChangedEventHandler propertyChanged = PropertyChanged;
			if (propertyChanged != null)
			{
				propertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}
	}

    [DebuggerStepThrough]
	[Serializable]
	[DataContract(Namespace = "http://schemas.datacontract.org/2004/07/WELRETRO.Shared.Models.Common", Name = "WCFDynamicModel")]
	[GeneratedCode("System.Runtime.Serialization", "4.0.0.0")]
	public class WCFDynamicModel : IExtensibleDataObject, INotifyPropertyChanged
	{
		[NonSerialized]
		private ExtensionDataObject extensionDataField;

		[OptionalField]
		private WCFProperty ModelAsPropertiesField;

		[Browsable(false)]
		public ExtensionDataObject ExtensionData
		{
			get
			{
				return extensionDataField;
			}
			set
			{
				extensionDataField = value;
			}
		}

		[DataMember]
		public WCFProperty ModelAsProperties
		{
			get
			{
				return ModelAsPropertiesField;
			}
			set
			{
				if ((object)ModelAsPropertiesField != value)
				{
					ModelAsPropertiesField = value;
					RaisePropertyChanged("ModelAsProperties");
				}
			}
		}

		public event PropertyChangedEventHandler PropertyChanged;

		protected void RaisePropertyChanged(string propertyName)
		{
			PropertyChangedEventHandler propertyChanged = PropertyChanged;
			if (propertyChanged != null)
			{
				propertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}
    }

    [DebuggerStepThrough]
	[Serializable]
	[DataContract(Namespace = "http://schemas.datacontract.org/2004/07/WELRETRO.Shared.Models.Common", Name = "WCFBaseRequest")]
	[KnownType(typeof(ProcessPendingPortalPaymentRequest))]
	[KnownType(typeof(ProcessMultiplePendingPortalPaymentRequest))]
	[KnownType(typeof(ProcessVoidRefundPortalPaymentRequest))]
	[KnownType(typeof(GetLFWebsiteRecordsRequest))]
	[KnownType(typeof(MarkLFWebsiteRecordsAsProcessedRequest))]
	[KnownType(typeof(ZalreRoDocumentRequest))]
	[KnownType(typeof(GetSiteInspectionsRequest))]
	[KnownType(typeof(GetCrmMappingsRequest))]
	[KnownType(typeof(UploadToSharepointRequest))]
	[KnownType(typeof(UploadFileToRemoteServerRequest))]
	[KnownType(typeof(NotifytoZalreRoRequest))]
	[KnownType(typeof(SyncSiteInspectioninZalreRoRequest))]
	[KnownType(typeof(WorkOrdersCriteria))]
	[KnownType(typeof(NotificationServiceFunctionsPushNotificationWCFRequest))]
	[GeneratedCode("System.Runtime.Serialization", "4.0.0.0")]
	public class WCFBaseRequest : IExtensibleDataObject, INotifyPropertyChanged
	{
		[NonSerialized]
		private ExtensionDataObject extensionDataField;

		[OptionalField]
		private string LoginCorpCodeField;

		[OptionalField]
		private string LoginLocCodeField;

		[OptionalField]
		private string LoginLocationStaffIdField;

		[OptionalField]
		private string TokenField;

		[OptionalField]
		private string WebAppRequestIdField;

		[Browsable(false)]
		public ExtensionDataObject ExtensionData
		{
			get
			{
				return extensionDataField;
			}
			set
			{
				extensionDataField = value;
			}
		}

		[DataMember]
		public string LoginCorpCode
		{
			get
			{
				return LoginCorpCodeField;
			}
			set
			{
				if ((object)LoginCorpCodeField != value)
				{
					LoginCorpCodeField = value;
					RaisePropertyChanged("LoginCorpCode");
				}
			}
		}

		[DataMember]
		public string LoginLocCode
		{
			get
			{
				return LoginLocCodeField;
			}
			set
			{
				if ((object)LoginLocCodeField != value)
				{
					LoginLocCodeField = value;
					RaisePropertyChanged("LoginLocCode");
				}
			}
		}

		[DataMember]
		public string LoginLocationStaffId
		{
			get
			{
				return LoginLocationStaffIdField;
			}
			set
			{
				if ((object)LoginLocationStaffIdField != value)
				{
					LoginLocationStaffIdField = value;
					RaisePropertyChanged("LoginLocationStaffId");
				}
			}
		}

		[DataMember]
		public string Token
		{
			get
			{
				return TokenField;
			}
			set
			{
				if ((object)TokenField != value)
				{
					TokenField = value;
					RaisePropertyChanged("Token");
				}
			}
		}

		[DataMember]
		public string WebAppRequestId
		{
			get
			{
				return WebAppRequestIdField;
			}
			set
			{
				if ((object)WebAppRequestIdField != value)
				{
					WebAppRequestIdField = value;
					RaisePropertyChanged("WebAppRequestId");
				}
			}
		}

		public event PropertyChangedEventHandler PropertyChanged;

		protected void RaisePropertyChanged(string propertyName)
		{
			PropertyChangedEventHandler propertyChanged = PropertyChanged;
			if (propertyChanged != null)
			{
				propertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}
	}
	[DebuggerStepThrough]
	[Serializable]
	[DataContract(Namespace = "http://schemas.datacontract.org/2004/07/WELRETRO.Shared.Models.New.Request.ZalreRo", Name = "ProcessPendingPortalPaymentRequest")]
	[GeneratedCode("System.Runtime.Serialization", "4.0.0.0")]
	public class ProcessPendingPortalPaymentRequest : WCFBaseRequest
	{
		[OptionalField]
		private string EventNameField;

		[OptionalField]
		private string JSONField;

		[OptionalField]
		private string MerchantIDField;

		[OptionalField]
		private string RecordIndField;

		[OptionalField]
		private string TransactionIDField;

		[DataMember]
		public string EventName
		{
			get
			{
				return EventNameField;
			}
			set
			{
				if ((object)EventNameField != value)
				{
					EventNameField = value;
					RaisePropertyChanged("EventName");
				}
			}
		}

		[DataMember]
		public string JSON
		{
			get
			{
				return JSONField;
			}
			set
			{
				if ((object)JSONField != value)
				{
					JSONField = value;
					RaisePropertyChanged("JSON");
				}
			}
		}

		[DataMember]
		public string MerchantID
		{
			get
			{
				return MerchantIDField;
			}
			set
			{
				if ((object)MerchantIDField != value)
				{
					MerchantIDField = value;
					RaisePropertyChanged("MerchantID");
				}
			}
		}

		[DataMember]
		public string RecordInd
		{
			get
			{
				return RecordIndField;
			}
			set
			{
				if ((object)RecordIndField != value)
				{
					RecordIndField = value;
					RaisePropertyChanged("RecordInd");
				}
			}
		}

		[DataMember]
		public string TransactionID
		{
			get
			{
				return TransactionIDField;
			}
			set
			{
				if ((object)TransactionIDField != value)
				{
					TransactionIDField = value;
					RaisePropertyChanged("TransactionID");
				}
			}
		}
	}
	[DebuggerStepThrough]
	[Serializable]
	[DataContract(Namespace = "http://schemas.datacontract.org/2004/07/WELRETRO.Shared.Models.New.Request.ZalreRo", Name = "ProcessMultiplePendingPortalPaymentRequest")]
	[GeneratedCode("System.Runtime.Serialization", "4.0.0.0")]
	public class ProcessMultiplePendingPortalPaymentRequest : WCFBaseRequest
	{
		[OptionalField]
		private string TransactionIDListField;

		[DataMember]
		public string TransactionIDList
		{
			get
			{
				return TransactionIDListField;
			}
			set
			{
				if ((object)TransactionIDListField != value)
				{
					TransactionIDListField = value;
					RaisePropertyChanged("TransactionIDList");
				}
			}
		}
	}
	[DebuggerStepThrough]
	[Serializable]
	[DataContract(Namespace = "http://schemas.datacontract.org/2004/07/WELRETRO.Shared.Models.New.Request.ZalreRo", Name = "ProcessVoidRefundPortalPaymentRequest")]
	[GeneratedCode("System.Runtime.Serialization", "4.0.0.0")]
	public class ProcessVoidRefundPortalPaymentRequest : WCFBaseRequest
	{
		[OptionalField]
		private string MerchantIDField;

		[OptionalField]
		private string TransactionIDField;

		[DataMember]
		public string MerchantID
		{
			get
			{
				return MerchantIDField;
			}
			set
			{
				if ((object)MerchantIDField != value)
				{
					MerchantIDField = value;
					RaisePropertyChanged("MerchantID");
				}
			}
		}

		[DataMember]
		public string TransactionID
		{
			get
			{
				return TransactionIDField;
			}
			set
			{
				if ((object)TransactionIDField != value)
				{
					TransactionIDField = value;
					RaisePropertyChanged("TransactionID");
				}
			}
		}
	}
	[DebuggerStepThrough]
	[Serializable]
	[DataContract(Namespace = "http://schemas.datacontract.org/2004/07/WELRETRO.Shared.Models.New.Request.ZalreRo", Name = "GetLFWebsiteRecordsRequest")]
	[GeneratedCode("System.Runtime.Serialization", "4.0.0.0")]
	public class GetLFWebsiteRecordsRequest : WCFBaseRequest
	{
		[OptionalField]
		private string CorpCodeField;

		[OptionalField]
		private string LocCodeField;

		[OptionalField]
		private string NotificationIdsField;

		[OptionalField]
		private string WebsiteTableNameField;

		[DataMember]
		public string CorpCode
		{
			get
			{
				return CorpCodeField;
			}
			set
			{
				if ((object)CorpCodeField != value)
				{
					CorpCodeField = value;
					RaisePropertyChanged("CorpCode");
				}
			}
		}

		[DataMember]
		public string LocCode
		{
			get
			{
				return LocCodeField;
			}
			set
			{
				if ((object)LocCodeField != value)
				{
					LocCodeField = value;
					RaisePropertyChanged("LocCode");
				}
			}
		}

		[DataMember]
		public string NotificationIds
		{
			get
			{
				return NotificationIdsField;
			}
			set
			{
				if ((object)NotificationIdsField != value)
				{
					NotificationIdsField = value;
					RaisePropertyChanged("NotificationIds");
				}
			}
		}

		[DataMember]
		public string WebsiteTableName
		{
			get
			{
				return WebsiteTableNameField;
			}
			set
			{
				if ((object)WebsiteTableNameField != value)
				{
					WebsiteTableNameField = value;
					RaisePropertyChanged("WebsiteTableName");
				}
			}
		}
	}
	[DebuggerStepThrough]
	[Serializable]
	[DataContract(Namespace = "http://schemas.datacontract.org/2004/07/WELRETRO.Shared.Models.New.Request.ZalreRo", Name = "MarkLFWebsiteRecordsAsProcessedRequest")]
	[GeneratedCode("System.Runtime.Serialization", "4.0.0.0")]
	public class MarkLFWebsiteRecordsAsProcessedRequest : WCFBaseRequest
	{
		[OptionalField]
		private string NotificationIdsField;

		[OptionalField]
		private string WebsiteTableNameField;

		[DataMember]
		public string NotificationIds
		{
			get
			{
				return NotificationIdsField;
			}
			set
			{
				if ((object)NotificationIdsField != value)
				{
					NotificationIdsField = value;
					RaisePropertyChanged("NotificationIds");
				}
			}
		}

		[DataMember]
		public string WebsiteTableName
		{
			get
			{
				return WebsiteTableNameField;
			}
			set
			{
				if ((object)WebsiteTableNameField != value)
				{
					WebsiteTableNameField = value;
					RaisePropertyChanged("WebsiteTableName");
				}
			}
		}
	}
	[DebuggerStepThrough]
	[Serializable]
	[DataContract(Namespace = "http://schemas.datacontract.org/2004/07/WELRETRO.Shared.Models.New.Request.ZalreRo", Name = "ZalreRoDocumentRequest")]
	[GeneratedCode("System.Runtime.Serialization", "4.0.0.0")]
	public class ZalreRoDocumentRequest : WCFBaseRequest
	{
		[OptionalField]
		private string DOCUMENT_INDField;

		[OptionalField]
		private string FILE_BASE64Field;

		[OptionalField]
		private string FILE_EXTField;

		[OptionalField]
		private string FILE_NAMEField;

		[DataMember]
		public string DOCUMENT_IND
		{
			get
			{
				return DOCUMENT_INDField;
			}
			set
			{
				if ((object)DOCUMENT_INDField != value)
				{
					DOCUMENT_INDField = value;
					RaisePropertyChanged("DOCUMENT_IND");
				}
			}
		}

		[DataMember]
		public string FILE_BASE64
		{
			get
			{
				return FILE_BASE64Field;
			}
			set
			{
				if ((object)FILE_BASE64Field != value)
				{
					FILE_BASE64Field = value;
					RaisePropertyChanged("FILE_BASE64");
				}
			}
		}

		[DataMember]
		public string FILE_EXT
		{
			get
			{
				return FILE_EXTField;
			}
			set
			{
				if ((object)FILE_EXTField != value)
				{
					FILE_EXTField = value;
					RaisePropertyChanged("FILE_EXT");
				}
			}
		}

		[DataMember]
		public string FILE_NAME
		{
			get
			{
				return FILE_NAMEField;
			}
			set
			{
				if ((object)FILE_NAMEField != value)
				{
					FILE_NAMEField = value;
					RaisePropertyChanged("FILE_NAME");
				}
			}
		}
	}
	[DebuggerStepThrough]
	[Serializable]
	[DataContract(Namespace = "http://schemas.datacontract.org/2004/07/WELRETRO.Shared.Models.New.Request.ZalreRo", Name = "GetSiteInspectionsRequest")]
	[GeneratedCode("System.Runtime.Serialization", "4.0.0.0")]
	public class GetSiteInspectionsRequest : WCFBaseRequest
	{
		[OptionalField]
		private string CustomerNoField;

		[OptionalField]
		private string SiteInspectionIdField;

		[DataMember]
		public string CustomerNo
		{
			get
			{
				return CustomerNoField;
			}
			set
			{
				if ((object)CustomerNoField != value)
				{
					CustomerNoField = value;
					RaisePropertyChanged("CustomerNo");
				}
			}
		}

		[DataMember]
		public string SiteInspectionId
		{
			get
			{
				return SiteInspectionIdField;
			}
			set
			{
				if ((object)SiteInspectionIdField != value)
				{
					SiteInspectionIdField = value;
					RaisePropertyChanged("SiteInspectionId");
				}
			}
		}
	}
	[DebuggerStepThrough]
	[Serializable]
	[DataContract(Namespace = "http://schemas.datacontract.org/2004/07/WELRETRO.Shared.Models.New.Request.ZalreRo", Name = "GetCrmMappingsRequest")]
	[GeneratedCode("System.Runtime.Serialization", "4.0.0.0")]
	public class GetCrmMappingsRequest : WCFBaseRequest
	{
		[OptionalField]
		private string ExternalApiIdField;

		[DataMember]
		public string ExternalApiId
		{
			get
			{
				return ExternalApiIdField;
			}
			set
			{
				if ((object)ExternalApiIdField != value)
				{
					ExternalApiIdField = value;
					RaisePropertyChanged("ExternalApiId");
				}
			}
		}
	}
	[DebuggerStepThrough]
	[Serializable]
	[DataContract(Namespace = "http://schemas.datacontract.org/2004/07/WELRETRO.Shared.Models.New.Request.ZalreRo", Name = "UploadToSharepointRequest")]
	[GeneratedCode("System.Runtime.Serialization", "4.0.0.0")]
	public class UploadToSharepointRequest : WCFBaseRequest
	{
		[OptionalField]
		private string[] Base64FileListField;

		[OptionalField]
		private string[] FileNameListField;

		[OptionalField]
		private string SubFolderPathField;

		[DataMember]
		public string[] Base64FileList
		{
			get
			{
				return Base64FileListField;
			}
			set
			{
				if (!(Base64FileListField == value))
				{
					Base64FileListField = value;
					RaisePropertyChanged("Base64FileList");
				}
			}
		}

		[DataMember]
		public string[] FileNameList
		{
			get
			{
				return FileNameListField;
			}
			set
			{
				if (!(FileNameListField == value))
				{
					FileNameListField = value;
					RaisePropertyChanged("FileNameList");
				}
			}
		}

		[DataMember]
		public string SubFolderPath
		{
			get
			{
				return SubFolderPathField;
			}
			set
			{
				if ((object)SubFolderPathField != value)
				{
					SubFolderPathField = value;
					RaisePropertyChanged("SubFolderPath");
				}
			}
		}
	}
	[DebuggerStepThrough]
	[Serializable]
	[DataContract(Namespace = "http://schemas.datacontract.org/2004/07/WELRETRO.Shared.Models.New.Request.ZalreRo", Name = "UploadFileToRemoteServerRequest")]
	[GeneratedCode("System.Runtime.Serialization", "4.0.0.0")]
	public class UploadFileToRemoteServerRequest : WCFBaseRequest
	{
		[OptionalField]
		private string Base64FileField;

		[OptionalField]
		private string CorpLocField;

		[OptionalField]
		private string FileExtField;

		[OptionalField]
		private string RemoteFileNameField;

		[OptionalField]
		private string ServerIndField;

		[DataMember]
		public string Base64File
		{
			get
			{
				return Base64FileField;
			}
			set
			{
				if ((object)Base64FileField != value)
				{
					Base64FileField = value;
					RaisePropertyChanged("Base64File");
				}
			}
		}

		[DataMember]
		public string CorpLoc
		{
			get
			{
				return CorpLocField;
			}
			set
			{
				if ((object)CorpLocField != value)
				{
					CorpLocField = value;
					RaisePropertyChanged("CorpLoc");
				}
			}
		}

		[DataMember]
		public string FileExt
		{
			get
			{
				return FileExtField;
			}
			set
			{
				if ((object)FileExtField != value)
				{
					FileExtField = value;
					RaisePropertyChanged("FileExt");
				}
			}
		}

		[DataMember]
		public string RemoteFileName
		{
			get
			{
				return RemoteFileNameField;
			}
			set
			{
				if ((object)RemoteFileNameField != value)
				{
					RemoteFileNameField = value;
					RaisePropertyChanged("RemoteFileName");
				}
			}
		}

		[DataMember]
		public string ServerInd
		{
			get
			{
				return ServerIndField;
			}
			set
			{
				if ((object)ServerIndField != value)
				{
					ServerIndField = value;
					RaisePropertyChanged("ServerInd");
				}
			}
		}
	}
	[DebuggerStepThrough]
	[Serializable]
	[DataContract(Namespace = "http://schemas.datacontract.org/2004/07/WELRETRO.Shared.Models.New.Request.ZalreRo", Name = "NotifytoZalreRoRequest")]
	[GeneratedCode("System.Runtime.Serialization", "4.0.0.0")]
	public class NotifytoZalreRoRequest : WCFBaseRequest
	{
		[OptionalField]
		private string NotifytoZalreRoTokenIdField;

		[DataMember]
		public string NotifytoZalreRoTokenId
		{
			get
			{
				return NotifytoZalreRoTokenIdField;
			}
			set
			{
				if ((object)NotifytoZalreRoTokenIdField != value)
				{
					NotifytoZalreRoTokenIdField = value;
					RaisePropertyChanged("NotifytoZalreRoTokenId");
				}
			}
		}
	}
	[DebuggerStepThrough]
	[Serializable]
	[DataContract(Namespace = "http://schemas.datacontract.org/2004/07/WELRETRO.Shared.Models.New.Request.Mobile", Name = "SyncSiteInspectioninZalreRoRequest")]
	[GeneratedCode("System.Runtime.Serialization", "4.0.0.0")]
	public class SyncSiteInspectioninZalreRoRequest : WCFBaseRequest
	{
		[OptionalField]
		private SyncSiteInspectioninZalreRoCriteria WebServicesCriteriaField;

		[DataMember]
		public SyncSiteInspectioninZalreRoCriteria WebServicesCriteria
		{
			get
			{
				return WebServicesCriteriaField;
			}
			set
			{
				if ((object)WebServicesCriteriaField != value)
				{
					WebServicesCriteriaField = value;
					RaisePropertyChanged("WebServicesCriteria");
				}
			}
		}
	}
}
