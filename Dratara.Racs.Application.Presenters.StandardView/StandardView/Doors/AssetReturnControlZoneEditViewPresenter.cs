/*
 * Builds the dialog that edits an asset return control zone. GetEntity loads the zone, and
 * FillControls puts the schedule list and then the zone into the dialog. ReadControls copies only
 * the name, schedule and description back, so CommunicationServerID and any other property keep
 * their loaded values. UpdateEntity sends the original and modified versions with the clientWins
 * flag it receives.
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
    /// <summary>Edits an asset return control zone's name, schedule and description.</summary>
    [ViewPresenter]
    public class AssetReturnControlZoneEditViewPresenter : EntityEditViewPresenter<IAssetReturnControlZoneEditView, AssetReturnControlZone>,
        IAssetReturnControlZoneEditViewPresenter, IAssetReturnControlZoneEditViewEvents
    {
        public AssetReturnControlZoneEditViewPresenter(IServiceProvider services, string viewRunParameters)
            : base(services, viewRunParameters)
        {
        }

        public override short SystemObjectCode => (short)RacsSystemObjectCodes.AssetReturnControlZone;

        /// <summary>
        /// Resolved from the server proxy on each access.
        /// </summary>
        private IAssetReturnControlZoneProxyService ZoneService
        {
            get { return Services.GetService<IServerProxy>().GetService<IAssetReturnControlZoneProxyService>(); }
        }

        protected override AssetReturnControlZone GetEntity(int id)
        {
            return ZoneService.GetById(id);
        }

        protected override void FillControls(AssetReturnControlZone entity)
        {
            DialogView.FillScheduleList(Services.GetService<IServerProxy>().GetService<IScheduleProxyService>().GetAllListItems());
            DialogView.FillControls(entity);
        }

        protected override void ReadControls(AssetReturnControlZone entity)
        {
            // Only these three fields are written. A zone therefore cannot be moved to another
            // communication server here.
            entity.Name = DialogView.ReturnedControlZoneName;
            entity.ScheduleID = DialogView.ScheduleID;
            entity.Description = DialogView.Description;
        }

        protected override void UpdateEntity(AssetReturnControlZone original, AssetReturnControlZone modified, bool clientWins)
        {
            // clientWins is passed through exactly as the base class supplies it.
            ZoneService.Update(original, modified, clientWins);
        }
    }
}
