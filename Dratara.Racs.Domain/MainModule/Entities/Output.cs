using System;
using Dratara.Domain.Common.Entities;
using Dratara.Domain.Core;

namespace Dratara.Racs.Domain.MainModule.Entities
{
    public class Output : NamedEntityBase
    {
        public int? AccessControllerID { get; set; }

        public int? ActivityScheduleID { get; set; }

        public string ActivityScheduleName { get; set; }

        public DeviceObject DeviceObject { get; set; }

        public string DeviceObjectName => DeviceObject?.DisplayName;

        public int? DeviceObjectID { get; set; }

        public int FunctionLimit { get; set; }

        public bool IsMultifunction { get; set; }

        public int? ResetScheduleID { get; set; }

        public string ResetScheduleName { get; set; }

        /// <summary>
        /// A copy of this object whose own values can change without touching the original.
        /// </summary>
        public Output Clone()
        {
            return CloneEntity<Output>();
        }

        /// <summary>
        /// The row's state in a list (4: deleted by another user).
        /// </summary>
        public byte State { get; set; }

        /// <summary>The name the tree captions and look-ups show (its name, as a network's).</summary>
        public string UserFriendlyName => Name;
    }
}
