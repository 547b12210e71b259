// The plainest working form of the group's child groups assign dialog, which no file holds.
using Dratara.Racs.Application.Views.StandardView;
using Dratara.Racs.Domain.MainModule.Entities;

namespace Dratara.Racs.Presentation.WindowsForms.Views
{
    /// <summary>The plain dialog that puts groups under a group.</summary>
    public class AccessUserGroupChildGroupsAssignView : PlainEntityAssignView<AccessUserGroup>, IAccessUserGroupChildGroupsAssignView
    {
        public void FillControls(AccessUserGroup[] accessUserGroups)
        {
            Fill(accessUserGroups);
        }
    }
}
