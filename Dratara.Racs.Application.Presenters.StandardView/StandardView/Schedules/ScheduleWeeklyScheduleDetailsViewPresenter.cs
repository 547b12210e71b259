using System.Linq;
using Dratara.Application.Commands;
using Dratara.Application.Presenters.Core;
using Dratara.Application.Presenters.StandardView.Core;
using Dratara.Application.Services.Core.ServerProxy;
using Dratara.Cytabex.Application.Views.StandardView.Common;
using Dratara.Domain.Common.Entities;
using Dratara.Domain.Core;
using Dratara.Racs.Application.Services.Data;
using Dratara.Racs.Domain.MainModule.Entities;
using IServiceProvider = Dratara.Application.Services.Core.IServiceProvider;

namespace Dratara.Racs.Application.Presenters.StandardView
{
    /// <summary>
    /// The week of the focused schedule: the time values of each day, shown with the values of the
    /// schedule's kind (the schedules document's weekly schedules tab shows it for the focused schedule, ShowForMaster).
    /// Its Edit opens the week editor, as the schedule tree node's EditWeeklySchedule does.
    /// </summary>
    [ViewPresenter]
    public class ScheduleWeeklyScheduleDetailsViewPresenter : EntityDetailsViewPresenter<IScheduleWeeklyScheduleDetailsView, Schedule>,
        IScheduleWeeklyScheduleDetailsViewEvents, IMasterObjectPanePresenter
    {
        public ScheduleWeeklyScheduleDetailsViewPresenter(IServiceProvider services, string viewRunParameters)
            : base(services, viewRunParameters)
        {
            BindCommand(CommandCodes.Edit, OnEditWeeklyScheduleCommand, () => Entity == null ? CommandState.Disabled : CommandState.Enabled);
        }

        public override short SystemObjectCode => (short)RacsSystemObjectCodes.Schedule;

        private IScheduleProxyService ScheduleService
        {
            get { return Services.GetService<IServerProxy>().GetService<IScheduleProxyService>(); }
        }

        public void ShowForMaster(int masterId)
        {
            ShowDetails(masterId);
        }

        protected override Schedule GetEntity(int id)
        {
            return ScheduleService.GetById(id);
        }

        /// <summary>Edits the shown schedule's week; the pane then shows the week stored.</summary>
        public void OnEditWeeklyScheduleCommand()
        {
            if (Entity == null)
            {
                return;
            }
            new ScheduleWeeklyScheduleEditViewPresenter(Services, null).ShowDialog(result =>
            {
                if (Equals(result, EditViewDialogResult.Success))
                {
                    ShowDetails(CurrentId);
                }
            }, new EditViewParameters { Id = Entity.ID }, View);
        }

        protected override void FillControls(Schedule entity)
        {
            DetailsView.FillControls(ScheduleService.GetWeeklySchedule(entity.ID).ToArray(), ScheduleModes.ValuesOf(entity.Type), entity.Type);
        }
    }
}
