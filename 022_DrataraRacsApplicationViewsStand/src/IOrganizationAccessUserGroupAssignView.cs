/*
 * Contract for a screen that assigns access user groups to an organization. It extends
 * IAssignView, is filled with AccessUserGroup arrays and ListItem levels, and sets its label
 * through a separate interface.
 */
namespace Dratara.Racs.Application.Views.StandardView
{
    using System.Collections.Generic;
    using Dratara.Application.Views.StandardView.Core;
    using Dratara.Domain.Core.Entities;

    public interface IOrganizationAccessUserGroupAssignView:IAssignView, IOrganizationAccessUserGroupAssignViewLocalizableElements
    {
        IOrganizationAccessUserGroupAssignViewEvents EventsHandler { get; set; }

        void FillControls(Dratara.Racs.Domain.MainModule.Entities.AccessUserGroup[] AccessUserGroupLists);

        void FillAccessLevels(IList<ListItem> accessLevels);

        /// <summary>
        /// Only readable here, so the chosen level is pulled from the view and never assigned
        /// through this contract.
        /// </summary>
        int AccessLevel { get; }
    }

    public interface IOrganizationAccessUserGroupAssignViewLocalizableElements
    {
        string LabelAccessLevel { set; }
    }
}
