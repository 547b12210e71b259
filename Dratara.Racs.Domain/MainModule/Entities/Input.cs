using System;
using Dratara.Domain.Common.Entities;
using Dratara.Domain.Core;

namespace Dratara.Racs.Domain.MainModule.Entities
{
    public class Input : NamedEntityBase, ILogicDeviceObject
    {
        public int? AccessControllerID { get; set; }

        public int? ActivityScheduleID { get; set; }

        public string ActivityScheduleName { get; set; }

        public int? BelongsToID { get; set; }

        [System.ComponentModel.DataAnnotations.Schema.NotMapped]

        public string BelongsToName { get; set; }

        public DeviceObject DeviceObject { get; set; }

        public string DeviceObjectName => DeviceObject?.DisplayName;

        public int? DeviceObjectID { get; set; }

        public int FunctionLimit { get; set; }

        public bool IsMultifunction { get; set; }

        public int? KeypadShortcut { get; set; } = 0;

        public string LcdMessage { get; set; }

        /// <summary>
        /// How much of its use limit the object has taken, as the lookups of assigned objects show it (not stored).
        /// </summary>
        public object ObjectUsageLimitIndicator { get; set; }

        public bool RegisterEventOnSwitchedOff { get; set; }

        public bool RegisterEventOnSwitchedOn { get; set; }

        public Dratara.Domain.EventLog.Entities.Event SwitchedOffEvent { get; set; }

        public int SwitchedOffEventCode { get; set; }

        public Dratara.Domain.EventLog.Entities.Event SwitchedOnEvent { get; set; }

        public int SwitchedOnEventCode { get; set; }

        /// <summary>
        /// A copy of this object whose own values can change without touching the original.
        /// </summary>
        public Input Clone()
        {
            return CloneEntity<Input>();
        }

        /// <summary>
        /// The row's state in a list (4: deleted by another user).
        /// </summary>
        public byte State { get; set; }

        public object[] DeviceObjectDisplayDescription { get; set; }

        public Function Function { get; set; }

        public int VirtualTerminalID { get; set; }
    }
}
