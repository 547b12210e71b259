using System;
using Dratara.Domain.Common.Entities;
using Dratara.Domain.Core;
namespace Dratara.Racs.Domain.MainModule.Entities
{
    public class PowerSupply : NamedEntityBase
    {
        public int? AccessControllerID { get; set; }

        public DeviceObject DeviceObject { get; set; }

        public string DeviceObjectName => DeviceObject?.DisplayName;

        public int? DeviceObjectID { get; set; }

        /// <summary>
        /// The row's state in a list (4: deleted by another user).
        /// </summary>
        public byte State { get; set; }

        /// <summary>
        /// The ID a list hands out when no power supply is focused.
        /// </summary>
        public static int INVALID_ID { get; set; } = (int)DomainStaticEntityIds.NullId;

        /// <summary>
        /// A copy of this object whose own values can change without touching the original.
        /// </summary>
        public PowerSupply Clone()
        {
            return CloneEntity<PowerSupply>();
        }
    }
}
