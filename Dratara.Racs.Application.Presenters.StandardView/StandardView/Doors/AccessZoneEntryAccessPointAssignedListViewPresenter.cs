/*
 * Lists the entry points assigned to an access zone. Each one can be removed, and the assign
 * dialog can be opened to add more. GetAssigned reads them with the session token. Remove fetches
 * the zone and passes it with the access point's ID. CreateAssignViewPresenter gets the
 * entry-point assign presenter from the presenter manager through its interface.
 */
using System.Collections.Generic;
using Dratara.Application.Presenters.Core;
using Dratara.Application.Presenters.StandardView.Core;
using Dratara.Application.Services.Core.ServerProxy;
using Dratara.Racs.Application.Services.Data;
using Dratara.Racs.Application.Views.StandardView;
using Dratara.Racs.Domain.MainModule.Entities;
using IServiceProvider = Dratara.Application.Services.Core.IServiceProvider;

namespace Dratara.Racs.Application.Presenters.StandardView
{
    /// <summary>
    /// The entry points of the access zone.
    /// </summary>
    [ViewPresenter]
    public class AccessZoneEntryAccessPointAssignedListViewPresenter : EntityAssignedListViewPresenter<IAccessZoneEntryAccessPointAssignedListView, AccessPoint>, IAccessZoneEntryAccessPointAssignedListViewEvents
    {
        public AccessZoneEntryAccessPointAssignedListViewPresenter(IServiceProvider services, string viewRunParameters)
            : base(services, viewRunParameters)
        {
        }

        public override short SystemObjectCode => SystemObject.AccessZone;

        /// <summary>
        /// Resolves the proxy again on each access.
        /// </summary>
        private IAccessZoneProxyService Service
        {
            get { return Services.GetService<IServerProxy>().GetService<IAccessZoneProxyService>(); }
        }

        protected override IEnumerable<AccessPoint> GetAssigned(int zoneId)
        {
            return Service.GetEntryPoints(zoneId, CurrentSessionToken);
        }

        protected override void FillControls(AccessPoint[] accessPoints)
        {
            AssignedListView.FillControls(accessPoints);
        }

        protected override void Remove(int zoneId, int accessPointId)
        {
            // Removes one access point per call; the zone is read again by ID before each removal.
            Service.RemoveAssignedEntryPoint(Service.GetById(zoneId), accessPointId);
        }

        protected override IAssignViewPresenter CreateAssignViewPresenter()
        {
            // Resolved by interface, so the presenter manager decides which class handles the
            // assign dialog.
            return PresenterManager.CreatePresenterInstance<IAccessZoneEntryAccessPointAssignViewPresenter>();
        }
    }
}
