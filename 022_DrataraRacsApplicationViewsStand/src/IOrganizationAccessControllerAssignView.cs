/*
 * Contract for a screen that assigns access controllers to an organization. It extends
 * IAssignView, is filled with controller arrays and ListItem levels, and gets its label text
 * through a separate localizable interface.
 */
namespace Dratara.Racs.Application.Views.StandardView
{
    using System.Collections.Generic;
    using Dratara.Application.Views.StandardView.Core;
    using Dratara.Domain.Core.Entities;

    public interface IOrganizationAccessControllerAssignView:IAssignView, IOrganizationAccessControllerAssignViewLocalizableElements
    {
        IOrganizationAccessControllerAssignViewEvents EventsHandler { get; set; }

        void FillControls(Dratara.Racs.Domain.MainModule.Entities.AccessController[] AccessControllerLists);

        void FillAccessLevels(IList<ListItem> accessLevels);

        /// <summary>
        /// Only a getter is declared, so the chosen level can be read through this contract but
        /// never set.
        /// </summary>
        int AccessLevel { get; }
    }

    public interface IOrganizationAccessControllerAssignViewLocalizableElements
    {
        string LabelAccessLevel { set; }
    }
}
