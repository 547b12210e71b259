/*
 * Lists the entry points of the visit zone a document tab is showing. It removes them one at a
 * time and opens the entry assign dialog to add more. Each operation asks the visit zone service
 * anew. Removal first reloads the zone, since the service takes the zone entity together with the
 * point ID.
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
    /// The entry points of the visit zone.
    /// </summary>
    [ViewPresenter]
    public class VisitZoneEntryAccessPointAssignedListViewPresenter : EntityAssignedListViewPresenter<IVisitZoneEntryAccessPointAssignedListView, AccessPoint>, IVisitZoneEntryAccessPointAssignedListViewEvents
    {
        public VisitZoneEntryAccessPointAssignedListViewPresenter(IServiceProvider services, string viewRunParameters)
            : base(services, viewRunParameters)
        {
        }

        public override short SystemObjectCode => (short)RacsSystemObjectCodes.VisitZone;

        /// <summary>
        /// The assign and remove command codes are given to the base class as they stand. Only this
        /// entry list overrides them; the exit list keeps its base class's values.
        /// </summary>
        protected override short AssignCommandCode => 1031;

        protected override short RemoveAssignCommandCode => 1051;

        private IVisitZoneProxyService Service
        {
            get { return Services.GetService<IServerProxy>().GetService<IVisitZoneProxyService>(); }
        }

        protected override IEnumerable<AccessPoint> GetAssigned(int zoneId)
        {
            return Service.GetEntryPoints(zoneId);
        }

        protected override void FillControls(AccessPoint[] accessPoints)
        {
            AssignedListView.FillControls(accessPoints);
        }

        protected override void Remove(int zoneId, int accessPointId)
        {
            // Fetches the zone by ID, then removes the point. The exit list makes this same call,
            // so the service alone decides which role is cleared.
            Service.RemoveAssignedPoint(Service.GetById(zoneId), accessPointId);
        }

        protected override IAssignViewPresenter CreateAssignViewPresenter()
        {
            // Creates the dialog by its interface through the presenter manager, with no run
            // parameters.
            return PresenterManager.CreatePresenterInstance<IVisitZoneEntryAccessPointAssignViewPresenter>();
        }
    }
}
