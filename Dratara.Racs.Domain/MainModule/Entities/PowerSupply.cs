using System;
using Dratara.Domain.Common.Entities;
using Dratara.Domain.Core;
namespace Dratara.Racs.Domain.MainModule.Entities
{
    public class PowerSupply : NamedEntityBase
    {
        public int? AccessControllerID { get; set; }

        public DeviceObject DeviceObject { get; set; }

        public int? DeviceObjectID { get; set; }

        /// <summary>
        /// A copy of this object whose own values can change without touching the original.
        /// </summary>
        public PowerSupply Clone()
        {
            return CloneEntity<PowerSupply>();
        }
    }
}
