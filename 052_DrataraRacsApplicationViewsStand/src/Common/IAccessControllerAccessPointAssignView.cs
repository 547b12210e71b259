/*
 * Contract for a view that offers access points for assignment, built on the shared assign view
 * and its own localizable elements.
 */
using Dratara.Application.Views.StandardView.Core;
using Dratara.Domain.Common.Entities;
using Dratara.Racs.Domain.MainModule.Entities;

namespace Dratara.Racs.Application.Views.StandardView.Common
{
    public interface IAccessControllerAccessPointAssignView : IAssignView, IAccessControllerAccessPointAssignViewLocalizableElements
    {
        /// <summary>
        /// Hides the base handler so callers get the access-point events type.
        /// </summary>
        new IAccessControllerAccessPointAssignViewEvents EventsHandler { get; set; }
        void FillControls(AccessPoint[] accessPointLists);
    }
}
