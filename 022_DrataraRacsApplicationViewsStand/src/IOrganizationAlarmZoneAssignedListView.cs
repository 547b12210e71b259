/*
 * Declares the list of alarm zones already assigned to an organization, filled with
 * OrganizationAlarmZone records and access levels, with an access level column caption.
 */
using Dratara.Application.Views.StandardView.Core;

namespace Dratara.Racs.Application.Views.StandardView
{
    public interface IOrganizationAlarmZoneAssignedListView:
        IAssignedListView,
        IOrganizationAlarmZoneAssignedListViewLocalizableElements
    {
        IOrganizationAlarmZoneAssignedListViewEvents EventsHandler { get; set; }
        void FillControls(Domain.MainModule.Entities.OrganizationAlarmZone[] alarmZoneLists);
        void FillAccessLevels(System.Collections.Generic.IList<Dratara.Domain.Core.Entities.ListItem> accessLevels);
    }
}
