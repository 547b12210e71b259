/*
 * Contract for a screen that assigns access rights groups to an organization. It extends
 * IAssignView, takes AccessRightsGroup arrays and ListItem levels, and receives its label through
 * a separate localizable interface.
 */
namespace Dratara.Racs.Application.Views.StandardView
{
    using System.Collections.Generic;
    using Dratara.Application.Views.StandardView.Core;
    using Dratara.Domain.Core.Entities;

    public interface IOrganizationAccessRightsGroupAssignView:IAssignView, IOrganizationAccessRightsGroupAssignViewLocalizableElements
    {
        IOrganizationAccessRightsGroupAssignViewEvents EventsHandler { get; set; }

        void FillControls(Dratara.Racs.Domain.MainModule.Entities.AccessRightsGroup[] accessRightsGroupLists);

        void FillAccessLevels(IList<ListItem> accessLevels);

        /// <summary>
        /// Exposed with a getter only, so the selected level is read out of the view but not pushed
        /// into it.
        /// </summary>
        int AccessLevel { get; }
    }

    public interface IOrganizationAccessRightsGroupAssignViewLocalizableElements
    {
        string LabelAccessLevel { set; }
    }
}
