/*
 * Data contract carrying a duration as a whole count of microseconds.
 */
namespace Dratara.Infrastructure.Cctv.Milestone.ServerCommandService
{
    using System.Runtime.Serialization;

    /// <summary>
    /// A span of time in microseconds.
    /// </summary>
    [System.Runtime.Serialization.DataContractAttribute(Name="TimeDuration", Namespace="http://videoos.net/2/XProtectCSServerCommand")]
    public class TimeDuration : object, System.Runtime.Serialization.IExtensibleDataObject {

        /// <summary>
        /// Holds elements the server sends that this class doesn't declare, so they survive a round
        /// trip.
        /// </summary>
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData { get; set; }

        /// <summary>
        /// No Name is set, so the element is serialized as MicroSeconds.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public long MicroSeconds { get; set; }
    }
}
