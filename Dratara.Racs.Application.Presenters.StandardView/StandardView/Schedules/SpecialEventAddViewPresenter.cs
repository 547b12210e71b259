/*
 * Adds a special event to the schedule given by OwnerId. FillView reloads the schedule mode
 * container, reads the schedule to learn its kind, and fills the dialog with all calendars and the
 * values of that kind. The kind is kept in _scheduleType for the time-value editor. ReadEntity
 * builds a new SpecialEvent from the dialog, and InsertEntity assigns it to the schedule through
 * the schedule proxy service.
 */
using System.Collections.Generic;
using System.Linq;
using Dratara.Application.Presenters.Core;
using Dratara.Application.Presenters.StandardView.Core;
using Dratara.Application.Services.Core.ServerProxy;
using Dratara.Cytabex.Application.Views.StandardView.Common;
using Dratara.Domain.Common.Entities;
using Dratara.Racs.Application.Presenters.StandardView.Common;
using Dratara.Racs.Application.Services.Data;
using Dratara.Racs.Domain.MainModule.Entities;
using Dratara.Racs.Domain.MainModule.Generated;
using IServiceProvider = Dratara.Application.Services.Core.IServiceProvider;

namespace Dratara.Racs.Application.Presenters.StandardView
{
    /// <summary>
    /// Adds a special event to a schedule (AddViewParameters.Id): on the dates of a calendar or on
    /// its own date, range or weekday, with the time values of the schedule's kind.
    /// </summary>
    [ViewPresenter]
    public class SpecialEventAddViewPresenter : EntityAddViewPresenter<ISpecialEventAddView, SpecialEvent>, ISpecialEventAddViewPresenter, ISpecialEventAddViewEvents
    {
        /// <summary>
        /// Set only in FillView; until then it is 0.
        /// </summary>
        private int _scheduleType;

        public SpecialEventAddViewPresenter(IServiceProvider services, string viewRunParameters)
            : base(services, viewRunParameters)
        {
        }

        public override short SystemObjectCode => RacsSystemObjects.SpecialEvent;

        private IScheduleProxyService ScheduleService
        {
            get { return Services.GetService<IServerProxy>().GetService<IScheduleProxyService>(); }
        }

        protected override bool FillView()
        {
            ScheduleModes.Read(Services);
            var schedule = ScheduleService.GetById(OwnerId);
            // A missing schedule makes FillView return false, and the dialog is left unfilled.
            if (schedule == null)
            {
                return false;
            }
            // _scheduleType decides which values ValuesOf offers and which time-value editor
            // opens.
            _scheduleType = schedule.Type;
            var calendars = Services.GetService<IServerProxy>().GetService<ICalendarProxyService>().GetAllListItems(CurrentSessionToken);
            DialogView.FillControls(calendars.ToArray(), ScheduleModes.ValuesOf(_scheduleType), _scheduleType);
            // Applies the control visibility for the initial event type; the two change handlers
            // below repeat this whenever the operator changes the type or the entry type.
            DialogView.SetControlVisibilityAccordingToSpecialEventType();
            return true;
        }

        public void OnSpecialEventTypeChanged()
        {
            DialogView.SetControlVisibilityAccordingToSpecialEventType();
        }

        public void OnCalendarEntryTypeChanged()
        {
            DialogView.SetControlVisibilityAccordingToCalendarEntryType();
        }

        /// <summary>An event schedule sets moments, the others time ranges.</summary>
        public void OnEditTimeValuesViewShowing()
        {
            if (_scheduleType == (int)ScheduleType.Event)
            {
                DialogView.ShowTimeMomentTimeValuesEditView(_scheduleType);
            }
            else
            {
                DialogView.ShowTimeRangeTimeValuesEditView();
            }
        }

        protected override SpecialEvent ReadEntity()
        {
            // A null TimeValues becomes an empty list. Calendar id 0 means no calendar, so
            // CalendarId 3 is stored as 3 and CalendarId 0 as null. OwnerId sets ScheduleID here
            // and is also the target of the insert.
            return new SpecialEvent
            {
                ScheduleID = OwnerId,
                Name = DialogView.SpecialEventName,
                EventPriority = DialogView.EventPriority,
                TimeValues = (DialogView.TimeValues ?? new SpecialEventTimeValue[0]).ToList(),
                SpecialEventType = DialogView.SpecialEventType,
                CalendarID = DialogView.CalendarId == 0 ? (int?)null : DialogView.CalendarId,
                CalendarEntryType = DialogView.CalendarEntryType,
                Date = DialogView.Date,
                StartDate = DialogView.StartDate,
                EndDate = DialogView.EndDate,
                WeekNDay = DialogView.WeekNDay
            };
        }

        protected override int InsertEntity(SpecialEvent entity)
        {
            // The int returned by AssignSpecialEvent is handed back to the base presenter as the
            // result of InsertEntity.
            return ScheduleService.AssignSpecialEvent(OwnerId, entity);
        }
    }
}
