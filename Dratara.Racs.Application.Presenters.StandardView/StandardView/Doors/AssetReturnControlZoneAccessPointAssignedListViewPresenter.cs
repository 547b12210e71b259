/*
 * Drives the points tab of an asset return control zone. GetAssigned reads the zone's points,
 * FillControls shows them, and RemoveAssigns detaches the selected ones. CreateAssignViewPresenter
 * opens the points dialog for the same zone. The literal codes 7481 and 7482 are the assign and
 * remove command codes. 7481 is also the code the points dialog binds to its OK command.
 */
using System.Collections.Generic;
using Dratara.Application.Presenters.Core;
using Dratara.Application.Presenters.StandardView.Core;
using Dratara.Racs.Application.Services.Data;
using Dratara.Racs.Application.Views.StandardView;
using Dratara.Racs.Domain.MainModule.Entities;
using IServiceProvider = Dratara.Application.Services.Core.IServiceProvider;

namespace Dratara.Racs.Application.Presenters.StandardView
{
    /// <summary>
    /// The access points assigned to an asset return control zone (its document's tab); more are assigned in the zone's assign
    /// dialog.
    /// </summary>
    [ViewPresenter]
    public class AssetReturnControlZoneAccessPointAssignedListViewPresenter : EntityAssignedListViewPresenter<IAssetReturnControlZoneAccessPointAssignedListView, AccessPoint>,
        IAssetReturnControlZoneAccessPointAssignedListViewEvents
    {
        public AssetReturnControlZoneAccessPointAssignedListViewPresenter(IServiceProvider services, string viewRunParameters)
            : base(services, viewRunParameters)
        {
        }

        public override short SystemObjectCode => SystemObject.AssetReturnControlZoneAccessPoint;

        /// <summary>
        /// A literal, while the asset and person tabs take their codes from CommandCodes.
        /// </summary>
        protected override short AssignCommandCode => 7481;

        protected override short RemoveAssignCommandCode => 7482;

        /// <summary>
        /// Resolved through GetProxyService on each access.
        /// </summary>
        private IAssetReturnControlZoneProxyService Zones => GetProxyService<IAssetReturnControlZoneProxyService>();

        protected override IEnumerable<AccessPoint> GetAssigned(int zoneId) => Zones.GetPoints(zoneId);

        protected override void FillControls(AccessPoint[] rows) => AssignedListView.FillControls(rows);

        /// <summary>
        /// Every selected ID goes to the server in one call, not one call per row.
        /// </summary>
        protected override void RemoveAssigns(int zoneId, int[] rowIds) => Zones.RemoveAssignToPoints(zoneId, rowIds);

        /// <summary>
        /// MasterId becomes the dialog's run parameter, so the dialog works on this tab's zone. For
        /// example, zone 4 passes "4".
        /// </summary>
        protected override IAssignViewPresenter CreateAssignViewPresenter() =>
            PresenterManager.CreatePresenterInstance<IAssetReturnControlZoneAccessPointAssignViewPresenter>(MasterId.ToString());
    }
}
