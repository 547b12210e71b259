/*
 * Declares the view that assigns access doors to an organization: it is filled with an AccessDoor
 * array and a list of access levels, and reports the chosen level.
 */
using Dratara.Application.Views.Core;
using Dratara.Racs.Domain.MainModule.Entities;
using Dratara.Application.Views.StandardView.Core;

namespace Dratara.Racs.Application.Views.StandardView
{
    public interface IOrganizationAccessDoorAssignView :
        IAssignView,
        IOrganizationAccessDoorAssignViewLocalizableElements
    {
        IOrganizationAccessDoorAssignViewEvents EventsHandler { get; set; }

        void FillControls(AccessDoor[] AccessDoorLists);

        void FillAccessLevels(System.Collections.Generic.IList<Dratara.Domain.Core.Entities.ListItem> accessLevels);

        /// <summary>
        /// Plain int, so the view must always return a number; it has no no-value state.
        /// </summary>
        int AccessLevel
        {
            get;
        }
    }
}
