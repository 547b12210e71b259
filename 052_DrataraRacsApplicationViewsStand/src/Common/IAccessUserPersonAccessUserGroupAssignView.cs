/*
 * Assign-view contract for the groups of an access user person, filled from an AccessUserGroup
 * array.
 */
using Dratara.Application.Views.Core;
using Dratara.Application.Views.StandardView.Core;
using Dratara.Racs.Domain.MainModule.Entities;

namespace Dratara.Racs.Application.Views.StandardView.Common
{
    public interface IAccessUserPersonAccessUserGroupAssignView : IAssignView
    {
        new IAccessUserPersonAccessUserGroupAssignViewEvents EventsHandler { get; set; }

        void FillControls(AccessUserGroup[] accessUserGroups);
    }
}
