/*
 * Maps one camera in the command service's XML: DeviceId and Name are read, and any other element
 * the server sends is held in ExtensionData, so it survives if the object is serialized back.
 */
namespace Dratara.Infrastructure.Cctv.Milestone.ServerCommandService
{
    using System.Runtime.Serialization;

    /// <summary>
    /// A camera of a recording server.
    /// </summary>
    [System.Runtime.Serialization.DataContractAttribute(Name="CameraInfo", Namespace="http://videoos.net/2/XProtectCSServerCommand")]
    public class CameraInfo : object, System.Runtime.Serialization.IExtensibleDataObject {

        public System.Runtime.Serialization.ExtensionDataObject ExtensionData { get; set; }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Guid DeviceId { get; set; }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Name { get; set; }
    }
}
