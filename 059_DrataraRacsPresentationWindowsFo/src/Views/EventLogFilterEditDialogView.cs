// The plainest working form of the event log filter edit dialog, which no file holds in a building form (see
// EventLogFilterPlainEditView; the first commit's EventLogFilterEditView, whose name this class may not take, is left out
// with the EventLogFilterDefiningControl it hosts): the stored filter's name, time range, criteria and details, shown once
// the choices are filled.
using Dratara.Domain.EventLog.Entities;
using Dratara.Racs.Application.Views.StandardView.Common;

namespace Dratara.Racs.Presentation.WindowsForms.Views
{
    /// <summary>An existing event log filter, one row a criterion.</summary>
    public class EventLogFilterEditDialogView : EventLogFilterPlainEditView, IEventLogFilterEditView
    {
        private EventLogFilter filter;

        public new IEventLogFilterEditViewEvents EventsHandler
        {
            get => base.EventsHandler as IEventLogFilterEditViewEvents;
            set => base.EventsHandler = value;
        }

        public void SaveFilterBeforeFilling(EventLogFilter eventLogFilter) => filter = eventLogFilter;

        /// <summary>The choices filled, the saved filter's are selected and checked.</summary>
        public override void FinishSettingViewAfterFilling() => ShowCriteria(filter);

        public void FillName() => name.Text = filter.Name;
        public void FillDetails() => details.Text = filter.Details;

        /// <summary>The plain form's controls are the same for a system filter.</summary>
        public void PrepareControls(bool isSystemFilter) { }
    }
}
