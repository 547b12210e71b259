/*
 * Assembles the visit zone document from a list presenter, a details presenter and three tab
 * presenters. The list and details presenters share this document's run parameters. The tabs get
 * null instead, so nothing they show comes from a run string.
 */
using System.Collections.Generic;
using Dratara.Application.Presenters.Core;
using Dratara.Application.Presenters.StandardView.Core;
using Dratara.Domain.Core;
using Dratara.Racs.Application.Presenters.StandardView.Common;
using Dratara.Racs.Application.Views.StandardView.Common;
using IServiceProvider = Dratara.Application.Services.Core.IServiceProvider;

namespace Dratara.Racs.Application.Presenters.StandardView
{
    /// <summary>The visit zones document: their list, the details of the focused one and its start and end points
    /// and organizations.</summary>
    [ViewPresenter]
    public class VisitZoneMasterDetailsViewPresenter : EntityMasterDetailsViewPresenter<IVisitZoneMasterDetailsView>, IVisitZoneMasterDetailsViewPresenter,
        IVisitZoneMasterDetailsViewEvents
    {
        public VisitZoneMasterDetailsViewPresenter(IServiceProvider services, string viewRunParameters)
            : base(services, viewRunParameters)
        {
        }

        public override short SystemObjectCode => (short)RacsSystemObjectCodes.VisitZone;

        protected override IListViewPresenter CreateListViewPresenter()
        {
            return new VisitZoneListViewPresenter(Services, ViewRunParameters);
        }

        protected override IDetailsViewPresenter CreateDetailsViewPresenter()
        {
            return new VisitZoneDetailsViewPresenter(Services, ViewRunParameters);
        }

        /// <summary>
        /// The tabs are yielded in this order: entry points, exit points, organizations. Because
        /// the method is an iterator, each enumeration of its result creates new presenter
        /// instances, so enumerating twice gives a second set.
        /// </summary>
        protected override IEnumerable<IBaseViewPresenter> CreateTabPresenters()
        {
            yield return new VisitZoneEntryAccessPointAssignedListViewPresenter(Services, null);
            yield return new VisitZoneExitAccessPointAssignedListViewPresenter(Services, null);
            yield return new VisitZoneOrganizationAssignedListViewPresenter(Services, null);
        }
    }
}
