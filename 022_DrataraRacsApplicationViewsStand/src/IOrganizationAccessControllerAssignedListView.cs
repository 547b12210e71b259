/*
 * Contract for the list of access controllers already assigned to an organization. Unlike the
 * assign view, it takes OrganizationAccessController link entities and declares no AccessLevel
 * getter.
 */
namespace Dratara.Racs.Application.Views.StandardView
{
    using System.Collections.Generic;
    using Dratara.Application.Views.StandardView.Core;
    using Dratara.Domain.Core.Entities;

    public interface IOrganizationAccessControllerAssignedListView : IAssignedListView, IOrganizationAccessControllerAssignedListViewLocalizableElements
    {
        IOrganizationAccessControllerAssignedListViewEvents EventsHandler { get; set; }

        void FillControls(Dratara.Racs.Domain.MainModule.Entities.OrganizationAccessController[] accessControllerLists);

        void FillAccessLevels(IList<ListItem> accessLevels);
    }

    public interface IOrganizationAccessControllerAssignedListViewLocalizableElements
    {
        /// <summary>
        /// Both get and set are declared, so the column caption can be read back as well as
        /// written.
        /// </summary>
        string GridColumnAccessLevelText { get; set; }
    }
}
