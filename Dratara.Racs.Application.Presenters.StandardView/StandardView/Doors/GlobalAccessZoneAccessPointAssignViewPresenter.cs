/*
 * Lists the access points that can still be assigned to a global access zone in one role and
 * assigns the chosen ones in that same role. The role, PointType, is read from the assign
 * parameters. Both the lookup of the zone's current points and the assignment call use it, so
 * listing and saving always agree on the role.
 */
using System.Collections.Generic;
using Dratara.Application.Commands;
using Dratara.Application.Presenters.Core;
using Dratara.Application.Services.Core.ServerProxy;
using Dratara.Domain.Core;
using Dratara.Racs.Application.Presenters.StandardView.Common;
using Dratara.Racs.Application.Services.Data;
using Dratara.Racs.Application.Views.StandardView;
using Dratara.Racs.Domain.MainModule.Entities;
using Dratara.Racs.Domain.MainModule.Enumerations;
using IServiceProvider = Dratara.Application.Services.Core.IServiceProvider;

namespace Dratara.Racs.Application.Presenters.StandardView
{
    /// <summary>
    /// Assigns access points to the global access zone in the role its parameters name (entry or exit).
    /// </summary>
    [ViewPresenter]
    public class GlobalAccessZoneAccessPointAssignViewPresenter : ZoneAccessPointAssignViewPresenter<IGlobalAccessZoneAccessPointAssignView>, IGlobalAccessZoneAccessPointAssignViewPresenter, IGlobalAccessZoneAccessPointAssignViewEvents
    {
        public GlobalAccessZoneAccessPointAssignViewPresenter(IServiceProvider services, string viewRunParameters)
            : base(services, viewRunParameters)
        {
            // Binds command code 1031 to OnOkCommand with a state that is always Enabled, whatever
            // is selected.
            BindCommand(1031, OnOkCommand, () => CommandState.Enabled);
        }

        public override short SystemObjectCode => (short)RacsSystemObjectCodes.GlobalAccessZone;

        private IGlobalAccessZoneProxyService Service
        {
            get { return Services.GetService<IServerProxy>().GetService<IGlobalAccessZoneProxyService>(); }
        }

        private GlobalAccessZonePointType PointType
        {
            // The cast throws InvalidCastException if the presenter was opened with any other
            // parameters type.
            get { return ((GlobalAccessZoneAccessPointAssignViewParameters)AssignViewParameters).PointType; }
        }

        protected override IEnumerable<AccessPoint> GetAssignable(int zoneId)
        {
            // The zone's current points for this PointType are passed to AllBut, so a point held
            // in the other role can still be listed.
            return AllBut(Service.GetPoints(zoneId, PointType));
        }

        protected override void FillControls(AccessPoint[] accessPoints)
        {
            DialogView.FillControls(accessPoints);
        }

        protected override void Assign(int zoneId, int[] accessPointIds)
        {
            // Sends the zone, the chosen IDs and the same PointType that was used for the listing.
            Service.AssignToPoint(zoneId, accessPointIds, PointType);
        }
    }
}
