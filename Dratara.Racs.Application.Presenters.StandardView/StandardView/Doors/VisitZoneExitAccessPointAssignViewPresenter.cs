/*
 * Offers every access point that is not yet an exit point of the visit zone and assigns the chosen
 * ones as exits. The exit points come from the zone service, and AllBut removes them by ID from
 * all points of the system. Assign sends the chosen IDs back to the same service.
 */
using System.Collections.Generic;
using Dratara.Application.Presenters.Core;
using Dratara.Application.Presenters.StandardView.Core;
using Dratara.Application.Services.Core.ServerProxy;
using Dratara.Domain.Core;
using Dratara.Racs.Application.Presenters.StandardView.Common;
using Dratara.Racs.Application.Services.Data;
using Dratara.Racs.Application.Views.StandardView.Common;
using Dratara.Racs.Domain.MainModule.Entities;
using IServiceProvider = Dratara.Application.Services.Core.IServiceProvider;

namespace Dratara.Racs.Application.Presenters.StandardView
{
    /// <summary>
    /// Assigns access points to lead out of the visit zone.
    /// </summary>
    [ViewPresenter]
    public class VisitZoneExitAccessPointAssignViewPresenter : ZoneAccessPointAssignViewPresenter<IVisitZoneExitAccessPointAssignView>, IVisitZoneExitAccessPointAssignViewPresenter, IVisitZoneExitAccessPointAssignViewEvents
    {
        public VisitZoneExitAccessPointAssignViewPresenter(IServiceProvider services, string viewRunParameters)
            : base(services, viewRunParameters)
        {
        }

        public override short SystemObjectCode => (short)RacsSystemObjectCodes.VisitZone;

        private IVisitZoneProxyService Service
        {
            get { return Services.GetService<IServerProxy>().GetService<IVisitZoneProxyService>(); }
        }

        protected override IEnumerable<AccessPoint> GetAssignable(int zoneId)
        {
            // Example: with points 4, 5 and 6 and point 6 already an exit, the list shows 4 and 5.
            // Entry points stay listed, so one point can lead both in and out.
            return AllBut(Service.GetExitPoints(zoneId));
        }

        protected override void FillControls(AccessPoint[] accessPoints)
        {
            DialogView.FillControls(accessPoints);
        }

        protected override void Assign(int zoneId, int[] accessPointIds)
        {
            // The zone is reloaded by ID because AssignExitPoints takes the entity, which makes
            // two server calls per assignment.
            Service.AssignExitPoints(Service.GetById(zoneId), accessPointIds);
        }
    }
}
