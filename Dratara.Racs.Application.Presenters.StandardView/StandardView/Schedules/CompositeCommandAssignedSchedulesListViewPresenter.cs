using System;
using System.Collections.Generic;
using System.Linq;
using Dratara.Application.Presenters.Core;
using Dratara.Application.Presenters.StandardView.Core;
using Dratara.Application.Services.Core.ServerProxy;
using Dratara.Domain.Common.Entities;
using Dratara.Domain.Core;
using Dratara.Racs.Application.Services.Data;
using Dratara.Racs.Application.Views.StandardView.Common;
using Dratara.Racs.Domain.MainModule.Entities;
using IServiceProvider = Dratara.Application.Services.Core.IServiceProvider;

namespace Dratara.Racs.Application.Presenters.StandardView
{
    /// <summary>
    /// The event schedules that run the composite command (the view's Id): those whose week or
    /// special events hold a time value of the command; Remove takes those time values out of the schedules chosen.
    /// Assign opens the week of the schedule chosen, whose time values are given the command.
    /// </summary>
    [ViewPresenter]
    public class CompositeCommandAssignedSchedulesListViewPresenter : AssignedListViewPresenter<ICompositeCommandAssignedSchedulesListView>,
        ICompositeCommandAssignedSchedulesListViewEvents, IMasterObjectPanePresenter
    {
        private IList<Schedule> _schedules = new List<Schedule>();

        public CompositeCommandAssignedSchedulesListViewPresenter(IServiceProvider services, string viewRunParameters)
            : base(services, viewRunParameters)
        {
        }

        public override short SystemObjectCode => (short)RacsSystemObjectCodes.CompositeCommand;

        private IScheduleProxyService ScheduleService
        {
            get { return Services.GetService<IServerProxy>().GetService<IScheduleProxyService>(); }
        }

        private bool Runs(Schedule schedule, int commandId)
        {
            return ScheduleService.GetWeeklySchedule(schedule.ID).Any(d => (d.TimeValues ?? new DailyScheduleTimeValue[0]).Any(v => v.Value == commandId))
                || ScheduleService.GetExceptionSchedule(schedule.ID).Any(e => e.TimeValues.Any(v => v.Value == commandId));
        }

        protected override GetDataFromDatasourceResult GetDataFromDatasource()
        {
            try
            {
                _schedules = ScheduleService.GetAllListItems().Where(s => s.Type == (byte)ScheduleType.Event && Runs(s, MasterId)).ToList();
                return GetDataFromDatasourceResult.Success;
            }
            catch (Exception e)
            {
                LastException = e;
                Logger?.Error(e, e.Message);
                return GetDataFromDatasourceResult.Error;
            }
        }

        protected override void FillView()
        {
            AssignedListView.FillControls(_schedules);
        }

        /// <summary>Picks a schedule and edits its week (a time value of the command's ID runs it); the list then shows the schedules that run it.</summary>
        protected override int[] ShowAssignView()
        {
            var select = new ScheduleSelectViewPresenter(Services, null);
            if (MasterId != 0 && Equals(select.ShowModal(new AssignViewParameters { Id = MasterId }, View), AssignViewDialogResult.Success)
                && Equals(new ScheduleWeeklyScheduleEditViewPresenter(Services, null).ShowModal(new EditViewParameters { Id = select.ScheduleId }, View),
                    EditViewDialogResult.Success))
            {
                RefreshView();
            }
            return new int[0];
        }

        /// <summary>The schedules chosen stop running the command: their week's and special events' time values of it are removed.</summary>
        protected override RemoveSelectedRowAssignFromDatasourceResult RemoveSelectedRowAssignFromDatasource(int[] rowIds)
        {
            try
            {
                foreach (var schedule in rowIds.Select(ScheduleService.GetById).Where(s => s != null))
                {
                    var week = ScheduleService.GetWeeklySchedule(schedule.ID);
                    foreach (var day in week)
                    {
                        day.TimeValues = (day.TimeValues ?? new DailyScheduleTimeValue[0]).Where(v => v.Value != MasterId).ToList();
                    }
                    ScheduleService.UpdateWeeklySchedule(schedule, week, false);
                    foreach (var specialEvent in ScheduleService.GetExceptionSchedule(schedule.ID).Where(e => e.TimeValues.Any(v => v.Value == MasterId)))
                    {
                        var modified = ScheduleService.GetSpecialEventById(specialEvent.ID);
                        modified.TimeValues = modified.TimeValues.Where(v => v.Value != MasterId).ToList();
                        ScheduleService.UpdateAssignedSpecialEvent(specialEvent, modified, false);
                    }
                }
                return RemoveSelectedRowAssignFromDatasourceResult.Success;
            }
            catch (Exception e)
            {
                LastException = e;
                Logger?.Error(e, e.Message);
                return RemoveSelectedRowAssignFromDatasourceResult.Error;
            }
        }

        /// <summary>The composite commands document's schedules tab: the schedules of the focused command.</summary>
        public void ShowForMaster(int masterId)
        {
            ViewParameters = new MasterDetailsViewParameters { ParametersType = MasterDetailsViewParametersType.Id, Id = masterId };
            if (View != null)
            {
                RefreshView();
            }
        }

        public void OnTestCommand()
        {
        }
    }
}
