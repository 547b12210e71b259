/*
 * Contract for the grid of visitors linked to an organization. Its FillControls takes
 * OrganizationAccessUserPerson entries, and it has separate fill methods for ListItem levels and
 * AccessUserGroup lists.
 */
namespace Dratara.Racs.Application.Views.StandardView
{
    using System.Collections.Generic;
    using Dratara.Application.Views.StandardView.Core;
    using Dratara.Domain.Core.Entities;

    public interface IOrganizationAccessUserVisitorAssignedListView : IAssignedListView, IOrganizationAccessUserVisitorAssignedListViewLocalizableElements
    {
        IOrganizationAccessUserVisitorAssignedListViewEvents EventsHandler { get; set; }

        void FillControls(Dratara.Racs.Domain.MainModule.Entities.OrganizationAccessUserPerson[] accessUserVisitorLists);

        void FillAccessLevels(IList<ListItem> accessLevels);

        void FillGroups(IList<Dratara.Racs.Domain.MainModule.Entities.AccessUserGroup> accessUserGroups);
    }

    public interface IOrganizationAccessUserVisitorAssignedListViewLocalizableElements
    {
        string GridColumnGroupNameCaption { get; set; }

        /// <summary>
        /// Both captions declared here have getters and setters, so their current text can be read
        /// back.
        /// </summary>
        string GridColumnAccessLevelText { get; set; }
    }
}
