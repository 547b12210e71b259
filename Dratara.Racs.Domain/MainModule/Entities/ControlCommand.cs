using Dratara.Domain.Core;
using Dratara.Domain.EventLog.Entities;

namespace Dratara.Racs.Domain.MainModule.Entities
{
    public class ControlCommand : NamedEntityBase, ILogicDeviceObject
    {
        public AccessController AccessController { get; set; }

        public int? AccessControllerID { get; set; }

        public int? ActivityScheduleID { get; set; }

        public string ActivityScheduleName { get; set; }

        public int FunctionLimit { get; set; }

        public bool IsMultifunction { get; set; }

        /// <summary>
        /// How much of its use limit the object has taken, as the lookups of assigned objects show it (not stored).
        /// </summary>
        public object ObjectUsageLimitIndicator { get; set; }

        public bool RegisterEventOnUsed { get; set; }

        public Event UsedEvent { get; set; }

        public int UsedEventCode { get; set; }

        /// <summary>The name the tree captions and look-ups show (its name, as a network's).</summary>
        public string UserFriendlyName => Name;

        /// <summary>
        /// The row's state in a list (4: deleted by another user).
        /// </summary>
        public byte State { get; set; }

        /// <summary>
        /// A copy of this object whose own values can change without touching the original.
        /// </summary>
        public ControlCommand Clone()
        {
            return CloneEntity<ControlCommand>();
        }
    }
}
