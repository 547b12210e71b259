/*
 * Offers an asset return control zone the assets it does not hold yet, and adds the chosen ones to
 * it. GetAssignable reads the zone's assets, keeps their IDs and filters them out of all assets.
 * Assign then sends the chosen IDs to the zone service in a single call.
 */
using System.Collections.Generic;
using System.Linq;
using Dratara.Application.Commands;
using Dratara.Application.Presenters.Core;
using Dratara.Domain.Core;
using Dratara.Racs.Application.Services.Data;
using Dratara.Racs.Application.Views.StandardView;
using Dratara.Racs.Domain.MainModule.Entities;
using IServiceProvider = Dratara.Application.Services.Core.IServiceProvider;

namespace Dratara.Racs.Application.Presenters.StandardView
{
    /// <summary>Adds to the asset return control zone MasterId the assets it does not hold yet.</summary>
    [ViewPresenter]
    public class AssetReturnControlZoneAccessUserAssetAssignViewPresenter : EntityAssignViewPresenter<IAssetReturnControlZoneAccessUserAssetAssignView, AccessUserAsset>,
        IAssetReturnControlZoneAccessUserAssetAssignViewPresenter, IAssetReturnControlZoneAccessUserAssetAssignViewEvents
    {
        public AssetReturnControlZoneAccessUserAssetAssignViewPresenter(IServiceProvider services, string viewRunParameters)
            : base(services, viewRunParameters)
        {
            // The assign command is always enabled and bound to OnOkCommand, so it confirms the
            // dialog the same way OK does.
            BindCommand(CommandCodes.AssetReturnControlZoneAccessUserAssetAssign, OnOkCommand, () => CommandState.Enabled);
        }

        public override short SystemObjectCode => (short)RacsSystemObjectCodes.AssetReturnControlZone;

        private IAssetReturnControlZoneProxyService Zones => GetProxyService<IAssetReturnControlZoneProxyService>();

        protected override IEnumerable<AccessUserAsset> GetAssignable(int masterId)
        {
            // The held IDs are collected into a List once, and each asset is then checked against
            // it. For example, a zone holding assets 2 and 7 is still offered asset 5, but not 2
            // or 7.
            var assigned = Zones.GetAssets(masterId).Select(a => a.ID).ToList();
            return GetProxyService<IAccessUserAssetProxyService>().GetAllListItems().Where(a => !assigned.Contains(a.ID));
        }

        protected override void FillControls(AccessUserAsset[] items) => DialogView.FillControls(items);

        /// <summary>
        /// masterId is the zone. Only the IDs chosen in the dialog are sent.
        /// </summary>
        protected override void Assign(int masterId, int[] ids) => Zones.AssignToAssets(masterId, ids);
    }
}
