// The plainest working form of the event action edit dialog, which no file holds (see EventActionPlainEditView).
using System.Collections.Generic;
using System.Linq;
using Dratara.Domain.EventLog.Entities;
using Dratara.Domain.Security.Entities;
using Dratara.Infrastructure.Actions.Common;
using Dratara.Infrastructure.Actions.Core;
using Dratara.Racs.Application.Views.StandardView.Common;

namespace Dratara.Racs.Presentation.WindowsForms.Views
{
    /// <summary>An existing event action.</summary>
    public class EventActionEditView : EventActionPlainEditView, IEventActionEditView
    {
        public new IEventActionEditViewEvents EventsHandler
        {
            get => base.EventsHandler as IEventActionEditViewEvents;
            set => base.EventsHandler = value;
        }

        /// <summary>
        /// The base form calls this on every change of the chosen action, including one that
        /// SelectAction causes; with no handler set, nothing happens.
        /// </summary>
        protected override void RaiseActionChanged() => EventsHandler?.OnActionChanged();

        public void FillControls(EventAction eventAction)
        {
            // Remembers the name even when the action list holds no such action, so ActionName
            // still returns it.
            SelectAction(eventAction.ActionName);
            isActive.Checked = eventAction.IsActive;
            Select(filter, eventAction.FilterID);
            Select(communicationServer, eventAction.CommunicationServerID);
        }

        public void FillActions(IList<IActionInfo> actions) => FillActionList(actions);
        public void FillActionParameters(IList<ActionParameter> actionParameters) => ShowParameters(actionParameters);

        public void FillOperators(IList<Operator> allOperatorsInDb, ICollection<EventActionOperator> selectedOperators)
        {
            // A null selection checks no operator; otherwise each operator whose ID appears among
            // the selected ones starts checked.
            FillOperatorList(allOperatorsInDb, (selectedOperators ?? new List<EventActionOperator>()).Select(o => o.OperatorID));
        }

        public void SetEventValidityTime(int selectedIndex)
        {
            // An index outside the filled items is ignored and the current choice stays: with
            // three items, 3 or -1 change nothing.
            if (selectedIndex >= 0 && selectedIndex < eventValidityTime.Items.Count) eventValidityTime.SelectedIndex = selectedIndex;
        }
    }
}
