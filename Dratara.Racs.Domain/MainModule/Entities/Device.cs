using System.Collections.Generic;
using Dratara.Domain.Common.Entities;
using Dratara.Domain.Core;

namespace Dratara.Racs.Domain.MainModule.Entities
{
    public class Device : BaseDevice
    {
        public AccessController AccessController { get; set; }

        public int? AccessControllerID { get; set; }

        public string Description { get; set; }

        public ICollection<Device> Devices { get; set; }

        public string DisplayName { get; set; }

        /// <summary>The description the terminals' device look-ups show.</summary>
        public string DisplayDescription => Description;

        public ICollection<DeviceObject> Objects { get; set; }

        public string Signature { get; set; }

        public byte State { get; set; }

        public int? VirtualControllerID { get; set; }

        public string Name { get; set; }

        /// <summary>
        /// A copy of this object whose own values can change without touching the original.
        /// </summary>
        public Device Clone()
        {
            return CloneEntity<Device>();
        }

        /// <summary>
        /// The hardware version and the firmware the device reported.
        /// </summary>
        public string HardwareRevision { get; set; }

        public string FirmwareRevision { get; set; }

        /// <summary>
        /// A network device's comment, its communication password and its communication timeout, as its add, edit
        /// and details views show them.
        /// </summary>
        public string Comment { get; set; }

        public string CommunicationKey { get; set; }

        public int CommunicationTimeout { get; set; }
    }
}
