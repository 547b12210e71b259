/*
 * Carries the configuration reply; only Recorders is mapped, and every other element the server
 * sends goes to ExtensionData.
 */
namespace Dratara.Infrastructure.Cctv.Milestone.ServerCommandService
{
    using System.Runtime.Serialization;

    /// <summary>
    /// The system's configuration as the logged-in user sees it.
    /// </summary>
    [System.Runtime.Serialization.DataContractAttribute(Name="ConfigurationInfo", Namespace="http://videoos.net/2/XProtectCSServerCommand")]
    public class ConfigurationInfo : object, System.Runtime.Serialization.IExtensibleDataObject {

        public System.Runtime.Serialization.ExtensionDataObject ExtensionData { get; set; }

        /// <summary>
        /// Stays null when the reply has no Recorders element.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public RecorderInfo[] Recorders { get; set; }
    }
}
