/*
 * Contract for the grid of user assets already linked to an organization. It takes
 * OrganizationAccessUserAsset entries, ListItem levels and AccessUserGroup entries through three
 * separate fill methods.
 */
namespace Dratara.Racs.Application.Views.StandardView
{
    using System.Collections.Generic;
    using Dratara.Application.Views.StandardView.Core;
    using Dratara.Domain.Core.Entities;

    public interface IOrganizationAccessUserAssetAssignedListView : IAssignedListView, IOrganizationAccessUserAssetAssignedListViewLocalizableElements
    {
        IOrganizationAccessUserAssetAssignedListViewEvents EventsHandler { get; set; }

        void FillControls(Dratara.Racs.Domain.MainModule.Entities.OrganizationAccessUserAsset[] accessUserAssetLists);

        void FillAccessLevels(IList<ListItem> accessLevels);

        void FillGroups(IList<Dratara.Racs.Domain.MainModule.Entities.AccessUserGroup> _accessUserPersonGroups);
    }

    public interface IOrganizationAccessUserAssetAssignedListViewLocalizableElements
    {
        string GridColumnAccessLevelText { get; set; }

        /// <summary>
        /// Both captions here are readable and writable, unlike the setter-only captions on the
        /// matching assign view.
        /// </summary>
        string GridColumnGroupNameCaption { get; set; }
    }
}
