/*
 * Lists the access points that lead out of a perimeter zone and lets the user remove them one at a
 * time or open the exit assign dialog. Loading, showing, removal and the dialog's presenter are
 * the overrides the base class calls, and all data goes through the perimeter zone proxy service.
 */
using System.Collections.Generic;
using Dratara.Application.Presenters.Core;
using Dratara.Application.Presenters.StandardView.Core;
using Dratara.Application.Services.Core.ServerProxy;
using Dratara.Domain.Core;
using Dratara.Racs.Application.Services.Data;
using Dratara.Racs.Application.Views.StandardView;
using Dratara.Racs.Domain.MainModule.Entities;
using IServiceProvider = Dratara.Application.Services.Core.IServiceProvider;

namespace Dratara.Racs.Application.Presenters.StandardView
{
    /// <summary>
    /// The exit points of the perimeter zone.
    /// </summary>
    [ViewPresenter]
    public class PerimeterZoneExitAccessPointAssignedListViewPresenter : EntityAssignedListViewPresenter<IPerimeterZoneExitAccessPointAssignedListView, AccessPoint>, IPerimeterZoneExitAccessPointAssignedListViewEvents
    {
        public PerimeterZoneExitAccessPointAssignedListViewPresenter(IServiceProvider services, string viewRunParameters)
            : base(services, viewRunParameters)
        {
        }

        public override short SystemObjectCode => (short)RacsSystemObjectCodes.PerimeterZone;

        /// <summary>
        /// The same 1031 and 1051 codes as the entry and internal lists.
        /// </summary>
        protected override short AssignCommandCode => 1031;

        protected override short RemoveAssignCommandCode => 1051;

        private IPerimeterZoneProxyService Service
        {
            get { return Services.GetService<IServerProxy>().GetService<IPerimeterZoneProxyService>(); }
        }

        protected override IEnumerable<AccessPoint> GetAssigned(int zoneId)
        {
            return Service.GetExitPoints(zoneId);
        }

        protected override void FillControls(AccessPoint[] accessPoints)
        {
            AssignedListView.FillControls(accessPoints);
        }

        /// <summary>
        /// Two service calls per removal: the zone is loaded by id, then RemoveAssignedExitPoint
        /// gets the entity and the access point id.
        /// </summary>
        protected override void Remove(int zoneId, int accessPointId)
        {
            Service.RemoveAssignedExitPoint(Service.GetById(zoneId), accessPointId);
        }

        /// <summary>
        /// Resolved by interface through PresenterManager, so the exit assign presenter class is
        /// not named here.
        /// </summary>
        protected override IAssignViewPresenter CreateAssignViewPresenter()
        {
            return PresenterManager.CreatePresenterInstance<IPerimeterZoneExitAccessPointAssignViewPresenter>();
        }
    }
}
