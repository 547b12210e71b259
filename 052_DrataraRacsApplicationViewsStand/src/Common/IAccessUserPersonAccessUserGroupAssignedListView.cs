/*
 * List of groups assigned to an access user person, filled from an AccessUserGroup array and
 * raising group-specific list events.
 */
using Dratara.Application.Views.Core;
using Dratara.Application.Views.StandardView.Core;
using Dratara.Racs.Domain.MainModule.Entities;

namespace Dratara.Racs.Application.Views.StandardView.Common
{
    public interface IAccessUserPersonAccessUserGroupAssignedListView : IAssignedListView
    {
        new IAccessUserPersonAccessUserGroupAssignedListViewEvents EventsHandler { get; set; }

        void FillControls(AccessUserGroup[] accessUserGroups);
    }
}
