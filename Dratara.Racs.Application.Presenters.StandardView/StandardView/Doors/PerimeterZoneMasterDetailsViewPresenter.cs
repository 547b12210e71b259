/*
 * Builds the perimeter zone master-details document by giving the base presenter its child
 * presenters: the zone list, the zone details and three tabs of assigned access points. The list
 * and details presenters get this document's own run parameters, so they open with the same scope.
 * The tab presenters get null.
 */
using System.Collections.Generic;
using Dratara.Application.Presenters.Core;
using Dratara.Application.Presenters.StandardView.Core;
using Dratara.Domain.Core;
using Dratara.Racs.Application.Views.StandardView;
using IServiceProvider = Dratara.Application.Services.Core.IServiceProvider;

namespace Dratara.Racs.Application.Presenters.StandardView
{
    /// <summary>The perimeter zones document: their list (of a communication server, or all), the details of the focused one and its entry, exit and internal points.</summary>
    [ViewPresenter]
    public class PerimeterZoneMasterDetailsViewPresenter : EntityMasterDetailsViewPresenter<IPerimeterZoneMasterDetailsView>, IPerimeterZoneMasterDetailsViewPresenter,
        IPerimeterZoneMasterDetailsViewEvents
    {
        public PerimeterZoneMasterDetailsViewPresenter(IServiceProvider services, string viewRunParameters)
            : base(services, viewRunParameters)
        {
        }

        public override short SystemObjectCode => (short)RacsSystemObjectCodes.PerimeterZone;

        protected override IListViewPresenter CreateListViewPresenter()
        {
            // Gets the same run parameters as the document, so the list opens with the document's
            // scope.
            return new PerimeterZoneListViewPresenter(Services, ViewRunParameters);
        }

        protected override IDetailsViewPresenter CreateDetailsViewPresenter()
        {
            return new PerimeterZoneDetailsViewPresenter(Services, ViewRunParameters);
        }

        protected override IEnumerable<IBaseViewPresenter> CreateTabPresenters()
        {
            // The tabs are yielded lazily in this order: entry, exit, then internal points. Each
            // one gets null run parameters.
            yield return new PerimeterZoneEntryAccessPointAssignedListViewPresenter(Services, null);
            yield return new PerimeterZoneExitAccessPointAssignedListViewPresenter(Services, null);
            yield return new PerimeterZoneInternalAccessPointAssignedListViewPresenter(Services, null);
        }
    }
}
