namespace Dratara.Infrastructure.Cctv.Milestone.ServerCommandService
{
    using System.Runtime.Serialization;

    /// <summary>
    /// A recording server: the address its clients fetch images from, and its cameras.
    /// </summary>
    [System.Runtime.Serialization.DataContractAttribute(Name="RecorderInfo", Namespace="http://videoos.net/2/XProtectCSServerCommand")]
    public class RecorderInfo : object, System.Runtime.Serialization.IExtensibleDataObject {

        public System.Runtime.Serialization.ExtensionDataObject ExtensionData { get; set; }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public string WebServerUri { get; set; }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public CameraInfo[] Cameras { get; set; }
    }
}
