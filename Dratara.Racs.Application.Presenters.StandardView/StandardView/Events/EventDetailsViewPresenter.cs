/*
 * Shows one event, found by its code rather than by an ID. The view also gets the category,
 * severity, notify level, duration and schedule lists it needs to name the event's values.
 * GetEntity fetches every event from the event log service and picks the first one with that code,
 * or null when none matches. FillControls fills those lists before the event itself, then shows or
 * hides the notify options depending on whether the event can be notified.
 */
using System.Linq;
using Dratara.Application.Presenters.Core;
using Dratara.Application.Services.Core.ServerProxy;
using Dratara.Domain.Core;
using Dratara.Domain.EventLog.Entities;
using Dratara.Racs.Application.Services.Data;
using Dratara.Racs.Application.Views.StandardView.Common;
using IServiceProvider = Dratara.Application.Services.Core.IServiceProvider;

namespace Dratara.Racs.Application.Presenters.StandardView
{
    /// <summary>The details of the focused event (known by its code); its notify options only when it can be notified.</summary>
    [ViewPresenter]
    public class EventDetailsViewPresenter : EntityDetailsViewPresenter<IEventDetailsView, Event>, IEventDetailsViewEvents
    {
        public EventDetailsViewPresenter(IServiceProvider services, string viewRunParameters)
            : base(services, viewRunParameters)
        {
        }

        public override short SystemObjectCode => (short)RacsSystemObjectCodes.Event;

        private IEventLogProxyService EventLog
        {
            get { return Services.GetService<IServerProxy>().GetService<IEventLogProxyService>(); }
        }

        protected override Event GetEntity(int code)
        {
            // The int received is treated as an event code. There is no single-event call, so each
            // lookup fetches the whole event list.
            return EventLog.GetAllEvents().FirstOrDefault(e => e.Code == code);
        }

        protected override void FillControls(Event entity)
        {
            var schedules = Services.GetService<IServerProxy>().GetService<IScheduleProxyService>().GetAll();
            DetailsView.FillCategories(EventLog.GetAllCategories());
            DetailsView.FillEventSeverities(EventScreenLists.Severities);
            DetailsView.FillEventNotifyLevels(EventScreenLists.NotifyLevels);
            DetailsView.FillTimeDurations(EventScreenLists.TimeDurations);
            DetailsView.FillEventNotifySchedules(schedules);
            DetailsView.FillControls(entity);
            // For a notifiable event, the two flags tell the view whether this event has a notify
            // filter and a schedule set (a non-null ID). Otherwise the whole notify section is
            // hidden.
            if (entity.IsNotifiable())
            {
                DetailsView.ShowNotifyOptions(entity.NotifyFilterID != null, entity.NotifyScheduleID != null);
            }
            else
            {
                DetailsView.HideNotifyOptions();
            }
        }
    }
}
