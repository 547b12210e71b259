/*
 * Declares the licensing data contracts and the client WCF contract for a licence service. Three
 * int-backed enums describe hardware key state, licence validity and licence type, and are marked
 * so the DataContractSerializer sends them by member name. ILicenseManagementService offers key,
 * licence and status lookups by product string plus a parameterless Ping, each with a
 * Task-returning Async twin on the same Action. The two lookups typed as object rely on their
 * ServiceKnownType lists so the reply's runtime type can be resolved.
 */
namespace SeldeVia.LicenseManagementService {
    /// <summary>
    /// The DataContract Name and Namespace give this enum the XML identity the server expects.
    /// Changing either breaks the match even if the C# name stays the same.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [global::System.Runtime.Serialization.DataContractAttribute(Name="HardwareKeyState", Namespace="http://schemas.datacontract.org/2004/07/Dratara.Infrastructure.Licensing")]
    public enum HardwareKeyState : int {
        
        /// <summary>
        /// EnumMember without a Value makes the member name itself the wire text, so NotReqiured
        /// and every other member must keep its exact spelling. The numeric values matter only
        /// inside the process.
        /// </summary>
        [global::System.Runtime.Serialization.EnumMemberAttribute()]
        Connected = 0,
        
        [global::System.Runtime.Serialization.EnumMemberAttribute()]
        Disconnected = 1,
        
        [global::System.Runtime.Serialization.EnumMemberAttribute()]
        NotReqiured = 2,
    }
    
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [global::System.Runtime.Serialization.DataContractAttribute(Name="LicenseStates", Namespace="http://schemas.datacontract.org/2004/07/Dratara.Infrastructure.Licensing")]
    public enum LicenseStates : int {
        
        /// <summary>
        /// Valid is 0, so a default-initialized LicenseStates field reads as Valid. The other named
        /// states run from 1 to 8.
        /// </summary>
        [global::System.Runtime.Serialization.EnumMemberAttribute()]
        Valid = 0,
        
        [global::System.Runtime.Serialization.EnumMemberAttribute()]
        LicenseFileNotFound = 1,
        
        [global::System.Runtime.Serialization.EnumMemberAttribute()]
        LicenseCertificateNotFound = 2,
        
        [global::System.Runtime.Serialization.EnumMemberAttribute()]
        LicenseCertificateNotValid = 3,
        
        [global::System.Runtime.Serialization.EnumMemberAttribute()]
        InvalidLicenseSignature = 4,
        
        [global::System.Runtime.Serialization.EnumMemberAttribute()]
        DeviceKeyNotFound = 5,
        
        [global::System.Runtime.Serialization.EnumMemberAttribute()]
        DeviceKeyInvalid = 6,
        
        [global::System.Runtime.Serialization.EnumMemberAttribute()]
        InvalidWorkstationUID = 7,
        
        [global::System.Runtime.Serialization.EnumMemberAttribute()]
        Expired = 8,
        
        /// <summary>
        /// Unknown is 255, leaving 9 through 254 undefined. A number in that range cast to
        /// LicenseStates matches no member, and the DataContractSerializer refuses to serialize it.
        /// </summary>
        [global::System.Runtime.Serialization.EnumMemberAttribute()]
        Unknown = 255,
    }

    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [global::System.Runtime.Serialization.DataContractAttribute(Name="LicenseType", Namespace="http://schemas.datacontract.org/2004/07/Dratara.Infrastructure.Licensing")]
    public enum LicenseType : int {
        
        [global::System.Runtime.Serialization.EnumMemberAttribute()]
        Lite = 0,
        
        [global::System.Runtime.Serialization.EnumMemberAttribute()]
        Standard = 1,
        
        [global::System.Runtime.Serialization.EnumMemberAttribute()]
        Extended = 2,
        
        /// <summary>
        /// Trial is 4 and no member has 3, so a LicenseType cast from 3 is undefined and fails
        /// serialization the same way.
        /// </summary>
        [global::System.Runtime.Serialization.EnumMemberAttribute()]
        Trial = 4,
    }
    
    /// <summary>
    /// As with the other contracts, ConfigurationName is how endpoint configuration names this
    /// contract, and the Namespace and Actions must match the server.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [global::System.ServiceModel.ServiceContractAttribute(Namespace="http://www.vendor.example/communication", ConfigurationName="LicenseManagementService.ILicenseManagementService")]
    public interface ILicenseManagementService {
        
        /// <summary>
        /// Returns object, so the reply's runtime type must appear in this ServiceKnownType list.
        /// Without an entry the serializer cannot resolve the type named in the reply, and the call
        /// fails.
        /// </summary>
        [global::System.ServiceModel.OperationContractAttribute(Action="http://www.vendor.example/communication/ILicenseManagementService/GetSoftwarePublicKey", ReplyAction="http://www.vendor.example/communication/ILicenseManagementService/GetSoftwarePublicKeyResp" +
            "onse")]
        [global::System.ServiceModel.ServiceKnownTypeAttribute(typeof(LicenseFile))]
        [global::System.ServiceModel.ServiceKnownTypeAttribute(typeof(LicenseState))]
        [global::System.ServiceModel.ServiceKnownTypeAttribute(typeof(HardwareKeyState))]
        [global::System.ServiceModel.ServiceKnownTypeAttribute(typeof(LicenseStates))]
        [global::System.ServiceModel.ServiceKnownTypeAttribute(typeof(X509SignedLicense))]
        [global::System.ServiceModel.ServiceKnownTypeAttribute(typeof(License))]
        [global::System.ServiceModel.ServiceKnownTypeAttribute(typeof(LicenseInfo))]
        [global::System.ServiceModel.ServiceKnownTypeAttribute(typeof(LicenseType))]
        [global::System.ServiceModel.ServiceKnownTypeAttribute(typeof(System.Security.Cryptography.X509Certificates.X509Certificate2))]
        [global::System.ServiceModel.ServiceKnownTypeAttribute(typeof(System.Security.Cryptography.X509Certificates.X509Certificate))]
        object GetSoftwarePublicKey(string product);
        
        /// <summary>
        /// Async twin sharing GetSoftwarePublicKey's Action; the Task yields the same object
        /// result.
        /// </summary>
        [global::System.ServiceModel.OperationContractAttribute(Action="http://www.vendor.example/communication/ILicenseManagementService/GetSoftwarePublicKey", ReplyAction="http://www.vendor.example/communication/ILicenseManagementService/GetSoftwarePublicKeyResp" +
            "onse")]
        System.Threading.Tasks.Task<object> GetSoftwarePublicKeyAsync(string product);
        
        /// <summary>
        /// Carries the same known-type list as GetSoftwarePublicKey: licence containers, states,
        /// the enums above and both X509 certificate classes, since the object result may be any of
        /// them.
        /// </summary>
        [global::System.ServiceModel.OperationContractAttribute(Action="http://www.vendor.example/communication/ILicenseManagementService/GetLicense", ReplyAction="http://www.vendor.example/communication/ILicenseManagementService/GetLicenseResponse")]
        [global::System.ServiceModel.ServiceKnownTypeAttribute(typeof(LicenseFile))]
        [global::System.ServiceModel.ServiceKnownTypeAttribute(typeof(LicenseState))]
        [global::System.ServiceModel.ServiceKnownTypeAttribute(typeof(HardwareKeyState))]
        [global::System.ServiceModel.ServiceKnownTypeAttribute(typeof(LicenseStates))]
        [global::System.ServiceModel.ServiceKnownTypeAttribute(typeof(X509SignedLicense))]
        [global::System.ServiceModel.ServiceKnownTypeAttribute(typeof(License))]
        [global::System.ServiceModel.ServiceKnownTypeAttribute(typeof(LicenseInfo))]
        [global::System.ServiceModel.ServiceKnownTypeAttribute(typeof(LicenseType))]
        [global::System.ServiceModel.ServiceKnownTypeAttribute(typeof(System.Security.Cryptography.X509Certificates.X509Certificate2))]
        [global::System.ServiceModel.ServiceKnownTypeAttribute(typeof(System.Security.Cryptography.X509Certificates.X509Certificate))]
        object GetLicense(string product);
        
        [global::System.ServiceModel.OperationContractAttribute(Action="http://www.vendor.example/communication/ILicenseManagementService/GetLicense", ReplyAction="http://www.vendor.example/communication/ILicenseManagementService/GetLicenseResponse")]
        System.Threading.Tasks.Task<object> GetLicenseAsync(string product);
        
        /// <summary>
        /// Returns LicenseState, a type distinct from the LicenseStates enum, and declares it
        /// directly, so it needs no known-type entry.
        /// </summary>
        [global::System.ServiceModel.OperationContractAttribute(Action="http://www.vendor.example/communication/ILicenseManagementService/GetLicenseStatus", ReplyAction="http://www.vendor.example/communication/ILicenseManagementService/GetLicenseStatusRe" +
            "sponse")]
        LicenseState GetLicenseStatus(string product);
        
        [global::System.ServiceModel.OperationContractAttribute(Action="http://www.vendor.example/communication/ILicenseManagementService/GetLicenseStatus", ReplyAction="http://www.vendor.example/communication/ILicenseManagementService/GetLicenseStatusRe" +
            "sponse")]
        System.Threading.Tasks.Task<LicenseState> GetLicenseStatusAsync(string product);
        
        /// <summary>
        /// Takes no argument, unlike the other operations here, which take a product string. A
        /// transport failure raises a communication exception instead of returning false.
        /// </summary>
        [global::System.ServiceModel.OperationContractAttribute(Action="http://www.vendor.example/communication/ILicenseManagementService/Ping", ReplyAction="http://www.vendor.example/communication/ILicenseManagementService/PingResponse")]
        bool Ping();
        
        /// <summary>
        /// Async twin of Ping, on the same Action.
        /// </summary>
        [global::System.ServiceModel.OperationContractAttribute(Action="http://www.vendor.example/communication/ILicenseManagementService/Ping", ReplyAction="http://www.vendor.example/communication/ILicenseManagementService/PingResponse")]
        System.Threading.Tasks.Task<bool> PingAsync();
    }
}
