/*
 * Runs the dialog that adds exit access points to a perimeter zone, following the entry dialog's
 * steps but with the service's exit point calls. Unlike the entry dialog, its constructor binds no
 * command.
 */
using System.Collections.Generic;
using System.Linq;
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
    /// Assigns access points to lead out of the perimeter zone.
    /// </summary>
    [ViewPresenter]
    public class PerimeterZoneExitAccessPointAssignViewPresenter : ZoneAccessPointAssignViewPresenter<IPerimeterZoneExitAccessPointAssignView>, IPerimeterZoneExitAccessPointAssignViewPresenter, IPerimeterZoneExitAccessPointAssignViewEvents
    {
        public PerimeterZoneExitAccessPointAssignViewPresenter(IServiceProvider services, string viewRunParameters)
            : base(services, viewRunParameters)
        {
        }

        public override short SystemObjectCode => (short)RacsSystemObjectCodes.PerimeterZone;

        /// <summary>
        /// Resolved through the server proxy on each use.
        /// </summary>
        private IPerimeterZoneProxyService Service
        {
            get { return Services.GetService<IServerProxy>().GetService<IPerimeterZoneProxyService>(); }
        }

        protected override IEnumerable<AccessPoint> GetAssignable(int zoneId)
        {
            // The zone's current exit points go to AllBut, and its result is what this presenter
            // returns as assignable.
            return AllBut(Service.GetExitPoints(zoneId));
        }

        protected override void FillControls(AccessPoint[] accessPoints)
        {
            DialogView.FillControls(accessPoints);
        }

        protected override void Assign(int zoneId, int[] accessPointIds)
        {
            // The zone is loaded by id first because AssignExitPoints takes the entity, not its
            // id.
            Service.AssignExitPoints(Service.GetById(zoneId), accessPointIds);
        }
    }
}
