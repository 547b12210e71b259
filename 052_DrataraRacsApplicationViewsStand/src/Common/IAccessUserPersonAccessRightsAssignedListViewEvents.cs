/*
 * Commands the assigned-rights list raises: test, enable, disable, edit or clear a time range,
 * delete out-of-date rights, copy based rights, and selection change.
 */
using Dratara.Application.Views.Core;
using Dratara.Application.Views.StandardView.Core;

namespace Dratara.Racs.Application.Views.StandardView.Common
{
    public interface IAccessUserPersonAccessRightsAssignedListViewEvents : IAssignedListViewEvents
    {
        void OnTestCommand();

        void OnEnableCommand();

        void OnDisableCommand();

        void OnEditTimeRangeCommand();

        void OnClearTimeRangeCommand();

        void OnDeleteOutOfDateCommand();

        void OnBasedAccessRightsCopy();

        void OnSelectionChanged();
    }
}
