/*
 * Contract for the grid of calendars already linked to an organization. It takes
 * OrganizationCalendar entries and ListItem levels, and it has no AccessLevel getter.
 */
namespace Dratara.Racs.Application.Views.StandardView
{
    using System.Collections.Generic;
    using Dratara.Application.Views.StandardView.Core;
    using Dratara.Domain.Core.Entities;

    public interface IOrganizationCalendarAssignedListView : IAssignedListView, IOrganizationCalendarAssignedListViewLocalizableElements
    {
        IOrganizationCalendarAssignedListViewEvents EventsHandler { get; set; }

        void FillControls(Dratara.Racs.Domain.MainModule.Entities.OrganizationCalendar[] calendarLists);

        void FillAccessLevels(IList<ListItem> accessLevels);
    }

    public interface IOrganizationCalendarAssignedListViewLocalizableElements
    {
        /// <summary>
        /// Declares both get and set, unlike the write-only label on the assign view.
        /// </summary>
        string GridColumnAccessLevelText { get; set; }
    }
}
