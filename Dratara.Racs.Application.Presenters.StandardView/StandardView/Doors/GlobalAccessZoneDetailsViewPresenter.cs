/*
 * Fetches one global access zone by id through the zone proxy and shows it read-only. The reset
 * and activity schedule lists are filled from one fetch. The entity is then given to the view
 * together with the passback modes.
 */
using Dratara.Application.Presenters.Core;
using Dratara.Application.Presenters.StandardView.Core;
using Dratara.Application.Services.Core.ServerProxy;
using Dratara.Domain.Core;
using Dratara.Racs.Application.Services.Data;
using Dratara.Racs.Application.Views.StandardView;
using Dratara.Racs.Domain.MainModule.Entities;
using IServiceProvider = Dratara.Application.Services.Core.IServiceProvider;

namespace Dratara.Racs.Application.Presenters.StandardView
{
    /// <summary>
    /// The details of the focused global access zone.
    /// </summary>
    [ViewPresenter]
    public class GlobalAccessZoneDetailsViewPresenter : EntityDetailsViewPresenter<IGlobalAccessZoneDetailsView, GlobalAccessZone>,
        IGlobalAccessZoneDetailsViewEvents
    {
        public GlobalAccessZoneDetailsViewPresenter(IServiceProvider services, string viewRunParameters)
            : base(services, viewRunParameters)
        {
        }

        public override short SystemObjectCode => (short)RacsSystemObjectCodes.GlobalAccessZone;

        protected override GlobalAccessZone GetEntity(int id)
        {
            return Services.GetService<IServerProxy>().GetService<IGlobalAccessZoneProxyService>().GetById(id);
        }

        protected override void FillControls(GlobalAccessZone entity)
        {
            // The schedules are filled before FillControls so the zone's schedule IDs can be shown
            // against items in these lists.
            var schedules = Services.GetService<IServerProxy>().GetService<IScheduleProxyService>().GetAllListItems();
            DetailsView.FillResetSchedules(schedules);
            DetailsView.FillActivitySchedules(schedules);
            DetailsView.FillControls(entity, AccessDoorLookups.PassbackModes);
        }
    }
}
