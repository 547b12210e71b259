/*
 * Contract for a screen that assigns user visitors to an organization. It is filled with
 * AccessUserVisitor arrays, AccessUserGroup lists and ListItem levels, and it exposes the chosen
 * level as a read-only int.
 */
namespace Dratara.Racs.Application.Views.StandardView
{
    using System.Collections.Generic;
    using Dratara.Application.Views.StandardView.Core;
    using Dratara.Domain.Core.Entities;

    public interface IOrganizationAccessUserVisitorAssignView:IAssignView, IOrganizationAccessUserVisitorAssignViewLocalizableElements
    {
        IOrganizationAccessUserVisitorAssignViewEvents EventsHandler { get; set; }

        void FillGroups(IList<Dratara.Racs.Domain.MainModule.Entities.AccessUserGroup> accessUserGroups);

        void FillControls(Dratara.Racs.Domain.MainModule.Entities.AccessUserVisitor[] accessUserVisitorLists);

        void FillAccessLevels(IList<ListItem> accessLevels);

        int AccessLevel { get; }
    }

    public interface IOrganizationAccessUserVisitorAssignViewLocalizableElements
    {
        string LabelAccessLevel { set; }

        /// <summary>
        /// Setter only, like LabelAccessLevel; it gives the group-name column its caption text.
        /// </summary>
        string GridColumnGroupNameCaption { set; }
    }
}
