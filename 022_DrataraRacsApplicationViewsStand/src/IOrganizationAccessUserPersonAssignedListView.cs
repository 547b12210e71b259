/*
 * Contract for the grid of user persons already linked to an organization. It takes
 * OrganizationAccessUserPerson entries, AccessUserGroup entries and ListItem levels through three
 * separate fill methods.
 */
namespace Dratara.Racs.Application.Views.StandardView
{
    using System.Collections.Generic;
    using Dratara.Application.Views.StandardView.Core;
    using Dratara.Domain.Core.Entities;

    public interface IOrganizationAccessUserPersonAssignedListView : IAssignedListView, IOrganizationAccessUserPersonAssignedListViewLocalizableElements
    {
        IOrganizationAccessUserPersonAssignedListViewEvents EventsHandler { get; set; }

        void FillControls(Dratara.Racs.Domain.MainModule.Entities.OrganizationAccessUserPerson[] accessUserPersonLists);

        void FillGroups(IList<Dratara.Racs.Domain.MainModule.Entities.AccessUserGroup> accessUserGroups);

        void FillAccessLevels(IList<ListItem> accessLevels);
    }


    public interface IOrganizationAccessUserPersonAssignedListViewLocalizableElements
    {
        string GridColumnGroupNameCaption { get; set; }

        /// <summary>
        /// Named GridColumnAccessLevelCaption here, while the other assigned-list interfaces in
        /// this namespace use GridColumnAccessLevelText for their access-level column.
        /// </summary>
        string GridColumnAccessLevelCaption { get; set; }
    }
}
