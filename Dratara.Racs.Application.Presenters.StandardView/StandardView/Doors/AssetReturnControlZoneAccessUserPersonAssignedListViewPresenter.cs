/*
 * Drives the persons tab of an asset return control zone, in the same way as the assets tab but
 * for AccessUserPerson rows. GetAssigned lists the zone's persons, and FillControls shows them.
 * RemoveAssigns drops the selected person IDs in one service call. CreateAssignViewPresenter opens
 * the person assign dialog with MasterId as its run parameter. The assign and remove command codes
 * are the person-specific CommandCodes constants.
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
    /// The persons assigned to an asset return control zone (its document's tab); more are assigned in the zone's assign
    /// dialog.
    /// </summary>
    [ViewPresenter]
    public class AssetReturnControlZoneAccessUserPersonAssignedListViewPresenter : EntityAssignedListViewPresenter<IAssetReturnControlZoneAccessUserPersonAssignedListView, AccessUserPerson>,
        IAssetReturnControlZoneAccessUserPersonAssignedListViewEvents
    {
        public AssetReturnControlZoneAccessUserPersonAssignedListViewPresenter(IServiceProvider services, string viewRunParameters)
            : base(services, viewRunParameters)
        {
        }

        /// <summary>
        /// Shares the zone's object code with the other asset return presenters, cast to short.
        /// </summary>
        public override short SystemObjectCode => (short)RacsSystemObjectCodes.AssetReturnControlZone;

        protected override short AssignCommandCode => CommandCodes.AssetReturnControlZoneAccessUserPersonAssign;

        protected override short RemoveAssignCommandCode => CommandCodes.AssetReturnControlZoneAccessUserPersonRemoveAssign;

        /// <summary>
        /// Looked up through GetProxyService each time it is read.
        /// </summary>
        private IAssetReturnControlZoneProxyService Zones => GetProxyService<IAssetReturnControlZoneProxyService>();

        /// <summary>
        /// Reads the zone's persons from the server each time.
        /// </summary>
        protected override IEnumerable<AccessUserPerson> GetAssigned(int zoneId) => Zones.GetPersons(zoneId);

        protected override void FillControls(AccessUserPerson[] rows) => AssignedListView.FillControls(rows);

        /// <summary>
        /// All selected person IDs for this zone are removed in one request.
        /// </summary>
        protected override void RemoveAssigns(int zoneId, int[] rowIds) => Zones.RemoveAssignToPersons(zoneId, rowIds);

        /// <summary>
        /// MasterId as text binds the dialog to the zone shown in the tab. For example, zone 9
        /// passes "9".
        /// </summary>
        protected override IAssignViewPresenter CreateAssignViewPresenter() =>
            PresenterManager.CreatePresenterInstance<IAssetReturnControlZoneAccessUserPersonAssignViewPresenter>(MasterId.ToString());
    }
}
