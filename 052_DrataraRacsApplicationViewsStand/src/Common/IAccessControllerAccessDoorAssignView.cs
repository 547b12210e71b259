/*
 * Contract for a view that offers access doors for assignment, built on the shared assign view and
 * its own localizable elements.
 */
using Dratara.Application.Views.StandardView.Core;
using Dratara.Domain.Common.Entities;
using Dratara.Racs.Domain.MainModule.Entities;

namespace Dratara.Racs.Application.Views.StandardView.Common
{
    public interface IAccessControllerAccessDoorAssignView : IAssignView, IAccessControllerAccessDoorAssignViewLocalizableElements
    {
        /// <summary>
        /// Hides the base handler so callers get the door-specific events type.
        /// </summary>
        new IAccessControllerAccessDoorAssignViewEvents EventsHandler { get; set; }
        void FillControls(AccessDoor[] accessDoorLists);
    }
}
