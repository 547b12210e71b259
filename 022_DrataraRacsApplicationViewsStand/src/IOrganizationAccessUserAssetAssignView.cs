/*
 * Contract for a screen that assigns user assets to an organization. Besides the asset array and
 * ListItem levels, it takes a list of AccessUserGroup entries through a second fill method and
 * exposes the chosen level as an int.
 */
namespace Dratara.Racs.Application.Views.StandardView
{
    using System.Collections.Generic;
    using Dratara.Application.Views.StandardView.Core;
    using Dratara.Domain.Core.Entities;

    public interface IOrganizationAccessUserAssetAssignView:IAssignView, IOrganizationAccessUserAssetAssignViewLocalizableElements
    {
        IOrganizationAccessUserAssetAssignViewEvents EventsHandler { get; set; }

        void FillGroups(IList<Dratara.Racs.Domain.MainModule.Entities.AccessUserGroup> accessUserGroups);

        void FillControls(Dratara.Racs.Domain.MainModule.Entities.AccessUserAsset[] accessUserAssetLists);

        void FillAccessLevels(IList<ListItem> accessLevels);

        int AccessLevel { get; }
    }

    public interface IOrganizationAccessUserAssetAssignViewLocalizableElements
    {
        string LabelAccessLevel { set; }

        /// <summary>
        /// Write-only like LabelAccessLevel; it supplies the caption for the group-name column.
        /// </summary>
        string GridColumnGroupNameCaption { set; }
    }
}
