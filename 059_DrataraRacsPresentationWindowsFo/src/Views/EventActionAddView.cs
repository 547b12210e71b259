// The plainest working form of the event action add dialog, which no file holds (see EventActionPlainEditView).
using System.Collections.Generic;
using Dratara.Domain.Security.Entities;
using Dratara.Infrastructure.Actions.Core;
using Dratara.Racs.Application.Views.StandardView.Common;

namespace Dratara.Racs.Presentation.WindowsForms.Views
{
    /// <summary>A new event action.</summary>
    public class EventActionAddView : EventActionPlainEditView, IEventActionAddView
    {
        public new IEventActionAddViewEvents EventsHandler
        {
            get => base.EventsHandler as IEventActionAddViewEvents;
            set => base.EventsHandler = value;
        }

        protected override void RaiseActionChanged() => EventsHandler?.OnActionChanged();

        public void FillControls(IList<IActionInfo> actions) => FillActionList(actions);
        public void FillOperators(IList<Operator> allOperators) => FillOperatorList(allOperators, new int[0]);
    }
}
