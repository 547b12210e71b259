/*
 * Builds the dialog that adds an asset return control zone. FillDefaults loads the schedule list,
 * and ReadEntity builds a new zone from the dialog fields, with OwnerId as its communication
 * server. InsertEntity returns whatever integer the proxy's Insert gives back. Both proxies are
 * resolved on each call.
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
    /// Adds an asset return control zone to the communication server AddViewParameters.Id: its name, schedule and
    /// description.
    /// </summary>
    [ViewPresenter]
    public class AssetReturnControlZoneAddViewPresenter : EntityAddViewPresenter<IAssetReturnControlZoneAddView, AssetReturnControlZone>,
        IAssetReturnControlZoneAddViewPresenter, IAssetReturnControlZoneAddViewEvents
    {
        public AssetReturnControlZoneAddViewPresenter(IServiceProvider services, string viewRunParameters)
            : base(services, viewRunParameters)
        {
        }

        public override short SystemObjectCode => (short)RacsSystemObjectCodes.AssetReturnControlZone;

        protected override void FillDefaults()
        {
            // Only the schedule choices are preset; the name and description start as the view
            // leaves them.
            DialogView.FillScheduleList(Services.GetService<IServerProxy>().GetService<IScheduleProxyService>().GetAllListItems());
        }

        protected override AssetReturnControlZone ReadEntity()
        {
            // CommunicationServerID comes from OwnerId. When the list cannot name a server it
            // passes 0, and the new zone carries 0.
            return new AssetReturnControlZone
            {
                CommunicationServerID = OwnerId, Name = DialogView.ReturnedControlZoneName, ScheduleID = DialogView.ScheduleID, Description = DialogView.Description
            };
        }

        protected override int InsertEntity(AssetReturnControlZone entity)
        {
            // The integer returned by Insert is passed back to the base class unchanged.
            return Services.GetService<IServerProxy>().GetService<IAssetReturnControlZoneProxyService>().Insert(entity);
        }
    }
}
