/*
 * Drives the assets tab of an asset return control zone. GetAssigned reads the zone's assets from
 * the server, and FillControls shows them in the tab. RemoveAssigns detaches all selected asset
 * IDs in one call. CreateAssignViewPresenter opens the asset assign dialog with MasterId, so the
 * dialog and the tab act on the same zone. Its object code and command codes come from named
 * constants rather than literals.
 */
using System.Collections.Generic;
using Dratara.Application.Commands;
using Dratara.Application.Presenters.Core;
using Dratara.Application.Presenters.StandardView.Core;
using Dratara.Domain.Core;
using Dratara.Racs.Application.Services.Data;
using Dratara.Racs.Application.Views.StandardView;
using Dratara.Racs.Domain.MainModule.Entities;
using IServiceProvider = Dratara.Application.Services.Core.IServiceProvider;

namespace Dratara.Racs.Application.Presenters.StandardView
{
    /// <summary>
    /// The assets assigned to an asset return control zone (its document's tab); more are assigned in the zone's assign
    /// dialog.
    /// </summary>
    [ViewPresenter]
    public class AssetReturnControlZoneAccessUserAssetAssignedListViewPresenter : EntityAssignedListViewPresenter<IAssetReturnControlZoneAccessUserAssetAssignedListView, AccessUserAsset>,
        IAssetReturnControlZoneAccessUserAssetAssignedListViewEvents
    {
        public AssetReturnControlZoneAccessUserAssetAssignedListViewPresenter(IServiceProvider services, string viewRunParameters)
            : base(services, viewRunParameters)
        {
        }

        /// <summary>
        /// The zone's object code is cast to short to fit the SystemObjectCode property.
        /// </summary>
        public override short SystemObjectCode => (short)RacsSystemObjectCodes.AssetReturnControlZone;

        /// <summary>
        /// Named CommandCodes constants for assigning and removing assets.
        /// </summary>
        protected override short AssignCommandCode => CommandCodes.AssetReturnControlZoneAccessUserAssetAssign;

        protected override short RemoveAssignCommandCode => CommandCodes.AssetReturnControlZoneAccessUserAssetRemoveAssign;

        private IAssetReturnControlZoneProxyService Zones => GetProxyService<IAssetReturnControlZoneProxyService>();

        /// <summary>
        /// Reads the assigned assets fresh from the server on each call.
        /// </summary>
        protected override IEnumerable<AccessUserAsset> GetAssigned(int zoneId) => Zones.GetAssets(zoneId);

        protected override void FillControls(AccessUserAsset[] rows) => AssignedListView.FillControls(rows);

        /// <summary>
        /// Sends the zone ID together with every selected asset ID in a single call.
        /// </summary>
        protected override void RemoveAssigns(int zoneId, int[] rowIds) => Zones.RemoveAssignToAssets(zoneId, rowIds);

        /// <summary>
        /// For example, zone 4 opens the dialog with "4".
        /// </summary>
        protected override IAssignViewPresenter CreateAssignViewPresenter() =>
            PresenterManager.CreatePresenterInstance<IAssetReturnControlZoneAccessUserAssetAssignViewPresenter>(MasterId.ToString());
    }
}
