using Dratara.Domain.Common.Entities;

namespace Dratara.Racs.Domain.MainModule.Dto
{
    /// <summary>
    /// An imported object of a device (an input, output, reader...), known by its unique name.
    /// </summary>
    public class DeviceObjectData
    {
        public string UniqueName { get; set; }

        public string ObjectName { get; set; }

        public byte ObjectKind { get; set; }

        public string RSAddress { get; set; }

        public string Comment { get; set; }

        /// <summary>
        /// The device object to store; the importer sets its device.
        /// </summary>
        public DeviceObject Map()
        {
            return new DeviceObject
            {
                UniqueName = UniqueName,
                ObjectName = ObjectName,
                ObjectKind = ObjectKind,
                RSAddress = RSAddress,
                Comment = Comment
            };
        }
    }
}
