/*
 * Callbacks of the assigned rights list: test, enable, disable, copying based access rights, and
 * selection changes.
 */
using Dratara.Application.Views.Core;
using Dratara.Application.Views.StandardView.Core;

namespace Dratara.Racs.Application.Views.StandardView
{
    public interface IAccessUserGroupAccessRightsAssignedListViewEvents : IAssignedListViewEvents
    {
        void OnTestCommand();

        void OnEnableCommand();
        void OnDisableCommand();

        void OnBasedAccessRightsCopy();

        void OnSelectionChanged();
    }
}
