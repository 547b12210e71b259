/*
 * Assembles the access zones document from three parts: a list presenter, a details presenter and
 * eight tab presenters. The list and the details both receive the document's own
 * ViewRunParameters, so they share the same scope of one controller or all zones. The tabs are
 * created with null run parameters. CreateTabPresenters is an iterator, so its presenters are
 * built only as the caller enumerates it. Each enumeration builds a new set, in the order the tabs
 * are yielded.
 */
using System.Collections.Generic;
using Dratara.Application.Presenters.Core;
using Dratara.Application.Presenters.StandardView.Core;
using Dratara.Racs.Application.Views.StandardView;
using Dratara.Racs.Domain.MainModule.Entities;
using IServiceProvider = Dratara.Application.Services.Core.IServiceProvider;

namespace Dratara.Racs.Application.Presenters.StandardView
{
    /// <summary>The access zones document: their list (of a controller, or all), the details of the focused one and its entry, exit and internal points, inputs, outputs, function keys, control commands and group limits.</summary>
    [ViewPresenter]
    public class AccessZoneMasterDetailsViewPresenter : EntityMasterDetailsViewPresenter<IAccessZoneMasterDetailsView>, IAccessZoneMasterDetailsViewPresenter,
        IAccessZoneMasterDetailsViewEvents
    {
        public AccessZoneMasterDetailsViewPresenter(IServiceProvider services, string viewRunParameters)
            : base(services, viewRunParameters)
        {
        }

        public override short SystemObjectCode => SystemObject.AccessZone;

        protected override IListViewPresenter CreateListViewPresenter()
        {
            // Created with new rather than through PresenterManager, and handed the document's run
            // parameters unchanged.
            return new AccessZoneListViewPresenter(Services, ViewRunParameters);
        }

        protected override IDetailsViewPresenter CreateDetailsViewPresenter()
        {
            // Gets the same run parameters as the list.
            return new AccessZoneDetailsViewPresenter(Services, ViewRunParameters);
        }

        protected override IEnumerable<IBaseViewPresenter> CreateTabPresenters()
        {
            // Entry, exit and internal points come first; inputs, outputs, function keys, control
            // commands and group limits follow in the yielded order.
            yield return new AccessZoneEntryAccessPointAssignedListViewPresenter(Services, null);
            yield return new AccessZoneExitAccessPointAssignedListViewPresenter(Services, null);
            // The internal points tab is the list presenter whose Remove and assign dialog work
            // through the access zone proxy.
            yield return new AccessZoneInternalAccessPointAssignedListViewPresenter(Services, null);
            yield return new AccessZoneInputListViewPresenter(Services, null);
            yield return new AccessZoneOutputListViewPresenter(Services, null);
            yield return new AccessZoneFunctionKeyListViewPresenter(Services, null);
            yield return new AccessZoneControlCommandListViewPresenter(Services, null);
            yield return new AccessZoneGroupLimitListViewPresenter(Services, null);
        }
    }
}
