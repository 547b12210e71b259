using Dratara.Domain.Core;
using Dratara.Racs.Domain.MainModule.Entities;

namespace Dratara.Domain.Common.Entities
{
    /// <summary>
    /// One object of a controller's device (an input or output line, a credential reader, a
    /// keypad, a display or a power supply); kept in the access-control domain, whose devices
    /// own it, under the namespace its callers import.
    /// </summary>
    public class DeviceObject : BaseDeviceObject
    {
        [System.ComponentModel.DataAnnotations.Schema.NotMapped]
        public bool AssignedToObject { get; set; }

        public string Description { get; set; }

        public Device Device { get; set; }

        public string DeviceName { get; set; }

        public string DisplayDescription { get; set; }

        public string DisplayName { get; set; }

        public string DisplayType { get; set; }

        public bool IsOutputBinaryWithoutModulation { get; set; }

        public byte ObjectKind { get; set; }

        public string ObjectName { get; set; }

        public string RSAddress { get; set; }

        public byte State { get; set; }

        public bool UsedInFunction { get; set; }

        public int DeviceID { get; set; }

        public string UniqueName { get; set; }
    }
}
