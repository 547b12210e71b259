/*
 * Runs the dialog that adds internal access points to a perimeter zone, following the same steps
 * as the entry and exit dialogs but with the service's internal point calls.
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
    /// Assigns access points to lie inside the perimeter zone.
    /// </summary>
    [ViewPresenter]
    public class PerimeterZoneInternalAccessPointAssignViewPresenter : ZoneAccessPointAssignViewPresenter<IPerimeterZoneInternalAccessPointAssignView>, IPerimeterZoneInternalAccessPointAssignViewPresenter, IPerimeterZoneInternalAccessPointAssignViewEvents
    {
        public PerimeterZoneInternalAccessPointAssignViewPresenter(IServiceProvider services, string viewRunParameters)
            : base(services, viewRunParameters)
        {
        }

        public override short SystemObjectCode => (short)RacsSystemObjectCodes.PerimeterZone;

        /// <summary>
        /// Looked up through the server proxy each time; nothing is held between calls.
        /// </summary>
        private IPerimeterZoneProxyService Service
        {
            get { return Services.GetService<IServerProxy>().GetService<IPerimeterZoneProxyService>(); }
        }

        protected override IEnumerable<AccessPoint> GetAssignable(int zoneId)
        {
            // Passes the zone's current internal points to AllBut and returns its result as the
            // assignable points.
            return AllBut(Service.GetInternalPoints(zoneId));
        }

        protected override void FillControls(AccessPoint[] accessPoints)
        {
            DialogView.FillControls(accessPoints);
        }

        protected override void Assign(int zoneId, int[] accessPointIds)
        {
            // AssignInternalPoints needs the zone entity, so the zone is read by id before the
            // chosen ids are sent.
            Service.AssignInternalPoints(Service.GetById(zoneId), accessPointIds);
        }
    }
}
