/*
 * Declares what a screen assigning port profiles to an access user group must provide.
 * FillControls takes a PortProfile array, and InitColumns sets up the grid columns.
 */
using Dratara.Application.Views.StandardView.Core;
using Dratara.Racs.Domain.MainModule.Entities;

namespace Dratara.Racs.Application.Views.StandardView.Common
{
    public interface IAccessUserGroupPortProfileAssignView : IAssignView, IAccessUserGroupPortProfileAssignViewLocalizableElements
    {
        IAccessUserGroupPortProfileAssignViewEvents EventsHandler { get; set; }
        void FillControls(PortProfile[] portProfiles);
        void InitColumns();
    }
}
