/*
 * Lists every event from the event log service, with each row keyed by its event code. The view
 * also gets the category, severity, notify level, notify filter and schedule look-ups. GetEntity
 * fetches the whole event list again and matches the code. Adding opens the user event add dialog.
 * Editing opens EventEditViewPresenter with the code as its run parameters string. Deleting an
 * event that is not a user event throws before the service is called.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Dratara.Application.Presenters.Core;
using Dratara.Application.Presenters.StandardView.Core;
using Dratara.Application.Services.Core.ServerProxy;
using Dratara.Domain.Core;
using Dratara.Domain.EventLog.Entities;
using Dratara.Racs.Application.Services.Data;
using Dratara.Racs.Application.Views.StandardView.Common;
using IServiceProvider = Dratara.Application.Services.Core.IServiceProvider;

namespace Dratara.Racs.Application.Presenters.StandardView
{
    /// <summary>
    /// The catalogue of events, each row known by its code, with its category, severity and notify options;
    /// the operator adds and deletes his own events and edits any.
    /// </summary>
    [ViewPresenter]
    public class EventListViewPresenter : EntityListViewPresenter<IEventListView, Event>, IEventListViewEvents
    {
        public EventListViewPresenter(IServiceProvider services, string viewRunParameters)
            : base(services, viewRunParameters)
        {
        }

        public override short SystemObjectCode => (short)RacsSystemObjectCodes.Event;

        private IEventLogProxyService EventLog
        {
            get { return Services.GetService<IServerProxy>().GetService<IEventLogProxyService>(); }
        }

        protected override IEnumerable<Event> GetEntities()
        {
            return EventLog.GetAllEvents();
        }

        /// <summary>
        /// Uses the same code-as-key rule as the rows. It returns null when no event has this code.
        /// </summary>
        protected override Event GetEntity(int code)
        {
            return EventLog.GetAllEvents().FirstOrDefault(e => e.Code == code);
        }

        protected override void FillControls(Event[] entities)
        {
            ListView.FillCategoryGridColumn(EventLog.GetAllCategories());
            ListView.FillEventSeverities(EventScreenLists.Severities);
            ListView.FillEventNotifyLevels(EventScreenLists.NotifyLevels);
            ListView.FillEventNotifyFilters(EventLog.GetAllFilters());
            ListView.FillEventNotifySchedules(Services.GetService<IServerProxy>().GetService<IScheduleProxyService>().GetAll());
            ListView.FillControls(entities);
        }

        /// <summary>Only the operators' own events are deleted; those built into the program stay.</summary>
        protected override void DeleteEntity(Event entity)
        {
            // Throwing here stops the deletion before DeleteEvent runs, so an event with
            // IsUserEvent false never reaches the service.
            if (!entity.IsUserEvent)
            {
                throw new InvalidOperationException("An event built into the program is not deleted.");
            }
            EventLog.DeleteEvent(entity);
        }

        protected override IAddViewPresenter CreateAddViewPresenter()
        {
            return new UserEventAddViewPresenter(Services, null);
        }

        protected override IEditViewPresenter CreateEditViewPresenter(int code)
        {
            // The code goes to the edit dialog as text; for example, code 42 is passed as "42".
            return new EventEditViewPresenter(Services, code.ToString());
        }

        public void OnSelectionChanged()
        {
            // Forwards the view's selection change to the base's changed-row handling.
            OnSelectedRowChanged();
        }
    }
}
