namespace Dratara.Infrastructure.Cctv.Milestone.ServerCommandService
{
    using System.Runtime.Serialization;

    /// <summary>
    /// Data contract of the server command service; no member of it is read here, so what the server sends
    /// is kept as extension data.
    /// </summary>
    [System.Runtime.Serialization.DataContractAttribute(Name="CustomSettingInternal", Namespace="http://videoos.net/2/XProtectCSServerCommand")]
    public class CustomSettingInternal : object, System.Runtime.Serialization.IExtensibleDataObject {

        public System.Runtime.Serialization.ExtensionDataObject ExtensionData { get; set; }
    }
}
