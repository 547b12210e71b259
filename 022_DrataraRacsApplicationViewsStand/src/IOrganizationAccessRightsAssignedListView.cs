/*
 * Contract for the grid of access rights already linked to an organization. It is filled with
 * OrganizationAccessRights entries and ListItem access levels.
 */
namespace Dratara.Racs.Application.Views.StandardView
{
    using System.Collections.Generic;
    using Dratara.Application.Views.StandardView.Core;
    using Dratara.Domain.Core.Entities;

    public interface IOrganizationAccessRightsAssignedListView : IAssignedListView, IOrganizationAccessRightsAssignedListViewLocalizableElements
    {
        IOrganizationAccessRightsAssignedListViewEvents EventsHandler { get; set; }

        void FillControls(Dratara.Racs.Domain.MainModule.Entities.OrganizationAccessRights[] accessRightsLists);

        void FillAccessLevels(IList<ListItem> accessLevels);
    }

    public interface IOrganizationAccessRightsAssignedListViewLocalizableElements
    {
        /// <summary>
        /// Both accessors are declared, so this caption can be read back after it is set.
        /// </summary>
        string GridColumnAccessLevelText { get; set; }
    }
}
