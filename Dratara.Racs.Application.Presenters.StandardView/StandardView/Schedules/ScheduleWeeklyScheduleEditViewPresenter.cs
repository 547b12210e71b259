/*
 * Edits the per-day time values of one schedule. FillControls reloads the schedule mode container,
 * reads the week from the server into _week and fills the dialog. OnEditDetailsRefresh lists the
 * time values of the selected day, ReadControls takes the edited days back into _week, and
 * UpdateEntity sends them with the original schedule. The schedule's own fields are never read
 * from the dialog.
 */
using System.Linq;
using Dratara.Application.Presenters.Core;
using Dratara.Application.Services.Core.ServerProxy;
using Dratara.Cytabex.Application.Views.StandardView.Common;
using Dratara.Domain.Common.Entities;
using Dratara.Domain.Core;
using Dratara.Racs.Application.Presenters.StandardView.Common;
using Dratara.Racs.Application.Services.Data;
using Dratara.Racs.Domain.MainModule.Entities;
using IServiceProvider = Dratara.Application.Services.Core.IServiceProvider;

namespace Dratara.Racs.Application.Presenters.StandardView
{
    /// <summary>
    /// Edits the week of a schedule (EditViewParameters.Id): the time values of each day. An event
    /// schedule sets moments, the others time ranges.
    /// </summary>
    [ViewPresenter]
    public class ScheduleWeeklyScheduleEditViewPresenter : EntityEditViewPresenter<IScheduleWeeklyScheduleEditView, Schedule>,
        IScheduleWeeklyScheduleEditViewPresenter, IScheduleWeeklyScheduleEditViewEvents
    {
        /// <summary>
        /// Starts as an empty array so that the fallbacks in OnEditDetailsRefresh and ReadControls
        /// never yield null, even before FillControls has run.
        /// </summary>
        private DailySchedule[] _week = new DailySchedule[0];

        public ScheduleWeeklyScheduleEditViewPresenter(IServiceProvider services, string viewRunParameters)
            : base(services, viewRunParameters)
        {
        }

        public override short SystemObjectCode => (short)RacsSystemObjectCodes.Schedule;

        private IScheduleProxyService ScheduleService
        {
            get { return Services.GetService<IServerProxy>().GetService<IScheduleProxyService>(); }
        }

        protected override Schedule GetEntity(int id)
        {
            return ScheduleService.GetById(id);
        }

        protected override void FillControls(Schedule entity)
        {
            ScheduleModes.Read(Services);
            _week = ScheduleService.GetWeeklySchedule(entity.ID).ToArray();
            DialogView.FillControls(_week, ScheduleModes.ValuesOf(entity.Type), entity.Type);
        }

        public void OnEditTimeValuesViewShowing()
        {
            // Original.Type is compared as a byte with ScheduleType.Event: an event schedule gets
            // the moment editor, and any other kind gets the range editor.
            if (Original.Type == (byte)ScheduleType.Event)
            {
                DialogView.ShowTimeMomentTimeValuesEditView(Original.Type);
            }
            else
            {
                DialogView.ShowTimeRangeTimeValuesEditView();
            }
        }

        /// <summary>Shows the time values of the day selected.</summary>
        public void OnEditDetailsRefresh()
        {
            DialogView.ClearDetailsView();
            var day = DialogView.GetDayOfWeekBySelectection();
            // The dialog's days take precedence over _week whenever the dialog returns any. Only
            // days whose DayOfWeek equals the selection are shown, and a day with null TimeValues
            // adds nothing.
            foreach (var daily in (DialogView.DailySchedules ?? _week).Where(d => d.DayOfWeek == day))
            {
                foreach (var value in daily.TimeValues ?? new DailyScheduleTimeValue[0])
                {
                    DialogView.AddNewDetailAppointment(Original.Type, value.ID, value.Value, value.StartTime, value.EndTime, daily.ID, value.Description);
                }
            }
            // The view is cleared first and refreshed only after every value has been added.
            DialogView.RefreshDetailsView();
        }

        protected override void ReadControls(Schedule entity)
        {
            _week = DialogView.DailySchedules ?? _week;
        }

        protected override void UpdateEntity(Schedule original, Schedule modified, bool clientWins)
        {
            // modified is not sent: the days in _week go with original, and no session token is
            // passed.
            ScheduleService.UpdateWeeklySchedule(original, _week, clientWins);
        }
    }
}
