using Dratara.Application.Views.StandardView.Core;
using Dratara.Racs.Domain.MainModule.Entities;

namespace Dratara.Racs.Application.Views.StandardView
{
    /// <summary>
    /// Picks user groups to put under a user group (its child groups tab's assign).
    /// </summary>
    public interface IAccessUserGroupChildGroupsAssignView : IAssignView
    {
        void FillControls(AccessUserGroup[] accessUserGroups);
    }
}
