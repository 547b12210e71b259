/*
 * Edits one special event, which is loaded by id through GetSpecialEventById. FillControls reloads
 * the schedule mode container, finds the kind of the event's schedule, fills the calendars and the
 * event, and locks the calendar choice. ReadControls copies the dialog back, and UpdateEntity
 * sends the original and modified events through the schedule proxy service. A conflicting change
 * can lead to the dialog from CreateOptimisticConcurrencyViewPresenter.
 */
using System.Collections.Generic;
using System.Linq;
using Dratara.Application.Presenters.Core;
using Dratara.Application.Presenters.StandardView.Common;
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
    /// Edits a special event of a schedule (EditViewParameters.Id); its calendar stays.
    /// </summary>
    [ViewPresenter]
    public class SpecialEventEditViewPresenter : EntityEditViewPresenter<ISpecialEventEditView, SpecialEvent>, ISpecialEventEditViewPresenter, ISpecialEventEditViewEvents
    {
        /// <summary>
        /// The kind of the event's schedule; it is set in FillControls and read when the time-value
        /// editor opens.
        /// </summary>
        private int _scheduleType;

        public SpecialEventEditViewPresenter(IServiceProvider services, string viewRunParameters)
            : base(services, viewRunParameters)
        {
        }

        public override short SystemObjectCode => RacsSystemObjects.SpecialEvent;

        private IScheduleProxyService ScheduleService
        {
            get { return Services.GetService<IServerProxy>().GetService<IScheduleProxyService>(); }
        }

        protected override SpecialEvent GetEntity(int id)
        {
            return ScheduleService.GetSpecialEventById(id);
        }

        protected override void FillControls(SpecialEvent entity)
        {
            ScheduleModes.Read(Services);
            // If the schedule cannot be read, the kind falls back to 0, which then goes through
            // the same switch in ScheduleModes.ValuesOf as any stored kind.
            _scheduleType = ScheduleService.GetById(entity.ScheduleID)?.Type ?? 0;
            // The calendars are filled before the event itself is put into the dialog.
            DialogView.FillCalendars(Services.GetService<IServerProxy>().GetService<ICalendarProxyService>().GetAllListItems(CurrentSessionToken).ToList());
            DialogView.FillControls(entity, ScheduleModes.ValuesOf(_scheduleType), _scheduleType);
            DialogView.SetControlVisibilityAccordingToSpecialEventType();
            // The calendar choice is locked after filling. ReadControls never sets CalendarID or
            // ScheduleID, so both keep their loaded values.
            DialogView.LockCalendarSelection();
        }

        public void OnSpecialEventTypeChanged()
        {
            DialogView.SetControlVisibilityAccordingToSpecialEventType();
        }

        public void OnCalendarEntryTypeChanged()
        {
            DialogView.SetControlVisibilityAccordingToCalendarEntryType();
        }

        public void OnEditTimeValuesViewShowing()
        {
            // Same choice as in the add dialog: the Event kind opens the moment editor, and every
            // other kind opens the range editor.
            if (_scheduleType == (int)ScheduleType.Event)
            {
                DialogView.ShowTimeMomentTimeValuesEditView(_scheduleType);
            }
            else
            {
                DialogView.ShowTimeRangeTimeValuesEditView();
            }
        }

        protected override void ReadControls(SpecialEvent entity)
        {
            entity.Name = DialogView.SpecialEventName;
            entity.EventPriority = DialogView.EventPriority;
            // A null TimeValues from the dialog is stored as an empty list.
            entity.TimeValues = (DialogView.TimeValues ?? new SpecialEventTimeValue[0]).ToList();
            entity.SpecialEventType = DialogView.SpecialEventType;
            entity.CalendarEntryType = DialogView.CalendarEntryType;
            entity.Date = DialogView.Date;
            entity.StartDate = DialogView.StartDate;
            entity.EndDate = DialogView.EndDate;
            entity.WeekNDay = DialogView.WeekNDay;
        }

        protected override void UpdateEntity(SpecialEvent original, SpecialEvent modified, bool clientWins)
        {
            // clientWins is passed through, but unlike the schedule update, no session token goes
            // with it.
            ScheduleService.UpdateAssignedSpecialEvent(original, modified, clientWins);
        }

        protected override IDialogPresenter CreateOptimisticConcurrencyViewPresenter()
        {
            return new SpecialEventOptimisticConcurrencyViewPresenter(Services, null);
        }
    }
}
