using System.Linq;
using Dratara.Application.Presenters.Core;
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
    /// </summary>
    [ViewPresenter]
    public class ScheduleWeeklyScheduleDetailsViewPresenter : EntityDetailsViewPresenter<IScheduleWeeklyScheduleDetailsView, Schedule>,
        IScheduleWeeklyScheduleDetailsViewEvents, IMasterObjectPanePresenter
    {
        public ScheduleWeeklyScheduleDetailsViewPresenter(IServiceProvider services, string viewRunParameters)
            : base(services, viewRunParameters)
        {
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

        protected override void FillControls(Schedule entity)
        {
            DetailsView.FillControls(ScheduleService.GetWeeklySchedule(entity.ID).ToArray(), ScheduleModes.ValuesOf(entity.Type), entity.Type);
        }
    }
}
