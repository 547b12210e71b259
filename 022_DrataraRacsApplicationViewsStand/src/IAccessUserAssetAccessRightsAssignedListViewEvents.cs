/*
 * Callbacks from the assigned-rights list when rights are enabled or disabled, copied into a new
 * right, selected differently, or tested.
 */
using Dratara.Application.Views.Core;
using Dratara.Application.Views.StandardView.Core;

namespace Dratara.Racs.Application.Views.StandardView
{
    public interface IAccessUserAssetAccessRightsAssignedListViewEvents : IAssignedListViewEvents
    {
        void OnTestCommand();
        void OnEnableCommand();
        void OnDisableCommand();
        void OnBasedAccessRightsCopy();
        void OnSelectionChanged();
    }
}
