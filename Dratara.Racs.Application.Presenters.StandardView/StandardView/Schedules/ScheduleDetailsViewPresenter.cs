/*
 * Shows one schedule read-only: the base presenter asks GetEntity for the schedule by id through
 * the schedule proxy service, then passes it to FillControls. FillControls fills the kinds list,
 * then the values of the schedule's own kind, and then the schedule's fields.
 */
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
    /// The details of the focused schedule.
    /// </summary>
    [ViewPresenter]
    public class ScheduleDetailsViewPresenter : EntityDetailsViewPresenter<IScheduleDetailsView, Schedule>, IScheduleDetailsViewEvents
    {
        public ScheduleDetailsViewPresenter(IServiceProvider services, string viewRunParameters)
            : base(services, viewRunParameters)
        {
        }

        public override short SystemObjectCode => (short)RacsSystemObjectCodes.Schedule;

        protected override Schedule GetEntity(int id)
        {
            return Services.GetService<IServerProxy>().GetService<IScheduleProxyService>().GetById(id);
        }

        protected override void FillControls(Schedule entity)
        {
            DetailsView.FillScheduleModes(ScheduleModes.All);
            // ValuesOf reads the schedule mode container as it was last loaded, because this
            // presenter never calls ScheduleModes.Read. Any kind other than the
            // authentication-policy and time-attendance kinds gets the composite commands.
            DetailsView.FillScheduleModeValues(ScheduleModes.ValuesOf(entity.Type));
            DetailsView.FillControls(entity);
        }
    }
}
