using System;
using Dratara.Domain.Common.Entities;
using Dratara.Domain.Core;
namespace Dratara.Racs.Domain.MainModule.Entities
{
    public class FunctionKey : NamedEntityBase, ILogicDeviceObject
    {
        public int? AccessControllerID { get; set; }

        public int? ActivityScheduleID { get; set; }

        public string ActivityScheduleName { get; set; }

        public int BelongsToID { get; set; }

        [System.ComponentModel.DataAnnotations.Schema.NotMapped]

        public string BelongsToName { get; set; }

        public DeviceObject DeviceObject { get; set; }

        public int? DeviceObjectID { get; set; }

        public string DisplayKeyCode => ((KeyCodes)KeyCode).ToString();

        public int FunctionLimit { get; set; }

        public bool IsMultifunction { get; set; }

        public int KeyCode { get; set; }

        /// <summary>
        /// How much of its use limit the object has taken, as the lookups of assigned objects show it (not stored).
        /// </summary>
        public object ObjectUsageLimitIndicator { get; set; }

        public int PressType { get; set; }

        public bool RegisterEventOnUsed { get; set; }

        public Dratara.Domain.EventLog.Entities.Event UsedEvent { get; set; }

        public int UsedEventCode { get; set; }

        /// <summary>
        /// A copy of this object whose own values can change without touching the original.
        /// </summary>
        public FunctionKey Clone()
        {
            return CloneEntity<FunctionKey>();
        }
    }
}
