/*
 * A named display, optionally tied to a controller and a device object.
 */
using Dratara.Domain.Common.Entities;
using Dratara.Domain.Core;

namespace Dratara.Racs.Domain.MainModule.Entities
{
    public class Display : NamedEntityBase
    {
        public int? AccessControllerID { get; set; }

        public DeviceObject DeviceObject { get; set; }

        /// <summary>
        /// Null when DeviceObject is not loaded, even if DeviceObjectID is set.
        /// </summary>
        public string DeviceObjectName => DeviceObject?.DisplayName;

        public int? DeviceObjectID { get; set; }

        public byte State { get; set; }
    }
}
