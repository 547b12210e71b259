/*
 * Shows the focused asset return control zone. GetEntity reads the zone by ID through its proxy.
 * FillControls first loads the schedule list and then the zone into the details view, in the same
 * order the edit dialog uses. Nothing is cached, so each fill asks the server again.
 */
using Dratara.Application.Presenters.Core;
using Dratara.Application.Services.Core.ServerProxy;
using Dratara.Domain.Core;
using Dratara.Racs.Application.Services.Data;
using Dratara.Racs.Application.Views.StandardView;
using Dratara.Racs.Domain.MainModule.Entities;
using IServiceProvider = Dratara.Application.Services.Core.IServiceProvider;

namespace Dratara.Racs.Application.Presenters.StandardView
{
    /// <summary>
    /// The details of the focused asset return control zone.
    /// </summary>
    [ViewPresenter]
    public class AssetReturnControlZoneDetailsViewPresenter : EntityDetailsViewPresenter<IAssetReturnControlZoneDetailsView, AssetReturnControlZone>,
        IAssetReturnControlZoneDetailsViewEvents
    {
        public AssetReturnControlZoneDetailsViewPresenter(IServiceProvider services, string viewRunParameters)
            : base(services, viewRunParameters)
        {
        }

        public override short SystemObjectCode => (short)RacsSystemObjectCodes.AssetReturnControlZone;

        protected override AssetReturnControlZone GetEntity(int id)
        {
            // Whatever GetById returns, including null, is handed back as is.
            return Services.GetService<IServerProxy>().GetService<IAssetReturnControlZoneProxyService>().GetById(id);
        }

        protected override void FillControls(AssetReturnControlZone entity)
        {
            // Fetched from the server on each fill.
            DetailsView.FillScheduleList(Services.GetService<IServerProxy>().GetService<IScheduleProxyService>().GetAllListItems());
            DetailsView.FillControls(entity);
        }
    }
}
