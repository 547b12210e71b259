/*
 * Contract for a screen that assigns user persons to an organization. It is filled with
 * AccessUserPerson entries, AccessUserGroup entries and ListItem levels, and it exposes the chosen
 * level as a read-only int.
 */
namespace Dratara.Racs.Application.Views.StandardView
{
    using System.Collections.Generic;
    using Dratara.Application.Views.StandardView.Core;
    using Dratara.Domain.Core.Entities;


    public interface IOrganizationAccessUserPersonAssignView:IAssignView, IOrganizationAccessUserPersonAssignViewLocalizableElements
    {
        IOrganizationAccessUserPersonAssignViewEvents EventsHandler { get; set; }

        void FillGroups(IList<Dratara.Racs.Domain.MainModule.Entities.AccessUserGroup> accessUserGroups);

        void FillControls(Dratara.Racs.Domain.MainModule.Entities.AccessUserPerson[] accessUserPersonLists);

        void FillAccessLevels(IList<ListItem> accessLevels);

        int AccessLevel { get; }
    }

    public interface IOrganizationAccessUserPersonAssignViewLocalizableElements
    {
        string LabelAccessLevel { set; }

        /// <summary>
        /// Unlike the setter-only LabelAccessLevel, this group-name column caption also declares a
        /// getter, so its current text can be read back.
        /// </summary>
        string GridColumnGroupNameCaption { get; set; }
    }
}
