namespace PelmeNo.ServiceReference3 {
    using System.Runtime.Serialization;
    
    
    /// <summary>
    /// ServiceReference3.MobileDeviceType에 대해 생성  됨.
    /// </summary>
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
}
