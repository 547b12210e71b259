using Dratara.Application.Presenters.Core;
using Dratara.Application.Services.Core.ServerProxy;
using Dratara.Domain.Common.Entities;
using Dratara.Racs.Application.Presenters.StandardView.Common;
using Dratara.Racs.Application.Services.Data;
using Dratara.Racs.Application.Views.StandardView.Common;
using Dratara.Racs.Domain.MainModule.Entities;
using IServiceProvider = Dratara.Application.Services.Core.IServiceProvider;

namespace Dratara.Racs.Application.Presenters.StandardView
{
    /// <summary>
    /// Adds a schedule, with the template schedule's values to start from; the default value's
    /// choices follow the schedule's kind.
    /// </summary>
    [ViewPresenter]
    public class ScheduleAddViewPresenter : EntityAddViewPresenter<IScheduleAddView, Schedule>, IScheduleAddViewPresenter, IScheduleAddViewEvents
    {
        public ScheduleAddViewPresenter(IServiceProvider services, string viewRunParameters)
            : base(services, viewRunParameters)
        {
        }

        private IScheduleProxyService ScheduleService
        {
            get { return Services.GetService<IServerProxy>().GetService<IScheduleProxyService>(); }
        }

        protected override bool FillView()
        {
            var template = ScheduleService.GetTemplate();
            DialogView.FillControls(ScheduleModes.All, ScheduleModes.ValuesOf(template?.Type ?? 0));
            if (template != null)
            {
                DialogView.SetDefaultValues(template);
            }
            return true;
        }

        public void OnScheduleTypeComboBoxSelectedIndexChanged()
        {
            DialogView.FillDefaultScheduleValues(ScheduleModes.ValuesOf(DialogView.ScheduleType));
        }

        protected override Schedule ReadEntity()
        {
            return new Schedule
            {
                Name = DialogView.ScheduleName,
                Type = DialogView.ScheduleType,
                ScheduleDefault = DialogView.ScheduleDefault,
                StartDate = DialogView.StartDate,
                EndDate = DialogView.EndDate,
                Description = DialogView.Description
            };
        }

        protected override int InsertEntity(Schedule entity)
        {
            return ScheduleService.Insert(entity);
        }
    }
}
