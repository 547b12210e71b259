/*
 * Adds an operator's own event to the catalogue. FillView fills the category, severity, font
 * style, notify level, duration and schedule choices, and ReadEntity builds an event from the
 * dialog with the user event flag set. InsertEntity stores the event through the event log service
 * and returns the event's code as the new row's ID.
 */
using Dratara.Application.Presenters.Core;
using Dratara.Application.Services.Core.ServerProxy;
using Dratara.Domain.Core;
using Dratara.Domain.EventLog.Entities;
using Dratara.Racs.Application.Services.Data;
using Dratara.Racs.Application.Views.StandardView.Common;
using IServiceProvider = Dratara.Application.Services.Core.IServiceProvider;

namespace Dratara.Racs.Application.Presenters.StandardView
{
    /// <summary>Adds an operator's own event to the catalogue; the list knows it by its code, which is the added row's ID.</summary>
    [ViewPresenter]
    public class UserEventAddViewPresenter : EntityAddViewPresenter<IUserEventAddView, Event>, IUserEventAddViewEvents
    {
        public UserEventAddViewPresenter(IServiceProvider services, string viewRunParameters)
            : base(services, viewRunParameters)
        {
        }

        public override short SystemObjectCode => (short)RacsSystemObjectCodes.Event;

        /// <summary>
        /// Looked up through the server proxy on each use. FillView and InsertEntity each fetch it
        /// separately.
        /// </summary>
        private IEventLogProxyService EventLog
        {
            get { return Services.GetService<IServerProxy>().GetService<IEventLogProxyService>(); }
        }

        protected override bool FillView()
        {
            DialogView.FillCategories(EventLog.GetAllCategories());
            // Severities and time durations come from EventScreenLists as empty lists, so those
            // two choices start with nothing to pick.
            DialogView.FillEventSeverities(EventScreenLists.Severities);
            DialogView.FillFontStyles();
            DialogView.FillEventNotifyLevels(EventScreenLists.NotifyLevels);
            DialogView.FillTimeDurations(EventScreenLists.TimeDurations);
            // The notify schedules are every schedule the schedule service returns.
            DialogView.FillEventNotifySchedules(Services.GetService<IServerProxy>().GetService<IScheduleProxyService>().GetAll());
            return true;
        }

        protected override Event ReadEntity()
        {
            // Every event built here has IsUserEvent set to true, whatever the dialog shows.
            return new Event
            {
                Code = DialogView.Code,
                Name = DialogView.EventName,
                Description = DialogView.Description,
                IsUserEvent = true,
                Severity = DialogView.Severity,
                DefaultCategoryID = DialogView.DefaultCatagoryID,
                Sound = DialogView.Sound,
                Alarm = DialogView.Alarm,
                ConfirmationRequired = DialogView.ConfirmationRequired,
                ConfirmationRequiredUpTo = DialogView.ConfirmationRequiredUpTo,
                FontName = DialogView.FontName,
                FontStyle = DialogView.FontStyle,
                FontSize = DialogView.FontSize,
                FontColor = DialogView.FontColor,
                BackColor = DialogView.BackColor,
                NotifyLevel = DialogView.NotifyLevel,
                NotifyScheduleID = DialogView.NotifyScheduleID
            };
        }

        protected override int InsertEntity(Event entity)
        {
            EventLog.InsertEvent(entity);
            // No value from InsertEvent is used, so the code typed in the dialog becomes the row
            // ID. For example, a code of 1001 gives the list row 1001.
            return entity.Code;
        }
    }
}
