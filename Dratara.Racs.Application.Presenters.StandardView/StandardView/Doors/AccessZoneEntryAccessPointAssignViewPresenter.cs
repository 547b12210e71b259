/*
 * Lists the access points that may become entry points of an access zone and assigns the chosen
 * ones. GetAssignable asks the access point service for the available entry points of the zone.
 * Assign fetches the zone by ID and passes it, with the chosen IDs, to AssignEntryPoints. The
 * constructor also binds the ViewLoadData command to the OK handler.
 */
using System.Collections.Generic;
using System.Linq;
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
    /// Assigns access points to lead into the access zone.
    /// </summary>
    [ViewPresenter]
    public class AccessZoneEntryAccessPointAssignViewPresenter : ZoneAccessPointAssignViewPresenter<IAccessZoneEntryAccessPointAssignView>, IAccessZoneEntryAccessPointAssignViewPresenter, IAccessZoneEntryAccessPointAssignViewEvents
    {
        public AccessZoneEntryAccessPointAssignViewPresenter(IServiceProvider services, string viewRunParameters)
            : base(services, viewRunParameters)
        {
            // Loading data runs the same handler as OK, and its state is always Enabled.
            BindCommand(CommandCodes.ViewLoadData, OnOkCommand, () => CommandState.Enabled);
        }

        public override short SystemObjectCode => SystemObject.AccessZone;

        private IAccessZoneProxyService Service
        {
            get { return Services.GetService<IServerProxy>().GetService<IAccessZoneProxyService>(); }
        }

        protected override IEnumerable<AccessPoint> GetAssignable(int zoneId)
        {
            return AccessPointService.GetAvailableEntryPoints(zoneId, CurrentSessionToken);
        }

        protected override void FillControls(AccessPoint[] accessPoints)
        {
            DialogView.FillControls(accessPoints);
        }

        protected override void Assign(int zoneId, int[] accessPointIds)
        {
            // The zone is read again by ID for every assignment, so the call works on the zone as
            // currently stored.
            Service.AssignEntryPoints(Service.GetById(zoneId), accessPointIds);
        }
    }
}
