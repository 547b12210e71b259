using System.Collections.Generic;
using System.Linq;
using Dratara.Domain.EventLog.Entities;
using Dratara.Infrastructure.Actions.Common;
using Dratara.Infrastructure.Actions.Core;

namespace Dratara.Racs.Application.Presenters.StandardView
{
    /// <summary>
    /// What the event action screens share: the actions offered (no action of the parts describes itself by an
    /// <see cref="IActionInfo"/>, so none is offered), the validity times (minutes; 0: none) and how an action's
    /// parameters are shown in its row.
    /// </summary>
    public static class EventActionInfos
    {
        public static readonly IList<IActionInfo> All = new List<IActionInfo>();

        public static readonly int[] ValidityTimes = { 0, 1, 5, 10, 15, 30, 60 };

        public static IList<KeyValuePair<string, string>> ValidityTimeItems =>
            ValidityTimes.Select(t => new KeyValuePair<string, string>(t.ToString(), t.ToString())).ToList();

        /// <summary>Sets what the dialog holds into the action.</summary>
        public static void Read(EventAction action, string actionName, bool isActive, int? filterId, int eventValidityTime, int? communicationServerId,
            int[] operatorIds, IList<ActionParameter> parameters)
        {
            action.ActionName = actionName;
            action.IsActive = isActive;
            action.FilterID = filterId;
            action.EventValidityTime = eventValidityTime;
            action.CommunicationServerID = communicationServerId;
            action.Operators = (operatorIds ?? new int[0]).Select(id => new EventActionOperator { EventActionID = action.ID, OperatorID = id }).ToList();
            action.Parameters = parameters ?? new List<ActionParameter>();
            action.DisplayDescription = string.Join(", ", action.Parameters.Select(p => p.Name + ": " + p.Value));
        }
    }
}
