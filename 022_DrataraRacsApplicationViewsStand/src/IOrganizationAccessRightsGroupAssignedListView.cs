/*
 * Contract for the grid of access rights groups already linked to an organization. It is filled
 * with OrganizationAccessRightsGroup entries and ListItem levels, and it declares no AccessLevel
 * getter.
 */
namespace Dratara.Racs.Application.Views.StandardView
{
    using System.Collections.Generic;
    using Dratara.Application.Views.StandardView.Core;
    using Dratara.Domain.Core.Entities;

    public interface IOrganizationAccessRightsGroupAssignedListView : IAssignedListView, IOrganizationAccessRightsGroupAssignedListViewLocalizableElements
    {
        IOrganizationAccessRightsGroupAssignedListViewEvents EventsHandler { get; set; }

        void FillControls(Dratara.Racs.Domain.MainModule.Entities.OrganizationAccessRightsGroup[] accessRightsGroupLists);

        void FillAccessLevels(IList<ListItem> accessLevels);
    }

    public interface IOrganizationAccessRightsGroupAssignedListViewLocalizableElements
    {

        /// <summary>
        /// Both get and set are declared, unlike the setter-only LabelAccessLevel on the matching
        /// assign view.
        /// </summary>
        string GridColumnAccessLevelText { get; set; }
    }
}
