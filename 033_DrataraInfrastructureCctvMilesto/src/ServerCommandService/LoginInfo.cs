namespace Dratara.Infrastructure.Cctv.Milestone.ServerCommandService
{
    using System.Runtime.Serialization;

    /// <summary>
    /// The answer to a login: the token the other calls carry, and how long it lives unless renewed.
    /// </summary>
    [System.Runtime.Serialization.DataContractAttribute(Name="LoginInfo", Namespace="http://videoos.net/2/XProtectCSServerCommand")]
    public class LoginInfo : object, System.Runtime.Serialization.IExtensibleDataObject {

        public System.Runtime.Serialization.ExtensionDataObject ExtensionData { get; set; }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Token { get; set; }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public TimeDuration TimeToLive { get; set; }
    }
}
