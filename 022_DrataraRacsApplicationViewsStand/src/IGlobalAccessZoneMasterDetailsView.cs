/*
 * Declares what a master-details screen for global access zones must offer. It adds a typed events
 * handler, header and tab texts inherited from its localizable interface, and accessors for the
 * selected point-type tab and for the three embedded assigned-list views.
 */
using Dratara.Application.Views.StandardView.Core;
using Dratara.Racs.Domain.MainModule.Entities;
using Dratara.Racs.Domain.MainModule.Enumerations;

namespace Dratara.Racs.Application.Views.StandardView
{
    public interface IGlobalAccessZoneMasterDetailsView : IMasterDetailsView, 
                                                          IGlobalAccessZoneMasterDetailsViewLocalizableElements
    {
        IGlobalAccessZoneMasterDetailsViewEvents EventsHandler { get; set; }

        /// <summary>
        /// Gives the active tab as a GlobalAccessZonePointType value, so callers can tell whether
        /// entry points or exit points are showing.
        /// </summary>
        GlobalAccessZonePointType GetSelectedAccessZonePointTypeTab();
        IGlobalAccessZoneAccessPointAssignedListView GetEntryPointsAssignedListView();
        IGlobalAccessZoneAccessPointAssignedListView GetExitPointsAssignedListView();
        IGlobalAccessZoneAccessCredentialAssignedListView GetAccessCredentialAssignedListViewAssignedListView();
    }
}
