/*
 * Builds the dialog for adding access points to an asset return control zone. GetAssignable reads
 * the zone's current points and hands them to AllBut, and the result is what the dialog offers.
 * Assign sends every chosen ID in one service call. The constructor binds command 7481 to
 * OnOkCommand. The points tab uses the same number as its AssignCommandCode.
 */
using System.Collections.Generic;
using Dratara.Application.Commands;
using Dratara.Application.Presenters.Core;
using Dratara.Application.Services.Core.ServerProxy;
using Dratara.Racs.Application.Services.Data;
using Dratara.Racs.Application.Views.StandardView;
using Dratara.Racs.Domain.MainModule.Entities;
using IServiceProvider = Dratara.Application.Services.Core.IServiceProvider;

namespace Dratara.Racs.Application.Presenters.StandardView
{
    /// <summary>
    /// Assigns access points to the asset return control zone.
    /// </summary>
    [ViewPresenter]
    public class AssetReturnControlZoneAccessPointAssignViewPresenter : ZoneAccessPointAssignViewPresenter<IAssetReturnControlZoneAccessPointAssignView>,
        IAssetReturnControlZoneAccessPointAssignViewPresenter, IAssetReturnControlZoneAccessPointAssignViewEvents
    {
        public AssetReturnControlZoneAccessPointAssignViewPresenter(IServiceProvider services, string viewRunParameters)
            : base(services, viewRunParameters)
        {
            // The command is always reported as enabled, so OK can run whatever the selection.
            BindCommand(7481, OnOkCommand, () => CommandState.Enabled); // the view names it GridColumnCommandID.AssignAccessPointToAssetReturnZoneCommandID
        }

        /// <summary>
        /// Uses the access point object code, while the other asset return presenters use
        /// RacsSystemObjectCodes.AssetReturnControlZone.
        /// </summary>
        public override short SystemObjectCode => SystemObject.AssetReturnControlZoneAccessPoint;

        private IAssetReturnControlZoneProxyService Service
        {
            get { return Services.GetService<IServerProxy>().GetService<IAssetReturnControlZoneProxyService>(); }
        }

        protected override IEnumerable<AccessPoint> GetAssignable(int zoneId)
        {
            // The zone's points are read fresh for each call before being passed to AllBut.
            return AllBut(Service.GetPoints(zoneId));
        }

        protected override void FillControls(AccessPoint[] accessPoints)
        {
            DialogView.FillControls(accessPoints);
        }

        protected override void Assign(int zoneId, int[] accessPointIds)
        {
            // The zone ID goes straight to the service; unlike the access zone dialog, no zone
            // entity is read first.
            Service.AssignToPoints(zoneId, accessPointIds);
        }
    }
}
