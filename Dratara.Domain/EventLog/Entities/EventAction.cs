using System.Collections.Generic;
using Dratara.Domain.Core;
using Dratara.Infrastructure.Actions.Common;

namespace Dratara.Domain.EventLog.Entities
{
    /// <summary>
    /// What the program does when an event that passes the filter is logged: the action (by its name) with its
    /// parameters, run by a communication server or on the operators' workstations.
    /// </summary>
    public class EventAction : EntityBase
    {
        public string ActionName { get; set; }

        /// <summary>
        /// The action's parameters as the list shows them.
        /// </summary>
        public string DisplayDescription { get; set; }

        public IList<ActionParameter> Parameters { get; set; }

        /// <summary>
        /// The event log filter the events must pass; null: every event.
        /// </summary>
        public int? FilterID { get; set; }

        public bool IsActive { get; set; }

        /// <summary>
        /// Minutes after its logging that an event still runs the action; 0: no limit.
        /// </summary>
        public int EventValidityTime { get; set; }

        public int? CommunicationServerID { get; set; }

        /// <summary>
        /// The operators whose workstations run the action.
        /// </summary>
        public ICollection<EventActionOperator> Operators { get; set; }
    }
}
